/*
 * Loads one stored order (a siptek header row and its siptekdetay lines) into c1FlexGrid1 and the
 * form's controls so it can be edited. The caller sets duzenlenecekId and then calls
 * bilgileriYukle. That method reads the header, the lines, the customer and each line's product
 * from the LocalDB data file, writes one grid row per line, and raises the per-form flags for
 * optional columns. It then runs listehesapla, ekleformYapi and gr1butondurum in that order. The
 * fields below hold state that these and the form's other methods share. OnVisibleChanged applies
 * the skin whenever the form is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using XtremeSkinFramework;
using System.Net.Http.Formatting;
using System.Web;
using System.Security.Policy;
using Hugin.POS.CompactPrinter.FP300;
using C1.C1Zip;
using BARCODEWIZLib;
using static System.Windows.Forms.AxHost;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        #region Kontroller
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBox1;
        private Button button_tumunusil;
        private Button button_securunsil;
        private GroupBox groupBox2;
        private Button button_satisyap;
        private Button button_ekle;
        private TextBox textBoxmi;
        private Label label_urun_miktar;
        private TextBox textBoxua;
        private Label label_urun_adi;
        private Button button_urun_bul;
        private TextBox textBoxkb;
        private ComboBox comboBoxKodBarkod;
        private Label label_depo;
        private ComboBox comboBoxdep;
        private TextBox textBoxbf;
        private Label label_birim_fiyat;
        private ComboBox comboBoxkd;
        private ComboBox comboBoxpt;
        private TextBox textBoxis;
        private Label label_iskonto;
        private Label label_tevkifat;
        private TextBox textBoxotv;
        private Label label_otv;
        private ComboBox comboBoxtev;
        private Label label_oiv;
        private ComboBox comboBoxurac;
        private Label label_urun_aciklama;
        private Label label_toplam_geneltoplam;
        private Label label_toplam_tevkifat;
        private Label label_toplam_kdv;
        private Label label_toplam_aratoplam;
        private Label label_toplam_iskonto;
        private Label label_toplam_tutar;
        private Label label_toplam_tutar_de;
        private ComboBox comboBoxtpt;
        private Label label_toplam_geneltoplam_pt;
        private Label label_toplam_tevkifat_pt;
        private Label label_toplam_kdv_pt;
        private Label label_toplam_aratoplam_pt;
        private Label label_toplam_iskonto_pt;
        private Label label_toplam_geneltoplam_de;
        private Label label_toplam_tevkifat_de;
        private Label label_toplam_kdv_de;
        private Label label_toplam_aratoplam_de;
        private Label label_toplam_iskonto_de;
        private GroupBox groupBoxus1;
        private ComboBox comboBoxus7;
        private Label labelfu_tur;
        private Button button_urun_menudencik;
        private ComboBox comboBoxus6;
        private ComboBox comboBoxus5;
        private ComboBox comboBoxus4;
        private ComboBox comboBoxus3;
        private ComboBox comboBoxus2;
        private ComboBox comboBoxus1;
        private CheckBox check_urun_resgos;
        private Button button_urun_seciliyisec;
        private Label labelfu_ozel5;
        private Label labelfu_ozel4;
        private Label labelfu_ozel3;
        private Label labelfu_ozel2;
        private Label labelfu_ozel1;
        private Label labelfu_grubu;
        private TextBox textBoxus3;
        private Label labelfu_barnum;
        private TextBox textBoxus2;
        private Label labelfu_uruadi;
        private TextBox textBoxus1;
        private Label labelfu_kodnum;
        private GroupBox groupBoxus2;
        private PictureBox pictureBoxus1;
        private PictureBox pictureBoxus5;
        private PictureBox pictureBoxus2;
        private PictureBox pictureBoxus4;
        private PictureBox pictureBoxus3;
        private GroupBox groupBoxBuyukResim;
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Button button_carihesabisec;
        private Label label_secilencari;
        private Button button_carihesabisec_iptalet;
        private GroupBox groupBoxcs1;
        private TextBox textBoxcs9;
        private TextBox textBoxcs8;
        private TextBox textBoxcs7;
        private TextBox textBoxcs6;
        private TextBox textBoxcs5;
        private TextBox textBoxcs4;
        private TextBox textBoxcs3;
        private Label labelfc_bilgi3;
        private ComboBox comboBoxcs1;
        private CheckBox check_cari_resgos;
        private Label labelfc_bilgi2;
        private Label labelfc_bilgi1;
        private Label labelfc_adres;
        private Label labelfc_unvan;
        private Label labelfc_tel2;
        private Label labelfc_tel1;
        private Label labelfc_hestur;
        private TextBox textBoxcs2;
        private Label labelfc_adi;
        private TextBox textBoxcs1;
        private Label labelfc_kodnum;
        private GroupBox groupBoxcs2;
        private PictureBox pictureBoxcs1;
        private PictureBox pictureBoxcs5;
        private PictureBox pictureBoxcs2;
        private PictureBox pictureBoxcs4;
        private PictureBox pictureBoxcs3;
        private Button button_cari_menudencik;
        private Button button_cari_seciliyisec;
        private TextBox textBoxoiv;
        private Button button_fataltiskonto;
        private GroupBox groupBoxaltisk;
        private Label label_altiskontotutar;
        private Label label_altiskontotutarustcizgi;
        private Button button_altisktutcik;
        private Button button_altisktuttamam;
        private TextBox textBoxait;
        private Label label_altiskontotutarpt;
        private GroupBox groupBox3;
        private TextBox textBox_cahead;
        private Label label_carihesap_adi;
        private TextBox textBox_caheko;
        private Label label_carihesap_kodu;
        private Button button_cari_bul;
        private Button button_satisyapson;
        private Button button_geri;
        private Label label_tarih;
        private DateTimePicker dateTimePicker1;
        private Label label_aciklama1;
        private TextBox textBox_geto;
        private Label label_geneltoplam;
        private TextBox textBox_sogeto;
        private Label label_songeneltoplam;
        private TextBox textBox_yu;
        private Label label_yuvarlama;
        private Label label_geneltoplam_pt;
        private Label label_songeneltoplam_pt;
        private Label label_yuvarlama_pt;
        private ComboBox comboBox_ac1;
        private Button button_yukari;
        private Button button_asagi;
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
        private C1FlexGrid c1FlexGridcs1;
        private C1FlexGrid c1FlexGridus1;
        private C1FlexGrid c1FlexGrid1;
        private TextBox c1FlexGrid1TextBox;
        private ComboBox comboBox_ac2;
        private Label label_aciklama2;
        private DateTimePicker dateTimePicker2;
        private Label label_gectarih;
        private CheckBox checkBox1;
        private Button button_cari_tanimla;
        private Button button_urun_tanimla;
        private Label label_kalemsatir;
        private Button button_satisyapsonfarklikaydet;
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Runs on every visibility change, but skins only when the form becomes visible, so each
        /// show re-applies the skin framework to the form's window.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                // The skin is applied to the whole form first and then removed from groupBox3's
                // handle only, so that group box is left out of the skinning the previous line
                // applied.
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                // The form background takes the skin's scroll-bar background colour rather than a
                // fixed colour, so it follows the active skin.
                BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.XTPColorScrollBarBack);
            }
        }


        #region Değişkenler
        bool sorguyap = true;
        DataTable kurdt;
        bool urunlistedensecildi = false;
        bool aynibarkodluurun = false;
        int secilenurunid = 0;
        string deposorgutext = "";
        byte picturemenu = 0;
        int secilencariid = 0;
        string secilencaript = "";
        byte carisecmemenu = 0;
        bool caribastansecildi = false;
        bool gridview1uzun = false;
        /// <summary>
        /// Amount of the discount under the order total, loaded from the header's faiskonto column
        /// when that column is not empty.
        /// </summary>
        decimal faturaaltiskontoTutar = 0;
        decimal geneltoplam_textbox_ilkdeger = 0;
        /// <summary>
        /// Id of the siptek row to load; it must be set before bilgileriYukle runs, because both
        /// the header query and the line query filter on it.
        /// </summary>
        public int duzenlenecekId = 0;
        /// <summary>
        /// These four flags start from the Ayar settings in bilgileriYukle, and a loaded line can
        /// only switch them on, never off. They decide which optional grid columns and total-label
        /// parts are shown.
        /// </summary>
        bool this_otv_var = false;
        bool this_oiv_var = false;
        bool this_tevkifat_var = false;
        bool this_aciklama_var = false;
        /// <summary>
        /// Holds the header's stored yuvarlama text; bilgileriYukle sets it just before calling
        /// listehesapla.
        /// </summary>
        string duzYuvarlamaText = "";
        bool kurFiyatVar = false;
        /// <summary>
        /// Becomes true when any loaded line has a stored exchange rate that differs from the rate
        /// returned for its currency pair at load time.
        /// </summary>
        bool kurDuzenleFiyatVar = false;
        /// <summary>
        /// These copies of the Guncelle counters are taken by field initializers, so they hold the
        /// values current when this form instance is constructed.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_depo = Guncelle.depo;
        #endregion
        #region formolusturma
        /// <summary>
        /// The constructor only builds the controls; no data is read until bilgileriYukle is
        /// called.
        /// </summary>
        public FormSiparisDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public entry that lets other code close this form instance.
        /// </summary>
        public void kendiniKapat()
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Loads the order named by duzenlenecekId. Header, lines and customer are each read into a
        /// DataTable over one open connection, then one product query runs per line. Every product
        /// row becomes a grid row, and each line's values also switch on the optional-column flags.
        /// Header values then fill the discount, rounding, customer, date and description controls,
        /// and the tables, adapters and connection are disposed.
        /// </summary>
        public void bilgileriYukle()
        {
            // The wait cursor stays in place until the reset at the end of the method.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The loop below can only turn these copied settings on.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;
            // Attaches the company data file from the data folder under the application's startup
            // path to the named LocalDB instance, using Windows authentication.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtbilgi = new DataTable();
            // The code below reads dtbilgi.Rows[0] directly, so a siptek row with this id is
            // expected to exist.
            SqlDataAdapter ad_bilgi = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=" + duzenlenecekId, baglanti);
            ad_bilgi.Fill(dtbilgi);

            DataTable dt_detay = new DataTable();
            // Ordering by id makes the grid rows follow the stored order of the lines.
            SqlDataAdapter ad_detay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from siptekdetay where anaislemid=" + duzenlenecekId + " order by id", baglanti);
            ad_detay.Fill(dt_detay);

            DataTable dtcari = new DataTable();
            // The customer is found through the header's yerid; dtcari.Rows[0] is read later for
            // the code and name label.
            SqlDataAdapter adcari = new SqlDataAdapter("select kodno,adi from cariler where id=" + Convert.ToInt32(dtbilgi.Rows[0]["yerid"].ToString()), baglanti);
            adcari.Fill(dtcari);

            // One grid row is added per detail line, each after its own product lookup.
            for (int i = 0; i < dt_detay.Rows.Count; i++)
            {
                DataTable dturun = new DataTable();
                SqlDataAdapter ad_urun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(dt_detay.Rows[i]["urunid"]), baglanti);
                ad_urun.Fill(dturun);

                // If a line's product no longer exists, a warning is shown and the method returns
                // at once. Rows already added for earlier lines stay in the grid, and none of the
                // later setup runs: totals, column visibility, customer, dates and the cursor
                // reset.
                if (dturun.Rows.Count == 0)
                {
                    dturun.Dispose();
                    ad_urun.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }

                string depoyazi = Zalsatia.depoAdiGetir((Convert.ToInt32(dt_detay.Rows[i]["depoid"])));
                // This is set on every pass, but always to the same header currency, so the order
                // currency box ends up holding the header's pt value.
                comboBoxtpt.Text = dtbilgi.Rows[0]["pt"].ToString();
                // Rows.Count - 1 is the index of the row just added, so every following assignment
                // fills that row by column name.
                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depoyazi;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dturun.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dturun.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dturun.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = dt_detay.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = dt_detay.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = dt_detay.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = dt_detay.Rows[i]["kdv"].ToString();
                // The value "n" in the tevkifat column means no withholding and is shown as
                // localized text; any other value is copied as stored.
                if (dt_detay.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = dt_detay.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = dt_detay.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = dt_detay.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dturun.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = dt_detay.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = dturun.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = dt_detay.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = dt_detay.Rows[i]["depoid"].ToString();

                // Currency fields are filled only for lines with a stored line currency (kurpt);
                // other lines leave kurfiyat, kurpt and kur empty.
                if (dt_detay.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(dt_detay.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = dt_detay.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(dt_detay.Rows[i]["kur"]);

                    // The lookup key is the line's currency code followed by the order currency
                    // code. The result is read back from Zalsatia.kurDegeri.
                    Zalsatia.kurDegeriAl(dt_detay.Rows[i]["kurpt"].ToString() + dt_detay.Rows[i]["pt"].ToString());
                    // The stored rate is compared with the current one. For example, with a stored
                    // kur of 30.50 and a current kurDegeri of 31.00 for the same pair,
                    // kurDuzenleFiyatVar is set. Once set, it stays true for the rest of the load.
                    if (Convert.ToDecimal(dt_detay.Rows[i]["kur"]) != Zalsatia.kurDegeri)
                        kurDuzenleFiyatVar = true;
                }

                // birimfiyat1 is used as the unit price shown in the grid.
                decimal satir_fiyat = Convert.ToDecimal(dt_detay.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = satir_fiyat;
                // The line total is unit price times quantity, rounded to 2 decimals with
                // midpoints away from zero. For example, 0.335 × 3 = 1.005 becomes 1.01. The
                // quantity is read back from the grid cell as text and parsed with the current
                // culture.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(satir_fiyat * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dt_detay.Rows[i]["hambirimfiyat"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dt_detay.Rows[i]["hesapyontem"]);
                // hesapyontem 1 is shown as "h" and 2 as "d" in the kd column; any other value
                // leaves kd empty.
                if (Convert.ToByte(dt_detay.Rows[i]["hesapyontem"]) == 1) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dt_detay.Rows[i]["hesapyontem"]) == 2) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";

                // A non-empty value on any line is enough to show that column for the whole order;
                // for tevkifat, any value other than "n" counts.
                if (dt_detay.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (dt_detay.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (dt_detay.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (dt_detay.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
            }

            // An empty faiskonto means no discount under the total; the field then keeps its
            // earlier value and the text box is left untouched.
            if (dtbilgi.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dtbilgi.Rows[0]["faiskonto"]);
                textBoxait.Text = dtbilgi.Rows[0]["faiskonto"].ToString();
            }

            // The rounding text is stored before listehesapla is called, so the value is already
            // set when the totals are calculated.
            duzYuvarlamaText = dtbilgi.Rows[0]["yuvarlama"].ToString();
            // Totals are calculated only after every line has been added to the grid, and
            // ekleformYapi runs after that.
            listehesapla();

            ekleformYapi();

            // These columns are made visible after ekleformYapi has run, so this visibility is the
            // last one applied during the load.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // The stored customer counts as already chosen: the select button is hidden, the
            // cancel button is shown, and the label shows the customer code and name on two lines.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = Convert.ToInt32(dtbilgi.Rows[0]["yerid"].ToString());
            label_secilencari.Text = dtcari.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcari.Rows[0]["adi"].ToString();

            // The stored date is turned into text and parsed back with the current culture.
            dateTimePicker1.Value = Convert.ToDateTime(dtbilgi.Rows[0]["tarih"].ToString());

            comboBox_ac1.Text = dtbilgi.Rows[0]["aciklama"].ToString();
            comboBox_ac2.Text = dtbilgi.Rows[0]["aciklama2"].ToString();
            // An empty gectarih unchecks checkBox1 and leaves dateTimePicker2 as it is; otherwise
            // the box is checked and the stored date is loaded.
            if (dtbilgi.Rows[0]["gectarih"].ToString() == "")
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
                dateTimePicker2.Value = Convert.ToDateTime(dtbilgi.Rows[0]["gectarih"].ToString());
            }

            // The tables and adapters are disposed and the connection is closed once all values
            // have been copied into the controls.
            dtbilgi.Dispose();
            dt_detay.Dispose();
            dtcari.Dispose();
            ad_bilgi.Dispose();
            ad_detay.Dispose();
            adcari.Dispose();
            baglanti.Close();
            // Button states are updated only after the grid holds all the loaded lines.
            gr1butondurum();
            // The tax total label is built from the base text plus the parts that are switched on.
            // With otv on and oiv off, for example, it reads the kdv text, then " + ", then the
            // otv text, then " :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";

            // When descriptions are in use, comboBoxurac gets its list from the aciklama values in
            // siptekdetay, and the skin is removed from groupBox2 and applied again.
            if (this_aciklama_var)
            {
                Zalsatia.collectionYukle(comboBoxurac, "siptekdetay", "aciklama");
                MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
            }

            // Puts back the normal cursor set at the start of the method.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
    }
}
