namespace WeldaFen
{
    public partial class FormSatisDuz : System.Windows.Forms.Form
    {
        private const int COLOR_BTNFACE = 15;

        private System.Data.DataTable kurdt;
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
        private System.Windows.Forms.TextBox textBox_irno;
        private System.Windows.Forms.Label label_irsaliyeno;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label_aciklama1;
        private System.Windows.Forms.TextBox textBox_fano;
        private System.Windows.Forms.Label label_faturano;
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
        private System.Windows.Forms.ComboBox comboBox_belge;
        private System.Windows.Forms.Label label_belge;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.TextBox c1FlexGrid1TextBox;
        private System.Windows.Forms.ComboBox comboBox_ac12;
        private System.Windows.Forms.Label label_aciklama12;
        private System.Windows.Forms.GroupBox groupBoxhars1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars2;
        private System.Windows.Forms.Label label_hare_bilgi2;
        private System.Windows.Forms.Label label_hare_bilgi1;
        private System.Windows.Forms.Button button_hare_menudencik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private System.Windows.Forms.Button button_urun_hareket;
        private System.Windows.Forms.Button button_cari_tanimla;
        private System.Windows.Forms.Button button_urun_tanimla;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label_kalemsatir;

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)COLOR_BTNFACE);
            }
        }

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
        private decimal pubu_kdvicindeg = default(decimal);
        private decimal pubu_fiyat2 = default(decimal);
        private decimal pubu_fiyat3 = default(decimal);
        private decimal pubu_fiyat4 = default(decimal);
        private string pubu_fiyat2pt = "";
        private string pubu_fiyat3pt = "";
        private string pubu_fiyat4pt = "";
        private string pubu_fiyat2kd = "";
        private string pubu_fiyat3kd = "";
        private string pubu_fiyat4kd = "";
        private decimal faturaaltiskontoTutar = default(decimal);
        private decimal geneltoplam_textbox_ilkdeger = default(decimal);
        public int duzenlenecekId = 0;
        private bool this_otv_var = false;
        private bool this_oiv_var = false;
        private bool this_tevkifat_var = false;
        private bool this_aciklama_var = false;
        private string duzYuvarlamaText = "";
        private string duzFaturaNoText = "";
        private string duzEbelge = "";
        private string duzEbelgeno = "";
        private bool kurFiyatVar = false;
        private bool kurDuzenleFiyatVar = false;
        private bool perakendeDuzenlemeMod = false;
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_cari = Guncelle.cari;
        private int guncelle_depo = Guncelle.depo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSatisDuz()
        {
            InitializeComponent();
        }

        public void kendiniKapat()
        {
            Close();
        }
    }
}
