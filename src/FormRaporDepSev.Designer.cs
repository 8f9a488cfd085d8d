namespace WeldaFen
{
    partial class FormRaporDepSev
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporDepSev));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_incele = new System.Windows.Forms.Button();
            this.textBoxs_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.comboBoxf_gir_yap_depo = new System.Windows.Forms.ComboBox();
            this.labelf_gir_yap_depo = new System.Windows.Forms.Label();
            this.comboBoxf_cik_yap_depo = new System.Windows.Forms.ComboBox();
            this.labelf_cik_yap_depo = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.button_rap_excel = new System.Windows.Forms.Button();
            this.button_rap_yazdir = new System.Windows.Forms.Button();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxs2 = new System.Windows.Forms.GroupBox();
            this.button_isl_menudencik = new System.Windows.Forms.Button();
            this.labeli_gir_yap_depo_deg = new System.Windows.Forms.Label();
            this.labeli_cik_yap_depo_deg = new System.Windows.Forms.Label();
            this.labeli_aciklama_deg = new System.Windows.Forms.Label();
            this.labeli_tarih_deg = new System.Windows.Forms.Label();
            this.labeli_aciklama = new System.Windows.Forms.Label();
            this.labeli_gir_yap_depo = new System.Windows.Forms.Label();
            this.labeli_cik_yap_depo = new System.Windows.Forms.Label();
            this.labeli_tarih = new System.Windows.Forms.Label();
            this.button_isl_excel = new System.Windows.Forms.Button();
            this.button_isl_yazdir = new System.Windows.Forms.Button();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBoxs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_incele);
            this.groupBoxs1.Controls.Add(this.textBoxs_aciklama);
            this.groupBoxs1.Controls.Add(this.labelf_aciklama);
            this.groupBoxs1.Controls.Add(this.comboBoxf_gir_yap_depo);
            this.groupBoxs1.Controls.Add(this.labelf_gir_yap_depo);
            this.groupBoxs1.Controls.Add(this.comboBoxf_cik_yap_depo);
            this.groupBoxs1.Controls.Add(this.labelf_cik_yap_depo);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker3);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.labelf_tarih);
            this.groupBoxs1.Controls.Add(this.button_rap_excel);
            this.groupBoxs1.Controls.Add(this.button_rap_yazdir);
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 118;
            this.groupBoxs1.TabStop = false;
            // 
            // button_incele
            // 
            this.button_incele.AutoEllipsis = true;
            this.button_incele.Enabled = false;
            this.button_incele.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_incele.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_incele.Location = new System.Drawing.Point(856, 140);
            this.button_incele.Name = "button_incele";
            this.button_incele.Size = new System.Drawing.Size(108, 25);
            this.button_incele.TabIndex = 1;
            this.button_incele.Text = "xSeçiliyi İncele";
            this.button_incele.UseVisualStyleBackColor = true;
            this.button_incele.Click += new System.EventHandler(this.button_incele_Click);
            // 
            // textBoxs_aciklama
            // 
            this.textBoxs_aciklama.AcceptsReturn = true;
            this.textBoxs_aciklama.AcceptsTab = true;
            this.textBoxs_aciklama.BackColor = System.Drawing.Color.White;
            this.textBoxs_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs_aciklama.Location = new System.Drawing.Point(152, 60);
            this.textBoxs_aciklama.Name = "textBoxs_aciklama";
            this.textBoxs_aciklama.Size = new System.Drawing.Size(171, 21);
            this.textBoxs_aciklama.TabIndex = 14;
            // 
            // labelf_aciklama
            // 
            this.labelf_aciklama.AutoEllipsis = true;
            this.labelf_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_aciklama.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_aciklama.Location = new System.Drawing.Point(26, 64);
            this.labelf_aciklama.Name = "labelf_aciklama";
            this.labelf_aciklama.Size = new System.Drawing.Size(120, 15);
            this.labelf_aciklama.TabIndex = 153;
            this.labelf_aciklama.Text = "xAçıklama :";
            this.labelf_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_gir_yap_depo
            // 
            this.comboBoxf_gir_yap_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_gir_yap_depo.FormattingEnabled = true;
            this.comboBoxf_gir_yap_depo.Location = new System.Drawing.Point(509, 59);
            this.comboBoxf_gir_yap_depo.Name = "comboBoxf_gir_yap_depo";
            this.comboBoxf_gir_yap_depo.Size = new System.Drawing.Size(133, 23);
            this.comboBoxf_gir_yap_depo.TabIndex = 16;
            // 
            // labelf_gir_yap_depo
            // 
            this.labelf_gir_yap_depo.AutoEllipsis = true;
            this.labelf_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_gir_yap_depo.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_gir_yap_depo.Location = new System.Drawing.Point(377, 63);
            this.labelf_gir_yap_depo.Name = "labelf_gir_yap_depo";
            this.labelf_gir_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labelf_gir_yap_depo.TabIndex = 152;
            this.labelf_gir_yap_depo.Text = "xGiriş Yapılan Depo :";
            this.labelf_gir_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_cik_yap_depo
            // 
            this.comboBoxf_cik_yap_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_cik_yap_depo.FormattingEnabled = true;
            this.comboBoxf_cik_yap_depo.Location = new System.Drawing.Point(509, 33);
            this.comboBoxf_cik_yap_depo.Name = "comboBoxf_cik_yap_depo";
            this.comboBoxf_cik_yap_depo.Size = new System.Drawing.Size(133, 23);
            this.comboBoxf_cik_yap_depo.TabIndex = 15;
            // 
            // labelf_cik_yap_depo
            // 
            this.labelf_cik_yap_depo.AutoEllipsis = true;
            this.labelf_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_cik_yap_depo.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_cik_yap_depo.Location = new System.Drawing.Point(377, 37);
            this.labelf_cik_yap_depo.Name = "labelf_cik_yap_depo";
            this.labelf_cik_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labelf_cik_yap_depo.TabIndex = 151;
            this.labelf_cik_yap_depo.Text = "xÇıkış Yapılan Depo :";
            this.labelf_cik_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(327, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(240, 34);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 12;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(152, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 11;
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_tarih.Location = new System.Drawing.Point(26, 37);
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelf_tarih.TabIndex = 150;
            this.labelf_tarih.Text = "xTarih Aralığı :";
            this.labelf_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_rap_excel
            // 
            this.button_rap_excel.AutoEllipsis = true;
            this.button_rap_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_excel.Location = new System.Drawing.Point(856, 206);
            this.button_rap_excel.Name = "button_rap_excel";
            this.button_rap_excel.Size = new System.Drawing.Size(108, 25);
            this.button_rap_excel.TabIndex = 3;
            this.button_rap_excel.Text = "xExcele Gönder";
            this.button_rap_excel.UseVisualStyleBackColor = true;
            this.button_rap_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // 
            // button_rap_yazdir
            // 
            this.button_rap_yazdir.AutoEllipsis = true;
            this.button_rap_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_yazdir.Location = new System.Drawing.Point(856, 173);
            this.button_rap_yazdir.Name = "button_rap_yazdir";
            this.button_rap_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_rap_yazdir.TabIndex = 2;
            this.button_rap_yazdir.Text = "xListeyi Yazdır";
            this.button_rap_yazdir.UseVisualStyleBackColor = true;
            this.button_rap_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            // 
            // button_rap_goster
            // 
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(856, 107);
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.TabIndex = 0;
            this.button_rap_goster.Text = "xRaporu Göster";
            this.button_rap_goster.UseVisualStyleBackColor = true;
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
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
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 105;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_DoubleClick);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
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
            this.groupBox_progbar.TabIndex = 119;
            this.groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(236, 255, 236);
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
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
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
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
            this.groupBox_priview.TabIndex = 120;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // 
            // 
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
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.PageWidth;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            // 
            // c1PrintPreviewControl1.ToolBars.Navigation
            // 
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
            this.c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // c1PrintPreviewControl1.ToolBars.Search
            // 
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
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
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // 
            // groupBoxs2
            // 
            this.groupBoxs2.Controls.Add(this.button_isl_menudencik);
            this.groupBoxs2.Controls.Add(this.labeli_gir_yap_depo_deg);
            this.groupBoxs2.Controls.Add(this.labeli_cik_yap_depo_deg);
            this.groupBoxs2.Controls.Add(this.labeli_aciklama_deg);
            this.groupBoxs2.Controls.Add(this.labeli_tarih_deg);
            this.groupBoxs2.Controls.Add(this.labeli_aciklama);
            this.groupBoxs2.Controls.Add(this.labeli_gir_yap_depo);
            this.groupBoxs2.Controls.Add(this.labeli_cik_yap_depo);
            this.groupBoxs2.Controls.Add(this.labeli_tarih);
            this.groupBoxs2.Controls.Add(this.button_isl_excel);
            this.groupBoxs2.Controls.Add(this.button_isl_yazdir);
            this.groupBoxs2.Controls.Add(this.c1FlexGrid2);
            this.groupBoxs2.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs2.Name = "groupBoxs2";
            this.groupBoxs2.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs2.TabIndex = 121;
            this.groupBoxs2.TabStop = false;
            // 
            // button_isl_menudencik
            // 
            this.button_isl_menudencik.AutoEllipsis = true;
            this.button_isl_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_isl_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_isl_menudencik.Location = new System.Drawing.Point(856, 173);
            this.button_isl_menudencik.Name = "button_isl_menudencik";
            this.button_isl_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_isl_menudencik.TabIndex = 2;
            this.button_isl_menudencik.Text = "xMenüden Çık";
            this.button_isl_menudencik.UseVisualStyleBackColor = true;
            this.button_isl_menudencik.Click += new System.EventHandler(this.button_isl_menudencik_Click);
            // 
            // labeli_gir_yap_depo_deg
            // 
            this.labeli_gir_yap_depo_deg.AutoEllipsis = true;
            this.labeli_gir_yap_depo_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_gir_yap_depo_deg.ForeColor = System.Drawing.Color.Black;
            this.labeli_gir_yap_depo_deg.Location = new System.Drawing.Point(513, 64);
            this.labeli_gir_yap_depo_deg.Name = "labeli_gir_yap_depo_deg";
            this.labeli_gir_yap_depo_deg.Size = new System.Drawing.Size(220, 15);
            this.labeli_gir_yap_depo_deg.TabIndex = 157;
            this.labeli_gir_yap_depo_deg.Text = "deger";
            this.labeli_gir_yap_depo_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeli_cik_yap_depo_deg
            // 
            this.labeli_cik_yap_depo_deg.AutoEllipsis = true;
            this.labeli_cik_yap_depo_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_cik_yap_depo_deg.ForeColor = System.Drawing.Color.Black;
            this.labeli_cik_yap_depo_deg.Location = new System.Drawing.Point(513, 37);
            this.labeli_cik_yap_depo_deg.Name = "labeli_cik_yap_depo_deg";
            this.labeli_cik_yap_depo_deg.Size = new System.Drawing.Size(220, 15);
            this.labeli_cik_yap_depo_deg.TabIndex = 156;
            this.labeli_cik_yap_depo_deg.Text = "deger";
            this.labeli_cik_yap_depo_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeli_aciklama_deg
            // 
            this.labeli_aciklama_deg.AutoEllipsis = true;
            this.labeli_aciklama_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_aciklama_deg.ForeColor = System.Drawing.Color.Black;
            this.labeli_aciklama_deg.Location = new System.Drawing.Point(152, 64);
            this.labeli_aciklama_deg.Name = "labeli_aciklama_deg";
            this.labeli_aciklama_deg.Size = new System.Drawing.Size(220, 15);
            this.labeli_aciklama_deg.TabIndex = 155;
            this.labeli_aciklama_deg.Text = "deger";
            this.labeli_aciklama_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeli_tarih_deg
            // 
            this.labeli_tarih_deg.AutoEllipsis = true;
            this.labeli_tarih_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_tarih_deg.ForeColor = System.Drawing.Color.Black;
            this.labeli_tarih_deg.Location = new System.Drawing.Point(152, 37);
            this.labeli_tarih_deg.Name = "labeli_tarih_deg";
            this.labeli_tarih_deg.Size = new System.Drawing.Size(220, 15);
            this.labeli_tarih_deg.TabIndex = 154;
            this.labeli_tarih_deg.Text = "deger";
            this.labeli_tarih_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeli_aciklama
            // 
            this.labeli_aciklama.AutoEllipsis = true;
            this.labeli_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_aciklama.ForeColor = System.Drawing.Color.Black;
            this.labeli_aciklama.Location = new System.Drawing.Point(26, 64);
            this.labeli_aciklama.Name = "labeli_aciklama";
            this.labeli_aciklama.Size = new System.Drawing.Size(120, 15);
            this.labeli_aciklama.TabIndex = 153;
            this.labeli_aciklama.Text = "xAçıklama :";
            this.labeli_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeli_gir_yap_depo
            // 
            this.labeli_gir_yap_depo.AutoEllipsis = true;
            this.labeli_gir_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_gir_yap_depo.ForeColor = System.Drawing.Color.Black;
            this.labeli_gir_yap_depo.Location = new System.Drawing.Point(377, 64);
            this.labeli_gir_yap_depo.Name = "labeli_gir_yap_depo";
            this.labeli_gir_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labeli_gir_yap_depo.TabIndex = 152;
            this.labeli_gir_yap_depo.Text = "xGiriş Yapılan Depo :";
            this.labeli_gir_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeli_cik_yap_depo
            // 
            this.labeli_cik_yap_depo.AutoEllipsis = true;
            this.labeli_cik_yap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_cik_yap_depo.ForeColor = System.Drawing.Color.Black;
            this.labeli_cik_yap_depo.Location = new System.Drawing.Point(377, 37);
            this.labeli_cik_yap_depo.Name = "labeli_cik_yap_depo";
            this.labeli_cik_yap_depo.Size = new System.Drawing.Size(130, 15);
            this.labeli_cik_yap_depo.TabIndex = 151;
            this.labeli_cik_yap_depo.Text = "xÇıkış Yapılan Depo :";
            this.labeli_cik_yap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeli_tarih
            // 
            this.labeli_tarih.AutoEllipsis = true;
            this.labeli_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labeli_tarih.ForeColor = System.Drawing.Color.Black;
            this.labeli_tarih.Location = new System.Drawing.Point(26, 37);
            this.labeli_tarih.Name = "labeli_tarih";
            this.labeli_tarih.Size = new System.Drawing.Size(120, 15);
            this.labeli_tarih.TabIndex = 150;
            this.labeli_tarih.Text = "xTarih :";
            this.labeli_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_isl_excel
            // 
            this.button_isl_excel.AutoEllipsis = true;
            this.button_isl_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_isl_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_isl_excel.Location = new System.Drawing.Point(856, 140);
            this.button_isl_excel.Name = "button_isl_excel";
            this.button_isl_excel.Size = new System.Drawing.Size(108, 25);
            this.button_isl_excel.TabIndex = 1;
            this.button_isl_excel.Text = "xExcele Gönder";
            this.button_isl_excel.UseVisualStyleBackColor = true;
            this.button_isl_excel.Click += new System.EventHandler(this.button_isl_excel_Click);
            // 
            // button_isl_yazdir
            // 
            this.button_isl_yazdir.AutoEllipsis = true;
            this.button_isl_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_isl_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_isl_yazdir.Location = new System.Drawing.Point(856, 107);
            this.button_isl_yazdir.Name = "button_isl_yazdir";
            this.button_isl_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_isl_yazdir.TabIndex = 0;
            this.button_isl_yazdir.Text = "xListeyi Yazdır";
            this.button_isl_yazdir.UseVisualStyleBackColor = true;
            this.button_isl_yazdir.Click += new System.EventHandler(this.button_isl_yazdir_Click);
            // 
            // c1FlexGrid2
            // 
            this.c1FlexGrid2.AllowEditing = false;
            this.c1FlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 105;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid2_BeforeSort);
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            // 
            // FormRaporDepSev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs2);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporDepSev";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDepo Sevkiyat Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporDepSev_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporDepSev_Load);
            this.Resize += new System.EventHandler(this.FormRaporDepSev_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.groupBoxs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
