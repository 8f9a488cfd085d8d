namespace WeldaFen
{
    public partial class FormAyarGen : System.Windows.Forms.Form
    {
        void InitializeComponentPart5()
        {
            this.c1ColorPicker_renkcsalinantahsilatyok2.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinantahsilatyok2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcsalinantahsilatyok2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcsalinantahsilatyok2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcsalinantahsilatyok2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinantahsilatyok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinantahsilatyok2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinantahsilatyok2.Location = new System.Drawing.Point(570, 679);
            this.c1ColorPicker_renkcsalinantahsilatyok2.Name = "c1ColorPicker_renkcsalinantahsilatyok2";
            this.c1ColorPicker_renkcsalinantahsilatyok2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinantahsilatyok2.TabIndex = 60;
            this.c1ColorPicker_renkcsalinantahsilatyok2.Tag = null;
            this.c1ColorPicker_renkcsalinantahsilatyok2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinantahsilatyok2_KeyDown);
            // 
            // label_renkcsalinantahsilatyok
            // 
            this.label_renkcsalinantahsilatyok.AutoEllipsis = true;
            this.label_renkcsalinantahsilatyok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsalinantahsilatyok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsalinantahsilatyok.Location = new System.Drawing.Point(399, 652);
            this.label_renkcsalinantahsilatyok.Name = "label_renkcsalinantahsilatyok";
            this.label_renkcsalinantahsilatyok.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsalinantahsilatyok.TabIndex = 114;
            this.label_renkcsalinantahsilatyok.Text = "xÇek Senet Alınan Tahsilat Yapılmadı :";
            this.label_renkcsalinantahsilatyok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsalinantahsilatyok
            // 
            this.c1ColorPicker_renkcsalinantahsilatyok.AllowEmpty = false;
            this.c1ColorPicker_renkcsalinantahsilatyok.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinantahsilatyok.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcsalinantahsilatyok.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcsalinantahsilatyok.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcsalinantahsilatyok.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinantahsilatyok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinantahsilatyok.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinantahsilatyok.Location = new System.Drawing.Point(570, 652);
            this.c1ColorPicker_renkcsalinantahsilatyok.Name = "c1ColorPicker_renkcsalinantahsilatyok";
            this.c1ColorPicker_renkcsalinantahsilatyok.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinantahsilatyok.TabIndex = 59;
            this.c1ColorPicker_renkcsalinantahsilatyok.Tag = null;
            this.c1ColorPicker_renkcsalinantahsilatyok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinantahsilatyok_KeyDown);
            // 
            // c1ColorPicker_renkparacikti2
            // 
            this.c1ColorPicker_renkparacikti2.AllowEmpty = false;
            this.c1ColorPicker_renkparacikti2.AllowTransparent = false;
            this.c1ColorPicker_renkparacikti2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkparacikti2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkparacikti2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkparacikti2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkparacikti2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkparacikti2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkparacikti2.Location = new System.Drawing.Point(570, 618);
            this.c1ColorPicker_renkparacikti2.Name = "c1ColorPicker_renkparacikti2";
            this.c1ColorPicker_renkparacikti2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkparacikti2.TabIndex = 58;
            this.c1ColorPicker_renkparacikti2.Tag = null;
            this.c1ColorPicker_renkparacikti2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkparacikti2_KeyDown);
            // 
            // label_renkparacikti
            // 
            this.label_renkparacikti.AutoEllipsis = true;
            this.label_renkparacikti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkparacikti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkparacikti.Location = new System.Drawing.Point(399, 591);
            this.label_renkparacikti.Name = "label_renkparacikti";
            this.label_renkparacikti.Size = new System.Drawing.Size(165, 19);
            this.label_renkparacikti.TabIndex = 109;
            this.label_renkparacikti.Text = "xÇıktı Kasa, Banka, Kredi Kartı :";
            this.label_renkparacikti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkparacikti
            // 
            this.c1ColorPicker_renkparacikti.AllowEmpty = false;
            this.c1ColorPicker_renkparacikti.AllowTransparent = false;
            this.c1ColorPicker_renkparacikti.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkparacikti.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkparacikti.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkparacikti.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkparacikti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkparacikti.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkparacikti.Location = new System.Drawing.Point(570, 591);
            this.c1ColorPicker_renkparacikti.Name = "c1ColorPicker_renkparacikti";
            this.c1ColorPicker_renkparacikti.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkparacikti.TabIndex = 57;
            this.c1ColorPicker_renkparacikti.Tag = null;
            this.c1ColorPicker_renkparacikti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkparacikti_KeyDown);
            // 
            // c1ColorPicker_renkparagirdi2
            // 
            this.c1ColorPicker_renkparagirdi2.AllowEmpty = false;
            this.c1ColorPicker_renkparagirdi2.AllowTransparent = false;
            this.c1ColorPicker_renkparagirdi2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkparagirdi2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkparagirdi2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkparagirdi2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkparagirdi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkparagirdi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkparagirdi2.Location = new System.Drawing.Point(570, 557);
            this.c1ColorPicker_renkparagirdi2.Name = "c1ColorPicker_renkparagirdi2";
            this.c1ColorPicker_renkparagirdi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkparagirdi2.TabIndex = 56;
            this.c1ColorPicker_renkparagirdi2.Tag = null;
            this.c1ColorPicker_renkparagirdi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkparagirdi2_KeyDown);
            // 
            // label_renkparagirdi
            // 
            this.label_renkparagirdi.AutoEllipsis = true;
            this.label_renkparagirdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkparagirdi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkparagirdi.Location = new System.Drawing.Point(399, 530);
            this.label_renkparagirdi.Name = "label_renkparagirdi";
            this.label_renkparagirdi.Size = new System.Drawing.Size(165, 19);
            this.label_renkparagirdi.TabIndex = 108;
            this.label_renkparagirdi.Text = "xGirdi Kasa, Banka, Kredi Kartı :";
            this.label_renkparagirdi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkparagirdi
            // 
            this.c1ColorPicker_renkparagirdi.AllowEmpty = false;
            this.c1ColorPicker_renkparagirdi.AllowTransparent = false;
            this.c1ColorPicker_renkparagirdi.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkparagirdi.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkparagirdi.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkparagirdi.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkparagirdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkparagirdi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkparagirdi.Location = new System.Drawing.Point(570, 530);
            this.c1ColorPicker_renkparagirdi.Name = "c1ColorPicker_renkparagirdi";
            this.c1ColorPicker_renkparagirdi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkparagirdi.TabIndex = 55;
            this.c1ColorPicker_renkparagirdi.Tag = null;
            this.c1ColorPicker_renkparagirdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkparagirdi_KeyDown);
            // 
            // c1ColorPicker_renkcariisaret22
            // 
            this.c1ColorPicker_renkcariisaret22.AllowEmpty = false;
            this.c1ColorPicker_renkcariisaret22.AllowTransparent = false;
            this.c1ColorPicker_renkcariisaret22.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcariisaret22.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcariisaret22.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcariisaret22.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcariisaret22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcariisaret22.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcariisaret22.Location = new System.Drawing.Point(198, 435);
            this.c1ColorPicker_renkcariisaret22.Name = "c1ColorPicker_renkcariisaret22";
            this.c1ColorPicker_renkcariisaret22.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcariisaret22.TabIndex = 12;
            this.c1ColorPicker_renkcariisaret22.Tag = null;
            this.c1ColorPicker_renkcariisaret22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcariisaret22_KeyDown);
            // 
            // label_renkcariisaret2
            // 
            this.label_renkcariisaret2.AutoEllipsis = true;
            this.label_renkcariisaret2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcariisaret2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcariisaret2.Location = new System.Drawing.Point(27, 408);
            this.label_renkcariisaret2.Name = "label_renkcariisaret2";
            this.label_renkcariisaret2.Size = new System.Drawing.Size(165, 19);
            this.label_renkcariisaret2.TabIndex = 103;
            this.label_renkcariisaret2.Text = "xCari Hesap İşaret 2 :";
            this.label_renkcariisaret2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcariisaret2
            // 
            this.c1ColorPicker_renkcariisaret2.AllowEmpty = false;
            this.c1ColorPicker_renkcariisaret2.AllowTransparent = false;
            this.c1ColorPicker_renkcariisaret2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcariisaret2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcariisaret2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcariisaret2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcariisaret2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcariisaret2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcariisaret2.Location = new System.Drawing.Point(198, 408);
            this.c1ColorPicker_renkcariisaret2.Name = "c1ColorPicker_renkcariisaret2";
            this.c1ColorPicker_renkcariisaret2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcariisaret2.TabIndex = 11;
            this.c1ColorPicker_renkcariisaret2.Tag = null;
            this.c1ColorPicker_renkcariisaret2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcariisaret2_KeyDown);
            // 
            // c1ColorPicker_renkcariisaret12
            // 
            this.c1ColorPicker_renkcariisaret12.AllowEmpty = false;
            this.c1ColorPicker_renkcariisaret12.AllowTransparent = false;
            this.c1ColorPicker_renkcariisaret12.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcariisaret12.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcariisaret12.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcariisaret12.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcariisaret12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcariisaret12.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcariisaret12.Location = new System.Drawing.Point(198, 374);
            this.c1ColorPicker_renkcariisaret12.Name = "c1ColorPicker_renkcariisaret12";
            this.c1ColorPicker_renkcariisaret12.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcariisaret12.TabIndex = 10;
            this.c1ColorPicker_renkcariisaret12.Tag = null;
            this.c1ColorPicker_renkcariisaret12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcariisaret12_KeyDown);
            // 
            // label_renkcariisaret1
            // 
            this.label_renkcariisaret1.AutoEllipsis = true;
            this.label_renkcariisaret1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcariisaret1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcariisaret1.Location = new System.Drawing.Point(27, 347);
            this.label_renkcariisaret1.Name = "label_renkcariisaret1";
            this.label_renkcariisaret1.Size = new System.Drawing.Size(165, 19);
            this.label_renkcariisaret1.TabIndex = 102;
            this.label_renkcariisaret1.Text = "xCari Hesap İşaret 1 :";
            this.label_renkcariisaret1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcariisaret1
            // 
            this.c1ColorPicker_renkcariisaret1.AllowEmpty = false;
            this.c1ColorPicker_renkcariisaret1.AllowTransparent = false;
            this.c1ColorPicker_renkcariisaret1.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcariisaret1.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcariisaret1.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcariisaret1.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcariisaret1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcariisaret1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcariisaret1.Location = new System.Drawing.Point(198, 347);
            this.c1ColorPicker_renkcariisaret1.Name = "c1ColorPicker_renkcariisaret1";
            this.c1ColorPicker_renkcariisaret1.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcariisaret1.TabIndex = 9;
            this.c1ColorPicker_renkcariisaret1.Tag = null;
            this.c1ColorPicker_renkcariisaret1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcariisaret1_KeyDown);
            // 
            // c1ColorPicker_renkcarisatici2
            // 
            this.c1ColorPicker_renkcarisatici2.AllowEmpty = false;
            this.c1ColorPicker_renkcarisatici2.AllowTransparent = false;
            this.c1ColorPicker_renkcarisatici2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcarisatici2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcarisatici2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcarisatici2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcarisatici2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcarisatici2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcarisatici2.Location = new System.Drawing.Point(198, 313);
            this.c1ColorPicker_renkcarisatici2.Name = "c1ColorPicker_renkcarisatici2";
            this.c1ColorPicker_renkcarisatici2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcarisatici2.TabIndex = 8;
            this.c1ColorPicker_renkcarisatici2.Tag = null;
            this.c1ColorPicker_renkcarisatici2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcarisatici2_KeyDown);
            // 
            // label_renkcarisatici
            // 
            this.label_renkcarisatici.AutoEllipsis = true;
            this.label_renkcarisatici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcarisatici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcarisatici.Location = new System.Drawing.Point(27, 286);
            this.label_renkcarisatici.Name = "label_renkcarisatici";
            this.label_renkcarisatici.Size = new System.Drawing.Size(165, 19);
            this.label_renkcarisatici.TabIndex = 97;
            this.label_renkcarisatici.Text = "xCari Hesap Satıcı :";
            this.label_renkcarisatici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcarisatici
            // 
            this.c1ColorPicker_renkcarisatici.AllowEmpty = false;
            this.c1ColorPicker_renkcarisatici.AllowTransparent = false;
            this.c1ColorPicker_renkcarisatici.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcarisatici.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcarisatici.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcarisatici.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcarisatici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcarisatici.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcarisatici.Location = new System.Drawing.Point(198, 286);
            this.c1ColorPicker_renkcarisatici.Name = "c1ColorPicker_renkcarisatici";
            this.c1ColorPicker_renkcarisatici.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcarisatici.TabIndex = 7;
            this.c1ColorPicker_renkcarisatici.Tag = null;
            this.c1ColorPicker_renkcarisatici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcarisatici_KeyDown);
            // 
            // c1ColorPicker_renkcarialici2
            // 
            this.c1ColorPicker_renkcarialici2.AllowEmpty = false;
            this.c1ColorPicker_renkcarialici2.AllowTransparent = false;
            this.c1ColorPicker_renkcarialici2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcarialici2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcarialici2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcarialici2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcarialici2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcarialici2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcarialici2.Location = new System.Drawing.Point(198, 252);
            this.c1ColorPicker_renkcarialici2.Name = "c1ColorPicker_renkcarialici2";
            this.c1ColorPicker_renkcarialici2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcarialici2.TabIndex = 6;
            this.c1ColorPicker_renkcarialici2.Tag = null;
            this.c1ColorPicker_renkcarialici2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcarialici2_KeyDown);
            // 
            // label_renkcarialici
            // 
            this.label_renkcarialici.AutoEllipsis = true;
            this.label_renkcarialici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcarialici.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcarialici.Location = new System.Drawing.Point(27, 225);
            this.label_renkcarialici.Name = "label_renkcarialici";
            this.label_renkcarialici.Size = new System.Drawing.Size(165, 19);
            this.label_renkcarialici.TabIndex = 96;
            this.label_renkcarialici.Text = "xCari Hesap Alıcı :";
            this.label_renkcarialici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcarialici
            // 
            this.c1ColorPicker_renkcarialici.AllowEmpty = false;
            this.c1ColorPicker_renkcarialici.AllowTransparent = false;
            this.c1ColorPicker_renkcarialici.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkcarialici.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkcarialici.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkcarialici.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcarialici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcarialici.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcarialici.Location = new System.Drawing.Point(198, 225);
            this.c1ColorPicker_renkcarialici.Name = "c1ColorPicker_renkcarialici";
            this.c1ColorPicker_renkcarialici.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcarialici.TabIndex = 5;
            this.c1ColorPicker_renkcarialici.Tag = null;
            this.c1ColorPicker_renkcarialici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcarialici_KeyDown);
            // 
            // c1ColorPicker_renkislemdetayurun2
            // 
            this.c1ColorPicker_renkislemdetayurun2.AllowEmpty = false;
            this.c1ColorPicker_renkislemdetayurun2.AllowTransparent = false;
            this.c1ColorPicker_renkislemdetayurun2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkislemdetayurun2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkislemdetayurun2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkislemdetayurun2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkislemdetayurun2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkislemdetayurun2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkislemdetayurun2.Location = new System.Drawing.Point(570, 496);
            this.c1ColorPicker_renkislemdetayurun2.Name = "c1ColorPicker_renkislemdetayurun2";
            this.c1ColorPicker_renkislemdetayurun2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkislemdetayurun2.TabIndex = 54;
            this.c1ColorPicker_renkislemdetayurun2.Tag = null;
            this.c1ColorPicker_renkislemdetayurun2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkislemdetayurun2_KeyDown);
            // 
            // label_renkislemdetayurun
            // 
            this.label_renkislemdetayurun.AutoEllipsis = true;
            this.label_renkislemdetayurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkislemdetayurun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkislemdetayurun.Location = new System.Drawing.Point(399, 469);
            this.label_renkislemdetayurun.Name = "label_renkislemdetayurun";
            this.label_renkislemdetayurun.Size = new System.Drawing.Size(165, 19);
            this.label_renkislemdetayurun.TabIndex = 91;
            this.label_renkislemdetayurun.Text = "xİşlem Detay Ürün :";
            this.label_renkislemdetayurun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkislemdetayurun
            // 
            this.c1ColorPicker_renkislemdetayurun.AllowEmpty = false;
            this.c1ColorPicker_renkislemdetayurun.AllowTransparent = false;
            this.c1ColorPicker_renkislemdetayurun.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkislemdetayurun.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkislemdetayurun.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkislemdetayurun.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkislemdetayurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkislemdetayurun.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkislemdetayurun.Location = new System.Drawing.Point(570, 469);
            this.c1ColorPicker_renkislemdetayurun.Name = "c1ColorPicker_renkislemdetayurun";
            this.c1ColorPicker_renkislemdetayurun.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkislemdetayurun.TabIndex = 53;
            this.c1ColorPicker_renkislemdetayurun.Tag = null;
            this.c1ColorPicker_renkislemdetayurun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkislemdetayurun_KeyDown);
            // 
            // c1ColorPicker_renkislemdetayurunbas2
            // 
            this.c1ColorPicker_renkislemdetayurunbas2.AllowEmpty = false;
            this.c1ColorPicker_renkislemdetayurunbas2.AllowTransparent = false;
            this.c1ColorPicker_renkislemdetayurunbas2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkislemdetayurunbas2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkislemdetayurunbas2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkislemdetayurunbas2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkislemdetayurunbas2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkislemdetayurunbas2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkislemdetayurunbas2.Location = new System.Drawing.Point(570, 435);
            this.c1ColorPicker_renkislemdetayurunbas2.Name = "c1ColorPicker_renkislemdetayurunbas2";
            this.c1ColorPicker_renkislemdetayurunbas2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkislemdetayurunbas2.TabIndex = 52;
            this.c1ColorPicker_renkislemdetayurunbas2.Tag = null;
            this.c1ColorPicker_renkislemdetayurunbas2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkislemdetayurunbas2_KeyDown);
            // 
            // label_renkislemdetayurunbas
            // 
            this.label_renkislemdetayurunbas.AutoEllipsis = true;
            this.label_renkislemdetayurunbas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkislemdetayurunbas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkislemdetayurunbas.Location = new System.Drawing.Point(399, 408);
            this.label_renkislemdetayurunbas.Name = "label_renkislemdetayurunbas";
            this.label_renkislemdetayurunbas.Size = new System.Drawing.Size(165, 19);
            this.label_renkislemdetayurunbas.TabIndex = 88;
            this.label_renkislemdetayurunbas.Text = "xİşlem Detay Ürün Başlık :";
            this.label_renkislemdetayurunbas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkislemdetayurunbas
            // 
            this.c1ColorPicker_renkislemdetayurunbas.AllowEmpty = false;
            this.c1ColorPicker_renkislemdetayurunbas.AllowTransparent = false;
            this.c1ColorPicker_renkislemdetayurunbas.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkislemdetayurunbas.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkislemdetayurunbas.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkislemdetayurunbas.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkislemdetayurunbas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkislemdetayurunbas.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkislemdetayurunbas.Location = new System.Drawing.Point(570, 408);
            this.c1ColorPicker_renkislemdetayurunbas.Name = "c1ColorPicker_renkislemdetayurunbas";
            this.c1ColorPicker_renkislemdetayurunbas.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkislemdetayurunbas.TabIndex = 51;
            this.c1ColorPicker_renkislemdetayurunbas.Tag = null;
            this.c1ColorPicker_renkislemdetayurunbas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkislemdetayurunbas_KeyDown);
            // 
            // c1ColorPicker_renkalacakdekont2
            // 
            this.c1ColorPicker_renkalacakdekont2.AllowEmpty = false;
            this.c1ColorPicker_renkalacakdekont2.AllowTransparent = false;
            this.c1ColorPicker_renkalacakdekont2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkalacakdekont2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkalacakdekont2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkalacakdekont2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkalacakdekont2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkalacakdekont2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkalacakdekont2.Location = new System.Drawing.Point(570, 374);
            this.c1ColorPicker_renkalacakdekont2.Name = "c1ColorPicker_renkalacakdekont2";
            this.c1ColorPicker_renkalacakdekont2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkalacakdekont2.TabIndex = 50;
            this.c1ColorPicker_renkalacakdekont2.Tag = null;
            this.c1ColorPicker_renkalacakdekont2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalacakdekont2_KeyDown);
            // 
            // label_renkalacakdekont
            // 
            this.label_renkalacakdekont.AutoEllipsis = true;
            this.label_renkalacakdekont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkalacakdekont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkalacakdekont.Location = new System.Drawing.Point(399, 347);
            this.label_renkalacakdekont.Name = "label_renkalacakdekont";
            this.label_renkalacakdekont.Size = new System.Drawing.Size(165, 19);
            this.label_renkalacakdekont.TabIndex = 85;
            this.label_renkalacakdekont.Text = "xİşlem Alacak Dekont :";
            this.label_renkalacakdekont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkalacakdekont
            // 
            this.c1ColorPicker_renkalacakdekont.AllowEmpty = false;
            this.c1ColorPicker_renkalacakdekont.AllowTransparent = false;
            this.c1ColorPicker_renkalacakdekont.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkalacakdekont.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkalacakdekont.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkalacakdekont.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkalacakdekont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkalacakdekont.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkalacakdekont.Location = new System.Drawing.Point(570, 347);
            this.c1ColorPicker_renkalacakdekont.Name = "c1ColorPicker_renkalacakdekont";
            this.c1ColorPicker_renkalacakdekont.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkalacakdekont.TabIndex = 49;
            this.c1ColorPicker_renkalacakdekont.Tag = null;
            this.c1ColorPicker_renkalacakdekont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalacakdekont_KeyDown);
            // 
            // c1ColorPicker_renkborcdekont2
            // 
            this.c1ColorPicker_renkborcdekont2.AllowEmpty = false;
            this.c1ColorPicker_renkborcdekont2.AllowTransparent = false;
            this.c1ColorPicker_renkborcdekont2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkborcdekont2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkborcdekont2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkborcdekont2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkborcdekont2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkborcdekont2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkborcdekont2.Location = new System.Drawing.Point(570, 313);
            this.c1ColorPicker_renkborcdekont2.Name = "c1ColorPicker_renkborcdekont2";
            this.c1ColorPicker_renkborcdekont2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkborcdekont2.TabIndex = 48;
            this.c1ColorPicker_renkborcdekont2.Tag = null;
            this.c1ColorPicker_renkborcdekont2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkborcdekont2_KeyDown);
            // 
            // label_renkborcdekont
            // 
            this.label_renkborcdekont.AutoEllipsis = true;
            this.label_renkborcdekont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkborcdekont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkborcdekont.Location = new System.Drawing.Point(399, 286);
            this.label_renkborcdekont.Name = "label_renkborcdekont";
            this.label_renkborcdekont.Size = new System.Drawing.Size(165, 19);
            this.label_renkborcdekont.TabIndex = 82;
            this.label_renkborcdekont.Text = "xİşlem Borç Dekont :";
            this.label_renkborcdekont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkborcdekont
            // 
            this.c1ColorPicker_renkborcdekont.AllowEmpty = false;
            this.c1ColorPicker_renkborcdekont.AllowTransparent = false;
            this.c1ColorPicker_renkborcdekont.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkborcdekont.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkborcdekont.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkborcdekont.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkborcdekont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkborcdekont.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkborcdekont.Location = new System.Drawing.Point(570, 286);
            this.c1ColorPicker_renkborcdekont.Name = "c1ColorPicker_renkborcdekont";
            this.c1ColorPicker_renkborcdekont.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkborcdekont.TabIndex = 47;
            this.c1ColorPicker_renkborcdekont.Tag = null;
            this.c1ColorPicker_renkborcdekont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkborcdekont_KeyDown);
            // 
            // c1ColorPicker_renkodemealindi2
            // 
            this.c1ColorPicker_renkodemealindi2.AllowEmpty = false;
            this.c1ColorPicker_renkodemealindi2.AllowTransparent = false;
            this.c1ColorPicker_renkodemealindi2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkodemealindi2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkodemealindi2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkodemealindi2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkodemealindi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkodemealindi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkodemealindi2.Location = new System.Drawing.Point(570, 252);
            this.c1ColorPicker_renkodemealindi2.Name = "c1ColorPicker_renkodemealindi2";
            this.c1ColorPicker_renkodemealindi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkodemealindi2.TabIndex = 46;
            this.c1ColorPicker_renkodemealindi2.Tag = null;
            this.c1ColorPicker_renkodemealindi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkodemealindi2_KeyDown);
            // 
            // label_renkodemealindi
            // 
            this.label_renkodemealindi.AutoEllipsis = true;
            this.label_renkodemealindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkodemealindi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkodemealindi.Location = new System.Drawing.Point(399, 225);
            this.label_renkodemealindi.Name = "label_renkodemealindi";
            this.label_renkodemealindi.Size = new System.Drawing.Size(165, 19);
            this.label_renkodemealindi.TabIndex = 79;
            this.label_renkodemealindi.Text = "xİşlem Ödeme Alındı :";
            this.label_renkodemealindi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkodemealindi
            // 
            this.c1ColorPicker_renkodemealindi.AllowEmpty = false;
            this.c1ColorPicker_renkodemealindi.AllowTransparent = false;
            this.c1ColorPicker_renkodemealindi.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkodemealindi.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkodemealindi.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkodemealindi.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkodemealindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkodemealindi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkodemealindi.Location = new System.Drawing.Point(570, 225);
            this.c1ColorPicker_renkodemealindi.Name = "c1ColorPicker_renkodemealindi";
            this.c1ColorPicker_renkodemealindi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkodemealindi.TabIndex = 45;
            this.c1ColorPicker_renkodemealindi.Tag = null;
            this.c1ColorPicker_renkodemealindi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkodemealindi_KeyDown);
            // 
            // c1ColorPicker_renkodemeyapildi2
            // 
            this.c1ColorPicker_renkodemeyapildi2.AllowEmpty = false;
            this.c1ColorPicker_renkodemeyapildi2.AllowTransparent = false;
            this.c1ColorPicker_renkodemeyapildi2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkodemeyapildi2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkodemeyapildi2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkodemeyapildi2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkodemeyapildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkodemeyapildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkodemeyapildi2.Location = new System.Drawing.Point(570, 191);
            this.c1ColorPicker_renkodemeyapildi2.Name = "c1ColorPicker_renkodemeyapildi2";
            this.c1ColorPicker_renkodemeyapildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkodemeyapildi2.TabIndex = 44;
            this.c1ColorPicker_renkodemeyapildi2.Tag = null;
            this.c1ColorPicker_renkodemeyapildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkodemeyapildi2_KeyDown);
            // 
            // label_renkodemeyapildi
            // 
            this.label_renkodemeyapildi.AutoEllipsis = true;
            this.label_renkodemeyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkodemeyapildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkodemeyapildi.Location = new System.Drawing.Point(399, 164);
            this.label_renkodemeyapildi.Name = "label_renkodemeyapildi";
            this.label_renkodemeyapildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkodemeyapildi.TabIndex = 76;
            this.label_renkodemeyapildi.Text = "xİşlem Ödeme Yapıldı :";
            this.label_renkodemeyapildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkodemeyapildi
            // 
            this.c1ColorPicker_renkodemeyapildi.AllowEmpty = false;
            this.c1ColorPicker_renkodemeyapildi.AllowTransparent = false;
            this.c1ColorPicker_renkodemeyapildi.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkodemeyapildi.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkodemeyapildi.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkodemeyapildi.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkodemeyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkodemeyapildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkodemeyapildi.Location = new System.Drawing.Point(570, 164);
            this.c1ColorPicker_renkodemeyapildi.Name = "c1ColorPicker_renkodemeyapildi";
            this.c1ColorPicker_renkodemeyapildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkodemeyapildi.TabIndex = 43;
            this.c1ColorPicker_renkodemeyapildi.Tag = null;
            this.c1ColorPicker_renkodemeyapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkodemeyapildi_KeyDown);
            // 
            // c1ColorPicker_renksatisyapildi2
            // 
            this.c1ColorPicker_renksatisyapildi2.AllowEmpty = false;
            this.c1ColorPicker_renksatisyapildi2.AllowTransparent = false;
            this.c1ColorPicker_renksatisyapildi2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renksatisyapildi2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renksatisyapildi2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renksatisyapildi2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksatisyapildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksatisyapildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksatisyapildi2.Location = new System.Drawing.Point(570, 130);
            this.c1ColorPicker_renksatisyapildi2.Name = "c1ColorPicker_renksatisyapildi2";
            this.c1ColorPicker_renksatisyapildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksatisyapildi2.TabIndex = 42;
            this.c1ColorPicker_renksatisyapildi2.Tag = null;
            this.c1ColorPicker_renksatisyapildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksatisyapildi2_KeyDown);
            // 
            // label_renksatisyapildi
            // 
            this.label_renksatisyapildi.AutoEllipsis = true;
            this.label_renksatisyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renksatisyapildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renksatisyapildi.Location = new System.Drawing.Point(399, 103);
            this.label_renksatisyapildi.Name = "label_renksatisyapildi";
            this.label_renksatisyapildi.Size = new System.Drawing.Size(165, 19);
            this.label_renksatisyapildi.TabIndex = 73;
            this.label_renksatisyapildi.Text = "xİşlem Satış Yapıldı :";
            this.label_renksatisyapildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renksatisyapildi
            // 
            this.c1ColorPicker_renksatisyapildi.AllowEmpty = false;
            this.c1ColorPicker_renksatisyapildi.AllowTransparent = false;
            this.c1ColorPicker_renksatisyapildi.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renksatisyapildi.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renksatisyapildi.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renksatisyapildi.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksatisyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksatisyapildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksatisyapildi.Location = new System.Drawing.Point(570, 103);
            this.c1ColorPicker_renksatisyapildi.Name = "c1ColorPicker_renksatisyapildi";
            this.c1ColorPicker_renksatisyapildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksatisyapildi.TabIndex = 41;
            this.c1ColorPicker_renksatisyapildi.Tag = null;
            this.c1ColorPicker_renksatisyapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksatisyapildi_KeyDown);
            // 
            // c1ColorPicker_renkalisyapildi2
            // 
            this.c1ColorPicker_renkalisyapildi2.AllowEmpty = false;
            this.c1ColorPicker_renkalisyapildi2.AllowTransparent = false;
            this.c1ColorPicker_renkalisyapildi2.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkalisyapildi2.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkalisyapildi2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkalisyapildi2.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkalisyapildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkalisyapildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkalisyapildi2.Location = new System.Drawing.Point(570, 69);
            this.c1ColorPicker_renkalisyapildi2.Name = "c1ColorPicker_renkalisyapildi2";
            this.c1ColorPicker_renkalisyapildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkalisyapildi2.TabIndex = 40;
            this.c1ColorPicker_renkalisyapildi2.Tag = null;
            this.c1ColorPicker_renkalisyapildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalisyapildi2_KeyDown);
            // 
            // label_renkalisyapildi
            // 
            this.label_renkalisyapildi.AutoEllipsis = true;
            this.label_renkalisyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkalisyapildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkalisyapildi.Location = new System.Drawing.Point(399, 42);
            this.label_renkalisyapildi.Name = "label_renkalisyapildi";
            this.label_renkalisyapildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkalisyapildi.TabIndex = 70;
            this.label_renkalisyapildi.Text = "xİşlem Alış Yapıldı :";
            this.label_renkalisyapildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkalisyapildi
            // 
            this.c1ColorPicker_renkalisyapildi.AllowEmpty = false;
            this.c1ColorPicker_renkalisyapildi.AllowTransparent = false;
            this.c1ColorPicker_renkalisyapildi.Color = System.Drawing.Color.Black;
            this.c1ColorPicker_renkalisyapildi.ErrorInfo.CanLoseFocus = true;
            this.c1ColorPicker_renkalisyapildi.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            this.c1ColorPicker_renkalisyapildi.ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkalisyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkalisyapildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkalisyapildi.Location = new System.Drawing.Point(570, 42);
            this.c1ColorPicker_renkalisyapildi.Name = "c1ColorPicker_renkalisyapildi";
            this.c1ColorPicker_renkalisyapildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkalisyapildi.TabIndex = 39;
            this.c1ColorPicker_renkalisyapildi.Tag = null;
            this.c1ColorPicker_renkalisyapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalisyapildi_KeyDown);
            // 
            // c1ColorPicker_renkalvergecmis2
            // 
            this.c1ColorPicker_renkalvergecmis2.AllowEmpty = false;
        }
    }
}
