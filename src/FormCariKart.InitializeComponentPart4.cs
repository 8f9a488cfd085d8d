namespace WeldaFen {
    partial class FormCariKart {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariKart));
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_son_ode_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_son_ode_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_sip_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_sip_num);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_duz_saa);
            this.groupBoxy_yazdir.Controls.Add(this.labely_duz_saa);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_fat_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fat_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_fat_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fat_num);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_fii_sev_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fii_sev_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_irs_num);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_irs_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_irs_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_irs_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_yazayar);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_yazdir_ayar);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_yazdir);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_menudencik);
            this.groupBoxy_yazdir.Location = new System.Drawing.Point(271, 100);
            this.groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            this.groupBoxy_yazdir.Size = new System.Drawing.Size(467, 515);
            this.groupBoxy_yazdir.TabIndex = 120;
            this.groupBoxy_yazdir.TabStop = false;
            // 
            // c1FlexGridYaz
            // 
            this.c1FlexGridYaz.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridYaz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridYaz.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridYaz.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) 
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
            | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor) 
            | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys) 
            | C1.Win.C1FlexGrid.EditFlags.EditOnRequest)));
            this.c1FlexGridYaz.ExtendLastCol = true;
            this.c1FlexGridYaz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridYaz.Location = new System.Drawing.Point(337, 210);
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            this.c1FlexGridYaz.Rows.Count = 1;
            this.c1FlexGridYaz.Rows.DefaultSize = 20;
            this.c1FlexGridYaz.Rows.MinSize = 21;
            this.c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYaz.Size = new System.Drawing.Size(100, 167);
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
            this.labely_acik5.Location = new System.Drawing.Point(12, 465);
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
            this.labely_acik4.Location = new System.Drawing.Point(12, 436);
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
            this.comboBoxy_acik5.Location = new System.Drawing.Point(148, 462);
            this.comboBoxy_acik5.MaxLength = 255;
            this.comboBoxy_acik5.Name = "comboBoxy_acik5";
            this.comboBoxy_acik5.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik5.TabIndex = 15;
            this.comboBoxy_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik5_KeyDown);
            // 
            // comboBoxy_acik4
            // 
            this.comboBoxy_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik4.FormattingEnabled = true;
            this.comboBoxy_acik4.Location = new System.Drawing.Point(148, 433);
            this.comboBoxy_acik4.MaxLength = 255;
            this.comboBoxy_acik4.Name = "comboBoxy_acik4";
            this.comboBoxy_acik4.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik4.TabIndex = 14;
            this.comboBoxy_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik4_KeyDown);
            // 
            // comboBoxy_acik3
            // 
            this.comboBoxy_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik3.FormattingEnabled = true;
            this.comboBoxy_acik3.Location = new System.Drawing.Point(148, 404);
            this.comboBoxy_acik3.MaxLength = 255;
            this.comboBoxy_acik3.Name = "comboBoxy_acik3";
            this.comboBoxy_acik3.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik3.TabIndex = 13;
            this.comboBoxy_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik3_KeyDown);
            // 
            // comboBoxy_acik2
            // 
            this.comboBoxy_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik2.FormattingEnabled = true;
            this.comboBoxy_acik2.Location = new System.Drawing.Point(148, 375);
            this.comboBoxy_acik2.MaxLength = 255;
            this.comboBoxy_acik2.Name = "comboBoxy_acik2";
            this.comboBoxy_acik2.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik2.TabIndex = 12;
            this.comboBoxy_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik2_KeyDown);
            // 
            // comboBoxy_acik1
            // 
            this.comboBoxy_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik1.FormattingEnabled = true;
            this.comboBoxy_acik1.Location = new System.Drawing.Point(148, 346);
            this.comboBoxy_acik1.MaxLength = 255;
            this.comboBoxy_acik1.Name = "comboBoxy_acik1";
            this.comboBoxy_acik1.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik1.TabIndex = 11;
            this.comboBoxy_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik1_KeyDown);
            // 
            // labely_acik3
            // 
            this.labely_acik3.AutoEllipsis = true;
            this.labely_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik3.Location = new System.Drawing.Point(12, 407);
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
            this.labely_acik2.Location = new System.Drawing.Point(12, 378);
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
            this.labely_acik1.Location = new System.Drawing.Point(12, 349);
            this.labely_acik1.Name = "labely_acik1";
            this.labely_acik1.Size = new System.Drawing.Size(130, 15);
            this.labely_acik1.TabIndex = 83;
            this.labely_acik1.Text = "xAçıklama 1 :";
            this.labely_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_son_ode_tar
            // 
            this.dateTimePickery_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_son_ode_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_son_ode_tar.Location = new System.Drawing.Point(148, 317);
            this.dateTimePickery_son_ode_tar.Name = "dateTimePickery_son_ode_tar";
            this.dateTimePickery_son_ode_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_son_ode_tar.TabIndex = 10;
            this.dateTimePickery_son_ode_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_son_ode_tar_KeyDown);
            // 
            // labely_son_ode_tar
            // 
            this.labely_son_ode_tar.AutoEllipsis = true;
            this.labely_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_son_ode_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_son_ode_tar.Location = new System.Drawing.Point(12, 320);
            this.labely_son_ode_tar.Name = "labely_son_ode_tar";
            this.labely_son_ode_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_son_ode_tar.TabIndex = 81;
            this.labely_son_ode_tar.Text = "xSon Ödeme Tarihi :";
            this.labely_son_ode_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_sip_num
            // 
            this.textBoxy_sip_num.AcceptsReturn = true;
            this.textBoxy_sip_num.AcceptsTab = true;
            this.textBoxy_sip_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_sip_num.Location = new System.Drawing.Point(148, 288);
            this.textBoxy_sip_num.MaxLength = 50;
            this.textBoxy_sip_num.Name = "textBoxy_sip_num";
            this.textBoxy_sip_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_sip_num.TabIndex = 9;
            this.textBoxy_sip_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_sip_num_KeyDown);
            // 
            // labely_sip_num
            // 
            this.labely_sip_num.AutoEllipsis = true;
            this.labely_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_sip_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_sip_num.Location = new System.Drawing.Point(12, 291);
            this.labely_sip_num.Name = "labely_sip_num";
            this.labely_sip_num.Size = new System.Drawing.Size(130, 15);
            this.labely_sip_num.TabIndex = 79;
            this.labely_sip_num.Text = "xSipariş Numarası :";
            this.labely_sip_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_duz_saa
            // 
            this.textBoxy_duz_saa.AcceptsReturn = true;
            this.textBoxy_duz_saa.AcceptsTab = true;
            this.textBoxy_duz_saa.BackColor = System.Drawing.Color.White;
            this.textBoxy_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_duz_saa.Location = new System.Drawing.Point(148, 259);
            this.textBoxy_duz_saa.MaxLength = 50;
            this.textBoxy_duz_saa.Name = "textBoxy_duz_saa";
            this.textBoxy_duz_saa.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_duz_saa.TabIndex = 8;
            this.textBoxy_duz_saa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_duz_saa_KeyDown);
            // 
            // labely_duz_saa
            // 
            this.labely_duz_saa.AutoEllipsis = true;
            this.labely_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_saa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_duz_saa.Location = new System.Drawing.Point(12, 262);
            this.labely_duz_saa.Name = "labely_duz_saa";
            this.labely_duz_saa.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_saa.TabIndex = 77;
            this.labely_duz_saa.Text = "xDüzenleme Saati :";
            this.labely_duz_saa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_duz_tar
            // 
            this.dateTimePickery_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_duz_tar.Location = new System.Drawing.Point(148, 230);
            this.dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            this.dateTimePickery_duz_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_duz_tar.TabIndex = 7;
            this.dateTimePickery_duz_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_duz_tar_KeyDown);
            // 
            // labely_duz_tar
            // 
            this.labely_duz_tar.AutoEllipsis = true;
            this.labely_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_duz_tar.Location = new System.Drawing.Point(12, 233);
            this.labely_duz_tar.Name = "labely_duz_tar";
            this.labely_duz_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_tar.TabIndex = 75;
            this.labely_duz_tar.Text = "xDüzenleme Tarihi :";
            this.labely_duz_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_fat_tar
            // 
            this.dateTimePickery_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fat_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fat_tar.Location = new System.Drawing.Point(148, 201);
            this.dateTimePickery_fat_tar.Name = "dateTimePickery_fat_tar";
            this.dateTimePickery_fat_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_fat_tar.TabIndex = 6;
            this.dateTimePickery_fat_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fat_tar_KeyDown);
            // 
            // labely_fat_tar
            // 
            this.labely_fat_tar.AutoEllipsis = true;
            this.labely_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fat_tar.Location = new System.Drawing.Point(12, 204);
            this.labely_fat_tar.Name = "labely_fat_tar";
            this.labely_fat_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_tar.TabIndex = 73;
            this.labely_fat_tar.Text = "xFatura Tarihi :";
            this.labely_fat_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_fat_num
            // 
            this.textBoxy_fat_num.AcceptsReturn = true;
            this.textBoxy_fat_num.AcceptsTab = true;
            this.textBoxy_fat_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_fat_num.Location = new System.Drawing.Point(148, 172);
            this.textBoxy_fat_num.MaxLength = 50;
            this.textBoxy_fat_num.Name = "textBoxy_fat_num";
            this.textBoxy_fat_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_fat_num.TabIndex = 5;
            this.textBoxy_fat_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_fat_num_KeyDown);
            // 
            // labely_fat_num
            // 
            this.labely_fat_num.AutoEllipsis = true;
            this.labely_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fat_num.Location = new System.Drawing.Point(12, 175);
            this.labely_fat_num.Name = "labely_fat_num";
            this.labely_fat_num.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_num.TabIndex = 71;
            this.labely_fat_num.Text = "xFatura Numarası :";
            this.labely_fat_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_fii_sev_tar
            // 
            this.dateTimePickery_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fii_sev_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fii_sev_tar.Location = new System.Drawing.Point(148, 143);
            this.dateTimePickery_fii_sev_tar.Name = "dateTimePickery_fii_sev_tar";
            this.dateTimePickery_fii_sev_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_fii_sev_tar.TabIndex = 4;
            this.dateTimePickery_fii_sev_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fii_sev_tar_KeyDown);
            // 
            // labely_fii_sev_tar
            // 
            this.labely_fii_sev_tar.AutoEllipsis = true;
            this.labely_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fii_sev_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fii_sev_tar.Location = new System.Drawing.Point(12, 146);
            this.labely_fii_sev_tar.Name = "labely_fii_sev_tar";
            this.labely_fii_sev_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fii_sev_tar.TabIndex = 69;
            this.labely_fii_sev_tar.Text = "xFiili Sevk Tarihi :";
            this.labely_fii_sev_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_irs_num
            // 
            this.textBoxy_irs_num.AcceptsReturn = true;
            this.textBoxy_irs_num.AcceptsTab = true;
            this.textBoxy_irs_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_irs_num.Location = new System.Drawing.Point(148, 85);
            this.textBoxy_irs_num.MaxLength = 50;
            this.textBoxy_irs_num.Name = "textBoxy_irs_num";
            this.textBoxy_irs_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_irs_num.TabIndex = 2;
            this.textBoxy_irs_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_irs_num_KeyDown);
            // 
            // dateTimePickery_irs_tar
            // 
            this.dateTimePickery_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_irs_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_irs_tar.Location = new System.Drawing.Point(148, 114);
            this.dateTimePickery_irs_tar.Name = "dateTimePickery_irs_tar";
            this.dateTimePickery_irs_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_irs_tar.TabIndex = 3;
            this.dateTimePickery_irs_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_irs_tar_KeyDown);
            // 
            // labely_irs_tar
            // 
            this.labely_irs_tar.AutoEllipsis = true;
            this.labely_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_irs_tar.Location = new System.Drawing.Point(12, 117);
            this.labely_irs_tar.Name = "labely_irs_tar";
            this.labely_irs_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_tar.TabIndex = 67;
            this.labely_irs_tar.Text = "xİrsaliye Tarihi :";
            this.labely_irs_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_irs_num
            // 
            this.labely_irs_num.AutoEllipsis = true;
            this.labely_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_irs_num.Location = new System.Drawing.Point(12, 88);
            this.labely_irs_num.Name = "labely_irs_num";
            this.labely_irs_num.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_num.TabIndex = 66;
            this.labely_irs_num.Text = "xİrsaliye Numarası :";
            this.labely_irs_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.buttony_yazdir.TabIndex = 16;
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
            this.buttony_menudencik.TabIndex = 17;
            this.buttony_menudencik.Text = "xMenüden Çık";
            this.buttony_menudencik.UseVisualStyleBackColor = true;
            this.buttony_menudencik.Click += new System.EventHandler(this.buttony_menudencik_Click);
            // 
            // groupBoxm_yazdir
            // 
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik5);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik4);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik3);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik2);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik1);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_tesalan);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_teseden);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik5);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik4);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik3);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik2);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik1);
            this.groupBoxm_yazdir.Controls.Add(this.textBoxm_saat);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_tesalan);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_teseden);
            this.groupBoxm_yazdir.Controls.Add(this.dateTimePickerm_tarih);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_saat);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_tarih);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_yazayar);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_yazdir_ayar);
            this.groupBoxm_yazdir.Controls.Add(this.buttonm_yazdir);
            this.groupBoxm_yazdir.Controls.Add(this.buttonm_menudencik);
            this.groupBoxm_yazdir.Location = new System.Drawing.Point(271, 179);
            this.groupBoxm_yazdir.Name = "groupBoxm_yazdir";
            this.groupBoxm_yazdir.Size = new System.Drawing.Size(467, 370);
            this.groupBoxm_yazdir.TabIndex = 123;
            this.groupBoxm_yazdir.TabStop = false;
            // 
            // comboBoxm_acik5
            // 
            this.comboBoxm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik5.FormattingEnabled = true;
            this.comboBoxm_acik5.Location = new System.Drawing.Point(148, 317);
            this.comboBoxm_acik5.MaxLength = 255;
            this.comboBoxm_acik5.Name = "comboBoxm_acik5";
            this.comboBoxm_acik5.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik5.TabIndex = 9;
            this.comboBoxm_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik5_KeyDown);
            // 
            // comboBoxm_acik4
            // 
            this.comboBoxm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik4.FormattingEnabled = true;
            this.comboBoxm_acik4.Location = new System.Drawing.Point(148, 288);
            this.comboBoxm_acik4.MaxLength = 255;
            this.comboBoxm_acik4.Name = "comboBoxm_acik4";
            this.comboBoxm_acik4.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik4.TabIndex = 8;
            this.comboBoxm_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik4_KeyDown);
            // 
            // comboBoxm_acik3
            // 
            this.comboBoxm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik3.FormattingEnabled = true;
            this.comboBoxm_acik3.Location = new System.Drawing.Point(148, 259);
            this.comboBoxm_acik3.MaxLength = 255;
            this.comboBoxm_acik3.Name = "comboBoxm_acik3";
            this.comboBoxm_acik3.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik3.TabIndex = 7;
            this.comboBoxm_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik3_KeyDown);
            // 
            // comboBoxm_acik2
            // 
            this.comboBoxm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik2.FormattingEnabled = true;
            this.comboBoxm_acik2.Location = new System.Drawing.Point(148, 230);
            this.comboBoxm_acik2.MaxLength = 255;
            this.comboBoxm_acik2.Name = "comboBoxm_acik2";
            this.comboBoxm_acik2.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik2.TabIndex = 6;
            this.comboBoxm_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik2_KeyDown);
            // 
            // comboBoxm_acik1
            // 
            this.comboBoxm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik1.FormattingEnabled = true;
            this.comboBoxm_acik1.Location = new System.Drawing.Point(148, 201);
            this.comboBoxm_acik1.MaxLength = 255;
            this.comboBoxm_acik1.Name = "comboBoxm_acik1";
            this.comboBoxm_acik1.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik1.TabIndex = 5;
            this.comboBoxm_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik1_KeyDown);
            // 
            // comboBoxm_tesalan
            // 
            this.comboBoxm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_tesalan.FormattingEnabled = true;
            this.comboBoxm_tesalan.Location = new System.Drawing.Point(148, 172);
            this.comboBoxm_tesalan.MaxLength = 255;
            this.comboBoxm_tesalan.Name = "comboBoxm_tesalan";
            this.comboBoxm_tesalan.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_tesalan.TabIndex = 4;
            this.comboBoxm_tesalan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_tesalan_KeyDown);
            // 
            // comboBoxm_teseden
            // 
            this.comboBoxm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_teseden.FormattingEnabled = true;
            this.comboBoxm_teseden.Location = new System.Drawing.Point(148, 143);
            this.comboBoxm_teseden.MaxLength = 255;
            this.comboBoxm_teseden.Name = "comboBoxm_teseden";
            this.comboBoxm_teseden.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_teseden.TabIndex = 3;
            this.comboBoxm_teseden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_teseden_KeyDown);
            // 
            // labelm_acik5
            // 
            this.labelm_acik5.AutoEllipsis = true;
            this.labelm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik5.Location = new System.Drawing.Point(12, 320);
            this.labelm_acik5.Name = "labelm_acik5";
            this.labelm_acik5.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik5.TabIndex = 81;
            this.labelm_acik5.Text = "xAçıklama 5 :";
            this.labelm_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_acik4
            // 
            this.labelm_acik4.AutoEllipsis = true;
            this.labelm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik4.Location = new System.Drawing.Point(12, 291);
            this.labelm_acik4.Name = "labelm_acik4";
            this.labelm_acik4.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik4.TabIndex = 79;
            this.labelm_acik4.Text = "xAçıklama 4 :";
            this.labelm_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_acik3
            // 
            this.labelm_acik3.AutoEllipsis = true;
            this.labelm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik3.Location = new System.Drawing.Point(12, 262);
            this.labelm_acik3.Name = "labelm_acik3";
            this.labelm_acik3.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik3.TabIndex = 77;
            this.labelm_acik3.Text = "xAçıklama 3 :";
            this.labelm_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_acik2
            // 
            this.labelm_acik2.AutoEllipsis = true;
            this.labelm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik2.Location = new System.Drawing.Point(12, 233);
            this.labelm_acik2.Name = "labelm_acik2";
            this.labelm_acik2.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik2.TabIndex = 75;
            this.labelm_acik2.Text = "xAçıklama 2 :";
            this.labelm_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_acik1
            // 
            this.labelm_acik1.AutoEllipsis = true;
            this.labelm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik1.Location = new System.Drawing.Point(12, 204);
            this.labelm_acik1.Name = "labelm_acik1";
            this.labelm_acik1.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik1.TabIndex = 73;
            this.labelm_acik1.Text = "xAçıklama 1 :";
            this.labelm_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxm_saat
            // 
            this.textBoxm_saat.AcceptsReturn = true;
            this.textBoxm_saat.AcceptsTab = true;
            this.textBoxm_saat.BackColor = System.Drawing.Color.White;
            this.textBoxm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxm_saat.Location = new System.Drawing.Point(148, 114);
            this.textBoxm_saat.MaxLength = 50;
            this.textBoxm_saat.Name = "textBoxm_saat";
            this.textBoxm_saat.Size = new System.Drawing.Size(167, 21);
            this.textBoxm_saat.TabIndex = 2;
            this.textBoxm_saat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxm_saat_KeyDown);
            // 
            // labelm_tesalan
            // 
            this.labelm_tesalan.AutoEllipsis = true;
            this.labelm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tesalan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_tesalan.Location = new System.Drawing.Point(12, 175);
            this.labelm_tesalan.Name = "labelm_tesalan";
            this.labelm_tesalan.Size = new System.Drawing.Size(130, 15);
            this.labelm_tesalan.TabIndex = 71;
            this.labelm_tesalan.Text = "xTeslim Alan :";
            this.labelm_tesalan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_teseden
            // 
            this.labelm_teseden.AutoEllipsis = true;
            this.labelm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_teseden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_teseden.Location = new System.Drawing.Point(12, 146);
            this.labelm_teseden.Name = "labelm_teseden";
            this.labelm_teseden.Size = new System.Drawing.Size(130, 15);
            this.labelm_teseden.TabIndex = 69;
            this.labelm_teseden.Text = "xTeslim Eden :";
            this.labelm_teseden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerm_tarih
            // 
            this.dateTimePickerm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickerm_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerm_tarih.Location = new System.Drawing.Point(148, 85);
            this.dateTimePickerm_tarih.Name = "dateTimePickerm_tarih";
            this.dateTimePickerm_tarih.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickerm_tarih.TabIndex = 1;
            this.dateTimePickerm_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerm_tarih_KeyDown);
            // 
            // labelm_saat
            // 
            this.labelm_saat.AutoEllipsis = true;
            this.labelm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_saat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_saat.Location = new System.Drawing.Point(12, 117);
            this.labelm_saat.Name = "labelm_saat";
            this.labelm_saat.Size = new System.Drawing.Size(130, 15);
            this.labelm_saat.TabIndex = 67;
            this.labelm_saat.Text = "xSaat :";
            this.labelm_saat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_tarih
            // 
            this.labelm_tarih.AutoEllipsis = true;
            this.labelm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_tarih.Location = new System.Drawing.Point(12, 88);
            this.labelm_tarih.Name = "labelm_tarih";
            this.labelm_tarih.Size = new System.Drawing.Size(130, 15);
            this.labelm_tarih.TabIndex = 66;
            this.labelm_tarih.Text = "xTarih :";
            this.labelm_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelm_yazayar
            // 
            this.labelm_yazayar.AutoEllipsis = true;
            this.labelm_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_yazayar.Location = new System.Drawing.Point(12, 42);
            this.labelm_yazayar.Name = "labelm_yazayar";
            this.labelm_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labelm_yazayar.TabIndex = 53;
            this.labelm_yazayar.Text = "xYazdırma Ayarı :";
            this.labelm_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxm_yazdir_ayar
            // 
            this.comboBoxm_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxm_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxm_yazdir_ayar.Location = new System.Drawing.Point(148, 38);
            this.comboBoxm_yazdir_ayar.Name = "comboBoxm_yazdir_ayar";
            this.comboBoxm_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_yazdir_ayar.TabIndex = 0;
            this.comboBoxm_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxm_yazdir_ayar_SelectedValueChanged);
            this.comboBoxm_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_yazdir_ayar_KeyDown);
            // 
            // buttonm_yazdir
            // 
            this.buttonm_yazdir.AutoEllipsis = true;
            this.buttonm_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_yazdir.Location = new System.Drawing.Point(337, 37);
            this.buttonm_yazdir.Name = "buttonm_yazdir";
            this.buttonm_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttonm_yazdir.TabIndex = 20;
            this.buttonm_yazdir.Text = "xYazdır";
            this.buttonm_yazdir.UseVisualStyleBackColor = true;
            this.buttonm_yazdir.Click += new System.EventHandler(this.buttonm_yazdir_Click);
            // 
            // buttonm_menudencik
            // 
            this.buttonm_menudencik.AutoEllipsis = true;
            this.buttonm_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_menudencik.Location = new System.Drawing.Point(337, 71);
            this.buttonm_menudencik.Name = "buttonm_menudencik";
            this.buttonm_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonm_menudencik.TabIndex = 21;
            this.buttonm_menudencik.Text = "xMenüden Çık";
            this.buttonm_menudencik.UseVisualStyleBackColor = true;
            this.buttonm_menudencik.Click += new System.EventHandler(this.buttonm_menudencik_Click);
            // 
            // groupBoxtak
            // 
            this.groupBoxtak.Controls.Add(this.comboBoxtak_acik);
            this.groupBoxtak.Controls.Add(this.labeltak_acik);
            this.groupBoxtak.Controls.Add(this.comboBoxtak_tur);
            this.groupBoxtak.Controls.Add(this.labeltak_tur);
            this.groupBoxtak.Controls.Add(this.comboBoxtak_pt);
            this.groupBoxtak.Controls.Add(this.textBoxtak_tutar);
            this.groupBoxtak.Controls.Add(this.labeltak_tutar);
            this.groupBoxtak.Controls.Add(this.labeltak_tarih);
            this.groupBoxtak.Controls.Add(this.dateTimePickertak_tarih);
            this.groupBoxtak.Controls.Add(this.comboBoxtak_islem);
            this.groupBoxtak.Controls.Add(this.buttontak_menudencik);
            this.groupBoxtak.Controls.Add(this.labeltak_baslik);
            this.groupBoxtak.Controls.Add(this.labeltak_islem);
            this.groupBoxtak.Controls.Add(this.buttontak_kaydetcik);
            this.groupBoxtak.Controls.Add(this.buttontak_kaydet);
            this.groupBoxtak.Location = new System.Drawing.Point(239, 247);
            this.groupBoxtak.Name = "groupBoxtak";
            this.groupBoxtak.Size = new System.Drawing.Size(530, 235);
            this.groupBoxtak.TabIndex = 125;
            this.groupBoxtak.TabStop = false;
            // 
            // comboBoxtak_acik
            // 
            this.comboBoxtak_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxtak_acik.FormattingEnabled = true;
            this.comboBoxtak_acik.Location = new System.Drawing.Point(150, 177);
            this.comboBoxtak_acik.MaxLength = 255;
            this.comboBoxtak_acik.Name = "comboBoxtak_acik";
            this.comboBoxtak_acik.Size = new System.Drawing.Size(215, 23);
            this.comboBoxtak_acik.TabIndex = 5;
            this.comboBoxtak_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtak_acik_KeyDown);
            // 
            // labeltak_acik
            // 
            this.labeltak_acik.AutoEllipsis = true;
            this.labeltak_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeltak_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labeltak_acik.Location = new System.Drawing.Point(14, 181);
            this.labeltak_acik.Name = "labeltak_acik";
            this.labeltak_acik.Size = new System.Drawing.Size(130, 15);
            this.labeltak_acik.TabIndex = 118;
            this.labeltak_acik.Text = "xAçıklama :";
            this.labeltak_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxtak_tur
            // 
            this.comboBoxtak_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxtak_tur.FormattingEnabled = true;
            this.comboBoxtak_tur.Location = new System.Drawing.Point(150, 146);
            this.comboBoxtak_tur.MaxLength = 255;
            this.comboBoxtak_tur.Name = "comboBoxtak_tur";
            this.comboBoxtak_tur.Size = new System.Drawing.Size(215, 23);
            this.comboBoxtak_tur.TabIndex = 4;
            this.comboBoxtak_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtak_tur_KeyDown);
            // 
            // labeltak_tur
            // 
            this.labeltak_tur.AutoEllipsis = true;
            this.labeltak_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeltak_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labeltak_tur.Location = new System.Drawing.Point(14, 150);
            this.labeltak_tur.Name = "labeltak_tur";
            this.labeltak_tur.Size = new System.Drawing.Size(130, 15);
            this.labeltak_tur.TabIndex = 116;
            this.labeltak_tur.Text = "xTür :";
            this.labeltak_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxtak_pt
            // 
            this.comboBoxtak_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtak_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxtak_pt.FormattingEnabled = true;
            this.comboBoxtak_pt.Location = new System.Drawing.Point(315, 115);
            this.comboBoxtak_pt.Name = "comboBoxtak_pt";
            this.comboBoxtak_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBoxtak_pt.TabIndex = 3;
            this.comboBoxtak_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtak_pt_KeyDown);
            // 
            // textBoxtak_tutar
            // 
            this.textBoxtak_tutar.AcceptsReturn = true;
            this.textBoxtak_tutar.AcceptsTab = true;
            this.textBoxtak_tutar.BackColor = System.Drawing.Color.White;
            this.textBoxtak_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxtak_tutar.Location = new System.Drawing.Point(150, 116);
            this.textBoxtak_tutar.MaxLength = 255;
            this.textBoxtak_tutar.Name = "textBoxtak_tutar";
            this.textBoxtak_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBoxtak_tutar.TabIndex = 2;
            this.textBoxtak_tutar.Enter += new System.EventHandler(this.textBoxtak_tutar_Enter);
            this.textBoxtak_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxtak_tutar_KeyPress);
            this.textBoxtak_tutar.Leave += new System.EventHandler(this.textBoxtak_tutar_Leave);
            // 
            // labeltak_tutar
            // 
            this.labeltak_tutar.AutoEllipsis = true;
            this.labeltak_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeltak_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labeltak_tutar.Location = new System.Drawing.Point(14, 119);
            this.labeltak_tutar.Name = "labeltak_tutar";
            this.labeltak_tutar.Size = new System.Drawing.Size(130, 15);
            this.labeltak_tutar.TabIndex = 114;
            this.labeltak_tutar.Text = "xTutar :";
            this.labeltak_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeltak_tarih
            // 
            this.labeltak_tarih.AutoEllipsis = true;
            this.labeltak_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeltak_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labeltak_tarih.Location = new System.Drawing.Point(14, 88);
            this.labeltak_tarih.Name = "labeltak_tarih";
            this.labeltak_tarih.Size = new System.Drawing.Size(130, 15);
            this.labeltak_tarih.TabIndex = 111;
            this.labeltak_tarih.Text = "xTarih :";
            this.labeltak_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickertak_tarih
            // 
            this.dateTimePickertak_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickertak_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickertak_tarih.Location = new System.Drawing.Point(150, 85);
            this.dateTimePickertak_tarih.Name = "dateTimePickertak_tarih";
            this.dateTimePickertak_tarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePickertak_tarih.TabIndex = 1;
            this.dateTimePickertak_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickertak_tarih_KeyDown);
            // 
            // comboBoxtak_islem
            // 
            this.comboBoxtak_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtak_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxtak_islem.FormattingEnabled = true;
            this.comboBoxtak_islem.Location = new System.Drawing.Point(150, 53);
            this.comboBoxtak_islem.Name = "comboBoxtak_islem";
            this.comboBoxtak_islem.Size = new System.Drawing.Size(215, 23);
            this.comboBoxtak_islem.TabIndex = 0;
            this.comboBoxtak_islem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtak_islem_KeyDown);
            // 
            // buttontak_menudencik
            // 
            this.buttontak_menudencik.AutoEllipsis = true;
            this.buttontak_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttontak_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttontak_menudencik.Location = new System.Drawing.Point(392, 85);
            this.buttontak_menudencik.Name = "buttontak_menudencik";
            this.buttontak_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttontak_menudencik.TabIndex = 7;
            this.buttontak_menudencik.Text = "xMenüden Çık";
            this.buttontak_menudencik.UseVisualStyleBackColor = true;
            this.buttontak_menudencik.Click += new System.EventHandler(this.buttontak_menudencik_Click);
            // 
            // labeltak_baslik
            // 
            this.labeltak_baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labeltak_baslik.Location = new System.Drawing.Point(-3, 0);
            this.labeltak_baslik.Name = "labeltak_baslik";
            this.labeltak_baslik.Size = new System.Drawing.Size(530, 25);
            this.labeltak_baslik.TabIndex = 105;
            // 
            // labeltak_islem
            // 
            this.labeltak_islem.AutoEllipsis = true;
            this.labeltak_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeltak_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labeltak_islem.Location = new System.Drawing.Point(14, 57);
            this.labeltak_islem.Name = "labeltak_islem";
            this.labeltak_islem.Size = new System.Drawing.Size(130, 15);
            this.labeltak_islem.TabIndex = 101;
            this.labeltak_islem.Text = "xİşlem :";
            this.labeltak_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttontak_kaydetcik
            // 
            this.buttontak_kaydetcik.AutoEllipsis = true;
            this.buttontak_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttontak_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttontak_kaydetcik.Location = new System.Drawing.Point(392, 52);
            this.buttontak_kaydetcik.Name = "buttontak_kaydetcik";
            this.buttontak_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.buttontak_kaydetcik.TabIndex = 6;
            this.buttontak_kaydetcik.Text = "xKaydet Çık";
            this.buttontak_kaydetcik.UseVisualStyleBackColor = true;
            this.buttontak_kaydetcik.Click += new System.EventHandler(this.buttontak_kaydetcik_Click);
            // 
            // buttontak_kaydet
            // 
            this.buttontak_kaydet.AutoEllipsis = true;
            this.buttontak_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttontak_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttontak_kaydet.Location = new System.Drawing.Point(392, 52);
            this.buttontak_kaydet.Name = "buttontak_kaydet";
            this.buttontak_kaydet.Size = new System.Drawing.Size(108, 25);
            this.buttontak_kaydet.TabIndex = 6;
            this.buttontak_kaydet.Text = "xKaydet";
            this.buttontak_kaydet.UseVisualStyleBackColor = true;
            this.buttontak_kaydet.Click += new System.EventHandler(this.buttontak_kaydet_Click);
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
            this.groupBox_urunara.Location = new System.Drawing.Point(304, 108);
            this.groupBox_urunara.Name = "groupBox_urunara";
            this.groupBox_urunara.Size = new System.Drawing.Size(298, 113);
            this.groupBox_urunara.TabIndex = 126;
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
        }
    }
}
