namespace WeldaFen
{
    partial class FormCekIslDuz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCekIslDuz));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_tahsilat = new System.Windows.Forms.TextBox();
            this.label_tahsilat = new System.Windows.Forms.Label();
            this.textBox_tur = new System.Windows.Forms.TextBox();
            this.label_tur = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.comboBox_acik = new System.Windows.Forms.ComboBox();
            this.comboBox_banka = new System.Windows.Forms.ComboBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.textBox_cekno = new System.Windows.Forms.TextBox();
            this.dateTimePicker_kestarih = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_duztarih = new System.Windows.Forms.DateTimePicker();
            this.label_tutar = new System.Windows.Forms.Label();
            this.label_acik = new System.Windows.Forms.Label();
            this.label_banka = new System.Windows.Forms.Label();
            this.button_cari_bul = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_cekno = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_duztarih = new System.Windows.Forms.Label();
            this.textBox_cariadi = new System.Windows.Forms.TextBox();
            this.label_cariadi = new System.Windows.Forms.Label();
            this.label_kestarih = new System.Windows.Forms.Label();
            this.textBox_carikod = new System.Windows.Forms.TextBox();
            this.label_carikod = new System.Windows.Forms.Label();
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
            this.label_buyukresim_ustbar = new System.Windows.Forms.Label();
            this.groupBoxcs1 = new System.Windows.Forms.GroupBox();
            this.button_cari_tanimla = new System.Windows.Forms.Button();
            this.groupBoxcs2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxcs1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs3 = new System.Windows.Forms.PictureBox();
            this.c1FlexGridcs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_cari_menudencik = new System.Windows.Forms.Button();
            this.button_cari_seciliyisec = new System.Windows.Forms.Button();
            this.textBoxcs9 = new System.Windows.Forms.TextBox();
            this.textBoxcs8 = new System.Windows.Forms.TextBox();
            this.textBoxcs7 = new System.Windows.Forms.TextBox();
            this.textBoxcs6 = new System.Windows.Forms.TextBox();
            this.textBoxcs5 = new System.Windows.Forms.TextBox();
            this.textBoxcs4 = new System.Windows.Forms.TextBox();
            this.textBoxcs3 = new System.Windows.Forms.TextBox();
            this.labelfc_bilgi3 = new System.Windows.Forms.Label();
            this.comboBoxcs1 = new System.Windows.Forms.ComboBox();
            this.check_cari_resgos = new System.Windows.Forms.CheckBox();
            this.labelfc_bilgi2 = new System.Windows.Forms.Label();
            this.labelfc_bilgi1 = new System.Windows.Forms.Label();
            this.labelfc_adres = new System.Windows.Forms.Label();
            this.labelfc_unvan = new System.Windows.Forms.Label();
            this.labelfc_tel2 = new System.Windows.Forms.Label();
            this.labelfc_tel1 = new System.Windows.Forms.Label();
            this.labelfc_hestur = new System.Windows.Forms.Label();
            this.textBoxcs2 = new System.Windows.Forms.TextBox();
            this.labelfc_adi = new System.Windows.Forms.Label();
            this.textBoxcs1 = new System.Windows.Forms.TextBox();
            this.labelfc_kodnum = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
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
            this.groupBoxcs1.SuspendLayout();
            this.groupBoxcs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_tahsilat);
            this.groupBox2.Controls.Add(this.label_tahsilat);
            this.groupBox2.Controls.Add(this.textBox_tur);
            this.groupBox2.Controls.Add(this.label_tur);
            this.groupBox2.Controls.Add(this.comboBox_pt);
            this.groupBox2.Controls.Add(this.comboBox_acik);
            this.groupBox2.Controls.Add(this.comboBox_banka);
            this.groupBox2.Controls.Add(this.textBox_tutar);
            this.groupBox2.Controls.Add(this.textBox_cekno);
            this.groupBox2.Controls.Add(this.dateTimePicker_kestarih);
            this.groupBox2.Controls.Add(this.dateTimePicker_duztarih);
            this.groupBox2.Controls.Add(this.label_tutar);
            this.groupBox2.Controls.Add(this.label_acik);
            this.groupBox2.Controls.Add(this.label_banka);
            this.groupBox2.Controls.Add(this.button_cari_bul);
            this.groupBox2.Controls.Add(this.button_menuden_cik);
            this.groupBox2.Controls.Add(this.label_cekno);
            this.groupBox2.Controls.Add(this.button_kaydet_cik);
            this.groupBox2.Controls.Add(this.label_duztarih);
            this.groupBox2.Controls.Add(this.textBox_cariadi);
            this.groupBox2.Controls.Add(this.label_cariadi);
            this.groupBox2.Controls.Add(this.label_kestarih);
            this.groupBox2.Controls.Add(this.textBox_carikod);
            this.groupBox2.Controls.Add(this.label_carikod);
            this.groupBox2.Location = new System.Drawing.Point(190, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(629, 391);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            // 
            // textBox_tahsilat
            // 
            this.textBox_tahsilat.AcceptsReturn = true;
            this.textBox_tahsilat.AcceptsTab = true;
            this.textBox_tahsilat.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tahsilat.Location = new System.Drawing.Point(150, 77);
            this.textBox_tahsilat.MaxLength = 255;
            this.textBox_tahsilat.Name = "textBox_tahsilat";
            this.textBox_tahsilat.ReadOnly = true;
            this.textBox_tahsilat.Size = new System.Drawing.Size(215, 21);
            this.textBox_tahsilat.TabIndex = 1;
            this.textBox_tahsilat.TabStop = false;
            this.textBox_tahsilat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tahsilat_KeyDown);
            // 
            // label_tahsilat
            // 
            this.label_tahsilat.AutoEllipsis = true;
            this.label_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tahsilat.Location = new System.Drawing.Point(14, 80);
            this.label_tahsilat.Name = "label_tahsilat";
            this.label_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.label_tahsilat.TabIndex = 38;
            this.label_tahsilat.Text = "xTahsilat :";
            this.label_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_tur
            // 
            this.textBox_tur.AcceptsReturn = true;
            this.textBox_tur.AcceptsTab = true;
            this.textBox_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tur.Location = new System.Drawing.Point(150, 46);
            this.textBox_tur.MaxLength = 255;
            this.textBox_tur.Name = "textBox_tur";
            this.textBox_tur.ReadOnly = true;
            this.textBox_tur.Size = new System.Drawing.Size(215, 21);
            this.textBox_tur.TabIndex = 0;
            this.textBox_tur.TabStop = false;
            this.textBox_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tur_KeyDown);
            // 
            // label_tur
            // 
            this.label_tur.AutoEllipsis = true;
            this.label_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tur.Location = new System.Drawing.Point(14, 49);
            this.label_tur.Name = "label_tur";
            this.label_tur.Size = new System.Drawing.Size(130, 15);
            this.label_tur.TabIndex = 36;
            this.label_tur.Text = "xTür :";
            this.label_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(315, 324);
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_pt.TabIndex = 10;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // comboBox_acik
            // 
            this.comboBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_acik.FormattingEnabled = true;
            this.comboBox_acik.Location = new System.Drawing.Point(150, 294);
            this.comboBox_acik.MaxLength = 255;
            this.comboBox_acik.Name = "comboBox_acik";
            this.comboBox_acik.Size = new System.Drawing.Size(215, 23);
            this.comboBox_acik.TabIndex = 8;
            this.comboBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acik_KeyDown);
            // 
            // comboBox_banka
            // 
            this.comboBox_banka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_banka.FormattingEnabled = true;
            this.comboBox_banka.Location = new System.Drawing.Point(150, 263);
            this.comboBox_banka.MaxLength = 100;
            this.comboBox_banka.Name = "comboBox_banka";
            this.comboBox_banka.Size = new System.Drawing.Size(215, 23);
            this.comboBox_banka.TabIndex = 7;
            this.comboBox_banka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_banka_KeyDown);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(150, 325);
            this.textBox_tutar.MaxLength = 255;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 9;
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            // 
            // textBox_cekno
            // 
            this.textBox_cekno.AcceptsReturn = true;
            this.textBox_cekno.AcceptsTab = true;
            this.textBox_cekno.BackColor = System.Drawing.Color.White;
            this.textBox_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cekno.Location = new System.Drawing.Point(150, 232);
            this.textBox_cekno.MaxLength = 100;
            this.textBox_cekno.Name = "textBox_cekno";
            this.textBox_cekno.Size = new System.Drawing.Size(215, 21);
            this.textBox_cekno.TabIndex = 6;
            this.textBox_cekno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cekno_KeyDown);
            // 
            // dateTimePicker_kestarih
            // 
            this.dateTimePicker_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_kestarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_kestarih.Location = new System.Drawing.Point(150, 201);
            this.dateTimePicker_kestarih.Name = "dateTimePicker_kestarih";
            this.dateTimePicker_kestarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_kestarih.TabIndex = 5;
            this.dateTimePicker_kestarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_kestarih_KeyDown);
            // 
            // dateTimePicker_duztarih
            // 
            this.dateTimePicker_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_duztarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_duztarih.Location = new System.Drawing.Point(150, 170);
            this.dateTimePicker_duztarih.Name = "dateTimePicker_duztarih";
            this.dateTimePicker_duztarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_duztarih.TabIndex = 4;
            this.dateTimePicker_duztarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_duztarih_KeyDown);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Location = new System.Drawing.Point(14, 328);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 34;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_acik
            // 
            this.label_acik.AutoEllipsis = true;
            this.label_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_acik.Location = new System.Drawing.Point(14, 297);
            this.label_acik.Name = "label_acik";
            this.label_acik.Size = new System.Drawing.Size(130, 15);
            this.label_acik.TabIndex = 33;
            this.label_acik.Text = "xAçıklama :";
            this.label_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_banka
            // 
            this.label_banka.AutoEllipsis = true;
            this.label_banka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_banka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_banka.Location = new System.Drawing.Point(14, 266);
            this.label_banka.Name = "label_banka";
            this.label_banka.Size = new System.Drawing.Size(130, 15);
            this.label_banka.TabIndex = 32;
            this.label_banka.Text = "xBanka :";
            this.label_banka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_cari_bul
            // 
            this.button_cari_bul.AutoEllipsis = true;
            this.button_cari_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_bul.Location = new System.Drawing.Point(373, 106);
            this.button_cari_bul.Name = "button_cari_bul";
            this.button_cari_bul.Size = new System.Drawing.Size(65, 24);
            this.button_cari_bul.TabIndex = 13;
            this.button_cari_bul.Text = "xBul";
            this.button_cari_bul.UseVisualStyleBackColor = true;
            this.button_cari_bul.Click += new System.EventHandler(this.button_cari_bul_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(478, 79);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 12;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // label_cekno
            // 
            this.label_cekno.AutoEllipsis = true;
            this.label_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cekno.Location = new System.Drawing.Point(14, 235);
            this.label_cekno.Name = "label_cekno";
            this.label_cekno.Size = new System.Drawing.Size(130, 15);
            this.label_cekno.TabIndex = 30;
            this.label_cekno.Text = "xÇek Numarası :";
            this.label_cekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(478, 44);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 11;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // label_duztarih
            // 
            this.label_duztarih.AutoEllipsis = true;
            this.label_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_duztarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_duztarih.Location = new System.Drawing.Point(14, 173);
            this.label_duztarih.Name = "label_duztarih";
            this.label_duztarih.Size = new System.Drawing.Size(130, 15);
            this.label_duztarih.TabIndex = 24;
            this.label_duztarih.Text = "xDüzenleme Tarihi :";
            this.label_duztarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_cariadi
            // 
            this.textBox_cariadi.AcceptsReturn = true;
            this.textBox_cariadi.AcceptsTab = true;
            this.textBox_cariadi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cariadi.Location = new System.Drawing.Point(150, 139);
            this.textBox_cariadi.MaxLength = 255;
            this.textBox_cariadi.Name = "textBox_cariadi";
            this.textBox_cariadi.ReadOnly = true;
            this.textBox_cariadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_cariadi.TabIndex = 3;
            this.textBox_cariadi.TabStop = false;
            this.textBox_cariadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cariadi_KeyDown);
            // 
            // label_cariadi
            // 
            this.label_cariadi.AutoEllipsis = true;
            this.label_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cariadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cariadi.Location = new System.Drawing.Point(14, 142);
            this.label_cariadi.Name = "label_cariadi";
            this.label_cariadi.Size = new System.Drawing.Size(130, 15);
            this.label_cariadi.TabIndex = 22;
            this.label_cariadi.Text = "xCari Hesap Adı :";
            this.label_cariadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_kestarih
            // 
            this.label_kestarih.AutoEllipsis = true;
            this.label_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kestarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kestarih.Location = new System.Drawing.Point(14, 204);
            this.label_kestarih.Name = "label_kestarih";
            this.label_kestarih.Size = new System.Drawing.Size(130, 15);
            this.label_kestarih.TabIndex = 20;
            this.label_kestarih.Text = "xKeşide Tarihi :";
            this.label_kestarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_carikod
            // 
            this.textBox_carikod.AcceptsReturn = true;
            this.textBox_carikod.AcceptsTab = true;
            this.textBox_carikod.BackColor = System.Drawing.Color.White;
            this.textBox_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_carikod.Location = new System.Drawing.Point(150, 108);
            this.textBox_carikod.MaxLength = 100;
            this.textBox_carikod.Name = "textBox_carikod";
            this.textBox_carikod.Size = new System.Drawing.Size(215, 21);
            this.textBox_carikod.TabIndex = 2;
            this.textBox_carikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_carikod_KeyDown);
            this.textBox_carikod.Leave += new System.EventHandler(this.textBox_carikod_Leave);
            // 
            // label_carikod
            // 
            this.label_carikod.AutoEllipsis = true;
            this.label_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carikod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_carikod.Location = new System.Drawing.Point(14, 111);
            this.label_carikod.Name = "label_carikod";
            this.label_carikod.Size = new System.Drawing.Size(130, 15);
            this.label_carikod.TabIndex = 18;
            this.label_carikod.Text = "xCari Hesap Kodu :";
            this.label_carikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBoxBuyukResim.Controls.Add(this.label_buyukresim_ustbar);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 112;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 40;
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
            this.panelbr4.TabIndex = 39;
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
            this.panelbr3.TabIndex = 38;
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
            this.panelbr2.TabIndex = 37;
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
            this.panelbr1.TabIndex = 36;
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
            this.axTabControlBuyukResim.TabIndex = 35;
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
            // label_buyukresim_ustbar
            // 
            this.label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            this.label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            this.label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            this.label_buyukresim_ustbar.TabIndex = 27;
            // 
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.button_cari_tanimla);
            this.groupBoxcs1.Controls.Add(this.groupBoxcs2);
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Controls.Add(this.textBoxcs9);
            this.groupBoxcs1.Controls.Add(this.textBoxcs8);
            this.groupBoxcs1.Controls.Add(this.textBoxcs7);
            this.groupBoxcs1.Controls.Add(this.textBoxcs6);
            this.groupBoxcs1.Controls.Add(this.textBoxcs5);
            this.groupBoxcs1.Controls.Add(this.textBoxcs4);
            this.groupBoxcs1.Controls.Add(this.textBoxcs3);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi3);
            this.groupBoxcs1.Controls.Add(this.comboBoxcs1);
            this.groupBoxcs1.Controls.Add(this.check_cari_resgos);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi2);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi1);
            this.groupBoxcs1.Controls.Add(this.labelfc_adres);
            this.groupBoxcs1.Controls.Add(this.labelfc_unvan);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel2);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel1);
            this.groupBoxcs1.Controls.Add(this.labelfc_hestur);
            this.groupBoxcs1.Controls.Add(this.textBoxcs2);
            this.groupBoxcs1.Controls.Add(this.labelfc_adi);
            this.groupBoxcs1.Controls.Add(this.textBoxcs1);
            this.groupBoxcs1.Controls.Add(this.labelfc_kodnum);
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Name = "groupBoxcs1";
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.TabIndex = 113;
            this.groupBoxcs1.TabStop = false;
            // 
            // button_cari_tanimla
            // 
            this.button_cari_tanimla.AutoEllipsis = true;
            this.button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_cari_tanimla.Name = "button_cari_tanimla";
            this.button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_cari_tanimla.TabIndex = 1;
            this.button_cari_tanimla.Text = "xTanımla";
            this.button_cari_tanimla.UseVisualStyleBackColor = true;
            this.button_cari_tanimla.Click += new System.EventHandler(this.button_cari_tanimla_Click);
            // 
            // groupBoxcs2
            // 
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs1);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs5);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs2);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs4);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs3);
            this.groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxcs2.Name = "groupBoxcs2";
            this.groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxcs2.TabIndex = 43;
            this.groupBoxcs2.TabStop = false;
            this.groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            this.pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxcs1.Name = "pictureBoxcs1";
            this.pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs1.TabIndex = 38;
            this.pictureBoxcs1.TabStop = false;
            this.pictureBoxcs1.DoubleClick += new System.EventHandler(this.pictureBoxcs1_DoubleClick);
            // 
            // pictureBoxcs5
            // 
            this.pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxcs5.Name = "pictureBoxcs5";
            this.pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs5.TabIndex = 42;
            this.pictureBoxcs5.TabStop = false;
            this.pictureBoxcs5.DoubleClick += new System.EventHandler(this.pictureBoxcs5_DoubleClick);
            // 
            // pictureBoxcs2
            // 
            this.pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxcs2.Name = "pictureBoxcs2";
            this.pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs2.TabIndex = 39;
            this.pictureBoxcs2.TabStop = false;
            this.pictureBoxcs2.DoubleClick += new System.EventHandler(this.pictureBoxcs2_DoubleClick);
            // 
            // pictureBoxcs4
            // 
            this.pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxcs4.Name = "pictureBoxcs4";
            this.pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs4.TabIndex = 41;
            this.pictureBoxcs4.TabStop = false;
            this.pictureBoxcs4.DoubleClick += new System.EventHandler(this.pictureBoxcs4_DoubleClick);
            // 
            // pictureBoxcs3
            // 
            this.pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxcs3.Name = "pictureBoxcs3";
            this.pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs3.TabIndex = 40;
            this.pictureBoxcs3.TabStop = false;
            this.pictureBoxcs3.DoubleClick += new System.EventHandler(this.pictureBoxcs3_DoubleClick);
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.AllowEditing = false;
            this.c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridcs1.ExtendLastCol = true;
            this.c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            this.c1FlexGridcs1.Rows.Count = 1;
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridcs1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_BeforeDragColumn);
            this.c1FlexGridcs1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_AfterDragColumn);
            this.c1FlexGridcs1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_BeforeSort);
            this.c1FlexGridcs1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_AfterSort);
            this.c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridcs1_AfterResizeColumn);
            this.c1FlexGridcs1.SelChange += new System.EventHandler(this.c1FlexGridcs1_SelChange);
            this.c1FlexGridcs1.DoubleClick += new System.EventHandler(this.c1FlexGridcs1_DoubleClick);
            this.c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridcs1_KeyDown);
            this.c1FlexGridcs1.MouseHover += new System.EventHandler(this.c1FlexGridcs1_MouseHover);
            // 
            // button_cari_menudencik
            // 
            this.button_cari_menudencik.AutoEllipsis = true;
            this.button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_cari_menudencik.Name = "button_cari_menudencik";
            this.button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cari_menudencik.TabIndex = 1;
            this.button_cari_menudencik.Text = "xMenüden Çık";
            this.button_cari_menudencik.UseVisualStyleBackColor = true;
            this.button_cari_menudencik.Click += new System.EventHandler(this.button_cari_menudencik_Click);
            // 
            // button_cari_seciliyisec
            // 
            this.button_cari_seciliyisec.AutoEllipsis = true;
            this.button_cari_seciliyisec.Enabled = false;
            this.button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
            // 
            // textBoxcs9
            // 
            this.textBoxcs9.AcceptsReturn = true;
            this.textBoxcs9.AcceptsTab = true;
            this.textBoxcs9.BackColor = System.Drawing.Color.White;
            this.textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs9.Location = new System.Drawing.Point(857, 34);
            this.textBoxcs9.Name = "textBoxcs9";
            this.textBoxcs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs9.TabIndex = 11;
            this.textBoxcs9.TextChanged += new System.EventHandler(this.textBoxcs9_TextChanged);
            this.textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs9_KeyDown);
            // 
            // textBoxcs8
            // 
            this.textBoxcs8.AcceptsReturn = true;
            this.textBoxcs8.AcceptsTab = true;
            this.textBoxcs8.BackColor = System.Drawing.Color.White;
            this.textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs8.Location = new System.Drawing.Point(622, 88);
            this.textBoxcs8.Name = "textBoxcs8";
            this.textBoxcs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs8.TabIndex = 10;
            this.textBoxcs8.TextChanged += new System.EventHandler(this.textBoxcs8_TextChanged);
            this.textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs8_KeyDown);
            // 
            // textBoxcs7
            // 
            this.textBoxcs7.AcceptsReturn = true;
            this.textBoxcs7.AcceptsTab = true;
            this.textBoxcs7.BackColor = System.Drawing.Color.White;
            this.textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs7.Location = new System.Drawing.Point(622, 61);
            this.textBoxcs7.Name = "textBoxcs7";
            this.textBoxcs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs7.TabIndex = 9;
            this.textBoxcs7.TextChanged += new System.EventHandler(this.textBoxcs7_TextChanged);
            this.textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs7_KeyDown);
            // 
            // textBoxcs6
            // 
            this.textBoxcs6.AcceptsReturn = true;
            this.textBoxcs6.AcceptsTab = true;
            this.textBoxcs6.BackColor = System.Drawing.Color.White;
            this.textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxcs6.Name = "textBoxcs6";
            this.textBoxcs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs6.TabIndex = 8;
            this.textBoxcs6.TextChanged += new System.EventHandler(this.textBoxcs6_TextChanged);
            this.textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs6_KeyDown);
            // 
            // textBoxcs5
            // 
            this.textBoxcs5.AcceptsReturn = true;
            this.textBoxcs5.AcceptsTab = true;
            this.textBoxcs5.BackColor = System.Drawing.Color.White;
            this.textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxcs5.Name = "textBoxcs5";
            this.textBoxcs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs5.TabIndex = 7;
            this.textBoxcs5.TextChanged += new System.EventHandler(this.textBoxcs5_TextChanged);
            this.textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs5_KeyDown);
            // 
            // textBoxcs4
            // 
            this.textBoxcs4.AcceptsReturn = true;
            this.textBoxcs4.AcceptsTab = true;
            this.textBoxcs4.BackColor = System.Drawing.Color.White;
            this.textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxcs4.Name = "textBoxcs4";
            this.textBoxcs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs4.TabIndex = 6;
            this.textBoxcs4.TextChanged += new System.EventHandler(this.textBoxcs4_TextChanged);
            this.textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs4_KeyDown);
            // 
            // textBoxcs3
            // 
            this.textBoxcs3.AcceptsReturn = true;
            this.textBoxcs3.AcceptsTab = true;
            this.textBoxcs3.BackColor = System.Drawing.Color.White;
            this.textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxcs3.Name = "textBoxcs3";
            this.textBoxcs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs3.TabIndex = 5;
            this.textBoxcs3.TextChanged += new System.EventHandler(this.textBoxcs3_TextChanged);
            this.textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs3_KeyDown);
            // 
            // labelfc_bilgi3
            // 
            this.labelfc_bilgi3.AutoEllipsis = true;
            this.labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            this.labelfc_bilgi3.Name = "labelfc_bilgi3";
            this.labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi3.TabIndex = 106;
            this.labelfc_bilgi3.Text = "xBilgi 3 :";
            this.labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            this.comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxcs1.FormattingEnabled = true;
            this.comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxcs1.Name = "comboBoxcs1";
            this.comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxcs1.TabIndex = 4;
            this.comboBoxcs1.SelectedValueChanged += new System.EventHandler(this.comboBoxcs1_SelectedValueChanged);
            // 
            // check_cari_resgos
            // 
            this.check_cari_resgos.AutoEllipsis = true;
            this.check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_cari_resgos.Name = "check_cari_resgos";
            this.check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_cari_resgos.TabIndex = 12;
            this.check_cari_resgos.Text = "xResimleri Göster";
            this.check_cari_resgos.UseVisualStyleBackColor = true;
            this.check_cari_resgos.CheckedChanged += new System.EventHandler(this.check_cari_resgos_CheckedChanged);
            // 
            // labelfc_bilgi2
            // 
            this.labelfc_bilgi2.AutoEllipsis = true;
            this.labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            this.labelfc_bilgi2.Name = "labelfc_bilgi2";
            this.labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi2.TabIndex = 36;
            this.labelfc_bilgi2.Text = "xBilgi 2 :";
            this.labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            this.labelfc_bilgi1.AutoEllipsis = true;
            this.labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            this.labelfc_bilgi1.Name = "labelfc_bilgi1";
            this.labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi1.TabIndex = 34;
            this.labelfc_bilgi1.Text = "xBilgi 1 :";
            this.labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            this.labelfc_adres.AutoEllipsis = true;
            this.labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adres.Location = new System.Drawing.Point(496, 37);
            this.labelfc_adres.Name = "labelfc_adres";
            this.labelfc_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adres.TabIndex = 32;
            this.labelfc_adres.Text = "xFatura / Adresi :";
            this.labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            this.labelfc_unvan.AutoEllipsis = true;
            this.labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelfc_unvan.Name = "labelfc_unvan";
            this.labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelfc_unvan.TabIndex = 30;
            this.labelfc_unvan.Text = "xFatura / Ünvanı :";
            this.labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            this.labelfc_tel2.AutoEllipsis = true;
            this.labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelfc_tel2.Name = "labelfc_tel2";
            this.labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel2.TabIndex = 28;
            this.labelfc_tel2.Text = "xTelefon 2 :";
            this.labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            this.labelfc_tel1.AutoEllipsis = true;
            this.labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelfc_tel1.Name = "labelfc_tel1";
            this.labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel1.TabIndex = 26;
            this.labelfc_tel1.Text = "xTelefon 1 :";
            this.labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            this.labelfc_hestur.AutoEllipsis = true;
            this.labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelfc_hestur.Name = "labelfc_hestur";
            this.labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfc_hestur.TabIndex = 24;
            this.labelfc_hestur.Text = "xHesap Türü :";
            this.labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            this.textBoxcs2.AcceptsReturn = true;
            this.textBoxcs2.AcceptsTab = true;
            this.textBoxcs2.BackColor = System.Drawing.Color.White;
            this.textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxcs2.Name = "textBoxcs2";
            this.textBoxcs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs2.TabIndex = 3;
            this.textBoxcs2.TextChanged += new System.EventHandler(this.textBoxcs2_TextChanged);
            this.textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs2_KeyDown);
            // 
            // labelfc_adi
            // 
            this.labelfc_adi.AutoEllipsis = true;
            this.labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adi.Location = new System.Drawing.Point(26, 64);
            this.labelfc_adi.Name = "labelfc_adi";
            this.labelfc_adi.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adi.TabIndex = 22;
            this.labelfc_adi.Text = "xAdı :";
            this.labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            this.textBoxcs1.AcceptsReturn = true;
            this.textBoxcs1.AcceptsTab = true;
            this.textBoxcs1.BackColor = System.Drawing.Color.White;
            this.textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxcs1.Name = "textBoxcs1";
            this.textBoxcs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs1.TabIndex = 2;
            this.textBoxcs1.TextChanged += new System.EventHandler(this.textBoxcs1_TextChanged);
            this.textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs1_KeyDown);
            // 
            // labelfc_kodnum
            // 
            this.labelfc_kodnum.AutoEllipsis = true;
            this.labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfc_kodnum.Name = "labelfc_kodnum";
            this.labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfc_kodnum.TabIndex = 20;
            this.labelfc_kodnum.Text = "xKod Numarası :";
            this.labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormCekIslDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxcs1);
            this.Name = "FormCekIslDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xÇek Düzenle";
            this.Activated += new System.EventHandler(this.FormCekIslDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCekIslDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormCekIslDuz_Load);
            this.Resize += new System.EventHandler(this.FormCekIslDuz_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
            this.groupBoxcs1.ResumeLayout(false);
            this.groupBoxcs1.PerformLayout();
            this.groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_tahsilat;
        private System.Windows.Forms.Label label_tahsilat;
        private System.Windows.Forms.TextBox textBox_tur;
        private System.Windows.Forms.Label label_tur;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.ComboBox comboBox_acik;
        private System.Windows.Forms.ComboBox comboBox_banka;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.TextBox textBox_cekno;
        private System.Windows.Forms.DateTimePicker dateTimePicker_kestarih;
        private System.Windows.Forms.DateTimePicker dateTimePicker_duztarih;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Label label_acik;
        private System.Windows.Forms.Label label_banka;
        private System.Windows.Forms.Button button_cari_bul;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.Label label_cekno;
        private System.Windows.Forms.Button button_kaydet_cik;
        private System.Windows.Forms.Label label_duztarih;
        private System.Windows.Forms.TextBox textBox_cariadi;
        private System.Windows.Forms.Label label_cariadi;
        private System.Windows.Forms.Label label_kestarih;
        private System.Windows.Forms.TextBox textBox_carikod;
        private System.Windows.Forms.Label label_carikod;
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
        private System.Windows.Forms.Label label_buyukresim_ustbar;
        private System.Windows.Forms.GroupBox groupBoxcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private System.Windows.Forms.Button button_cari_menudencik;
        private System.Windows.Forms.Button button_cari_seciliyisec;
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
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_cari_tanimla;
    }
}
