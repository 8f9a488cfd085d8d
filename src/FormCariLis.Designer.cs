namespace WeldaFen
{
    partial class FormCariLis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariLis));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelf_sehir = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelf_ilce = new System.Windows.Forms.Label();
            this.button_satisyap = new System.Windows.Forms.Button();
            this.button_alisyap = new System.Windows.Forms.Button();
            this.button_excel = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_borcalacak = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxs9 = new System.Windows.Forms.TextBox();
            this.textBoxs8 = new System.Windows.Forms.TextBox();
            this.textBoxs7 = new System.Windows.Forms.TextBox();
            this.textBoxs6 = new System.Windows.Forms.TextBox();
            this.textBoxs5 = new System.Windows.Forms.TextBox();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.comboBoxs2 = new System.Windows.Forms.ComboBox();
            this.labelf_bakiye = new System.Windows.Forms.Label();
            this.labelf_bilgi3 = new System.Windows.Forms.Label();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.check_resgos = new System.Windows.Forms.CheckBox();
            this.button_kartac = new System.Windows.Forms.Button();
            this.labelf_bilgi2 = new System.Windows.Forms.Label();
            this.labelf_bilgi1 = new System.Windows.Forms.Label();
            this.labelf_adres = new System.Windows.Forms.Label();
            this.labelf_unvan = new System.Windows.Forms.Label();
            this.labelf_tel2 = new System.Windows.Forms.Label();
            this.labelf_tel1 = new System.Windows.Forms.Label();
            this.labelf_hestur = new System.Windows.Forms.Label();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.labelf_adi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_kodnum = new System.Windows.Forms.Label();
            this.groupBoxs2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxs1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs3 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.label_islem = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_aciklama = new System.Windows.Forms.ComboBox();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.textBox_caradi = new System.Windows.Forms.TextBox();
            this.textBox_kodno = new System.Windows.Forms.TextBox();
            this.label_caradi = new System.Windows.Forms.Label();
            this.label_kodno = new System.Windows.Forms.Label();
            this.comboBox_tutar_pt = new System.Windows.Forms.ComboBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tutar = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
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
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBoxs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.groupBoxBuyukResim.TabIndex = 3;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 45;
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
            this.panelbr4.TabIndex = 44;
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
            this.panelbr3.TabIndex = 43;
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
            this.panelbr2.TabIndex = 42;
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
            this.panelbr1.TabIndex = 41;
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
            this.axTabControlBuyukResim.TabIndex = 40;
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
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.textBox2);
            this.groupBoxs1.Controls.Add(this.labelf_sehir);
            this.groupBoxs1.Controls.Add(this.textBox1);
            this.groupBoxs1.Controls.Add(this.labelf_ilce);
            this.groupBoxs1.Controls.Add(this.button_satisyap);
            this.groupBoxs1.Controls.Add(this.button_alisyap);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.button_borcalacak);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.textBoxs9);
            this.groupBoxs1.Controls.Add(this.textBoxs8);
            this.groupBoxs1.Controls.Add(this.textBoxs7);
            this.groupBoxs1.Controls.Add(this.textBoxs6);
            this.groupBoxs1.Controls.Add(this.textBoxs5);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.comboBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_bakiye);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi3);
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.check_resgos);
            this.groupBoxs1.Controls.Add(this.button_kartac);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi2);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi1);
            this.groupBoxs1.Controls.Add(this.labelf_adres);
            this.groupBoxs1.Controls.Add(this.labelf_unvan);
            this.groupBoxs1.Controls.Add(this.labelf_tel2);
            this.groupBoxs1.Controls.Add(this.labelf_tel1);
            this.groupBoxs1.Controls.Add(this.labelf_hestur);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_adi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kodnum);
            this.groupBoxs1.Controls.Add(this.groupBoxs2);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 6;
            this.groupBoxs1.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AcceptsTab = true;
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.Location = new System.Drawing.Point(622, 88);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(107, 21);
            this.textBox2.TabIndex = 19;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // labelf_sehir
            // 
            this.labelf_sehir.AutoEllipsis = true;
            this.labelf_sehir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_sehir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_sehir.Location = new System.Drawing.Point(496, 91);
            this.labelf_sehir.Name = "labelf_sehir";
            this.labelf_sehir.Size = new System.Drawing.Size(120, 15);
            this.labelf_sehir.TabIndex = 115;
            this.labelf_sehir.Text = "xFatura / Şehir :";
            this.labelf_sehir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(622, 61);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(107, 21);
            this.textBox1.TabIndex = 18;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // labelf_ilce
            // 
            this.labelf_ilce.AutoEllipsis = true;
            this.labelf_ilce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ilce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ilce.Location = new System.Drawing.Point(496, 64);
            this.labelf_ilce.Name = "labelf_ilce";
            this.labelf_ilce.Size = new System.Drawing.Size(120, 15);
            this.labelf_ilce.TabIndex = 113;
            this.labelf_ilce.Text = "xFatura / İlçe :";
            this.labelf_ilce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_satisyap
            // 
            this.button_satisyap.AutoEllipsis = true;
            this.button_satisyap.Enabled = false;
            this.button_satisyap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_satisyap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_satisyap.Location = new System.Drawing.Point(857, 250);
            this.button_satisyap.Name = "button_satisyap";
            this.button_satisyap.Size = new System.Drawing.Size(108, 25);
            this.button_satisyap.TabIndex = 3;
            this.button_satisyap.Text = "xSatış Yap";
            this.button_satisyap.UseVisualStyleBackColor = true;
            this.button_satisyap.Click += new System.EventHandler(this.button_satisyap_Click);
            // 
            // button_alisyap
            // 
            this.button_alisyap.AutoEllipsis = true;
            this.button_alisyap.Enabled = false;
            this.button_alisyap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_alisyap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alisyap.Location = new System.Drawing.Point(857, 217);
            this.button_alisyap.Name = "button_alisyap";
            this.button_alisyap.Size = new System.Drawing.Size(108, 25);
            this.button_alisyap.TabIndex = 2;
            this.button_alisyap.Text = "xAlış Yap";
            this.button_alisyap.UseVisualStyleBackColor = true;
            this.button_alisyap.Click += new System.EventHandler(this.button_alisyap_Click);
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 316);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 5;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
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
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 111;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 283);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 4;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_borcalacak
            // 
            this.button_borcalacak.AutoEllipsis = true;
            this.button_borcalacak.Enabled = false;
            this.button_borcalacak.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_borcalacak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_borcalacak.Location = new System.Drawing.Point(857, 167);
            this.button_borcalacak.Name = "button_borcalacak";
            this.button_borcalacak.Size = new System.Drawing.Size(108, 42);
            this.button_borcalacak.TabIndex = 1;
            this.button_borcalacak.Text = "xBorç Alacak Dekontu İşle";
            this.button_borcalacak.UseVisualStyleBackColor = true;
            this.button_borcalacak.Click += new System.EventHandler(this.button_borcalacak_Click);
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 110;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_BeforeDragColumn);
            this.c1FlexGrids1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_AfterDragColumn);
            this.c1FlexGrids1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_BeforeSort);
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrids1_KeyDown);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // textBoxs9
            // 
            this.textBoxs9.AcceptsReturn = true;
            this.textBoxs9.AcceptsTab = true;
            this.textBoxs9.BackColor = System.Drawing.Color.White;
            this.textBoxs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs9.Location = new System.Drawing.Point(1092, 34);
            this.textBoxs9.Name = "textBoxs9";
            this.textBoxs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxs9.TabIndex = 23;
            this.textBoxs9.TextChanged += new System.EventHandler(this.textBoxs9_TextChanged);
            this.textBoxs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs9_KeyDown);
            // 
            // textBoxs8
            // 
            this.textBoxs8.AcceptsReturn = true;
            this.textBoxs8.AcceptsTab = true;
            this.textBoxs8.BackColor = System.Drawing.Color.White;
            this.textBoxs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs8.Location = new System.Drawing.Point(857, 61);
            this.textBoxs8.Name = "textBoxs8";
            this.textBoxs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxs8.TabIndex = 21;
            this.textBoxs8.TextChanged += new System.EventHandler(this.textBoxs8_TextChanged);
            this.textBoxs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs8_KeyDown);
            // 
            // textBoxs7
            // 
            this.textBoxs7.AcceptsReturn = true;
            this.textBoxs7.AcceptsTab = true;
            this.textBoxs7.BackColor = System.Drawing.Color.White;
            this.textBoxs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs7.Location = new System.Drawing.Point(857, 34);
            this.textBoxs7.Name = "textBoxs7";
            this.textBoxs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxs7.TabIndex = 20;
            this.textBoxs7.TextChanged += new System.EventHandler(this.textBoxs7_TextChanged);
            this.textBoxs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs7_KeyDown);
            // 
            // textBoxs6
            // 
            this.textBoxs6.AcceptsReturn = true;
            this.textBoxs6.AcceptsTab = true;
            this.textBoxs6.BackColor = System.Drawing.Color.White;
            this.textBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxs6.Name = "textBoxs6";
            this.textBoxs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxs6.TabIndex = 17;
            this.textBoxs6.TextChanged += new System.EventHandler(this.textBoxs6_TextChanged);
            this.textBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs6_KeyDown);
            // 
            // textBoxs5
            // 
            this.textBoxs5.AcceptsReturn = true;
            this.textBoxs5.AcceptsTab = true;
            this.textBoxs5.BackColor = System.Drawing.Color.White;
            this.textBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxs5.Name = "textBoxs5";
            this.textBoxs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxs5.TabIndex = 16;
            this.textBoxs5.TextChanged += new System.EventHandler(this.textBoxs5_TextChanged);
            this.textBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs5_KeyDown);
            // 
            // textBoxs4
            // 
            this.textBoxs4.AcceptsReturn = true;
            this.textBoxs4.AcceptsTab = true;
            this.textBoxs4.BackColor = System.Drawing.Color.White;
            this.textBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxs4.Name = "textBoxs4";
            this.textBoxs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxs4.TabIndex = 15;
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 14;
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            // 
            // comboBoxs2
            // 
            this.comboBoxs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new System.Drawing.Point(857, 87);
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs2.TabIndex = 22;
            this.comboBoxs2.SelectedValueChanged += new System.EventHandler(this.comboBoxs2_SelectedValueChanged);
            // 
            // labelf_bakiye
            // 
            this.labelf_bakiye.AutoEllipsis = true;
            this.labelf_bakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bakiye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bakiye.Location = new System.Drawing.Point(731, 91);
            this.labelf_bakiye.Name = "labelf_bakiye";
            this.labelf_bakiye.Size = new System.Drawing.Size(120, 15);
            this.labelf_bakiye.TabIndex = 108;
            this.labelf_bakiye.Text = "xBakiye :";
            this.labelf_bakiye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_bilgi3
            // 
            this.labelf_bilgi3.AutoEllipsis = true;
            this.labelf_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi3.Location = new System.Drawing.Point(966, 37);
            this.labelf_bilgi3.Name = "labelf_bilgi3";
            this.labelf_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi3.TabIndex = 106;
            this.labelf_bilgi3.Text = "xBilgi 3 :";
            this.labelf_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 13;
            this.comboBoxs1.SelectedValueChanged += new System.EventHandler(this.comboBoxs1_SelectedValueChanged);
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_resgos.Name = "check_resgos";
            this.check_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_resgos.TabIndex = 44;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
            // 
            // button_kartac
            // 
            this.button_kartac.AutoEllipsis = true;
            this.button_kartac.Enabled = false;
            this.button_kartac.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kartac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kartac.Location = new System.Drawing.Point(857, 134);
            this.button_kartac.Name = "button_kartac";
            this.button_kartac.Size = new System.Drawing.Size(108, 25);
            this.button_kartac.TabIndex = 0;
            this.button_kartac.Text = "xKartını Aç";
            this.button_kartac.UseVisualStyleBackColor = true;
            this.button_kartac.Click += new System.EventHandler(this.button_kartac_Click);
            // 
            // labelf_bilgi2
            // 
            this.labelf_bilgi2.AutoEllipsis = true;
            this.labelf_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi2.Location = new System.Drawing.Point(731, 64);
            this.labelf_bilgi2.Name = "labelf_bilgi2";
            this.labelf_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi2.TabIndex = 36;
            this.labelf_bilgi2.Text = "xBilgi 2 :";
            this.labelf_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_bilgi1
            // 
            this.labelf_bilgi1.AutoEllipsis = true;
            this.labelf_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi1.Location = new System.Drawing.Point(731, 37);
            this.labelf_bilgi1.Name = "labelf_bilgi1";
            this.labelf_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi1.TabIndex = 34;
            this.labelf_bilgi1.Text = "xBilgi 1 :";
            this.labelf_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_adres
            // 
            this.labelf_adres.AutoEllipsis = true;
            this.labelf_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_adres.Location = new System.Drawing.Point(496, 37);
            this.labelf_adres.Name = "labelf_adres";
            this.labelf_adres.Size = new System.Drawing.Size(120, 15);
            this.labelf_adres.TabIndex = 32;
            this.labelf_adres.Text = "xFatura / Adresi :";
            this.labelf_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_unvan
            // 
            this.labelf_unvan.AutoEllipsis = true;
            this.labelf_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelf_unvan.Name = "labelf_unvan";
            this.labelf_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelf_unvan.TabIndex = 30;
            this.labelf_unvan.Text = "xFatura / Ünvanı :";
            this.labelf_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_tel2
            // 
            this.labelf_tel2.AutoEllipsis = true;
            this.labelf_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelf_tel2.Name = "labelf_tel2";
            this.labelf_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelf_tel2.TabIndex = 28;
            this.labelf_tel2.Text = "xTelefon 2 :";
            this.labelf_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_tel1
            // 
            this.labelf_tel1.AutoEllipsis = true;
            this.labelf_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelf_tel1.Name = "labelf_tel1";
            this.labelf_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelf_tel1.TabIndex = 26;
            this.labelf_tel1.Text = "xTelefon 1 :";
            this.labelf_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_hestur
            // 
            this.labelf_hestur.AutoEllipsis = true;
            this.labelf_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelf_hestur.Name = "labelf_hestur";
            this.labelf_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelf_hestur.TabIndex = 24;
            this.labelf_hestur.Text = "xHesap Türü :";
            this.labelf_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs2
            // 
            this.textBoxs2.AcceptsReturn = true;
            this.textBoxs2.AcceptsTab = true;
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxs2.TabIndex = 12;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // labelf_adi
            // 
            this.labelf_adi.AutoEllipsis = true;
            this.labelf_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_adi.Location = new System.Drawing.Point(26, 64);
            this.labelf_adi.Name = "labelf_adi";
            this.labelf_adi.Size = new System.Drawing.Size(120, 15);
            this.labelf_adi.TabIndex = 22;
            this.labelf_adi.Text = "xAdı :";
            this.labelf_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs1
            // 
            this.textBoxs1.AcceptsReturn = true;
            this.textBoxs1.AcceptsTab = true;
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxs1.TabIndex = 11;
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            // 
            // labelf_kodnum
            // 
            this.labelf_kodnum.AutoEllipsis = true;
            this.labelf_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelf_kodnum.Name = "labelf_kodnum";
            this.labelf_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelf_kodnum.TabIndex = 20;
            this.labelf_kodnum.Text = "xKod Numarası :";
            this.labelf_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxs2
            // 
            this.groupBoxs2.Controls.Add(this.pictureBoxs1);
            this.groupBoxs2.Controls.Add(this.pictureBoxs5);
            this.groupBoxs2.Controls.Add(this.pictureBoxs2);
            this.groupBoxs2.Controls.Add(this.pictureBoxs4);
            this.groupBoxs2.Controls.Add(this.pictureBoxs3);
            this.groupBoxs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxs2.Name = "groupBoxs2";
            this.groupBoxs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxs2.TabIndex = 43;
            this.groupBoxs2.TabStop = false;
            this.groupBoxs2.Visible = false;
            // 
            // pictureBoxs1
            // 
            this.pictureBoxs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxs1.Name = "pictureBoxs1";
            this.pictureBoxs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs1.TabIndex = 38;
            this.pictureBoxs1.TabStop = false;
            this.pictureBoxs1.DoubleClick += new System.EventHandler(this.pictureBoxs1_DoubleClick);
            // 
            // pictureBoxs5
            // 
            this.pictureBoxs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxs5.Name = "pictureBoxs5";
            this.pictureBoxs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs5.TabIndex = 42;
            this.pictureBoxs5.TabStop = false;
            this.pictureBoxs5.DoubleClick += new System.EventHandler(this.pictureBoxs5_DoubleClick);
            // 
            // pictureBoxs2
            // 
            this.pictureBoxs2.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxs2.Name = "pictureBoxs2";
            this.pictureBoxs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs2.TabIndex = 39;
            this.pictureBoxs2.TabStop = false;
            this.pictureBoxs2.DoubleClick += new System.EventHandler(this.pictureBoxs2_DoubleClick);
            // 
            // pictureBoxs4
            // 
            this.pictureBoxs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxs4.Name = "pictureBoxs4";
            this.pictureBoxs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs4.TabIndex = 41;
            this.pictureBoxs4.TabStop = false;
            this.pictureBoxs4.DoubleClick += new System.EventHandler(this.pictureBoxs4_DoubleClick);
            // 
            // pictureBoxs3
            // 
            this.pictureBoxs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxs3.Name = "pictureBoxs3";
            this.pictureBoxs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs3.TabIndex = 40;
            this.pictureBoxs3.TabStop = false;
            this.pictureBoxs3.DoubleClick += new System.EventHandler(this.pictureBoxs3_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_islem);
            this.groupBox1.Controls.Add(this.label_islem);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.comboBox_aciklama);
            this.groupBox1.Controls.Add(this.label_aciklama);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.textBox_caradi);
            this.groupBox1.Controls.Add(this.textBox_kodno);
            this.groupBox1.Controls.Add(this.label_caradi);
            this.groupBox1.Controls.Add(this.label_kodno);
            this.groupBox1.Controls.Add(this.comboBox_tutar_pt);
            this.groupBox1.Controls.Add(this.textBox_tutar);
            this.groupBox1.Controls.Add(this.label_tutar);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Location = new System.Drawing.Point(231, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 265);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(157, 106);
            this.comboBox_islem.Name = "comboBox_islem";
            this.comboBox_islem.Size = new System.Drawing.Size(215, 23);
            this.comboBox_islem.TabIndex = 2;
            this.comboBox_islem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_islem_KeyDown);
            // 
            // label_islem
            // 
            this.label_islem.AutoEllipsis = true;
            this.label_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_islem.Location = new System.Drawing.Point(21, 110);
            this.label_islem.Name = "label_islem";
            this.label_islem.Size = new System.Drawing.Size(130, 15);
            this.label_islem.TabIndex = 135;
            this.label_islem.Text = "xİşlem :";
            this.label_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(157, 169);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker1.TabIndex = 5;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // comboBox_aciklama
            // 
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.Location = new System.Drawing.Point(157, 199);
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            this.comboBox_aciklama.Size = new System.Drawing.Size(215, 23);
            this.comboBox_aciklama.TabIndex = 6;
            this.comboBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_aciklama_KeyDown);
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Location = new System.Drawing.Point(21, 203);
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.Size = new System.Drawing.Size(130, 15);
            this.label_aciklama.TabIndex = 132;
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(21, 172);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(130, 15);
            this.label_tarih.TabIndex = 131;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_caradi
            // 
            this.textBox_caradi.AcceptsReturn = true;
            this.textBox_caradi.AcceptsTab = true;
            this.textBox_caradi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_caradi.Location = new System.Drawing.Point(157, 76);
            this.textBox_caradi.Name = "textBox_caradi";
            this.textBox_caradi.ReadOnly = true;
            this.textBox_caradi.Size = new System.Drawing.Size(215, 21);
            this.textBox_caradi.TabIndex = 1;
            this.textBox_caradi.TabStop = false;
            this.textBox_caradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_caradi_KeyDown);
            // 
            // textBox_kodno
            // 
            this.textBox_kodno.AcceptsReturn = true;
            this.textBox_kodno.AcceptsTab = true;
            this.textBox_kodno.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kodno.Location = new System.Drawing.Point(157, 45);
            this.textBox_kodno.Name = "textBox_kodno";
            this.textBox_kodno.ReadOnly = true;
            this.textBox_kodno.Size = new System.Drawing.Size(215, 21);
            this.textBox_kodno.TabIndex = 0;
            this.textBox_kodno.TabStop = false;
            this.textBox_kodno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kodno_KeyDown);
            // 
            // label_caradi
            // 
            this.label_caradi.AutoEllipsis = true;
            this.label_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_caradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_caradi.Location = new System.Drawing.Point(21, 79);
            this.label_caradi.Name = "label_caradi";
            this.label_caradi.Size = new System.Drawing.Size(130, 15);
            this.label_caradi.TabIndex = 128;
            this.label_caradi.Text = "xCari Hesap Adı :";
            this.label_caradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_kodno
            // 
            this.label_kodno.AutoEllipsis = true;
            this.label_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodno.Location = new System.Drawing.Point(21, 48);
            this.label_kodno.Name = "label_kodno";
            this.label_kodno.Size = new System.Drawing.Size(130, 15);
            this.label_kodno.TabIndex = 127;
            this.label_kodno.Text = "xKod Numarası :";
            this.label_kodno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_tutar_pt
            // 
            this.comboBox_tutar_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tutar_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tutar_pt.FormattingEnabled = true;
            this.comboBox_tutar_pt.Location = new System.Drawing.Point(322, 137);
            this.comboBox_tutar_pt.Name = "comboBox_tutar_pt";
            this.comboBox_tutar_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_tutar_pt.TabIndex = 4;
            this.comboBox_tutar_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_tutar_pt_KeyDown);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(157, 138);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 3;
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Location = new System.Drawing.Point(21, 141);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 124;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(403, 45);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 7;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(403, 78);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 8;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 9;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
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
            // 
            // button_priview
            // 
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Name = "button_priview";
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 10;
            this.groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // FormCariLis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormCariLis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCari Hesap Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormCariLis_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCariLis_FormClosed);
            this.Load += new System.EventHandler(this.FormCariLis_Load);
            this.Resize += new System.EventHandler(this.FormCariLis_Resize);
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
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBoxs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.CheckBox check_resgos;
        private System.Windows.Forms.Button button_kartac;
        private System.Windows.Forms.Label labelf_bilgi2;
        private System.Windows.Forms.Label labelf_bilgi1;
        private System.Windows.Forms.Label labelf_adres;
        private System.Windows.Forms.Label labelf_unvan;
        private System.Windows.Forms.Label labelf_tel2;
        private System.Windows.Forms.Label labelf_tel1;
        private System.Windows.Forms.Label labelf_hestur;
        private System.Windows.Forms.TextBox textBoxs2;
        private System.Windows.Forms.Label labelf_adi;
        private System.Windows.Forms.TextBox textBoxs1;
        private System.Windows.Forms.Label labelf_kodnum;
        private System.Windows.Forms.GroupBox groupBoxs2;
        private System.Windows.Forms.PictureBox pictureBoxs1;
        private System.Windows.Forms.PictureBox pictureBoxs5;
        private System.Windows.Forms.PictureBox pictureBoxs2;
        private System.Windows.Forms.PictureBox pictureBoxs4;
        private System.Windows.Forms.PictureBox pictureBoxs3;
        private System.Windows.Forms.ComboBox comboBoxs1;
        private System.Windows.Forms.ComboBox comboBoxs2;
        private System.Windows.Forms.Label labelf_bakiye;
        private System.Windows.Forms.Label labelf_bilgi3;
        private System.Windows.Forms.TextBox textBoxs9;
        private System.Windows.Forms.TextBox textBoxs8;
        private System.Windows.Forms.TextBox textBoxs7;
        private System.Windows.Forms.TextBox textBoxs6;
        private System.Windows.Forms.TextBox textBoxs5;
        private System.Windows.Forms.TextBox textBoxs4;
        private System.Windows.Forms.TextBox textBoxs3;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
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
        private System.Windows.Forms.Button button_borcalacak;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.Label label_islem;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox comboBox_aciklama;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.TextBox textBox_caradi;
        private System.Windows.Forms.TextBox textBox_kodno;
        private System.Windows.Forms.Label label_caradi;
        private System.Windows.Forms.Label label_kodno;
        private System.Windows.Forms.ComboBox comboBox_tutar_pt;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.Button button_satisyap;
        private System.Windows.Forms.Button button_alisyap;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label labelf_sehir;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labelf_ilce;
    }
}
