using System;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

using C1.Win.C1FlexGrid;

using System.Threading;

using System.Net.Http;
using System.Net.Http.Headers;

using System.Security.Cryptography;

using System.Management;

using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEbelgeGel));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_faturaisle = new System.Windows.Forms.Button();
            this.button_pdfal = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfrap_tarih = new System.Windows.Forms.Label();
            this.button_goster = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxa1 = new System.Windows.Forms.GroupBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_fano = new System.Windows.Forms.TextBox();
            this.textBox_tarih = new System.Windows.Forms.TextBox();
            this.textBox_caheko = new System.Windows.Forms.TextBox();
            this.buttona_faturaisle = new System.Windows.Forms.Button();
            this.buttona_otomatiksec = new System.Windows.Forms.Button();
            this.buttona_urunsec = new System.Windows.Forms.Button();
            this.label_faturano = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.textBox_cahead = new System.Windows.Forms.TextBox();
            this.label_carihesap_adi = new System.Windows.Forms.Label();
            this.label_carihesap_kodu = new System.Windows.Forms.Label();
            this.c1FlexGrida1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.buttona_menudencik = new System.Windows.Forms.Button();
            this.groupBoxcs1 = new System.Windows.Forms.GroupBox();
            this.c1FlexGridcs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_cari_menudencik = new System.Windows.Forms.Button();
            this.button_cari_seciliyisec = new System.Windows.Forms.Button();
            this.groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
            this.panelbr5 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
            this.panelbr4 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
            this.panelbr3 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
            this.panelbr2 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
            this.panelbr1 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.button_buyres_mencik = new System.Windows.Forms.Button();
            this.label_buyukresim_ustbar = new System.Windows.Forms.Label();
            this.groupBoxus1 = new System.Windows.Forms.GroupBox();
            this.button_urun_tanimla = new System.Windows.Forms.Button();
            this.c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.comboBoxus7 = new System.Windows.Forms.ComboBox();
            this.labelfu_tur = new System.Windows.Forms.Label();
            this.button_urun_menudencik = new System.Windows.Forms.Button();
            this.comboBoxus6 = new System.Windows.Forms.ComboBox();
            this.comboBoxus5 = new System.Windows.Forms.ComboBox();
            this.comboBoxus4 = new System.Windows.Forms.ComboBox();
            this.comboBoxus3 = new System.Windows.Forms.ComboBox();
            this.comboBoxus2 = new System.Windows.Forms.ComboBox();
            this.comboBoxus1 = new System.Windows.Forms.ComboBox();
            this.check_urun_resgos = new System.Windows.Forms.CheckBox();
            this.button_urun_seciliyisec = new System.Windows.Forms.Button();
            this.labelfu_ozel5 = new System.Windows.Forms.Label();
            this.labelfu_ozel4 = new System.Windows.Forms.Label();
            this.labelfu_ozel3 = new System.Windows.Forms.Label();
            this.labelfu_ozel2 = new System.Windows.Forms.Label();
            this.labelfu_ozel1 = new System.Windows.Forms.Label();
            this.labelfu_grubu = new System.Windows.Forms.Label();
            this.textBoxus3 = new System.Windows.Forms.TextBox();
            this.labelfu_barnum = new System.Windows.Forms.Label();
            this.textBoxus2 = new System.Windows.Forms.TextBox();
            this.labelfu_uruadi = new System.Windows.Forms.Label();
            this.textBoxus1 = new System.Windows.Forms.TextBox();
            this.labelfu_kodnum = new System.Windows.Forms.Label();
            this.groupBoxus2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxus1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus3 = new System.Windows.Forms.PictureBox();
            this.groupBoxotosec = new System.Windows.Forms.GroupBox();
            this.comboBox_otosecmeyontem = new System.Windows.Forms.ComboBox();
            this.label_otosecmeyontem = new System.Windows.Forms.Label();
            this.label_otosecustcizgi = new System.Windows.Forms.Label();
            this.button_otoseccik = new System.Windows.Forms.Button();
            this.button_otosectamam = new System.Windows.Forms.Button();
            this.groupBoxdepo = new System.Windows.Forms.GroupBox();
            this.comboBoxdep = new System.Windows.Forms.ComboBox();
            this.label_depo = new System.Windows.Forms.Label();
            this.label_depoustcizgi = new System.Windows.Forms.Label();
            this.button_depocik = new System.Windows.Forms.Button();
            this.button_depotamam = new System.Windows.Forms.Button();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBoxa1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrida1)).BeginInit();
            this.groupBoxcs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).BeginInit();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            this.panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            this.panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            this.panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            this.panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            this.groupBoxus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).BeginInit();
            this.groupBoxus2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).BeginInit();
            this.groupBoxotosec.SuspendLayout();
            this.groupBoxdepo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_faturaisle);
            this.groupBoxs1.Controls.Add(this.button_pdfal);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.dateTimePicker1);
            this.groupBoxs1.Controls.Add(this.labelfrap_tarih);
            this.groupBoxs1.Controls.Add(this.button_goster);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 118;
            this.groupBoxs1.TabStop = false;
            // 
            // button_faturaisle
            // 
            this.button_faturaisle.AutoEllipsis = true;
            this.button_faturaisle.Enabled = false;
            this.button_faturaisle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_faturaisle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_faturaisle.Location = new System.Drawing.Point(856, 147);
            this.button_faturaisle.Name = "button_faturaisle";
            this.button_faturaisle.Size = new System.Drawing.Size(108, 25);
            this.button_faturaisle.TabIndex = 2;
            this.button_faturaisle.Text = "xFaturayı İşle";
            this.button_faturaisle.UseVisualStyleBackColor = true;
            this.button_faturaisle.Click += new System.EventHandler(this.button_faturaisle_Click);
            // 
            // button_pdfal
            // 
            this.button_pdfal.AutoEllipsis = true;
            this.button_pdfal.Enabled = false;
            this.button_pdfal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_pdfal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_pdfal.Location = new System.Drawing.Point(856, 114);
            this.button_pdfal.Name = "button_pdfal";
            this.button_pdfal.Size = new System.Drawing.Size(108, 25);
            this.button_pdfal.TabIndex = 1;
            this.button_pdfal.Text = "xPdf Al";
            this.button_pdfal.UseVisualStyleBackColor = true;
            this.button_pdfal.Click += new System.EventHandler(this.button_pdfal_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(314, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(227, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 12;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(139, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 11;
            // 
            // labelfrap_tarih
            // 
            this.labelfrap_tarih.AutoEllipsis = true;
            this.labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_tarih.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_tarih.Name = "labelfrap_tarih";
            this.labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_tarih.TabIndex = 141;
            this.labelfrap_tarih.Text = "xTarih Aralığı :";
            this.labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_goster
            // 
            this.button_goster.AutoEllipsis = true;
            this.button_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_goster.Location = new System.Drawing.Point(856, 81);
            this.button_goster.Name = "button_goster";
            this.button_goster.Size = new System.Drawing.Size(108, 25);
            this.button_goster.TabIndex = 0;
            this.button_goster.Text = "xGöster";
            this.button_goster.UseVisualStyleBackColor = true;
            this.button_goster.Click += new System.EventHandler(this.button_goster_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.Fast;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 81);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 607);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 105;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 10;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBoxa1
            // 
            this.groupBoxa1.Controls.Add(this.textBox_tutar);
            this.groupBoxa1.Controls.Add(this.label_tutar);
            this.groupBoxa1.Controls.Add(this.textBox_fano);
            this.groupBoxa1.Controls.Add(this.textBox_tarih);
            this.groupBoxa1.Controls.Add(this.textBox_caheko);
            this.groupBoxa1.Controls.Add(this.buttona_faturaisle);
            this.groupBoxa1.Controls.Add(this.buttona_otomatiksec);
            this.groupBoxa1.Controls.Add(this.buttona_urunsec);
            this.groupBoxa1.Controls.Add(this.label_faturano);
            this.groupBoxa1.Controls.Add(this.label_tarih);
            this.groupBoxa1.Controls.Add(this.textBox_cahead);
            this.groupBoxa1.Controls.Add(this.label_carihesap_adi);
            this.groupBoxa1.Controls.Add(this.label_carihesap_kodu);
            this.groupBoxa1.Controls.Add(this.c1FlexGrida1);
            this.groupBoxa1.Controls.Add(this.buttona_menudencik);
            this.groupBoxa1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxa1.Name = "groupBoxa1";
            this.groupBoxa1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxa1.TabIndex = 121;
            this.groupBoxa1.TabStop = false;
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(191, 156);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.ReadOnly = true;
            this.textBox_tutar.Size = new System.Drawing.Size(215, 21);
            this.textBox_tutar.TabIndex = 14;
            this.textBox_tutar.TabStop = false;
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Location = new System.Drawing.Point(25, 159);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(160, 15);
            this.label_tutar.TabIndex = 121;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_fano
            // 
            this.textBox_fano.AcceptsReturn = true;
            this.textBox_fano.AcceptsTab = true;
            this.textBox_fano.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_fano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_fano.Location = new System.Drawing.Point(191, 127);
            this.textBox_fano.Name = "textBox_fano";
            this.textBox_fano.ReadOnly = true;
            this.textBox_fano.Size = new System.Drawing.Size(215, 21);
            this.textBox_fano.TabIndex = 13;
            this.textBox_fano.TabStop = false;
            // 
            // textBox_tarih
            // 
            this.textBox_tarih.AcceptsReturn = true;
            this.textBox_tarih.AcceptsTab = true;
            this.textBox_tarih.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tarih.Location = new System.Drawing.Point(191, 98);
            this.textBox_tarih.Name = "textBox_tarih";
            this.textBox_tarih.ReadOnly = true;
            this.textBox_tarih.Size = new System.Drawing.Size(215, 21);
            this.textBox_tarih.TabIndex = 12;
            this.textBox_tarih.TabStop = false;
            // 
            // textBox_caheko
            // 
            this.textBox_caheko.AcceptsReturn = true;
            this.textBox_caheko.AcceptsTab = true;
            this.textBox_caheko.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_caheko.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_caheko.Location = new System.Drawing.Point(191, 40);
            this.textBox_caheko.Name = "textBox_caheko";
            this.textBox_caheko.ReadOnly = true;
            this.textBox_caheko.Size = new System.Drawing.Size(215, 21);
            this.textBox_caheko.TabIndex = 10;
            this.textBox_caheko.TabStop = false;
            // 
            // buttona_faturaisle
            // 
            this.buttona_faturaisle.AutoEllipsis = true;
            this.buttona_faturaisle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_faturaisle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_faturaisle.Location = new System.Drawing.Point(857, 214);
            this.buttona_faturaisle.Name = "buttona_faturaisle";
            this.buttona_faturaisle.Size = new System.Drawing.Size(108, 25);
            this.buttona_faturaisle.TabIndex = 0;
            this.buttona_faturaisle.Text = "xFaturayı İşle";
            this.buttona_faturaisle.UseVisualStyleBackColor = true;
            this.buttona_faturaisle.Click += new System.EventHandler(this.buttona_faturaisle_Click);
            // 
            // buttona_otomatiksec
            // 
            this.buttona_otomatiksec.AutoEllipsis = true;
            this.buttona_otomatiksec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_otomatiksec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_otomatiksec.Location = new System.Drawing.Point(857, 280);
            this.buttona_otomatiksec.Name = "buttona_otomatiksec";
            this.buttona_otomatiksec.Size = new System.Drawing.Size(108, 25);
            this.buttona_otomatiksec.TabIndex = 2;
            this.buttona_otomatiksec.Text = "xOtomatik Eşleştir";
            this.buttona_otomatiksec.UseVisualStyleBackColor = true;
            this.buttona_otomatiksec.Click += new System.EventHandler(this.buttona_otomatiksec_Click);
            // 
            // buttona_urunsec
            // 
            this.buttona_urunsec.AutoEllipsis = true;
            this.buttona_urunsec.Enabled = false;
            this.buttona_urunsec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_urunsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_urunsec.Location = new System.Drawing.Point(857, 247);
            this.buttona_urunsec.Name = "buttona_urunsec";
            this.buttona_urunsec.Size = new System.Drawing.Size(108, 25);
            this.buttona_urunsec.TabIndex = 1;
            this.buttona_urunsec.Text = "xÜrün Eşleştir";
            this.buttona_urunsec.UseVisualStyleBackColor = true;
            this.buttona_urunsec.Click += new System.EventHandler(this.buttona_urunsec_Click);
            // 
            // label_faturano
            // 
            this.label_faturano.AutoEllipsis = true;
            this.label_faturano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_faturano.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_faturano.Location = new System.Drawing.Point(25, 130);
            this.label_faturano.Name = "label_faturano";
            this.label_faturano.Size = new System.Drawing.Size(160, 15);
            this.label_faturano.TabIndex = 119;
            this.label_faturano.Text = "xFatura No :";
            this.label_faturano.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(25, 101);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(160, 15);
            this.label_tarih.TabIndex = 118;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_cahead
            // 
            this.textBox_cahead.AcceptsReturn = true;
            this.textBox_cahead.AcceptsTab = true;
            this.textBox_cahead.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cahead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cahead.Location = new System.Drawing.Point(191, 69);
            this.textBox_cahead.Name = "textBox_cahead";
            this.textBox_cahead.ReadOnly = true;
            this.textBox_cahead.Size = new System.Drawing.Size(215, 21);
            this.textBox_cahead.TabIndex = 11;
            this.textBox_cahead.TabStop = false;
            // 
            // label_carihesap_adi
            // 
            this.label_carihesap_adi.AutoEllipsis = true;
            this.label_carihesap_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carihesap_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_carihesap_adi.Location = new System.Drawing.Point(25, 72);
            this.label_carihesap_adi.Name = "label_carihesap_adi";
            this.label_carihesap_adi.Size = new System.Drawing.Size(160, 15);
            this.label_carihesap_adi.TabIndex = 115;
            this.label_carihesap_adi.Text = "xCari Hesap Adı :";
            this.label_carihesap_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_carihesap_kodu
            // 
            this.label_carihesap_kodu.AutoEllipsis = true;
            this.label_carihesap_kodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carihesap_kodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_carihesap_kodu.Location = new System.Drawing.Point(25, 43);
            this.label_carihesap_kodu.Name = "label_carihesap_kodu";
            this.label_carihesap_kodu.Size = new System.Drawing.Size(160, 15);
            this.label_carihesap_kodu.TabIndex = 114;
            this.label_carihesap_kodu.Text = "xCari Hesap Kodu :";
            this.label_carihesap_kodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGrida1
            // 
            this.c1FlexGrida1.AllowEditing = false;
            this.c1FlexGrida1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrida1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.Fast;
            this.c1FlexGrida1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrida1.ExtendLastCol = true;
            this.c1FlexGrida1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrida1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrida1.Location = new System.Drawing.Point(14, 214);
            this.c1FlexGrida1.Name = "c1FlexGrida1";
            this.c1FlexGrida1.Rows.Count = 1;
            this.c1FlexGrida1.Rows.DefaultSize = 20;
            this.c1FlexGrida1.Rows.MinSize = 21;
            this.c1FlexGrida1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrida1.Size = new System.Drawing.Size(823, 473);
            this.c1FlexGrida1.StyleInfo = resources.GetString("c1FlexGrida1.StyleInfo");
            this.c1FlexGrida1.TabIndex = 111;
            this.c1FlexGrida1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGrida1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrida1_AfterResizeColumn);
            this.c1FlexGrida1.SelChange += new System.EventHandler(this.c1FlexGrida1_SelChange);
            // 
            // buttona_menudencik
            // 
            this.buttona_menudencik.AutoEllipsis = true;
            this.buttona_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_menudencik.Location = new System.Drawing.Point(856, 313);
            this.buttona_menudencik.Name = "buttona_menudencik";
            this.buttona_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttona_menudencik.TabIndex = 3;
            this.buttona_menudencik.Text = "xMenüden Çık";
            this.buttona_menudencik.UseVisualStyleBackColor = true;
            this.buttona_menudencik.Click += new System.EventHandler(this.buttona_menudencik_Click);
            // 
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Name = "groupBoxcs1";
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.TabIndex = 122;
            this.groupBoxcs1.TabStop = false;
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.AllowEditing = false;
            this.c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.Fast;
            this.c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridcs1.ExtendLastCol = true;
            this.c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 27);
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            this.c1FlexGridcs1.Rows.Count = 1;
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(823, 660);
            this.c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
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
            this.button_cari_menudencik.Location = new System.Drawing.Point(856, 60);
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
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(856, 27);
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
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
            this.groupBoxBuyukResim.TabIndex = 123;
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
            // groupBoxus1
            // 
            this.groupBoxus1.Controls.Add(this.button_urun_tanimla);
            this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
            this.groupBoxus1.Controls.Add(this.comboBoxus7);
            this.groupBoxus1.Controls.Add(this.labelfu_tur);
            this.groupBoxus1.Controls.Add(this.button_urun_menudencik);
            this.groupBoxus1.Controls.Add(this.comboBoxus6);
            this.groupBoxus1.Controls.Add(this.comboBoxus5);
            this.groupBoxus1.Controls.Add(this.comboBoxus4);
            this.groupBoxus1.Controls.Add(this.comboBoxus3);
            this.groupBoxus1.Controls.Add(this.comboBoxus2);
            this.groupBoxus1.Controls.Add(this.comboBoxus1);
            this.groupBoxus1.Controls.Add(this.check_urun_resgos);
            this.groupBoxus1.Controls.Add(this.button_urun_seciliyisec);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel5);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel4);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel3);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel2);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel1);
            this.groupBoxus1.Controls.Add(this.labelfu_grubu);
            this.groupBoxus1.Controls.Add(this.textBoxus3);
            this.groupBoxus1.Controls.Add(this.labelfu_barnum);
            this.groupBoxus1.Controls.Add(this.textBoxus2);
            this.groupBoxus1.Controls.Add(this.labelfu_uruadi);
            this.groupBoxus1.Controls.Add(this.textBoxus1);
            this.groupBoxus1.Controls.Add(this.labelfu_kodnum);
            this.groupBoxus1.Controls.Add(this.groupBoxus2);
            this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxus1.Name = "groupBoxus1";
            this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxus1.TabIndex = 124;
            this.groupBoxus1.TabStop = false;
            // 
            // button_urun_tanimla
            // 
            this.button_urun_tanimla.AutoEllipsis = true;
            this.button_urun_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_urun_tanimla.Name = "button_urun_tanimla";
            this.button_urun_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_urun_tanimla.TabIndex = 1;
            this.button_urun_tanimla.Text = "xTanımla";
            this.button_urun_tanimla.UseVisualStyleBackColor = true;
            this.button_urun_tanimla.Click += new System.EventHandler(this.button_urun_tanimla_Click);
            // 
            // c1FlexGridus1
            // 
            this.c1FlexGridus1.AllowEditing = false;
            this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.Fast;
            this.c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridus1.ExtendLastCol = true;
            this.c1FlexGridus1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridus1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridus1.Name = "c1FlexGridus1";
            this.c1FlexGridus1.Rows.Count = 1;
            this.c1FlexGridus1.Rows.DefaultSize = 20;
            this.c1FlexGridus1.Rows.MinSize = 21;
            this.c1FlexGridus1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridus1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
            this.c1FlexGridus1.TabIndex = 131;
            this.c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGridus1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_BeforeDragColumn);
            this.c1FlexGridus1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_AfterDragColumn);
            this.c1FlexGridus1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_BeforeSort);
            this.c1FlexGridus1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_AfterSort);
            this.c1FlexGridus1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridus1_AfterResizeColumn);
            this.c1FlexGridus1.SelChange += new System.EventHandler(this.c1FlexGridus1_SelChange);
            this.c1FlexGridus1.DoubleClick += new System.EventHandler(this.c1FlexGridus1_DoubleClick);
            this.c1FlexGridus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridus1_KeyDown);
            this.c1FlexGridus1.MouseHover += new System.EventHandler(this.c1FlexGridus1_MouseHover);
            // 
            // comboBoxus7
            // 
            this.comboBoxus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxus7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus7.FormattingEnabled = true;
            this.comboBoxus7.Location = new System.Drawing.Point(857, 34);
            this.comboBoxus7.Name = "comboBoxus7";
            this.comboBoxus7.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus7.TabIndex = 11;
            this.comboBoxus7.Visible = false;
            this.comboBoxus7.SelectedValueChanged += new System.EventHandler(this.comboBoxus7_SelectedValueChanged);
            // 
            // labelfu_tur
            // 
            this.labelfu_tur.AutoEllipsis = true;
            this.labelfu_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_tur.Location = new System.Drawing.Point(731, 37);
            this.labelfu_tur.Name = "labelfu_tur";
            this.labelfu_tur.Size = new System.Drawing.Size(120, 15);
            this.labelfu_tur.TabIndex = 130;
            this.labelfu_tur.Text = "xTür :";
            this.labelfu_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfu_tur.Visible = false;
            // 
            // button_urun_menudencik
            // 
            this.button_urun_menudencik.AutoEllipsis = true;
            this.button_urun_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_urun_menudencik.Name = "button_urun_menudencik";
            this.button_urun_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_urun_menudencik.TabIndex = 1;
            this.button_urun_menudencik.Text = "xMenüden Çık";
            this.button_urun_menudencik.UseVisualStyleBackColor = true;
            this.button_urun_menudencik.Click += new System.EventHandler(this.button_urun_menudencik_Click);
            // 
            // comboBoxus6
            // 
            this.comboBoxus6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus6.FormattingEnabled = true;
            this.comboBoxus6.Location = new System.Drawing.Point(622, 88);
            this.comboBoxus6.Name = "comboBoxus6";
            this.comboBoxus6.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus6.TabIndex = 10;
            this.comboBoxus6.TextChanged += new System.EventHandler(this.comboBoxus6_TextChanged);
            this.comboBoxus6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus6_KeyDown);
            // 
            // comboBoxus5
            // 
            this.comboBoxus5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus5.FormattingEnabled = true;
            this.comboBoxus5.Location = new System.Drawing.Point(622, 61);
            this.comboBoxus5.Name = "comboBoxus5";
            this.comboBoxus5.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus5.TabIndex = 9;
            this.comboBoxus5.TextChanged += new System.EventHandler(this.comboBoxus5_TextChanged);
            this.comboBoxus5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus5_KeyDown);
            // 
            // comboBoxus4
            // 
            this.comboBoxus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus4.FormattingEnabled = true;
            this.comboBoxus4.Location = new System.Drawing.Point(622, 34);
            this.comboBoxus4.Name = "comboBoxus4";
            this.comboBoxus4.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus4.TabIndex = 8;
            this.comboBoxus4.TextChanged += new System.EventHandler(this.comboBoxus4_TextChanged);
            this.comboBoxus4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus4_KeyDown);
            // 
            // comboBoxus3
            // 
            this.comboBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus3.FormattingEnabled = true;
            this.comboBoxus3.Location = new System.Drawing.Point(387, 88);
            this.comboBoxus3.Name = "comboBoxus3";
            this.comboBoxus3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus3.TabIndex = 7;
            this.comboBoxus3.TextChanged += new System.EventHandler(this.comboBoxus3_TextChanged);
            this.comboBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus3_KeyDown);
            // 
            // comboBoxus2
            // 
            this.comboBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus2.FormattingEnabled = true;
            this.comboBoxus2.Location = new System.Drawing.Point(387, 61);
            this.comboBoxus2.Name = "comboBoxus2";
            this.comboBoxus2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus2.TabIndex = 6;
            this.comboBoxus2.TextChanged += new System.EventHandler(this.comboBoxus2_TextChanged);
            this.comboBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus2_KeyDown);
            // 
            // comboBoxus1
            // 
            this.comboBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus1.FormattingEnabled = true;
            this.comboBoxus1.Location = new System.Drawing.Point(387, 34);
            this.comboBoxus1.Name = "comboBoxus1";
            this.comboBoxus1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus1.TabIndex = 5;
            this.comboBoxus1.TextChanged += new System.EventHandler(this.comboBoxus1_TextChanged);
            this.comboBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus1_KeyDown);
            // 
            // check_urun_resgos
            // 
            this.check_urun_resgos.AutoEllipsis = true;
            this.check_urun_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_urun_resgos.Name = "check_urun_resgos";
            this.check_urun_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_urun_resgos.TabIndex = 12;
            this.check_urun_resgos.Text = "xResimleri Göster";
            this.check_urun_resgos.UseVisualStyleBackColor = true;
            this.check_urun_resgos.CheckedChanged += new System.EventHandler(this.check_urun_resgos_CheckedChanged);
            // 
            // button_urun_seciliyisec
            // 
            this.button_urun_seciliyisec.AutoEllipsis = true;
            this.button_urun_seciliyisec.Enabled = false;
            this.button_urun_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_urun_seciliyisec.Name = "button_urun_seciliyisec";
            this.button_urun_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_urun_seciliyisec.TabIndex = 0;
            this.button_urun_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_urun_seciliyisec.UseVisualStyleBackColor = true;
            this.button_urun_seciliyisec.Click += new System.EventHandler(this.button_urun_seciliyisec_Click);
            // 
            // labelfu_ozel5
            // 
            this.labelfu_ozel5.AutoEllipsis = true;
            this.labelfu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel5.Location = new System.Drawing.Point(496, 91);
            this.labelfu_ozel5.Name = "labelfu_ozel5";
            this.labelfu_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel5.TabIndex = 121;
            this.labelfu_ozel5.Text = "xÖzellik 5 :";
            this.labelfu_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel4
            // 
            this.labelfu_ozel4.AutoEllipsis = true;
            this.labelfu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel4.Location = new System.Drawing.Point(496, 64);
            this.labelfu_ozel4.Name = "labelfu_ozel4";
            this.labelfu_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel4.TabIndex = 120;
            this.labelfu_ozel4.Text = "xÖzellik 4 :";
            this.labelfu_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel3
            // 
            this.labelfu_ozel3.AutoEllipsis = true;
            this.labelfu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel3.Location = new System.Drawing.Point(496, 37);
            this.labelfu_ozel3.Name = "labelfu_ozel3";
            this.labelfu_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel3.TabIndex = 119;
            this.labelfu_ozel3.Text = "xÖzellik 3 :";
            this.labelfu_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel2
            // 
            this.labelfu_ozel2.AutoEllipsis = true;
            this.labelfu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel2.Location = new System.Drawing.Point(261, 91);
            this.labelfu_ozel2.Name = "labelfu_ozel2";
            this.labelfu_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel2.TabIndex = 118;
            this.labelfu_ozel2.Text = "xÖzellik 2 :";
            this.labelfu_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel1
            // 
            this.labelfu_ozel1.AutoEllipsis = true;
            this.labelfu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel1.Location = new System.Drawing.Point(261, 64);
            this.labelfu_ozel1.Name = "labelfu_ozel1";
            this.labelfu_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel1.TabIndex = 117;
            this.labelfu_ozel1.Text = "xÖzellik 1 :";
            this.labelfu_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_grubu
            // 
            this.labelfu_grubu.AutoEllipsis = true;
            this.labelfu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_grubu.Location = new System.Drawing.Point(261, 37);
            this.labelfu_grubu.Name = "labelfu_grubu";
            this.labelfu_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelfu_grubu.TabIndex = 116;
            this.labelfu_grubu.Text = "xGrubu :";
            this.labelfu_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus3
            // 
            this.textBoxus3.AcceptsReturn = true;
            this.textBoxus3.AcceptsTab = true;
            this.textBoxus3.BackColor = System.Drawing.Color.White;
            this.textBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus3.Location = new System.Drawing.Point(152, 88);
            this.textBoxus3.Name = "textBoxus3";
            this.textBoxus3.Size = new System.Drawing.Size(107, 21);
            this.textBoxus3.TabIndex = 4;
            this.textBoxus3.TextChanged += new System.EventHandler(this.textBoxus3_TextChanged);
            this.textBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus3_KeyDown);
            // 
            // labelfu_barnum
            // 
            this.labelfu_barnum.AutoEllipsis = true;
            this.labelfu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_barnum.Location = new System.Drawing.Point(26, 91);
            this.labelfu_barnum.Name = "labelfu_barnum";
            this.labelfu_barnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_barnum.TabIndex = 115;
            this.labelfu_barnum.Text = "xBarkod Numarası :";
            this.labelfu_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus2
            // 
            this.textBoxus2.AcceptsReturn = true;
            this.textBoxus2.AcceptsTab = true;
            this.textBoxus2.BackColor = System.Drawing.Color.White;
            this.textBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus2.Location = new System.Drawing.Point(152, 61);
            this.textBoxus2.Name = "textBoxus2";
            this.textBoxus2.Size = new System.Drawing.Size(107, 21);
            this.textBoxus2.TabIndex = 3;
            this.textBoxus2.TextChanged += new System.EventHandler(this.textBoxus2_TextChanged);
            this.textBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus2_KeyDown);
            // 
            // labelfu_uruadi
            // 
            this.labelfu_uruadi.AutoEllipsis = true;
            this.labelfu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_uruadi.Location = new System.Drawing.Point(26, 64);
            this.labelfu_uruadi.Name = "labelfu_uruadi";
            this.labelfu_uruadi.Size = new System.Drawing.Size(120, 15);
            this.labelfu_uruadi.TabIndex = 114;
            this.labelfu_uruadi.Text = "xAdı :";
            this.labelfu_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus1
            // 
            this.textBoxus1.AcceptsReturn = true;
            this.textBoxus1.AcceptsTab = true;
            this.textBoxus1.BackColor = System.Drawing.Color.White;
            this.textBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus1.Location = new System.Drawing.Point(152, 34);
            this.textBoxus1.Name = "textBoxus1";
            this.textBoxus1.Size = new System.Drawing.Size(107, 21);
            this.textBoxus1.TabIndex = 2;
            this.textBoxus1.TextChanged += new System.EventHandler(this.textBoxus1_TextChanged);
            this.textBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus1_KeyDown);
            // 
            // labelfu_kodnum
            // 
            this.labelfu_kodnum.AutoEllipsis = true;
            this.labelfu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfu_kodnum.Name = "labelfu_kodnum";
            this.labelfu_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_kodnum.TabIndex = 113;
            this.labelfu_kodnum.Text = "xKod Numarası :";
            this.labelfu_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxus2
            // 
            this.groupBoxus2.Controls.Add(this.pictureBoxus1);
            this.groupBoxus2.Controls.Add(this.pictureBoxus5);
            this.groupBoxus2.Controls.Add(this.pictureBoxus2);
            this.groupBoxus2.Controls.Add(this.pictureBoxus4);
            this.groupBoxus2.Controls.Add(this.pictureBoxus3);
            this.groupBoxus2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxus2.Name = "groupBoxus2";
            this.groupBoxus2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxus2.TabIndex = 124;
            this.groupBoxus2.TabStop = false;
            this.groupBoxus2.Visible = false;
            // 
            // pictureBoxus1
            // 
            this.pictureBoxus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxus1.Name = "pictureBoxus1";
            this.pictureBoxus1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus1.TabIndex = 38;
            this.pictureBoxus1.TabStop = false;
            this.pictureBoxus1.DoubleClick += new System.EventHandler(this.pictureBoxus1_DoubleClick);
            // 
            // pictureBoxus5
            // 
            this.pictureBoxus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxus5.Name = "pictureBoxus5";
            this.pictureBoxus5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus5.TabIndex = 42;
            this.pictureBoxus5.TabStop = false;
            this.pictureBoxus5.DoubleClick += new System.EventHandler(this.pictureBoxus5_DoubleClick);
            // 
            // pictureBoxus2
            // 
            this.pictureBoxus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxus2.Name = "pictureBoxus2";
            this.pictureBoxus2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus2.TabIndex = 39;
            this.pictureBoxus2.TabStop = false;
            this.pictureBoxus2.DoubleClick += new System.EventHandler(this.pictureBoxus2_DoubleClick);
            // 
            // pictureBoxus4
            // 
            this.pictureBoxus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxus4.Name = "pictureBoxus4";
            this.pictureBoxus4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus4.TabIndex = 41;
            this.pictureBoxus4.TabStop = false;
            this.pictureBoxus4.DoubleClick += new System.EventHandler(this.pictureBoxus4_DoubleClick);
            // 
            // pictureBoxus3
            // 
            this.pictureBoxus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxus3.Name = "pictureBoxus3";
            this.pictureBoxus3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus3.TabIndex = 40;
            this.pictureBoxus3.TabStop = false;
            this.pictureBoxus3.DoubleClick += new System.EventHandler(this.pictureBoxus3_DoubleClick);
            // 
            // groupBoxotosec
            // 
            this.groupBoxotosec.Controls.Add(this.comboBox_otosecmeyontem);
            this.groupBoxotosec.Controls.Add(this.label_otosecmeyontem);
            this.groupBoxotosec.Controls.Add(this.label_otosecustcizgi);
            this.groupBoxotosec.Controls.Add(this.button_otoseccik);
            this.groupBoxotosec.Controls.Add(this.button_otosectamam);
            this.groupBoxotosec.Location = new System.Drawing.Point(279, 295);
            this.groupBoxotosec.Name = "groupBoxotosec";
            this.groupBoxotosec.Size = new System.Drawing.Size(550, 138);
            this.groupBoxotosec.TabIndex = 125;
            this.groupBoxotosec.TabStop = false;
            // 
            // comboBox_otosecmeyontem
            // 
            this.comboBox_otosecmeyontem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_otosecmeyontem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_otosecmeyontem.FormattingEnabled = true;
            this.comboBox_otosecmeyontem.Location = new System.Drawing.Point(153, 53);
            this.comboBox_otosecmeyontem.Name = "comboBox_otosecmeyontem";
            this.comboBox_otosecmeyontem.Size = new System.Drawing.Size(215, 23);
            this.comboBox_otosecmeyontem.TabIndex = 2;
            // 
            // label_otosecmeyontem
            // 
            this.label_otosecmeyontem.AutoEllipsis = true;
            this.label_otosecmeyontem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_otosecmeyontem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_otosecmeyontem.Location = new System.Drawing.Point(26, 57);
            this.label_otosecmeyontem.Name = "label_otosecmeyontem";
            this.label_otosecmeyontem.Size = new System.Drawing.Size(120, 15);
            this.label_otosecmeyontem.TabIndex = 29;
            this.label_otosecmeyontem.Text = "xEşleştirme Yöntemi :";
            this.label_otosecmeyontem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_otosecustcizgi
            // 
            this.label_otosecustcizgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_otosecustcizgi.Location = new System.Drawing.Point(0, 0);
            this.label_otosecustcizgi.Name = "label_otosecustcizgi";
            this.label_otosecustcizgi.Size = new System.Drawing.Size(550, 25);
            this.label_otosecustcizgi.TabIndex = 28;
            // 
            // button_otoseccik
            // 
            this.button_otoseccik.AutoEllipsis = true;
            this.button_otoseccik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_otoseccik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_otoseccik.Location = new System.Drawing.Point(398, 84);
            this.button_otoseccik.Name = "button_otoseccik";
            this.button_otoseccik.Size = new System.Drawing.Size(108, 25);
            this.button_otoseccik.TabIndex = 1;
            this.button_otoseccik.Text = "xÇık";
            this.button_otoseccik.UseVisualStyleBackColor = true;
            this.button_otoseccik.Click += new System.EventHandler(this.button_otoseccik_Click);
            // 
            // button_otosectamam
            // 
            this.button_otosectamam.AutoEllipsis = true;
            this.button_otosectamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_otosectamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_otosectamam.Location = new System.Drawing.Point(398, 51);
            this.button_otosectamam.Name = "button_otosectamam";
            this.button_otosectamam.Size = new System.Drawing.Size(108, 25);
            this.button_otosectamam.TabIndex = 0;
            this.button_otosectamam.Text = "xTamam";
            this.button_otosectamam.UseVisualStyleBackColor = true;
            this.button_otosectamam.Click += new System.EventHandler(this.button_otosectamam_Click);
            // 
            // groupBoxdepo
            // 
            this.groupBoxdepo.Controls.Add(this.comboBoxdep);
            this.groupBoxdepo.Controls.Add(this.label_depo);
            this.groupBoxdepo.Controls.Add(this.label_depoustcizgi);
            this.groupBoxdepo.Controls.Add(this.button_depocik);
            this.groupBoxdepo.Controls.Add(this.button_depotamam);
            this.groupBoxdepo.Location = new System.Drawing.Point(229, 295);
            this.groupBoxdepo.Name = "groupBoxdepo";
            this.groupBoxdepo.Size = new System.Drawing.Size(550, 138);
            this.groupBoxdepo.TabIndex = 126;
            this.groupBoxdepo.TabStop = false;
            // 
            // comboBoxdep
            // 
            this.comboBoxdep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxdep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxdep.FormattingEnabled = true;
            this.comboBoxdep.Location = new System.Drawing.Point(163, 53);
            this.comboBoxdep.Name = "comboBoxdep";
            this.comboBoxdep.Size = new System.Drawing.Size(215, 23);
            this.comboBoxdep.TabIndex = 2;
            this.comboBoxdep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxdep_KeyDown);
            // 
            // label_depo
            // 
            this.label_depo.AutoEllipsis = true;
            this.label_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_depo.Location = new System.Drawing.Point(26, 57);
            this.label_depo.Name = "label_depo";
            this.label_depo.Size = new System.Drawing.Size(130, 15);
            this.label_depo.TabIndex = 29;
            this.label_depo.Text = "xGiriş Yapılan Depo :";
            this.label_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_depoustcizgi
            // 
            this.label_depoustcizgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_depoustcizgi.Location = new System.Drawing.Point(0, 0);
            this.label_depoustcizgi.Name = "label_depoustcizgi";
            this.label_depoustcizgi.Size = new System.Drawing.Size(550, 25);
            this.label_depoustcizgi.TabIndex = 28;
            // 
            // button_depocik
            // 
            this.button_depocik.AutoEllipsis = true;
            this.button_depocik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_depocik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_depocik.Location = new System.Drawing.Point(408, 84);
            this.button_depocik.Name = "button_depocik";
            this.button_depocik.Size = new System.Drawing.Size(108, 25);
            this.button_depocik.TabIndex = 1;
            this.button_depocik.Text = "xÇık";
            this.button_depocik.UseVisualStyleBackColor = true;
            this.button_depocik.Click += new System.EventHandler(this.button_depocik_Click);
            // 
            // button_depotamam
            // 
            this.button_depotamam.AutoEllipsis = true;
            this.button_depotamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_depotamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_depotamam.Location = new System.Drawing.Point(408, 51);
            this.button_depotamam.Name = "button_depotamam";
            this.button_depotamam.Size = new System.Drawing.Size(108, 25);
            this.button_depotamam.TabIndex = 0;
            this.button_depotamam.Text = "xTamam";
            this.button_depotamam.UseVisualStyleBackColor = true;
            this.button_depotamam.Click += new System.EventHandler(this.button_depotamam_Click);
            // 
            // FormEbelgeGel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBoxdepo);
            this.Controls.Add(this.groupBoxotosec);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBoxcs1);
            this.Controls.Add(this.groupBoxus1);
            this.Controls.Add(this.groupBoxa1);
            this.Name = "FormEbelgeGel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xE-Belge Gelen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormEbelgeGel_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEbelgeGel_FormClosed);
            this.Load += new System.EventHandler(this.FormEbelgeGel_Load);
            this.Resize += new System.EventHandler(this.FormEbelgeGel_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBoxa1.ResumeLayout(false);
            this.groupBoxa1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrida1)).EndInit();
            this.groupBoxcs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).EndInit();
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
            this.groupBoxus1.ResumeLayout(false);
            this.groupBoxus1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).EndInit();
            this.groupBoxus2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).EndInit();
            this.groupBoxotosec.ResumeLayout(false);
            this.groupBoxdepo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
