/*
 * A Windows Forms form that re-applies the skin framework exposed by MdiForm each time it becomes
 * visible. It keeps groupBox3's own handle out of that skinning and takes its background color
 * from the skin. The rest of the class holds per-instance state: selection ids and flags, price
 * values kept as parallel decimal and string sets, DataTables, and running totals that start at
 * zero. A group of int fields copies values from Guncelle once, when the instance is built, so
 * they keep those values even if Guncelle's change later. The constructor builds the
 * Designer-declared controls, and kendiniKapat lets other code close the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Imaging;
using Hugin.POS;
using System.Net.NetworkInformation;
using System.Management;
using System.Threading;

namespace WeldaFen
{
    public partial class FormSatisYap : System.Windows.Forms.Form
    {
        // PROTECTED AREA
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Calling the base first raises the VisibleChanged event for any other subscribers
            // before the skin work runs. The check below limits that work to the transition to
            // shown, so hiding the form leaves its skin and color as they were.
            base.OnVisibleChanged(e);
            // VisibleChanged fires on both show and hide, and a form can be shown more than once,
            // so the three skin calls in this branch can run several times for the same window.
            if (Visible == true)
            {
                // Handle is the form's native window handle, passed as a 32-bit int through
                // ToInt32. The form's handle goes to ApplyWindow before groupBox3's handle goes to
                // RemoveWindow, so the group box is handled after its parent window on every show.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());

                // groupBox3 is the only child control named in this override. Only its handle is
                // passed to RemoveWindow; every other control stays with the window handed to
                // ApplyWindow above.
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());

                // The button-face color is read from the skin on every show instead of being fixed
                // at design time, so the form background follows whatever color the shared skin
                // framework reports at that moment.
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_BTNFACE);
            }
        }
        //PROTECTED AREA

        //DEĞİŞKENLER
        bool sorguyap = true;
        /// <summary>
        /// sorguyap and sorguyap2 are independent flags that both start true, unlike every other
        /// bool in this class, each of which starts false.
        /// </summary>
        bool sorguyap2 = true;
        /// <summary>
        /// urunlistedensecildi and aynibarkodluurun start false for every new instance of the form.
        /// </summary>
        bool urunlistedensecildi = false;
        bool aynibarkodluurun = false;
        /// <summary>
        /// secilenurunid starts at 0, as do the other int ids in this block.
        /// </summary>
        int secilenurunid = 0;
        string deposorgutext = "";
        
        /// <summary>
        /// picturemenu is a byte, so it can only hold values from 0 to 255; it starts at 0.
        /// </summary>
        byte picturemenu = 0;

        /// <summary>
        /// secilencariid with secilencaript, and secilenyerid with secilenyerpt, form two
        /// id-and-string pairs; both ids start at 0.
        /// </summary>
        int secilencariid = 0;
        string secilencaript = "";
        int secilenyerid = 0;
        string secilenyerpt = "";
        /// <summary>
        /// carisecmemenu is also a byte, limited to 0 through 255; incrementing past 255 wraps to 0
        /// unless done in a checked context.
        /// </summary>
        byte carisecmemenu = 0;
        bool caribastansecildi = false;
        bool gridview1uzun = false;

        /// <summary>
        /// pubu_kdvicindeg is a decimal, so values stored in it keep exact base-10 digits instead
        /// of binary floating-point approximations.
        /// </summary>
        decimal pubu_kdvicindeg=0;

        /// <summary>
        /// The pubu_ price fields come as three parallel sets numbered 2, 3 and 4. Each number has
        /// a decimal here and matching pt and kd strings below. A change to one numbered entry
        /// usually needs the two siblings that share its suffix.
        /// </summary>
        decimal pubu_fiyat2 = 0;
        decimal pubu_fiyat3 = 0;
        decimal pubu_fiyat4 = 0;
        

        /// <summary>
        /// The pt strings for entries 2, 3 and 4; each pairs with the decimal of the same number
        /// above.
        /// </summary>
        string pubu_fiyat2pt="";
        string pubu_fiyat3pt="";
        string pubu_fiyat4pt="";
       
        /// <summary>
        /// The kd strings for entries 2, 3 and 4, third member of each numbered set.
        /// </summary>
        string pubu_fiyat2kd="";
        string pubu_fiyat3kd="";
        string pubu_fiyat4kd="";

        /// <summary>
        /// faturaaltiskontoTutar and geneltoplam_textbox_ilkdeger are decimals starting at 0. Sums
        /// kept in decimal add exactly for base-10 amounts; for example, 0.1 plus 0.2 gives exactly
        /// 0.3, which double does not.
        /// </summary>
        decimal faturaaltiskontoTutar=0;
        decimal geneltoplam_textbox_ilkdeger=0;

        /// <summary>
        /// siptekId and iadeId are the only public fields in this block, so code outside the form
        /// can read or set them. Both default to 0.
        /// </summary>
        public int siptekId = 0;
        public int iadeId = 0;

        //////////////////////////////////////
        DataTable otvdtYaz;
        DataTable oivdtYaz;
        DataTable kdvdtYaz;
        DataTable tevdtYaz;
        DataTable kurdt;
        /// <summary>
        /// The four this_ flags start false for each new form instance.
        /// </summary>
        bool this_otv_var = false;
        bool this_oiv_var = false;
        bool this_tevkifat_var = false;
        bool this_aciklama_var = false;
        /// <summary>
        /// siptekYuvarlamaText and iadeYuvarlamaText are strings; the two decimals after them start
        /// at 0.
        /// </summary>
        string siptekYuvarlamaText = "";
        string iadeYuvarlamaText = "";
        decimal faturaaltiskontoTutarSipTekHes = 0;
        decimal hesaplananSipTekGenelToplam = 0;

        /// <summary>
        /// From yazilacakid through bakiyept_altYaz there is one int, fifteen decimals and one
        /// string. Every numeric field in that run starts at 0. Because they are instance fields, a
        /// new form starts from these values, while an open form keeps whatever was last stored.
        /// </summary>
        int yazilacakid = 0;
        /// <summary>
        /// faturaaltiskontoTutarYaz sits alongside faturaaltiskontoTutar and
        /// faturaaltiskontoTutarSipTekHes as a separate field. A value stored in one of the three
        /// does not appear in the others.
        /// </summary>
        decimal faturaaltiskontoTutarYaz = 0;
        decimal toplamtutar_altYaz = 0;
        decimal iskontotutar_altYaz = 0;
        decimal altiskontotutar_altYaz = 0;
        decimal aratoplamtutar_altYaz = 0;
        decimal otvtoplam_altYaz = 0;
        decimal oivtoplam_altYaz = 0;
        decimal kdvtoplam_altYaz = 0;
        decimal tevkifattoplam_altYaz = 0;
        /// <summary>
        /// geneltoplam_altYaz and yuvarlamasonrasigeneltoplam_altYaz are separate decimals, with
        /// yuvarlamaTutarYaz declared between them; each starts at 0.
        /// </summary>
        decimal geneltoplam_altYaz = 0;
        decimal yuvarlamaTutarYaz = 0;
        decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        decimal tevkifatoncesiaratoplam_altYaz = 0;
        /// <summary>
        /// oncekiBakiye_altYaz and sonBakiye_altYaz are decimals starting at 0, and the string
        /// bakiyept_altYaz follows them.
        /// </summary>
        decimal oncekiBakiye_altYaz = 0;
        decimal sonBakiye_altYaz = 0;
        string bakiyept_altYaz = "";

        /// <summary>
        /// islemptYaz and the three kur strings are plain instance strings with initializers, so
        /// they are never null on a new form.
        /// </summary>
        string islemptYaz = "";
        string kur1_altYaz = "";
        string kur2_altYaz = "";
        string kur3_altYaz = "";

        /// <summary>
        /// Ten bool flags follow: kdv 1 to 4, otv 1 and 2, oiv 1 and 2, and tevkifat 1 and 2. All
        /// ten start false.
        /// </summary>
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
        /// kurFiyatVar is one more flag that starts false.
        /// </summary>
        bool kurFiyatVar = false;
        ////////////////////////////////////////////

        //DEĞİŞKENLER

        //GUNCELLEME KONTROLÜ DEĞİŞKENLERİ (Guncelle.cs'den aktarıldı)
        int guncelle_urun = Guncelle.urun;
        /// <summary>
        /// These seven fields and guncelle_urun above are instance field initializers. They run
        /// once per new form, before the constructor body and so before InitializeComponent. As
        /// ints they hold copies of the Guncelle members read at that moment. Later changes to
        /// those members are not reflected here until a new form is created.
        /// </summary>
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;
        int guncelle_depo = Guncelle.depo;
        //GUNCELLEME KONTROLÜ DEĞİŞKENLERİ (Guncelle.cs'den aktarıldı)

        public FormSatisYap()
        {
            // The control fields in the Designer region have no initializers and are null until
            // InitializeComponent runs. Any code added to this constructor that touches controls
            // must come after this call.
            InitializeComponent();
        }

        /// <summary>
        /// kendiniKapat is public, so any class holding a reference to this form can close it.
        /// </summary>
        public void kendiniKapat()
        {
            // Form.Close raises FormClosing, and a handler there can cancel it, so the form is not
            // guaranteed to be closed when this returns.
            this.Close();
        }

        #region Designer generated code
        /// <summary>
        /// Designer-style container field; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so Tick handlers can use the
        /// controls below without marshaling.
        /// </summary>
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
        /// <summary>
        /// groupBoxus1 and groupBoxus2 head the us-suffixed controls: six combo boxes, three text
        /// boxes, a grid and five picture boxes.
        /// </summary>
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
        /// <summary>
        /// pictureBoxus1 to pictureBoxus5 are five boxes, matching the five pictureBoxcs boxes and
        /// the five large-picture panels below in count.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxus1;
        private System.Windows.Forms.PictureBox pictureBoxus5;
        private System.Windows.Forms.PictureBox pictureBoxus2;
        private System.Windows.Forms.PictureBox pictureBoxus4;
        private System.Windows.Forms.PictureBox pictureBoxus3;
        /// <summary>
        /// groupBoxBuyukResim groups the large-picture controls, including its menu button and
        /// top-bar label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Label label_buyukresim_ustbar;
        /// <summary>
        /// PushButton1 to PushButton3 are AxXtremeSuiteControls types, the same control suite whose
        /// tab control appears further down.
        /// </summary>
        private AxXtremeSuiteControls.AxPushButton PushButton1;
        private AxXtremeSuiteControls.AxPushButton PushButton2;
        private AxXtremeSuiteControls.AxPushButton PushButton3;
        private System.Windows.Forms.Button button_carihesabisec;
        private System.Windows.Forms.Label label_satisfiyatigrubu;
        private System.Windows.Forms.Label label_secilencari;
        private System.Windows.Forms.Button button_carihesabisec_iptalet;
        /// <summary>
        /// groupBoxcs1 and groupBoxcs2 head the cs-suffixed controls: nine text boxes, a combo box,
        /// a grid and five picture boxes.
        /// </summary>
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
        /// <summary>
        /// groupBoxaltisk holds the textBoxait input with its two buttons and labels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxaltisk;
        private System.Windows.Forms.Label label_altiskontotutar;
        private System.Windows.Forms.Label label_altiskontotutarustcizgi;
        private System.Windows.Forms.Button button_altisktutcik;
        private System.Windows.Forms.Button button_altisktuttamam;
        private System.Windows.Forms.TextBox textBoxait;
        private System.Windows.Forms.Label label_altiskontotutarpt;
        /// <summary>
        /// groupBox3 is the field passed to RemoveWindow in OnVisibleChanged. Renaming or removing
        /// it means changing that override too.
        /// </summary>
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
        /// <summary>
        /// textBox_geto, textBox_sogeto and textBox_yu each have a matching _pt label declared just
        /// below.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_yu;
        private System.Windows.Forms.Label label_yuvarlama;
        private System.Windows.Forms.Label label_geneltoplam_pt;
        private System.Windows.Forms.Label label_songeneltoplam_pt;
        private System.Windows.Forms.Label label_yuvarlama_pt;
        private System.Windows.Forms.ComboBox comboBoxaotpt;
        private System.Windows.Forms.TextBox textBox_alode_tutar;
        private System.Windows.Forms.Label label_alode_tutar;
        private System.Windows.Forms.Label label_katu_pt;
        private System.Windows.Forms.TextBox textBox_katu;
        private System.Windows.Forms.Label label_kalan_tutar;
        private System.Windows.Forms.Label label_aciklama2;
        private System.Windows.Forms.TextBox textBox_aoyeradi;
        private System.Windows.Forms.Label label_alode_yeradi;
        private System.Windows.Forms.Label label_alode_yerkod;
        private System.Windows.Forms.ComboBox comboBox_aoyer;
        private System.Windows.Forms.Label label_alode_yer;
        private System.Windows.Forms.ComboBox comboBox_ac1;
        private System.Windows.Forms.ComboBox comboBox_ac2;
        private System.Windows.Forms.Button button_yukari;
        private System.Windows.Forms.Button button_asagi;
        private System.Windows.Forms.ComboBox comboBox_belge;
        private System.Windows.Forms.Label label_belge;
        /// <summary>
        /// Five panel and PictureBox pairs follow, numbered 5 down to 1. Each PictureBoxBuyukResim
        /// field shares its number with the panel declared before it.
        /// </summary>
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
        /// <summary>
        /// axTabControlBuyukResim is an AxXtremeSuiteControls tab control declared next to the five
        /// large-picture panels.
        /// </summary>
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        /// <summary>
        /// c1FlexGridcs1, c1FlexGridus1 and c1FlexGrid1 are three separate C1FlexGrid instances.
        /// Code aimed at one grid must use the right field, because all three share the type.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// c1FlexGrid1TextBox is a plain TextBox field named after the c1FlexGrid1 grid.
        /// </summary>
        private System.Windows.Forms.TextBox c1FlexGrid1TextBox;
        private System.Windows.Forms.Button button_hesap_bul;
        private System.Windows.Forms.TextBox textBox_aoyerkod;
        /// <summary>
        /// The bs, kks and ks groups below share one layout: a group box, a menu button, a select
        /// button, a C1FlexGrid and numbered text boxes with labels. A change to one group's
        /// pattern usually has two counterparts.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxbs1;
        private System.Windows.Forms.Button button_bank_menudencik;
        private System.Windows.Forms.Button button_bank_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridbs1;
        private System.Windows.Forms.TextBox textBoxbs6;
        private System.Windows.Forms.Label labelfb_iban;
        private System.Windows.Forms.TextBox textBoxbs3;
        private System.Windows.Forms.Label labelfb_subekodu;
        private System.Windows.Forms.TextBox textBoxbs5;
        private System.Windows.Forms.Label labelfb_hesapno;
        private System.Windows.Forms.TextBox textBoxbs4;
        private System.Windows.Forms.TextBox textBoxbs2;
        private System.Windows.Forms.Label labelfb_subeadi;
        private System.Windows.Forms.Label labelfb_bankaadi;
        private System.Windows.Forms.TextBox textBoxbs1;
        private System.Windows.Forms.Label labelfb_bankakodu;
        private System.Windows.Forms.GroupBox groupBoxkks1;
        private System.Windows.Forms.Button button_kkar_menudencik;
        private System.Windows.Forms.Button button_kkar_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridkks1;
        private System.Windows.Forms.TextBox textBoxkks6;
        private System.Windows.Forms.Label labelfkk_iban;
        private System.Windows.Forms.TextBox textBoxkks3;
        private System.Windows.Forms.Label labelfkk_subekodu;
        private System.Windows.Forms.TextBox textBoxkks5;
        private System.Windows.Forms.Label labelfkk_hesapno;
        private System.Windows.Forms.TextBox textBoxkks4;
        private System.Windows.Forms.TextBox textBoxkks2;
        private System.Windows.Forms.Label labelfkk_subeadi;
        private System.Windows.Forms.Label labelfkk_kkartiadi;
        private System.Windows.Forms.TextBox textBoxkks1;
        private System.Windows.Forms.Label labelfkk_kkartikodu;
        private System.Windows.Forms.GroupBox groupBoxks1;
        private System.Windows.Forms.Button button_kasa_menudencik;
        private System.Windows.Forms.Button button_kasa_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private System.Windows.Forms.TextBox textBoxks4;
        private System.Windows.Forms.Label labelfk_bilgi2;
        private System.Windows.Forms.TextBox textBoxks3;
        private System.Windows.Forms.TextBox textBoxks2;
        private System.Windows.Forms.Label labelfk_bilgi1;
        private System.Windows.Forms.Label labelfk_kasaadi;
        private System.Windows.Forms.TextBox textBoxks1;
        private System.Windows.Forms.Label labelfk_kasakodu;
        private System.Windows.Forms.ComboBox comboBox_ac12;
        private System.Windows.Forms.Label label_aciklama12;
        /// <summary>
        /// Visual Basic PowerPacks shapes are only drawn when they belong to a ShapeContainer's
        /// Shapes collection. That is why each LineShape here has a ShapeContainer field beside it.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.GroupBox groupBoxy_yazdir;
        private System.Windows.Forms.Button buttony_yazdir;
        private System.Windows.Forms.Button buttony_menudencik;
        private System.Windows.Forms.Label labely_satisyapildi;
        /// <summary>
        /// shapeContainer2 and lineShape2 form the second container-and-line pair, declared among
        /// the y-prefixed controls.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        private System.Windows.Forms.Label labely_yazayar;
        private System.Windows.Forms.ComboBox comboBoxy_yazdir_ayar;
        private System.Windows.Forms.GroupBox groupBox_priview;
        /// <summary>
        /// c1PrintPreviewControl1 is a C1 print preview control, declared with the groupBox_priview
        /// box, its button and its label.
        /// </summary>
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        /// <summary>
        /// The y-prefixed text boxes and date pickers come in label-and-input pairs that share a
        /// suffix, such as irs_num, fat_tar and son_ode_tar.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxy_irs_num;
        private System.Windows.Forms.DateTimePicker dateTimePickery_irs_tar;
        private System.Windows.Forms.Label labely_irs_tar;
        private System.Windows.Forms.Label labely_irs_num;
        private System.Windows.Forms.DateTimePicker dateTimePickery_son_ode_tar;
        private System.Windows.Forms.Label labely_son_ode_tar;
        private System.Windows.Forms.TextBox textBoxy_sip_num;
        private System.Windows.Forms.Label labely_sip_num;
        private System.Windows.Forms.TextBox textBoxy_duz_saa;
        private System.Windows.Forms.Label labely_duz_saa;
        private System.Windows.Forms.DateTimePicker dateTimePickery_duz_tar;
        private System.Windows.Forms.Label labely_duz_tar;
        private System.Windows.Forms.DateTimePicker dateTimePickery_fat_tar;
        private System.Windows.Forms.Label labely_fat_tar;
        private System.Windows.Forms.TextBox textBoxy_fat_num;
        private System.Windows.Forms.Label labely_fat_num;
        private System.Windows.Forms.DateTimePicker dateTimePickery_fii_sev_tar;
        private System.Windows.Forms.Label labely_fii_sev_tar;
        private System.Windows.Forms.Label labely_acik3;
        private System.Windows.Forms.Label labely_acik2;
        private System.Windows.Forms.Label labely_acik1;
        private System.Windows.Forms.Label labely_acik5;
        private System.Windows.Forms.Label labely_acik4;
        /// <summary>
        /// comboBoxy_acik1 to comboBoxy_acik5 match the five labely_acik labels one to one by
        /// number.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxy_acik5;
        private System.Windows.Forms.ComboBox comboBoxy_acik4;
        private System.Windows.Forms.ComboBox comboBoxy_acik3;
        private System.Windows.Forms.ComboBox comboBoxy_acik2;
        private System.Windows.Forms.ComboBox comboBoxy_acik1;
        /// <summary>
        /// c1FlexGridYaz is another C1FlexGrid, separate from the grids declared earlier.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridYaz;
        /// <summary>
        /// groupBoxhars1 goes with two grids, c1FlexGridhars1 and c1FlexGridhars2, two info labels
        /// and a menu button.
        /// </summary>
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
        /// <summary>
        /// c1FlexGridSipTekHes is the last grid field. Like every control field here it has no
        /// initializer and stays null until InitializeComponent runs.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridSipTekHes;
        #endregion
    }
}
