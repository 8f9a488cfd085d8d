/*
 * Lists saved import settings from the verialayar table of a LocalDB database and lays out the
 * form's group boxes around them. sorgu opens the attached data file and fills c1FlexGrid1 with
 * each row's type text, name and id. It then calls gr1haz to title and hide columns, and leaves
 * the row-dependent buttons disabled. konumlandir re-centres and stretches the group boxes and
 * grids on every Resize. gr2haz gives c1FlexGrid2 a two-column layout of satirno and hata. Closing
 * the form clears the FormOnOff.FormExcelVeriAl flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Each group box below is placed by konumlandir: groupBox1, groupBox2 and groupBox4 are
        /// centred horizontally and stretched vertically, while groupBox_progbar, groupBox3 and
        /// groupBox6 are centred both ways.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_verial;
        private System.Windows.Forms.Button button_cogalt;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_duzenle;
        private System.Windows.Forms.Button button_yeni;
        /// <summary>
        /// Bound in sorgu to a DataTable with columns tur, adi and id; gr1haz later addresses these
        /// columns by name, so they must exist before it runs.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_menudencik;
        private System.Windows.Forms.Button button_kaydetcik;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox textBox_ayaradi;
        private System.Windows.Forms.Label label_ayaradi;
        private System.Windows.Forms.ComboBox comboBox_tur;
        private System.Windows.Forms.Label label_tur;
        /// <summary>
        /// Its height is recomputed in konumlandir as the form height minus 240, so it shrinks and
        /// grows with the form.
        /// </summary>
        private System.Windows.Forms.Panel panel_urun;
        private System.Windows.Forms.ComboBox comboBoxu_kodnum;
        private System.Windows.Forms.Label labelu_depo;
        private System.Windows.Forms.Label labelu_biralfiyat;
        private System.Windows.Forms.Label labelu_mevcutmiktar;
        private System.Windows.Forms.Label labelu_erkuymik;
        private System.Windows.Forms.Label labelu_satfi3;
        private System.Windows.Forms.Label labelu_satfi2;
        private System.Windows.Forms.Label labelu_satfi1;
        private System.Windows.Forms.Label labelu_alifiy;
        private System.Windows.Forms.Label labelu_grubu;
        private System.Windows.Forms.Label labelu_kdvora;
        private System.Windows.Forms.Label labelu_olcbir;
        private System.Windows.Forms.Label labelu_uruadi;
        private System.Windows.Forms.Label labelu_barnum;
        private System.Windows.Forms.Label labelu_kodnum;
        private System.Windows.Forms.Label labelu_satfi3_kdv;
        private System.Windows.Forms.Label labelu_satfi3_pt;
        private System.Windows.Forms.Label labelu_satfi2_kdv;
        private System.Windows.Forms.Label labelu_satfi2_pt;
        private System.Windows.Forms.Label labelu_satfi1_kdv;
        private System.Windows.Forms.Label labelu_satfi1_pt;
        private System.Windows.Forms.Label labelu_alifiy_kdv;
        private System.Windows.Forms.Label labelu_alifiy_pt;
        private System.Windows.Forms.Label labelu_ozel5;
        private System.Windows.Forms.Label labelu_ozel4;
        private System.Windows.Forms.Label labelu_ozel3;
        private System.Windows.Forms.Label labelu_ozel2;
        private System.Windows.Forms.Label labelu_ozel1;
        private System.Windows.Forms.ComboBox comboBoxu_ozel5;
        private System.Windows.Forms.ComboBox comboBoxu_ozel4;
        private System.Windows.Forms.ComboBox comboBoxu_ozel3;
        private System.Windows.Forms.ComboBox comboBoxu_ozel2;
        private System.Windows.Forms.ComboBox comboBoxu_ozel1;
        private System.Windows.Forms.ComboBox comboBoxu_depo;
        private System.Windows.Forms.ComboBox comboBoxu_biralfiyat;
        private System.Windows.Forms.ComboBox comboBoxu_mevcutmiktar;
        private System.Windows.Forms.ComboBox comboBoxu_satfi3_kdv;
        private System.Windows.Forms.ComboBox comboBoxu_satfi3_pt;
        private System.Windows.Forms.ComboBox comboBoxu_satfi3;
        private System.Windows.Forms.ComboBox comboBoxu_satfi2_kdv;
        private System.Windows.Forms.ComboBox comboBoxu_satfi2_pt;
        private System.Windows.Forms.ComboBox comboBoxu_satfi2;
        private System.Windows.Forms.ComboBox comboBoxu_satfi1_kdv;
        private System.Windows.Forms.ComboBox comboBoxu_satfi1_pt;
        private System.Windows.Forms.ComboBox comboBoxu_satfi1;
        private System.Windows.Forms.ComboBox comboBoxu_alifiy_kdv;
        private System.Windows.Forms.ComboBox comboBoxu_alifiy_pt;
        private System.Windows.Forms.ComboBox comboBoxu_alifiy;
        private System.Windows.Forms.ComboBox comboBoxu_erkuymik;
        private System.Windows.Forms.ComboBox comboBoxu_grubu;
        private System.Windows.Forms.ComboBox comboBoxu_barnum;
        private System.Windows.Forms.ComboBox comboBoxu_kdvora;
        private System.Windows.Forms.ComboBox comboBoxu_olcbir;
        private System.Windows.Forms.ComboBox comboBoxu_uruadi;
        private System.Windows.Forms.Label labelu_baslangic;
        private System.Windows.Forms.TextBox textBoxu_baslangic;
        private System.Windows.Forms.ComboBox comboBoxu_biralfiyat_kdv;
        private System.Windows.Forms.ComboBox comboBoxu_biralfiyat_pt;
        private System.Windows.Forms.Label labelu_biralfiyat_kdv;
        private System.Windows.Forms.Label labelu_biralfiyat_pt;
        private System.Windows.Forms.Panel panel_cari;
        private System.Windows.Forms.ComboBox comboBoxc_bilgi4;
        private System.Windows.Forms.ComboBox comboBoxc_bilgi3;
        private System.Windows.Forms.Label labelc_bilgi4;
        private System.Windows.Forms.Label labelc_bilgi3;
        private System.Windows.Forms.ComboBox comboBoxc_bilgi5;
        private System.Windows.Forms.ComboBox comboBoxc_bilgi2;
        private System.Windows.Forms.ComboBox comboBoxc_bilgi1;
        private System.Windows.Forms.ComboBox comboBoxc_bakiyetur;
        private System.Windows.Forms.ComboBox comboBoxc_bakiyesi;
        private System.Windows.Forms.ComboBox comboBoxc_fatvn;
        private System.Windows.Forms.ComboBox comboBoxc_fatvd;
        private System.Windows.Forms.ComboBox comboBoxc_fatpk;
        private System.Windows.Forms.ComboBox comboBoxc_fatseh;
        private System.Windows.Forms.ComboBox comboBoxc_fatilce;
        private System.Windows.Forms.ComboBox comboBoxc_fatadr;
        private System.Windows.Forms.ComboBox comboBoxc_fatunv;
        private System.Windows.Forms.ComboBox comboBoxc_web;
        private System.Windows.Forms.ComboBox comboBoxc_eposta;
        private System.Windows.Forms.ComboBox comboBoxc_tel2;
        private System.Windows.Forms.ComboBox comboBoxc_tel1;
        private System.Windows.Forms.ComboBox comboBoxc_hesrisklimit;
        private System.Windows.Forms.ComboBox comboBoxc_safigr;
        private System.Windows.Forms.ComboBox comboBoxc_partur;
        private System.Windows.Forms.ComboBox comboBoxc_hestur;
        private System.Windows.Forms.ComboBox comboBoxc_caradi;
        private System.Windows.Forms.Label labelc_bakiyetur;
        private System.Windows.Forms.Label labelc_bakiyesi;
        private System.Windows.Forms.Label labelc_fatvd;
        private System.Windows.Forms.Label labelc_fatpk;
        private System.Windows.Forms.Label labelc_fatilce;
        private System.Windows.Forms.Label labelc_fatadr;
        private System.Windows.Forms.Label labelc_web;
        private System.Windows.Forms.Label labelc_eposta;
        private System.Windows.Forms.ComboBox comboBoxc_kodnum;
        private System.Windows.Forms.Label labelc_bilgi5;
        private System.Windows.Forms.Label labelc_bilgi2;
        private System.Windows.Forms.Label labelc_bilgi1;
        private System.Windows.Forms.Label labelc_tel1;
        private System.Windows.Forms.Label labelc_fatvn;
        private System.Windows.Forms.Label labelc_fatseh;
        private System.Windows.Forms.Label labelc_fatunv;
        private System.Windows.Forms.Label labelc_tel2;
        private System.Windows.Forms.Label labelc_hesrisklimit;
        private System.Windows.Forms.Label labelc_partur;
        private System.Windows.Forms.Label labelc_hestur;
        private System.Windows.Forms.Label labelc_caradi;
        private System.Windows.Forms.Label labelc_safigr;
        private System.Windows.Forms.Label labelc_kodnum;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox textBoxc_baslangic;
        private System.Windows.Forms.Label labelc_baslangic;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelco_siyahcizgi;
        private System.Windows.Forms.Label labelco_ayaradi;
        private System.Windows.Forms.Button buttonco_menudencik;
        private System.Windows.Forms.Button buttonco_kaydetcik;
        private System.Windows.Forms.TextBox textBoxco_ayaradi;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonva_menudencik;
        private System.Windows.Forms.Label labelva_tur;
        private System.Windows.Forms.Label labelva_ayaradi;
        private System.Windows.Forms.Label labelva_islem;
        private System.Windows.Forms.ComboBox comboBoxva_islem;
        private System.Windows.Forms.TextBox textBoxva_ayaradi;
        private System.Windows.Forms.TextBox textBoxva_tur;
        private System.Windows.Forms.TextBox textBoxva_exceldosya;
        private System.Windows.Forms.Label labelva_exceldosya;
        private System.Windows.Forms.Button buttonva_exceldosyabul;
        private System.Windows.Forms.ComboBox comboBoxva_sayfa;
        private System.Windows.Forms.Label labelva_sayfa;
        private System.Windows.Forms.TextBox textBoxva_satirarason;
        private System.Windows.Forms.TextBox textBoxva_satirarabas;
        private System.Windows.Forms.Label labelva_satirara;
        private System.Windows.Forms.Label labelva_satiraracizgi;
        private System.Windows.Forms.Button buttonva_baslat;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonra_kaydet;
        private System.Windows.Forms.Button buttonra_menudencik;
        /// <summary>
        /// Laid out by gr2haz rather than bound to a query; konumlandir keeps its height at the
        /// form height minus 132.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid2;
        private System.Windows.Forms.Button buttonva_kontrol;

        byte kaydetMenu=0; // 0: ilk yüklenmiiş, 1-9 bir güncellemeden (yeni,düzenle,sil,kopyala) sonra gelmiiş
        byte kontrolislem = 0; // 0: genel atamaya basılmadı, 1: C# excel okuma, 2: Ole db excel okuma

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls; it does not call sorgu or konumlandir.
        /// </summary>
        public FormExcelVeriAl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every visibility change, but the skin is applied only when the form becomes
        /// visible. Handlers of VisibleChanged fire inside base.OnVisibleChanged, so they run
        /// before the skin and BackColor are set.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible == true)
            {
                // The skin framework takes the window handle as a 32-bit integer, so the handle is
                // converted with ToInt32.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }
        /// <summary>
        /// Any exception during layout is caught and ignored, so a failed step leaves the remaining
        /// boxes at their previous positions.
        /// </summary>
        void konumlandir()
        {
            // tüm grupları ekranın ortalarına konumlar
            // tüm grupları dikeyde uzatır (sığdigi kadar)
            try
            {
                // Horizontal centring uses integer division: with a form 1000 wide and a box 600
                // wide, Left = 500 - 300 - 8 = 192.
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                // Heights follow the form: at a form height of 700 the box becomes 645 and the
                // grid inside it 590, leaving 55 pixels of margin below.
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Height = this.Height - 110;

                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Height = this.Height - 55;
                panel_urun.Height = this.Height - 240;

                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                // Vertical centring subtracts a further 22: with a form height of 700 and a box
                // height of 100, Top = 350 - 50 - 22 = 278.
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = this.Height / 2 - groupBox3.Height / 2 - 22;

                groupBox6.Left = this.Width / 2 - groupBox6.Width / 2 - 8;
                groupBox6.Top = this.Height / 2 - groupBox6.Height / 2 - 22;

                groupBox4.Left = this.Width / 2 - groupBox4.Width / 2 - 8;
                groupBox4.Height = this.Height - 55;  
                // This grid gets 22 pixels less than c1FlexGrid1 (132 instead of 110) inside a box
                // of the same height.
                c1FlexGrid2.Height = this.Height - 132;

            }
            catch { }
        }

        /// <summary>
        /// Resets the static FormOnOff flag for this form when it closes.
        /// </summary>
        void FormExcelVeriAl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormExcelVeriAl = false;
        }

        /// <summary>
        /// Re-runs konumlandir on every size change, so centring and heights always match the
        /// current size.
        /// </summary>
        private void FormExcelVeriAl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Reloads the settings list. It opens its own connection, fills and formats c1FlexGrid1,
        /// closes the connection, and then clears the selection and disables the buttons that need
        /// a selected row.
        /// </summary>
        void sorgu()
        {
            // The wait cursor stays on while the database is opened and queried; it is restored as
            // the last step.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches
            // data\tt_base0.mdf from the application folder, using Windows authentication and a
            // 30-second connect timeout.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable dt = new DataTable();

            // The CASE turns the stored code into display text: a row with tur 'u' shows the
            // @tur_urun text and one with 'c' shows @tur_cari. Any other code gives NULL. Rows are
            // sorted by adi, and id is selected so it can be kept in the grid while hidden.
            SqlDataAdapter adpt = new SqlDataAdapter("select (CASE tur WHEN 'u' THEN @tur_urun WHEN 'c' THEN @tur_cari END) AS tur, adi,id from verialayar order by adi", baglan);
            // If dil.Get returns null, DBNull.Value is sent instead, because a parameter whose
            // Value is null is not supplied to the command at all. The CASE then yields NULL for
            // that type.
            adpt.SelectCommand.Parameters.AddWithValue("@tur_urun", (object)Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun") ?? DBNull.Value);
            adpt.SelectCommand.Parameters.AddWithValue("@tur_cari", (object)Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari") ?? DBNull.Value);
            // The connection is already open, so Fill leaves it open; it is closed explicitly
            // after the grid is prepared.
            adpt.Fill(dt);
            c1FlexGrid1.DataSource = dt;

            // Must run after the DataSource is set, since it looks up the columns tur, adi and id
            // by name.
            gr1haz();

            adpt.Dispose();
            baglan.Close();

            // Setting Row to -1 leaves no row selected, which matches disabling all four buttons
            // that act on a selected setting.
            c1FlexGrid1.Row = -1;
            button_verial.Enabled = false;
            button_cogalt.Enabled = false;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Writes translated titles into header row 0 for tur and adi, styles all fixed cells, and
        /// hides id. It then calls Zalsatia.gridsutunolcuoku with this grid and the key c_c_verial.
        /// </summary>
        void gr1haz()
        {
            // basliklar 
            c1FlexGrid1[0, "tur"] = Zalsatia.dil.Get("FormExcelVeriAl_Grid", "gr1_tur"); 
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormExcelVeriAl_Grid", "gr1_adi");

            // basliklarin yazilari
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            // The Fixed style applies to all header cells of this grid, so every column title is
            // centred in 8-point Microsoft Sans Serif.
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // gizle
            c1FlexGrid1.Cols["id"].Visible = false; 

            Zalsatia.gridsutunolcuoku(c1FlexGrid1,"c_c_verial"); 
        }

        /// <summary>
        /// Builds the report grid without a data source. Setting Cols.Count to 2 keeps exactly two
        /// columns, which are then named so later code can address them as satirno and hata.
        /// </summary>
        void gr2haz()
        {
            c1FlexGrid2.Cols.Count = 2;
            c1FlexGrid2.Cols[0].Name = "satirno";
            c1FlexGrid2.Cols[1].Name = "hata";

            // Row 0 is the header row; the titles come from the FormExcelVeriAl_Grid section of
            // Zalsatia.dil.
            c1FlexGrid2[0, "satirno"] = Zalsatia.dil.Get("FormExcelVeriAl_Grid", "gr2_satirno");
            c1FlexGrid2[0, "hata"] = Zalsatia.dil.Get("FormExcelVeriAl_Grid", "gr2_hata");

            // basliklarin yazilari
            c1FlexGrid2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            // Uses the same header font and centring as c1FlexGrid1, so both grids show matching
            // titles.
            c1FlexGrid2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Called last with the key c_c_verialrap, after the columns exist and are named.
            Zalsatia.gridsutunolcuoku(c1FlexGrid2, "c_c_verialrap"); 
        }

    }
}
