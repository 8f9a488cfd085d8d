/*
 * Sets the layout, fonts, texts and event handlers for the form's list grid and buttons, five
 * stacked picture panels, progress box, print preview and three lookup panels with filter boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Preview;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Linq;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariKart));
            // 
            // labelut_tarih
            // 
            this.labelut_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelut_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelut_tarih.Location = new System.Drawing.Point(23, 35);
            this.labelut_tarih.Name = "labelut_tarih";
            this.labelut_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelut_tarih.TabIndex = 129;
            this.labelut_tarih.Text = "xTarih Aralığı :";
            this.labelut_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonut_goster
            // 
            this.buttonut_goster.AutoEllipsis = true;
            this.buttonut_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonut_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonut_goster.Location = new System.Drawing.Point(820, 75);
            this.buttonut_goster.Name = "buttonut_goster";
            this.buttonut_goster.Size = new System.Drawing.Size(108, 25);
            this.buttonut_goster.TabIndex = 0;
            this.buttonut_goster.Text = "xGöster";
            this.buttonut_goster.UseVisualStyleBackColor = true;
            this.buttonut_goster.Click += new System.EventHandler(this.buttonut_goster_Click);
            // 
            // c1FlexGridut1
            // 
            this.c1FlexGridut1.AllowEditing = false;
            this.c1FlexGridut1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridut1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridut1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridut1.ExtendLastCol = true;
            this.c1FlexGridut1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridut1.Location = new System.Drawing.Point(20, 75);
            this.c1FlexGridut1.Name = "c1FlexGridut1";
            this.c1FlexGridut1.Rows.Count = 1;
            this.c1FlexGridut1.Rows.DefaultSize = 20;
            this.c1FlexGridut1.Rows.MinSize = 21;
            this.c1FlexGridut1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridut1.Size = new System.Drawing.Size(781, 392);
            this.c1FlexGridut1.StyleInfo = resources.GetString("c1FlexGridut1.StyleInfo");
            this.c1FlexGridut1.TabIndex = 124;
            this.c1FlexGridut1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridut1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridut1_AfterResizeColumn);
            // 
            // buttonut_excel
            // 
            this.buttonut_excel.AutoEllipsis = true;
            this.buttonut_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonut_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonut_excel.Location = new System.Drawing.Point(820, 141);
            this.buttonut_excel.Name = "buttonut_excel";
            this.buttonut_excel.Size = new System.Drawing.Size(108, 25);
            this.buttonut_excel.TabIndex = 2;
            this.buttonut_excel.Text = "xExcele Gönder";
            this.buttonut_excel.UseVisualStyleBackColor = true;
            this.buttonut_excel.Click += new System.EventHandler(this.buttonut_excel_Click);
            // 
            // buttonut_yazdir
            // 
            this.buttonut_yazdir.AutoEllipsis = true;
            this.buttonut_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonut_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonut_yazdir.Location = new System.Drawing.Point(820, 108);
            this.buttonut_yazdir.Name = "buttonut_yazdir";
            this.buttonut_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttonut_yazdir.TabIndex = 1;
            this.buttonut_yazdir.Text = "xListeyi Yazdır";
            this.buttonut_yazdir.UseVisualStyleBackColor = true;
            this.buttonut_yazdir.Click += new System.EventHandler(this.buttonut_yazdir_Click);
            // 
            // buttonut_menudencik
            // 
            this.buttonut_menudencik.AutoEllipsis = true;
            this.buttonut_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonut_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonut_menudencik.Location = new System.Drawing.Point(820, 174);
            this.buttonut_menudencik.Name = "buttonut_menudencik";
            this.buttonut_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonut_menudencik.TabIndex = 3;
            this.buttonut_menudencik.Text = "xMenüden Çık";
            this.buttonut_menudencik.UseVisualStyleBackColor = true;
            this.buttonut_menudencik.Click += new System.EventHandler(this.buttonut_menudencik_Click);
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
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 4;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 39;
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
            this.panelbr4.TabIndex = 38;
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
            this.panelbr3.TabIndex = 37;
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
            this.panelbr2.TabIndex = 36;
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
            this.panelbr1.TabIndex = 35;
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
            this.axTabControlBuyukResim.TabIndex = 34;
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(977, 25);
            this.label1.TabIndex = 27;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 5;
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
            this.groupBox_priview.TabIndex = 10;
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
            this.c1FlexGridbs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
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
            this.groupBoxkks1.Controls.Add(this.c1FlexGridkks1);
            this.groupBoxkks1.Controls.Add(this.textBoxkks6);
            this.groupBoxkks1.Controls.Add(this.labelfkk_iban);
            this.groupBoxkks1.Controls.Add(this.textBoxkks3);
            this.groupBoxkks1.Controls.Add(this.labelfkk_subekodu);
            this.groupBoxkks1.Controls.Add(this.textBoxkks5);
            this.groupBoxkks1.Controls.Add(this.labelfkk_hesapno);
            this.groupBoxkks1.Controls.Add(this.textBoxkks4);
            this.groupBoxkks1.Controls.Add(this.textBoxkks2);
            this.groupBoxkks1.Controls.Add(this.labelfkk_subeadi);
            this.groupBoxkks1.Controls.Add(this.labelfkk_kkartiadi);
            this.groupBoxkks1.Controls.Add(this.textBoxkks1);
            this.groupBoxkks1.Controls.Add(this.labelfkk_kkartikodu);
            this.groupBoxkks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxkks1.Name = "groupBoxkks1";
            this.groupBoxkks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxkks1.TabIndex = 117;
            this.groupBoxkks1.TabStop = false;
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.AutoEllipsis = true;
            this.button_kkar_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            this.button_kkar_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_menudencik.TabIndex = 1;
            this.button_kkar_menudencik.Text = "xMenüden Çık";
            this.button_kkar_menudencik.UseVisualStyleBackColor = true;
            this.button_kkar_menudencik.Click += new System.EventHandler(this.button_kkar_menudencik_Click);
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.AutoEllipsis = true;
            this.button_kkar_seciliyisec.Enabled = false;
            this.button_kkar_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            this.button_kkar_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_seciliyisec.TabIndex = 0;
            this.button_kkar_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kkar_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kkar_seciliyisec.Click += new System.EventHandler(this.button_kkar_seciliyisec_Click);
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.AllowEditing = false;
            this.c1FlexGridkks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridkks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridkks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridkks1.ExtendLastCol = true;
            this.c1FlexGridkks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridkks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            this.c1FlexGridkks1.Rows.Count = 1;
            this.c1FlexGridkks1.Rows.DefaultSize = 20;
            this.c1FlexGridkks1.Rows.MinSize = 21;
            this.c1FlexGridkks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridkks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridkks1.StyleInfo = resources.GetString("c1FlexGridkks1.StyleInfo");
            this.c1FlexGridkks1.TabIndex = 107;
            this.c1FlexGridkks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridkks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridkks1_AfterResizeColumn);
            this.c1FlexGridkks1.SelChange += new System.EventHandler(this.c1FlexGridkks1_SelChange);
            this.c1FlexGridkks1.DoubleClick += new System.EventHandler(this.c1FlexGridkks1_DoubleClick);
            this.c1FlexGridkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridkks1_KeyDown);
            this.c1FlexGridkks1.MouseHover += new System.EventHandler(this.c1FlexGridkks1_MouseHover);
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.AcceptsReturn = true;
            this.textBoxkks6.AcceptsTab = true;
            this.textBoxkks6.BackColor = System.Drawing.Color.White;
            this.textBoxkks6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks6.Location = new System.Drawing.Point(622, 61);
            this.textBoxkks6.Name = "textBoxkks6";
            this.textBoxkks6.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks6.TabIndex = 7;
            this.textBoxkks6.TextChanged += new System.EventHandler(this.textBoxkks6_TextChanged);
            this.textBoxkks6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks6_KeyDown);
            // 
            // labelfkk_iban
            // 
            this.labelfkk_iban.AutoEllipsis = true;
            this.labelfkk_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfkk_iban.Name = "labelfkk_iban";
            this.labelfkk_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_iban.TabIndex = 106;
            this.labelfkk_iban.Text = "xIBAN :";
            this.labelfkk_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.AcceptsReturn = true;
            this.textBoxkks3.AcceptsTab = true;
            this.textBoxkks3.BackColor = System.Drawing.Color.White;
            this.textBoxkks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxkks3.Name = "textBoxkks3";
            this.textBoxkks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks3.TabIndex = 4;
            this.textBoxkks3.TextChanged += new System.EventHandler(this.textBoxkks3_TextChanged);
            this.textBoxkks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks3_KeyDown);
            // 
            // labelfkk_subekodu
            // 
            this.labelfkk_subekodu.AutoEllipsis = true;
            this.labelfkk_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelfkk_subekodu.Name = "labelfkk_subekodu";
            this.labelfkk_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_subekodu.TabIndex = 104;
            this.labelfkk_subekodu.Text = "xŞube Kodu :";
            this.labelfkk_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.AcceptsReturn = true;
            this.textBoxkks5.AcceptsTab = true;
            this.textBoxkks5.BackColor = System.Drawing.Color.White;
            this.textBoxkks5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks5.Location = new System.Drawing.Point(622, 34);
            this.textBoxkks5.Name = "textBoxkks5";
            this.textBoxkks5.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks5.TabIndex = 6;
            this.textBoxkks5.TextChanged += new System.EventHandler(this.textBoxkks5_TextChanged);
            this.textBoxkks5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks5_KeyDown);
            // 
            // labelfkk_hesapno
            // 
            this.labelfkk_hesapno.AutoEllipsis = true;
            this.labelfkk_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelfkk_hesapno.Name = "labelfkk_hesapno";
            this.labelfkk_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_hesapno.TabIndex = 102;
            this.labelfkk_hesapno.Text = "xHesap No :";
            this.labelfkk_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.AcceptsReturn = true;
            this.textBoxkks4.AcceptsTab = true;
            this.textBoxkks4.BackColor = System.Drawing.Color.White;
            this.textBoxkks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxkks4.Name = "textBoxkks4";
            this.textBoxkks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks4.TabIndex = 5;
            this.textBoxkks4.TextChanged += new System.EventHandler(this.textBoxkks4_TextChanged);
            this.textBoxkks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks4_KeyDown);
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.AcceptsReturn = true;
            this.textBoxkks2.AcceptsTab = true;
            this.textBoxkks2.BackColor = System.Drawing.Color.White;
            this.textBoxkks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxkks2.Name = "textBoxkks2";
            this.textBoxkks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks2.TabIndex = 3;
            this.textBoxkks2.TextChanged += new System.EventHandler(this.textBoxkks2_TextChanged);
            this.textBoxkks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks2_KeyDown);
            // 
            // labelfkk_subeadi
            // 
            this.labelfkk_subeadi.AutoEllipsis = true;
            this.labelfkk_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelfkk_subeadi.Name = "labelfkk_subeadi";
            this.labelfkk_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_subeadi.TabIndex = 32;
            this.labelfkk_subeadi.Text = "xŞube Adı :";
            this.labelfkk_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfkk_kkartiadi
            // 
            this.labelfkk_kkartiadi.AutoEllipsis = true;
            this.labelfkk_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_kkartiadi.Location = new System.Drawing.Point(26, 64);
            this.labelfkk_kkartiadi.Name = "labelfkk_kkartiadi";
            this.labelfkk_kkartiadi.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_kkartiadi.TabIndex = 26;
            this.labelfkk_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelfkk_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.AcceptsReturn = true;
            this.textBoxkks1.AcceptsTab = true;
            this.textBoxkks1.BackColor = System.Drawing.Color.White;
            this.textBoxkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxkks1.Name = "textBoxkks1";
            this.textBoxkks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks1.TabIndex = 2;
            this.textBoxkks1.TextChanged += new System.EventHandler(this.textBoxkks1_TextChanged);
            this.textBoxkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks1_KeyDown);
            // 
            // labelfkk_kkartikodu
            // 
            this.labelfkk_kkartikodu.AutoEllipsis = true;
            this.labelfkk_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_kkartikodu.Location = new System.Drawing.Point(26, 37);
            this.labelfkk_kkartikodu.Name = "labelfkk_kkartikodu";
            this.labelfkk_kkartikodu.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_kkartikodu.TabIndex = 20;
            this.labelfkk_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelfkk_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBoxks1.TabIndex = 118;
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
            this.c1FlexGridks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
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
            // groupBoxy_yazdir
            // 
            this.groupBoxy_yazdir.Controls.Add(this.c1FlexGridYaz);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik1);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik1);
        }
    }
}
