/*
 * Lays out a form whose panels share one window: some fill the window, some float centred over it,
 * and an entry area grows with optional fields. The fields hold the child controls plus selection,
 * price and print-total state. OnVisibleChanged applies the skin framework whenever the form is
 * shown. konumlandir recomputes every size and position from the form's current Width and Height.
 * ekleformYapi stacks the optional entry rows according to the Ayar flags, places the item grid
 * and its button column below them, and then calls konumlandir, because the grid height and the
 * totals rows depend on the positions it has just set.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// konumlandir and ekleformYapi position these controls. groupBoxus1, groupBoxcs1,
        /// groupBoxhars1, groupBox1 and groupBox_priview are sized to fill the form.
        /// groupBoxBuyukResim, groupBoxaltisk, groupBox3 and groupBoxy_yazdir keep their own size
        /// and are centred over the form.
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
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private Label label_gectarih;
        private ComboBox comboBox_ac2;
        private Label label_aciklama2;
        private GroupBox groupBoxy_yazdir;
        private C1FlexGrid c1FlexGridYaz;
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
        private Label labely_kayitedildi;
        private Button buttony_yazdir;
        private Button buttony_menudencik;
        private ShapeContainer shapeContainer2;
        private LineShape lineShape2;
        private DateTimePicker dateTimePickery_gecer_tar;
        private Label labely_gecer_tar;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private GroupBox groupBoxhars1;
        private C1FlexGrid c1FlexGridhars2;
        private Label label_hare_bilgi2;
        private Label label_hare_bilgi1;
        private Button button_hare_menudencik;
        private C1FlexGrid c1FlexGridhars1;
        private Button button_urun_hareket;
        private Button button_cari_tanimla;
        private Button button_urun_tanimla;
        private Label label_kalemsatir;

        private bool sorguyap = true;
        private bool urunlistedensecildi = false;
        private bool aynibarkodluurun = false;
        private int secilenurunid = 0;
        private string deposorgutext = "";
        private byte picturemenu = 0;
        private int secilencariid = 0;
        private string secilencaript = "";
        private byte carisecmemenu = 0;
        private bool caribastansecildi = false;
        /// <summary>
        /// Read by konumlandir to choose the height of c1FlexGrid1 and the row of label_kalemsatir:
        /// false stops the grid above the totals block, true extends it down to the grand-total
        /// row.
        /// </summary>
        private bool gridview1uzun = false;
        private decimal pubu_kdvicindeg = 0;
        private decimal pubu_fiyat2 = 0;
        private decimal pubu_fiyat3 = 0;
        private decimal pubu_fiyat4 = 0;
        private string pubu_fiyat2pt = "";
        private string pubu_fiyat3pt = "";
        private string pubu_fiyat4pt = "";
        private string pubu_fiyat2kd = "";
        private string pubu_fiyat3kd = "";
        private string pubu_fiyat4kd = "";
        private decimal faturaaltiskontoTutar = 0;
        private decimal geneltoplam_textbox_ilkdeger = 0;

        //Dataları yazdırmak için.
        private int yazilacakid = 0;
        /// <summary>
        /// These print totals all start at zero. They are read only where print data is built.
        /// </summary>
        private decimal faturaaltiskontoTutarYaz = 0;
        private decimal toplamtutar_altYaz = 0;
        private decimal iskontotutar_altYaz = 0;
        private decimal altiskontotutar_altYaz = 0;
        private decimal aratoplamtutar_altYaz = 0;
        private decimal otvtoplam_altYaz = 0;
        private decimal oivtoplam_altYaz = 0;
        private decimal kdvtoplam_altYaz = 0;
        private decimal tevkifattoplam_altYaz = 0;
        private decimal geneltoplam_altYaz = 0;
        private decimal yuvarlamaTutarYaz = 0;
        private decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        private decimal tevkifatoncesiaratoplam_altYaz = 0;
        private decimal oncekiBakiye_altYaz = 0;
        private decimal sonBakiye_altYaz = 0;

        private string bakiyept_altYaz = "";
        private string islemptYaz = "";
        private string kur1_altYaz = "";
        private string kur2_altYaz = "";
        private string kur3_altYaz = "";

        private DataTable otvdtYaz;
        private DataTable oivdtYaz;
        private DataTable kdvdtYaz;
        private DataTable tevdtYaz;
        private DataTable kurdt;
        private bool kdv1Yaz = false;
        private bool kdv2Yaz = false;
        private bool kdv3Yaz = false;
        private bool kdv4Yaz = false;
        private bool otv1Yaz = false;
        private bool otv2Yaz = false;
        private bool oiv1Yaz = false;
        private bool oiv2Yaz = false;
        private bool tevkifat1Yaz = false;
        private bool tevkifat2Yaz = false;
        private bool kurFiyatVar = false;
        /// <summary>
        /// Field initialisers run when the form instance is created, so these ints keep the
        /// Guncelle values from that moment, whatever Guncelle holds later.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_cari = Guncelle.cari;
        private int guncelle_depo = Guncelle.depo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls. konumlandir and ekleformYapi read and set
        /// their sizes, so they give meaningful results only after the constructor has run.
        /// </summary>
        public FormTeklifHaz()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base call comes first so VisibleChanged handlers still run. The skin work is
        /// repeated on every hidden-to-visible change, not only on the first show.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                // groupBox3 is excluded from the skin just applied to the whole window. BackColor
                // is then set to the skin's button-face colour so the form matches the skinned
                // controls.
                MdiForm.skinFramework.RemoveWindow(this.groupBox3.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Every value is computed from the form's current Width and Height, so calling this again
        /// after a resize reapplies the whole layout. The whole body is in a try with an empty
        /// catch. Any exception ends the remaining assignments without any message, leaving later
        /// controls where they were.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // Full-size panels are inset by 39 px in width and 55 px in height; a 1000x700
                // form gives groupBoxus1 a size of 961x645.
                this.groupBoxus1.Width = this.Width - 39;
                this.groupBoxus1.Height = this.Height - 55;

                // Centring uses integer division and shifts the box 8 px left and 22 px up. For
                // Width 1000 and a box width of 400: 500 - 200 - 8 = 292.
                this.groupBoxBuyukResim.Left = this.Width / 2 - this.groupBoxBuyukResim.Width / 2 - 8;
                this.groupBoxBuyukResim.Top = this.Height / 2 - this.groupBoxBuyukResim.Height / 2 - 22;

                this.groupBoxaltisk.Left = this.Width / 2 - this.groupBoxaltisk.Width / 2 - 8;
                this.groupBoxaltisk.Top = this.Height / 2 - this.groupBoxaltisk.Height / 2 - 22;

                this.groupBox3.Left = this.Width / 2 - this.groupBox3.Width / 2 - 8;
                this.groupBox3.Top = this.Height / 2 - this.groupBox3.Height / 2 - 22;

                // When the picture checkbox is ticked, the grid narrows by 342 px instead of 200,
                // making room for groupBoxus2 at Width - 319. For Width 1000 the grid is 658 wide
                // when ticked and 800 when not, and the button column starts at 833.
                if (this.check_urun_resgos.Checked)
                {
                    this.c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    this.c1FlexGridus1.Width = this.Width - 200;
                }
                this.c1FlexGridus1.Height = this.Height - 205;
                this.button_urun_seciliyisec.Left = this.Width - 167;
                this.button_urun_hareket.Left = this.Width - 167;
                this.button_urun_tanimla.Left = this.Width - 167;
                this.button_urun_menudencik.Left = this.Width - 167;
                this.check_urun_resgos.Left = this.Width - 167;

                // The picture panel stays right-aligned. Its height follows the form, 198 px
                // shorter.
                this.groupBoxus2.Left = this.Width - 319;
                this.groupBoxus2.Height = this.Height - 198;

                // The account-selection panel repeats the product panel's rules: same insets, same
                // 342/200 grid width choice, same button column at Width - 167.
                this.groupBoxcs1.Width = this.Width - 39;
                this.groupBoxcs1.Height = this.Height - 55;

                if (this.check_cari_resgos.Checked)
                {
                    this.c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    this.c1FlexGridcs1.Width = this.Width - 200;
                }
                this.c1FlexGridcs1.Height = this.Height - 205;
                this.button_cari_seciliyisec.Left = this.Width - 167;
                this.button_cari_tanimla.Left = this.Width - 167;
                this.button_cari_menudencik.Left = this.Width - 167;
                this.check_cari_resgos.Left = this.Width - 167;

                this.groupBoxcs2.Left = this.Width - 319;
                this.groupBoxcs2.Height = this.Height - 198;

                /*teklif hareketler ekran*/
                this.groupBoxhars1.Width = this.Width - 39;
                this.groupBoxhars1.Height = this.Height - 55;
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars2.Width = this.Width - 200;
                c1FlexGridhars2.Height = this.Height - 428;
                button_hare_menudencik.Left = this.Width - 167;

                this.groupBox1.Width = this.Width - 39;
                this.groupBox1.Height = this.Height - 55;

                // The item grid leaves about 203 px on the right for the button column at Width -
                // 168.
                this.c1FlexGrid1.Width = this.Width - 203;

                // groupBox2 is centred over the span from the form edge to the grid's right edge,
                // then moved 8 px right. With grid Left 12, Width 1000 (grid width 797) and
                // groupBox2 width 600: (797 + 12) / 2 = 404, and 404 - 300 + 8 = 112.
                this.groupBox2.Left = (this.c1FlexGrid1.Width + this.c1FlexGrid1.Left) / 2 - this.groupBox2.Width / 2 + 8;

                this.button_satisyap.Left = this.Width - 168;
                this.button_securunsil.Left = this.Width - 168;
                this.button_tumunusil.Left = this.Width - 168;
                this.button_fataltiskonto.Left = this.Width - 168;

                // The totals block has three columns anchored to groupBox1's right edge: captions
                // at -508, values at -292, and the currency column at -196. comboBoxtpt sits in
                // the currency column of the first row, in place of a _pt label.
                this.label_toplam_tutar.Left = groupBox1.Width - 508;
                this.label_toplam_iskonto.Left = label_toplam_tutar.Left;
                this.label_toplam_aratoplam.Left = label_toplam_tutar.Left;
                this.label_toplam_kdv.Left = label_toplam_tutar.Left;
                this.label_toplam_tevkifat.Left = label_toplam_tutar.Left;
                this.label_toplam_geneltoplam.Left = label_toplam_tutar.Left;

                this.label_toplam_tutar_de.Left = groupBox1.Width - 292;
                this.label_toplam_iskonto_de.Left = label_toplam_tutar_de.Left;
                this.label_toplam_aratoplam_de.Left = label_toplam_tutar_de.Left;
                this.label_toplam_kdv_de.Left = label_toplam_tutar_de.Left;
                this.label_toplam_tevkifat_de.Left = label_toplam_tutar_de.Left;
                this.label_toplam_geneltoplam_de.Left = label_toplam_tutar_de.Left;

                this.comboBoxtpt.Left = groupBox1.Width - 196;
                this.label_toplam_iskonto_pt.Left = comboBoxtpt.Left;
                this.label_toplam_aratoplam_pt.Left = comboBoxtpt.Left;
                this.label_toplam_kdv_pt.Left = comboBoxtpt.Left;
                this.label_toplam_tevkifat_pt.Left = comboBoxtpt.Left;
                this.label_toplam_geneltoplam_pt.Left = comboBoxtpt.Left;

                // Rows stack upward from the bottom of groupBox1, 23 px apart, and the grand total
                // is always 31 px from the bottom. The combobox sits 4 px above its row's label.
                // Without tevkifat there are five rows starting at Height - 123. The tevkifat
                // label then keeps its previous Top, which does not matter because ekleformYapi
                // hides it.
                if (Ayar.tevkifat_var)
                {
                    this.comboBoxtpt.Top = this.groupBox1.Height - 150;
                    this.label_toplam_tutar.Top = this.groupBox1.Height - 146;
                    this.label_toplam_iskonto.Top = this.groupBox1.Height - 123;
                    this.label_toplam_aratoplam.Top = this.groupBox1.Height - 100;
                    this.label_toplam_kdv.Top = this.groupBox1.Height - 77;
                    this.label_toplam_tevkifat.Top = this.groupBox1.Height - 54;
                    this.label_toplam_geneltoplam.Top = this.groupBox1.Height - 31;
                }
                else
                {
                    this.comboBoxtpt.Top = this.groupBox1.Height - 127;
                    this.label_toplam_tutar.Top = this.groupBox1.Height - 123;
                    this.label_toplam_iskonto.Top = this.groupBox1.Height - 100;
                    this.label_toplam_aratoplam.Top = this.groupBox1.Height - 77;
                    this.label_toplam_kdv.Top = this.groupBox1.Height - 54;
                    this.label_toplam_geneltoplam.Top = this.groupBox1.Height - 31;
                }

                // The value and currency columns copy each caption's Top so that every row lines
                // up. The tevkifat copies also follow a Top that was not updated when tevkifat is
                // off.
                this.label_toplam_tutar_de.Top = label_toplam_tutar.Top;
                this.label_toplam_iskonto_de.Top = label_toplam_iskonto.Top;
                this.label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top;
                this.label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                this.label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top;
                this.label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;

                this.label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top;
                this.label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top;
                this.label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                this.label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top;
                this.label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;

                // The grid height is computed from its Top, which ekleformYapi sets, so that
                // method must run first for this to be right. Example with no tevkifat, groupBox1
                // height 645 and grid Top 261: the first total row is at 522, giving a grid height
                // of 522 - 261 - 15 = 246. With gridview1uzun true the grid ends 8 px above the
                // grand-total row at 614, giving a height of 345.
                if (!gridview1uzun) this.c1FlexGrid1.Height = this.label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) this.c1FlexGrid1.Height = this.label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                // The up and down buttons sit 23 px above the grid's bottom edge, so they move
                // with whichever height was just chosen.
                this.button_asagi.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
                this.button_yukari.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
                // label_kalemsatir follows the same choice: level with the first total row for the
                // short grid, and with the grand-total row for the long grid.
                if (!gridview1uzun) label_kalemsatir.Top = this.label_toplam_tutar.Top;
                if (gridview1uzun) label_kalemsatir.Top = this.label_toplam_geneltoplam.Top;

                this.groupBoxy_yazdir.Left = this.Width / 2 - this.groupBoxy_yazdir.Width / 2 - 8;
                this.groupBoxy_yazdir.Top = this.Height / 2 - this.groupBoxy_yazdir.Height / 2 - 22;

                /*print preview konumları*/
                this.groupBox_priview.Width = this.Width - 39;
                this.groupBox_priview.Height = this.Height - 60;
                this.c1PrintPreviewControl1.Width = this.Width - 66;
                this.c1PrintPreviewControl1.Height = this.Height - 115;
                this.button_priview.Left = this.Width - 70;
                this.label_priview.Width = this.Width - 35;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starting from textBoxis.Top, each enabled optional row adds 29 px and takes the new
        /// value as its Top; disabled rows are hidden and take no space. Example: textBoxis.Top 100
        /// with otv and tevkifat on and oiv and aciklama off. otv goes to 129, tevkifat to 158 and
        /// then 160 after the extra 2 px, and quantity to 189. groupBox2's height becomes 229, the
        /// grid Top 261, and the buttons sit at 261, 294, 327 and 360.
        /// </summary>
        private void ekleformYapi()
        {
            int yukseklik = textBoxis.Top;

            if (Ayar.otv_var)
            {
                this.textBoxotv.Visible = true;
                this.label_otv.Visible = true;
                yukseklik += 29;
                this.textBoxotv.Top = yukseklik;
                // Labels sit 3 px below their text box (4 px for the tevkifat combobox) so their
                // text lines up with the input.
                this.label_otv.Top = this.textBoxotv.Top + 3;
            }
            else
            {
                this.textBoxotv.Visible = false;
                this.label_otv.Visible = false;
            }

            if (Ayar.oiv_var)
            {
                this.textBoxoiv.Visible = true;
                this.label_oiv.Visible = true;
                yukseklik += 29;
                this.textBoxoiv.Top = yukseklik;
                this.label_oiv.Top = this.textBoxoiv.Top + 3;
            }
            else
            {
                this.textBoxoiv.Visible = false;
                this.label_oiv.Visible = false;
            }

            // The tevkifat flag also shows or hides the three tevkifat totals labels. konumlandir
            // reads the same Ayar.tevkifat_var to decide whether the totals block has five or six
            // rows, so the two stay consistent only while the flag doesn't change between calls.
            if (Ayar.tevkifat_var)
            {
                this.comboBoxtev.Visible = true;
                this.label_tevkifat.Visible = true;
                this.label_toplam_tevkifat.Visible = true;
                this.label_toplam_tevkifat_de.Visible = true;
                this.label_toplam_tevkifat_pt.Visible = true;
                yukseklik += 29;
                this.comboBoxtev.Top = yukseklik;
                this.label_tevkifat.Top = this.comboBoxtev.Top + 4;
                // The tevkifat combobox takes 2 extra px, which pushes every later row down by 2.
                yukseklik += 2;
            }
            else
            {
                this.comboBoxtev.Visible = false;
                this.label_tevkifat.Visible = false;
                this.label_toplam_tevkifat.Visible = false;
                this.label_toplam_tevkifat_de.Visible = false;
                this.label_toplam_tevkifat_pt.Visible = false;
            }

            if (Ayar.aciklama_var)
            {
                this.comboBoxurac.Visible = true;
                this.label_urun_aciklama.Visible = true;
                yukseklik += 29;
                this.comboBoxurac.Top = yukseklik;
                this.label_urun_aciklama.Top = this.comboBoxurac.Top + 3;
            }
            else
            {
                this.comboBoxurac.Visible = false;
                this.label_urun_aciklama.Visible = false;
            }

            // The quantity row is always placed last, one more 29 px step below the last enabled
            // row, or below textBoxis when no optional rows are enabled.
            yukseklik += 29;

            this.textBoxmi.Top = yukseklik;
            this.label_urun_miktar.Top = this.textBoxmi.Top + 3;

            // The add button and the three push buttons sit 2 px above the quantity box.
            // label_satisfiyatigrubu goes 29 px above it, which is the Top of the last row placed
            // before the quantity row.
            this.button_ekle.Top = this.textBoxmi.Top - 2;
            // groupBox2 ends 40 px below the quantity row's Top. The grid Top is derived from
            // groupBox2's height alone, not its Top, plus a 32 px gap. The buttons in the side
            // column follow 33 px apart from the grid's Top.
            this.groupBox2.Height = yukseklik + 40;
            this.c1FlexGrid1.Top = groupBox2.Height + 32;
            this.button_satisyap.Top = c1FlexGrid1.Top;
            this.button_securunsil.Top = button_satisyap.Top + 33;
            this.button_tumunusil.Top = button_securunsil.Top + 33;
            this.button_fataltiskonto.Top = button_tumunusil.Top + 33;
            this.PushButton1.Top = textBoxmi.Top - 2; ;
            this.PushButton2.Top = textBoxmi.Top - 2; ;
            this.PushButton3.Top = textBoxmi.Top - 2; ;
            this.label_satisfiyatigrubu.Top = this.textBoxmi.Top - 29;

            // konumlandir runs last because it computes the grid height and the up and down button
            // positions from the c1FlexGrid1.Top set above. It also places the tevkifat totals
            // rows whose visibility was just decided.
            this.konumlandir();
        }
    }
}
