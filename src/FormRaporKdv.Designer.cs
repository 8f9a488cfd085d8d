using System;

namespace WeldaFen
{
    public partial class FormRaporKdv : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on every visibility change, so the skin and face colour are applied each time the
        /// form is shown, after the base handler.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible == true)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLOR_3DFACE);
            }
        }
                   
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.      
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporKdv));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.comboBoxfhar_islem = new System.Windows.Forms.ComboBox();
            this.labelfhar_islem = new System.Windows.Forms.Label();
            this.comboBoxs2 = new System.Windows.Forms.ComboBox();
            this.labelfrap_ebelge = new System.Windows.Forms.Label();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfrap_tarih = new System.Windows.Forms.Label();
            this.labelfrap_belge = new System.Windows.Forms.Label();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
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
            this.groupBoxs1.SuspendLayout();
            this.panel_filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.panel_filtre);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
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
            // panel_filtre
            // 
            this.panel_filtre.AutoScroll = true;
            this.panel_filtre.AutoScrollMargin = new System.Drawing.Size(1, 0);
            this.panel_filtre.Controls.Add(this.comboBoxfhar_islem);
            this.panel_filtre.Controls.Add(this.labelfhar_islem);
            this.panel_filtre.Controls.Add(this.comboBoxs2);
            this.panel_filtre.Controls.Add(this.labelfrap_ebelge);
            this.panel_filtre.Controls.Add(this.comboBoxs1);
            this.panel_filtre.Controls.Add(this.checkBox1);
            this.panel_filtre.Controls.Add(this.dateTimePicker2);
            this.panel_filtre.Controls.Add(this.dateTimePicker1);
            this.panel_filtre.Controls.Add(this.labelfrap_tarih);
            this.panel_filtre.Controls.Add(this.labelfrap_belge);
            this.panel_filtre.Location = new System.Drawing.Point(14, 25);
            this.panel_filtre.Name = "panel_filtre";
            this.panel_filtre.Size = new System.Drawing.Size(965, 70);
            this.panel_filtre.TabIndex = 179;
            // 
            // comboBoxfhar_islem
            // 
            this.comboBoxfhar_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_islem.FormattingEnabled = true;
            this.comboBoxfhar_islem.Location = new System.Drawing.Point(125, 25);
            this.comboBoxfhar_islem.Name = "comboBoxfhar_islem";
            this.comboBoxfhar_islem.Size = new System.Drawing.Size(171, 23);
            this.comboBoxfhar_islem.TabIndex = 3;
            // 
            // labelfhar_islem
            // 
            this.labelfhar_islem.AutoEllipsis = true;
            this.labelfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_islem.Location = new System.Drawing.Point(3, 29);
            this.labelfhar_islem.Name = "labelfhar_islem";
            this.labelfhar_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_islem.TabIndex = 157;
            this.labelfhar_islem.Text = "xİşlem :";
            this.labelfhar_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxs2
            // 
            this.comboBoxs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new System.Drawing.Point(638, 0);
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.Size = new System.Drawing.Size(94, 23);
            this.comboBoxs2.TabIndex = 5;
            // 
            // labelfrap_ebelge
            // 
            this.labelfrap_ebelge.AutoEllipsis = true;
            this.labelfrap_ebelge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_ebelge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_ebelge.Location = new System.Drawing.Point(516, 4);
            this.labelfrap_ebelge.Name = "labelfrap_ebelge";
            this.labelfrap_ebelge.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_ebelge.TabIndex = 153;
            this.labelfrap_ebelge.Text = "xE-Belge :";
            this.labelfrap_ebelge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(421, 1);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(94, 23);
            this.comboBoxs1.TabIndex = 4;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(300, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(213, 1);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(125, 1);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // labelfrap_tarih
            // 
            this.labelfrap_tarih.AutoEllipsis = true;
            this.labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_tarih.Location = new System.Drawing.Point(3, 4);
            this.labelfrap_tarih.Name = "labelfrap_tarih";
            this.labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_tarih.TabIndex = 151;
            this.labelfrap_tarih.Text = "xTarih Aralığı :";
            this.labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfrap_belge
            // 
            this.labelfrap_belge.AutoEllipsis = true;
            this.labelfrap_belge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_belge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_belge.Location = new System.Drawing.Point(299, 4);
            this.labelfrap_belge.Name = "labelfrap_belge";
            this.labelfrap_belge.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_belge.TabIndex = 152;
            this.labelfrap_belge.Text = "xBelge :";
            this.labelfrap_belge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 137;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // 
            // button_rap_excel
            // 
            this.button_rap_excel.AutoEllipsis = true;
            this.button_rap_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_excel.Location = new System.Drawing.Point(856, 173);
            this.button_rap_excel.Name = "button_rap_excel";
            this.button_rap_excel.Size = new System.Drawing.Size(108, 25);
            this.button_rap_excel.TabIndex = 2;
            this.button_rap_excel.Text = "xExcele Gönder";
            this.button_rap_excel.UseVisualStyleBackColor = true;
            this.button_rap_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // 
            // button_rap_yazdir
            // 
            this.button_rap_yazdir.AutoEllipsis = true;
            this.button_rap_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_yazdir.Location = new System.Drawing.Point(856, 140);
            this.button_rap_yazdir.Name = "button_rap_yazdir";
            this.button_rap_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_rap_yazdir.TabIndex = 1;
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
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 105;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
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
            this.groupBox_priview.TabIndex = 120;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = ((C1.Win.C1Preview.ExporterOptions[])(new C1.Win.C1Preview.ExporterOptions[] {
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
            new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false)}));
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.PageWidth;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Location = new System.Drawing.Point(361, 0);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Name = "navigationStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Size = new System.Drawing.Size(299, 25);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Location = new System.Drawing.Point(0, 0);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Name = "searchStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Size = new System.Drawing.Size(444, 25);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.TabIndex = 6;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Tag = "C1PreviewSearchToolStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Visible = false;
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
            // FormRaporKdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporKdv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xKdv Hesabı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporKdv_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporKdv_Load);
            this.Resize += new System.EventHandler(this.FormRaporKdv_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.panel_filtre.ResumeLayout(false);
            this.panel_filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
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

        /// <summary>
        /// groupBoxs1 and groupBox_priview cover nearly the same area, and the code keeps only one
        /// of them visible at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxs1;
        /// <summary>
        /// Holds the tax summary that gr1thaz builds. It grows on mouse enter and shrinks on leave.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Fires once after Load and then turns itself off, which reveals groupBoxs1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        /// <summary>
        /// Minimum, Maximum and Value are reset before each long task, so the designer Maximum of 3
        /// is not used.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.ComboBox comboBoxs2;
        private System.Windows.Forms.Label labelfrap_ebelge;
        private System.Windows.Forms.ComboBox comboBoxs1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelfrap_tarih;
        private System.Windows.Forms.Label labelfrap_belge;
        private System.Windows.Forms.ComboBox comboBoxfhar_islem;
        private System.Windows.Forms.Label labelfhar_islem;
    }
}
