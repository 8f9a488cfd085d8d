/*
 * Sets layout, fonts, item lists and event handlers for settings-panel controls.
 */
namespace WeldaFen
{
    public partial class FormAyarGen
    {
        /// <summary>
        /// Assigns properties without constructing controls, so every field must already exist.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarGen));
            this.comboBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_aciklama_KeyDown);

            this.label_tevkifat.AutoEllipsis = true;
            this.label_tevkifat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tevkifat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tevkifat.Location = new System.Drawing.Point(4, 261);
            this.label_tevkifat.Name = "label_tevkifat";
            this.label_tevkifat.Size = new System.Drawing.Size(250, 19);
            this.label_tevkifat.TabIndex = 46;
            this.label_tevkifat.Text = "xKDV Tevkifatı  :";
            this.label_tevkifat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_tevkifat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tevkifat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tevkifat.FormattingEnabled = true;
            this.comboBox_tevkifat.Location = new System.Drawing.Point(260, 259);
            this.comboBox_tevkifat.MaxLength = 100;
            this.comboBox_tevkifat.Name = "comboBox_tevkifat";
            this.comboBox_tevkifat.Size = new System.Drawing.Size(81, 23);
            this.comboBox_tevkifat.TabIndex = 7;
            this.comboBox_tevkifat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_tevkifat_KeyDown);

            this.label_oivsekli.AutoEllipsis = true;
            this.label_oivsekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_oivsekli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_oivsekli.Location = new System.Drawing.Point(4, 230);
            this.label_oivsekli.Name = "label_oivsekli";
            this.label_oivsekli.Size = new System.Drawing.Size(250, 19);
            this.label_oivsekli.TabIndex = 44;
            this.label_oivsekli.Text = "xKDV Uygulama Şekli :";
            this.label_oivsekli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_oivsekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oivsekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_oivsekli.FormattingEnabled = true;
            this.comboBox_oivsekli.Location = new System.Drawing.Point(260, 228);
            this.comboBox_oivsekli.MaxLength = 100;
            this.comboBox_oivsekli.Name = "comboBox_oivsekli";
            this.comboBox_oivsekli.Size = new System.Drawing.Size(81, 23);
            this.comboBox_oivsekli.TabIndex = 6;
            this.comboBox_oivsekli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_oivsekli_KeyDown);

            this.label_oiv.AutoEllipsis = true;
            this.label_oiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_oiv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_oiv.Location = new System.Drawing.Point(4, 199);
            this.label_oiv.Name = "label_oiv";
            this.label_oiv.Size = new System.Drawing.Size(250, 19);
            this.label_oiv.TabIndex = 42;
            this.label_oiv.Text = "xÖzel İletişim Vergisi (ÖİV) :";
            this.label_oiv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_oiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_oiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_oiv.FormattingEnabled = true;
            this.comboBox_oiv.Location = new System.Drawing.Point(260, 197);
            this.comboBox_oiv.MaxLength = 100;
            this.comboBox_oiv.Name = "comboBox_oiv";
            this.comboBox_oiv.Size = new System.Drawing.Size(81, 23);
            this.comboBox_oiv.TabIndex = 5;
            this.comboBox_oiv.SelectedValueChanged += new System.EventHandler(this.comboBox_oiv_SelectedValueChanged);
            this.comboBox_oiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_oiv_KeyDown);

            this.label_otvsekli.AutoEllipsis = true;
            this.label_otvsekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_otvsekli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_otvsekli.Location = new System.Drawing.Point(4, 168);
            this.label_otvsekli.Name = "label_otvsekli";
            this.label_otvsekli.Size = new System.Drawing.Size(250, 19);
            this.label_otvsekli.TabIndex = 40;
            this.label_otvsekli.Text = "xKDV Uygulama Şekli :";
            this.label_otvsekli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_otvsekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_otvsekli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_otvsekli.FormattingEnabled = true;
            this.comboBox_otvsekli.Location = new System.Drawing.Point(260, 166);
            this.comboBox_otvsekli.MaxLength = 100;
            this.comboBox_otvsekli.Name = "comboBox_otvsekli";
            this.comboBox_otvsekli.Size = new System.Drawing.Size(81, 23);
            this.comboBox_otvsekli.TabIndex = 4;
            this.comboBox_otvsekli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_otvsekli_KeyDown);

            this.label_otv.AutoEllipsis = true;
            this.label_otv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_otv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_otv.Location = new System.Drawing.Point(4, 137);
            this.label_otv.Name = "label_otv";
            this.label_otv.Size = new System.Drawing.Size(250, 19);
            this.label_otv.TabIndex = 38;
            this.label_otv.Text = "xÖzel Tüketim Vergisi (ÖTV) :";
            this.label_otv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_otv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_otv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_otv.FormattingEnabled = true;
            this.comboBox_otv.Location = new System.Drawing.Point(260, 135);
            this.comboBox_otv.MaxLength = 100;
            this.comboBox_otv.Name = "comboBox_otv";
            this.comboBox_otv.Size = new System.Drawing.Size(81, 23);
            this.comboBox_otv.TabIndex = 3;
            this.comboBox_otv.SelectedValueChanged += new System.EventHandler(this.comboBox_otv_SelectedValueChanged);
            this.comboBox_otv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_otv_KeyDown);

            this.label_mikbassay.AutoEllipsis = true;
            this.label_mikbassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mikbassay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_mikbassay.Location = new System.Drawing.Point(4, 106);
            this.label_mikbassay.Name = "label_mikbassay";
            this.label_mikbassay.Size = new System.Drawing.Size(250, 19);
            this.label_mikbassay.TabIndex = 36;
            this.label_mikbassay.Text = "xMiktarlarda Virgül Sonrası Basamak :";
            this.label_mikbassay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_mikbassay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mikbassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_mikbassay.FormattingEnabled = true;
            this.comboBox_mikbassay.Items.AddRange(new object[] {"0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_mikbassay.Location = new System.Drawing.Point(260, 104);
            this.comboBox_mikbassay.MaxLength = 100;
            this.comboBox_mikbassay.Name = "comboBox_mikbassay";
            this.comboBox_mikbassay.Size = new System.Drawing.Size(81, 23);
            this.comboBox_mikbassay.TabIndex = 2;
            this.comboBox_mikbassay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_mikbassay_KeyDown);

            this.label_fiybassay.AutoEllipsis = true;
            this.label_fiybassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fiybassay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fiybassay.Location = new System.Drawing.Point(4, 44);
            this.label_fiybassay.Name = "label_fiybassay";
            this.label_fiybassay.Size = new System.Drawing.Size(250, 19);
            this.label_fiybassay.TabIndex = 34;
            this.label_fiybassay.Text = "xFiyatlarda Virgül Sonrası Basamak :";
            this.label_fiybassay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_fiybassay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fiybassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_fiybassay.FormattingEnabled = true;
            this.comboBox_fiybassay.Items.AddRange(new object[] {"0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_fiybassay.Location = new System.Drawing.Point(260, 42);
            this.comboBox_fiybassay.MaxLength = 100;
            this.comboBox_fiybassay.Name = "comboBox_fiybassay";
            this.comboBox_fiybassay.Size = new System.Drawing.Size(81, 23);
            this.comboBox_fiybassay.TabIndex = 0;
            this.comboBox_fiybassay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_fiybassay_KeyDown);

            this.panel5.Controls.Add(this.panel5_1);
            this.panel5.Controls.Add(this.panel5_2);
            this.panel5.Location = new System.Drawing.Point(15, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(830, 483);
            this.panel5.TabIndex = 34;

            this.panel5_1.Controls.Add(this.button_varparbirayar);
            this.panel5_1.Controls.Add(this.label_varparbir);
            this.panel5_1.Controls.Add(this.comboBox_varparbir);
            this.panel5_1.Location = new System.Drawing.Point(0, 0);
            this.panel5_1.Name = "panel5_1";
            this.panel5_1.Size = new System.Drawing.Size(830, 483);
            this.panel5_1.TabIndex = 37;

            this.button_varparbirayar.AutoEllipsis = true;
            this.button_varparbirayar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbirayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbirayar.Location = new System.Drawing.Point(356, 41);
            this.button_varparbirayar.Name = "button_varparbirayar";
            this.button_varparbirayar.Size = new System.Drawing.Size(70, 25);
            this.button_varparbirayar.TabIndex = 1;
            this.button_varparbirayar.Text = "xAyarlar";
            this.button_varparbirayar.UseVisualStyleBackColor = true;
            this.button_varparbirayar.Click += new System.EventHandler(this.button_varparbirayar_Click);

            this.label_varparbir.AutoEllipsis = true;
            this.label_varparbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_varparbir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_varparbir.Location = new System.Drawing.Point(4, 44);
            this.label_varparbir.Name = "label_varparbir";
            this.label_varparbir.Size = new System.Drawing.Size(250, 19);
            this.label_varparbir.TabIndex = 39;
            this.label_varparbir.Text = "xVarsayılan Para Birimi :";
            this.label_varparbir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_varparbir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_varparbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_varparbir.FormattingEnabled = true;
            this.comboBox_varparbir.Location = new System.Drawing.Point(260, 42);
            this.comboBox_varparbir.MaxLength = 100;
            this.comboBox_varparbir.Name = "comboBox_varparbir";
            this.comboBox_varparbir.Size = new System.Drawing.Size(81, 23);
            this.comboBox_varparbir.TabIndex = 0;

            this.panel5_2.Controls.Add(this.c1Flexvarpar2TextBox);
            this.panel5_2.Controls.Add(this.button_varparbirasagi);
            this.panel5_2.Controls.Add(this.button_varparbiryukari);
            this.panel5_2.Controls.Add(this.button_varparbirgeri);
            this.panel5_2.Controls.Add(this.button_varparbirekle);
            this.panel5_2.Controls.Add(this.button_varparbirsil);
            this.panel5_2.Controls.Add(this.c1Flexvarpar2);
            this.panel5_2.Controls.Add(this.button_varparbiruygula);
            this.panel5_2.Controls.Add(this.c1Flexvarpar1);
            this.panel5_2.Location = new System.Drawing.Point(0, 0);
            this.panel5_2.Name = "panel5_2";
            this.panel5_2.Size = new System.Drawing.Size(830, 483);
            this.panel5_2.TabIndex = 38;

            this.c1Flexvarpar2TextBox.Location = new System.Drawing.Point(371, 440);
            this.c1Flexvarpar2TextBox.MaxLength = 3;
            this.c1Flexvarpar2TextBox.Name = "c1Flexvarpar2TextBox";
            this.c1Flexvarpar2TextBox.Size = new System.Drawing.Size(100, 20);
            this.c1Flexvarpar2TextBox.TabIndex = 131;
            this.c1Flexvarpar2TextBox.Visible = false;

            this.button_varparbirasagi.AutoEllipsis = true;
            this.button_varparbirasagi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbirasagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbirasagi.Location = new System.Drawing.Point(173, 124);
            this.button_varparbirasagi.Name = "button_varparbirasagi";
            this.button_varparbirasagi.Size = new System.Drawing.Size(70, 25);
            this.button_varparbirasagi.TabIndex = 5;
            this.button_varparbirasagi.Text = "xAşağı";
            this.button_varparbirasagi.UseVisualStyleBackColor = true;
            this.button_varparbirasagi.Click += new System.EventHandler(this.button_varparbirasagi_Click);

            this.button_varparbiryukari.AutoEllipsis = true;
            this.button_varparbiryukari.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbiryukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbiryukari.Location = new System.Drawing.Point(173, 91);
            this.button_varparbiryukari.Name = "button_varparbiryukari";
            this.button_varparbiryukari.Size = new System.Drawing.Size(70, 25);
            this.button_varparbiryukari.TabIndex = 4;
            this.button_varparbiryukari.Text = "xYukarı";
            this.button_varparbiryukari.UseVisualStyleBackColor = true;
            this.button_varparbiryukari.Click += new System.EventHandler(this.button_varparbiryukari_Click);

            this.button_varparbirgeri.AutoEllipsis = true;
            this.button_varparbirgeri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbirgeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbirgeri.Location = new System.Drawing.Point(725, 75);
            this.button_varparbirgeri.Name = "button_varparbirgeri";
            this.button_varparbirgeri.Size = new System.Drawing.Size(70, 25);
            this.button_varparbirgeri.TabIndex = 1;
            this.button_varparbirgeri.Text = "xGeri";
            this.button_varparbirgeri.UseVisualStyleBackColor = true;
            this.button_varparbirgeri.Click += new System.EventHandler(this.button_varparbirgeri_Click);

            this.button_varparbirekle.AutoEllipsis = true;
            this.button_varparbirekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbirekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbirekle.Location = new System.Drawing.Point(568, 42);
            this.button_varparbirekle.Name = "button_varparbirekle";
            this.button_varparbirekle.Size = new System.Drawing.Size(70, 25);
            this.button_varparbirekle.TabIndex = 7;
            this.button_varparbirekle.Text = "xEkle";
            this.button_varparbirekle.UseVisualStyleBackColor = true;
            this.button_varparbirekle.Click += new System.EventHandler(this.button_varparbirekle_Click);

            this.button_varparbirsil.AutoEllipsis = true;
            this.button_varparbirsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbirsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbirsil.Location = new System.Drawing.Point(173, 42);
            this.button_varparbirsil.Name = "button_varparbirsil";
            this.button_varparbirsil.Size = new System.Drawing.Size(70, 25);
            this.button_varparbirsil.TabIndex = 3;
            this.button_varparbirsil.Text = "xSil";
            this.button_varparbirsil.UseVisualStyleBackColor = true;
            this.button_varparbirsil.Click += new System.EventHandler(this.button_varparbirsil_Click);

            this.c1Flexvarpar2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1Flexvarpar2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1Flexvarpar2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1Flexvarpar2.ExtendLastCol = true;
            this.c1Flexvarpar2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Flexvarpar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1Flexvarpar2.Location = new System.Drawing.Point(281, 42);
            this.c1Flexvarpar2.Name = "c1Flexvarpar2";
            this.c1Flexvarpar2.Rows.Count = 1;
            this.c1Flexvarpar2.Rows.DefaultSize = 20;
            this.c1Flexvarpar2.Rows.MinSize = 21;
            this.c1Flexvarpar2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Flexvarpar2.Size = new System.Drawing.Size(281, 392);
            this.c1Flexvarpar2.StyleInfo = resources.GetString("c1Flexvarpar2.StyleInfo");
            this.c1Flexvarpar2.TabIndex = 6;
            this.c1Flexvarpar2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1Flexvarpar2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Flexvarpar2_AfterResizeColumn);
            this.c1Flexvarpar2.SelChange += new System.EventHandler(this.c1Flexvarpar2_SelChange);
            this.c1Flexvarpar2.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Flexvarpar2_StartEdit);
            this.c1Flexvarpar2.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Flexvarpar2_AfterEdit);
            this.c1Flexvarpar2.MouseHover += new System.EventHandler(this.c1Flexvarpar2_MouseHover);

            this.button_varparbiruygula.AutoEllipsis = true;
            this.button_varparbiruygula.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varparbiruygula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varparbiruygula.Location = new System.Drawing.Point(725, 42);
            this.button_varparbiruygula.Name = "button_varparbiruygula";
            this.button_varparbiruygula.Size = new System.Drawing.Size(70, 25);
            this.button_varparbiruygula.TabIndex = 0;
            this.button_varparbiruygula.Text = "xUygula";
            this.button_varparbiruygula.UseVisualStyleBackColor = true;
            this.button_varparbiruygula.Click += new System.EventHandler(this.button_varparbiruygula_Click);

            this.c1Flexvarpar1.AllowEditing = false;
            this.c1Flexvarpar1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1Flexvarpar1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1Flexvarpar1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1Flexvarpar1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1Flexvarpar1.ExtendLastCol = true;
            this.c1Flexvarpar1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Flexvarpar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1Flexvarpar1.Location = new System.Drawing.Point(50, 42);
            this.c1Flexvarpar1.Name = "c1Flexvarpar1";
            this.c1Flexvarpar1.Rows.Count = 1;
            this.c1Flexvarpar1.Rows.DefaultSize = 20;
            this.c1Flexvarpar1.Rows.MinSize = 21;
            this.c1Flexvarpar1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Flexvarpar1.Size = new System.Drawing.Size(117, 392);
            this.c1Flexvarpar1.StyleInfo = resources.GetString("c1Flexvarpar1.StyleInfo");
            this.c1Flexvarpar1.TabIndex = 2;
            this.c1Flexvarpar1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1Flexvarpar1.SelChange += new System.EventHandler(this.c1Flexvarpar1_SelChange);
            this.c1Flexvarpar1.MouseHover += new System.EventHandler(this.c1Flexvarpar1_MouseHover);

            this.panel4.Controls.Add(this.button_simdiyedekal);
            this.panel4.Controls.Add(this.comboBox_yedekpopupgos);
            this.panel4.Controls.Add(this.label_yedekpopupgos);
            this.panel4.Controls.Add(this.label_yedekintsonzamanbilgi);
            this.panel4.Controls.Add(this.label_yedekintsonzaman);
            this.panel4.Controls.Add(this.label_yedekintsikdakbilgi);
            this.panel4.Controls.Add(this.textBox_yedekintsikdak);
            this.panel4.Controls.Add(this.label_yedekintsikdak);
            this.panel4.Controls.Add(this.label_yedekbilsilgunbilgi);
            this.panel4.Controls.Add(this.label_yedekbilsikdakbilgi);
            this.panel4.Controls.Add(this.button__yedekintkontrolet);
            this.panel4.Controls.Add(this.textBox_yedekintsunsif);
            this.panel4.Controls.Add(this.label_yedekintsunsif);
            this.panel4.Controls.Add(this.textBox_yedekintsunadi);
            this.panel4.Controls.Add(this.label_yedekintsunadi);
            this.panel4.Controls.Add(this.comboBox_yedekintsunyed);
            this.panel4.Controls.Add(this.label_yedekintsunyed);
            this.panel4.Controls.Add(this.label_yedekintbas);
            this.panel4.Controls.Add(this.textBox_yedekbilsilgun);
            this.panel4.Controls.Add(this.label_yedekbilsilgun);
            this.panel4.Controls.Add(this.textBox_yedekbilsikdak);
            this.panel4.Controls.Add(this.label_yedekbilsikdak);
            this.panel4.Controls.Add(this.label_yedekbilbas);
            this.panel4.Location = new System.Drawing.Point(15, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(830, 483);
            this.panel4.TabIndex = 33;

            this.button_simdiyedekal.AutoEllipsis = true;
            this.button_simdiyedekal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_simdiyedekal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_simdiyedekal.Location = new System.Drawing.Point(649, 70);
            this.button_simdiyedekal.Name = "button_simdiyedekal";
            this.button_simdiyedekal.Size = new System.Drawing.Size(108, 25);
            this.button_simdiyedekal.TabIndex = 10;
            this.button_simdiyedekal.Text = "xŞimdi Yedek Al";
            this.button_simdiyedekal.UseVisualStyleBackColor = true;
            this.button_simdiyedekal.Click += new System.EventHandler(this.button_simdiyedekal_Click);

            this.comboBox_yedekpopupgos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_yedekpopupgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_yedekpopupgos.FormattingEnabled = true;
            this.comboBox_yedekpopupgos.Location = new System.Drawing.Point(260, 305);
            this.comboBox_yedekpopupgos.MaxLength = 100;
            this.comboBox_yedekpopupgos.Name = "comboBox_yedekpopupgos";
            this.comboBox_yedekpopupgos.Size = new System.Drawing.Size(81, 23);
            this.comboBox_yedekpopupgos.TabIndex = 7;
            this.comboBox_yedekpopupgos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yedekpopupgos_KeyDown);

            this.label_yedekpopupgos.AutoEllipsis = true;
            this.label_yedekpopupgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekpopupgos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_yedekpopupgos.Location = new System.Drawing.Point(4, 307);
            this.label_yedekpopupgos.Name = "label_yedekpopupgos";
            this.label_yedekpopupgos.Size = new System.Drawing.Size(250, 19);
            this.label_yedekpopupgos.TabIndex = 60;
            this.label_yedekpopupgos.Text = "xYedeklendiğinde Bildirim Göster :";
            this.label_yedekpopupgos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_yedekintsonzamanbilgi.AutoEllipsis = true;
            this.label_yedekintsonzamanbilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsonzamanbilgi.ForeColor = System.Drawing.Color.Black;
            this.label_yedekintsonzamanbilgi.Location = new System.Drawing.Point(259, 350);
            this.label_yedekintsonzamanbilgi.Name = "label_yedekintsonzamanbilgi";
            this.label_yedekintsonzamanbilgi.Size = new System.Drawing.Size(139, 19);
            this.label_yedekintsonzamanbilgi.TabIndex = 58;
            this.label_yedekintsonzamanbilgi.Text = "son zaman";
            this.label_yedekintsonzamanbilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label_yedekintsonzaman.AutoEllipsis = true;
            this.label_yedekintsonzaman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsonzaman.ForeColor = System.Drawing.Color.Black;
            this.label_yedekintsonzaman.Location = new System.Drawing.Point(4, 350);
            this.label_yedekintsonzaman.Name = "label_yedekintsonzaman";
            this.label_yedekintsonzaman.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintsonzaman.TabIndex = 57;
            this.label_yedekintsonzaman.Text = "xİnternete Alınan Son Yedekleme :";
            this.label_yedekintsonzaman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_yedekintsikdakbilgi.AutoEllipsis = true;
            this.label_yedekintsikdakbilgi.AutoSize = true;
            this.label_yedekintsikdakbilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsikdakbilgi.ForeColor = System.Drawing.Color.Black;
            this.label_yedekintsikdakbilgi.Location = new System.Drawing.Point(347, 279);
            this.label_yedekintsikdakbilgi.Name = "label_yedekintsikdakbilgi";
            this.label_yedekintsikdakbilgi.Size = new System.Drawing.Size(52, 15);
            this.label_yedekintsikdakbilgi.TabIndex = 56;
            this.label_yedekintsikdakbilgi.Text = "30 - 120";
            this.label_yedekintsikdakbilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.textBox_yedekintsikdak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yedekintsikdak.Location = new System.Drawing.Point(260, 276);
            this.textBox_yedekintsikdak.Name = "textBox_yedekintsikdak";
            this.textBox_yedekintsikdak.Size = new System.Drawing.Size(81, 21);
            this.textBox_yedekintsikdak.TabIndex = 6;
            this.textBox_yedekintsikdak.Enter += new System.EventHandler(this.textBox_yedekintsikdak_Enter);
            this.textBox_yedekintsikdak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_yedekintsikdak_KeyPress);
            this.textBox_yedekintsikdak.Leave += new System.EventHandler(this.textBox_yedekintsikdak_Leave);

            this.label_yedekintsikdak.AutoEllipsis = true;
            this.label_yedekintsikdak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsikdak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_yedekintsikdak.Location = new System.Drawing.Point(4, 277);
            this.label_yedekintsikdak.Name = "label_yedekintsikdak";
            this.label_yedekintsikdak.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintsikdak.TabIndex = 55;
            this.label_yedekintsikdak.Text = "xYedekleme Sıklığı (Dakika) :";
            this.label_yedekintsikdak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_yedekbilsilgunbilgi.AutoEllipsis = true;
            this.label_yedekbilsilgunbilgi.AutoSize = true;
            this.label_yedekbilsilgunbilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekbilsilgunbilgi.ForeColor = System.Drawing.Color.Black;
            this.label_yedekbilsilgunbilgi.Location = new System.Drawing.Point(347, 104);
            this.label_yedekbilsilgunbilgi.Name = "label_yedekbilsilgunbilgi";
            this.label_yedekbilsilgunbilgi.Size = new System.Drawing.Size(52, 15);
            this.label_yedekbilsilgunbilgi.TabIndex = 53;
            this.label_yedekbilsilgunbilgi.Text = "5 - 1000";
            this.label_yedekbilsilgunbilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label_yedekbilsikdakbilgi.AutoEllipsis = true;
            this.label_yedekbilsikdakbilgi.AutoSize = true;
            this.label_yedekbilsikdakbilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekbilsikdakbilgi.ForeColor = System.Drawing.Color.Black;
            this.label_yedekbilsikdakbilgi.Location = new System.Drawing.Point(347, 75);
            this.label_yedekbilsikdakbilgi.Name = "label_yedekbilsikdakbilgi";
            this.label_yedekbilsikdakbilgi.Size = new System.Drawing.Size(45, 15);
            this.label_yedekbilsikdakbilgi.TabIndex = 52;
            this.label_yedekbilsikdakbilgi.Text = "3 - 120";
            this.label_yedekbilsikdakbilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.button__yedekintkontrolet.AutoEllipsis = true;
            this.button__yedekintkontrolet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button__yedekintkontrolet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button__yedekintkontrolet.Location = new System.Drawing.Point(347, 216);
            this.button__yedekintkontrolet.Name = "button__yedekintkontrolet";
            this.button__yedekintkontrolet.Size = new System.Drawing.Size(70, 25);
            this.button__yedekintkontrolet.TabIndex = 8;
            this.button__yedekintkontrolet.Text = "xKontrol Et";
            this.button__yedekintkontrolet.UseVisualStyleBackColor = true;
            this.button__yedekintkontrolet.Click += new System.EventHandler(this.button__yedekintkontrolet_Click);

            this.textBox_yedekintsunsif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yedekintsunsif.Location = new System.Drawing.Point(260, 247);
            this.textBox_yedekintsunsif.Name = "textBox_yedekintsunsif";
            this.textBox_yedekintsunsif.Size = new System.Drawing.Size(81, 21);
            this.textBox_yedekintsunsif.TabIndex = 4;
            this.textBox_yedekintsunsif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yedekintsunsif_KeyDown);

            this.label_yedekintsunsif.AutoEllipsis = true;
            this.label_yedekintsunsif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsunsif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_yedekintsunsif.Location = new System.Drawing.Point(4, 248);
            this.label_yedekintsunsif.Name = "label_yedekintsunsif";
            this.label_yedekintsunsif.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintsunsif.TabIndex = 49;
            this.label_yedekintsunsif.Text = "xSunucu Şifresi :";
            this.label_yedekintsunsif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_yedekintsunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yedekintsunadi.Location = new System.Drawing.Point(260, 218);
            this.textBox_yedekintsunadi.Name = "textBox_yedekintsunadi";
            this.textBox_yedekintsunadi.Size = new System.Drawing.Size(81, 21);
            this.textBox_yedekintsunadi.TabIndex = 3;
            this.textBox_yedekintsunadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yedekintsunadi_KeyDown);

            this.label_yedekintsunadi.AutoEllipsis = true;
            this.label_yedekintsunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsunadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_yedekintsunadi.Location = new System.Drawing.Point(4, 219);
            this.label_yedekintsunadi.Name = "label_yedekintsunadi";
            this.label_yedekintsunadi.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintsunadi.TabIndex = 47;
            this.label_yedekintsunadi.Text = "xSunucu Adı :";
            this.label_yedekintsunadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_yedekintsunyed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_yedekintsunyed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_yedekintsunyed.FormattingEnabled = true;
            this.comboBox_yedekintsunyed.Location = new System.Drawing.Point(260, 187);
            this.comboBox_yedekintsunyed.MaxLength = 100;
            this.comboBox_yedekintsunyed.Name = "comboBox_yedekintsunyed";
            this.comboBox_yedekintsunyed.Size = new System.Drawing.Size(81, 23);
            this.comboBox_yedekintsunyed.TabIndex = 2;
            this.comboBox_yedekintsunyed.SelectedValueChanged += new System.EventHandler(this.comboBox_yedekintsunyed_SelectedValueChanged);
            this.comboBox_yedekintsunyed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yedekintsunyed_KeyDown);

            this.label_yedekintsunyed.AutoEllipsis = true;
            this.label_yedekintsunyed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintsunyed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_yedekintsunyed.Location = new System.Drawing.Point(4, 189);
            this.label_yedekintsunyed.Name = "label_yedekintsunyed";
            this.label_yedekintsunyed.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintsunyed.TabIndex = 44;
            this.label_yedekintsunyed.Text = "xÖrnek Firma Sunucularına Yedek Al :";
            this.label_yedekintsunyed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_yedekintbas.AutoEllipsis = true;
            this.label_yedekintbas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekintbas.ForeColor = System.Drawing.Color.Black;
            this.label_yedekintbas.Location = new System.Drawing.Point(4, 160);
            this.label_yedekintbas.Name = "label_yedekintbas";
            this.label_yedekintbas.Size = new System.Drawing.Size(250, 19);
            this.label_yedekintbas.TabIndex = 43;
            this.label_yedekintbas.Text = "xİnternete Alınan Yedekler :";
            this.label_yedekintbas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_yedekbilsilgun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yedekbilsilgun.Location = new System.Drawing.Point(260, 101);
            this.textBox_yedekbilsilgun.Name = "textBox_yedekbilsilgun";
            this.textBox_yedekbilsilgun.Size = new System.Drawing.Size(81, 21);
            this.textBox_yedekbilsilgun.TabIndex = 1;
            this.textBox_yedekbilsilgun.Enter += new System.EventHandler(this.textBox_yedekbilsilgun_Enter);
            this.textBox_yedekbilsilgun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_yedekbilsilgun_KeyPress);
            this.textBox_yedekbilsilgun.Leave += new System.EventHandler(this.textBox_yedekbilsilgun_Leave);

            this.label_yedekbilsilgun.AutoEllipsis = true;
            this.label_yedekbilsilgun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekbilsilgun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_yedekbilsilgun.Location = new System.Drawing.Point(4, 102);
            this.label_yedekbilsilgun.Name = "label_yedekbilsilgun";
            this.label_yedekbilsilgun.Size = new System.Drawing.Size(250, 19);
            this.label_yedekbilsilgun.TabIndex = 42;
            this.label_yedekbilsilgun.Text = "xEski Yedekleri Sil (Gün) :";
            this.label_yedekbilsilgun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_yedekbilsikdak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yedekbilsikdak.Location = new System.Drawing.Point(260, 72);
            this.textBox_yedekbilsikdak.Name = "textBox_yedekbilsikdak";
            this.textBox_yedekbilsikdak.Size = new System.Drawing.Size(81, 21);
            this.textBox_yedekbilsikdak.TabIndex = 0;
            this.textBox_yedekbilsikdak.Enter += new System.EventHandler(this.textBox_yedekbilsikdak_Enter);
            this.textBox_yedekbilsikdak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_yedekbilsikdak_KeyPress);
            this.textBox_yedekbilsikdak.Leave += new System.EventHandler(this.textBox_yedekbilsikdak_Leave);

            this.label_yedekbilsikdak.AutoEllipsis = true;
            this.label_yedekbilsikdak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekbilsikdak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_yedekbilsikdak.Location = new System.Drawing.Point(4, 73);
            this.label_yedekbilsikdak.Name = "label_yedekbilsikdak";
            this.label_yedekbilsikdak.Size = new System.Drawing.Size(250, 19);
            this.label_yedekbilsikdak.TabIndex = 40;
            this.label_yedekbilsikdak.Text = "xYedekleme Sıklığı (Dakika) :";
            this.label_yedekbilsikdak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_yedekbilbas.AutoEllipsis = true;
            this.label_yedekbilbas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekbilbas.ForeColor = System.Drawing.Color.Black;
            this.label_yedekbilbas.Location = new System.Drawing.Point(4, 44);
            this.label_yedekbilbas.Name = "label_yedekbilbas";
            this.label_yedekbilbas.Size = new System.Drawing.Size(250, 19);
            this.label_yedekbilbas.TabIndex = 38;
            this.label_yedekbilbas.Text = "xBilgisayara Alınan Yedekler :";
            this.label_yedekbilbas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.panel3.Controls.Add(this.label_terazitani);
            this.panel3.Controls.Add(this.comboBox_terazitani);
            this.panel3.Controls.Add(this.label_periskbasamak);
            this.panel3.Controls.Add(this.comboBox_periskbasamak);
            this.panel3.Controls.Add(this.labelfa_kopya);
            this.panel3.Controls.Add(this.textBoxfa_kopya);
            this.panel3.Controls.Add(this.comboBoxfa_yazici);
            this.panel3.Controls.Add(this.labelfa_yazici);
            this.panel3.Controls.Add(this.comboBoxfa_yazayar);
            this.panel3.Controls.Add(this.labelfa_yazayar);
            this.panel3.Controls.Add(this.label_perfisyazdir);
            this.panel3.Controls.Add(this.comboBox_perfisyazdir);
            this.panel3.Controls.Add(this.textBox_paraustu6);
            this.panel3.Controls.Add(this.label_paraustu6);
            this.panel3.Controls.Add(this.textBox_paraustu5);
            this.panel3.Controls.Add(this.label_paraustu5);
            this.panel3.Controls.Add(this.textBox_paraustu4);
            this.panel3.Controls.Add(this.label_paraustu4);
            this.panel3.Controls.Add(this.textBox_paraustu3);
            this.panel3.Controls.Add(this.label_paraustu3);
            this.panel3.Controls.Add(this.textBox_paraustu2);
            this.panel3.Controls.Add(this.textBox_paraustu1);
            this.panel3.Controls.Add(this.label_paraustu2);
            this.panel3.Controls.Add(this.label_paraustu1);
            this.panel3.Location = new System.Drawing.Point(15, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(830, 483);
            this.panel3.TabIndex = 30;

            this.label_terazitani.AutoEllipsis = true;
            this.label_terazitani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_terazitani.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_terazitani.Location = new System.Drawing.Point(429, 44);
            this.label_terazitani.Name = "label_terazitani";
            this.label_terazitani.Size = new System.Drawing.Size(250, 19);
            this.label_terazitani.TabIndex = 141;
            this.label_terazitani.Text = "xTerazi Barkod Etiketlerini Tanı :";
            this.label_terazitani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_terazitani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_terazitani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_terazitani.FormattingEnabled = true;
            this.comboBox_terazitani.Location = new System.Drawing.Point(685, 42);
            this.comboBox_terazitani.MaxLength = 100;
            this.comboBox_terazitani.Name = "comboBox_terazitani";
            this.comboBox_terazitani.Size = new System.Drawing.Size(81, 23);
            this.comboBox_terazitani.TabIndex = 11;
            this.comboBox_terazitani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_terazitani_KeyDown);

            this.label_periskbasamak.AutoEllipsis = true;
            this.label_periskbasamak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_periskbasamak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_periskbasamak.Location = new System.Drawing.Point(4, 367);
            this.label_periskbasamak.Name = "label_periskbasamak";
            this.label_periskbasamak.Size = new System.Drawing.Size(250, 19);
            this.label_periskbasamak.TabIndex = 139;
            this.label_periskbasamak.Text = "xİskonto Oranı Basamak Sayısı :";
            this.label_periskbasamak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_periskbasamak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_periskbasamak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_periskbasamak.FormattingEnabled = true;
            this.comboBox_periskbasamak.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_periskbasamak.Location = new System.Drawing.Point(260, 365);
            this.comboBox_periskbasamak.MaxLength = 100;
            this.comboBox_periskbasamak.Name = "comboBox_periskbasamak";
            this.comboBox_periskbasamak.Size = new System.Drawing.Size(81, 23);
            this.comboBox_periskbasamak.TabIndex = 10;
            this.comboBox_periskbasamak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_periskbasamak_KeyDown);

            this.labelfa_kopya.AutoEllipsis = true;
            this.labelfa_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfa_kopya.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelfa_kopya.Location = new System.Drawing.Point(138, 326);
            this.labelfa_kopya.Name = "labelfa_kopya";
            this.labelfa_kopya.Size = new System.Drawing.Size(116, 15);
            this.labelfa_kopya.TabIndex = 137;
            this.labelfa_kopya.Text = "xKopya Sayısı :";
            this.labelfa_kopya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBoxfa_kopya.AcceptsReturn = true;
            this.textBoxfa_kopya.AcceptsTab = true;
            this.textBoxfa_kopya.BackColor = System.Drawing.Color.White;
            this.textBoxfa_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxfa_kopya.Location = new System.Drawing.Point(260, 323);
            this.textBoxfa_kopya.MaxLength = 100;
            this.textBoxfa_kopya.Name = "textBoxfa_kopya";
            this.textBoxfa_kopya.Size = new System.Drawing.Size(81, 21);
            this.textBoxfa_kopya.TabIndex = 9;
            this.textBoxfa_kopya.Text = "1";
            this.textBoxfa_kopya.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxfa_kopya_KeyPress);
            this.textBoxfa_kopya.Leave += new System.EventHandler(this.textBoxfa_kopya_Leave);

            this.comboBoxfa_yazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfa_yazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfa_yazici.FormattingEnabled = true;
            this.comboBoxfa_yazici.Location = new System.Drawing.Point(260, 292);
            this.comboBoxfa_yazici.Name = "comboBoxfa_yazici";
            this.comboBoxfa_yazici.Size = new System.Drawing.Size(81, 23);
            this.comboBoxfa_yazici.TabIndex = 8;
            this.comboBoxfa_yazici.SelectionChangeCommitted += new System.EventHandler(this.comboBoxfa_yazici_SelectionChangeCommitted);
            this.comboBoxfa_yazici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfa_yazici_KeyDown);
            this.comboBoxfa_yazici.MouseLeave += new System.EventHandler(this.comboBoxfa_yazici_MouseLeave);
            this.comboBoxfa_yazici.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBoxfa_yazici_MouseMove);

            this.labelfa_yazici.AutoEllipsis = true;
            this.labelfa_yazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfa_yazici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelfa_yazici.Location = new System.Drawing.Point(138, 296);
            this.labelfa_yazici.Name = "labelfa_yazici";
            this.labelfa_yazici.Size = new System.Drawing.Size(116, 15);
            this.labelfa_yazici.TabIndex = 136;
            this.labelfa_yazici.Text = "xYazıcı :";
            this.labelfa_yazici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBoxfa_yazayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfa_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfa_yazayar.FormattingEnabled = true;
            this.comboBoxfa_yazayar.Location = new System.Drawing.Point(260, 261);
            this.comboBoxfa_yazayar.Name = "comboBoxfa_yazayar";
            this.comboBoxfa_yazayar.Size = new System.Drawing.Size(81, 23);
            this.comboBoxfa_yazayar.TabIndex = 7;
            this.comboBoxfa_yazayar.SelectionChangeCommitted += new System.EventHandler(this.comboBoxfa_yazayar_SelectionChangeCommitted);
            this.comboBoxfa_yazayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfa_yazayar_KeyDown);
            this.comboBoxfa_yazayar.MouseLeave += new System.EventHandler(this.comboBoxfa_yazayar_MouseLeave);
            this.comboBoxfa_yazayar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBoxfa_yazayar_MouseMove);

            this.labelfa_yazayar.AutoEllipsis = true;
            this.labelfa_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfa_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelfa_yazayar.Location = new System.Drawing.Point(138, 265);
            this.labelfa_yazayar.Name = "labelfa_yazayar";
            this.labelfa_yazayar.Size = new System.Drawing.Size(116, 15);
            this.labelfa_yazayar.TabIndex = 135;
            this.labelfa_yazayar.Text = "xYazdırma Ayarı :";
            this.labelfa_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_perfisyazdir.AutoEllipsis = true;
            this.label_perfisyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_perfisyazdir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_perfisyazdir.Location = new System.Drawing.Point(4, 232);
            this.label_perfisyazdir.Name = "label_perfisyazdir";
            this.label_perfisyazdir.Size = new System.Drawing.Size(250, 19);
            this.label_perfisyazdir.TabIndex = 49;
            this.label_perfisyazdir.Text = "xFiş Yazdır :";
            this.label_perfisyazdir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_perfisyazdir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_perfisyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_perfisyazdir.FormattingEnabled = true;
            this.comboBox_perfisyazdir.Location = new System.Drawing.Point(260, 230);
            this.comboBox_perfisyazdir.MaxLength = 100;
            this.comboBox_perfisyazdir.Name = "comboBox_perfisyazdir";
            this.comboBox_perfisyazdir.Size = new System.Drawing.Size(81, 23);
            this.comboBox_perfisyazdir.TabIndex = 6;
            this.comboBox_perfisyazdir.SelectedValueChanged += new System.EventHandler(this.comboBox_perfisyazdir_SelectedValueChanged);
            this.comboBox_perfisyazdir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_perfisyazdir_KeyDown);

            this.textBox_paraustu6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu6.Location = new System.Drawing.Point(260, 188);
            this.textBox_paraustu6.Name = "textBox_paraustu6";
            this.textBox_paraustu6.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu6.TabIndex = 5;
            this.textBox_paraustu6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu6_KeyPress);

            this.label_paraustu6.AutoEllipsis = true;
            this.label_paraustu6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu6.Location = new System.Drawing.Point(4, 189);
            this.label_paraustu6.Name = "label_paraustu6";
            this.label_paraustu6.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu6.TabIndex = 47;
            this.label_paraustu6.Text = "xPara Üstü 6 :";
            this.label_paraustu6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_paraustu5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu5.Location = new System.Drawing.Point(260, 159);
            this.textBox_paraustu5.Name = "textBox_paraustu5";
            this.textBox_paraustu5.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu5.TabIndex = 4;
            this.textBox_paraustu5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu5_KeyPress);

            this.label_paraustu5.AutoEllipsis = true;
            this.label_paraustu5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu5.Location = new System.Drawing.Point(4, 160);
            this.label_paraustu5.Name = "label_paraustu5";
            this.label_paraustu5.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu5.TabIndex = 45;
            this.label_paraustu5.Text = "xPara Üstü 5 :";
            this.label_paraustu5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_paraustu4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu4.Location = new System.Drawing.Point(260, 130);
            this.textBox_paraustu4.Name = "textBox_paraustu4";
            this.textBox_paraustu4.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu4.TabIndex = 3;
            this.textBox_paraustu4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu4_KeyPress);

            this.label_paraustu4.AutoEllipsis = true;
            this.label_paraustu4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu4.Location = new System.Drawing.Point(4, 131);
            this.label_paraustu4.Name = "label_paraustu4";
            this.label_paraustu4.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu4.TabIndex = 43;
            this.label_paraustu4.Text = "xPara Üstü 4 :";
            this.label_paraustu4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBox_paraustu3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu3.Location = new System.Drawing.Point(260, 101);
            this.textBox_paraustu3.Name = "textBox_paraustu3";
            this.textBox_paraustu3.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu3.TabIndex = 2;
            this.textBox_paraustu3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu3_KeyPress);

            this.label_paraustu3.AutoEllipsis = true;
        }
    }
}
