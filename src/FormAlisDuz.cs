/*
 * Loads a saved record into an editing form. bilgileriYukle reads the hareket header selected by
 * duzenlenecekId, its hareketdetay lines with islem 2 or 3, and the linked cariler row, all over
 * one LocalDB connection. It joins each detail line with its urunler row, writes it as a new row
 * of c1FlexGrid1 and recomputes the line total from unit price and quantity. While filling, the
 * this_*_var flags record which optional columns any line uses, and afterwards they set column
 * visibility and the tax label text. duzenlenecekId must be set before bilgileriYukle runs,
 * because the header and detail queries key on it and every later lookup follows from their rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;


namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        DataTable kurdt;
        System.Windows.Forms.Timer timer1;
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
        private TextBox textBox_irno;
        private Label label_irsaliyeno;
        private DateTimePicker dateTimePicker1;
        private Label label_aciklama1;
        private TextBox textBox_fano;
        private Label label_faturano;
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
        private ComboBox comboBox_belge;
        private Label label_belge;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private TextBox c1FlexGrid1TextBox;
        private ComboBox comboBox_ac12;
        private Label label_aciklama12;
        private Button button_cari_tanimla;
        private Button button_urun_tanimla;
        private Label label_kalemsatir;

        System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Runs on every visibility change, not only the first show. Each time the form becomes
        /// visible it applies the skin to the form window, removes groupBox3's window from
        /// skinning, and copies a skin color into BackColor. base.OnVisibleChanged is called first
        /// so the normal VisibleChanged handling happens before the skin calls.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }

        private bool konumlandiryap = true;
        private bool sorguyap = true;
        private bool sorguyap2 = true;
        private bool urunlistedensecildi = false;
        private bool aynibarkodluurun = false;
        private int secilenurunid = 0;
        private string deposorgutext = "";
        private byte picturemenu = 0;
        private int secilencariid = 0;
        private string secilencaript = "";
        private byte carisecmemenu = 0;
        private bool caribastansecildi = false;
        private bool gridview1uzun = false;
        private decimal faturaaltiskontoTutar = 0;
        private decimal geneltoplam_textbox_ilkdeger;
        public int duzenlenecekId = 0;
        /// <summary>
        /// Start from the Ayar settings in bilgileriYukle. Any loaded line with a value in the
        /// matching column turns the flag on, and nothing in the load turns it off again.
        /// </summary>
        private bool this_otv_var = false;
        private bool this_oiv_var = false;
        private bool this_tevkifat_var = false;
        private bool this_aciklama_var = false;
        private string duzYuvarlamaText = "";
        private string duzFaturaNoText = "";
        private bool kurFiyatVar = false;
        private bool kurDuzenleFiyatVar = false;
        /// <summary>
        /// Field initializers run when the form is constructed, so these hold the Guncelle values
        /// as they were at that moment, not later changes.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_cari = Guncelle.cari;
        private int guncelle_depo = Guncelle.depo;


        /// <summary>
        /// InitializeComponent builds the controls only. Grid rows and field values are filled
        /// later by bilgileriYukle.
        /// </summary>
        public FormAlisDuz()
        {
            InitializeComponent();
        }

        public void kendiniKapat()
        {
            this.Close();
        }

        public void bilgileriYukle()
        {
            // The wait cursor stays on while the queries and grid fill run. It is set back to
            // default at the end of the method.
            Cursor.Current = Cursors.WaitCursor;

            // Seed the optional-column flags from settings before the loop can set more of them.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;

            // Opens a LocalDB instance named by Zalsatia.instanceName and attaches the database
            // file from the data folder beside the executable. The single connection is shared by
            // every query in this method, including one query per detail line.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            //declare
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();

            //select and fill
            SqlDataAdapter da1 = new SqlDataAdapter("select tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama from hareket where id=@id", con);
            // The header query is parameterized. Later code reads dt1.Rows[0] directly, so it
            // expects exactly the row for duzenlenecekId.
            da1.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            da1.Fill(dt1);
            // Only detail rows with islem 2 or 3 under this header are loaded. order by id makes
            // grid rows follow ascending detail id.
            SqlDataAdapter da2 = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyatkz,pt,hesapyontem," +
                "hambirimfiyat,kurfiyat,kurpt,kur from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@id order by id", con);
            da2.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            da2.Fill(dt2);
            SqlDataAdapter da3 = new SqlDataAdapter("select kodno,adi from cariler where id=@id", con);
            // The account lookup uses the yerid of the header row, so it can only run after dt1 is
            // filled.
            da3.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dt1.Rows[0]["yerid"].ToString()));
            da3.Fill(dt3);

            //forfill
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                //declare
                DataTable dt = new DataTable();

                //select and fill
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", con);
                // Each detail line gets its own urunler query by urunid. A load with N lines makes
                // N extra round trips on the open connection.
                da.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dt2.Rows[i]["urunid"]));
                da.Fill(dt);

                //control
                if (!(dt.Rows.Count > 0))
                {
                    dt.Dispose();
                    da.Dispose();
                    con.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj4"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    textBoxkb.Focus();
                    return;
                }

                //var
                string depo = Zalsatia.depoAdiGetir(Convert.ToInt32(dt2.Rows[i]["depoid"]));

                // Set on every pass to the same header pt value. If there are no detail rows,
                // comboBoxtpt is never set here.
                comboBoxtpt.Text = dt1.Rows[0]["pt"].ToString();

                // Rows.Add appends at the end, so Rows.Count - 1 in the following lines always
                // addresses the row just added.
                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dt.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dt.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dt.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = dt2.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = dt2.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = dt2.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = dt2.Rows[i]["kdv"].ToString();

                // A stored "n" is shown as the localized no-withholding text. Any other value is
                // shown as stored.
                if (dt2.Rows[i]["tevkifat"].ToString() == "n") c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = dt2.Rows[i]["tevkifat"].ToString();

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = dt2.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = dt2.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dt.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = dt2.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = dt.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = dt2.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = dt2.Rows[i]["depoid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depo;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = dt.Rows[0]["fiyat2pt"].ToString();

                // The three currency cells are filled only when kurpt is non-empty. Lines without
                // it keep those cells empty.
                if (dt2.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(dt2.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = dt2.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(dt2.Rows[i]["kur"]);
                    // The lookup key is the rate currency followed by the line currency, for
                    // example kurpt "USD" and pt "TRY" give "USDTRY". The result lands in
                    // Zalsatia.kurDegeri, which the next line reads.
                    Zalsatia.kurDegeriAl(dt2.Rows[i]["kurpt"].ToString() + dt2.Rows[i]["pt"].ToString());

                    // kurDuzenleFiyatVar becomes true when any line's stored rate differs from the
                    // current rate. It is never reset here, so one differing line is enough.
                    if (Convert.ToDecimal(dt2.Rows[i]["kur"]) != Zalsatia.kurDegeri) kurDuzenleFiyatVar = true;

                }

                // birimfiyat1 is the price placed in the birimfiyat cell and used for the line
                // total below.
                decimal birimfiyat = Convert.ToDecimal(dt2.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyatkz"] = dt2.Rows[i]["birimfiyatkz"].ToString();
                // Line total is unit price times quantity, rounded to 2 places with halves away
                // from zero. For example, 10.125 × 3 = 30.375 gives 30.38, and 2.5 × 0.333 =
                // 0.8325 gives 0.83. The quantity is read back from the cell text just written, so
                // it is parsed with the current culture.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal((c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"]).ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dt2.Rows[i]["hambirimfiyat"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dt2.Rows[i]["hesapyontem"]);
                // hesapyontem 1 gives kd "h" and 2 gives "d". Any other value leaves kd empty.
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 1) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 2) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";

                // A NULL column turns into an empty string through ToString, so only lines with
                // real values switch these flags on.
                if (dt2.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (dt2.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (dt2.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (dt2.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;

            }

            //if
            if (dt1.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dt1.Rows[0]["faiskonto"]);
                textBoxait.Text = dt1.Rows[0]["faiskonto"].ToString();
            }

            // The stored rounding text and invoice number are kept in fields as well as shown in
            // the controls.
            duzYuvarlamaText = dt1.Rows[0]["yuvarlama"].ToString();
            duzFaturaNoText = dt1.Rows[0]["faturano"].ToString();

            // Runs only after every grid row and faturaaltiskontoTutar have been set.
            listehesapla();

            ekleformYapi();

            //gizle goster
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // The account is already chosen from the header, so the select button is hidden and
            // the cancel button and account label are shown.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;

            //id datatable
            secilencariid = Convert.ToInt32(dt1.Rows[0]["yerid"].ToString());

            //isim datatable
            label_secilencari.Text = dt3.Rows[0]["kodno"].ToString() + Environment.NewLine + dt3.Rows[0]["adi"].ToString();
            // The date goes through ToString and back with Convert.ToDateTime, so both steps use
            // the current culture.
            dateTimePicker1.Value = Convert.ToDateTime(dt1.Rows[0]["tarih"].ToString());

            // Each stored belge code maps to its localized text. A code outside these five leaves
            // comboBox_belge.Text as it was.
            if (dt1.Rows[0]["belge"].ToString() == "i") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irsaliye");
            if (dt1.Rows[0]["belge"].ToString() == "f") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fatura");
            if (dt1.Rows[0]["belge"].ToString() == "if") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irs/fat");
            if (dt1.Rows[0]["belge"].ToString() == "sf") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fiş");
            if (dt1.Rows[0]["belge"].ToString() == "y") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");

            //textboxlar
            textBox_irno.Text = dt1.Rows[0]["irsaliyeno"].ToString();
            textBox_fano.Text = dt1.Rows[0]["faturano"].ToString();
            comboBox_ac1.Text = dt1.Rows[0]["aciklama"].ToString();
            comboBox_ac12.Text = dt1.Rows[0]["aciklama2"].ToString();

            //dispose
            dt1.Dispose();
            dt2.Dispose();
            dt3.Dispose();
            da1.Dispose();
            da2.Dispose();
            da3.Dispose();
            con.Close();

            // Runs after the grid is filled and the connection is closed.
            gr1butondurum();

            // Built as the base KDV text, then " + " with the ÖTV text if that flag is on, then "
            // + " with the ÖİV text if that flag is on, then " :". With only the ÖTV flag on, the
            // result is base, " + ", ÖTV text, " :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormAlisDuz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";

            // The suggestion list for comboBoxurac is loaded only when some line or the settings
            // enabled the aciklama column.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }
    }
}
