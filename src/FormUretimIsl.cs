/*
 * Lists production records and runs a production-product lookup, each against the company's
 * LocalDB data file. sorgu builds a filtered query over uretimisl and binds the result to
 * c1FlexGrid1, and sorguus1 does the same over urunler into c1FlexGridus1. Each query opens its
 * own connection, fills a DataTable, binds it, and then calls its grid-preparation method (gr1haz
 * or grus1haz), which only works once the columns exist. Both queries return at once while
 * sorguyap is false. konumlandir sizes and places the panels from the current form size, and
 * OnVisibleChanged re-skins the window whenever it becomes visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        private GroupBox groupBox1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private Button button_sil;
        private Button button_duzenle;
        private Button button_uretim_yap;
        private GroupBox groupBoxBuyukResim;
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
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private Timer timer1;
        private GroupBox groupBox2;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridku1;
        private ComboBox comboBox_acik;
        private DateTimePicker dateTimePicker1;
        private Label label_aciklama;
        private Label label_tarih;
        private TextBox textBoxmi;
        private Label label_urun_miktar;
        private TextBox textBoxua;
        private Label label_urun_adi;
        private Button button_urun_bul;
        private TextBox textBoxkb;
        private ComboBox comboBoxKodBarkod;
        private Label label_gir_yap_depo;
        private ComboBox comboBox2;
        private Button button_menuden_cik;
        private Button button_kaydet_cik;
        private Button button_kaydet;
        private GroupBox groupBoxus1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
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
        private Label label_kulurun;
        private TextBox c1FlexGridku1TextBox;
        private ComboBox c1FlexGridku1comboBox;
        private TextBox textBoxfa_aciklama;
        private Label labelfa_aciklama;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker2;
        private Label labelfa_tarih;
        private TextBox textBoxfa_kodnum;
        private Label labelfa_kodnum;
        private TextBox textBoxfa_uretadi;
        private Label labelfa_uretadi;
        private Label labelfa_gir_yap_depo;
        private ComboBox comboBoxfa_gir_yap_depo;
        private Label label_kodno;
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

        /// <summary>
        /// The base handler runs first; the skin is applied and the back colour taken from the
        /// skin's 3D face colour only when the form turns visible, not when it is hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }

        /// <summary>
        /// Gate for both sorgu and sorguus1: while false, neither method touches the database or
        /// the grids.
        /// </summary>
        bool sorguyap = true;
        bool cikarkensorguyap = false;
        bool urunlistedensecildi = false;
        /// <summary>
        /// When true, sorguus1 matches barkodno exactly against textBoxs3 instead of applying the
        /// nine LIKE filters.
        /// </summary>
        bool aynibarkodluurun = false;
        int secilenurunid = 0;
        /// <summary>
        /// Rewritten by every sorguus1 call and spliced into the product select list right after
        /// miktar; grus1haz checks whether it is empty to decide if extra quantity columns need
        /// handling.
        /// </summary>
        string deposorgutext = "";
        /// <summary>
        /// Both values are copied from Guncelle once, when the form object is created.
        /// </summary>
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_depo = Guncelle.depo;
        bool cikarkensorguyapdepo = false;
        private System.ComponentModel.IContainer components = null;
        public FormUretimIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every size is an offset from the current form size. For example, a 1000x700 form gives
        /// groupBox1 961x645, c1FlexGrid1 800x517 and the side buttons at left 833. Any exception
        /// is caught and ignored, so a throw part-way leaves the later controls where they were.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;

                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 183;
                button_uretim_yap.Left = this.Width - 167;
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;

                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;

                // Centres the panel on the form, with a small correction. A 1000x700 form and a
                // 400x300 groupBox2 give left 500-200-8 = 292 and top 350-150-22 = 178.
                groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (this.Height / 2) - (groupBox2.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                // With check_resgos ticked, the product grid is 142 pixels narrower (Width-342
                // instead of Width-200), which leaves room for groupBoxus2, placed at Width-319.
                if (check_resgos.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }

                c1FlexGridus1.Height = this.Height - 205;

                button_seciliyisec.Left = this.Width - 167;
                button_menudencik.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
 
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;

                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;

                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Filters the production list by the optional date range, description, product code,
        /// product name and entry warehouse. Each filter adds a clause beginning with " and", and
        /// the first one is turned into the WHERE clause before the main select runs.
        /// </summary>
        void sorgu()
        {
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;

            // Attaches the company file from the data folder under the startup path to the LocalDB
            // instance named by Zalsatia.instanceName; sorguus1 builds the identical string.
            using (SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"))
            {
                baglan.Open();

                DataTable dt = new DataTable();

                // Collects the filter clauses. Each piece must start with " and" because the
                // prefix rewrite below assumes it.
                String kontrol = "";

                // Style 104 reads text as dd.mm.yyyy; the stored tarih is in that form and the
                // picker dates are written in it. Both ends are inclusive and compared by date
                // only, since the picker dates carry no time.
                if (checkBox1.Checked)
                    kontrol = kontrol + " and convert(datetime,tarih,104)>=convert(datetime,'" + dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,tarih,104)<=convert(datetime,'" + dateTimePicker3.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
                // The description is concatenated straight into the SQL, so single quotes are
                // doubled to keep the literal closed.
                if (textBoxfa_aciklama.Text != "")
                    kontrol = kontrol + " and uretimisl.aciklama like '%" + textBoxfa_aciklama.Text.Replace("'", "''") + "%' ";
                // These two clauses reference @kodno and @adi, which are added only under the same
                // non-empty checks further down. The conditions must stay in step or the command
                // will use an undeclared parameter.
                if (textBoxfa_kodnum.Text != "") kontrol += " and uretimisl.uretimid in (select id from urunler where uretim = 1 and urunler.kodno like @kodno)";
                if (textBoxfa_uretadi.Text != "") kontrol += " and uretimisl.uretimid in (select id from urunler where uretim = 1 and urunler.adi like @adi)";

                // An empty selection or the "tümü" text applies no warehouse filter. The "anadepo"
                // text maps to girisdepoid 0; any other name is resolved to its id.
                if (comboBoxfa_gir_yap_depo.Text != "" && comboBoxfa_gir_yap_depo.Text != Zalsatia.dil.Get("Standart", "tümü"))
                {
                    if (comboBoxfa_gir_yap_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                    {
                        kontrol = kontrol + " and girisdepoid = 0";
                    }
                    else
                    {
                        // The combo text must match a row in depolar exactly; with no match,
                        // Rows[0] throws and the query is not run.
                        DataTable dtdepo = new DataTable();
                        using (SqlDataAdapter dadepo = new SqlDataAdapter("select id from depolar where adi = @adi", baglan))
                        {
                            dadepo.SelectCommand.Parameters.AddWithValue("@adi", comboBoxfa_gir_yap_depo.Text);
                            dadepo.Fill(dtdepo);
                            kontrol = kontrol + " and girisdepoid = " + dtdepo.Rows[0]["id"].ToString();
                        }
                        dtdepo.Dispose();
                    }
                }

                // Replaces only the leading " and", e.g. " and girisdepoid = 0" becomes " where
                // girisdepoid = 0". Substring(0, 4) is safe because every clause is longer than
                // four characters.
                if (kontrol != "")
                {
                    if (kontrol.Substring(0, 4) == " and")
                        kontrol = " where" + kontrol.Substring(4);
                }

                // Correlated subqueries pull the product code, name and unit and the warehouse
                // name for each record. girisdepo comes back null when no depolar row has the
                // record's girisdepoid, which gr1haz later displays as the main warehouse.
                using (SqlDataAdapter da = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = uretimisl.uretimid) as kodno, (select urunler.adi from urunler where urunler.id = uretimisl.uretimid) as adi, uretimisl.miktar, (select urunler.olcu from urunler where urunler.id = uretimisl.uretimid) as olcu, uretimisl.tarih, (select depolar.adi from depolar where depolar.id = uretimisl.girisdepoid) as girisdepo, uretimisl.aciklama, uretimisl.kadi, uretimisl.id from uretimisl " + kontrol + " order by tarih", baglan))
                {
                    // The % wrapping turns each box into a contains match. The value goes in as a
                    // parameter, so unlike the description it needs no quote doubling.
                    if (textBoxfa_kodnum.Text != "") da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfa_kodnum.Text + "%");
                    if (textBoxfa_uretadi.Text != "") da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfa_uretadi.Text + "%");
                    da.Fill(dt);
                    // With siruretkod "n", Zalsatia.sayisalsiralaIslem1 is given the table with
                    // "kodno" and "sayisalsirala". gr1haz hides a "sayisalsirala" column under the
                    // same setting, so the two checks must agree.
                    if (Ayar.siruretkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
                    c1FlexGrid1.DataSource = dt;
                    // Must run after DataSource is set, because it addresses header cells and
                    // columns by the names of the bound table.
                    gr1haz();
                }
            }

            // Clears the selection after every reload, so edit and delete stay disabled until a
            // row is picked again.
            c1FlexGrid1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Row 0 is the fixed header row; its cells are overwritten with the texts from
        /// Zalsatia.dil.Get, keyed by column name. A column missing from the bound table would make
        /// these lookups fail.
        /// </summary>
        void gr1haz()
        {
            Cursor.Current = Cursors.WaitCursor;

            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_adi");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_olcu");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_tarih");
            c1FlexGrid1[0, "girisdepo"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_girisdepo");

            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_tarih");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_aciklama");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kadi");

            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Starts at 1 to skip the header row, and shows an empty entry warehouse as the
            // "anadepo" text.
            for (int rw = 1; rw < c1FlexGrid1.Rows.Count; rw++)
            {
                if (c1FlexGrid1[rw, "girisdepo"].ToString() == "") c1FlexGrid1[rw, "girisdepo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }

            // The record id stays in the data source but is not shown.
            c1FlexGrid1.Cols["id"].Visible = false;

            if (Ayar.siruretkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            // Runs last, so it acts on the finished set of columns.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_uretimisl");

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Product lookup for the selection panel: active products with uretim=1, sorted by name,
        /// filtered by code, name, barcode, group and five features, or matched by exact barcode
        /// when aynibarkodluurun is set.
        /// </summary>
        void sorguus1()
        {
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;

            using (SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"))
            {
                baglan.Open();
                DataTable dt = new DataTable();

                // Refreshed before building the select, so the extra columns follow
                // Zalsatia.depoSorguTextHazirla at each call and grus1haz sees the same value.
                deposorgutext = Zalsatia.depoSorguTextHazirla();

                SqlDataAdapter da;
                // The CASE columns turn the stored 'd' and 'h' flags into the two texts from
                // Zalsatia.dil.Get; any other stored value yields null. The exact-barcode branch
                // concatenates textBoxs3 with doubled quotes instead of using a parameter.
                if (aynibarkodluurun)
                    da = new SqlDataAdapter("select kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where uretim=1 and aktif=1 and barkodno = '" + textBoxs3.Text.Replace("'", "''") + "' order by adi", baglan);
                else
                    da = new SqlDataAdapter("select kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where uretim=1 and aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 order by adi", baglan);

                // Both branches receive the same nine parameters, though the barcode branch
                // references none of them. Each value is wrapped in %, so an empty box gives '%%',
                // which matches any non-null value but still drops rows where that column is NULL.
                da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxs3.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxs1.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxs2.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxs3.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxs4.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxs5.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxs6.Text + "%");

                // The adapter is not in a using block, so it is disposed by hand after the grid
                // has been prepared.
                da.Fill(dt);
                c1FlexGridus1.DataSource = dt;
                grus1haz();
                da.Dispose();
            }

            // After each query nothing is selected, the select button is disabled and all five
            // picture boxes are emptied, so no images from an earlier selection remain.
            c1FlexGridus1.Row = -1;
            button_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
        }

        /// <summary>
        /// Sets the header texts of the product grid by column name, hides helper columns, formats
        /// prices and quantities, and then applies the stored column widths and positions.
        /// </summary>
        void grus1haz()
        {
            c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
            c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
            c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
            c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
            c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
            c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
            c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
            c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
            c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
            c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
            c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
            c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
            c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
            c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
            c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
            c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
            c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
            c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
            c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
            c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
            c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
            c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
            c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
            c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
            c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            c1FlexGridus1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The five resim columns and id stay in the data source for later use but are hidden
            // from view.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;

            // The format string is built from the configured decimal count. With
            // paraOndalikBasamak 2 the format is "N2", so 1234.5 displays with two decimals and
            // group separators from the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Without flag 66 in Zalsatia.kullaniciyetki, all three columns of the first price
            // group are hidden; the other price groups stay visible.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // Extra quantity column names are collected only when deposorgutext added columns. The
            // result is appended to "miktar" and passed to Zalsatia.gridMiktarFormatla2.
            string depomikstext = "";

            if (deposorgutext != "")
            {
                depomikstext = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + depomikstext);


            // The width settings use the key "c_c_urun" and the position settings "c_c_urun3", and
            // both run after all visibility changes above.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun3");
        }
    }
}
