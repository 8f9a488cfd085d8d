namespace WeldaFen
{
    partial class FormSenetIsl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSenetIsl));
            this.label_cariadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kestarih.AutoEllipsis = true;
            this.label_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kestarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kestarih.Location = new System.Drawing.Point(14, 204);
            this.label_kestarih.Name = "label_kestarih";
            this.label_kestarih.Size = new System.Drawing.Size(130, 15);
            this.label_kestarih.TabIndex = 20;
            this.label_kestarih.Text = "xKeşide Tarihi :";
            this.label_kestarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_carikod
            // 
            this.textBox_carikod.AcceptsReturn = true;
            this.textBox_carikod.AcceptsTab = true;
            this.textBox_carikod.BackColor = System.Drawing.Color.White;
            this.textBox_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_carikod.Location = new System.Drawing.Point(150, 108);
            this.textBox_carikod.MaxLength = 100;
            this.textBox_carikod.Name = "textBox_carikod";
            this.textBox_carikod.Size = new System.Drawing.Size(215, 21);
            this.textBox_carikod.TabIndex = 2;
            this.textBox_carikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_carikod_KeyDown);
            this.textBox_carikod.Leave += new System.EventHandler(this.textBox_carikod_Leave);
            // 
            // label_carikod
            // 
            this.label_carikod.AutoEllipsis = true;
            this.label_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carikod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_carikod.Location = new System.Drawing.Point(14, 111);
            this.label_carikod.Name = "label_carikod";
            this.label_carikod.Size = new System.Drawing.Size(130, 15);
            this.label_carikod.TabIndex = 18;
            this.label_carikod.Text = "xCari Hesap Kodu :";
            this.label_carikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBoxBuyukResim.TabIndex = 111;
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
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.button_cari_tanimla);
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Controls.Add(this.textBoxcs9);
            this.groupBoxcs1.Controls.Add(this.textBoxcs8);
            this.groupBoxcs1.Controls.Add(this.textBoxcs7);
            this.groupBoxcs1.Controls.Add(this.textBoxcs6);
            this.groupBoxcs1.Controls.Add(this.textBoxcs5);
            this.groupBoxcs1.Controls.Add(this.textBoxcs4);
            this.groupBoxcs1.Controls.Add(this.textBoxcs3);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi3);
            this.groupBoxcs1.Controls.Add(this.comboBoxcs1);
            this.groupBoxcs1.Controls.Add(this.check_cari_resgos);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi2);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi1);
            this.groupBoxcs1.Controls.Add(this.labelfc_adres);
            this.groupBoxcs1.Controls.Add(this.labelfc_unvan);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel2);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel1);
            this.groupBoxcs1.Controls.Add(this.labelfc_hestur);
            this.groupBoxcs1.Controls.Add(this.textBoxcs2);
            this.groupBoxcs1.Controls.Add(this.labelfc_adi);
            this.groupBoxcs1.Controls.Add(this.textBoxcs1);
            this.groupBoxcs1.Controls.Add(this.labelfc_kodnum);
            this.groupBoxcs1.Controls.Add(this.groupBoxcs2);
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Name = "groupBoxcs1";
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.TabIndex = 112;
            this.groupBoxcs1.TabStop = false;
            // 
            // button_cari_tanimla
            // 
            this.button_cari_tanimla.AutoEllipsis = true;
            this.button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_cari_tanimla.Name = "button_cari_tanimla";
            this.button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_cari_tanimla.TabIndex = 1;
            this.button_cari_tanimla.Text = "xTanımla";
            this.button_cari_tanimla.UseVisualStyleBackColor = true;
            this.button_cari_tanimla.Click += new System.EventHandler(this.button_cari_tanimla_Click);
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.AllowEditing = false;
            this.c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridcs1.ExtendLastCol = true;
            this.c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            this.c1FlexGridcs1.Rows.Count = 1;
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridcs1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_BeforeDragColumn);
            this.c1FlexGridcs1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_AfterDragColumn);
            this.c1FlexGridcs1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_BeforeSort);
            this.c1FlexGridcs1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_AfterSort);
            this.c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridcs1_AfterResizeColumn);
            this.c1FlexGridcs1.SelChange += new System.EventHandler(this.c1FlexGridcs1_SelChange);
            this.c1FlexGridcs1.DoubleClick += new System.EventHandler(this.c1FlexGridcs1_DoubleClick);
            this.c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridcs1_KeyDown);
            this.c1FlexGridcs1.MouseHover += new System.EventHandler(this.c1FlexGridcs1_MouseHover);
            // 
            // button_cari_menudencik
            // 
            this.button_cari_menudencik.AutoEllipsis = true;
            this.button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_cari_menudencik.Name = "button_cari_menudencik";
            this.button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cari_menudencik.TabIndex = 1;
            this.button_cari_menudencik.Text = "xMenüden Çık";
            this.button_cari_menudencik.UseVisualStyleBackColor = true;
            this.button_cari_menudencik.Click += new System.EventHandler(this.button_cari_menudencik_Click);
            // 
            // button_cari_seciliyisec
            // 
            this.button_cari_seciliyisec.AutoEllipsis = true;
            this.button_cari_seciliyisec.Enabled = false;
            this.button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
            // 
            // textBoxcs9
            // 
            this.textBoxcs9.AcceptsReturn = true;
            this.textBoxcs9.AcceptsTab = true;
            this.textBoxcs9.BackColor = System.Drawing.Color.White;
            this.textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs9.Location = new System.Drawing.Point(857, 34);
            this.textBoxcs9.Name = "textBoxcs9";
            this.textBoxcs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs9.TabIndex = 11;
            this.textBoxcs9.TextChanged += new System.EventHandler(this.textBoxcs9_TextChanged);
            this.textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs9_KeyDown);
            // 
            // textBoxcs8
            // 
            this.textBoxcs8.AcceptsReturn = true;
            this.textBoxcs8.AcceptsTab = true;
            this.textBoxcs8.BackColor = System.Drawing.Color.White;
            this.textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs8.Location = new System.Drawing.Point(622, 88);
            this.textBoxcs8.Name = "textBoxcs8";
            this.textBoxcs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs8.TabIndex = 10;
            this.textBoxcs8.TextChanged += new System.EventHandler(this.textBoxcs8_TextChanged);
            this.textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs8_KeyDown);
            // 
            // textBoxcs7
            // 
            this.textBoxcs7.AcceptsReturn = true;
            this.textBoxcs7.AcceptsTab = true;
            this.textBoxcs7.BackColor = System.Drawing.Color.White;
            this.textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs7.Location = new System.Drawing.Point(622, 61);
            this.textBoxcs7.Name = "textBoxcs7";
            this.textBoxcs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs7.TabIndex = 9;
            this.textBoxcs7.TextChanged += new System.EventHandler(this.textBoxcs7_TextChanged);
            this.textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs7_KeyDown);
            // 
            // textBoxcs6
            // 
            this.textBoxcs6.AcceptsReturn = true;
            this.textBoxcs6.AcceptsTab = true;
            this.textBoxcs6.BackColor = System.Drawing.Color.White;
            this.textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxcs6.Name = "textBoxcs6";
            this.textBoxcs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs6.TabIndex = 8;
            this.textBoxcs6.TextChanged += new System.EventHandler(this.textBoxcs6_TextChanged);
            this.textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs6_KeyDown);
            // 
            // textBoxcs5
            // 
            this.textBoxcs5.AcceptsReturn = true;
            this.textBoxcs5.AcceptsTab = true;
            this.textBoxcs5.BackColor = System.Drawing.Color.White;
            this.textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxcs5.Name = "textBoxcs5";
            this.textBoxcs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs5.TabIndex = 7;
            this.textBoxcs5.TextChanged += new System.EventHandler(this.textBoxcs5_TextChanged);
            this.textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs5_KeyDown);
            // 
            // textBoxcs4
            // 
            this.textBoxcs4.AcceptsReturn = true;
            this.textBoxcs4.AcceptsTab = true;
            this.textBoxcs4.BackColor = System.Drawing.Color.White;
            this.textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxcs4.Name = "textBoxcs4";
            this.textBoxcs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs4.TabIndex = 6;
            this.textBoxcs4.TextChanged += new System.EventHandler(this.textBoxcs4_TextChanged);
            this.textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs4_KeyDown);
            // 
            // textBoxcs3
            // 
            this.textBoxcs3.AcceptsReturn = true;
            this.textBoxcs3.AcceptsTab = true;
            this.textBoxcs3.BackColor = System.Drawing.Color.White;
            this.textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxcs3.Name = "textBoxcs3";
            this.textBoxcs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs3.TabIndex = 5;
            this.textBoxcs3.TextChanged += new System.EventHandler(this.textBoxcs3_TextChanged);
            this.textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs3_KeyDown);
            // 
            // labelfc_bilgi3
            // 
            this.labelfc_bilgi3.AutoEllipsis = true;
            this.labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            this.labelfc_bilgi3.Name = "labelfc_bilgi3";
            this.labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi3.TabIndex = 106;
            this.labelfc_bilgi3.Text = "xBilgi 3 :";
            this.labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            this.comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxcs1.FormattingEnabled = true;
            this.comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxcs1.Name = "comboBoxcs1";
            this.comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxcs1.TabIndex = 4;
            this.comboBoxcs1.SelectedValueChanged += new System.EventHandler(this.comboBoxcs1_SelectedValueChanged);
            // 
            // check_cari_resgos
            // 
            this.check_cari_resgos.AutoEllipsis = true;
            this.check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_cari_resgos.Name = "check_cari_resgos";
            this.check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_cari_resgos.TabIndex = 12;
            this.check_cari_resgos.Text = "xResimleri Göster";
            this.check_cari_resgos.UseVisualStyleBackColor = true;
            this.check_cari_resgos.CheckedChanged += new System.EventHandler(this.check_cari_resgos_CheckedChanged);
            // 
            // labelfc_bilgi2
            // 
            this.labelfc_bilgi2.AutoEllipsis = true;
            this.labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            this.labelfc_bilgi2.Name = "labelfc_bilgi2";
            this.labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi2.TabIndex = 36;
            this.labelfc_bilgi2.Text = "xBilgi 2 :";
            this.labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            this.labelfc_bilgi1.AutoEllipsis = true;
            this.labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            this.labelfc_bilgi1.Name = "labelfc_bilgi1";
            this.labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi1.TabIndex = 34;
            this.labelfc_bilgi1.Text = "xBilgi 1 :";
            this.labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            this.labelfc_adres.AutoEllipsis = true;
            this.labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adres.Location = new System.Drawing.Point(496, 37);
            this.labelfc_adres.Name = "labelfc_adres";
            this.labelfc_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adres.TabIndex = 32;
            this.labelfc_adres.Text = "xFatura / Adresi :";
            this.labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            this.labelfc_unvan.AutoEllipsis = true;
            this.labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelfc_unvan.Name = "labelfc_unvan";
            this.labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelfc_unvan.TabIndex = 30;
            this.labelfc_unvan.Text = "xFatura / Ünvanı :";
            this.labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            this.labelfc_tel2.AutoEllipsis = true;
            this.labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelfc_tel2.Name = "labelfc_tel2";
            this.labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel2.TabIndex = 28;
            this.labelfc_tel2.Text = "xTelefon 2 :";
            this.labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            this.labelfc_tel1.AutoEllipsis = true;
            this.labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelfc_tel1.Name = "labelfc_tel1";
            this.labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel1.TabIndex = 26;
            this.labelfc_tel1.Text = "xTelefon 1 :";
            this.labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            this.labelfc_hestur.AutoEllipsis = true;
            this.labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelfc_hestur.Name = "labelfc_hestur";
            this.labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfc_hestur.TabIndex = 24;
            this.labelfc_hestur.Text = "xHesap Türü :";
            this.labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            this.textBoxcs2.AcceptsReturn = true;
            this.textBoxcs2.AcceptsTab = true;
            this.textBoxcs2.BackColor = System.Drawing.Color.White;
            this.textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxcs2.Name = "textBoxcs2";
            this.textBoxcs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs2.TabIndex = 3;
            this.textBoxcs2.TextChanged += new System.EventHandler(this.textBoxcs2_TextChanged);
            this.textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs2_KeyDown);
            // 
            // labelfc_adi
            // 
            this.labelfc_adi.AutoEllipsis = true;
            this.labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adi.Location = new System.Drawing.Point(26, 64);
            this.labelfc_adi.Name = "labelfc_adi";
            this.labelfc_adi.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adi.TabIndex = 22;
            this.labelfc_adi.Text = "xAdı :";
            this.labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            this.textBoxcs1.AcceptsReturn = true;
            this.textBoxcs1.AcceptsTab = true;
            this.textBoxcs1.BackColor = System.Drawing.Color.White;
            this.textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxcs1.Name = "textBoxcs1";
            this.textBoxcs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs1.TabIndex = 2;
            this.textBoxcs1.TextChanged += new System.EventHandler(this.textBoxcs1_TextChanged);
            this.textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs1_KeyDown);
            // 
            // labelfc_kodnum
            // 
            this.labelfc_kodnum.AutoEllipsis = true;
            this.labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfc_kodnum.Name = "labelfc_kodnum";
            this.labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfc_kodnum.TabIndex = 20;
            this.labelfc_kodnum.Text = "xKod Numarası :";
            this.labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxcs2
            // 
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs1);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs5);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs2);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs4);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs3);
            this.groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxcs2.Name = "groupBoxcs2";
            this.groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxcs2.TabIndex = 43;
            this.groupBoxcs2.TabStop = false;
            this.groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            this.pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxcs1.Name = "pictureBoxcs1";
            this.pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs1.TabIndex = 38;
            this.pictureBoxcs1.TabStop = false;
            this.pictureBoxcs1.DoubleClick += new System.EventHandler(this.pictureBoxcs1_DoubleClick);
            // 
            // pictureBoxcs5
            // 
            this.pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxcs5.Name = "pictureBoxcs5";
            this.pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs5.TabIndex = 42;
            this.pictureBoxcs5.TabStop = false;
            this.pictureBoxcs5.DoubleClick += new System.EventHandler(this.pictureBoxcs5_DoubleClick);
            // 
            // pictureBoxcs2
            // 
            this.pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxcs2.Name = "pictureBoxcs2";
            this.pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs2.TabIndex = 39;
            this.pictureBoxcs2.TabStop = false;
            this.pictureBoxcs2.DoubleClick += new System.EventHandler(this.pictureBoxcs2_DoubleClick);
            // 
            // pictureBoxcs4
            // 
            this.pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxcs4.Name = "pictureBoxcs4";
            this.pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs4.TabIndex = 41;
            this.pictureBoxcs4.TabStop = false;
            this.pictureBoxcs4.DoubleClick += new System.EventHandler(this.pictureBoxcs4_DoubleClick);
            // 
            // pictureBoxcs3
            // 
            this.pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxcs3.Name = "pictureBoxcs3";
            this.pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs3.TabIndex = 40;
            this.pictureBoxcs3.TabStop = false;
            this.pictureBoxcs3.DoubleClick += new System.EventHandler(this.pictureBoxcs3_DoubleClick);
            // 
            // groupBoxks1
            // 
            this.groupBoxks1.Controls.Add(this.button_kasa_menudencik);
            this.groupBoxks1.Controls.Add(this.button_kasa_seciliyisec);
            this.groupBoxks1.Controls.Add(this.c1FlexGridks1);
            this.groupBoxks1.Controls.Add(this.textBoxks4);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi2);
            this.groupBoxks1.Controls.Add(this.textBoxks3);
            this.groupBoxks1.Controls.Add(this.textBoxks2);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasaadi);
            this.groupBoxks1.Controls.Add(this.textBoxks1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasakodu);
            this.groupBoxks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxks1.Name = "groupBoxks1";
            this.groupBoxks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxks1.TabIndex = 114;
            this.groupBoxks1.TabStop = false;
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.AutoEllipsis = true;
            this.button_kasa_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            this.button_kasa_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_menudencik.TabIndex = 1;
            this.button_kasa_menudencik.Text = "xMenüden Çık";
            this.button_kasa_menudencik.UseVisualStyleBackColor = true;
            this.button_kasa_menudencik.Click += new System.EventHandler(this.button_kasa_menudencik_Click);
            // 
            // button_kasa_seciliyisec
            // 
            this.button_kasa_seciliyisec.AutoEllipsis = true;
            this.button_kasa_seciliyisec.Enabled = false;
            this.button_kasa_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kasa_seciliyisec.Name = "button_kasa_seciliyisec";
            this.button_kasa_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_seciliyisec.TabIndex = 0;
            this.button_kasa_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kasa_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kasa_seciliyisec.Click += new System.EventHandler(this.button_kasa_seciliyisec_Click);
            // 
            // c1FlexGridks1
            // 
            this.c1FlexGridks1.AllowEditing = false;
            this.c1FlexGridks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridks1.ExtendLastCol = true;
            this.c1FlexGridks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridks1.Name = "c1FlexGridks1";
            this.c1FlexGridks1.Rows.Count = 1;
            this.c1FlexGridks1.Rows.DefaultSize = 20;
            this.c1FlexGridks1.Rows.MinSize = 21;
            this.c1FlexGridks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridks1.StyleInfo = resources.GetString("c1FlexGridks1.StyleInfo");
            this.c1FlexGridks1.TabIndex = 105;
            this.c1FlexGridks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridks1_AfterResizeColumn);
            this.c1FlexGridks1.SelChange += new System.EventHandler(this.c1FlexGridks1_SelChange);
            this.c1FlexGridks1.DoubleClick += new System.EventHandler(this.c1FlexGridks1_DoubleClick);
            this.c1FlexGridks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridks1_KeyDown);
            this.c1FlexGridks1.MouseHover += new System.EventHandler(this.c1FlexGridks1_MouseHover);
            // 
            // textBoxks4
            // 
            this.textBoxks4.AcceptsReturn = true;
            this.textBoxks4.AcceptsTab = true;
            this.textBoxks4.BackColor = System.Drawing.Color.White;
            this.textBoxks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxks4.Name = "textBoxks4";
            this.textBoxks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxks4.TabIndex = 5;
            this.textBoxks4.TextChanged += new System.EventHandler(this.textBoxks4_TextChanged);
            this.textBoxks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks4_KeyDown);
            // 
            // labelfk_bilgi2
            // 
            this.labelfk_bilgi2.AutoEllipsis = true;
            this.labelfk_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_bilgi2.Location = new System.Drawing.Point(261, 64);
            this.labelfk_bilgi2.Name = "labelfk_bilgi2";
            this.labelfk_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfk_bilgi2.TabIndex = 102;
            this.labelfk_bilgi2.Text = "xBilgi 2 :";
            this.labelfk_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxks3
            // 
            this.textBoxks3.AcceptsReturn = true;
            this.textBoxks3.AcceptsTab = true;
            this.textBoxks3.BackColor = System.Drawing.Color.White;
            this.textBoxks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxks3.Name = "textBoxks3";
            this.textBoxks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxks3.TabIndex = 4;
            this.textBoxks3.TextChanged += new System.EventHandler(this.textBoxks3_TextChanged);
            this.textBoxks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks3_KeyDown);
            // 
            // textBoxks2
            // 
            this.textBoxks2.AcceptsReturn = true;
            this.textBoxks2.AcceptsTab = true;
            this.textBoxks2.BackColor = System.Drawing.Color.White;
            this.textBoxks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxks2.Name = "textBoxks2";
            this.textBoxks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxks2.TabIndex = 3;
            this.textBoxks2.TextChanged += new System.EventHandler(this.textBoxks2_TextChanged);
            this.textBoxks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks2_KeyDown);
            // 
            // labelfk_bilgi1
            // 
            this.labelfk_bilgi1.AutoEllipsis = true;
            this.labelfk_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_bilgi1.Location = new System.Drawing.Point(261, 37);
            this.labelfk_bilgi1.Name = "labelfk_bilgi1";
            this.labelfk_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfk_bilgi1.TabIndex = 32;
            this.labelfk_bilgi1.Text = "xBilgi 1 :";
            this.labelfk_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfk_kasaadi
            // 
            this.labelfk_kasaadi.AutoEllipsis = true;
            this.labelfk_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_kasaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_kasaadi.Location = new System.Drawing.Point(26, 64);
            this.labelfk_kasaadi.Name = "labelfk_kasaadi";
            this.labelfk_kasaadi.Size = new System.Drawing.Size(120, 15);
            this.labelfk_kasaadi.TabIndex = 26;
            this.labelfk_kasaadi.Text = "xKasa Adı :";
            this.labelfk_kasaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxks1
            // 
            this.textBoxks1.AcceptsReturn = true;
            this.textBoxks1.AcceptsTab = true;
            this.textBoxks1.BackColor = System.Drawing.Color.White;
            this.textBoxks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxks1.Name = "textBoxks1";
            this.textBoxks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxks1.TabIndex = 2;
            this.textBoxks1.TextChanged += new System.EventHandler(this.textBoxks1_TextChanged);
            this.textBoxks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks1_KeyDown);
            // 
            // labelfk_kasakodu
            // 
            this.labelfk_kasakodu.AutoEllipsis = true;
            this.labelfk_kasakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_kasakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_kasakodu.Location = new System.Drawing.Point(26, 37);
            this.labelfk_kasakodu.Name = "labelfk_kasakodu";
            this.labelfk_kasakodu.Size = new System.Drawing.Size(120, 15);
            this.labelfk_kasakodu.TabIndex = 20;
            this.labelfk_kasakodu.Text = "xKasa Kodu :";
            this.labelfk_kasakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxbs1
            // 
            this.groupBoxbs1.Controls.Add(this.button_bank_menudencik);
            this.groupBoxbs1.Controls.Add(this.button_bank_seciliyisec);
            this.groupBoxbs1.Controls.Add(this.c1FlexGridbs1);
            this.groupBoxbs1.Controls.Add(this.textBoxbs6);
            this.groupBoxbs1.Controls.Add(this.labelfb_iban);
            this.groupBoxbs1.Controls.Add(this.textBoxbs3);
            this.groupBoxbs1.Controls.Add(this.labelfb_subekodu);
            this.groupBoxbs1.Controls.Add(this.textBoxbs5);
            this.groupBoxbs1.Controls.Add(this.labelfb_hesapno);
            this.groupBoxbs1.Controls.Add(this.textBoxbs4);
            this.groupBoxbs1.Controls.Add(this.textBoxbs2);
            this.groupBoxbs1.Controls.Add(this.labelfb_subeadi);
            this.groupBoxbs1.Controls.Add(this.labelfb_bankaadi);
            this.groupBoxbs1.Controls.Add(this.textBoxbs1);
            this.groupBoxbs1.Controls.Add(this.labelfb_bankakodu);
            this.groupBoxbs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxbs1.Name = "groupBoxbs1";
            this.groupBoxbs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxbs1.TabIndex = 116;
            this.groupBoxbs1.TabStop = false;
            // 
            // button_bank_menudencik
            // 
            this.button_bank_menudencik.AutoEllipsis = true;
            this.button_bank_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_bank_menudencik.Name = "button_bank_menudencik";
            this.button_bank_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_bank_menudencik.TabIndex = 1;
            this.button_bank_menudencik.Text = "xMenüden Çık";
            this.button_bank_menudencik.UseVisualStyleBackColor = true;
            this.button_bank_menudencik.Click += new System.EventHandler(this.button_bank_menudencik_Click);
            // 
            // button_bank_seciliyisec
            // 
            this.button_bank_seciliyisec.AutoEllipsis = true;
            this.button_bank_seciliyisec.Enabled = false;
            this.button_bank_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_bank_seciliyisec.Name = "button_bank_seciliyisec";
            this.button_bank_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_bank_seciliyisec.TabIndex = 0;
            this.button_bank_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_bank_seciliyisec.UseVisualStyleBackColor = true;
            this.button_bank_seciliyisec.Click += new System.EventHandler(this.button_bank_seciliyisec_Click);
            // 
            // c1FlexGridbs1
            // 
            this.c1FlexGridbs1.AllowEditing = false;
            this.c1FlexGridbs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridbs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridbs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridbs1.ExtendLastCol = true;
            this.c1FlexGridbs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridbs1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridbs1.Name = "c1FlexGridbs1";
            this.c1FlexGridbs1.Rows.Count = 1;
            this.c1FlexGridbs1.Rows.DefaultSize = 20;
            this.c1FlexGridbs1.Rows.MinSize = 21;
            this.c1FlexGridbs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridbs1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridbs1.StyleInfo = resources.GetString("c1FlexGridbs1.StyleInfo");
            this.c1FlexGridbs1.TabIndex = 108;
            this.c1FlexGridbs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridbs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridbs1_AfterResizeColumn);
            this.c1FlexGridbs1.SelChange += new System.EventHandler(this.c1FlexGridbs1_SelChange);
            this.c1FlexGridbs1.DoubleClick += new System.EventHandler(this.c1FlexGridbs1_DoubleClick);
            this.c1FlexGridbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridbs1_KeyDown);
            this.c1FlexGridbs1.MouseHover += new System.EventHandler(this.c1FlexGridbs1_MouseHover);
            // 
            // textBoxbs6
            // 
            this.textBoxbs6.AcceptsReturn = true;
            this.textBoxbs6.AcceptsTab = true;
            this.textBoxbs6.BackColor = System.Drawing.Color.White;
            this.textBoxbs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxbs6.Name = "textBoxbs6";
            this.textBoxbs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs6.TabIndex = 7;
            this.textBoxbs6.TextChanged += new System.EventHandler(this.textBoxbs6_TextChanged);
            this.textBoxbs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs6_KeyDown);
            // 
            // labelfb_iban
            // 
            this.labelfb_iban.AutoEllipsis = true;
            this.labelfb_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfb_iban.Name = "labelfb_iban";
            this.labelfb_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfb_iban.TabIndex = 106;
            this.labelfb_iban.Text = "xIBAN :";
            this.labelfb_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs3
            // 
            this.textBoxbs3.AcceptsReturn = true;
            this.textBoxbs3.AcceptsTab = true;
            this.textBoxbs3.BackColor = System.Drawing.Color.White;
            this.textBoxbs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxbs3.Name = "textBoxbs3";
            this.textBoxbs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs3.TabIndex = 4;
            this.textBoxbs3.TextChanged += new System.EventHandler(this.textBoxbs3_TextChanged);
            this.textBoxbs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs3_KeyDown);
            // 
            // labelfb_subekodu
            // 
            this.labelfb_subekodu.AutoEllipsis = true;
            this.labelfb_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelfb_subekodu.Name = "labelfb_subekodu";
            this.labelfb_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subekodu.TabIndex = 104;
            this.labelfb_subekodu.Text = "xŞube Kodu :";
            this.labelfb_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs5
            // 
            this.textBoxbs5.AcceptsReturn = true;
            this.textBoxbs5.AcceptsTab = true;
            this.textBoxbs5.BackColor = System.Drawing.Color.White;
            this.textBoxbs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxbs5.Name = "textBoxbs5";
            this.textBoxbs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs5.TabIndex = 6;
            this.textBoxbs5.TextChanged += new System.EventHandler(this.textBoxbs5_TextChanged);
            this.textBoxbs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs5_KeyDown);
            // 
            // labelfb_hesapno
            // 
            this.labelfb_hesapno.AutoEllipsis = true;
            this.labelfb_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelfb_hesapno.Name = "labelfb_hesapno";
            this.labelfb_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelfb_hesapno.TabIndex = 102;
            this.labelfb_hesapno.Text = "xHesap No :";
            this.labelfb_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs4
            // 
            this.textBoxbs4.AcceptsReturn = true;
            this.textBoxbs4.AcceptsTab = true;
            this.textBoxbs4.BackColor = System.Drawing.Color.White;
            this.textBoxbs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxbs4.Name = "textBoxbs4";
            this.textBoxbs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs4.TabIndex = 5;
            this.textBoxbs4.TextChanged += new System.EventHandler(this.textBoxbs4_TextChanged);
            this.textBoxbs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs4_KeyDown);
            // 
            // textBoxbs2
            // 
            this.textBoxbs2.AcceptsReturn = true;
            this.textBoxbs2.AcceptsTab = true;
            this.textBoxbs2.BackColor = System.Drawing.Color.White;
            this.textBoxbs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxbs2.Name = "textBoxbs2";
            this.textBoxbs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs2.TabIndex = 3;
            this.textBoxbs2.TextChanged += new System.EventHandler(this.textBoxbs2_TextChanged);
            this.textBoxbs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs2_KeyDown);
            // 
            // labelfb_subeadi
            // 
            this.labelfb_subeadi.AutoEllipsis = true;
            this.labelfb_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelfb_subeadi.Name = "labelfb_subeadi";
            this.labelfb_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subeadi.TabIndex = 32;
            this.labelfb_subeadi.Text = "xŞube Adı :";
            this.labelfb_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfb_bankaadi
            // 
            this.labelfb_bankaadi.AutoEllipsis = true;
            this.labelfb_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_bankaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_bankaadi.Location = new System.Drawing.Point(26, 64);
            this.labelfb_bankaadi.Name = "labelfb_bankaadi";
            this.labelfb_bankaadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankaadi.TabIndex = 26;
            this.labelfb_bankaadi.Text = "xBanka Adı :";
            this.labelfb_bankaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs1
            // 
            this.textBoxbs1.AcceptsReturn = true;
            this.textBoxbs1.AcceptsTab = true;
            this.textBoxbs1.BackColor = System.Drawing.Color.White;
            this.textBoxbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxbs1.Name = "textBoxbs1";
            this.textBoxbs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs1.TabIndex = 2;
            this.textBoxbs1.TextChanged += new System.EventHandler(this.textBoxbs1_TextChanged);
            this.textBoxbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs1_KeyDown);
            // 
            // labelfb_bankakodu
            // 
            this.labelfb_bankakodu.AutoEllipsis = true;
            this.labelfb_bankakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_bankakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_bankakodu.Location = new System.Drawing.Point(26, 37);
            this.labelfb_bankakodu.Name = "labelfb_bankakodu";
            this.labelfb_bankakodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankakodu.TabIndex = 20;
            this.labelfb_bankakodu.Text = "xBanka Kodu :";
            this.labelfb_bankakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxkks1
            // 
            this.groupBoxkks1.Controls.Add(this.button_kkar_menudencik);
            this.groupBoxkks1.Controls.Add(this.button_kkar_seciliyisec);
        }

        #endregion
    }
}
