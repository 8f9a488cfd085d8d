/*
 * Lists active products that have uretim set to 0 from the company's LocalDB database in
 * c1FlexGrids1, filtered by the search boxes, and shows the pictures stored for the selected row.
 * sorgu reads the filters, runs one parameterised select, binds the resulting DataTable to the
 * grid and then calls gr1haz to set captions, hidden columns and number formats. gr1haz must run
 * after sorgu has set deposorgutext, because that string decides which extra stock columns exist
 * in the result. konumlandir sizes and places the panels from the form's size, OnVisibleChanged
 * applies the skin when the form is shown, and gr1resimgoster reads the resim1–resim5 cells of the
 * current grid row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormUrunIsl : Form
    {
        private GroupBox groupBoxs1;
        private TextBox textBoxs1;
        private Label labelf_kodnum;
        private TextBox textBoxs3;
        private Label labelf_barnum;
        private TextBox textBoxs2;
        private Label labelf_uruadi;
        private Label labelf_grubu;
        private Label labelf_ozel2;
        private Label labelf_ozel1;
        private Label labelf_ozel5;
        private Label labelf_ozel4;
        private Label labelf_ozel3;
        private Button button_devir;
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBoxs2;
        private PictureBox pictureBoxs1;
        private PictureBox pictureBoxs5;
        private PictureBox pictureBoxs2;
        private PictureBox pictureBoxs4;
        private PictureBox pictureBoxs3;
        private CheckBox check_resgos;
        private ComboBox comboBoxs6;
        private ComboBox comboBoxs5;
        private ComboBox comboBoxs4;
        private ComboBox comboBoxs3;
        private ComboBox comboBoxs2;
        private ComboBox comboBoxs1;
        private GroupBox groupBoxBuyukResim;
        private Button button_buyres_mencik;
        private Label label1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private Panel panelbr1;
        private PictureBox pictureBoxBuyukResim1;
        private Panel panelbr2;
        private PictureBox pictureBoxBuyukResim2;
        private Panel panelbr3;
        private PictureBox pictureBoxBuyukResim3;
        private Panel panelbr4;
        private PictureBox pictureBoxBuyukResim4;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim5;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private GroupBox groupBox1;
        private Button button_kaydet;
        private Button button_menuden_cik;
        private ComboBox comboBox_birimfiyat_kd;
        private ComboBox comboBox_birimfiyat_pt;
        private TextBox textBox_birimfiyat;
        private Label label_depo;
        private Label label_birimfiyat;
        private ComboBox comboBox_depo;
        private TextBox textBox_miktar;
        private Label label_miktar;
        private Label label_urunadi;
        private Label label_kodno;
        private TextBox textBox_urunadi;
        private TextBox textBox_kodno;
        private Label label_tarih;
        private Label label_aciklama;
        private ComboBox comboBox_aciklama;
        private DateTimePicker dateTimePicker1;
        private ComboBox comboBox_islem;
        private Label label_islem;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private Button button_excel;
        private Button button_yazdir;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private Button button_sechareketleri;
        private GroupBox groupBoxhars1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt2;
        private Button button_hare_excel;
        private Button button_hare_yazdir;
        private Button button_hare_sil;
        private Button button_hare_duzenle;
        private TextBox textBox_acik;
        private Label labelfhar_acik;
        private TextBox textBox_yeradi;
        private Label labelfhar_yeradi;
        private TextBox textBox_yerkod;
        private Label labelfhar_yerkod;
        private Label labelfhar_islem;
        private ComboBox comboBoxfhar_islem;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker2;
        private Label labelfhar_tarih;
        private Button button_hare_menudencik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private Label labelfhar_urun;
        private Label labelfhar_urunbilgi;
        private Button button_kaydetcik;
        private System.Windows.Forms.Timer timer2;
        private GroupBox groupBoxhars2;
        private Label labelfhar2_urunbilgi;
        private Label labelfhar2_urun;
        private Button button_iadeal;
        private CheckBox checkBox2;
        private DateTimePicker dateTimePicker5;
        private DateTimePicker dateTimePicker4;
        private Label labelfhar2_tarih;
        private Button button_iade_menudencik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars2;
        private GroupBox groupBox2;
        private Label label_iademiktar;
        private Button button_iadetamam;
        private TextBox textBox_iademiktar;
        private Button button_iade_menudencik2;
        private Label label_iadeustcizgi;
        private Button button_periade;
        private Label label_iadeparaver;
        private Label label_iadeparayer;
        private Label label_iadehesadi;
        private Label label_iadeheskodu;
        private Label label_iadetutar;
        private ComboBox comboBox_iadeaciklama;
        private Label label_iadeaciklama;
        private TextBox textBox_iadetutar;
        private TextBox textBox_iadehesadi;
        private ComboBox comboBox_iadeheskodu;
        private ComboBox comboBox_iadeparayer;
        private ComboBox comboBox_iadeparaver;
        private Label label_iadetarih;
        private DateTimePicker dateTimePicker_iadetarih;
        private Label label_iadetutarpt;
        private TextBox textBox_not;

        /// <summary>
        /// When false, sorgu returns at once and leaves the grid, buttons and pictures as they are,
        /// so callers can clear it to stop a change from triggering a reload.
        /// </summary>
        private bool sorguyap = true;
        private bool cikarkensorguyap = false;
        private bool cikarkensorguyapozel = false;
        private byte menu_deg = 0;
        private byte yazdirmenu = 0;
        /// <summary>
        /// Set by sorgu from Zalsatia.depoSorguTextHazirla and spliced into the select list
        /// straight after miktar; gr1haz reads it again, and an empty value means no extra column
        /// names are looked up.
        /// </summary>
        private string deposorgutext = "";

        private decimal perakendeIadeBirimFiyat = 0;

        //ürün işleme
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_depo = Guncelle.depo;
        private int guncelle_cari = Guncelle.cari;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and wires every control declared above; none of them exist
        /// before it runs.
        /// </summary>
        public FormUrunIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call comes first so the normal VisibleChanged event still fires. The skin is
        /// applied only when the form becomes visible, and again each time it is shown, and the
        /// back colour is taken from the skin's button-face colour so the form matches its
        /// controls.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Places every panel from the form's current size using fixed pixel offsets. Centred boxes
        /// use Width / 2 - box.Width / 2 - 8 with integer division: a 1000 px form and a 400 px box
        /// give 500 - 200 - 8 = 292. An exception in any assignment is swallowed by the catch, and
        /// every assignment after it is skipped for that call.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;

                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // With pictures shown, the product grid is 142 px narrower so that groupBoxs2,
                // placed at Width - 319, has room beside it: on a 1200 px form the grid is 858 px
                // wide instead of 1000.
                if (check_resgos.Checked == true)
                {
                    c1FlexGrids1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGrids1.Width = this.Width - 200;
                }
                c1FlexGrids1.Height = this.Height - 205;

                // The action buttons and the check box share one left edge 167 px from the form's
                // right side, so they form a single column that follows the form's width.
                button_devir.Left = this.Width - 167;
                button_sechareketleri.Left = this.Width - 167;
                button_periade.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                groupBoxs2.Left = this.Width - 319;
                groupBoxs2.Height = this.Height - 198;

                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars1.Height = this.Height - 178;
                button_hare_duzenle.Left = this.Width - 167;
                button_hare_sil.Left = this.Width - 167;
                button_hare_yazdir.Left = this.Width - 167;
                button_hare_excel.Left = this.Width - 167;
                button_hare_menudencik.Left = this.Width - 167;
                c1FlexGridt2.Left = this.Width - 177;
                c1FlexGridt2.Top = this.Height - 187;
                // This depends on groupBoxhars1.Width, which is set a few lines above, so it must
                // stay after that assignment: a 1200 px form gives 1161 - 877 = 284 px.
                textBox_not.Width = groupBoxhars1.Width - 877;

                groupBoxhars2.Width = this.Width - 39;
                groupBoxhars2.Height = this.Height - 55;
                c1FlexGridhars2.Width = this.Width - 200;
                c1FlexGridhars2.Height = this.Height - 151;
                button_iadeal.Left = this.Width - 167;
                button_iade_menudencik.Left = this.Width - 167;

                // The same centring formula as the other floating boxes, so all of them appear
                // over the middle of the form.
                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the product list. The filter values are read from the controls at call time, and
        /// the grid's selection, the row buttons and the pictures are all reset afterwards. The
        /// wait cursor set here is put back near the end of the method.
        /// </summary>
        private void sorgu()
        {
            if (sorguyap == false) return;
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the database file named by Zalsatia.sirketdosyaadi in the data folder under
            // the application's start-up path, on the LocalDB instance named by
            // Zalsatia.instanceName, using Windows authentication.
            SqlConnection cSqlAy = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cSqlAy.Open();
            DataTable veritablosu = new DataTable();
            //stok urun veri tablosu oluşturuyoruz....

            deposorgutext = Zalsatia.depoSorguTextHazirla();

            // Only rows with uretim = 0 and aktif = 1 are returned, sorted by adi. The CASE
            // expressions turn the 'd' and 'h' codes into localised text and give NULL for any
            // other code. Because of the aktif filter, the aktif column always carries the active
            // text. Under SQL's LIKE rules, a row whose filtered column is NULL fails its test
            // even when the matching box is empty.
            SqlDataAdapter dAdapterSt = new SqlDataAdapter("select kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5, (CASE aktif WHEN 1 THEN @aktifmetin WHEN 0 THEN @pasifmetin END) AS aktif ,resim1,resim2,resim3,resim4,resim5,uretim,id from urunler where uretim = 0 and aktif = 1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 order by adi", cSqlAy);
            // The localised captions go in as parameters, so their text never becomes part of the
            // SQL itself.
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil"));
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic"));
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@aktifmetin", Zalsatia.dil.Get("FormUrunIsl_Combo", "aktifpasif_aktif"));
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@pasifmetin", Zalsatia.dil.Get("FormUrunIsl_Combo", "aktifpasif_pasif"));
            // Each filter is wrapped in % on both sides, so it matches anywhere in the column:
            // "12" becomes "%12%" and matches codes such as "A120". An empty box becomes "%%",
            // which matches any non-NULL value.
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxs3.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxs1.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxs2.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxs3.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxs4.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxs5.Text + "%");
            dAdapterSt.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxs6.Text + "%");

            // The connection is already open, so Fill uses it as it is, and the DataTable's column
            // names come from the select list and its aliases.
            dAdapterSt.Fill(veritablosu);

            // Under the same "n" setting, gr1haz hides a column named sayisalsirala, so the two
            // checks on Ayar.sirurunkod must stay in step.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(veritablosu, "kodno", "sayisalsirala");

            // The grid takes its columns from the table, so this binding must happen before
            // gr1haz, which addresses columns by name.
            c1FlexGrids1.DataSource = veritablosu;

            gr1haz();

            dAdapterSt.Dispose();
            cSqlAy.Close();

            // gr1haz leaves no row selected, so buttons that act on a chosen product are switched
            // off.
            button_devir.Enabled = false;
            button_sechareketleri.Enabled = false;
            button_periade.Enabled = false;
            Cursor.Current = Cursors.Default;

            // Pictures of the previously selected product are cleared because the new result has
            // no current row.
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;

            gr1thaz();
        }

        /// <summary>
        /// Row 0 is the grid's fixed header row. Each caption is fetched from the FormUrunIsl_Grid
        /// section of the language table by the key gr1_ plus the column name.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_adi");
            c1FlexGrids1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_miktar");
            c1FlexGrids1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_olcu");
            c1FlexGrids1[0, "kdv"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kdv");
            c1FlexGrids1[0, "barkodno"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_barkodno");
            c1FlexGrids1[0, "grubu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_grubu");
            c1FlexGrids1[0, "fiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1");
            c1FlexGrids1[0, "fiyat1pt"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1pt");
            c1FlexGrids1[0, "fiyat1kd"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1kd");
            c1FlexGrids1[0, "fiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2");
            c1FlexGrids1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2pt");
            c1FlexGrids1[0, "fiyat2kd"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2kd");
            c1FlexGrids1[0, "fiyat3"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3");
            c1FlexGrids1[0, "fiyat3pt"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3pt");
            c1FlexGrids1[0, "fiyat3kd"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3kd");
            c1FlexGrids1[0, "fiyat4"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4");
            c1FlexGrids1[0, "fiyat4pt"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4pt");
            c1FlexGrids1[0, "fiyat4kd"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4kd");
            c1FlexGrids1[0, "eumiktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_eumiktar");
            c1FlexGrids1[0, "ozellik1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik1");
            c1FlexGrids1[0, "ozellik2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik2");
            c1FlexGrids1[0, "ozellik3"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik3");
            c1FlexGrids1[0, "ozellik4"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik4");
            c1FlexGrids1[0, "ozellik5"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik5");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_aktif");

            c1FlexGrids1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // These columns are loaded only for internal use: the picture paths are read by
            // gr1resimgoster, and aktif always holds the same value because of the query's filter.
            c1FlexGrids1.Cols["aktif"].Visible = false;
            c1FlexGrids1.Cols["resim1"].Visible = false;
            c1FlexGrids1.Cols["resim2"].Visible = false;
            c1FlexGrids1.Cols["resim3"].Visible = false;
            c1FlexGrids1.Cols["resim4"].Visible = false;
            c1FlexGrids1.Cols["resim5"].Visible = false;
            c1FlexGrids1.Cols["uretim"].Visible = false;
            c1FlexGrids1.Cols["id"].Visible = false;

            if (Ayar.sirurunkod == "n") c1FlexGrids1.Cols["sayisalsirala"].Visible = false;

            // The number of decimals comes from Ayar.paraOndalikBasamak, so a value of 2 gives
            // "N2" and 1234.5 is shown with two decimals and group separators in the current
            // culture.
            c1FlexGrids1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrids1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrids1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrids1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Without permission 66 in Zalsatia.kullaniciyetki, the whole first price set is
            // hidden: the amount, its pt column and its kd column.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGrids1.Cols["fiyat1"].Visible = false;
                c1FlexGrids1.Cols["fiyat1pt"].Visible = false;
                c1FlexGrids1.Cols["fiyat1kd"].Visible = false;
            }
            // When deposorgutext is empty, only "miktar" is passed for quantity formatting.
            // Otherwise the string returned by Zalsatia.urunListesiSutunAdlariIsleOlustur is
            // appended to it as it stands.
            string kolonadlari = "";
            if (deposorgutext != "")
            {
                kolonadlari = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGrids1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGrids1, "miktar" + kolonadlari);
            // Both calls run after the captions, visibility and formats are set, and each is given
            // its own fixed key string.
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGrids1, "c_c_urun3");

            // Setting Row to -1 leaves nothing selected after a reload, so gr1resimgoster's Row >
            // 0 test fails until the user picks a row.
            c1FlexGrids1.Row = -1;
        }

        /// <summary>
        /// All five boxes are cleared first, so a row with fewer picture paths does not keep images
        /// from the row shown before it.
        /// </summary>
        private void gr1resimgoster()
        {
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
            try
            {
                // Pictures load only when the picture panel is visible and a data row is current;
                // row 0 is the header and -1 means no selection.
                if (groupBoxs2.Visible == true && c1FlexGrids1.Row > 0)
                {
                    // Each slot has its own try, so a cell that cannot be read, such as one whose
                    // value is null when ToString is called, skips only that picture and the other
                    // four still load.
                    try
                    {
                        // An empty path leaves the box blank; any other text is handed to
                        // ImageLocation as the image's path.
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString() != "") { pictureBoxs1.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(); }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString() != "") { pictureBoxs2.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(); }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString() != "") { pictureBoxs3.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(); }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString() != "") { pictureBoxs4.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(); }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString() != "") { pictureBoxs5.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString(); }
                    }
                    catch { }
                }
            }
            catch
            {
            }

        }

    }
}
