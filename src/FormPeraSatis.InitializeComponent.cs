	/*
	 * Builds the sale screen. Every control is created first. Layout is then suspended and ActiveX
	 * and grid initialisation begins. Next each control is placed in its parent and given its
	 * position, font, starting enabled or visible state and event handlers, and
	 * InitializeComponentPart2 to Part5 are called last. Inside groupBox1 the flow runs from the
	 * quantity and barcode boxes through button_ekle and button_urun_bul into the item grid
	 * c1FlexGrid1. The column of sale buttons in panel2 sits beside the grid, and the large red
	 * label_tutar sits beside comboBox_pt. The other group boxes for products, accounts, images,
	 * discount, quick sale, keypad, payment accounts, printing, split payment and the fiscal
	 * register are only constructed and suspended here.
	 */
	using AxXtremeSkinFramework;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml.XPath;

namespace WeldaFen
{
	public partial class FormPeraSatis : Form, IBridge
	{
		/// <summary>
		/// ımageList1 is also created with this container, so it is disposed together with timer1
		/// and timer2.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// At (12, 7) and 984 by 705 pixels, it holds the entry fields, the item grid, the sale
		/// buttons, the total and the two hidden rows of paus and pausba labels. TabStop is false,
		/// so the box itself never takes focus.
		/// </summary>
		public GroupBox groupBox1;

		public Label label_kalemsatir;

		/// <summary>
		/// Uses the Short date format and sits at x 624, directly under comboBox_depo, with
		/// label_tarih to its left.
		/// </summary>
		private DateTimePicker dateTimePicker1;

		private Label label_tarih;

		/// <summary>
		/// MaxLength caps the note at 100 characters, the same limit as the quantity and barcode
		/// boxes.
		/// </summary>
		private TextBox textBox_aciklama;

		private Label label_aciklama;

		/// <summary>
		/// Starts hidden with text "5" at x 14, y 658. Each paus label is 67 wide at a 75 pixel
		/// step, so label_paus7 lands at 14 + 6 × 75 = 464, which matches textBox_pausba7 in the
		/// row above at y 622.
		/// </summary>
		public Label label_paus1;

		/// <summary>
		/// Unlike label_pausba1 to 6 beside it, this is an editable box with its own TextChanged
		/// handler. All seven, and label_paus1 to 7 below them, start hidden and are laid out 75
		/// pixels apart.
		/// </summary>
		public TextBox textBox_pausba7;

		/// <summary>
		/// Light green with text "200" in the y 622 row. Only the pausba row is green, while the
		/// paus row below it is light blue.
		/// </summary>
		private Label label_pausba6;

		private Label label_pausba5;

		private Label label_pausba4;

		private Label label_pausba3;

		private Label label_pausba2;

		private Label label_pausba1;

		/// <summary>
		/// Uses DropDownList, so only an item already in the list can be chosen and nothing can be
		/// typed in.
		/// </summary>
		private ComboBox comboBox_depo;

		private Label label_depo;

		private Button button_hizlisatis;

		/// <summary>
		/// panel2 buttons are 42 high at a 50 pixel step starting at y -1. This gives cash at -1,
		/// card at 49, split at 99, on-account at 149, discount at 199, delete-selected at 249,
		/// delete-all at 299, quick sale at 349, keypad at 399 and this button at 449. TabIndex 28
		/// to 37 follows the same order.
		/// </summary>
		private Button button_okc;

		private Button button_keypad;

		private Button button_iskonto;

		private Button button_tumsil;

		private Button button_secsil;

		private Button button_veresiye;

		private Button button_kkartisatis;

		/// <summary>
		/// Starts disabled, as do the card, on-account, discount, delete-selected, delete-all and
		/// split payment buttons. Only the keypad, quick-sale and fiscal register buttons are
		/// usable when the form opens.
		/// </summary>
		private Button button_nakitsatis;

		/// <summary>
		/// Starts with a single row. Rows.MinSize of 40 is above DefaultSize of 25, so no row is
		/// ever shorter than 40 pixels. Cells enter edit mode only on request.
		/// </summary>
		private C1FlexGrid c1FlexGrid1;

		private Label label_paus7;

		private Label label_paus6;

		private Label label_paus5;

		private Label label_paus4;

		private Label label_paus3;

		private Label label_paus2;

		private C1FlexGrid c1FlexGridYaz;

		/// <summary>
		/// RightToLeft is Yes and the box is only 15 by 14. label_fisyazdir, placed to its left,
		/// has its own Click handler, so clicking the caption can also act on the receipt setting.
		/// </summary>
		private CheckBox checkBox_fisyazdir;

		private Label label_fisyazdir;

		/// <summary>
		/// Hidden at start. It is red, centered and 300 pixels wide at (62, 92), just under the
		/// quantity and barcode rows.
		/// </summary>
		private Label label_bilgiyazi;

		/// <summary>
		/// Exactly 120 by 21, the same size as textBox_barkodno placed at (0, 0), so the barcode
		/// box fills the panel completely.
		/// </summary>
		private Panel panel1;

		/// <summary>
		/// Centered over the three AxPushButtons below it, which stand at x 393, 431 and 469, 38
		/// pixels apart. Their TabIndex values 4 to 6 follow that left-to-right order.
		/// </summary>
		private Label label_satisfiyatigrubu;

		/// <summary>
		/// OcxState is read from the form resources and assigned after BeginInit, like the other
		/// two push buttons.
		/// </summary>
		private AxPushButton PushButton3;

		/// <summary>
		/// Being an AxHost wrapper, it reports clicks through ClickEvent rather than Click, and
		/// that is the event wired for all three push buttons.
		/// </summary>
		private AxPushButton PushButton2;

		private AxPushButton PushButton1;

		/// <summary>
		/// With TabIndex 2 it follows the barcode box. Besides Click it handles Enter, so the
		/// button also reacts when focus tabs onto it, not only when it is pressed.
		/// </summary>
		private Button button_ekle;

		/// <summary>
		/// Like button_ekle, it handles both Click and Enter. It sits 29 pixels below button_ekle,
		/// level with the barcode box.
		/// </summary>
		private Button button_urun_bul;

		/// <summary>
		/// TabIndex 0 puts the quantity box ahead of the barcode box (inside panel1, TabIndex 1) in
		/// tab order.
		/// </summary>
		private TextBox textBox_miktar;

		public Label label_miktar;

		/// <summary>
		/// Dark red (130, 0, 0), as are the quantity, warehouse and date captions. The note,
		/// receipt and price-group captions use blue (0, 0, 192).
		/// </summary>
		public Label label_barkodno;

		/// <summary>
		/// A 24 by 24 image button whose image comes from the form resources. TabStop is false, so
		/// keyboard tabbing skips it. It sits at (881, 63), just right of checkBox_fisyazdir.
		/// </summary>
		private Button button_ayar;

		/// <summary>
		/// panel2 is 400 pixels tall with AutoScroll on, but button_okc ends at y 491 (449 + 42),
		/// so button_keypad and button_okc are reached only by scrolling.
		/// </summary>
		private Panel panel2;

		/// <summary>
		/// Both timers are created with the components container, so they are disposed along with
		/// it.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private System.Windows.Forms.Timer timer2;

		public GroupBox groupBoxus1;

		public Button button_urun_tanimla;

		public C1FlexGrid c1FlexGridus1;

		public ComboBox comboBoxus7;

		public Label labelfu_tur;

		public Button button_urun_menudencik;

		public ComboBox comboBoxus6;

		public ComboBox comboBoxus5;

		public ComboBox comboBoxus4;

		public ComboBox comboBoxus3;

		public ComboBox comboBoxus2;

		public ComboBox comboBoxus1;

		public CheckBox check_urun_resgos;

		public Button button_urun_seciliyisec;

		public Label labelfu_ozel5;

		public Label labelfu_ozel4;

		public Label labelfu_ozel3;

		public Label labelfu_ozel2;

		public Label labelfu_ozel1;

		public Label labelfu_grubu;

		public TextBox textBoxus3;

		public Label labelfu_barnum;

		public TextBox textBoxus2;

		public Label labelfu_uruadi;

		public TextBox textBoxus1;

		public Label labelfu_kodnum;

		public GroupBox groupBoxus2;

		public PictureBox pictureBoxus1;

		public PictureBox pictureBoxus5;

		public PictureBox pictureBoxus2;

		public PictureBox pictureBoxus4;

		public PictureBox pictureBoxus3;

		public GroupBox groupBoxcs1;

		public Button button_cari_tanimla;

		public C1FlexGrid c1FlexGridcs1;

		public Button button_cari_menudencik;

		public Button button_cari_seciliyisec;

		public TextBox textBoxcs9;

		public TextBox textBoxcs8;

		public TextBox textBoxcs7;

		public TextBox textBoxcs6;

		public TextBox textBoxcs5;

		public TextBox textBoxcs4;

		public TextBox textBoxcs3;

		public Label labelfc_bilgi3;

		public ComboBox comboBoxcs1;

		public CheckBox check_cari_resgos;

		public Label labelfc_bilgi2;

		public Label labelfc_bilgi1;

		public Label labelfc_adres;

		public Label labelfc_unvan;

		public Label labelfc_tel2;

		public Label labelfc_tel1;

		public Label labelfc_hestur;

		public TextBox textBoxcs2;

		public Label labelfc_adi;

		public TextBox textBoxcs1;

		public Label labelfc_kodnum;

		public GroupBox groupBoxcs2;

		public PictureBox pictureBoxcs1;

		public PictureBox pictureBoxcs5;

		public PictureBox pictureBoxcs2;

		public PictureBox pictureBoxcs4;

		public PictureBox pictureBoxcs3;

		public GroupBox groupBoxBuyukResim;

		public Panel panelbr5;

		public PictureBox pictureBoxBuyukResim5;

		public Panel panelbr4;

		public PictureBox pictureBoxBuyukResim4;

		public Panel panelbr3;

		public PictureBox pictureBoxBuyukResim3;

		public Panel panelbr2;

		public PictureBox pictureBoxBuyukResim2;

		public Panel panelbr1;

		public PictureBox pictureBoxBuyukResim1;

		public AxTabControl axTabControlBuyukResim;

		public Button button_buyres_mencik;

		public Label label_buyukresim_ustbar;

		public GroupBox groupBox2;

		public Label label_isk_geneltoplam_deg;

		public Label label_isk_toplam_deg;

		public TextBox textBox_isk_oran;

		public Label label_isk_yuzde;

		public Label label_isk_geneltoplam_pt;

		public Label label_isk_toplam_pt;

		public Label label_isk_geneltoplam;

		public Label label_isk_toplam;

		public Label label_isk_tutar_pt;

		public Label label_isk_tutar;

		public TextBox textBox_isk_tutar;

		public Label label_altiskontotutarustcizgi;

		public Button button_isk_menudencik;

		public Button button_isk_tamam;

		public GroupBox groupBox_hizlisatis;

		public Panel panel_hizlisatis;

		public Label label_hizlisatis_sayfa;

		public Button button_hizlisatis_kapat;

		public Label label_hizlisatis;

		public C1Button c1Button_once;

		public C1Button c1Button_sonra;

		/// <summary>
		/// Created with the components container rather than standalone, so its lifetime follows
		/// the form's container.
		/// </summary>
		public ImageList ımageList1;

		public Button button_hizlisatis_ayarlar;

		/// <summary>
		/// Each of the sixteen DoubleClickButtons, c1Button1 to c1Button16, gets BeginInit before
		/// configuration, just like c1Button_once and c1Button_sonra.
		/// </summary>
		public DoubleClickButton c1Button15;

		public DoubleClickButton c1Button14;

		public DoubleClickButton c1Button16;

		public DoubleClickButton c1Button13;

		public DoubleClickButton c1Button11;

		public DoubleClickButton c1Button10;

		public DoubleClickButton c1Button8;

		public DoubleClickButton c1Button7;

		public DoubleClickButton c1Button12;

		public DoubleClickButton c1Button9;

		public DoubleClickButton c1Button4;

		public DoubleClickButton c1Button3;

		public DoubleClickButton c1Button2;

		public DoubleClickButton c1Button1;

		public DoubleClickButton c1Button5;

		public DoubleClickButton c1Button6;

		public GroupBox groupBoxa1;

		public C1FlexGrid c1FlexGrida1;

		public Button buttona_menudencik;

		public GroupBox groupBoxa2;

		public PictureBox pictureBoxay1;

		public ComboBox comboBoxay_resim;

		public Label labelay_resim;

		public TextBox textBoxay_ua;

		public Label label_urun_adi;

		public Button buttonay_bul;

		public TextBox textBoxay_kb;

		public Button buttonay_menudencik;

		public GroupBox groupBox_keypad;

		public TextBox textBox_keypad_edit;

		public Label label_keypad_edit;

		public Button button_keypad_kapat;

		public Label label_keypadcizgi;

		public Button buttonkps;

		public Button buttonkp0;

		public Button buttonkpv;

		public Button buttonkp9;

		public Button buttonkp8;

		public Button buttonkp7;

		public Button buttonkp6;

		public Button buttonkp5;

		public Button buttonkp4;

		public Button buttonkp3;

		public Button buttonkp2;

		public Button buttonkp1;

		public Button buttonay_kaydetcik;

		public Button buttonay_kaydet;

		public ComboBox comboBoxKodBarkod;

		/// <summary>
		/// Every control is constructed first and only then configured, because the property
		/// settings here and in InitializeComponentPart2 to Part5 refer to controls across those
		/// parts. SuspendLayout and BeginInit run before any property is set, so layout and ActiveX
		/// state are not applied while a control is half set up. comboBox_pt is OwnerDrawFixed, so
		/// its items show only what comboBox_pt_DrawItem paints.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPeraSatis));
			groupBox1 = new GroupBox();
			button_ayar = new Button();
			comboBox_pt = new ComboBox();
			label_tutar = new Label();
			panel2 = new Panel();
			button_okc = new Button();
			button_parcali = new Button();
			button_keypad = new Button();
			button_hizlisatis = new Button();
			button_iskonto = new Button();
			button_tumsil = new Button();
			button_secsil = new Button();
			button_veresiye = new Button();
			button_kkartisatis = new Button();
			button_nakitsatis = new Button();
			c1FlexGrid1TextBox = new TextBox();
			panel1 = new Panel();
			textBox_barkodno = new TextBox();
			label_bilgiyazi = new Label();
			label_fisyazdir = new Label();
			checkBox_fisyazdir = new CheckBox();
			label_depo = new Label();
			comboBox_depo = new ComboBox();
			c1FlexGrid1 = new C1FlexGrid();
			dateTimePicker1 = new DateTimePicker();
			label_tarih = new Label();
			textBox_aciklama = new TextBox();
			label_aciklama = new Label();
			label_satisfiyatigrubu = new Label();
			PushButton3 = new AxPushButton();
			PushButton2 = new AxPushButton();
			PushButton1 = new AxPushButton();
			button_ekle = new Button();
			button_urun_bul = new Button();
			textBox_miktar = new TextBox();
			label_miktar = new Label();
			label_barkodno = new Label();
			label_paus7 = new Label();
			label_paus6 = new Label();
			label_paus5 = new Label();
			label_paus4 = new Label();
			label_paus3 = new Label();
			label_paus2 = new Label();
			label_paus1 = new Label();
			textBox_pausba7 = new TextBox();
			label_pausba6 = new Label();
			label_pausba5 = new Label();
			label_pausba4 = new Label();
			label_pausba3 = new Label();
			label_pausba2 = new Label();
			label_pausba1 = new Label();
			label_kalemsatir = new Label();
			c1FlexGridYaz = new C1FlexGrid();
			timer1 = new System.Windows.Forms.Timer(components);
			timer2 = new System.Windows.Forms.Timer(components);
			groupBoxus1 = new GroupBox();
			button_urun_tanimla = new Button();
			c1FlexGridus1 = new C1FlexGrid();
			comboBoxus7 = new ComboBox();
			labelfu_tur = new Label();
			button_urun_menudencik = new Button();
			comboBoxus6 = new ComboBox();
			comboBoxus5 = new ComboBox();
			comboBoxus4 = new ComboBox();
			comboBoxus3 = new ComboBox();
			comboBoxus2 = new ComboBox();
			comboBoxus1 = new ComboBox();
			check_urun_resgos = new CheckBox();
			button_urun_seciliyisec = new Button();
			labelfu_ozel5 = new Label();
			labelfu_ozel4 = new Label();
			labelfu_ozel3 = new Label();
			labelfu_ozel2 = new Label();
			labelfu_ozel1 = new Label();
			labelfu_grubu = new Label();
			textBoxus3 = new TextBox();
			labelfu_barnum = new Label();
			textBoxus2 = new TextBox();
			labelfu_uruadi = new Label();
			textBoxus1 = new TextBox();
			labelfu_kodnum = new Label();
			groupBoxus2 = new GroupBox();
			pictureBoxus1 = new PictureBox();
			pictureBoxus5 = new PictureBox();
			pictureBoxus2 = new PictureBox();
			pictureBoxus4 = new PictureBox();
			pictureBoxus3 = new PictureBox();
			groupBoxcs1 = new GroupBox();
			button_cari_tanimla = new Button();
			c1FlexGridcs1 = new C1FlexGrid();
			button_cari_menudencik = new Button();
			button_cari_seciliyisec = new Button();
			textBoxcs9 = new TextBox();
			textBoxcs8 = new TextBox();
			textBoxcs7 = new TextBox();
			textBoxcs6 = new TextBox();
			textBoxcs5 = new TextBox();
			textBoxcs4 = new TextBox();
			textBoxcs3 = new TextBox();
			labelfc_bilgi3 = new Label();
			comboBoxcs1 = new ComboBox();
			check_cari_resgos = new CheckBox();
			labelfc_bilgi2 = new Label();
			labelfc_bilgi1 = new Label();
			labelfc_adres = new Label();
			labelfc_unvan = new Label();
			labelfc_tel2 = new Label();
			labelfc_tel1 = new Label();
			labelfc_hestur = new Label();
			textBoxcs2 = new TextBox();
			labelfc_adi = new Label();
			textBoxcs1 = new TextBox();
			labelfc_kodnum = new Label();
			groupBoxcs2 = new GroupBox();
			pictureBoxcs1 = new PictureBox();
			pictureBoxcs5 = new PictureBox();
			pictureBoxcs2 = new PictureBox();
			pictureBoxcs4 = new PictureBox();
			pictureBoxcs3 = new PictureBox();
			groupBoxBuyukResim = new GroupBox();
			panelbr5 = new Panel();
			pictureBoxBuyukResim5 = new PictureBox();
			panelbr4 = new Panel();
			pictureBoxBuyukResim4 = new PictureBox();
			panelbr3 = new Panel();
			pictureBoxBuyukResim3 = new PictureBox();
			panelbr2 = new Panel();
			pictureBoxBuyukResim2 = new PictureBox();
			panelbr1 = new Panel();
			pictureBoxBuyukResim1 = new PictureBox();
			axTabControlBuyukResim = new AxTabControl();
			button_buyres_mencik = new Button();
			label_buyukresim_ustbar = new Label();
			groupBox2 = new GroupBox();
			label_isk_geneltoplam_deg = new Label();
			label_isk_toplam_deg = new Label();
			textBox_isk_oran = new TextBox();
			label_isk_yuzde = new Label();
			label_isk_geneltoplam_pt = new Label();
			label_isk_toplam_pt = new Label();
			label_isk_geneltoplam = new Label();
			label_isk_toplam = new Label();
			label_isk_tutar_pt = new Label();
			label_isk_tutar = new Label();
			textBox_isk_tutar = new TextBox();
			label_altiskontotutarustcizgi = new Label();
			button_isk_menudencik = new Button();
			button_isk_tamam = new Button();
			groupBox_hizlisatis = new GroupBox();
			panel_hizlisatis = new Panel();
			c1Button_once = new C1Button();
			c1Button_sonra = new C1Button();
			button_hizlisatis_ayarlar = new Button();
			c1Button15 = new DoubleClickButton();
			c1Button14 = new DoubleClickButton();
			c1Button16 = new DoubleClickButton();
			c1Button13 = new DoubleClickButton();
			c1Button11 = new DoubleClickButton();
			c1Button10 = new DoubleClickButton();
			c1Button8 = new DoubleClickButton();
			c1Button7 = new DoubleClickButton();
			c1Button12 = new DoubleClickButton();
			c1Button9 = new DoubleClickButton();
			c1Button4 = new DoubleClickButton();
			c1Button3 = new DoubleClickButton();
			c1Button2 = new DoubleClickButton();
			c1Button1 = new DoubleClickButton();
			c1Button5 = new DoubleClickButton();
			c1Button6 = new DoubleClickButton();
			label_hizlisatis_sayfa = new Label();
			button_hizlisatis_kapat = new Button();
			label_hizlisatis = new Label();
			ımageList1 = new ImageList(components);
			groupBoxa1 = new GroupBox();
			buttona_asagi = new Button();
			buttona_yukari = new Button();
			buttona_duzenle = new Button();
			buttona_sil = new Button();
			buttona_yeniekle = new Button();
			c1FlexGrida1 = new C1FlexGrid();
			buttona_menudencik = new Button();
			groupBoxa2 = new GroupBox();
			buttonay_kaydetcik = new Button();
			pictureBoxay1 = new PictureBox();
			buttonay_kaydet = new Button();
			comboBoxay_resim = new ComboBox();
			labelay_resim = new Label();
			textBoxay_ua = new TextBox();
			label_urun_adi = new Label();
			buttonay_bul = new Button();
			textBoxay_kb = new TextBox();
			comboBoxKodBarkod = new ComboBox();
			buttonay_menudencik = new Button();
			groupBox_keypad = new GroupBox();
			button_keypad_tamam = new Button();
			textBox_keypad_edit = new TextBox();
			label_keypad_edit = new Label();
			button_keypad_kapat = new Button();
			label_keypadcizgi = new Label();
			buttonkps = new Button();
			buttonkp0 = new Button();
			buttonkpv = new Button();
			buttonkp9 = new Button();
			buttonkp8 = new Button();
			buttonkp7 = new Button();
			buttonkp6 = new Button();
			buttonkp5 = new Button();
			buttonkp4 = new Button();
			buttonkp3 = new Button();
			buttonkp2 = new Button();
			buttonkp1 = new Button();
			groupBox3 = new GroupBox();
			comboBox_kasa_hesapkodu = new ComboBox();
			button_kasa_tamam = new Button();
			button_kasa_menudencik = new Button();
			textBox_kasa_hesapadi = new TextBox();
			label_kasa_hesapadi = new Label();
			label_kasa_hesapkodu = new Label();
			groupBox4 = new GroupBox();
			comboBox_kkarti_hesapkodu = new ComboBox();
			button_kkarti_tamam = new Button();
			button_kkarti_menudencik = new Button();
			textBox_kkarti_hesapadi = new TextBox();
			label_kkarti_hesapadi = new Label();
			label_kkarti_hesapkodu = new Label();
			groupBox5 = new GroupBox();
			button_cari_bul = new Button();
			textBox_cari_hesapkodu = new TextBox();
			button_cari_tamam = new Button();
			button_cari_menucik = new Button();
			textBox_cari_hesapadi = new TextBox();
			label_cari_hesapadi = new Label();
			label_cari_hesapkodu = new Label();
			groupBox6 = new GroupBox();
			labelfa_kopya = new Label();
			textBoxfa_kopya = new TextBox();
			comboBoxfa_yazici = new ComboBox();
			labelfa_yazici = new Label();
			comboBoxfa_yazayar = new ComboBox();
			labelfa_yazayar = new Label();
			label10 = new Label();
			labelfa_menudencik = new Button();
			labelfa_kaydetcik = new Button();
			groupBox7 = new GroupBox();
			label_parca_kalan = new Label();
			button_parca_sil = new Button();
			c1FlexGridParca = new C1FlexGrid();
			button_parca_ekle = new Button();
			label_parca_pt = new Label();
			textBox_parca_tutar = new TextBox();
			label_parca_tutar = new Label();
			comboBox_parca_yer = new ComboBox();
			label_parca_yer = new Label();
			comboBox_parca_hesapkodu = new ComboBox();
			button_parca_tamam = new Button();
			button_parca_menudencik = new Button();
			textBox_parca_hesapadi = new TextBox();
			label_parca_hesapadi = new Label();
			label_parca_hesapkodu = new Label();
			groupBox9 = new GroupBox();
			button_okc_baglantikes = new Button();
			button_okc_raporlar = new Button();
			button_okc_hatasil = new Button();
			txtLog = new RichTextBox();
			button_okc_baglan = new Button();
			button_okc_fisiptal = new Button();
			button_okc_cihazdurumu = new Button();
			label4 = new Label();
			button_okc_menudencik = new Button();
			groupBox8 = new GroupBox();
			comboBox_okcrapor_rapor = new ComboBox();
			label_okcrapor_rapor = new Label();
			button_okcrapor_raporal = new Button();
			button_okcrapor_menudencik = new Button();
			label1 = new Label();
			panel4 = new Panel();
			textBox_okcrapor_fisno = new TextBox();
			label_okcrapor_fisno = new Label();
			textBox_okcrapor_zno = new TextBox();
			label_okcrapor_zno = new Label();
			panel3 = new Panel();
			checkBox_okcrapor_ceketiket = new CheckBox();
			label_okcrapor_ceketiket = new Label();
			textBox_okcrapor_iadetutar = new TextBox();
			label_okcrapor_iadetutar = new Label();
			textBox_okcrapor_iadesay = new TextBox();
			label_okcrapor_iadesay = new Label();
			groupBox1.SuspendLayout();
			panel2.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)c1FlexGrid1).BeginInit();
			((ISupportInitialize)PushButton3).BeginInit();
			((ISupportInitialize)PushButton2).BeginInit();
			((ISupportInitialize)PushButton1).BeginInit();
			((ISupportInitialize)c1FlexGridYaz).BeginInit();
			groupBoxus1.SuspendLayout();
			((ISupportInitialize)c1FlexGridus1).BeginInit();
			groupBoxus2.SuspendLayout();
			((ISupportInitialize)pictureBoxus1).BeginInit();
			((ISupportInitialize)pictureBoxus5).BeginInit();
			((ISupportInitialize)pictureBoxus2).BeginInit();
			((ISupportInitialize)pictureBoxus4).BeginInit();
			((ISupportInitialize)pictureBoxus3).BeginInit();
			groupBoxcs1.SuspendLayout();
			((ISupportInitialize)c1FlexGridcs1).BeginInit();
			groupBoxcs2.SuspendLayout();
			((ISupportInitialize)pictureBoxcs1).BeginInit();
			((ISupportInitialize)pictureBoxcs5).BeginInit();
			((ISupportInitialize)pictureBoxcs2).BeginInit();
			((ISupportInitialize)pictureBoxcs4).BeginInit();
			((ISupportInitialize)pictureBoxcs3).BeginInit();
			groupBoxBuyukResim.SuspendLayout();
			panelbr5.SuspendLayout();
			((ISupportInitialize)pictureBoxBuyukResim5).BeginInit();
			panelbr4.SuspendLayout();
			((ISupportInitialize)pictureBoxBuyukResim4).BeginInit();
			panelbr3.SuspendLayout();
			((ISupportInitialize)pictureBoxBuyukResim3).BeginInit();
			panelbr2.SuspendLayout();
			((ISupportInitialize)pictureBoxBuyukResim2).BeginInit();
			panelbr1.SuspendLayout();
			((ISupportInitialize)pictureBoxBuyukResim1).BeginInit();
			((ISupportInitialize)axTabControlBuyukResim).BeginInit();
			groupBox2.SuspendLayout();
			groupBox_hizlisatis.SuspendLayout();
			panel_hizlisatis.SuspendLayout();
			((ISupportInitialize)c1Button_once).BeginInit();
			((ISupportInitialize)c1Button_sonra).BeginInit();
			((ISupportInitialize)c1Button15).BeginInit();
			((ISupportInitialize)c1Button14).BeginInit();
			((ISupportInitialize)c1Button16).BeginInit();
			((ISupportInitialize)c1Button13).BeginInit();
			((ISupportInitialize)c1Button11).BeginInit();
			((ISupportInitialize)c1Button10).BeginInit();
			((ISupportInitialize)c1Button8).BeginInit();
			((ISupportInitialize)c1Button7).BeginInit();
			((ISupportInitialize)c1Button12).BeginInit();
			((ISupportInitialize)c1Button9).BeginInit();
			((ISupportInitialize)c1Button4).BeginInit();
			((ISupportInitialize)c1Button3).BeginInit();
			((ISupportInitialize)c1Button2).BeginInit();
			((ISupportInitialize)c1Button1).BeginInit();
			((ISupportInitialize)c1Button5).BeginInit();
			((ISupportInitialize)c1Button6).BeginInit();
			groupBoxa1.SuspendLayout();
			((ISupportInitialize)c1FlexGrida1).BeginInit();
			groupBoxa2.SuspendLayout();
			((ISupportInitialize)pictureBoxay1).BeginInit();
			groupBox_keypad.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox6.SuspendLayout();
			groupBox7.SuspendLayout();
			((ISupportInitialize)c1FlexGridParca).BeginInit();
			groupBox9.SuspendLayout();
			groupBox8.SuspendLayout();
			panel4.SuspendLayout();
			panel3.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(button_ayar);
			groupBox1.Controls.Add(comboBox_pt);
			groupBox1.Controls.Add(label_tutar);
			groupBox1.Controls.Add(panel2);
			groupBox1.Controls.Add(c1FlexGrid1TextBox);
			groupBox1.Controls.Add(panel1);
			groupBox1.Controls.Add(label_bilgiyazi);
			groupBox1.Controls.Add(label_fisyazdir);
			groupBox1.Controls.Add(checkBox_fisyazdir);
			groupBox1.Controls.Add(label_depo);
			groupBox1.Controls.Add(comboBox_depo);
			groupBox1.Controls.Add(c1FlexGrid1);
			groupBox1.Controls.Add(dateTimePicker1);
			groupBox1.Controls.Add(label_tarih);
			groupBox1.Controls.Add(textBox_aciklama);
			groupBox1.Controls.Add(label_aciklama);
			groupBox1.Controls.Add(label_satisfiyatigrubu);
			groupBox1.Controls.Add(PushButton3);
			groupBox1.Controls.Add(PushButton2);
			groupBox1.Controls.Add(PushButton1);
			groupBox1.Controls.Add(button_ekle);
			groupBox1.Controls.Add(button_urun_bul);
			groupBox1.Controls.Add(textBox_miktar);
			groupBox1.Controls.Add(label_miktar);
			groupBox1.Controls.Add(label_barkodno);
			groupBox1.Controls.Add(label_paus7);
			groupBox1.Controls.Add(label_paus6);
			groupBox1.Controls.Add(label_paus5);
			groupBox1.Controls.Add(label_paus4);
			groupBox1.Controls.Add(label_paus3);
			groupBox1.Controls.Add(label_paus2);
			groupBox1.Controls.Add(label_paus1);
			groupBox1.Controls.Add(textBox_pausba7);
			groupBox1.Controls.Add(label_pausba6);
			groupBox1.Controls.Add(label_pausba5);
			groupBox1.Controls.Add(label_pausba4);
			groupBox1.Controls.Add(label_pausba3);
			groupBox1.Controls.Add(label_pausba2);
			groupBox1.Controls.Add(label_pausba1);
			groupBox1.Controls.Add(label_kalemsatir);
			groupBox1.Controls.Add(c1FlexGridYaz);
			groupBox1.Location = new Point(12, 7);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(984, 705);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			button_ayar.AutoEllipsis = true;
			button_ayar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_ayar.Image = (Image)resources.GetObject("button_ayar.Image");
			button_ayar.Location = new Point(881, 63);
			button_ayar.Name = "button_ayar";
			button_ayar.Size = new Size(24, 24);
			button_ayar.TabIndex = 149;
			button_ayar.TabStop = false;
			button_ayar.UseVisualStyleBackColor = true;
			button_ayar.Click += new EventHandler(button_ayar_Click);
			comboBox_pt.DrawMode = DrawMode.OwnerDrawFixed;
			comboBox_pt.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_pt.Font = new Font("Arial", 38f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			comboBox_pt.ForeColor = Color.Red;
			comboBox_pt.FormattingEnabled = true;
			comboBox_pt.Location = new Point(833, 612);
			comboBox_pt.Name = "comboBox_pt";
			comboBox_pt.Size = new Size(137, 67);
			comboBox_pt.TabIndex = 41;
			comboBox_pt.DrawItem += new DrawItemEventHandler(comboBox_pt_DrawItem);
			comboBox_pt.SelectedValueChanged += new EventHandler(comboBox_pt_SelectedValueChanged);
			label_tutar.AutoSize = true;
			label_tutar.Font = new Font("Arial", 50f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			label_tutar.ForeColor = Color.Red;
			label_tutar.Location = new Point(674, 610);
			// Under Mono an auto-sized label has no room around its text, which Windows gives it
			// (the 163 wide "0,00" above), so the total's last digit went under comboBox_pt.
			label_tutar.Padding = new Padding(0, 0, 16, 0);
			label_tutar.Name = "label_tutar";
			label_tutar.Size = new Size(163, 78);
			label_tutar.TabIndex = 124;
			label_tutar.Text = "0,00";
			label_tutar.TextAlign = ContentAlignment.MiddleRight;
			panel2.AutoScroll = true;
			panel2.Controls.Add(button_okc);
			panel2.Controls.Add(button_parcali);
			panel2.Controls.Add(button_keypad);
			panel2.Controls.Add(button_hizlisatis);
			panel2.Controls.Add(button_iskonto);
			panel2.Controls.Add(button_tumsil);
			panel2.Controls.Add(button_secsil);
			panel2.Controls.Add(button_veresiye);
			panel2.Controls.Add(button_kkartisatis);
			panel2.Controls.Add(button_nakitsatis);
			panel2.Location = new Point(840, 118);
			panel2.Name = "panel2";
			panel2.Size = new Size(134, 400);
			panel2.TabIndex = 134;
			button_okc.AutoEllipsis = true;
			button_okc.FlatStyle = FlatStyle.System;
			button_okc.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_okc.Location = new Point(3, 449);
			button_okc.Name = "button_okc";
			button_okc.Size = new Size(108, 42);
			button_okc.TabIndex = 37;
			button_okc.Text = "xÖdeme Kaydedici Cihaz";
			button_okc.UseVisualStyleBackColor = true;
			button_okc.Click += new EventHandler(button_okc_Click);
			button_parcali.AutoEllipsis = true;
			button_parcali.Enabled = false;
			button_parcali.FlatStyle = FlatStyle.System;
			button_parcali.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_parcali.Location = new Point(3, 99);
			button_parcali.Name = "button_parcali";
			button_parcali.Size = new Size(108, 42);
			button_parcali.TabIndex = 30;
			button_parcali.Text = "xParçalı Ödeme Satış Yap";
			button_parcali.UseVisualStyleBackColor = true;
			button_parcali.Click += new EventHandler(button_parcali_Click);
			button_keypad.AutoEllipsis = true;
			button_keypad.FlatStyle = FlatStyle.System;
			button_keypad.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_keypad.Location = new Point(3, 399);
			button_keypad.Name = "button_keypad";
			button_keypad.Size = new Size(108, 42);
			button_keypad.TabIndex = 36;
			button_keypad.Text = "xSayısal Klavye";
			button_keypad.UseVisualStyleBackColor = true;
			button_keypad.Click += new EventHandler(button_keypad_Click);
			button_hizlisatis.AutoEllipsis = true;
			button_hizlisatis.FlatStyle = FlatStyle.System;
			button_hizlisatis.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_hizlisatis.Location = new Point(3, 349);
			button_hizlisatis.Name = "button_hizlisatis";
			button_hizlisatis.Size = new Size(108, 42);
			button_hizlisatis.TabIndex = 35;
			button_hizlisatis.Text = "xHızlı Satış Ürünler";
			button_hizlisatis.UseVisualStyleBackColor = true;
			button_hizlisatis.Click += new EventHandler(button_hizlisatis_Click);
			button_iskonto.AutoEllipsis = true;
			button_iskonto.Enabled = false;
			button_iskonto.FlatStyle = FlatStyle.System;
			button_iskonto.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_iskonto.Location = new Point(3, 199);
			button_iskonto.Name = "button_iskonto";
			button_iskonto.Size = new Size(108, 42);
			button_iskonto.TabIndex = 32;
			button_iskonto.Text = "xİskonto Yap";
			button_iskonto.UseVisualStyleBackColor = true;
			button_iskonto.Click += new EventHandler(button_iskonto_Click);
			button_tumsil.AutoEllipsis = true;
			button_tumsil.Enabled = false;
			button_tumsil.FlatStyle = FlatStyle.System;
			button_tumsil.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_tumsil.Location = new Point(3, 299);
			button_tumsil.Name = "button_tumsil";
			button_tumsil.Size = new Size(108, 42);
			button_tumsil.TabIndex = 34;
			button_tumsil.Text = "xTümünü Sil";
			button_tumsil.UseVisualStyleBackColor = true;
			button_tumsil.Click += new EventHandler(button_tumsil_Click);
			button_secsil.AutoEllipsis = true;
			button_secsil.Enabled = false;
			button_secsil.FlatStyle = FlatStyle.System;
			button_secsil.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_secsil.Location = new Point(3, 249);
			button_secsil.Name = "button_secsil";
			button_secsil.Size = new Size(108, 42);
			button_secsil.TabIndex = 33;
			button_secsil.Text = "xSeçiliyi Sil";
			button_secsil.UseVisualStyleBackColor = true;
			button_secsil.Click += new EventHandler(button_secsil_Click);
			button_veresiye.AutoEllipsis = true;
			button_veresiye.Enabled = false;
			button_veresiye.FlatStyle = FlatStyle.System;
			button_veresiye.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_veresiye.Location = new Point(3, 149);
			button_veresiye.Name = "button_veresiye";
			button_veresiye.Size = new Size(108, 42);
			button_veresiye.TabIndex = 31;
			button_veresiye.Text = "xCari Satış Yap";
			button_veresiye.UseVisualStyleBackColor = true;
			button_veresiye.Click += new EventHandler(button_veresiye_Click);
			button_kkartisatis.AutoEllipsis = true;
			button_kkartisatis.Enabled = false;
			button_kkartisatis.FlatStyle = FlatStyle.System;
			button_kkartisatis.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_kkartisatis.Location = new Point(3, 49);
			button_kkartisatis.Name = "button_kkartisatis";
			button_kkartisatis.Size = new Size(108, 42);
			button_kkartisatis.TabIndex = 29;
			button_kkartisatis.Text = "xKredi Kartı Satış Yap";
			button_kkartisatis.UseVisualStyleBackColor = true;
			button_kkartisatis.Click += new EventHandler(button_kkartisatis_Click);
			button_nakitsatis.AutoEllipsis = true;
			button_nakitsatis.Enabled = false;
			button_nakitsatis.FlatStyle = FlatStyle.System;
			button_nakitsatis.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_nakitsatis.Location = new Point(3, -1);
			button_nakitsatis.Name = "button_nakitsatis";
			button_nakitsatis.Size = new Size(108, 42);
			button_nakitsatis.TabIndex = 28;
			button_nakitsatis.Text = "xNakit Satış Yap";
			button_nakitsatis.UseVisualStyleBackColor = true;
			button_nakitsatis.Click += new EventHandler(button_nakitsatis_Click);
			c1FlexGrid1TextBox.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			c1FlexGrid1TextBox.Location = new Point(323, 573);
			c1FlexGrid1TextBox.MinimumSize = new Size(4, 40);
			c1FlexGrid1TextBox.Name = "c1FlexGrid1TextBox";
			c1FlexGrid1TextBox.Size = new Size(100, 26);
			c1FlexGrid1TextBox.TabIndex = 133;
			c1FlexGrid1TextBox.Visible = false;
			panel1.Controls.Add(textBox_barkodno);
			panel1.Location = new Point(152, 63);
			panel1.Name = "panel1";
			panel1.Size = new Size(120, 21);
			panel1.TabIndex = 1;
			textBox_barkodno.AcceptsReturn = true;
			textBox_barkodno.AcceptsTab = true;
			textBox_barkodno.BackColor = Color.White;
			textBox_barkodno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			textBox_barkodno.Location = new Point(0, 0);
			textBox_barkodno.MaxLength = 100;
			textBox_barkodno.Name = "textBox_barkodno";
			textBox_barkodno.Size = new Size(120, 21);
			textBox_barkodno.TabIndex = 1;
			textBox_barkodno.Enter += new EventHandler(textBox_barkodno_Enter);
			textBox_barkodno.KeyDown += new KeyEventHandler(textBox_barkodno_KeyDown);
			textBox_barkodno.KeyPress += new KeyPressEventHandler(textBox_barkodno_KeyPress);
			textBox_barkodno.Leave += new EventHandler(textBox_barkodno_Leave);
			label_bilgiyazi.AutoEllipsis = true;
			label_bilgiyazi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_bilgiyazi.ForeColor = Color.Red;
			label_bilgiyazi.Location = new Point(62, 92);
			label_bilgiyazi.Name = "label_bilgiyazi";
			label_bilgiyazi.Size = new Size(300, 15);
			label_bilgiyazi.TabIndex = 128;
			label_bilgiyazi.Text = "Bilgi Yazısı";
			label_bilgiyazi.TextAlign = ContentAlignment.MiddleCenter;
			label_bilgiyazi.Visible = false;
			label_fisyazdir.AutoEllipsis = true;
			label_fisyazdir.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_fisyazdir.ForeColor = Color.FromArgb(0, 0, 192);
			label_fisyazdir.Location = new Point(732, 66);
			label_fisyazdir.Name = "label_fisyazdir";
			label_fisyazdir.Size = new Size(120, 15);
			label_fisyazdir.TabIndex = 127;
			label_fisyazdir.Text = "xFiş Yazdır :";
			label_fisyazdir.TextAlign = ContentAlignment.MiddleRight;
			label_fisyazdir.Click += new EventHandler(label_fisyazdir_Click);
			checkBox_fisyazdir.AutoSize = true;
			checkBox_fisyazdir.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			checkBox_fisyazdir.ForeColor = Color.FromArgb(0, 0, 192);
			checkBox_fisyazdir.Location = new Point(858, 68);
			checkBox_fisyazdir.Name = "checkBox_fisyazdir";
			checkBox_fisyazdir.RightToLeft = RightToLeft.Yes;
			checkBox_fisyazdir.Size = new Size(15, 14);
			checkBox_fisyazdir.TabIndex = 10;
			checkBox_fisyazdir.UseVisualStyleBackColor = true;
			label_depo.AutoEllipsis = true;
			label_depo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_depo.ForeColor = Color.FromArgb(130, 0, 0);
			label_depo.Location = new Point(498, 37);
			label_depo.Name = "label_depo";
			label_depo.Size = new Size(120, 15);
			label_depo.TabIndex = 122;
			label_depo.Text = "xDepo :";
			label_depo.TextAlign = ContentAlignment.MiddleRight;
			comboBox_depo.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_depo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			comboBox_depo.FormattingEnabled = true;
			comboBox_depo.Location = new Point(624, 33);
			comboBox_depo.Name = "comboBox_depo";
			comboBox_depo.Size = new Size(100, 23);
			comboBox_depo.TabIndex = 7;
			c1FlexGrid1.AllowFreezing = AllowFreezingEnum.Columns;
			c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
			c1FlexGrid1.ColumnInfo = "10,0,0,5,0,125,Columns:";
			c1FlexGrid1.EditOptions = EditFlags.AutoSearch | EditFlags.CycleOnDoubleClick | EditFlags.MultiCheck | EditFlags.UseNumericEditor | EditFlags.ExitOnLeftRightKeys | EditFlags.EditOnRequest;
			c1FlexGrid1.ExtendLastCol = true;
			c1FlexGrid1.FocusRect = FocusRectEnum.None;
			c1FlexGrid1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			c1FlexGrid1.Location = new Point(14, 118);
			c1FlexGrid1.Name = "c1FlexGrid1";
			c1FlexGrid1.Rows.Count = 1;
			c1FlexGrid1.Rows.DefaultSize = 25;
			c1FlexGrid1.Rows.MinSize = 40;
			c1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
			c1FlexGrid1.Size = new Size(823, 476);
			c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
			c1FlexGrid1.TabIndex = 40;
			c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
			c1FlexGrid1.AfterResizeColumn += new RowColEventHandler(c1FlexGrid1_AfterResizeColumn);
			c1FlexGrid1.SelChange += new EventHandler(c1FlexGrid1_SelChange);
			c1FlexGrid1.BeforeEdit += new RowColEventHandler(c1FlexGrid1_BeforeEdit);
			c1FlexGrid1.StartEdit += new RowColEventHandler(c1FlexGrid1_StartEdit);
			c1FlexGrid1.AfterEdit += new RowColEventHandler(c1FlexGrid1_AfterEdit);
			c1FlexGrid1.KeyPressEdit += new KeyPressEditEventHandler(c1FlexGrid1_KeyPressEdit);
			c1FlexGrid1.MouseHover += new EventHandler(c1FlexGrid1_MouseHover);
			dateTimePicker1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			dateTimePicker1.Format = DateTimePickerFormat.Short;
			dateTimePicker1.Location = new Point(624, 63);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new Size(100, 21);
			dateTimePicker1.TabIndex = 8;
			label_tarih.AutoEllipsis = true;
			label_tarih.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_tarih.ForeColor = Color.FromArgb(130, 0, 0);
			label_tarih.Location = new Point(498, 66);
			label_tarih.Name = "label_tarih";
			label_tarih.Size = new Size(120, 15);
			label_tarih.TabIndex = 117;
			label_tarih.Text = "xTarih :";
			label_tarih.TextAlign = ContentAlignment.MiddleRight;
			textBox_aciklama.AcceptsReturn = true;
			textBox_aciklama.AcceptsTab = true;
			textBox_aciklama.BackColor = Color.White;
			textBox_aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			textBox_aciklama.Location = new Point(858, 34);
			textBox_aciklama.MaxLength = 100;
			textBox_aciklama.Name = "textBox_aciklama";
			textBox_aciklama.Size = new Size(100, 21);
			textBox_aciklama.TabIndex = 9;
			label_aciklama.AutoEllipsis = true;
			label_aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_aciklama.ForeColor = Color.FromArgb(0, 0, 192);
			label_aciklama.Location = new Point(732, 37);
			label_aciklama.Name = "label_aciklama";
			label_aciklama.Size = new Size(120, 15);
			label_aciklama.TabIndex = 116;
			label_aciklama.Text = "xAçıklama :";
			label_aciklama.TextAlign = ContentAlignment.MiddleRight;
			label_satisfiyatigrubu.AutoEllipsis = true;
			label_satisfiyatigrubu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_satisfiyatigrubu.ForeColor = Color.FromArgb(0, 0, 192);
			label_satisfiyatigrubu.Location = new Point(371, 37);
			label_satisfiyatigrubu.Name = "label_satisfiyatigrubu";
			label_satisfiyatigrubu.Size = new Size(150, 15);
			label_satisfiyatigrubu.TabIndex = 114;
			label_satisfiyatigrubu.Text = "xSatış Fiyatı Grubu";
			label_satisfiyatigrubu.TextAlign = ContentAlignment.MiddleCenter;
			PushButton3.Location = new Point(469, 61);
			PushButton3.Name = "PushButton3";
			PushButton3.OcxState = (AxHost.State)resources.GetObject("PushButton3.OcxState");
			PushButton3.Size = new Size(30, 24);
			PushButton3.TabIndex = 6;
			PushButton3.ClickEvent += new EventHandler(PushButton3_ClickEvent);
			PushButton2.Location = new Point(431, 61);
			PushButton2.Name = "PushButton2";
			PushButton2.OcxState = (AxHost.State)resources.GetObject("PushButton2.OcxState");
			PushButton2.Size = new Size(30, 24);
			PushButton2.TabIndex = 5;
			PushButton2.ClickEvent += new EventHandler(PushButton2_ClickEvent);
			PushButton1.Location = new Point(393, 61);
			PushButton1.Name = "PushButton1";
			PushButton1.OcxState = (AxHost.State)resources.GetObject("PushButton1.OcxState");
			PushButton1.Size = new Size(30, 24);
			PushButton1.TabIndex = 4;
			PushButton1.ClickEvent += new EventHandler(PushButton1_ClickEvent);
			button_ekle.AutoEllipsis = true;
			button_ekle.FlatStyle = FlatStyle.System;
			button_ekle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_ekle.Location = new Point(278, 32);
			button_ekle.Name = "button_ekle";
			button_ekle.Size = new Size(65, 24);
			button_ekle.TabIndex = 2;
			button_ekle.Text = "xEkle";
			button_ekle.UseVisualStyleBackColor = true;
			button_ekle.Click += new EventHandler(button_ekle_Click);
			button_ekle.Enter += new EventHandler(button_ekle_Enter);
			button_urun_bul.AutoEllipsis = true;
			button_urun_bul.FlatStyle = FlatStyle.System;
			button_urun_bul.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			button_urun_bul.Location = new Point(278, 61);
			button_urun_bul.Name = "button_urun_bul";
			button_urun_bul.Size = new Size(65, 24);
			button_urun_bul.TabIndex = 3;
			button_urun_bul.Text = "xBul";
			button_urun_bul.UseVisualStyleBackColor = true;
			button_urun_bul.Click += new EventHandler(button_urun_bul_Click);
			button_urun_bul.Enter += new EventHandler(button_urun_bul_Enter);
			textBox_miktar.AcceptsReturn = true;
			textBox_miktar.AcceptsTab = true;
			textBox_miktar.BackColor = Color.White;
			textBox_miktar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			textBox_miktar.Location = new Point(152, 34);
			textBox_miktar.MaxLength = 100;
			textBox_miktar.Name = "textBox_miktar";
			textBox_miktar.Size = new Size(120, 21);
			textBox_miktar.TabIndex = 0;
			textBox_miktar.Enter += new EventHandler(textBox_miktar_Enter);
			textBox_miktar.KeyPress += new KeyPressEventHandler(textBox_miktar_KeyPress);
			textBox_miktar.Leave += new EventHandler(textBox_miktar_Leave);
			label_miktar.AutoEllipsis = true;
			label_miktar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_miktar.ForeColor = Color.FromArgb(130, 0, 0);
			label_miktar.Location = new Point(26, 37);
			label_miktar.Name = "label_miktar";
			label_miktar.Size = new Size(120, 15);
			label_miktar.TabIndex = 22;
			label_miktar.Text = "xMiktar :";
			label_miktar.TextAlign = ContentAlignment.MiddleRight;
			label_barkodno.AutoEllipsis = true;
			label_barkodno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_barkodno.ForeColor = Color.FromArgb(130, 0, 0);
			label_barkodno.Location = new Point(26, 66);
			label_barkodno.Name = "label_barkodno";
			label_barkodno.Size = new Size(120, 15);
			label_barkodno.TabIndex = 20;
			label_barkodno.Text = "xBarkod No :";
			label_barkodno.TextAlign = ContentAlignment.MiddleRight;
			label_paus7.BackColor = Color.LightBlue;
			label_paus7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus7.Location = new Point(464, 658);
			label_paus7.Name = "label_paus7";
			label_paus7.Size = new Size(67, 27);
			label_paus7.TabIndex = 148;
			label_paus7.Text = "5";
			label_paus7.TextAlign = ContentAlignment.MiddleCenter;
			label_paus7.Visible = false;
			label_paus6.BackColor = Color.LightBlue;
			label_paus6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus6.Location = new Point(389, 658);
			label_paus6.Name = "label_paus6";
			label_paus6.Size = new Size(67, 27);
			label_paus6.TabIndex = 147;
			label_paus6.Text = "5";
			label_paus6.TextAlign = ContentAlignment.MiddleCenter;
			label_paus6.Visible = false;
			label_paus5.BackColor = Color.LightBlue;
			label_paus5.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus5.Location = new Point(314, 658);
			label_paus5.Name = "label_paus5";
			label_paus5.Size = new Size(67, 27);
			label_paus5.TabIndex = 146;
			label_paus5.Text = "5";
			label_paus5.TextAlign = ContentAlignment.MiddleCenter;
			label_paus5.Visible = false;
			label_paus4.BackColor = Color.LightBlue;
			label_paus4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus4.Location = new Point(239, 658);
			label_paus4.Name = "label_paus4";
			label_paus4.Size = new Size(67, 27);
			label_paus4.TabIndex = 145;
			label_paus4.Text = "5";
			label_paus4.TextAlign = ContentAlignment.MiddleCenter;
			label_paus4.Visible = false;
			label_paus3.BackColor = Color.LightBlue;
			label_paus3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus3.Location = new Point(164, 658);
			label_paus3.Name = "label_paus3";
			label_paus3.Size = new Size(67, 27);
			label_paus3.TabIndex = 144;
			label_paus3.Text = "5";
			label_paus3.TextAlign = ContentAlignment.MiddleCenter;
			label_paus3.Visible = false;
			label_paus2.BackColor = Color.LightBlue;
			label_paus2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus2.ForeColor = Color.Black;
			label_paus2.Location = new Point(89, 658);
			label_paus2.Name = "label_paus2";
			label_paus2.Size = new Size(67, 27);
			label_paus2.TabIndex = 143;
			label_paus2.Text = "5";
			label_paus2.TextAlign = ContentAlignment.MiddleCenter;
			label_paus2.Visible = false;
			label_paus1.BackColor = Color.LightBlue;
			label_paus1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_paus1.ForeColor = Color.Black;
			label_paus1.Location = new Point(14, 658);
			label_paus1.Name = "label_paus1";
			label_paus1.Size = new Size(67, 27);
			label_paus1.TabIndex = 142;
			label_paus1.Text = "5";
			label_paus1.TextAlign = ContentAlignment.MiddleCenter;
			label_paus1.Visible = false;
			textBox_pausba7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			textBox_pausba7.Location = new Point(464, 622);
			textBox_pausba7.Name = "textBox_pausba7";
			textBox_pausba7.Size = new Size(67, 26);
			textBox_pausba7.TabIndex = 141;
			textBox_pausba7.TextAlign = HorizontalAlignment.Center;
			textBox_pausba7.Visible = false;
			textBox_pausba7.TextChanged += new EventHandler(textBox_pausba7_TextChanged);
			textBox_pausba7.Enter += new EventHandler(textBox_pausba7_Enter);
			label_pausba6.BackColor = Color.LightGreen;
			label_pausba6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_pausba6.Location = new Point(389, 622);
			label_pausba6.Name = "label_pausba6";
			label_pausba6.Size = new Size(67, 27);
			label_pausba6.TabIndex = 140;
			label_pausba6.Text = "200";
			label_pausba6.TextAlign = ContentAlignment.MiddleCenter;
			label_pausba6.Visible = false;
			label_pausba5.BackColor = Color.LightGreen;
			label_pausba5.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			label_pausba5.Location = new Point(314, 622);
			label_pausba5.Name = "label_pausba5";
			label_pausba5.Size = new Size(67, 27);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
