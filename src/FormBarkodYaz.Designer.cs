namespace WeldaFen
{
    partial class FormBarkodYaz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarkodYaz));
            this.groupBoxus1 = new System.Windows.Forms.GroupBox();
            this.axBarCodeWiz1 = new AxBARCODEWIZLib.AxBarCodeWiz();
            this.c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.comboBoxus7 = new System.Windows.Forms.ComboBox();
            this.labelfu_tur = new System.Windows.Forms.Label();
            this.comboBoxus6 = new System.Windows.Forms.ComboBox();
            this.comboBoxus5 = new System.Windows.Forms.ComboBox();
            this.comboBoxus4 = new System.Windows.Forms.ComboBox();
            this.comboBoxus3 = new System.Windows.Forms.ComboBox();
            this.comboBoxus2 = new System.Windows.Forms.ComboBox();
            this.comboBoxus1 = new System.Windows.Forms.ComboBox();
            this.check_urun_resgos = new System.Windows.Forms.CheckBox();
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.labelfu_ozel5 = new System.Windows.Forms.Label();
            this.labelfu_ozel4 = new System.Windows.Forms.Label();
            this.labelfu_ozel3 = new System.Windows.Forms.Label();
            this.labelfu_ozel2 = new System.Windows.Forms.Label();
            this.labelfu_ozel1 = new System.Windows.Forms.Label();
            this.labelfu_grubu = new System.Windows.Forms.Label();
            this.textBoxus3 = new System.Windows.Forms.TextBox();
            this.labelfu_barnum = new System.Windows.Forms.Label();
            this.textBoxus2 = new System.Windows.Forms.TextBox();
            this.labelfu_uruadi = new System.Windows.Forms.Label();
            this.textBoxus1 = new System.Windows.Forms.TextBox();
            this.labelfu_kodnum = new System.Windows.Forms.Label();
            this.groupBoxus2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxus1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus3 = new System.Windows.Forms.PictureBox();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_yazdir = new System.Windows.Forms.GroupBox();
            this.labely_kopya = new System.Windows.Forms.Label();
            this.textBoxy_kopya = new System.Windows.Forms.TextBox();
            this.comboBoxy_yazici = new System.Windows.Forms.ComboBox();
            this.labely_yazici = new System.Windows.Forms.Label();
            this.comboBoxy_yazayar = new System.Windows.Forms.ComboBox();
            this.labely_yazayar = new System.Windows.Forms.Label();
            this.labely_baslik = new System.Windows.Forms.Label();
            this.buttony_menudencik = new System.Windows.Forms.Button();
            this.buttony_yazdir = new System.Windows.Forms.Button();
            this.groupBoxus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axBarCodeWiz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).BeginInit();
            this.groupBoxus2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).BeginInit();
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
            this.groupBox_yazdir.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxus1
            // 
            this.groupBoxus1.Controls.Add(this.axBarCodeWiz1);
            this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
            this.groupBoxus1.Controls.Add(this.comboBoxus7);
            this.groupBoxus1.Controls.Add(this.labelfu_tur);
            this.groupBoxus1.Controls.Add(this.comboBoxus6);
            this.groupBoxus1.Controls.Add(this.comboBoxus5);
            this.groupBoxus1.Controls.Add(this.comboBoxus4);
            this.groupBoxus1.Controls.Add(this.comboBoxus3);
            this.groupBoxus1.Controls.Add(this.comboBoxus2);
            this.groupBoxus1.Controls.Add(this.comboBoxus1);
            this.groupBoxus1.Controls.Add(this.check_urun_resgos);
            this.groupBoxus1.Controls.Add(this.button_secyazdir);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel5);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel4);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel3);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel2);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel1);
            this.groupBoxus1.Controls.Add(this.labelfu_grubu);
            this.groupBoxus1.Controls.Add(this.textBoxus3);
            this.groupBoxus1.Controls.Add(this.labelfu_barnum);
            this.groupBoxus1.Controls.Add(this.textBoxus2);
            this.groupBoxus1.Controls.Add(this.labelfu_uruadi);
            this.groupBoxus1.Controls.Add(this.textBoxus1);
            this.groupBoxus1.Controls.Add(this.labelfu_kodnum);
            this.groupBoxus1.Controls.Add(this.groupBoxus2);
            this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxus1.Name = "groupBoxus1";
            this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxus1.TabIndex = 107;
            this.groupBoxus1.TabStop = false;
            // 
            // axBarCodeWiz1
            // 
            this.axBarCodeWiz1.Location = new System.Drawing.Point(840, 557);
            this.axBarCodeWiz1.Name = "axBarCodeWiz1";
            this.axBarCodeWiz1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBarCodeWiz1.OcxState")));
            this.axBarCodeWiz1.Size = new System.Drawing.Size(146, 77);
            this.axBarCodeWiz1.TabIndex = 132;
            this.axBarCodeWiz1.Visible = false;
            // 
            // c1FlexGridus1
            // 
            this.c1FlexGridus1.AllowEditing = false;
            this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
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
            this.c1FlexGridus1.Size = new System.Drawing.Size(690, 554);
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
            this.c1FlexGridus1.MouseHover += new System.EventHandler(this.c1FlexGridus1_MouseHover);
            // 
            // comboBoxus7
            // 
            this.comboBoxus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxus7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus7.FormattingEnabled = true;
            this.comboBoxus7.Location = new System.Drawing.Point(857, 34);
            this.comboBoxus7.Name = "comboBoxus7";
            this.comboBoxus7.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus7.TabIndex = 11;
            this.comboBoxus7.SelectedValueChanged += new System.EventHandler(this.comboBoxus7_SelectedValueChanged);
            // 
            // labelfu_tur
            // 
            this.labelfu_tur.AutoEllipsis = true;
            this.labelfu_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_tur.Location = new System.Drawing.Point(731, 37);
            this.labelfu_tur.Name = "labelfu_tur";
            this.labelfu_tur.Size = new System.Drawing.Size(120, 15);
            this.labelfu_tur.TabIndex = 130;
            this.labelfu_tur.Text = "xTür :";
            this.labelfu_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxus6
            // 
            this.comboBoxus6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus6.FormattingEnabled = true;
            this.comboBoxus6.Location = new System.Drawing.Point(622, 88);
            this.comboBoxus6.Name = "comboBoxus6";
            this.comboBoxus6.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus6.TabIndex = 10;
            this.comboBoxus6.TextChanged += new System.EventHandler(this.comboBoxus6_TextChanged);
            this.comboBoxus6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus6_KeyDown);
            // 
            // comboBoxus5
            // 
            this.comboBoxus5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus5.FormattingEnabled = true;
            this.comboBoxus5.Location = new System.Drawing.Point(622, 61);
            this.comboBoxus5.Name = "comboBoxus5";
            this.comboBoxus5.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus5.TabIndex = 9;
            this.comboBoxus5.TextChanged += new System.EventHandler(this.comboBoxus5_TextChanged);
            this.comboBoxus5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus5_KeyDown);
            // 
            // comboBoxus4
            // 
            this.comboBoxus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus4.FormattingEnabled = true;
            this.comboBoxus4.Location = new System.Drawing.Point(622, 34);
            this.comboBoxus4.Name = "comboBoxus4";
            this.comboBoxus4.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus4.TabIndex = 8;
            this.comboBoxus4.TextChanged += new System.EventHandler(this.comboBoxus4_TextChanged);
            this.comboBoxus4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus4_KeyDown);
            // 
            // comboBoxus3
            // 
            this.comboBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus3.FormattingEnabled = true;
            this.comboBoxus3.Location = new System.Drawing.Point(387, 88);
            this.comboBoxus3.Name = "comboBoxus3";
            this.comboBoxus3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus3.TabIndex = 7;
            this.comboBoxus3.TextChanged += new System.EventHandler(this.comboBoxus3_TextChanged);
            this.comboBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus3_KeyDown);
            // 
            // comboBoxus2
            // 
            this.comboBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus2.FormattingEnabled = true;
            this.comboBoxus2.Location = new System.Drawing.Point(387, 61);
            this.comboBoxus2.Name = "comboBoxus2";
            this.comboBoxus2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus2.TabIndex = 6;
            this.comboBoxus2.TextChanged += new System.EventHandler(this.comboBoxus2_TextChanged);
            this.comboBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus2_KeyDown);
            // 
            // comboBoxus1
            // 
            this.comboBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus1.FormattingEnabled = true;
            this.comboBoxus1.Location = new System.Drawing.Point(387, 34);
            this.comboBoxus1.Name = "comboBoxus1";
            this.comboBoxus1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus1.TabIndex = 5;
            this.comboBoxus1.TextChanged += new System.EventHandler(this.comboBoxus1_TextChanged);
            this.comboBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus1_KeyDown);
            // 
            // check_urun_resgos
            // 
            this.check_urun_resgos.AutoEllipsis = true;
            this.check_urun_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_urun_resgos.Name = "check_urun_resgos";
            this.check_urun_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_urun_resgos.TabIndex = 12;
            this.check_urun_resgos.Text = "xResimleri Göster";
            this.check_urun_resgos.UseVisualStyleBackColor = true;
            this.check_urun_resgos.CheckedChanged += new System.EventHandler(this.check_urun_resgos_CheckedChanged);
            // 
            // button_secyazdir
            // 
            this.button_secyazdir.AutoEllipsis = true;
            this.button_secyazdir.Enabled = false;
            this.button_secyazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secyazdir.Location = new System.Drawing.Point(857, 134);
            this.button_secyazdir.Name = "button_secyazdir";
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.TabIndex = 0;
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            this.button_secyazdir.UseVisualStyleBackColor = true;
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
            // 
            // labelfu_ozel5
            // 
            this.labelfu_ozel5.AutoEllipsis = true;
            this.labelfu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel5.Location = new System.Drawing.Point(496, 91);
            this.labelfu_ozel5.Name = "labelfu_ozel5";
            this.labelfu_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel5.TabIndex = 121;
            this.labelfu_ozel5.Text = "xÖzellik 5 :";
            this.labelfu_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel4
            // 
            this.labelfu_ozel4.AutoEllipsis = true;
            this.labelfu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel4.Location = new System.Drawing.Point(496, 64);
            this.labelfu_ozel4.Name = "labelfu_ozel4";
            this.labelfu_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel4.TabIndex = 120;
            this.labelfu_ozel4.Text = "xÖzellik 4 :";
            this.labelfu_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel3
            // 
            this.labelfu_ozel3.AutoEllipsis = true;
            this.labelfu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel3.Location = new System.Drawing.Point(496, 37);
            this.labelfu_ozel3.Name = "labelfu_ozel3";
            this.labelfu_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel3.TabIndex = 119;
            this.labelfu_ozel3.Text = "xÖzellik 3 :";
            this.labelfu_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel2
            // 
            this.labelfu_ozel2.AutoEllipsis = true;
            this.labelfu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel2.Location = new System.Drawing.Point(261, 91);
            this.labelfu_ozel2.Name = "labelfu_ozel2";
            this.labelfu_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel2.TabIndex = 118;
            this.labelfu_ozel2.Text = "xÖzellik 2 :";
            this.labelfu_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel1
            // 
            this.labelfu_ozel1.AutoEllipsis = true;
            this.labelfu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel1.Location = new System.Drawing.Point(261, 64);
            this.labelfu_ozel1.Name = "labelfu_ozel1";
            this.labelfu_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel1.TabIndex = 117;
            this.labelfu_ozel1.Text = "xÖzellik 1 :";
            this.labelfu_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_grubu
            // 
            this.labelfu_grubu.AutoEllipsis = true;
            this.labelfu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_grubu.Location = new System.Drawing.Point(261, 37);
            this.labelfu_grubu.Name = "labelfu_grubu";
            this.labelfu_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelfu_grubu.TabIndex = 116;
            this.labelfu_grubu.Text = "xGrubu :";
            this.labelfu_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus3
            // 
            this.textBoxus3.AcceptsReturn = true;
            this.textBoxus3.AcceptsTab = true;
            this.textBoxus3.BackColor = System.Drawing.Color.White;
            this.textBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus3.Location = new System.Drawing.Point(152, 88);
            this.textBoxus3.Name = "textBoxus3";
            this.textBoxus3.Size = new System.Drawing.Size(107, 21);
            this.textBoxus3.TabIndex = 4;
            this.textBoxus3.TextChanged += new System.EventHandler(this.textBoxus3_TextChanged);
            this.textBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus3_KeyDown);
            // 
            // labelfu_barnum
            // 
            this.labelfu_barnum.AutoEllipsis = true;
            this.labelfu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_barnum.Location = new System.Drawing.Point(26, 91);
            this.labelfu_barnum.Name = "labelfu_barnum";
            this.labelfu_barnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_barnum.TabIndex = 115;
            this.labelfu_barnum.Text = "xBarkod Numarası :";
            this.labelfu_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus2
            // 
            this.textBoxus2.AcceptsReturn = true;
            this.textBoxus2.AcceptsTab = true;
            this.textBoxus2.BackColor = System.Drawing.Color.White;
            this.textBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus2.Location = new System.Drawing.Point(152, 61);
            this.textBoxus2.Name = "textBoxus2";
            this.textBoxus2.Size = new System.Drawing.Size(107, 21);
            this.textBoxus2.TabIndex = 3;
            this.textBoxus2.TextChanged += new System.EventHandler(this.textBoxus2_TextChanged);
            this.textBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus2_KeyDown);
            // 
            // labelfu_uruadi
            // 
            this.labelfu_uruadi.AutoEllipsis = true;
            this.labelfu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_uruadi.Location = new System.Drawing.Point(26, 64);
            this.labelfu_uruadi.Name = "labelfu_uruadi";
            this.labelfu_uruadi.Size = new System.Drawing.Size(120, 15);
            this.labelfu_uruadi.TabIndex = 114;
            this.labelfu_uruadi.Text = "xAdı :";
            this.labelfu_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus1
            // 
            this.textBoxus1.AcceptsReturn = true;
            this.textBoxus1.AcceptsTab = true;
            this.textBoxus1.BackColor = System.Drawing.Color.White;
            this.textBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus1.Location = new System.Drawing.Point(152, 34);
            this.textBoxus1.Name = "textBoxus1";
            this.textBoxus1.Size = new System.Drawing.Size(107, 21);
            this.textBoxus1.TabIndex = 2;
            this.textBoxus1.TextChanged += new System.EventHandler(this.textBoxus1_TextChanged);
            this.textBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus1_KeyDown);
            // 
            // labelfu_kodnum
            // 
            this.labelfu_kodnum.AutoEllipsis = true;
            this.labelfu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfu_kodnum.Name = "labelfu_kodnum";
            this.labelfu_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_kodnum.TabIndex = 113;
            this.labelfu_kodnum.Text = "xKod Numarası :";
            this.labelfu_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxus2
            // 
            this.groupBoxus2.Controls.Add(this.pictureBoxus1);
            this.groupBoxus2.Controls.Add(this.pictureBoxus5);
            this.groupBoxus2.Controls.Add(this.pictureBoxus2);
            this.groupBoxus2.Controls.Add(this.pictureBoxus4);
            this.groupBoxus2.Controls.Add(this.pictureBoxus3);
            this.groupBoxus2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxus2.Name = "groupBoxus2";
            this.groupBoxus2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxus2.TabIndex = 124;
            this.groupBoxus2.TabStop = false;
            this.groupBoxus2.Visible = false;
            // 
            // pictureBoxus1
            // 
            this.pictureBoxus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxus1.Name = "pictureBoxus1";
            this.pictureBoxus1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus1.TabIndex = 38;
            this.pictureBoxus1.TabStop = false;
            this.pictureBoxus1.DoubleClick += new System.EventHandler(this.pictureBoxus1_DoubleClick);
            // 
            // pictureBoxus5
            // 
            this.pictureBoxus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxus5.Name = "pictureBoxus5";
            this.pictureBoxus5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus5.TabIndex = 42;
            this.pictureBoxus5.TabStop = false;
            this.pictureBoxus5.DoubleClick += new System.EventHandler(this.pictureBoxus5_DoubleClick);
            // 
            // pictureBoxus2
            // 
            this.pictureBoxus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxus2.Name = "pictureBoxus2";
            this.pictureBoxus2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus2.TabIndex = 39;
            this.pictureBoxus2.TabStop = false;
            this.pictureBoxus2.DoubleClick += new System.EventHandler(this.pictureBoxus2_DoubleClick);
            // 
            // pictureBoxus4
            // 
            this.pictureBoxus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxus4.Name = "pictureBoxus4";
            this.pictureBoxus4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus4.TabIndex = 41;
            this.pictureBoxus4.TabStop = false;
            this.pictureBoxus4.DoubleClick += new System.EventHandler(this.pictureBoxus4_DoubleClick);
            // 
            // pictureBoxus3
            // 
            this.pictureBoxus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxus3.Name = "pictureBoxus3";
            this.pictureBoxus3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus3.TabIndex = 40;
            this.pictureBoxus3.TabStop = false;
            this.pictureBoxus3.DoubleClick += new System.EventHandler(this.pictureBoxus3_DoubleClick);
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
            this.groupBoxBuyukResim.TabIndex = 108;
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
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_yazdir
            // 
            this.groupBox_yazdir.Controls.Add(this.labely_kopya);
            this.groupBox_yazdir.Controls.Add(this.textBoxy_kopya);
            this.groupBox_yazdir.Controls.Add(this.comboBoxy_yazici);
            this.groupBox_yazdir.Controls.Add(this.labely_yazici);
            this.groupBox_yazdir.Controls.Add(this.comboBoxy_yazayar);
            this.groupBox_yazdir.Controls.Add(this.labely_yazayar);
            this.groupBox_yazdir.Controls.Add(this.labely_baslik);
            this.groupBox_yazdir.Controls.Add(this.buttony_menudencik);
            this.groupBox_yazdir.Controls.Add(this.buttony_yazdir);
            this.groupBox_yazdir.Location = new System.Drawing.Point(249, 278);
            this.groupBox_yazdir.Name = "groupBox_yazdir";
            this.groupBox_yazdir.Size = new System.Drawing.Size(510, 172);
            this.groupBox_yazdir.TabIndex = 120;
            this.groupBox_yazdir.TabStop = false;
            // 
            // labely_kopya
            // 
            this.labely_kopya.AutoEllipsis = true;
            this.labely_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_kopya.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labely_kopya.Location = new System.Drawing.Point(20, 119);
            this.labely_kopya.Name = "labely_kopya";
            this.labely_kopya.Size = new System.Drawing.Size(116, 15);
            this.labely_kopya.TabIndex = 131;
            this.labely_kopya.Text = "xKopya Sayısı :";
            this.labely_kopya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_kopya
            // 
            this.textBoxy_kopya.AcceptsReturn = true;
            this.textBoxy_kopya.AcceptsTab = true;
            this.textBoxy_kopya.BackColor = System.Drawing.Color.White;
            this.textBoxy_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_kopya.Location = new System.Drawing.Point(142, 116);
            this.textBoxy_kopya.MaxLength = 100;
            this.textBoxy_kopya.Name = "textBoxy_kopya";
            this.textBoxy_kopya.Size = new System.Drawing.Size(199, 21);
            this.textBoxy_kopya.TabIndex = 2;
            this.textBoxy_kopya.Text = "1";
            this.textBoxy_kopya.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxy_kopya_KeyPress);
            this.textBoxy_kopya.Leave += new System.EventHandler(this.textBoxy_kopya_Leave);
            // 
            // comboBoxy_yazici
            // 
            this.comboBoxy_yazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxy_yazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_yazici.FormattingEnabled = true;
            this.comboBoxy_yazici.Location = new System.Drawing.Point(142, 85);
            this.comboBoxy_yazici.Name = "comboBoxy_yazici";
            this.comboBoxy_yazici.Size = new System.Drawing.Size(199, 23);
            this.comboBoxy_yazici.TabIndex = 1;
            this.comboBoxy_yazici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_yazici_KeyDown);
            // 
            // labely_yazici
            // 
            this.labely_yazici.AutoEllipsis = true;
            this.labely_yazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_yazici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labely_yazici.Location = new System.Drawing.Point(20, 89);
            this.labely_yazici.Name = "labely_yazici";
            this.labely_yazici.Size = new System.Drawing.Size(116, 15);
            this.labely_yazici.TabIndex = 129;
            this.labely_yazici.Text = "xYazıcı :";
            this.labely_yazici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_yazayar
            // 
            this.comboBoxy_yazayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxy_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_yazayar.FormattingEnabled = true;
            this.comboBoxy_yazayar.Location = new System.Drawing.Point(142, 54);
            this.comboBoxy_yazayar.Name = "comboBoxy_yazayar";
            this.comboBoxy_yazayar.Size = new System.Drawing.Size(199, 23);
            this.comboBoxy_yazayar.TabIndex = 0;
            this.comboBoxy_yazayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_yazayar_KeyDown);
            // 
            // labely_yazayar
            // 
            this.labely_yazayar.AutoEllipsis = true;
            this.labely_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labely_yazayar.Location = new System.Drawing.Point(20, 58);
            this.labely_yazayar.Name = "labely_yazayar";
            this.labely_yazayar.Size = new System.Drawing.Size(116, 15);
            this.labely_yazayar.TabIndex = 127;
            this.labely_yazayar.Text = "xYazdırma Ayarı :";
            this.labely_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_baslik
            // 
            this.labely_baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labely_baslik.Location = new System.Drawing.Point(0, 0);
            this.labely_baslik.Name = "labely_baslik";
            this.labely_baslik.Size = new System.Drawing.Size(510, 25);
            this.labely_baslik.TabIndex = 29;
            // 
            // buttony_menudencik
            // 
            this.buttony_menudencik.AutoEllipsis = true;
            this.buttony_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_menudencik.Location = new System.Drawing.Point(370, 87);
            this.buttony_menudencik.Name = "buttony_menudencik";
            this.buttony_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttony_menudencik.TabIndex = 11;
            this.buttony_menudencik.Text = "xMenüden Çık";
            this.buttony_menudencik.UseVisualStyleBackColor = true;
            this.buttony_menudencik.Click += new System.EventHandler(this.buttony_menudencik_Click);
            // 
            // buttony_yazdir
            // 
            this.buttony_yazdir.AutoEllipsis = true;
            this.buttony_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_yazdir.Location = new System.Drawing.Point(370, 54);
            this.buttony_yazdir.Name = "buttony_yazdir";
            this.buttony_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttony_yazdir.TabIndex = 10;
            this.buttony_yazdir.Text = "xYazdır";
            this.buttony_yazdir.UseVisualStyleBackColor = true;
            this.buttony_yazdir.Click += new System.EventHandler(this.buttony_yazdir_Click);
            // 
            // FormBarkodYaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_yazdir);
            this.Controls.Add(this.groupBoxus1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Name = "FormBarkodYaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormBarkodYaz";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormBarkodYaz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBarkodYaz_FormClosed);
            this.Load += new System.EventHandler(this.FormBarkodYaz_Load);
            this.Resize += new System.EventHandler(this.FormBarkodYaz_Resize);
            this.groupBoxus1.ResumeLayout(false);
            this.groupBoxus1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axBarCodeWiz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).EndInit();
            this.groupBoxus2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).EndInit();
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
            this.groupBox_yazdir.ResumeLayout(false);
            this.groupBox_yazdir.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxus1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        private System.Windows.Forms.ComboBox comboBoxus7;
        private System.Windows.Forms.Label labelfu_tur;
        private System.Windows.Forms.ComboBox comboBoxus6;
        private System.Windows.Forms.ComboBox comboBoxus5;
        private System.Windows.Forms.ComboBox comboBoxus4;
        private System.Windows.Forms.ComboBox comboBoxus3;
        private System.Windows.Forms.ComboBox comboBoxus2;
        private System.Windows.Forms.ComboBox comboBoxus1;
        private System.Windows.Forms.CheckBox check_urun_resgos;
        private System.Windows.Forms.Button button_secyazdir;
        private System.Windows.Forms.Label labelfu_ozel5;
        private System.Windows.Forms.Label labelfu_ozel4;
        private System.Windows.Forms.Label labelfu_ozel3;
        private System.Windows.Forms.Label labelfu_ozel2;
        private System.Windows.Forms.Label labelfu_ozel1;
        private System.Windows.Forms.Label labelfu_grubu;
        private System.Windows.Forms.TextBox textBoxus3;
        private System.Windows.Forms.Label labelfu_barnum;
        private System.Windows.Forms.TextBox textBoxus2;
        private System.Windows.Forms.Label labelfu_uruadi;
        private System.Windows.Forms.TextBox textBoxus1;
        private System.Windows.Forms.Label labelfu_kodnum;
        private System.Windows.Forms.GroupBox groupBoxus2;
        private System.Windows.Forms.PictureBox pictureBoxus1;
        private System.Windows.Forms.PictureBox pictureBoxus5;
        private System.Windows.Forms.PictureBox pictureBoxus2;
        private System.Windows.Forms.PictureBox pictureBoxus4;
        private System.Windows.Forms.PictureBox pictureBoxus3;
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
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox_yazdir;
        private System.Windows.Forms.Label labely_kopya;
        private System.Windows.Forms.TextBox textBoxy_kopya;
        private System.Windows.Forms.ComboBox comboBoxy_yazici;
        private System.Windows.Forms.Label labely_yazici;
        private System.Windows.Forms.ComboBox comboBoxy_yazayar;
        private System.Windows.Forms.Label labely_yazayar;
        private System.Windows.Forms.Label labely_baslik;
        private System.Windows.Forms.Button buttony_menudencik;
        private System.Windows.Forms.Button buttony_yazdir;
        private AxBARCODEWIZLib.AxBarCodeWiz axBarCodeWiz1;
    }
}
