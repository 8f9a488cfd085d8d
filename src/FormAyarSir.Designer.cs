namespace WeldaFen
{
    public partial class FormAyarSir : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarSir));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_secdevret = new System.Windows.Forms.Button();
            this.button_veriaktar = new System.Windows.Forms.Button();
            this.button_secasstdenaktar = new System.Windows.Forms.Button();
            this.button_secsil = new System.Windows.Forms.Button();
            this.button_secduzenle = new System.Windows.Forms.Button();
            this.button_yeniekle = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_fotokal = new System.Windows.Forms.Button();
            this.button_fotoyuk = new System.Windows.Forms.Button();
            this.textBox_antetr = new System.Windows.Forms.TextBox();
            this.label_antetr = new System.Windows.Forms.Label();
            this.textBox_antet3 = new System.Windows.Forms.TextBox();
            this.label_antet3 = new System.Windows.Forms.Label();
            this.textBox_antet2 = new System.Windows.Forms.TextBox();
            this.label_antet2 = new System.Windows.Forms.Label();
            this.textBox_antet1 = new System.Windows.Forms.TextBox();
            this.label_antet1 = new System.Windows.Forms.Label();
            this.textBox_adi = new System.Windows.Forms.TextBox();
            this.label_adi = new System.Windows.Forms.Label();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.textBox_kodu = new System.Windows.Forms.TextBox();
            this.label_kodu = new System.Windows.Forms.Label();
            this.button_devret = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.groupBox_asstaktar = new System.Windows.Forms.GroupBox();
            this.label_groupbox_asstaktar_ustbar = new System.Windows.Forms.Label();
            this.comboBox_asstaktarcag = new System.Windows.Forms.ComboBox();
            this.comboBox_asstaktaruag = new System.Windows.Forms.ComboBox();
            this.label_asstaktarcag = new System.Windows.Forms.Label();
            this.label_asstaktaruag = new System.Windows.Forms.Label();
            this.textBox_asstaktarfok = new System.Windows.Forms.TextBox();
            this.textBox_asstaktarmok = new System.Windows.Forms.TextBox();
            this.label_asstaktarfok = new System.Windows.Forms.Label();
            this.label_asstaktarmok = new System.Windows.Forms.Label();
            this.label_asstaktaryol = new System.Windows.Forms.Label();
            this.label_asstaktarbilgi2 = new System.Windows.Forms.Label();
            this.label_asstaktarbilgi = new System.Windows.Forms.Label();
            this.c1FlexGridAlSat = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_asstaktaryolsec = new System.Windows.Forms.Button();
            this.textBox_asstaktaryol = new System.Windows.Forms.TextBox();
            this.button_asstaktarmenudencik = new System.Windows.Forms.Button();
            this.button_asstaktarbasla = new System.Windows.Forms.Button();
            this.groupBox_veriaktar = new System.Windows.Forms.GroupBox();
            this.checkBoxva_carhessaticibak = new System.Windows.Forms.CheckBox();
            this.checkBoxva_carhesalicibak = new System.Windows.Forms.CheckBox();
            this.checkBoxva_carhessatici = new System.Windows.Forms.CheckBox();
            this.checkBoxva_carhesalici = new System.Windows.Forms.CheckBox();
            this.checkBoxva_uretimler = new System.Windows.Forms.CheckBox();
            this.checkBoxva_urunler = new System.Windows.Forms.CheckBox();
            this.label_groupbox_veriaktar_ustbar = new System.Windows.Forms.Label();
            this.comboBox_alinklas = new System.Windows.Forms.ComboBox();
            this.labelva_alinklas = new System.Windows.Forms.Label();
            this.buttonva_menudencik = new System.Windows.Forms.Button();
            this.buttonva_aktar = new System.Windows.Forms.Button();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_miktarkontrol = new System.Windows.Forms.GroupBox();
            this.button_miktarkontrolmenudencik = new System.Windows.Forms.Button();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_groupbox_miktarkontrol_ustbar = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_asstaktar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridAlSat)).BeginInit();
            this.groupBox_veriaktar.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_miktarkontrol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_secdevret);
            this.groupBox1.Controls.Add(this.button_veriaktar);
            this.groupBox1.Controls.Add(this.button_secasstdenaktar);
            this.groupBox1.Controls.Add(this.button_secsil);
            this.groupBox1.Controls.Add(this.button_secduzenle);
            this.groupBox1.Controls.Add(this.button_yeniekle);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 705);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // button_secdevret
            // 
            this.button_secdevret.AutoEllipsis = true;
            this.button_secdevret.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secdevret.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secdevret.Location = new System.Drawing.Point(857, 131);
            this.button_secdevret.Name = "button_secdevret";
            this.button_secdevret.Size = new System.Drawing.Size(108, 25);
            this.button_secdevret.TabIndex = 3;
            this.button_secdevret.Text = "xSeçiliyi Devret";
            this.button_secdevret.UseVisualStyleBackColor = true;
            this.button_secdevret.Click += new System.EventHandler(this.button_secdevret_Click);
            // 
            // button_veriaktar
            // 
            this.button_veriaktar.AutoEllipsis = true;
            this.button_veriaktar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_veriaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_veriaktar.Location = new System.Drawing.Point(857, 164);
            this.button_veriaktar.Name = "button_veriaktar";
            this.button_veriaktar.Size = new System.Drawing.Size(108, 25);
            this.button_veriaktar.TabIndex = 4;
            this.button_veriaktar.Text = "xVeri Aktar";
            this.button_veriaktar.UseVisualStyleBackColor = true;
            this.button_veriaktar.Click += new System.EventHandler(this.button_veriaktar_Click);
            // 
            // button_secasstdenaktar
            // 
            this.button_secasstdenaktar.AutoEllipsis = true;
            this.button_secasstdenaktar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secasstdenaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secasstdenaktar.Location = new System.Drawing.Point(857, 197);
            this.button_secasstdenaktar.Name = "button_secasstdenaktar";
            this.button_secasstdenaktar.Size = new System.Drawing.Size(108, 25);
            this.button_secasstdenaktar.TabIndex = 5;
            this.button_secasstdenaktar.Text = "xAsstden Aktar";
            this.button_secasstdenaktar.UseVisualStyleBackColor = true;
            this.button_secasstdenaktar.Visible = false;
            this.button_secasstdenaktar.Click += new System.EventHandler(this.button_secasstdenaktar_Click);
            // 
            // button_secsil
            // 
            this.button_secsil.AutoEllipsis = true;
            this.button_secsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secsil.Location = new System.Drawing.Point(857, 98);
            this.button_secsil.Name = "button_secsil";
            this.button_secsil.Size = new System.Drawing.Size(108, 25);
            this.button_secsil.TabIndex = 2;
            this.button_secsil.Text = "xSeçiliyi Sil";
            this.button_secsil.UseVisualStyleBackColor = true;
            this.button_secsil.Click += new System.EventHandler(this.button_secsil_Click);
            // 
            // button_secduzenle
            // 
            this.button_secduzenle.AutoEllipsis = true;
            this.button_secduzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secduzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secduzenle.Location = new System.Drawing.Point(857, 65);
            this.button_secduzenle.Name = "button_secduzenle";
            this.button_secduzenle.Size = new System.Drawing.Size(108, 25);
            this.button_secduzenle.TabIndex = 1;
            this.button_secduzenle.Text = "xSeçiliyi Düzenle";
            this.button_secduzenle.UseVisualStyleBackColor = true;
            this.button_secduzenle.Click += new System.EventHandler(this.button_secduzenle_Click);
            // 
            // button_yeniekle
            // 
            this.button_yeniekle.AutoEllipsis = true;
            this.button_yeniekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yeniekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yeniekle.Location = new System.Drawing.Point(857, 32);
            this.button_yeniekle.Name = "button_yeniekle";
            this.button_yeniekle.Size = new System.Drawing.Size(108, 25);
            this.button_yeniekle.TabIndex = 0;
            this.button_yeniekle.Text = "xYeni Şirket";
            this.button_yeniekle.UseVisualStyleBackColor = true;
            this.button_yeniekle.Click += new System.EventHandler(this.button_yeniekle_Click);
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
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 32);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 650);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 6;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.button_fotokal);
            this.groupBox2.Controls.Add(this.button_fotoyuk);
            this.groupBox2.Controls.Add(this.textBox_antetr);
            this.groupBox2.Controls.Add(this.label_antetr);
            this.groupBox2.Controls.Add(this.textBox_antet3);
            this.groupBox2.Controls.Add(this.label_antet3);
            this.groupBox2.Controls.Add(this.textBox_antet2);
            this.groupBox2.Controls.Add(this.label_antet2);
            this.groupBox2.Controls.Add(this.textBox_antet1);
            this.groupBox2.Controls.Add(this.label_antet1);
            this.groupBox2.Controls.Add(this.textBox_adi);
            this.groupBox2.Controls.Add(this.label_adi);
            this.groupBox2.Controls.Add(this.button_menudencik);
            this.groupBox2.Controls.Add(this.textBox_kodu);
            this.groupBox2.Controls.Add(this.label_kodu);
            this.groupBox2.Controls.Add(this.button_devret);
            this.groupBox2.Controls.Add(this.button_kaydet);
            this.groupBox2.Controls.Add(this.button_kaydetcik);
            this.groupBox2.Location = new System.Drawing.Point(237, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(534, 352);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(145, 217);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(215, 112);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // button_fotokal
            // 
            this.button_fotokal.AutoEllipsis = true;
            this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotokal.Location = new System.Drawing.Point(389, 217);
            this.button_fotokal.Name = "button_fotokal";
            this.button_fotokal.Size = new System.Drawing.Size(108, 25);
            this.button_fotokal.TabIndex = 9;
            this.button_fotokal.Text = "xResimi Kaldır";
            this.button_fotokal.UseVisualStyleBackColor = true;
            this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            this.button_fotoyuk.AutoEllipsis = true;
            this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotoyuk.Location = new System.Drawing.Point(389, 184);
            this.button_fotoyuk.Name = "button_fotoyuk";
            this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
            this.button_fotoyuk.TabIndex = 8;
            this.button_fotoyuk.Text = "xResim Yükle";
            this.button_fotoyuk.UseVisualStyleBackColor = true;
            this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
            // 
            // textBox_antetr
            // 
            this.textBox_antetr.AcceptsReturn = true;
            this.textBox_antetr.AcceptsTab = true;
            this.textBox_antetr.BackColor = System.Drawing.Color.White;
            this.textBox_antetr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_antetr.Location = new System.Drawing.Point(145, 184);
            this.textBox_antetr.MaxLength = 255;
            this.textBox_antetr.Name = "textBox_antetr";
            this.textBox_antetr.ReadOnly = true;
            this.textBox_antetr.Size = new System.Drawing.Size(215, 21);
            this.textBox_antetr.TabIndex = 5;
            this.textBox_antetr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // label_antetr
            // 
            this.label_antetr.AutoEllipsis = true;
            this.label_antetr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_antetr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_antetr.Location = new System.Drawing.Point(9, 187);
            this.label_antetr.Name = "label_antetr";
            this.label_antetr.Size = new System.Drawing.Size(130, 15);
            this.label_antetr.TabIndex = 32;
            this.label_antetr.Text = "xAntet Resim :";
            this.label_antetr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_antet3
            // 
            this.textBox_antet3.AcceptsReturn = true;
            this.textBox_antet3.AcceptsTab = true;
            this.textBox_antet3.BackColor = System.Drawing.Color.White;
            this.textBox_antet3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_antet3.Location = new System.Drawing.Point(145, 155);
            this.textBox_antet3.MaxLength = 100;
            this.textBox_antet3.Name = "textBox_antet3";
            this.textBox_antet3.Size = new System.Drawing.Size(215, 21);
            this.textBox_antet3.TabIndex = 4;
            this.textBox_antet3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // label_antet3
            // 
            this.label_antet3.AutoEllipsis = true;
            this.label_antet3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_antet3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_antet3.Location = new System.Drawing.Point(9, 158);
            this.label_antet3.Name = "label_antet3";
            this.label_antet3.Size = new System.Drawing.Size(130, 15);
            this.label_antet3.TabIndex = 30;
            this.label_antet3.Text = "xAntet Satır 3 :";
            this.label_antet3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_antet2
            // 
            this.textBox_antet2.AcceptsReturn = true;
            this.textBox_antet2.AcceptsTab = true;
            this.textBox_antet2.BackColor = System.Drawing.Color.White;
            this.textBox_antet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_antet2.Location = new System.Drawing.Point(145, 126);
            this.textBox_antet2.MaxLength = 100;
            this.textBox_antet2.Name = "textBox_antet2";
            this.textBox_antet2.Size = new System.Drawing.Size(215, 21);
            this.textBox_antet2.TabIndex = 3;
            this.textBox_antet2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_antet2
            // 
            this.label_antet2.AutoEllipsis = true;
            this.label_antet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_antet2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_antet2.Location = new System.Drawing.Point(9, 129);
            this.label_antet2.Name = "label_antet2";
            this.label_antet2.Size = new System.Drawing.Size(130, 15);
            this.label_antet2.TabIndex = 28;
            this.label_antet2.Text = "xAntet Satır 2 :";
            this.label_antet2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_antet1
            // 
            this.textBox_antet1.AcceptsReturn = true;
            this.textBox_antet1.AcceptsTab = true;
            this.textBox_antet1.BackColor = System.Drawing.Color.White;
            this.textBox_antet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_antet1.Location = new System.Drawing.Point(145, 97);
            this.textBox_antet1.MaxLength = 100;
            this.textBox_antet1.Name = "textBox_antet1";
            this.textBox_antet1.Size = new System.Drawing.Size(215, 21);
            this.textBox_antet1.TabIndex = 2;
            this.textBox_antet1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // label_antet1
            // 
            this.label_antet1.AutoEllipsis = true;
            this.label_antet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_antet1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_antet1.Location = new System.Drawing.Point(9, 100);
            this.label_antet1.Name = "label_antet1";
            this.label_antet1.Size = new System.Drawing.Size(130, 15);
            this.label_antet1.TabIndex = 26;
            this.label_antet1.Text = "xAntet Satır 1 :";
            this.label_antet1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adi
            // 
            this.textBox_adi.AcceptsReturn = true;
            this.textBox_adi.AcceptsTab = true;
            this.textBox_adi.BackColor = System.Drawing.Color.White;
            this.textBox_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adi.Location = new System.Drawing.Point(145, 68);
            this.textBox_adi.MaxLength = 100;
            this.textBox_adi.Name = "textBox_adi";
            this.textBox_adi.Size = new System.Drawing.Size(215, 21);
            this.textBox_adi.TabIndex = 1;
            this.textBox_adi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kadi_KeyDown);
            // 
            // label_adi
            // 
            this.label_adi.AutoEllipsis = true;
            this.label_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_adi.Location = new System.Drawing.Point(9, 71);
            this.label_adi.Name = "label_adi";
            this.label_adi.Size = new System.Drawing.Size(130, 15);
            this.label_adi.TabIndex = 24;
            this.label_adi.Text = "xŞirket Adı :";
            this.label_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(389, 72);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 7;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // textBox_kodu
            // 
            this.textBox_kodu.AcceptsReturn = true;
            this.textBox_kodu.AcceptsTab = true;
            this.textBox_kodu.BackColor = System.Drawing.Color.White;
            this.textBox_kodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kodu.Location = new System.Drawing.Point(145, 39);
            this.textBox_kodu.MaxLength = 50;
            this.textBox_kodu.Name = "textBox_kodu";
            this.textBox_kodu.Size = new System.Drawing.Size(215, 21);
            this.textBox_kodu.TabIndex = 0;
            this.textBox_kodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kullanici_KeyDown);
            this.textBox_kodu.Leave += new System.EventHandler(this.textBox_kodu_Leave);
            // 
            // label_kodu
            // 
            this.label_kodu.AutoEllipsis = true;
            this.label_kodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodu.Location = new System.Drawing.Point(9, 42);
            this.label_kodu.Name = "label_kodu";
            this.label_kodu.Size = new System.Drawing.Size(130, 15);
            this.label_kodu.TabIndex = 21;
            this.label_kodu.Text = "xŞirket Kodu :";
            this.label_kodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_devret
            // 
            this.button_devret.AutoEllipsis = true;
            this.button_devret.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_devret.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_devret.Location = new System.Drawing.Point(389, 39);
            this.button_devret.Name = "button_devret";
            this.button_devret.Size = new System.Drawing.Size(108, 25);
            this.button_devret.TabIndex = 6;
            this.button_devret.Text = "xDevret";
            this.button_devret.UseVisualStyleBackColor = true;
            this.button_devret.Click += new System.EventHandler(this.button_devret_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(389, 39);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 6;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(389, 39);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 6;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // groupBox_asstaktar
            // 
            this.groupBox_asstaktar.Controls.Add(this.label_groupbox_asstaktar_ustbar);
            this.groupBox_asstaktar.Controls.Add(this.comboBox_asstaktarcag);
            this.groupBox_asstaktar.Controls.Add(this.comboBox_asstaktaruag);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktarcag);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktaruag);
            this.groupBox_asstaktar.Controls.Add(this.textBox_asstaktarfok);
            this.groupBox_asstaktar.Controls.Add(this.textBox_asstaktarmok);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktarfok);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktarmok);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktaryol);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktarbilgi2);
            this.groupBox_asstaktar.Controls.Add(this.label_asstaktarbilgi);
            this.groupBox_asstaktar.Controls.Add(this.c1FlexGridAlSat);
            this.groupBox_asstaktar.Controls.Add(this.button_asstaktaryolsec);
            this.groupBox_asstaktar.Controls.Add(this.textBox_asstaktaryol);
            this.groupBox_asstaktar.Controls.Add(this.button_asstaktarmenudencik);
            this.groupBox_asstaktar.Controls.Add(this.button_asstaktarbasla);
            this.groupBox_asstaktar.Location = new System.Drawing.Point(232, 235);
            this.groupBox_asstaktar.Name = "groupBox_asstaktar";
            this.groupBox_asstaktar.Size = new System.Drawing.Size(545, 280);
            this.groupBox_asstaktar.TabIndex = 26;
            this.groupBox_asstaktar.TabStop = false;
            // 
            // label_groupbox_asstaktar_ustbar
            // 
            this.label_groupbox_asstaktar_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_groupbox_asstaktar_ustbar.Location = new System.Drawing.Point(0, 0);
            this.label_groupbox_asstaktar_ustbar.Name = "label_groupbox_asstaktar_ustbar";
            this.label_groupbox_asstaktar_ustbar.Size = new System.Drawing.Size(545, 25);
            this.label_groupbox_asstaktar_ustbar.TabIndex = 139;
            // 
            // comboBox_asstaktarcag
            // 
            this.comboBox_asstaktarcag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_asstaktarcag.FormattingEnabled = true;
            this.comboBox_asstaktarcag.Location = new System.Drawing.Point(158, 185);
            this.comboBox_asstaktarcag.Name = "comboBox_asstaktarcag";
            this.comboBox_asstaktarcag.Size = new System.Drawing.Size(207, 21);
            this.comboBox_asstaktarcag.TabIndex = 5;
            // 
            // comboBox_asstaktaruag
            // 
            this.comboBox_asstaktaruag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_asstaktaruag.FormattingEnabled = true;
            this.comboBox_asstaktaruag.Location = new System.Drawing.Point(158, 154);
            this.comboBox_asstaktaruag.Name = "comboBox_asstaktaruag";
            this.comboBox_asstaktaruag.Size = new System.Drawing.Size(207, 21);
            this.comboBox_asstaktaruag.TabIndex = 4;
            // 
            // label_asstaktarcag
            // 
            this.label_asstaktarcag.AutoEllipsis = true;
            this.label_asstaktarcag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_asstaktarcag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_asstaktarcag.Location = new System.Drawing.Point(22, 188);
            this.label_asstaktarcag.Name = "label_asstaktarcag";
            this.label_asstaktarcag.Size = new System.Drawing.Size(130, 15);
            this.label_asstaktarcag.TabIndex = 138;
            this.label_asstaktarcag.Text = "Cari Adı Gerekli :";
            this.label_asstaktarcag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_asstaktaruag
            // 
            this.label_asstaktaruag.AutoEllipsis = true;
            this.label_asstaktaruag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_asstaktaruag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_asstaktaruag.Location = new System.Drawing.Point(22, 157);
            this.label_asstaktaruag.Name = "label_asstaktaruag";
            this.label_asstaktaruag.Size = new System.Drawing.Size(130, 15);
            this.label_asstaktaruag.TabIndex = 137;
            this.label_asstaktaruag.Text = "Ürün Adı Gerekli :";
            this.label_asstaktaruag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_asstaktarfok
            // 
            this.textBox_asstaktarfok.Location = new System.Drawing.Point(158, 123);
            this.textBox_asstaktarfok.Name = "textBox_asstaktarfok";
            this.textBox_asstaktarfok.Size = new System.Drawing.Size(207, 20);
            this.textBox_asstaktarfok.TabIndex = 3;
            this.textBox_asstaktarfok.Text = "F";
            // 
            // textBox_asstaktarmok
            // 
            this.textBox_asstaktarmok.Location = new System.Drawing.Point(158, 92);
            this.textBox_asstaktarmok.Name = "textBox_asstaktarmok";
            this.textBox_asstaktarmok.Size = new System.Drawing.Size(207, 20);
            this.textBox_asstaktarmok.TabIndex = 2;
            // 
            // label_asstaktarfok
            // 
            this.label_asstaktarfok.AutoEllipsis = true;
            this.label_asstaktarfok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_asstaktarfok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_asstaktarfok.Location = new System.Drawing.Point(22, 126);
            this.label_asstaktarfok.Name = "label_asstaktarfok";
            this.label_asstaktarfok.Size = new System.Drawing.Size(130, 15);
            this.label_asstaktarfok.TabIndex = 136;
            this.label_asstaktarfok.Text = "Firma Kodu Ön Eki :";
            this.label_asstaktarfok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_asstaktarmok
            // 
            this.label_asstaktarmok.AutoEllipsis = true;
            this.label_asstaktarmok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_asstaktarmok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_asstaktarmok.Location = new System.Drawing.Point(22, 95);
            this.label_asstaktarmok.Name = "label_asstaktarmok";
            this.label_asstaktarmok.Size = new System.Drawing.Size(130, 15);
            this.label_asstaktarmok.TabIndex = 135;
            this.label_asstaktarmok.Text = "Müşteri Kodu Ön Eki :";
            this.label_asstaktarmok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_asstaktaryol
            // 
            this.label_asstaktaryol.AutoEllipsis = true;
            this.label_asstaktaryol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_asstaktaryol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_asstaktaryol.Location = new System.Drawing.Point(22, 64);
            this.label_asstaktaryol.Name = "label_asstaktaryol";
            this.label_asstaktaryol.Size = new System.Drawing.Size(130, 15);
            this.label_asstaktaryol.TabIndex = 134;
            this.label_asstaktaryol.Text = "Yol :";
            this.label_asstaktaryol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_asstaktarbilgi2
            // 
            this.label_asstaktarbilgi2.AutoEllipsis = true;
            this.label_asstaktarbilgi2.Location = new System.Drawing.Point(158, 237);
            this.label_asstaktarbilgi2.Name = "label_asstaktarbilgi2";
            this.label_asstaktarbilgi2.Size = new System.Drawing.Size(253, 20);
            this.label_asstaktarbilgi2.TabIndex = 133;
            this.label_asstaktarbilgi2.Text = "1";
            // 
            // label_asstaktarbilgi
            // 
            this.label_asstaktarbilgi.AutoEllipsis = true;
            this.label_asstaktarbilgi.Location = new System.Drawing.Point(158, 217);
            this.label_asstaktarbilgi.Name = "label_asstaktarbilgi";
            this.label_asstaktarbilgi.Size = new System.Drawing.Size(253, 20);
            this.label_asstaktarbilgi.TabIndex = 132;
            this.label_asstaktarbilgi.Text = "1";
            // 
            // c1FlexGridAlSat
            // 
            this.c1FlexGridAlSat.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridAlSat.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridAlSat.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridAlSat.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(95));
            this.c1FlexGridAlSat.ExtendLastCol = true;
            this.c1FlexGridAlSat.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridAlSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridAlSat.Location = new System.Drawing.Point(343, 135);
            this.c1FlexGridAlSat.Name = "c1FlexGridAlSat";
            this.c1FlexGridAlSat.Rows.Count = 1;
            this.c1FlexGridAlSat.Rows.DefaultSize = 20;
            this.c1FlexGridAlSat.Rows.MinSize = 21;
            this.c1FlexGridAlSat.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridAlSat.Size = new System.Drawing.Size(100, 51);
            this.c1FlexGridAlSat.StyleInfo = resources.GetString("c1FlexGridAlSat.StyleInfo");
            this.c1FlexGridAlSat.TabIndex = 131;
            this.c1FlexGridAlSat.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridAlSat.Visible = false;
            // 
            // button_asstaktaryolsec
            // 
            this.button_asstaktaryolsec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_asstaktaryolsec.Location = new System.Drawing.Point(367, 61);
            this.button_asstaktaryolsec.Name = "button_asstaktaryolsec";
            this.button_asstaktaryolsec.Size = new System.Drawing.Size(27, 23);
            this.button_asstaktaryolsec.TabIndex = 1;
            this.button_asstaktaryolsec.Text = "...";
            this.button_asstaktaryolsec.UseVisualStyleBackColor = true;
            this.button_asstaktaryolsec.Click += new System.EventHandler(this.button_asstaktaryolsec_Click);
            // 
            // textBox_asstaktaryol
            // 
            this.textBox_asstaktaryol.Location = new System.Drawing.Point(158, 63);
            this.textBox_asstaktaryol.Name = "textBox_asstaktaryol";
            this.textBox_asstaktaryol.Size = new System.Drawing.Size(207, 20);
            this.textBox_asstaktaryol.TabIndex = 0;
            // 
            // button_asstaktarmenudencik
            // 
            this.button_asstaktarmenudencik.AutoEllipsis = true;
            this.button_asstaktarmenudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_asstaktarmenudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_asstaktarmenudencik.Location = new System.Drawing.Point(404, 91);
            this.button_asstaktarmenudencik.Name = "button_asstaktarmenudencik";
            this.button_asstaktarmenudencik.Size = new System.Drawing.Size(108, 25);
            this.button_asstaktarmenudencik.TabIndex = 5;
            this.button_asstaktarmenudencik.Text = "xMenüden Çık";
            this.button_asstaktarmenudencik.UseVisualStyleBackColor = true;
            this.button_asstaktarmenudencik.Click += new System.EventHandler(this.button_asstaktarmenudencik_Click);
            // 
            // button_asstaktarbasla
            // 
            this.button_asstaktarbasla.AutoEllipsis = true;
            this.button_asstaktarbasla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_asstaktarbasla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_asstaktarbasla.Location = new System.Drawing.Point(404, 59);
            this.button_asstaktarbasla.Name = "button_asstaktarbasla";
            this.button_asstaktarbasla.Size = new System.Drawing.Size(108, 25);
            this.button_asstaktarbasla.TabIndex = 4;
            this.button_asstaktarbasla.Text = "xAktar";
            this.button_asstaktarbasla.UseVisualStyleBackColor = true;
            this.button_asstaktarbasla.Click += new System.EventHandler(this.button_asstaktarbasla_Click);
            // 
            // groupBox_veriaktar
            // 
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_carhessaticibak);
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_carhesalicibak);
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_carhessatici);
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_carhesalici);
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_uretimler);
            this.groupBox_veriaktar.Controls.Add(this.checkBoxva_urunler);
            this.groupBox_veriaktar.Controls.Add(this.label_groupbox_veriaktar_ustbar);
            this.groupBox_veriaktar.Controls.Add(this.comboBox_alinklas);
            this.groupBox_veriaktar.Controls.Add(this.labelva_alinklas);
            this.groupBox_veriaktar.Controls.Add(this.buttonva_menudencik);
            this.groupBox_veriaktar.Controls.Add(this.buttonva_aktar);
            this.groupBox_veriaktar.Location = new System.Drawing.Point(196, 348);
            this.groupBox_veriaktar.Name = "groupBox_veriaktar";
            this.groupBox_veriaktar.Size = new System.Drawing.Size(545, 243);
            this.groupBox_veriaktar.TabIndex = 27;
            this.groupBox_veriaktar.TabStop = false;
            // 
            // checkBoxva_carhessaticibak
            // 
            this.checkBoxva_carhessaticibak.Checked = true;
            this.checkBoxva_carhessaticibak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxva_carhessaticibak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_carhessaticibak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_carhessaticibak.Location = new System.Drawing.Point(245, 190);
            this.checkBoxva_carhessaticibak.Name = "checkBoxva_carhessaticibak";
            this.checkBoxva_carhessaticibak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_carhessaticibak.Size = new System.Drawing.Size(130, 19);
            this.checkBoxva_carhessaticibak.TabIndex = 6;
            this.checkBoxva_carhessaticibak.Text = ": xBakiye";
            this.checkBoxva_carhessaticibak.UseVisualStyleBackColor = true;
            this.checkBoxva_carhessaticibak.Visible = false;
            // 
            // checkBoxva_carhesalicibak
            // 
            this.checkBoxva_carhesalicibak.Checked = true;
            this.checkBoxva_carhesalicibak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxva_carhesalicibak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_carhesalicibak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_carhesalicibak.Location = new System.Drawing.Point(245, 163);
            this.checkBoxva_carhesalicibak.Name = "checkBoxva_carhesalicibak";
            this.checkBoxva_carhesalicibak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_carhesalicibak.Size = new System.Drawing.Size(130, 19);
            this.checkBoxva_carhesalicibak.TabIndex = 4;
            this.checkBoxva_carhesalicibak.Text = ": xBakiye";
            this.checkBoxva_carhesalicibak.UseVisualStyleBackColor = true;
            this.checkBoxva_carhesalicibak.Visible = false;
            // 
            // checkBoxva_carhessatici
            // 
            this.checkBoxva_carhessatici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_carhessatici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_carhessatici.Location = new System.Drawing.Point(51, 190);
            this.checkBoxva_carhessatici.Name = "checkBoxva_carhessatici";
            this.checkBoxva_carhessatici.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_carhessatici.Size = new System.Drawing.Size(170, 19);
            this.checkBoxva_carhessatici.TabIndex = 5;
            this.checkBoxva_carhessatici.Text = ": xCari Hesaplar (Satıcı)";
            this.checkBoxva_carhessatici.UseVisualStyleBackColor = true;
            this.checkBoxva_carhessatici.CheckedChanged += new System.EventHandler(this.checkBoxva_carhessatici_CheckedChanged);
            // 
            // checkBoxva_carhesalici
            // 
            this.checkBoxva_carhesalici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_carhesalici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_carhesalici.Location = new System.Drawing.Point(51, 163);
            this.checkBoxva_carhesalici.Name = "checkBoxva_carhesalici";
            this.checkBoxva_carhesalici.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_carhesalici.Size = new System.Drawing.Size(170, 19);
            this.checkBoxva_carhesalici.TabIndex = 3;
            this.checkBoxva_carhesalici.Text = ": xCari Hesaplar (Alıcı)";
            this.checkBoxva_carhesalici.UseVisualStyleBackColor = true;
            this.checkBoxva_carhesalici.CheckedChanged += new System.EventHandler(this.checkBoxva_carhesalici_CheckedChanged);
            // 
            // checkBoxva_uretimler
            // 
            this.checkBoxva_uretimler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_uretimler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_uretimler.Location = new System.Drawing.Point(51, 136);
            this.checkBoxva_uretimler.Name = "checkBoxva_uretimler";
            this.checkBoxva_uretimler.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_uretimler.Size = new System.Drawing.Size(170, 19);
            this.checkBoxva_uretimler.TabIndex = 2;
            this.checkBoxva_uretimler.Text = ": xÜretimler";
            this.checkBoxva_uretimler.UseVisualStyleBackColor = true;
            // 
            // checkBoxva_urunler
            // 
            this.checkBoxva_urunler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxva_urunler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxva_urunler.Location = new System.Drawing.Point(51, 109);
            this.checkBoxva_urunler.Name = "checkBoxva_urunler";
            this.checkBoxva_urunler.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxva_urunler.Size = new System.Drawing.Size(170, 19);
            this.checkBoxva_urunler.TabIndex = 1;
            this.checkBoxva_urunler.Text = ": xÜrünler";
            this.checkBoxva_urunler.UseVisualStyleBackColor = true;
            // 
            // label_groupbox_veriaktar_ustbar
            // 
            this.label_groupbox_veriaktar_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_groupbox_veriaktar_ustbar.Location = new System.Drawing.Point(0, 0);
            this.label_groupbox_veriaktar_ustbar.Name = "label_groupbox_veriaktar_ustbar";
            this.label_groupbox_veriaktar_ustbar.Size = new System.Drawing.Size(545, 25);
            this.label_groupbox_veriaktar_ustbar.TabIndex = 139;
            // 
            // comboBox_alinklas
            // 
            this.comboBox_alinklas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alinklas.FormattingEnabled = true;
            this.comboBox_alinklas.Location = new System.Drawing.Point(208, 61);
            this.comboBox_alinklas.Name = "comboBox_alinklas";
            this.comboBox_alinklas.Size = new System.Drawing.Size(167, 21);
            this.comboBox_alinklas.Sorted = true;
            this.comboBox_alinklas.TabIndex = 0;
            // 
            // labelva_alinklas
            // 
            this.labelva_alinklas.AutoEllipsis = true;
            this.labelva_alinklas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelva_alinklas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelva_alinklas.Location = new System.Drawing.Point(33, 64);
            this.labelva_alinklas.Name = "labelva_alinklas";
            this.labelva_alinklas.Size = new System.Drawing.Size(170, 15);
            this.labelva_alinklas.TabIndex = 134;
            this.labelva_alinklas.Text = "Verilerin Alınacağı Şirket :";
            this.labelva_alinklas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonva_menudencik
            // 
            this.buttonva_menudencik.AutoEllipsis = true;
            this.buttonva_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_menudencik.Location = new System.Drawing.Point(404, 91);
            this.buttonva_menudencik.Name = "buttonva_menudencik";
            this.buttonva_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonva_menudencik.TabIndex = 6;
            this.buttonva_menudencik.Text = "xMenüden Çık";
            this.buttonva_menudencik.UseVisualStyleBackColor = true;
            this.buttonva_menudencik.Click += new System.EventHandler(this.buttonva_menudencik_Click);
            // 
            // buttonva_aktar
            // 
            this.buttonva_aktar.AutoEllipsis = true;
            this.buttonva_aktar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonva_aktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonva_aktar.Location = new System.Drawing.Point(404, 59);
            this.buttonva_aktar.Name = "buttonva_aktar";
            this.buttonva_aktar.Size = new System.Drawing.Size(108, 25);
            this.buttonva_aktar.TabIndex = 5;
            this.buttonva_aktar.Text = "xAktar";
            this.buttonva_aktar.UseVisualStyleBackColor = true;
            this.buttonva_aktar.Click += new System.EventHandler(this.buttonva_aktar_Click);
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 28;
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
            // groupBox_miktarkontrol
            // 
            this.groupBox_miktarkontrol.Controls.Add(this.button_miktarkontrolmenudencik);
            this.groupBox_miktarkontrol.Controls.Add(this.c1FlexGrid2);
            this.groupBox_miktarkontrol.Controls.Add(this.label_groupbox_miktarkontrol_ustbar);
            this.groupBox_miktarkontrol.Location = new System.Drawing.Point(108, 162);
            this.groupBox_miktarkontrol.Name = "groupBox_miktarkontrol";
            this.groupBox_miktarkontrol.Size = new System.Drawing.Size(792, 404);
            this.groupBox_miktarkontrol.TabIndex = 30;
            this.groupBox_miktarkontrol.TabStop = false;
            // 
            // button_miktarkontrolmenudencik
            // 
            this.button_miktarkontrolmenudencik.AutoEllipsis = true;
            this.button_miktarkontrolmenudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_miktarkontrolmenudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_miktarkontrolmenudencik.Location = new System.Drawing.Point(659, 54);
            this.button_miktarkontrolmenudencik.Name = "button_miktarkontrolmenudencik";
            this.button_miktarkontrolmenudencik.Size = new System.Drawing.Size(108, 25);
            this.button_miktarkontrolmenudencik.TabIndex = 142;
            this.button_miktarkontrolmenudencik.Text = "xMenüden Çık";
            this.button_miktarkontrolmenudencik.UseVisualStyleBackColor = true;
            this.button_miktarkontrolmenudencik.Click += new System.EventHandler(this.button_miktarkontrolmenudencik_Click);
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
            this.c1FlexGrid2.Location = new System.Drawing.Point(32, 54);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(604, 319);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 141;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            // 
            // label_groupbox_miktarkontrol_ustbar
            // 
            this.label_groupbox_miktarkontrol_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_groupbox_miktarkontrol_ustbar.Location = new System.Drawing.Point(0, 0);
            this.label_groupbox_miktarkontrol_ustbar.Name = "label_groupbox_miktarkontrol_ustbar";
            this.label_groupbox_miktarkontrol_ustbar.Size = new System.Drawing.Size(792, 25);
            this.label_groupbox_miktarkontrol_ustbar.TabIndex = 140;
            // 
            // FormAyarSir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_veriaktar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox_asstaktar);
            this.Controls.Add(this.groupBox_miktarkontrol);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormAyarSir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xŞirket Klasör Ayarları";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAyarSir_FormClosed);
            this.Load += new System.EventHandler(this.FormAyarSir_Load);
            this.Resize += new System.EventHandler(this.FormAyarSir_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_asstaktar.ResumeLayout(false);
            this.groupBox_asstaktar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridAlSat)).EndInit();
            this.groupBox_veriaktar.ResumeLayout(false);
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_miktarkontrol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
