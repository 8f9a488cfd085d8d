/*
 * Searches the order/offer table (siptek) by the filter controls and lists the matches in
 * c1FlexGrids1. It can also expand each match with its product lines from siptekdetay. sorgu
 * builds a WHERE clause from whichever filters are filled in and binds a matching parameter for
 * each. It fills and binds the grid, then gr1haz sets captions and formats. When any rows came
 * back, urunlerigoster may replace the grid source with the expanded table, and renkvebicim runs.
 * sorgu ends by clearing the selection and disabling the row buttons. konumlandir lays out every
 * panel from the current form size, and the sorguyap flag decides whether sorgu runs at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// Sipariş/Teklif işlemleri arama ve listeleme formu.
    /// </summary>
    public partial class FormSipTekIsl : Form
    {
        private DataTable otvdtYaz;
        private DataTable oivdtYaz;
        private DataTable kdvdtYaz;
        private DataTable tevdtYaz;
        private GroupBox groupBoxs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private Button button_excel;
        private Button button_yazdir;
        private Button button_sil;
        private Button button_duzenle;
        private TextBox textBoxf_acik;
        private Label labelf_acik;
        private TextBox textBoxf_yeradi;
        private Label labelf_yeradi;
        private TextBox textBoxf_yerkod;
        private Label labelf_yerkod;
        private Label labelf_durum;
        private ComboBox comboBoxf_tur;
        private ComboBox comboBoxf_durum;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelf_tarih;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private Label labelf_tur;
        private System.Windows.Forms.Timer timer1;
        private Button button_alsat;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private Button button_secyazdir;
        private GroupBox groupBoxy_yazdir;
        private DateTimePicker dateTimePickery_gecer_tar;
        private Label labely_gecer_tar;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridYaz;
        private Label labely_acik5;
        private Label labely_acik4;
        private ComboBox comboBoxy_acik5;
        private ComboBox comboBoxy_acik4;
        private ComboBox comboBoxy_acik3;
        private ComboBox comboBoxy_acik2;
        private ComboBox comboBoxy_acik1;
        private Label labely_acik3;
        private Label labely_acik2;
        private Label labely_acik1;
        private DateTimePicker dateTimePickery_duz_tar;
        private Label labely_duz_tar;
        private Label labely_yazayar;
        private ComboBox comboBoxy_yazdir_ayar;
        private Button buttony_yazdir;
        private Button buttony_menudencik;
        private GroupBox groupBoxptdeg;
        private Button buttonptd_menudencik;
        private ComboBox comboBoxptd_toptut;
        private Label labelptd_toptut;
        private Label label_ptdeg_ust;
        private Button buttonptd_tamam;
        private ComboBox comboBox_urunlerigoster;
        private Label labelf_urunlerigoster;
        private ComboBox comboBox_birimfiyatlar;
        private Label labelf_birimfiyatlar;
        private Button button_urunara;
        private GroupBox groupBox_urunara;
        private Label label_urunara_bulunan;
        private Label label_urunara_sayi;
        private Button button_urunara_ileri;
        private Button button_urunara_geri;
        private TextBox textBox_urunara;
        private ComboBox comboBox_urunara;
        private Button button_urunara_kapat;
        private Label label_urunaracizgi;
        // Formun aktif olarak tekrar gösterildiğinde çalışacak method
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call raises VisibleChanged for subscribers first. The skin is applied only
            // when the form becomes visible, not when it is hidden.
            base.OnVisibleChanged(e);
            // XP Skin ayarlaması
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                // The background takes the skin's 3D face colour so the form matches the skinned
                // window frame.
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }
        /// <summary>
        /// While false, sorgu returns at once and leaves the grid, buttons and cursor untouched.
        /// </summary>
        private bool sorguyap = true;
        List<bulunanDeger> bulunanDegerList = new List<bulunanDeger>();
        int urunaraGosterilenIndex = 0;
        int yazilacakid = 0;
        decimal faturaaltiskontoTutarYaz = 0;
        decimal toplamtutar_altYaz = 0;
        decimal iskontotutar_altYaz = 0;
        decimal altiskontotutar_altYaz = 0;
        decimal aratoplamtutar_altYaz = 0;
        decimal otvtoplam_altYaz = 0;
        decimal oivtoplam_altYaz = 0;
        decimal kdvtoplam_altYaz = 0;
        decimal tevkifattoplam_altYaz = 0;
        decimal geneltoplam_altYaz = 0;
        decimal yuvarlamaTutarYaz = 0;
        decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        decimal tevkifatoncesiaratoplam_altYaz = 0;
        decimal oncekiBakiye_altYaz = 0;
        decimal sonBakiye_altYaz = 0;
        string bakiyept_altYaz = "";
        string islemptYaz = "";
        string kur1_altYaz = "";
        string kur2_altYaz = "";
        string kur3_altYaz = "";
        bool kdv1Yaz = false;
        bool kdv2Yaz = false;
        bool kdv3Yaz = false;
        bool kdv4Yaz = false;
        bool otv1Yaz = false;
        bool otv2Yaz = false;
        bool oiv1Yaz = false;
        bool oiv2Yaz = false;
        bool tevkifat1Yaz = false;
        bool tevkifat2Yaz = false;
        /// <summary>
        /// These are copied from Guncelle once, when the form instance is built. Later changes to
        /// those Guncelle values do not reach these int fields unless they are reassigned.
        /// </summary>
        int guncelle_siparis = Guncelle.siparis;
        int guncelle_teklif = Guncelle.teklif;
        int guncelle_cari = Guncelle.cari;
        private IContainer components = null;

        #region Formu hazırla

        /// <summary>
        /// Sipariş/Teklif işlemleri arama ve listeleme formu.
        /// </summary>
        public FormSipTekIsl()
        {
            // Designer setup creates every control, so it must run before konumlandir, sorgu or
            // any handler touches them.
            InitializeComponent();
        }

        // Form üzerindeki nesneleri formun boyutlarına göre konumlandırır.
        private void konumlandir()
        {
            // Any exception thrown while resizing is swallowed, so a layout pass can stop partway
            // and leave some controls where they were.
            try
            {
                // Sizes are the form size minus fixed pixel margins. For a 1000x700 form the group
                // box becomes 961x645, the grid 800x522, and the right-hand buttons sit at x=833.
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrids1.Width = this.Width - 200;
                c1FlexGrids1.Height = this.Height - 178;
                button_alsat.Left = this.Width - 167;
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_secyazdir.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;
                button_urunara.Left = this.Width - 167;
                // Keeps the small totals grid pinned near the bottom-right corner: a 1000x700 form
                // puts it at x=823, y=513.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Centres the panel on the form, less 8 and 22 pixels for the frame. With a
                // 1000-wide form and a 300-wide box: 500-150-8 = 342.
                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // The print settings panel and the currency/total panel below are centred the same
                // way as the progress panel.
                groupBoxy_yazdir.Left = (this.Width / 2) - (groupBoxy_yazdir.Width / 2) - 8;
                groupBoxy_yazdir.Top = (this.Height / 2) - (groupBoxy_yazdir.Height / 2) - 22;

                groupBoxptdeg.Left = (this.Width / 2) - (groupBoxptdeg.Width / 2) - 8;
                groupBoxptdeg.Top = (this.Height / 2) - (groupBoxptdeg.Height / 2) - 22;

                // The product search panel is centred on the search grid, not on the form, then
                // shifted 25 pixels right.
                groupBox_urunara.Left = (c1FlexGrids1.Width / 2) - (groupBox_urunara.Width / 2) + 25;
            }
            catch { }
        }
        // SQL'den sorguyu yapar, sonuçları grid'e aktarır.
        private void sorgu()
        {
            if (!sorguyap)
                return;
            // The wait cursor is put back to default at the end of this method.
            Cursor.Current = Cursors.WaitCursor;
            // The connection attaches the company database file from the data folder under the
            // application's startup path to the LocalDB instance named in Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dataTable1 = new DataTable();
            SqlDataAdapter sqlDataAdapter1;
            // Every condition is appended starting with " and". After all filters are checked, the
            // first " and" is swapped for " where". Selecting only the order type gives " and
            // tur='s'", which becomes " where tur='s'".
            string ekle = "";
            if (checkBox1.Checked)
                ekle = ekle + " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            // The status and type filters compare against localized captions. Any other combo
            // text, such as an "all" entry, adds no condition.
            if (comboBoxf_durum.Text == Zalsatia.dil.Get("Standart", "alındısatıldı"))
                ekle += " and (durum=1 or durum=2)";
            if (comboBoxf_durum.Text == Zalsatia.dil.Get("Standart", "alınmadısatılmadı"))
                ekle += " and (durum=3 or durum=4)";
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart", "sipariş"))
                ekle += " and tur='s'";
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart", "teklif"))
                ekle += " and tur='t'";
            // The text filters use LIKE; the % wildcards are added when the parameters are bound,
            // so each one is a substring match.
            if (textBoxf_yerkod.Text != "")
                ekle += " and yerkod like @yerkod";
            if (textBoxf_yeradi.Text != "")
                ekle += " and yeradi like @yeradi";
            if (textBoxf_acik.Text != "")
                ekle += " and aciklama like @aciklama";
            if (ekle != "")
            {
                // Safe because ekle is either empty or begins with a piece that starts with "
                // and", so it has at least four characters.
                if (ekle.Substring(0, 4) == " and")
                    ekle = " where" + ekle.Substring(4);
            }
            // The CASE expressions turn the tur codes (s/t) and the durum codes (1–4) into
            // localized words, so the grid shows text instead of codes. Rows are sorted by tarih,
            // then saat, then id.
            sqlDataAdapter1 = new SqlDataAdapter("select (CASE tur WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "sipariş") + "' WHEN 't' THEN '" + Zalsatia.dil.Get("Standart", "teklif") + "' END) AS tur, (CASE durum WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "alındı") + "' WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "satıldı") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "alınmadı") + "' WHEN 4 THEN '" + Zalsatia.dil.Get("Standart", "satılmadı") + "' END) AS durum, tarih,yerkod,yeradi,tutar,pt,kur,aciklama,aciklama2,gectarih,kadi,id from siptek " + ekle + " order by tarih,saat,id", baglanti);
            // Each parameter is added under the same condition that put its placeholder into ekle,
            // so every placeholder has a value. The invariant culture with dd.MM.yyyy matches
            // style 104.
            if (checkBox1.Checked)
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            if (checkBox1.Checked)
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            if (textBoxf_yerkod.Text != "")
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBoxf_yerkod.Text + "%");
            if (textBoxf_yeradi.Text != "")
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBoxf_yeradi.Text + "%");
            if (textBoxf_acik.Text != "")
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxf_acik.Text + "%");
            // gr1haz addresses columns by name, so it must run after the table is bound.
            sqlDataAdapter1.Fill(dataTable1);
            c1FlexGrids1.DataSource = dataTable1;
            gr1haz();
            sqlDataAdapter1.Dispose();
            baglanti.Close();

            // Rows.Count includes the fixed header row 0, so a count above 1 means at least one
            // record was found.
            if (c1FlexGrids1.Rows.Count > 1)
            {
                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                    urunlerigoster();
                renkvebicim();
            }
            else
            {
                // Called with the c_c_siptek key only when the query returned no records.
                Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_siptek");
            }
            // Row -1 clears the selection. The row action buttons stay disabled until a row is
            // selected again, and the buy/sell button gets its default localized caption back.
            c1FlexGrids1.Row = -1;
            button_alsat.Enabled = false;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_secyazdir.Enabled = false;
            button_alsat.Text = Zalsatia.dil.Get("FormSipTekIsl_Obje","button_alsat");
            // gr1thaz runs after every query that gets past the sorguyap check, whether or not
            // rows were found.
            gr1thaz();
            Cursor.Current = Cursors.Default;
        }

        // Sorgudan gelen gridin özelliklerinin ayarlamaları yapılır.
        private void gr1haz()
        {
            // Row 0 is the fixed header row. Captions are set by column name, so these columns
            // must exist in the bound source. urunlerigoster repeats the same captions after
            // rebinding.
            c1FlexGrids1[0, "tur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tur");
            c1FlexGrids1[0, "durum"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_durum");
            c1FlexGrids1[0, "tarih"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tarih");
            c1FlexGrids1[0, "yerkod"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yerkod");
            c1FlexGrids1[0, "yeradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yeradi");
            c1FlexGrids1[0, "tutar"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tutar");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_pt");
            c1FlexGrids1[0, "kur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kur");
            c1FlexGrids1[0, "aciklama"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama");
            c1FlexGrids1[0, "aciklama2"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama2");
            c1FlexGrids1[0, "gectarih"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_gectarih");
            c1FlexGrids1[0, "kadi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kadi");
            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8.0f);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // id is hidden but kept, because urunlerigoster reads it for each row to fetch that
            // record's detail lines.
            c1FlexGrids1.Cols["id"].Visible = false;
            c1FlexGrids1.Cols["tutar"].Format = "N2";
            // The number of decimals for kur comes from Ayar.kurOndalikBasamak. For example, 4
            // gives the format string "N4".
            c1FlexGrids1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            gr1renk();
        }

        // Sipariş/teklifdeki ürünleri gösterir.
        private void urunlerigoster()
        {
            // Builds a flat table: each record's row, a caption row for its product columns, then
            // one row per product line. Two records with 3 and 0 lines give 2+2+3 = 7 rows.
            Cursor.Current = Cursors.WaitCursor;

            // Every column is a string, because the same columns hold record values, product
            // values and caption text.
            DataTable dtButun = new DataTable();
            dtButun.Columns.Add("tur", typeof(string));
            dtButun.Columns.Add("durum", typeof(string));
            dtButun.Columns.Add("tarih", typeof(string));
            dtButun.Columns.Add("yerkod", typeof(string));
            dtButun.Columns.Add("yeradi", typeof(string));
            dtButun.Columns.Add("tutar", typeof(string));
            dtButun.Columns.Add("pt", typeof(string));
            dtButun.Columns.Add("kur", typeof(string));
            dtButun.Columns.Add("aciklama", typeof(string));
            dtButun.Columns.Add("aciklama2", typeof(string));
            dtButun.Columns.Add("gectarih", typeof(string));
            dtButun.Columns.Add("kadi", typeof(string));
            dtButun.Columns.Add("id", typeof(string));

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dataTable1 = new DataTable();
            SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter();
            progressBar1.Minimum = 0;
            // Maximum equals the record count, and each loop pass adds one. The caller runs this
            // only when records exist, so Maximum is at least 1 and the percentage never divides
            // by zero.
            progressBar1.Maximum = c1FlexGrids1.Rows.Count - 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // Starts at 1 to skip the header row. The grid stays bound to the query result for the
            // whole loop, because DataSource is replaced only afterwards.
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                DataRow dr = dtButun.NewRow();
                dr["tur"] = c1FlexGrids1[i, "tur"].ToString();
                dr["durum"] = c1FlexGrids1[i, "durum"].ToString();
                dr["tarih"] = c1FlexGrids1[i, "tarih"].ToString();
                dr["yerkod"] = c1FlexGrids1[i, "yerkod"].ToString();
                dr["yeradi"] = c1FlexGrids1[i, "yeradi"].ToString();
                dr["tutar"] = c1FlexGrids1[i, "tutar"].ToString();
                dr["pt"] = c1FlexGrids1[i, "pt"].ToString();
                dr["kur"] = c1FlexGrids1[i, "kur"].ToString();
                dr["aciklama"] = c1FlexGrids1[i, "aciklama"].ToString();
                dr["aciklama2"] = c1FlexGrids1[i, "aciklama2"].ToString();
                dr["gectarih"] = c1FlexGrids1[i, "gectarih"].ToString();
                dr["kadi"] = c1FlexGrids1[i, "kadi"].ToString();
                dr["id"] = c1FlexGrids1[i, "id"].ToString();
                dtButun.Rows.Add(dr);

                // The caption row reuses the record columns: kodno sits under durum, adi under
                // tarih, quantity under yerkod, and so on. tur is left empty.
                DataRow dr2 = dtButun.NewRow();
                dr2["durum"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_kodno");
                dr2["tarih"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_adi");
                dr2["yerkod"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_miktar");
                dr2["yeradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_olcu");
                dr2["tutar"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_birfiyat");
                dr2["pt"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_toptutar");
                dr2["kur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_iskonto");
                dr2["aciklama"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_hamfiyat");
                dr2["aciklama2"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_satiraciklama");
                dtButun.Rows.Add(dr2);

                // Chooses which unit price column to show, birimfiyat1 or birimfiyat2, from the
                // localized VAT-excluded or VAT-included choice. The same name is also used to
                // read the value back below.
                string strbirfiyat = "";
                if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    strbirfiyat = "birimfiyat1";
                if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    strbirfiyat = "birimfiyat2";

                dataTable1 = new DataTable();
                // Correlated subqueries fetch the product code, name and unit from urunler for
                // each line. Only lines with islem 2 or 3 are included, in id order. One query
                // runs per record over the single open connection.
                sqlDataAdapter1 = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = siptekdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = siptekdetay.urunid) as adi, miktar, (select urunler.olcu from urunler where urunler.id = siptekdetay.urunid) as olcu, " + strbirfiyat + ",toplamtutar,iskonto,kurfiyat,kurpt,kur,aciklama,id from siptekdetay where anaislemid=@anaislemid and (islem = 2 or islem = 3) order by id", baglanti);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@anaislemid", c1FlexGrids1[i, "id"].ToString());
                sqlDataAdapter1.Fill(dataTable1);

                for (int i2 = 0; i2 < dataTable1.Rows.Count; i2++)
                {
                    DataRow dr3 = dtButun.NewRow();
                    dr3["durum"] = dataTable1.Rows[i2]["kodno"].ToString();
                    dr3["tarih"] = dataTable1.Rows[i2]["adi"].ToString();
                    dr3["yerkod"] = dataTable1.Rows[i2]["miktar"].ToString();
                    dr3["yeradi"] = dataTable1.Rows[i2]["olcu"].ToString();
                    dr3["tutar"] = dataTable1.Rows[i2][strbirfiyat].ToString();
                    dr3["pt"] = dataTable1.Rows[i2]["toplamtutar"].ToString();
                    dr3["kur"] = dataTable1.Rows[i2]["iskonto"].ToString();
                    string iskontokur = "";
                    // A non-empty kurpt marks a line priced in another currency. kurfiyat 12.5
                    // with kurpt USD shows the formatted 12.5 followed by USD. When
                    // Ayar.hamfiyatkur is set, the formatted rate is appended too.
                    if (dataTable1.Rows[i2]["kurpt"].ToString() != "")
                    {
                        iskontokur = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dataTable1.Rows[i2]["kurfiyat"].ToString())) + " " + dataTable1.Rows[i2]["kurpt"].ToString();
                        if (Ayar.hamfiyatkur)
                            iskontokur = iskontokur + " " + Zalsatia.kurformatliGosterim(Convert.ToDecimal(dataTable1.Rows[i2]["kur"].ToString()));
                    }
                    dr3["aciklama"] = iskontokur;
                    dr3["aciklama2"] = dataTable1.Rows[i2]["aciklama"].ToString();
                    dr3["id"] = dataTable1.Rows[i2]["id"].ToString();
                    dtButun.Rows.Add(dr3);
                }
                progressBar1.Value++;
                progressBar1.Refresh();
                // Percentage is value over maximum: 3 of 4 gives (int)(0.75*100) = 75, shown as
                // "%75". The label is re-centred because its width changes with the text.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // The progress panel is hidden only after every record has been processed.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            dataTable1.Dispose();
            sqlDataAdapter1.Dispose();
            // The connection is closed only after all detail queries have run.
            baglanti.Close();

            // Rebinding rebuilds the grid's columns from dtButun, so the captions and the hidden
            // id column are set again here.
            c1FlexGrids1.DataSource = dtButun;
            c1FlexGrids1[0, "tur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tur");
            c1FlexGrids1[0, "durum"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_durum");
            c1FlexGrids1[0, "tarih"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tarih");
            c1FlexGrids1[0, "yerkod"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yerkod");
            c1FlexGrids1[0, "yeradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yeradi");
            c1FlexGrids1[0, "tutar"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tutar");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_pt");
            c1FlexGrids1[0, "kur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kur");
            c1FlexGrids1[0, "aciklama"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama");
            c1FlexGrids1[0, "aciklama2"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama2");
            c1FlexGrids1[0, "gectarih"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_gectarih");
            c1FlexGrids1[0, "kadi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kadi");
            c1FlexGrids1.Cols["id"].Visible = false;

            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
