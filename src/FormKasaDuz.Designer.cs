namespace WeldaFen
{
    partial class FormKasaDuz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKasaDuz));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_varsayilan = new System.Windows.Forms.Button();
            this.comboBoxs3 = new System.Windows.Forms.ComboBox();
            this.labelf_durum = new System.Windows.Forms.Label();
            this.button_aktifpasif = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.labelf_bilgi2 = new System.Windows.Forms.Label();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.labelf_bilgi1 = new System.Windows.Forms.Label();
            this.labelf_kasaadi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_kasakodu = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_kasaadi = new System.Windows.Forms.TextBox();
            this.label_kasaadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_kasakod = new System.Windows.Forms.TextBox();
            this.label_kasakodu = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_varsayilan);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_durum);
            this.groupBoxs1.Controls.Add(this.button_aktifpasif);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi2);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi1);
            this.groupBoxs1.Controls.Add(this.labelf_kasaadi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kasakodu);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // button_varsayilan
            // 
            this.button_varsayilan.AutoEllipsis = true;
            this.button_varsayilan.Enabled = false;
            this.button_varsayilan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varsayilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varsayilan.Location = new System.Drawing.Point(857, 206);
            this.button_varsayilan.Name = "button_varsayilan";
            this.button_varsayilan.Size = new System.Drawing.Size(108, 25);
            this.button_varsayilan.TabIndex = 3;
            this.button_varsayilan.Text = "xVarsayılan Yap";
            this.button_varsayilan.UseVisualStyleBackColor = true;
            this.button_varsayilan.Click += new System.EventHandler(this.button_varsayilan_Click);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new System.Drawing.Point(621, 34);
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs3.TabIndex = 14;
            this.comboBoxs3.SelectedValueChanged += new System.EventHandler(this.comboBoxs3_SelectedValueChanged);
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_durum.Location = new System.Drawing.Point(495, 37);
            this.labelf_durum.Name = "labelf_durum";
            this.labelf_durum.Size = new System.Drawing.Size(120, 15);
            this.labelf_durum.TabIndex = 107;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_aktifpasif
            // 
            this.button_aktifpasif.AutoEllipsis = true;
            this.button_aktifpasif.Enabled = false;
            this.button_aktifpasif.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_aktifpasif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_aktifpasif.Location = new System.Drawing.Point(857, 173);
            this.button_aktifpasif.Name = "button_aktifpasif";
            this.button_aktifpasif.Size = new System.Drawing.Size(108, 25);
            this.button_aktifpasif.TabIndex = 2;
            this.button_aktifpasif.Text = "xAktif / Pasif";
            this.button_aktifpasif.UseVisualStyleBackColor = true;
            this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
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
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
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
            this.textBoxs4.TabIndex = 13;
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            // 
            // labelf_bilgi2
            // 
            this.labelf_bilgi2.AutoEllipsis = true;
            this.labelf_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_bilgi2.Location = new System.Drawing.Point(261, 64);
            this.labelf_bilgi2.Name = "labelf_bilgi2";
            this.labelf_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi2.TabIndex = 102;
            this.labelf_bilgi2.Text = "xBilgi 2 :";
            this.labelf_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.textBoxs3.TabIndex = 12;
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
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
            this.textBoxs2.TabIndex = 11;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.Enabled = false;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(857, 140);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 1;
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
            this.button_duzenle.Location = new System.Drawing.Point(857, 107);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 0;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // labelf_bilgi1
            // 
            this.labelf_bilgi1.AutoEllipsis = true;
            this.labelf_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_bilgi1.Location = new System.Drawing.Point(261, 37);
            this.labelf_bilgi1.Name = "labelf_bilgi1";
            this.labelf_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi1.TabIndex = 32;
            this.labelf_bilgi1.Text = "xBilgi 1 :";
            this.labelf_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_kasaadi
            // 
            this.labelf_kasaadi.AutoEllipsis = true;
            this.labelf_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kasaadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kasaadi.Location = new System.Drawing.Point(26, 64);
            this.labelf_kasaadi.Name = "labelf_kasaadi";
            this.labelf_kasaadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_kasaadi.TabIndex = 26;
            this.labelf_kasaadi.Text = "xKasa Adı :";
            this.labelf_kasaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.textBoxs1.TabIndex = 10;
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            // 
            // labelf_kasakodu
            // 
            this.labelf_kasakodu.AutoEllipsis = true;
            this.labelf_kasakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kasakodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kasakodu.Location = new System.Drawing.Point(26, 37);
            this.labelf_kasakodu.Name = "labelf_kasakodu";
            this.labelf_kasakodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_kasakodu.TabIndex = 20;
            this.labelf_kasakodu.Text = "xKasa Kodu :";
            this.labelf_kasakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet_cik);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_kasaadi);
            this.groupBox1.Controls.Add(this.label_kasaadi);
            this.groupBox1.Controls.Add(this.textBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_kasakod);
            this.groupBox1.Controls.Add(this.label_kasakodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 243);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 242);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.AcceptsReturn = true;
            this.textBox_bilgi2.AcceptsTab = true;
            this.textBox_bilgi2.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi2.Location = new System.Drawing.Point(143, 172);
            this.textBox_bilgi2.MaxLength = 255;
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            this.textBox_bilgi2.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi2.TabIndex = 4;
            this.textBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi2_KeyDown);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(387, 80);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 6;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_bilgi2.Location = new System.Drawing.Point(7, 175);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 30;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 5;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // label_pt
            // 
            this.label_pt.AutoEllipsis = true;
            this.label_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pt.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_pt.Location = new System.Drawing.Point(7, 113);
            this.label_pt.Name = "label_pt";
            this.label_pt.Size = new System.Drawing.Size(130, 15);
            this.label_pt.TabIndex = 24;
            this.label_pt.Text = "xPara Türü :";
            this.label_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Enabled = false;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(143, 109);
            this.comboBox_pt.MaxLength = 50;
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(215, 23);
            this.comboBox_pt.TabIndex = 2;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // textBox_kasaadi
            // 
            this.textBox_kasaadi.AcceptsReturn = true;
            this.textBox_kasaadi.AcceptsTab = true;
            this.textBox_kasaadi.BackColor = System.Drawing.Color.White;
            this.textBox_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasaadi.Location = new System.Drawing.Point(143, 79);
            this.textBox_kasaadi.MaxLength = 255;
            this.textBox_kasaadi.Name = "textBox_kasaadi";
            this.textBox_kasaadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasaadi.TabIndex = 1;
            this.textBox_kasaadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasaadi_KeyDown);
            // 
            // label_kasaadi
            // 
            this.label_kasaadi.AutoEllipsis = true;
            this.label_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasaadi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kasaadi.Location = new System.Drawing.Point(7, 82);
            this.label_kasaadi.Name = "label_kasaadi";
            this.label_kasaadi.Size = new System.Drawing.Size(130, 15);
            this.label_kasaadi.TabIndex = 22;
            this.label_kasaadi.Text = "xKasa Adı :";
            this.label_kasaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.AcceptsReturn = true;
            this.textBox_bilgi1.AcceptsTab = true;
            this.textBox_bilgi1.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi1.Location = new System.Drawing.Point(143, 141);
            this.textBox_bilgi1.MaxLength = 255;
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            this.textBox_bilgi1.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi1.TabIndex = 3;
            this.textBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi1_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_bilgi1.Location = new System.Drawing.Point(7, 144);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 20;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_kasakod
            // 
            this.textBox_kasakod.AcceptsReturn = true;
            this.textBox_kasakod.AcceptsTab = true;
            this.textBox_kasakod.BackColor = System.Drawing.Color.White;
            this.textBox_kasakod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasakod.Location = new System.Drawing.Point(143, 48);
            this.textBox_kasakod.MaxLength = 100;
            this.textBox_kasakod.Name = "textBox_kasakod";
            this.textBox_kasakod.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasakod.TabIndex = 0;
            this.textBox_kasakod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasakod_KeyDown);
            // 
            // label_kasakodu
            // 
            this.label_kasakodu.AutoEllipsis = true;
            this.label_kasakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasakodu.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kasakodu.Location = new System.Drawing.Point(7, 51);
            this.label_kasakodu.Name = "label_kasakodu";
            this.label_kasakodu.Size = new System.Drawing.Size(130, 15);
            this.label_kasakodu.TabIndex = 18;
            this.label_kasakodu.Text = "xKasa Kodu :";
            this.label_kasakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormKasaDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormKasaDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xKasa Düzenle";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormKasaDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKasaDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormKasaDuz_Load);
            this.Resize += new System.EventHandler(this.FormKasaDuz_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.TextBox textBoxs3;
        private System.Windows.Forms.TextBox textBoxs2;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_duzenle;
        private System.Windows.Forms.Label labelf_bilgi1;
        private System.Windows.Forms.Label labelf_kasaadi;
        private System.Windows.Forms.TextBox textBoxs1;
        private System.Windows.Forms.Label labelf_kasakodu;
        private System.Windows.Forms.TextBox textBoxs4;
        private System.Windows.Forms.Label labelf_bilgi2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_bilgi2;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.Label label_bilgi2;
        private System.Windows.Forms.Button button_kaydet_cik;
        private System.Windows.Forms.Label label_pt;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.TextBox textBox_kasaadi;
        private System.Windows.Forms.Label label_kasaadi;
        private System.Windows.Forms.TextBox textBox_bilgi1;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.TextBox textBox_kasakod;
        private System.Windows.Forms.Label label_kasakodu;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private System.Windows.Forms.Button button_aktifpasif;
        private System.Windows.Forms.ComboBox comboBoxs3;
        private System.Windows.Forms.Label labelf_durum;
        private System.Windows.Forms.Button button_varsayilan;
    }
}
