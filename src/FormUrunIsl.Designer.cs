using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUrunIsl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxs1 = new GroupBox();
            this.textBoxs1 = new TextBox();
            this.labelf_kodnum = new Label();
            this.textBoxs3 = new TextBox();
            this.labelf_barnum = new Label();
            this.textBoxs2 = new TextBox();
            this.labelf_uruadi = new Label();
            this.labelf_grubu = new Label();
            this.labelf_ozel2 = new Label();
            this.labelf_ozel1 = new Label();
            this.labelf_ozel5 = new Label();
            this.labelf_ozel4 = new Label();
            this.labelf_ozel3 = new Label();
            this.button_devir = new Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxs2 = new GroupBox();
            this.pictureBoxs1 = new PictureBox();
            this.pictureBoxs5 = new PictureBox();
            this.pictureBoxs2 = new PictureBox();
            this.pictureBoxs4 = new PictureBox();
            this.pictureBoxs3 = new PictureBox();
            this.check_resgos = new CheckBox();
            this.comboBoxs6 = new ComboBox();
            this.comboBoxs5 = new ComboBox();
            this.comboBoxs4 = new ComboBox();
            this.comboBoxs3 = new ComboBox();
            this.comboBoxs2 = new ComboBox();
            this.comboBoxs1 = new ComboBox();
            this.groupBoxBuyukResim = new GroupBox();
            this.button_buyres_mencik = new Button();
            this.label1 = new Label();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.panelbr1 = new Panel();
            this.pictureBoxBuyukResim1 = new PictureBox();
            this.panelbr2 = new Panel();
            this.pictureBoxBuyukResim2 = new PictureBox();
            this.panelbr3 = new Panel();
            this.pictureBoxBuyukResim3 = new PictureBox();
            this.panelbr4 = new Panel();
            this.pictureBoxBuyukResim4 = new PictureBox();
            this.panelbr5 = new Panel();
            this.pictureBoxBuyukResim5 = new PictureBox();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new GroupBox();
            this.button_kaydet = new Button();
            this.button_menuden_cik = new Button();
            this.comboBox_birimfiyat_kd = new ComboBox();
            this.comboBox_birimfiyat_pt = new ComboBox();
            this.textBox_birimfiyat = new TextBox();
            this.label_depo = new Label();
            this.label_birimfiyat = new Label();
            this.comboBox_depo = new ComboBox();
            this.textBox_miktar = new TextBox();
            this.label_miktar = new Label();
            this.label_urunadi = new Label();
            this.label_kodno = new Label();
            this.textBox_urunadi = new TextBox();
            this.textBox_kodno = new TextBox();
            this.label_tarih = new Label();
            this.label_aciklama = new Label();
            this.comboBox_aciklama = new ComboBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.comboBox_islem = new ComboBox();
            this.label_islem = new Label();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_excel = new Button();
            this.button_yazdir = new Button();
            this.groupBox_priview = new GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new Button();
            this.label_priview = new Label();
            this.groupBox_progbar = new GroupBox();
            this.label_progbar = new Label();
            this.label_progbar_baslik = new Label();
            this.progressBar1 = new ProgressBar();
            this.button_sechareketleri = new Button();
            this.groupBoxhars1 = new GroupBox();
            this.c1FlexGridt2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_hare_excel = new Button();
            this.button_hare_yazdir = new Button();
            this.button_hare_sil = new Button();
            this.button_hare_duzenle = new Button();
            this.textBox_acik = new TextBox();
            this.labelfhar_acik = new Label();
            this.textBox_yeradi = new TextBox();
            this.labelfhar_yeradi = new Label();
            this.textBox_yerkod = new TextBox();
            this.labelfhar_yerkod = new Label();
            this.labelfhar_islem = new Label();
            this.comboBoxfhar_islem = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.dateTimePicker3 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.labelfhar_tarih = new Label();
            this.button_hare_menudencik = new Button();
            this.c1FlexGridhars1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.labelfhar_urun = new Label();
            this.labelfhar_urunbilgi = new Label();
            this.button_kaydetcik = new Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxhars2 = new GroupBox();
            this.labelfhar2_urunbilgi = new Label();
            this.labelfhar2_urun = new Label();
            this.button_iadeal = new Button();
            this.checkBox2 = new CheckBox();
            this.dateTimePicker5 = new DateTimePicker();
            this.dateTimePicker4 = new DateTimePicker();
            this.labelfhar2_tarih = new Label();
            this.button_iade_menudencik = new Button();
            this.c1FlexGridhars2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox2 = new GroupBox();
            this.label_iademiktar = new Label();
            this.button_iadetamam = new Button();
            this.textBox_iademiktar = new TextBox();
            this.button_iade_menudencik2 = new Button();
            this.label_iadeustcizgi = new Label();
            this.button_periade = new Button();
            this.label_iadeparaver = new Label();
            this.label_iadeparayer = new Label();
            this.label_iadehesadi = new Label();
            this.label_iadeheskodu = new Label();
            this.label_iadetutar = new Label();
            this.comboBox_iadeaciklama = new ComboBox();
            this.label_iadeaciklama = new Label();
            this.textBox_iadetutar = new TextBox();
            this.textBox_iadehesadi = new TextBox();
            this.comboBox_iadeheskodu = new ComboBox();
            this.comboBox_iadeparayer = new ComboBox();
            this.comboBox_iadeparaver = new ComboBox();
            this.label_iadetarih = new Label();
            this.dateTimePicker_iadetarih = new DateTimePicker();
            this.label_iadetutarpt = new Label();
            this.textBox_not = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars2)).BeginInit();
            this.groupBoxs1.SuspendLayout();
            this.groupBoxs2.SuspendLayout();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr1.SuspendLayout();
            this.panelbr2.SuspendLayout();
            this.panelbr3.SuspendLayout();
            this.panelbr4.SuspendLayout();
            this.panelbr5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBoxhars1.SuspendLayout();
            this.groupBoxhars2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kodnum);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_barnum);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_uruadi);
            this.groupBoxs1.Controls.Add(this.labelf_grubu);
            this.groupBoxs1.Controls.Add(this.labelf_ozel2);
            this.groupBoxs1.Controls.Add(this.labelf_ozel1);
            this.groupBoxs1.Controls.Add(this.labelf_ozel5);
            this.groupBoxs1.Controls.Add(this.labelf_ozel4);
            this.groupBoxs1.Controls.Add(this.labelf_ozel3);
            this.groupBoxs1.Controls.Add(this.button_devir);
            this.groupBoxs1.Controls.Add(this.groupBoxs2);
            this.groupBoxs1.Controls.Add(this.check_resgos);
            this.groupBoxs1.Controls.Add(this.comboBoxs6);
            this.groupBoxs1.Controls.Add(this.comboBoxs5);
            this.groupBoxs1.Controls.Add(this.comboBoxs4);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.comboBoxs2);
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.button_sechareketleri);
            this.groupBoxs1.Controls.Add(this.button_periade);
            this.groupBoxs1.Location = new Point(12, 7);
            this.groupBoxs1.Size = new Size(984, 705);
            this.groupBoxs1.TabIndex = 0;
            this.groupBoxs1.TabStop = false;
            this.groupBoxs1.Name = "groupBoxs1";
            // 
            // textBoxs1
            // 
            this.textBoxs1.AcceptsReturn = true;
            this.textBoxs1.AcceptsTab = true;
            this.textBoxs1.BackColor = Color.White;
            this.textBoxs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new Point(152, 34);
            this.textBoxs1.Size = new Size(107, 21);
            this.textBoxs1.TabIndex = 11;
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            // 
            // labelf_kodnum
            // 
            this.labelf_kodnum.AutoEllipsis = true;
            this.labelf_kodnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kodnum.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_kodnum.Location = new Point(26, 37);
            this.labelf_kodnum.Size = new Size(120, 15);
            this.labelf_kodnum.TabIndex = 20;
            this.labelf_kodnum.Text = "xKod Numarası :";
            this.labelf_kodnum.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_kodnum.Name = "labelf_kodnum";
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = Color.White;
            this.textBoxs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new Point(152, 88);
            this.textBoxs3.Size = new Size(107, 21);
            this.textBoxs3.TabIndex = 13;
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            // 
            // labelf_barnum
            // 
            this.labelf_barnum.AutoEllipsis = true;
            this.labelf_barnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_barnum.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_barnum.Location = new Point(26, 91);
            this.labelf_barnum.Size = new Size(120, 15);
            this.labelf_barnum.TabIndex = 24;
            this.labelf_barnum.Text = "xBarkod Numarası :";
            this.labelf_barnum.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_barnum.Name = "labelf_barnum";
            // 
            // textBoxs2
            // 
            this.textBoxs2.AcceptsReturn = true;
            this.textBoxs2.AcceptsTab = true;
            this.textBoxs2.BackColor = Color.White;
            this.textBoxs2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new Point(152, 61);
            this.textBoxs2.Size = new Size(107, 21);
            this.textBoxs2.TabIndex = 12;
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            // 
            // labelf_uruadi
            // 
            this.labelf_uruadi.AutoEllipsis = true;
            this.labelf_uruadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_uruadi.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_uruadi.Location = new Point(26, 64);
            this.labelf_uruadi.Size = new Size(120, 15);
            this.labelf_uruadi.TabIndex = 22;
            this.labelf_uruadi.Text = "xAdı :";
            this.labelf_uruadi.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_uruadi.Name = "labelf_uruadi";
            // 
            // labelf_grubu
            // 
            this.labelf_grubu.AutoEllipsis = true;
            this.labelf_grubu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_grubu.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_grubu.Location = new Point(261, 37);
            this.labelf_grubu.Size = new Size(120, 15);
            this.labelf_grubu.TabIndex = 26;
            this.labelf_grubu.Text = "xGrubu :";
            this.labelf_grubu.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_grubu.Name = "labelf_grubu";
            // 
            // labelf_ozel2
            // 
            this.labelf_ozel2.AutoEllipsis = true;
            this.labelf_ozel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel2.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_ozel2.Location = new Point(261, 91);
            this.labelf_ozel2.Size = new Size(120, 15);
            this.labelf_ozel2.TabIndex = 30;
            this.labelf_ozel2.Text = "xÖzellik 2 :";
            this.labelf_ozel2.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_ozel2.Name = "labelf_ozel2";
            // 
            // labelf_ozel1
            // 
            this.labelf_ozel1.AutoEllipsis = true;
            this.labelf_ozel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel1.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_ozel1.Location = new Point(261, 64);
            this.labelf_ozel1.Size = new Size(120, 15);
            this.labelf_ozel1.TabIndex = 28;
            this.labelf_ozel1.Text = "xÖzellik 1 :";
            this.labelf_ozel1.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_ozel1.Name = "labelf_ozel1";
            // 
            // labelf_ozel5
            // 
            this.labelf_ozel5.AutoEllipsis = true;
            this.labelf_ozel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel5.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_ozel5.Location = new Point(496, 91);
            this.labelf_ozel5.Size = new Size(120, 15);
            this.labelf_ozel5.TabIndex = 36;
            this.labelf_ozel5.Text = "xÖzellik 5 :";
            this.labelf_ozel5.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_ozel5.Name = "labelf_ozel5";
            // 
            // labelf_ozel4
            // 
            this.labelf_ozel4.AutoEllipsis = true;
            this.labelf_ozel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel4.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_ozel4.Location = new Point(496, 64);
            this.labelf_ozel4.Size = new Size(120, 15);
            this.labelf_ozel4.TabIndex = 34;
            this.labelf_ozel4.Text = "xÖzellik 4 :";
            this.labelf_ozel4.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_ozel4.Name = "labelf_ozel4";
            // 
            // labelf_ozel3
            // 
            this.labelf_ozel3.AutoEllipsis = true;
            this.labelf_ozel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel3.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_ozel3.Location = new Point(496, 37);
            this.labelf_ozel3.Size = new Size(120, 15);
            this.labelf_ozel3.TabIndex = 32;
            this.labelf_ozel3.Text = "xÖzellik 3 :";
            this.labelf_ozel3.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_ozel3.Name = "labelf_ozel3";
            // 
            // button_devir
            // 
            this.button_devir.Location = new System.Drawing.Point(857, 134);
            this.button_devir.Size = new System.Drawing.Size(108, 25);
            this.button_devir.Text = "xDevir";
            this.button_devir.Name = "button_devir";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            // 
            // groupBoxs2
            // 
            this.groupBoxs2.Controls.Add(this.pictureBoxs1);
            this.groupBoxs2.Controls.Add(this.pictureBoxs5);
            this.groupBoxs2.Controls.Add(this.pictureBoxs2);
            this.groupBoxs2.Controls.Add(this.pictureBoxs4);
            this.groupBoxs2.Controls.Add(this.pictureBoxs3);
            this.groupBoxs2.Location = new Point(705, 128);
            this.groupBoxs2.Size = new Size(129, 561);
            this.groupBoxs2.TabIndex = 43;
            this.groupBoxs2.TabStop = false;
            this.groupBoxs2.Visible = false;
            this.groupBoxs2.Name = "groupBoxs2";
            // 
            // pictureBoxs1
            // 
            this.pictureBoxs1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxs1.Location = new Point(10, 18);
            this.pictureBoxs1.Size = new Size(108, 62);
            this.pictureBoxs1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxs1.TabIndex = 38;
            this.pictureBoxs1.TabStop = false;
            this.pictureBoxs1.Name = "pictureBoxs1";
            // 
            // pictureBoxs5
            // 
            this.pictureBoxs5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxs5.Location = new Point(10, 318);
            this.pictureBoxs5.Size = new Size(108, 62);
            this.pictureBoxs5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxs5.TabIndex = 42;
            this.pictureBoxs5.TabStop = false;
            this.pictureBoxs5.Name = "pictureBoxs5";
            // 
            // pictureBoxs2
            // 
            this.pictureBoxs2.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxs2.Location = new Point(10, 93);
            this.pictureBoxs2.Size = new Size(108, 62);
            this.pictureBoxs2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxs2.TabIndex = 39;
            this.pictureBoxs2.TabStop = false;
            this.pictureBoxs2.Name = "pictureBoxs2";
            // 
            // pictureBoxs4
            // 
            this.pictureBoxs4.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxs4.Location = new Point(10, 243);
            this.pictureBoxs4.Size = new Size(108, 62);
            this.pictureBoxs4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxs4.TabIndex = 41;
            this.pictureBoxs4.TabStop = false;
            this.pictureBoxs4.Name = "pictureBoxs4";
            // 
            // pictureBoxs3
            // 
            this.pictureBoxs3.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxs3.Location = new Point(10, 168);
            this.pictureBoxs3.Size = new Size(108, 62);
            this.pictureBoxs3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxs3.TabIndex = 40;
            this.pictureBoxs3.TabStop = false;
            this.pictureBoxs3.Name = "pictureBoxs3";
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Location = new Point(857, 403);
            this.check_resgos.Size = new Size(107, 17);
            this.check_resgos.TabIndex = 44;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.Name = "check_resgos";
            // 
            // comboBoxs6
            // 
            this.comboBoxs6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs6.FormattingEnabled = true;
            this.comboBoxs6.Location = new Point(622, 88);
            this.comboBoxs6.Size = new Size(107, 23);
            this.comboBoxs6.TabIndex = 19;
            this.comboBoxs6.Name = "comboBoxs6";
            this.comboBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs6_KeyDown);
            this.comboBoxs6.TextChanged += new System.EventHandler(this.comboBoxs6_TextChanged);
            // 
            // comboBoxs5
            // 
            this.comboBoxs5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs5.FormattingEnabled = true;
            this.comboBoxs5.Location = new Point(622, 61);
            this.comboBoxs5.Size = new Size(107, 23);
            this.comboBoxs5.TabIndex = 18;
            this.comboBoxs5.Name = "comboBoxs5";
            this.comboBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs5_KeyDown);
            this.comboBoxs5.TextChanged += new System.EventHandler(this.comboBoxs5_TextChanged);
            // 
            // comboBoxs4
            // 
            this.comboBoxs4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs4.FormattingEnabled = true;
            this.comboBoxs4.Location = new Point(622, 34);
            this.comboBoxs4.Size = new Size(107, 23);
            this.comboBoxs4.TabIndex = 17;
            this.comboBoxs4.Name = "comboBoxs4";
            this.comboBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs4_KeyDown);
            this.comboBoxs4.TextChanged += new System.EventHandler(this.comboBoxs4_TextChanged);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new Point(387, 88);
            this.comboBoxs3.Size = new Size(107, 23);
            this.comboBoxs3.TabIndex = 16;
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs3_KeyDown);
            this.comboBoxs3.TextChanged += new System.EventHandler(this.comboBoxs3_TextChanged);
            // 
            // comboBoxs2
            // 
            this.comboBoxs2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new Point(387, 61);
            this.comboBoxs2.Size = new Size(107, 23);
            this.comboBoxs2.TabIndex = 15;
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs2_KeyDown);
            this.comboBoxs2.TextChanged += new System.EventHandler(this.comboBoxs2_TextChanged);
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new Point(387, 34);
            this.comboBoxs1.Size = new Size(107, 23);
            this.comboBoxs1.TabIndex = 14;
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs1_KeyDown);
            this.comboBoxs1.TextChanged += new System.EventHandler(this.comboBoxs1_TextChanged);
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Location = new Point(84, 93);
            this.groupBoxBuyukResim.Size = new Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 4;
            this.groupBoxBuyukResim.TabStop = false;
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = FlatStyle.System;
            this.button_buyres_mencik.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new Point(809, 2);
            this.button_buyres_mencik.Size = new Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(-3, 0);
            this.label1.Size = new Size(977, 25);
            this.label1.TabIndex = 27;
            this.label1.Name = "label1";
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new Point(16, 42);
            this.axTabControlBuyukResim.Size = new Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 29;
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new Point(17, 62);
            this.panelbr1.Size = new Size(808, 463);
            this.panelbr1.TabIndex = 30;
            this.panelbr1.Name = "panelbr1";
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new Point(0, 0);
            this.pictureBoxBuyukResim1.Size = new Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new Point(17, 62);
            this.panelbr2.Size = new Size(808, 463);
            this.panelbr2.TabIndex = 31;
            this.panelbr2.Name = "panelbr2";
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new Point(0, 0);
            this.pictureBoxBuyukResim2.Size = new Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new Point(17, 62);
            this.panelbr3.Size = new Size(808, 463);
            this.panelbr3.TabIndex = 32;
            this.panelbr3.Name = "panelbr3";
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new Point(0, 0);
            this.pictureBoxBuyukResim3.Size = new Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new Point(17, 62);
            this.panelbr4.Size = new Size(808, 463);
            this.panelbr4.TabIndex = 33;
            this.panelbr4.Name = "panelbr4";
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new Point(0, 0);
            this.pictureBoxBuyukResim4.Size = new Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new Point(17, 62);
            this.panelbr5.Size = new Size(808, 463);
            this.panelbr5.TabIndex = 34;
            this.panelbr5.Name = "panelbr5";
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new Point(0, 0);
            this.pictureBoxBuyukResim5.Size = new Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = FocusRectEnum.None;
            this.c1FlexGrids1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.Location = new Point(14, 134);
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new Size(690, 554);
            this.c1FlexGrids1.TabIndex = 104;
            this.c1FlexGrids1.VisualStyle = VisualStyle.Office2010Silver;
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_BeforeDragColumn);
            this.c1FlexGrids1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_AfterDragColumn);
            this.c1FlexGrids1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_BeforeSort);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Controls.Add(this.comboBox_birimfiyat_kd);
            this.groupBox1.Controls.Add(this.comboBox_birimfiyat_pt);
            this.groupBox1.Controls.Add(this.textBox_birimfiyat);
            this.groupBox1.Controls.Add(this.label_depo);
            this.groupBox1.Controls.Add(this.label_birimfiyat);
            this.groupBox1.Controls.Add(this.comboBox_depo);
            this.groupBox1.Controls.Add(this.textBox_miktar);
            this.groupBox1.Controls.Add(this.label_miktar);
            this.groupBox1.Controls.Add(this.label_urunadi);
            this.groupBox1.Controls.Add(this.label_kodno);
            this.groupBox1.Controls.Add(this.textBox_urunadi);
            this.groupBox1.Controls.Add(this.textBox_kodno);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.label_aciklama);
            this.groupBox1.Controls.Add(this.comboBox_aciklama);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.comboBox_islem);
            this.groupBox1.Controls.Add(this.label_islem);
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.Location = new System.Drawing.Point(231, 201);
            this.groupBox1.Size = new System.Drawing.Size(546, 327);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Name = "groupBox1";
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(403, 45);
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 7;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = FlatStyle.System;
            this.button_menuden_cik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.TabIndex = 25;
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Location = new System.Drawing.Point(403, 78);
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // comboBox_birimfiyat_kd
            // 
            this.comboBox_birimfiyat_kd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyat_kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_birimfiyat_kd.FormattingEnabled = true;
            this.comboBox_birimfiyat_kd.Location = new System.Drawing.Point(296, 168);
            this.comboBox_birimfiyat_kd.Size = new System.Drawing.Size(76, 23);
            this.comboBox_birimfiyat_kd.TabIndex = 6;
            this.comboBox_birimfiyat_kd.Name = "comboBox_birimfiyat_kd";
            // 
            // comboBox_birimfiyat_pt
            // 
            this.comboBox_birimfiyat_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_birimfiyat_pt.FormattingEnabled = true;
            this.comboBox_birimfiyat_pt.Location = new System.Drawing.Point(240, 168);
            this.comboBox_birimfiyat_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_birimfiyat_pt.TabIndex = 5;
            this.comboBox_birimfiyat_pt.Name = "comboBox_birimfiyat_pt";
            // 
            // textBox_birimfiyat
            // 
            this.textBox_birimfiyat.AcceptsReturn = true;
            this.textBox_birimfiyat.AcceptsTab = true;
            this.textBox_birimfiyat.BackColor = System.Drawing.Color.White;
            this.textBox_birimfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_birimfiyat.Location = new System.Drawing.Point(157, 169);
            this.textBox_birimfiyat.Size = new System.Drawing.Size(77, 21);
            this.textBox_birimfiyat.TabIndex = 4;
            this.textBox_birimfiyat.Name = "textBox_birimfiyat";
            this.textBox_birimfiyat.Enter += new System.EventHandler(this.textBox_birimfiyat_Enter);
            this.textBox_birimfiyat.Leave += new System.EventHandler(this.textBox_birimfiyat_Leave);
            // 
            // label_depo
            // 
            this.label_depo.AutoEllipsis = true;
            this.label_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_depo.Location = new System.Drawing.Point(21, 203);
            this.label_depo.Size = new System.Drawing.Size(130, 15);
            this.label_depo.TabIndex = 126;
            this.label_depo.Text = "xDepo :";
            this.label_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_depo.Name = "label_depo";
            // 
            // label_birimfiyat
            // 
            this.label_birimfiyat.AutoEllipsis = true;
            this.label_birimfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_birimfiyat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_birimfiyat.Location = new System.Drawing.Point(21, 172);
            this.label_birimfiyat.Size = new System.Drawing.Size(130, 15);
            this.label_birimfiyat.TabIndex = 125;
            this.label_birimfiyat.Text = "xBirim Fiyatı :";
            this.label_birimfiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_birimfiyat.Name = "label_birimfiyat";
            // 
            // comboBox_depo
            // 
            this.comboBox_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_depo.FormattingEnabled = true;
            this.comboBox_depo.Location = new System.Drawing.Point(157, 199);
            this.comboBox_depo.Size = new System.Drawing.Size(215, 23);
            this.comboBox_depo.TabIndex = 7;
            this.comboBox_depo.Name = "comboBox_depo";
            // 
            // textBox_miktar
            // 
            this.textBox_miktar.AcceptsReturn = true;
            this.textBox_miktar.AcceptsTab = true;
            this.textBox_miktar.BackColor = System.Drawing.Color.White;
            this.textBox_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_miktar.Location = new System.Drawing.Point(157, 138);
            this.textBox_miktar.Size = new System.Drawing.Size(215, 21);
            this.textBox_miktar.TabIndex = 3;
            this.textBox_miktar.Name = "textBox_miktar";
            this.textBox_miktar.Leave += new System.EventHandler(this.textBox_miktar_Leave);
            // 
            // label_miktar
            // 
            this.label_miktar.AutoEllipsis = true;
            this.label_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_miktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_miktar.Location = new System.Drawing.Point(21, 141);
            this.label_miktar.Size = new System.Drawing.Size(130, 15);
            this.label_miktar.TabIndex = 124;
            this.label_miktar.Text = "xMiktar :";
            this.label_miktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_miktar.Name = "label_miktar";
            // 
            // label_urunadi
            // 
            this.label_urunadi.AutoEllipsis = true;
            this.label_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urunadi.Location = new System.Drawing.Point(21, 79);
            this.label_urunadi.Size = new System.Drawing.Size(130, 15);
            this.label_urunadi.TabIndex = 128;
            this.label_urunadi.Text = "xÜrünün Adı :";
            this.label_urunadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_urunadi.Name = "label_urunadi";
            // 
            // label_kodno
            // 
            this.label_kodno.AutoEllipsis = true;
            this.label_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodno.Location = new System.Drawing.Point(21, 48);
            this.label_kodno.Size = new System.Drawing.Size(130, 15);
            this.label_kodno.TabIndex = 127;
            this.label_kodno.Text = "xKod Numarası :";
            this.label_kodno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kodno.Name = "label_kodno";
            // 
            // textBox_urunadi
            // 
            this.textBox_urunadi.AcceptsReturn = true;
            this.textBox_urunadi.AcceptsTab = true;
            this.textBox_urunadi.BackColor = System.Drawing.Color.White;
            this.textBox_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_urunadi.TabIndex = 5;
            this.textBox_urunadi.Location = new System.Drawing.Point(157, 76);
            this.textBox_urunadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_urunadi.ReadOnly = true;
            this.textBox_urunadi.Name = "textBox_urunadi";
            // 
            // textBox_kodno
            // 
            this.textBox_kodno.AcceptsReturn = true;
            this.textBox_kodno.AcceptsTab = true;
            this.textBox_kodno.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kodno.Location = new System.Drawing.Point(157, 45);
            this.textBox_kodno.ReadOnly = true;
            this.textBox_kodno.Size = new System.Drawing.Size(215, 21);
            this.textBox_kodno.TabIndex = 0;
            this.textBox_kodno.TabStop = false;
            this.textBox_kodno.Name = "textBox_kodno";
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(21, 234);
            this.label_tarih.Size = new System.Drawing.Size(130, 15);
            this.label_tarih.TabIndex = 131;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_tarih.Name = "label_tarih";
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Location = new System.Drawing.Point(21, 265);
            this.label_aciklama.Size = new System.Drawing.Size(130, 15);
            this.label_aciklama.TabIndex = 132;
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_aciklama.Name = "label_aciklama";
            // 
            // comboBox_aciklama
            // 
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.Location = new System.Drawing.Point(157, 261);
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Size = new System.Drawing.Size(215, 23);
            this.comboBox_aciklama.TabIndex = 9;
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(157, 231);
            this.dateTimePicker1.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker1.TabIndex = 8;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(157, 106);
            this.comboBox_islem.Size = new System.Drawing.Size(215, 23);
            this.comboBox_islem.TabIndex = 2;
            this.comboBox_islem.Name = "comboBox_islem";
            // 
            // label_islem
            // 
            this.label_islem.AutoEllipsis = true;
            this.label_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_islem.Location = new System.Drawing.Point(21, 110);
            this.label_islem.Size = new System.Drawing.Size(130, 15);
            this.label_islem.TabIndex = 135;
            this.label_islem.Text = "xİşlem :";
            this.label_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_islem.Name = "label_islem";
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
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 316);
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 5;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Name = "button_excel";
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 283);
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 4;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 120;
            this.groupBox_priview.TabStop = false;
            this.groupBox_priview.Name = "groupBox_priview";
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
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
                c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
                c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
                c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
                c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
                c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
                c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
                c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
                c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
                c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
                c1PrintPreviewControl1.ToolBars.Search.SearchText,
                c1PrintPreviewControl1.ToolBars.Search.SearchNext,
                c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
                c1PrintPreviewControl1.ToolBars.Search.MatchCase,
                c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
                c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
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
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            this.label_priview.Name = "label_priview";
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new Point(354, 317);
            this.groupBox_progbar.Size = new Size(300, 95);
            this.groupBox_progbar.TabIndex = 111;
            this.groupBox_progbar.TabStop = false;
            this.groupBox_progbar.Name = "groupBox_progbar";
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = Color.FromArgb(236, 255, 236);
            this.label_progbar.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = Color.FromArgb(0, 64, 10);
            this.label_progbar.Location = new Point(139, 54);
            this.label_progbar.Size = new Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            this.label_progbar.Name = "label_progbar";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = Color.FromArgb(0, 64, 10);
            this.label_progbar_baslik.Location = new Point(21, 23);
            this.label_progbar_baslik.Size = new Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = ContentAlignment.MiddleCenter;
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Size = new Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Name = "progressBar1";
            // 
            // button_sechareketleri
            // 
            this.button_sechareketleri.Location = new System.Drawing.Point(857, 167);
            this.button_sechareketleri.Size = new System.Drawing.Size(108, 25);
            this.button_sechareketleri.Text = "xSeçilenin Hareketleri";
            this.button_sechareketleri.Name = "button_sechareketleri";
            this.button_sechareketleri.Click += new System.EventHandler(this.button_sechareketleri_Click);
            // 
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.c1FlexGridt2);
            this.groupBoxhars1.Controls.Add(this.button_hare_excel);
            this.groupBoxhars1.Controls.Add(this.button_hare_yazdir);
            this.groupBoxhars1.Controls.Add(this.button_hare_sil);
            this.groupBoxhars1.Controls.Add(this.button_hare_duzenle);
            this.groupBoxhars1.Controls.Add(this.textBox_acik);
            this.groupBoxhars1.Controls.Add(this.labelfhar_acik);
            this.groupBoxhars1.Controls.Add(this.textBox_yeradi);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yeradi);
            this.groupBoxhars1.Controls.Add(this.textBox_yerkod);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yerkod);
            this.groupBoxhars1.Controls.Add(this.labelfhar_islem);
            this.groupBoxhars1.Controls.Add(this.comboBoxfhar_islem);
            this.groupBoxhars1.Controls.Add(this.checkBox1);
            this.groupBoxhars1.Controls.Add(this.dateTimePicker3);
            this.groupBoxhars1.Controls.Add(this.dateTimePicker2);
            this.groupBoxhars1.Controls.Add(this.labelfhar_tarih);
            this.groupBoxhars1.Controls.Add(this.button_hare_menudencik);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars1);
            this.groupBoxhars1.Controls.Add(this.labelfhar_urun);
            this.groupBoxhars1.Controls.Add(this.labelfhar_urunbilgi);
            this.groupBoxhars1.Controls.Add(this.textBox_not);
            this.groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars1.TabIndex = 118;
            this.groupBoxhars1.TabStop = false;
            this.groupBoxhars1.Name = "groupBoxhars1";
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
            this.c1FlexGridt2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt2_AfterResizeColumn);
            this.c1FlexGridt2.MouseLeave += new System.EventHandler(this.c1FlexGridt2_MouseLeave);
            this.c1FlexGridt2.MouseEnter += new System.EventHandler(this.c1FlexGridt2_MouseEnter);
            // 
            // button_hare_excel
            // 
            this.button_hare_excel.AutoEllipsis = true;
            this.button_hare_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_excel.Location = new System.Drawing.Point(856, 239);
            this.button_hare_excel.Size = new System.Drawing.Size(108, 25);
            this.button_hare_excel.TabIndex = 4;
            this.button_hare_excel.Text = "xExcele Gönder";
            this.button_hare_excel.UseVisualStyleBackColor = true;
            this.button_hare_excel.Name = "button_hare_excel";
            this.button_hare_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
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
            // textBox_acik
            // 
            this.textBox_acik.Location = new System.Drawing.Point(660, 12);
            this.textBox_acik.Size = new System.Drawing.Size(180, 21);
            this.textBox_acik.Name = "textBox_acik";
            this.textBox_acik.TextChanged += new System.EventHandler(this.textBox_acik_TextChanged);
            this.textBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_acik_KeyDown);
            // 
            // labelfhar_acik
            // 
            this.labelfhar_acik.Location = new System.Drawing.Point(585, 15);
            this.labelfhar_acik.Size = new System.Drawing.Size(75, 18);
            this.labelfhar_acik.Text = "xAçıklama :";
            this.labelfhar_acik.Name = "labelfhar_acik";
            // 
            // textBox_yeradi
            // 
            this.textBox_yeradi.Location = new System.Drawing.Point(420, 38);
            this.textBox_yeradi.Size = new System.Drawing.Size(150, 21);
            this.textBox_yeradi.Name = "textBox_yeradi";
            this.textBox_yeradi.TextChanged += new System.EventHandler(this.textBox_yeradi_TextChanged);
            this.textBox_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yeradi_KeyDown);
            // 
            // labelfhar_yeradi
            // 
            this.labelfhar_yeradi.Location = new System.Drawing.Point(330, 41);
            this.labelfhar_yeradi.Size = new System.Drawing.Size(88, 18);
            this.labelfhar_yeradi.Text = "xYer Adı :";
            this.labelfhar_yeradi.Name = "labelfhar_yeradi";
            // 
            // textBox_yerkod
            // 
            this.textBox_yerkod.Location = new System.Drawing.Point(420, 12);
            this.textBox_yerkod.Size = new System.Drawing.Size(150, 21);
            this.textBox_yerkod.Name = "textBox_yerkod";
            this.textBox_yerkod.TextChanged += new System.EventHandler(this.textBox_yerkod_TextChanged);
            this.textBox_yerkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yerkod_KeyDown);
            // 
            // labelfhar_yerkod
            // 
            this.labelfhar_yerkod.Location = new System.Drawing.Point(330, 15);
            this.labelfhar_yerkod.Size = new System.Drawing.Size(88, 18);
            this.labelfhar_yerkod.Text = "xYer Kodu :";
            this.labelfhar_yerkod.Name = "labelfhar_yerkod";
            // 
            // labelfhar_islem
            // 
            this.labelfhar_islem.AutoEllipsis = true;
            this.labelfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_islem.Location = new System.Drawing.Point(3, 29);
            this.labelfhar_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_islem.TabIndex = 128;
            this.labelfhar_islem.Text = "xİşlem :";
            this.labelfhar_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfhar_islem.Name = "labelfhar_islem";
            // 
            // comboBoxfhar_islem
            // 
            this.comboBoxfhar_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_islem.FormattingEnabled = true;
            this.comboBoxfhar_islem.Location = new System.Drawing.Point(125, 25);
            this.comboBoxfhar_islem.Size = new System.Drawing.Size(171, 23);
            this.comboBoxfhar_islem.TabIndex = 3;
            this.comboBoxfhar_islem.Name = "comboBoxfhar_islem";
            this.comboBoxfhar_islem.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_islem_SelectedValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(300, 4);
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(213, 1);
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 1;
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(125, 1);
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 0;
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // labelfhar_tarih
            // 
            this.labelfhar_tarih.AutoEllipsis = true;
            this.labelfhar_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_tarih.Location = new System.Drawing.Point(3, 4);
            this.labelfhar_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_tarih.TabIndex = 122;
            this.labelfhar_tarih.Text = "xTarih Aralığı :";
            this.labelfhar_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfhar_tarih.Name = "labelfhar_tarih";
            // 
            // button_hare_menudencik
            // 
            this.button_hare_menudencik.Location = new System.Drawing.Point(856, 272);
            this.button_hare_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_hare_menudencik.Text = "xMenüden Çık";
            this.button_hare_menudencik.Name = "button_hare_menudencik";
            this.button_hare_menudencik.Click += new System.EventHandler(this.button_hare_menudencik_Click);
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
            this.c1FlexGridhars1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridhars1.Rows.Count = 1;
            this.c1FlexGridhars1.Rows.DefaultSize = 20;
            this.c1FlexGridhars1.Rows.MinSize = 21;
            this.c1FlexGridhars1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridhars1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridhars1.TabIndex = 105;
            this.c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridhars1.Name = "c1FlexGridhars1";
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
            this.c1FlexGridhars1.SelChange += new System.EventHandler(this.c1FlexGridhars1_SelChange);
            this.c1FlexGridhars1.MouseHover += new System.EventHandler(this.c1FlexGridhars1_MouseHover);
            this.c1FlexGridhars1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars1_AfterSort);
            // 
            // labelfhar_urun
            // 
            this.labelfhar_urun.Location = new System.Drawing.Point(14, 72);
            this.labelfhar_urun.Size = new System.Drawing.Size(85, 18);
            this.labelfhar_urun.Text = "xÜrün :";
            this.labelfhar_urun.Name = "labelfhar_urun";
            // 
            // labelfhar_urunbilgi
            // 
            this.labelfhar_urunbilgi.Location = new System.Drawing.Point(100, 72);
            this.labelfhar_urunbilgi.Size = new System.Drawing.Size(740, 18);
            this.labelfhar_urunbilgi.Name = "labelfhar_urunbilgi";
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(403, 45);
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 10;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBoxhars2
            // 
            this.groupBoxhars2.Controls.Add(this.labelfhar2_urunbilgi);
            this.groupBoxhars2.Controls.Add(this.labelfhar2_urun);
            this.groupBoxhars2.Controls.Add(this.button_iadeal);
            this.groupBoxhars2.Controls.Add(this.checkBox2);
            this.groupBoxhars2.Controls.Add(this.dateTimePicker5);
            this.groupBoxhars2.Controls.Add(this.dateTimePicker4);
            this.groupBoxhars2.Controls.Add(this.labelfhar2_tarih);
            this.groupBoxhars2.Controls.Add(this.button_iade_menudencik);
            this.groupBoxhars2.Controls.Add(this.c1FlexGridhars2);
            this.groupBoxhars2.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars2.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars2.TabIndex = 118;
            this.groupBoxhars2.TabStop = false;
            this.groupBoxhars2.Name = "groupBoxhars2";
            // 
            // labelfhar2_urunbilgi
            // 
            this.labelfhar2_urunbilgi.Location = new System.Drawing.Point(100, 45);
            this.labelfhar2_urunbilgi.Size = new System.Drawing.Size(740, 18);
            this.labelfhar2_urunbilgi.Name = "labelfhar2_urunbilgi";
            // 
            // labelfhar2_urun
            // 
            this.labelfhar2_urun.Location = new System.Drawing.Point(14, 45);
            this.labelfhar2_urun.Size = new System.Drawing.Size(85, 18);
            this.labelfhar2_urun.Text = "xÜrün :";
            this.labelfhar2_urun.Name = "labelfhar2_urun";
            // 
            // button_iadeal
            // 
            this.button_iadeal.Location = new System.Drawing.Point(856, 80);
            this.button_iadeal.Size = new System.Drawing.Size(108, 25);
            this.button_iadeal.Text = "xİade Al";
            this.button_iadeal.Name = "button_iadeal";
            this.button_iadeal.Click += new System.EventHandler(this.button_iadeal_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(340, 15);
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker5.Location = new System.Drawing.Point(225, 12);
            this.dateTimePicker5.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.ValueChanged += new System.EventHandler(this.dateTimePicker5_ValueChanged);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker4.Location = new System.Drawing.Point(110, 12);
            this.dateTimePicker4.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.dateTimePicker4_ValueChanged);
            // 
            // labelfhar2_tarih
            // 
            this.labelfhar2_tarih.Location = new System.Drawing.Point(14, 15);
            this.labelfhar2_tarih.Size = new System.Drawing.Size(90, 18);
            this.labelfhar2_tarih.Text = "xTarih :";
            this.labelfhar2_tarih.Name = "labelfhar2_tarih";
            // 
            // button_iade_menudencik
            // 
            this.button_iade_menudencik.Location = new System.Drawing.Point(856, 113);
            this.button_iade_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_iade_menudencik.Text = "xMenüden Çık";
            this.button_iade_menudencik.Name = "button_iade_menudencik";
            this.button_iade_menudencik.Click += new System.EventHandler(this.button_iade_menudencik_Click);
            // 
            // c1FlexGridhars2
            // 
            this.c1FlexGridhars2.Location = new System.Drawing.Point(14, 80);
            this.c1FlexGridhars2.Size = new System.Drawing.Size(823, 600);
            this.c1FlexGridhars2.Name = "c1FlexGridhars2";
            this.c1FlexGridhars2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars2_AfterResizeColumn);
            this.c1FlexGridhars2.MouseHover += new System.EventHandler(this.c1FlexGridhars2_MouseHover);
            this.c1FlexGridhars2.SelChange += new System.EventHandler(this.c1FlexGridhars2_SelChange);
            this.c1FlexGridhars2.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars2_AfterSort);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_iademiktar);
            this.groupBox2.Controls.Add(this.button_iadetamam);
            this.groupBox2.Controls.Add(this.textBox_iademiktar);
            this.groupBox2.Controls.Add(this.button_iade_menudencik2);
            this.groupBox2.Controls.Add(this.label_iadeustcizgi);
            this.groupBox2.Controls.Add(this.label_iadeparaver);
            this.groupBox2.Controls.Add(this.label_iadeparayer);
            this.groupBox2.Controls.Add(this.label_iadehesadi);
            this.groupBox2.Controls.Add(this.label_iadeheskodu);
            this.groupBox2.Controls.Add(this.label_iadetutar);
            this.groupBox2.Controls.Add(this.comboBox_iadeaciklama);
            this.groupBox2.Controls.Add(this.label_iadeaciklama);
            this.groupBox2.Controls.Add(this.textBox_iadetutar);
            this.groupBox2.Controls.Add(this.textBox_iadehesadi);
            this.groupBox2.Controls.Add(this.comboBox_iadeheskodu);
            this.groupBox2.Controls.Add(this.comboBox_iadeparayer);
            this.groupBox2.Controls.Add(this.comboBox_iadeparaver);
            this.groupBox2.Controls.Add(this.label_iadetarih);
            this.groupBox2.Controls.Add(this.dateTimePicker_iadetarih);
            this.groupBox2.Controls.Add(this.label_iadetutarpt);
            this.groupBox2.Location = new System.Drawing.Point(250, 150);
            this.groupBox2.Size = new System.Drawing.Size(540, 345);
            this.groupBox2.Visible = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // label_iademiktar
            // 
            this.label_iademiktar.Location = new System.Drawing.Point(14, 70);
            this.label_iademiktar.Size = new System.Drawing.Size(130, 18);
            this.label_iademiktar.Text = "xİade Miktarı :";
            this.label_iademiktar.Name = "label_iademiktar";
            // 
            // button_iadetamam
            // 
            this.button_iadetamam.Location = new System.Drawing.Point(150, 300);
            this.button_iadetamam.Size = new System.Drawing.Size(120, 25);
            this.button_iadetamam.Text = "xTamam";
            this.button_iadetamam.Name = "button_iadetamam";
            this.button_iadetamam.Click += new System.EventHandler(this.button_iadetamam_Click);
            // 
            // textBox_iademiktar
            // 
            this.textBox_iademiktar.Location = new System.Drawing.Point(150, 67);
            this.textBox_iademiktar.Size = new System.Drawing.Size(250, 22);
            this.textBox_iademiktar.Name = "textBox_iademiktar";
            this.textBox_iademiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_iademiktar_KeyPress);
            this.textBox_iademiktar.Leave += new System.EventHandler(this.textBox_iademiktar_Leave);
            this.textBox_iademiktar.TextChanged += new System.EventHandler(this.textBox_iademiktar_TextChanged);
            // 
            // button_iade_menudencik2
            // 
            this.button_iade_menudencik2.Location = new System.Drawing.Point(280, 300);
            this.button_iade_menudencik2.Size = new System.Drawing.Size(120, 25);
            this.button_iade_menudencik2.Text = "xMenüden Çık";
            this.button_iade_menudencik2.Name = "button_iade_menudencik2";
            this.button_iade_menudencik2.Click += new System.EventHandler(this.button_iade_menudencik2_Click);
            // 
            // label_iadeustcizgi
            // 
            this.label_iadeustcizgi.Location = new System.Drawing.Point(14, 20);
            this.label_iadeustcizgi.Size = new System.Drawing.Size(510, 2);
            this.label_iadeustcizgi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_iadeustcizgi.Name = "label_iadeustcizgi";
            // 
            // button_periade
            // 
            this.button_periade.Location = new System.Drawing.Point(857, 200);
            this.button_periade.Size = new System.Drawing.Size(108, 25);
            this.button_periade.Text = "xİade";
            this.button_periade.Name = "button_periade";
            this.button_periade.Click += new System.EventHandler(this.button_periade_Click);
            // 
            // label_iadeparaver
            // 
            this.label_iadeparaver.Location = new System.Drawing.Point(14, 102);
            this.label_iadeparaver.Size = new System.Drawing.Size(130, 18);
            this.label_iadeparaver.Text = "xPara İadesi :";
            this.label_iadeparaver.Name = "label_iadeparaver";
            // 
            // label_iadeparayer
            // 
            this.label_iadeparayer.Location = new System.Drawing.Point(14, 134);
            this.label_iadeparayer.Size = new System.Drawing.Size(130, 18);
            this.label_iadeparayer.Text = "xİade Yeri :";
            this.label_iadeparayer.Name = "label_iadeparayer";
            // 
            // label_iadehesadi
            // 
            this.label_iadehesadi.Location = new System.Drawing.Point(14, 198);
            this.label_iadehesadi.Size = new System.Drawing.Size(130, 18);
            this.label_iadehesadi.Text = "xHesap Adı :";
            this.label_iadehesadi.Name = "label_iadehesadi";
            // 
            // label_iadeheskodu
            // 
            this.label_iadeheskodu.Location = new System.Drawing.Point(14, 166);
            this.label_iadeheskodu.Size = new System.Drawing.Size(130, 18);
            this.label_iadeheskodu.Text = "xHesap Kodu :";
            this.label_iadeheskodu.Name = "label_iadeheskodu";
            // 
            // label_iadetutar
            // 
            this.label_iadetutar.Location = new System.Drawing.Point(14, 230);
            this.label_iadetutar.Size = new System.Drawing.Size(130, 18);
            this.label_iadetutar.Text = "xİade Tutarı :";
            this.label_iadetutar.Name = "label_iadetutar";
            // 
            // comboBox_iadeaciklama
            // 
            this.comboBox_iadeaciklama.Location = new System.Drawing.Point(150, 259);
            this.comboBox_iadeaciklama.Size = new System.Drawing.Size(250, 22);
            this.comboBox_iadeaciklama.Name = "comboBox_iadeaciklama";
            this.comboBox_iadeaciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_iadeaciklama_KeyDown);
            // 
            // label_iadeaciklama
            // 
            this.label_iadeaciklama.Location = new System.Drawing.Point(14, 262);
            this.label_iadeaciklama.Size = new System.Drawing.Size(130, 18);
            this.label_iadeaciklama.Text = "xAçıklama :";
            this.label_iadeaciklama.Name = "label_iadeaciklama";
            // 
            // textBox_iadetutar
            // 
            this.textBox_iadetutar.Location = new System.Drawing.Point(150, 227);
            this.textBox_iadetutar.Size = new System.Drawing.Size(250, 22);
            this.textBox_iadetutar.Name = "textBox_iadetutar";
            this.textBox_iadetutar.Enter += new System.EventHandler(this.textBox_iadetutar_Enter);
            this.textBox_iadetutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_iadetutar_KeyPress);
            this.textBox_iadetutar.Leave += new System.EventHandler(this.textBox_iadetutar_Leave);
            // 
            // textBox_iadehesadi
            // 
            this.textBox_iadehesadi.Location = new System.Drawing.Point(150, 195);
            this.textBox_iadehesadi.Size = new System.Drawing.Size(250, 22);
            this.textBox_iadehesadi.Name = "textBox_iadehesadi";
            // 
            // comboBox_iadeheskodu
            // 
            this.comboBox_iadeheskodu.Location = new System.Drawing.Point(150, 163);
            this.comboBox_iadeheskodu.Size = new System.Drawing.Size(250, 22);
            this.comboBox_iadeheskodu.Name = "comboBox_iadeheskodu";
            this.comboBox_iadeheskodu.SelectedValueChanged += new System.EventHandler(this.comboBox_iadeheskodu_SelectedValueChanged);
            this.comboBox_iadeheskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_iadeheskodu_KeyDown);
            // 
            // comboBox_iadeparayer
            // 
            this.comboBox_iadeparayer.Location = new System.Drawing.Point(150, 131);
            this.comboBox_iadeparayer.Size = new System.Drawing.Size(250, 22);
            this.comboBox_iadeparayer.Name = "comboBox_iadeparayer";
            this.comboBox_iadeparayer.SelectedValueChanged += new System.EventHandler(this.comboBox_iadeparayer_SelectedValueChanged);
            this.comboBox_iadeparayer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_iadeparayer_KeyDown);
            // 
            // comboBox_iadeparaver
            // 
            this.comboBox_iadeparaver.Location = new System.Drawing.Point(150, 99);
            this.comboBox_iadeparaver.Size = new System.Drawing.Size(250, 22);
            this.comboBox_iadeparaver.Name = "comboBox_iadeparaver";
            this.comboBox_iadeparaver.SelectedValueChanged += new System.EventHandler(this.comboBox_iadeparaver_SelectedValueChanged);
            this.comboBox_iadeparaver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_iadeparaver_KeyDown);
            // 
            // label_iadetarih
            // 
            this.label_iadetarih.Location = new System.Drawing.Point(14, 38);
            this.label_iadetarih.Size = new System.Drawing.Size(130, 18);
            this.label_iadetarih.Text = "xTarih :";
            this.label_iadetarih.Name = "label_iadetarih";
            // 
            // dateTimePicker_iadetarih
            // 
            this.dateTimePicker_iadetarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_iadetarih.Location = new System.Drawing.Point(150, 35);
            this.dateTimePicker_iadetarih.Size = new System.Drawing.Size(250, 22);
            this.dateTimePicker_iadetarih.Name = "dateTimePicker_iadetarih";
            this.dateTimePicker_iadetarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_iadetarih_KeyDown);
            // 
            // label_iadetutarpt
            // 
            this.label_iadetutarpt.Location = new System.Drawing.Point(410, 230);
            this.label_iadetutarpt.Size = new System.Drawing.Size(50, 18);
            this.label_iadetutarpt.Text = "xPT :";
            this.label_iadetutarpt.Name = "label_iadetutarpt";
            // 
            // textBox_not
            // 
            this.textBox_not.Location = new System.Drawing.Point(857, 12);
            this.textBox_not.Size = new System.Drawing.Size(107, 115);
            this.textBox_not.Multiline = true;
            this.textBox_not.Name = "textBox_not";
            this.textBox_not.Enter += new System.EventHandler(this.textBox_not_Enter);
            this.textBox_not.TextChanged += new System.EventHandler(this.textBox_not_TextChanged);
            // 
            // FormUrunIsl
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBoxhars2);
            this.Name = "FormUrunIsl";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormUrunIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUrunIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormUrunIsl_Load);
            this.Resize += new System.EventHandler(this.FormUrunIsl_Resize);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
            this.pictureBoxs1.DoubleClick += new System.EventHandler(this.pictureBoxs1_DoubleClick);
            this.pictureBoxs2.DoubleClick += new System.EventHandler(this.pictureBoxs2_DoubleClick);
            this.pictureBoxs3.DoubleClick += new System.EventHandler(this.pictureBoxs3_DoubleClick);
            this.pictureBoxs4.DoubleClick += new System.EventHandler(this.pictureBoxs4_DoubleClick);
            this.pictureBoxs5.DoubleClick += new System.EventHandler(this.pictureBoxs5_DoubleClick);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.button_devir.Click += new System.EventHandler(this.button_devir_Click);
            this.textBox_kodno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kodno_KeyDown);
            this.textBox_urunadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urunadi_KeyDown);
            this.comboBox_islem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_islem_KeyDown);
            this.comboBox_birimfiyat_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_birimfiyat_pt_KeyDown);
            this.comboBox_birimfiyat_kd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_birimfiyat_kd_KeyDown);
            this.comboBox_depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_depo_KeyDown);
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            this.comboBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_aciklama_KeyDown);
            this.textBox_miktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_miktar_KeyPress);
            this.textBox_birimfiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_birimfiyat_KeyPress);
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars2)).EndInit();
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs2.ResumeLayout(false);
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.panelbr1.ResumeLayout(false);
            this.panelbr2.ResumeLayout(false);
            this.panelbr3.ResumeLayout(false);
            this.panelbr4.ResumeLayout(false);
            this.panelbr5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBoxhars1.ResumeLayout(false);
            this.groupBoxhars2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
