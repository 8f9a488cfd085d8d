using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.Win.C1Preview;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        /// <summary>
        /// Full-size panels overlap; Controls.Add order puts the progress box frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporKarZar));
            groupBoxs1 = new System.Windows.Forms.GroupBox();
            panel_filtre = new System.Windows.Forms.Panel();
            comboBoxfrap_ozel3 = new System.Windows.Forms.ComboBox();
            labelfrap_ozel3 = new System.Windows.Forms.Label();
            comboBoxfrap_grup = new System.Windows.Forms.ComboBox();
            button_caribul = new System.Windows.Forms.Button();
            comboBoxfrap_ozel2 = new System.Windows.Forms.ComboBox();
            comboBoxfrap_ozel1 = new System.Windows.Forms.ComboBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            textBoxfrap_cari = new System.Windows.Forms.TextBox();
            labelfrap_ozel1 = new System.Windows.Forms.Label();
            textBoxfrap_urunadi = new System.Windows.Forms.TextBox();
            textBoxfrap_urunkod = new System.Windows.Forms.TextBox();
            labelfrap_urunadi = new System.Windows.Forms.Label();
            labelfrap_ozel2 = new System.Windows.Forms.Label();
            labelfrap_grup = new System.Windows.Forms.Label();
            checkBox1 = new System.Windows.Forms.CheckBox();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            labelfrap_tarih = new System.Windows.Forms.Label();
            labelfrap_cari = new System.Windows.Forms.Label();
            labelfrap_urunkod = new System.Windows.Forms.Label();
            c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            button_rap_excel = new System.Windows.Forms.Button();
            button_rap_yazdir = new System.Windows.Forms.Button();
            button_rap_goster = new System.Windows.Forms.Button();
            c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            timer1 = new System.Windows.Forms.Timer(components);
            groupBox_progbar = new System.Windows.Forms.GroupBox();
            label_progbar = new System.Windows.Forms.Label();
            label_progbar_baslik = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            groupBox_priview = new System.Windows.Forms.GroupBox();
            c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            button_priview = new System.Windows.Forms.Button();
            label_priview = new System.Windows.Forms.Label();
            groupBoxcs1 = new System.Windows.Forms.GroupBox();
            button_cari_tanimla = new System.Windows.Forms.Button();
            c1FlexGridcs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            button_cari_menudencik = new System.Windows.Forms.Button();
            button_cari_seciliyisec = new System.Windows.Forms.Button();
            textBoxcs9 = new System.Windows.Forms.TextBox();
            textBoxcs8 = new System.Windows.Forms.TextBox();
            textBoxcs7 = new System.Windows.Forms.TextBox();
            textBoxcs6 = new System.Windows.Forms.TextBox();
            textBoxcs5 = new System.Windows.Forms.TextBox();
            textBoxcs4 = new System.Windows.Forms.TextBox();
            textBoxcs3 = new System.Windows.Forms.TextBox();
            labelfc_bilgi3 = new System.Windows.Forms.Label();
            comboBoxcs1 = new System.Windows.Forms.ComboBox();
            check_cari_resgos = new System.Windows.Forms.CheckBox();
            labelfc_bilgi2 = new System.Windows.Forms.Label();
            labelfc_bilgi1 = new System.Windows.Forms.Label();
            labelfc_adres = new System.Windows.Forms.Label();
            labelfc_unvan = new System.Windows.Forms.Label();
            labelfc_tel2 = new System.Windows.Forms.Label();
            labelfc_tel1 = new System.Windows.Forms.Label();
            labelfc_hestur = new System.Windows.Forms.Label();
            textBoxcs2 = new System.Windows.Forms.TextBox();
            labelfc_adi = new System.Windows.Forms.Label();
            textBoxcs1 = new System.Windows.Forms.TextBox();
            labelfc_kodnum = new System.Windows.Forms.Label();
            groupBoxcs2 = new System.Windows.Forms.GroupBox();
            pictureBoxcs1 = new System.Windows.Forms.PictureBox();
            pictureBoxcs5 = new System.Windows.Forms.PictureBox();
            pictureBoxcs2 = new System.Windows.Forms.PictureBox();
            pictureBoxcs4 = new System.Windows.Forms.PictureBox();
            pictureBoxcs3 = new System.Windows.Forms.PictureBox();
            groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
            panelbr5 = new System.Windows.Forms.Panel();
            pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
            panelbr4 = new System.Windows.Forms.Panel();
            pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
            panelbr3 = new System.Windows.Forms.Panel();
            pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
            panelbr2 = new System.Windows.Forms.Panel();
            pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
            panelbr1 = new System.Windows.Forms.Panel();
            pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
            axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            button_buyres_mencik = new System.Windows.Forms.Button();
            label_buyukresim_ustbar = new System.Windows.Forms.Label();
            groupBoxs1.SuspendLayout();
            panel_filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridt1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).BeginInit();
            groupBox_progbar.SuspendLayout();
            groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1.PreviewPane).BeginInit();
            c1PrintPreviewControl1.SuspendLayout();
            groupBoxcs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridcs1).BeginInit();
            groupBoxcs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs3).BeginInit();
            groupBoxBuyukResim.SuspendLayout();
            panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim5).BeginInit();
            panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim4).BeginInit();
            panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim3).BeginInit();
            panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim2).BeginInit();
            panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)axTabControlBuyukResim).BeginInit();
            SuspendLayout();
            // 
            // groupBoxs1
            // 
            groupBoxs1.Controls.Add(panel_filtre);
            groupBoxs1.Controls.Add(c1FlexGridt1);
            groupBoxs1.Controls.Add(button_rap_excel);
            groupBoxs1.Controls.Add(button_rap_yazdir);
            groupBoxs1.Controls.Add(button_rap_goster);
            groupBoxs1.Controls.Add(c1FlexGrid1);
            groupBoxs1.Location = new System.Drawing.Point(12, 7);
            groupBoxs1.Name = "groupBoxs1";
            groupBoxs1.Size = new System.Drawing.Size(984, 705);
            groupBoxs1.TabIndex = 118;
            groupBoxs1.TabStop = false;
            // 
            // panel_filtre
            // 
            panel_filtre.AutoScroll = true;
            panel_filtre.AutoScrollMargin = new System.Drawing.Size(1, 0);
            panel_filtre.Controls.Add(comboBoxfrap_ozel3);
            panel_filtre.Controls.Add(labelfrap_ozel3);
            panel_filtre.Controls.Add(comboBoxfrap_grup);
            panel_filtre.Controls.Add(button_caribul);
            panel_filtre.Controls.Add(comboBoxfrap_ozel2);
            panel_filtre.Controls.Add(comboBoxfrap_ozel1);
            panel_filtre.Controls.Add(checkBox2);
            panel_filtre.Controls.Add(textBoxfrap_cari);
            panel_filtre.Controls.Add(labelfrap_ozel1);
            panel_filtre.Controls.Add(textBoxfrap_urunadi);
            panel_filtre.Controls.Add(textBoxfrap_urunkod);
            panel_filtre.Controls.Add(labelfrap_urunadi);
            panel_filtre.Controls.Add(labelfrap_ozel2);
            panel_filtre.Controls.Add(labelfrap_grup);
            panel_filtre.Controls.Add(checkBox1);
            panel_filtre.Controls.Add(dateTimePicker2);
            panel_filtre.Controls.Add(dateTimePicker1);
            panel_filtre.Controls.Add(labelfrap_tarih);
            panel_filtre.Controls.Add(labelfrap_cari);
            panel_filtre.Controls.Add(labelfrap_urunkod);
            panel_filtre.Location = new System.Drawing.Point(14, 25);
            panel_filtre.Name = "panel_filtre";
            panel_filtre.Size = new System.Drawing.Size(965, 70);
            panel_filtre.TabIndex = 177;
            // 
            // comboBoxfrap_ozel3
            // 
            comboBoxfrap_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxfrap_ozel3.FormattingEnabled = true;
            comboBoxfrap_ozel3.Location = new System.Drawing.Point(855, 25);
            comboBoxfrap_ozel3.MaxLength = 255;
            comboBoxfrap_ozel3.Name = "comboBoxfrap_ozel3";
            comboBoxfrap_ozel3.Size = new System.Drawing.Size(94, 23);
            comboBoxfrap_ozel3.TabIndex = 11;
            // 
            // labelfrap_ozel3
            // 
            labelfrap_ozel3.AutoEllipsis = true;
            labelfrap_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_ozel3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_ozel3.Location = new System.Drawing.Point(733, 29);
            labelfrap_ozel3.Name = "labelfrap_ozel3";
            labelfrap_ozel3.Size = new System.Drawing.Size(120, 15);
            labelfrap_ozel3.TabIndex = 152;
            labelfrap_ozel3.Text = "xÖzellik 3 :";
            labelfrap_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxfrap_grup
            // 
            comboBoxfrap_grup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxfrap_grup.FormattingEnabled = true;
            comboBoxfrap_grup.Location = new System.Drawing.Point(638, 0);
            comboBoxfrap_grup.MaxLength = 255;
            comboBoxfrap_grup.Name = "comboBoxfrap_grup";
            comboBoxfrap_grup.Size = new System.Drawing.Size(94, 23);
            comboBoxfrap_grup.TabIndex = 8;
            // 
            // button_caribul
            // 
            button_caribul.AutoEllipsis = true;
            button_caribul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_caribul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_caribul.Location = new System.Drawing.Point(213, 24);
            button_caribul.Name = "button_caribul";
            button_caribul.Size = new System.Drawing.Size(83, 24);
            button_caribul.TabIndex = 4;
            button_caribul.Text = "xBul";
            button_caribul.UseVisualStyleBackColor = true;
            button_caribul.Click += button_caribul_Click;
            // 
            // comboBoxfrap_ozel2
            // 
            comboBoxfrap_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxfrap_ozel2.FormattingEnabled = true;
            comboBoxfrap_ozel2.Location = new System.Drawing.Point(855, 0);
            comboBoxfrap_ozel2.MaxLength = 255;
            comboBoxfrap_ozel2.Name = "comboBoxfrap_ozel2";
            comboBoxfrap_ozel2.Size = new System.Drawing.Size(94, 23);
            comboBoxfrap_ozel2.TabIndex = 10;
            // 
            // comboBoxfrap_ozel1
            // 
            comboBoxfrap_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxfrap_ozel1.FormattingEnabled = true;
            comboBoxfrap_ozel1.Location = new System.Drawing.Point(638, 25);
            comboBoxfrap_ozel1.MaxLength = 255;
            comboBoxfrap_ozel1.Name = "comboBoxfrap_ozel1";
            comboBoxfrap_ozel1.Size = new System.Drawing.Size(94, 23);
            comboBoxfrap_ozel1.TabIndex = 9;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(300, 29);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(15, 14);
            checkBox2.TabIndex = 5;
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // textBoxfrap_cari
            // 
            textBoxfrap_cari.AcceptsReturn = true;
            textBoxfrap_cari.AcceptsTab = true;
            textBoxfrap_cari.BackColor = System.Drawing.Color.White;
            textBoxfrap_cari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxfrap_cari.Location = new System.Drawing.Point(125, 26);
            textBoxfrap_cari.Name = "textBoxfrap_cari";
            textBoxfrap_cari.ReadOnly = true;
            textBoxfrap_cari.Size = new System.Drawing.Size(83, 21);
            textBoxfrap_cari.TabIndex = 3;
            // 
            // labelfrap_ozel1
            // 
            labelfrap_ozel1.AutoEllipsis = true;
            labelfrap_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_ozel1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_ozel1.Location = new System.Drawing.Point(516, 29);
            labelfrap_ozel1.Name = "labelfrap_ozel1";
            labelfrap_ozel1.Size = new System.Drawing.Size(120, 15);
            labelfrap_ozel1.TabIndex = 150;
            labelfrap_ozel1.Text = "xÖzellik 1 :";
            labelfrap_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxfrap_urunadi
            // 
            textBoxfrap_urunadi.AcceptsReturn = true;
            textBoxfrap_urunadi.AcceptsTab = true;
            textBoxfrap_urunadi.BackColor = System.Drawing.Color.White;
            textBoxfrap_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxfrap_urunadi.Location = new System.Drawing.Point(421, 26);
            textBoxfrap_urunadi.Name = "textBoxfrap_urunadi";
            textBoxfrap_urunadi.Size = new System.Drawing.Size(94, 21);
            textBoxfrap_urunadi.TabIndex = 7;
            // 
            // textBoxfrap_urunkod
            // 
            textBoxfrap_urunkod.AcceptsReturn = true;
            textBoxfrap_urunkod.AcceptsTab = true;
            textBoxfrap_urunkod.BackColor = System.Drawing.Color.White;
            textBoxfrap_urunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxfrap_urunkod.Location = new System.Drawing.Point(421, 1);
            textBoxfrap_urunkod.Name = "textBoxfrap_urunkod";
            textBoxfrap_urunkod.Size = new System.Drawing.Size(94, 21);
            textBoxfrap_urunkod.TabIndex = 6;
            // 
            // labelfrap_urunadi
            // 
            labelfrap_urunadi.AutoEllipsis = true;
            labelfrap_urunadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_urunadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_urunadi.Location = new System.Drawing.Point(299, 29);
            labelfrap_urunadi.Name = "labelfrap_urunadi";
            labelfrap_urunadi.Size = new System.Drawing.Size(120, 15);
            labelfrap_urunadi.TabIndex = 148;
            labelfrap_urunadi.Text = "xÜrün Adı :";
            labelfrap_urunadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfrap_ozel2
            // 
            labelfrap_ozel2.AutoEllipsis = true;
            labelfrap_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_ozel2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_ozel2.Location = new System.Drawing.Point(733, 4);
            labelfrap_ozel2.Name = "labelfrap_ozel2";
            labelfrap_ozel2.Size = new System.Drawing.Size(120, 15);
            labelfrap_ozel2.TabIndex = 136;
            labelfrap_ozel2.Text = "xÖzellik 2 :";
            labelfrap_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfrap_grup
            // 
            labelfrap_grup.AutoEllipsis = true;
            labelfrap_grup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_grup.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_grup.Location = new System.Drawing.Point(516, 4);
            labelfrap_grup.Name = "labelfrap_grup";
            labelfrap_grup.Size = new System.Drawing.Size(120, 15);
            labelfrap_grup.TabIndex = 133;
            labelfrap_grup.Text = "xGrubu :";
            labelfrap_grup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(300, 4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(15, 14);
            checkBox1.TabIndex = 2;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(213, 1);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(125, 1);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            dateTimePicker1.TabIndex = 0;
            // 
            // labelfrap_tarih
            // 
            labelfrap_tarih.AutoEllipsis = true;
            labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_tarih.Location = new System.Drawing.Point(3, 4);
            labelfrap_tarih.Name = "labelfrap_tarih";
            labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            labelfrap_tarih.TabIndex = 122;
            labelfrap_tarih.Text = "xTarih Aralığı :";
            labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfrap_cari
            // 
            labelfrap_cari.AutoEllipsis = true;
            labelfrap_cari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_cari.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_cari.Location = new System.Drawing.Point(3, 29);
            labelfrap_cari.Name = "labelfrap_cari";
            labelfrap_cari.Size = new System.Drawing.Size(120, 15);
            labelfrap_cari.TabIndex = 128;
            labelfrap_cari.Text = "xSatış Yeri :";
            labelfrap_cari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfrap_urunkod
            // 
            labelfrap_urunkod.AutoEllipsis = true;
            labelfrap_urunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfrap_urunkod.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfrap_urunkod.Location = new System.Drawing.Point(299, 4);
            labelfrap_urunkod.Name = "labelfrap_urunkod";
            labelfrap_urunkod.Size = new System.Drawing.Size(120, 15);
            labelfrap_urunkod.TabIndex = 147;
            labelfrap_urunkod.Text = "xÜrün Kodu :";
            labelfrap_urunkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGridt1
            // 
            c1FlexGridt1.AllowEditing = false;
            c1FlexGridt1.AllowFreezing = AllowFreezingEnum.Columns;
            c1FlexGridt1.AutoSearch = AutoSearchEnum.FromCursor;
            c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridt1.ExtendLastCol = true;
            c1FlexGridt1.FocusRect = FocusRectEnum.None;
            c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            c1FlexGridt1.Name = "c1FlexGridt1";
            c1FlexGridt1.Rows.Count = 1;
            c1FlexGridt1.Rows.DefaultSize = 20;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Rows.MinSize = 21;
            c1FlexGridt1.SelectionMode = SelectionModeEnum.Row;
            c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            c1FlexGridt1.TabIndex = 137;
            c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridt1.AfterResizeColumn += c1FlexGridt1_AfterResizeColumn;
            c1FlexGridt1.MouseEnter += c1FlexGridt1_MouseEnter;
            c1FlexGridt1.MouseLeave += c1FlexGridt1_MouseLeave;
            // 
            // button_rap_excel
            // 
            button_rap_excel.AutoEllipsis = true;
            button_rap_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_rap_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_rap_excel.Location = new System.Drawing.Point(856, 173);
            button_rap_excel.Name = "button_rap_excel";
            button_rap_excel.Size = new System.Drawing.Size(108, 25);
            button_rap_excel.TabIndex = 2;
            button_rap_excel.Text = "xExcele Gönder";
            button_rap_excel.UseVisualStyleBackColor = true;
            button_rap_excel.Click += button_hare_excel_Click;
            // 
            // button_rap_yazdir
            // 
            button_rap_yazdir.AutoEllipsis = true;
            button_rap_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_rap_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_rap_yazdir.Location = new System.Drawing.Point(856, 140);
            button_rap_yazdir.Name = "button_rap_yazdir";
            button_rap_yazdir.Size = new System.Drawing.Size(108, 25);
            button_rap_yazdir.TabIndex = 1;
            button_rap_yazdir.Text = "xListeyi Yazdır";
            button_rap_yazdir.UseVisualStyleBackColor = true;
            button_rap_yazdir.Click += button_hare_yazdir_Click;
            // 
            // button_rap_goster
            // 
            button_rap_goster.AutoEllipsis = true;
            button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_rap_goster.Location = new System.Drawing.Point(856, 107);
            button_rap_goster.Name = "button_rap_goster";
            button_rap_goster.Size = new System.Drawing.Size(108, 25);
            button_rap_goster.TabIndex = 0;
            button_rap_goster.Text = "xRaporu Göster";
            button_rap_goster.UseVisualStyleBackColor = true;
            button_rap_goster.Click += button_rap_goster_Click;
            // 
            // c1FlexGrid1
            // 
            c1FlexGrid1.AllowEditing = false;
            c1FlexGrid1.AllowFreezing = AllowFreezingEnum.Columns;
            c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGrid1.ExtendLastCol = true;
            c1FlexGrid1.FocusRect = FocusRectEnum.None;
            c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGrid1.Location = new System.Drawing.Point(14, 107);
            c1FlexGrid1.Name = "c1FlexGrid1";
            c1FlexGrid1.Rows.Count = 1;
            c1FlexGrid1.Rows.DefaultSize = 20;
            c1FlexGrid1.Rows.MinSize = 21;
            c1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            c1FlexGrid1.Size = new System.Drawing.Size(823, 581);
            c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            c1FlexGrid1.TabIndex = 105;
            c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGrid1.BeforeSort += c1FlexGrid1_BeforeSort;
            c1FlexGrid1.AfterResizeColumn += c1FlexGrid1_AfterResizeColumn;
            c1FlexGrid1.MouseHover += c1FlexGrid1_MouseHover;
            // 
            // timer1
            // 
            timer1.Interval = 300;
            timer1.Tick += timer1_Tick;
            // 
            // groupBox_progbar
            // 
            groupBox_progbar.Controls.Add(label_progbar);
            groupBox_progbar.Controls.Add(label_progbar_baslik);
            groupBox_progbar.Controls.Add(progressBar1);
            groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            groupBox_progbar.Name = "groupBox_progbar";
            groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            groupBox_progbar.TabIndex = 119;
            groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            label_progbar.AutoSize = true;
            label_progbar.BackColor = System.Drawing.Color.FromArgb(236, 255, 236);
            label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_progbar.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            label_progbar.Location = new System.Drawing.Point(139, 54);
            label_progbar.Name = "label_progbar";
            label_progbar.Size = new System.Drawing.Size(22, 13);
            label_progbar.TabIndex = 134;
            label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            label_progbar_baslik.AutoEllipsis = true;
            label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            label_progbar_baslik.Name = "label_progbar_baslik";
            label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            label_progbar_baslik.TabIndex = 133;
            label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(21, 48);
            progressBar1.Maximum = 3;
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(258, 24);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 0;
            // 
            // groupBox_priview
            // 
            groupBox_priview.Controls.Add(c1PrintPreviewControl1);
            groupBox_priview.Controls.Add(button_priview);
            groupBox_priview.Controls.Add(label_priview);
            groupBox_priview.Location = new System.Drawing.Point(12, 12);
            groupBox_priview.Name = "groupBox_priview";
            groupBox_priview.Size = new System.Drawing.Size(984, 705);
            groupBox_priview.TabIndex = 120;
            groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] { new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false), new C1.Win.C1Preview.ExporterOptions("PdfExportProvider", "C1.C1Preview.Export.PdfOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("RtfExportProvider", "C1.C1Preview.Export.RtfOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("DocxExportProvider", "C1.C1Preview.Export.DocxOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("XlsExportProvider", "C1.C1Preview.Export.XlsOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("XlsxExportProvider", "C1.C1Preview.Export.XlsxOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("EmfExportProvider", "C1.C1Preview.Export.EmfOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("TiffExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("PngExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("JpegExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("GifExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("BmpExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("HtmlExportProvider", "C1.C1Preview.Export.HtmlOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("XpsExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("C1dxExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false), new C1.Win.C1Preview.ExporterOptions("C1dbExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false), new C1.Win.C1Preview.ExporterOptions("C1mdxExportProvider", "C1.C1Preview.Export.C1mdxOptionsForm", false, true, false), new C1.Win.C1Preview.ExporterOptions("ReportHTMLExportProvider", "C1.C1Preview.Export.ReportHtmlOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("ReportRTFExportProvider", "C1.C1Preview.Export.ReportRtfOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("ReportTextExportProvider", "C1.C1Preview.Export.ReportTextOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("ReportMetafileExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("ReportExcelExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false), new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false) };
            c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            c1PrintPreviewControl1.StatusBarVisible = false;
            c1PrintPreviewControl1.TabIndex = 30;
            c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            // 
            // 
            // 
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane, c1PrintPreviewControl1.ToolBars.Navigation.GoFirst, c1PrintPreviewControl1.ToolBars.Navigation.GoPrev, c1PrintPreviewControl1.ToolBars.Navigation.LblPage, c1PrintPreviewControl1.ToolBars.Navigation.PageNo, c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages, c1PrintPreviewControl1.ToolBars.Navigation.GoNext, c1PrintPreviewControl1.ToolBars.Navigation.GoLast, c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev, c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext });
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // 
            // 
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { c1PrintPreviewControl1.ToolBars.Search.SearchLabel, c1PrintPreviewControl1.ToolBars.Search.SearchText, c1PrintPreviewControl1.ToolBars.Search.SearchNext, c1PrintPreviewControl1.ToolBars.Search.SearchPrevious, c1PrintPreviewControl1.ToolBars.Search.MatchCase, c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord, c1PrintPreviewControl1.ToolBars.Search.CloseSearch });
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
            // 
            // button_priview
            // 
            button_priview.AutoSize = true;
            button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_priview.Location = new System.Drawing.Point(953, 2);
            button_priview.Name = "button_priview";
            button_priview.Size = new System.Drawing.Size(29, 21);
            button_priview.TabIndex = 29;
            button_priview.Text = "X";
            button_priview.UseVisualStyleBackColor = true;
            button_priview.Click += button_priview_Click;
            // 
            // label_priview
            // 
            label_priview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label_priview.Location = new System.Drawing.Point(0, 0);
            label_priview.Name = "label_priview";
            label_priview.Size = new System.Drawing.Size(985, 25);
            label_priview.TabIndex = 28;
            // 
            // groupBoxcs1
            // 
            groupBoxcs1.Controls.Add(button_cari_tanimla);
            groupBoxcs1.Controls.Add(c1FlexGridcs1);
            groupBoxcs1.Controls.Add(button_cari_menudencik);
            groupBoxcs1.Controls.Add(button_cari_seciliyisec);
            groupBoxcs1.Controls.Add(textBoxcs9);
            groupBoxcs1.Controls.Add(textBoxcs8);
            groupBoxcs1.Controls.Add(textBoxcs7);
            groupBoxcs1.Controls.Add(textBoxcs6);
            groupBoxcs1.Controls.Add(textBoxcs5);
            groupBoxcs1.Controls.Add(textBoxcs4);
            groupBoxcs1.Controls.Add(textBoxcs3);
            groupBoxcs1.Controls.Add(labelfc_bilgi3);
            groupBoxcs1.Controls.Add(comboBoxcs1);
            groupBoxcs1.Controls.Add(check_cari_resgos);
            groupBoxcs1.Controls.Add(labelfc_bilgi2);
            groupBoxcs1.Controls.Add(labelfc_bilgi1);
            groupBoxcs1.Controls.Add(labelfc_adres);
            groupBoxcs1.Controls.Add(labelfc_unvan);
            groupBoxcs1.Controls.Add(labelfc_tel2);
            groupBoxcs1.Controls.Add(labelfc_tel1);
            groupBoxcs1.Controls.Add(labelfc_hestur);
            groupBoxcs1.Controls.Add(textBoxcs2);
            groupBoxcs1.Controls.Add(labelfc_adi);
            groupBoxcs1.Controls.Add(textBoxcs1);
            groupBoxcs1.Controls.Add(labelfc_kodnum);
            groupBoxcs1.Controls.Add(groupBoxcs2);
            groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            groupBoxcs1.Name = "groupBoxcs1";
            groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            groupBoxcs1.TabIndex = 121;
            groupBoxcs1.TabStop = false;
            // 
            // button_cari_tanimla
            // 
            button_cari_tanimla.AutoEllipsis = true;
            button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            button_cari_tanimla.Name = "button_cari_tanimla";
            button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            button_cari_tanimla.TabIndex = 1;
            button_cari_tanimla.Text = "xTanımla";
            button_cari_tanimla.UseVisualStyleBackColor = true;
            button_cari_tanimla.Click += button_cari_tanimla_Click;
            // 
            // c1FlexGridcs1
            // 
            c1FlexGridcs1.AllowEditing = false;
            c1FlexGridcs1.AllowFreezing = AllowFreezingEnum.Columns;
            c1FlexGridcs1.AutoSearch = AutoSearchEnum.FromCursor;
            c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridcs1.ExtendLastCol = true;
            c1FlexGridcs1.FocusRect = FocusRectEnum.None;
            c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            c1FlexGridcs1.Name = "c1FlexGridcs1";
            c1FlexGridcs1.Rows.Count = 1;
            c1FlexGridcs1.Rows.DefaultSize = 20;
            c1FlexGridcs1.Rows.MinSize = 21;
            c1FlexGridcs1.SelectionMode = SelectionModeEnum.Row;
            c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            c1FlexGridcs1.TabIndex = 111;
            c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridcs1.BeforeDragColumn += c1FlexGridcs1_BeforeDragColumn;
            c1FlexGridcs1.AfterDragColumn += c1FlexGridcs1_AfterDragColumn;
            c1FlexGridcs1.BeforeSort += c1FlexGridcs1_BeforeSort;
            c1FlexGridcs1.AfterSort += c1FlexGridcs1_AfterSort;
            c1FlexGridcs1.AfterResizeColumn += c1FlexGridcs1_AfterResizeColumn;
            c1FlexGridcs1.SelChange += c1FlexGridcs1_SelChange;
            c1FlexGridcs1.DoubleClick += c1FlexGridcs1_DoubleClick;
            c1FlexGridcs1.KeyDown += c1FlexGridcs1_KeyDown;
            c1FlexGridcs1.MouseHover += c1FlexGridcs1_MouseHover;
            // 
            // button_cari_menudencik
            // 
            button_cari_menudencik.AutoEllipsis = true;
            button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            button_cari_menudencik.Name = "button_cari_menudencik";
            button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            button_cari_menudencik.TabIndex = 1;
            button_cari_menudencik.Text = "xMenüden Çık";
            button_cari_menudencik.UseVisualStyleBackColor = true;
            button_cari_menudencik.Click += button_cari_menudencik_Click;
            // 
            // button_cari_seciliyisec
            // 
            button_cari_seciliyisec.AutoEllipsis = true;
            button_cari_seciliyisec.Enabled = false;
            button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            button_cari_seciliyisec.TabIndex = 0;
            button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            button_cari_seciliyisec.UseVisualStyleBackColor = true;
            button_cari_seciliyisec.Click += button_cari_seciliyisec_Click;
            // 
            // textBoxcs9
            // 
            textBoxcs9.AcceptsReturn = true;
            textBoxcs9.AcceptsTab = true;
            textBoxcs9.BackColor = System.Drawing.Color.White;
            textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs9.Location = new System.Drawing.Point(857, 34);
            textBoxcs9.Name = "textBoxcs9";
            textBoxcs9.Size = new System.Drawing.Size(107, 21);
            textBoxcs9.TabIndex = 11;
            textBoxcs9.TextChanged += textBoxcs9_TextChanged;
            textBoxcs9.KeyDown += textBoxcs9_KeyDown;
            // 
            // textBoxcs8
            // 
            textBoxcs8.AcceptsReturn = true;
            textBoxcs8.AcceptsTab = true;
            textBoxcs8.BackColor = System.Drawing.Color.White;
            textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs8.Location = new System.Drawing.Point(622, 88);
            textBoxcs8.Name = "textBoxcs8";
            textBoxcs8.Size = new System.Drawing.Size(107, 21);
            textBoxcs8.TabIndex = 10;
            textBoxcs8.TextChanged += textBoxcs8_TextChanged;
            textBoxcs8.KeyDown += textBoxcs8_KeyDown;
            // 
            // textBoxcs7
            // 
            textBoxcs7.AcceptsReturn = true;
            textBoxcs7.AcceptsTab = true;
            textBoxcs7.BackColor = System.Drawing.Color.White;
            textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs7.Location = new System.Drawing.Point(622, 61);
            textBoxcs7.Name = "textBoxcs7";
            textBoxcs7.Size = new System.Drawing.Size(107, 21);
            textBoxcs7.TabIndex = 9;
            textBoxcs7.TextChanged += textBoxcs7_TextChanged;
            textBoxcs7.KeyDown += textBoxcs7_KeyDown;
            // 
            // textBoxcs6
            // 
            textBoxcs6.AcceptsReturn = true;
            textBoxcs6.AcceptsTab = true;
            textBoxcs6.BackColor = System.Drawing.Color.White;
            textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs6.Location = new System.Drawing.Point(622, 34);
            textBoxcs6.Name = "textBoxcs6";
            textBoxcs6.Size = new System.Drawing.Size(107, 21);
            textBoxcs6.TabIndex = 8;
            textBoxcs6.TextChanged += textBoxcs6_TextChanged;
            textBoxcs6.KeyDown += textBoxcs6_KeyDown;
            // 
            // textBoxcs5
            // 
            textBoxcs5.AcceptsReturn = true;
            textBoxcs5.AcceptsTab = true;
            textBoxcs5.BackColor = System.Drawing.Color.White;
            textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs5.Location = new System.Drawing.Point(387, 88);
            textBoxcs5.Name = "textBoxcs5";
            textBoxcs5.Size = new System.Drawing.Size(107, 21);
            textBoxcs5.TabIndex = 7;
            textBoxcs5.TextChanged += textBoxcs5_TextChanged;
            textBoxcs5.KeyDown += textBoxcs5_KeyDown;
            // 
            // textBoxcs4
            // 
            textBoxcs4.AcceptsReturn = true;
            textBoxcs4.AcceptsTab = true;
            textBoxcs4.BackColor = System.Drawing.Color.White;
            textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs4.Location = new System.Drawing.Point(387, 61);
            textBoxcs4.Name = "textBoxcs4";
            textBoxcs4.Size = new System.Drawing.Size(107, 21);
            textBoxcs4.TabIndex = 6;
            textBoxcs4.TextChanged += textBoxcs4_TextChanged;
            textBoxcs4.KeyDown += textBoxcs4_KeyDown;
            // 
            // textBoxcs3
            // 
            textBoxcs3.AcceptsReturn = true;
            textBoxcs3.AcceptsTab = true;
            textBoxcs3.BackColor = System.Drawing.Color.White;
            textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs3.Location = new System.Drawing.Point(387, 34);
            textBoxcs3.Name = "textBoxcs3";
            textBoxcs3.Size = new System.Drawing.Size(107, 21);
            textBoxcs3.TabIndex = 5;
            textBoxcs3.TextChanged += textBoxcs3_TextChanged;
            textBoxcs3.KeyDown += textBoxcs3_KeyDown;
            // 
            // labelfc_bilgi3
            // 
            labelfc_bilgi3.AutoEllipsis = true;
            labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            labelfc_bilgi3.Name = "labelfc_bilgi3";
            labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi3.TabIndex = 106;
            labelfc_bilgi3.Text = "xBilgi 3 :";
            labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxcs1.FormattingEnabled = true;
            comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            comboBoxcs1.Name = "comboBoxcs1";
            comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            comboBoxcs1.TabIndex = 4;
            comboBoxcs1.SelectedValueChanged += comboBoxcs1_SelectedValueChanged;
            // 
            // check_cari_resgos
            // 
            check_cari_resgos.AutoEllipsis = true;
            check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            check_cari_resgos.Name = "check_cari_resgos";
            check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            check_cari_resgos.TabIndex = 12;
            check_cari_resgos.Text = "xResimleri Göster";
            check_cari_resgos.UseVisualStyleBackColor = true;
            check_cari_resgos.CheckedChanged += check_cari_resgos_CheckedChanged;
            // 
            // labelfc_bilgi2
            // 
            labelfc_bilgi2.AutoEllipsis = true;
            labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            labelfc_bilgi2.Name = "labelfc_bilgi2";
            labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi2.TabIndex = 36;
            labelfc_bilgi2.Text = "xBilgi 2 :";
            labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            labelfc_bilgi1.AutoEllipsis = true;
            labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            labelfc_bilgi1.Name = "labelfc_bilgi1";
            labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi1.TabIndex = 34;
            labelfc_bilgi1.Text = "xBilgi 1 :";
            labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            labelfc_adres.AutoEllipsis = true;
            labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_adres.Location = new System.Drawing.Point(496, 37);
            labelfc_adres.Name = "labelfc_adres";
            labelfc_adres.Size = new System.Drawing.Size(120, 15);
            labelfc_adres.TabIndex = 32;
            labelfc_adres.Text = "xFatura / Adresi :";
            labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            labelfc_unvan.AutoEllipsis = true;
            labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            labelfc_unvan.Name = "labelfc_unvan";
            labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            labelfc_unvan.TabIndex = 30;
            labelfc_unvan.Text = "xFatura / Ünvanı :";
            labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            labelfc_tel2.AutoEllipsis = true;
            labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            labelfc_tel2.Name = "labelfc_tel2";
            labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            labelfc_tel2.TabIndex = 28;
            labelfc_tel2.Text = "xTelefon 2 :";
            labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            labelfc_tel1.AutoEllipsis = true;
            labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            labelfc_tel1.Name = "labelfc_tel1";
            labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            labelfc_tel1.TabIndex = 26;
            labelfc_tel1.Text = "xTelefon 1 :";
            labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            labelfc_hestur.AutoEllipsis = true;
            labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            labelfc_hestur.Name = "labelfc_hestur";
            labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            labelfc_hestur.TabIndex = 24;
            labelfc_hestur.Text = "xHesap Türü :";
            labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            textBoxcs2.AcceptsReturn = true;
            textBoxcs2.AcceptsTab = true;
            textBoxcs2.BackColor = System.Drawing.Color.White;
            textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs2.Location = new System.Drawing.Point(152, 61);
            textBoxcs2.Name = "textBoxcs2";
            textBoxcs2.Size = new System.Drawing.Size(107, 21);
            textBoxcs2.TabIndex = 3;
            textBoxcs2.TextChanged += textBoxcs2_TextChanged;
            textBoxcs2.KeyDown += textBoxcs2_KeyDown;
            // 
            // labelfc_adi
            // 
            labelfc_adi.AutoEllipsis = true;
            labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_adi.Location = new System.Drawing.Point(26, 64);
            labelfc_adi.Name = "labelfc_adi";
            labelfc_adi.Size = new System.Drawing.Size(120, 15);
            labelfc_adi.TabIndex = 22;
            labelfc_adi.Text = "xAdı :";
            labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            textBoxcs1.AcceptsReturn = true;
            textBoxcs1.AcceptsTab = true;
            textBoxcs1.BackColor = System.Drawing.Color.White;
            textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs1.Location = new System.Drawing.Point(152, 34);
            textBoxcs1.Name = "textBoxcs1";
            textBoxcs1.Size = new System.Drawing.Size(107, 21);
            textBoxcs1.TabIndex = 2;
            textBoxcs1.TextChanged += textBoxcs1_TextChanged;
            textBoxcs1.KeyDown += textBoxcs1_KeyDown;
            // 
            // labelfc_kodnum
            // 
            labelfc_kodnum.AutoEllipsis = true;
            labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            labelfc_kodnum.Name = "labelfc_kodnum";
            labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            labelfc_kodnum.TabIndex = 20;
            labelfc_kodnum.Text = "xKod Numarası :";
            labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxcs2
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs1);
            groupBoxcs2.Controls.Add(pictureBoxcs5);
            groupBoxcs2.Controls.Add(pictureBoxcs2);
            groupBoxcs2.Controls.Add(pictureBoxcs4);
            groupBoxcs2.Controls.Add(pictureBoxcs3);
            groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            groupBoxcs2.Name = "groupBoxcs2";
            groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            groupBoxcs2.TabIndex = 43;
            groupBoxcs2.TabStop = false;
            groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            pictureBoxcs1.Name = "pictureBoxcs1";
            pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs1.TabIndex = 38;
            pictureBoxcs1.TabStop = false;
            pictureBoxcs1.DoubleClick += pictureBoxcs1_DoubleClick;
            // 
            // pictureBoxcs5
            // 
            pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            pictureBoxcs5.Name = "pictureBoxcs5";
            pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs5.TabIndex = 42;
            pictureBoxcs5.TabStop = false;
            pictureBoxcs5.DoubleClick += pictureBoxcs5_DoubleClick;
            // 
            // pictureBoxcs2
            // 
            pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            pictureBoxcs2.Name = "pictureBoxcs2";
            pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs2.TabIndex = 39;
            pictureBoxcs2.TabStop = false;
            pictureBoxcs2.DoubleClick += pictureBoxcs2_DoubleClick;
            // 
            // pictureBoxcs4
            // 
            pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            pictureBoxcs4.Name = "pictureBoxcs4";
            pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs4.TabIndex = 41;
            pictureBoxcs4.TabStop = false;
            pictureBoxcs4.DoubleClick += pictureBoxcs4_DoubleClick;
            // 
            // pictureBoxcs3
            // 
            pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            pictureBoxcs3.Name = "pictureBoxcs3";
            pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs3.TabIndex = 40;
            pictureBoxcs3.TabStop = false;
            pictureBoxcs3.DoubleClick += pictureBoxcs3_DoubleClick;
            // 
            // groupBoxBuyukResim
            // 
            groupBoxBuyukResim.Controls.Add(panelbr5);
            groupBoxBuyukResim.Controls.Add(panelbr4);
            groupBoxBuyukResim.Controls.Add(panelbr3);
            groupBoxBuyukResim.Controls.Add(panelbr2);
            groupBoxBuyukResim.Controls.Add(panelbr1);
            groupBoxBuyukResim.Controls.Add(axTabControlBuyukResim);
            groupBoxBuyukResim.Controls.Add(button_buyres_mencik);
            groupBoxBuyukResim.Controls.Add(label_buyukresim_ustbar);
            groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            groupBoxBuyukResim.TabIndex = 122;
            groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            panelbr5.Controls.Add(pictureBoxBuyukResim5);
            panelbr5.Location = new System.Drawing.Point(17, 62);
            panelbr5.Name = "panelbr5";
            panelbr5.Size = new System.Drawing.Size(808, 463);
            panelbr5.TabIndex = 40;
            // 
            // pictureBoxBuyukResim5
            // 
            pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim5.TabIndex = 3;
            pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            panelbr4.Controls.Add(pictureBoxBuyukResim4);
            panelbr4.Location = new System.Drawing.Point(17, 62);
            panelbr4.Name = "panelbr4";
            panelbr4.Size = new System.Drawing.Size(808, 463);
            panelbr4.TabIndex = 39;
            // 
            // pictureBoxBuyukResim4
            // 
            pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim4.TabIndex = 3;
            pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            panelbr3.Controls.Add(pictureBoxBuyukResim3);
            panelbr3.Location = new System.Drawing.Point(17, 62);
            panelbr3.Name = "panelbr3";
            panelbr3.Size = new System.Drawing.Size(808, 463);
            panelbr3.TabIndex = 38;
            // 
            // pictureBoxBuyukResim3
            // 
            pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim3.TabIndex = 3;
            pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            panelbr2.Controls.Add(pictureBoxBuyukResim2);
            panelbr2.Location = new System.Drawing.Point(17, 62);
            panelbr2.Name = "panelbr2";
            panelbr2.Size = new System.Drawing.Size(808, 463);
            panelbr2.TabIndex = 37;
            // 
            // pictureBoxBuyukResim2
            // 
            pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim2.TabIndex = 3;
            pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            panelbr1.Controls.Add(pictureBoxBuyukResim1);
            panelbr1.Location = new System.Drawing.Point(17, 62);
            panelbr1.Name = "panelbr1";
            panelbr1.Size = new System.Drawing.Size(808, 463);
            panelbr1.TabIndex = 36;
            // 
            // pictureBoxBuyukResim1
            // 
            pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim1.TabIndex = 2;
            pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            axTabControlBuyukResim.TabIndex = 35;
            // 
            // button_buyres_mencik
            // 
            button_buyres_mencik.AutoSize = true;
            button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            button_buyres_mencik.Name = "button_buyres_mencik";
            button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            button_buyres_mencik.TabIndex = 25;
            button_buyres_mencik.Text = "X";
            button_buyres_mencik.UseVisualStyleBackColor = true;
            button_buyres_mencik.Click += button_buyres_mencik_Click;
            // 
            // label_buyukresim_ustbar
            // 
            label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            label_buyukresim_ustbar.TabIndex = 27;
            // 
            // FormRaporKarZar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 729);
            Controls.Add(groupBox_progbar);
            Controls.Add(groupBoxcs1);
            Controls.Add(groupBoxs1);
            Controls.Add(groupBoxBuyukResim);
            Controls.Add(groupBox_priview);
            Name = "FormRaporKarZar";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "xKar Zarar Hesabı";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += FormRaporKarZar_Activated;
            FormClosed += FormRaporKarZar_FormClosed;
            Load += FormRaporKarZar_Load;
            Resize += FormRaporKarZar_Resize;
            groupBoxs1.ResumeLayout(false);
            panel_filtre.ResumeLayout(false);
            panel_filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridt1).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).EndInit();
            groupBox_progbar.ResumeLayout(false);
            groupBox_progbar.PerformLayout();
            groupBox_priview.ResumeLayout(false);
            groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1.PreviewPane).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1).EndInit();
            c1PrintPreviewControl1.ResumeLayout(false);
            c1PrintPreviewControl1.PerformLayout();
            groupBoxcs1.ResumeLayout(false);
            groupBoxcs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridcs1).EndInit();
            groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs3).EndInit();
            groupBoxBuyukResim.ResumeLayout(false);
            groupBoxBuyukResim.PerformLayout();
            panelbr5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim5).EndInit();
            panelbr4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim4).EndInit();
            panelbr3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim3).EndInit();
            panelbr2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim2).EndInit();
            panelbr1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim1).EndInit();
            ((System.ComponentModel.ISupportInitialize)axTabControlBuyukResim).EndInit();
            ResumeLayout(false);
        }
    }
}
