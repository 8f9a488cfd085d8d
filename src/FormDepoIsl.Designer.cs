namespace WeldaFen
{
    partial class FormDepoIsl
    {
        /// <summary>
        /// Holds timer1, so disposing it disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Both save buttons and the five picture panels share identical bounds, overlapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDepoIsl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.textBoxs_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.comboBoxf_gir_yap_depo = new System.Windows.Forms.ComboBox();
            this.labelf_gir_yap_depo = new System.Windows.Forms.Label();
            this.comboBoxf_cik_yap_depo = new System.Windows.Forms.ComboBox();
            this.labelf_cik_yap_depo = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.button_sevkiyat_yap = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.c1FlexGrid2TextBox = new System.Windows.Forms.TextBox();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.comboBox_acik = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.button_tumunusil = new System.Windows.Forms.Button();
            this.button_securunsil = new System.Windows.Forms.Button();
            this.button_ekle = new System.Windows.Forms.Button();
            this.textBoxmi = new System.Windows.Forms.TextBox();
            this.label_urun_miktar = new System.Windows.Forms.Label();
            this.textBoxua = new System.Windows.Forms.TextBox();
            this.label_urun_adi = new System.Windows.Forms.Label();
            this.button_urun_bul = new System.Windows.Forms.Button();
            this.textBoxkb = new System.Windows.Forms.TextBox();
            this.comboBoxKodBarkod = new System.Windows.Forms.ComboBox();
            this.label_gir_yap_depo = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label_cik_yap_depo = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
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
            this.groupBoxus1 = new System.Windows.Forms.GroupBox();
            this.button_urun_tanimla = new System.Windows.Forms.Button();
            this.c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.comboBoxs7 = new System.Windows.Forms.ComboBox();
            this.labelf_tur = new System.Windows.Forms.Label();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.comboBoxs6 = new System.Windows.Forms.ComboBox();
            this.comboBoxs5 = new System.Windows.Forms.ComboBox();
            this.comboBoxs4 = new System.Windows.Forms.ComboBox();
            this.comboBoxs3 = new System.Windows.Forms.ComboBox();
            this.comboBoxs2 = new System.Windows.Forms.ComboBox();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.check_resgos = new System.Windows.Forms.CheckBox();
            this.button_seciliyisec = new System.Windows.Forms.Button();
            this.labelf_ozel5 = new System.Windows.Forms.Label();
            this.labelf_ozel4 = new System.Windows.Forms.Label();
            this.labelf_ozel3 = new System.Windows.Forms.Label();
            this.labelf_ozel2 = new System.Windows.Forms.Label();
            this.labelf_ozel1 = new System.Windows.Forms.Label();
            this.labelf_grubu = new System.Windows.Forms.Label();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.labelf_barnum = new System.Windows.Forms.Label();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.labelf_uruadi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_kodnum = new System.Windows.Forms.Label();
            this.groupBoxus2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxs1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxs3 = new System.Windows.Forms.PictureBox();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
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
            this.groupBoxus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).BeginInit();
            this.groupBoxus2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            ((System.Windows.Forms.Control)(this.c1PrintPreviewControl1)).SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_excel);
            this.groupBox1.Controls.Add(this.button_yazdir);
            this.groupBox1.Controls.Add(this.textBoxs_aciklama);
            this.groupBox1.Controls.Add(this.labelf_aciklama);
            this.groupBox1.Controls.Add(this.comboBoxf_gir_yap_depo);
            this.groupBox1.Controls.Add(this.labelf_gir_yap_depo);
            this.groupBox1.Controls.Add(this.comboBoxf_cik_yap_depo);
            this.groupBox1.Controls.Add(this.labelf_cik_yap_depo);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.dateTimePicker3);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.labelf_tarih);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Controls.Add(this.button_sil);
            this.groupBox1.Controls.Add(this.button_duzenle);
            this.groupBox1.Controls.Add(this.button_sevkiyat_yap);
            this.groupBox1.Location = new System.Drawing.Point(54, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 705);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(771, 239);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 4;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(771, 206);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 3;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // textBoxs_aciklama
            // 
            this.textBoxs_aciklama.AcceptsReturn = true;
            this.textBoxs_aciklama.AcceptsTab = true;
            this.textBoxs_aciklama.BackColor = System.Drawing.Color.White;
            this.textBoxs_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs_aciklama.Location = new System.Drawing.Point(155, 61);
            this.textBoxs_aciklama.Name = "textBoxs_aciklama";
            this.textBoxs_aciklama.Size = new System.Drawing.Size(171, 21);
            this.textBoxs_aciklama.TabIndex = 14;
            this.textBoxs_aciklama.TextChanged += new System.EventHandler(this.textBoxs_aciklama_TextChanged);
            this.textBoxs_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs_aciklama_KeyDown);
            // 
            // labelf_aciklama
            // 
            this.labelf_aciklama.AutoEllipsis = true;
            this.labelf_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_aciklama.Location = new System.Drawing.Point(23, 64);
            this.labelf_aciklama.Name = "labelf_aciklama";
            this.labelf_aciklama.Size = new System.Drawing.Size(130, 15);
            this.labelf_aciklama.TabIndex = 143;
            this.labelf_aciklama.Text = "xAçıklama :";
            this.labelf_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_gir_yap_depo
            // 
            this.comboBoxf_gir_yap_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_gir_yap_depo.FormattingEnabled = true;
            this.comboBoxf_gir_yap_depo.Location = new System.Drawing.Point(514, 61);
            this.comboBoxf_gir_yap_depo.Name = "comboBoxf_gir_yap_depo";
            this.comboBoxf_gir_yap_depo.Size = new System.Drawing.Size(133, 23);
            this.comboBoxf_gir_yap_depo.TabIndex = 16;
            this.comboBoxf_gir_yap_depo.SelectedValueChanged += new System.EventHandler(this.comboBoxf_gir_yap_depo_SelectedValueChanged);
            // 
            // labelf_gir_yap_depo
            // 
            this.labelf_gir_yap_depo.AutoEllipsis = true;
            this.labelf_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_gir_yap_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_gir_yap_depo.Location = new System.Drawing.Point(382, 64);
            this.labelf_gir_yap_depo.Name = "labelf_gir_yap_depo";
            this.labelf_gir_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labelf_gir_yap_depo.TabIndex = 141;
            this.labelf_gir_yap_depo.Text = "xGiriş Yapılan Depo :";
            this.labelf_gir_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_cik_yap_depo
            // 
            this.comboBoxf_cik_yap_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_cik_yap_depo.FormattingEnabled = true;
            this.comboBoxf_cik_yap_depo.Location = new System.Drawing.Point(514, 34);
            this.comboBoxf_cik_yap_depo.Name = "comboBoxf_cik_yap_depo";
            this.comboBoxf_cik_yap_depo.Size = new System.Drawing.Size(133, 23);
            this.comboBoxf_cik_yap_depo.TabIndex = 15;
            this.comboBoxf_cik_yap_depo.SelectedValueChanged += new System.EventHandler(this.comboBoxf_cik_yap_depo_SelectedValueChanged);
            // 
            // labelf_cik_yap_depo
            // 
            this.labelf_cik_yap_depo.AutoEllipsis = true;
            this.labelf_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_cik_yap_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_cik_yap_depo.Location = new System.Drawing.Point(382, 37);
            this.labelf_cik_yap_depo.Name = "labelf_cik_yap_depo";
            this.labelf_cik_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labelf_cik_yap_depo.TabIndex = 139;
            this.labelf_cik_yap_depo.Text = "xÇıkış Yapılan Depo :";
            this.labelf_cik_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(330, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(243, 34);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 12;
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(155, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tarih.Location = new System.Drawing.Point(23, 37);
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.Size = new System.Drawing.Size(130, 15);
            this.labelf_tarih.TabIndex = 133;
            this.labelf_tarih.Text = "xTarih Aralığı :";
            this.labelf_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.c1FlexGrid1.Location = new System.Drawing.Point(19, 107);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(735, 574);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 0;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(771, 173);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 2;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(771, 140);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 1;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // button_sevkiyat_yap
            // 
            this.button_sevkiyat_yap.AutoEllipsis = true;
            this.button_sevkiyat_yap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sevkiyat_yap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sevkiyat_yap.Location = new System.Drawing.Point(771, 107);
            this.button_sevkiyat_yap.Name = "button_sevkiyat_yap";
            this.button_sevkiyat_yap.Size = new System.Drawing.Size(108, 25);
            this.button_sevkiyat_yap.TabIndex = 0;
            this.button_sevkiyat_yap.Text = "xSevkiyat Yap";
            this.button_sevkiyat_yap.UseVisualStyleBackColor = true;
            this.button_sevkiyat_yap.Click += new System.EventHandler(this.button_sevkiyat_yap_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.c1FlexGrid2TextBox);
            this.groupBox2.Controls.Add(this.c1FlexGrid2);
            this.groupBox2.Controls.Add(this.comboBox_acik);
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Controls.Add(this.label_aciklama);
            this.groupBox2.Controls.Add(this.label_tarih);
            this.groupBox2.Controls.Add(this.button_tumunusil);
            this.groupBox2.Controls.Add(this.button_securunsil);
            this.groupBox2.Controls.Add(this.button_ekle);
            this.groupBox2.Controls.Add(this.textBoxmi);
            this.groupBox2.Controls.Add(this.label_urun_miktar);
            this.groupBox2.Controls.Add(this.textBoxua);
            this.groupBox2.Controls.Add(this.label_urun_adi);
            this.groupBox2.Controls.Add(this.button_urun_bul);
            this.groupBox2.Controls.Add(this.textBoxkb);
            this.groupBox2.Controls.Add(this.comboBoxKodBarkod);
            this.groupBox2.Controls.Add(this.label_gir_yap_depo);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.label_cik_yap_depo);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.button_menuden_cik);
            this.groupBox2.Controls.Add(this.button_kaydet_cik);
            this.groupBox2.Controls.Add(this.button_kaydet);
            this.groupBox2.Location = new System.Drawing.Point(54, 63);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(901, 603);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            // 
            // c1FlexGrid2TextBox
            // 
            this.c1FlexGrid2TextBox.Location = new System.Drawing.Point(760, 559);
            this.c1FlexGrid2TextBox.Name = "c1FlexGrid2TextBox";
            this.c1FlexGrid2TextBox.Size = new System.Drawing.Size(100, 20);
            this.c1FlexGrid2TextBox.TabIndex = 118;
            this.c1FlexGrid2TextBox.Visible = false;
            // 
            // c1FlexGrid2
            // 
            this.c1FlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) 
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
            | C1.Win.C1FlexGrid.EditFlags.DelayedCommit) 
            | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys) 
            | C1.Win.C1FlexGrid.EditFlags.EditOnRequest)));
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new System.Drawing.Point(28, 220);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(714, 351);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 117;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.SelChange += new System.EventHandler(this.c1FlexGrid2_SelChange);
            this.c1FlexGrid2.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_BeforeEdit);
            this.c1FlexGrid2.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_StartEdit);
            this.c1FlexGrid2.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterEdit);
            this.c1FlexGrid2.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.c1FlexGrid2_KeyPressEdit);
            this.c1FlexGrid2.MouseHover += new System.EventHandler(this.c1FlexGrid2_MouseHover);
            // 
            // comboBox_acik
            // 
            this.comboBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_acik.FormattingEnabled = true;
            this.comboBox_acik.Location = new System.Drawing.Point(601, 68);
            this.comboBox_acik.MaxLength = 255;
            this.comboBox_acik.Name = "comboBox_acik";
            this.comboBox_acik.Size = new System.Drawing.Size(141, 23);
            this.comboBox_acik.TabIndex = 9;
            this.comboBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox3_KeyDown);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(601, 38);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(141, 21);
            this.dateTimePicker1.TabIndex = 8;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Location = new System.Drawing.Point(435, 72);
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.Size = new System.Drawing.Size(160, 15);
            this.label_aciklama.TabIndex = 112;
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(435, 41);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(160, 15);
            this.label_tarih.TabIndex = 111;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_tumunusil
            // 
            this.button_tumunusil.AutoEllipsis = true;
            this.button_tumunusil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_tumunusil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tumunusil.Location = new System.Drawing.Point(762, 253);
            this.button_tumunusil.Name = "button_tumunusil";
            this.button_tumunusil.Size = new System.Drawing.Size(108, 25);
            this.button_tumunusil.TabIndex = 13;
            this.button_tumunusil.Text = "xTümünü Sil";
            this.button_tumunusil.UseVisualStyleBackColor = true;
            this.button_tumunusil.Click += new System.EventHandler(this.button_tumunusil_Click);
            // 
            // button_securunsil
            // 
            this.button_securunsil.AutoEllipsis = true;
            this.button_securunsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_securunsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_securunsil.Location = new System.Drawing.Point(762, 220);
            this.button_securunsil.Name = "button_securunsil";
            this.button_securunsil.Size = new System.Drawing.Size(108, 25);
            this.button_securunsil.TabIndex = 12;
            this.button_securunsil.Text = "xSeçiliyi Sil";
            this.button_securunsil.UseVisualStyleBackColor = true;
            this.button_securunsil.Click += new System.EventHandler(this.button_securunsil_Click);
            // 
            // button_ekle
            // 
            this.button_ekle.AutoEllipsis = true;
            this.button_ekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ekle.Location = new System.Drawing.Point(344, 171);
            this.button_ekle.Name = "button_ekle";
            this.button_ekle.Size = new System.Drawing.Size(65, 24);
            this.button_ekle.TabIndex = 6;
            this.button_ekle.Text = "xEkle";
            this.button_ekle.UseVisualStyleBackColor = true;
            this.button_ekle.Click += new System.EventHandler(this.button_ekle_Click);
            // 
            // textBoxmi
            // 
            this.textBoxmi.AcceptsReturn = true;
            this.textBoxmi.AcceptsTab = true;
            this.textBoxmi.BackColor = System.Drawing.Color.White;
            this.textBoxmi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxmi.Location = new System.Drawing.Point(194, 173);
            this.textBoxmi.Name = "textBoxmi";
            this.textBoxmi.Size = new System.Drawing.Size(141, 21);
            this.textBoxmi.TabIndex = 5;
            this.textBoxmi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxmi_KeyPress);
            this.textBoxmi.Leave += new System.EventHandler(this.textBoxmi_Leave);
            // 
            // label_urun_miktar
            // 
            this.label_urun_miktar.AutoEllipsis = true;
            this.label_urun_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urun_miktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urun_miktar.Location = new System.Drawing.Point(28, 176);
            this.label_urun_miktar.Name = "label_urun_miktar";
            this.label_urun_miktar.Size = new System.Drawing.Size(160, 15);
            this.label_urun_miktar.TabIndex = 34;
            this.label_urun_miktar.Text = "xMiktar :";
            this.label_urun_miktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxua
            // 
            this.textBoxua.AcceptsReturn = true;
            this.textBoxua.AcceptsTab = true;
            this.textBoxua.BackColor = System.Drawing.Color.White;
            this.textBoxua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxua.Location = new System.Drawing.Point(194, 144);
            this.textBoxua.Name = "textBoxua";
            this.textBoxua.ReadOnly = true;
            this.textBoxua.Size = new System.Drawing.Size(141, 21);
            this.textBoxua.TabIndex = 4;
            this.textBoxua.TabStop = false;
            this.textBoxua.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxua_KeyDown);
            // 
            // label_urun_adi
            // 
            this.label_urun_adi.AutoEllipsis = true;
            this.label_urun_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urun_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urun_adi.Location = new System.Drawing.Point(28, 147);
            this.label_urun_adi.Name = "label_urun_adi";
            this.label_urun_adi.Size = new System.Drawing.Size(160, 15);
            this.label_urun_adi.TabIndex = 32;
            this.label_urun_adi.Text = "xÜrünün Adı :";
            this.label_urun_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_urun_bul
            // 
            this.button_urun_bul.AutoEllipsis = true;
            this.button_urun_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_bul.Location = new System.Drawing.Point(344, 113);
            this.button_urun_bul.Name = "button_urun_bul";
            this.button_urun_bul.Size = new System.Drawing.Size(65, 24);
            this.button_urun_bul.TabIndex = 7;
            this.button_urun_bul.Text = "xBul";
            this.button_urun_bul.UseVisualStyleBackColor = true;
            this.button_urun_bul.Click += new System.EventHandler(this.button_urun_bul_Click);
            // 
            // textBoxkb
            // 
            this.textBoxkb.AcceptsReturn = true;
            this.textBoxkb.AcceptsTab = true;
            this.textBoxkb.BackColor = System.Drawing.Color.White;
            this.textBoxkb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkb.Location = new System.Drawing.Point(194, 115);
            this.textBoxkb.Name = "textBoxkb";
            this.textBoxkb.Size = new System.Drawing.Size(141, 21);
            this.textBoxkb.TabIndex = 3;
            this.textBoxkb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkb_KeyDown);
            this.textBoxkb.Leave += new System.EventHandler(this.textBoxkb_Leave);
            // 
            // comboBoxKodBarkod
            // 
            this.comboBoxKodBarkod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxKodBarkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKodBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxKodBarkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxKodBarkod.FormattingEnabled = true;
            this.comboBoxKodBarkod.Location = new System.Drawing.Point(61, 114);
            this.comboBoxKodBarkod.Name = "comboBoxKodBarkod";
            this.comboBoxKodBarkod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxKodBarkod.Size = new System.Drawing.Size(128, 22);
            this.comboBoxKodBarkod.TabIndex = 2;
            this.comboBoxKodBarkod.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxKodBarkod_DrawItem);
            this.comboBoxKodBarkod.SelectedValueChanged += new System.EventHandler(this.comboBoxKodBarkod_SelectedValueChanged);
            this.comboBoxKodBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKodBarkod_KeyDown);
            // 
            // label_gir_yap_depo
            // 
            this.label_gir_yap_depo.AutoEllipsis = true;
            this.label_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gir_yap_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_gir_yap_depo.Location = new System.Drawing.Point(28, 72);
            this.label_gir_yap_depo.Name = "label_gir_yap_depo";
            this.label_gir_yap_depo.Size = new System.Drawing.Size(160, 15);
            this.label_gir_yap_depo.TabIndex = 28;
            this.label_gir_yap_depo.Text = "xGiriş Yapılan Depo :";
            this.label_gir_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(194, 68);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(141, 23);
            this.comboBox2.TabIndex = 1;
            this.comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2_KeyDown);
            // 
            // label_cik_yap_depo
            // 
            this.label_cik_yap_depo.AutoEllipsis = true;
            this.label_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cik_yap_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cik_yap_depo.Location = new System.Drawing.Point(28, 41);
            this.label_cik_yap_depo.Name = "label_cik_yap_depo";
            this.label_cik_yap_depo.Size = new System.Drawing.Size(160, 15);
            this.label_cik_yap_depo.TabIndex = 26;
            this.label_cik_yap_depo.Text = "xÇıkış Yapılan Depo :";
            this.label_cik_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(194, 37);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(141, 23);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(762, 70);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 11;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(762, 37);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 10;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(762, 37);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 10;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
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
            this.groupBoxBuyukResim.TabIndex = 104;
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
            // groupBoxus1
            // 
            this.groupBoxus1.Controls.Add(this.button_urun_tanimla);
            this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
            this.groupBoxus1.Controls.Add(this.comboBoxs7);
            this.groupBoxus1.Controls.Add(this.labelf_tur);
            this.groupBoxus1.Controls.Add(this.button_menudencik);
            this.groupBoxus1.Controls.Add(this.comboBoxs6);
            this.groupBoxus1.Controls.Add(this.comboBoxs5);
            this.groupBoxus1.Controls.Add(this.comboBoxs4);
            this.groupBoxus1.Controls.Add(this.comboBoxs3);
            this.groupBoxus1.Controls.Add(this.comboBoxs2);
            this.groupBoxus1.Controls.Add(this.comboBoxs1);
            this.groupBoxus1.Controls.Add(this.check_resgos);
            this.groupBoxus1.Controls.Add(this.button_seciliyisec);
            this.groupBoxus1.Controls.Add(this.labelf_ozel5);
            this.groupBoxus1.Controls.Add(this.labelf_ozel4);
            this.groupBoxus1.Controls.Add(this.labelf_ozel3);
            this.groupBoxus1.Controls.Add(this.labelf_ozel2);
            this.groupBoxus1.Controls.Add(this.labelf_ozel1);
            this.groupBoxus1.Controls.Add(this.labelf_grubu);
            this.groupBoxus1.Controls.Add(this.textBoxs3);
            this.groupBoxus1.Controls.Add(this.labelf_barnum);
            this.groupBoxus1.Controls.Add(this.textBoxs2);
            this.groupBoxus1.Controls.Add(this.labelf_uruadi);
            this.groupBoxus1.Controls.Add(this.textBoxs1);
            this.groupBoxus1.Controls.Add(this.labelf_kodnum);
            this.groupBoxus1.Controls.Add(this.groupBoxus2);
            this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxus1.Name = "groupBoxus1";
            this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxus1.TabIndex = 105;
            this.groupBoxus1.TabStop = false;
            // 
            // button_urun_tanimla
            // 
            this.button_urun_tanimla.AutoEllipsis = true;
            this.button_urun_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_urun_tanimla.Name = "button_urun_tanimla";
            this.button_urun_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_urun_tanimla.TabIndex = 1;
            this.button_urun_tanimla.Text = "xTanımla";
            this.button_urun_tanimla.UseVisualStyleBackColor = true;
            this.button_urun_tanimla.Click += new System.EventHandler(this.button_urun_tanimla_Click);
            // 
            // c1FlexGridus1
            // 
            this.c1FlexGridus1.AllowEditing = false;
            this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridus1.ExtendLastCol = true;
            this.c1FlexGridus1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridus1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridus1.Name = "c1FlexGridus1";
            this.c1FlexGridus1.Rows.Count = 1;
            this.c1FlexGridus1.Rows.DefaultSize = 20;
            this.c1FlexGridus1.Rows.MinSize = 21;
            this.c1FlexGridus1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridus1.Size = new System.Drawing.Size(735, 652);
            this.c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
            this.c1FlexGridus1.TabIndex = 131;
            this.c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridus1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_BeforeDragColumn);
            this.c1FlexGridus1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_AfterDragColumn);
            this.c1FlexGridus1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_BeforeSort);
            this.c1FlexGridus1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_AfterSort);
            this.c1FlexGridus1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridus1_AfterResizeColumn);
            this.c1FlexGridus1.SelChange += new System.EventHandler(this.c1FlexGridus1_SelChange);
            this.c1FlexGridus1.DoubleClick += new System.EventHandler(this.c1FlexGridus1_DoubleClick);
            this.c1FlexGridus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridus1_KeyDown);
            this.c1FlexGridus1.MouseHover += new System.EventHandler(this.c1FlexGridus1_MouseHover);
            // 
            // comboBoxs7
            // 
            this.comboBoxs7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs7.FormattingEnabled = true;
            this.comboBoxs7.Location = new System.Drawing.Point(857, 34);
            this.comboBoxs7.Name = "comboBoxs7";
            this.comboBoxs7.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs7.TabIndex = 11;
            this.comboBoxs7.SelectedValueChanged += new System.EventHandler(this.comboBoxs7_SelectedValueChanged);
            // 
            // labelf_tur
            // 
            this.labelf_tur.AutoEllipsis = true;
            this.labelf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tur.Location = new System.Drawing.Point(731, 37);
            this.labelf_tur.Name = "labelf_tur";
            this.labelf_tur.Size = new System.Drawing.Size(120, 15);
            this.labelf_tur.TabIndex = 130;
            this.labelf_tur.Text = "xTür :";
            this.labelf_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 1;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // comboBoxs6
            // 
            this.comboBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs6.FormattingEnabled = true;
            this.comboBoxs6.Location = new System.Drawing.Point(622, 88);
            this.comboBoxs6.Name = "comboBoxs6";
            this.comboBoxs6.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs6.TabIndex = 10;
            this.comboBoxs6.TextChanged += new System.EventHandler(this.comboBoxs6_TextChanged);
            this.comboBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs6_KeyDown);
            // 
            // comboBoxs5
            // 
            this.comboBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs5.FormattingEnabled = true;
            this.comboBoxs5.Location = new System.Drawing.Point(622, 61);
            this.comboBoxs5.Name = "comboBoxs5";
            this.comboBoxs5.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs5.TabIndex = 9;
            this.comboBoxs5.TextChanged += new System.EventHandler(this.comboBoxs5_TextChanged);
            this.comboBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs5_KeyDown);
            // 
            // comboBoxs4
            // 
            this.comboBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs4.FormattingEnabled = true;
            this.comboBoxs4.Location = new System.Drawing.Point(622, 34);
            this.comboBoxs4.Name = "comboBoxs4";
            this.comboBoxs4.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs4.TabIndex = 8;
            this.comboBoxs4.TextChanged += new System.EventHandler(this.comboBoxs4_TextChanged);
            this.comboBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs4_KeyDown);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new System.Drawing.Point(387, 88);
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs3.TabIndex = 7;
            this.comboBoxs3.TextChanged += new System.EventHandler(this.comboBoxs3_TextChanged);
            this.comboBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs3_KeyDown);
            // 
            // comboBoxs2
            // 
            this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new System.Drawing.Point(387, 61);
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs2.TabIndex = 6;
            this.comboBoxs2.TextChanged += new System.EventHandler(this.comboBoxs2_TextChanged);
            this.comboBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs2_KeyDown);
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(387, 34);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 5;
            this.comboBoxs1.TextChanged += new System.EventHandler(this.comboBoxs1_TextChanged);
            this.comboBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs1_KeyDown);
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_resgos.Name = "check_resgos";
            this.check_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_resgos.TabIndex = 125;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
            // 
            // button_seciliyisec
            // 
            this.button_seciliyisec.AutoEllipsis = true;
            this.button_seciliyisec.Enabled = false;
            this.button_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_seciliyisec.Name = "button_seciliyisec";
            this.button_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_seciliyisec.TabIndex = 0;
            this.button_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_seciliyisec.UseVisualStyleBackColor = true;
            this.button_seciliyisec.Click += new System.EventHandler(this.button_seciliyisec_Click);
            // 
            // labelf_ozel5
            // 
            this.labelf_ozel5.AutoEllipsis = true;
            this.labelf_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel5.Location = new System.Drawing.Point(496, 91);
            this.labelf_ozel5.Name = "labelf_ozel5";
            this.labelf_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel5.TabIndex = 121;
            this.labelf_ozel5.Text = "xÖzellik 5 :";
            this.labelf_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel4
            // 
            this.labelf_ozel4.AutoEllipsis = true;
            this.labelf_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel4.Location = new System.Drawing.Point(496, 64);
            this.labelf_ozel4.Name = "labelf_ozel4";
            this.labelf_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel4.TabIndex = 120;
            this.labelf_ozel4.Text = "xÖzellik 4 :";
            this.labelf_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel3
            // 
            this.labelf_ozel3.AutoEllipsis = true;
            this.labelf_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel3.Location = new System.Drawing.Point(496, 37);
            this.labelf_ozel3.Name = "labelf_ozel3";
            this.labelf_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel3.TabIndex = 119;
            this.labelf_ozel3.Text = "xÖzellik 3 :";
            this.labelf_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel2
            // 
            this.labelf_ozel2.AutoEllipsis = true;
            this.labelf_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel2.Location = new System.Drawing.Point(261, 91);
            this.labelf_ozel2.Name = "labelf_ozel2";
            this.labelf_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel2.TabIndex = 118;
            this.labelf_ozel2.Text = "xÖzellik 2 :";
            this.labelf_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel1
            // 
            this.labelf_ozel1.AutoEllipsis = true;
            this.labelf_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel1.Location = new System.Drawing.Point(261, 64);
            this.labelf_ozel1.Name = "labelf_ozel1";
            this.labelf_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel1.TabIndex = 117;
            this.labelf_ozel1.Text = "xÖzellik 1 :";
            this.labelf_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_grubu
            // 
            this.labelf_grubu.AutoEllipsis = true;
            this.labelf_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_grubu.Location = new System.Drawing.Point(261, 37);
            this.labelf_grubu.Name = "labelf_grubu";
            this.labelf_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelf_grubu.TabIndex = 116;
            this.labelf_grubu.Text = "xGrubu :";
            this.labelf_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(152, 88);
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 4;
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            // 
            // labelf_barnum
            // 
            this.labelf_barnum.AutoEllipsis = true;
            this.labelf_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_barnum.Location = new System.Drawing.Point(26, 91);
            this.labelf_barnum.Name = "labelf_barnum";
            this.labelf_barnum.Size = new System.Drawing.Size(120, 15);
            this.labelf_barnum.TabIndex = 115;
            this.labelf_barnum.Text = "xBarkod Numarası :";
            this.labelf_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.textBoxs2.TabIndex = 3;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // labelf_uruadi
            // 
            this.labelf_uruadi.AutoEllipsis = true;
            this.labelf_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_uruadi.Location = new System.Drawing.Point(26, 64);
            this.labelf_uruadi.Name = "labelf_uruadi";
            this.labelf_uruadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_uruadi.TabIndex = 114;
            this.labelf_uruadi.Text = "xAdı :";
            this.labelf_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.textBoxs1.TabIndex = 2;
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
            this.labelf_kodnum.TabIndex = 113;
            this.labelf_kodnum.Text = "xKod Numarası :";
            this.labelf_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxus2
            // 
            this.groupBoxus2.Controls.Add(this.pictureBoxs1);
            this.groupBoxus2.Controls.Add(this.pictureBoxs5);
            this.groupBoxus2.Controls.Add(this.pictureBoxs2);
            this.groupBoxus2.Controls.Add(this.pictureBoxs4);
            this.groupBoxus2.Controls.Add(this.pictureBoxs3);
            this.groupBoxus2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxus2.Name = "groupBoxus2";
            this.groupBoxus2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxus2.TabIndex = 124;
            this.groupBoxus2.TabStop = false;
            this.groupBoxus2.Visible = false;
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
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 122;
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
            this.groupBox_priview.TabIndex = 123;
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
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.PageLevel;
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
            // FormDepoIsl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxus1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormDepoIsl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDepo İşlemleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormDepoIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDepoIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormDepoIsl_Load);
            this.Resize += new System.EventHandler(this.FormDepoIsl_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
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
            this.groupBoxus1.ResumeLayout(false);
            this.groupBoxus1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).EndInit();
            this.groupBoxus2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            ((System.Windows.Forms.Control)(this.c1PrintPreviewControl1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.c1PrintPreviewControl1)).PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
