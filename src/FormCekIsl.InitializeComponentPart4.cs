namespace WeldaFen
{
   public partial class FormCekIsl: System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            this.textBoxcir_acik.ReadOnly = true;
            this.textBoxcir_acik.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_acik.TabIndex = 7;
            this.textBoxcir_acik.TabStop = false;
            //
            // textBoxcir_cekno
            //
            this.textBoxcir_cekno.AcceptsReturn = true;
            this.textBoxcir_cekno.AcceptsTab = true;
            this.textBoxcir_cekno.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_cekno.Location = new System.Drawing.Point(150, 232);
            this.textBoxcir_cekno.MaxLength = 255;
            this.textBoxcir_cekno.Name = "textBoxcir_cekno";
            this.textBoxcir_cekno.ReadOnly = true;
            this.textBoxcir_cekno.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_cekno.TabIndex = 6;
            this.textBoxcir_cekno.TabStop = false;
            //
            // textBoxcir_kestarih
            //
            this.textBoxcir_kestarih.AcceptsReturn = true;
            this.textBoxcir_kestarih.AcceptsTab = true;
            this.textBoxcir_kestarih.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_kestarih.Location = new System.Drawing.Point(150, 201);
            this.textBoxcir_kestarih.MaxLength = 255;
            this.textBoxcir_kestarih.Name = "textBoxcir_kestarih";
            this.textBoxcir_kestarih.ReadOnly = true;
            this.textBoxcir_kestarih.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_kestarih.TabIndex = 5;
            this.textBoxcir_kestarih.TabStop = false;
            //
            // textBoxcir_duztarih
            //
            this.textBoxcir_duztarih.AcceptsReturn = true;
            this.textBoxcir_duztarih.AcceptsTab = true;
            this.textBoxcir_duztarih.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_duztarih.Location = new System.Drawing.Point(150, 170);
            this.textBoxcir_duztarih.MaxLength = 255;
            this.textBoxcir_duztarih.Name = "textBoxcir_duztarih";
            this.textBoxcir_duztarih.ReadOnly = true;
            this.textBoxcir_duztarih.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_duztarih.TabIndex = 4;
            this.textBoxcir_duztarih.TabStop = false;
            //
            // textBoxcir_cariadi
            //
            this.textBoxcir_cariadi.AcceptsReturn = true;
            this.textBoxcir_cariadi.AcceptsTab = true;
            this.textBoxcir_cariadi.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_cariadi.Location = new System.Drawing.Point(150, 139);
            this.textBoxcir_cariadi.MaxLength = 255;
            this.textBoxcir_cariadi.Name = "textBoxcir_cariadi";
            this.textBoxcir_cariadi.ReadOnly = true;
            this.textBoxcir_cariadi.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_cariadi.TabIndex = 3;
            this.textBoxcir_cariadi.TabStop = false;
            //
            // textBoxcir_carikod
            //
            this.textBoxcir_carikod.AcceptsReturn = true;
            this.textBoxcir_carikod.AcceptsTab = true;
            this.textBoxcir_carikod.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_carikod.Location = new System.Drawing.Point(150, 108);
            this.textBoxcir_carikod.MaxLength = 255;
            this.textBoxcir_carikod.Name = "textBoxcir_carikod";
            this.textBoxcir_carikod.ReadOnly = true;
            this.textBoxcir_carikod.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_carikod.TabIndex = 2;
            this.textBoxcir_carikod.TabStop = false;
            //
            // textBoxcir_tahsilat
            //
            this.textBoxcir_tahsilat.AcceptsReturn = true;
            this.textBoxcir_tahsilat.AcceptsTab = true;
            this.textBoxcir_tahsilat.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_tahsilat.Location = new System.Drawing.Point(150, 77);
            this.textBoxcir_tahsilat.MaxLength = 255;
            this.textBoxcir_tahsilat.Name = "textBoxcir_tahsilat";
            this.textBoxcir_tahsilat.ReadOnly = true;
            this.textBoxcir_tahsilat.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_tahsilat.TabIndex = 1;
            this.textBoxcir_tahsilat.TabStop = false;
            //
            // labelcir_tahsilat
            //
            this.labelcir_tahsilat.AutoEllipsis = true;
            this.labelcir_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_tahsilat.Location = new System.Drawing.Point(14, 80);
            this.labelcir_tahsilat.Name = "labelcir_tahsilat";
            this.labelcir_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.labelcir_tahsilat.TabIndex = 38;
            this.labelcir_tahsilat.Text = "xTahsilat :";
            this.labelcir_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxcir_tur
            //
            this.textBoxcir_tur.AcceptsReturn = true;
            this.textBoxcir_tur.AcceptsTab = true;
            this.textBoxcir_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_tur.Location = new System.Drawing.Point(150, 46);
            this.textBoxcir_tur.MaxLength = 255;
            this.textBoxcir_tur.Name = "textBoxcir_tur";
            this.textBoxcir_tur.ReadOnly = true;
            this.textBoxcir_tur.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_tur.TabIndex = 0;
            this.textBoxcir_tur.TabStop = false;
            //
            // labelcir_tur
            //
            this.labelcir_tur.AutoEllipsis = true;
            this.labelcir_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_tur.Location = new System.Drawing.Point(14, 49);
            this.labelcir_tur.Name = "labelcir_tur";
            this.labelcir_tur.Size = new System.Drawing.Size(130, 15);
            this.labelcir_tur.TabIndex = 36;
            this.labelcir_tur.Text = "xTür :";
            this.labelcir_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelcir_tutar
            //
            this.labelcir_tutar.AutoEllipsis = true;
            this.labelcir_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_tutar.Location = new System.Drawing.Point(14, 328);
            this.labelcir_tutar.Name = "labelcir_tutar";
            this.labelcir_tutar.Size = new System.Drawing.Size(130, 15);
            this.labelcir_tutar.TabIndex = 34;
            this.labelcir_tutar.Text = "xTutar :";
            this.labelcir_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelcir_acik
            //
            this.labelcir_acik.AutoEllipsis = true;
            this.labelcir_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_acik.Location = new System.Drawing.Point(14, 297);
            this.labelcir_acik.Name = "labelcir_acik";
            this.labelcir_acik.Size = new System.Drawing.Size(130, 15);
            this.labelcir_acik.TabIndex = 33;
            this.labelcir_acik.Text = "xAçıklama :";
            this.labelcir_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // button_cir_menudencik
            //
            this.button_cir_menudencik.AutoEllipsis = true;
            this.button_cir_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cir_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cir_menudencik.Location = new System.Drawing.Point(478, 441);
            this.button_cir_menudencik.Name = "button_cir_menudencik";
            this.button_cir_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cir_menudencik.TabIndex = 15;
            this.button_cir_menudencik.Text = "xMenüden Çık";
            this.button_cir_menudencik.UseVisualStyleBackColor = true;
            this.button_cir_menudencik.Click += new System.EventHandler(this.button_cir_menudencik_Click);
            //
            // labelcir_cekno
            //
            this.labelcir_cekno.AutoEllipsis = true;
            this.labelcir_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_cekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_cekno.Location = new System.Drawing.Point(14, 235);
            this.labelcir_cekno.Name = "labelcir_cekno";
            this.labelcir_cekno.Size = new System.Drawing.Size(130, 15);
            this.labelcir_cekno.TabIndex = 30;
            this.labelcir_cekno.Text = "xÇek Numarası :";
            this.labelcir_cekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // button_cir_ciroet
            //
            this.button_cir_ciroet.AutoEllipsis = true;
            this.button_cir_ciroet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cir_ciroet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cir_ciroet.Location = new System.Drawing.Point(478, 408);
            this.button_cir_ciroet.Name = "button_cir_ciroet";
            this.button_cir_ciroet.Size = new System.Drawing.Size(108, 25);
            this.button_cir_ciroet.TabIndex = 14;
            this.button_cir_ciroet.Text = "xCiro Et";
            this.button_cir_ciroet.UseVisualStyleBackColor = true;
            this.button_cir_ciroet.Click += new System.EventHandler(this.button_cir_ciroet_Click);
            //
            // labelcir_duztarih
            //
            this.labelcir_duztarih.AutoEllipsis = true;
            this.labelcir_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_duztarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_duztarih.Location = new System.Drawing.Point(14, 173);
            this.labelcir_duztarih.Name = "labelcir_duztarih";
            this.labelcir_duztarih.Size = new System.Drawing.Size(130, 15);
            this.labelcir_duztarih.TabIndex = 24;
            this.labelcir_duztarih.Text = "xDüzenleme Tarihi :";
            this.labelcir_duztarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelcir_cariadi
            //
            this.labelcir_cariadi.AutoEllipsis = true;
            this.labelcir_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_cariadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_cariadi.Location = new System.Drawing.Point(14, 142);
            this.labelcir_cariadi.Name = "labelcir_cariadi";
            this.labelcir_cariadi.Size = new System.Drawing.Size(130, 15);
            this.labelcir_cariadi.TabIndex = 22;
            this.labelcir_cariadi.Text = "xCari Hesap Adı :";
            this.labelcir_cariadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelcir_kestarih
            //
            this.labelcir_kestarih.AutoEllipsis = true;
            this.labelcir_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_kestarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_kestarih.Location = new System.Drawing.Point(14, 204);
            this.labelcir_kestarih.Name = "labelcir_kestarih";
            this.labelcir_kestarih.Size = new System.Drawing.Size(130, 15);
            this.labelcir_kestarih.TabIndex = 20;
            this.labelcir_kestarih.Text = "xKeşide Tarihi :";
            this.labelcir_kestarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelcir_carikod
            //
            this.labelcir_carikod.AutoEllipsis = true;
            this.labelcir_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_carikod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_carikod.Location = new System.Drawing.Point(14, 111);
            this.labelcir_carikod.Name = "labelcir_carikod";
            this.labelcir_carikod.Size = new System.Drawing.Size(130, 15);
            this.labelcir_carikod.TabIndex = 18;
            this.labelcir_carikod.Text = "xCari Hesap Kodu :";
            this.labelcir_carikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // shapeContainer2
            //
            this.shapeContainer2.Location = new System.Drawing.Point(3, 16);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1cir});
            this.shapeContainer2.Size = new System.Drawing.Size(623, 548);
            this.shapeContainer2.TabIndex = 39;
            this.shapeContainer2.TabStop = false;
            //
            // lineShape1cir
            //
            this.lineShape1cir.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lineShape1cir.Name = "lineShape1cir";
            this.lineShape1cir.X1 = -6;
            this.lineShape1cir.X2 = 628;
            this.lineShape1cir.Y1 = 362;
            this.lineShape1cir.Y2 = 362;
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
            // FormCekIsl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBoxcir);
            this.Controls.Add(this.groupBoxtah);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxm_yazdir);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxks1);
            this.Controls.Add(this.groupBoxkks1);
            this.Controls.Add(this.groupBoxbs1);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBoxcs1);
            this.Name = "FormCekIsl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xÇek İşlemleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormCekIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCekIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormCekIsl_Load);
            this.Resize += new System.EventHandler(this.FormCekIsl_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
            this.groupBoxcs1.ResumeLayout(false);
            this.groupBoxcs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).EndInit();
            this.groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).EndInit();
            this.groupBoxbs1.ResumeLayout(false);
            this.groupBoxbs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).EndInit();
            this.groupBoxkks1.ResumeLayout(false);
            this.groupBoxkks1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).EndInit();
            this.groupBoxks1.ResumeLayout(false);
            this.groupBoxks1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).EndInit();
            this.groupBoxtah.ResumeLayout(false);
            this.groupBoxtah.PerformLayout();
            this.groupBoxcir.ResumeLayout(false);
            this.groupBoxcir.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBoxm_yazdir.ResumeLayout(false);
            this.groupBoxm_yazdir.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
