/*
 * Creates and wires the form's controls, then calls four further InitializeComponentPart methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariKart
    {
        /// <summary>
        /// The BeginInit and EndInit calls wrap the whole setup, including the Part2–Part5 calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel_bilgi = new System.Windows.Forms.Panel();
            this.label_kodnum = new System.Windows.Forms.Label();
            this.label_caradi = new System.Windows.Forms.Label();
            this.label_bakiye = new System.Windows.Forms.Label();
            this.textBox_kodnum = new System.Windows.Forms.TextBox();
            this.textBox_hestur = new System.Windows.Forms.TextBox();
            this.textBox_bakiye = new System.Windows.Forms.TextBox();
            this.textBox_caradi = new System.Windows.Forms.TextBox();
            this.label_hesrisklimit = new System.Windows.Forms.Label();
            this.label_bilgi5 = new System.Windows.Forms.Label();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.label_bilgi4 = new System.Windows.Forms.Label();
            this.label_bilgi3 = new System.Windows.Forms.Label();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.label_fatvn = new System.Windows.Forms.Label();
            this.label_fatvd = new System.Windows.Forms.Label();
            this.label_fatseh = new System.Windows.Forms.Label();
            this.label_fatilce = new System.Windows.Forms.Label();
            this.label_fatadr = new System.Windows.Forms.Label();
            this.label_fatunv = new System.Windows.Forms.Label();
            this.label_web = new System.Windows.Forms.Label();
            this.label_eposta = new System.Windows.Forms.Label();
            this.label_safigr = new System.Windows.Forms.Label();
            this.label_hestur = new System.Windows.Forms.Label();
            this.textBox_tel2 = new System.Windows.Forms.TextBox();
            this.textBox_tel1 = new System.Windows.Forms.TextBox();
            this.label_tel2 = new System.Windows.Forms.Label();
            this.label_tel1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_not = new System.Windows.Forms.TextBox();
            this.textBox_fatvn = new System.Windows.Forms.TextBox();
            this.textBox_fatilce = new System.Windows.Forms.TextBox();
            this.textBox_fatvd = new System.Windows.Forms.TextBox();
            this.textBox_fatadr = new System.Windows.Forms.TextBox();
            this.textBox_fatseh = new System.Windows.Forms.TextBox();
            this.textBox_fatunv = new System.Windows.Forms.TextBox();
            this.textBox_bilgi3 = new System.Windows.Forms.TextBox();
            this.textBox_bilgi5 = new System.Windows.Forms.TextBox();
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.textBox_bilgi4 = new System.Windows.Forms.TextBox();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.textBox_web = new System.Windows.Forms.TextBox();
            this.textBox_hesrisklimit = new System.Windows.Forms.TextBox();
            this.textBox_eposta = new System.Windows.Forms.TextBox();
            this.textBox_safigr = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.textBox_fatno = new System.Windows.Forms.TextBox();
            this.textBox_irsno = new System.Windows.Forms.TextBox();
            this.labelf_fatno = new System.Windows.Forms.Label();
            this.labelf_irsno = new System.Windows.Forms.Label();
            this.comboBox_belge = new System.Windows.Forms.ComboBox();
            this.labelf_belge = new System.Windows.Forms.Label();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.comboBox_ekstur = new System.Windows.Forms.ComboBox();
            this.labelf_ekstur = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.labelf_islem = new System.Windows.Forms.Label();
            this.textBox_kullanici = new System.Windows.Forms.TextBox();
            this.labelf_kullanici = new System.Windows.Forms.Label();
            this.comboBox_urunlerigoster = new System.Windows.Forms.ComboBox();
            this.labelf_urunlerigoster = new Label();
            this.comboBox_birimfiyatlar = new System.Windows.Forms.ComboBox();
            this.labelf_birimfiyatlar = new Label();
            this.timer1 = new Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.label_progbar = new System.Windows.Forms.Label();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxp_heko = new System.Windows.Forms.TextBox();
            this.labelp_tutar_pt = new System.Windows.Forms.Label();
            this.dateTimePickerp_tarih = new System.Windows.Forms.DateTimePicker();
            this.comboBoxp_acik = new System.Windows.Forms.ComboBox();
            this.textBoxp_tutar = new System.Windows.Forms.TextBox();
            this.labelp_tarih = new System.Windows.Forms.Label();
            this.labelp_aciklama = new System.Windows.Forms.Label();
            this.labelp_tutar = new System.Windows.Forms.Label();
            this.buttonp_bul = new System.Windows.Forms.Button();
            this.textBoxp_head = new System.Windows.Forms.TextBox();
            this.labelp_hesap_adi = new System.Windows.Forms.Label();
            this.labelp_hesap_kodu = new System.Windows.Forms.Label();
            this.labelp_yer = new System.Windows.Forms.Label();
            this.comboBoxp_yer = new System.Windows.Forms.ComboBox();
            this.labelp_islem = new System.Windows.Forms.Label();
            this.comboBoxp_pislem = new System.Windows.Forms.ComboBox();
            this.buttonp_kaydet = new System.Windows.Forms.Button();
            this.buttonp_menuden_cik = new System.Windows.Forms.Button();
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
            this.groupBoxy_yazdir = new System.Windows.Forms.GroupBox();
            this.c1FlexGridYaz = new C1FlexGrid();
            this.labely_acik5 = new System.Windows.Forms.Label();
            this.labely_acik4 = new System.Windows.Forms.Label();
            this.comboBoxy_acik5 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik4 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik3 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik2 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik1 = new System.Windows.Forms.ComboBox();
            this.labely_acik3 = new System.Windows.Forms.Label();
            this.labely_acik2 = new System.Windows.Forms.Label();
            this.labely_acik1 = new System.Windows.Forms.Label();
            this.dateTimePickery_son_ode_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_son_ode_tar = new System.Windows.Forms.Label();
            this.textBoxy_sip_num = new System.Windows.Forms.TextBox();
            this.labely_sip_num = new System.Windows.Forms.Label();
            this.textBoxy_duz_saa = new System.Windows.Forms.TextBox();
            this.labely_duz_saa = new System.Windows.Forms.Label();
            this.dateTimePickery_duz_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_duz_tar = new System.Windows.Forms.Label();
            this.dateTimePickery_fat_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_fat_tar = new System.Windows.Forms.Label();
            this.textBoxy_fat_num = new System.Windows.Forms.TextBox();
            this.labely_fat_num = new System.Windows.Forms.Label();
            this.dateTimePickery_fii_sev_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_fii_sev_tar = new System.Windows.Forms.Label();
            this.textBoxy_irs_num = new System.Windows.Forms.TextBox();
            this.dateTimePickery_irs_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_irs_tar = new System.Windows.Forms.Label();
            this.labely_irs_num = new System.Windows.Forms.Label();
            this.labely_yazayar = new System.Windows.Forms.Label();
            this.comboBoxy_yazdir_ayar = new System.Windows.Forms.ComboBox();
            this.buttony_yazdir = new System.Windows.Forms.Button();
            this.buttony_menudencik = new System.Windows.Forms.Button();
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
            this.panel6 = new System.Windows.Forms.Panel();
            this.button_birlesekle = new System.Windows.Forms.Button();
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.button_paraalver = new System.Windows.Forms.Button();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_uruntoplam = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxut1 = new System.Windows.Forms.CheckBox();
            this.dateTimePickerut2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerut1 = new System.Windows.Forms.DateTimePicker();
            this.labelut_tarih = new System.Windows.Forms.Label();
            this.buttonut_goster = new System.Windows.Forms.Button();
            this.c1FlexGridut1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.buttonut_excel = new System.Windows.Forms.Button();
            this.buttonut_yazdir = new System.Windows.Forms.Button();
            this.buttonut_menudencik = new System.Windows.Forms.Button();
            this.button_takvim = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.c1FlexGridtat1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.buttonta_secduz = new System.Windows.Forms.Button();
            this.buttonta_secsil = new System.Windows.Forms.Button();
            this.buttonta_menudencik = new System.Windows.Forms.Button();
            this.buttonta_ekle = new System.Windows.Forms.Button();
            this.c1FlexGridta1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBoxtak = new System.Windows.Forms.GroupBox();
            this.comboBoxtak_acik = new System.Windows.Forms.ComboBox();
            this.labeltak_acik = new System.Windows.Forms.Label();
            this.comboBoxtak_tur = new System.Windows.Forms.ComboBox();
            this.labeltak_tur = new System.Windows.Forms.Label();
            this.comboBoxtak_pt = new System.Windows.Forms.ComboBox();
            this.textBoxtak_tutar = new System.Windows.Forms.TextBox();
            this.labeltak_tutar = new System.Windows.Forms.Label();
            this.labeltak_tarih = new System.Windows.Forms.Label();
            this.dateTimePickertak_tarih = new System.Windows.Forms.DateTimePicker();
            this.comboBoxtak_islem = new System.Windows.Forms.ComboBox();
            this.buttontak_kaydetcik = new System.Windows.Forms.Button();
            this.buttontak_menudencik = new System.Windows.Forms.Button();
            this.labeltak_baslik = new System.Windows.Forms.Label();
            this.labeltak_islem = new System.Windows.Forms.Label();
            this.buttontak_kaydet = new System.Windows.Forms.Button();
            this.buttonta_excel = new System.Windows.Forms.Button();
            this.buttonta_yazdir = new System.Windows.Forms.Button();
            this.button_urunara = new System.Windows.Forms.Button();
            this.groupBox_urunara = new System.Windows.Forms.GroupBox();
            this.label_urunara_bulunan = new System.Windows.Forms.Label();
            this.label_urunara_sayi = new System.Windows.Forms.Label();
            this.button_urunara_ileri = new System.Windows.Forms.Button();
            this.button_urunara_geri = new System.Windows.Forms.Button();
            this.textBox_urunara = new System.Windows.Forms.TextBox();
            this.comboBox_urunara = new System.Windows.Forms.ComboBox();
            this.button_urunara_kapat = new System.Windows.Forms.Button();
            this.label_urunaracizgi = new System.Windows.Forms.Label();
            this.button_iade = new System.Windows.Forms.Button();
            this.buttonta_taksitmatik = new System.Windows.Forms.Button();
            this.groupBoxtakmat = new System.Windows.Forms.GroupBox();
            this.textBoxtakmat_sayi = new System.Windows.Forms.TextBox();
            this.labeltakmat_sayi = new System.Windows.Forms.Label();
            this.comboBoxtakmat_acik = new System.Windows.Forms.ComboBox();
            this.labeltakmat_acik = new System.Windows.Forms.Label();
            this.comboBoxtakmat_tur = new System.Windows.Forms.ComboBox();
            this.labeltakmat_tur = new System.Windows.Forms.Label();
            this.comboBoxtakmat_pt = new System.Windows.Forms.ComboBox();
            this.textBoxtakmat_tutar = new System.Windows.Forms.TextBox();
            this.labeltakmat_tutar = new System.Windows.Forms.Label();
            this.labeltakmat_tarih = new System.Windows.Forms.Label();
            this.dateTimePickertakmat_tarih = new System.Windows.Forms.DateTimePicker();
            this.comboBoxtakmat_islem = new System.Windows.Forms.ComboBox();
            this.buttontakmat_menudencik = new System.Windows.Forms.Button();
            this.labeltakmat_baslik = new System.Windows.Forms.Label();
            this.labeltakmat_islem = new System.Windows.Forms.Label();
            this.buttontakmat_kaydet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridtat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridta1)).BeginInit();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Size = new System.Drawing.Size(984, 705);
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(10, 20);
            this.groupBox2.Size = new System.Drawing.Size(640, 400);
            this.groupBox2.Name = "groupBox2";
            // 
            // axTabControl1
            // 
            this.axTabControl1.Name = "axTabControl1";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Name = "pictureBox5";
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Name = "pictureBox4";
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Name = "pictureBox3";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Name = "pictureBox2";
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            // 
            // panelbr5
            // 
            this.panelbr5.Name = "panelbr5";
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            // 
            // panelbr4
            // 
            this.panelbr4.Name = "panelbr4";
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            // 
            // panelbr3
            // 
            this.panelbr3.Name = "panelbr3";
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            // 
            // panelbr2
            // 
            this.panelbr2.Name = "panelbr2";
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            // 
            // panelbr1
            // 
            this.panelbr1.Name = "panelbr1";
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // panel_bilgi
            // 
            this.panel_bilgi.Name = "panel_bilgi";
            // 
            // label_kodnum
            // 
            this.label_kodnum.Name = "label_kodnum";
            // 
            // label_caradi
            // 
            this.label_caradi.Name = "label_caradi";
            // 
            // label_bakiye
            // 
            this.label_bakiye.Name = "label_bakiye";
            // 
            // textBox_kodnum
            // 
            this.textBox_kodnum.Name = "textBox_kodnum";
            // 
            // textBox_hestur
            // 
            this.textBox_hestur.Name = "textBox_hestur";
            // 
            // textBox_bakiye
            // 
            this.textBox_bakiye.Name = "textBox_bakiye";
            // 
            // textBox_caradi
            // 
            this.textBox_caradi.Name = "textBox_caradi";
            // 
            // label_hesrisklimit
            // 
            this.label_hesrisklimit.Name = "label_hesrisklimit";
            // 
            // label_bilgi5
            // 
            this.label_bilgi5.Name = "label_bilgi5";
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.Name = "label_bilgi2";
            // 
            // label_bilgi4
            // 
            this.label_bilgi4.Name = "label_bilgi4";
            // 
            // label_bilgi3
            // 
            this.label_bilgi3.Name = "label_bilgi3";
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.Name = "label_bilgi1";
            // 
            // label_fatvn
            // 
            this.label_fatvn.Name = "label_fatvn";
            // 
            // label_fatvd
            // 
            this.label_fatvd.Name = "label_fatvd";
            // 
            // label_fatseh
            // 
            this.label_fatseh.Name = "label_fatseh";
            // 
            // label_fatilce
            // 
            this.label_fatilce.Name = "label_fatilce";
            // 
            // label_fatadr
            // 
            this.label_fatadr.Name = "label_fatadr";
            // 
            // label_fatunv
            // 
            this.label_fatunv.Name = "label_fatunv";
            // 
            // label_web
            // 
            this.label_web.Name = "label_web";
            // 
            // label_eposta
            // 
            this.label_eposta.Name = "label_eposta";
            // 
            // label_safigr
            // 
            this.label_safigr.Name = "label_safigr";
            // 
            // label_hestur
            // 
            this.label_hestur.Name = "label_hestur";
            // 
            // textBox_tel2
            // 
            this.textBox_tel2.Name = "textBox_tel2";
            // 
            // textBox_tel1
            // 
            this.textBox_tel1.Name = "textBox_tel1";
            // 
            // label_tel2
            // 
            this.label_tel2.Name = "label_tel2";
            // 
            // label_tel1
            // 
            this.label_tel1.Name = "label_tel1";
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            // 
            // textBox_not
            // 
            this.textBox_not.Name = "textBox_not";
            // 
            // textBox_fatvn
            // 
            this.textBox_fatvn.Name = "textBox_fatvn";
            // 
            // textBox_fatilce
            // 
            this.textBox_fatilce.Name = "textBox_fatilce";
            // 
            // textBox_fatvd
            // 
            this.textBox_fatvd.Name = "textBox_fatvd";
            // 
            // textBox_fatadr
            // 
            this.textBox_fatadr.Name = "textBox_fatadr";
            // 
            // textBox_fatseh
            // 
            this.textBox_fatseh.Name = "textBox_fatseh";
            // 
            // textBox_fatunv
            // 
            this.textBox_fatunv.Name = "textBox_fatunv";
            // 
            // textBox_bilgi3
            // 
            this.textBox_bilgi3.Name = "textBox_bilgi3";
            // 
            // textBox_bilgi5
            // 
            this.textBox_bilgi5.Name = "textBox_bilgi5";
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            // 
            // textBox_bilgi4
            // 
            this.textBox_bilgi4.Name = "textBox_bilgi4";
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            // 
            // textBox_web
            // 
            this.textBox_web.Name = "textBox_web";
            // 
            // textBox_hesrisklimit
            // 
            this.textBox_hesrisklimit.Name = "textBox_hesrisklimit";
            // 
            // textBox_eposta
            // 
            this.textBox_eposta.Name = "textBox_eposta";
            // 
            // textBox_safigr
            // 
            this.textBox_safigr.Name = "textBox_safigr";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel_filtre);
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.c1FlexGrid1);
            this.groupBox4.Controls.Add(this.c1FlexGridt1);
            this.groupBox4.Location = new System.Drawing.Point(6, 137);
            this.groupBox4.Size = new System.Drawing.Size(972, 560);
            this.groupBox4.Name = "groupBox4";
            // 
            // panel_filtre
            // 
            this.panel_filtre.Location = new System.Drawing.Point(10, 20);
            this.panel_filtre.Size = new System.Drawing.Size(200, 150);
            this.panel_filtre.Name = "panel_filtre";
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.Name = "textBox_aciklama";
            // 
            // labelf_aciklama
            // 
            this.labelf_aciklama.Name = "labelf_aciklama";
            // 
            // textBox_fatno
            // 
            this.textBox_fatno.Name = "textBox_fatno";
            // 
            // textBox_irsno
            // 
            this.textBox_irsno.Name = "textBox_irsno";
            // 
            // labelf_fatno
            // 
            this.labelf_fatno.Name = "labelf_fatno";
            // 
            // labelf_irsno
            // 
            this.labelf_irsno.Name = "labelf_irsno";
            // 
            // comboBox_belge
            // 
            this.comboBox_belge.Name = "comboBox_belge";
            // 
            // labelf_belge
            // 
            this.labelf_belge.Name = "labelf_belge";
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.Name = "comboBox_islem";
            // 
            // comboBox_ekstur
            // 
            this.comboBox_ekstur.Name = "comboBox_ekstur";
            // 
            // labelf_ekstur
            // 
            this.labelf_ekstur.Name = "labelf_ekstur";
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // labelf_tarih
            // 
            this.labelf_tarih.Name = "labelf_tarih";
            // 
            // labelf_islem
            // 
            this.labelf_islem.Name = "labelf_islem";
            // 
            // textBox_kullanici
            // 
            this.textBox_kullanici.Name = "textBox_kullanici";
            // 
            // labelf_kullanici
            // 
            this.labelf_kullanici.Name = "labelf_kullanici";
            // 
            // comboBox_urunlerigoster
            // 
            this.comboBox_urunlerigoster.Name = "comboBox_urunlerigoster";
            // 
            // labelf_urunlerigoster
            // 
            this.labelf_urunlerigoster.Name = "labelf_urunlerigoster";
            // 
            // comboBox_birimfiyatlar
            // 
            this.comboBox_birimfiyatlar.Name = "comboBox_birimfiyatlar";
            // 
            // labelf_birimfiyatlar
            // 
            this.labelf_birimfiyatlar.Name = "labelf_birimfiyatlar";
            // 
            // timer1
            // 
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Name = "groupBox_progbar";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            // 
            // label_progbar
            // 
            this.label_progbar.Name = "label_progbar";
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.Location = new System.Drawing.Point(10, 50);
            this.c1FlexGrid1.Size = new System.Drawing.Size(600, 250);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.Location = new System.Drawing.Point(800, 440);
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Name = "groupBox_priview";
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // button_priview
            // 
            this.button_priview.Name = "button_priview";
            // 
            // label_priview
            // 
            this.label_priview.Name = "label_priview";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxp_heko);
            this.groupBox5.Controls.Add(this.labelp_tutar_pt);
            this.groupBox5.Controls.Add(this.dateTimePickerp_tarih);
            this.groupBox5.Controls.Add(this.comboBoxp_acik);
            this.groupBox5.Controls.Add(this.textBoxp_tutar);
            this.groupBox5.Controls.Add(this.labelp_tarih);
            this.groupBox5.Controls.Add(this.labelp_aciklama);
            this.groupBox5.Controls.Add(this.labelp_tutar);
            this.groupBox5.Controls.Add(this.buttonp_bul);
            this.groupBox5.Controls.Add(this.textBoxp_head);
            this.groupBox5.Controls.Add(this.labelp_hesap_adi);
            this.groupBox5.Controls.Add(this.labelp_hesap_kodu);
            this.groupBox5.Controls.Add(this.labelp_yer);
            this.groupBox5.Controls.Add(this.comboBoxp_yer);
            this.groupBox5.Controls.Add(this.labelp_islem);
            this.groupBox5.Controls.Add(this.comboBoxp_pislem);
            this.groupBox5.Controls.Add(this.buttonp_kaydet);
            this.groupBox5.Controls.Add(this.buttonp_menuden_cik);
            this.groupBox5.Location = new System.Drawing.Point(230, 150);
            this.groupBox5.Size = new System.Drawing.Size(520, 310);
            this.groupBox5.Visible = false;
            this.groupBox5.Name = "groupBox5";
            // 
            // textBoxp_heko
            // 
            this.textBoxp_heko.Location = new System.Drawing.Point(150, 89);
            this.textBoxp_heko.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_heko.Name = "textBoxp_heko";
            this.textBoxp_heko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_heko_KeyDown);
            this.textBoxp_heko.Leave += new System.EventHandler(this.textBoxp_heko_Leave);
            // 
            // labelp_tutar_pt
            // 
            this.labelp_tutar_pt.Location = new System.Drawing.Point(410, 188);
            this.labelp_tutar_pt.Size = new System.Drawing.Size(60, 20);
            this.labelp_tutar_pt.Name = "labelp_tutar_pt";
            // 
            // dateTimePickerp_tarih
            // 
            this.dateTimePickerp_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerp_tarih.Location = new System.Drawing.Point(150, 153);
            this.dateTimePickerp_tarih.Size = new System.Drawing.Size(250, 22);
            this.dateTimePickerp_tarih.Name = "dateTimePickerp_tarih";
            this.dateTimePickerp_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerp_tarih_KeyDown);
            // 
            // comboBoxp_acik
            // 
            this.comboBoxp_acik.Location = new System.Drawing.Point(150, 217);
            this.comboBoxp_acik.Size = new System.Drawing.Size(250, 22);
            this.comboBoxp_acik.Name = "comboBoxp_acik";
            this.comboBoxp_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxp_acik_KeyDown);
            // 
            // textBoxp_tutar
            // 
            this.textBoxp_tutar.Location = new System.Drawing.Point(150, 185);
            this.textBoxp_tutar.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_tutar.Name = "textBoxp_tutar";
            this.textBoxp_tutar.Enter += new System.EventHandler(this.textBoxp_tutar_Enter);
            this.textBoxp_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxp_tutar_KeyPress);
            this.textBoxp_tutar.Leave += new System.EventHandler(this.textBoxp_tutar_Leave);
            // 
            // labelp_tarih
            // 
            this.labelp_tarih.Location = new System.Drawing.Point(14, 156);
            this.labelp_tarih.Size = new System.Drawing.Size(130, 20);
            this.labelp_tarih.Text = "xTarih :";
            this.labelp_tarih.Name = "labelp_tarih";
            // 
            // labelp_aciklama
            // 
            this.labelp_aciklama.Location = new System.Drawing.Point(14, 220);
            this.labelp_aciklama.Size = new System.Drawing.Size(130, 20);
            this.labelp_aciklama.Text = "xAçıklama :";
            this.labelp_aciklama.Name = "labelp_aciklama";
            // 
            // labelp_tutar
            // 
            this.labelp_tutar.Location = new System.Drawing.Point(14, 188);
            this.labelp_tutar.Size = new System.Drawing.Size(130, 20);
            this.labelp_tutar.Text = "xTutar :";
            this.labelp_tutar.Name = "labelp_tutar";
            // 
            // buttonp_bul
            // 
            this.buttonp_bul.Location = new System.Drawing.Point(410, 89);
            this.buttonp_bul.Size = new System.Drawing.Size(80, 22);
            this.buttonp_bul.Text = "xBul";
            this.buttonp_bul.Name = "buttonp_bul";
            this.buttonp_bul.Click += new System.EventHandler(this.buttonp_bul_Click);
            // 
            // textBoxp_head
            // 
            this.textBoxp_head.Location = new System.Drawing.Point(150, 121);
            this.textBoxp_head.Size = new System.Drawing.Size(250, 22);
            this.textBoxp_head.Name = "textBoxp_head";
            this.textBoxp_head.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxp_head_KeyDown);
            // 
            // labelp_hesap_adi
            // 
            this.labelp_hesap_adi.Location = new System.Drawing.Point(14, 124);
            this.labelp_hesap_adi.Size = new System.Drawing.Size(130, 20);
            this.labelp_hesap_adi.Text = "xHesap Adı :";
            this.labelp_hesap_adi.Name = "labelp_hesap_adi";
            // 
            // labelp_hesap_kodu
            // 
            this.labelp_hesap_kodu.Location = new System.Drawing.Point(14, 92);
            this.labelp_hesap_kodu.Size = new System.Drawing.Size(130, 20);
            this.labelp_hesap_kodu.Text = "xHesap Kodu :";
            this.labelp_hesap_kodu.Name = "labelp_hesap_kodu";
            // 
            // labelp_yer
            // 
            this.labelp_yer.Location = new System.Drawing.Point(14, 60);
            this.labelp_yer.Size = new System.Drawing.Size(130, 20);
            this.labelp_yer.Text = "xYer :";
            this.labelp_yer.Name = "labelp_yer";
            // 
            // comboBoxp_yer
            // 
            this.comboBoxp_yer.Location = new System.Drawing.Point(150, 57);
            this.comboBoxp_yer.Size = new System.Drawing.Size(250, 22);
            this.comboBoxp_yer.Name = "comboBoxp_yer";
            this.comboBoxp_yer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxp_yer_KeyDown);
            this.comboBoxp_yer.SelectedValueChanged += new System.EventHandler(this.comboBoxp_yer_SelectedValueChanged);
            // 
            // labelp_islem
            // 
            this.labelp_islem.Location = new System.Drawing.Point(14, 28);
            this.labelp_islem.Size = new System.Drawing.Size(130, 20);
            this.labelp_islem.Text = "xİşlem :";
            this.labelp_islem.Name = "labelp_islem";
            // 
            // comboBoxp_pislem
            // 
            this.comboBoxp_pislem.Location = new System.Drawing.Point(150, 25);
            this.comboBoxp_pislem.Size = new System.Drawing.Size(250, 22);
            this.comboBoxp_pislem.Name = "comboBoxp_pislem";
            this.comboBoxp_pislem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxp_pislem_KeyDown);
            // 
            // buttonp_kaydet
            // 
            this.buttonp_kaydet.Location = new System.Drawing.Point(150, 260);
            this.buttonp_kaydet.Size = new System.Drawing.Size(120, 25);
            this.buttonp_kaydet.Text = "xKaydet";
            this.buttonp_kaydet.Name = "buttonp_kaydet";
            this.buttonp_kaydet.Click += new System.EventHandler(this.buttonp_kaydet_Click);
            // 
            // buttonp_menuden_cik
            // 
            this.buttonp_menuden_cik.Location = new System.Drawing.Point(280, 260);
            this.buttonp_menuden_cik.Size = new System.Drawing.Size(120, 25);
            this.buttonp_menuden_cik.Text = "xMenüden Çık";
            this.buttonp_menuden_cik.Name = "buttonp_menuden_cik";
            this.buttonp_menuden_cik.Click += new System.EventHandler(this.buttonp_menuden_cik_Click);
            // 
            // groupBoxbs1
            // 
            this.groupBoxbs1.Name = "groupBoxbs1";
            // 
            // button_bank_menudencik
            // 
            this.button_bank_menudencik.Name = "button_bank_menudencik";
            // 
            // button_bank_seciliyisec
            // 
            this.button_bank_seciliyisec.Name = "button_bank_seciliyisec";
            // 
            // c1FlexGridbs1
            // 
            this.c1FlexGridbs1.Name = "c1FlexGridbs1";
            // 
            // textBoxbs6
            // 
            this.textBoxbs6.Name = "textBoxbs6";
            // 
            // labelfb_iban
            // 
            this.labelfb_iban.Name = "labelfb_iban";
            // 
            // textBoxbs3
            // 
            this.textBoxbs3.Name = "textBoxbs3";
            // 
            // labelfb_subekodu
            // 
            this.labelfb_subekodu.Name = "labelfb_subekodu";
            // 
            // textBoxbs5
            // 
            this.textBoxbs5.Name = "textBoxbs5";
            // 
            // labelfb_hesapno
            // 
            this.labelfb_hesapno.Name = "labelfb_hesapno";
            // 
            // textBoxbs4
            // 
            this.textBoxbs4.Name = "textBoxbs4";
            // 
            // textBoxbs2
            // 
            this.textBoxbs2.Name = "textBoxbs2";
            // 
            // labelfb_subeadi
            // 
            this.labelfb_subeadi.Name = "labelfb_subeadi";
            // 
            // labelfb_bankaadi
            // 
            this.labelfb_bankaadi.Name = "labelfb_bankaadi";
            // 
            // textBoxbs1
            // 
            this.textBoxbs1.Name = "textBoxbs1";
            // 
            // labelfb_bankakodu
            // 
            this.labelfb_bankakodu.Name = "labelfb_bankakodu";
            // 
            // groupBoxkks1
            // 
            this.groupBoxkks1.Name = "groupBoxkks1";
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.Name = "textBoxkks6";
            // 
            // labelfkk_iban
            // 
            this.labelfkk_iban.Name = "labelfkk_iban";
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.Name = "textBoxkks3";
            // 
            // labelfkk_subekodu
            // 
            this.labelfkk_subekodu.Name = "labelfkk_subekodu";
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.Name = "textBoxkks5";
            // 
            // labelfkk_hesapno
            // 
            this.labelfkk_hesapno.Name = "labelfkk_hesapno";
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.Name = "textBoxkks4";
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.Name = "textBoxkks2";
            // 
            // labelfkk_subeadi
            // 
            this.labelfkk_subeadi.Name = "labelfkk_subeadi";
            // 
            // labelfkk_kkartiadi
            // 
            this.labelfkk_kkartiadi.Name = "labelfkk_kkartiadi";
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.Name = "textBoxkks1";
            // 
            // labelfkk_kkartikodu
            // 
            this.labelfkk_kkartikodu.Name = "labelfkk_kkartikodu";
            // 
            // groupBoxks1
            // 
            this.groupBoxks1.Name = "groupBoxks1";
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            // 
            // button_kasa_seciliyisec
            // 
            this.button_kasa_seciliyisec.Name = "button_kasa_seciliyisec";
            // 
            // c1FlexGridks1
            // 
            this.c1FlexGridks1.Name = "c1FlexGridks1";
            // 
            // textBoxks4
            // 
            this.textBoxks4.Name = "textBoxks4";
            // 
            // labelfk_bilgi2
            // 
            this.labelfk_bilgi2.Name = "labelfk_bilgi2";
            // 
            // textBoxks3
            // 
            this.textBoxks3.Name = "textBoxks3";
            // 
            // textBoxks2
            // 
            this.textBoxks2.Name = "textBoxks2";
            // 
            // labelfk_bilgi1
            // 
            this.labelfk_bilgi1.Name = "labelfk_bilgi1";
            // 
            // labelfk_kasaadi
            // 
            this.labelfk_kasaadi.Name = "labelfk_kasaadi";
            // 
            // textBoxks1
            // 
            this.textBoxks1.Name = "textBoxks1";
            // 
            // labelfk_kasakodu
            // 
            this.labelfk_kasakodu.Name = "labelfk_kasakodu";
            // 
            // groupBoxy_yazdir
            // 
            this.groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            // 
            // c1FlexGridYaz
            // 
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            // 
            // labely_acik5
            // 
            this.labely_acik5.Name = "labely_acik5";
            // 
            // labely_acik4
            // 
            this.labely_acik4.Name = "labely_acik4";
            // 
            // comboBoxy_acik5
            // 
            this.comboBoxy_acik5.Name = "comboBoxy_acik5";
            // 
            // comboBoxy_acik4
            // 
            this.comboBoxy_acik4.Name = "comboBoxy_acik4";
            // 
            // comboBoxy_acik3
            // 
            this.comboBoxy_acik3.Name = "comboBoxy_acik3";
            // 
            // comboBoxy_acik2
            // 
            this.comboBoxy_acik2.Name = "comboBoxy_acik2";
            // 
            // comboBoxy_acik1
            // 
            this.comboBoxy_acik1.Name = "comboBoxy_acik1";
            // 
            // labely_acik3
            // 
            this.labely_acik3.Name = "labely_acik3";
            // 
            // labely_acik2
            // 
            this.labely_acik2.Name = "labely_acik2";
            // 
            // labely_acik1
            // 
            this.labely_acik1.Name = "labely_acik1";
            // 
            // dateTimePickery_son_ode_tar
            // 
            this.dateTimePickery_son_ode_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_son_ode_tar.Name = "dateTimePickery_son_ode_tar";
            // 
            // labely_son_ode_tar
            // 
            this.labely_son_ode_tar.Name = "labely_son_ode_tar";
            // 
            // textBoxy_sip_num
            // 
            this.textBoxy_sip_num.Name = "textBoxy_sip_num";
            // 
            // labely_sip_num
            // 
            this.labely_sip_num.Name = "labely_sip_num";
            // 
            // textBoxy_duz_saa
            // 
            this.textBoxy_duz_saa.Name = "textBoxy_duz_saa";
            // 
            // labely_duz_saa
            // 
            this.labely_duz_saa.Name = "labely_duz_saa";
            // 
            // dateTimePickery_duz_tar
            // 
            this.dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            // 
            // labely_duz_tar
            // 
            this.labely_duz_tar.Name = "labely_duz_tar";
            // 
            // dateTimePickery_fat_tar
            // 
            this.dateTimePickery_fat_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fat_tar.Name = "dateTimePickery_fat_tar";
            // 
            // labely_fat_tar
            // 
            this.labely_fat_tar.Name = "labely_fat_tar";
            // 
            // textBoxy_fat_num
            // 
            this.textBoxy_fat_num.Name = "textBoxy_fat_num";
            // 
            // labely_fat_num
            // 
            this.labely_fat_num.Name = "labely_fat_num";
            // 
            // dateTimePickery_fii_sev_tar
            // 
            this.dateTimePickery_fii_sev_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fii_sev_tar.Name = "dateTimePickery_fii_sev_tar";
            // 
            // labely_fii_sev_tar
            // 
            this.labely_fii_sev_tar.Name = "labely_fii_sev_tar";
            // 
            // textBoxy_irs_num
            // 
            this.textBoxy_irs_num.Name = "textBoxy_irs_num";
            // 
            // dateTimePickery_irs_tar
            // 
            this.dateTimePickery_irs_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_irs_tar.Name = "dateTimePickery_irs_tar";
            // 
            // labely_irs_tar
            // 
            this.labely_irs_tar.Name = "labely_irs_tar";
            // 
            // labely_irs_num
            // 
            this.labely_irs_num.Name = "labely_irs_num";
            // 
            // labely_yazayar
            // 
            this.labely_yazayar.Name = "labely_yazayar";
            // 
            // comboBoxy_yazdir_ayar
            // 
            this.comboBoxy_yazdir_ayar.Name = "comboBoxy_yazdir_ayar";
            // 
            // buttony_yazdir
            // 
            this.buttony_yazdir.Name = "buttony_yazdir";
            // 
            // buttony_menudencik
            // 
            this.buttony_menudencik.Name = "buttony_menudencik";
            // 
            // groupBoxm_yazdir
            // 
            this.groupBoxm_yazdir.Name = "groupBoxm_yazdir";
            // 
            // comboBoxm_acik5
            // 
            this.comboBoxm_acik5.Name = "comboBoxm_acik5";
            // 
            // comboBoxm_acik4
            // 
            this.comboBoxm_acik4.Name = "comboBoxm_acik4";
            // 
            // comboBoxm_acik3
            // 
            this.comboBoxm_acik3.Name = "comboBoxm_acik3";
            // 
            // comboBoxm_acik2
            // 
            this.comboBoxm_acik2.Name = "comboBoxm_acik2";
            // 
            // comboBoxm_acik1
            // 
            this.comboBoxm_acik1.Name = "comboBoxm_acik1";
            // 
            // comboBoxm_tesalan
            // 
            this.comboBoxm_tesalan.Name = "comboBoxm_tesalan";
            // 
            // comboBoxm_teseden
            // 
            this.comboBoxm_teseden.Name = "comboBoxm_teseden";
            // 
            // labelm_acik5
            // 
            this.labelm_acik5.Name = "labelm_acik5";
            // 
            // labelm_acik4
            // 
            this.labelm_acik4.Name = "labelm_acik4";
            // 
            // labelm_acik3
            // 
            this.labelm_acik3.Name = "labelm_acik3";
            // 
            // labelm_acik2
            // 
            this.labelm_acik2.Name = "labelm_acik2";
            // 
            // labelm_acik1
            // 
            this.labelm_acik1.Name = "labelm_acik1";
            // 
            // textBoxm_saat
            // 
            this.textBoxm_saat.Name = "textBoxm_saat";
            // 
            // labelm_tesalan
            // 
            this.labelm_tesalan.Name = "labelm_tesalan";
            // 
            // labelm_teseden
            // 
            this.labelm_teseden.Name = "labelm_teseden";
            // 
            // dateTimePickerm_tarih
            // 
            this.dateTimePickerm_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerm_tarih.Name = "dateTimePickerm_tarih";
            // 
            // labelm_saat
            // 
            this.labelm_saat.Name = "labelm_saat";
            // 
            // labelm_tarih
            // 
            this.labelm_tarih.Name = "labelm_tarih";
            // 
            // labelm_yazayar
            // 
            this.labelm_yazayar.Name = "labelm_yazayar";
            // 
            // comboBoxm_yazdir_ayar
            // 
            this.comboBoxm_yazdir_ayar.Name = "comboBoxm_yazdir_ayar";
            // 
            // buttonm_yazdir
            // 
            this.buttonm_yazdir.Name = "buttonm_yazdir";
            // 
            // buttonm_menudencik
            // 
            this.buttonm_menudencik.Name = "buttonm_menudencik";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button_birlesekle);
            this.panel6.Controls.Add(this.button_secyazdir);
            this.panel6.Controls.Add(this.button_paraalver);
            this.panel6.Controls.Add(this.button_excel);
            this.panel6.Controls.Add(this.button_yazdir);
            this.panel6.Controls.Add(this.button_duzenle);
            this.panel6.Controls.Add(this.button_sil);
            this.panel6.Controls.Add(this.button_uruntoplam);
            this.panel6.Controls.Add(this.button_takvim);
            this.panel6.Controls.Add(this.button_urunara);
            this.panel6.Controls.Add(this.button_iade);
            this.panel6.Location = new System.Drawing.Point(790, 93);
            this.panel6.Size = new System.Drawing.Size(120, 340);
            this.panel6.AutoScroll = true;
            this.panel6.Name = "panel6";
            // 
            // button_birlesekle
            // 
            this.button_birlesekle.Location = new System.Drawing.Point(3, 123);
            this.button_birlesekle.Size = new System.Drawing.Size(108, 25);
            this.button_birlesekle.Text = "xBirleştirmeye Ekle";
            this.button_birlesekle.Name = "button_birlesekle";
            this.button_birlesekle.Click += new System.EventHandler(this.button_birlesekle_Click);
            // 
            // button_secyazdir
            // 
            this.button_secyazdir.Location = new System.Drawing.Point(3, 153);
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            this.button_secyazdir.Name = "button_secyazdir";
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
            // 
            // button_paraalver
            // 
            this.button_paraalver.Location = new System.Drawing.Point(3, 3);
            this.button_paraalver.Size = new System.Drawing.Size(108, 25);
            this.button_paraalver.Text = "xPara Al / Ver";
            this.button_paraalver.Name = "button_paraalver";
            this.button_paraalver.Click += new System.EventHandler(this.button_paraalver_Click);
            // 
            // button_excel
            // 
            this.button_excel.Location = new System.Drawing.Point(3, 213);
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.Name = "button_excel";
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Location = new System.Drawing.Point(3, 183);
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.Location = new System.Drawing.Point(3, 33);
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // button_sil
            // 
            this.button_sil.Location = new System.Drawing.Point(3, 63);
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.Name = "button_sil";
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_uruntoplam
            // 
            this.button_uruntoplam.Location = new System.Drawing.Point(3, 243);
            this.button_uruntoplam.Size = new System.Drawing.Size(108, 25);
            this.button_uruntoplam.Text = "xÜrün Toplamları";
            this.button_uruntoplam.Name = "button_uruntoplam";
            this.button_uruntoplam.Click += new System.EventHandler(this.button_uruntoplam_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(10, 50);
            this.groupBox6.Size = new System.Drawing.Size(640, 400);
            this.groupBox6.Name = "groupBox6";
            // 
            // checkBoxut1
            // 
            this.checkBoxut1.Name = "checkBoxut1";
            // 
            // dateTimePickerut2
            // 
            this.dateTimePickerut2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerut2.Name = "dateTimePickerut2";
            // 
            // dateTimePickerut1
            // 
            this.dateTimePickerut1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerut1.Name = "dateTimePickerut1";
            // 
            // labelut_tarih
            // 
            this.labelut_tarih.Name = "labelut_tarih";
            // 
            // buttonut_goster
            // 
            this.buttonut_goster.Name = "buttonut_goster";
            // 
            // c1FlexGridut1
            // 
            this.c1FlexGridut1.Name = "c1FlexGridut1";
            // 
            // buttonut_excel
            // 
            this.buttonut_excel.Name = "buttonut_excel";
            // 
            // buttonut_yazdir
            // 
            this.buttonut_yazdir.Name = "buttonut_yazdir";
            // 
            // buttonut_menudencik
            // 
            this.buttonut_menudencik.Name = "buttonut_menudencik";
            // 
            // button_takvim
            // 
            this.button_takvim.Location = new System.Drawing.Point(3, 273);
            this.button_takvim.Size = new System.Drawing.Size(108, 25);
            this.button_takvim.Text = "xTakvim";
            this.button_takvim.Name = "button_takvim";
            this.button_takvim.Click += new System.EventHandler(this.button_takvim_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.c1FlexGridtat1);
            this.groupBox7.Controls.Add(this.buttonta_secduz);
            this.groupBox7.Controls.Add(this.buttonta_secsil);
            this.groupBox7.Controls.Add(this.buttonta_menudencik);
            this.groupBox7.Controls.Add(this.buttonta_ekle);
            this.groupBox7.Controls.Add(this.c1FlexGridta1);
            this.groupBox7.Controls.Add(this.buttonta_excel);
            this.groupBox7.Controls.Add(this.buttonta_yazdir);
            this.groupBox7.Controls.Add(this.buttonta_taksitmatik);
            this.groupBox7.Location = new System.Drawing.Point(17, 150);
            this.groupBox7.Size = new System.Drawing.Size(760, 488);
            this.groupBox7.Visible = false;
            this.groupBox7.Name = "groupBox7";
            // 
            // c1FlexGridtat1
            // 
            this.c1FlexGridtat1.Location = new System.Drawing.Point(610, 344);
            this.c1FlexGridtat1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridtat1.Name = "c1FlexGridtat1";
            this.c1FlexGridtat1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridtat1_AfterResizeColumn);
            this.c1FlexGridtat1.MouseEnter += new System.EventHandler(this.c1FlexGridtat1_MouseEnter);
            this.c1FlexGridtat1.MouseLeave += new System.EventHandler(this.c1FlexGridtat1_MouseLeave);
            // 
            // buttonta_secduz
            // 
            this.buttonta_secduz.Location = new System.Drawing.Point(620, 103);
            this.buttonta_secduz.Size = new System.Drawing.Size(108, 25);
            this.buttonta_secduz.Text = "xSeçiliyi Düzenle";
            this.buttonta_secduz.Name = "buttonta_secduz";
            this.buttonta_secduz.Click += new System.EventHandler(this.buttonta_secduz_Click);
            // 
            // buttonta_secsil
            // 
            this.buttonta_secsil.Location = new System.Drawing.Point(620, 136);
            this.buttonta_secsil.Size = new System.Drawing.Size(108, 25);
            this.buttonta_secsil.Text = "xSeçiliyi Sil";
            this.buttonta_secsil.Name = "buttonta_secsil";
            this.buttonta_secsil.Click += new System.EventHandler(this.buttonta_secsil_Click);
            // 
            // buttonta_menudencik
            // 
            this.buttonta_menudencik.Location = new System.Drawing.Point(620, 235);
            this.buttonta_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonta_menudencik.Text = "xMenüden Çık";
            this.buttonta_menudencik.Name = "buttonta_menudencik";
            this.buttonta_menudencik.Click += new System.EventHandler(this.buttonta_menudencik_Click);
            // 
            // buttonta_ekle
            // 
            this.buttonta_ekle.Location = new System.Drawing.Point(620, 37);
            this.buttonta_ekle.Size = new System.Drawing.Size(108, 25);
            this.buttonta_ekle.Text = "xEkle";
            this.buttonta_ekle.Name = "buttonta_ekle";
            this.buttonta_ekle.Click += new System.EventHandler(this.buttonta_ekle_Click);
            // 
            // c1FlexGridta1
            // 
            this.c1FlexGridta1.Location = new System.Drawing.Point(20, 37);
            this.c1FlexGridta1.Size = new System.Drawing.Size(580, 422);
            this.c1FlexGridta1.Name = "c1FlexGridta1";
            this.c1FlexGridta1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridta1_AfterResizeColumn);
            this.c1FlexGridta1.MouseHover += new System.EventHandler(this.c1FlexGridta1_MouseHover);
            this.c1FlexGridta1.SelChange += new System.EventHandler(this.c1FlexGridta1_SelChange);
            this.c1FlexGridta1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridta1_AfterSort);
            // 
            // groupBoxtak
            // 
            this.groupBoxtak.Name = "groupBoxtak";
            // 
            // comboBoxtak_acik
            // 
            this.comboBoxtak_acik.Name = "comboBoxtak_acik";
            // 
            // labeltak_acik
            // 
            this.labeltak_acik.Name = "labeltak_acik";
            // 
            // comboBoxtak_tur
            // 
            this.comboBoxtak_tur.Name = "comboBoxtak_tur";
            // 
            // labeltak_tur
            // 
            this.labeltak_tur.Name = "labeltak_tur";
            // 
            // comboBoxtak_pt
            // 
            this.comboBoxtak_pt.Name = "comboBoxtak_pt";
            // 
            // textBoxtak_tutar
            // 
            this.textBoxtak_tutar.Name = "textBoxtak_tutar";
            // 
            // labeltak_tutar
            // 
            this.labeltak_tutar.Name = "labeltak_tutar";
            // 
            // labeltak_tarih
            // 
            this.labeltak_tarih.Name = "labeltak_tarih";
            // 
            // dateTimePickertak_tarih
            // 
            this.dateTimePickertak_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickertak_tarih.Name = "dateTimePickertak_tarih";
            // 
            // comboBoxtak_islem
            // 
            this.comboBoxtak_islem.Name = "comboBoxtak_islem";
            // 
            // buttontak_kaydetcik
            // 
            this.buttontak_kaydetcik.Name = "buttontak_kaydetcik";
            // 
            // buttontak_menudencik
            // 
            this.buttontak_menudencik.Name = "buttontak_menudencik";
            // 
            // labeltak_baslik
            // 
            this.labeltak_baslik.Name = "labeltak_baslik";
            // 
            // labeltak_islem
            // 
            this.labeltak_islem.Name = "labeltak_islem";
            // 
            // buttontak_kaydet
            // 
            this.buttontak_kaydet.Name = "buttontak_kaydet";
            // 
            // buttonta_excel
            // 
            this.buttonta_excel.Location = new System.Drawing.Point(620, 202);
            this.buttonta_excel.Size = new System.Drawing.Size(108, 25);
            this.buttonta_excel.Text = "xExcele Gönder";
            this.buttonta_excel.Name = "buttonta_excel";
            this.buttonta_excel.Click += new System.EventHandler(this.buttonta_excel_Click);
            // 
            // buttonta_yazdir
            // 
            this.buttonta_yazdir.Location = new System.Drawing.Point(620, 169);
            this.buttonta_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttonta_yazdir.Text = "xListeyi Yazdır";
            this.buttonta_yazdir.Name = "buttonta_yazdir";
            this.buttonta_yazdir.Click += new System.EventHandler(this.buttonta_yazdir_Click);
            // 
            // button_urunara
            // 
            this.button_urunara.Location = new System.Drawing.Point(3, 303);
            this.button_urunara.Size = new System.Drawing.Size(108, 25);
            this.button_urunara.Text = "xListede Ara";
            this.button_urunara.Name = "button_urunara";
            this.button_urunara.Click += new System.EventHandler(this.button_urunara_Click);
            // 
            // groupBox_urunara
            // 
            this.groupBox_urunara.Name = "groupBox_urunara";
            // 
            // label_urunara_bulunan
            // 
            this.label_urunara_bulunan.Name = "label_urunara_bulunan";
            // 
            // label_urunara_sayi
            // 
            this.label_urunara_sayi.Name = "label_urunara_sayi";
            // 
            // button_urunara_ileri
            // 
            this.button_urunara_ileri.Name = "button_urunara_ileri";
            // 
            // button_urunara_geri
            // 
            this.button_urunara_geri.Name = "button_urunara_geri";
            // 
            // textBox_urunara
            // 
            this.textBox_urunara.Name = "textBox_urunara";
            // 
            // comboBox_urunara
            // 
            this.comboBox_urunara.Name = "comboBox_urunara";
            // 
            // button_urunara_kapat
            // 
            this.button_urunara_kapat.Name = "button_urunara_kapat";
            // 
            // label_urunaracizgi
            // 
            this.label_urunaracizgi.Name = "label_urunaracizgi";
            // 
            // button_iade
            // 
            this.button_iade.Location = new System.Drawing.Point(3, 93);
            this.button_iade.Size = new System.Drawing.Size(108, 25);
            this.button_iade.Text = "xİade";
            this.button_iade.Name = "button_iade";
            this.button_iade.Click += new System.EventHandler(this.button_iade_Click);
            // 
            // buttonta_taksitmatik
            // 
            this.buttonta_taksitmatik.Location = new System.Drawing.Point(10, 20);
            this.buttonta_taksitmatik.Size = new System.Drawing.Size(120, 25);
            this.buttonta_taksitmatik.Name = "buttonta_taksitmatik";
            // 
            // groupBoxtakmat
            // 
            this.groupBoxtakmat.Name = "groupBoxtakmat";
            // 
            // textBoxtakmat_sayi
            // 
            this.textBoxtakmat_sayi.Name = "textBoxtakmat_sayi";
            // 
            // labeltakmat_sayi
            // 
            this.labeltakmat_sayi.Name = "labeltakmat_sayi";
            // 
            // comboBoxtakmat_acik
            // 
            this.comboBoxtakmat_acik.Name = "comboBoxtakmat_acik";
            // 
            // labeltakmat_acik
            // 
            this.labeltakmat_acik.Name = "labeltakmat_acik";
            // 
            // comboBoxtakmat_tur
            // 
            this.comboBoxtakmat_tur.Name = "comboBoxtakmat_tur";
            // 
            // labeltakmat_tur
            // 
            this.labeltakmat_tur.Name = "labeltakmat_tur";
            // 
            // comboBoxtakmat_pt
            // 
            this.comboBoxtakmat_pt.Name = "comboBoxtakmat_pt";
            // 
            // textBoxtakmat_tutar
            // 
            this.textBoxtakmat_tutar.Name = "textBoxtakmat_tutar";
            // 
            // labeltakmat_tutar
            // 
            this.labeltakmat_tutar.Name = "labeltakmat_tutar";
            // 
            // labeltakmat_tarih
            // 
            this.labeltakmat_tarih.Name = "labeltakmat_tarih";
            // 
            // dateTimePickertakmat_tarih
            // 
            this.dateTimePickertakmat_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickertakmat_tarih.Name = "dateTimePickertakmat_tarih";
            // 
            // comboBoxtakmat_islem
            // 
            this.comboBoxtakmat_islem.Name = "comboBoxtakmat_islem";
            // 
            // buttontakmat_menudencik
            // 
            this.buttontakmat_menudencik.Name = "buttontakmat_menudencik";
            // 
            // labeltakmat_baslik
            // 
            this.labeltakmat_baslik.Name = "labeltakmat_baslik";
            // 
            // labeltakmat_islem
            // 
            this.labeltakmat_islem.Name = "labeltakmat_islem";
            // 
            // buttontakmat_kaydet
            // 
            this.buttontakmat_kaydet.Name = "buttontakmat_kaydet";
            // 
            // FormCariKart
            // 
            this.Name = "FormCariKart";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridbs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridkks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridtat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridta1)).EndInit();
        }
    }
}
