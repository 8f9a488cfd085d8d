namespace WeldaFen
{
    public partial class FormExcelVeriAl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds every panel of the screen; grid style strings come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExcelVeriAl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_verial = new System.Windows.Forms.Button();
            this.button_cogalt = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.button_yeni = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_tur = new System.Windows.Forms.ComboBox();
            this.label_tur = new System.Windows.Forms.Label();
            this.textBox_ayaradi = new System.Windows.Forms.TextBox();
            this.label_ayaradi = new System.Windows.Forms.Label();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.panel_cari = new System.Windows.Forms.Panel();
            this.textBoxc_baslangic = new System.Windows.Forms.TextBox();
            this.labelc_baslangic = new System.Windows.Forms.Label();
            this.comboBoxc_bilgi4 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_bilgi3 = new System.Windows.Forms.ComboBox();
            this.labelc_bilgi4 = new System.Windows.Forms.Label();
            this.labelc_bilgi3 = new System.Windows.Forms.Label();
            this.comboBoxc_bilgi5 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_bilgi2 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_bilgi1 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_bakiyetur = new System.Windows.Forms.ComboBox();
            this.comboBoxc_bakiyesi = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatvn = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatvd = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatpk = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatseh = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatilce = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatadr = new System.Windows.Forms.ComboBox();
            this.comboBoxc_fatunv = new System.Windows.Forms.ComboBox();
            this.comboBoxc_web = new System.Windows.Forms.ComboBox();
            this.comboBoxc_eposta = new System.Windows.Forms.ComboBox();
            this.comboBoxc_tel2 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_tel1 = new System.Windows.Forms.ComboBox();
            this.comboBoxc_hesrisklimit = new System.Windows.Forms.ComboBox();
            this.comboBoxc_safigr = new System.Windows.Forms.ComboBox();
            this.comboBoxc_partur = new System.Windows.Forms.ComboBox();
            this.comboBoxc_hestur = new System.Windows.Forms.ComboBox();
            this.comboBoxc_caradi = new System.Windows.Forms.ComboBox();
            this.labelc_bakiyetur = new System.Windows.Forms.Label();
            this.labelc_bakiyesi = new System.Windows.Forms.Label();
            this.labelc_fatvd = new System.Windows.Forms.Label();
            this.labelc_fatpk = new System.Windows.Forms.Label();
            this.labelc_fatilce = new System.Windows.Forms.Label();
            this.labelc_fatadr = new System.Windows.Forms.Label();
            this.labelc_web = new System.Windows.Forms.Label();
            this.labelc_eposta = new System.Windows.Forms.Label();
            this.comboBoxc_kodnum = new System.Windows.Forms.ComboBox();
            this.labelc_bilgi5 = new System.Windows.Forms.Label();
            this.labelc_bilgi2 = new System.Windows.Forms.Label();
            this.labelc_bilgi1 = new System.Windows.Forms.Label();
            this.labelc_tel1 = new System.Windows.Forms.Label();
            this.labelc_fatvn = new System.Windows.Forms.Label();
            this.labelc_fatseh = new System.Windows.Forms.Label();
            this.labelc_fatunv = new System.Windows.Forms.Label();
            this.labelc_tel2 = new System.Windows.Forms.Label();
            this.labelc_hesrisklimit = new System.Windows.Forms.Label();
            this.labelc_partur = new System.Windows.Forms.Label();
            this.labelc_hestur = new System.Windows.Forms.Label();
            this.labelc_caradi = new System.Windows.Forms.Label();
            this.labelc_safigr = new System.Windows.Forms.Label();
            this.labelc_kodnum = new System.Windows.Forms.Label();
            this.panel_urun = new System.Windows.Forms.Panel();
            this.comboBoxu_biralfiyat_kdv = new System.Windows.Forms.ComboBox();
            this.comboBoxu_biralfiyat_pt = new System.Windows.Forms.ComboBox();
            this.labelu_biralfiyat_kdv = new System.Windows.Forms.Label();
            this.labelu_biralfiyat_pt = new System.Windows.Forms.Label();
            this.textBoxu_baslangic = new System.Windows.Forms.TextBox();
            this.labelu_baslangic = new System.Windows.Forms.Label();
            this.comboBoxu_ozel5 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_ozel4 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_ozel3 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_ozel2 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_ozel1 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_depo = new System.Windows.Forms.ComboBox();
            this.comboBoxu_biralfiyat = new System.Windows.Forms.ComboBox();
            this.comboBoxu_mevcutmiktar = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi3_kdv = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi3_pt = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi3 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi2_kdv = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi2_pt = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi2 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi1_kdv = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi1_pt = new System.Windows.Forms.ComboBox();
            this.comboBoxu_satfi1 = new System.Windows.Forms.ComboBox();
            this.comboBoxu_alifiy_kdv = new System.Windows.Forms.ComboBox();
            this.comboBoxu_alifiy_pt = new System.Windows.Forms.ComboBox();
            this.comboBoxu_alifiy = new System.Windows.Forms.ComboBox();
            this.comboBoxu_erkuymik = new System.Windows.Forms.ComboBox();
            this.comboBoxu_grubu = new System.Windows.Forms.ComboBox();
            this.comboBoxu_barnum = new System.Windows.Forms.ComboBox();
            this.comboBoxu_kdvora = new System.Windows.Forms.ComboBox();
            this.comboBoxu_olcbir = new System.Windows.Forms.ComboBox();
            this.comboBoxu_uruadi = new System.Windows.Forms.ComboBox();
            this.labelu_ozel5 = new System.Windows.Forms.Label();
            this.labelu_ozel4 = new System.Windows.Forms.Label();
            this.labelu_ozel3 = new System.Windows.Forms.Label();
            this.labelu_ozel2 = new System.Windows.Forms.Label();
            this.labelu_ozel1 = new System.Windows.Forms.Label();
            this.labelu_satfi3_kdv = new System.Windows.Forms.Label();
            this.labelu_satfi3_pt = new System.Windows.Forms.Label();
            this.labelu_satfi2_kdv = new System.Windows.Forms.Label();
            this.labelu_satfi2_pt = new System.Windows.Forms.Label();
            this.labelu_satfi1_kdv = new System.Windows.Forms.Label();
            this.labelu_satfi1_pt = new System.Windows.Forms.Label();
            this.labelu_alifiy_kdv = new System.Windows.Forms.Label();
            this.labelu_alifiy_pt = new System.Windows.Forms.Label();
            this.comboBoxu_kodnum = new System.Windows.Forms.ComboBox();
            this.labelu_depo = new System.Windows.Forms.Label();
            this.labelu_biralfiyat = new System.Windows.Forms.Label();
            this.labelu_mevcutmiktar = new System.Windows.Forms.Label();
            this.labelu_erkuymik = new System.Windows.Forms.Label();
            this.labelu_satfi3 = new System.Windows.Forms.Label();
            this.labelu_satfi2 = new System.Windows.Forms.Label();
            this.labelu_satfi1 = new System.Windows.Forms.Label();
            this.labelu_alifiy = new System.Windows.Forms.Label();
            this.labelu_grubu = new System.Windows.Forms.Label();
            this.labelu_kdvora = new System.Windows.Forms.Label();
            this.labelu_olcbir = new System.Windows.Forms.Label();
            this.labelu_uruadi = new System.Windows.Forms.Label();
            this.labelu_barnum = new System.Windows.Forms.Label();
            this.labelu_kodnum = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelco_siyahcizgi = new System.Windows.Forms.Label();
            this.labelco_ayaradi = new System.Windows.Forms.Label();
            this.buttonco_menudencik = new System.Windows.Forms.Button();
            this.buttonco_kaydetcik = new System.Windows.Forms.Button();
            this.textBoxco_ayaradi = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonva_kontrol = new System.Windows.Forms.Button();
            this.buttonva_baslat = new System.Windows.Forms.Button();
            this.labelva_satiraracizgi = new System.Windows.Forms.Label();
            this.textBoxva_satirarason = new System.Windows.Forms.TextBox();
            this.textBoxva_satirarabas = new System.Windows.Forms.TextBox();
            this.labelva_satirara = new System.Windows.Forms.Label();
            this.comboBoxva_sayfa = new System.Windows.Forms.ComboBox();
            this.labelva_sayfa = new System.Windows.Forms.Label();
            this.buttonva_exceldosyabul = new System.Windows.Forms.Button();
            this.textBoxva_exceldosya = new System.Windows.Forms.TextBox();
            this.labelva_exceldosya = new System.Windows.Forms.Label();
            this.textBoxva_ayaradi = new System.Windows.Forms.TextBox();
            this.textBoxva_tur = new System.Windows.Forms.TextBox();
            this.comboBoxva_islem = new System.Windows.Forms.ComboBox();
            this.labelva_islem = new System.Windows.Forms.Label();
            this.labelva_tur = new System.Windows.Forms.Label();
            this.labelva_ayaradi = new System.Windows.Forms.Label();
            this.buttonva_menudencik = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonra_kaydet = new System.Windows.Forms.Button();
            this.buttonra_menudencik = new System.Windows.Forms.Button();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel_cari.SuspendLayout();
            this.panel_urun.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_verial);
            this.groupBox1.Controls.Add(this.button_cogalt);
            this.groupBox1.Controls.Add(this.button_sil);
            this.groupBox1.Controls.Add(this.button_duzenle);
            this.groupBox1.Controls.Add(this.button_yeni);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Location = new System.Drawing.Point(287, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 705);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // button_verial
            // 
            this.button_verial.AutoEllipsis = true;
            this.button_verial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_verial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_verial.Location = new System.Drawing.Point(300, 32);
            this.button_verial.Name = "button_verial";
            this.button_verial.Size = new System.Drawing.Size(108, 25);
            this.button_verial.TabIndex = 0;
            this.button_verial.Text = "xVeri Al";
            this.button_verial.UseVisualStyleBackColor = true;
            this.button_verial.Click += new System.EventHandler(this.button_verial_Click);
            // 
            // button_cogalt
            // 
            this.button_cogalt.AutoEllipsis = true;
            this.button_cogalt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cogalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cogalt.Location = new System.Drawing.Point(300, 98);
            this.button_cogalt.Name = "button_cogalt";
            this.button_cogalt.Size = new System.Drawing.Size(108, 25);
            this.button_cogalt.TabIndex = 2;
            this.button_cogalt.Text = "xSeçiliyi Çoğalt";
            this.button_cogalt.UseVisualStyleBackColor = true;
            this.button_cogalt.Click += new System.EventHandler(this.button_cogalt_Click);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(300, 164);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 4;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(300, 131);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 3;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // button_yeni
            // 
            this.button_yeni.AutoEllipsis = true;
            this.button_yeni.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yeni.Location = new System.Drawing.Point(300, 65);
            this.button_yeni.Name = "button_yeni";
            this.button_yeni.Size = new System.Drawing.Size(108, 25);
            this.button_yeni.TabIndex = 1;
            this.button_yeni.Text = "xYeni Ayar";
            this.button_yeni.UseVisualStyleBackColor = true;
            this.button_yeni.Click += new System.EventHandler(this.button_yeni_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(25, 32);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(250, 650);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 11;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_tur);
            this.groupBox2.Controls.Add(this.label_tur);
            this.groupBox2.Controls.Add(this.textBox_ayaradi);
            this.groupBox2.Controls.Add(this.label_ayaradi);
            this.groupBox2.Controls.Add(this.button_menudencik);
            this.groupBox2.Controls.Add(this.button_kaydetcik);
            this.groupBox2.Controls.Add(this.panel_cari);
            this.groupBox2.Controls.Add(this.panel_urun);
            this.groupBox2.Location = new System.Drawing.Point(174, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(555, 705);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // comboBox_tur
            // 
            this.comboBox_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tur.FormattingEnabled = true;
            this.comboBox_tur.Location = new System.Drawing.Point(186, 48);
            this.comboBox_tur.Name = "comboBox_tur";
            this.comboBox_tur.Size = new System.Drawing.Size(150, 23);
            this.comboBox_tur.TabIndex = 0;
            this.comboBox_tur.SelectedValueChanged += new System.EventHandler(this.comboBox_tur_SelectedValueChanged);
            this.comboBox_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_tur_KeyDown);
            // 
            // label_tur
            // 
            this.label_tur.AutoEllipsis = true;
            this.label_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tur.Location = new System.Drawing.Point(25, 52);
            this.label_tur.Name = "label_tur";
            this.label_tur.Size = new System.Drawing.Size(155, 15);
            this.label_tur.TabIndex = 156;
            this.label_tur.Text = "xTür :";
            this.label_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_ayaradi
            // 
            this.textBox_ayaradi.AcceptsReturn = true;
            this.textBox_ayaradi.AcceptsTab = true;
            this.textBox_ayaradi.BackColor = System.Drawing.Color.White;
            this.textBox_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ayaradi.Location = new System.Drawing.Point(186, 83);
            this.textBox_ayaradi.MaxLength = 100;
            this.textBox_ayaradi.Name = "textBox_ayaradi";
            this.textBox_ayaradi.Size = new System.Drawing.Size(150, 21);
            this.textBox_ayaradi.TabIndex = 1;
            this.textBox_ayaradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ayaradi_KeyDown);
            // 
            // label_ayaradi
            // 
            this.label_ayaradi.AutoEllipsis = true;
            this.label_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ayaradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_ayaradi.Location = new System.Drawing.Point(25, 86);
            this.label_ayaradi.Name = "label_ayaradi";
            this.label_ayaradi.Size = new System.Drawing.Size(155, 15);
            this.label_ayaradi.TabIndex = 137;
            this.label_ayaradi.Text = "xAyar Adı :";
            this.label_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(390, 81);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 3;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(390, 48);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 2;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // panel_cari
            // 
            this.panel_cari.AutoScroll = true;
            this.panel_cari.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.panel_cari.Controls.Add(this.textBoxc_baslangic);
            this.panel_cari.Controls.Add(this.labelc_baslangic);
            this.panel_cari.Controls.Add(this.comboBoxc_bilgi4);
            this.panel_cari.Controls.Add(this.comboBoxc_bilgi3);
            this.panel_cari.Controls.Add(this.labelc_bilgi4);
            this.panel_cari.Controls.Add(this.labelc_bilgi3);
            this.panel_cari.Controls.Add(this.comboBoxc_bilgi5);
            this.panel_cari.Controls.Add(this.comboBoxc_bilgi2);
            this.panel_cari.Controls.Add(this.comboBoxc_bilgi1);
            this.panel_cari.Controls.Add(this.comboBoxc_bakiyetur);
            this.panel_cari.Controls.Add(this.comboBoxc_bakiyesi);
            this.panel_cari.Controls.Add(this.comboBoxc_fatvn);
            this.panel_cari.Controls.Add(this.comboBoxc_fatvd);
            this.panel_cari.Controls.Add(this.comboBoxc_fatpk);
            this.panel_cari.Controls.Add(this.comboBoxc_fatseh);
            this.panel_cari.Controls.Add(this.comboBoxc_fatilce);
            this.panel_cari.Controls.Add(this.comboBoxc_fatadr);
            this.panel_cari.Controls.Add(this.comboBoxc_fatunv);
            this.panel_cari.Controls.Add(this.comboBoxc_web);
            this.panel_cari.Controls.Add(this.comboBoxc_eposta);
            this.panel_cari.Controls.Add(this.comboBoxc_tel2);
            this.panel_cari.Controls.Add(this.comboBoxc_tel1);
            this.panel_cari.Controls.Add(this.comboBoxc_hesrisklimit);
            this.panel_cari.Controls.Add(this.comboBoxc_safigr);
            this.panel_cari.Controls.Add(this.comboBoxc_partur);
            this.panel_cari.Controls.Add(this.comboBoxc_hestur);
            this.panel_cari.Controls.Add(this.comboBoxc_caradi);
            this.panel_cari.Controls.Add(this.labelc_bakiyetur);
            this.panel_cari.Controls.Add(this.labelc_bakiyesi);
            this.panel_cari.Controls.Add(this.labelc_fatvd);
            this.panel_cari.Controls.Add(this.labelc_fatpk);
            this.panel_cari.Controls.Add(this.labelc_fatilce);
            this.panel_cari.Controls.Add(this.labelc_fatadr);
            this.panel_cari.Controls.Add(this.labelc_web);
            this.panel_cari.Controls.Add(this.labelc_eposta);
            this.panel_cari.Controls.Add(this.comboBoxc_kodnum);
            this.panel_cari.Controls.Add(this.labelc_bilgi5);
            this.panel_cari.Controls.Add(this.labelc_bilgi2);
            this.panel_cari.Controls.Add(this.labelc_bilgi1);
            this.panel_cari.Controls.Add(this.labelc_tel1);
            this.panel_cari.Controls.Add(this.labelc_fatvn);
            this.panel_cari.Controls.Add(this.labelc_fatseh);
            this.panel_cari.Controls.Add(this.labelc_fatunv);
            this.panel_cari.Controls.Add(this.labelc_tel2);
            this.panel_cari.Controls.Add(this.labelc_hesrisklimit);
            this.panel_cari.Controls.Add(this.labelc_partur);
            this.panel_cari.Controls.Add(this.labelc_hestur);
            this.panel_cari.Controls.Add(this.labelc_caradi);
            this.panel_cari.Controls.Add(this.labelc_safigr);
            this.panel_cari.Controls.Add(this.labelc_kodnum);
            this.panel_cari.Location = new System.Drawing.Point(12, 145);
            this.panel_cari.Name = "panel_cari";
            this.panel_cari.Size = new System.Drawing.Size(525, 554);
            this.panel_cari.TabIndex = 158;
            // 
            // textBoxc_baslangic
            // 
            this.textBoxc_baslangic.AcceptsReturn = true;
            this.textBoxc_baslangic.AcceptsTab = true;
            this.textBoxc_baslangic.BackColor = System.Drawing.Color.White;
            this.textBoxc_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxc_baslangic.Location = new System.Drawing.Point(436, 5);
            this.textBoxc_baslangic.MaxLength = 100;
            this.textBoxc_baslangic.Name = "textBoxc_baslangic";
            this.textBoxc_baslangic.Size = new System.Drawing.Size(49, 21);
            this.textBoxc_baslangic.TabIndex = 1;
            this.textBoxc_baslangic.Visible = false;
            this.textBoxc_baslangic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxc_baslangic_KeyPress);
            this.textBoxc_baslangic.Leave += new System.EventHandler(this.textBoxc_baslangic_Leave);
            // 
            // labelc_baslangic
            // 
            this.labelc_baslangic.AutoEllipsis = true;
            this.labelc_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_baslangic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_baslangic.Location = new System.Drawing.Point(330, 8);
            this.labelc_baslangic.Name = "labelc_baslangic";
            this.labelc_baslangic.Size = new System.Drawing.Size(100, 15);
            this.labelc_baslangic.TabIndex = 176;
            this.labelc_baslangic.Text = "xBaşlangıç :";
            this.labelc_baslangic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelc_baslangic.Visible = false;
            // 
            // comboBoxc_bilgi4
            // 
            this.comboBoxc_bilgi4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bilgi4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bilgi4.FormattingEnabled = true;
            this.comboBoxc_bilgi4.Location = new System.Drawing.Point(174, 710);
            this.comboBoxc_bilgi4.Name = "comboBoxc_bilgi4";
            this.comboBoxc_bilgi4.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bilgi4.TabIndex = 22;
            this.comboBoxc_bilgi4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bilgi4_KeyDown);
            // 
            // comboBoxc_bilgi3
            // 
            this.comboBoxc_bilgi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bilgi3.FormattingEnabled = true;
            this.comboBoxc_bilgi3.Location = new System.Drawing.Point(174, 679);
            this.comboBoxc_bilgi3.Name = "comboBoxc_bilgi3";
            this.comboBoxc_bilgi3.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bilgi3.TabIndex = 21;
            this.comboBoxc_bilgi3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bilgi3_KeyDown);
            // 
            // labelc_bilgi4
            // 
            this.labelc_bilgi4.AutoEllipsis = true;
            this.labelc_bilgi4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bilgi4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bilgi4.Location = new System.Drawing.Point(13, 714);
            this.labelc_bilgi4.Name = "labelc_bilgi4";
            this.labelc_bilgi4.Size = new System.Drawing.Size(155, 15);
            this.labelc_bilgi4.TabIndex = 174;
            this.labelc_bilgi4.Text = "xBilgi 4 :";
            this.labelc_bilgi4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_bilgi3
            // 
            this.labelc_bilgi3.AutoEllipsis = true;
            this.labelc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bilgi3.Location = new System.Drawing.Point(13, 683);
            this.labelc_bilgi3.Name = "labelc_bilgi3";
            this.labelc_bilgi3.Size = new System.Drawing.Size(155, 15);
            this.labelc_bilgi3.TabIndex = 173;
            this.labelc_bilgi3.Text = "xBilgi 3 :";
            this.labelc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxc_bilgi5
            // 
            this.comboBoxc_bilgi5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bilgi5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bilgi5.FormattingEnabled = true;
            this.comboBoxc_bilgi5.Location = new System.Drawing.Point(174, 741);
            this.comboBoxc_bilgi5.Name = "comboBoxc_bilgi5";
            this.comboBoxc_bilgi5.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bilgi5.TabIndex = 23;
            this.comboBoxc_bilgi5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bilgi5_KeyDown);
            // 
            // comboBoxc_bilgi2
            // 
            this.comboBoxc_bilgi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bilgi2.FormattingEnabled = true;
            this.comboBoxc_bilgi2.Location = new System.Drawing.Point(174, 648);
            this.comboBoxc_bilgi2.Name = "comboBoxc_bilgi2";
            this.comboBoxc_bilgi2.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bilgi2.TabIndex = 20;
            this.comboBoxc_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bilgi2_KeyDown);
            // 
            // comboBoxc_bilgi1
            // 
            this.comboBoxc_bilgi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bilgi1.FormattingEnabled = true;
            this.comboBoxc_bilgi1.Location = new System.Drawing.Point(174, 617);
            this.comboBoxc_bilgi1.Name = "comboBoxc_bilgi1";
            this.comboBoxc_bilgi1.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bilgi1.TabIndex = 19;
            this.comboBoxc_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bilgi1_KeyDown);
            // 
            // comboBoxc_bakiyetur
            // 
            this.comboBoxc_bakiyetur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bakiyetur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bakiyetur.FormattingEnabled = true;
            this.comboBoxc_bakiyetur.Location = new System.Drawing.Point(174, 578);
            this.comboBoxc_bakiyetur.Name = "comboBoxc_bakiyetur";
            this.comboBoxc_bakiyetur.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bakiyetur.TabIndex = 18;
            this.comboBoxc_bakiyetur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bakiyetur_KeyDown);
            // 
            // comboBoxc_bakiyesi
            // 
            this.comboBoxc_bakiyesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_bakiyesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_bakiyesi.FormattingEnabled = true;
            this.comboBoxc_bakiyesi.Location = new System.Drawing.Point(174, 547);
            this.comboBoxc_bakiyesi.Name = "comboBoxc_bakiyesi";
            this.comboBoxc_bakiyesi.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_bakiyesi.TabIndex = 17;
            this.comboBoxc_bakiyesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_bakiyesi_KeyDown);
            // 
            // comboBoxc_fatvn
            // 
            this.comboBoxc_fatvn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatvn.FormattingEnabled = true;
            this.comboBoxc_fatvn.Location = new System.Drawing.Point(174, 508);
            this.comboBoxc_fatvn.Name = "comboBoxc_fatvn";
            this.comboBoxc_fatvn.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatvn.TabIndex = 16;
            this.comboBoxc_fatvn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatvn_KeyDown);
            // 
            // comboBoxc_fatvd
            // 
            this.comboBoxc_fatvd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatvd.FormattingEnabled = true;
            this.comboBoxc_fatvd.Location = new System.Drawing.Point(174, 477);
            this.comboBoxc_fatvd.Name = "comboBoxc_fatvd";
            this.comboBoxc_fatvd.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatvd.TabIndex = 15;
            this.comboBoxc_fatvd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatvd_KeyDown);
            // 
            // comboBoxc_fatpk
            // 
            this.comboBoxc_fatpk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatpk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatpk.FormattingEnabled = true;
            this.comboBoxc_fatpk.Location = new System.Drawing.Point(174, 446);
            this.comboBoxc_fatpk.Name = "comboBoxc_fatpk";
            this.comboBoxc_fatpk.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatpk.TabIndex = 14;
            this.comboBoxc_fatpk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatpk_KeyDown);
            // 
            // comboBoxc_fatseh
            // 
            this.comboBoxc_fatseh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatseh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatseh.FormattingEnabled = true;
            this.comboBoxc_fatseh.Location = new System.Drawing.Point(174, 415);
            this.comboBoxc_fatseh.Name = "comboBoxc_fatseh";
            this.comboBoxc_fatseh.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatseh.TabIndex = 13;
            this.comboBoxc_fatseh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatseh_KeyDown);
            // 
            // comboBoxc_fatilce
            // 
            this.comboBoxc_fatilce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatilce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatilce.FormattingEnabled = true;
            this.comboBoxc_fatilce.Location = new System.Drawing.Point(174, 384);
            this.comboBoxc_fatilce.Name = "comboBoxc_fatilce";
            this.comboBoxc_fatilce.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatilce.TabIndex = 12;
            this.comboBoxc_fatilce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatilce_KeyDown);
            // 
            // comboBoxc_fatadr
            // 
            this.comboBoxc_fatadr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatadr.FormattingEnabled = true;
            this.comboBoxc_fatadr.Location = new System.Drawing.Point(174, 353);
            this.comboBoxc_fatadr.Name = "comboBoxc_fatadr";
            this.comboBoxc_fatadr.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatadr.TabIndex = 11;
            this.comboBoxc_fatadr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatadr_KeyDown);
            // 
            // comboBoxc_fatunv
            // 
            this.comboBoxc_fatunv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_fatunv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_fatunv.FormattingEnabled = true;
            this.comboBoxc_fatunv.Location = new System.Drawing.Point(174, 322);
            this.comboBoxc_fatunv.Name = "comboBoxc_fatunv";
            this.comboBoxc_fatunv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_fatunv.TabIndex = 10;
            this.comboBoxc_fatunv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_fatunv_KeyDown);
            // 
            // comboBoxc_web
            // 
            this.comboBoxc_web.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_web.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_web.FormattingEnabled = true;
            this.comboBoxc_web.Location = new System.Drawing.Point(174, 283);
            this.comboBoxc_web.Name = "comboBoxc_web";
            this.comboBoxc_web.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_web.TabIndex = 9;
            this.comboBoxc_web.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_web_KeyDown);
            // 
            // comboBoxc_eposta
            // 
            this.comboBoxc_eposta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_eposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_eposta.FormattingEnabled = true;
            this.comboBoxc_eposta.Location = new System.Drawing.Point(174, 252);
            this.comboBoxc_eposta.Name = "comboBoxc_eposta";
            this.comboBoxc_eposta.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_eposta.TabIndex = 8;
            this.comboBoxc_eposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_eposta_KeyDown);
            // 
            // comboBoxc_tel2
            // 
            this.comboBoxc_tel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_tel2.FormattingEnabled = true;
            this.comboBoxc_tel2.Location = new System.Drawing.Point(174, 221);
            this.comboBoxc_tel2.Name = "comboBoxc_tel2";
            this.comboBoxc_tel2.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_tel2.TabIndex = 7;
            this.comboBoxc_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_tel2_KeyDown);
            // 
            // comboBoxc_tel1
            // 
            this.comboBoxc_tel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_tel1.FormattingEnabled = true;
            this.comboBoxc_tel1.Location = new System.Drawing.Point(174, 190);
            this.comboBoxc_tel1.Name = "comboBoxc_tel1";
            this.comboBoxc_tel1.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_tel1.TabIndex = 6;
            this.comboBoxc_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_tel1_KeyDown);
            // 
            // comboBoxc_hesrisklimit
            // 
            this.comboBoxc_hesrisklimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_hesrisklimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_hesrisklimit.FormattingEnabled = true;
            this.comboBoxc_hesrisklimit.Location = new System.Drawing.Point(174, 159);
            this.comboBoxc_hesrisklimit.Name = "comboBoxc_hesrisklimit";
            this.comboBoxc_hesrisklimit.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_hesrisklimit.TabIndex = 5;
            this.comboBoxc_hesrisklimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_hesrisklimit_KeyDown);
            // 
            // comboBoxc_safigr
            // 
            this.comboBoxc_safigr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_safigr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_safigr.FormattingEnabled = true;
            this.comboBoxc_safigr.Location = new System.Drawing.Point(174, 128);
            this.comboBoxc_safigr.Name = "comboBoxc_safigr";
            this.comboBoxc_safigr.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_safigr.TabIndex = 4;
            this.comboBoxc_safigr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_safigr_KeyDown);
            // 
            // comboBoxc_partur
            // 
            this.comboBoxc_partur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_partur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_partur.FormattingEnabled = true;
            this.comboBoxc_partur.Location = new System.Drawing.Point(174, 97);
            this.comboBoxc_partur.Name = "comboBoxc_partur";
            this.comboBoxc_partur.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_partur.TabIndex = 3;
            this.comboBoxc_partur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_partur_KeyDown);
            // 
            // comboBoxc_hestur
            // 
            this.comboBoxc_hestur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_hestur.FormattingEnabled = true;
            this.comboBoxc_hestur.Location = new System.Drawing.Point(174, 66);
            this.comboBoxc_hestur.Name = "comboBoxc_hestur";
            this.comboBoxc_hestur.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_hestur.TabIndex = 2;
            this.comboBoxc_hestur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_hestur_KeyDown);
            // 
            // comboBoxc_caradi
            // 
            this.comboBoxc_caradi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_caradi.FormattingEnabled = true;
            this.comboBoxc_caradi.Location = new System.Drawing.Point(174, 35);
            this.comboBoxc_caradi.Name = "comboBoxc_caradi";
            this.comboBoxc_caradi.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_caradi.TabIndex = 1;
            this.comboBoxc_caradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_caradi_KeyDown);
            // 
            // labelc_bakiyetur
            // 
            this.labelc_bakiyetur.AutoEllipsis = true;
            this.labelc_bakiyetur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bakiyetur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bakiyetur.Location = new System.Drawing.Point(13, 582);
            this.labelc_bakiyetur.Name = "labelc_bakiyetur";
            this.labelc_bakiyetur.Size = new System.Drawing.Size(155, 15);
            this.labelc_bakiyetur.TabIndex = 164;
            this.labelc_bakiyetur.Text = "xBakiye Türü :";
            this.labelc_bakiyetur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_bakiyesi
            // 
            this.labelc_bakiyesi.AutoEllipsis = true;
            this.labelc_bakiyesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bakiyesi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bakiyesi.Location = new System.Drawing.Point(13, 551);
            this.labelc_bakiyesi.Name = "labelc_bakiyesi";
            this.labelc_bakiyesi.Size = new System.Drawing.Size(155, 15);
            this.labelc_bakiyesi.TabIndex = 163;
            this.labelc_bakiyesi.Text = "xŞimdiki Bakiyesi :";
            this.labelc_bakiyesi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatvd
            // 
            this.labelc_fatvd.AutoEllipsis = true;
            this.labelc_fatvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatvd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatvd.Location = new System.Drawing.Point(13, 481);
            this.labelc_fatvd.Name = "labelc_fatvd";
            this.labelc_fatvd.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatvd.TabIndex = 162;
            this.labelc_fatvd.Text = "xVergi Dairesi :";
            this.labelc_fatvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatpk
            // 
            this.labelc_fatpk.AutoEllipsis = true;
            this.labelc_fatpk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatpk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatpk.Location = new System.Drawing.Point(13, 450);
            this.labelc_fatpk.Name = "labelc_fatpk";
            this.labelc_fatpk.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatpk.TabIndex = 161;
            this.labelc_fatpk.Text = "xFatura / Posta Kodu :";
            this.labelc_fatpk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatilce
            // 
            this.labelc_fatilce.AutoEllipsis = true;
            this.labelc_fatilce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatilce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatilce.Location = new System.Drawing.Point(13, 388);
            this.labelc_fatilce.Name = "labelc_fatilce";
            this.labelc_fatilce.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatilce.TabIndex = 160;
            this.labelc_fatilce.Text = "xFatura / İlçe :";
            this.labelc_fatilce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatadr
            // 
            this.labelc_fatadr.AutoEllipsis = true;
            this.labelc_fatadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatadr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatadr.Location = new System.Drawing.Point(13, 357);
            this.labelc_fatadr.Name = "labelc_fatadr";
            this.labelc_fatadr.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatadr.TabIndex = 159;
            this.labelc_fatadr.Text = "xFatura / Adresi :";
            this.labelc_fatadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_web
            // 
            this.labelc_web.AutoEllipsis = true;
            this.labelc_web.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_web.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_web.Location = new System.Drawing.Point(13, 287);
            this.labelc_web.Name = "labelc_web";
            this.labelc_web.Size = new System.Drawing.Size(155, 15);
            this.labelc_web.TabIndex = 158;
            this.labelc_web.Text = "xWeb Adresi :";
            this.labelc_web.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_eposta
            // 
            this.labelc_eposta.AutoEllipsis = true;
            this.labelc_eposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_eposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_eposta.Location = new System.Drawing.Point(13, 256);
            this.labelc_eposta.Name = "labelc_eposta";
            this.labelc_eposta.Size = new System.Drawing.Size(155, 15);
            this.labelc_eposta.TabIndex = 157;
            this.labelc_eposta.Text = "xE-Posta Adresi :";
            this.labelc_eposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxc_kodnum
            // 
            this.comboBoxc_kodnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxc_kodnum.FormattingEnabled = true;
            this.comboBoxc_kodnum.Location = new System.Drawing.Point(174, 4);
            this.comboBoxc_kodnum.Name = "comboBoxc_kodnum";
            this.comboBoxc_kodnum.Size = new System.Drawing.Size(150, 23);
            this.comboBoxc_kodnum.TabIndex = 0;
            this.comboBoxc_kodnum.SelectedValueChanged += new System.EventHandler(this.comboBoxc_kodnum_SelectedValueChanged);
            this.comboBoxc_kodnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxc_kodnum_KeyDown);
            // 
            // labelc_bilgi5
            // 
            this.labelc_bilgi5.AutoEllipsis = true;
            this.labelc_bilgi5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bilgi5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bilgi5.Location = new System.Drawing.Point(13, 745);
            this.labelc_bilgi5.Name = "labelc_bilgi5";
            this.labelc_bilgi5.Size = new System.Drawing.Size(155, 15);
            this.labelc_bilgi5.TabIndex = 132;
            this.labelc_bilgi5.Text = "xBilgi 5 :";
            this.labelc_bilgi5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_bilgi2
            // 
            this.labelc_bilgi2.AutoEllipsis = true;
            this.labelc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bilgi2.Location = new System.Drawing.Point(13, 652);
            this.labelc_bilgi2.Name = "labelc_bilgi2";
            this.labelc_bilgi2.Size = new System.Drawing.Size(155, 15);
            this.labelc_bilgi2.TabIndex = 131;
            this.labelc_bilgi2.Text = "xBilgi 2 :";
            this.labelc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_bilgi1
            // 
            this.labelc_bilgi1.AutoEllipsis = true;
            this.labelc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_bilgi1.Location = new System.Drawing.Point(13, 621);
            this.labelc_bilgi1.Name = "labelc_bilgi1";
            this.labelc_bilgi1.Size = new System.Drawing.Size(155, 15);
            this.labelc_bilgi1.TabIndex = 130;
            this.labelc_bilgi1.Text = "xBilgi 1 :";
            this.labelc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_tel1
            // 
            this.labelc_tel1.AutoEllipsis = true;
            this.labelc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_tel1.Location = new System.Drawing.Point(13, 194);
            this.labelc_tel1.Name = "labelc_tel1";
            this.labelc_tel1.Size = new System.Drawing.Size(155, 15);
            this.labelc_tel1.TabIndex = 129;
            this.labelc_tel1.Text = "xTelefon 1 :";
            this.labelc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatvn
            // 
            this.labelc_fatvn.AutoEllipsis = true;
            this.labelc_fatvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatvn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatvn.Location = new System.Drawing.Point(13, 512);
            this.labelc_fatvn.Name = "labelc_fatvn";
            this.labelc_fatvn.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatvn.TabIndex = 128;
            this.labelc_fatvn.Text = "xVergi Numarası :";
            this.labelc_fatvn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatseh
            // 
            this.labelc_fatseh.AutoEllipsis = true;
            this.labelc_fatseh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatseh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatseh.Location = new System.Drawing.Point(13, 419);
            this.labelc_fatseh.Name = "labelc_fatseh";
            this.labelc_fatseh.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatseh.TabIndex = 127;
            this.labelc_fatseh.Text = "xFatura / Şehir :";
            this.labelc_fatseh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_fatunv
            // 
            this.labelc_fatunv.AutoEllipsis = true;
            this.labelc_fatunv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_fatunv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_fatunv.Location = new System.Drawing.Point(13, 326);
            this.labelc_fatunv.Name = "labelc_fatunv";
            this.labelc_fatunv.Size = new System.Drawing.Size(155, 15);
            this.labelc_fatunv.TabIndex = 126;
            this.labelc_fatunv.Text = "xFatura / Ünvanı :";
            this.labelc_fatunv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_tel2
            // 
            this.labelc_tel2.AutoEllipsis = true;
            this.labelc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_tel2.Location = new System.Drawing.Point(13, 225);
            this.labelc_tel2.Name = "labelc_tel2";
            this.labelc_tel2.Size = new System.Drawing.Size(155, 15);
            this.labelc_tel2.TabIndex = 125;
            this.labelc_tel2.Text = "xTelefon 2 :";
            this.labelc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_hesrisklimit
            // 
            this.labelc_hesrisklimit.AutoEllipsis = true;
            this.labelc_hesrisklimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_hesrisklimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelc_hesrisklimit.Location = new System.Drawing.Point(13, 163);
            this.labelc_hesrisklimit.Name = "labelc_hesrisklimit";
            this.labelc_hesrisklimit.Size = new System.Drawing.Size(155, 15);
            this.labelc_hesrisklimit.TabIndex = 124;
            this.labelc_hesrisklimit.Text = "xHesap Risk Limiti :";
            this.labelc_hesrisklimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_partur
            // 
            this.labelc_partur.AutoEllipsis = true;
            this.labelc_partur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_partur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_partur.Location = new System.Drawing.Point(13, 101);
            this.labelc_partur.Name = "labelc_partur";
            this.labelc_partur.Size = new System.Drawing.Size(155, 15);
            this.labelc_partur.TabIndex = 123;
            this.labelc_partur.Text = "xPara Türü :";
            this.labelc_partur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_hestur
            // 
            this.labelc_hestur.AutoEllipsis = true;
            this.labelc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_hestur.Location = new System.Drawing.Point(13, 70);
            this.labelc_hestur.Name = "labelc_hestur";
            this.labelc_hestur.Size = new System.Drawing.Size(155, 15);
            this.labelc_hestur.TabIndex = 122;
            this.labelc_hestur.Text = "xHesap Türü :";
            this.labelc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_caradi
            // 
            this.labelc_caradi.AutoEllipsis = true;
            this.labelc_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_caradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_caradi.Location = new System.Drawing.Point(13, 39);
            this.labelc_caradi.Name = "labelc_caradi";
            this.labelc_caradi.Size = new System.Drawing.Size(155, 15);
            this.labelc_caradi.TabIndex = 121;
            this.labelc_caradi.Text = "xCari Hesap Adı :";
            this.labelc_caradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_safigr
            // 
            this.labelc_safigr.AutoEllipsis = true;
            this.labelc_safigr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_safigr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_safigr.Location = new System.Drawing.Point(13, 132);
            this.labelc_safigr.Name = "labelc_safigr";
            this.labelc_safigr.Size = new System.Drawing.Size(155, 15);
            this.labelc_safigr.TabIndex = 120;
            this.labelc_safigr.Text = "xSatış Fiyatı Grubu :";
            this.labelc_safigr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelc_kodnum
            // 
            this.labelc_kodnum.AutoEllipsis = true;
            this.labelc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelc_kodnum.Location = new System.Drawing.Point(13, 8);
            this.labelc_kodnum.Name = "labelc_kodnum";
            this.labelc_kodnum.Size = new System.Drawing.Size(155, 15);
            this.labelc_kodnum.TabIndex = 119;
            this.labelc_kodnum.Text = "xKod Numarası :";
            this.labelc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_urun
            // 
            this.panel_urun.AutoScroll = true;
            this.panel_urun.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.panel_urun.Controls.Add(this.comboBoxu_biralfiyat_kdv);
            this.panel_urun.Controls.Add(this.comboBoxu_biralfiyat_pt);
            this.panel_urun.Controls.Add(this.labelu_biralfiyat_kdv);
            this.panel_urun.Controls.Add(this.labelu_biralfiyat_pt);
            this.panel_urun.Controls.Add(this.textBoxu_baslangic);
            this.panel_urun.Controls.Add(this.labelu_baslangic);
            this.panel_urun.Controls.Add(this.comboBoxu_ozel5);
            this.panel_urun.Controls.Add(this.comboBoxu_ozel4);
            this.panel_urun.Controls.Add(this.comboBoxu_ozel3);
            this.panel_urun.Controls.Add(this.comboBoxu_ozel2);
            this.panel_urun.Controls.Add(this.comboBoxu_ozel1);
            this.panel_urun.Controls.Add(this.comboBoxu_depo);
            this.panel_urun.Controls.Add(this.comboBoxu_biralfiyat);
            this.panel_urun.Controls.Add(this.comboBoxu_mevcutmiktar);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi3_kdv);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi3_pt);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi3);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi2_kdv);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi2_pt);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi2);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi1_kdv);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi1_pt);
            this.panel_urun.Controls.Add(this.comboBoxu_satfi1);
            this.panel_urun.Controls.Add(this.comboBoxu_alifiy_kdv);
            this.panel_urun.Controls.Add(this.comboBoxu_alifiy_pt);
            this.panel_urun.Controls.Add(this.comboBoxu_alifiy);
            this.panel_urun.Controls.Add(this.comboBoxu_erkuymik);
            this.panel_urun.Controls.Add(this.comboBoxu_grubu);
            this.panel_urun.Controls.Add(this.comboBoxu_barnum);
            this.panel_urun.Controls.Add(this.comboBoxu_kdvora);
            this.panel_urun.Controls.Add(this.comboBoxu_olcbir);
            this.panel_urun.Controls.Add(this.comboBoxu_uruadi);
            this.panel_urun.Controls.Add(this.labelu_ozel5);
            this.panel_urun.Controls.Add(this.labelu_ozel4);
            this.panel_urun.Controls.Add(this.labelu_ozel3);
            this.panel_urun.Controls.Add(this.labelu_ozel2);
            this.panel_urun.Controls.Add(this.labelu_ozel1);
            this.panel_urun.Controls.Add(this.labelu_satfi3_kdv);
            this.panel_urun.Controls.Add(this.labelu_satfi3_pt);
            this.panel_urun.Controls.Add(this.labelu_satfi2_kdv);
            this.panel_urun.Controls.Add(this.labelu_satfi2_pt);
            this.panel_urun.Controls.Add(this.labelu_satfi1_kdv);
            this.panel_urun.Controls.Add(this.labelu_satfi1_pt);
            this.panel_urun.Controls.Add(this.labelu_alifiy_kdv);
            this.panel_urun.Controls.Add(this.labelu_alifiy_pt);
            this.panel_urun.Controls.Add(this.comboBoxu_kodnum);
            this.panel_urun.Controls.Add(this.labelu_depo);
            this.panel_urun.Controls.Add(this.labelu_biralfiyat);
            this.panel_urun.Controls.Add(this.labelu_mevcutmiktar);
            this.panel_urun.Controls.Add(this.labelu_erkuymik);
            this.panel_urun.Controls.Add(this.labelu_satfi3);
            this.panel_urun.Controls.Add(this.labelu_satfi2);
            this.panel_urun.Controls.Add(this.labelu_satfi1);
            this.panel_urun.Controls.Add(this.labelu_alifiy);
            this.panel_urun.Controls.Add(this.labelu_grubu);
            this.panel_urun.Controls.Add(this.labelu_kdvora);
            this.panel_urun.Controls.Add(this.labelu_olcbir);
            this.panel_urun.Controls.Add(this.labelu_uruadi);
            this.panel_urun.Controls.Add(this.labelu_barnum);
            this.panel_urun.Controls.Add(this.labelu_kodnum);
            this.panel_urun.Location = new System.Drawing.Point(12, 145);
            this.panel_urun.Name = "panel_urun";
            this.panel_urun.Size = new System.Drawing.Size(525, 554);
            this.panel_urun.TabIndex = 157;
            // 
            // comboBoxu_biralfiyat_kdv
            // 
            this.comboBoxu_biralfiyat_kdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_biralfiyat_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_biralfiyat_kdv.FormattingEnabled = true;
            this.comboBoxu_biralfiyat_kdv.Location = new System.Drawing.Point(174, 726);
            this.comboBoxu_biralfiyat_kdv.Name = "comboBoxu_biralfiyat_kdv";
            this.comboBoxu_biralfiyat_kdv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_biralfiyat_kdv.TabIndex = 22;
            this.comboBoxu_biralfiyat_kdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_biralfiyat_kdv_KeyDown);
            // 
            // comboBoxu_biralfiyat_pt
            // 
            this.comboBoxu_biralfiyat_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_biralfiyat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_biralfiyat_pt.FormattingEnabled = true;
            this.comboBoxu_biralfiyat_pt.Location = new System.Drawing.Point(174, 695);
            this.comboBoxu_biralfiyat_pt.Name = "comboBoxu_biralfiyat_pt";
            this.comboBoxu_biralfiyat_pt.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_biralfiyat_pt.TabIndex = 21;
            this.comboBoxu_biralfiyat_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_biralfiyat_pt_KeyDown);
            // 
            // labelu_biralfiyat_kdv
            // 
            this.labelu_biralfiyat_kdv.AutoEllipsis = true;
            this.labelu_biralfiyat_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_biralfiyat_kdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_biralfiyat_kdv.Location = new System.Drawing.Point(13, 730);
            this.labelu_biralfiyat_kdv.Name = "labelu_biralfiyat_kdv";
            this.labelu_biralfiyat_kdv.Size = new System.Drawing.Size(155, 15);
            this.labelu_biralfiyat_kdv.TabIndex = 174;
            this.labelu_biralfiyat_kdv.Text = "xBirim Alış Fiyatı Kdv :";
            this.labelu_biralfiyat_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_biralfiyat_pt
            // 
            this.labelu_biralfiyat_pt.AutoEllipsis = true;
            this.labelu_biralfiyat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_biralfiyat_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_biralfiyat_pt.Location = new System.Drawing.Point(13, 699);
            this.labelu_biralfiyat_pt.Name = "labelu_biralfiyat_pt";
            this.labelu_biralfiyat_pt.Size = new System.Drawing.Size(155, 15);
            this.labelu_biralfiyat_pt.TabIndex = 173;
            this.labelu_biralfiyat_pt.Text = "xBirim Alış Fiyatı Para Türü :";
            this.labelu_biralfiyat_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxu_baslangic
            // 
            this.textBoxu_baslangic.AcceptsReturn = true;
            this.textBoxu_baslangic.AcceptsTab = true;
            this.textBoxu_baslangic.BackColor = System.Drawing.Color.White;
            this.textBoxu_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxu_baslangic.Location = new System.Drawing.Point(436, 5);
            this.textBoxu_baslangic.MaxLength = 100;
            this.textBoxu_baslangic.Name = "textBoxu_baslangic";
            this.textBoxu_baslangic.Size = new System.Drawing.Size(49, 21);
            this.textBoxu_baslangic.TabIndex = 1;
            this.textBoxu_baslangic.Visible = false;
            this.textBoxu_baslangic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxu_baslangic_KeyPress);
            this.textBoxu_baslangic.Leave += new System.EventHandler(this.textBoxu_baslangic_Leave);
            // 
            // labelu_baslangic
            // 
            this.labelu_baslangic.AutoEllipsis = true;
            this.labelu_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_baslangic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelu_baslangic.Location = new System.Drawing.Point(330, 8);
            this.labelu_baslangic.Name = "labelu_baslangic";
            this.labelu_baslangic.Size = new System.Drawing.Size(100, 15);
            this.labelu_baslangic.TabIndex = 170;
            this.labelu_baslangic.Text = "xBaşlangıç :";
            this.labelu_baslangic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelu_baslangic.Visible = false;
            // 
            // comboBoxu_ozel5
            // 
            this.comboBoxu_ozel5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_ozel5.FormattingEnabled = true;
            this.comboBoxu_ozel5.Location = new System.Drawing.Point(174, 920);
            this.comboBoxu_ozel5.Name = "comboBoxu_ozel5";
            this.comboBoxu_ozel5.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_ozel5.TabIndex = 28;
            this.comboBoxu_ozel5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_ozel5_KeyDown);
            // 
            // comboBoxu_ozel4
            // 
            this.comboBoxu_ozel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_ozel4.FormattingEnabled = true;
            this.comboBoxu_ozel4.Location = new System.Drawing.Point(174, 889);
            this.comboBoxu_ozel4.Name = "comboBoxu_ozel4";
            this.comboBoxu_ozel4.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_ozel4.TabIndex = 27;
            this.comboBoxu_ozel4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_ozel4_KeyDown);
            // 
            // comboBoxu_ozel3
            // 
            this.comboBoxu_ozel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_ozel3.FormattingEnabled = true;
            this.comboBoxu_ozel3.Location = new System.Drawing.Point(174, 858);
            this.comboBoxu_ozel3.Name = "comboBoxu_ozel3";
            this.comboBoxu_ozel3.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_ozel3.TabIndex = 26;
            this.comboBoxu_ozel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_ozel3_KeyDown);
            // 
            // comboBoxu_ozel2
            // 
            this.comboBoxu_ozel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_ozel2.FormattingEnabled = true;
            this.comboBoxu_ozel2.Location = new System.Drawing.Point(174, 827);
            this.comboBoxu_ozel2.Name = "comboBoxu_ozel2";
            this.comboBoxu_ozel2.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_ozel2.TabIndex = 25;
            this.comboBoxu_ozel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_ozel2_KeyDown);
            // 
            // comboBoxu_ozel1
            // 
            this.comboBoxu_ozel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_ozel1.FormattingEnabled = true;
            this.comboBoxu_ozel1.Location = new System.Drawing.Point(174, 796);
            this.comboBoxu_ozel1.Name = "comboBoxu_ozel1";
            this.comboBoxu_ozel1.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_ozel1.TabIndex = 24;
            this.comboBoxu_ozel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_ozel1_KeyDown);
            // 
            // comboBoxu_depo
            // 
            this.comboBoxu_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_depo.FormattingEnabled = true;
            this.comboBoxu_depo.Location = new System.Drawing.Point(174, 757);
            this.comboBoxu_depo.Name = "comboBoxu_depo";
            this.comboBoxu_depo.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_depo.TabIndex = 23;
            this.comboBoxu_depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_depo_KeyDown);
            // 
            // comboBoxu_biralfiyat
            // 
            this.comboBoxu_biralfiyat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_biralfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_biralfiyat.FormattingEnabled = true;
            this.comboBoxu_biralfiyat.Location = new System.Drawing.Point(174, 664);
            this.comboBoxu_biralfiyat.Name = "comboBoxu_biralfiyat";
            this.comboBoxu_biralfiyat.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_biralfiyat.TabIndex = 20;
            this.comboBoxu_biralfiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_biralfiyat_KeyDown);
            // 
            // comboBoxu_mevcutmiktar
            // 
            this.comboBoxu_mevcutmiktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_mevcutmiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_mevcutmiktar.FormattingEnabled = true;
            this.comboBoxu_mevcutmiktar.Location = new System.Drawing.Point(174, 633);
            this.comboBoxu_mevcutmiktar.Name = "comboBoxu_mevcutmiktar";
            this.comboBoxu_mevcutmiktar.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_mevcutmiktar.TabIndex = 19;
            this.comboBoxu_mevcutmiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_mevcutmiktar_KeyDown);
            // 
            // comboBoxu_satfi3_kdv
            // 
            this.comboBoxu_satfi3_kdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi3_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi3_kdv.FormattingEnabled = true;
            this.comboBoxu_satfi3_kdv.Location = new System.Drawing.Point(174, 594);
            this.comboBoxu_satfi3_kdv.Name = "comboBoxu_satfi3_kdv";
            this.comboBoxu_satfi3_kdv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi3_kdv.TabIndex = 18;
            this.comboBoxu_satfi3_kdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi3_kdv_KeyDown);
            // 
            // comboBoxu_satfi3_pt
            // 
            this.comboBoxu_satfi3_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi3_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi3_pt.FormattingEnabled = true;
            this.comboBoxu_satfi3_pt.Location = new System.Drawing.Point(174, 563);
            this.comboBoxu_satfi3_pt.Name = "comboBoxu_satfi3_pt";
            this.comboBoxu_satfi3_pt.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi3_pt.TabIndex = 17;
            this.comboBoxu_satfi3_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi3_pt_KeyDown);
            // 
            // comboBoxu_satfi3
            // 
            this.comboBoxu_satfi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi3.FormattingEnabled = true;
            this.comboBoxu_satfi3.Location = new System.Drawing.Point(174, 532);
            this.comboBoxu_satfi3.Name = "comboBoxu_satfi3";
            this.comboBoxu_satfi3.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi3.TabIndex = 16;
            this.comboBoxu_satfi3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi3_KeyDown);
            // 
            // comboBoxu_satfi2_kdv
            // 
            this.comboBoxu_satfi2_kdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi2_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi2_kdv.FormattingEnabled = true;
            this.comboBoxu_satfi2_kdv.Location = new System.Drawing.Point(174, 493);
            this.comboBoxu_satfi2_kdv.Name = "comboBoxu_satfi2_kdv";
            this.comboBoxu_satfi2_kdv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi2_kdv.TabIndex = 15;
            this.comboBoxu_satfi2_kdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi2_kdv_KeyDown);
            // 
            // comboBoxu_satfi2_pt
            // 
            this.comboBoxu_satfi2_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi2_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi2_pt.FormattingEnabled = true;
            this.comboBoxu_satfi2_pt.Location = new System.Drawing.Point(174, 462);
            this.comboBoxu_satfi2_pt.Name = "comboBoxu_satfi2_pt";
            this.comboBoxu_satfi2_pt.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi2_pt.TabIndex = 14;
            this.comboBoxu_satfi2_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi2_pt_KeyDown);
            // 
            // comboBoxu_satfi2
            // 
            this.comboBoxu_satfi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi2.FormattingEnabled = true;
            this.comboBoxu_satfi2.Location = new System.Drawing.Point(174, 431);
            this.comboBoxu_satfi2.Name = "comboBoxu_satfi2";
            this.comboBoxu_satfi2.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi2.TabIndex = 13;
            this.comboBoxu_satfi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi2_KeyDown);
            // 
            // comboBoxu_satfi1_kdv
            // 
            this.comboBoxu_satfi1_kdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi1_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi1_kdv.FormattingEnabled = true;
            this.comboBoxu_satfi1_kdv.Location = new System.Drawing.Point(174, 392);
            this.comboBoxu_satfi1_kdv.Name = "comboBoxu_satfi1_kdv";
            this.comboBoxu_satfi1_kdv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi1_kdv.TabIndex = 12;
            this.comboBoxu_satfi1_kdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi1_kdv_KeyDown);
            // 
            // comboBoxu_satfi1_pt
            // 
            this.comboBoxu_satfi1_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi1_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi1_pt.FormattingEnabled = true;
            this.comboBoxu_satfi1_pt.Location = new System.Drawing.Point(174, 361);
            this.comboBoxu_satfi1_pt.Name = "comboBoxu_satfi1_pt";
            this.comboBoxu_satfi1_pt.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi1_pt.TabIndex = 11;
            this.comboBoxu_satfi1_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi1_pt_KeyDown);
            // 
            // comboBoxu_satfi1
            // 
            this.comboBoxu_satfi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_satfi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_satfi1.FormattingEnabled = true;
            this.comboBoxu_satfi1.Location = new System.Drawing.Point(174, 330);
            this.comboBoxu_satfi1.Name = "comboBoxu_satfi1";
            this.comboBoxu_satfi1.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_satfi1.TabIndex = 10;
            this.comboBoxu_satfi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_satfi1_KeyDown);
            // 
            // comboBoxu_alifiy_kdv
            // 
            this.comboBoxu_alifiy_kdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_alifiy_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_alifiy_kdv.FormattingEnabled = true;
            this.comboBoxu_alifiy_kdv.Location = new System.Drawing.Point(174, 291);
            this.comboBoxu_alifiy_kdv.Name = "comboBoxu_alifiy_kdv";
            this.comboBoxu_alifiy_kdv.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_alifiy_kdv.TabIndex = 9;
            this.comboBoxu_alifiy_kdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_alifiy_kdv_KeyDown);
            // 
            // comboBoxu_alifiy_pt
            // 
            this.comboBoxu_alifiy_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_alifiy_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_alifiy_pt.FormattingEnabled = true;
            this.comboBoxu_alifiy_pt.Location = new System.Drawing.Point(174, 260);
            this.comboBoxu_alifiy_pt.Name = "comboBoxu_alifiy_pt";
            this.comboBoxu_alifiy_pt.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_alifiy_pt.TabIndex = 8;
            this.comboBoxu_alifiy_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_alifiy_pt_KeyDown);
            // 
            // comboBoxu_alifiy
            // 
            this.comboBoxu_alifiy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_alifiy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_alifiy.FormattingEnabled = true;
            this.comboBoxu_alifiy.Location = new System.Drawing.Point(174, 229);
            this.comboBoxu_alifiy.Name = "comboBoxu_alifiy";
            this.comboBoxu_alifiy.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_alifiy.TabIndex = 7;
            this.comboBoxu_alifiy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_alifiy_KeyDown);
            // 
            // comboBoxu_erkuymik
            // 
            this.comboBoxu_erkuymik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_erkuymik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_erkuymik.FormattingEnabled = true;
            this.comboBoxu_erkuymik.Location = new System.Drawing.Point(174, 190);
            this.comboBoxu_erkuymik.Name = "comboBoxu_erkuymik";
            this.comboBoxu_erkuymik.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_erkuymik.TabIndex = 6;
            this.comboBoxu_erkuymik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_erkuymik_KeyDown);
            // 
            // comboBoxu_grubu
            // 
            this.comboBoxu_grubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_grubu.FormattingEnabled = true;
            this.comboBoxu_grubu.Location = new System.Drawing.Point(174, 159);
            this.comboBoxu_grubu.Name = "comboBoxu_grubu";
            this.comboBoxu_grubu.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_grubu.TabIndex = 5;
            this.comboBoxu_grubu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_grubu_KeyDown);
            // 
            // comboBoxu_barnum
            // 
            this.comboBoxu_barnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_barnum.FormattingEnabled = true;
            this.comboBoxu_barnum.Location = new System.Drawing.Point(174, 128);
            this.comboBoxu_barnum.Name = "comboBoxu_barnum";
            this.comboBoxu_barnum.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_barnum.TabIndex = 4;
            this.comboBoxu_barnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_barnum_KeyDown);
            // 
            // comboBoxu_kdvora
            // 
            this.comboBoxu_kdvora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_kdvora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_kdvora.FormattingEnabled = true;
            this.comboBoxu_kdvora.Location = new System.Drawing.Point(174, 97);
            this.comboBoxu_kdvora.Name = "comboBoxu_kdvora";
            this.comboBoxu_kdvora.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_kdvora.TabIndex = 3;
            this.comboBoxu_kdvora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_kdvora_KeyDown);
            // 
            // comboBoxu_olcbir
            // 
            this.comboBoxu_olcbir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_olcbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_olcbir.FormattingEnabled = true;
            this.comboBoxu_olcbir.Location = new System.Drawing.Point(174, 66);
            this.comboBoxu_olcbir.Name = "comboBoxu_olcbir";
            this.comboBoxu_olcbir.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_olcbir.TabIndex = 2;
            this.comboBoxu_olcbir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_olcbir_KeyDown);
            // 
            // comboBoxu_uruadi
            // 
            this.comboBoxu_uruadi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_uruadi.FormattingEnabled = true;
            this.comboBoxu_uruadi.Location = new System.Drawing.Point(174, 35);
            this.comboBoxu_uruadi.Name = "comboBoxu_uruadi";
            this.comboBoxu_uruadi.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_uruadi.TabIndex = 1;
            this.comboBoxu_uruadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_uruadi_KeyDown);
            // 
            // labelu_ozel5
            // 
            this.labelu_ozel5.AutoEllipsis = true;
            this.labelu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_ozel5.Location = new System.Drawing.Point(13, 924);
            this.labelu_ozel5.Name = "labelu_ozel5";
            this.labelu_ozel5.Size = new System.Drawing.Size(155, 15);
            this.labelu_ozel5.TabIndex = 169;
            this.labelu_ozel5.Text = "xÖzellik 5 :";
            this.labelu_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_ozel4
            // 
            this.labelu_ozel4.AutoEllipsis = true;
            this.labelu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_ozel4.Location = new System.Drawing.Point(13, 893);
            this.labelu_ozel4.Name = "labelu_ozel4";
            this.labelu_ozel4.Size = new System.Drawing.Size(155, 15);
            this.labelu_ozel4.TabIndex = 168;
            this.labelu_ozel4.Text = "xÖzellik 4 :";
            this.labelu_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_ozel3
            // 
            this.labelu_ozel3.AutoEllipsis = true;
            this.labelu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_ozel3.Location = new System.Drawing.Point(13, 862);
            this.labelu_ozel3.Name = "labelu_ozel3";
            this.labelu_ozel3.Size = new System.Drawing.Size(155, 15);
            this.labelu_ozel3.TabIndex = 167;
            this.labelu_ozel3.Text = "xÖzellik 3 :";
            this.labelu_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_ozel2
            // 
            this.labelu_ozel2.AutoEllipsis = true;
            this.labelu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_ozel2.Location = new System.Drawing.Point(13, 831);
            this.labelu_ozel2.Name = "labelu_ozel2";
            this.labelu_ozel2.Size = new System.Drawing.Size(155, 15);
            this.labelu_ozel2.TabIndex = 166;
            this.labelu_ozel2.Text = "xÖzellik 2 :";
            this.labelu_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_ozel1
            // 
            this.labelu_ozel1.AutoEllipsis = true;
            this.labelu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_ozel1.Location = new System.Drawing.Point(13, 800);
            this.labelu_ozel1.Name = "labelu_ozel1";
            this.labelu_ozel1.Size = new System.Drawing.Size(155, 15);
            this.labelu_ozel1.TabIndex = 165;
            this.labelu_ozel1.Text = "xÖzellik 1 :";
            this.labelu_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi3_kdv
            // 
            this.labelu_satfi3_kdv.AutoEllipsis = true;
            this.labelu_satfi3_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi3_kdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi3_kdv.Location = new System.Drawing.Point(13, 598);
            this.labelu_satfi3_kdv.Name = "labelu_satfi3_kdv";
            this.labelu_satfi3_kdv.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi3_kdv.TabIndex = 164;
            this.labelu_satfi3_kdv.Text = "xSatış Fiyatı 3 Kdv :";
            this.labelu_satfi3_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi3_pt
            // 
            this.labelu_satfi3_pt.AutoEllipsis = true;
            this.labelu_satfi3_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi3_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi3_pt.Location = new System.Drawing.Point(13, 567);
            this.labelu_satfi3_pt.Name = "labelu_satfi3_pt";
            this.labelu_satfi3_pt.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi3_pt.TabIndex = 163;
            this.labelu_satfi3_pt.Text = "xSatış Fiyatı 3 Para Türü :";
            this.labelu_satfi3_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi2_kdv
            // 
            this.labelu_satfi2_kdv.AutoEllipsis = true;
            this.labelu_satfi2_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi2_kdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi2_kdv.Location = new System.Drawing.Point(13, 497);
            this.labelu_satfi2_kdv.Name = "labelu_satfi2_kdv";
            this.labelu_satfi2_kdv.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi2_kdv.TabIndex = 162;
            this.labelu_satfi2_kdv.Text = "xSatış Fiyatı 2 Kdv :";
            this.labelu_satfi2_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi2_pt
            // 
            this.labelu_satfi2_pt.AutoEllipsis = true;
            this.labelu_satfi2_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi2_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi2_pt.Location = new System.Drawing.Point(13, 466);
            this.labelu_satfi2_pt.Name = "labelu_satfi2_pt";
            this.labelu_satfi2_pt.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi2_pt.TabIndex = 161;
            this.labelu_satfi2_pt.Text = "xSatış Fiyatı 2 Para Türü :";
            this.labelu_satfi2_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi1_kdv
            // 
            this.labelu_satfi1_kdv.AutoEllipsis = true;
            this.labelu_satfi1_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi1_kdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi1_kdv.Location = new System.Drawing.Point(13, 396);
            this.labelu_satfi1_kdv.Name = "labelu_satfi1_kdv";
            this.labelu_satfi1_kdv.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi1_kdv.TabIndex = 160;
            this.labelu_satfi1_kdv.Text = "xSatış Fiyatı 1 Kdv :";
            this.labelu_satfi1_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi1_pt
            // 
            this.labelu_satfi1_pt.AutoEllipsis = true;
            this.labelu_satfi1_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi1_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi1_pt.Location = new System.Drawing.Point(13, 365);
            this.labelu_satfi1_pt.Name = "labelu_satfi1_pt";
            this.labelu_satfi1_pt.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi1_pt.TabIndex = 159;
            this.labelu_satfi1_pt.Text = "xSatış Fiyatı 1 Para Türü :";
            this.labelu_satfi1_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_alifiy_kdv
            // 
            this.labelu_alifiy_kdv.AutoEllipsis = true;
            this.labelu_alifiy_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_alifiy_kdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_alifiy_kdv.Location = new System.Drawing.Point(13, 295);
            this.labelu_alifiy_kdv.Name = "labelu_alifiy_kdv";
            this.labelu_alifiy_kdv.Size = new System.Drawing.Size(155, 15);
            this.labelu_alifiy_kdv.TabIndex = 158;
            this.labelu_alifiy_kdv.Text = "xAlış Fiyatı Kdv :";
            this.labelu_alifiy_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_alifiy_pt
            // 
            this.labelu_alifiy_pt.AutoEllipsis = true;
            this.labelu_alifiy_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_alifiy_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_alifiy_pt.Location = new System.Drawing.Point(13, 264);
            this.labelu_alifiy_pt.Name = "labelu_alifiy_pt";
            this.labelu_alifiy_pt.Size = new System.Drawing.Size(155, 15);
            this.labelu_alifiy_pt.TabIndex = 157;
            this.labelu_alifiy_pt.Text = "xAlış Fiyatı Para Türü :";
            this.labelu_alifiy_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxu_kodnum
            // 
            this.comboBoxu_kodnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxu_kodnum.FormattingEnabled = true;
            this.comboBoxu_kodnum.Location = new System.Drawing.Point(174, 4);
            this.comboBoxu_kodnum.Name = "comboBoxu_kodnum";
            this.comboBoxu_kodnum.Size = new System.Drawing.Size(150, 23);
            this.comboBoxu_kodnum.TabIndex = 0;
            this.comboBoxu_kodnum.SelectedValueChanged += new System.EventHandler(this.comboBoxu_kodnum_SelectedValueChanged);
            this.comboBoxu_kodnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxu_kodnum_KeyDown);
            // 
            // labelu_depo
            // 
            this.labelu_depo.AutoEllipsis = true;
            this.labelu_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_depo.Location = new System.Drawing.Point(13, 761);
            this.labelu_depo.Name = "labelu_depo";
            this.labelu_depo.Size = new System.Drawing.Size(155, 15);
            this.labelu_depo.TabIndex = 132;
            this.labelu_depo.Text = "xBulunduğu Depo :";
            this.labelu_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_biralfiyat
            // 
            this.labelu_biralfiyat.AutoEllipsis = true;
            this.labelu_biralfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_biralfiyat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_biralfiyat.Location = new System.Drawing.Point(13, 668);
            this.labelu_biralfiyat.Name = "labelu_biralfiyat";
            this.labelu_biralfiyat.Size = new System.Drawing.Size(155, 15);
            this.labelu_biralfiyat.TabIndex = 131;
            this.labelu_biralfiyat.Text = "xBirim Alış Fiyatı :";
            this.labelu_biralfiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_mevcutmiktar
            // 
            this.labelu_mevcutmiktar.AutoEllipsis = true;
            this.labelu_mevcutmiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_mevcutmiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_mevcutmiktar.Location = new System.Drawing.Point(13, 637);
            this.labelu_mevcutmiktar.Name = "labelu_mevcutmiktar";
            this.labelu_mevcutmiktar.Size = new System.Drawing.Size(155, 15);
            this.labelu_mevcutmiktar.TabIndex = 130;
            this.labelu_mevcutmiktar.Text = "xMevcut Miktar :";
            this.labelu_mevcutmiktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_erkuymik
            // 
            this.labelu_erkuymik.AutoEllipsis = true;
            this.labelu_erkuymik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_erkuymik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_erkuymik.Location = new System.Drawing.Point(13, 194);
            this.labelu_erkuymik.Name = "labelu_erkuymik";
            this.labelu_erkuymik.Size = new System.Drawing.Size(155, 15);
            this.labelu_erkuymik.TabIndex = 129;
            this.labelu_erkuymik.Text = "xErken Uyarı Miktarı :";
            this.labelu_erkuymik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi3
            // 
            this.labelu_satfi3.AutoEllipsis = true;
            this.labelu_satfi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi3.Location = new System.Drawing.Point(13, 536);
            this.labelu_satfi3.Name = "labelu_satfi3";
            this.labelu_satfi3.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi3.TabIndex = 128;
            this.labelu_satfi3.Text = "xSatış Fiyatı 3 :";
            this.labelu_satfi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi2
            // 
            this.labelu_satfi2.AutoEllipsis = true;
            this.labelu_satfi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi2.Location = new System.Drawing.Point(13, 435);
            this.labelu_satfi2.Name = "labelu_satfi2";
            this.labelu_satfi2.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi2.TabIndex = 127;
            this.labelu_satfi2.Text = "xSatış Fiyatı 2 :";
            this.labelu_satfi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_satfi1
            // 
            this.labelu_satfi1.AutoEllipsis = true;
            this.labelu_satfi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_satfi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_satfi1.Location = new System.Drawing.Point(13, 334);
            this.labelu_satfi1.Name = "labelu_satfi1";
            this.labelu_satfi1.Size = new System.Drawing.Size(155, 15);
            this.labelu_satfi1.TabIndex = 126;
            this.labelu_satfi1.Text = "xSatış Fiyatı 1 :";
            this.labelu_satfi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_alifiy
            // 
            this.labelu_alifiy.AutoEllipsis = true;
            this.labelu_alifiy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_alifiy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_alifiy.Location = new System.Drawing.Point(13, 233);
            this.labelu_alifiy.Name = "labelu_alifiy";
            this.labelu_alifiy.Size = new System.Drawing.Size(155, 15);
            this.labelu_alifiy.TabIndex = 125;
            this.labelu_alifiy.Text = "xAlış Fiyatı :";
            this.labelu_alifiy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_grubu
            // 
            this.labelu_grubu.AutoEllipsis = true;
            this.labelu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_grubu.Location = new System.Drawing.Point(13, 163);
            this.labelu_grubu.Name = "labelu_grubu";
            this.labelu_grubu.Size = new System.Drawing.Size(155, 15);
            this.labelu_grubu.TabIndex = 124;
            this.labelu_grubu.Text = "xGrubu :";
            this.labelu_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_kdvora
            // 
            this.labelu_kdvora.AutoEllipsis = true;
            this.labelu_kdvora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_kdvora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelu_kdvora.Location = new System.Drawing.Point(13, 101);
            this.labelu_kdvora.Name = "labelu_kdvora";
            this.labelu_kdvora.Size = new System.Drawing.Size(155, 15);
            this.labelu_kdvora.TabIndex = 123;
            this.labelu_kdvora.Text = "xKdv Oranı % :";
            this.labelu_kdvora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_olcbir
            // 
            this.labelu_olcbir.AutoEllipsis = true;
            this.labelu_olcbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_olcbir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelu_olcbir.Location = new System.Drawing.Point(13, 70);
            this.labelu_olcbir.Name = "labelu_olcbir";
            this.labelu_olcbir.Size = new System.Drawing.Size(155, 15);
            this.labelu_olcbir.TabIndex = 122;
            this.labelu_olcbir.Text = "xÖlçü Birimi :";
            this.labelu_olcbir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_uruadi
            // 
            this.labelu_uruadi.AutoEllipsis = true;
            this.labelu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelu_uruadi.Location = new System.Drawing.Point(13, 39);
            this.labelu_uruadi.Name = "labelu_uruadi";
            this.labelu_uruadi.Size = new System.Drawing.Size(155, 15);
            this.labelu_uruadi.TabIndex = 121;
            this.labelu_uruadi.Text = "xÜrünün Adı :";
            this.labelu_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_barnum
            // 
            this.labelu_barnum.AutoEllipsis = true;
            this.labelu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelu_barnum.Location = new System.Drawing.Point(13, 132);
            this.labelu_barnum.Name = "labelu_barnum";
            this.labelu_barnum.Size = new System.Drawing.Size(155, 15);
            this.labelu_barnum.TabIndex = 120;
            this.labelu_barnum.Text = "xBarkod Numarası :";
            this.labelu_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelu_kodnum
            // 
            this.labelu_kodnum.AutoEllipsis = true;
            this.labelu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelu_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelu_kodnum.Location = new System.Drawing.Point(13, 8);
            this.labelu_kodnum.Name = "labelu_kodnum";
            this.labelu_kodnum.Size = new System.Drawing.Size(155, 15);
            this.labelu_kodnum.TabIndex = 119;
            this.labelu_kodnum.Text = "xKod Numarası :";
            this.labelu_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBox_progbar.TabIndex = 26;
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
            // timer2
            // 
            this.timer2.Interval = 350;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelco_siyahcizgi);
            this.groupBox6.Controls.Add(this.labelco_ayaradi);
            this.groupBox6.Controls.Add(this.buttonco_menudencik);
            this.groupBox6.Controls.Add(this.buttonco_kaydetcik);
            this.groupBox6.Controls.Add(this.textBoxco_ayaradi);
            this.groupBox6.Location = new System.Drawing.Point(248, 292);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(512, 145);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            // 
            // labelco_siyahcizgi
            // 
            this.labelco_siyahcizgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelco_siyahcizgi.Location = new System.Drawing.Point(0, 0);
            this.labelco_siyahcizgi.Name = "labelco_siyahcizgi";
            this.labelco_siyahcizgi.Size = new System.Drawing.Size(512, 25);
            this.labelco_siyahcizgi.TabIndex = 148;
            // 
            // labelco_ayaradi
            // 
            this.labelco_ayaradi.AutoEllipsis = true;
            this.labelco_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelco_ayaradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelco_ayaradi.Location = new System.Drawing.Point(19, 57);
            this.labelco_ayaradi.Name = "labelco_ayaradi";
            this.labelco_ayaradi.Size = new System.Drawing.Size(130, 15);
            this.labelco_ayaradi.TabIndex = 142;
            this.labelco_ayaradi.Text = "xAyar Adı :";
            this.labelco_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonco_menudencik
            // 
            this.buttonco_menudencik.AutoEllipsis = true;
            this.buttonco_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonco_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonco_menudencik.Location = new System.Drawing.Point(363, 86);
            this.buttonco_menudencik.Name = "buttonco_menudencik";
            this.buttonco_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonco_menudencik.TabIndex = 2;
            this.buttonco_menudencik.Text = "xMenüden Çık";
            this.buttonco_menudencik.UseVisualStyleBackColor = true;
            this.buttonco_menudencik.Click += new System.EventHandler(this.buttonco_menudencik_Click);
            // 
            // buttonco_kaydetcik
            // 
            this.buttonco_kaydetcik.AutoEllipsis = true;
            this.buttonco_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonco_kaydetcik.Location = new System.Drawing.Point(363, 53);
            this.buttonco_kaydetcik.Name = "buttonco_kaydetcik";
            this.buttonco_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.buttonco_kaydetcik.TabIndex = 1;
            this.buttonco_kaydetcik.Text = "xKaydet Çık";
            this.buttonco_kaydetcik.UseVisualStyleBackColor = true;
            this.buttonco_kaydetcik.Click += new System.EventHandler(this.buttonco_kaydetcik_Click);
            // 
            // textBoxco_ayaradi
            // 
            this.textBoxco_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxco_ayaradi.Location = new System.Drawing.Point(155, 54);
            this.textBoxco_ayaradi.Name = "textBoxco_ayaradi";
            this.textBoxco_ayaradi.Size = new System.Drawing.Size(168, 21);
            this.textBoxco_ayaradi.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonva_kontrol);
            this.groupBox3.Controls.Add(this.buttonva_baslat);
            this.groupBox3.Controls.Add(this.labelva_satiraracizgi);
            this.groupBox3.Controls.Add(this.textBoxva_satirarason);
            this.groupBox3.Controls.Add(this.textBoxva_satirarabas);
            this.groupBox3.Controls.Add(this.labelva_satirara);
            this.groupBox3.Controls.Add(this.comboBoxva_sayfa);
            this.groupBox3.Controls.Add(this.labelva_sayfa);
            this.groupBox3.Controls.Add(this.buttonva_exceldosyabul);
            this.groupBox3.Controls.Add(this.textBoxva_exceldosya);
            this.groupBox3.Controls.Add(this.labelva_exceldosya);
            this.groupBox3.Controls.Add(this.textBoxva_ayaradi);
            this.groupBox3.Controls.Add(this.textBoxva_tur);
            this.groupBox3.Controls.Add(this.comboBoxva_islem);
            this.groupBox3.Controls.Add(this.labelva_islem);
            this.groupBox3.Controls.Add(this.labelva_tur);
            this.groupBox3.Controls.Add(this.labelva_ayaradi);
            this.groupBox3.Controls.Add(this.buttonva_menudencik);
            this.groupBox3.Location = new System.Drawing.Point(238, 215);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(533, 298);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            // 
            // buttonva_kontrol
            // 
            this.buttonva_kontrol.AutoEllipsis = true;
            this.buttonva_kontrol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_kontrol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_kontrol.Location = new System.Drawing.Point(393, 49);
            this.buttonva_kontrol.Name = "buttonva_kontrol";
            this.buttonva_kontrol.Size = new System.Drawing.Size(108, 25);
            this.buttonva_kontrol.TabIndex = 100;
            this.buttonva_kontrol.Text = "xKontrol Et";
            this.buttonva_kontrol.UseVisualStyleBackColor = true;
            this.buttonva_kontrol.Click += new System.EventHandler(this.buttonva_kontrol_Click);
            // 
            // buttonva_baslat
            // 
            this.buttonva_baslat.AutoEllipsis = true;
            this.buttonva_baslat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_baslat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_baslat.Location = new System.Drawing.Point(393, 82);
            this.buttonva_baslat.Name = "buttonva_baslat";
            this.buttonva_baslat.Size = new System.Drawing.Size(108, 25);
            this.buttonva_baslat.TabIndex = 101;
            this.buttonva_baslat.Text = "xİşlemi Başlat";
            this.buttonva_baslat.UseVisualStyleBackColor = true;
            this.buttonva_baslat.Click += new System.EventHandler(this.buttonva_baslat_Click);
            // 
            // labelva_satiraracizgi
            // 
            this.labelva_satiraracizgi.AutoEllipsis = true;
            this.labelva_satiraracizgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_satiraracizgi.ForeColor = System.Drawing.Color.Black;
            this.labelva_satiraracizgi.Location = new System.Drawing.Point(238, 223);
            this.labelva_satiraracizgi.Name = "labelva_satiraracizgi";
            this.labelva_satiraracizgi.Size = new System.Drawing.Size(15, 15);
            this.labelva_satiraracizgi.TabIndex = 169;
            this.labelva_satiraracizgi.Text = "-";
            this.labelva_satiraracizgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxva_satirarason
            // 
            this.textBoxva_satirarason.AcceptsReturn = true;
            this.textBoxva_satirarason.AcceptsTab = true;
            this.textBoxva_satirarason.BackColor = System.Drawing.Color.White;
            this.textBoxva_satirarason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxva_satirarason.Location = new System.Drawing.Point(256, 220);
            this.textBoxva_satirarason.MaxLength = 100;
            this.textBoxva_satirarason.Name = "textBoxva_satirarason";
            this.textBoxva_satirarason.Size = new System.Drawing.Size(67, 21);
            this.textBoxva_satirarason.TabIndex = 6;
            this.textBoxva_satirarason.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxva_satirarason_KeyPress);
            this.textBoxva_satirarason.Leave += new System.EventHandler(this.textBoxva_satirarason_Leave);
            // 
            // textBoxva_satirarabas
            // 
            this.textBoxva_satirarabas.AcceptsReturn = true;
            this.textBoxva_satirarabas.AcceptsTab = true;
            this.textBoxva_satirarabas.BackColor = System.Drawing.Color.White;
            this.textBoxva_satirarabas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxva_satirarabas.Location = new System.Drawing.Point(168, 220);
            this.textBoxva_satirarabas.MaxLength = 100;
            this.textBoxva_satirarabas.Name = "textBoxva_satirarabas";
            this.textBoxva_satirarabas.Size = new System.Drawing.Size(67, 21);
            this.textBoxva_satirarabas.TabIndex = 5;
            this.textBoxva_satirarabas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxva_satirarabas_KeyPress);
            this.textBoxva_satirarabas.Leave += new System.EventHandler(this.textBoxva_satirarabas_Leave);
            // 
            // labelva_satirara
            // 
            this.labelva_satirara.AutoEllipsis = true;
            this.labelva_satirara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_satirara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_satirara.Location = new System.Drawing.Point(7, 223);
            this.labelva_satirara.Name = "labelva_satirara";
            this.labelva_satirara.Size = new System.Drawing.Size(155, 15);
            this.labelva_satirara.TabIndex = 166;
            this.labelva_satirara.Text = "xSatır Aralığı :";
            this.labelva_satirara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxva_sayfa
            // 
            this.comboBoxva_sayfa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxva_sayfa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxva_sayfa.FormattingEnabled = true;
            this.comboBoxva_sayfa.Location = new System.Drawing.Point(168, 188);
            this.comboBoxva_sayfa.Name = "comboBoxva_sayfa";
            this.comboBoxva_sayfa.Size = new System.Drawing.Size(155, 23);
            this.comboBoxva_sayfa.TabIndex = 4;
            this.comboBoxva_sayfa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxva_sayfa_KeyDown);
            // 
            // labelva_sayfa
            // 
            this.labelva_sayfa.AutoEllipsis = true;
            this.labelva_sayfa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_sayfa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_sayfa.Location = new System.Drawing.Point(7, 192);
            this.labelva_sayfa.Name = "labelva_sayfa";
            this.labelva_sayfa.Size = new System.Drawing.Size(155, 15);
            this.labelva_sayfa.TabIndex = 165;
            this.labelva_sayfa.Text = "xSayfa :";
            this.labelva_sayfa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonva_exceldosyabul
            // 
            this.buttonva_exceldosyabul.AutoEllipsis = true;
            this.buttonva_exceldosyabul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_exceldosyabul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_exceldosyabul.Location = new System.Drawing.Point(329, 156);
            this.buttonva_exceldosyabul.Name = "buttonva_exceldosyabul";
            this.buttonva_exceldosyabul.Size = new System.Drawing.Size(25, 25);
            this.buttonva_exceldosyabul.TabIndex = 7;
            this.buttonva_exceldosyabul.Text = "...";
            this.buttonva_exceldosyabul.UseVisualStyleBackColor = true;
            this.buttonva_exceldosyabul.Click += new System.EventHandler(this.buttonva_exceldosyabul_Click);
            // 
            // textBoxva_exceldosya
            // 
            this.textBoxva_exceldosya.AcceptsReturn = true;
            this.textBoxva_exceldosya.AcceptsTab = true;
            this.textBoxva_exceldosya.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxva_exceldosya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxva_exceldosya.Location = new System.Drawing.Point(168, 158);
            this.textBoxva_exceldosya.MaxLength = 255;
            this.textBoxva_exceldosya.Name = "textBoxva_exceldosya";
            this.textBoxva_exceldosya.ReadOnly = true;
            this.textBoxva_exceldosya.Size = new System.Drawing.Size(155, 21);
            this.textBoxva_exceldosya.TabIndex = 3;
            this.textBoxva_exceldosya.TabStop = false;
            this.textBoxva_exceldosya.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxva_exceldosya_KeyDown);
            // 
            // labelva_exceldosya
            // 
            this.labelva_exceldosya.AutoEllipsis = true;
            this.labelva_exceldosya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_exceldosya.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_exceldosya.Location = new System.Drawing.Point(7, 161);
            this.labelva_exceldosya.Name = "labelva_exceldosya";
            this.labelva_exceldosya.Size = new System.Drawing.Size(155, 15);
            this.labelva_exceldosya.TabIndex = 163;
            this.labelva_exceldosya.Text = "xExcel Dosyası :";
            this.labelva_exceldosya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxva_ayaradi
            // 
            this.textBoxva_ayaradi.AcceptsReturn = true;
            this.textBoxva_ayaradi.AcceptsTab = true;
            this.textBoxva_ayaradi.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxva_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxva_ayaradi.Location = new System.Drawing.Point(168, 80);
            this.textBoxva_ayaradi.MaxLength = 255;
            this.textBoxva_ayaradi.Name = "textBoxva_ayaradi";
            this.textBoxva_ayaradi.ReadOnly = true;
            this.textBoxva_ayaradi.Size = new System.Drawing.Size(155, 21);
            this.textBoxva_ayaradi.TabIndex = 1;
            this.textBoxva_ayaradi.TabStop = false;
            this.textBoxva_ayaradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxva_ayaradi_KeyDown);
            // 
            // textBoxva_tur
            // 
            this.textBoxva_tur.AcceptsReturn = true;
            this.textBoxva_tur.AcceptsTab = true;
            this.textBoxva_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxva_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxva_tur.Location = new System.Drawing.Point(168, 49);
            this.textBoxva_tur.MaxLength = 255;
            this.textBoxva_tur.Name = "textBoxva_tur";
            this.textBoxva_tur.ReadOnly = true;
            this.textBoxva_tur.Size = new System.Drawing.Size(155, 21);
            this.textBoxva_tur.TabIndex = 0;
            this.textBoxva_tur.TabStop = false;
            this.textBoxva_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxva_tur_KeyDown);
            // 
            // comboBoxva_islem
            // 
            this.comboBoxva_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxva_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxva_islem.FormattingEnabled = true;
            this.comboBoxva_islem.Location = new System.Drawing.Point(168, 110);
            this.comboBoxva_islem.Name = "comboBoxva_islem";
            this.comboBoxva_islem.Size = new System.Drawing.Size(155, 23);
            this.comboBoxva_islem.TabIndex = 2;
            this.comboBoxva_islem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxva_islem_KeyDown);
            // 
            // labelva_islem
            // 
            this.labelva_islem.AutoEllipsis = true;
            this.labelva_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_islem.Location = new System.Drawing.Point(7, 114);
            this.labelva_islem.Name = "labelva_islem";
            this.labelva_islem.Size = new System.Drawing.Size(155, 15);
            this.labelva_islem.TabIndex = 161;
            this.labelva_islem.Text = "xİşlem :";
            this.labelva_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelva_tur
            // 
            this.labelva_tur.AutoEllipsis = true;
            this.labelva_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_tur.Location = new System.Drawing.Point(7, 52);
            this.labelva_tur.Name = "labelva_tur";
            this.labelva_tur.Size = new System.Drawing.Size(155, 15);
            this.labelva_tur.TabIndex = 158;
            this.labelva_tur.Text = "xTür :";
            this.labelva_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelva_ayaradi
            // 
            this.labelva_ayaradi.AutoEllipsis = true;
            this.labelva_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_ayaradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_ayaradi.Location = new System.Drawing.Point(7, 83);
            this.labelva_ayaradi.Name = "labelva_ayaradi";
            this.labelva_ayaradi.Size = new System.Drawing.Size(155, 15);
            this.labelva_ayaradi.TabIndex = 157;
            this.labelva_ayaradi.Text = "xAyar Adı :";
            this.labelva_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonva_menudencik
            // 
            this.buttonva_menudencik.AutoEllipsis = true;
            this.buttonva_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_menudencik.Location = new System.Drawing.Point(393, 115);
            this.buttonva_menudencik.Name = "buttonva_menudencik";
            this.buttonva_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonva_menudencik.TabIndex = 102;
            this.buttonva_menudencik.Text = "xMenüden Çık";
            this.buttonva_menudencik.UseVisualStyleBackColor = true;
            this.buttonva_menudencik.Click += new System.EventHandler(this.buttonva_menudencik_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonra_kaydet);
            this.groupBox4.Controls.Add(this.buttonra_menudencik);
            this.groupBox4.Controls.Add(this.c1FlexGrid2);
            this.groupBox4.Location = new System.Drawing.Point(154, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(729, 705);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            // 
            // buttonra_kaydet
            // 
            this.buttonra_kaydet.AutoEllipsis = true;
            this.buttonra_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonra_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonra_kaydet.Location = new System.Drawing.Point(590, 42);
            this.buttonra_kaydet.Name = "buttonra_kaydet";
            this.buttonra_kaydet.Size = new System.Drawing.Size(108, 25);
            this.buttonra_kaydet.TabIndex = 0;
            this.buttonra_kaydet.Text = "xRaporu Kaydet";
            this.buttonra_kaydet.UseVisualStyleBackColor = true;
            this.buttonra_kaydet.Click += new System.EventHandler(this.buttonra_kaydet_Click);
            // 
            // buttonra_menudencik
            // 
            this.buttonra_menudencik.AutoEllipsis = true;
            this.buttonra_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonra_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonra_menudencik.Location = new System.Drawing.Point(590, 75);
            this.buttonra_menudencik.Name = "buttonra_menudencik";
            this.buttonra_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonra_menudencik.TabIndex = 1;
            this.buttonra_menudencik.Text = "xMenüden Çık";
            this.buttonra_menudencik.UseVisualStyleBackColor = true;
            this.buttonra_menudencik.Click += new System.EventHandler(this.buttonra_menudencik_Click);
            // 
            // c1FlexGrid2
            // 
            this.c1FlexGrid2.AllowEditing = false;
            this.c1FlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new System.Drawing.Point(32, 42);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(530, 630);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 2;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.MouseHover += new System.EventHandler(this.c1FlexGrid2_MouseHover);
            // 
            // FormExcelVeriAl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormExcelVeriAl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xExcelden Veri Al";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormExcelVeriAl_FormClosed);
            this.Load += new System.EventHandler(this.FormExcelVeriAl_Load);
            this.Resize += new System.EventHandler(this.FormExcelVeriAl_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_cari.ResumeLayout(false);
            this.panel_cari.PerformLayout();
            this.panel_urun.ResumeLayout(false);
            this.panel_urun.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
