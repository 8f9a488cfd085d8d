namespace WeldaFen
{
    public partial class FormSatisYap
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSatisYap));
            // 
            // labely_satisyapildi
            // 
            this.labely_satisyapildi.Location = new System.Drawing.Point(12, 20);
            this.labely_satisyapildi.Name = "labely_satisyapildi";
            this.labely_satisyapildi.Size = new System.Drawing.Size(300, 15);
            this.labely_satisyapildi.TabIndex = 48;
            this.labely_satisyapildi.Text = "xSatış İşlemi Yapıldı.";
            this.labely_satisyapildi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttony_yazdir
            // 
            this.buttony_yazdir.AutoEllipsis = true;
            this.buttony_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_yazdir.Location = new System.Drawing.Point(337, 71);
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
            this.buttony_menudencik.Location = new System.Drawing.Point(337, 105);
            this.buttony_menudencik.Name = "buttony_menudencik";
            this.buttony_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttony_menudencik.TabIndex = 17;
            this.buttony_menudencik.Text = "xMenüden Çık";
            this.buttony_menudencik.UseVisualStyleBackColor = true;
            this.buttony_menudencik.Click += new System.EventHandler(this.buttony_menudencik_Click);
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(3, 16);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape2});
            this.shapeContainer2.Size = new System.Drawing.Size(461, 526);
            this.shapeContainer2.TabIndex = 49;
            this.shapeContainer2.TabStop = false;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = -3;
            this.lineShape2.X2 = 500;
            this.lineShape2.Y1 = 33;
            this.lineShape2.Y2 = 33;
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 123;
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
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars2);
            this.groupBoxhars1.Controls.Add(this.label_hare_bilgi2);
            this.groupBoxhars1.Controls.Add(this.label_hare_bilgi1);
            this.groupBoxhars1.Controls.Add(this.button_hare_menudencik);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars1);
            this.groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars1.Name = "groupBoxhars1";
            this.groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars1.TabIndex = 125;
            this.groupBoxhars1.TabStop = false;
            // 
            // c1FlexGridhars2
            // 
            this.c1FlexGridhars2.AllowEditing = false;
            this.c1FlexGridhars2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridhars2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridhars2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridhars2.ExtendLastCol = true;
            this.c1FlexGridhars2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridhars2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridhars2.Location = new System.Drawing.Point(14, 354);
            this.c1FlexGridhars2.Name = "c1FlexGridhars2";
            this.c1FlexGridhars2.Rows.Count = 1;
            this.c1FlexGridhars2.Rows.DefaultSize = 20;
            this.c1FlexGridhars2.Rows.MinSize = 21;
            this.c1FlexGridhars2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridhars2.Size = new System.Drawing.Size(823, 295);
            this.c1FlexGridhars2.StyleInfo = resources.GetString("c1FlexGridhars2.StyleInfo");
            this.c1FlexGridhars2.TabIndex = 125;
            this.c1FlexGridhars2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridhars2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars2_AfterResizeColumn);
            // 
            // label_hare_bilgi2
            // 
            this.label_hare_bilgi2.AutoEllipsis = true;
            this.label_hare_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hare_bilgi2.ForeColor = System.Drawing.Color.Black;
            this.label_hare_bilgi2.Location = new System.Drawing.Point(18, 328);
            this.label_hare_bilgi2.Name = "label_hare_bilgi2";
            this.label_hare_bilgi2.Size = new System.Drawing.Size(950, 15);
            this.label_hare_bilgi2.TabIndex = 124;
            this.label_hare_bilgi2.Text = "xbilgi";
            this.label_hare_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_hare_bilgi1
            // 
            this.label_hare_bilgi1.AutoEllipsis = true;
            this.label_hare_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hare_bilgi1.ForeColor = System.Drawing.Color.Black;
            this.label_hare_bilgi1.Location = new System.Drawing.Point(18, 26);
            this.label_hare_bilgi1.Name = "label_hare_bilgi1";
            this.label_hare_bilgi1.Size = new System.Drawing.Size(950, 15);
            this.label_hare_bilgi1.TabIndex = 123;
            this.label_hare_bilgi1.Text = "xbilgi";
            this.label_hare_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_hare_menudencik
            // 
            this.button_hare_menudencik.AutoEllipsis = true;
            this.button_hare_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_menudencik.Location = new System.Drawing.Point(856, 54);
            this.button_hare_menudencik.Name = "button_hare_menudencik";
            this.button_hare_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_hare_menudencik.TabIndex = 4;
            this.button_hare_menudencik.Text = "xMenüden Çık";
            this.button_hare_menudencik.UseVisualStyleBackColor = true;
            this.button_hare_menudencik.Click += new System.EventHandler(this.button_hare_menudencik_Click);
            // 
            // c1FlexGridhars1
            // 
            this.c1FlexGridhars1.AllowEditing = false;
            this.c1FlexGridhars1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridhars1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridhars1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridhars1.ExtendLastCol = true;
            this.c1FlexGridhars1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridhars1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridhars1.Location = new System.Drawing.Point(14, 54);
            this.c1FlexGridhars1.Name = "c1FlexGridhars1";
            this.c1FlexGridhars1.Rows.Count = 1;
            this.c1FlexGridhars1.Rows.DefaultSize = 20;
            this.c1FlexGridhars1.Rows.MinSize = 21;
            this.c1FlexGridhars1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridhars1.Size = new System.Drawing.Size(823, 255);
            this.c1FlexGridhars1.StyleInfo = resources.GetString("c1FlexGridhars1.StyleInfo");
            this.c1FlexGridhars1.TabIndex = 105;
            this.c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
            // 
            // FormSatisYap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxaltisk);
            this.Controls.Add(this.groupBoxy_yazdir);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxcs1);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBoxks1);
            this.Controls.Add(this.groupBoxkks1);
            this.Controls.Add(this.groupBoxbs1);
            this.Controls.Add(this.groupBoxus1);
            this.Name = "FormSatisYap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSatış Yap";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormSatisYap_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSatisYap_FormClosed);
            this.Load += new System.EventHandler(this.FormSatisYap_Load);
            this.Resize += new System.EventHandler(this.FormSatisYap_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridSipTekHes)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PushButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PushButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PushButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBoxus1.ResumeLayout(false);
            this.groupBoxus1.PerformLayout();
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
            this.groupBoxcs1.ResumeLayout(false);
            this.groupBoxcs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).EndInit();
            this.groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).EndInit();
            this.groupBoxaltisk.ResumeLayout(false);
            this.groupBoxaltisk.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxbs1.ResumeLayout(false);
            this.groupBoxbs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).EndInit();
            this.groupBoxkks1.ResumeLayout(false);
            this.groupBoxkks1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).EndInit();
            this.groupBoxks1.ResumeLayout(false);
            this.groupBoxks1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).EndInit();
            this.groupBoxy_yazdir.ResumeLayout(false);
            this.groupBoxy_yazdir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYaz)).EndInit();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBoxhars1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridhars1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
