namespace WeldaFen
{
    partial class FormPersTan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPersTan));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.textBoxp5 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBoxp4 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBoxp3 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBoxp2 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxp1 = new System.Windows.Forms.TextBox();
            this.axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
            this.button_fotobuy = new System.Windows.Forms.Button();
            this.button_fotokal = new System.Windows.Forms.Button();
            this.button_fotoyuk = new System.Windows.Forms.Button();
            this.label_foto = new System.Windows.Forms.Label();
            this.comboBox_bilgi2 = new System.Windows.Forms.ComboBox();
            this.comboBox_bilgi1 = new System.Windows.Forms.ComboBox();
            this.textBox_tel2 = new System.Windows.Forms.TextBox();
            this.textBox_tel1 = new System.Windows.Forms.TextBox();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_maas = new System.Windows.Forms.TextBox();
            this.comboBox_gorevi = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_igtarihi = new System.Windows.Forms.DateTimePicker();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.label_tel2 = new System.Windows.Forms.Label();
            this.label_tel1 = new System.Windows.Forms.Label();
            this.label_adres = new System.Windows.Forms.Label();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_maas = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_igtarihi = new System.Windows.Forms.Label();
            this.textBox_adsoyad = new System.Windows.Forms.TextBox();
            this.label_adsoyad = new System.Windows.Forms.Label();
            this.label_gorevi = new System.Windows.Forms.Label();
            this.textBox_perskodu = new System.Windows.Forms.TextBox();
            this.label_perskodu = new System.Windows.Forms.Label();
            this.groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
            this.panelbr5 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
            this.panelbr4 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
            this.panelbr3 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
            this.panelbr2 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
            this.panelbr1 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.button_buyres_mencik = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).BeginInit();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            this.panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            this.panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            this.panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            this.panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.axTabControl1);
            this.groupBox1.Controls.Add(this.button_fotobuy);
            this.groupBox1.Controls.Add(this.button_fotokal);
            this.groupBox1.Controls.Add(this.button_fotoyuk);
            this.groupBox1.Controls.Add(this.label_foto);
            this.groupBox1.Controls.Add(this.comboBox_bilgi2);
            this.groupBox1.Controls.Add(this.comboBox_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_tel2);
            this.groupBox1.Controls.Add(this.textBox_tel1);
            this.groupBox1.Controls.Add(this.textBox_adres);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_maas);
            this.groupBox1.Controls.Add(this.comboBox_gorevi);
            this.groupBox1.Controls.Add(this.dateTimePicker_igtarihi);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.label_tel2);
            this.groupBox1.Controls.Add(this.label_tel1);
            this.groupBox1.Controls.Add(this.label_adres);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_maas);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_igtarihi);
            this.groupBox1.Controls.Add(this.textBox_adsoyad);
            this.groupBox1.Controls.Add(this.label_adsoyad);
            this.groupBox1.Controls.Add(this.label_gorevi);
            this.groupBox1.Controls.Add(this.textBox_perskodu);
            this.groupBox1.Controls.Add(this.label_perskodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 575);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.textBoxp5);
            this.panel5.Location = new System.Drawing.Point(146, 397);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(213, 134);
            this.panel5.TabIndex = 126;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(3, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(206, 104);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 9;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.DoubleClick += new System.EventHandler(this.pictureBox5_DoubleClick);
            // 
            // textBoxp5
            // 
            this.textBoxp5.AcceptsReturn = true;
            this.textBoxp5.AcceptsTab = true;
            this.textBoxp5.BackColor = System.Drawing.Color.White;
            this.textBoxp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp5.Location = new System.Drawing.Point(3, 4);
            this.textBoxp5.Name = "textBoxp5";
            this.textBoxp5.ReadOnly = true;
            this.textBoxp5.Size = new System.Drawing.Size(206, 21);
            this.textBoxp5.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.textBoxp4);
            this.panel4.Location = new System.Drawing.Point(146, 397);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(213, 134);
            this.panel4.TabIndex = 125;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(3, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(206, 104);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox4_DoubleClick);
            // 
            // textBoxp4
            // 
            this.textBoxp4.AcceptsReturn = true;
            this.textBoxp4.AcceptsTab = true;
            this.textBoxp4.BackColor = System.Drawing.Color.White;
            this.textBoxp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp4.Location = new System.Drawing.Point(3, 4);
            this.textBoxp4.Name = "textBoxp4";
            this.textBoxp4.ReadOnly = true;
            this.textBoxp4.Size = new System.Drawing.Size(206, 21);
            this.textBoxp4.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.textBoxp3);
            this.panel3.Location = new System.Drawing.Point(146, 397);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(213, 134);
            this.panel3.TabIndex = 124;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(3, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(206, 104);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
            // 
            // textBoxp3
            // 
            this.textBoxp3.AcceptsReturn = true;
            this.textBoxp3.AcceptsTab = true;
            this.textBoxp3.BackColor = System.Drawing.Color.White;
            this.textBoxp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp3.Location = new System.Drawing.Point(3, 4);
            this.textBoxp3.Name = "textBoxp3";
            this.textBoxp3.ReadOnly = true;
            this.textBoxp3.Size = new System.Drawing.Size(206, 21);
            this.textBoxp3.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.textBoxp2);
            this.panel2.Location = new System.Drawing.Point(146, 397);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 134);
            this.panel2.TabIndex = 123;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(3, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(206, 104);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // textBoxp2
            // 
            this.textBoxp2.AcceptsReturn = true;
            this.textBoxp2.AcceptsTab = true;
            this.textBoxp2.BackColor = System.Drawing.Color.White;
            this.textBoxp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp2.Location = new System.Drawing.Point(3, 4);
            this.textBoxp2.Name = "textBoxp2";
            this.textBoxp2.ReadOnly = true;
            this.textBoxp2.Size = new System.Drawing.Size(206, 21);
            this.textBoxp2.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.textBoxp1);
            this.panel1.Location = new System.Drawing.Point(146, 397);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 134);
            this.panel1.TabIndex = 122;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(206, 104);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // textBoxp1
            // 
            this.textBoxp1.AcceptsReturn = true;
            this.textBoxp1.AcceptsTab = true;
            this.textBoxp1.BackColor = System.Drawing.Color.White;
            this.textBoxp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp1.Location = new System.Drawing.Point(3, 4);
            this.textBoxp1.Name = "textBoxp1";
            this.textBoxp1.ReadOnly = true;
            this.textBoxp1.Size = new System.Drawing.Size(206, 21);
            this.textBoxp1.TabIndex = 9;
            // 
            // axTabControl1
            // 
            this.axTabControl1.Location = new System.Drawing.Point(145, 377);
            this.axTabControl1.Name = "axTabControl1";
            this.axTabControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
            this.axTabControl1.Size = new System.Drawing.Size(215, 155);
            this.axTabControl1.TabIndex = 117;
            this.axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(this.axTabControl1_SelectedChanged);
            // 
            // button_fotobuy
            // 
            this.button_fotobuy.AutoEllipsis = true;
            this.button_fotobuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotobuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotobuy.Location = new System.Drawing.Point(387, 465);
            this.button_fotobuy.Name = "button_fotobuy";
            this.button_fotobuy.Size = new System.Drawing.Size(108, 25);
            this.button_fotobuy.TabIndex = 120;
            this.button_fotobuy.Text = "xBüyük Resim";
            this.button_fotobuy.UseVisualStyleBackColor = true;
            this.button_fotobuy.Click += new System.EventHandler(this.button_fotobuy_Click);
            // 
            // button_fotokal
            // 
            this.button_fotokal.AutoEllipsis = true;
            this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotokal.Location = new System.Drawing.Point(387, 432);
            this.button_fotokal.Name = "button_fotokal";
            this.button_fotokal.Size = new System.Drawing.Size(108, 25);
            this.button_fotokal.TabIndex = 119;
            this.button_fotokal.Text = "xResimi Kaldır";
            this.button_fotokal.UseVisualStyleBackColor = true;
            this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            this.button_fotoyuk.AutoEllipsis = true;
            this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotoyuk.Location = new System.Drawing.Point(387, 399);
            this.button_fotoyuk.Name = "button_fotoyuk";
            this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
            this.button_fotoyuk.TabIndex = 118;
            this.button_fotoyuk.Text = "xResim Yükle";
            this.button_fotoyuk.UseVisualStyleBackColor = true;
            this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
            // 
            // label_foto
            // 
            this.label_foto.AutoEllipsis = true;
            this.label_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_foto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_foto.Location = new System.Drawing.Point(27, 377);
            this.label_foto.Name = "label_foto";
            this.label_foto.Size = new System.Drawing.Size(115, 15);
            this.label_foto.TabIndex = 121;
            this.label_foto.Text = "xResim :";
            this.label_foto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_bilgi2
            // 
            this.comboBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_bilgi2.FormattingEnabled = true;
            this.comboBox_bilgi2.Location = new System.Drawing.Point(143, 327);
            this.comboBox_bilgi2.MaxLength = 255;
            this.comboBox_bilgi2.Name = "comboBox_bilgi2";
            this.comboBox_bilgi2.Size = new System.Drawing.Size(215, 23);
            this.comboBox_bilgi2.TabIndex = 10;
            this.comboBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_bilgi2_KeyDown);
            // 
            // comboBox_bilgi1
            // 
            this.comboBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_bilgi1.FormattingEnabled = true;
            this.comboBox_bilgi1.Location = new System.Drawing.Point(143, 296);
            this.comboBox_bilgi1.MaxLength = 255;
            this.comboBox_bilgi1.Name = "comboBox_bilgi1";
            this.comboBox_bilgi1.Size = new System.Drawing.Size(215, 23);
            this.comboBox_bilgi1.TabIndex = 9;
            this.comboBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_bilgi1_KeyDown);
            // 
            // textBox_tel2
            // 
            this.textBox_tel2.AcceptsReturn = true;
            this.textBox_tel2.AcceptsTab = true;
            this.textBox_tel2.BackColor = System.Drawing.Color.White;
            this.textBox_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tel2.Location = new System.Drawing.Point(143, 265);
            this.textBox_tel2.MaxLength = 50;
            this.textBox_tel2.Name = "textBox_tel2";
            this.textBox_tel2.Size = new System.Drawing.Size(215, 21);
            this.textBox_tel2.TabIndex = 8;
            this.textBox_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tel2_KeyDown);
            // 
            // textBox_tel1
            // 
            this.textBox_tel1.AcceptsReturn = true;
            this.textBox_tel1.AcceptsTab = true;
            this.textBox_tel1.BackColor = System.Drawing.Color.White;
            this.textBox_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tel1.Location = new System.Drawing.Point(143, 234);
            this.textBox_tel1.MaxLength = 50;
            this.textBox_tel1.Name = "textBox_tel1";
            this.textBox_tel1.Size = new System.Drawing.Size(215, 21);
            this.textBox_tel1.TabIndex = 7;
            this.textBox_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tel1_KeyDown);
            // 
            // textBox_adres
            // 
            this.textBox_adres.AcceptsReturn = true;
            this.textBox_adres.AcceptsTab = true;
            this.textBox_adres.BackColor = System.Drawing.Color.White;
            this.textBox_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adres.Location = new System.Drawing.Point(143, 203);
            this.textBox_adres.MaxLength = 255;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.Size = new System.Drawing.Size(215, 21);
            this.textBox_adres.TabIndex = 6;
            this.textBox_adres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adres_KeyDown);
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(308, 171);
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_pt.TabIndex = 5;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // textBox_maas
            // 
            this.textBox_maas.AcceptsReturn = true;
            this.textBox_maas.AcceptsTab = true;
            this.textBox_maas.BackColor = System.Drawing.Color.White;
            this.textBox_maas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_maas.Location = new System.Drawing.Point(143, 172);
            this.textBox_maas.Name = "textBox_maas";
            this.textBox_maas.Size = new System.Drawing.Size(158, 21);
            this.textBox_maas.TabIndex = 4;
            this.textBox_maas.Enter += new System.EventHandler(this.textBox_maas_Enter);
            this.textBox_maas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_maas_KeyPress);
            this.textBox_maas.Leave += new System.EventHandler(this.textBox_maas_Leave);
            // 
            // comboBox_gorevi
            // 
            this.comboBox_gorevi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_gorevi.FormattingEnabled = true;
            this.comboBox_gorevi.Location = new System.Drawing.Point(143, 141);
            this.comboBox_gorevi.MaxLength = 100;
            this.comboBox_gorevi.Name = "comboBox_gorevi";
            this.comboBox_gorevi.Size = new System.Drawing.Size(215, 23);
            this.comboBox_gorevi.TabIndex = 3;
            this.comboBox_gorevi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_gorevi_KeyDown);
            // 
            // dateTimePicker_igtarihi
            // 
            this.dateTimePicker_igtarihi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_igtarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_igtarihi.Location = new System.Drawing.Point(143, 110);
            this.dateTimePicker_igtarihi.Name = "dateTimePicker_igtarihi";
            this.dateTimePicker_igtarihi.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_igtarihi.TabIndex = 2;
            this.dateTimePicker_igtarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_igtarihi_KeyDown);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(7, 330);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 35;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(7, 299);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 34;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tel2
            // 
            this.label_tel2.AutoEllipsis = true;
            this.label_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel2.Location = new System.Drawing.Point(7, 268);
            this.label_tel2.Name = "label_tel2";
            this.label_tel2.Size = new System.Drawing.Size(130, 15);
            this.label_tel2.TabIndex = 33;
            this.label_tel2.Text = "xTelefon 2 :";
            this.label_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tel1
            // 
            this.label_tel1.AutoEllipsis = true;
            this.label_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel1.Location = new System.Drawing.Point(7, 237);
            this.label_tel1.Name = "label_tel1";
            this.label_tel1.Size = new System.Drawing.Size(130, 15);
            this.label_tel1.TabIndex = 32;
            this.label_tel1.Text = "xTelefon 1 :";
            this.label_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_adres
            // 
            this.label_adres.AutoEllipsis = true;
            this.label_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_adres.Location = new System.Drawing.Point(7, 206);
            this.label_adres.Name = "label_adres";
            this.label_adres.Size = new System.Drawing.Size(130, 15);
            this.label_adres.TabIndex = 31;
            this.label_adres.Text = "xAdresi :";
            this.label_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_temizle
            // 
            this.button_temizle.AutoEllipsis = true;
            this.button_temizle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(387, 80);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(108, 25);
            this.button_temizle.TabIndex = 12;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_maas
            // 
            this.label_maas.AutoEllipsis = true;
            this.label_maas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_maas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_maas.Location = new System.Drawing.Point(7, 175);
            this.label_maas.Name = "label_maas";
            this.label_maas.Size = new System.Drawing.Size(130, 15);
            this.label_maas.TabIndex = 30;
            this.label_maas.Text = "xMaaşı :";
            this.label_maas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 11;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_igtarihi
            // 
            this.label_igtarihi.AutoEllipsis = true;
            this.label_igtarihi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_igtarihi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_igtarihi.Location = new System.Drawing.Point(7, 113);
            this.label_igtarihi.Name = "label_igtarihi";
            this.label_igtarihi.Size = new System.Drawing.Size(130, 15);
            this.label_igtarihi.TabIndex = 24;
            this.label_igtarihi.Text = "xİşe Giriş Tarihi :";
            this.label_igtarihi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adsoyad
            // 
            this.textBox_adsoyad.AcceptsReturn = true;
            this.textBox_adsoyad.AcceptsTab = true;
            this.textBox_adsoyad.BackColor = System.Drawing.Color.White;
            this.textBox_adsoyad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adsoyad.Location = new System.Drawing.Point(143, 79);
            this.textBox_adsoyad.MaxLength = 255;
            this.textBox_adsoyad.Name = "textBox_adsoyad";
            this.textBox_adsoyad.Size = new System.Drawing.Size(215, 21);
            this.textBox_adsoyad.TabIndex = 1;
            this.textBox_adsoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adsoyad_KeyDown);
            // 
            // label_adsoyad
            // 
            this.label_adsoyad.AutoEllipsis = true;
            this.label_adsoyad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adsoyad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_adsoyad.Location = new System.Drawing.Point(7, 82);
            this.label_adsoyad.Name = "label_adsoyad";
            this.label_adsoyad.Size = new System.Drawing.Size(130, 15);
            this.label_adsoyad.TabIndex = 22;
            this.label_adsoyad.Text = "xAdı Soyadı :";
            this.label_adsoyad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_gorevi
            // 
            this.label_gorevi.AutoEllipsis = true;
            this.label_gorevi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gorevi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_gorevi.Location = new System.Drawing.Point(7, 144);
            this.label_gorevi.Name = "label_gorevi";
            this.label_gorevi.Size = new System.Drawing.Size(130, 15);
            this.label_gorevi.TabIndex = 20;
            this.label_gorevi.Text = "xGörevi :";
            this.label_gorevi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_perskodu
            // 
            this.textBox_perskodu.AcceptsReturn = true;
            this.textBox_perskodu.AcceptsTab = true;
            this.textBox_perskodu.BackColor = System.Drawing.Color.White;
            this.textBox_perskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_perskodu.Location = new System.Drawing.Point(143, 48);
            this.textBox_perskodu.MaxLength = 100;
            this.textBox_perskodu.Name = "textBox_perskodu";
            this.textBox_perskodu.Size = new System.Drawing.Size(215, 21);
            this.textBox_perskodu.TabIndex = 0;
            this.textBox_perskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_perskodu_KeyDown);
            // 
            // label_perskodu
            // 
            this.label_perskodu.AutoEllipsis = true;
            this.label_perskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_perskodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_perskodu.Location = new System.Drawing.Point(7, 51);
            this.label_perskodu.Name = "label_perskodu";
            this.label_perskodu.Size = new System.Drawing.Size(130, 15);
            this.label_perskodu.TabIndex = 18;
            this.label_perskodu.Text = "xKod Numarası :";
            this.label_perskodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 2;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 33;
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Name = "panelbr4";
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 32;
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Name = "panelbr3";
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 31;
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Name = "panelbr2";
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 30;
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Name = "panelbr1";
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 29;
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            this.axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 28;
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(977, 25);
            this.label1.TabIndex = 27;
            // 
            // FormPersTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Name = "FormPersTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormPersTan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPersTan_FormClosed);
            this.Load += new System.EventHandler(this.FormPersTan_Load);
            this.Resize += new System.EventHandler(this.FormPersTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBoxBuyukResim.PerformLayout();
            this.panelbr5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            this.panelbr4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            this.panelbr3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            this.panelbr2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            this.panelbr1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_temizle;
        private System.Windows.Forms.Label label_maas;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Label label_igtarihi;
        private System.Windows.Forms.TextBox textBox_adsoyad;
        private System.Windows.Forms.Label label_adsoyad;
        private System.Windows.Forms.Label label_gorevi;
        private System.Windows.Forms.TextBox textBox_perskodu;
        private System.Windows.Forms.Label label_perskodu;
        private System.Windows.Forms.Label label_bilgi2;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.Label label_tel2;
        private System.Windows.Forms.Label label_tel1;
        private System.Windows.Forms.Label label_adres;
        private System.Windows.Forms.DateTimePicker dateTimePicker_igtarihi;
        private System.Windows.Forms.ComboBox comboBox_gorevi;
        private System.Windows.Forms.ComboBox comboBox_bilgi2;
        private System.Windows.Forms.ComboBox comboBox_bilgi1;
        private System.Windows.Forms.TextBox textBox_tel2;
        private System.Windows.Forms.TextBox textBox_tel1;
        private System.Windows.Forms.TextBox textBox_adres;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.TextBox textBox_maas;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox textBoxp5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox textBoxp4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBoxp3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBoxp2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxp1;
        private AxXtremeSuiteControls.AxTabControl axTabControl1;
        private System.Windows.Forms.Button button_fotobuy;
        private System.Windows.Forms.Button button_fotokal;
        private System.Windows.Forms.Button button_fotoyuk;
        private System.Windows.Forms.Label label_foto;
        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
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
        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Label label1;
    }
}
