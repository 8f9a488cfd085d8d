using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    partial class FormKkartiIsl
    {
        /// <summary>
        /// Creates the form's controls: the credit card list, the entry panel, the account, staff, cash box, bank and card pickers, the movement list, the print preview and the receipt print panel. Each panel is placed by konumlandir and shown by the form's own code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.labelf_subekodu = new System.Windows.Forms.Label();
            this.labelf_kkartiadi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_kkartikodu = new System.Windows.Forms.Label();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.labelf_subeadi = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_paracik = new System.Windows.Forms.Button();
            this.button_paragir = new System.Windows.Forms.Button();
            this.button_harincele = new System.Windows.Forms.Button();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_kasaadi = new System.Windows.Forms.TextBox();
            this.textBox_kasakod = new System.Windows.Forms.TextBox();
            this.label_kkartiadi = new System.Windows.Forms.Label();
            this.label_kkartikod = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.textBox_bakiye = new System.Windows.Forms.TextBox();
            this.label_bakiye = new System.Windows.Forms.Label();
            this.label_bakiye_pt = new System.Windows.Forms.Label();
            this.label_yer = new System.Windows.Forms.Label();
            this.comboBox_yer = new System.Windows.Forms.ComboBox();
            this.button_bul = new System.Windows.Forms.Button();
            this.textBox_head = new System.Windows.Forms.TextBox();
            this.label_hesap_adi = new System.Windows.Forms.Label();
            this.textBox_heko = new System.Windows.Forms.TextBox();
            this.label_hesap_kodu = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.comboBox_acik = new System.Windows.Forms.ComboBox();
            this.label_tutar_pt = new System.Windows.Forms.Label();
            this.dateTimePicker_tarih = new System.Windows.Forms.DateTimePicker();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.label_yer2 = new System.Windows.Forms.Label();
            this.comboBox_yer2 = new System.Windows.Forms.ComboBox();
            this.groupBoxcs1 = new System.Windows.Forms.GroupBox();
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
            this.groupBoxps1 = new System.Windows.Forms.GroupBox();
            this.button_pers_menudencik = new System.Windows.Forms.Button();
            this.button_pers_seciliyisec = new System.Windows.Forms.Button();
            this.check_pers_resgos = new System.Windows.Forms.CheckBox();
            this.groupBoxps2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxps1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxps5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxps2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxps4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxps3 = new System.Windows.Forms.PictureBox();
            this.comboBoxfp_bilgi2 = new System.Windows.Forms.ComboBox();
            this.comboBoxfp_bilgi1 = new System.Windows.Forms.ComboBox();
            this.comboBoxfp_gorevi = new System.Windows.Forms.ComboBox();
            this.labelfp_bilgi2 = new System.Windows.Forms.Label();
            this.labelfp_bilgi1 = new System.Windows.Forms.Label();
            this.textBoxfp_tel2 = new System.Windows.Forms.TextBox();
            this.labelfp_tel2 = new System.Windows.Forms.Label();
            this.textBoxfp_tel1 = new System.Windows.Forms.TextBox();
            this.labelfp_tel1 = new System.Windows.Forms.Label();
            this.c1FlexGridps1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxfp_adres = new System.Windows.Forms.TextBox();
            this.labelfp_adres = new System.Windows.Forms.Label();
            this.textBoxfp_adsoyad = new System.Windows.Forms.TextBox();
            this.labelfp_adsoyad = new System.Windows.Forms.Label();
            this.labelfp_gorevi = new System.Windows.Forms.Label();
            this.textBoxfp_perskodu = new System.Windows.Forms.TextBox();
            this.labelfp_perskodu = new System.Windows.Forms.Label();
            this.groupBoxks1 = new System.Windows.Forms.GroupBox();
            this.c1FlexGridks1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxks4 = new System.Windows.Forms.TextBox();
            this.labelfk_bilgi2 = new System.Windows.Forms.Label();
            this.textBoxks3 = new System.Windows.Forms.TextBox();
            this.textBoxks2 = new System.Windows.Forms.TextBox();
            this.labelfk_bilgi1 = new System.Windows.Forms.Label();
            this.labelfk_kasaadi = new System.Windows.Forms.Label();
            this.textBoxks1 = new System.Windows.Forms.TextBox();
            this.labelfk_kasakodu = new System.Windows.Forms.Label();
            this.groupBoxkks1 = new System.Windows.Forms.GroupBox();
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
            this.groupBoxbs1 = new System.Windows.Forms.GroupBox();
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
            this.button_bank_menudencik = new System.Windows.Forms.Button();
            this.button_bank_seciliyisec = new System.Windows.Forms.Button();
            this.button_kasa_menudencik = new System.Windows.Forms.Button();
            this.button_kasa_seciliyisec = new System.Windows.Forms.Button();
            this.button_kkar_menudencik = new System.Windows.Forms.Button();
            this.button_kkar_seciliyisec = new System.Windows.Forms.Button();
            this.groupBoxhars1 = new System.Windows.Forms.GroupBox();
            this.button_hare_menudencik = new System.Windows.Forms.Button();
            this.c1FlexGridhars1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.labelfhar_hesap = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfhar_tarih = new System.Windows.Forms.Label();
            this.comboBoxfhar_yer = new System.Windows.Forms.ComboBox();
            this.comboBoxfhar_hesap = new System.Windows.Forms.ComboBox();
            this.labelfhar_yer = new System.Windows.Forms.Label();
            this.textBox_acik = new System.Windows.Forms.TextBox();
            this.labelfhar_acik = new System.Windows.Forms.Label();
            this.textBox_yeradi = new System.Windows.Forms.TextBox();
            this.labelfhar_yeradi = new System.Windows.Forms.Label();
            this.textBox_yerkod = new System.Windows.Forms.TextBox();
            this.labelfhar_yerkod = new System.Windows.Forms.Label();
            this.button_hare_sil = new System.Windows.Forms.Button();
            this.button_hare_duzenle = new System.Windows.Forms.Button();
            this.button_hare_excel = new System.Windows.Forms.Button();
            this.button_hare_yazdir = new System.Windows.Forms.Button();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridt2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.textBoxs6 = new System.Windows.Forms.TextBox();
            this.labelf_iban = new System.Windows.Forms.Label();
            this.textBoxs5 = new System.Windows.Forms.TextBox();
            this.labelf_hesapno = new System.Windows.Forms.Label();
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
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.textBox_kull = new System.Windows.Forms.TextBox();
            this.labelfhar_kull = new System.Windows.Forms.Label();
            this.labelfhar_islem = new System.Windows.Forms.Label();
            this.comboBoxfhar_islem = new System.Windows.Forms.ComboBox();
            this.button_cari_tanimla = new System.Windows.Forms.Button();
            this.groupBoxs1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxcs1.SuspendLayout();
            this.groupBoxcs2.SuspendLayout();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr5.SuspendLayout();
            this.panelbr4.SuspendLayout();
            this.panelbr3.SuspendLayout();
            this.panelbr2.SuspendLayout();
            this.panelbr1.SuspendLayout();
            this.groupBoxps1.SuspendLayout();
            this.groupBoxps2.SuspendLayout();
            this.groupBoxks1.SuspendLayout();
            this.groupBoxkks1.SuspendLayout();
            this.groupBoxbs1.SuspendLayout();
            this.groupBoxhars1.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            this.groupBoxm_yazdir.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_subekodu);
            this.groupBoxs1.Controls.Add(this.labelf_kkartiadi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kkartikodu);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.labelf_subeadi);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_paracik);
            this.groupBoxs1.Controls.Add(this.button_paragir);
            this.groupBoxs1.Controls.Add(this.button_harincele);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.textBoxs6);
            this.groupBoxs1.Controls.Add(this.labelf_iban);
            this.groupBoxs1.Controls.Add(this.textBoxs5);
            this.groupBoxs1.Controls.Add(this.labelf_hesapno);
            this.groupBoxs1.TabIndex = 6;
            this.groupBoxs1.TabStop = false;
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.Text = "";
            this.groupBoxs1.Name = "groupBoxs1";
            // 
            // textBoxs3
            // 
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 12;
            this.textBoxs3.Name = "textBoxs3";
            // 
            // textBoxs2
            // 
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxs2.TabIndex = 11;
            this.textBoxs2.Name = "textBoxs2";
            // 
            // labelf_subekodu
            // 
            this.labelf_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelf_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_subekodu.TabIndex = 104;
            this.labelf_subekodu.Text = "xŞube Kodu :";
            this.labelf_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_subekodu.Name = "labelf_subekodu";
            // 
            // labelf_kkartiadi
            // 
            this.labelf_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kkartiadi.Location = new System.Drawing.Point(26, 64);
            this.labelf_kkartiadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_kkartiadi.TabIndex = 26;
            this.labelf_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelf_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_kkartiadi.Name = "labelf_kkartiadi";
            // 
            // textBoxs1
            // 
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxs1.TabIndex = 10;
            this.textBoxs1.Name = "textBoxs1";
            // 
            // labelf_kkartikodu
            // 
            this.labelf_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kkartikodu.Location = new System.Drawing.Point(26, 37);
            this.labelf_kkartikodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_kkartikodu.TabIndex = 20;
            this.labelf_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelf_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_kkartikodu.Name = "labelf_kkartikodu";
            // 
            // textBoxs4
            // 
            this.textBoxs4.BackColor = System.Drawing.Color.White;
            this.textBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxs4.TabIndex = 13;
            this.textBoxs4.Name = "textBoxs4";
            // 
            // labelf_subeadi
            // 
            this.labelf_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelf_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_subeadi.TabIndex = 32;
            this.labelf_subeadi.Text = "xŞube Adı :";
            this.labelf_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_subeadi.Name = "labelf_subeadi";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrids1.TabIndex = 108;
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            // 
            // button_paracik
            // 
            this.button_paracik.Size = new System.Drawing.Size(108, 25);
            this.button_paracik.Location = new System.Drawing.Point(857, 107);
            this.button_paracik.Text = "xparacik";
            this.button_paracik.Name = "button_paracik";
            // 
            // button_paragir
            // 
            this.button_paragir.Size = new System.Drawing.Size(108, 25);
            this.button_paragir.Location = new System.Drawing.Point(857, 140);
            this.button_paragir.Text = "xparagir";
            this.button_paragir.Name = "button_paragir";
            // 
            // button_harincele
            // 
            this.button_harincele.Location = new System.Drawing.Point(856, 206);
            this.button_harincele.Size = new System.Drawing.Size(108, 25);
            this.button_harincele.Text = "xHareketleri İncele";
            this.button_harincele.Name = "button_harincele";
            // 
            // button_excel
            // 
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 6;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Location = new System.Drawing.Point(857, 173);
            this.button_excel.Name = "button_excel";
            // 
            // button_yazdir
            // 
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 5;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Location = new System.Drawing.Point(857, 239);
            this.button_yazdir.Name = "button_yazdir";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_kasaadi);
            this.groupBox1.Controls.Add(this.textBox_kasakod);
            this.groupBox1.Controls.Add(this.label_kkartiadi);
            this.groupBox1.Controls.Add(this.label_kkartikod);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Controls.Add(this.textBox_bakiye);
            this.groupBox1.Controls.Add(this.label_bakiye);
            this.groupBox1.Controls.Add(this.label_bakiye_pt);
            this.groupBox1.Controls.Add(this.label_yer);
            this.groupBox1.Controls.Add(this.comboBox_yer);
            this.groupBox1.Controls.Add(this.button_bul);
            this.groupBox1.Controls.Add(this.textBox_head);
            this.groupBox1.Controls.Add(this.label_hesap_adi);
            this.groupBox1.Controls.Add(this.textBox_heko);
            this.groupBox1.Controls.Add(this.label_hesap_kodu);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.label_aciklama);
            this.groupBox1.Controls.Add(this.label_tutar);
            this.groupBox1.Controls.Add(this.textBox_tutar);
            this.groupBox1.Controls.Add(this.comboBox_acik);
            this.groupBox1.Controls.Add(this.label_tutar_pt);
            this.groupBox1.Controls.Add(this.dateTimePicker_tarih);
            this.groupBox1.Controls.Add(this.shapeContainer1);
            this.groupBox1.Controls.Add(this.label_yer2);
            this.groupBox1.Controls.Add(this.comboBox_yer2);
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(250, 120);
            this.groupBox1.Visible = false;
            this.groupBox1.Size = new System.Drawing.Size(540, 399);
            this.groupBox1.Text = "";
            this.groupBox1.Name = "groupBox1";
            // 
            // textBox_kasaadi
            // 
            this.textBox_kasaadi.BackColor = System.Drawing.Color.White;
            this.textBox_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasaadi.MaxLength = 255;
            this.textBox_kasaadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasaadi.TabIndex = 1;
            this.textBox_kasaadi.Location = new System.Drawing.Point(138, 132);
            this.textBox_kasaadi.Name = "textBox_kasaadi";
            // 
            // textBox_kasakod
            // 
            this.textBox_kasakod.BackColor = System.Drawing.Color.White;
            this.textBox_kasakod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasakod.MaxLength = 100;
            this.textBox_kasakod.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasakod.TabIndex = 0;
            this.textBox_kasakod.Location = new System.Drawing.Point(138, 103);
            this.textBox_kasakod.Name = "textBox_kasakod";
            // 
            // label_kkartiadi
            // 
            this.label_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kkartiadi.Size = new System.Drawing.Size(130, 15);
            this.label_kkartiadi.TabIndex = 22;
            this.label_kkartiadi.Text = "xKredi Kartı Adı :";
            this.label_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kkartiadi.Location = new System.Drawing.Point(12, 135);
            this.label_kkartiadi.Name = "label_kkartiadi";
            // 
            // label_kkartikod
            // 
            this.label_kkartikod.Location = new System.Drawing.Point(12, 106);
            this.label_kkartikod.Size = new System.Drawing.Size(120, 15);
            this.label_kkartikod.Text = "xkkartikod";
            this.label_kkartikod.Name = "label_kkartikod";
            // 
            // button_kaydet
            // 
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 1000;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Location = new System.Drawing.Point(410, 103);
            this.button_kaydet.Name = "button_kaydet";
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 12;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Location = new System.Drawing.Point(410, 136);
            this.button_menuden_cik.Name = "button_menuden_cik";
            // 
            // textBox_bakiye
            // 
            this.textBox_bakiye.BackColor = SystemColors.Control;
            this.textBox_bakiye.BorderStyle = BorderStyle.FixedSingle;
            this.textBox_bakiye.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_bakiye.ReadOnly = true;
            this.textBox_bakiye.Size = new Size(171, 21);
            this.textBox_bakiye.TabIndex = 4;
            this.textBox_bakiye.TabStop = false;
            this.textBox_bakiye.Location = new System.Drawing.Point(138, 161);
            this.textBox_bakiye.Name = "textBox_bakiye";
            // 
            // label_bakiye
            // 
            this.label_bakiye.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_bakiye.ForeColor = Color.FromArgb(80, 0, 0);
            this.label_bakiye.Size = new Size(120, 15);
            this.label_bakiye.TabIndex = 120;
            this.label_bakiye.Text = "xBakiye Borç :";
            this.label_bakiye.TextAlign = ContentAlignment.MiddleRight;
            this.label_bakiye.Location = new System.Drawing.Point(12, 164);
            this.label_bakiye.Name = "label_bakiye";
            // 
            // label_bakiye_pt
            // 
            this.label_bakiye_pt.Text = "xbakiye_pt";
            this.label_bakiye_pt.Size = new System.Drawing.Size(60, 15);
            this.label_bakiye_pt.Location = new System.Drawing.Point(294, 164);
            this.label_bakiye_pt.Name = "label_bakiye_pt";
            // 
            // label_yer
            // 
            this.label_yer.Text = "xyer";
            this.label_yer.Size = new System.Drawing.Size(120, 15);
            this.label_yer.Location = new System.Drawing.Point(12, 193);
            this.label_yer.Name = "label_yer";
            // 
            // comboBox_yer
            // 
            this.comboBox_yer.Size = new System.Drawing.Size(169, 21);
            this.comboBox_yer.Location = new System.Drawing.Point(138, 190);
            this.comboBox_yer.Name = "comboBox_yer";
            // 
            // button_bul
            // 
            this.button_bul.Size = new System.Drawing.Size(108, 25);
            this.button_bul.Text = "xbul";
            this.button_bul.Location = new System.Drawing.Point(294, 218);
            this.button_bul.Name = "button_bul";
            // 
            // textBox_head
            // 
            this.textBox_head.Size = new System.Drawing.Size(150, 21);
            this.textBox_head.Location = new System.Drawing.Point(138, 248);
            this.textBox_head.Name = "textBox_head";
            // 
            // label_hesap_adi
            // 
            this.label_hesap_adi.Text = "xhesap_adi";
            this.label_hesap_adi.Size = new System.Drawing.Size(120, 15);
            this.label_hesap_adi.Location = new System.Drawing.Point(12, 251);
            this.label_hesap_adi.Name = "label_hesap_adi";
            // 
            // textBox_heko
            // 
            this.textBox_heko.Size = new System.Drawing.Size(150, 21);
            this.textBox_heko.Location = new System.Drawing.Point(138, 219);
            this.textBox_heko.Name = "textBox_heko";
            // 
            // label_hesap_kodu
            // 
            this.label_hesap_kodu.Text = "xhesap_kodu";
            this.label_hesap_kodu.Size = new System.Drawing.Size(120, 15);
            this.label_hesap_kodu.Location = new System.Drawing.Point(12, 222);
            this.label_hesap_kodu.Name = "label_hesap_kodu";
            // 
            // label_tarih
            // 
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Size = new System.Drawing.Size(130, 15);
            this.label_tarih.TabIndex = 131;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_tarih.Location = new System.Drawing.Point(12, 338);
            this.label_tarih.Name = "label_tarih";
            // 
            // label_aciklama
            // 
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Size = new System.Drawing.Size(130, 15);
            this.label_aciklama.TabIndex = 132;
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_aciklama.Location = new System.Drawing.Point(12, 309);
            this.label_aciklama.Name = "label_aciklama";
            // 
            // label_tutar
            // 
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 34;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_tutar.Location = new System.Drawing.Point(12, 280);
            this.label_tutar.Name = "label_tutar";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.MaxLength = 255;
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 9;
            this.textBox_tutar.Location = new System.Drawing.Point(138, 277);
            this.textBox_tutar.Name = "textBox_tutar";
            // 
            // comboBox_acik
            // 
            this.comboBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_acik.FormattingEnabled = true;
            this.comboBox_acik.MaxLength = 255;
            this.comboBox_acik.Size = new System.Drawing.Size(215, 23);
            this.comboBox_acik.TabIndex = 8;
            this.comboBox_acik.Location = new System.Drawing.Point(138, 306);
            this.comboBox_acik.Name = "comboBox_acik";
            // 
            // label_tutar_pt
            // 
            this.label_tutar_pt.Text = "xtutar_pt";
            this.label_tutar_pt.Size = new System.Drawing.Size(60, 15);
            this.label_tutar_pt.Location = new System.Drawing.Point(294, 280);
            this.label_tutar_pt.Name = "label_tutar_pt";
            // 
            // dateTimePicker_tarih
            // 
            this.dateTimePicker_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_tarih.Size = new System.Drawing.Size(199, 21);
            this.dateTimePicker_tarih.TabIndex = 0;
            this.dateTimePicker_tarih.Location = new System.Drawing.Point(138, 335);
            this.dateTimePicker_tarih.Name = "dateTimePicker_tarih";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape1 });
            this.shapeContainer1.Location = new System.Drawing.Point(12, 90);
            this.shapeContainer1.Size = new System.Drawing.Size(516, 5);
            this.shapeContainer1.Name = "shapeContainer1";
            // 
            // lineShape1
            // 
            this.lineShape1.X1 = 0;
            this.lineShape1.X2 = 515;
            this.lineShape1.Y1 = 2;
            this.lineShape1.Y2 = 2;
            this.lineShape1.Name = "lineShape1";
            // 
            // label_yer2
            // 
            this.label_yer2.Text = "xyer2";
            this.label_yer2.Size = new System.Drawing.Size(120, 15);
            this.label_yer2.Location = new System.Drawing.Point(12, 222);
            this.label_yer2.Name = "label_yer2";
            // 
            // comboBox_yer2
            // 
            this.comboBox_yer2.Size = new System.Drawing.Size(150, 21);
            this.comboBox_yer2.Location = new System.Drawing.Point(138, 219);
            this.comboBox_yer2.Name = "comboBox_yer2";
            // 
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Controls.Add(this.textBoxcs9);
            this.groupBoxcs1.Controls.Add(this.textBoxcs8);
            this.groupBoxcs1.Controls.Add(this.textBoxcs7);
            this.groupBoxcs1.Controls.Add(this.textBoxcs6);
            this.groupBoxcs1.Controls.Add(this.textBoxcs5);
            this.groupBoxcs1.Controls.Add(this.textBoxcs4);
            this.groupBoxcs1.Controls.Add(this.textBoxcs3);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi3);
            this.groupBoxcs1.Controls.Add(this.comboBoxcs1);
            this.groupBoxcs1.Controls.Add(this.check_cari_resgos);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi2);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi1);
            this.groupBoxcs1.Controls.Add(this.labelfc_adres);
            this.groupBoxcs1.Controls.Add(this.labelfc_unvan);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel2);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel1);
            this.groupBoxcs1.Controls.Add(this.labelfc_hestur);
            this.groupBoxcs1.Controls.Add(this.textBoxcs2);
            this.groupBoxcs1.Controls.Add(this.labelfc_adi);
            this.groupBoxcs1.Controls.Add(this.textBoxcs1);
            this.groupBoxcs1.Controls.Add(this.labelfc_kodnum);
            this.groupBoxcs1.Controls.Add(this.groupBoxcs2);
            this.groupBoxcs1.Controls.Add(this.button_cari_tanimla);
            this.groupBoxcs1.TabIndex = 112;
            this.groupBoxcs1.TabStop = false;
            this.groupBoxcs1.Visible = true;
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.Name = "groupBoxcs1";
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            // 
            // button_cari_menudencik
            // 
            this.button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cari_menudencik.TabIndex = 1;
            this.button_cari_menudencik.Text = "xMenüden Çık";
            this.button_cari_menudencik.UseVisualStyleBackColor = true;
            this.button_cari_menudencik.Name = "button_cari_menudencik";
            // 
            // button_cari_seciliyisec
            // 
            this.button_cari_seciliyisec.Enabled = false;
            this.button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            // 
            // textBoxcs9
            // 
            this.textBoxcs9.BackColor = System.Drawing.Color.White;
            this.textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs9.Location = new System.Drawing.Point(857, 34);
            this.textBoxcs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs9.TabIndex = 11;
            this.textBoxcs9.Name = "textBoxcs9";
            // 
            // textBoxcs8
            // 
            this.textBoxcs8.BackColor = System.Drawing.Color.White;
            this.textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs8.Location = new System.Drawing.Point(622, 88);
            this.textBoxcs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs8.TabIndex = 10;
            this.textBoxcs8.Name = "textBoxcs8";
            // 
            // textBoxcs7
            // 
            this.textBoxcs7.BackColor = System.Drawing.Color.White;
            this.textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs7.Location = new System.Drawing.Point(622, 61);
            this.textBoxcs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs7.TabIndex = 9;
            this.textBoxcs7.Name = "textBoxcs7";
            // 
            // textBoxcs6
            // 
            this.textBoxcs6.BackColor = System.Drawing.Color.White;
            this.textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxcs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs6.TabIndex = 8;
            this.textBoxcs6.Name = "textBoxcs6";
            // 
            // textBoxcs5
            // 
            this.textBoxcs5.BackColor = System.Drawing.Color.White;
            this.textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxcs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs5.TabIndex = 7;
            this.textBoxcs5.Name = "textBoxcs5";
            // 
            // textBoxcs4
            // 
            this.textBoxcs4.BackColor = System.Drawing.Color.White;
            this.textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxcs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs4.TabIndex = 6;
            this.textBoxcs4.Name = "textBoxcs4";
            // 
            // textBoxcs3
            // 
            this.textBoxcs3.BackColor = System.Drawing.Color.White;
            this.textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxcs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs3.TabIndex = 5;
            this.textBoxcs3.Name = "textBoxcs3";
            // 
            // labelfc_bilgi3
            // 
            this.labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            this.labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi3.TabIndex = 106;
            this.labelfc_bilgi3.Text = "xBilgi 3 :";
            this.labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_bilgi3.Name = "labelfc_bilgi3";
            // 
            // comboBoxcs1
            // 
            this.comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.comboBoxcs1.FormattingEnabled = true;
            this.comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxcs1.TabIndex = 4;
            this.comboBoxcs1.Name = "comboBoxcs1";
            // 
            // check_cari_resgos
            // 
            this.check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_cari_resgos.TabIndex = 12;
            this.check_cari_resgos.Text = "xResimleri Göster";
            this.check_cari_resgos.UseVisualStyleBackColor = true;
            this.check_cari_resgos.Name = "check_cari_resgos";
            // 
            // labelfc_bilgi2
            // 
            this.labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            this.labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi2.TabIndex = 36;
            this.labelfc_bilgi2.Text = "xBilgi 2 :";
            this.labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_bilgi2.Name = "labelfc_bilgi2";
            // 
            // labelfc_bilgi1
            // 
            this.labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            this.labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi1.TabIndex = 34;
            this.labelfc_bilgi1.Text = "xBilgi 1 :";
            this.labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_bilgi1.Name = "labelfc_bilgi1";
            // 
            // labelfc_adres
            // 
            this.labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_adres.Location = new System.Drawing.Point(496, 37);
            this.labelfc_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adres.TabIndex = 32;
            this.labelfc_adres.Text = "xFatura / Adresi :";
            this.labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_adres.Name = "labelfc_adres";
            // 
            // labelfc_unvan
            // 
            this.labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelfc_unvan.TabIndex = 30;
            this.labelfc_unvan.Text = "xFatura / Ünvanı :";
            this.labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_unvan.Name = "labelfc_unvan";
            // 
            // labelfc_tel2
            // 
            this.labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel2.TabIndex = 28;
            this.labelfc_tel2.Text = "xTelefon 2 :";
            this.labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_tel2.Name = "labelfc_tel2";
            // 
            // labelfc_tel1
            // 
            this.labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel1.TabIndex = 26;
            this.labelfc_tel1.Text = "xTelefon 1 :";
            this.labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_tel1.Name = "labelfc_tel1";
            // 
            // labelfc_hestur
            // 
            this.labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfc_hestur.TabIndex = 24;
            this.labelfc_hestur.Text = "xHesap Türü :";
            this.labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_hestur.Name = "labelfc_hestur";
            // 
            // textBoxcs2
            // 
            this.textBoxcs2.BackColor = System.Drawing.Color.White;
            this.textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxcs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs2.TabIndex = 3;
            this.textBoxcs2.Name = "textBoxcs2";
            // 
            // labelfc_adi
            // 
            this.labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_adi.Location = new System.Drawing.Point(26, 64);
            this.labelfc_adi.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adi.TabIndex = 22;
            this.labelfc_adi.Text = "xAdı :";
            this.labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_adi.Name = "labelfc_adi";
            // 
            // textBoxcs1
            // 
            this.textBoxcs1.BackColor = System.Drawing.Color.White;
            this.textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxcs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs1.TabIndex = 2;
            this.textBoxcs1.Name = "textBoxcs1";
            // 
            // labelfc_kodnum
            // 
            this.labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfc_kodnum.TabIndex = 20;
            this.labelfc_kodnum.Text = "xKod Numarası :";
            this.labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfc_kodnum.Name = "labelfc_kodnum";
            // 
            // groupBoxcs2
            // 
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs1);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs5);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs2);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs4);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs3);
            this.groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxcs2.TabIndex = 43;
            this.groupBoxcs2.TabStop = false;
            this.groupBoxcs2.Visible = false;
            this.groupBoxcs2.Name = "groupBoxcs2";
            // 
            // pictureBoxcs1
            // 
            this.pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs1.TabIndex = 38;
            this.pictureBoxcs1.TabStop = false;
            this.pictureBoxcs1.Name = "pictureBoxcs1";
            // 
            // pictureBoxcs5
            // 
            this.pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs5.TabIndex = 42;
            this.pictureBoxcs5.TabStop = false;
            this.pictureBoxcs5.Name = "pictureBoxcs5";
            // 
            // pictureBoxcs2
            // 
            this.pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs2.TabIndex = 39;
            this.pictureBoxcs2.TabStop = false;
            this.pictureBoxcs2.Name = "pictureBoxcs2";
            // 
            // pictureBoxcs4
            // 
            this.pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs4.TabIndex = 41;
            this.pictureBoxcs4.TabStop = false;
            this.pictureBoxcs4.Name = "pictureBoxcs4";
            // 
            // pictureBoxcs3
            // 
            this.pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs3.TabIndex = 40;
            this.pictureBoxcs3.TabStop = false;
            this.pictureBoxcs3.Name = "pictureBoxcs3";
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
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 3;
            this.groupBoxBuyukResim.TabStop = false;
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 45;
            this.panelbr5.Name = "panelbr5";
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 44;
            this.panelbr4.Name = "panelbr4";
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 43;
            this.panelbr3.Name = "panelbr3";
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 42;
            this.panelbr2.Name = "panelbr2";
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 41;
            this.panelbr1.Name = "panelbr1";
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 40;
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            // 
            // label_buyukresim_ustbar
            // 
            this.label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            this.label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            this.label_buyukresim_ustbar.TabIndex = 27;
            this.label_buyukresim_ustbar.Text = "xbuyukresim_ustbar";
            this.label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            // 
            // groupBoxps1
            // 
            this.groupBoxps1.Controls.Add(this.button_pers_menudencik);
            this.groupBoxps1.Controls.Add(this.button_pers_seciliyisec);
            this.groupBoxps1.Controls.Add(this.check_pers_resgos);
            this.groupBoxps1.Controls.Add(this.groupBoxps2);
            this.groupBoxps1.Controls.Add(this.comboBoxfp_bilgi2);
            this.groupBoxps1.Controls.Add(this.comboBoxfp_bilgi1);
            this.groupBoxps1.Controls.Add(this.comboBoxfp_gorevi);
            this.groupBoxps1.Controls.Add(this.labelfp_bilgi2);
            this.groupBoxps1.Controls.Add(this.labelfp_bilgi1);
            this.groupBoxps1.Controls.Add(this.textBoxfp_tel2);
            this.groupBoxps1.Controls.Add(this.labelfp_tel2);
            this.groupBoxps1.Controls.Add(this.textBoxfp_tel1);
            this.groupBoxps1.Controls.Add(this.labelfp_tel1);
            this.groupBoxps1.Controls.Add(this.c1FlexGridps1);
            this.groupBoxps1.Controls.Add(this.textBoxfp_adres);
            this.groupBoxps1.Controls.Add(this.labelfp_adres);
            this.groupBoxps1.Controls.Add(this.textBoxfp_adsoyad);
            this.groupBoxps1.Controls.Add(this.labelfp_adsoyad);
            this.groupBoxps1.Controls.Add(this.labelfp_gorevi);
            this.groupBoxps1.Controls.Add(this.textBoxfp_perskodu);
            this.groupBoxps1.Controls.Add(this.labelfp_perskodu);
            this.groupBoxps1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxps1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxps1.Name = "groupBoxps1";
            // 
            // button_pers_menudencik
            // 
            this.button_pers_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_pers_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_pers_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_pers_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_pers_menudencik.TabIndex = 1;
            this.button_pers_menudencik.UseVisualStyleBackColor = true;
            this.button_pers_menudencik.Text = "xpers_menudencik";
            this.button_pers_menudencik.Name = "button_pers_menudencik";
            // 
            // button_pers_seciliyisec
            // 
            this.button_pers_seciliyisec.Enabled = false;
            this.button_pers_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_pers_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_pers_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_pers_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_pers_seciliyisec.TabIndex = 0;
            this.button_pers_seciliyisec.UseVisualStyleBackColor = true;
            this.button_pers_seciliyisec.Text = "xpers_seciliyisec";
            this.button_pers_seciliyisec.Name = "button_pers_seciliyisec";
            // 
            // check_pers_resgos
            // 
            this.check_pers_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.check_pers_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_pers_resgos.TabIndex = 12;
            this.check_pers_resgos.UseVisualStyleBackColor = true;
            this.check_pers_resgos.Text = "xpers_resgos";
            this.check_pers_resgos.Location = new System.Drawing.Point(857, 107);
            this.check_pers_resgos.Name = "check_pers_resgos";
            // 
            // groupBoxps2
            // 
            this.groupBoxps2.Controls.Add(this.pictureBoxps1);
            this.groupBoxps2.Controls.Add(this.pictureBoxps5);
            this.groupBoxps2.Controls.Add(this.pictureBoxps2);
            this.groupBoxps2.Controls.Add(this.pictureBoxps4);
            this.groupBoxps2.Controls.Add(this.pictureBoxps3);
            this.groupBoxps2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxps2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxps2.TabIndex = 43;
            this.groupBoxps2.TabStop = false;
            this.groupBoxps2.Visible = false;
            this.groupBoxps2.Name = "groupBoxps2";
            // 
            // pictureBoxps1
            // 
            this.pictureBoxps1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxps1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxps1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxps1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxps1.TabIndex = 38;
            this.pictureBoxps1.TabStop = false;
            this.pictureBoxps1.Name = "pictureBoxps1";
            // 
            // pictureBoxps5
            // 
            this.pictureBoxps5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxps5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxps5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxps5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxps5.TabIndex = 42;
            this.pictureBoxps5.TabStop = false;
            this.pictureBoxps5.Name = "pictureBoxps5";
            // 
            // pictureBoxps2
            // 
            this.pictureBoxps2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxps2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxps2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxps2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxps2.TabIndex = 39;
            this.pictureBoxps2.TabStop = false;
            this.pictureBoxps2.Name = "pictureBoxps2";
            // 
            // pictureBoxps4
            // 
            this.pictureBoxps4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxps4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxps4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxps4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxps4.TabIndex = 41;
            this.pictureBoxps4.TabStop = false;
            this.pictureBoxps4.Name = "pictureBoxps4";
            // 
            // pictureBoxps3
            // 
            this.pictureBoxps3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxps3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxps3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxps3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxps3.TabIndex = 40;
            this.pictureBoxps3.TabStop = false;
            this.pictureBoxps3.Name = "pictureBoxps3";
            // 
            // comboBoxfp_bilgi2
            // 
            this.comboBoxfp_bilgi2.Size = new System.Drawing.Size(150, 21);
            this.comboBoxfp_bilgi2.Location = new System.Drawing.Point(138, 20);
            this.comboBoxfp_bilgi2.Name = "comboBoxfp_bilgi2";
            // 
            // comboBoxfp_bilgi1
            // 
            this.comboBoxfp_bilgi1.Size = new System.Drawing.Size(150, 21);
            this.comboBoxfp_bilgi1.Location = new System.Drawing.Point(420, 20);
            this.comboBoxfp_bilgi1.Name = "comboBoxfp_bilgi1";
            // 
            // comboBoxfp_gorevi
            // 
            this.comboBoxfp_gorevi.Size = new System.Drawing.Size(150, 21);
            this.comboBoxfp_gorevi.Location = new System.Drawing.Point(138, 68);
            this.comboBoxfp_gorevi.Name = "comboBoxfp_gorevi";
            // 
            // labelfp_bilgi2
            // 
            this.labelfp_bilgi2.Text = "xbilgi2";
            this.labelfp_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfp_bilgi2.Location = new System.Drawing.Point(12, 23);
            this.labelfp_bilgi2.Name = "labelfp_bilgi2";
            // 
            // labelfp_bilgi1
            // 
            this.labelfp_bilgi1.Text = "xbilgi1";
            this.labelfp_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfp_bilgi1.Location = new System.Drawing.Point(294, 23);
            this.labelfp_bilgi1.Name = "labelfp_bilgi1";
            // 
            // textBoxfp_tel2
            // 
            this.textBoxfp_tel2.Size = new System.Drawing.Size(150, 21);
            this.textBoxfp_tel2.Location = new System.Drawing.Point(702, 20);
            this.textBoxfp_tel2.Name = "textBoxfp_tel2";
            // 
            // labelfp_tel2
            // 
            this.labelfp_tel2.Text = "xtel2";
            this.labelfp_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfp_tel2.Location = new System.Drawing.Point(576, 23);
            this.labelfp_tel2.Name = "labelfp_tel2";
            // 
            // textBoxfp_tel1
            // 
            this.textBoxfp_tel1.Size = new System.Drawing.Size(150, 21);
            this.textBoxfp_tel1.Location = new System.Drawing.Point(138, 44);
            this.textBoxfp_tel1.Name = "textBoxfp_tel1";
            // 
            // labelfp_tel1
            // 
            this.labelfp_tel1.Text = "xtel1";
            this.labelfp_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfp_tel1.Location = new System.Drawing.Point(12, 47);
            this.labelfp_tel1.Name = "labelfp_tel1";
            // 
            // c1FlexGridps1
            // 
            this.c1FlexGridps1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridps1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridps1.Name = "c1FlexGridps1";
            // 
            // textBoxfp_adres
            // 
            this.textBoxfp_adres.Size = new System.Drawing.Size(150, 21);
            this.textBoxfp_adres.Location = new System.Drawing.Point(420, 44);
            this.textBoxfp_adres.Name = "textBoxfp_adres";
            // 
            // labelfp_adres
            // 
            this.labelfp_adres.Text = "xadres";
            this.labelfp_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfp_adres.Location = new System.Drawing.Point(294, 47);
            this.labelfp_adres.Name = "labelfp_adres";
            // 
            // textBoxfp_adsoyad
            // 
            this.textBoxfp_adsoyad.Size = new System.Drawing.Size(150, 21);
            this.textBoxfp_adsoyad.Location = new System.Drawing.Point(702, 44);
            this.textBoxfp_adsoyad.Name = "textBoxfp_adsoyad";
            // 
            // labelfp_adsoyad
            // 
            this.labelfp_adsoyad.Text = "xadsoyad";
            this.labelfp_adsoyad.Size = new System.Drawing.Size(120, 15);
            this.labelfp_adsoyad.Location = new System.Drawing.Point(576, 47);
            this.labelfp_adsoyad.Name = "labelfp_adsoyad";
            // 
            // labelfp_gorevi
            // 
            this.labelfp_gorevi.Text = "xgorevi";
            this.labelfp_gorevi.Size = new System.Drawing.Size(120, 15);
            this.labelfp_gorevi.Location = new System.Drawing.Point(12, 71);
            this.labelfp_gorevi.Name = "labelfp_gorevi";
            // 
            // textBoxfp_perskodu
            // 
            this.textBoxfp_perskodu.Size = new System.Drawing.Size(150, 21);
            this.textBoxfp_perskodu.Location = new System.Drawing.Point(420, 68);
            this.textBoxfp_perskodu.Name = "textBoxfp_perskodu";
            // 
            // labelfp_perskodu
            // 
            this.labelfp_perskodu.Text = "xperskodu";
            this.labelfp_perskodu.Size = new System.Drawing.Size(120, 15);
            this.labelfp_perskodu.Location = new System.Drawing.Point(294, 71);
            this.labelfp_perskodu.Name = "labelfp_perskodu";
            // 
            // groupBoxks1
            // 
            this.groupBoxks1.Controls.Add(this.c1FlexGridks1);
            this.groupBoxks1.Controls.Add(this.textBoxks4);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi2);
            this.groupBoxks1.Controls.Add(this.textBoxks3);
            this.groupBoxks1.Controls.Add(this.textBoxks2);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasaadi);
            this.groupBoxks1.Controls.Add(this.textBoxks1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasakodu);
            this.groupBoxks1.Controls.Add(this.button_kasa_menudencik);
            this.groupBoxks1.Controls.Add(this.button_kasa_seciliyisec);
            this.groupBoxks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxks1.Name = "groupBoxks1";
            // 
            // c1FlexGridks1
            // 
            this.c1FlexGridks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridks1.Rows.DefaultSize = 20;
            this.c1FlexGridks1.Rows.MinSize = 21;
            this.c1FlexGridks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridks1.TabIndex = 105;
            this.c1FlexGridks1.Name = "c1FlexGridks1";
            // 
            // textBoxks4
            // 
            this.textBoxks4.BackColor = System.Drawing.Color.White;
            this.textBoxks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxks4.TabIndex = 5;
            this.textBoxks4.Name = "textBoxks4";
            // 
            // labelfk_bilgi2
            // 
            this.labelfk_bilgi2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfk_bilgi2.Location = new global::System.Drawing.Point(261, 64);
            this.labelfk_bilgi2.Size = new global::System.Drawing.Size(120, 15);
            this.labelfk_bilgi2.TabIndex = 102;
            this.labelfk_bilgi2.Text = "xBilgi 2 :";
            this.labelfk_bilgi2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfk_bilgi2.Name = "labelfk_bilgi2";
            // 
            // textBoxks3
            // 
            this.textBoxks3.BackColor = System.Drawing.Color.White;
            this.textBoxks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxks3.TabIndex = 4;
            this.textBoxks3.Name = "textBoxks3";
            // 
            // textBoxks2
            // 
            this.textBoxks2.BackColor = System.Drawing.Color.White;
            this.textBoxks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxks2.TabIndex = 3;
            this.textBoxks2.Name = "textBoxks2";
            // 
            // labelfk_bilgi1
            // 
            this.labelfk_bilgi1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfk_bilgi1.Location = new global::System.Drawing.Point(261, 37);
            this.labelfk_bilgi1.Size = new global::System.Drawing.Size(120, 15);
            this.labelfk_bilgi1.TabIndex = 32;
            this.labelfk_bilgi1.Text = "xBilgi 1 :";
            this.labelfk_bilgi1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfk_bilgi1.Name = "labelfk_bilgi1";
            // 
            // labelfk_kasaadi
            // 
            this.labelfk_kasaadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfk_kasaadi.Location = new global::System.Drawing.Point(26, 64);
            this.labelfk_kasaadi.Size = new global::System.Drawing.Size(120, 15);
            this.labelfk_kasaadi.TabIndex = 26;
            this.labelfk_kasaadi.Text = "xKasa Adı :";
            this.labelfk_kasaadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfk_kasaadi.Name = "labelfk_kasaadi";
            // 
            // textBoxks1
            // 
            this.textBoxks1.BackColor = System.Drawing.Color.White;
            this.textBoxks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxks1.TabIndex = 2;
            this.textBoxks1.Name = "textBoxks1";
            // 
            // labelfk_kasakodu
            // 
            this.labelfk_kasakodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfk_kasakodu.Location = new global::System.Drawing.Point(26, 37);
            this.labelfk_kasakodu.Size = new global::System.Drawing.Size(120, 15);
            this.labelfk_kasakodu.TabIndex = 20;
            this.labelfk_kasakodu.Text = "xKasa Kodu :";
            this.labelfk_kasakodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfk_kasakodu.Name = "labelfk_kasakodu";
            // 
            // groupBoxkks1
            // 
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
            this.groupBoxkks1.Controls.Add(this.button_kkar_menudencik);
            this.groupBoxkks1.Controls.Add(this.button_kkar_seciliyisec);
            this.groupBoxkks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxkks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxkks1.Name = "groupBoxkks1";
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridkks1.Rows.DefaultSize = 20;
            this.c1FlexGridkks1.Rows.MinSize = 21;
            this.c1FlexGridkks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridkks1.TabIndex = 107;
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.BackColor = System.Drawing.Color.White;
            this.textBoxkks6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks6.Location = new System.Drawing.Point(622, 61);
            this.textBoxkks6.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks6.TabIndex = 7;
            this.textBoxkks6.Name = "textBoxkks6";
            // 
            // labelfkk_iban
            // 
            this.labelfkk_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_iban.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfkk_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfkk_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_iban.TabIndex = 106;
            this.labelfkk_iban.Text = "xIBAN :";
            this.labelfkk_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_iban.Name = "labelfkk_iban";
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.BackColor = System.Drawing.Color.White;
            this.textBoxkks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxkks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks3.TabIndex = 4;
            this.textBoxkks3.Name = "textBoxkks3";
            // 
            // labelfkk_subekodu
            // 
            this.labelfkk_subekodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_subekodu.Location = new global::System.Drawing.Point(261, 37);
            this.labelfkk_subekodu.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_subekodu.TabIndex = 104;
            this.labelfkk_subekodu.Text = "xŞube Kodu :";
            this.labelfkk_subekodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_subekodu.Name = "labelfkk_subekodu";
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.BackColor = System.Drawing.Color.White;
            this.textBoxkks5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks5.Location = new System.Drawing.Point(622, 34);
            this.textBoxkks5.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks5.TabIndex = 6;
            this.textBoxkks5.Name = "textBoxkks5";
            // 
            // labelfkk_hesapno
            // 
            this.labelfkk_hesapno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_hesapno.Location = new global::System.Drawing.Point(496, 37);
            this.labelfkk_hesapno.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_hesapno.TabIndex = 102;
            this.labelfkk_hesapno.Text = "xHesap No :";
            this.labelfkk_hesapno.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_hesapno.Name = "labelfkk_hesapno";
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.BackColor = System.Drawing.Color.White;
            this.textBoxkks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxkks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks4.TabIndex = 5;
            this.textBoxkks4.Name = "textBoxkks4";
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.BackColor = System.Drawing.Color.White;
            this.textBoxkks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks2.Location = new System.Drawing.Point(152, 61);
            this.textBoxkks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks2.TabIndex = 3;
            this.textBoxkks2.Name = "textBoxkks2";
            // 
            // labelfkk_subeadi
            // 
            this.labelfkk_subeadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_subeadi.Location = new global::System.Drawing.Point(261, 64);
            this.labelfkk_subeadi.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_subeadi.TabIndex = 32;
            this.labelfkk_subeadi.Text = "xŞube Adı :";
            this.labelfkk_subeadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_subeadi.Name = "labelfkk_subeadi";
            // 
            // labelfkk_kkartiadi
            // 
            this.labelfkk_kkartiadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_kkartiadi.Location = new global::System.Drawing.Point(26, 64);
            this.labelfkk_kkartiadi.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_kkartiadi.TabIndex = 26;
            this.labelfkk_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelfkk_kkartiadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_kkartiadi.Name = "labelfkk_kkartiadi";
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.BackColor = System.Drawing.Color.White;
            this.textBoxkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxkks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks1.TabIndex = 2;
            this.textBoxkks1.Name = "textBoxkks1";
            // 
            // labelfkk_kkartikodu
            // 
            this.labelfkk_kkartikodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_kkartikodu.Location = new global::System.Drawing.Point(26, 37);
            this.labelfkk_kkartikodu.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_kkartikodu.TabIndex = 20;
            this.labelfkk_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelfkk_kkartikodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_kkartikodu.Name = "labelfkk_kkartikodu";
            // 
            // groupBoxbs1
            // 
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
            this.groupBoxbs1.Controls.Add(this.button_bank_menudencik);
            this.groupBoxbs1.Controls.Add(this.button_bank_seciliyisec);
            this.groupBoxbs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxbs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxbs1.Name = "groupBoxbs1";
            // 
            // c1FlexGridbs1
            // 
            this.c1FlexGridbs1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridbs1.Rows.DefaultSize = 20;
            this.c1FlexGridbs1.Rows.MinSize = 21;
            this.c1FlexGridbs1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridbs1.TabIndex = 108;
            this.c1FlexGridbs1.Name = "c1FlexGridbs1";
            // 
            // textBoxbs6
            // 
            this.textBoxbs6.BackColor = System.Drawing.Color.White;
            this.textBoxbs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxbs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs6.TabIndex = 7;
            this.textBoxbs6.Name = "textBoxbs6";
            // 
            // labelfb_iban
            // 
            this.labelfb_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_iban.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfb_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfb_iban.TabIndex = 106;
            this.labelfb_iban.Text = "xIBAN :";
            this.labelfb_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_iban.Name = "labelfb_iban";
            // 
            // textBoxbs3
            // 
            this.textBoxbs3.BackColor = System.Drawing.Color.White;
            this.textBoxbs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxbs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs3.TabIndex = 4;
            this.textBoxbs3.Name = "textBoxbs3";
            // 
            // labelfb_subekodu
            // 
            this.labelfb_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_subekodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelfb_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subekodu.TabIndex = 104;
            this.labelfb_subekodu.Text = "xŞube Kodu :";
            this.labelfb_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_subekodu.Name = "labelfb_subekodu";
            // 
            // textBoxbs5
            // 
            this.textBoxbs5.BackColor = System.Drawing.Color.White;
            this.textBoxbs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxbs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs5.TabIndex = 6;
            this.textBoxbs5.Name = "textBoxbs5";
            // 
            // labelfb_hesapno
            // 
            this.labelfb_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_hesapno.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelfb_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelfb_hesapno.TabIndex = 102;
            this.labelfb_hesapno.Text = "xHesap No :";
            this.labelfb_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_hesapno.Name = "labelfb_hesapno";
            // 
            // textBoxbs4
            // 
            this.textBoxbs4.BackColor = System.Drawing.Color.White;
            this.textBoxbs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxbs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs4.TabIndex = 5;
            this.textBoxbs4.Name = "textBoxbs4";
            // 
            // textBoxbs2
            // 
            this.textBoxbs2.BackColor = System.Drawing.Color.White;
            this.textBoxbs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxbs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs2.TabIndex = 3;
            this.textBoxbs2.Name = "textBoxbs2";
            // 
            // labelfb_subeadi
            // 
            this.labelfb_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_subeadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelfb_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subeadi.TabIndex = 32;
            this.labelfb_subeadi.Text = "xŞube Adı :";
            this.labelfb_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_subeadi.Name = "labelfb_subeadi";
            // 
            // labelfb_bankaadi
            // 
            this.labelfb_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_bankaadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_bankaadi.Location = new System.Drawing.Point(26, 64);
            this.labelfb_bankaadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankaadi.TabIndex = 26;
            this.labelfb_bankaadi.Text = "xBanka Adı :";
            this.labelfb_bankaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_bankaadi.Name = "labelfb_bankaadi";
            // 
            // textBoxbs1
            // 
            this.textBoxbs1.BackColor = System.Drawing.Color.White;
            this.textBoxbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxbs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs1.TabIndex = 2;
            this.textBoxbs1.Name = "textBoxbs1";
            // 
            // labelfb_bankakodu
            // 
            this.labelfb_bankakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfb_bankakodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfb_bankakodu.Location = new System.Drawing.Point(26, 37);
            this.labelfb_bankakodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankakodu.TabIndex = 20;
            this.labelfb_bankakodu.Text = "xBanka Kodu :";
            this.labelfb_bankakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfb_bankakodu.Name = "labelfb_bankakodu";
            // 
            // button_bank_menudencik
            // 
            this.button_bank_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_bank_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_bank_menudencik.TabIndex = 1;
            this.button_bank_menudencik.Text = "xMenüden Çık";
            this.button_bank_menudencik.UseVisualStyleBackColor = true;
            this.button_bank_menudencik.Name = "button_bank_menudencik";
            // 
            // button_bank_seciliyisec
            // 
            this.button_bank_seciliyisec.Enabled = false;
            this.button_bank_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_bank_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bank_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_bank_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_bank_seciliyisec.TabIndex = 0;
            this.button_bank_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_bank_seciliyisec.UseVisualStyleBackColor = true;
            this.button_bank_seciliyisec.Name = "button_bank_seciliyisec";
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kasa_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_menudencik.TabIndex = 1;
            this.button_kasa_menudencik.Text = "xMenüden Çık";
            this.button_kasa_menudencik.UseVisualStyleBackColor = true;
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            // 
            // button_kasa_seciliyisec
            // 
            this.button_kasa_seciliyisec.Enabled = false;
            this.button_kasa_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kasa_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_seciliyisec.TabIndex = 0;
            this.button_kasa_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kasa_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kasa_seciliyisec.Name = "button_kasa_seciliyisec";
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kkar_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_menudencik.TabIndex = 1;
            this.button_kkar_menudencik.Text = "xMenüden Çık";
            this.button_kkar_menudencik.UseVisualStyleBackColor = true;
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.Enabled = false;
            this.button_kkar_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kkar_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_seciliyisec.TabIndex = 0;
            this.button_kkar_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kkar_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            // 
            // groupBoxhars1
            // 
            this.groupBoxhars1.Controls.Add(this.button_hare_menudencik);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridhars1);
            this.groupBoxhars1.Controls.Add(this.labelfhar_hesap);
            this.groupBoxhars1.Controls.Add(this.checkBox1);
            this.groupBoxhars1.Controls.Add(this.dateTimePicker2);
            this.groupBoxhars1.Controls.Add(this.dateTimePicker1);
            this.groupBoxhars1.Controls.Add(this.labelfhar_tarih);
            this.groupBoxhars1.Controls.Add(this.comboBoxfhar_yer);
            this.groupBoxhars1.Controls.Add(this.comboBoxfhar_hesap);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yer);
            this.groupBoxhars1.Controls.Add(this.textBox_acik);
            this.groupBoxhars1.Controls.Add(this.labelfhar_acik);
            this.groupBoxhars1.Controls.Add(this.textBox_yeradi);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yeradi);
            this.groupBoxhars1.Controls.Add(this.textBox_yerkod);
            this.groupBoxhars1.Controls.Add(this.labelfhar_yerkod);
            this.groupBoxhars1.Controls.Add(this.button_hare_sil);
            this.groupBoxhars1.Controls.Add(this.button_hare_duzenle);
            this.groupBoxhars1.Controls.Add(this.button_hare_excel);
            this.groupBoxhars1.Controls.Add(this.button_hare_yazdir);
            this.groupBoxhars1.Controls.Add(this.c1FlexGridt2);
            this.groupBoxhars1.Controls.Add(this.button_secyazdir);
            this.groupBoxhars1.Controls.Add(this.textBox_kull);
            this.groupBoxhars1.Controls.Add(this.labelfhar_kull);
            this.groupBoxhars1.Controls.Add(this.labelfhar_islem);
            this.groupBoxhars1.Controls.Add(this.comboBoxfhar_islem);
            this.groupBoxhars1.TabIndex = 118;
            this.groupBoxhars1.TabStop = false;
            this.groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxhars1.Name = "groupBoxhars1";
            // 
            // button_hare_menudencik
            // 
            this.button_hare_menudencik.Location = new System.Drawing.Point(856, 239);
            this.button_hare_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_hare_menudencik.Text = "xMenüden Çık";
            this.button_hare_menudencik.Name = "button_hare_menudencik";
            // 
            // c1FlexGridhars1
            // 
            this.c1FlexGridhars1.Rows.DefaultSize = 20;
            this.c1FlexGridhars1.Rows.MinSize = 21;
            this.c1FlexGridhars1.TabIndex = 105;
            this.c1FlexGridhars1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridhars1.Size = new System.Drawing.Size(823, 555);
            this.c1FlexGridhars1.Name = "c1FlexGridhars1";
            // 
            // labelfhar_hesap
            // 
            this.labelfhar_hesap.Text = "xhesap";
            this.labelfhar_hesap.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_hesap.Location = new System.Drawing.Point(12, 23);
            this.labelfhar_hesap.Name = "labelfhar_hesap";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Size = new System.Drawing.Size(18, 17);
            this.checkBox1.Text = "";
            this.checkBox1.Location = new System.Drawing.Point(138, 97);
            this.checkBox1.Name = "checkBox1";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.Location = new System.Drawing.Point(276, 95);
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.Location = new System.Drawing.Point(160, 95);
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // labelfhar_tarih
            // 
            this.labelfhar_tarih.Text = "xTarih Aralığı :";
            this.labelfhar_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_tarih.Location = new System.Drawing.Point(12, 98);
            this.labelfhar_tarih.Name = "labelfhar_tarih";
            // 
            // comboBoxfhar_yer
            // 
            this.comboBoxfhar_yer.Size = new System.Drawing.Size(150, 21);
            this.comboBoxfhar_yer.Location = new System.Drawing.Point(420, 20);
            this.comboBoxfhar_yer.Name = "comboBoxfhar_yer";
            // 
            // comboBoxfhar_hesap
            // 
            this.comboBoxfhar_hesap.Size = new System.Drawing.Size(150, 21);
            this.comboBoxfhar_hesap.Location = new System.Drawing.Point(138, 20);
            this.comboBoxfhar_hesap.Name = "comboBoxfhar_hesap";
            // 
            // labelfhar_yer
            // 
            this.labelfhar_yer.Text = "xyer";
            this.labelfhar_yer.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_yer.Location = new System.Drawing.Point(294, 23);
            this.labelfhar_yer.Name = "labelfhar_yer";
            // 
            // textBox_acik
            // 
            this.textBox_acik.BackColor = System.Drawing.Color.White;
            this.textBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_acik.Size = new System.Drawing.Size(94, 21);
            this.textBox_acik.TabIndex = 15;
            this.textBox_acik.Location = new System.Drawing.Point(702, 20);
            this.textBox_acik.Name = "textBox_acik";
            // 
            // labelfhar_acik
            // 
            this.labelfhar_acik.Text = "xAçıklama :";
            this.labelfhar_acik.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_acik.Location = new System.Drawing.Point(576, 23);
            this.labelfhar_acik.Name = "labelfhar_acik";
            // 
            // textBox_yeradi
            // 
            this.textBox_yeradi.BackColor = System.Drawing.Color.White;
            this.textBox_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yeradi.Size = new System.Drawing.Size(94, 21);
            this.textBox_yeradi.TabIndex = 13;
            this.textBox_yeradi.Location = new System.Drawing.Point(138, 44);
            this.textBox_yeradi.Name = "textBox_yeradi";
            // 
            // labelfhar_yeradi
            // 
            this.labelfhar_yeradi.Text = "xYer Adı :";
            this.labelfhar_yeradi.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_yeradi.Location = new System.Drawing.Point(12, 47);
            this.labelfhar_yeradi.Name = "labelfhar_yeradi";
            // 
            // textBox_yerkod
            // 
            this.textBox_yerkod.BackColor = System.Drawing.Color.White;
            this.textBox_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yerkod.Size = new System.Drawing.Size(94, 21);
            this.textBox_yerkod.TabIndex = 12;
            this.textBox_yerkod.Location = new System.Drawing.Point(366, 44);
            this.textBox_yerkod.Name = "textBox_yerkod";
            // 
            // labelfhar_yerkod
            // 
            this.labelfhar_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfhar_yerkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfhar_yerkod.TabIndex = 132;
            this.labelfhar_yerkod.Text = "xYer Kodu :";
            this.labelfhar_yerkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfhar_yerkod.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_yerkod.Location = new System.Drawing.Point(240, 47);
            this.labelfhar_yerkod.Name = "labelfhar_yerkod";
            // 
            // button_hare_sil
            // 
            this.button_hare_sil.Enabled = false;
            this.button_hare_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_sil.Location = new System.Drawing.Point(856, 173);
            this.button_hare_sil.Size = new System.Drawing.Size(108, 25);
            this.button_hare_sil.TabIndex = 2;
            this.button_hare_sil.Text = "xSeçiliyi Sil";
            this.button_hare_sil.UseVisualStyleBackColor = true;
            this.button_hare_sil.Name = "button_hare_sil";
            // 
            // button_hare_duzenle
            // 
            this.button_hare_duzenle.Enabled = false;
            this.button_hare_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_duzenle.Location = new System.Drawing.Point(856, 140);
            this.button_hare_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_hare_duzenle.TabIndex = 1;
            this.button_hare_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_hare_duzenle.UseVisualStyleBackColor = true;
            this.button_hare_duzenle.Name = "button_hare_duzenle";
            // 
            // button_hare_excel
            // 
            this.button_hare_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_excel.Size = new System.Drawing.Size(108, 25);
            this.button_hare_excel.TabIndex = 4;
            this.button_hare_excel.Text = "xExcele Gönder";
            this.button_hare_excel.UseVisualStyleBackColor = true;
            this.button_hare_excel.Location = new System.Drawing.Point(856, 272);
            this.button_hare_excel.Name = "button_hare_excel";
            // 
            // button_hare_yazdir
            // 
            this.button_hare_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hare_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hare_yazdir.Location = new System.Drawing.Point(856, 206);
            this.button_hare_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_hare_yazdir.TabIndex = 3;
            this.button_hare_yazdir.Text = "xListeyi Yazdır";
            this.button_hare_yazdir.UseVisualStyleBackColor = true;
            this.button_hare_yazdir.Name = "button_hare_yazdir";
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 10;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Location = new System.Drawing.Point(410, 103);
            this.button_kaydetcik.Name = "button_kaydetcik";
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.TabIndex = 111;
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            // 
            // c1FlexGridt2
            // 
            this.c1FlexGridt2.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt2.Rows.DefaultSize = 20;
            this.c1FlexGridt2.Rows.MinSize = 21;
            this.c1FlexGridt2.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt2.TabIndex = 137;
            this.c1FlexGridt2.Name = "c1FlexGridt2";
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 10;
            this.groupBox_progbar.TabStop = false;
            this.groupBox_progbar.Text = "";
            this.groupBox_progbar.Name = "groupBox_progbar";
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            this.label_progbar.Name = "label_progbar";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Name = "progressBar1";
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.TabIndex = 9;
            this.groupBox_priview.TabStop = false;
            this.groupBox_priview.Location = new System.Drawing.Point(12, 7);
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.Text = "";
            this.groupBox_priview.Name = "groupBox_priview";
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // button_priview
            // 
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Name = "button_priview";
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            this.label_priview.Text = "xpriview";
            this.label_priview.Name = "label_priview";
            // 
            // textBoxs6
            // 
            this.textBoxs6.BackColor = System.Drawing.Color.White;
            this.textBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxs6.TabIndex = 15;
            this.textBoxs6.Name = "textBoxs6";
            // 
            // labelf_iban
            // 
            this.labelf_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_iban.Location = new System.Drawing.Point(496, 64);
            this.labelf_iban.Size = new System.Drawing.Size(120, 15);
            this.labelf_iban.TabIndex = 106;
            this.labelf_iban.Text = "xIBAN :";
            this.labelf_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_iban.Name = "labelf_iban";
            // 
            // textBoxs5
            // 
            this.textBoxs5.BackColor = System.Drawing.Color.White;
            this.textBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxs5.TabIndex = 14;
            this.textBoxs5.Name = "textBoxs5";
            // 
            // labelf_hesapno
            // 
            this.labelf_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelf_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelf_hesapno.TabIndex = 102;
            this.labelf_hesapno.Text = "xHesap No :";
            this.labelf_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_hesapno.Name = "labelf_hesapno";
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
            this.groupBoxm_yazdir.Size = new System.Drawing.Size(467, 370);
            this.groupBoxm_yazdir.TabIndex = 123;
            this.groupBoxm_yazdir.TabStop = false;
            this.groupBoxm_yazdir.Text = "";
            this.groupBoxm_yazdir.Name = "groupBoxm_yazdir";
            // 
            // comboBoxm_acik5
            // 
            this.comboBoxm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik5.FormattingEnabled = true;
            this.comboBoxm_acik5.Location = new System.Drawing.Point(148, 317);
            this.comboBoxm_acik5.MaxLength = 255;
            this.comboBoxm_acik5.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik5.TabIndex = 9;
            this.comboBoxm_acik5.Name = "comboBoxm_acik5";
            // 
            // comboBoxm_acik4
            // 
            this.comboBoxm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik4.FormattingEnabled = true;
            this.comboBoxm_acik4.Location = new System.Drawing.Point(148, 288);
            this.comboBoxm_acik4.MaxLength = 255;
            this.comboBoxm_acik4.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik4.TabIndex = 8;
            this.comboBoxm_acik4.Name = "comboBoxm_acik4";
            // 
            // comboBoxm_acik3
            // 
            this.comboBoxm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik3.FormattingEnabled = true;
            this.comboBoxm_acik3.Location = new System.Drawing.Point(148, 259);
            this.comboBoxm_acik3.MaxLength = 255;
            this.comboBoxm_acik3.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik3.TabIndex = 7;
            this.comboBoxm_acik3.Name = "comboBoxm_acik3";
            // 
            // comboBoxm_acik2
            // 
            this.comboBoxm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik2.FormattingEnabled = true;
            this.comboBoxm_acik2.Location = new System.Drawing.Point(148, 230);
            this.comboBoxm_acik2.MaxLength = 255;
            this.comboBoxm_acik2.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik2.TabIndex = 6;
            this.comboBoxm_acik2.Name = "comboBoxm_acik2";
            // 
            // comboBoxm_acik1
            // 
            this.comboBoxm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik1.FormattingEnabled = true;
            this.comboBoxm_acik1.Location = new System.Drawing.Point(148, 201);
            this.comboBoxm_acik1.MaxLength = 255;
            this.comboBoxm_acik1.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_acik1.TabIndex = 5;
            this.comboBoxm_acik1.Name = "comboBoxm_acik1";
            // 
            // comboBoxm_tesalan
            // 
            this.comboBoxm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_tesalan.FormattingEnabled = true;
            this.comboBoxm_tesalan.Location = new System.Drawing.Point(148, 172);
            this.comboBoxm_tesalan.MaxLength = 255;
            this.comboBoxm_tesalan.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_tesalan.TabIndex = 4;
            this.comboBoxm_tesalan.Name = "comboBoxm_tesalan";
            // 
            // comboBoxm_teseden
            // 
            this.comboBoxm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_teseden.FormattingEnabled = true;
            this.comboBoxm_teseden.Location = new System.Drawing.Point(148, 143);
            this.comboBoxm_teseden.MaxLength = 255;
            this.comboBoxm_teseden.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_teseden.TabIndex = 3;
            this.comboBoxm_teseden.Name = "comboBoxm_teseden";
            // 
            // labelm_acik5
            // 
            this.labelm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik5.Location = new System.Drawing.Point(12, 320);
            this.labelm_acik5.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik5.TabIndex = 81;
            this.labelm_acik5.Text = "xAçıklama 5 :";
            this.labelm_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_acik5.Name = "labelm_acik5";
            // 
            // labelm_acik4
            // 
            this.labelm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik4.Location = new System.Drawing.Point(12, 291);
            this.labelm_acik4.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik4.TabIndex = 79;
            this.labelm_acik4.Text = "xAçıklama 4 :";
            this.labelm_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_acik4.Name = "labelm_acik4";
            // 
            // labelm_acik3
            // 
            this.labelm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik3.Location = new System.Drawing.Point(12, 262);
            this.labelm_acik3.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik3.TabIndex = 77;
            this.labelm_acik3.Text = "xAçıklama 3 :";
            this.labelm_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_acik3.Name = "labelm_acik3";
            // 
            // labelm_acik2
            // 
            this.labelm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik2.Location = new System.Drawing.Point(12, 233);
            this.labelm_acik2.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik2.TabIndex = 75;
            this.labelm_acik2.Text = "xAçıklama 2 :";
            this.labelm_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_acik2.Name = "labelm_acik2";
            // 
            // labelm_acik1
            // 
            this.labelm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_acik1.Location = new System.Drawing.Point(12, 204);
            this.labelm_acik1.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik1.TabIndex = 73;
            this.labelm_acik1.Text = "xAçıklama 1 :";
            this.labelm_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_acik1.Name = "labelm_acik1";
            // 
            // textBoxm_saat
            // 
            this.textBoxm_saat.BackColor = System.Drawing.Color.White;
            this.textBoxm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxm_saat.Location = new System.Drawing.Point(148, 114);
            this.textBoxm_saat.MaxLength = 50;
            this.textBoxm_saat.Size = new System.Drawing.Size(167, 21);
            this.textBoxm_saat.TabIndex = 2;
            this.textBoxm_saat.Name = "textBoxm_saat";
            // 
            // labelm_tesalan
            // 
            this.labelm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tesalan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_tesalan.Location = new System.Drawing.Point(12, 175);
            this.labelm_tesalan.Size = new System.Drawing.Size(130, 15);
            this.labelm_tesalan.TabIndex = 71;
            this.labelm_tesalan.Text = "xTeslim Alan :";
            this.labelm_tesalan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_tesalan.Name = "labelm_tesalan";
            // 
            // labelm_teseden
            // 
            this.labelm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_teseden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_teseden.Location = new System.Drawing.Point(12, 146);
            this.labelm_teseden.Size = new System.Drawing.Size(130, 15);
            this.labelm_teseden.TabIndex = 69;
            this.labelm_teseden.Text = "xTeslim Eden :";
            this.labelm_teseden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_teseden.Name = "labelm_teseden";
            // 
            // dateTimePickerm_tarih
            // 
            this.dateTimePickerm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickerm_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerm_tarih.Location = new System.Drawing.Point(148, 85);
            this.dateTimePickerm_tarih.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickerm_tarih.TabIndex = 1;
            this.dateTimePickerm_tarih.Name = "dateTimePickerm_tarih";
            // 
            // labelm_saat
            // 
            this.labelm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_saat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_saat.Location = new System.Drawing.Point(12, 117);
            this.labelm_saat.Size = new System.Drawing.Size(130, 15);
            this.labelm_saat.TabIndex = 67;
            this.labelm_saat.Text = "xSaat :";
            this.labelm_saat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_saat.Name = "labelm_saat";
            // 
            // labelm_tarih
            // 
            this.labelm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_tarih.Location = new System.Drawing.Point(12, 88);
            this.labelm_tarih.Size = new System.Drawing.Size(130, 15);
            this.labelm_tarih.TabIndex = 66;
            this.labelm_tarih.Text = "xTarih :";
            this.labelm_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_tarih.Name = "labelm_tarih";
            // 
            // labelm_yazayar
            // 
            this.labelm_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelm_yazayar.Location = new System.Drawing.Point(12, 42);
            this.labelm_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labelm_yazayar.TabIndex = 53;
            this.labelm_yazayar.Text = "xYazdırma Ayarı :";
            this.labelm_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelm_yazayar.Name = "labelm_yazayar";
            // 
            // comboBoxm_yazdir_ayar
            // 
            this.comboBoxm_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxm_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxm_yazdir_ayar.Location = new System.Drawing.Point(148, 38);
            this.comboBoxm_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            this.comboBoxm_yazdir_ayar.TabIndex = 0;
            this.comboBoxm_yazdir_ayar.Name = "comboBoxm_yazdir_ayar";
            // 
            // buttonm_yazdir
            // 
            this.buttonm_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_yazdir.Location = new System.Drawing.Point(337, 37);
            this.buttonm_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttonm_yazdir.TabIndex = 20;
            this.buttonm_yazdir.Text = "xYazdır";
            this.buttonm_yazdir.UseVisualStyleBackColor = true;
            this.buttonm_yazdir.Name = "buttonm_yazdir";
            // 
            // buttonm_menudencik
            // 
            this.buttonm_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_menudencik.Location = new System.Drawing.Point(337, 71);
            this.buttonm_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonm_menudencik.TabIndex = 21;
            this.buttonm_menudencik.Text = "xMenüden Çık";
            this.buttonm_menudencik.UseVisualStyleBackColor = true;
            this.buttonm_menudencik.Name = "buttonm_menudencik";
            // 
            // button_secyazdir
            // 
            this.button_secyazdir.Enabled = false;
            this.button_secyazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.TabIndex = 4;
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            this.button_secyazdir.UseVisualStyleBackColor = true;
            this.button_secyazdir.Location = new System.Drawing.Point(857, 107);
            this.button_secyazdir.Name = "button_secyazdir";
            // 
            // textBox_kull
            // 
            this.textBox_kull.Size = new System.Drawing.Size(150, 21);
            this.textBox_kull.Location = new System.Drawing.Point(594, 44);
            this.textBox_kull.Name = "textBox_kull";
            // 
            // labelfhar_kull
            // 
            this.labelfhar_kull.Text = "xkull";
            this.labelfhar_kull.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_kull.Location = new System.Drawing.Point(468, 47);
            this.labelfhar_kull.Name = "labelfhar_kull";
            // 
            // labelfhar_islem
            // 
            this.labelfhar_islem.Text = "xİşlem :";
            this.labelfhar_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfhar_islem.Location = new System.Drawing.Point(12, 71);
            this.labelfhar_islem.Name = "labelfhar_islem";
            // 
            // comboBoxfhar_islem
            // 
            this.comboBoxfhar_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxfhar_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxfhar_islem.FormattingEnabled = true;
            this.comboBoxfhar_islem.TabIndex = 3;
            this.comboBoxfhar_islem.Size = new System.Drawing.Size(195, 22);
            this.comboBoxfhar_islem.Location = new System.Drawing.Point(138, 68);
            this.comboBoxfhar_islem.Name = "comboBoxfhar_islem";
            // 
            // button_cari_tanimla
            // 
            this.button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_cari_tanimla.TabIndex = 1;
            this.button_cari_tanimla.Text = "xTanımla";
            this.button_cari_tanimla.UseVisualStyleBackColor = true;
            this.button_cari_tanimla.Name = "button_cari_tanimla";
            // 
            // FormKkartiIsl
            // 
            this.Controls.Add(this.groupBoxm_yazdir);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxhars1);
            this.Controls.Add(this.groupBoxbs1);
            this.Controls.Add(this.groupBoxkks1);
            this.Controls.Add(this.groupBoxks1);
            this.Controls.Add(this.groupBoxps1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxcs1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FormKkartiIsl";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormKkartiIsl_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKkartiIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormKkartiIsl_Load);
            this.Resize += new System.EventHandler(this.FormKkartiIsl_Resize);
            this.button_bank_seciliyisec.Click += new System.EventHandler(this.button_bank_seciliyisec_Click);
            this.button_cari_tanimla.Click += new System.EventHandler(this.button_cari_tanimla_Click);
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            this.button_hare_duzenle.Click += new System.EventHandler(this.button_hare_duzenle_Click);
            this.button_hare_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            this.button_hare_menudencik.Click += new System.EventHandler(this.button_hare_menudencik_Click);
            this.button_hare_sil.Click += new System.EventHandler(this.button_hare_sil_Click);
            this.button_hare_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            this.button_harincele.Click += new System.EventHandler(this.button_harincele_Click);
            this.button_kasa_seciliyisec.Click += new System.EventHandler(this.button_kasa_seciliyisec_Click);
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            this.button_kkar_seciliyisec.Click += new System.EventHandler(this.button_kkar_seciliyisec_Click);
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            this.button_paracik.Click += new System.EventHandler(this.button_paracik_Click);
            this.button_paragir.Click += new System.EventHandler(this.button_paragir_Click);
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            this.buttonm_menudencik.Click += new System.EventHandler(this.buttonm_menudencik_Click);
            this.buttonm_yazdir.Click += new System.EventHandler(this.buttonm_yazdir_Click);
            this.c1FlexGridbs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridbs1_AfterResizeColumn);
            this.c1FlexGridbs1.DoubleClick += new System.EventHandler(this.c1FlexGridbs1_DoubleClick);
            this.c1FlexGridbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridbs1_KeyDown);
            this.c1FlexGridbs1.MouseHover += new System.EventHandler(this.c1FlexGridbs1_MouseHover);
            this.c1FlexGridbs1.SelChange += new System.EventHandler(this.c1FlexGridbs1_SelChange);
            this.c1FlexGridcs1.AfterDragColumn += new DragRowColEventHandler(this.c1FlexGridcs1_AfterDragColumn);
            this.c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridcs1_AfterResizeColumn);
            this.c1FlexGridcs1.AfterSort += new SortColEventHandler(this.c1FlexGridcs1_AfterSort);
            this.c1FlexGridcs1.BeforeDragColumn += new DragRowColEventHandler(this.c1FlexGridcs1_BeforeDragColumn);
            this.c1FlexGridcs1.BeforeSort += new SortColEventHandler(this.c1FlexGridcs1_BeforeSort);
            this.c1FlexGridcs1.DoubleClick += new System.EventHandler(this.c1FlexGridcs1_DoubleClick);
            this.c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridcs1_KeyDown);
            this.c1FlexGridcs1.MouseHover += new System.EventHandler(this.c1FlexGridcs1_MouseHover);
            this.c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridhars1_AfterResizeColumn);
            this.c1FlexGridhars1.AfterSort += new SortColEventHandler(this.c1FlexGridhars1_AfterSort);
            this.c1FlexGridhars1.MouseHover += new System.EventHandler(this.c1FlexGridhars1_MouseHover);
            this.c1FlexGridhars1.SelChange += new System.EventHandler(this.c1FlexGridhars1_SelChange);
            this.c1FlexGridkks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridkks1_AfterResizeColumn);
            this.c1FlexGridkks1.DoubleClick += new System.EventHandler(this.c1FlexGridkks1_DoubleClick);
            this.c1FlexGridkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridkks1_KeyDown);
            this.c1FlexGridkks1.MouseHover += new System.EventHandler(this.c1FlexGridkks1_MouseHover);
            this.c1FlexGridkks1.SelChange += new System.EventHandler(this.c1FlexGridkks1_SelChange);
            this.c1FlexGridks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridks1_AfterResizeColumn);
            this.c1FlexGridks1.DoubleClick += new System.EventHandler(this.c1FlexGridks1_DoubleClick);
            this.c1FlexGridks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridks1_KeyDown);
            this.c1FlexGridks1.MouseHover += new System.EventHandler(this.c1FlexGridks1_MouseHover);
            this.c1FlexGridks1.SelChange += new System.EventHandler(this.c1FlexGridks1_SelChange);
            this.c1FlexGridps1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridps1_AfterResizeColumn);
            this.c1FlexGridps1.BeforeSort += new SortColEventHandler(this.c1FlexGridps1_BeforeSort);
            this.c1FlexGridps1.DoubleClick += new System.EventHandler(this.c1FlexGridps1_DoubleClick);
            this.c1FlexGridps1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridps1_KeyDown);
            this.c1FlexGridps1.MouseHover += new System.EventHandler(this.c1FlexGridps1_MouseHover);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.comboBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acik_KeyDown);
            this.comboBox_yer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yer_KeyDown);
            this.comboBox_yer.SelectedValueChanged += new System.EventHandler(this.comboBox_yer_SelectedValueChanged);
            this.comboBox_yer2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yer2_KeyDown);
            this.comboBoxfhar_hesap.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_hesap_SelectedValueChanged);
            this.comboBoxfhar_islem.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_islem_SelectedValueChanged);
            this.comboBoxfhar_yer.SelectedValueChanged += new System.EventHandler(this.comboBoxfhar_yer_SelectedValueChanged);
            this.comboBoxfp_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfp_bilgi1_KeyDown);
            this.comboBoxfp_bilgi1.TextChanged += new System.EventHandler(this.comboBoxfp_bilgi1_TextChanged);
            this.comboBoxfp_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfp_bilgi2_KeyDown);
            this.comboBoxfp_bilgi2.TextChanged += new System.EventHandler(this.comboBoxfp_bilgi2_TextChanged);
            this.comboBoxfp_gorevi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfp_gorevi_KeyDown);
            this.comboBoxfp_gorevi.TextChanged += new System.EventHandler(this.comboBoxfp_gorevi_TextChanged);
            this.comboBoxm_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik1_KeyDown);
            this.comboBoxm_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik2_KeyDown);
            this.comboBoxm_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik3_KeyDown);
            this.comboBoxm_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik4_KeyDown);
            this.comboBoxm_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik5_KeyDown);
            this.comboBoxm_tesalan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_tesalan_KeyDown);
            this.comboBoxm_teseden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_teseden_KeyDown);
            this.comboBoxm_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_yazdir_ayar_KeyDown);
            this.comboBoxm_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxm_yazdir_ayar_SelectedValueChanged);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            this.dateTimePicker_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_tarih_KeyDown);
            this.dateTimePickerm_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerm_tarih_KeyDown);
            this.pictureBoxcs2.DoubleClick += new System.EventHandler(this.pictureBoxcs2_DoubleClick);
            this.pictureBoxcs5.DoubleClick += new System.EventHandler(this.pictureBoxcs5_DoubleClick);
            this.pictureBoxps2.DoubleClick += new System.EventHandler(this.pictureBoxps2_DoubleClick);
            this.pictureBoxps5.DoubleClick += new System.EventHandler(this.pictureBoxps5_DoubleClick);
            this.textBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_acik_KeyDown);
            this.textBox_acik.TextChanged += new System.EventHandler(this.textBox_acik_TextChanged);
            this.textBox_bakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bakiye_KeyDown);
            this.textBox_head.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_head_KeyDown);
            this.textBox_heko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_heko_KeyDown);
            this.textBox_kasaadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasaadi_KeyDown);
            this.textBox_kasakod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasakod_KeyDown);
            this.textBox_kull.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kull_KeyDown);
            this.textBox_kull.TextChanged += new System.EventHandler(this.textBox_kull_TextChanged);
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            this.textBox_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yeradi_KeyDown);
            this.textBox_yeradi.TextChanged += new System.EventHandler(this.textBox_yeradi_TextChanged);
            this.textBox_yerkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yerkod_KeyDown);
            this.textBox_yerkod.TextChanged += new System.EventHandler(this.textBox_yerkod_TextChanged);
            this.textBoxbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs1_KeyDown);
            this.textBoxbs1.TextChanged += new System.EventHandler(this.textBoxbs1_TextChanged);
            this.textBoxbs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs2_KeyDown);
            this.textBoxbs2.TextChanged += new System.EventHandler(this.textBoxbs2_TextChanged);
            this.textBoxbs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs3_KeyDown);
            this.textBoxbs3.TextChanged += new System.EventHandler(this.textBoxbs3_TextChanged);
            this.textBoxbs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs4_KeyDown);
            this.textBoxbs4.TextChanged += new System.EventHandler(this.textBoxbs4_TextChanged);
            this.textBoxbs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs5_KeyDown);
            this.textBoxbs5.TextChanged += new System.EventHandler(this.textBoxbs5_TextChanged);
            this.textBoxbs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs6_KeyDown);
            this.textBoxbs6.TextChanged += new System.EventHandler(this.textBoxbs6_TextChanged);
            this.textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs1_KeyDown);
            this.textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs2_KeyDown);
            this.textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs3_KeyDown);
            this.textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs4_KeyDown);
            this.textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs5_KeyDown);
            this.textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs6_KeyDown);
            this.textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs7_KeyDown);
            this.textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs8_KeyDown);
            this.textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs9_KeyDown);
            this.textBoxfp_adres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfp_adres_KeyDown);
            this.textBoxfp_adres.TextChanged += new System.EventHandler(this.textBoxfp_adres_TextChanged);
            this.textBoxfp_adsoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfp_adsoyad_KeyDown);
            this.textBoxfp_adsoyad.TextChanged += new System.EventHandler(this.textBoxfp_adsoyad_TextChanged);
            this.textBoxfp_perskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfp_perskodu_KeyDown);
            this.textBoxfp_perskodu.TextChanged += new System.EventHandler(this.textBoxfp_perskodu_TextChanged);
            this.textBoxfp_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfp_tel1_KeyDown);
            this.textBoxfp_tel1.TextChanged += new System.EventHandler(this.textBoxfp_tel1_TextChanged);
            this.textBoxfp_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxfp_tel2_KeyDown);
            this.textBoxfp_tel2.TextChanged += new System.EventHandler(this.textBoxfp_tel2_TextChanged);
            this.textBoxkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks1_KeyDown);
            this.textBoxkks1.TextChanged += new System.EventHandler(this.textBoxkks1_TextChanged);
            this.textBoxkks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks2_KeyDown);
            this.textBoxkks2.TextChanged += new System.EventHandler(this.textBoxkks2_TextChanged);
            this.textBoxkks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks3_KeyDown);
            this.textBoxkks3.TextChanged += new System.EventHandler(this.textBoxkks3_TextChanged);
            this.textBoxkks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks4_KeyDown);
            this.textBoxkks4.TextChanged += new System.EventHandler(this.textBoxkks4_TextChanged);
            this.textBoxkks5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks5_KeyDown);
            this.textBoxkks5.TextChanged += new System.EventHandler(this.textBoxkks5_TextChanged);
            this.textBoxkks6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks6_KeyDown);
            this.textBoxkks6.TextChanged += new System.EventHandler(this.textBoxkks6_TextChanged);
            this.textBoxks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks1_KeyDown);
            this.textBoxks1.TextChanged += new System.EventHandler(this.textBoxks1_TextChanged);
            this.textBoxks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks2_KeyDown);
            this.textBoxks2.TextChanged += new System.EventHandler(this.textBoxks2_TextChanged);
            this.textBoxks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks3_KeyDown);
            this.textBoxks3.TextChanged += new System.EventHandler(this.textBoxks3_TextChanged);
            this.textBoxks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks4_KeyDown);
            this.textBoxks4.TextChanged += new System.EventHandler(this.textBoxks4_TextChanged);
            this.textBoxm_saat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxm_saat_KeyDown);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs5_KeyDown);
            this.textBoxs5.TextChanged += new System.EventHandler(this.textBoxs5_TextChanged);
            this.textBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs6_KeyDown);
            this.textBoxs6.TextChanged += new System.EventHandler(this.textBoxs6_TextChanged);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.button_bul.Click += new System.EventHandler(this.button_bul_Click);
            this.textBoxcs1.TextChanged += new System.EventHandler(this.textBoxcs1_TextChanged);
            this.textBoxcs2.TextChanged += new System.EventHandler(this.textBoxcs2_TextChanged);
            this.comboBoxcs1.SelectedValueChanged += new System.EventHandler(this.comboBoxcs1_SelectedValueChanged);
            this.textBoxcs3.TextChanged += new System.EventHandler(this.textBoxcs3_TextChanged);
            this.textBoxcs4.TextChanged += new System.EventHandler(this.textBoxcs4_TextChanged);
            this.textBoxcs5.TextChanged += new System.EventHandler(this.textBoxcs5_TextChanged);
            this.textBoxcs6.TextChanged += new System.EventHandler(this.textBoxcs6_TextChanged);
            this.textBoxcs7.TextChanged += new System.EventHandler(this.textBoxcs7_TextChanged);
            this.textBoxcs8.TextChanged += new System.EventHandler(this.textBoxcs8_TextChanged);
            this.textBoxcs9.TextChanged += new System.EventHandler(this.textBoxcs9_TextChanged);
            this.check_cari_resgos.CheckedChanged += new System.EventHandler(this.check_cari_resgos_CheckedChanged);
            this.c1FlexGridcs1.SelChange += new System.EventHandler(this.c1FlexGridcs1_SelChange);
            this.pictureBoxcs1.DoubleClick += new System.EventHandler(this.pictureBoxcs1_DoubleClick);
            this.pictureBoxcs3.DoubleClick += new System.EventHandler(this.pictureBoxcs3_DoubleClick);
            this.pictureBoxcs4.DoubleClick += new System.EventHandler(this.pictureBoxcs4_DoubleClick);
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            this.textBox_heko.Leave += new System.EventHandler(this.textBox_heko_Leave);
            this.check_pers_resgos.CheckedChanged += new System.EventHandler(this.check_pers_resgos_CheckedChanged);
            this.c1FlexGridps1.SelChange += new System.EventHandler(this.c1FlexGridps1_SelChange);
            this.pictureBoxps1.DoubleClick += new System.EventHandler(this.pictureBoxps1_DoubleClick);
            this.pictureBoxps3.DoubleClick += new System.EventHandler(this.pictureBoxps3_DoubleClick);
            this.pictureBoxps4.DoubleClick += new System.EventHandler(this.pictureBoxps4_DoubleClick);
            this.button_cari_menudencik.Click += new System.EventHandler(this.button_cari_menudencik_Click);
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
            this.button_pers_menudencik.Click += new System.EventHandler(this.button_pers_menudencik_Click);
            this.button_pers_seciliyisec.Click += new System.EventHandler(this.button_pers_seciliyisec_Click);
            this.button_bank_menudencik.Click += new System.EventHandler(this.button_bank_menudencik_Click);
            this.button_kkar_menudencik.Click += new System.EventHandler(this.button_kkar_menudencik_Click);
            this.button_kasa_menudencik.Click += new System.EventHandler(this.button_kasa_menudencik_Click);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxcs1.ResumeLayout(false);
            this.groupBoxcs1.PerformLayout();
            this.groupBoxcs2.ResumeLayout(false);
            this.groupBoxcs2.PerformLayout();
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBoxBuyukResim.PerformLayout();
            this.panelbr5.ResumeLayout(false);
            this.panelbr5.PerformLayout();
            this.panelbr4.ResumeLayout(false);
            this.panelbr4.PerformLayout();
            this.panelbr3.ResumeLayout(false);
            this.panelbr3.PerformLayout();
            this.panelbr2.ResumeLayout(false);
            this.panelbr2.PerformLayout();
            this.panelbr1.ResumeLayout(false);
            this.panelbr1.PerformLayout();
            this.groupBoxps1.ResumeLayout(false);
            this.groupBoxps1.PerformLayout();
            this.groupBoxps2.ResumeLayout(false);
            this.groupBoxps2.PerformLayout();
            this.groupBoxks1.ResumeLayout(false);
            this.groupBoxks1.PerformLayout();
            this.groupBoxkks1.ResumeLayout(false);
            this.groupBoxkks1.PerformLayout();
            this.groupBoxbs1.ResumeLayout(false);
            this.groupBoxbs1.PerformLayout();
            this.groupBoxhars1.ResumeLayout(false);
            this.groupBoxhars1.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            this.groupBoxm_yazdir.ResumeLayout(false);
            this.groupBoxm_yazdir.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
