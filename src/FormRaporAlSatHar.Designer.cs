namespace WeldaFen
{
    partial class FormRaporAlSatHar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporAlSatHar));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.comboBox_ebelge = new System.Windows.Forms.ComboBox();
            this.labelf_ebelge = new System.Windows.Forms.Label();
            this.textBox_yeradi = new System.Windows.Forms.TextBox();
            this.textBox_yerkod = new System.Windows.Forms.TextBox();
            this.labelf_yeradi = new System.Windows.Forms.Label();
            this.labelf_yerkod = new System.Windows.Forms.Label();
            this.textBox_kullanici = new System.Windows.Forms.TextBox();
            this.labelf_kullanici = new System.Windows.Forms.Label();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.textBox_fatno = new System.Windows.Forms.TextBox();
            this.textBox_irsno = new System.Windows.Forms.TextBox();
            this.labelf_fatno = new System.Windows.Forms.Label();
            this.labelf_irsno = new System.Windows.Forms.Label();
            this.comboBox_belge = new System.Windows.Forms.ComboBox();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.labelf_islem = new System.Windows.Forms.Label();
            this.labelf_belge = new System.Windows.Forms.Label();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.panel_filtre.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Controls.Add(this.panel_filtre);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 1;
            this.groupBoxs1.TabStop = false;
            // 
            // button_rap_goster
            // 
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(857, 108);
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.TabIndex = 30;
            this.button_rap_goster.Text = "xRaporu Göster";
            this.button_rap_goster.UseVisualStyleBackColor = true;
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 174);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 32;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 141);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 31;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 108);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(824, 579);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 100;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            // 
            // panel_filtre
            // 
            this.panel_filtre.AutoScroll = true;
            this.panel_filtre.AutoScrollMargin = new System.Drawing.Size(1, 0);
            this.panel_filtre.Controls.Add(this.comboBox_ebelge);
            this.panel_filtre.Controls.Add(this.labelf_ebelge);
            this.panel_filtre.Controls.Add(this.textBox_yeradi);
            this.panel_filtre.Controls.Add(this.textBox_yerkod);
            this.panel_filtre.Controls.Add(this.labelf_yeradi);
            this.panel_filtre.Controls.Add(this.labelf_yerkod);
            this.panel_filtre.Controls.Add(this.textBox_kullanici);
            this.panel_filtre.Controls.Add(this.labelf_kullanici);
            this.panel_filtre.Controls.Add(this.textBox_aciklama);
            this.panel_filtre.Controls.Add(this.labelf_aciklama);
            this.panel_filtre.Controls.Add(this.textBox_fatno);
            this.panel_filtre.Controls.Add(this.textBox_irsno);
            this.panel_filtre.Controls.Add(this.labelf_fatno);
            this.panel_filtre.Controls.Add(this.labelf_irsno);
            this.panel_filtre.Controls.Add(this.comboBox_belge);
            this.panel_filtre.Controls.Add(this.comboBox_islem);
            this.panel_filtre.Controls.Add(this.checkBox1);
            this.panel_filtre.Controls.Add(this.dateTimePicker2);
            this.panel_filtre.Controls.Add(this.dateTimePicker1);
            this.panel_filtre.Controls.Add(this.labelf_tarih);
            this.panel_filtre.Controls.Add(this.labelf_islem);
            this.panel_filtre.Controls.Add(this.labelf_belge);
            this.panel_filtre.Location = new System.Drawing.Point(14, 25);
            this.panel_filtre.Name = "panel_filtre";
            this.panel_filtre.Size = new System.Drawing.Size(965, 70);
            this.panel_filtre.TabIndex = 176;
            // 
            // comboBox_ebelge
            // 
            this.comboBox_ebelge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ebelge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ebelge.FormattingEnabled = true;
            this.comboBox_ebelge.Location = new System.Drawing.Point(421, 25);
            this.comboBox_ebelge.Name = "comboBox_ebelge";
            this.comboBox_ebelge.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ebelge.TabIndex = 5;
            // 
            // labelf_ebelge
            // 
            this.labelf_ebelge.AutoEllipsis = true;
            this.labelf_ebelge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ebelge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ebelge.Location = new System.Drawing.Point(299, 29);
            this.labelf_ebelge.Name = "labelf_ebelge";
            this.labelf_ebelge.Size = new System.Drawing.Size(120, 15);
            this.labelf_ebelge.TabIndex = 155;
            this.labelf_ebelge.Text = "xE-Belge :";
            this.labelf_ebelge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_yeradi
            // 
            this.textBox_yeradi.AcceptsReturn = true;
            this.textBox_yeradi.AcceptsTab = true;
            this.textBox_yeradi.BackColor = System.Drawing.Color.White;
            this.textBox_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yeradi.Location = new System.Drawing.Point(638, 26);
            this.textBox_yeradi.Name = "textBox_yeradi";
            this.textBox_yeradi.Size = new System.Drawing.Size(94, 21);
            this.textBox_yeradi.TabIndex = 7;
            // 
            // textBox_yerkod
            // 
            this.textBox_yerkod.AcceptsReturn = true;
            this.textBox_yerkod.AcceptsTab = true;
            this.textBox_yerkod.BackColor = System.Drawing.Color.White;
            this.textBox_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yerkod.Location = new System.Drawing.Point(638, 1);
            this.textBox_yerkod.Name = "textBox_yerkod";
            this.textBox_yerkod.Size = new System.Drawing.Size(94, 21);
            this.textBox_yerkod.TabIndex = 6;
            // 
            // labelf_yeradi
            // 
            this.labelf_yeradi.AutoEllipsis = true;
            this.labelf_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yeradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_yeradi.Location = new System.Drawing.Point(516, 29);
            this.labelf_yeradi.Name = "labelf_yeradi";
            this.labelf_yeradi.Size = new System.Drawing.Size(120, 15);
            this.labelf_yeradi.TabIndex = 148;
            this.labelf_yeradi.Text = "xYer Adı :";
            this.labelf_yeradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_yerkod
            // 
            this.labelf_yerkod.AutoEllipsis = true;
            this.labelf_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yerkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_yerkod.Location = new System.Drawing.Point(516, 4);
            this.labelf_yerkod.Name = "labelf_yerkod";
            this.labelf_yerkod.Size = new System.Drawing.Size(120, 15);
            this.labelf_yerkod.TabIndex = 147;
            this.labelf_yerkod.Text = "xYer Kodu :";
            this.labelf_yerkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_kullanici
            // 
            this.textBox_kullanici.AcceptsReturn = true;
            this.textBox_kullanici.AcceptsTab = true;
            this.textBox_kullanici.BackColor = System.Drawing.Color.White;
            this.textBox_kullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kullanici.Location = new System.Drawing.Point(1072, 25);
            this.textBox_kullanici.Name = "textBox_kullanici";
            this.textBox_kullanici.Size = new System.Drawing.Size(94, 21);
            this.textBox_kullanici.TabIndex = 11;
            // 
            // labelf_kullanici
            // 
            this.labelf_kullanici.AutoEllipsis = true;
            this.labelf_kullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kullanici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_kullanici.Location = new System.Drawing.Point(950, 29);
            this.labelf_kullanici.Name = "labelf_kullanici";
            this.labelf_kullanici.Size = new System.Drawing.Size(120, 15);
            this.labelf_kullanici.TabIndex = 138;
            this.labelf_kullanici.Text = "xKullanıcı :";
            this.labelf_kullanici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.AcceptsReturn = true;
            this.textBox_aciklama.AcceptsTab = true;
            this.textBox_aciklama.BackColor = System.Drawing.Color.White;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.Location = new System.Drawing.Point(1072, 0);
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.Size = new System.Drawing.Size(94, 21);
            this.textBox_aciklama.TabIndex = 10;
            // 
            // labelf_aciklama
            // 
            this.labelf_aciklama.AutoEllipsis = true;
            this.labelf_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_aciklama.Location = new System.Drawing.Point(950, 4);
            this.labelf_aciklama.Name = "labelf_aciklama";
            this.labelf_aciklama.Size = new System.Drawing.Size(120, 15);
            this.labelf_aciklama.TabIndex = 136;
            this.labelf_aciklama.Text = "xAçıklama :";
            this.labelf_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_fatno
            // 
            this.textBox_fatno.AcceptsReturn = true;
            this.textBox_fatno.AcceptsTab = true;
            this.textBox_fatno.BackColor = System.Drawing.Color.White;
            this.textBox_fatno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_fatno.Location = new System.Drawing.Point(855, 26);
            this.textBox_fatno.Name = "textBox_fatno";
            this.textBox_fatno.Size = new System.Drawing.Size(94, 21);
            this.textBox_fatno.TabIndex = 9;
            // 
            // textBox_irsno
            // 
            this.textBox_irsno.AcceptsReturn = true;
            this.textBox_irsno.AcceptsTab = true;
            this.textBox_irsno.BackColor = System.Drawing.Color.White;
            this.textBox_irsno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_irsno.Location = new System.Drawing.Point(855, 1);
            this.textBox_irsno.Name = "textBox_irsno";
            this.textBox_irsno.Size = new System.Drawing.Size(94, 21);
            this.textBox_irsno.TabIndex = 8;
            // 
            // labelf_fatno
            // 
            this.labelf_fatno.AutoEllipsis = true;
            this.labelf_fatno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_fatno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_fatno.Location = new System.Drawing.Point(733, 29);
            this.labelf_fatno.Name = "labelf_fatno";
            this.labelf_fatno.Size = new System.Drawing.Size(120, 15);
            this.labelf_fatno.TabIndex = 133;
            this.labelf_fatno.Text = "xFatura No :";
            this.labelf_fatno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_irsno
            // 
            this.labelf_irsno.AutoEllipsis = true;
            this.labelf_irsno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_irsno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_irsno.Location = new System.Drawing.Point(733, 4);
            this.labelf_irsno.Name = "labelf_irsno";
            this.labelf_irsno.Size = new System.Drawing.Size(120, 15);
            this.labelf_irsno.TabIndex = 132;
            this.labelf_irsno.Text = "xİrsaliye No :";
            this.labelf_irsno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_belge
            // 
            this.comboBox_belge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_belge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_belge.FormattingEnabled = true;
            this.comboBox_belge.Location = new System.Drawing.Point(421, 0);
            this.comboBox_belge.Name = "comboBox_belge";
            this.comboBox_belge.Size = new System.Drawing.Size(94, 23);
            this.comboBox_belge.TabIndex = 4;
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(125, 25);
            this.comboBox_islem.Name = "comboBox_islem";
            this.comboBox_islem.Size = new System.Drawing.Size(171, 23);
            this.comboBox_islem.TabIndex = 3;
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
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(213, 1);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(125, 1);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tarih.Location = new System.Drawing.Point(3, 4);
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelf_tarih.TabIndex = 122;
            this.labelf_tarih.Text = "xTarih Aralığı :";
            this.labelf_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_islem
            // 
            this.labelf_islem.AutoEllipsis = true;
            this.labelf_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_islem.Location = new System.Drawing.Point(3, 29);
            this.labelf_islem.Name = "labelf_islem";
            this.labelf_islem.Size = new System.Drawing.Size(120, 15);
            this.labelf_islem.TabIndex = 128;
            this.labelf_islem.Text = "xİşlem :";
            this.labelf_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_belge
            // 
            this.labelf_belge.AutoEllipsis = true;
            this.labelf_belge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_belge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_belge.Location = new System.Drawing.Point(299, 4);
            this.labelf_belge.Name = "labelf_belge";
            this.labelf_belge.Size = new System.Drawing.Size(120, 15);
            this.labelf_belge.TabIndex = 130;
            this.labelf_belge.Text = "xBelge :";
            this.labelf_belge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 12;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // c1PrintPreviewControl1.PreviewPane
            // 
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
            this.groupBox_progbar.TabIndex = 13;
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
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(846, 572);
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 177;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // 
            // FormRaporAlSatHar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporAlSatHar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAlım Satım Hareketleri Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporAlSatHar_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporAlSatHar_Load);
            this.Resize += new System.EventHandler(this.FormRaporAlSatHar_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.panel_filtre.ResumeLayout(false);
            this.panel_filtre.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.Button button_rap_goster;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.Button button_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.TextBox textBox_yeradi;
        private System.Windows.Forms.TextBox textBox_yerkod;
        private System.Windows.Forms.Label labelf_yeradi;
        private System.Windows.Forms.Label labelf_yerkod;
        private System.Windows.Forms.TextBox textBox_kullanici;
        private System.Windows.Forms.Label labelf_kullanici;
        private System.Windows.Forms.TextBox textBox_aciklama;
        private System.Windows.Forms.Label labelf_aciklama;
        private System.Windows.Forms.TextBox textBox_fatno;
        private System.Windows.Forms.TextBox textBox_irsno;
        private System.Windows.Forms.Label labelf_fatno;
        private System.Windows.Forms.Label labelf_irsno;
        private System.Windows.Forms.ComboBox comboBox_belge;
        private System.Windows.Forms.Label labelf_belge;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelf_tarih;
        private System.Windows.Forms.Label labelf_islem;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox comboBox_ebelge;
        private System.Windows.Forms.Label labelf_ebelge;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
    }
}
