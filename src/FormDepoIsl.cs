/*
 * Lists stock transfer records from the sevkiyat table, filtered by date range, description and
 * source or target depot, and prepares the grids for picking products from urunler into a
 * transfer. konumlandir sizes and places every panel from the form's current Width and Height.
 * sorgu fills c1FlexGrid1 and then calls gr1haz to set its headers; sorguus1 fills c1FlexGridus1
 * and then calls grus1haz. Both queries open their own LocalDB connection to the company data file
 * and do nothing while sorguyap is false. gr2haz sets up c1FlexGrid2 by hand with five named
 * columns rather than by data binding.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormDepoIsl : Form
    {
        private GroupBox groupBox1;
        private Button button_sevkiyat_yap;
        private System.Windows.Forms.Timer timer1;
        private Button button_sil;
        private Button button_duzenle;
        private GroupBox groupBox2;
        private Button button_menuden_cik;
        private Label label_gir_yap_depo;
        private ComboBox comboBox2;
        private Label label_cik_yap_depo;
        private ComboBox comboBox1;
        private ComboBox comboBoxKodBarkod;
        private TextBox textBoxkb;
        private Button button_urun_bul;
        private TextBox textBoxmi;
        private Label label_urun_miktar;
        private TextBox textBoxua;
        private Label label_urun_adi;
        private Button button_ekle;
        private GroupBox groupBoxBuyukResim;
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private GroupBox groupBoxus1;
        private Button button_menudencik;
        private ComboBox comboBoxs6;
        private ComboBox comboBoxs5;
        private ComboBox comboBoxs4;
        private ComboBox comboBoxs3;
        private ComboBox comboBoxs2;
        private ComboBox comboBoxs1;
        private CheckBox check_resgos;
        private Button button_seciliyisec;
        private Label labelf_ozel5;
        private Label labelf_ozel4;
        private Label labelf_ozel3;
        private Label labelf_ozel2;
        private Label labelf_ozel1;
        private Label labelf_grubu;
        private TextBox textBoxs3;
        private Label labelf_barnum;
        private TextBox textBoxs2;
        private Label labelf_uruadi;
        private TextBox textBoxs1;
        private Label labelf_kodnum;
        private GroupBox groupBoxus2;
        private PictureBox pictureBoxs1;
        private PictureBox pictureBoxs5;
        private PictureBox pictureBoxs2;
        private PictureBox pictureBoxs4;
        private PictureBox pictureBoxs3;
        private ComboBox comboBoxs7;
        private Label labelf_tur;
        private Button button_tumunusil;
        private Button button_securunsil;
        private Button button_kaydet;
        private Label label_aciklama;
        private Label label_tarih;
        private DateTimePicker dateTimePicker1;
        private Button button_kaydet_cik;
        private ComboBox comboBox_acik;
        private C1FlexGrid c1FlexGrid1;
        private C1FlexGrid c1FlexGrid2;
        private TextBox c1FlexGrid2TextBox;
        private C1FlexGrid c1FlexGridus1;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim5;
        private Panel panelbr4;
        private PictureBox pictureBoxBuyukResim4;
        private Panel panelbr3;
        private PictureBox pictureBoxBuyukResim3;
        private Panel panelbr2;
        private PictureBox pictureBoxBuyukResim2;
        private Panel panelbr1;
        private PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker2;
        private Label labelf_tarih;
        private ComboBox comboBoxf_cik_yap_depo;
        private Label labelf_cik_yap_depo;
        private ComboBox comboBoxf_gir_yap_depo;
        private Label labelf_gir_yap_depo;
        private TextBox textBoxs_aciklama;
        private Label labelf_aciklama;
        private Button button_excel;
        private Button button_yazdir;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private Button button_urun_tanimla;

        /// <summary>
        /// Applies the skin again each time the form becomes visible, after the base handler has
        /// raised VisibleChanged. The window handle is passed as a 32-bit integer and the back
        /// colour is taken from the skin's face colour.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTPColorFace);
            }
        }

        /// <summary>
        /// While false, both sorgu and sorguus1 return at once, so the grids and buttons keep their
        /// current state.
        /// </summary>
        private bool sorguyap = true;
        private bool cikarkensorguyap = true;
        private bool urunlistedensecildi = false;
        /// <summary>
        /// When true, sorguus1 matches barkodno exactly against textBoxs3 and ignores every other
        /// product filter, including the product type chosen in comboBoxs7.
        /// </summary>
        private bool aynibarkodluurun = false;
        private int secilenurunid = 0;
        /// <summary>
        /// Refreshed on every sorguus1 call. The text is placed between "miktar, " and " olcu" in
        /// the select list, so it must be empty or end with a comma for the SQL to be valid.
        /// </summary>
        private string deposorgutext = "";
        /// <summary>
        /// These three values are copied from Guncelle once, when the form instance is created.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_depo = Guncelle.depo;
        private bool cikarkensorguyapdepo = false;

        public FormDepoIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All positions are offsets from the form size. For example, with Width 1000 and
        /// groupBox1.Width 400, Left = 500 - 200 - 8 = 292. Any exception ends the layout pass
        /// silently and leaves the controls that were already moved where they are.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = (Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Height = Height - 55;
                c1FlexGrid1.Height = Height - 183;

                groupBoxus1.Width = Width - 39;
                groupBoxus1.Height = Height - 55;
                groupBox2.Left = (Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (Height / 2) - (groupBox2.Height / 2) - 22;
                groupBoxBuyukResim.Left = (Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;
                // With check_resgos ticked, the product grid is 142 pixels narrower (Width - 342
                // instead of Width - 200), which leaves room for the image panel groupBoxus2 at
                // Width - 319.
                if (check_resgos.Checked)
                {
                    c1FlexGridus1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = Width - 200;
                }
                
                c1FlexGridus1.Height = Height - 205;
                button_seciliyisec.Left = Width - 167;
                button_urun_tanimla.Left = Width - 167;
                button_menudencik.Left = Width - 167;
                check_resgos.Left = Width - 167;
                groupBoxus2.Left = Width - 319;
                groupBoxus2.Height = Height - 198;

                groupBox_progbar.Left = (Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (Height / 2) - (groupBox_progbar.Height / 2) - 22;
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;
            }
            catch { }
        }


        /// <summary>
        /// Each active filter adds a fragment that starts with " and". Once all fragments are
        /// built, the first " and" is turned into " where". The result fills c1FlexGrid1, and the
        /// selection and the edit and delete buttons are then reset.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap)
                return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            String sorgu = "";
            // Both bounds are inclusive. The picker dates are written as dd.MM.yyyy and parsed
            // with style 104 (dd.mm.yyyy), so the two formats agree on any culture.
            if (checkBox1.Checked)
                sorgu += " and convert(datetime,tarih,104)>=convert(datetime,'" + dateTimePicker2.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + "',104) and convert(datetime,tarih,104)<=convert(datetime,'" + dateTimePicker3.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + "',104)";

            // The description filter is a parameterised LIKE; the value is wrapped in % where the
            // adapter is built.
            if (textBoxs_aciklama.Text != "")
                sorgu += " and aciklama like @aciklama";

            // An empty combo or the "tümü" text adds no depot filter, and the "anadepo" text
            // stands for id 0. Any other text is looked up in depolar by name, and the id of the
            // first returned row is written into the clause.
            if (comboBoxf_cik_yap_depo.Text != "" && comboBoxf_cik_yap_depo.Text != Zalsatia.dil.Get("Standart", "tümü"))
            {
                if (comboBoxf_cik_yap_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                {
                    sorgu += " and cikisdepoid = 0";
                }
                else
                {
                    DataTable tablodpliste = new DataTable();
                    SqlDataAdapter adtrdpliste = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                    adtrdpliste.SelectCommand.Parameters.AddWithValue("@adi", comboBoxf_cik_yap_depo.Text);
                    adtrdpliste.Fill(tablodpliste);
                    sorgu = sorgu + " and cikisdepoid = " + tablodpliste.Rows[0]["id"].ToString();
                    tablodpliste.Dispose(); adtrdpliste.Dispose();
                }
            }
            // Same rule as for the source depot, applied to girisdepoid.
            if (comboBoxf_gir_yap_depo.Text != "" && comboBoxf_gir_yap_depo.Text != Zalsatia.dil.Get("Standart", "tümü"))
            {
                if (comboBoxf_gir_yap_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                {
                    sorgu += " and girisdepoid = 0";
                }
                else
                {
                    DataTable tablodpliste = new DataTable();
                    SqlDataAdapter adtrdpliste = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                    adtrdpliste.SelectCommand.Parameters.AddWithValue("@adi", comboBoxf_gir_yap_depo.Text);
                    adtrdpliste.Fill(tablodpliste);
                    sorgu = sorgu + " and girisdepoid = " + tablodpliste.Rows[0]["id"].ToString();
                    tablodpliste.Dispose(); adtrdpliste.Dispose();
                }
            }

            // Every fragment built above begins with " and", so a non-empty sorgu is at least four
            // characters long. For example, " and aciklama like @aciklama" becomes " where
            // aciklama like @aciklama".
            if (sorgu != "")
            {
                if (sorgu.Substring(0, 4) == " and")
                    sorgu = " where" + sorgu.Substring(4);
            }

            // The two subselects return NULL when the depot id has no row in depolar, as with id
            // 0. gr1haz later shows those cells as "anadepo". The aliases cikisdepo and girisdepo
            // are the column names gr1haz relies on.
            adtr = new SqlDataAdapter("select (select depolar.adi from depolar where depolar.id = sevkiyat.cikisdepoid) as cikisdepo, (select depolar.adi from depolar where depolar.id = sevkiyat.girisdepoid) as girisdepo, tarih, aciklama, kadi, id  from sevkiyat " + sorgu + " order by tarih", baglan);
            if (textBoxs_aciklama.Text != "")
                adtr.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxs_aciklama.Text + "%");
            adtr.Fill(tablo);

            // gr1haz must run after binding because it addresses the columns by the names the
            // select produced.
            c1FlexGrid1.DataSource = tablo;
            gr1haz();

            adtr.Dispose(); baglan.Close();
            // Row -1 leaves no row selected, which matches the edit and delete buttons being
            // disabled on the next lines.
            c1FlexGrid1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets localized headers on row 0 and replaces empty depot names in the data rows from row
        /// 1 on. The id column is hidden from view but stays in the bound table.
        /// </summary>
        private void gr1haz()
        {
            Cursor.Current = Cursors.WaitCursor;

            c1FlexGrid1[0, "cikisdepo"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_cikisdepo");
            c1FlexGrid1[0, "girisdepo"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_girisdepo");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_tarih");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_aciklama");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_kadi");

            // 0 deger alanları düzenle
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", (float)8.00, FontStyle.Regular);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // A NULL from the depot subselect arrives as DBNull, whose ToString is "". These
                // cells are therefore exactly the records whose depot id had no match in depolar.
                if (c1FlexGrid1[i, "girisdepo"].ToString() == "")
                    c1FlexGrid1[i, "girisdepo"] = Zalsatia.dil.Get("Standart", "anadepo");
                if (c1FlexGrid1[i, "cikisdepo"].ToString() == "")
                    c1FlexGrid1[i, "cikisdepo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }
            c1FlexGrid1.Cols["id"].Visible = false;

            // Passes the grid to Zalsatia.gridsutunolcuoku under the key "c_c_depoisl" once
            // headers and hidden columns are in place.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_depoisl");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the item grid by hand with exactly five columns. Only miktar is left editable,
        /// and urunid gets a literal header and is hidden. The two delete buttons start disabled.
        /// </summary>
        private void gr2haz()
        {
            c1FlexGrid2.Cols.Count = 5;
            c1FlexGrid2.Cols[0].Name = "kodno";
            c1FlexGrid2.Cols[1].Name = "adi";
            c1FlexGrid2.Cols[2].Name = "miktar";
            c1FlexGrid2.Cols[3].Name = "olcu";
            c1FlexGrid2.Cols[4].Name = "urunid";

            c1FlexGrid2[0, "kodno"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_kodno");
            c1FlexGrid2[0, "adi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_adi");
            c1FlexGrid2[0, "miktar"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_miktar");
            c1FlexGrid2[0, "olcu"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_olcu");
            c1FlexGrid2[0, "urunid"] = "urunid";

            c1FlexGrid2.Cols["urunid"].Visible = false;

            c1FlexGrid2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", (float)8.00, FontStyle.Regular);
            c1FlexGrid2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGrid2.Cols["kodno"].AllowEditing = false;
            c1FlexGrid2.Cols["adi"].AllowEditing = false;
            c1FlexGrid2.Cols["olcu"].AllowEditing = false;
            c1FlexGrid2.Cols["urunid"].AllowEditing = false;
            // Column settings are read under the key "c_c_depokulurun", separate from the transfer
            // list's key.
            Zalsatia.gridsutunolcuoku(c1FlexGrid2, "c_c_depokulurun");
            button_securunsil.Enabled = false;
            button_tumunusil.Enabled = false;
        }

        /// <summary>
        /// Loads active products into c1FlexGridus1. It uses either an exact barcode match or a set
        /// of LIKE filters taken from the search boxes and combos, then clears the selection and
        /// the five image previews.
        /// </summary>
        private void sorguus1()
        {
            if (!sorguyap)
                return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable tablo = new DataTable();
            // The depot column text is rebuilt on every call, before either query string is
            // assembled.
            deposorgutext = Zalsatia.depoSorguTextHazirla();
            SqlDataAdapter adtr;
            String sorgu = "";

            // sorgu here has no leading space; the filtered query ends with "ozellik5 " so the two
            // still join correctly. A comboBoxs7 text matching neither value adds no type filter.
            if (comboBoxs7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun"))
                sorgu = "and uretim = 0";
            if (comboBoxs7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                sorgu = "and uretim = 1";
            if (aynibarkodluurun)
            {
                // The CASE expressions turn uretim 1 and 0 and fiyatNkd 'd' and 'h' into localized
                // text; any other stored value comes out as NULL.
                adtr = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", baglan);
                adtr.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxs3.Text);
            }
            else
            {
                // Every text filter is a LIKE parameter, so the search boxes combine with AND.
                adtr = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + sorgu + " order by adi", baglan);
            }

            // Each value is wrapped in %, so "vida" in textBoxs2 becomes "%vida%". An empty box
            // gives "%%", which matches every non-null value in that column. These parameters are
            // also added on the exact-barcode path, whose query refers only to @barkodnotam.
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxs3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxs1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxs2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxs3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxs4.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxs5.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxs6.Text + "%");
            adtr.Fill(tablo);
            // When Ayar.sirurunkod is "n", the filled table goes to Zalsatia.sayisalsiralaIslem1
            // with the kodno column before it is bound. Whatever order it leaves the rows in is
            // the order the grid shows.
            if(Ayar.sirurunkod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            c1FlexGridus1.DataSource = tablo;
            // grus1haz runs after binding so that it works on the columns just loaded.
            grus1haz();
            adtr.Dispose(); baglan.Close();

            // With no row selected, the select button is disabled and the five image previews are
            // blanked, so no picture from an earlier selection remains on screen.
            c1FlexGridus1.Row = -1;
            button_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
        }
    }
}
