namespace WeldaFen
{
    partial class FormRaporUrunHar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporUrunHar));
            this.groupBoxhars1 = new System.Windows.Forms.GroupBox();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.comboBox_ozel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel4 = new System.Windows.Forms.ComboBox();
            this.labelfhar_ozel5 = new System.Windows.Forms.Label();
            this.labelfhar_ozel4 = new System.Windows.Forms.Label();
            this.comboBox_ozel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel2 = new System.Windows.Forms.ComboBox();
            this.labelfhar_ozel3 = new System.Windows.Forms.Label();
            this.labelfhar_ozel2 = new System.Windows.Forms.Label();
            this.comboBox_ozel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_grubu = new System.Windows.Forms.ComboBox();
            this.labelfhar_ozel1 = new System.Windows.Forms.Label();
            this.labelfhar_grubu = new System.Windows.Forms.Label();
            this.labelfhar_tur = new System.Windows.Forms.Label();
            this.comboBoxfhar_tur = new System.Windows.Forms.ComboBox();
            this.textBox_urunadi = new System.Windows.Forms.TextBox();
            this.textBox_urunkod = new System.Windows.Forms.TextBox();
            this.labelfhar_urunadi = new System.Windows.Forms.Label();
            this.textBox_acik = new System.Windows.Forms.TextBox();
            this.labelfhar_acik = new System.Windows.Forms.Label();
            this.textBox_yeradi = new System.Windows.Forms.TextBox();
            this.textBox_yerkod = new System.Windows.Forms.TextBox();
            this.labelfhar_yeradi = new System.Windows.Forms.Label();
            this.labelfhar_yerkod = new System.Windows.Forms.Label();
            this.comboBoxfhar_islem = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelfhar_tarih = new System.Windows.Forms.Label();
            this.labelfhar_islem = new System.Windows.Forms.Label();
            this.labelfhar_urunkod = new System.Windows.Forms.Label();
            this.c1FlexGridt2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_hare_excel = new System.Windows.Forms.Button();
            this.button_hare_yazdir = new System.Windows.Forms.Button();
            this.button_hare_sil = new System.Windows.Forms.Button();
            this.button_hare_duzenle = new System.Windows.Forms.Button();
            this.c1FlexGridhars1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.label_islem = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_aciklama = new System.Windows.Forms.ComboBox();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.textBox_adi = new System.Windows.Forms.TextBox();
            this.textBox_kodno = new System.Windows.Forms.TextBox();
            this.label_urunadi = new System.Windows.Forms.Label();
            this.label_kodno = new System.Windows.Forms.Label();
            this.comboBox_birimfiyat_kd = new System.Windows.Forms.ComboBox();
            this.comboBox_birimfiyat_pt = new System.Windows.Forms.ComboBox();
            this.textBox_birimfiyat = new System.Windows.Forms.TextBox();
            this.label_depo = new System.Windows.Forms.Label();
            this.label_birimfiyat = new System.Windows.Forms.Label();
            this.comboBox_depo = new System.Windows.Forms.ComboBox();
            this.textBox_miktar = new System.Windows.Forms.TextBox();
            this.label_miktar = new System.Windows.Forms.Label();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.groupBoxhars1.SuspendLayout();
            this.panel_filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.button_rap_goster);
            this.groupBoxhars1.Controls.Add(this.panel_filtre);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridt2);
            this.groupBoxhars1.Controls.Add(this.button_hare_excel);
            this.groupBoxhars1.Controls.Add(this.button_hare_yazdir);
            this.groupBoxhars1.Controls.Add(this.button_hare_sil);
            this.groupBoxhars1.Controls.Add(this.button_hare_duzenle);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars1);
            this.groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars1.Name = "groupBoxhars1";
            this.groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars1.TabIndex = 118;
            this.groupBoxhars1.TabStop = false;
            // 
            // button_rap_goster
            // 
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(856, 107);
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.TabIndex = 0;
            this.button_rap_goster.Text = "xRaporu Göster";
            this.button_rap_goster.UseVisualStyleBackColor = true;
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
            // 
            // panel_filtre
            // 
            this.panel_filtre.AutoScroll = true;
            this.panel_filtre.AutoScrollMargin = new System.Drawing.Size(1, 0);
            this.panel_filtre.Controls.Add(this.comboBox_ozel5);
            this.panel_filtre.Controls.Add(this.comboBox_ozel4);
            this.panel_filtre.Controls.Add(this.labelfhar_ozel5);
            this.panel_filtre.Controls.Add(this.labelfhar_ozel4);
            this.panel_filtre.Controls.Add(this.comboBox_ozel3);
            this.panel_filtre.Controls.Add(this.comboBox_ozel2);
            this.panel_filtre.Controls.Add(this.labelfhar_ozel3);
            this.panel_filtre.Controls.Add(this.labelfhar_ozel2);
            this.panel_filtre.Controls.Add(this.comboBox_ozel1);
            this.panel_filtre.Controls.Add(this.comboBox_grubu);
            this.panel_filtre.Controls.Add(this.labelfhar_ozel1);
            this.panel_filtre.Controls.Add(this.labelfhar_grubu);
            this.panel_filtre.Controls.Add(this.labelfhar_tur);
            this.panel_filtre.Controls.Add(this.comboBoxfhar_tur);
            this.panel_filtre.Controls.Add(this.textBox_urunadi);
            this.panel_filtre.Controls.Add(this.textBox_urunkod);
            this.panel_filtre.Controls.Add(this.labelfhar_urunadi);
            this.panel_filtre.Controls.Add(this.textBox_acik);
            this.panel_filtre.Controls.Add(this.labelfhar_acik);
            this.panel_filtre.Controls.Add(this.textBox_yeradi);
            this.panel_filtre.Controls.Add(this.textBox_yerkod);
            this.panel_filtre.Controls.Add(this.labelfhar_yeradi);
            this.panel_filtre.Controls.Add(this.labelfhar_yerkod);
            this.panel_filtre.Controls.Add(this.comboBoxfhar_islem);
            this.panel_filtre.Controls.Add(this.checkBox1);
            this.panel_filtre.Controls.Add(this.dateTimePicker3);
            this.panel_filtre.Controls.Add(this.dateTimePicker2);
            this.panel_filtre.Controls.Add(this.labelfhar_tarih);
            this.panel_filtre.Controls.Add(this.labelfhar_islem);
            this.panel_filtre.Controls.Add(this.labelfhar_urunkod);
            this.panel_filtre.Location = new System.Drawing.Point(14, 25);
            this.panel_filtre.Name = "panel_filtre";
            this.panel_filtre.Size = new System.Drawing.Size(965, 70);
            this.panel_filtre.TabIndex = 177;
            // 
            // comboBox_ozel5
            // 
            this.comboBox_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel5.FormattingEnabled = true;
            this.comboBox_ozel5.Location = new System.Drawing.Point(1072, 25);
            this.comboBox_ozel5.Name = "comboBox_ozel5";
            this.comboBox_ozel5.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel5.TabIndex = 11;
            // 
            // comboBox_ozel4
            // 
            this.comboBox_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel4.FormattingEnabled = true;
            this.comboBox_ozel4.Location = new System.Drawing.Point(1072, 0);
            this.comboBox_ozel4.Name = "comboBox_ozel4";
            this.comboBox_ozel4.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel4.TabIndex = 10;
            // 
            // labelfhar_ozel5
            // 
            this.labelfhar_ozel5.AutoEllipsis = true;
            this.labelfhar_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_ozel5.Location = new System.Drawing.Point(950, 29);
            this.labelfhar_ozel5.Name = "labelfhar_ozel5";
            this.labelfhar_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_ozel5.TabIndex = 174;
            this.labelfhar_ozel5.Text = "xÖzellik 5 :";
            this.labelfhar_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_ozel4
            // 
            this.labelfhar_ozel4.AutoEllipsis = true;
            this.labelfhar_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_ozel4.Location = new System.Drawing.Point(950, 4);
            this.labelfhar_ozel4.Name = "labelfhar_ozel4";
            this.labelfhar_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_ozel4.TabIndex = 173;
            this.labelfhar_ozel4.Text = "xÖzellik 4 :";
            this.labelfhar_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ozel3
            // 
            this.comboBox_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel3.FormattingEnabled = true;
            this.comboBox_ozel3.Location = new System.Drawing.Point(855, 25);
            this.comboBox_ozel3.Name = "comboBox_ozel3";
            this.comboBox_ozel3.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel3.TabIndex = 9;
            // 
            // comboBox_ozel2
            // 
            this.comboBox_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel2.FormattingEnabled = true;
            this.comboBox_ozel2.Location = new System.Drawing.Point(855, 0);
            this.comboBox_ozel2.Name = "comboBox_ozel2";
            this.comboBox_ozel2.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel2.TabIndex = 8;
            // 
            // labelfhar_ozel3
            // 
            this.labelfhar_ozel3.AutoEllipsis = true;
            this.labelfhar_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_ozel3.Location = new System.Drawing.Point(733, 29);
            this.labelfhar_ozel3.Name = "labelfhar_ozel3";
            this.labelfhar_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_ozel3.TabIndex = 172;
            this.labelfhar_ozel3.Text = "xÖzellik 3 :";
            this.labelfhar_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_ozel2
            // 
            this.labelfhar_ozel2.AutoEllipsis = true;
            this.labelfhar_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_ozel2.Location = new System.Drawing.Point(733, 4);
            this.labelfhar_ozel2.Name = "labelfhar_ozel2";
            this.labelfhar_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_ozel2.TabIndex = 171;
            this.labelfhar_ozel2.Text = "xÖzellik 2 :";
            this.labelfhar_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ozel1
            // 
            this.comboBox_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel1.FormattingEnabled = true;
            this.comboBox_ozel1.Location = new System.Drawing.Point(638, 25);
            this.comboBox_ozel1.Name = "comboBox_ozel1";
            this.comboBox_ozel1.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel1.TabIndex = 7;
            // 
            // comboBox_grubu
            // 
            this.comboBox_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_grubu.FormattingEnabled = true;
            this.comboBox_grubu.Location = new System.Drawing.Point(638, 0);
            this.comboBox_grubu.Name = "comboBox_grubu";
            this.comboBox_grubu.Size = new System.Drawing.Size(94, 23);
            this.comboBox_grubu.TabIndex = 6;
            // 
            // labelfhar_ozel1
            // 
            this.labelfhar_ozel1.AutoEllipsis = true;
            this.labelfhar_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_ozel1.Location = new System.Drawing.Point(516, 29);
            this.labelfhar_ozel1.Name = "labelfhar_ozel1";
            this.labelfhar_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_ozel1.TabIndex = 170;
            this.labelfhar_ozel1.Text = "xÖzellik 1 :";
            this.labelfhar_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_grubu
            // 
            this.labelfhar_grubu.AutoEllipsis = true;
            this.labelfhar_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_grubu.Location = new System.Drawing.Point(516, 4);
            this.labelfhar_grubu.Name = "labelfhar_grubu";
            this.labelfhar_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_grubu.TabIndex = 169;
            this.labelfhar_grubu.Text = "xGrubu :";
            this.labelfhar_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_tur
            // 
            this.labelfhar_tur.AutoEllipsis = true;
            this.labelfhar_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_tur.Location = new System.Drawing.Point(1384, 4);
            this.labelfhar_tur.Name = "labelfhar_tur";
            this.labelfhar_tur.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_tur.TabIndex = 150;
            this.labelfhar_tur.Text = "xTür :";
            this.labelfhar_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxfhar_tur
            // 
            this.comboBoxfhar_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_tur.FormattingEnabled = true;
            this.comboBoxfhar_tur.Location = new System.Drawing.Point(1506, 0);
            this.comboBoxfhar_tur.Name = "comboBoxfhar_tur";
            this.comboBoxfhar_tur.Size = new System.Drawing.Size(94, 23);
            this.comboBoxfhar_tur.TabIndex = 14;
            this.comboBoxfhar_tur.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_tur_SelectedValueChanged);
            // 
            // textBox_urunadi
            // 
            this.textBox_urunadi.AcceptsReturn = true;
            this.textBox_urunadi.AcceptsTab = true;
            this.textBox_urunadi.BackColor = System.Drawing.Color.White;
            this.textBox_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_urunadi.Location = new System.Drawing.Point(421, 26);
            this.textBox_urunadi.Name = "textBox_urunadi";
            this.textBox_urunadi.Size = new System.Drawing.Size(94, 21);
            this.textBox_urunadi.TabIndex = 5;
            this.textBox_urunadi.TextChanged += new System.EventHandler(this.textBox_urunadi_TextChanged);
            this.textBox_urunadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urunadi_KeyDown);
            // 
            // textBox_urunkod
            // 
            this.textBox_urunkod.AcceptsReturn = true;
            this.textBox_urunkod.AcceptsTab = true;
            this.textBox_urunkod.BackColor = System.Drawing.Color.White;
            this.textBox_urunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_urunkod.Location = new System.Drawing.Point(421, 1);
            this.textBox_urunkod.Name = "textBox_urunkod";
            this.textBox_urunkod.Size = new System.Drawing.Size(94, 21);
            this.textBox_urunkod.TabIndex = 4;
            this.textBox_urunkod.TextChanged += new System.EventHandler(this.textBox_urunkod_TextChanged);
            this.textBox_urunkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urunkod_KeyDown);
            // 
            // labelfhar_urunadi
            // 
            this.labelfhar_urunadi.AutoEllipsis = true;
            this.labelfhar_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_urunadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_urunadi.Location = new System.Drawing.Point(299, 29);
            this.labelfhar_urunadi.Name = "labelfhar_urunadi";
            this.labelfhar_urunadi.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_urunadi.TabIndex = 148;
            this.labelfhar_urunadi.Text = "xÜrün Adı :";
            this.labelfhar_urunadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_acik
            // 
            this.textBox_acik.AcceptsReturn = true;
            this.textBox_acik.AcceptsTab = true;
            this.textBox_acik.BackColor = System.Drawing.Color.White;
            this.textBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_acik.Location = new System.Drawing.Point(1506, 26);
            this.textBox_acik.Name = "textBox_acik";
            this.textBox_acik.Size = new System.Drawing.Size(94, 21);
            this.textBox_acik.TabIndex = 15;
            this.textBox_acik.TextChanged += new System.EventHandler(this.textBox_acik_TextChanged);
            this.textBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_acik_KeyDown);
            // 
            // labelfhar_acik
            // 
            this.labelfhar_acik.AutoEllipsis = true;
            this.labelfhar_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_acik.Location = new System.Drawing.Point(1384, 29);
            this.labelfhar_acik.Name = "labelfhar_acik";
            this.labelfhar_acik.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_acik.TabIndex = 136;
            this.labelfhar_acik.Text = "xAçıklama :";
            this.labelfhar_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_yeradi
            // 
            this.textBox_yeradi.AcceptsReturn = true;
            this.textBox_yeradi.AcceptsTab = true;
            this.textBox_yeradi.BackColor = System.Drawing.Color.White;
            this.textBox_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yeradi.Location = new System.Drawing.Point(1289, 26);
            this.textBox_yeradi.Name = "textBox_yeradi";
            this.textBox_yeradi.Size = new System.Drawing.Size(94, 21);
            this.textBox_yeradi.TabIndex = 13;
            this.textBox_yeradi.TextChanged += new System.EventHandler(this.textBox_yeradi_TextChanged);
            this.textBox_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yeradi_KeyDown);
            // 
            // textBox_yerkod
            // 
            this.textBox_yerkod.AcceptsReturn = true;
            this.textBox_yerkod.AcceptsTab = true;
            this.textBox_yerkod.BackColor = System.Drawing.Color.White;
            this.textBox_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yerkod.Location = new System.Drawing.Point(1289, 1);
            this.textBox_yerkod.Name = "textBox_yerkod";
            this.textBox_yerkod.Size = new System.Drawing.Size(94, 21);
            this.textBox_yerkod.TabIndex = 12;
            this.textBox_yerkod.TextChanged += new System.EventHandler(this.textBox_yerkod_TextChanged);
            this.textBox_yerkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yerkod_KeyDown);
            // 
            // labelfhar_yeradi
            // 
            this.labelfhar_yeradi.AutoEllipsis = true;
            this.labelfhar_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_yeradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_yeradi.Location = new System.Drawing.Point(1167, 29);
            this.labelfhar_yeradi.Name = "labelfhar_yeradi";
            this.labelfhar_yeradi.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_yeradi.TabIndex = 133;
            this.labelfhar_yeradi.Text = "xYer Adı :";
            this.labelfhar_yeradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_yerkod
            // 
            this.labelfhar_yerkod.AutoEllipsis = true;
            this.labelfhar_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_yerkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_yerkod.Location = new System.Drawing.Point(1167, 4);
            this.labelfhar_yerkod.Name = "labelfhar_yerkod";
            this.labelfhar_yerkod.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_yerkod.TabIndex = 132;
            this.labelfhar_yerkod.Text = "xYer Kodu :";
            this.labelfhar_yerkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxfhar_islem
            // 
            this.comboBoxfhar_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_islem.FormattingEnabled = true;
            this.comboBoxfhar_islem.Location = new System.Drawing.Point(125, 25);
            this.comboBoxfhar_islem.Name = "comboBoxfhar_islem";
            this.comboBoxfhar_islem.Size = new System.Drawing.Size(171, 23);
            this.comboBoxfhar_islem.TabIndex = 3;
            this.comboBoxfhar_islem.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_islem_SelectedValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(300, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(213, 1);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 1;
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(125, 1);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 0;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // labelfhar_tarih
            // 
            this.labelfhar_tarih.AutoEllipsis = true;
            this.labelfhar_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_tarih.Location = new System.Drawing.Point(3, 4);
            this.labelfhar_tarih.Name = "labelfhar_tarih";
            this.labelfhar_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_tarih.TabIndex = 122;
            this.labelfhar_tarih.Text = "xTarih Aralığı :";
            this.labelfhar_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_islem
            // 
            this.labelfhar_islem.AutoEllipsis = true;
            this.labelfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_islem.Location = new System.Drawing.Point(3, 29);
            this.labelfhar_islem.Name = "labelfhar_islem";
            this.labelfhar_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_islem.TabIndex = 128;
            this.labelfhar_islem.Text = "xİşlem :";
            this.labelfhar_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfhar_urunkod
            // 
            this.labelfhar_urunkod.AutoEllipsis = true;
            this.labelfhar_urunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_urunkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_urunkod.Location = new System.Drawing.Point(299, 4);
            this.labelfhar_urunkod.Name = "labelfhar_urunkod";
            this.labelfhar_urunkod.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_urunkod.TabIndex = 147;
            this.labelfhar_urunkod.Text = "xÜrün Kodu :";
            this.labelfhar_urunkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.c1FlexGridt2.Name = "c1FlexGridt2";
            this.c1FlexGridt2.Rows.Count = 1;
            this.c1FlexGridt2.Rows.DefaultSize = 20;
            this.c1FlexGridt2.Rows.MaxSize = 15;
            this.c1FlexGridt2.Rows.MinSize = 21;
            this.c1FlexGridt2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt2.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt2.StyleInfo = resources.GetString("c1FlexGridt2.StyleInfo");
            this.c1FlexGridt2.TabIndex = 137;
            this.c1FlexGridt2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt2_AfterResizeColumn);
            this.c1FlexGridt2.MouseEnter += new System.EventHandler(this.c1FlexGridt2_MouseEnter);
            this.c1FlexGridt2.MouseLeave += new System.EventHandler(this.c1FlexGridt2_MouseLeave);
            // 
            // button_hare_excel
            // 
            this.button_hare_excel.AutoEllipsis = true;
            this.button_hare_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_excel.Location = new System.Drawing.Point(856, 239);
            this.button_hare_excel.Name = "button_hare_excel";
            this.button_hare_excel.Size = new System.Drawing.Size(108, 25);
            this.button_hare_excel.TabIndex = 4;
            this.button_hare_excel.Text = "xExcele Gönder";
            this.button_hare_excel.UseVisualStyleBackColor = true;
            this.button_hare_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // 
            // button_hare_yazdir
            // 
            this.button_hare_yazdir.AutoEllipsis = true;
            this.button_hare_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_yazdir.Location = new System.Drawing.Point(856, 206);
            this.button_hare_yazdir.Name = "button_hare_yazdir";
            this.button_hare_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_hare_yazdir.TabIndex = 3;
            this.button_hare_yazdir.Text = "xListeyi Yazdır";
            this.button_hare_yazdir.UseVisualStyleBackColor = true;
            this.button_hare_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            // 
            // button_hare_sil
            // 
            this.button_hare_sil.AutoEllipsis = true;
            this.button_hare_sil.Enabled = false;
            this.button_hare_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_sil.Location = new System.Drawing.Point(856, 173);
            this.button_hare_sil.Name = "button_hare_sil";
            this.button_hare_sil.Size = new System.Drawing.Size(108, 25);
            this.button_hare_sil.TabIndex = 2;
            this.button_hare_sil.Text = "xSeçiliyi Sil";
            this.button_hare_sil.UseVisualStyleBackColor = true;
            this.button_hare_sil.Click += new System.EventHandler(this.button_hare_sil_Click);
            // 
            // button_hare_duzenle
            // 
            this.button_hare_duzenle.AutoEllipsis = true;
            this.button_hare_duzenle.Enabled = false;
            this.button_hare_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_duzenle.Location = new System.Drawing.Point(856, 140);
            this.button_hare_duzenle.Name = "button_hare_duzenle";
            this.button_hare_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_hare_duzenle.TabIndex = 1;
            this.button_hare_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_hare_duzenle.UseVisualStyleBackColor = true;
            this.button_hare_duzenle.Click += new System.EventHandler(this.button_hare_duzenle_Click);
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
            this.c1FlexGridhars1.Name = "c1FlexGridhars1";
            this.c1FlexGridhars1.Rows.Count = 1;
            this.c1FlexGridhars1.Rows.DefaultSize = 20;
            this.c1FlexGridhars1.Rows.MinSize = 21;
            this.c1FlexGridhars1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridhars1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridhars1.StyleInfo = resources.GetString("c1FlexGridhars1.StyleInfo");
            this.c1FlexGridhars1.TabIndex = 105;
            this.c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridhars1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars1_BeforeSort);
            this.c1FlexGridhars1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridhars1_AfterSort);
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
            this.c1FlexGridhars1.SelChange += new System.EventHandler(this.c1FlexGridhars1_SelChange);
            this.c1FlexGridhars1.MouseHover += new System.EventHandler(this.c1FlexGridhars1_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 119;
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
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 120;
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
            // 
            // 
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
            this.c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // 
            // 
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.Controls.Add(this.comboBox_islem);
            this.groupBox1.Controls.Add(this.label_islem);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.comboBox_aciklama);
            this.groupBox1.Controls.Add(this.label_aciklama);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.textBox_adi);
            this.groupBox1.Controls.Add(this.textBox_kodno);
            this.groupBox1.Controls.Add(this.label_urunadi);
            this.groupBox1.Controls.Add(this.label_kodno);
            this.groupBox1.Controls.Add(this.comboBox_birimfiyat_kd);
            this.groupBox1.Controls.Add(this.comboBox_birimfiyat_pt);
            this.groupBox1.Controls.Add(this.textBox_birimfiyat);
            this.groupBox1.Controls.Add(this.label_depo);
            this.groupBox1.Controls.Add(this.label_birimfiyat);
            this.groupBox1.Controls.Add(this.comboBox_depo);
            this.groupBox1.Controls.Add(this.textBox_miktar);
            this.groupBox1.Controls.Add(this.label_miktar);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Location = new System.Drawing.Point(231, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 327);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(403, 45);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 10;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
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
            this.dateTimePicker1.Location = new System.Drawing.Point(157, 231);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker1.TabIndex = 8;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // comboBox_aciklama
            // 
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.Location = new System.Drawing.Point(157, 261);
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            this.comboBox_aciklama.Size = new System.Drawing.Size(215, 23);
            this.comboBox_aciklama.TabIndex = 9;
            this.comboBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_aciklama_KeyDown);
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Location = new System.Drawing.Point(21, 265);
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
            this.label_tarih.Location = new System.Drawing.Point(21, 234);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(130, 15);
            this.label_tarih.TabIndex = 131;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adi
            // 
            this.textBox_adi.AcceptsReturn = true;
            this.textBox_adi.AcceptsTab = true;
            this.textBox_adi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adi.Location = new System.Drawing.Point(157, 76);
            this.textBox_adi.Name = "textBox_adi";
            this.textBox_adi.ReadOnly = true;
            this.textBox_adi.Size = new System.Drawing.Size(215, 21);
            this.textBox_adi.TabIndex = 1;
            this.textBox_adi.TabStop = false;
            this.textBox_adi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adi_KeyDown);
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
            // label_urunadi
            // 
            this.label_urunadi.AutoEllipsis = true;
            this.label_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urunadi.Location = new System.Drawing.Point(21, 79);
            this.label_urunadi.Name = "label_urunadi";
            this.label_urunadi.Size = new System.Drawing.Size(130, 15);
            this.label_urunadi.TabIndex = 128;
            this.label_urunadi.Text = "xÜrünün Adı :";
            this.label_urunadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // comboBox_birimfiyat_kd
            // 
            this.comboBox_birimfiyat_kd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyat_kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_birimfiyat_kd.FormattingEnabled = true;
            this.comboBox_birimfiyat_kd.Location = new System.Drawing.Point(296, 168);
            this.comboBox_birimfiyat_kd.Name = "comboBox_birimfiyat_kd";
            this.comboBox_birimfiyat_kd.Size = new System.Drawing.Size(76, 23);
            this.comboBox_birimfiyat_kd.TabIndex = 6;
            this.comboBox_birimfiyat_kd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_birimfiyat_kd_KeyDown);
            // 
            // comboBox_birimfiyat_pt
            // 
            this.comboBox_birimfiyat_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_birimfiyat_pt.FormattingEnabled = true;
            this.comboBox_birimfiyat_pt.Location = new System.Drawing.Point(240, 168);
            this.comboBox_birimfiyat_pt.Name = "comboBox_birimfiyat_pt";
            this.comboBox_birimfiyat_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_birimfiyat_pt.TabIndex = 5;
            this.comboBox_birimfiyat_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_birimfiyat_pt_KeyDown);
            // 
            // textBox_birimfiyat
            // 
            this.textBox_birimfiyat.AcceptsReturn = true;
            this.textBox_birimfiyat.AcceptsTab = true;
            this.textBox_birimfiyat.BackColor = System.Drawing.Color.White;
            this.textBox_birimfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_birimfiyat.Location = new System.Drawing.Point(157, 169);
            this.textBox_birimfiyat.Name = "textBox_birimfiyat";
            this.textBox_birimfiyat.Size = new System.Drawing.Size(77, 21);
            this.textBox_birimfiyat.TabIndex = 4;
            this.textBox_birimfiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_birimfiyat_KeyPress);
            this.textBox_birimfiyat.Leave += new System.EventHandler(this.textBox_birimfiyat_Leave);
            // 
            // label_depo
            // 
            this.label_depo.AutoEllipsis = true;
            this.label_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_depo.Location = new System.Drawing.Point(21, 203);
            this.label_depo.Name = "label_depo";
            this.label_depo.Size = new System.Drawing.Size(130, 15);
            this.label_depo.TabIndex = 126;
            this.label_depo.Text = "xDepo :";
            this.label_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_birimfiyat
            // 
            this.label_birimfiyat.AutoEllipsis = true;
            this.label_birimfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_birimfiyat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_birimfiyat.Location = new System.Drawing.Point(21, 172);
            this.label_birimfiyat.Name = "label_birimfiyat";
            this.label_birimfiyat.Size = new System.Drawing.Size(130, 15);
            this.label_birimfiyat.TabIndex = 125;
            this.label_birimfiyat.Text = "xBirim Fiyatı :";
            this.label_birimfiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_depo
            // 
            this.comboBox_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_depo.FormattingEnabled = true;
            this.comboBox_depo.Location = new System.Drawing.Point(157, 199);
            this.comboBox_depo.Name = "comboBox_depo";
            this.comboBox_depo.Size = new System.Drawing.Size(215, 23);
            this.comboBox_depo.TabIndex = 7;
            this.comboBox_depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_depo_KeyDown);
            // 
            // textBox_miktar
            // 
            this.textBox_miktar.AcceptsReturn = true;
            this.textBox_miktar.AcceptsTab = true;
            this.textBox_miktar.BackColor = System.Drawing.Color.White;
            this.textBox_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_miktar.Location = new System.Drawing.Point(157, 138);
            this.textBox_miktar.Name = "textBox_miktar";
            this.textBox_miktar.Size = new System.Drawing.Size(215, 21);
            this.textBox_miktar.TabIndex = 3;
            this.textBox_miktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_miktar_KeyPress);
            this.textBox_miktar.Leave += new System.EventHandler(this.textBox_miktar_Leave);
            // 
            // label_miktar
            // 
            this.label_miktar.AutoEllipsis = true;
            this.label_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_miktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_miktar.Location = new System.Drawing.Point(21, 141);
            this.label_miktar.Name = "label_miktar";
            this.label_miktar.Size = new System.Drawing.Size(130, 15);
            this.label_miktar.TabIndex = 124;
            this.label_miktar.Text = "xMiktar :";
            this.label_miktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(403, 78);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 11;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // FormRaporUrunHar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporUrunHar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xÜrün Hareketleri Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormRaporUrunHar_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporUrunHar_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporUrunHar_Load);
            this.Resize += new System.EventHandler(this.FormRaporUrunHar_Resize);
            this.groupBoxhars1.ResumeLayout(false);
            this.panel_filtre.ResumeLayout(false);
            this.panel_filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxhars1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt2;
        private System.Windows.Forms.Button button_hare_excel;
        private System.Windows.Forms.Button button_hare_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.TextBox textBox_urunadi;
        private System.Windows.Forms.TextBox textBox_urunkod;
        private System.Windows.Forms.Label labelfhar_urunadi;
        private System.Windows.Forms.Label labelfhar_urunkod;
        private System.Windows.Forms.TextBox textBox_acik;
        private System.Windows.Forms.Label labelfhar_acik;
        private System.Windows.Forms.TextBox textBox_yeradi;
        private System.Windows.Forms.TextBox textBox_yerkod;
        private System.Windows.Forms.Label labelfhar_yeradi;
        private System.Windows.Forms.Label labelfhar_yerkod;
        private System.Windows.Forms.ComboBox comboBoxfhar_islem;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label labelfhar_tarih;
        private System.Windows.Forms.Label labelfhar_islem;
        private System.Windows.Forms.Label labelfhar_tur;
        private System.Windows.Forms.ComboBox comboBoxfhar_tur;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_hare_sil;
        private System.Windows.Forms.Button button_hare_duzenle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_kaydetcik;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.Label label_islem;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox comboBox_aciklama;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.TextBox textBox_adi;
        private System.Windows.Forms.TextBox textBox_kodno;
        private System.Windows.Forms.Label label_urunadi;
        private System.Windows.Forms.Label label_kodno;
        private System.Windows.Forms.ComboBox comboBox_birimfiyat_kd;
        private System.Windows.Forms.ComboBox comboBox_birimfiyat_pt;
        private System.Windows.Forms.TextBox textBox_birimfiyat;
        private System.Windows.Forms.Label label_depo;
        private System.Windows.Forms.Label label_birimfiyat;
        private System.Windows.Forms.ComboBox comboBox_depo;
        private System.Windows.Forms.TextBox textBox_miktar;
        private System.Windows.Forms.Label label_miktar;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.Button button_rap_goster;
        private System.Windows.Forms.ComboBox comboBox_ozel5;
        private System.Windows.Forms.ComboBox comboBox_ozel4;
        private System.Windows.Forms.Label labelfhar_ozel5;
        private System.Windows.Forms.Label labelfhar_ozel4;
        private System.Windows.Forms.ComboBox comboBox_ozel3;
        private System.Windows.Forms.ComboBox comboBox_ozel2;
        private System.Windows.Forms.Label labelfhar_ozel3;
        private System.Windows.Forms.Label labelfhar_ozel2;
        private System.Windows.Forms.ComboBox comboBox_ozel1;
        private System.Windows.Forms.ComboBox comboBox_grubu;
        private System.Windows.Forms.Label labelfhar_ozel1;
        private System.Windows.Forms.Label labelfhar_grubu;
    }
}
