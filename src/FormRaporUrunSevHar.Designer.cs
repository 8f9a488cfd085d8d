namespace WeldaFen
{
    partial class FormRaporUrunSevHar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporUrunSevHar));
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelfhar_tarih = new System.Windows.Forms.Label();
            this.labelfhar_urunkod = new System.Windows.Forms.Label();
            this.button_hare_excel = new System.Windows.Forms.Button();
            this.button_hare_yazdir = new System.Windows.Forms.Button();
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
            this.groupBoxhars1.SuspendLayout();
            this.panel_filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.button_rap_goster);
            this.groupBoxhars1.Controls.Add(this.panel_filtre);
            this.groupBoxhars1.Controls.Add(this.button_hare_excel);
            this.groupBoxhars1.Controls.Add(this.button_hare_yazdir);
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
            this.panel_filtre.Controls.Add(this.checkBox1);
            this.panel_filtre.Controls.Add(this.dateTimePicker3);
            this.panel_filtre.Controls.Add(this.dateTimePicker2);
            this.panel_filtre.Controls.Add(this.labelfhar_tarih);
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
            this.labelfhar_tur.Location = new System.Drawing.Point(3, 29);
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
            this.comboBoxfhar_tur.Location = new System.Drawing.Point(125, 25);
            this.comboBoxfhar_tur.Name = "comboBoxfhar_tur";
            this.comboBoxfhar_tur.Size = new System.Drawing.Size(171, 23);
            this.comboBoxfhar_tur.TabIndex = 3;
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
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(300, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(213, 1);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 1;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(125, 1);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 0;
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
            // button_hare_excel
            // 
            this.button_hare_excel.AutoEllipsis = true;
            this.button_hare_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_excel.Location = new System.Drawing.Point(856, 173);
            this.button_hare_excel.Name = "button_hare_excel";
            this.button_hare_excel.Size = new System.Drawing.Size(108, 25);
            this.button_hare_excel.TabIndex = 2;
            this.button_hare_excel.Text = "xExcele Gönder";
            this.button_hare_excel.UseVisualStyleBackColor = true;
            this.button_hare_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // 
            // button_hare_yazdir
            // 
            this.button_hare_yazdir.AutoEllipsis = true;
            this.button_hare_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_yazdir.Location = new System.Drawing.Point(856, 140);
            this.button_hare_yazdir.Name = "button_hare_yazdir";
            this.button_hare_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_hare_yazdir.TabIndex = 1;
            this.button_hare_yazdir.Text = "xListeyi Yazdır";
            this.button_hare_yazdir.UseVisualStyleBackColor = true;
            this.button_hare_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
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
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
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
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.ActualSize;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            // 
            // c1PrintPreviewControl1.ToolBars.Navigation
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
            // c1PrintPreviewControl1.ToolBars.Search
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
            // FormRaporUrunSevHar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporUrunSevHar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xÜrün Sevkiyat Hareketleri Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormRaporUrunSevHar_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporUrunSevHar_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporUrunSevHar_Load);
            this.Resize += new System.EventHandler(this.FormRaporUrunSevHar_Resize);
            this.groupBoxhars1.ResumeLayout(false);
            this.panel_filtre.ResumeLayout(false);
            this.panel_filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxhars1;
        private System.Windows.Forms.Button button_hare_excel;
        private System.Windows.Forms.Button button_hare_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.TextBox textBox_urunadi;
        private System.Windows.Forms.TextBox textBox_urunkod;
        private System.Windows.Forms.Label labelfhar_urunadi;
        private System.Windows.Forms.Label labelfhar_urunkod;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label labelfhar_tarih;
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
