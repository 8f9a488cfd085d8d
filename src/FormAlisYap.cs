/*
 * Holds the state for one WinForms form: a DataTable, the control fields it lays out, flags,
 * selected record ids and decimal amounts for its workflow, and a copy of counters from Guncelle
 * taken when the form is created. Field initializers run first, then the constructor calls
 * InitializeComponent to build the controls. Each time the form becomes visible, OnVisibleChanged
 * applies the Codejock skin framework held on MdiForm to the window, takes groupBox3 back out of
 * it, and sets the back colour from the skin. Other code can close the form through the public
 * kendiniKapat method.
 */
using System;
using System.Net.Http;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// The DataTable starts as null and is not filled here, so any code that reads its Rows or
        /// Columns before assigning it gets a NullReferenceException.
        /// </summary>
        DataTable kurdt;

        #region Kontroller
        /// <summary>
        /// Starts as null and is not assigned here, so any code that disposes through this
        /// container has to check it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, so its handlers can touch the controls
        /// below directly. It does nothing until it is enabled or started.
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
        /// The PowerPacks ShapeContainer hosts lineShape1. A LineShape is drawn only while it
        /// belongs to a ShapeContainer that sits on a control.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Button button_carihesabisec;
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
        /// The Ax prefix marks a generated wrapper around an ActiveX control. It needs the matching
        /// COM component registered on the machine, or building the form fails.
        /// </summary>
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        /// <summary>
        /// Each C1FlexGrid is a separate grid control. c1FlexGridcs1, c1FlexGridus1, c1FlexGridbs1,
        /// c1FlexGridkks1, c1FlexGridks1, c1FlexGrid1 and c1FlexGridSipTekHes each keep their own
        /// rows, so data put in one does not appear in another.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// A plain TextBox field kept beside c1FlexGrid1. The code shown only declares it and never
        /// ties it to the grid.
        /// </summary>
        private System.Windows.Forms.TextBox c1FlexGrid1TextBox;
        private System.Windows.Forms.Button button_hesap_bul;
        private System.Windows.Forms.TextBox textBox_aoyerkod;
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
        private System.Windows.Forms.Button button_cari_tanimla;
        private System.Windows.Forms.Button button_urun_tanimla;
        private System.Windows.Forms.Label label_kalemsatir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridSipTekHes;
        #endregion

        #region Değişkenler
        /// <summary>
        /// Both query flags start as true, and the other bool flags in this region start as false.
        /// Code that depends on them sees those starting values until something sets them.
        /// </summary>
        bool sorguyap = true;
        bool sorguyap2 = true;
        bool urunlistedensecildi = false;
        bool aynibarkodluurun = false;
        /// <summary>
        /// Selected ids start at 0 and selected text fields start as an empty string. Code that
        /// reads them before a selection gets those values and no exception.
        /// </summary>
        int secilenurunid = 0;
        string deposorgutext = "";
        /// <summary>
        /// A byte holds only 0 to 255. In C#, adding past 255 wraps around to 0 unless the
        /// arithmetic is checked, and the same holds for carisecmemenu.
        /// </summary>
        byte picturemenu = 0;
        int secilencariid = 0;
        string secilencaript = "";
        int secilenyerid = 0;
        string secilenyerpt = "";
        /// <summary>
        /// Like picturemenu, this is a byte that starts at 0. Any value stored in it must fit in 0
        /// to 255.
        /// </summary>
        byte carisecmemenu = 0;
        bool caribastansecildi = false;
        bool gridview1uzun = false;
        /// <summary>
        /// These amounts are decimal, not double, so sums of base-10 figures stay exact. For
        /// example 0.1m + 0.2m equals 0.3m exactly, where 0.1 + 0.2 in double does not. All of them
        /// start at 0.
        /// </summary>
        decimal faturaaltiskontoTutar = 0;
        decimal geneltoplam_textbox_ilkdeger = 0;
        /// <summary>
        /// siptekId and iadeId are the only public fields in this region, so code outside the class
        /// can set or read them on an instance. Both start at 0.
        /// </summary>
        public int siptekId = 0;
        public int iadeId = 0;
        bool this_otv_var = false;
        bool this_oiv_var = false;
        bool this_tevkifat_var = false;
        bool this_aciklama_var = false;
        /// <summary>
        /// Both strings start as an empty string, not null, so calls such as Length or Trim on them
        /// do not throw before they are assigned.
        /// </summary>
        string siptekYuvarlamaText = "";
        string iadeYuvarlamaText = "";
        decimal faturaaltiskontoTutarSipTekHes = 0;
        decimal hesaplananSipTekGenelToplam = 0;
        bool kurFiyatVar = false;


        /// <summary>
        /// Starts as false, with eBelgeIcinGenelToplam at 0. The code shown only declares them and
        /// never changes them.
        /// </summary>
        bool eBelgeIsleniyor = false;
        decimal eBelgeIcinGenelToplam = 0;

        #endregion

        #region GüncellemeÖzelliği
        /// <summary>
        /// These initializers read Guncelle's values once, when the form object is created, and
        /// store plain int copies. If Guncelle.urun or the other members change later, these fields
        /// keep the old numbers until they are assigned again. For example, if Guncelle.cari is 3
        /// when the form is built and later becomes 4, guncelle_cari still holds 3.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;
        int guncelle_depo = Guncelle.depo;
        #endregion


        /// <summary>
        /// Runs on every visibility change, whether the form is being shown or hidden. It does the
        /// skin work only on the way to visible, so showing the same instance again repeats all
        /// three skin calls.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first. That is what raises the VisibleChanged event, so
            // subscribers run before the skin is applied.
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // Reading Handle creates the window handle if it does not exist yet.
                // IntPtr.ToInt32 throws OverflowException in a 64-bit process when the value does
                // not fit in an int. ApplyWindow takes the whole form into the skin framework.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                // This call has to come after ApplyWindow. It takes groupBox3 back out of the
                // skinning that was just applied to the form, and running it first would leave
                // nothing to take out. Reading groupBox3.Handle also creates that control's handle
                // if needed.
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                // The colour is read from the skin framework each time, not fixed at design time.
                // If the skin in MdiForm.skinFramework changes, the next show picks up the new
                // colour.
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTPColor3DFace); //Açık Gri;
            }
        }

        /// <summary>
        /// All field initializers above run before this body, including the Guncelle copies and the
        /// default flag values. Only then does InitializeComponent run, so those fields already
        /// hold their values while the controls are being built.
        /// </summary>
        public FormAlisYap()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Public, so other code can close this form without a reference to Form.Close semantics.
        /// Close raises FormClosing, and a handler there can cancel it. A form shown with Show is
        /// disposed after closing, while one shown with ShowDialog is only hidden.
        /// </summary>
        public void kendiniKapat()
        {
            this.Close();
        }
    }
}
