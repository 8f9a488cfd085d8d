namespace WeldaFen
{
    partial class FormRaporStokTanDeg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporStokTanDeg));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.comboBox_durum = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_ozel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_grubu = new System.Windows.Forms.ComboBox();
            this.labelf_ozel5 = new System.Windows.Forms.Label();
            this.textBox_adi = new System.Windows.Forms.TextBox();
            this.textBox_kodno = new System.Windows.Forms.TextBox();
            this.labelf_adi = new System.Windows.Forms.Label();
            this.labelf_kodno = new System.Windows.Forms.Label();
            this.labelf_ozel1 = new System.Windows.Forms.Label();
            this.labelf_ozel2 = new System.Windows.Forms.Label();
            this.labelf_ozel4 = new System.Windows.Forms.Label();
            this.labelf_ozel3 = new System.Windows.Forms.Label();
            this.textBox_barkodno = new System.Windows.Forms.TextBox();
            this.labelf_grubu = new System.Windows.Forms.Label();
            this.labelf_barkodno = new System.Windows.Forms.Label();
            this.labelf_durum = new System.Windows.Forms.Label();
            this.comboBox_tur = new System.Windows.Forms.ComboBox();
            this.labelf_tur = new System.Windows.Forms.Label();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.panel_filtre.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Controls.Add(this.panel_filtre);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 0;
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
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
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
            this.c1FlexGridt1.TabIndex = 50;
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
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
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
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // panel_filtre
            // 
            this.panel_filtre.AutoScroll = true;
            this.panel_filtre.AutoScrollMargin = new System.Drawing.Size(1, 0);
            this.panel_filtre.Controls.Add(this.comboBox_durum);
            this.panel_filtre.Controls.Add(this.comboBox_ozel5);
            this.panel_filtre.Controls.Add(this.comboBox_ozel4);
            this.panel_filtre.Controls.Add(this.comboBox_ozel3);
            this.panel_filtre.Controls.Add(this.comboBox_ozel2);
            this.panel_filtre.Controls.Add(this.comboBox_ozel1);
            this.panel_filtre.Controls.Add(this.comboBox_grubu);
            this.panel_filtre.Controls.Add(this.labelf_ozel5);
            this.panel_filtre.Controls.Add(this.textBox_adi);
            this.panel_filtre.Controls.Add(this.textBox_kodno);
            this.panel_filtre.Controls.Add(this.labelf_adi);
            this.panel_filtre.Controls.Add(this.labelf_kodno);
            this.panel_filtre.Controls.Add(this.labelf_ozel1);
            this.panel_filtre.Controls.Add(this.labelf_ozel2);
            this.panel_filtre.Controls.Add(this.labelf_ozel4);
            this.panel_filtre.Controls.Add(this.labelf_ozel3);
            this.panel_filtre.Controls.Add(this.textBox_barkodno);
            this.panel_filtre.Controls.Add(this.labelf_grubu);
            this.panel_filtre.Controls.Add(this.labelf_barkodno);
            this.panel_filtre.Controls.Add(this.labelf_durum);
            this.panel_filtre.Controls.Add(this.comboBox_tur);
            this.panel_filtre.Controls.Add(this.labelf_tur);
            this.panel_filtre.Location = new System.Drawing.Point(14, 25);
            this.panel_filtre.Name = "panel_filtre";
            this.panel_filtre.Size = new System.Drawing.Size(965, 70);
            this.panel_filtre.TabIndex = 176;
            // 
            // comboBox_durum
            // 
            this.comboBox_durum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_durum.FormattingEnabled = true;
            this.comboBox_durum.Location = new System.Drawing.Point(125, 25);
            this.comboBox_durum.Name = "comboBox_durum";
            this.comboBox_durum.Size = new System.Drawing.Size(94, 23);
            this.comboBox_durum.TabIndex = 1;
            // 
            // comboBox_ozel5
            // 
            this.comboBox_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel5.FormattingEnabled = true;
            this.comboBox_ozel5.Location = new System.Drawing.Point(1210, 0);
            this.comboBox_ozel5.Name = "comboBox_ozel5";
            this.comboBox_ozel5.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel5.TabIndex = 10;
            // 
            // comboBox_ozel4
            // 
            this.comboBox_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel4.FormattingEnabled = true;
            this.comboBox_ozel4.Location = new System.Drawing.Point(993, 25);
            this.comboBox_ozel4.Name = "comboBox_ozel4";
            this.comboBox_ozel4.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel4.TabIndex = 9;
            // 
            // comboBox_ozel3
            // 
            this.comboBox_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel3.FormattingEnabled = true;
            this.comboBox_ozel3.Location = new System.Drawing.Point(993, 0);
            this.comboBox_ozel3.Name = "comboBox_ozel3";
            this.comboBox_ozel3.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel3.TabIndex = 8;
            // 
            // comboBox_ozel2
            // 
            this.comboBox_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel2.FormattingEnabled = true;
            this.comboBox_ozel2.Location = new System.Drawing.Point(776, 25);
            this.comboBox_ozel2.Name = "comboBox_ozel2";
            this.comboBox_ozel2.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel2.TabIndex = 7;
            // 
            // comboBox_ozel1
            // 
            this.comboBox_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ozel1.FormattingEnabled = true;
            this.comboBox_ozel1.Location = new System.Drawing.Point(776, 0);
            this.comboBox_ozel1.Name = "comboBox_ozel1";
            this.comboBox_ozel1.Size = new System.Drawing.Size(94, 23);
            this.comboBox_ozel1.TabIndex = 6;
            // 
            // comboBox_grubu
            // 
            this.comboBox_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_grubu.FormattingEnabled = true;
            this.comboBox_grubu.Location = new System.Drawing.Point(559, 25);
            this.comboBox_grubu.Name = "comboBox_grubu";
            this.comboBox_grubu.Size = new System.Drawing.Size(94, 23);
            this.comboBox_grubu.TabIndex = 5;
            // 
            // labelf_ozel5
            // 
            this.labelf_ozel5.AutoEllipsis = true;
            this.labelf_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel5.Location = new System.Drawing.Point(1088, 4);
            this.labelf_ozel5.Name = "labelf_ozel5";
            this.labelf_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel5.TabIndex = 150;
            this.labelf_ozel5.Text = "xÖzellik 5 :";
            this.labelf_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adi
            // 
            this.textBox_adi.AcceptsReturn = true;
            this.textBox_adi.AcceptsTab = true;
            this.textBox_adi.BackColor = System.Drawing.Color.White;
            this.textBox_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adi.Location = new System.Drawing.Point(342, 26);
            this.textBox_adi.Name = "textBox_adi";
            this.textBox_adi.Size = new System.Drawing.Size(94, 21);
            this.textBox_adi.TabIndex = 3;
            // 
            // textBox_kodno
            // 
            this.textBox_kodno.AcceptsReturn = true;
            this.textBox_kodno.AcceptsTab = true;
            this.textBox_kodno.BackColor = System.Drawing.Color.White;
            this.textBox_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kodno.Location = new System.Drawing.Point(342, 1);
            this.textBox_kodno.Name = "textBox_kodno";
            this.textBox_kodno.Size = new System.Drawing.Size(94, 21);
            this.textBox_kodno.TabIndex = 2;
            // 
            // labelf_adi
            // 
            this.labelf_adi.AutoEllipsis = true;
            this.labelf_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_adi.Location = new System.Drawing.Point(220, 29);
            this.labelf_adi.Name = "labelf_adi";
            this.labelf_adi.Size = new System.Drawing.Size(120, 15);
            this.labelf_adi.TabIndex = 148;
            this.labelf_adi.Text = "xAdı :";
            this.labelf_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_kodno
            // 
            this.labelf_kodno.AutoEllipsis = true;
            this.labelf_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kodno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_kodno.Location = new System.Drawing.Point(220, 4);
            this.labelf_kodno.Name = "labelf_kodno";
            this.labelf_kodno.Size = new System.Drawing.Size(120, 15);
            this.labelf_kodno.TabIndex = 147;
            this.labelf_kodno.Text = "xKod Numarası :";
            this.labelf_kodno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel1
            // 
            this.labelf_ozel1.AutoEllipsis = true;
            this.labelf_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel1.Location = new System.Drawing.Point(654, 4);
            this.labelf_ozel1.Name = "labelf_ozel1";
            this.labelf_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel1.TabIndex = 142;
            this.labelf_ozel1.Text = "xÖzellik 1 :";
            this.labelf_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel2
            // 
            this.labelf_ozel2.AutoEllipsis = true;
            this.labelf_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel2.Location = new System.Drawing.Point(654, 29);
            this.labelf_ozel2.Name = "labelf_ozel2";
            this.labelf_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel2.TabIndex = 140;
            this.labelf_ozel2.Text = "xÖzellik 2 :";
            this.labelf_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel4
            // 
            this.labelf_ozel4.AutoEllipsis = true;
            this.labelf_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel4.Location = new System.Drawing.Point(871, 29);
            this.labelf_ozel4.Name = "labelf_ozel4";
            this.labelf_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel4.TabIndex = 138;
            this.labelf_ozel4.Text = "xÖzellik 4 :";
            this.labelf_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_ozel3
            // 
            this.labelf_ozel3.AutoEllipsis = true;
            this.labelf_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_ozel3.Location = new System.Drawing.Point(871, 4);
            this.labelf_ozel3.Name = "labelf_ozel3";
            this.labelf_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelf_ozel3.TabIndex = 136;
            this.labelf_ozel3.Text = "xÖzellik 3 :";
            this.labelf_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_barkodno
            // 
            this.textBox_barkodno.AcceptsReturn = true;
            this.textBox_barkodno.AcceptsTab = true;
            this.textBox_barkodno.BackColor = System.Drawing.Color.White;
            this.textBox_barkodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_barkodno.Location = new System.Drawing.Point(559, 1);
            this.textBox_barkodno.Name = "textBox_barkodno";
            this.textBox_barkodno.Size = new System.Drawing.Size(94, 21);
            this.textBox_barkodno.TabIndex = 4;
            // 
            // labelf_grubu
            // 
            this.labelf_grubu.AutoEllipsis = true;
            this.labelf_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_grubu.Location = new System.Drawing.Point(437, 29);
            this.labelf_grubu.Name = "labelf_grubu";
            this.labelf_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelf_grubu.TabIndex = 133;
            this.labelf_grubu.Text = "xGrubu :";
            this.labelf_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_barkodno
            // 
            this.labelf_barkodno.AutoEllipsis = true;
            this.labelf_barkodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_barkodno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_barkodno.Location = new System.Drawing.Point(437, 4);
            this.labelf_barkodno.Name = "labelf_barkodno";
            this.labelf_barkodno.Size = new System.Drawing.Size(120, 15);
            this.labelf_barkodno.TabIndex = 132;
            this.labelf_barkodno.Text = "xBarkod Numarası :";
            this.labelf_barkodno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_durum.Location = new System.Drawing.Point(3, 29);
            this.labelf_durum.Name = "labelf_durum";
            this.labelf_durum.Size = new System.Drawing.Size(120, 15);
            this.labelf_durum.TabIndex = 130;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_tur
            // 
            this.comboBox_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tur.FormattingEnabled = true;
            this.comboBox_tur.Location = new System.Drawing.Point(125, 0);
            this.comboBox_tur.Name = "comboBox_tur";
            this.comboBox_tur.Size = new System.Drawing.Size(94, 23);
            this.comboBox_tur.TabIndex = 0;
            // 
            // labelf_tur
            // 
            this.labelf_tur.AutoEllipsis = true;
            this.labelf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tur.Location = new System.Drawing.Point(3, 4);
            this.labelf_tur.Name = "labelf_tur";
            this.labelf_tur.Size = new System.Drawing.Size(120, 15);
            this.labelf_tur.TabIndex = 128;
            this.labelf_tur.Text = "xTur :";
            this.labelf_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 6;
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
            this.groupBox_priview.TabIndex = 11;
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
            // FormRaporStokTanDeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporStokTanDeg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStok Tanım Değerleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporStokTanDeg_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporStokTanDeg_Load);
            this.Resize += new System.EventHandler(this.FormRaporStokTanDeg_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.panel_filtre.ResumeLayout(false);
            this.panel_filtre.PerformLayout();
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

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.Button button_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.Label labelf_ozel1;
        private System.Windows.Forms.Label labelf_ozel2;
        private System.Windows.Forms.Label labelf_ozel4;
        private System.Windows.Forms.Label labelf_ozel3;
        private System.Windows.Forms.TextBox textBox_barkodno;
        private System.Windows.Forms.Label labelf_grubu;
        private System.Windows.Forms.Label labelf_barkodno;
        private System.Windows.Forms.Label labelf_durum;
        private System.Windows.Forms.ComboBox comboBox_tur;
        private System.Windows.Forms.Label labelf_tur;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.TextBox textBox_adi;
        private System.Windows.Forms.TextBox textBox_kodno;
        private System.Windows.Forms.Label labelf_adi;
        private System.Windows.Forms.Label labelf_kodno;
        private System.Windows.Forms.Button button_rap_goster;
        private System.Windows.Forms.Label labelf_ozel5;
        private System.Windows.Forms.ComboBox comboBox_grubu;
        private System.Windows.Forms.ComboBox comboBox_ozel1;
        private System.Windows.Forms.ComboBox comboBox_ozel2;
        private System.Windows.Forms.ComboBox comboBox_ozel3;
        private System.Windows.Forms.ComboBox comboBox_ozel4;
        private System.Windows.Forms.ComboBox comboBox_ozel5;
        private System.Windows.Forms.ComboBox comboBox_durum;
    }
}
