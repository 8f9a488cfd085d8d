/*
 * Shows the rows of the klasorler table from a LocalDB database in a grid, and centres several
 * overlay group boxes over the form when its size changes. sorgu opens the database, binds the
 * rows to c1FlexGrid1 and then calls gr1haz, which labels the columns and leaves no row selected,
 * so sorgu disables the row action buttons afterwards. fotoKaldirButonDurum shows or hides the
 * picture area depending on whether textBox_antetr holds text. asstAktarAlSatGridHaz rebuilds
 * c1FlexGridAlSat as an empty grid with 36 named columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using C1.C1Excel;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBox1;
        private Button button_secsil;
        private Button button_secduzenle;
        private Button button_yeniekle;
        private C1FlexGrid c1FlexGrid1;
        private GroupBox groupBox2;
        private TextBox textBox_antet1;
        private Label label_antet1;
        private TextBox textBox_adi;
        private Label label_adi;
        private Button button_menudencik;
        private TextBox textBox_kodu;
        private Label label_kodu;
        private Button button_kaydet;
        private Button button_kaydetcik;
        private TextBox textBox_antetr;
        private Label label_antetr;
        private TextBox textBox_antet3;
        private Label label_antet3;
        private TextBox textBox_antet2;
        private Label label_antet2;
        private Button button_fotokal;
        private Button button_fotoyuk;
        private PictureBox pictureBox1;
        private Button button_secasstdenaktar;
        private GroupBox groupBox_asstaktar;
        private Button button_asstaktarmenudencik;
        private Button button_asstaktarbasla;
        private Button button_asstaktaryolsec;
        private TextBox textBox_asstaktaryol;
        private C1FlexGrid c1FlexGridAlSat;
        private Label label_asstaktarbilgi;
        private Label label_asstaktarbilgi2;
        private Label label_asstaktarfok;
        private Label label_asstaktarmok;
        private Label label_asstaktaryol;
        private TextBox textBox_asstaktarfok;
        private TextBox textBox_asstaktarmok;
        private ComboBox comboBox_asstaktarcag;
        private ComboBox comboBox_asstaktaruag;
        private Label label_asstaktarcag;
        private Label label_asstaktaruag;
        private Button button_veriaktar;
        private Label label_groupbox_asstaktar_ustbar;
        private GroupBox groupBox_veriaktar;
        private Label label_groupbox_veriaktar_ustbar;
        private ComboBox comboBox_alinklas;
        private Label labelva_alinklas;
        private Button buttonva_menudencik;
        private Button buttonva_aktar;
        private CheckBox checkBoxva_carhessatici;
        private CheckBox checkBoxva_carhesalici;
        private CheckBox checkBoxva_uretimler;
        private CheckBox checkBoxva_urunler;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private Button button_secdevret;
        private Button button_devret;
        private GroupBox groupBox_miktarkontrol;
        private Button button_miktarkontrolmenudencik;
        private C1FlexGrid c1FlexGrid2;
        private Label label_groupbox_miktarkontrol_ustbar;
        private CheckBox checkBoxva_carhessaticibak;
        private CheckBox checkBoxva_carhesalicibak;

        private IContainer components = null;

        /// <summary>
        /// Each time the form becomes visible, the skin is applied to its window handle again and
        /// the background takes the skin's 3D face colour. The base call runs first, so
        /// VisibleChanged handlers have already run by then.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }

        public FormAyarSir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the shared FormOnOff.FormAyarSir flag, so it reads false once this form has
        /// closed.
        /// </summary>
        private void FormAyarSir_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAyarSir = false;
        }

        /// <summary>
        /// Sizes the controls from the form's current size. groupBox1 fills the form less fixed
        /// margins. The grid ends 200 px short of the right edge, and the action buttons sit in
        /// that strip at Width - 167. For a 1000 x 700 form: groupBox1 is 961 x 645, the grid is
        /// 800 x 596 and the buttons have Left = 833. Any exception thrown during layout is
        /// discarded.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 104;
                button_yeniekle.Left = this.Width - 167;
                button_secduzenle.Left = this.Width - 167;
                button_secsil.Left = this.Width - 167;
                button_secdevret.Left = this.Width - 167;
                button_veriaktar.Left = this.Width - 167;
                button_secasstdenaktar.Left = this.Width - 167;

                // Each overlay box is centred with integer division and then moved 8 px left and
                // 22 px up. For a form 1000 wide and a box 400 wide: 500 - 200 - 8 = 292.
                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;

                groupBox_miktarkontrol.Left = this.Width / 2 - groupBox_miktarkontrol.Width / 2 - 8;
                groupBox_miktarkontrol.Top = this.Height / 2 - groupBox_miktarkontrol.Height / 2 - 22;

                groupBox_asstaktar.Left = this.Width / 2 - groupBox_asstaktar.Width / 2 - 8;
                groupBox_asstaktar.Top = this.Height / 2 - groupBox_asstaktar.Height / 2 - 22;

                groupBox_veriaktar.Left = this.Width / 2 - groupBox_veriaktar.Width / 2 - 8;
                groupBox_veriaktar.Top = this.Height / 2 - groupBox_veriaktar.Height / 2 - 22;

                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;
            }
            catch { }
        }

        /// <summary>
        /// With textBox_antetr empty, the remove-photo button is disabled, the picture is hidden
        /// and groupBox2 is 280 px tall. Otherwise the picture is shown and the box grows by 72 px,
        /// to 352.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            if (textBox_antetr.Text == "")
            {
                button_fotokal.Enabled = false;
                pictureBox1.Visible = false;
                groupBox2.Height = 280;
            }
            else
            {
                button_fotokal.Enabled = true;
                pictureBox1.Visible = true;
                groupBox2.Height = 352;
            }
        }

        /// <summary>
        /// Attaches tt_base0.mdf from the data folder under the startup path to the LocalDB
        /// instance named in Zalsatia.instanceName, using Windows authentication. A wait cursor is
        /// shown while the query runs.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection cnn;
            cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            // Rows are sorted by kod. The column order here is the order of the bound grid
            // columns, and gr1haz relies on these column names.
            da = new SqlDataAdapter("select kod,adi,satir1,satir2,satir3,resim,dosyaadi,id from klasorler order by kod", cnn);
            da.Fill(dt);
            // gr1haz must run after binding, because it addresses header cells and columns by the
            // names that come from the DataTable.
            c1FlexGrid1.DataSource = dt;
            gr1haz();
            // gr1haz has just set Row to -1, so the buttons that act on a chosen row start
            // disabled.
            button_secduzenle.Enabled = false;
            button_secsil.Enabled = false;
            button_secdevret.Enabled = false;
            button_veriaktar.Enabled = false;
            button_secasstdenaktar.Enabled = false;
            da.Dispose();
            cnn.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes localized header text into fixed row 0 for the six visible columns. The texts
        /// come from Zalsatia.dil under the "FormAyarSir_Grid" section.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrid1[0, "kod"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_kod");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_adi");
            c1FlexGrid1[0, "satir1"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_satir1");
            c1FlexGrid1[0, "satir2"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_satir2");
            c1FlexGrid1[0, "satir3"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_satir3");
            c1FlexGrid1[0, "resim"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr1_resim");
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // dosyaadi and id stay in the bound table and stay readable from the grid, but they
            // are not displayed.
            c1FlexGrid1.Cols["dosyaadi"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            // Column widths are read through Zalsatia.gridsutunolcuoku under the key
            // "c_c_ayarsir". This happens after the font change and the hidden columns are set.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ayarsir");
            // Row = -1 leaves the grid with no current row.
            c1FlexGrid1.Row = -1;
        }

        //Aktar
        decimal asstAktarAlSatGenelToplam = 0;
        /// <summary>
        /// Leaves c1FlexGridAlSat with only its header row and a fresh set of 36 columns. Each
        /// column is reached later by name, so every name is assigned before any header cell is
        /// written through the name indexer.
        /// </summary>
        private void asstAktarAlSatGridHaz()
        {
            // One row remains, the fixed header row, so any earlier data rows are dropped.
            c1FlexGridAlSat.Rows.Count = 1;
            // Setting the count to 0 before 36 discards existing columns along with their names,
            // formats and data types, so the following lines always start from fresh columns.
            c1FlexGridAlSat.Cols.Count = 0;
            c1FlexGridAlSat.Cols.Count = 36;
            c1FlexGridAlSat.Cols[0].Name = "depo";
            c1FlexGridAlSat.Cols[1].Name = "kodno";
            c1FlexGridAlSat.Cols[2].Name = "barkodno";
            c1FlexGridAlSat.Cols[3].Name = "adi";
            c1FlexGridAlSat.Cols[4].Name = "aciklama";
            c1FlexGridAlSat.Cols[5].Name = "otv";
            c1FlexGridAlSat.Cols[6].Name = "oiv";
            c1FlexGridAlSat.Cols[7].Name = "kdv";
            c1FlexGridAlSat.Cols[8].Name = "tevkifat";
            c1FlexGridAlSat.Cols[9].Name = "birimfiyat";
            c1FlexGridAlSat.Cols[10].Name = "iskonto";
            c1FlexGridAlSat.Cols[11].Name = "miktar";
            c1FlexGridAlSat.Cols[12].Name = "olcu";
            c1FlexGridAlSat.Cols[13].Name = "toplamfiyat";
            c1FlexGridAlSat.Cols[14].Name = "pt";
            c1FlexGridAlSat.Cols[15].Name = "uretim";
            c1FlexGridAlSat.Cols[16].Name = "urunid";
            c1FlexGridAlSat.Cols[17].Name = "depoid";
            c1FlexGridAlSat.Cols[18].Name = "hambirimfiyat";
            c1FlexGridAlSat.Cols[19].Name = "kd";
            c1FlexGridAlSat.Cols[20].Name = "hesapyontem";
            c1FlexGridAlSat.Cols[21].Name = "iskontotutar";
            c1FlexGridAlSat.Cols[22].Name = "altiskontotutar";
            c1FlexGridAlSat.Cols[23].Name = "aratoplam";
            c1FlexGridAlSat.Cols[24].Name = "otvtutar";
            c1FlexGridAlSat.Cols[25].Name = "oivtutar";
            c1FlexGridAlSat.Cols[26].Name = "kdvtutar";
            c1FlexGridAlSat.Cols[27].Name = "tevkifattutar";
            c1FlexGridAlSat.Cols[28].Name = "geneltoplam";

            c1FlexGridAlSat.Cols[29].Name = "kurfiyat";
            c1FlexGridAlSat.Cols[30].Name = "kurpt";
            c1FlexGridAlSat.Cols[31].Name = "kur";
            c1FlexGridAlSat.Cols[32].Name = "birimfiyatkz";
            c1FlexGridAlSat.Cols[33].Name = "kurdo";
            c1FlexGridAlSat.Cols[34].Name = "kureu";
            c1FlexGridAlSat.Cols[35].Name = "fiyat2pt";
            // Columns 0 to 14 get localized header text from the "Standart" section of
            // Zalsatia.dil.
            c1FlexGridAlSat[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            c1FlexGridAlSat[0, "kodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kodno");
            c1FlexGridAlSat[0, "barkodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_barkodno");
            c1FlexGridAlSat[0, "adi"] = Zalsatia.dil.Get("Standart", "Alsatgr1_adi");
            c1FlexGridAlSat[0, "aciklama"] = Zalsatia.dil.Get("Standart", "Alsatgr1_aciklama");
            c1FlexGridAlSat[0, "otv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_otv");
            c1FlexGridAlSat[0, "oiv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_oiv");
            c1FlexGridAlSat[0, "kdv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kdv");
            c1FlexGridAlSat[0, "tevkifat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_tevkifat");
            c1FlexGridAlSat[0, "birimfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_birimfiyat");
            c1FlexGridAlSat[0, "iskonto"] = Zalsatia.dil.Get("Standart", "Alsatgr1_iskonto");
            c1FlexGridAlSat[0, "miktar"] = Zalsatia.dil.Get("Standart", "Alsatgr1_miktar");
            c1FlexGridAlSat[0, "olcu"] = Zalsatia.dil.Get("Standart", "Alsatgr1_olcu");
            c1FlexGridAlSat[0, "toplamfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_toplamfiyat");
            c1FlexGridAlSat[0, "pt"] = Zalsatia.dil.Get("Standart", "Alsatgr1_pt");
            // Columns 15 to 28 show their own names as header text. Columns 29 to 35 get a name
            // but no header text.
            c1FlexGridAlSat[0, "uretim"] = "uretim";
            c1FlexGridAlSat[0, "urunid"] = "urunid";
            c1FlexGridAlSat[0, "depoid"] = "depoid";
            c1FlexGridAlSat[0, "hambirimfiyat"] = "hambirimfiyat";
            c1FlexGridAlSat[0, "kd"] = "kd";
            c1FlexGridAlSat[0, "hesapyontem"] = "hesapyontem";
            c1FlexGridAlSat[0, "iskontotutar"] = "iskontotutar";
            c1FlexGridAlSat[0, "altiskontotutar"] = "altiskontotutar";
            c1FlexGridAlSat[0, "aratoplam"] = "aratoplam";
            c1FlexGridAlSat[0, "otvtutar"] = "otvtutar";
            c1FlexGridAlSat[0, "oivtutar"] = "oivtutar";
            c1FlexGridAlSat[0, "kdvtutar"] = "kdvtutar";
            c1FlexGridAlSat[0, "tevkifattutar"] = "tevkifattutar";
            c1FlexGridAlSat[0, "geneltoplam"] = "geneltoplam";

            // Only these five text columns are typed as string. The other columns keep whatever
            // the grid gives new columns by default.
            c1FlexGridAlSat.Cols["depo"].DataType = typeof(string);
            c1FlexGridAlSat.Cols["kodno"].DataType = typeof(string);
            c1FlexGridAlSat.Cols["barkodno"].DataType = typeof(string);
            c1FlexGridAlSat.Cols["adi"].DataType = typeof(string);
            c1FlexGridAlSat.Cols["olcu"].DataType = typeof(string);
            // The unit price format follows Ayar.paraOndalikBasamak. With a value of 4, the format
            // is "N4" and 1234.5 is shown with four decimals and group separators, as the current
            // culture writes them. The total price column is always fixed at two decimals.
            c1FlexGridAlSat.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridAlSat.Cols["toplamfiyat"].Format = "N2";

        }

    }
}
