/*
 * Creates and lays out the form's controls and wires their event handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// Setup is split, so it ends by calling Part2, Part3 and Part4 in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeldaFen.FormSenetIsl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_ciroet = new System.Windows.Forms.Button();
            this.button_tahsilet = new System.Windows.Forms.Button();
            this.comboBoxf_tahsilat = new System.Windows.Forms.ComboBox();
            this.labelf_tahsilat = new System.Windows.Forms.Label();
            this.comboBoxf_tur = new System.Windows.Forms.ComboBox();
            this.labelf_tur = new System.Windows.Forms.Label();
            this.textBoxf_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.textBoxf_cekno = new System.Windows.Forms.TextBox();
            this.labelf_cekno = new System.Windows.Forms.Label();
            this.textBoxf_hesadi = new System.Windows.Forms.TextBox();
            this.labelf_hesadi = new System.Windows.Forms.Label();
            this.textBoxf_heskodu = new System.Windows.Forms.TextBox();
            this.labelf_heskodu = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_tahsilat = new System.Windows.Forms.TextBox();
            this.label_tahsilat = new System.Windows.Forms.Label();
            this.textBox_tur = new System.Windows.Forms.TextBox();
            this.label_tur = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.comboBox_acik = new System.Windows.Forms.ComboBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.textBox_cekno = new System.Windows.Forms.TextBox();
            this.dateTimePicker_kestarih = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_duztarih = new System.Windows.Forms.DateTimePicker();
            this.label_tutar = new System.Windows.Forms.Label();
            this.label_acik = new System.Windows.Forms.Label();
            this.button_cari_bul = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_cekno = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_duztarih = new System.Windows.Forms.Label();
            this.textBox_cariadi = new System.Windows.Forms.TextBox();
            this.label_cariadi = new System.Windows.Forms.Label();
            this.label_kestarih = new System.Windows.Forms.Label();
            this.textBox_carikod = new System.Windows.Forms.TextBox();
            this.label_carikod = new System.Windows.Forms.Label();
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
            this.groupBoxcs1 = new System.Windows.Forms.GroupBox();
            this.button_cari_tanimla = new System.Windows.Forms.Button();
            this.c1FlexGridcs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_cari_menudencik = new System.Windows.Forms.Button();
            this.button_cari_seciliyisec = new System.Windows.Forms.Button();
            this.textBoxcs9 = new System.Windows.Forms.TextBox();
            this.textBoxcs8 = new System.Windows.Forms.TextBox();
            this.textBoxcs7 = new System.Windows.Forms.TextBox();
            this.textBoxcs6 = new System.Windows.Forms.TextBox();
            this.textBoxcs5 = new System.Windows.Forms.TextBox();
            this.textBoxcs4 = new System.Windows.Forms.TextBox();
            this.textBoxcs3 = new System.Windows.Forms.TextBox();
            this.labelfc_bilgi3 = new System.Windows.Forms.Label();
            this.comboBoxcs1 = new System.Windows.Forms.ComboBox();
            this.check_cari_resgos = new System.Windows.Forms.CheckBox();
            this.labelfc_bilgi2 = new System.Windows.Forms.Label();
            this.labelfc_bilgi1 = new System.Windows.Forms.Label();
            this.labelfc_adres = new System.Windows.Forms.Label();
            this.labelfc_unvan = new System.Windows.Forms.Label();
            this.labelfc_tel2 = new System.Windows.Forms.Label();
            this.labelfc_tel1 = new System.Windows.Forms.Label();
            this.labelfc_hestur = new System.Windows.Forms.Label();
            this.textBoxcs2 = new System.Windows.Forms.TextBox();
            this.labelfc_adi = new System.Windows.Forms.Label();
            this.textBoxcs1 = new System.Windows.Forms.TextBox();
            this.labelfc_kodnum = new System.Windows.Forms.Label();
            this.groupBoxcs2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxcs1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs3 = new System.Windows.Forms.PictureBox();
            this.groupBoxks1 = new System.Windows.Forms.GroupBox();
            this.button_kasa_menudencik = new System.Windows.Forms.Button();
            this.button_kasa_seciliyisec = new System.Windows.Forms.Button();
            this.c1FlexGridks1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxks4 = new System.Windows.Forms.TextBox();
            this.labelfk_bilgi2 = new System.Windows.Forms.Label();
            this.textBoxks3 = new System.Windows.Forms.TextBox();
            this.textBoxks2 = new System.Windows.Forms.TextBox();
            this.labelfk_bilgi1 = new System.Windows.Forms.Label();
            this.labelfk_kasaadi = new System.Windows.Forms.Label();
            this.textBoxks1 = new System.Windows.Forms.TextBox();
            this.labelfk_kasakodu = new System.Windows.Forms.Label();
            this.groupBoxbs1 = new System.Windows.Forms.GroupBox();
            this.button_bank_menudencik = new System.Windows.Forms.Button();
            this.button_bank_seciliyisec = new System.Windows.Forms.Button();
            this.c1FlexGridbs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxbs6 = new System.Windows.Forms.TextBox();
            this.labelfb_iban = new System.Windows.Forms.Label();
            this.textBoxbs3 = new System.Windows.Forms.TextBox();
            this.labelfb_subekodu = new System.Windows.Forms.Label();
            this.textBoxbs5 = new System.Windows.Forms.TextBox();
            this.labelfb_hesapno = new System.Windows.Forms.Label();
            this.textBoxbs4 = new System.Windows.Forms.TextBox();
            this.textBoxbs2 = new System.Windows.Forms.TextBox();
            this.labelfb_subeadi = new System.Windows.Forms.Label();
            this.labelfb_bankaadi = new System.Windows.Forms.Label();
            this.textBoxbs1 = new System.Windows.Forms.TextBox();
            this.labelfb_bankakodu = new System.Windows.Forms.Label();
            this.groupBoxkks1 = new System.Windows.Forms.GroupBox();
            this.button_kkar_menudencik = new System.Windows.Forms.Button();
            this.button_kkar_seciliyisec = new System.Windows.Forms.Button();
            this.c1FlexGridkks1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxkks6 = new System.Windows.Forms.TextBox();
            this.labelfkk_iban = new System.Windows.Forms.Label();
            this.textBoxkks3 = new System.Windows.Forms.TextBox();
            this.labelfkk_subekodu = new System.Windows.Forms.Label();
            this.textBoxkks5 = new System.Windows.Forms.TextBox();
            this.labelfkk_hesapno = new System.Windows.Forms.Label();
            this.textBoxkks4 = new System.Windows.Forms.TextBox();
            this.textBoxkks2 = new System.Windows.Forms.TextBox();
            this.labelfkk_subeadi = new System.Windows.Forms.Label();
            this.labelfkk_kkartiadi = new System.Windows.Forms.Label();
            this.textBoxkks1 = new System.Windows.Forms.TextBox();
            this.labelfkk_kkartikodu = new System.Windows.Forms.Label();
            this.groupBoxtah = new System.Windows.Forms.GroupBox();
            this.labeltah_tutar_pt = new System.Windows.Forms.Label();
            this.textBoxtahalt_hesapkodu = new System.Windows.Forms.TextBox();
            this.dateTimePickertahalt_tarih = new System.Windows.Forms.DateTimePicker();
            this.comboBoxtahalt_aciklama = new System.Windows.Forms.ComboBox();
            this.labeltahalt_tarih = new System.Windows.Forms.Label();
            this.labeltahalt_aciklama = new System.Windows.Forms.Label();
            this.button_tah_bul = new System.Windows.Forms.Button();
            this.textBoxtahalt_hesapadi = new System.Windows.Forms.TextBox();
            this.labeltahalt_hesapadi = new System.Windows.Forms.Label();
            this.labeltahalt_hesapkodu = new System.Windows.Forms.Label();
            this.comboBoxtahalt_yer = new System.Windows.Forms.ComboBox();
            this.labeltahalt_yer = new System.Windows.Forms.Label();
            this.textBoxtah_tutar = new System.Windows.Forms.TextBox();
            this.textBoxtah_acik = new System.Windows.Forms.TextBox();
            this.textBoxtah_cekno = new System.Windows.Forms.TextBox();
            this.textBoxtah_kestarih = new System.Windows.Forms.TextBox();
            this.textBoxtah_duztarih = new System.Windows.Forms.TextBox();
            this.textBoxtah_cariadi = new System.Windows.Forms.TextBox();
            this.textBoxtah_carikod = new System.Windows.Forms.TextBox();
            this.textBoxtah_tahsilat = new System.Windows.Forms.TextBox();
            this.labeltah_tahsilat = new System.Windows.Forms.Label();
            this.textBoxtah_tur = new System.Windows.Forms.TextBox();
            this.labeltah_tur = new System.Windows.Forms.Label();
            this.labeltah_tutar = new System.Windows.Forms.Label();
            this.labeltah_acik = new System.Windows.Forms.Label();
            this.button_tah_menudencik = new System.Windows.Forms.Button();
            this.labeltah_cekno = new System.Windows.Forms.Label();
            this.button_tah_tahsilet = new System.Windows.Forms.Button();
            this.labeltah_duztarih = new System.Windows.Forms.Label();
            this.labeltah_cariadi = new System.Windows.Forms.Label();
            this.labeltah_kestarih = new System.Windows.Forms.Label();
            this.labeltah_carikod = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.groupBoxcir = new System.Windows.Forms.GroupBox();
            this.labelcir_tutar_pt = new System.Windows.Forms.Label();
            this.textBoxciralt_hesapkodu = new System.Windows.Forms.TextBox();
            this.dateTimePickerciralt_tarih = new System.Windows.Forms.DateTimePicker();
            this.comboBoxciralt_aciklama = new System.Windows.Forms.ComboBox();
            this.labelciralt_tarih = new System.Windows.Forms.Label();
            this.labelciralt_aciklama = new System.Windows.Forms.Label();
            this.button_cir_bul = new System.Windows.Forms.Button();
            this.textBoxciralt_hesapadi = new System.Windows.Forms.TextBox();
            this.labelciralt_hesapadi = new System.Windows.Forms.Label();
            this.labelciralt_hesapkodu = new System.Windows.Forms.Label();
            this.textBoxcir_tutar = new System.Windows.Forms.TextBox();
            this.textBoxcir_acik = new System.Windows.Forms.TextBox();
            this.textBoxcir_cekno = new System.Windows.Forms.TextBox();
            this.textBoxcir_kestarih = new System.Windows.Forms.TextBox();
            this.textBoxcir_duztarih = new System.Windows.Forms.TextBox();
            this.textBoxcir_cariadi = new System.Windows.Forms.TextBox();
            this.textBoxcir_carikod = new System.Windows.Forms.TextBox();
            this.textBoxcir_tahsilat = new System.Windows.Forms.TextBox();
            this.labelcir_tahsilat = new System.Windows.Forms.Label();
            this.textBoxcir_tur = new System.Windows.Forms.TextBox();
            this.labelcir_tur = new System.Windows.Forms.Label();
            this.labelcir_tutar = new System.Windows.Forms.Label();
            this.labelcir_acik = new System.Windows.Forms.Label();
            this.button_cir_menudencik = new System.Windows.Forms.Button();
            this.labelcir_cekno = new System.Windows.Forms.Label();
            this.button_cir_ciroet = new System.Windows.Forms.Button();
            this.labelcir_duztarih = new System.Windows.Forms.Label();
            this.labelcir_cariadi = new System.Windows.Forms.Label();
            this.labelcir_kestarih = new System.Windows.Forms.Label();
            this.labelcir_carikod = new System.Windows.Forms.Label();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1cir = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxm_yazdir = new System.Windows.Forms.GroupBox();
            this.comboBoxm_acik5 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik4 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik3 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik2 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik1 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_tesalan = new System.Windows.Forms.ComboBox();
            this.comboBoxm_teseden = new System.Windows.Forms.ComboBox();
            this.labelm_acik5 = new System.Windows.Forms.Label();
            this.labelm_acik4 = new System.Windows.Forms.Label();
            this.labelm_acik3 = new System.Windows.Forms.Label();
            this.labelm_acik2 = new System.Windows.Forms.Label();
            this.labelm_acik1 = new System.Windows.Forms.Label();
            this.textBoxm_saat = new System.Windows.Forms.TextBox();
            this.labelm_tesalan = new System.Windows.Forms.Label();
            this.labelm_teseden = new System.Windows.Forms.Label();
            this.dateTimePickerm_tarih = new System.Windows.Forms.DateTimePicker();
            this.labelm_saat = new System.Windows.Forms.Label();
            this.labelm_tarih = new System.Windows.Forms.Label();
            this.labelm_yazayar = new System.Windows.Forms.Label();
            this.comboBoxm_yazdir_ayar = new System.Windows.Forms.ComboBox();
            this.buttonm_yazdir = new System.Windows.Forms.Button();
            this.buttonm_menudencik = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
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
            this.groupBoxcs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).BeginInit();
            this.groupBoxcs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).BeginInit();
            this.groupBoxks1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).BeginInit();
            this.groupBoxbs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).BeginInit();
            this.groupBoxkks1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).BeginInit();
            this.groupBoxtah.SuspendLayout();
            this.groupBoxcir.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.groupBoxm_yazdir.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_secyazdir);
            this.groupBox1.Controls.Add(this.c1FlexGridt1);
            this.groupBox1.Controls.Add(this.button_excel);
            this.groupBox1.Controls.Add(this.button_yazdir);
            this.groupBox1.Controls.Add(this.button_ciroet);
            this.groupBox1.Controls.Add(this.button_tahsilet);
            this.groupBox1.Controls.Add(this.comboBoxf_tahsilat);
            this.groupBox1.Controls.Add(this.labelf_tahsilat);
            this.groupBox1.Controls.Add(this.comboBoxf_tur);
            this.groupBox1.Controls.Add(this.labelf_tur);
            this.groupBox1.Controls.Add(this.textBoxf_aciklama);
            this.groupBox1.Controls.Add(this.labelf_aciklama);
            this.groupBox1.Controls.Add(this.textBoxf_cekno);
            this.groupBox1.Controls.Add(this.labelf_cekno);
            this.groupBox1.Controls.Add(this.textBoxf_hesadi);
            this.groupBox1.Controls.Add(this.labelf_hesadi);
            this.groupBox1.Controls.Add(this.textBoxf_heskodu);
            this.groupBox1.Controls.Add(this.labelf_heskodu);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.dateTimePicker4);
            this.groupBox1.Controls.Add(this.dateTimePicker3);
            this.groupBox1.Controls.Add(this.labelf_tarih2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.labelf_tarih);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Controls.Add(this.button_sil);
            this.groupBox1.Controls.Add(this.button_duzenle);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 705);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // button_secyazdir
            // 
            this.button_secyazdir.AutoEllipsis = true;
            this.button_secyazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secyazdir.Location = new System.Drawing.Point(857, 266);
            this.button_secyazdir.Name = "button_secyazdir";
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.TabIndex = 4;
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            this.button_secyazdir.UseVisualStyleBackColor = true;
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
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
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 169;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Detailed;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 332);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 6;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 299);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 5;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_ciroet
            // 
            this.button_ciroet.AutoEllipsis = true;
            this.button_ciroet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_ciroet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ciroet.Location = new System.Drawing.Point(857, 233);
            this.button_ciroet.Name = "button_ciroet";
            this.button_ciroet.Size = new System.Drawing.Size(108, 25);
            this.button_ciroet.TabIndex = 3;
            this.button_ciroet.Text = "xSeçiliyi Ciro Et";
            this.button_ciroet.UseVisualStyleBackColor = true;
            this.button_ciroet.Click += new System.EventHandler(this.button_ciroet_Click);
            // 
            // button_tahsilet
            // 
            this.button_tahsilet.AutoEllipsis = true;
            this.button_tahsilet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_tahsilet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tahsilet.Location = new System.Drawing.Point(857, 200);
            this.button_tahsilet.Name = "button_tahsilet";
            this.button_tahsilet.Size = new System.Drawing.Size(108, 25);
            this.button_tahsilet.TabIndex = 2;
            this.button_tahsilet.Text = "xSeçiliyi Tahsil Et";
            this.button_tahsilet.UseVisualStyleBackColor = true;
            this.button_tahsilet.Click += new System.EventHandler(this.button_tahsilet_Click);
            // 
            // comboBoxf_tahsilat
            // 
            this.comboBoxf_tahsilat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_tahsilat.FormattingEnabled = true;
            this.comboBoxf_tahsilat.Location = new System.Drawing.Point(718, 61);
            this.comboBoxf_tahsilat.Name = "comboBoxf_tahsilat";
            this.comboBoxf_tahsilat.Size = new System.Drawing.Size(107, 23);
            this.comboBoxf_tahsilat.TabIndex = 21;
            this.comboBoxf_tahsilat.SelectedValueChanged += new System.EventHandler(this.comboBoxf_tahsilat_SelectedValueChanged);
            // 
            // labelf_tahsilat
            // 
            this.labelf_tahsilat.AutoEllipsis = true;
            this.labelf_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tahsilat.Location = new System.Drawing.Point(586, 64);
            this.labelf_tahsilat.Name = "labelf_tahsilat";
            this.labelf_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.labelf_tahsilat.TabIndex = 167;
            this.labelf_tahsilat.Text = "xTahsilat :";
            this.labelf_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxf_tur
            // 
            this.comboBoxf_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxf_tur.FormattingEnabled = true;
            this.comboBoxf_tur.Location = new System.Drawing.Point(718, 34);
            this.comboBoxf_tur.Name = "comboBoxf_tur";
            this.comboBoxf_tur.Size = new System.Drawing.Size(107, 23);
            this.comboBoxf_tur.TabIndex = 20;
            this.comboBoxf_tur.SelectedValueChanged += new System.EventHandler(this.comboBoxf_tur_SelectedValueChanged);
            // 
            // labelf_tur
            // 
            this.labelf_tur.AutoEllipsis = true;
            this.labelf_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tur.Location = new System.Drawing.Point(586, 37);
            this.labelf_tur.Name = "labelf_tur";
            this.labelf_tur.Size = new System.Drawing.Size(130, 15);
            this.labelf_tur.TabIndex = 165;
            this.labelf_tur.Text = "xTür :";
            this.labelf_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_aciklama
            // 
            this.textBoxf_aciklama.AcceptsReturn = true;
            this.textBoxf_aciklama.AcceptsTab = true;
            this.textBoxf_aciklama.BackColor = System.Drawing.Color.White;
            this.textBoxf_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_aciklama.Location = new System.Drawing.Point(154, 88);
            this.textBoxf_aciklama.Name = "textBoxf_aciklama";
            this.textBoxf_aciklama.Size = new System.Drawing.Size(171, 21);
            this.textBoxf_aciklama.TabIndex = 16;
            this.textBoxf_aciklama.TextChanged += new System.EventHandler(this.textBoxf_aciklama_TextChanged);
            this.textBoxf_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_aciklama_KeyDown);
            // 
            // labelf_aciklama
            // 
            this.labelf_aciklama.AutoEllipsis = true;
            this.labelf_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_aciklama.Location = new System.Drawing.Point(22, 91);
            this.labelf_aciklama.Name = "labelf_aciklama";
            this.labelf_aciklama.Size = new System.Drawing.Size(130, 15);
            this.labelf_aciklama.TabIndex = 163;
            this.labelf_aciklama.Text = "xAçıklama :";
            this.labelf_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_cekno
            // 
            this.textBoxf_cekno.AcceptsReturn = true;
            this.textBoxf_cekno.AcceptsTab = true;
            this.textBoxf_cekno.BackColor = System.Drawing.Color.White;
            this.textBoxf_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_cekno.Location = new System.Drawing.Point(477, 88);
            this.textBoxf_cekno.Name = "textBoxf_cekno";
            this.textBoxf_cekno.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_cekno.TabIndex = 19;
            this.textBoxf_cekno.TextChanged += new System.EventHandler(this.textBoxf_cekno_TextChanged);
            this.textBoxf_cekno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_cekno_KeyDown);
            // 
            // labelf_cekno
            // 
            this.labelf_cekno.AutoEllipsis = true;
            this.labelf_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_cekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_cekno.Location = new System.Drawing.Point(345, 91);
            this.labelf_cekno.Name = "labelf_cekno";
            this.labelf_cekno.Size = new System.Drawing.Size(130, 15);
            this.labelf_cekno.TabIndex = 160;
            this.labelf_cekno.Text = "xÇek Numarası :";
            this.labelf_cekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_hesadi
            // 
            this.textBoxf_hesadi.AcceptsReturn = true;
            this.textBoxf_hesadi.AcceptsTab = true;
            this.textBoxf_hesadi.BackColor = System.Drawing.Color.White;
            this.textBoxf_hesadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_hesadi.Location = new System.Drawing.Point(477, 61);
            this.textBoxf_hesadi.Name = "textBoxf_hesadi";
            this.textBoxf_hesadi.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_hesadi.TabIndex = 18;
            this.textBoxf_hesadi.TextChanged += new System.EventHandler(this.textBoxf_hesadi_TextChanged);
            this.textBoxf_hesadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_hesadi_KeyDown);
            // 
            // labelf_hesadi
            // 
            this.labelf_hesadi.AutoEllipsis = true;
            this.labelf_hesadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hesadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_hesadi.Location = new System.Drawing.Point(345, 64);
            this.labelf_hesadi.Name = "labelf_hesadi";
            this.labelf_hesadi.Size = new System.Drawing.Size(130, 15);
            this.labelf_hesadi.TabIndex = 157;
            this.labelf_hesadi.Text = "xHesap Adı :";
            this.labelf_hesadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxf_heskodu
            // 
            this.textBoxf_heskodu.AcceptsReturn = true;
            this.textBoxf_heskodu.AcceptsTab = true;
            this.textBoxf_heskodu.BackColor = System.Drawing.Color.White;
            this.textBoxf_heskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxf_heskodu.Location = new System.Drawing.Point(477, 34);
            this.textBoxf_heskodu.Name = "textBoxf_heskodu";
            this.textBoxf_heskodu.Size = new System.Drawing.Size(107, 21);
            this.textBoxf_heskodu.TabIndex = 17;
            this.textBoxf_heskodu.TextChanged += new System.EventHandler(this.textBoxf_heskodu_TextChanged);
            this.textBoxf_heskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxf_heskodu_KeyDown);
            // 
            // labelf_heskodu
            // 
            this.labelf_heskodu.AutoEllipsis = true;
            this.labelf_heskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_heskodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_heskodu.Location = new System.Drawing.Point(345, 37);
            this.labelf_heskodu.Name = "labelf_heskodu";
            this.labelf_heskodu.Size = new System.Drawing.Size(130, 15);
            this.labelf_heskodu.TabIndex = 156;
            this.labelf_heskodu.Text = "xHesap Kodu :";
            this.labelf_heskodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(329, 64);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker4.Location = new System.Drawing.Point(242, 61);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker4.TabIndex = 14;
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.dateTimePicker4_ValueChanged);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(154, 61);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 13;
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // labelf_tarih2
            // 
            this.labelf_tarih2.AutoEllipsis = true;
            this.labelf_tarih2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tarih2.Location = new System.Drawing.Point(22, 64);
            this.labelf_tarih2.Name = "labelf_tarih2";
            this.labelf_tarih2.Size = new System.Drawing.Size(130, 15);
            this.labelf_tarih2.TabIndex = 147;
            this.labelf_tarih2.Text = "xKeş. Tarih Aralığı :";
            this.labelf_tarih2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(329, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(242, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(154, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tarih.Location = new System.Drawing.Point(22, 37);
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.Size = new System.Drawing.Size(130, 15);
            this.labelf_tarih.TabIndex = 133;
            this.labelf_tarih.Text = "xDüz. Tarih Aralığı :";
            this.labelf_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.c1FlexGrid1.Size = new System.Drawing.Size(821, 554);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 30;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Detailed;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(857, 167);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 1;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(857, 134);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 0;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_tahsilat);
            this.groupBox2.Controls.Add(this.label_tahsilat);
            this.groupBox2.Controls.Add(this.textBox_tur);
            this.groupBox2.Controls.Add(this.label_tur);
            this.groupBox2.Controls.Add(this.comboBox_pt);
            this.groupBox2.Controls.Add(this.comboBox_acik);
            this.groupBox2.Controls.Add(this.textBox_tutar);
            this.groupBox2.Controls.Add(this.textBox_cekno);
            this.groupBox2.Controls.Add(this.dateTimePicker_kestarih);
            this.groupBox2.Controls.Add(this.dateTimePicker_duztarih);
            this.groupBox2.Controls.Add(this.label_tutar);
            this.groupBox2.Controls.Add(this.label_acik);
            this.groupBox2.Controls.Add(this.button_cari_bul);
            this.groupBox2.Controls.Add(this.button_menuden_cik);
            this.groupBox2.Controls.Add(this.label_cekno);
            this.groupBox2.Controls.Add(this.button_kaydet_cik);
            this.groupBox2.Controls.Add(this.label_duztarih);
            this.groupBox2.Controls.Add(this.textBox_cariadi);
            this.groupBox2.Controls.Add(this.label_cariadi);
            this.groupBox2.Controls.Add(this.label_kestarih);
            this.groupBox2.Controls.Add(this.textBox_carikod);
            this.groupBox2.Controls.Add(this.label_carikod);
            this.groupBox2.Location = new System.Drawing.Point(190, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(629, 360);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // textBox_tahsilat
            // 
            this.textBox_tahsilat.AcceptsReturn = true;
            this.textBox_tahsilat.AcceptsTab = true;
            this.textBox_tahsilat.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tahsilat.Location = new System.Drawing.Point(150, 77);
            this.textBox_tahsilat.MaxLength = 255;
            this.textBox_tahsilat.Name = "textBox_tahsilat";
            this.textBox_tahsilat.ReadOnly = true;
            this.textBox_tahsilat.Size = new System.Drawing.Size(215, 21);
            this.textBox_tahsilat.TabIndex = 1;
            this.textBox_tahsilat.TabStop = false;
            this.textBox_tahsilat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tahsilat_KeyDown);
            // 
            // label_tahsilat
            // 
            this.label_tahsilat.AutoEllipsis = true;
            this.label_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tahsilat.Location = new System.Drawing.Point(14, 80);
            this.label_tahsilat.Name = "label_tahsilat";
            this.label_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.label_tahsilat.TabIndex = 38;
            this.label_tahsilat.Text = "xTahsilat :";
            this.label_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_tur
            // 
            this.textBox_tur.AcceptsReturn = true;
            this.textBox_tur.AcceptsTab = true;
            this.textBox_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tur.Location = new System.Drawing.Point(150, 46);
            this.textBox_tur.MaxLength = 255;
            this.textBox_tur.Name = "textBox_tur";
            this.textBox_tur.ReadOnly = true;
            this.textBox_tur.Size = new System.Drawing.Size(215, 21);
            this.textBox_tur.TabIndex = 0;
            this.textBox_tur.TabStop = false;
            this.textBox_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tur_KeyDown);
            // 
            // label_tur
            // 
            this.label_tur.AutoEllipsis = true;
            this.label_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tur.Location = new System.Drawing.Point(14, 49);
            this.label_tur.Name = "label_tur";
            this.label_tur.Size = new System.Drawing.Size(130, 15);
            this.label_tur.TabIndex = 36;
            this.label_tur.Text = "xTür :";
            this.label_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(315, 293);
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_pt.TabIndex = 10;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // comboBox_acik
            // 
            this.comboBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_acik.FormattingEnabled = true;
            this.comboBox_acik.Location = new System.Drawing.Point(150, 263);
            this.comboBox_acik.MaxLength = 255;
            this.comboBox_acik.Name = "comboBox_acik";
            this.comboBox_acik.Size = new System.Drawing.Size(215, 23);
            this.comboBox_acik.TabIndex = 8;
            this.comboBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acik_KeyDown);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(150, 294);
            this.textBox_tutar.MaxLength = 255;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 9;
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            // 
            // textBox_cekno
            // 
            this.textBox_cekno.AcceptsReturn = true;
            this.textBox_cekno.AcceptsTab = true;
            this.textBox_cekno.BackColor = System.Drawing.Color.White;
            this.textBox_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cekno.Location = new System.Drawing.Point(150, 232);
            this.textBox_cekno.MaxLength = 100;
            this.textBox_cekno.Name = "textBox_cekno";
            this.textBox_cekno.Size = new System.Drawing.Size(215, 21);
            this.textBox_cekno.TabIndex = 6;
            this.textBox_cekno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cekno_KeyDown);
            // 
            // dateTimePicker_kestarih
            // 
            this.dateTimePicker_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_kestarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_kestarih.Location = new System.Drawing.Point(150, 201);
            this.dateTimePicker_kestarih.Name = "dateTimePicker_kestarih";
            this.dateTimePicker_kestarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_kestarih.TabIndex = 5;
            this.dateTimePicker_kestarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_kestarih_KeyDown);
            // 
            // dateTimePicker_duztarih
            // 
            this.dateTimePicker_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_duztarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_duztarih.Location = new System.Drawing.Point(150, 170);
            this.dateTimePicker_duztarih.Name = "dateTimePicker_duztarih";
            this.dateTimePicker_duztarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_duztarih.TabIndex = 4;
            this.dateTimePicker_duztarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_duztarih_KeyDown);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Location = new System.Drawing.Point(14, 297);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 34;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_acik
            // 
            this.label_acik.AutoEllipsis = true;
            this.label_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_acik.Location = new System.Drawing.Point(14, 266);
            this.label_acik.Name = "label_acik";
            this.label_acik.Size = new System.Drawing.Size(130, 15);
            this.label_acik.TabIndex = 33;
            this.label_acik.Text = "xAçıklama :";
            this.label_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_cari_bul
            // 
            this.button_cari_bul.AutoEllipsis = true;
            this.button_cari_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_bul.Location = new System.Drawing.Point(373, 106);
            this.button_cari_bul.Name = "button_cari_bul";
            this.button_cari_bul.Size = new System.Drawing.Size(65, 24);
            this.button_cari_bul.TabIndex = 13;
            this.button_cari_bul.Text = "xBul";
            this.button_cari_bul.UseVisualStyleBackColor = true;
            this.button_cari_bul.Click += new System.EventHandler(this.button_cari_bul_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(478, 79);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 12;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // label_cekno
            // 
            this.label_cekno.AutoEllipsis = true;
            this.label_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cekno.Location = new System.Drawing.Point(14, 235);
            this.label_cekno.Name = "label_cekno";
            this.label_cekno.Size = new System.Drawing.Size(130, 15);
            this.label_cekno.TabIndex = 30;
            this.label_cekno.Text = "xÇek Numarası :";
            this.label_cekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(478, 44);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 11;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // label_duztarih
            // 
            this.label_duztarih.AutoEllipsis = true;
            this.label_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_duztarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_duztarih.Location = new System.Drawing.Point(14, 173);
            this.label_duztarih.Name = "label_duztarih";
            this.label_duztarih.Size = new System.Drawing.Size(130, 15);
            this.label_duztarih.TabIndex = 24;
            this.label_duztarih.Text = "xDüzenleme Tarihi :";
            this.label_duztarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_cariadi
            // 
            this.textBox_cariadi.AcceptsReturn = true;
            this.textBox_cariadi.AcceptsTab = true;
            this.textBox_cariadi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cariadi.Location = new System.Drawing.Point(150, 139);
            this.textBox_cariadi.MaxLength = 255;
            this.textBox_cariadi.Name = "textBox_cariadi";
            this.textBox_cariadi.ReadOnly = true;
            this.textBox_cariadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_cariadi.TabIndex = 3;
            this.textBox_cariadi.TabStop = false;
            this.textBox_cariadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cariadi_KeyDown);
            // 
            // label_cariadi
            // 
            this.label_cariadi.AutoEllipsis = true;
            this.label_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cariadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cariadi.Location = new System.Drawing.Point(14, 142);
            this.label_cariadi.Name = "label_cariadi";
            this.label_cariadi.Size = new System.Drawing.Size(130, 15);
            this.label_cariadi.TabIndex = 22;
            this.label_cariadi.Text = "xCari Hesap Adı :";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
