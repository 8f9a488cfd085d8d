/*
 * Loads a saved header row from siptek and its siptekdetay lines into an editing form, reading
 * both from a LocalDB database file attached from the application's data folder. bilgileriYukle
 * drives the load on one connection. It reads the header for duzenlenecekId, then walks the detail
 * lines in id order, looks up each line's product and appends one grid row per line. While it
 * fills rows it raises the this_* flags and kurDuzenleFiyatVar, and these later decide which
 * optional grid columns are shown and how the tax total label reads. duzenlenecekId must be set
 * before bilgileriYukle runs, because every query filters on it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.IO;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using C1.Win.C1Input;
using System.Net.Http;
using File = System.IO.File;

namespace WeldaFen {
	public partial class FormTeklifDuz : Form {
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_tumunusil;
		private System.Windows.Forms.Button button_securunsil;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button button_satisyap;
		private System.Windows.Forms.Button button_ekle;
		private System.Windows.Forms.TextBox textBoxmi;
		private System.Windows.Forms.Label label_urun_miktar;
		private System.Windows.Forms.TextBox textBoxua;
		private System.Windows.Forms.Label label_urun_adi;
		private System.Windows.Forms.Button button_urun_bul;
		private System.Windows.Forms.TextBox textBoxkb;
		private System.Windows.Forms.ComboBox comboBoxKodBarkod;
		private System.Windows.Forms.Label label_depo;
		private System.Windows.Forms.ComboBox comboBoxdep;
		private System.Windows.Forms.TextBox textBoxbf;
		private System.Windows.Forms.Label label_birim_fiyat;
		private System.Windows.Forms.ComboBox comboBoxkd;
		private System.Windows.Forms.ComboBox comboBoxpt;
		private System.Windows.Forms.TextBox textBoxis;
		private System.Windows.Forms.Label label_iskonto;
		private System.Windows.Forms.Label label_tevkifat;
		private System.Windows.Forms.TextBox textBoxotv;
		private System.Windows.Forms.Label label_otv;
		private System.Windows.Forms.ComboBox comboBoxtev;
		private System.Windows.Forms.Label label_oiv;
		private System.Windows.Forms.ComboBox comboBoxurac;
		private System.Windows.Forms.Label label_urun_aciklama;
		private System.Windows.Forms.Label label_toplam_geneltoplam;
		private System.Windows.Forms.Label label_toplam_tevkifat;
		private System.Windows.Forms.Label label_toplam_kdv;
		private System.Windows.Forms.Label label_toplam_aratoplam;
		private System.Windows.Forms.Label label_toplam_iskonto;
		private System.Windows.Forms.Label label_toplam_tutar;
		private System.Windows.Forms.Label label_toplam_tutar_de;
		private System.Windows.Forms.ComboBox comboBoxtpt;
		private System.Windows.Forms.Label label_toplam_geneltoplam_pt;
		private System.Windows.Forms.Label label_toplam_tevkifat_pt;
		private System.Windows.Forms.Label label_toplam_kdv_pt;
		private System.Windows.Forms.Label label_toplam_aratoplam_pt;
		private System.Windows.Forms.Label label_toplam_iskonto_pt;
		private System.Windows.Forms.Label label_toplam_geneltoplam_de;
		private System.Windows.Forms.Label label_toplam_tevkifat_de;
		private System.Windows.Forms.Label label_toplam_kdv_de;
		private System.Windows.Forms.Label label_toplam_aratoplam_de;
		private System.Windows.Forms.Label label_toplam_iskonto_de;
		private System.Windows.Forms.GroupBox groupBoxus1;
		private System.Windows.Forms.ComboBox comboBoxus7;
		private System.Windows.Forms.Label labelfu_tur;
		private System.Windows.Forms.Button button_urun_menudencik;
		private System.Windows.Forms.ComboBox comboBoxus6;
		private System.Windows.Forms.ComboBox comboBoxus5;
		private System.Windows.Forms.ComboBox comboBoxus4;
		private System.Windows.Forms.ComboBox comboBoxus3;
		private System.Windows.Forms.ComboBox comboBoxus2;
		private System.Windows.Forms.ComboBox comboBoxus1;
		private System.Windows.Forms.CheckBox check_urun_resgos;
		private System.Windows.Forms.Button button_urun_seciliyisec;
		private System.Windows.Forms.Label labelfu_ozel5;
		private System.Windows.Forms.Label labelfu_ozel4;
		private System.Windows.Forms.Label labelfu_ozel3;
		private System.Windows.Forms.Label labelfu_ozel2;
		private System.Windows.Forms.Label labelfu_ozel1;
		private System.Windows.Forms.Label labelfu_grubu;
		private System.Windows.Forms.TextBox textBoxus3;
		private System.Windows.Forms.Label labelfu_barnum;
		private System.Windows.Forms.TextBox textBoxus2;
		private System.Windows.Forms.Label labelfu_uruadi;
		private System.Windows.Forms.TextBox textBoxus1;
		private System.Windows.Forms.Label labelfu_kodnum;
		private System.Windows.Forms.GroupBox groupBoxus2;
		private System.Windows.Forms.PictureBox pictureBoxus1;
		private System.Windows.Forms.PictureBox pictureBoxus5;
		private System.Windows.Forms.PictureBox pictureBoxus2;
		private System.Windows.Forms.PictureBox pictureBoxus4;
		private System.Windows.Forms.PictureBox pictureBoxus3;
		private System.Windows.Forms.GroupBox groupBoxBuyukResim;
		private System.Windows.Forms.Button button_buyres_mencik;
		private System.Windows.Forms.Label label_buyukresim_ustbar;
		/// <summary>
		/// PushButton1 to PushButton3 act as the price group toggles; bilgileriYukle checks the one
		/// that matches the customer's sfg value of 1, 2 or 3.
		/// </summary>
		private AxXtremeSuiteControls.AxPushButton PushButton1;
		private AxXtremeSuiteControls.AxPushButton PushButton2;
		private AxXtremeSuiteControls.AxPushButton PushButton3;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		private System.Windows.Forms.Button button_carihesabisec;
		private System.Windows.Forms.Label label_satisfiyatigrubu;
		private System.Windows.Forms.Label label_secilencari;
		private System.Windows.Forms.Button button_carihesabisec_iptalet;
		private System.Windows.Forms.GroupBox groupBoxcs1;
		private System.Windows.Forms.TextBox textBoxcs9;
		private System.Windows.Forms.TextBox textBoxcs8;
		private System.Windows.Forms.TextBox textBoxcs7;
		private System.Windows.Forms.TextBox textBoxcs6;
		private System.Windows.Forms.TextBox textBoxcs5;
		private System.Windows.Forms.TextBox textBoxcs4;
		private System.Windows.Forms.TextBox textBoxcs3;
		private System.Windows.Forms.Label labelfc_bilgi3;
		private System.Windows.Forms.ComboBox comboBoxcs1;
		private System.Windows.Forms.CheckBox check_cari_resgos;
		private System.Windows.Forms.Label labelfc_bilgi2;
		private System.Windows.Forms.Label labelfc_bilgi1;
		private System.Windows.Forms.Label labelfc_adres;
		private System.Windows.Forms.Label labelfc_unvan;
		private System.Windows.Forms.Label labelfc_tel2;
		private System.Windows.Forms.Label labelfc_tel1;
		private System.Windows.Forms.Label labelfc_hestur;
		private System.Windows.Forms.TextBox textBoxcs2;
		private System.Windows.Forms.Label labelfc_adi;
		private System.Windows.Forms.TextBox textBoxcs1;
		private System.Windows.Forms.Label labelfc_kodnum;
		private System.Windows.Forms.GroupBox groupBoxcs2;
		private System.Windows.Forms.PictureBox pictureBoxcs1;
		private System.Windows.Forms.PictureBox pictureBoxcs5;
		private System.Windows.Forms.PictureBox pictureBoxcs2;
		private System.Windows.Forms.PictureBox pictureBoxcs4;
		private System.Windows.Forms.PictureBox pictureBoxcs3;
		private System.Windows.Forms.Button button_cari_menudencik;
		private System.Windows.Forms.Button button_cari_seciliyisec;
		private System.Windows.Forms.TextBox textBoxoiv;
		private System.Windows.Forms.Button button_fataltiskonto;
		private System.Windows.Forms.GroupBox groupBoxaltisk;
		private System.Windows.Forms.Label label_altiskontotutar;
		private System.Windows.Forms.Label label_altiskontotutarustcizgi;
		private System.Windows.Forms.Button button_altisktutcik;
		private System.Windows.Forms.Button button_altisktuttamam;
		private System.Windows.Forms.TextBox textBoxait;
		private System.Windows.Forms.Label label_altiskontotutarpt;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBox_cahead;
		private System.Windows.Forms.Label label_carihesap_adi;
		private System.Windows.Forms.TextBox textBox_caheko;
		private System.Windows.Forms.Label label_carihesap_kodu;
		private System.Windows.Forms.Button button_cari_bul;
		private System.Windows.Forms.Button button_satisyapson;
		private System.Windows.Forms.Button button_geri;
		private System.Windows.Forms.Label label_tarih;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label_aciklama1;
		private System.Windows.Forms.TextBox textBox_geto;
		private System.Windows.Forms.Label label_geneltoplam;
		private System.Windows.Forms.TextBox textBox_sogeto;
		private System.Windows.Forms.Label label_songeneltoplam;
		private System.Windows.Forms.TextBox textBox_yu;
		private System.Windows.Forms.Label label_yuvarlama;
		private System.Windows.Forms.Label label_geneltoplam_pt;
		private System.Windows.Forms.Label label_songeneltoplam_pt;
		private System.Windows.Forms.Label label_yuvarlama_pt;
		private System.Windows.Forms.ComboBox comboBox_ac1;
		private System.Windows.Forms.Button button_yukari;
		private System.Windows.Forms.Button button_asagi;
		private System.Windows.Forms.Panel panelbr5;
		private System.Windows.Forms.PictureBox pictureBoxBuyukResim5;
		private System.Windows.Forms.Panel panelbr4;
		private System.Windows.Forms.PictureBox pictureBoxBuyukResim4;
		private System.Windows.Forms.Panel panelbr3;
		private System.Windows.Forms.PictureBox pictureBoxBuyukResim3;
		private System.Windows.Forms.Panel panelbr2;
		private System.Windows.Forms.PictureBox pictureBoxBuyukResim2;
		private System.Windows.Forms.Panel panelbr1;
		private System.Windows.Forms.PictureBox pictureBoxBuyukResim1;
		private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
		/// <summary>
		/// Main line grid. Cells are addressed by column name, and bilgileriYukle writes each
		/// loaded detail line into its last row.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
		private System.Windows.Forms.TextBox c1FlexGrid1TextBox;
		private System.Windows.Forms.CheckBox checkBox1;
		/// <summary>
		/// Holds the second date. bilgileriYukle sets it only when the saved gectarih is non-empty,
		/// and checkBox1 records whether that date is present.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label_gectarih;
		private System.Windows.Forms.ComboBox comboBox_ac2;
		private System.Windows.Forms.Label label_aciklama2;
		private System.Windows.Forms.GroupBox groupBoxhars1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars2;
		private System.Windows.Forms.Label label_hare_bilgi2;
		private System.Windows.Forms.Label label_hare_bilgi1;
		private System.Windows.Forms.Button button_hare_menudencik;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
		private System.Windows.Forms.Button button_urun_hareket;
		private System.Windows.Forms.Button button_cari_tanimla;
		private System.Windows.Forms.Button button_urun_tanimla;
		private System.Windows.Forms.Label label_kalemsatir;
		private System.Windows.Forms.Button button_satisyapsonfarklikaydet;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Runs on every change to visible, not just the first one. The skin is applied to the
		/// whole form, then removed from groupBox3 so that box keeps the default drawing, and the
		/// form background takes the skin's button-face color.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible)
			{
				MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
				 MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
				this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
			}
		}
		DataTable kurdt;
		bool sorguyap = true;

        private bool urunlistedensecildi = false;
        private bool aynibarkodluurun = false;
        private int secilenurunid = 0;
        private string deposorgutext = "";
        private byte picturemenu = 0;
        /// <summary>
        /// Id of the customer the record belongs to, taken from the header's yerid when the record
        /// is loaded.
        /// </summary>
        private int secilencariid = 0;
        private string secilencaript = "";
        private byte carisecmemenu = 0;
        private bool caribastansecildi = false;
        private bool gridview1uzun = false;
        private decimal pubu_kdvicindeg = 0, pubu_fiyat2 = 0, pubu_fiyat3 = 0, pubu_fiyat4 = 0;
        private string pubu_fiyat2pt = "", pubu_fiyat3pt = "", pubu_fiyat4pt = "";
        private string pubu_fiyat2kd = "", pubu_fiyat3kd = "", pubu_fiyat4kd = "";
        /// <summary>
        /// Discount amount for the whole document, read from the header's faiskonto column. It
        /// stays 0 when that column is empty.
        /// </summary>
        private decimal faturaaltiskontoTutar = 0;
        private decimal geneltoplam_textbox_ilkdeger = 0;
        /// <summary>
        /// Id of the siptek row to edit. The caller must set it before bilgileriYukle. With the
        /// default 0, the header lookup returns the row whose id is 0, if one exists.
        /// </summary>
        public int duzenlenecekId=0;
        /// <summary>
        /// The four this_* flags start from the global Ayar settings, and bilgileriYukle can only
        /// turn them on. A column therefore shows when the setting is on or when any loaded line
        /// uses it.
        /// </summary>
        private bool this_otv_var = false;
        private bool this_oiv_var = false;
        private bool this_tevkifat_var = false;
        private bool this_aciklama_var = false;
        /// <summary>
        /// Saved rounding text from the header's yuvarlama column. In this file it is only stored.
        /// </summary>
        private string duzYuvarlamaText = "";
        private bool kurFiyatVar = false;
        /// <summary>
        /// Set to true when any loaded line's stored exchange rate differs from the current rate
        /// for the same currency pair.
        /// </summary>
        private bool kurDuzenleFiyatVar = false;
        /// <summary>
        /// These copy the Guncelle counters when the form instance is created, so they hold the
        /// values as they were at construction.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_depo = Guncelle.depo;
		/// <summary>
		/// Only builds the controls. The record itself is loaded separately by bilgileriYukle.
		/// </summary>
		public FormTeklifDuz() {
			InitializeComponent();
		}
        /// <summary>
        /// Public wrapper so other code can close this form through a method call.
        /// </summary>
        public void kendiniKapat()
        {
            Close();
        }
        /// <summary>
        /// Reads the header, the detail lines, the customer and each product with one open
        /// connection, fills c1FlexGrid1, and then sets totals, columns, the customer label, the
        /// price group, dates and descriptions. The grid rows are added before listehesapla and
        /// ekleformYapi run.
        /// </summary>
        public void bilgileriYukle() 
        {
            Cursor.Current = Cursors.WaitCursor;
            // The flags are seeded from settings before the loop, so the per-line checks below can
            // only add to them.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;
            //bilgi yükle:

            SqlConnection baglanti;
            // The connection string joins the LocalDB instance name with the company file under
            // the startup folder's data directory and attaches that file with Windows integrated
            // security.
            baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable anadt = new DataTable();
            // The header query supplies the date, customer id, both descriptions, second date,
            // rate, total, currency, document discount and rounding text. Later code reads
            // anadt.Rows[0] directly.
            SqlDataAdapter ana = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=" + duzenlenecekId, baglanti);
            ana.Fill(anadt);
            DataTable detaydt = new DataTable();
            // Ordering by id keeps the grid rows in the order the lines were saved.
            SqlDataAdapter detay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf from siptekdetay where anaislemid=" + duzenlenecekId + " order by id", baglanti);
            detay.Fill(detaydt);
            DataTable cdt = new DataTable();
            // The customer row found from the header's yerid supplies the code and name for the
            // label and sfg for the price group.
            SqlDataAdapter caris = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(anadt.Rows[0]["yerid"].ToString()), baglanti);
            caris.Fill(cdt);
            for (int i = 0; i < detaydt.Rows.Count; i++)
            {
                DataTable urundt = new DataTable();
                // Row 0 of this product lookup supplies the code, barcode, name, unit and uretim
                // value that the grid row needs beside the saved line data.
                SqlDataAdapter urunad = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(detaydt.Rows[i]["urunid"]), baglanti);
                urunad.Fill(urundt);
                // When a line's product no longer exists, the load stops at once. The connection
                // closes, a warning is shown and focus goes to the code box. Rows added for
                // earlier lines stay in the grid, and the totals and column setup below are
                // skipped.
                if (urundt.Rows.Count == 0)
                {
                    urundt.Dispose();
                    urunad.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }
                // The grid keeps the depot name in "depo" for display and the raw id in "depoid".
                string depogelenid = Zalsatia.depoAdiGetir(Convert.ToInt32(detaydt.Rows[i]["depoid"]));
                // The currency combo is set from the header on each pass. With zero detail lines
                // the loop never runs and the combo is left unchanged.
                comboBoxtpt.Text = anadt.Rows[0]["pt"].ToString();
                // Rows.Count - 1 is the row just appended, and every cell write below targets that
                // row.
                c1FlexGrid1.Rows.Add();//dikkat grid'e 0 rowcoll yok.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depogelenid;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = urundt.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = urundt.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = urundt.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = detaydt.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = detaydt.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = detaydt.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = detaydt.Rows[i]["kdv"].ToString();
                if (detaydt.Rows[i]["tevkifat"].ToString() == "n") c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = detaydt.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = detaydt.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = detaydt.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = urundt.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = detaydt.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = urundt.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = detaydt.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = detaydt.Rows[i]["depoid"].ToString();
                // The currency fields are copied only for lines with a non-empty kurpt. Other
                // lines leave kurfiyat, kurpt and kur unset in the grid.
                if (detaydt.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(detaydt.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = detaydt.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(detaydt.Rows[i]["kur"]);
                    // The lookup key is the two currency codes joined, source first, for example
                    // kurpt "USD" and pt "TRY" give "USDTRY"; the result is read from
                    // Zalsatia.kurDegeri.
                    Zalsatia.kurDegeriAl(detaydt.Rows[i]["kurpt"].ToString() + detaydt.Rows[i]["pt"].ToString());
                    // For example, a stored kur of 30.50 against a current rate of 31.20 sets the
                    // flag. Once true, it is never reset within this load.
                    if (Convert.ToDecimal(detaydt.Rows[i]["kur"]) != Zalsatia.kurDegeri) kurDuzenleFiyatVar = true;
                }
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "sf"] = detaydt.Rows[i]["sf"].ToString();
                // birimfiyat1 becomes the shown unit price. The line total is that price times the
                // quantity read back from the grid cell, rounded to 2 places with midpoint away
                // from zero, so 12.345 × 3 = 37.035 becomes 37.04.
                decimal d1 = Convert.ToDecimal(detaydt.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = d1;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = (Math.Round(d1 * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero));
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(detaydt.Rows[i]["hambirimfiyat"]);
                // hesapyontem 1 maps to kd "h" and 2 maps to "d". Any other value leaves kd empty.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(detaydt.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(detaydt.Rows[i]["hesapyontem"]) == 1) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(detaydt.Rows[i]["hesapyontem"]) == 2) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";
                // A non-empty value on any single line raises the matching flag for the whole
                // grid.
                if (detaydt.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (detaydt.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (detaydt.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (detaydt.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
            }
            // When faiskonto is empty, both the field and the textbox keep their previous values.
            if (anadt.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(anadt.Rows[0]["faiskonto"]);
                textBoxait.Text = anadt.Rows[0]["faiskonto"].ToString();
            }
            duzYuvarlamaText = anadt.Rows[0]["yuvarlama"].ToString();
            // listehesapla runs only after every line and faturaaltiskontoTutar are in place, so
            // it works on the complete list.
            listehesapla();
            ekleformYapi();
            // These run after ekleformYapi, so the Visible settings here are the last ones applied
            // in this method.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;
            // The customer is fixed from the saved record, so the select button is hidden and the
            // cancel button and customer label are shown instead.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            // Re-reads the header's yerid, the same id used for the customer query above.
            secilencariid = Convert.ToInt32(anadt.Rows[0]["yerid"].ToString());
            label_secilencari.Text = cdt.Rows[0]["kodno"].ToString() + Environment.NewLine + cdt.Rows[0]["adi"].ToString();
            // Each sfg value of 1, 2 or 3 checks exactly one button. Any other value leaves the
            // buttons' checked states untouched.
            if (cdt.Rows[0]["sfg"].ToString() == "1")
            {
                PushButton1.Checked = true;
                PushButton2.Checked = false;
                PushButton3.Checked = false;
            }
            if (cdt.Rows[0]["sfg"].ToString() == "2")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = true;
                PushButton3.Checked = false;
            }
            if (cdt.Rows[0]["sfg"].ToString() == "3")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = false;
                PushButton3.Checked = true;
            }
            // Every button that is not checked is disabled, which leaves the price group fixed
            // while editing.
            if (!PushButton1.Checked) PushButton1.Enabled = false;
            if (!PushButton2.Checked) PushButton2.Enabled = false;
            if (!PushButton3.Checked) PushButton3.Enabled = false;
            // Dates pass through a string and Convert.ToDateTime, so they are parsed with the
            // current culture.
            dateTimePicker1.Value = Convert.ToDateTime(anadt.Rows[0]["tarih"].ToString());
            comboBox_ac1.Text = anadt.Rows[0]["aciklama"].ToString();
            comboBox_ac2.Text = anadt.Rows[0]["aciklama2"].ToString();
            // An empty gectarih unchecks checkBox1 and leaves dateTimePicker2's value as it was.
            if (anadt.Rows[0]["gectarih"].ToString() == "")
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
                dateTimePicker2.Value = Convert.ToDateTime(anadt.Rows[0]["gectarih"].ToString());
            }
            // Cleanup on the normal path. The early return above closes the connection itself.
            anadt.Dispose();
            detaydt.Dispose();
            cdt.Dispose();
            ana.Dispose();
            detay.Dispose();
            caris.Dispose();
            baglanti.Close();
            // Called after the connection is closed and the grid is fully loaded.
            gr1butondurum();
            // The label is rebuilt from its base text, then " + " parts are appended for ÖTV and
            // ÖİV when their flags are set, and " :" ends it. With both flags set it reads "<kdv>
            // + <otv> + <oiv> :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text = label_toplam_kdv.Text + " :";
            // When descriptions are in use, the line description combo is filled from the existing
            // siptekdetay aciklama values. The skin is then removed from groupBox2 and applied
            // again.
            if (this_aciklama_var)
            {
                Zalsatia.collectionYukle(comboBoxurac, "siptekdetay", "aciklama");
                MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
            }
            // Reached only on the normal path. The early return above leaves the cursor as it was
            // set at the start.
            Cursor.Current = Cursors.Default;
        }
    }
}
