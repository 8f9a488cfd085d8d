/*
 * Defines a Windows Forms form that holds references to its many child controls, a set of
 * per-instance state fields, and three small behaviours. Whenever the form becomes visible, it
 * reapplies a shared skin taken from MdiForm, leaves groupBox3 out of that skin, and takes its
 * background colour from the skin. kendiniKapat gives other code one public call that closes the
 * form, and the constructor only runs InitializeComponent. All state fields get their starting
 * values from initializers, so each new instance begins from the same defaults, apart from the
 * four guncelle fields, which copy Guncelle at construction time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        #region Kontroller
        /// <summary>
        /// These control fields are private and start as null, so any method here that reads one,
        /// as OnVisibleChanged reads groupBox3, needs it assigned first or the access throws a
        /// NullReferenceException.
        /// </summary>
        private Timer timer1;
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
        /// <summary>
        /// The three push buttons and the tab control below are ActiveX wrapper types and the three
        /// grids are C1FlexGrid types, while shapeContainer1 and lineShape1 come from the
        /// PowerPacks shapes namespace imported above.
        /// </summary>
        private AxXtremeSuiteControls.AxPushButton PushButton1;
        private AxXtremeSuiteControls.AxPushButton PushButton2;
        private AxXtremeSuiteControls.AxPushButton PushButton3;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Button button_carihesabisec;
        private Label label_satisfiyatigrubu;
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
        private CheckBox checkBox1;
        private Label label_kalemsatir;
        private IContainer components = null;
        #endregion

        #region Değişkenler
        /// <summary>
        /// kurdt has no initializer, so it stays null until assigned, and code reading its rows
        /// before then throws.
        /// </summary>
        private DataTable kurdt;
        /// <summary>
        /// sorguyap and sorguyap2 start true while the other bool flags below start false, so each
        /// new form begins with only these two set.
        /// </summary>
        bool sorguyap = true;
        bool sorguyap2 = true;
        bool urunlistedensecildi = false;
        bool aynibarkodluurun = false;
        /// <summary>
        /// The id fields and the byte fields picturemenu and carisecmemenu start at zero; as bytes
        /// the latter two only hold 0 to 255, and adding past 255 wraps back to 0 outside a checked
        /// context.
        /// </summary>
        int secilenurunid = 0;
        String deposorgutext = "";
        byte picturemenu = 0;
        int secilencariid = 0;
        String secilencaript = "";
        byte carisecmemenu = 0;
        bool caribastansecildi = false;
        bool gridview1uzun = false;

        /// <summary>
        /// The pubu_ decimal fields start at 0 and the pubu_ string fields at an empty string
        /// rather than null, so string calls on them do not throw before they are first set.
        /// </summary>
        decimal pubu_kdvicindeg = 0;
        decimal pubu_fiyat2 = 0;
        decimal pubu_fiyat3 = 0;
        decimal pubu_fiyat4 = 0;
        String pubu_fiyat2pt = "";
        String pubu_fiyat3pt = "";
        String pubu_fiyat4pt = "";
        String pubu_fiyat2kd = "";
        String pubu_fiyat3kd = "";
        String pubu_fiyat4kd = "";

        decimal faturaaltiskontoTutar = 0;

        decimal geneltoplam_textbox_ilkdeger = 0;

        /// <summary>
        /// duzenlenecekId is the only public state field here, so code outside the class can set it
        /// after construction and before the form is shown; it defaults to 0.
        /// </summary>
        public Int32 duzenlenecekId = 0;

        bool this_otv_var = false;
        bool this_oiv_var = false;
        bool this_tevkifat_var = false;
        bool this_aciklama_var = false;

        String duzYuvarlamaText = "";

        bool kurFiyatVar = false;

        /// <summary>
        /// These copies are taken by field initializers, which run when the form is constructed,
        /// before the constructor body, and because they are ints a later change to Guncelle is not
        /// seen by an existing form. For example, if Guncelle.cari is 3 when the form is created
        /// and becomes 4 afterwards, guncelle_cari stays 3.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_depo = Guncelle.depo;

        #endregion

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first so VisibleChanged event subscribers are raised before the
            // skin work below.
            base.OnVisibleChanged(e);
            // The skin work runs on every change to visible, not only the first showing, so hiding
            // and showing the form again repeats all three calls; the change to hidden does
            // nothing here.
            if (Visible == true)
            {
                // Reading Handle forces the window handle to be created if it does not exist yet,
                // and the handle is passed on as a 32-bit integer.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                // groupBox3 is removed after the whole window has been skinned, so it is the child
                // excluded from the skin just applied.
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                // The colour is read from the skin each time the form becomes visible, so the
                // background follows whatever skin is active at that moment.
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_TOOLBAR_NORMAL);
            }
        }
        //form kapanırken
        //-------------------------------------------
        public void kendiniKapat()
        {
            // Close raises FormClosing, whose handlers can cancel it, so the form is not certain
            // to be closed when this call returns.
            this.Close();
        }
        //-------------------------------------------

        public FormSatisBir()
        {
            // InitializeComponent is the only step in the constructor; the field initializers
            // above, including the guncelle copies, have already run by the time it is called.
            InitializeComponent();
        }
    }
}
