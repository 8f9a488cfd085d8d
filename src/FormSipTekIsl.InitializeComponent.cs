namespace WeldaFen
{
    partial class FormSipTekIsl
    {

        private void InitializeComponent()
        {           this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSipTekIsl));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_urunara = new System.Windows.Forms.Button();
            this.comboBox_birimfiyatlar = new System.Windows.Forms.ComboBox();
            this.labelf_birimfiyatlar = new System.Windows.Forms.Label();
            this.comboBox_urunlerigoster = new System.Windows.Forms.ComboBox();
            this.labelf_urunlerigoster = new System.Windows.Forms.Label();
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.button_alsat = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.textBoxf_acik = new System.Windows.Forms.TextBox();
            this.labelf_acik = new System.Windows.Forms.Label();
            this.textBoxf_yeradi = new System.Windows.Forms.TextBox();
            this.labelf_yeradi = new System.Windows.Forms.Label();
            this.textBoxf_yerkod = new System.Windows.Forms.TextBox();
            this.labelf_yerkod = new System.Windows.Forms.Label();
            this.labelf_durum = new System.Windows.Forms.Label();
            this.comboBoxf_tur = new System.Windows.Forms.ComboBox();
            this.comboBoxf_durum = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.labelf_tur = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxy_yazdir = new System.Windows.Forms.GroupBox();
            this.dateTimePickery_gecer_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_gecer_tar = new System.Windows.Forms.Label();
            this.c1FlexGridYaz = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.labely_acik5 = new System.Windows.Forms.Label();
            this.labely_acik4 = new System.Windows.Forms.Label();
            this.comboBoxy_acik5 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik4 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik3 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik2 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik1 = new System.Windows.Forms.ComboBox();
            this.labely_acik3 = new System.Windows.Forms.Label();
            this.labely_acik2 = new System.Windows.Forms.Label();
            this.labely_acik1 = new System.Windows.Forms.Label();
            this.dateTimePickery_duz_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_duz_tar = new System.Windows.Forms.Label();
            this.labely_yazayar = new System.Windows.Forms.Label();
            this.comboBoxy_yazdir_ayar = new System.Windows.Forms.ComboBox();
            this.buttony_yazdir = new System.Windows.Forms.Button();
            this.buttony_menudencik = new System.Windows.Forms.Button();
            this.groupBoxptdeg = new System.Windows.Forms.GroupBox();
            this.buttonptd_menudencik = new System.Windows.Forms.Button();
            this.comboBoxptd_toptut = new System.Windows.Forms.ComboBox();
            this.labelptd_toptut = new System.Windows.Forms.Label();
            this.label_ptdeg_ust = new System.Windows.Forms.Label();
            this.buttonptd_tamam = new System.Windows.Forms.Button();
            this.groupBox_urunara = new System.Windows.Forms.GroupBox();
            this.label_urunara_bulunan = new System.Windows.Forms.Label();
            this.label_urunara_sayi = new System.Windows.Forms.Label();
            this.button_urunara_ileri = new System.Windows.Forms.Button();
            this.button_urunara_geri = new System.Windows.Forms.Button();
            this.textBox_urunara = new System.Windows.Forms.TextBox();
            this.comboBox_urunara = new System.Windows.Forms.ComboBox();
            this.button_urunara_kapat = new System.Windows.Forms.Button();
            this.label_urunaracizgi = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBoxy_yazdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYaz)).BeginInit();
            this.groupBoxptdeg.SuspendLayout();
            this.groupBox_urunara.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_urunara);
            this.groupBoxs1.Controls.Add(this.comboBox_birimfiyatlar);
            this.groupBoxs1.Controls.Add(this.labelf_birimfiyatlar);
            this.groupBoxs1.Controls.Add(this.comboBox_urunlerigoster);
            this.groupBoxs1.Controls.Add(this.labelf_urunlerigoster);
            this.groupBoxs1.Controls.Add(this.button_secyazdir);
            this.groupBoxs1.Controls.Add(this.button_alsat);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.textBoxf_acik);
            this.groupBoxs1.Controls.Add(this.labelf_acik);
            this.groupBoxs1.Controls.Add(this.textBoxf_yeradi);
            this.groupBoxs1.Controls.Add(this.labelf_yeradi);
            this.groupBoxs1.Controls.Add(this.textBoxf_yerkod);
            this.groupBoxs1.Controls.Add(this.labelf_yerkod);
            this.groupBoxs1.Controls.Add(this.labelf_durum);
            this.groupBoxs1.Controls.Add(this.comboBoxf_tur);
            this.groupBoxs1.Controls.Add(this.comboBoxf_durum);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.dateTimePicker1);
            this.groupBoxs1.Controls.Add(this.labelf_tarih);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.labelf_tur);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 117;
            this.groupBoxs1.TabStop = false;
            // 
            // button_urunara
            // 
            this.button_urunara.AutoEllipsis = true;
            this.button_urunara.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara.Location = new System.Drawing.Point(856, 305);
            this.button_urunara.Name = "button_urunara";
            this.button_urunara.Size = new System.Drawing.Size(108, 25);
            this.button_urunara.TabIndex = 6;
            this.button_urunara.Text = "xÜrün Ara";
            this.button_urunara.UseVisualStyleBackColor = true;
            this.button_urunara.Click += new System.EventHandler(this.button_urunara_Click);
            // 
            // comboBox_birimfiyatlar
            // 
            this.comboBox_birimfiyatlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyatlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_birimfiyatlar.FormattingEnabled = true;
            this.comboBox_birimfiyatlar.Location = new System.Drawing.Point(931, 60);
            this.comboBox_birimfiyatlar.Name = "comboBox_birimfiyatlar";
            this.comboBox_birimfiyatlar.Size = new System.Drawing.Size(94, 23);
            this.comboBox_birimfiyatlar.TabIndex = 19;
            this.comboBox_birimfiyatlar.SelectedValueChanged += new System.EventHandler(this.comboBox_birimfiyatlar_SelectedValueChanged);
            // 
            // labelf_birimfiyatlar
            // 
            this.labelf_birimfiyatlar.AutoEllipsis = true;
            this.labelf_birimfiyatlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_birimfiyatlar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_birimfiyatlar.Location = new System.Drawing.Point(809, 64);
            this.labelf_birimfiyatlar.Name = "labelf_birimfiyatlar";
            this.labelf_birimfiyatlar.Size = new System.Drawing.Size(120, 15);
            this.labelf_birimfiyatlar.TabIndex = 146;
            this.labelf_birimfiyatlar.Text = "xBirim Fiyatlar :";
            this.labelf_birimfiyatlar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_urunlerigoster
            // 
            this.comboBox_urunlerigoster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urunlerigoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urunlerigoster.FormattingEnabled = true;
            this.comboBox_urunlerigoster.Location = new System.Drawing.Point(931, 33);
            this.comboBox_urunlerigoster.Name = "comboBox_urunlerigoster";
            this.comboBox_urunlerigoster.Size = new System.Drawing.Size(94, 23);
            this.comboBox_urunlerigoster.TabIndex = 18;
            this.comboBox_urunlerigoster.SelectedValueChanged += new System.EventHandler(this.comboBox_urunlerigoster_SelectedValueChanged);
            // 
            // labelf_urunlerigoster
            // 
            this.labelf_urunlerigoster.AutoEllipsis = true;
            this.labelf_urunlerigoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_urunlerigoster.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_urunlerigoster.Location = new System.Drawing.Point(809, 37);
            this.labelf_urunlerigoster.Name = "labelf_urunlerigoster";
            this.labelf_urunlerigoster.Size = new System.Drawing.Size(120, 15);
            this.labelf_urunlerigoster.TabIndex = 144;
            this.labelf_urunlerigoster.Text = "xÜrünleri Göster :";
            this.labelf_urunlerigoster.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_secyazdir
            // 
            this.button_secyazdir.AutoEllipsis = true;
            this.button_secyazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secyazdir.Location = new System.Drawing.Point(856, 206);
            this.button_secyazdir.Name = "button_secyazdir";
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.TabIndex = 3;
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            this.button_secyazdir.UseVisualStyleBackColor = true;
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
            // 
            // button_alsat
            // 
            this.button_alsat.AutoEllipsis = true;
            this.button_alsat.Enabled = false;
            this.button_alsat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_alsat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alsat.Location = new System.Drawing.Point(856, 107);
            this.button_alsat.Name = "button_alsat";
            this.button_alsat.Size = new System.Drawing.Size(108, 25);
            this.button_alsat.TabIndex = 0;
            this.button_alsat.Text = "xSeçiliyi Al / Sat";
            this.button_alsat.UseVisualStyleBackColor = true;
            this.button_alsat.Click += new System.EventHandler(this.button_alsat_Click);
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
            this.c1FlexGridt1.TabIndex = 137;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(856, 272);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 5;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(856, 239);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 4;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.Enabled = false;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(856, 173);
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
            this.button_duzenle.Enabled = false;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(856, 140);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 1;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // textBoxf_acik
            // 
            this.textBoxf_acik.AcceptsReturn = true;
            this.textBoxf_acik.AcceptsTab = true;
            this.textBoxf_acik.BackColor = System.Drawing.Color.White;
            this.textBoxf_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_acik.Location = new System.Drawing.Point(701, 61);
            this.textBoxf_acik.Name = "textBoxf_acik";
            this.textBoxf_acik.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_acik.TabIndex = 17;
            this.textBoxf_acik.TextChanged += new System.EventHandler(this.textBoxf_acik_TextChanged);
            this.textBoxf_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_acik_KeyDown);
            // 
            // labelf_acik
            // 
            this.labelf_acik.AutoEllipsis = true;
            this.labelf_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_acik.Location = new System.Drawing.Point(575, 64);
            this.labelf_acik.Name = "labelf_acik";
            this.labelf_acik.Size = new System.Drawing.Size(120, 15);
            this.labelf_acik.TabIndex = 136;
            this.labelf_acik.Text = "xAçıklama :";
            this.labelf_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_yeradi
            // 
            this.textBoxf_yeradi.AcceptsReturn = true;
            this.textBoxf_yeradi.AcceptsTab = true;
            this.textBoxf_yeradi.BackColor = System.Drawing.Color.White;
            this.textBoxf_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_yeradi.Location = new System.Drawing.Point(701, 34);
            this.textBoxf_yeradi.Name = "textBoxf_yeradi";
            this.textBoxf_yeradi.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_yeradi.TabIndex = 16;
            this.textBoxf_yeradi.TextChanged += new System.EventHandler(this.textBoxf_yeradi_TextChanged);
            this.textBoxf_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_yeradi_KeyDown);
            // 
            // labelf_yeradi
            // 
            this.labelf_yeradi.AutoEllipsis = true;
            this.labelf_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yeradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_yeradi.Location = new System.Drawing.Point(575, 37);
            this.labelf_yeradi.Name = "labelf_yeradi";
            this.labelf_yeradi.Size = new System.Drawing.Size(120, 15);
            this.labelf_yeradi.TabIndex = 134;
            this.labelf_yeradi.Text = "xYer Adı :";
            this.labelf_yeradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_yerkod
            // 
            this.textBoxf_yerkod.AcceptsReturn = true;
            this.textBoxf_yerkod.AcceptsTab = true;
            this.textBoxf_yerkod.BackColor = System.Drawing.Color.White;
            this.textBoxf_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_yerkod.Location = new System.Drawing.Point(468, 61);
            this.textBoxf_yerkod.Name = "textBoxf_yerkod";
            this.textBoxf_yerkod.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_yerkod.TabIndex = 15;
            this.textBoxf_yerkod.TextChanged += new System.EventHandler(this.textBoxf_yerkod_TextChanged);
            this.textBoxf_yerkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_yerkod_KeyDown);
            // 
            // labelf_yerkod
            // 
            this.labelf_yerkod.AutoEllipsis = true;
            this.labelf_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yerkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_yerkod.Location = new System.Drawing.Point(342, 64);
            this.labelf_yerkod.Name = "labelf_yerkod";
            this.labelf_yerkod.Size = new System.Drawing.Size(120, 15);
            this.labelf_yerkod.TabIndex = 132;
            this.labelf_yerkod.Text = "xYer Kodu :";
            this.labelf_yerkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_durum.Location = new System.Drawing.Point(26, 64);
            this.labelf_durum.Name = "labelf_durum";
            this.labelf_durum.Size = new System.Drawing.Size(120, 15);
            this.labelf_durum.TabIndex = 130;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_tur
            // 
            this.comboBoxf_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_tur.FormattingEnabled = true;
            this.comboBoxf_tur.Location = new System.Drawing.Point(468, 33);
            this.comboBoxf_tur.Name = "comboBoxf_tur";
            this.comboBoxf_tur.Size = new System.Drawing.Size(107, 23);
            this.comboBoxf_tur.TabIndex = 14;
            this.comboBoxf_tur.SelectedValueChanged += new System.EventHandler(this.comboBoxf_tur_SelectedValueChanged);
            // 
            // comboBoxf_durum
            // 
            this.comboBoxf_durum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_durum.FormattingEnabled = true;
            this.comboBoxf_durum.Location = new System.Drawing.Point(152, 60);
            this.comboBoxf_durum.Name = "comboBoxf_durum";
            this.comboBoxf_durum.Size = new System.Drawing.Size(171, 23);
            this.comboBoxf_durum.TabIndex = 13;
            this.comboBoxf_durum.SelectedValueChanged += new System.EventHandler(this.comboBoxf_durum_SelectedValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(327, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(240, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(152, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tarih.Location = new System.Drawing.Point(26, 37);
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelf_tarih.TabIndex = 126;
            this.labelf_tarih.Text = "xTarih Aralığı :";
            this.labelf_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 105;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // labelf_tur
            // 
            this.labelf_tur.AutoEllipsis = true;
            this.labelf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tur.Location = new System.Drawing.Point(342, 37);
            this.labelf_tur.Name = "labelf_tur";
            this.labelf_tur.Size = new System.Drawing.Size(120, 15);
            this.labelf_tur.TabIndex = 32;
            this.labelf_tur.Text = "xTür :";
            this.labelf_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBox_progbar.TabIndex = 121;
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
            this.groupBox_priview.TabIndex = 122;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // 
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
            // groupBoxy_yazdir
            // 
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_gecer_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_gecer_tar);
            this.groupBoxy_yazdir.Controls.Add(this.c1FlexGridYaz);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik1);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik1);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_yazayar);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_yazdir_ayar);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_yazdir);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_menudencik);
            this.groupBoxy_yazdir.Location = new System.Drawing.Point(271, 193);
            this.groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            this.groupBoxy_yazdir.Size = new System.Drawing.Size(467, 312);
            this.groupBoxy_yazdir.TabIndex = 123;
            this.groupBoxy_yazdir.TabStop = false;
            // 
            // dateTimePickery_gecer_tar
            // 
            this.dateTimePickery_gecer_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_gecer_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_gecer_tar.Location = new System.Drawing.Point(148, 114);
            this.dateTimePickery_gecer_tar.Name = "dateTimePickery_gecer_tar";
            this.dateTimePickery_gecer_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_gecer_tar.TabIndex = 3;
            this.dateTimePickery_gecer_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_gecer_tar_KeyDown);
            // 
            // labely_gecer_tar
            // 
            this.labely_gecer_tar.AutoEllipsis = true;
            this.labely_gecer_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_gecer_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_gecer_tar.Location = new System.Drawing.Point(12, 117);
            this.labely_gecer_tar.Name = "labely_gecer_tar";
            this.labely_gecer_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_gecer_tar.TabIndex = 132;
            this.labely_gecer_tar.Text = "xGeçerlilik Tarihi :";
            this.labely_gecer_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGridYaz
            // 
            this.c1FlexGridYaz.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridYaz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridYaz.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridYaz.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick)
                        | C1.Win.C1FlexGrid.EditFlags.MultiCheck)
                        | C1.Win.C1FlexGrid.EditFlags.UseMnemonic)
                        | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)
                        | C1.Win.C1FlexGrid.EditFlags.EditOnRequest)));
            this.c1FlexGridYaz.ExtendLastCol = true;
            this.c1FlexGridYaz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridYaz.Location = new System.Drawing.Point(337, 185);
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            this.c1FlexGridYaz.Rows.Count = 1;
            this.c1FlexGridYaz.Rows.DefaultSize = 20;
            this.c1FlexGridYaz.Rows.MinSize = 21;
            this.c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYaz.Size = new System.Drawing.Size(100, 92);
            this.c1FlexGridYaz.StyleInfo = resources.GetString("c1FlexGridYaz.StyleInfo");
            this.c1FlexGridYaz.TabIndex = 130;
            this.c1FlexGridYaz.Visible = false;
            this.c1FlexGridYaz.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            // 
            // labely_acik5
            // 
            this.labely_acik5.AutoEllipsis = true;
            this.labely_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik5.Location = new System.Drawing.Point(12, 262);
            this.labely_acik5.Name = "labely_acik5";
            this.labely_acik5.Size = new System.Drawing.Size(130, 15);
            this.labely_acik5.TabIndex = 94;
            this.labely_acik5.Text = "xAçıklama 5 :";
            this.labely_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik4
            // 
            this.labely_acik4.AutoEllipsis = true;
            this.labely_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik4.Location = new System.Drawing.Point(12, 233);
            this.labely_acik4.Name = "labely_acik4";
            this.labely_acik4.Size = new System.Drawing.Size(130, 15);
            this.labely_acik4.TabIndex = 93;
            this.labely_acik4.Text = "xAçıklama 4 :";
            this.labely_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_acik5
            // 
            this.comboBoxy_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik5.FormattingEnabled = true;
            this.comboBoxy_acik5.Location = new System.Drawing.Point(148, 259);
            this.comboBoxy_acik5.MaxLength = 255;
            this.comboBoxy_acik5.Name = "comboBoxy_acik5";
            this.comboBoxy_acik5.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik5.TabIndex = 8;
            this.comboBoxy_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik5_KeyDown);
            // 
            // comboBoxy_acik4
            // 
            this.comboBoxy_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik4.FormattingEnabled = true;
            this.comboBoxy_acik4.Location = new System.Drawing.Point(148, 230);
            this.comboBoxy_acik4.MaxLength = 255;
            this.comboBoxy_acik4.Name = "comboBoxy_acik4";
            this.comboBoxy_acik4.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik4.TabIndex = 7;
            this.comboBoxy_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik4_KeyDown);
            // 
            // comboBoxy_acik3
            // 
            this.comboBoxy_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik3.FormattingEnabled = true;
            this.comboBoxy_acik3.Location = new System.Drawing.Point(148, 201);
            this.comboBoxy_acik3.MaxLength = 255;
            this.comboBoxy_acik3.Name = "comboBoxy_acik3";
            this.comboBoxy_acik3.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik3.TabIndex = 6;
            this.comboBoxy_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik3_KeyDown);
            // 
            // comboBoxy_acik2
            // 
            this.comboBoxy_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik2.FormattingEnabled = true;
            this.comboBoxy_acik2.Location = new System.Drawing.Point(148, 172);
            this.comboBoxy_acik2.MaxLength = 255;
            this.comboBoxy_acik2.Name = "comboBoxy_acik2";
            this.comboBoxy_acik2.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik2.TabIndex = 5;
            this.comboBoxy_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik2_KeyDown);
            // 
            // comboBoxy_acik1
            // 
            this.comboBoxy_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik1.FormattingEnabled = true;
            this.comboBoxy_acik1.Location = new System.Drawing.Point(148, 143);
            this.comboBoxy_acik1.MaxLength = 255;
            this.comboBoxy_acik1.Name = "comboBoxy_acik1";
            this.comboBoxy_acik1.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik1.TabIndex = 4;
            this.comboBoxy_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik1_KeyDown);
            // 
            // labely_acik3
            // 
            this.labely_acik3.AutoEllipsis = true;
            this.labely_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik3.Location = new System.Drawing.Point(12, 204);
            this.labely_acik3.Name = "labely_acik3";
            this.labely_acik3.Size = new System.Drawing.Size(130, 15);
            this.labely_acik3.TabIndex = 87;
            this.labely_acik3.Text = "xAçıklama 3 :";
            this.labely_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik2
            // 
            this.labely_acik2.AutoEllipsis = true;
            this.labely_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik2.Location = new System.Drawing.Point(12, 175);
            this.labely_acik2.Name = "labely_acik2";
            this.labely_acik2.Size = new System.Drawing.Size(130, 15);
            this.labely_acik2.TabIndex = 85;
            this.labely_acik2.Text = "xAçıklama 2 :";
            this.labely_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik1
            // 
            this.labely_acik1.AutoEllipsis = true;
            this.labely_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik1.Location = new System.Drawing.Point(12, 146);
            this.labely_acik1.Name = "labely_acik1";
            this.labely_acik1.Size = new System.Drawing.Size(130, 15);
            this.labely_acik1.TabIndex = 83;
            this.labely_acik1.Text = "xAçıklama 1 :";
            this.labely_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_duz_tar
            // 
            this.dateTimePickery_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_duz_tar.Location = new System.Drawing.Point(148, 85);
            this.dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            this.dateTimePickery_duz_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_duz_tar.TabIndex = 2;
            this.dateTimePickery_duz_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_duz_tar_KeyDown);
            // 
            // labely_duz_tar
            // 
            this.labely_duz_tar.AutoEllipsis = true;
            this.labely_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_duz_tar.Location = new System.Drawing.Point(12, 88);
            this.labely_duz_tar.Name = "labely_duz_tar";
            this.labely_duz_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_tar.TabIndex = 75;
            this.labely_duz_tar.Text = "xDüzenleme Tarihi :";
            this.labely_duz_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_yazayar
            // 
            this.labely_yazayar.AutoEllipsis = true;
            this.labely_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_yazayar.Location = new System.Drawing.Point(12, 42);
            this.labely_yazayar.Name = "labely_yazayar";
            this.labely_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labely_yazayar.TabIndex = 53;
            this.labely_yazayar.Text = "xYazdırma Ayarı :";
            this.labely_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_yazdir_ayar
            // 
            this.comboBoxy_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxy_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxy_yazdir_ayar.Location = new System.Drawing.Point(148, 38);
            this.comboBoxy_yazdir_ayar.Name = "comboBoxy_yazdir_ayar";
            this.comboBoxy_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_yazdir_ayar.TabIndex = 1;
            this.comboBoxy_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxy_yazdir_ayar_SelectedValueChanged);
            this.comboBoxy_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_yazdir_ayar_KeyDown);
            // 
            // buttony_yazdir
            // 
            this.buttony_yazdir.AutoEllipsis = true;
            this.buttony_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_yazdir.Location = new System.Drawing.Point(337, 37);
            this.buttony_yazdir.Name = "buttony_yazdir";
            this.buttony_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttony_yazdir.TabIndex = 9;
            this.buttony_yazdir.Text = "xYazdır";
            this.buttony_yazdir.UseVisualStyleBackColor = true;
            this.buttony_yazdir.Click += new System.EventHandler(this.buttony_yazdir_Click);
            // 
            // buttony_menudencik
            // 
            this.buttony_menudencik.AutoEllipsis = true;
            this.buttony_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_menudencik.Location = new System.Drawing.Point(337, 71);
            this.buttony_menudencik.Name = "buttony_menudencik";
            this.buttony_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttony_menudencik.TabIndex = 10;
            this.buttony_menudencik.Text = "xMenüden Çık";
            this.buttony_menudencik.UseVisualStyleBackColor = true;
            this.buttony_menudencik.Click += new System.EventHandler(this.buttony_menudencik_Click);
            // 
            // groupBoxptdeg
            // 
            this.groupBoxptdeg.Controls.Add(this.buttonptd_menudencik);
            this.groupBoxptdeg.Controls.Add(this.comboBoxptd_toptut);
            this.groupBoxptdeg.Controls.Add(this.labelptd_toptut);
            this.groupBoxptdeg.Controls.Add(this.label_ptdeg_ust);
            this.groupBoxptdeg.Controls.Add(this.buttonptd_tamam);
            this.groupBoxptdeg.Location = new System.Drawing.Point(327, 292);
            this.groupBoxptdeg.Name = "groupBoxptdeg";
            this.groupBoxptdeg.Size = new System.Drawing.Size(354, 145);
            this.groupBoxptdeg.TabIndex = 125;
            this.groupBoxptdeg.TabStop = false;
            // 
            // buttonptd_menudencik
            // 
            this.buttonptd_menudencik.AutoEllipsis = true;
            this.buttonptd_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonptd_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonptd_menudencik.Location = new System.Drawing.Point(210, 86);
            this.buttonptd_menudencik.Name = "buttonptd_menudencik";
            this.buttonptd_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonptd_menudencik.TabIndex = 30;
            this.buttonptd_menudencik.Text = "xMenüden Çık";
            this.buttonptd_menudencik.UseVisualStyleBackColor = true;
            this.buttonptd_menudencik.Click += new System.EventHandler(this.buttonptd_menudencik_Click);
            // 
            // comboBoxptd_toptut
            // 
            this.comboBoxptd_toptut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxptd_toptut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxptd_toptut.FormattingEnabled = true;
            this.comboBoxptd_toptut.Location = new System.Drawing.Point(138, 53);
            this.comboBoxptd_toptut.Name = "comboBoxptd_toptut";
            this.comboBoxptd_toptut.Size = new System.Drawing.Size(50, 23);
            this.comboBoxptd_toptut.TabIndex = 0;
            // 
            // labelptd_toptut
            // 
            this.labelptd_toptut.AutoEllipsis = true;
            this.labelptd_toptut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelptd_toptut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelptd_toptut.Location = new System.Drawing.Point(16, 57);
            this.labelptd_toptut.Name = "labelptd_toptut";
            this.labelptd_toptut.Size = new System.Drawing.Size(116, 15);
            this.labelptd_toptut.TabIndex = 29;
            this.labelptd_toptut.Text = "xToplam Tutar :";
            this.labelptd_toptut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ptdeg_ust
            // 
            this.label_ptdeg_ust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_ptdeg_ust.Location = new System.Drawing.Point(0, 0);
            this.label_ptdeg_ust.Name = "label_ptdeg_ust";
            this.label_ptdeg_ust.Size = new System.Drawing.Size(354, 25);
            this.label_ptdeg_ust.TabIndex = 28;
            // 
            // buttonptd_tamam
            // 
            this.buttonptd_tamam.AutoEllipsis = true;
            this.buttonptd_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonptd_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonptd_tamam.Location = new System.Drawing.Point(210, 53);
            this.buttonptd_tamam.Name = "buttonptd_tamam";
            this.buttonptd_tamam.Size = new System.Drawing.Size(108, 25);
            this.buttonptd_tamam.TabIndex = 3;
            this.buttonptd_tamam.Text = "xTamam";
            this.buttonptd_tamam.UseVisualStyleBackColor = true;
            this.buttonptd_tamam.Click += new System.EventHandler(this.buttonptd_tamam_Click);
            // 
            // groupBox_urunara
            // 
            this.groupBox_urunara.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_urunara.Controls.Add(this.label_urunara_bulunan);
            this.groupBox_urunara.Controls.Add(this.label_urunara_sayi);
            this.groupBox_urunara.Controls.Add(this.button_urunara_ileri);
            this.groupBox_urunara.Controls.Add(this.button_urunara_geri);
            this.groupBox_urunara.Controls.Add(this.textBox_urunara);
            this.groupBox_urunara.Controls.Add(this.comboBox_urunara);
            this.groupBox_urunara.Controls.Add(this.button_urunara_kapat);
            this.groupBox_urunara.Controls.Add(this.label_urunaracizgi);
            this.groupBox_urunara.Location = new System.Drawing.Point(355, 20);
            this.groupBox_urunara.Name = "groupBox_urunara";
            this.groupBox_urunara.Size = new System.Drawing.Size(298, 113);
            this.groupBox_urunara.TabIndex = 129;
            this.groupBox_urunara.TabStop = false;
            // 
            // label_urunara_bulunan
            // 
            this.label_urunara_bulunan.AutoEllipsis = true;
            this.label_urunara_bulunan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunara_bulunan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urunara_bulunan.Location = new System.Drawing.Point(25, 74);
            this.label_urunara_bulunan.Name = "label_urunara_bulunan";
            this.label_urunara_bulunan.Size = new System.Drawing.Size(119, 21);
            this.label_urunara_bulunan.TabIndex = 118;
            this.label_urunara_bulunan.Text = "Bulunan : ";
            this.label_urunara_bulunan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_urunara_sayi
            // 
            this.label_urunara_sayi.AutoEllipsis = true;
            this.label_urunara_sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunara_sayi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urunara_sayi.Location = new System.Drawing.Point(193, 74);
            this.label_urunara_sayi.Name = "label_urunara_sayi";
            this.label_urunara_sayi.Size = new System.Drawing.Size(39, 21);
            this.label_urunara_sayi.TabIndex = 117;
            this.label_urunara_sayi.Text = "0";
            this.label_urunara_sayi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_urunara_ileri
            // 
            this.button_urunara_ileri.AutoSize = true;
            this.button_urunara_ileri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara_ileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara_ileri.Location = new System.Drawing.Point(233, 74);
            this.button_urunara_ileri.Name = "button_urunara_ileri";
            this.button_urunara_ileri.Size = new System.Drawing.Size(39, 21);
            this.button_urunara_ileri.TabIndex = 4;
            this.button_urunara_ileri.Text = ">";
            this.button_urunara_ileri.UseVisualStyleBackColor = true;
            this.button_urunara_ileri.Click += new System.EventHandler(this.button_urunara_ileri_Click);
            // 
            // button_urunara_geri
            // 
            this.button_urunara_geri.AutoSize = true;
            this.button_urunara_geri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara_geri.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara_geri.Location = new System.Drawing.Point(153, 74);
            this.button_urunara_geri.Name = "button_urunara_geri";
            this.button_urunara_geri.Size = new System.Drawing.Size(39, 21);
            this.button_urunara_geri.TabIndex = 3;
            this.button_urunara_geri.Text = "<";
            this.button_urunara_geri.UseVisualStyleBackColor = true;
            this.button_urunara_geri.Click += new System.EventHandler(this.button_urunara_geri_Click);
            // 
            // textBox_urunara
            // 
            this.textBox_urunara.AcceptsReturn = true;
            this.textBox_urunara.AcceptsTab = true;
            this.textBox_urunara.BackColor = System.Drawing.Color.White;
            this.textBox_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_urunara.Location = new System.Drawing.Point(153, 43);
            this.textBox_urunara.Name = "textBox_urunara";
            this.textBox_urunara.Size = new System.Drawing.Size(119, 21);
            this.textBox_urunara.TabIndex = 2;
            this.textBox_urunara.TextChanged += new System.EventHandler(this.textBox_urunara_TextChanged);
            // 
            // comboBox_urunara
            // 
            this.comboBox_urunara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urunara.FormattingEnabled = true;
            this.comboBox_urunara.Location = new System.Drawing.Point(25, 42);
            this.comboBox_urunara.Name = "comboBox_urunara";
            this.comboBox_urunara.Size = new System.Drawing.Size(119, 23);
            this.comboBox_urunara.TabIndex = 1;
            this.comboBox_urunara.SelectedValueChanged += new System.EventHandler(this.comboBox_urunara_SelectedValueChanged);
            // 
            // button_urunara_kapat
            // 
            this.button_urunara_kapat.AutoSize = true;
            this.button_urunara_kapat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara_kapat.Location = new System.Drawing.Point(267, 2);
            this.button_urunara_kapat.Name = "button_urunara_kapat";
            this.button_urunara_kapat.Size = new System.Drawing.Size(29, 21);
            this.button_urunara_kapat.TabIndex = 0;
            this.button_urunara_kapat.Text = "X";
            this.button_urunara_kapat.UseVisualStyleBackColor = true;
            this.button_urunara_kapat.Click += new System.EventHandler(this.button_urunara_kapat_Click);
            // 
            // label_urunaracizgi
            // 
            this.label_urunaracizgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_urunaracizgi.Location = new System.Drawing.Point(0, 0);
            this.label_urunaracizgi.Name = "label_urunaracizgi";
            this.label_urunaracizgi.Size = new System.Drawing.Size(400, 25);
            this.label_urunaracizgi.TabIndex = 30;
            // 
            // FormSipTekIsl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_urunara);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBoxptdeg);
            this.Controls.Add(this.groupBoxy_yazdir);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormSipTekIsl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSipariş Teklif İşlemleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormSipTekIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSipTekIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormSipTekIsl_Load);
            this.Resize += new System.EventHandler(this.FormSipTekIsl_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBoxy_yazdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYaz)).EndInit();
            this.groupBoxptdeg.ResumeLayout(false);
            this.groupBox_urunara.ResumeLayout(false);
            this.groupBox_urunara.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
