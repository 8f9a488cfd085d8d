using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormPersIsl
    {
        private System.ComponentModel.IContainer components = null;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private Button button_alacaklandir;
        private Button button_bank_menudencik;
        private Button button_bank_seciliyisec;
        private Button button_buyres_mencik;
        private Button button_hare_duzenle;
        private Button button_hare_menudencik;
        private Button button_hare_sil;
        private Button button_hare_yazdir;
        private Button button_harincele;
        private Button button_kasa_menudencik;
        private Button button_kasa_seciliyisec;
        private Button button_kkar_menudencik;
        private Button button_kkar_seciliyisec;
        private Button button_odemeyap;
        private Button button_priview;
        private Button buttona_kaydet;
        private Button buttona_kaydetcik;
        private Button buttona_menudencik;
        private Button buttonp_bul;
        private Button buttonp_kaydet;
        private Button buttonp_kaydetcik;
        private Button buttonp_menudencik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridbs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridkks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridps1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt2;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private CheckBox checkBox1;
        private CheckBox check_resgos;
        private ComboBox comboBoxa_acik;
        private ComboBox comboBoxf_bilgi1;
        private ComboBox comboBoxf_bilgi2;
        private ComboBox comboBoxf_gorevi;
        private ComboBox comboBoxfhar_islem;
        private ComboBox comboBoxp_acik;
        private ComboBox comboBoxp_yer;
        private DateTimePicker dateTimePickera_tarih;
        private DateTimePicker dateTimePickerfhar1;
        private DateTimePicker dateTimePickerfhar2;
        private DateTimePicker dateTimePickerp_tarih;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBoxBuyukResim;
        private GroupBox groupBox_priview;
        private GroupBox groupBox_progbar;
        private GroupBox groupBoxbs1;
        private GroupBox groupBoxhars1;
        private GroupBox groupBoxkks1;
        private GroupBox groupBoxks1;
        private GroupBox groupBoxs1;
        private GroupBox groupBoxs2;
        private Label label_priview;
        private Label label_progbar;
        private Label labela_bakiye;
        private Label labela_bakiye_pt;
        private Label labela_tutar_pt;
        private Label labelp_bakiye;
        private Label labelp_bakiye_pt;
        private Label labelp_tutar_pt;
        private Panel panelbr1;
        private Panel panelbr2;
        private Panel panelbr3;
        private Panel panelbr4;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim1;
        private PictureBox pictureBoxBuyukResim2;
        private PictureBox pictureBoxBuyukResim3;
        private PictureBox pictureBoxBuyukResim4;
        private PictureBox pictureBoxBuyukResim5;
        private PictureBox pictureBoxs1;
        private PictureBox pictureBoxs2;
        private PictureBox pictureBoxs3;
        private PictureBox pictureBoxs4;
        private PictureBox pictureBoxs5;
        private ProgressBar progressBar1;
        private TextBox textBoxa_bakiye;
        private TextBox textBoxa_persadi;
        private TextBox textBoxa_perskod;
        private TextBox textBoxa_tutar;
        private TextBox textBoxbs1;
        private TextBox textBoxbs2;
        private TextBox textBoxbs3;
        private TextBox textBoxbs4;
        private TextBox textBoxbs5;
        private TextBox textBoxbs6;
        private TextBox textBoxf_adres;
        private TextBox textBoxf_adsoyad;
        private TextBox textBoxf_perskodu;
        private TextBox textBoxf_tel1;
        private TextBox textBoxf_tel2;
        private TextBox textBoxfhar_acik;
        private TextBox textBoxfhar_peradi;
        private TextBox textBoxfhar_perkod;
        private TextBox textBoxfhar_yeradi;
        private TextBox textBoxkks1;
        private TextBox textBoxkks2;
        private TextBox textBoxkks3;
        private TextBox textBoxkks4;
        private TextBox textBoxkks5;
        private TextBox textBoxkks6;
        private TextBox textBoxks1;
        private TextBox textBoxks2;
        private TextBox textBoxks3;
        private TextBox textBoxks4;
        private TextBox textBoxp_bakiye;
        private TextBox textBoxp_head;
        private TextBox textBoxp_heko;
        private TextBox textBoxp_persadi;
        private TextBox textBoxp_perskod;
        private TextBox textBoxp_tutar;
        private System.Windows.Forms.Timer timer1;
        private Label label1;
        private Label labelf_perskodu;
        private Label labelf_adsoyad;
        private Label labelf_gorevi;
        private Label labelf_adres;
        private Label labelf_tel1;
        private Label labelf_tel2;
        private Label labelf_bilgi1;
        private Label labelf_bilgi2;
        private Label labelfhar_tarih;
        private Label labelfhar_islem;
        private Label labelfhar_perkod;
        private Label labelfhar_peradi;
        private Label labelfhar_yeradi;
        private Label labelfhar_acik;
        private Label labela_perskod;
        private Label labela_persadi;
        private Label labela_tarih;
        private Label labela_tutar;
        private Label labela_acik;
        private Label labelp_perskod;
        private Label labelp_persadi;
        private Label labelp_yer;
        private Label labelp_heko;
        private Label labelp_head;
        private Label labelp_tarih;
        private Label labelp_tutar;
        private Label labelp_acik;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.button_alacaklandir = new Button();
            this.button_bank_menudencik = new Button();
            this.button_bank_seciliyisec = new Button();
            this.button_buyres_mencik = new Button();
            this.button_hare_duzenle = new Button();
            this.button_hare_menudencik = new Button();
            this.button_hare_sil = new Button();
            this.button_hare_yazdir = new Button();
            this.button_harincele = new Button();
            this.button_kasa_menudencik = new Button();
            this.button_kasa_seciliyisec = new Button();
            this.button_kkar_menudencik = new Button();
            this.button_kkar_seciliyisec = new Button();
            this.button_odemeyap = new Button();
            this.button_priview = new Button();
            this.buttona_kaydet = new Button();
            this.buttona_kaydetcik = new Button();
            this.buttona_menudencik = new Button();
            this.buttonp_bul = new Button();
            this.buttonp_kaydet = new Button();
            this.buttonp_kaydetcik = new Button();
            this.buttonp_menudencik = new Button();
            this.c1FlexGridbs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridhars1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridkks1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridks1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridps1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridt2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.checkBox1 = new CheckBox();
            this.check_resgos = new CheckBox();
            this.comboBoxa_acik = new ComboBox();
            this.comboBoxf_bilgi1 = new ComboBox();
            this.comboBoxf_bilgi2 = new ComboBox();
            this.comboBoxf_gorevi = new ComboBox();
            this.comboBoxfhar_islem = new ComboBox();
            this.comboBoxp_acik = new ComboBox();
            this.comboBoxp_yer = new ComboBox();
            this.dateTimePickera_tarih = new DateTimePicker();
            this.dateTimePickerfhar1 = new DateTimePicker();
            this.dateTimePickerfhar2 = new DateTimePicker();
            this.dateTimePickerp_tarih = new DateTimePicker();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBoxBuyukResim = new GroupBox();
            this.groupBox_priview = new GroupBox();
            this.groupBox_progbar = new GroupBox();
            this.groupBoxbs1 = new GroupBox();
            this.groupBoxhars1 = new GroupBox();
            this.groupBoxkks1 = new GroupBox();
            this.groupBoxks1 = new GroupBox();
            this.groupBoxs1 = new GroupBox();
            this.groupBoxs2 = new GroupBox();
            this.label_priview = new Label();
            this.label_progbar = new Label();
            this.labela_bakiye = new Label();
            this.labela_bakiye_pt = new Label();
            this.labela_tutar_pt = new Label();
            this.labelp_bakiye = new Label();
            this.labelp_bakiye_pt = new Label();
            this.labelp_tutar_pt = new Label();
            this.panelbr1 = new Panel();
            this.panelbr2 = new Panel();
            this.panelbr3 = new Panel();
            this.panelbr4 = new Panel();
            this.panelbr5 = new Panel();
            this.pictureBoxBuyukResim1 = new PictureBox();
            this.pictureBoxBuyukResim2 = new PictureBox();
            this.pictureBoxBuyukResim3 = new PictureBox();
            this.pictureBoxBuyukResim4 = new PictureBox();
            this.pictureBoxBuyukResim5 = new PictureBox();
            this.pictureBoxs1 = new PictureBox();
            this.pictureBoxs2 = new PictureBox();
            this.pictureBoxs3 = new PictureBox();
            this.pictureBoxs4 = new PictureBox();
            this.pictureBoxs5 = new PictureBox();
            this.progressBar1 = new ProgressBar();
            this.textBoxa_bakiye = new TextBox();
            this.textBoxa_persadi = new TextBox();
            this.textBoxa_perskod = new TextBox();
            this.textBoxa_tutar = new TextBox();
            this.textBoxbs1 = new TextBox();
            this.textBoxbs2 = new TextBox();
            this.textBoxbs3 = new TextBox();
            this.textBoxbs4 = new TextBox();
            this.textBoxbs5 = new TextBox();
            this.textBoxbs6 = new TextBox();
            this.textBoxf_adres = new TextBox();
            this.textBoxf_adsoyad = new TextBox();
            this.textBoxf_perskodu = new TextBox();
            this.textBoxf_tel1 = new TextBox();
            this.textBoxf_tel2 = new TextBox();
            this.textBoxfhar_acik = new TextBox();
            this.textBoxfhar_peradi = new TextBox();
            this.textBoxfhar_perkod = new TextBox();
            this.textBoxfhar_yeradi = new TextBox();
            this.textBoxkks1 = new TextBox();
            this.textBoxkks2 = new TextBox();
            this.textBoxkks3 = new TextBox();
            this.textBoxkks4 = new TextBox();
            this.textBoxkks5 = new TextBox();
            this.textBoxkks6 = new TextBox();
            this.textBoxks1 = new TextBox();
            this.textBoxks2 = new TextBox();
            this.textBoxks3 = new TextBox();
            this.textBoxks4 = new TextBox();
            this.textBoxp_bakiye = new TextBox();
            this.textBoxp_head = new TextBox();
            this.textBoxp_heko = new TextBox();
            this.textBoxp_persadi = new TextBox();
            this.textBoxp_perskod = new TextBox();
            this.textBoxp_tutar = new TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new Label();
            this.labelf_perskodu = new Label();
            this.labelf_adsoyad = new Label();
            this.labelf_gorevi = new Label();
            this.labelf_adres = new Label();
            this.labelf_tel1 = new Label();
            this.labelf_tel2 = new Label();
            this.labelf_bilgi1 = new Label();
            this.labelf_bilgi2 = new Label();
            this.labelfhar_tarih = new Label();
            this.labelfhar_islem = new Label();
            this.labelfhar_perkod = new Label();
            this.labelfhar_peradi = new Label();
            this.labelfhar_yeradi = new Label();
            this.labelfhar_acik = new Label();
            this.labela_perskod = new Label();
            this.labela_persadi = new Label();
            this.labela_tarih = new Label();
            this.labela_tutar = new Label();
            this.labela_acik = new Label();
            this.labelp_perskod = new Label();
            this.labelp_persadi = new Label();
            this.labelp_yer = new Label();
            this.labelp_heko = new Label();
            this.labelp_head = new Label();
            this.labelp_tarih = new Label();
            this.labelp_tutar = new Label();
            this.labelp_acik = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxBuyukResim.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBoxbs1.SuspendLayout();
            this.groupBoxhars1.SuspendLayout();
            this.groupBoxkks1.SuspendLayout();
            this.groupBoxks1.SuspendLayout();
            this.groupBoxs1.SuspendLayout();
            this.groupBoxs2.SuspendLayout();
            this.panelbr1.SuspendLayout();
            this.panelbr2.SuspendLayout();
            this.panelbr3.SuspendLayout();
            this.panelbr4.SuspendLayout();
            this.panelbr5.SuspendLayout();
            this.SuspendLayout();
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 40;
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            // 
            // button_alacaklandir
            // 
            this.button_alacaklandir.Location = new System.Drawing.Point(856, 140);
            this.button_alacaklandir.Size = new System.Drawing.Size(108, 25);
            this.button_alacaklandir.Text = "xTahakkuk Et";
            this.button_alacaklandir.Name = "button_alacaklandir";
            this.button_alacaklandir.Click += new System.EventHandler(this.button_alacaklandir_Click);
            // 
            // button_bank_menudencik
            // 
            this.button_bank_menudencik.AutoEllipsis = true;
            this.button_bank_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_bank_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_bank_menudencik.TabIndex = 1;
            this.button_bank_menudencik.Text = "xMenüden Çık";
            this.button_bank_menudencik.UseVisualStyleBackColor = true;
            this.button_bank_menudencik.Name = "button_bank_menudencik";
            this.button_bank_menudencik.Click += new System.EventHandler(this.button_bank_menudencik_Click);
            // 
            // button_bank_seciliyisec
            // 
            this.button_bank_seciliyisec.AutoEllipsis = true;
            this.button_bank_seciliyisec.Enabled = false;
            this.button_bank_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_bank_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_bank_seciliyisec.TabIndex = 0;
            this.button_bank_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_bank_seciliyisec.UseVisualStyleBackColor = true;
            this.button_bank_seciliyisec.Name = "button_bank_seciliyisec";
            this.button_bank_seciliyisec.Click += new System.EventHandler(this.button_bank_seciliyisec_Click);
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // button_hare_duzenle
            // 
            this.button_hare_duzenle.AutoEllipsis = true;
            this.button_hare_duzenle.Enabled = false;
            this.button_hare_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_duzenle.Location = new System.Drawing.Point(856, 140);
            this.button_hare_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_hare_duzenle.TabIndex = 1;
            this.button_hare_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_hare_duzenle.UseVisualStyleBackColor = true;
            this.button_hare_duzenle.Name = "button_hare_duzenle";
            this.button_hare_duzenle.Click += new System.EventHandler(this.button_hare_duzenle_Click);
            // 
            // button_hare_menudencik
            // 
            this.button_hare_menudencik.Location = new System.Drawing.Point(856, 239);
            this.button_hare_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_hare_menudencik.Name = "button_hare_menudencik";
            this.button_hare_menudencik.Click += new System.EventHandler(this.button_hare_menudencik_Click);
            // 
            // button_hare_sil
            // 
            this.button_hare_sil.AutoEllipsis = true;
            this.button_hare_sil.Enabled = false;
            this.button_hare_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_sil.Location = new System.Drawing.Point(856, 173);
            this.button_hare_sil.Size = new System.Drawing.Size(108, 25);
            this.button_hare_sil.TabIndex = 2;
            this.button_hare_sil.Text = "xSeçiliyi Sil";
            this.button_hare_sil.UseVisualStyleBackColor = true;
            this.button_hare_sil.Name = "button_hare_sil";
            this.button_hare_sil.Click += new System.EventHandler(this.button_hare_sil_Click);
            // 
            // button_hare_yazdir
            // 
            this.button_hare_yazdir.AutoEllipsis = true;
            this.button_hare_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_yazdir.Location = new System.Drawing.Point(856, 206);
            this.button_hare_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_hare_yazdir.TabIndex = 3;
            this.button_hare_yazdir.Text = "xListeyi Yazdır";
            this.button_hare_yazdir.UseVisualStyleBackColor = true;
            this.button_hare_yazdir.Name = "button_hare_yazdir";
            this.button_hare_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            // 
            // button_harincele
            // 
            this.button_harincele.Location = new System.Drawing.Point(856, 206);
            this.button_harincele.Size = new System.Drawing.Size(108, 25);
            this.button_harincele.Text = "xHareketleri İncele";
            this.button_harincele.Name = "button_harincele";
            this.button_harincele.Click += new System.EventHandler(this.button_harincele_Click);
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.AutoEllipsis = true;
            this.button_kasa_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kasa_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_menudencik.TabIndex = 1;
            this.button_kasa_menudencik.Text = "xMenüden Çık";
            this.button_kasa_menudencik.UseVisualStyleBackColor = true;
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            this.button_kasa_menudencik.Click += new System.EventHandler(this.button_kasa_menudencik_Click);
            // 
            // button_kasa_seciliyisec
            // 
            this.button_kasa_seciliyisec.AutoEllipsis = true;
            this.button_kasa_seciliyisec.Enabled = false;
            this.button_kasa_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kasa_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_seciliyisec.TabIndex = 0;
            this.button_kasa_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kasa_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kasa_seciliyisec.Name = "button_kasa_seciliyisec";
            this.button_kasa_seciliyisec.Click += new System.EventHandler(this.button_kasa_seciliyisec_Click);
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.AutoEllipsis = true;
            this.button_kkar_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kkar_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_menudencik.TabIndex = 1;
            this.button_kkar_menudencik.Text = "xMenüden Çık";
            this.button_kkar_menudencik.UseVisualStyleBackColor = true;
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            this.button_kkar_menudencik.Click += new System.EventHandler(this.button_kkar_menudencik_Click);
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.AutoEllipsis = true;
            this.button_kkar_seciliyisec.Enabled = false;
            this.button_kkar_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kkar_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_seciliyisec.TabIndex = 0;
            this.button_kkar_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kkar_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            this.button_kkar_seciliyisec.Click += new System.EventHandler(this.button_kkar_seciliyisec_Click);
            // 
            // button_odemeyap
            // 
            this.button_odemeyap.Location = new System.Drawing.Point(856, 173);
            this.button_odemeyap.Size = new System.Drawing.Size(108, 25);
            this.button_odemeyap.Text = "xÖdeme Yap";
            this.button_odemeyap.Name = "button_odemeyap";
            this.button_odemeyap.Click += new System.EventHandler(this.button_odemeyap_Click);
            // 
            // button_priview
            // 
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Name = "button_priview";
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            // 
            // buttona_kaydet
            // 
            this.buttona_kaydet.Location = new System.Drawing.Point(150, 240);
            this.buttona_kaydet.Size = new System.Drawing.Size(120, 25);
            this.buttona_kaydet.Text = "xKaydet";
            this.buttona_kaydet.Name = "buttona_kaydet";
            this.buttona_kaydet.Click += new System.EventHandler(this.buttona_kaydet_Click);
            // 
            // buttona_kaydetcik
            // 
            this.buttona_kaydetcik.Location = new System.Drawing.Point(150, 240);
            this.buttona_kaydetcik.Size = new System.Drawing.Size(120, 25);
            this.buttona_kaydetcik.Name = "buttona_kaydetcik";
            this.buttona_kaydetcik.Click += new System.EventHandler(this.buttona_kaydetcik_Click);
            // 
            // buttona_menudencik
            // 
            this.buttona_menudencik.Location = new System.Drawing.Point(280, 240);
            this.buttona_menudencik.Size = new System.Drawing.Size(120, 25);
            this.buttona_menudencik.Name = "buttona_menudencik";
            this.buttona_menudencik.Click += new System.EventHandler(this.buttona_menudencik_Click);
            // 
            // buttonp_bul
            // 
            this.buttonp_bul.Location = new System.Drawing.Point(410, 153);
            this.buttonp_bul.Size = new System.Drawing.Size(80, 22);
            this.buttonp_bul.Name = "buttonp_bul";
            this.buttonp_bul.Click += new System.EventHandler(this.buttonp_bul_Click);
            // 
            // buttonp_kaydet
            // 
            this.buttonp_kaydet.Location = new System.Drawing.Point(150, 330);
            this.buttonp_kaydet.Size = new System.Drawing.Size(120, 25);
            this.buttonp_kaydet.Text = "xKaydet";
            this.buttonp_kaydet.Name = "buttonp_kaydet";
            this.buttonp_kaydet.Click += new System.EventHandler(this.buttonp_kaydet_Click);
            // 
            // buttonp_kaydetcik
            // 
            this.buttonp_kaydetcik.Location = new System.Drawing.Point(150, 330);
            this.buttonp_kaydetcik.Size = new System.Drawing.Size(120, 25);
            this.buttonp_kaydetcik.Name = "buttonp_kaydetcik";
            this.buttonp_kaydetcik.Click += new System.EventHandler(this.buttonp_kaydetcik_Click);
            // 
            // buttonp_menudencik
            // 
            this.buttonp_menudencik.Location = new System.Drawing.Point(280, 330);
            this.buttonp_menudencik.Size = new System.Drawing.Size(120, 25);
            this.buttonp_menudencik.Name = "buttonp_menudencik";
            this.buttonp_menudencik.Click += new System.EventHandler(this.buttonp_menudencik_Click);
            // 
            // c1FlexGridbs1
            // 
            this.c1FlexGridbs1.AllowEditing = false;
            this.c1FlexGridbs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridbs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridbs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridbs1.ExtendLastCol = true;
            this.c1FlexGridbs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridbs1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridbs1.Rows.Count = 1;
            this.c1FlexGridbs1.Rows.DefaultSize = 20;
            this.c1FlexGridbs1.Rows.MinSize = 21;
            this.c1FlexGridbs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridbs1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridbs1.TabIndex = 108;
            this.c1FlexGridbs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridbs1.Name = "c1FlexGridbs1";
            this.c1FlexGridbs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridbs1_AfterResizeColumn);
            this.c1FlexGridbs1.DoubleClick += new System.EventHandler(this.c1FlexGridbs1_DoubleClick);
            this.c1FlexGridbs1.SelChange += new System.EventHandler(this.c1FlexGridbs1_SelChange);
            this.c1FlexGridbs1.MouseHover += new System.EventHandler(this.c1FlexGridbs1_MouseHover);
            this.c1FlexGridbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridbs1_KeyDown);
            // 
            // c1FlexGridhars1
            // 
            this.c1FlexGridhars1.AllowEditing = false;
            this.c1FlexGridhars1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridhars1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridhars1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridhars1.ExtendLastCol = true;
            this.c1FlexGridhars1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridhars1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridhars1.Rows.Count = 1;
            this.c1FlexGridhars1.Rows.DefaultSize = 20;
            this.c1FlexGridhars1.Rows.MinSize = 21;
            this.c1FlexGridhars1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridhars1.TabIndex = 105;
            this.c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridhars1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridhars1.Size = new System.Drawing.Size(823, 555);
            this.c1FlexGridhars1.Name = "c1FlexGridhars1";
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
            this.c1FlexGridhars1.SelChange += new System.EventHandler(this.c1FlexGridhars1_SelChange);
            this.c1FlexGridhars1.MouseHover += new System.EventHandler(this.c1FlexGridhars1_MouseHover);
            this.c1FlexGridhars1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars1_BeforeSort);
            this.c1FlexGridhars1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars1_AfterSort);
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.AllowEditing = false;
            this.c1FlexGridkks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridkks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridkks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridkks1.ExtendLastCol = true;
            this.c1FlexGridkks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridkks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridkks1.Rows.Count = 1;
            this.c1FlexGridkks1.Rows.DefaultSize = 20;
            this.c1FlexGridkks1.Rows.MinSize = 21;
            this.c1FlexGridkks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridkks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridkks1.TabIndex = 107;
            this.c1FlexGridkks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            this.c1FlexGridkks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridkks1_AfterResizeColumn);
            this.c1FlexGridkks1.DoubleClick += new System.EventHandler(this.c1FlexGridkks1_DoubleClick);
            this.c1FlexGridkks1.SelChange += new System.EventHandler(this.c1FlexGridkks1_SelChange);
            this.c1FlexGridkks1.MouseHover += new System.EventHandler(this.c1FlexGridkks1_MouseHover);
            this.c1FlexGridkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridkks1_KeyDown);
            // 
            // c1FlexGridks1
            // 
            this.c1FlexGridks1.AllowEditing = false;
            this.c1FlexGridks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridks1.ExtendLastCol = true;
            this.c1FlexGridks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridks1.Rows.Count = 1;
            this.c1FlexGridks1.Rows.DefaultSize = 20;
            this.c1FlexGridks1.Rows.MinSize = 21;
            this.c1FlexGridks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridks1.TabIndex = 105;
            this.c1FlexGridks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridks1.Name = "c1FlexGridks1";
            this.c1FlexGridks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridks1_AfterResizeColumn);
            this.c1FlexGridks1.DoubleClick += new System.EventHandler(this.c1FlexGridks1_DoubleClick);
            this.c1FlexGridks1.SelChange += new System.EventHandler(this.c1FlexGridks1_SelChange);
            this.c1FlexGridks1.MouseHover += new System.EventHandler(this.c1FlexGridks1_MouseHover);
            this.c1FlexGridks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridks1_KeyDown);
            // 
            // c1FlexGridps1
            // 
            this.c1FlexGridps1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridps1.Size = new System.Drawing.Size(823, 555);
            this.c1FlexGridps1.Name = "c1FlexGridps1";
            this.c1FlexGridps1.DoubleClick += new System.EventHandler(this.c1FlexGridps1_DoubleClick);
            this.c1FlexGridps1.MouseHover += new System.EventHandler(this.c1FlexGridps1_MouseHover);
            this.c1FlexGridps1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridps1_BeforeSort);
            this.c1FlexGridps1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridps1_AfterResizeColumn);
            this.c1FlexGridps1.SelChange += new System.EventHandler(this.c1FlexGridps1_SelChange);
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.TabIndex = 111;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            // 
            // c1FlexGridt2
            // 
            this.c1FlexGridt2.AllowEditing = false;
            this.c1FlexGridt2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridt2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt2.ExtendLastCol = true;
            this.c1FlexGridt2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt2.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt2.Rows.Count = 1;
            this.c1FlexGridt2.Rows.DefaultSize = 20;
            this.c1FlexGridt2.Rows.MaxSize = 15;
            this.c1FlexGridt2.Rows.MinSize = 21;
            this.c1FlexGridt2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt2.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt2.TabIndex = 137;
            this.c1FlexGridt2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt2.Name = "c1FlexGridt2";
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
                new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("PdfExportProvider", "C1.C1Preview.Export.PdfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("RtfExportProvider", "C1.C1Preview.Export.RtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("DocxExportProvider", "C1.C1Preview.Export.DocxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsExportProvider", "C1.C1Preview.Export.XlsOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsxExportProvider", "C1.C1Preview.Export.XlsxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("EmfExportProvider", "C1.C1Preview.Export.EmfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("TiffExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("PngExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("JpegExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("GifExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("BmpExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("HtmlExportProvider", "C1.C1Preview.Export.HtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XpsExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dxExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dbExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1mdxExportProvider", "C1.C1Preview.Export.C1mdxOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportHTMLExportProvider", "C1.C1Preview.Export.ReportHtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportRTFExportProvider", "C1.C1Preview.Export.ReportRtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportTextExportProvider", "C1.C1Preview.Export.ReportTextOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportMetafileExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportExcelExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false)};
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Location = new System.Drawing.Point(130, 20);
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_resgos.TabIndex = 44;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.Name = "check_resgos";
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
            // 
            // comboBoxa_acik
            // 
            this.comboBoxa_acik.Location = new System.Drawing.Point(150, 185);
            this.comboBoxa_acik.Size = new System.Drawing.Size(250, 22);
            this.comboBoxa_acik.Name = "comboBoxa_acik";
            this.comboBoxa_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxa_acik_KeyDown);
            // 
            // comboBoxf_bilgi1
            // 
            this.comboBoxf_bilgi1.Location = new System.Drawing.Point(424, 88);
            this.comboBoxf_bilgi1.Size = new System.Drawing.Size(195, 22);
            this.comboBoxf_bilgi1.Name = "comboBoxf_bilgi1";
            this.comboBoxf_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxf_bilgi1_KeyDown);
            this.comboBoxf_bilgi1.TextChanged += new System.EventHandler(this.comboBoxf_bilgi1_TextChanged);
            // 
            // comboBoxf_bilgi2
            // 
            this.comboBoxf_bilgi2.Location = new System.Drawing.Point(629, 88);
            this.comboBoxf_bilgi2.Size = new System.Drawing.Size(195, 22);
            this.comboBoxf_bilgi2.Name = "comboBoxf_bilgi2";
            this.comboBoxf_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxf_bilgi2_KeyDown);
            this.comboBoxf_bilgi2.TextChanged += new System.EventHandler(this.comboBoxf_bilgi2_TextChanged);
            // 
            // comboBoxf_gorevi
            // 
            this.comboBoxf_gorevi.Location = new System.Drawing.Point(424, 38);
            this.comboBoxf_gorevi.Size = new System.Drawing.Size(195, 22);
            this.comboBoxf_gorevi.Name = "comboBoxf_gorevi";
            this.comboBoxf_gorevi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxf_gorevi_KeyDown);
            this.comboBoxf_gorevi.TextChanged += new System.EventHandler(this.comboBoxf_gorevi_TextChanged);
            // 
            // comboBoxfhar_islem
            // 
            this.comboBoxfhar_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_islem.FormattingEnabled = true;
            this.comboBoxfhar_islem.TabIndex = 3;
            this.comboBoxfhar_islem.Location = new System.Drawing.Point(424, 38);
            this.comboBoxfhar_islem.Size = new System.Drawing.Size(195, 22);
            this.comboBoxfhar_islem.Name = "comboBoxfhar_islem";
            this.comboBoxfhar_islem.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_islem_SelectedValueChanged);
            // 
            // comboBoxp_acik
            // 
            this.comboBoxp_acik.Location = new System.Drawing.Point(150, 281);
            this.comboBoxp_acik.Size = new System.Drawing.Size(250, 22);
            this.comboBoxp_acik.Name = "comboBoxp_acik";
            this.comboBoxp_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxp_acik_KeyDown);
            // 
            // comboBoxp_yer
            // 
            this.comboBoxp_yer.Location = new System.Drawing.Point(150, 121);
            this.comboBoxp_yer.Size = new System.Drawing.Size(250, 22);
            this.comboBoxp_yer.Name = "comboBoxp_yer";
            this.comboBoxp_yer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxp_yer_KeyDown);
            this.comboBoxp_yer.SelectedValueChanged += new System.EventHandler(this.comboBoxp_yer_SelectedValueChanged);
            // 
            // dateTimePickera_tarih
            // 
            this.dateTimePickera_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickera_tarih.Location = new System.Drawing.Point(150, 121);
            this.dateTimePickera_tarih.Size = new System.Drawing.Size(250, 22);
            this.dateTimePickera_tarih.Name = "dateTimePickera_tarih";
            this.dateTimePickera_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickera_tarih_KeyDown);
            // 
            // dateTimePickerfhar1
            // 
            this.dateTimePickerfhar1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerfhar1.Location = new System.Drawing.Point(14, 38);
            this.dateTimePickerfhar1.Size = new System.Drawing.Size(195, 22);
            this.dateTimePickerfhar1.Name = "dateTimePickerfhar1";
            this.dateTimePickerfhar1.ValueChanged += new System.EventHandler(this.dateTimePickerfhar1_ValueChanged);
            // 
            // dateTimePickerfhar2
            // 
            this.dateTimePickerfhar2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerfhar2.Location = new System.Drawing.Point(219, 38);
            this.dateTimePickerfhar2.Size = new System.Drawing.Size(195, 22);
            this.dateTimePickerfhar2.Name = "dateTimePickerfhar2";
            this.dateTimePickerfhar2.ValueChanged += new System.EventHandler(this.dateTimePickerfhar2_ValueChanged);
            // 
            // dateTimePickerp_tarih
            // 
            this.dateTimePickerp_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerp_tarih.Location = new System.Drawing.Point(150, 217);
            this.dateTimePickerp_tarih.Size = new System.Drawing.Size(250, 22);
            this.dateTimePickerp_tarih.Name = "dateTimePickerp_tarih";
            this.dateTimePickerp_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerp_tarih_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttona_kaydet);
            this.groupBox1.Controls.Add(this.buttona_kaydetcik);
            this.groupBox1.Controls.Add(this.buttona_menudencik);
            this.groupBox1.Controls.Add(this.comboBoxa_acik);
            this.groupBox1.Controls.Add(this.dateTimePickera_tarih);
            this.groupBox1.Controls.Add(this.labela_bakiye);
            this.groupBox1.Controls.Add(this.labela_bakiye_pt);
            this.groupBox1.Controls.Add(this.labela_tutar_pt);
            this.groupBox1.Controls.Add(this.textBoxa_bakiye);
            this.groupBox1.Controls.Add(this.textBoxa_persadi);
            this.groupBox1.Controls.Add(this.textBoxa_perskod);
            this.groupBox1.Controls.Add(this.textBoxa_tutar);
            this.groupBox1.Controls.Add(this.labela_perskod);
            this.groupBox1.Controls.Add(this.labela_persadi);
            this.groupBox1.Controls.Add(this.labela_tarih);
            this.groupBox1.Controls.Add(this.labela_tutar);
            this.groupBox1.Controls.Add(this.labela_acik);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(250, 120);
            this.groupBox1.Size = new System.Drawing.Size(520, 330);
            this.groupBox1.Visible = false;
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonp_bul);
            this.groupBox2.Controls.Add(this.buttonp_kaydet);
            this.groupBox2.Controls.Add(this.buttonp_kaydetcik);
            this.groupBox2.Controls.Add(this.buttonp_menudencik);
            this.groupBox2.Controls.Add(this.comboBoxp_acik);
            this.groupBox2.Controls.Add(this.comboBoxp_yer);
            this.groupBox2.Controls.Add(this.dateTimePickerp_tarih);
            this.groupBox2.Controls.Add(this.labelp_bakiye);
            this.groupBox2.Controls.Add(this.labelp_bakiye_pt);
            this.groupBox2.Controls.Add(this.labelp_tutar_pt);
            this.groupBox2.Controls.Add(this.textBoxp_bakiye);
            this.groupBox2.Controls.Add(this.textBoxp_head);
            this.groupBox2.Controls.Add(this.textBoxp_heko);
            this.groupBox2.Controls.Add(this.textBoxp_persadi);
            this.groupBox2.Controls.Add(this.textBoxp_perskod);
            this.groupBox2.Controls.Add(this.textBoxp_tutar);
            this.groupBox2.Controls.Add(this.labelp_perskod);
            this.groupBox2.Controls.Add(this.labelp_persadi);
            this.groupBox2.Controls.Add(this.labelp_yer);
            this.groupBox2.Controls.Add(this.labelp_heko);
            this.groupBox2.Controls.Add(this.labelp_head);
            this.groupBox2.Controls.Add(this.labelp_tarih);
            this.groupBox2.Controls.Add(this.labelp_tutar);
            this.groupBox2.Controls.Add(this.labelp_acik);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(250, 120);
            this.groupBox2.Size = new System.Drawing.Size(520, 400);
            this.groupBox2.Visible = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 3;
            this.groupBoxBuyukResim.TabStop = false;
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 9;
            this.groupBox_priview.TabStop = false;
            this.groupBox_priview.Name = "groupBox_priview";
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 10;
            this.groupBox_progbar.TabStop = false;
            this.groupBox_progbar.Name = "groupBox_progbar";
            // 
            // groupBoxbs1
            // 
            this.groupBoxbs1.Controls.Add(this.button_bank_menudencik);
            this.groupBoxbs1.Controls.Add(this.button_bank_seciliyisec);
            this.groupBoxbs1.Controls.Add(this.c1FlexGridbs1);
            this.groupBoxbs1.Controls.Add(this.textBoxbs1);
            this.groupBoxbs1.Controls.Add(this.textBoxbs2);
            this.groupBoxbs1.Controls.Add(this.textBoxbs3);
            this.groupBoxbs1.Controls.Add(this.textBoxbs4);
            this.groupBoxbs1.Controls.Add(this.textBoxbs5);
            this.groupBoxbs1.Controls.Add(this.textBoxbs6);
            this.groupBoxbs1.Location = new System.Drawing.Point(10, 727);
            this.groupBoxbs1.Size = new System.Drawing.Size(640, 400);
            this.groupBoxbs1.Name = "groupBoxbs1";
            // 
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.button_hare_duzenle);
            this.groupBoxhars1.Controls.Add(this.button_hare_menudencik);
            this.groupBoxhars1.Controls.Add(this.button_hare_sil);
            this.groupBoxhars1.Controls.Add(this.button_hare_yazdir);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars1);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridt2);
            this.groupBoxhars1.Controls.Add(this.checkBox1);
            this.groupBoxhars1.Controls.Add(this.comboBoxfhar_islem);
            this.groupBoxhars1.Controls.Add(this.dateTimePickerfhar1);
            this.groupBoxhars1.Controls.Add(this.dateTimePickerfhar2);
            this.groupBoxhars1.Controls.Add(this.textBoxfhar_acik);
            this.groupBoxhars1.Controls.Add(this.textBoxfhar_peradi);
            this.groupBoxhars1.Controls.Add(this.textBoxfhar_perkod);
            this.groupBoxhars1.Controls.Add(this.textBoxfhar_yeradi);
            this.groupBoxhars1.Controls.Add(this.labelfhar_tarih);
            this.groupBoxhars1.Controls.Add(this.labelfhar_islem);
            this.groupBoxhars1.Controls.Add(this.labelfhar_perkod);
            this.groupBoxhars1.Controls.Add(this.labelfhar_peradi);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yeradi);
            this.groupBoxhars1.Controls.Add(this.labelfhar_acik);
            this.groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars1.TabIndex = 118;
            this.groupBoxhars1.TabStop = false;
            this.groupBoxhars1.Name = "groupBoxhars1";
            // 
            // groupBoxkks1
            // 
            this.groupBoxkks1.Controls.Add(this.button_kkar_menudencik);
            this.groupBoxkks1.Controls.Add(this.button_kkar_seciliyisec);
            this.groupBoxkks1.Controls.Add(this.c1FlexGridkks1);
            this.groupBoxkks1.Controls.Add(this.textBoxkks1);
            this.groupBoxkks1.Controls.Add(this.textBoxkks2);
            this.groupBoxkks1.Controls.Add(this.textBoxkks3);
            this.groupBoxkks1.Controls.Add(this.textBoxkks4);
            this.groupBoxkks1.Controls.Add(this.textBoxkks5);
            this.groupBoxkks1.Controls.Add(this.textBoxkks6);
            this.groupBoxkks1.Location = new System.Drawing.Point(10, 757);
            this.groupBoxkks1.Size = new System.Drawing.Size(640, 400);
            this.groupBoxkks1.Name = "groupBoxkks1";
            // 
            // groupBoxks1
            // 
            this.groupBoxks1.Controls.Add(this.button_kasa_menudencik);
            this.groupBoxks1.Controls.Add(this.button_kasa_seciliyisec);
            this.groupBoxks1.Controls.Add(this.c1FlexGridks1);
            this.groupBoxks1.Controls.Add(this.textBoxks1);
            this.groupBoxks1.Controls.Add(this.textBoxks2);
            this.groupBoxks1.Controls.Add(this.textBoxks3);
            this.groupBoxks1.Controls.Add(this.textBoxks4);
            this.groupBoxks1.Location = new System.Drawing.Point(10, 787);
            this.groupBoxks1.Size = new System.Drawing.Size(640, 400);
            this.groupBoxks1.Name = "groupBoxks1";
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_alacaklandir);
            this.groupBoxs1.Controls.Add(this.button_harincele);
            this.groupBoxs1.Controls.Add(this.button_odemeyap);
            this.groupBoxs1.Controls.Add(this.c1FlexGridps1);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.check_resgos);
            this.groupBoxs1.Controls.Add(this.comboBoxf_bilgi1);
            this.groupBoxs1.Controls.Add(this.comboBoxf_bilgi2);
            this.groupBoxs1.Controls.Add(this.comboBoxf_gorevi);
            this.groupBoxs1.Controls.Add(this.groupBoxs2);
            this.groupBoxs1.Controls.Add(this.textBoxf_adres);
            this.groupBoxs1.Controls.Add(this.textBoxf_adsoyad);
            this.groupBoxs1.Controls.Add(this.textBoxf_perskodu);
            this.groupBoxs1.Controls.Add(this.textBoxf_tel1);
            this.groupBoxs1.Controls.Add(this.textBoxf_tel2);
            this.groupBoxs1.Controls.Add(this.labelf_perskodu);
            this.groupBoxs1.Controls.Add(this.labelf_adsoyad);
            this.groupBoxs1.Controls.Add(this.labelf_gorevi);
            this.groupBoxs1.Controls.Add(this.labelf_adres);
            this.groupBoxs1.Controls.Add(this.labelf_tel1);
            this.groupBoxs1.Controls.Add(this.labelf_tel2);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi1);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi2);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 6;
            this.groupBoxs1.TabStop = false;
            this.groupBoxs1.Name = "groupBoxs1";
            // 
            // groupBoxs2
            // 
            this.groupBoxs2.Controls.Add(this.pictureBoxs1);
            this.groupBoxs2.Controls.Add(this.pictureBoxs2);
            this.groupBoxs2.Controls.Add(this.pictureBoxs3);
            this.groupBoxs2.Controls.Add(this.pictureBoxs4);
            this.groupBoxs2.Controls.Add(this.pictureBoxs5);
            this.groupBoxs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxs2.TabIndex = 43;
            this.groupBoxs2.TabStop = false;
            this.groupBoxs2.Visible = false;
            this.groupBoxs2.Name = "groupBoxs2";
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            this.label_priview.Name = "label_priview";
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            this.label_progbar.Name = "label_progbar";
            // 
            // labela_bakiye
            // 
            this.labela_bakiye.Location = new System.Drawing.Point(14, 89);
            this.labela_bakiye.Size = new System.Drawing.Size(130, 20);
            this.labela_bakiye.Name = "labela_bakiye";
            // 
            // labela_bakiye_pt
            // 
            this.labela_bakiye_pt.Location = new System.Drawing.Point(410, 89);
            this.labela_bakiye_pt.Size = new System.Drawing.Size(60, 20);
            this.labela_bakiye_pt.Name = "labela_bakiye_pt";
            // 
            // labela_tutar_pt
            // 
            this.labela_tutar_pt.Location = new System.Drawing.Point(410, 153);
            this.labela_tutar_pt.Size = new System.Drawing.Size(60, 20);
            this.labela_tutar_pt.Name = "labela_tutar_pt";
            // 
            // labelp_bakiye
            // 
            this.labelp_bakiye.Location = new System.Drawing.Point(14, 89);
            this.labelp_bakiye.Size = new System.Drawing.Size(130, 20);
            this.labelp_bakiye.Name = "labelp_bakiye";
            // 
            // labelp_bakiye_pt
            // 
            this.labelp_bakiye_pt.Location = new System.Drawing.Point(410, 89);
            this.labelp_bakiye_pt.Size = new System.Drawing.Size(60, 20);
            this.labelp_bakiye_pt.Name = "labelp_bakiye_pt";
            // 
            // labelp_tutar_pt
            // 
            this.labelp_tutar_pt.Location = new System.Drawing.Point(410, 249);
            this.labelp_tutar_pt.Size = new System.Drawing.Size(60, 20);
            this.labelp_tutar_pt.Name = "labelp_tutar_pt";
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 41;
            this.panelbr1.Name = "panelbr1";
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 42;
            this.panelbr2.Name = "panelbr2";
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 43;
            this.panelbr3.Name = "panelbr3";
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 44;
            this.panelbr4.Name = "panelbr4";
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 45;
            this.panelbr5.Name = "panelbr5";
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            // 
            // pictureBoxs1
            // 
            this.pictureBoxs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs1.TabIndex = 38;
            this.pictureBoxs1.TabStop = false;
            this.pictureBoxs1.Name = "pictureBoxs1";
            this.pictureBoxs1.DoubleClick += new System.EventHandler(this.pictureBoxs1_DoubleClick);
            // 
            // pictureBoxs2
            // 
            this.pictureBoxs2.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs2.TabIndex = 39;
            this.pictureBoxs2.TabStop = false;
            this.pictureBoxs2.Name = "pictureBoxs2";
            this.pictureBoxs2.DoubleClick += new System.EventHandler(this.pictureBoxs2_DoubleClick);
            // 
            // pictureBoxs3
            // 
            this.pictureBoxs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs3.TabIndex = 40;
            this.pictureBoxs3.TabStop = false;
            this.pictureBoxs3.Name = "pictureBoxs3";
            this.pictureBoxs3.DoubleClick += new System.EventHandler(this.pictureBoxs3_DoubleClick);
            // 
            // pictureBoxs4
            // 
            this.pictureBoxs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs4.TabIndex = 41;
            this.pictureBoxs4.TabStop = false;
            this.pictureBoxs4.Name = "pictureBoxs4";
            this.pictureBoxs4.DoubleClick += new System.EventHandler(this.pictureBoxs4_DoubleClick);
            // 
            // pictureBoxs5
            // 
            this.pictureBoxs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs5.TabIndex = 42;
            this.pictureBoxs5.TabStop = false;
            this.pictureBoxs5.Name = "pictureBoxs5";
            this.pictureBoxs5.DoubleClick += new System.EventHandler(this.pictureBoxs5_DoubleClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Name = "progressBar1";
            // 
            // textBoxa_bakiye
            // 
            this.textBoxa_bakiye.Location = new System.Drawing.Point(150, 89);
            this.textBoxa_bakiye.Size = new System.Drawing.Size(250, 22);
            this.textBoxa_bakiye.Name = "textBoxa_bakiye";
            this.textBoxa_bakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxa_bakiye_KeyDown);
            // 
            // textBoxa_persadi
            // 
            this.textBoxa_persadi.Location = new System.Drawing.Point(150, 57);
            this.textBoxa_persadi.Size = new System.Drawing.Size(250, 22);
            this.textBoxa_persadi.Name = "textBoxa_persadi";
            this.textBoxa_persadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxa_persadi_KeyDown);
            // 
            // textBoxa_perskod
            // 
            this.textBoxa_perskod.Location = new System.Drawing.Point(150, 25);
            this.textBoxa_perskod.Size = new System.Drawing.Size(250, 22);
            this.textBoxa_perskod.Name = "textBoxa_perskod";
            this.textBoxa_perskod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxa_perskod_KeyDown);
            // 
            // textBoxa_tutar
            // 
            this.textBoxa_tutar.Location = new System.Drawing.Point(150, 153);
            this.textBoxa_tutar.Size = new System.Drawing.Size(250, 22);
            this.textBoxa_tutar.Name = "textBoxa_tutar";
            this.textBoxa_tutar.Enter += new System.EventHandler(this.textBoxa_tutar_Enter);
            this.textBoxa_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxa_tutar_KeyPress);
            this.textBoxa_tutar.Leave += new System.EventHandler(this.textBoxa_tutar_Leave);
            // 
            // textBoxbs1
            // 
            this.textBoxbs1.AcceptsReturn = true;
            this.textBoxbs1.AcceptsTab = true;
            this.textBoxbs1.BackColor = System.Drawing.Color.White;
            this.textBoxbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxbs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs1.TabIndex = 2;
            this.textBoxbs1.Name = "textBoxbs1";
            this.textBoxbs1.TextChanged += new System.EventHandler(this.textBoxbs1_TextChanged);
            this.textBoxbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs1_KeyDown);
            // 
            // textBoxbs2
            // 
            this.textBoxbs2.AcceptsReturn = true;
            this.textBoxbs2.AcceptsTab = true;
            this.textBoxbs2.BackColor = System.Drawing.Color.White;
            this.textBoxbs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxbs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs2.TabIndex = 3;
            this.textBoxbs2.Name = "textBoxbs2";
            this.textBoxbs2.TextChanged += new System.EventHandler(this.textBoxbs2_TextChanged);
            this.textBoxbs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs2_KeyDown);
            // 
            // textBoxbs3
            // 
            this.textBoxbs3.AcceptsReturn = true;
            this.textBoxbs3.AcceptsTab = true;
            this.textBoxbs3.BackColor = System.Drawing.Color.White;
            this.textBoxbs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxbs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs3.TabIndex = 4;
            this.textBoxbs3.Name = "textBoxbs3";
            this.textBoxbs3.TextChanged += new System.EventHandler(this.textBoxbs3_TextChanged);
            this.textBoxbs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs3_KeyDown);
            // 
            // textBoxbs4
            // 
            this.textBoxbs4.AcceptsReturn = true;
            this.textBoxbs4.AcceptsTab = true;
            this.textBoxbs4.BackColor = System.Drawing.Color.White;
            this.textBoxbs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxbs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs4.TabIndex = 5;
            this.textBoxbs4.Name = "textBoxbs4";
            this.textBoxbs4.TextChanged += new System.EventHandler(this.textBoxbs4_TextChanged);
            this.textBoxbs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs4_KeyDown);
            // 
            // textBoxbs5
            // 
            this.textBoxbs5.AcceptsReturn = true;
            this.textBoxbs5.AcceptsTab = true;
            this.textBoxbs5.BackColor = System.Drawing.Color.White;
            this.textBoxbs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxbs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs5.TabIndex = 6;
            this.textBoxbs5.Name = "textBoxbs5";
            this.textBoxbs5.TextChanged += new System.EventHandler(this.textBoxbs5_TextChanged);
            this.textBoxbs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs5_KeyDown);
            // 
            // textBoxbs6
            // 
            this.textBoxbs6.AcceptsReturn = true;
            this.textBoxbs6.AcceptsTab = true;
            this.textBoxbs6.BackColor = System.Drawing.Color.White;
            this.textBoxbs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxbs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs6.TabIndex = 7;
            this.textBoxbs6.Name = "textBoxbs6";
            this.textBoxbs6.TextChanged += new System.EventHandler(this.textBoxbs6_TextChanged);
            this.textBoxbs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs6_KeyDown);
            // 
            // textBoxf_adres
            // 
            this.textBoxf_adres.Location = new System.Drawing.Point(629, 38);
            this.textBoxf_adres.Size = new System.Drawing.Size(195, 22);
            this.textBoxf_adres.Name = "textBoxf_adres";
            this.textBoxf_adres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_adres_KeyDown);
            this.textBoxf_adres.TextChanged += new System.EventHandler(this.textBoxf_adres_TextChanged);
            // 
            // textBoxf_adsoyad
            // 
            this.textBoxf_adsoyad.Location = new System.Drawing.Point(219, 38);
            this.textBoxf_adsoyad.Size = new System.Drawing.Size(195, 22);
            this.textBoxf_adsoyad.Name = "textBoxf_adsoyad";
            this.textBoxf_adsoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_adsoyad_KeyDown);
            this.textBoxf_adsoyad.TextChanged += new System.EventHandler(this.textBoxf_adsoyad_TextChanged);
            // 
            // textBoxf_perskodu
            // 
            this.textBoxf_perskodu.Location = new System.Drawing.Point(14, 38);
            this.textBoxf_perskodu.Size = new System.Drawing.Size(195, 22);
            this.textBoxf_perskodu.Name = "textBoxf_perskodu";
            this.textBoxf_perskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_perskodu_KeyDown);
            this.textBoxf_perskodu.TextChanged += new System.EventHandler(this.textBoxf_perskodu_TextChanged);
            // 
            // textBoxf_tel1
            // 
            this.textBoxf_tel1.Location = new System.Drawing.Point(14, 88);
            this.textBoxf_tel1.Size = new System.Drawing.Size(195, 22);
            this.textBoxf_tel1.Name = "textBoxf_tel1";
            this.textBoxf_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_tel1_KeyDown);
            this.textBoxf_tel1.TextChanged += new System.EventHandler(this.textBoxf_tel1_TextChanged);
            // 
            // textBoxf_tel2
            // 
            this.textBoxf_tel2.Location = new System.Drawing.Point(219, 88);
            this.textBoxf_tel2.Size = new System.Drawing.Size(195, 22);
            this.textBoxf_tel2.Name = "textBoxf_tel2";
            this.textBoxf_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_tel2_KeyDown);
            this.textBoxf_tel2.TextChanged += new System.EventHandler(this.textBoxf_tel2_TextChanged);
            // 
            // textBoxfhar_acik
            // 
            this.textBoxfhar_acik.Location = new System.Drawing.Point(424, 88);
            this.textBoxfhar_acik.Size = new System.Drawing.Size(195, 22);
            this.textBoxfhar_acik.Name = "textBoxfhar_acik";
            this.textBoxfhar_acik.TextChanged += new System.EventHandler(this.textBoxfhar_acik_TextChanged);
            this.textBoxfhar_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfhar_acik_KeyDown);
            // 
            // textBoxfhar_peradi
            // 
            this.textBoxfhar_peradi.Location = new System.Drawing.Point(14, 88);
            this.textBoxfhar_peradi.Size = new System.Drawing.Size(195, 22);
            this.textBoxfhar_peradi.Name = "textBoxfhar_peradi";
            this.textBoxfhar_peradi.TextChanged += new System.EventHandler(this.textBoxfhar_peradi_TextChanged);
            this.textBoxfhar_peradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfhar_peradi_KeyDown);
            // 
            // textBoxfhar_perkod
            // 
            this.textBoxfhar_perkod.Location = new System.Drawing.Point(629, 38);
            this.textBoxfhar_perkod.Size = new System.Drawing.Size(195, 22);
            this.textBoxfhar_perkod.Name = "textBoxfhar_perkod";
            this.textBoxfhar_perkod.TextChanged += new System.EventHandler(this.textBoxfhar_perkod_TextChanged);
            this.textBoxfhar_perkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfhar_perkod_KeyDown);
            // 
            // textBoxfhar_yeradi
            // 
            this.textBoxfhar_yeradi.Location = new System.Drawing.Point(219, 88);
            this.textBoxfhar_yeradi.Size = new System.Drawing.Size(195, 22);
            this.textBoxfhar_yeradi.Name = "textBoxfhar_yeradi";
            this.textBoxfhar_yeradi.TextChanged += new System.EventHandler(this.textBoxfhar_yeradi_TextChanged);
            this.textBoxfhar_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfhar_yeradi_KeyDown);
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.AcceptsReturn = true;
            this.textBoxkks1.AcceptsTab = true;
            this.textBoxkks1.BackColor = System.Drawing.Color.White;
            this.textBoxkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxkks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks1.TabIndex = 2;
            this.textBoxkks1.Name = "textBoxkks1";
            this.textBoxkks1.TextChanged += new System.EventHandler(this.textBoxkks1_TextChanged);
            this.textBoxkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks1_KeyDown);
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.AcceptsReturn = true;
            this.textBoxkks2.AcceptsTab = true;
            this.textBoxkks2.BackColor = System.Drawing.Color.White;
            this.textBoxkks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxkks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks2.TabIndex = 3;
            this.textBoxkks2.Name = "textBoxkks2";
            this.textBoxkks2.TextChanged += new System.EventHandler(this.textBoxkks2_TextChanged);
            this.textBoxkks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks2_KeyDown);
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.AcceptsReturn = true;
            this.textBoxkks3.AcceptsTab = true;
            this.textBoxkks3.BackColor = System.Drawing.Color.White;
            this.textBoxkks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxkks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks3.TabIndex = 4;
            this.textBoxkks3.Name = "textBoxkks3";
            this.textBoxkks3.TextChanged += new System.EventHandler(this.textBoxkks3_TextChanged);
            this.textBoxkks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks3_KeyDown);
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.AcceptsReturn = true;
            this.textBoxkks4.AcceptsTab = true;
            this.textBoxkks4.BackColor = System.Drawing.Color.White;
            this.textBoxkks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxkks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks4.TabIndex = 5;
            this.textBoxkks4.Name = "textBoxkks4";
            this.textBoxkks4.TextChanged += new System.EventHandler(this.textBoxkks4_TextChanged);
            this.textBoxkks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks4_KeyDown);
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.AcceptsReturn = true;
            this.textBoxkks5.AcceptsTab = true;
            this.textBoxkks5.BackColor = System.Drawing.Color.White;
            this.textBoxkks5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks5.Location = new System.Drawing.Point(622, 34);
            this.textBoxkks5.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks5.TabIndex = 6;
            this.textBoxkks5.Name = "textBoxkks5";
            this.textBoxkks5.TextChanged += new System.EventHandler(this.textBoxkks5_TextChanged);
            this.textBoxkks5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks5_KeyDown);
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.AcceptsReturn = true;
            this.textBoxkks6.AcceptsTab = true;
            this.textBoxkks6.BackColor = System.Drawing.Color.White;
            this.textBoxkks6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks6.Location = new System.Drawing.Point(622, 61);
            this.textBoxkks6.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks6.TabIndex = 7;
            this.textBoxkks6.Name = "textBoxkks6";
            this.textBoxkks6.TextChanged += new System.EventHandler(this.textBoxkks6_TextChanged);
            this.textBoxkks6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks6_KeyDown);
            // 
            // textBoxks1
            // 
            this.textBoxks1.AcceptsReturn = true;
            this.textBoxks1.AcceptsTab = true;
            this.textBoxks1.BackColor = System.Drawing.Color.White;
            this.textBoxks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxks1.TabIndex = 2;
            this.textBoxks1.Name = "textBoxks1";
            this.textBoxks1.TextChanged += new System.EventHandler(this.textBoxks1_TextChanged);
            this.textBoxks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks1_KeyDown);
            // 
            // textBoxks2
            // 
            this.textBoxks2.AcceptsReturn = true;
            this.textBoxks2.AcceptsTab = true;
            this.textBoxks2.BackColor = System.Drawing.Color.White;
            this.textBoxks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxks2.TabIndex = 3;
            this.textBoxks2.Name = "textBoxks2";
            this.textBoxks2.TextChanged += new System.EventHandler(this.textBoxks2_TextChanged);
            this.textBoxks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks2_KeyDown);
            // 
            // textBoxks3
            // 
            this.textBoxks3.AcceptsReturn = true;
            this.textBoxks3.AcceptsTab = true;
            this.textBoxks3.BackColor = System.Drawing.Color.White;
            this.textBoxks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxks3.TabIndex = 4;
            this.textBoxks3.Name = "textBoxks3";
            this.textBoxks3.TextChanged += new System.EventHandler(this.textBoxks3_TextChanged);
            this.textBoxks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks3_KeyDown);
            // 
            // textBoxks4
            // 
            this.textBoxks4.AcceptsReturn = true;
            this.textBoxks4.AcceptsTab = true;
            this.textBoxks4.BackColor = System.Drawing.Color.White;
            this.textBoxks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxks4.TabIndex = 5;
            this.textBoxks4.Name = "textBoxks4";
            this.textBoxks4.TextChanged += new System.EventHandler(this.textBoxks4_TextChanged);
            this.textBoxks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks4_KeyDown);
            // 
            // textBoxp_bakiye
            // 
            this.textBoxp_bakiye.Location = new System.Drawing.Point(150, 89);
            this.textBoxp_bakiye.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_bakiye.Name = "textBoxp_bakiye";
            this.textBoxp_bakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_bakiye_KeyDown);
            // 
            // textBoxp_head
            // 
            this.textBoxp_head.Location = new System.Drawing.Point(150, 185);
            this.textBoxp_head.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_head.Name = "textBoxp_head";
            this.textBoxp_head.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_head_KeyDown);
            // 
            // textBoxp_heko
            // 
            this.textBoxp_heko.Location = new System.Drawing.Point(150, 153);
            this.textBoxp_heko.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_heko.Name = "textBoxp_heko";
            this.textBoxp_heko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_heko_KeyDown);
            this.textBoxp_heko.Leave += new System.EventHandler(this.textBoxp_heko_Leave);
            // 
            // textBoxp_persadi
            // 
            this.textBoxp_persadi.Location = new System.Drawing.Point(150, 57);
            this.textBoxp_persadi.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_persadi.Name = "textBoxp_persadi";
            this.textBoxp_persadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_persadi_KeyDown);
            // 
            // textBoxp_perskod
            // 
            this.textBoxp_perskod.Location = new System.Drawing.Point(150, 25);
            this.textBoxp_perskod.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_perskod.Name = "textBoxp_perskod";
            this.textBoxp_perskod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_perskod_KeyDown);
            // 
            // textBoxp_tutar
            // 
            this.textBoxp_tutar.Location = new System.Drawing.Point(150, 249);
            this.textBoxp_tutar.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_tutar.Name = "textBoxp_tutar";
            this.textBoxp_tutar.Enter += new System.EventHandler(this.textBoxp_tutar_Enter);
            this.textBoxp_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxp_tutar_KeyPress);
            this.textBoxp_tutar.Leave += new System.EventHandler(this.textBoxp_tutar_Leave);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Size = new System.Drawing.Size(977, 25);
            this.label1.TabIndex = 27;
            this.label1.Name = "label1";
            // 
            // labelf_perskodu
            // 
            this.labelf_perskodu.Location = new System.Drawing.Point(14, 20);
            this.labelf_perskodu.Size = new System.Drawing.Size(195, 18);
            this.labelf_perskodu.Text = "xKod Numarası :";
            this.labelf_perskodu.Name = "labelf_perskodu";
            // 
            // labelf_adsoyad
            // 
            this.labelf_adsoyad.Location = new System.Drawing.Point(219, 20);
            this.labelf_adsoyad.Size = new System.Drawing.Size(195, 18);
            this.labelf_adsoyad.Text = "xAdı Soyadı :";
            this.labelf_adsoyad.Name = "labelf_adsoyad";
            // 
            // labelf_gorevi
            // 
            this.labelf_gorevi.Location = new System.Drawing.Point(424, 20);
            this.labelf_gorevi.Size = new System.Drawing.Size(195, 18);
            this.labelf_gorevi.Text = "xGörevi :";
            this.labelf_gorevi.Name = "labelf_gorevi";
            // 
            // labelf_adres
            // 
            this.labelf_adres.Location = new System.Drawing.Point(629, 20);
            this.labelf_adres.Size = new System.Drawing.Size(195, 18);
            this.labelf_adres.Text = "xAdres :";
            this.labelf_adres.Name = "labelf_adres";
            // 
            // labelf_tel1
            // 
            this.labelf_tel1.Location = new System.Drawing.Point(14, 70);
            this.labelf_tel1.Size = new System.Drawing.Size(195, 18);
            this.labelf_tel1.Text = "xTelefon 1 :";
            this.labelf_tel1.Name = "labelf_tel1";
            // 
            // labelf_tel2
            // 
            this.labelf_tel2.Location = new System.Drawing.Point(219, 70);
            this.labelf_tel2.Size = new System.Drawing.Size(195, 18);
            this.labelf_tel2.Text = "xTelefon 2 :";
            this.labelf_tel2.Name = "labelf_tel2";
            // 
            // labelf_bilgi1
            // 
            this.labelf_bilgi1.Location = new System.Drawing.Point(424, 70);
            this.labelf_bilgi1.Size = new System.Drawing.Size(195, 18);
            this.labelf_bilgi1.Text = "xBilgi 1 :";
            this.labelf_bilgi1.Name = "labelf_bilgi1";
            // 
            // labelf_bilgi2
            // 
            this.labelf_bilgi2.Location = new System.Drawing.Point(629, 70);
            this.labelf_bilgi2.Size = new System.Drawing.Size(195, 18);
            this.labelf_bilgi2.Text = "xBilgi 2 :";
            this.labelf_bilgi2.Name = "labelf_bilgi2";
            // 
            // labelfhar_tarih
            // 
            this.labelfhar_tarih.Location = new System.Drawing.Point(14, 20);
            this.labelfhar_tarih.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_tarih.Text = "xTarih Aralığı :";
            this.labelfhar_tarih.Name = "labelfhar_tarih";
            // 
            // labelfhar_islem
            // 
            this.labelfhar_islem.Location = new System.Drawing.Point(424, 20);
            this.labelfhar_islem.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_islem.Text = "xİşlem :";
            this.labelfhar_islem.Name = "labelfhar_islem";
            // 
            // labelfhar_perkod
            // 
            this.labelfhar_perkod.Location = new System.Drawing.Point(629, 20);
            this.labelfhar_perkod.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_perkod.Text = "xPersonel Kodu :";
            this.labelfhar_perkod.Name = "labelfhar_perkod";
            // 
            // labelfhar_peradi
            // 
            this.labelfhar_peradi.Location = new System.Drawing.Point(14, 70);
            this.labelfhar_peradi.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_peradi.Text = "xPersonel Adı :";
            this.labelfhar_peradi.Name = "labelfhar_peradi";
            // 
            // labelfhar_yeradi
            // 
            this.labelfhar_yeradi.Location = new System.Drawing.Point(219, 70);
            this.labelfhar_yeradi.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_yeradi.Text = "xYer Adı :";
            this.labelfhar_yeradi.Name = "labelfhar_yeradi";
            // 
            // labelfhar_acik
            // 
            this.labelfhar_acik.Location = new System.Drawing.Point(424, 70);
            this.labelfhar_acik.Size = new System.Drawing.Size(195, 18);
            this.labelfhar_acik.Text = "xAçıklama :";
            this.labelfhar_acik.Name = "labelfhar_acik";
            // 
            // labela_perskod
            // 
            this.labela_perskod.Location = new System.Drawing.Point(14, 28);
            this.labela_perskod.Size = new System.Drawing.Size(130, 18);
            this.labela_perskod.Text = "xKod Numarası :";
            this.labela_perskod.Name = "labela_perskod";
            // 
            // labela_persadi
            // 
            this.labela_persadi.Location = new System.Drawing.Point(14, 60);
            this.labela_persadi.Size = new System.Drawing.Size(130, 18);
            this.labela_persadi.Text = "xAdı Soyadı :";
            this.labela_persadi.Name = "labela_persadi";
            // 
            // labela_tarih
            // 
            this.labela_tarih.Location = new System.Drawing.Point(14, 124);
            this.labela_tarih.Size = new System.Drawing.Size(130, 18);
            this.labela_tarih.Text = "xTarih :";
            this.labela_tarih.Name = "labela_tarih";
            // 
            // labela_tutar
            // 
            this.labela_tutar.Location = new System.Drawing.Point(14, 156);
            this.labela_tutar.Size = new System.Drawing.Size(130, 18);
            this.labela_tutar.Text = "xTutar :";
            this.labela_tutar.Name = "labela_tutar";
            // 
            // labela_acik
            // 
            this.labela_acik.Location = new System.Drawing.Point(14, 188);
            this.labela_acik.Size = new System.Drawing.Size(130, 18);
            this.labela_acik.Text = "xAçıklama :";
            this.labela_acik.Name = "labela_acik";
            // 
            // labelp_perskod
            // 
            this.labelp_perskod.Location = new System.Drawing.Point(14, 28);
            this.labelp_perskod.Size = new System.Drawing.Size(130, 18);
            this.labelp_perskod.Text = "xKod Numarası :";
            this.labelp_perskod.Name = "labelp_perskod";
            // 
            // labelp_persadi
            // 
            this.labelp_persadi.Location = new System.Drawing.Point(14, 60);
            this.labelp_persadi.Size = new System.Drawing.Size(130, 18);
            this.labelp_persadi.Text = "xAdı Soyadı :";
            this.labelp_persadi.Name = "labelp_persadi";
            // 
            // labelp_yer
            // 
            this.labelp_yer.Location = new System.Drawing.Point(14, 124);
            this.labelp_yer.Size = new System.Drawing.Size(130, 18);
            this.labelp_yer.Text = "xYer :";
            this.labelp_yer.Name = "labelp_yer";
            // 
            // labelp_heko
            // 
            this.labelp_heko.Location = new System.Drawing.Point(14, 156);
            this.labelp_heko.Size = new System.Drawing.Size(130, 18);
            this.labelp_heko.Text = "xHesap Kodu :";
            this.labelp_heko.Name = "labelp_heko";
            // 
            // labelp_head
            // 
            this.labelp_head.Location = new System.Drawing.Point(14, 188);
            this.labelp_head.Size = new System.Drawing.Size(130, 18);
            this.labelp_head.Text = "xHesap Adı :";
            this.labelp_head.Name = "labelp_head";
            // 
            // labelp_tarih
            // 
            this.labelp_tarih.Location = new System.Drawing.Point(14, 220);
            this.labelp_tarih.Size = new System.Drawing.Size(130, 18);
            this.labelp_tarih.Text = "xTarih :";
            this.labelp_tarih.Name = "labelp_tarih";
            // 
            // labelp_tutar
            // 
            this.labelp_tutar.Location = new System.Drawing.Point(14, 252);
            this.labelp_tutar.Size = new System.Drawing.Size(130, 18);
            this.labelp_tutar.Text = "xTutar :";
            this.labelp_tutar.Name = "labelp_tutar";
            // 
            // labelp_acik
            // 
            this.labelp_acik.Location = new System.Drawing.Point(14, 284);
            this.labelp_acik.Size = new System.Drawing.Size(130, 18);
            this.labelp_acik.Text = "xAçıklama :";
            this.labelp_acik.Name = "labelp_acik";
            // 
            // FormPersIsl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxbs1);
            this.Controls.Add(this.groupBoxkks1);
            this.Controls.Add(this.groupBoxks1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormPersIsl";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormPersIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPersIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormPersIsl_Load);
            this.Resize += new System.EventHandler(this.FormPersIsl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBoxbs1.ResumeLayout(false);
            this.groupBoxhars1.ResumeLayout(false);
            this.groupBoxkks1.ResumeLayout(false);
            this.groupBoxks1.ResumeLayout(false);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs2.ResumeLayout(false);
            this.panelbr1.ResumeLayout(false);
            this.panelbr2.ResumeLayout(false);
            this.panelbr3.ResumeLayout(false);
            this.panelbr4.ResumeLayout(false);
            this.panelbr5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
