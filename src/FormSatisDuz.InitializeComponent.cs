/*
 * Creates every control on the form, stacks four full-size group boxes at one spot, and wires
 * their events to handlers while layout stays suspended.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WeldaFen {
public partial class FormSatisDuz : Form {
   /// <summary>
   /// The debugger steps over this generated method.
   /// </summary>
   [DebuggerNonUserCode]
   private void InitializeComponent() {
      // Este método necesario para el soporte del diseñador - no lo modifique
      // con el editor de código.
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSatisDuz));
      timer1 = new Timer(components);
      groupBox1 = new GroupBox();
      label_kalemsatir = new Label();
      groupBox2 = new GroupBox();
      textBoxoiv = new TextBox();
      label_secilencari = new Label();
      label_satisfiyatigrubu = new Label();
      PushButton3 = new AxXtremeSuiteControls.AxPushButton();
      PushButton2 = new AxXtremeSuiteControls.AxPushButton();
      PushButton1 = new AxXtremeSuiteControls.AxPushButton();
      comboBoxurac = new ComboBox();
      label_urun_aciklama = new Label();
      label_oiv = new Label();
      comboBoxtev = new ComboBox();
      label_tevkifat = new Label();
      textBoxotv = new TextBox();
      label_otv = new Label();
      textBoxis = new TextBox();
      label_iskonto = new Label();
      comboBoxkd = new ComboBox();
      comboBoxpt = new ComboBox();
      textBoxbf = new TextBox();
      label_birim_fiyat = new Label();
      button_ekle = new Button();
      textBoxmi = new TextBox();
      label_urun_miktar = new Label();
      textBoxua = new TextBox();
      label_urun_adi = new Label();
      button_urun_bul = new Button();
      textBoxkb = new TextBox();
      comboBoxKodBarkod = new ComboBox();
      label_depo = new Label();
      comboBoxdep = new ComboBox();
      shapeContainer1 = new ShapeContainer();
      lineShape1 = new LineShape();
      button_carihesabisec_iptalet = new Button();
      button_carihesabisec = new Button();
      c1FlexGrid1TextBox = new TextBox();
      c1FlexGrid1 = new C1FlexGrid();
      button_asagi = new Button();
      button_yukari = new Button();
      button_fataltiskonto = new Button();
      label_toplam_geneltoplam_pt = new Label();
      label_toplam_tevkifat_pt = new Label();
      label_toplam_kdv_pt = new Label();
      label_toplam_aratoplam_pt = new Label();
      label_toplam_iskonto_pt = new Label();
      label_toplam_geneltoplam_de = new Label();
      label_toplam_tevkifat_de = new Label();
      label_toplam_kdv_de = new Label();
      label_toplam_aratoplam_de = new Label();
      label_toplam_iskonto_de = new Label();
      comboBoxtpt = new ComboBox();
      label_toplam_tutar_de = new Label();
      label_toplam_geneltoplam = new Label();
      label_toplam_tevkifat = new Label();
      label_toplam_kdv = new Label();
      label_toplam_aratoplam = new Label();
      label_toplam_iskonto = new Label();
      label_toplam_tutar = new Label();
      button_satisyap = new Button();
      button_tumunusil = new Button();
      button_securunsil = new Button();
      groupBoxus1 = new GroupBox();
      button_urun_tanimla = new Button();
      button_urun_hareket = new Button();
      c1FlexGridus1 = new C1FlexGrid();
      comboBoxus7 = new ComboBox();
      labelfu_tur = new Label();
      button_urun_menudencik = new Button();
      comboBoxus6 = new ComboBox();
      comboBoxus5 = new ComboBox();
      comboBoxus4 = new ComboBox();
      comboBoxus3 = new ComboBox();
      comboBoxus2 = new ComboBox();
      comboBoxus1 = new ComboBox();
      check_urun_resgos = new CheckBox();
      button_urun_seciliyisec = new Button();
      labelfu_ozel5 = new Label();
      labelfu_ozel4 = new Label();
      labelfu_ozel3 = new Label();
      labelfu_ozel2 = new Label();
      labelfu_ozel1 = new Label();
      labelfu_grubu = new Label();
      textBoxus3 = new TextBox();
      labelfu_barnum = new Label();
      textBoxus2 = new TextBox();
      labelfu_uruadi = new Label();
      textBoxus1 = new TextBox();
      labelfu_kodnum = new Label();
      groupBoxus2 = new GroupBox();
      pictureBoxus1 = new PictureBox();
      pictureBoxus5 = new PictureBox();
      pictureBoxus2 = new PictureBox();
      pictureBoxus4 = new PictureBox();
      pictureBoxus3 = new PictureBox();
      groupBoxBuyukResim = new GroupBox();
      panelbr5 = new Panel();
      pictureBoxBuyukResim5 = new PictureBox();
      panelbr4 = new Panel();
      pictureBoxBuyukResim4 = new PictureBox();
      panelbr3 = new Panel();
      pictureBoxBuyukResim3 = new PictureBox();
      panelbr2 = new Panel();
      pictureBoxBuyukResim2 = new PictureBox();
      panelbr1 = new Panel();
      pictureBoxBuyukResim1 = new PictureBox();
      axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
      button_buyres_mencik = new Button();
      label_buyukresim_ustbar = new Label();
      groupBoxcs1 = new GroupBox();
      button_cari_tanimla = new Button();
      c1FlexGridcs1 = new C1FlexGrid();
      button_cari_menudencik = new Button();
      button_cari_seciliyisec = new Button();
      textBoxcs9 = new TextBox();
      textBoxcs8 = new TextBox();
      textBoxcs7 = new TextBox();
      textBoxcs6 = new TextBox();
      textBoxcs5 = new TextBox();
      textBoxcs4 = new TextBox();
      textBoxcs3 = new TextBox();
      labelfc_bilgi3 = new Label();
      comboBoxcs1 = new ComboBox();
      check_cari_resgos = new CheckBox();
      labelfc_bilgi2 = new Label();
      labelfc_bilgi1 = new Label();
      labelfc_adres = new Label();
      labelfc_unvan = new Label();
      labelfc_tel2 = new Label();
      labelfc_tel1 = new Label();
      labelfc_hestur = new Label();
      textBoxcs2 = new TextBox();
      labelfc_adi = new Label();
      textBoxcs1 = new TextBox();
      labelfc_kodnum = new Label();
      groupBoxcs2 = new GroupBox();
      pictureBoxcs1 = new PictureBox();
      pictureBoxcs5 = new PictureBox();
      pictureBoxcs2 = new PictureBox();
      pictureBoxcs4 = new PictureBox();
      pictureBoxcs3 = new PictureBox();
      groupBoxaltisk = new GroupBox();
      label_altiskontotutarpt = new Label();
      label_altiskontotutar = new Label();
      label_altiskontotutarustcizgi = new Label();
      button_altisktutcik = new Button();
      button_altisktuttamam = new Button();
      textBoxait = new TextBox();
      groupBox3 = new GroupBox();
      checkBox1 = new CheckBox();
      comboBox_ac12 = new ComboBox();
      label_aciklama12 = new Label();
      comboBox_belge = new ComboBox();
      label_belge = new Label();
      comboBox_ac1 = new ComboBox();
      label_songeneltoplam_pt = new Label();
      label_yuvarlama_pt = new Label();
      label_geneltoplam_pt = new Label();
      textBox_sogeto = new TextBox();
      label_songeneltoplam = new Label();
      textBox_yu = new TextBox();
      label_yuvarlama = new Label();
      textBox_geto = new TextBox();
      label_geneltoplam = new Label();
      label_aciklama1 = new Label();
      textBox_fano = new TextBox();
      label_faturano = new Label();
      dateTimePicker1 = new DateTimePicker();
      label_tarih = new Label();
      textBox_irno = new TextBox();
      label_irsaliyeno = new Label();
      button_satisyapson = new Button();
      button_geri = new Button();
      button_cari_bul = new Button();
      textBox_cahead = new TextBox();
      label_carihesap_adi = new Label();
      textBox_caheko = new TextBox();
      label_carihesap_kodu = new Label();
      groupBoxhars1 = new GroupBox();
      c1FlexGridhars2 = new C1FlexGrid();
      label_hare_bilgi2 = new Label();
      label_hare_bilgi1 = new Label();
      button_hare_menudencik = new Button();
      c1FlexGridhars1 = new C1FlexGrid();
      groupBox1.SuspendLayout();
      groupBox2.SuspendLayout();
      ((ISupportInitialize)(PushButton3)).BeginInit();
      ((ISupportInitialize)(PushButton2)).BeginInit();
      ((ISupportInitialize)(PushButton1)).BeginInit();
      ((ISupportInitialize)(c1FlexGrid1)).BeginInit();
      groupBoxus1.SuspendLayout();
      ((ISupportInitialize)(c1FlexGridus1)).BeginInit();
      groupBoxus2.SuspendLayout();
      ((ISupportInitialize)(pictureBoxus1)).BeginInit();
      ((ISupportInitialize)(pictureBoxus5)).BeginInit();
      ((ISupportInitialize)(pictureBoxus2)).BeginInit();
      ((ISupportInitialize)(pictureBoxus4)).BeginInit();
      ((ISupportInitialize)(pictureBoxus3)).BeginInit();
      groupBoxBuyukResim.SuspendLayout();
      panelbr5.SuspendLayout();
      ((ISupportInitialize)(pictureBoxBuyukResim5)).BeginInit();
      panelbr4.SuspendLayout();
      ((ISupportInitialize)(pictureBoxBuyukResim4)).BeginInit();
      panelbr3.SuspendLayout();
      ((ISupportInitialize)(pictureBoxBuyukResim3)).BeginInit();
      panelbr2.SuspendLayout();
      ((ISupportInitialize)(pictureBoxBuyukResim2)).BeginInit();
      panelbr1.SuspendLayout();
      ((ISupportInitialize)(pictureBoxBuyukResim1)).BeginInit();
      ((ISupportInitialize)(axTabControlBuyukResim)).BeginInit();
      groupBoxcs1.SuspendLayout();
      ((ISupportInitialize)(c1FlexGridcs1)).BeginInit();
      groupBoxcs2.SuspendLayout();
      ((ISupportInitialize)(pictureBoxcs1)).BeginInit();
      ((ISupportInitialize)(pictureBoxcs5)).BeginInit();
      ((ISupportInitialize)(pictureBoxcs2)).BeginInit();
      ((ISupportInitialize)(pictureBoxcs4)).BeginInit();
      ((ISupportInitialize)(pictureBoxcs3)).BeginInit();
      groupBoxaltisk.SuspendLayout();
      groupBox3.SuspendLayout();
      groupBoxhars1.SuspendLayout();
      ((ISupportInitialize)(c1FlexGridhars2)).BeginInit();
      ((ISupportInitialize)(c1FlexGridhars1)).BeginInit();
      SuspendLayout();
      // 
      // timer1
      // 
      timer1.Interval = 300;
      timer1.Tick += new EventHandler(timer1_Tick);
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(label_kalemsatir);
      groupBox1.Controls.Add(groupBox2);
      groupBox1.Controls.Add(c1FlexGrid1TextBox);
      groupBox1.Controls.Add(c1FlexGrid1);
      groupBox1.Controls.Add(button_asagi);
      groupBox1.Controls.Add(button_yukari);
      groupBox1.Controls.Add(button_fataltiskonto);
      groupBox1.Controls.Add(label_toplam_geneltoplam_pt);
      groupBox1.Controls.Add(label_toplam_tevkifat_pt);
      groupBox1.Controls.Add(label_toplam_kdv_pt);
      groupBox1.Controls.Add(label_toplam_aratoplam_pt);
      groupBox1.Controls.Add(label_toplam_iskonto_pt);
      groupBox1.Controls.Add(label_toplam_geneltoplam_de);
      groupBox1.Controls.Add(label_toplam_tevkifat_de);
      groupBox1.Controls.Add(label_toplam_kdv_de);
      groupBox1.Controls.Add(label_toplam_aratoplam_de);
      groupBox1.Controls.Add(label_toplam_iskonto_de);
      groupBox1.Controls.Add(comboBoxtpt);
      groupBox1.Controls.Add(label_toplam_tutar_de);
      groupBox1.Controls.Add(label_toplam_geneltoplam);
      groupBox1.Controls.Add(label_toplam_tevkifat);
      groupBox1.Controls.Add(label_toplam_kdv);
      groupBox1.Controls.Add(label_toplam_aratoplam);
      groupBox1.Controls.Add(label_toplam_iskonto);
      groupBox1.Controls.Add(label_toplam_tutar);
      groupBox1.Controls.Add(button_satisyap);
      groupBox1.Controls.Add(button_tumunusil);
      groupBox1.Controls.Add(button_securunsil);
      groupBox1.Location = new Point(12, 7);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new Size(984, 705);
      groupBox1.TabIndex = 0;
      groupBox1.TabStop = false;
      // 
      // label_kalemsatir
      // 
      label_kalemsatir.AutoEllipsis = true;
      label_kalemsatir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_kalemsatir.ForeColor = Color.Black;
      label_kalemsatir.Location = new Point(17, 481);
      label_kalemsatir.Name = "label_kalemsatir";
      label_kalemsatir.Size = new Size(220, 15);
      label_kalemsatir.TabIndex = 132;
      label_kalemsatir.Text = "xSatır";
      label_kalemsatir.TextAlign = ContentAlignment.MiddleLeft;
      label_kalemsatir.Visible = false;
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add(textBoxoiv);
      groupBox2.Controls.Add(label_secilencari);
      groupBox2.Controls.Add(label_satisfiyatigrubu);
      groupBox2.Controls.Add(PushButton3);
      groupBox2.Controls.Add(PushButton2);
      groupBox2.Controls.Add(PushButton1);
      groupBox2.Controls.Add(comboBoxurac);
      groupBox2.Controls.Add(label_urun_aciklama);
      groupBox2.Controls.Add(label_oiv);
      groupBox2.Controls.Add(comboBoxtev);
      groupBox2.Controls.Add(label_tevkifat);
      groupBox2.Controls.Add(textBoxotv);
      groupBox2.Controls.Add(label_otv);
      groupBox2.Controls.Add(textBoxis);
      groupBox2.Controls.Add(label_iskonto);
      groupBox2.Controls.Add(comboBoxkd);
      groupBox2.Controls.Add(comboBoxpt);
      groupBox2.Controls.Add(textBoxbf);
      groupBox2.Controls.Add(label_birim_fiyat);
      groupBox2.Controls.Add(button_ekle);
      groupBox2.Controls.Add(textBoxmi);
      groupBox2.Controls.Add(label_urun_miktar);
      groupBox2.Controls.Add(textBoxua);
      groupBox2.Controls.Add(label_urun_adi);
      groupBox2.Controls.Add(button_urun_bul);
      groupBox2.Controls.Add(textBoxkb);
      groupBox2.Controls.Add(comboBoxKodBarkod);
      groupBox2.Controls.Add(label_depo);
      groupBox2.Controls.Add(comboBoxdep);
      groupBox2.Controls.Add(shapeContainer1);
      groupBox2.Controls.Add(button_carihesabisec_iptalet);
      groupBox2.Controls.Add(button_carihesabisec);
      groupBox2.Location = new Point(46, 17);
      groupBox2.Name = "groupBox2";
      groupBox2.Size = new Size(760, 331);
      groupBox2.TabIndex = 107;
      groupBox2.TabStop = false;
      // 
      // textBoxoiv
      // 
      textBoxoiv.AcceptsReturn = true;
      textBoxoiv.AcceptsTab = true;
      textBoxoiv.BackColor = Color.White;
      textBoxoiv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxoiv.Location = new Point(191, 203);
      textBoxoiv.Name = "textBoxoiv";
      textBoxoiv.Size = new Size(215, 21);
      textBoxoiv.TabIndex = 9;
      textBoxoiv.Enter += new EventHandler(textBoxoiv_Enter);
      textBoxoiv.KeyPress += new KeyPressEventHandler(textBoxoiv_KeyPress);
      // 
      // label_secilencari
      // 
      label_secilencari.AutoEllipsis = true;
      label_secilencari.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_secilencari.ForeColor = Color.FromArgb(0, 64, 0);
      label_secilencari.Location = new Point(562, 55);
      label_secilencari.Name = "label_secilencari";
      label_secilencari.Size = new Size(173, 81);
      label_secilencari.TabIndex = 111;
      label_secilencari.Text = "xSeçilen Cari";
      label_secilencari.TextAlign = ContentAlignment.TopCenter;
      label_secilencari.Visible = false;
      // 
      // label_satisfiyatigrubu
      // 
      label_satisfiyatigrubu.AutoEllipsis = true;
      label_satisfiyatigrubu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_satisfiyatigrubu.ForeColor = Color.FromArgb(0, 0, 192);
      label_satisfiyatigrubu.Location = new Point(563, 262);
      label_satisfiyatigrubu.Name = "label_satisfiyatigrubu";
      label_satisfiyatigrubu.Size = new Size(170, 15);
      label_satisfiyatigrubu.TabIndex = 110;
      label_satisfiyatigrubu.Text = "xSatış Fiyatı Grubu";
      label_satisfiyatigrubu.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // PushButton3
      // 
      PushButton3.Location = new Point(671, 289);
      PushButton3.Name = "PushButton3";
      PushButton3.OcxState = ((AxHost.State)(resources.GetObject("PushButton3.OcxState")));
      PushButton3.Size = new Size(30, 24);
      PushButton3.TabIndex = 18;
      PushButton3.ClickEvent += new EventHandler(PushButton3_ClickEvent);
      // 
      // PushButton2
      // 
      PushButton2.Location = new Point(633, 289);
      PushButton2.Name = "PushButton2";
      PushButton2.OcxState = ((AxHost.State)(resources.GetObject("PushButton2.OcxState")));
      PushButton2.Size = new Size(30, 24);
      PushButton2.TabIndex = 17;
      PushButton2.ClickEvent += new EventHandler(PushButton2_ClickEvent);
      // 
      // PushButton1
      // 
      PushButton1.Location = new Point(595, 289);
      PushButton1.Name = "PushButton1";
      PushButton1.OcxState = ((AxHost.State)(resources.GetObject("PushButton1.OcxState")));
      PushButton1.Checked = true;
      PushButton1.Size = new Size(30, 24);
      PushButton1.TabIndex = 16;
      PushButton1.ClickEvent += new EventHandler(PushButton1_ClickEvent);
      // 
      // comboBoxurac
      // 
      comboBoxurac.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxurac.FormattingEnabled = true;
      comboBoxurac.Location = new Point(191, 262);
      comboBoxurac.MaxLength = 255;
      comboBoxurac.Name = "comboBoxurac";
      comboBoxurac.Size = new Size(215, 23);
      comboBoxurac.TabIndex = 11;
      comboBoxurac.KeyDown += new KeyEventHandler(comboBoxurac_KeyDown);
      // 
      // label_urun_aciklama
      // 
      label_urun_aciklama.AutoEllipsis = true;
      label_urun_aciklama.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_urun_aciklama.ForeColor = Color.FromArgb(0, 0, 192);
      label_urun_aciklama.Location = new Point(25, 265);
      label_urun_aciklama.Name = "label_urun_aciklama";
      label_urun_aciklama.Size = new Size(160, 15);
      label_urun_aciklama.TabIndex = 60;
      label_urun_aciklama.Text = "xAçıklama :";
      label_urun_aciklama.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_oiv
      // 
      label_oiv.AutoEllipsis = true;
      label_oiv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_oiv.ForeColor = Color.FromArgb(0, 0, 192);
      label_oiv.Location = new Point(25, 206);
      label_oiv.Name = "label_oiv";
      label_oiv.Size = new Size(160, 15);
      label_oiv.TabIndex = 58;
      label_oiv.Text = "xÖİV (%) :";
      label_oiv.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBoxtev
      // 
      comboBoxtev.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxtev.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxtev.FormattingEnabled = true;
      comboBoxtev.Location = new Point(191, 232);
      comboBoxtev.Name = "comboBoxtev";
      comboBoxtev.Size = new Size(215, 23);
      comboBoxtev.TabIndex = 10;
      comboBoxtev.KeyDown += new KeyEventHandler(comboBoxtev_KeyDown);
      // 
      // label_tevkifat
      // 
      label_tevkifat.AutoEllipsis = true;
      label_tevkifat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_tevkifat.ForeColor = Color.FromArgb(0, 0, 192);
      label_tevkifat.Location = new Point(25, 236);
      label_tevkifat.Name = "label_tevkifat";
      label_tevkifat.Size = new Size(160, 15);
      label_tevkifat.TabIndex = 56;
      label_tevkifat.Text = "xTevkifat :";
      label_tevkifat.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxotv
      // 
      textBoxotv.AcceptsReturn = true;
      textBoxotv.AcceptsTab = true;
      textBoxotv.BackColor = Color.White;
      textBoxotv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxotv.Location = new Point(191, 173);
      textBoxotv.Name = "textBoxotv";
      textBoxotv.Size = new Size(215, 21);
      textBoxotv.TabIndex = 8;
      textBoxotv.Enter += new EventHandler(textBoxotv_Enter);
      textBoxotv.KeyPress += new KeyPressEventHandler(textBoxotv_KeyPress);
      // 
      // label_otv
      // 
      label_otv.AutoEllipsis = true;
      label_otv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_otv.ForeColor = Color.FromArgb(0, 0, 192);
      label_otv.Location = new Point(25, 176);
      label_otv.Name = "label_otv";
      label_otv.Size = new Size(160, 15);
      label_otv.TabIndex = 54;
      label_otv.Text = "xÖTV (%) :";
      label_otv.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxis
      // 
      textBoxis.AcceptsReturn = true;
      textBoxis.AcceptsTab = true;
      textBoxis.BackColor = Color.White;
      textBoxis.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxis.Location = new Point(191, 144);
      textBoxis.MaxLength = 255;
      textBoxis.Name = "textBoxis";
      textBoxis.Size = new Size(215, 21);
      textBoxis.TabIndex = 7;
      textBoxis.Enter += new EventHandler(textBoxis_Enter);
      textBoxis.KeyPress += new KeyPressEventHandler(textBoxis_KeyPress);
      textBoxis.Leave += new EventHandler(textBoxis_Leave);
      // 
      // label_iskonto
      // 
      label_iskonto.AutoEllipsis = true;
      label_iskonto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_iskonto.ForeColor = Color.FromArgb(0, 0, 192);
      label_iskonto.Location = new Point(25, 147);
      label_iskonto.Name = "label_iskonto";
      label_iskonto.Size = new Size(160, 15);
      label_iskonto.TabIndex = 52;
      label_iskonto.Text = "xİskonto (%) :";
      label_iskonto.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBoxkd
      // 
      comboBoxkd.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxkd.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxkd.FormattingEnabled = true;
      comboBoxkd.Location = new Point(330, 114);
      comboBoxkd.Name = "comboBoxkd";
      comboBoxkd.Size = new Size(76, 23);
      comboBoxkd.TabIndex = 6;
      comboBoxkd.KeyDown += new KeyEventHandler(comboBoxkd_KeyDown);
      // 
      // comboBoxpt
      // 
      comboBoxpt.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxpt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxpt.FormattingEnabled = true;
      comboBoxpt.Location = new Point(274, 114);
      comboBoxpt.Name = "comboBoxpt";
      comboBoxpt.Size = new Size(50, 23);
      comboBoxpt.TabIndex = 5;
      comboBoxpt.KeyDown += new KeyEventHandler(comboBoxpt_KeyDown);
      // 
      // textBoxbf
      // 
      textBoxbf.AcceptsReturn = true;
      textBoxbf.AcceptsTab = true;
      textBoxbf.BackColor = Color.White;
      textBoxbf.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxbf.Location = new Point(191, 115);
      textBoxbf.Name = "textBoxbf";
      textBoxbf.Size = new Size(77, 21);
      textBoxbf.TabIndex = 4;
      textBoxbf.Enter += new EventHandler(textBoxbf_Enter);
      textBoxbf.KeyPress += new KeyPressEventHandler(textBoxbf_KeyPress);
      textBoxbf.Leave += new EventHandler(textBoxbf_Leave);
      // 
      // label_birim_fiyat
      // 
      label_birim_fiyat.AutoEllipsis = true;
      label_birim_fiyat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_birim_fiyat.ForeColor = Color.FromArgb(130, 0, 0);
      label_birim_fiyat.Location = new Point(25, 118);
      label_birim_fiyat.Name = "label_birim_fiyat";
      label_birim_fiyat.Size = new Size(160, 15);
      label_birim_fiyat.TabIndex = 47;
      label_birim_fiyat.Text = "xBirim Fiyatı :";
      label_birim_fiyat.TextAlign = ContentAlignment.MiddleRight;
      // 
      // button_ekle
      // 
      button_ekle.AutoEllipsis = true;
      button_ekle.FlatStyle = FlatStyle.System;
      button_ekle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_ekle.Location = new Point(415, 289);
      button_ekle.Name = "button_ekle";
      button_ekle.Size = new Size(65, 24);
      button_ekle.TabIndex = 13;
      button_ekle.Text = "xEkle";
      button_ekle.UseVisualStyleBackColor = true;
      button_ekle.Click += new EventHandler(button_ekle_Click);
      // 
      // textBoxmi
      // 
      textBoxmi.AcceptsReturn = true;
      textBoxmi.AcceptsTab = true;
      textBoxmi.BackColor = Color.White;
      textBoxmi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxmi.Location = new Point(191, 291);
      textBoxmi.Name = "textBoxmi";
      textBoxmi.Size = new Size(215, 21);
      textBoxmi.TabIndex = 12;
      textBoxmi.Enter += new EventHandler(textBoxmi_Enter);
      textBoxmi.KeyPress += new KeyPressEventHandler(textBoxmi_KeyPress);
      textBoxmi.Leave += new EventHandler(textBoxmi_Leave);
      // 
      // label_urun_miktar
      // 
      label_urun_miktar.AutoEllipsis = true;
      label_urun_miktar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_urun_miktar.ForeColor = Color.FromArgb(130, 0, 0);
      label_urun_miktar.Location = new Point(25, 294);
      label_urun_miktar.Name = "label_urun_miktar";
      label_urun_miktar.Size = new Size(160, 15);
      label_urun_miktar.TabIndex = 46;
      label_urun_miktar.Text = "xMiktar :";
      label_urun_miktar.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxua
      // 
      textBoxua.AcceptsReturn = true;
      textBoxua.AcceptsTab = true;
      textBoxua.BackColor = SystemColors.Control;
      textBoxua.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxua.Location = new Point(191, 86);
      textBoxua.Name = "textBoxua";
      textBoxua.ReadOnly = true;
      textBoxua.Size = new Size(215, 21);
      textBoxua.TabIndex = 3;
      textBoxua.TabStop = false;
      textBoxua.KeyDown += new KeyEventHandler(textBoxua_KeyDown);
      // 
      // label_urun_adi
      // 
      label_urun_adi.AutoEllipsis = true;
      label_urun_adi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_urun_adi.ForeColor = Color.FromArgb(130, 0, 0);
      label_urun_adi.Location = new Point(25, 89);
      label_urun_adi.Name = "label_urun_adi";
      label_urun_adi.Size = new Size(160, 15);
      label_urun_adi.TabIndex = 45;
      label_urun_adi.Text = "xÜrünün Adı :";
      label_urun_adi.TextAlign = ContentAlignment.MiddleRight;
      // 
      // button_urun_bul
      // 
      button_urun_bul.AutoEllipsis = true;
      button_urun_bul.FlatStyle = FlatStyle.System;
      button_urun_bul.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_urun_bul.Location = new Point(415, 55);
      button_urun_bul.Name = "button_urun_bul";
      button_urun_bul.Size = new Size(65, 24);
      button_urun_bul.TabIndex = 14;
      button_urun_bul.Text = "xBul";
      button_urun_bul.UseVisualStyleBackColor = true;
      button_urun_bul.Click += new EventHandler(button_urun_bul_Click);
      // 
      // textBoxkb
      // 
      textBoxkb.AcceptsReturn = true;
      textBoxkb.AcceptsTab = true;
      textBoxkb.BackColor = Color.White;
      textBoxkb.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxkb.Location = new Point(191, 57);
      textBoxkb.Name = "textBoxkb";
      textBoxkb.Size = new Size(215, 21);
      textBoxkb.TabIndex = 2;
      textBoxkb.KeyDown += new KeyEventHandler(textBoxkb_KeyDown);
      textBoxkb.Leave += new EventHandler(textBoxkb_Leave);
      // 
      // comboBoxKodBarkod
      // 
      comboBoxKodBarkod.DrawMode = DrawMode.OwnerDrawFixed;
      comboBoxKodBarkod.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxKodBarkod.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxKodBarkod.ForeColor = Color.FromArgb(130, 0, 0);
      comboBoxKodBarkod.FormattingEnabled = true;
      comboBoxKodBarkod.Location = new Point(58, 56);
      comboBoxKodBarkod.Name = "comboBoxKodBarkod";
      comboBoxKodBarkod.RightToLeft = RightToLeft.Yes;
      comboBoxKodBarkod.Size = new Size(128, 22);
      comboBoxKodBarkod.TabIndex = 1;
      comboBoxKodBarkod.DrawItem += new DrawItemEventHandler(comboBoxKodBarkod_DrawItem);
      comboBoxKodBarkod.SelectedValueChanged += new EventHandler(comboBoxKodBarkod_SelectedValueChanged);
      comboBoxKodBarkod.KeyDown += new KeyEventHandler(comboBoxKodBarkod_KeyDown);
      // 
      // label_depo
      // 
      label_depo.AutoEllipsis = true;
      label_depo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_depo.ForeColor = Color.FromArgb(130, 0, 0);
      label_depo.Location = new Point(25, 30);
      label_depo.Name = "label_depo";
      label_depo.Size = new Size(160, 15);
      label_depo.TabIndex = 43;
      label_depo.Text = "xÇıkış Yapılan Depo :";
      label_depo.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBoxdep
      // 
      comboBoxdep.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxdep.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxdep.FormattingEnabled = true;
      comboBoxdep.Location = new Point(191, 26);
      comboBoxdep.Name = "comboBoxdep";
      comboBoxdep.Size = new Size(215, 23);
      comboBoxdep.TabIndex = 0;
      comboBoxdep.KeyDown += new KeyEventHandler(comboBoxdep_KeyDown);
      // 
      // shapeContainer1
      // 
      shapeContainer1.Location = new Point(3, 16);
      shapeContainer1.Margin = new Padding(0);
      shapeContainer1.Name = "shapeContainer1";
      shapeContainer1.Shapes.AddRange(new Shape[] { lineShape1 });
      shapeContainer1.Size = new Size(754, 312);
      shapeContainer1.TabIndex = 65;
      shapeContainer1.TabStop = false;
      // 
      // lineShape1
      // 
      lineShape1.BorderColor = Color.FromArgb(224, 224, 224);
      lineShape1.Name = "lineShape1";
      lineShape1.X1 = 533;
      lineShape1.X2 = 533;
      lineShape1.Y1 = -17;
      lineShape1.Y2 = 313;
      // 
      // button_carihesabisec_iptalet
      // 
      button_carihesabisec_iptalet.AutoEllipsis = true;
      button_carihesabisec_iptalet.FlatStyle = FlatStyle.System;
      button_carihesabisec_iptalet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_carihesabisec_iptalet.Location = new Point(594, 26);
      button_carihesabisec_iptalet.Name = "button_carihesabisec_iptalet";
      button_carihesabisec_iptalet.Size = new Size(108, 25);
      button_carihesabisec_iptalet.TabIndex = 15;
      button_carihesabisec_iptalet.Text = "xSeçimi İptal Et";
      button_carihesabisec_iptalet.UseVisualStyleBackColor = true;
      button_carihesabisec_iptalet.Visible = false;
      button_carihesabisec_iptalet.Click += new EventHandler(button_carihesabisec_iptalet_Click);
      // 
      // button_carihesabisec
      // 
      button_carihesabisec.AutoEllipsis = true;
      button_carihesabisec.FlatStyle = FlatStyle.System;
      button_carihesabisec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_carihesabisec.Location = new Point(594, 26);
      button_carihesabisec.Name = "button_carihesabisec";
      button_carihesabisec.Size = new Size(108, 25);
      button_carihesabisec.TabIndex = 15;
      button_carihesabisec.Text = "xCari Hesabı Seç";
      button_carihesabisec.UseVisualStyleBackColor = true;
      button_carihesabisec.Click += new EventHandler(button_carihesabisec_Click);
      // 
      // c1FlexGrid1TextBox
      // 
      c1FlexGrid1TextBox.Location = new Point(270, 487);
      c1FlexGrid1TextBox.Name = "c1FlexGrid1TextBox";
      c1FlexGrid1TextBox.Size = new Size(100, 20);
      c1FlexGrid1TextBox.TabIndex = 130;
      c1FlexGrid1TextBox.Visible = false;
      // 
      // c1FlexGrid1
      // 
      c1FlexGrid1.AllowFreezing = AllowFreezingEnum.Columns;
      c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
      c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
      c1FlexGrid1.EditOptions = EditFlags.AutoSearch | EditFlags.CycleOnDoubleClick | EditFlags.MultiCheck | EditFlags.DelayedCommit | EditFlags.ExitOnLeftRightKeys | EditFlags.UseNumericEditor;
      c1FlexGrid1.ExtendLastCol = true;
      c1FlexGrid1.FocusRect = FocusRectEnum.None;
      c1FlexGrid1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      c1FlexGrid1.Location = new Point(17, 363);
      c1FlexGrid1.Name = "c1FlexGrid1";
      c1FlexGrid1.Rows.Count = 1;
      c1FlexGrid1.Rows.DefaultSize = 20;
      c1FlexGrid1.Rows.MinSize = 21;
      c1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
      c1FlexGrid1.Size = new Size(821, 109);
      c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
      c1FlexGrid1.TabIndex = 129;
      c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
      c1FlexGrid1.AfterResizeColumn += new RowColEventHandler(c1FlexGrid1_AfterResizeColumn);
      c1FlexGrid1.SelChange += new EventHandler(c1FlexGrid1_SelChange);
      c1FlexGrid1.BeforeEdit += new RowColEventHandler(c1FlexGrid1_BeforeEdit);
      c1FlexGrid1.StartEdit += new RowColEventHandler(c1FlexGrid1_StartEdit);
      c1FlexGrid1.AfterEdit += new RowColEventHandler(c1FlexGrid1_AfterEdit);
      c1FlexGrid1.KeyPressEdit += new KeyPressEditEventHandler(c1FlexGrid1_KeyPressEdit);
      c1FlexGrid1.KeyPress += new KeyPressEventHandler(c1FlexGrid1_KeyPress);
      c1FlexGrid1.MouseHover += new EventHandler(c1FlexGrid1_MouseHover);
      // 
      // button_asagi
      // 
      button_asagi.AutoEllipsis = true;
      button_asagi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_asagi.Image = ((Image)(resources.GetObject("button_asagi.Image")));
      button_asagi.Location = new Point(1, 473);
      button_asagi.Name = "button_asagi";
      button_asagi.Size = new Size(16, 24);
      button_asagi.TabIndex = 128;
      button_asagi.TabStop = false;
      button_asagi.UseVisualStyleBackColor = true;
      button_asagi.Click += new EventHandler(button_asagi_Click);
      // 
      // button_yukari
      // 
      button_yukari.AutoEllipsis = true;
      button_yukari.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_yukari.Image = ((Image)(resources.GetObject("button_yukari.Image")));
      button_yukari.Location = new Point(1, 449);
      button_yukari.Name = "button_yukari";
      button_yukari.Size = new Size(16, 24);
      button_yukari.TabIndex = 127;
      button_yukari.TabStop = false;
      button_yukari.UseVisualStyleBackColor = true;
      button_yukari.Visible = false;
      button_yukari.Click += new EventHandler(button_yukari_Click);
      // 
      // button_fataltiskonto
      // 
      button_fataltiskonto.AutoEllipsis = true;
      button_fataltiskonto.Enabled = false;
      button_fataltiskonto.FlatStyle = FlatStyle.System;
      button_fataltiskonto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_fataltiskonto.Location = new Point(857, 462);
      button_fataltiskonto.Name = "button_fataltiskonto";
      button_fataltiskonto.Size = new Size(108, 25);
      button_fataltiskonto.TabIndex = 22;
      button_fataltiskonto.Text = "xFat. Altı İskonto";
      button_fataltiskonto.UseVisualStyleBackColor = true;
      button_fataltiskonto.Click += new EventHandler(button_fataltiskonto_Click);
      // 
      // label_toplam_geneltoplam_pt
      // 
      label_toplam_geneltoplam_pt.AutoEllipsis = true;
      label_toplam_geneltoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_geneltoplam_pt.ForeColor = Color.Black;
      label_toplam_geneltoplam_pt.Location = new Point(788, 596);
      label_toplam_geneltoplam_pt.Name = "label_toplam_geneltoplam_pt";
      label_toplam_geneltoplam_pt.Size = new Size(37, 15);
      label_toplam_geneltoplam_pt.TabIndex = 126;
      label_toplam_geneltoplam_pt.Text = "TRY";
      label_toplam_geneltoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_toplam_tevkifat_pt
      // 
      label_toplam_tevkifat_pt.AutoEllipsis = true;
      label_toplam_tevkifat_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_tevkifat_pt.ForeColor = Color.Black;
      label_toplam_tevkifat_pt.Location = new Point(788, 573);
      label_toplam_tevkifat_pt.Name = "label_toplam_tevkifat_pt";
      label_toplam_tevkifat_pt.Size = new Size(37, 15);
      label_toplam_tevkifat_pt.TabIndex = 125;
      label_toplam_tevkifat_pt.Text = "TRY";
      label_toplam_tevkifat_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_toplam_kdv_pt
      // 
      label_toplam_kdv_pt.AutoEllipsis = true;
      label_toplam_kdv_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_kdv_pt.ForeColor = Color.Black;
      label_toplam_kdv_pt.Location = new Point(788, 550);
      label_toplam_kdv_pt.Name = "label_toplam_kdv_pt";
      label_toplam_kdv_pt.Size = new Size(37, 15);
      label_toplam_kdv_pt.TabIndex = 124;
      label_toplam_kdv_pt.Text = "TRY";
      label_toplam_kdv_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_toplam_aratoplam_pt
      // 
      label_toplam_aratoplam_pt.AutoEllipsis = true;
      label_toplam_aratoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_aratoplam_pt.ForeColor = Color.Black;
      label_toplam_aratoplam_pt.Location = new Point(788, 527);
      label_toplam_aratoplam_pt.Name = "label_toplam_aratoplam_pt";
      label_toplam_aratoplam_pt.Size = new Size(37, 15);
      label_toplam_aratoplam_pt.TabIndex = 123;
      label_toplam_aratoplam_pt.Text = "TRY";
      label_toplam_aratoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_toplam_iskonto_pt
      // 
      label_toplam_iskonto_pt.AutoEllipsis = true;
      label_toplam_iskonto_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_iskonto_pt.ForeColor = Color.Black;
      label_toplam_iskonto_pt.Location = new Point(788, 504);
      label_toplam_iskonto_pt.Name = "label_toplam_iskonto_pt";
      label_toplam_iskonto_pt.Size = new Size(37, 15);
      label_toplam_iskonto_pt.TabIndex = 122;
      label_toplam_iskonto_pt.Text = "TRY";
      label_toplam_iskonto_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_toplam_geneltoplam_de
      // 
      label_toplam_geneltoplam_de.AutoEllipsis = true;
      label_toplam_geneltoplam_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_geneltoplam_de.ForeColor = Color.Black;
      label_toplam_geneltoplam_de.Location = new Point(692, 596);
      label_toplam_geneltoplam_de.Name = "label_toplam_geneltoplam_de";
      label_toplam_geneltoplam_de.Size = new Size(80, 15);
      label_toplam_geneltoplam_de.TabIndex = 121;
      label_toplam_geneltoplam_de.Text = "0,00";
      label_toplam_geneltoplam_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_tevkifat_de
      // 
      label_toplam_tevkifat_de.AutoEllipsis = true;
      label_toplam_tevkifat_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_tevkifat_de.ForeColor = Color.Black;
      label_toplam_tevkifat_de.Location = new Point(692, 573);
      label_toplam_tevkifat_de.Name = "label_toplam_tevkifat_de";
      label_toplam_tevkifat_de.Size = new Size(80, 15);
      label_toplam_tevkifat_de.TabIndex = 120;
      label_toplam_tevkifat_de.Text = "0,00";
      label_toplam_tevkifat_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_kdv_de
      // 
      label_toplam_kdv_de.AutoEllipsis = true;
      label_toplam_kdv_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_kdv_de.ForeColor = Color.Black;
      label_toplam_kdv_de.Location = new Point(692, 550);
      label_toplam_kdv_de.Name = "label_toplam_kdv_de";
      label_toplam_kdv_de.Size = new Size(80, 15);
      label_toplam_kdv_de.TabIndex = 119;
      label_toplam_kdv_de.Text = "0,00";
      label_toplam_kdv_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_aratoplam_de
      // 
      label_toplam_aratoplam_de.AutoEllipsis = true;
      label_toplam_aratoplam_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_aratoplam_de.ForeColor = Color.Black;
      label_toplam_aratoplam_de.Location = new Point(692, 527);
      label_toplam_aratoplam_de.Name = "label_toplam_aratoplam_de";
      label_toplam_aratoplam_de.Size = new Size(80, 15);
      label_toplam_aratoplam_de.TabIndex = 118;
      label_toplam_aratoplam_de.Text = "0,00";
      label_toplam_aratoplam_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_iskonto_de
      // 
      label_toplam_iskonto_de.AutoEllipsis = true;
      label_toplam_iskonto_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_iskonto_de.ForeColor = Color.Black;
      label_toplam_iskonto_de.Location = new Point(692, 504);
      label_toplam_iskonto_de.Name = "label_toplam_iskonto_de";
      label_toplam_iskonto_de.Size = new Size(80, 15);
      label_toplam_iskonto_de.TabIndex = 117;
      label_toplam_iskonto_de.Text = "0,00";
      label_toplam_iskonto_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBoxtpt
      // 
      comboBoxtpt.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxtpt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxtpt.FormattingEnabled = true;
      comboBoxtpt.Location = new Point(788, 477);
      comboBoxtpt.Name = "comboBoxtpt";
      comboBoxtpt.Size = new Size(50, 23);
      comboBoxtpt.TabIndex = 23;
      comboBoxtpt.SelectedValueChanged += new EventHandler(comboBoxtpt_SelectedValueChanged);
      // 
      // label_toplam_tutar_de
      // 
      label_toplam_tutar_de.AutoEllipsis = true;
      label_toplam_tutar_de.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_tutar_de.ForeColor = Color.Black;
      label_toplam_tutar_de.Location = new Point(692, 481);
      label_toplam_tutar_de.Name = "label_toplam_tutar_de";
      label_toplam_tutar_de.Size = new Size(80, 15);
      label_toplam_tutar_de.TabIndex = 115;
      label_toplam_tutar_de.Text = "0,00";
      label_toplam_tutar_de.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_geneltoplam
      // 
      label_toplam_geneltoplam.AutoEllipsis = true;
      label_toplam_geneltoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_geneltoplam.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_geneltoplam.Location = new Point(476, 596);
      label_toplam_geneltoplam.Name = "label_toplam_geneltoplam";
      label_toplam_geneltoplam.Size = new Size(184, 15);
      label_toplam_geneltoplam.TabIndex = 114;
      label_toplam_geneltoplam.Text = "xGenel Toplam :";
      label_toplam_geneltoplam.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_tevkifat
      // 
      label_toplam_tevkifat.AutoEllipsis = true;
      label_toplam_tevkifat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_tevkifat.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_tevkifat.Location = new Point(476, 573);
      label_toplam_tevkifat.Name = "label_toplam_tevkifat";
      label_toplam_tevkifat.Size = new Size(184, 15);
      label_toplam_tevkifat.TabIndex = 113;
      label_toplam_tevkifat.Text = "xToplam Tevkifat :";
      label_toplam_tevkifat.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_kdv
      // 
      label_toplam_kdv.AutoEllipsis = true;
      label_toplam_kdv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_kdv.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_kdv.Location = new Point(476, 550);
      label_toplam_kdv.Name = "label_toplam_kdv";
      label_toplam_kdv.Size = new Size(184, 15);
      label_toplam_kdv.TabIndex = 112;
      label_toplam_kdv.Text = "xToplam Kdv :";
      label_toplam_kdv.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_aratoplam
      // 
      label_toplam_aratoplam.AutoEllipsis = true;
      label_toplam_aratoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_aratoplam.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_aratoplam.Location = new Point(476, 527);
      label_toplam_aratoplam.Name = "label_toplam_aratoplam";
      label_toplam_aratoplam.Size = new Size(184, 15);
      label_toplam_aratoplam.TabIndex = 111;
      label_toplam_aratoplam.Text = "xAra Toplam :";
      label_toplam_aratoplam.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_iskonto
      // 
      label_toplam_iskonto.AutoEllipsis = true;
      label_toplam_iskonto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_iskonto.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_iskonto.Location = new Point(476, 504);
      label_toplam_iskonto.Name = "label_toplam_iskonto";
      label_toplam_iskonto.Size = new Size(184, 15);
      label_toplam_iskonto.TabIndex = 110;
      label_toplam_iskonto.Text = "xİskonto :";
      label_toplam_iskonto.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_toplam_tutar
      // 
      label_toplam_tutar.AutoEllipsis = true;
      label_toplam_tutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_toplam_tutar.ForeColor = Color.FromArgb(80, 0, 0);
      label_toplam_tutar.Location = new Point(476, 481);
      label_toplam_tutar.Name = "label_toplam_tutar";
      label_toplam_tutar.Size = new Size(184, 15);
      label_toplam_tutar.TabIndex = 109;
      label_toplam_tutar.Text = "xToplam Tutar :";
      label_toplam_tutar.TextAlign = ContentAlignment.MiddleRight;
      // 
      // button_satisyap
      // 
      button_satisyap.AutoEllipsis = true;
      button_satisyap.FlatStyle = FlatStyle.System;
      button_satisyap.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_satisyap.Location = new Point(856, 363);
      button_satisyap.Name = "button_satisyap";
      button_satisyap.Size = new Size(108, 25);
      button_satisyap.TabIndex = 19;
      button_satisyap.Text = "xSatışı Yap";
      button_satisyap.UseVisualStyleBackColor = true;
      button_satisyap.Click += new EventHandler(button_satisyap_Click);
      // 
      // button_tumunusil
      // 
      button_tumunusil.AutoEllipsis = true;
      button_tumunusil.Enabled = false;
      button_tumunusil.FlatStyle = FlatStyle.System;
      button_tumunusil.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_tumunusil.Location = new Point(856, 429);
      button_tumunusil.Name = "button_tumunusil";
      button_tumunusil.Size = new Size(108, 25);
      button_tumunusil.TabIndex = 21;
      button_tumunusil.Text = "xTümünü Sil";
      button_tumunusil.UseVisualStyleBackColor = true;
      button_tumunusil.Click += new EventHandler(button_tumunusil_Click);
      // 
      // button_securunsil
      // 
      button_securunsil.AutoEllipsis = true;
      button_securunsil.Enabled = false;
      button_securunsil.FlatStyle = FlatStyle.System;
      button_securunsil.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_securunsil.Location = new Point(856, 396);
      button_securunsil.Name = "button_securunsil";
      button_securunsil.Size = new Size(108, 25);
      button_securunsil.TabIndex = 20;
      button_securunsil.Text = "xSeçiliyi Sil";
      button_securunsil.UseVisualStyleBackColor = true;
      button_securunsil.Click += new EventHandler(button_securunsil_Click);
      // 
      // groupBoxus1
      // 
      groupBoxus1.Controls.Add(button_urun_tanimla);
      groupBoxus1.Controls.Add(button_urun_hareket);
      groupBoxus1.Controls.Add(c1FlexGridus1);
      groupBoxus1.Controls.Add(comboBoxus7);
      groupBoxus1.Controls.Add(labelfu_tur);
      groupBoxus1.Controls.Add(button_urun_menudencik);
      groupBoxus1.Controls.Add(comboBoxus6);
      groupBoxus1.Controls.Add(comboBoxus5);
      groupBoxus1.Controls.Add(comboBoxus4);
      groupBoxus1.Controls.Add(comboBoxus3);
      groupBoxus1.Controls.Add(comboBoxus2);
      groupBoxus1.Controls.Add(comboBoxus1);
      groupBoxus1.Controls.Add(check_urun_resgos);
      groupBoxus1.Controls.Add(button_urun_seciliyisec);
      groupBoxus1.Controls.Add(labelfu_ozel5);
      groupBoxus1.Controls.Add(labelfu_ozel4);
      groupBoxus1.Controls.Add(labelfu_ozel3);
      groupBoxus1.Controls.Add(labelfu_ozel2);
      groupBoxus1.Controls.Add(labelfu_ozel1);
      groupBoxus1.Controls.Add(labelfu_grubu);
      groupBoxus1.Controls.Add(textBoxus3);
      groupBoxus1.Controls.Add(labelfu_barnum);
      groupBoxus1.Controls.Add(textBoxus2);
      groupBoxus1.Controls.Add(labelfu_uruadi);
      groupBoxus1.Controls.Add(textBoxus1);
      groupBoxus1.Controls.Add(labelfu_kodnum);
      groupBoxus1.Controls.Add(groupBoxus2);
      groupBoxus1.Location = new Point(12, 7);
      groupBoxus1.Name = "groupBoxus1";
      groupBoxus1.Size = new Size(984, 705);
      groupBoxus1.TabIndex = 106;
      groupBoxus1.TabStop = false;
      // 
      // button_urun_tanimla
      // 
      button_urun_tanimla.AutoEllipsis = true;
      button_urun_tanimla.FlatStyle = FlatStyle.System;
      button_urun_tanimla.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_urun_tanimla.Location = new Point(857, 200);
      button_urun_tanimla.Name = "button_urun_tanimla";
      button_urun_tanimla.Size = new Size(108, 25);
      button_urun_tanimla.TabIndex = 1;
      button_urun_tanimla.Text = "xTanımla";
      button_urun_tanimla.UseVisualStyleBackColor = true;
      button_urun_tanimla.Click += new EventHandler(button_urun_tanimla_Click);
      // 
      // button_urun_hareket
      // 
      button_urun_hareket.AutoEllipsis = true;
      button_urun_hareket.Enabled = false;
      button_urun_hareket.FlatStyle = FlatStyle.System;
      button_urun_hareket.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_urun_hareket.Location = new Point(857, 167);
      button_urun_hareket.Name = "button_urun_hareket";
      button_urun_hareket.Size = new Size(108, 25);
      button_urun_hareket.TabIndex = 1;
      button_urun_hareket.Text = "xHareketleri";
      button_urun_hareket.UseVisualStyleBackColor = true;
      button_urun_hareket.Click += new EventHandler(button_urun_hareket_Click);
      // 
      // c1FlexGridus1
      // 
      c1FlexGridus1.AllowEditing = false;
      c1FlexGridus1.AllowFreezing = AllowFreezingEnum.Columns;
      c1FlexGridus1.AutoSearch = AutoSearchEnum.FromCursor;
      c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
      c1FlexGridus1.ExtendLastCol = true;
      c1FlexGridus1.FocusRect = FocusRectEnum.None;
      c1FlexGridus1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      c1FlexGridus1.Location = new Point(14, 134);
      c1FlexGridus1.Name = "c1FlexGridus1";
      c1FlexGridus1.Rows.Count = 1;
      c1FlexGridus1.Rows.DefaultSize = 20;
      c1FlexGridus1.Rows.MinSize = 21;
      c1FlexGridus1.SelectionMode = SelectionModeEnum.Row;
      c1FlexGridus1.Size = new Size(690, 554);
      c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
      c1FlexGridus1.TabIndex = 131;
      c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
      c1FlexGridus1.BeforeDragColumn += new DragRowColEventHandler(c1FlexGridus1_BeforeDragColumn);
      c1FlexGridus1.AfterDragColumn += new DragRowColEventHandler(c1FlexGridus1_AfterDragColumn);
      c1FlexGridus1.BeforeSort += new SortColEventHandler(c1FlexGridus1_BeforeSort);
      c1FlexGridus1.AfterSort += new SortColEventHandler(c1FlexGridus1_AfterSort);
      c1FlexGridus1.AfterResizeColumn += new RowColEventHandler(c1FlexGridus1_AfterResizeColumn);
      c1FlexGridus1.SelChange += new EventHandler(c1FlexGridus1_SelChange);
      c1FlexGridus1.DoubleClick += new EventHandler(c1FlexGridus1_DoubleClick);
      c1FlexGridus1.KeyDown += new KeyEventHandler(c1FlexGridus1_KeyDown);
      c1FlexGridus1.MouseHover += new EventHandler(c1FlexGridus1_MouseHover);
      // 
      // comboBoxus7
      // 
      comboBoxus7.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxus7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus7.FormattingEnabled = true;
      comboBoxus7.Location = new Point(857, 34);
      comboBoxus7.Name = "comboBoxus7";
      comboBoxus7.Size = new Size(107, 23);
      comboBoxus7.TabIndex = 20;
      comboBoxus7.SelectedValueChanged += new EventHandler(comboBoxus7_SelectedValueChanged);
      // 
      // labelfu_tur
      // 
      labelfu_tur.AutoEllipsis = true;
      labelfu_tur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_tur.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_tur.Location = new Point(731, 37);
      labelfu_tur.Name = "labelfu_tur";
      labelfu_tur.Size = new Size(120, 15);
      labelfu_tur.TabIndex = 130;
      labelfu_tur.Text = "xTür :";
      labelfu_tur.TextAlign = ContentAlignment.MiddleRight;
      // 
      // button_urun_menudencik
      // 
      button_urun_menudencik.AutoEllipsis = true;
      button_urun_menudencik.FlatStyle = FlatStyle.System;
      button_urun_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_urun_menudencik.Location = new Point(857, 233);
      button_urun_menudencik.Name = "button_urun_menudencik";
      button_urun_menudencik.Size = new Size(108, 25);
      button_urun_menudencik.TabIndex = 2;
      button_urun_menudencik.Text = "xMenüden Çık";
      button_urun_menudencik.UseVisualStyleBackColor = true;
      button_urun_menudencik.Click += new EventHandler(button_urun_menudencik_Click);
      // 
      // comboBoxus6
      // 
      comboBoxus6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus6.FormattingEnabled = true;
      comboBoxus6.Location = new Point(622, 88);
      comboBoxus6.Name = "comboBoxus6";
      comboBoxus6.Size = new Size(107, 23);
      comboBoxus6.TabIndex = 19;
      comboBoxus6.TextChanged += new EventHandler(comboBoxus6_TextChanged);
      comboBoxus6.KeyDown += new KeyEventHandler(comboBoxus6_KeyDown);
      // 
      // comboBoxus5
      // 
      comboBoxus5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus5.FormattingEnabled = true;
      comboBoxus5.Location = new Point(622, 61);
      comboBoxus5.Name = "comboBoxus5";
      comboBoxus5.Size = new Size(107, 23);
      comboBoxus5.TabIndex = 18;
      comboBoxus5.TextChanged += new EventHandler(comboBoxus5_TextChanged);
      comboBoxus5.KeyDown += new KeyEventHandler(comboBoxus5_KeyDown);
      // 
      // comboBoxus4
      // 
      comboBoxus4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus4.FormattingEnabled = true;
      comboBoxus4.Location = new Point(622, 34);
      comboBoxus4.Name = "comboBoxus4";
      comboBoxus4.Size = new Size(107, 23);
      comboBoxus4.TabIndex = 17;
      comboBoxus4.TextChanged += new EventHandler(comboBoxus4_TextChanged);
      comboBoxus4.KeyDown += new KeyEventHandler(comboBoxus4_KeyDown);
      // 
      // comboBoxus3
      // 
      comboBoxus3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus3.FormattingEnabled = true;
      comboBoxus3.Location = new Point(387, 88);
      comboBoxus3.Name = "comboBoxus3";
      comboBoxus3.Size = new Size(107, 23);
      comboBoxus3.TabIndex = 16;
      comboBoxus3.TextChanged += new EventHandler(comboBoxus3_TextChanged);
      comboBoxus3.KeyDown += new KeyEventHandler(comboBoxus3_KeyDown);
      // 
      // comboBoxus2
      // 
      comboBoxus2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus2.FormattingEnabled = true;
      comboBoxus2.Location = new Point(387, 61);
      comboBoxus2.Name = "comboBoxus2";
      comboBoxus2.Size = new Size(107, 23);
      comboBoxus2.TabIndex = 15;
      comboBoxus2.TextChanged += new EventHandler(comboBoxus2_TextChanged);
      comboBoxus2.KeyDown += new KeyEventHandler(comboBoxus2_KeyDown);
      // 
      // comboBoxus1
      // 
      comboBoxus1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxus1.FormattingEnabled = true;
      comboBoxus1.Location = new Point(387, 34);
      comboBoxus1.Name = "comboBoxus1";
      comboBoxus1.Size = new Size(107, 23);
      comboBoxus1.TabIndex = 14;
      comboBoxus1.TextChanged += new EventHandler(comboBoxus1_TextChanged);
      comboBoxus1.KeyDown += new KeyEventHandler(comboBoxus1_KeyDown);
      // 
      // check_urun_resgos
      // 
      check_urun_resgos.AutoEllipsis = true;
      check_urun_resgos.Location = new Point(857, 403);
      check_urun_resgos.Name = "check_urun_resgos";
      check_urun_resgos.Size = new Size(107, 17);
      check_urun_resgos.TabIndex = 12;
      check_urun_resgos.Text = "xResimleri Göster";
      check_urun_resgos.UseVisualStyleBackColor = true;
      check_urun_resgos.CheckedChanged += new EventHandler(check_urun_resgos_CheckedChanged);
      // 
      // button_urun_seciliyisec
      // 
      button_urun_seciliyisec.AutoEllipsis = true;
      button_urun_seciliyisec.Enabled = false;
      button_urun_seciliyisec.FlatStyle = FlatStyle.System;
      button_urun_seciliyisec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_urun_seciliyisec.Location = new Point(857, 134);
      button_urun_seciliyisec.Name = "button_urun_seciliyisec";
      button_urun_seciliyisec.Size = new Size(108, 25);
      button_urun_seciliyisec.TabIndex = 0;
      button_urun_seciliyisec.Text = "xSeçiliyi Seç";
      button_urun_seciliyisec.UseVisualStyleBackColor = true;
      button_urun_seciliyisec.Click += new EventHandler(button_urun_seciliyisec_Click);
      // 
      // labelfu_ozel5
      // 
      labelfu_ozel5.AutoEllipsis = true;
      labelfu_ozel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_ozel5.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_ozel5.Location = new Point(496, 91);
      labelfu_ozel5.Name = "labelfu_ozel5";
      labelfu_ozel5.Size = new Size(120, 15);
      labelfu_ozel5.TabIndex = 121;
      labelfu_ozel5.Text = "xÖzellik 5 :";
      labelfu_ozel5.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfu_ozel4
      // 
      labelfu_ozel4.AutoEllipsis = true;
      labelfu_ozel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_ozel4.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_ozel4.Location = new Point(496, 64);
      labelfu_ozel4.Name = "labelfu_ozel4";
      labelfu_ozel4.Size = new Size(120, 15);
      labelfu_ozel4.TabIndex = 120;
      labelfu_ozel4.Text = "xÖzellik 4 :";
      labelfu_ozel4.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfu_ozel3
      // 
      labelfu_ozel3.AutoEllipsis = true;
      labelfu_ozel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_ozel3.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_ozel3.Location = new Point(496, 37);
      labelfu_ozel3.Name = "labelfu_ozel3";
      labelfu_ozel3.Size = new Size(120, 15);
      labelfu_ozel3.TabIndex = 119;
      labelfu_ozel3.Text = "xÖzellik 3 :";
      labelfu_ozel3.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfu_ozel2
      // 
      labelfu_ozel2.AutoEllipsis = true;
      labelfu_ozel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_ozel2.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_ozel2.Location = new Point(261, 91);
      labelfu_ozel2.Name = "labelfu_ozel2";
      labelfu_ozel2.Size = new Size(120, 15);
      labelfu_ozel2.TabIndex = 118;
      labelfu_ozel2.Text = "xÖzellik 2 :";
      labelfu_ozel2.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfu_ozel1
      // 
      labelfu_ozel1.AutoEllipsis = true;
      labelfu_ozel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_ozel1.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_ozel1.Location = new Point(261, 64);
      labelfu_ozel1.Name = "labelfu_ozel1";
      labelfu_ozel1.Size = new Size(120, 15);
      labelfu_ozel1.TabIndex = 117;
      labelfu_ozel1.Text = "xÖzellik 1 :";
      labelfu_ozel1.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfu_grubu
      // 
      labelfu_grubu.AutoEllipsis = true;
      labelfu_grubu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_grubu.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_grubu.Location = new Point(261, 37);
      labelfu_grubu.Name = "labelfu_grubu";
      labelfu_grubu.Size = new Size(120, 15);
      labelfu_grubu.TabIndex = 116;
      labelfu_grubu.Text = "xGrubu :";
      labelfu_grubu.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxus3
      // 
      textBoxus3.AcceptsReturn = true;
      textBoxus3.AcceptsTab = true;
      textBoxus3.BackColor = Color.White;
      textBoxus3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxus3.Location = new Point(152, 88);
      textBoxus3.Name = "textBoxus3";
      textBoxus3.Size = new Size(107, 21);
      textBoxus3.TabIndex = 13;
      textBoxus3.TextChanged += new EventHandler(textBoxus3_TextChanged);
      textBoxus3.KeyDown += new KeyEventHandler(textBoxus3_KeyDown);
      // 
      // labelfu_barnum
      // 
      labelfu_barnum.AutoEllipsis = true;
      labelfu_barnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_barnum.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_barnum.Location = new Point(26, 91);
      labelfu_barnum.Name = "labelfu_barnum";
      labelfu_barnum.Size = new Size(120, 15);
      labelfu_barnum.TabIndex = 115;
      labelfu_barnum.Text = "xBarkod Numarası :";
      labelfu_barnum.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxus2
      // 
      textBoxus2.AcceptsReturn = true;
      textBoxus2.AcceptsTab = true;
      textBoxus2.BackColor = Color.White;
      textBoxus2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxus2.Location = new Point(152, 61);
      textBoxus2.Name = "textBoxus2";
      textBoxus2.Size = new Size(107, 21);
      textBoxus2.TabIndex = 12;
      textBoxus2.TextChanged += new EventHandler(textBoxus2_TextChanged);
      textBoxus2.KeyDown += new KeyEventHandler(textBoxus2_KeyDown);
      // 
      // labelfu_uruadi
      // 
      labelfu_uruadi.AutoEllipsis = true;
      labelfu_uruadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_uruadi.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_uruadi.Location = new Point(26, 64);
      labelfu_uruadi.Name = "labelfu_uruadi";
      labelfu_uruadi.Size = new Size(120, 15);
      labelfu_uruadi.TabIndex = 114;
      labelfu_uruadi.Text = "xAdı :";
      labelfu_uruadi.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxus1
      // 
      textBoxus1.AcceptsReturn = true;
      textBoxus1.AcceptsTab = true;
      textBoxus1.BackColor = Color.White;
      textBoxus1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxus1.Location = new Point(152, 34);
      textBoxus1.Name = "textBoxus1";
      textBoxus1.Size = new Size(107, 21);
      textBoxus1.TabIndex = 11;
      textBoxus1.TextChanged += new EventHandler(textBoxus1_TextChanged);
      textBoxus1.KeyDown += new KeyEventHandler(textBoxus1_KeyDown);
      // 
      // labelfu_kodnum
      // 
      labelfu_kodnum.AutoEllipsis = true;
      labelfu_kodnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfu_kodnum.ForeColor = Color.FromArgb(0, 64, 10);
      labelfu_kodnum.Location = new Point(26, 37);
      labelfu_kodnum.Name = "labelfu_kodnum";
      labelfu_kodnum.Size = new Size(120, 15);
      labelfu_kodnum.TabIndex = 113;
      labelfu_kodnum.Text = "xKod Numarası :";
      labelfu_kodnum.TextAlign = ContentAlignment.MiddleRight;
      // 
      // groupBoxus2
      // 
      groupBoxus2.Controls.Add(pictureBoxus1);
      groupBoxus2.Controls.Add(pictureBoxus5);
      groupBoxus2.Controls.Add(pictureBoxus2);
      groupBoxus2.Controls.Add(pictureBoxus4);
      groupBoxus2.Controls.Add(pictureBoxus3);
      groupBoxus2.Location = new Point(705, 128);
      groupBoxus2.Name = "groupBoxus2";
      groupBoxus2.Size = new Size(129, 561);
      groupBoxus2.TabIndex = 124;
      groupBoxus2.TabStop = false;
      groupBoxus2.Visible = false;
      // 
      // pictureBoxus1
      // 
      pictureBoxus1.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxus1.Location = new Point(10, 18);
      pictureBoxus1.Name = "pictureBoxus1";
      pictureBoxus1.Size = new Size(108, 62);
      pictureBoxus1.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxus1.TabIndex = 38;
      pictureBoxus1.TabStop = false;
      pictureBoxus1.DoubleClick += new EventHandler(pictureBoxus1_DoubleClick);
      // 
      // pictureBoxus5
      // 
      pictureBoxus5.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxus5.Location = new Point(10, 318);
      pictureBoxus5.Name = "pictureBoxus5";
      pictureBoxus5.Size = new Size(108, 62);
      pictureBoxus5.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxus5.TabIndex = 42;
      pictureBoxus5.TabStop = false;
      pictureBoxus5.DoubleClick += new EventHandler(pictureBoxus5_DoubleClick);
      // 
      // pictureBoxus2
      // 
      pictureBoxus2.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxus2.Location = new Point(10, 93);
      pictureBoxus2.Name = "pictureBoxus2";
      pictureBoxus2.Size = new Size(108, 62);
      pictureBoxus2.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxus2.TabIndex = 39;
      pictureBoxus2.TabStop = false;
      pictureBoxus2.DoubleClick += new EventHandler(pictureBoxus2_DoubleClick);
      // 
      // pictureBoxus4
      // 
      pictureBoxus4.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxus4.Location = new Point(10, 243);
      pictureBoxus4.Name = "pictureBoxus4";
      pictureBoxus4.Size = new Size(108, 62);
      pictureBoxus4.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxus4.TabIndex = 41;
      pictureBoxus4.TabStop = false;
      pictureBoxus4.DoubleClick += new EventHandler(pictureBoxus4_DoubleClick);
      // 
      // pictureBoxus3
      // 
      pictureBoxus3.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxus3.Location = new Point(10, 168);
      pictureBoxus3.Name = "pictureBoxus3";
      pictureBoxus3.Size = new Size(108, 62);
      pictureBoxus3.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxus3.TabIndex = 40;
      pictureBoxus3.TabStop = false;
      pictureBoxus3.DoubleClick += new EventHandler(pictureBoxus3_DoubleClick);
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
      groupBoxBuyukResim.Location = new Point(84, 93);
      groupBoxBuyukResim.Name = "groupBoxBuyukResim";
      groupBoxBuyukResim.Size = new Size(840, 543);
      groupBoxBuyukResim.TabIndex = 107;
      groupBoxBuyukResim.TabStop = false;
      // 
      // panelbr5
      // 
      panelbr5.Controls.Add(pictureBoxBuyukResim5);
      panelbr5.Location = new Point(17, 62);
      panelbr5.Name = "panelbr5";
      panelbr5.Size = new Size(808, 463);
      panelbr5.TabIndex = 40;
      // 
      // pictureBoxBuyukResim5
      // 
      pictureBoxBuyukResim5.Location = new Point(0, 0);
      pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
      pictureBoxBuyukResim5.Size = new Size(808, 463);
      pictureBoxBuyukResim5.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxBuyukResim5.TabIndex = 3;
      pictureBoxBuyukResim5.TabStop = false;
      // 
      // panelbr4
      // 
      panelbr4.Controls.Add(pictureBoxBuyukResim4);
      panelbr4.Location = new Point(17, 62);
      panelbr4.Name = "panelbr4";
      panelbr4.Size = new Size(808, 463);
      panelbr4.TabIndex = 39;
      // 
      // pictureBoxBuyukResim4
      // 
      pictureBoxBuyukResim4.Location = new Point(0, 0);
      pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
      pictureBoxBuyukResim4.Size = new Size(808, 463);
      pictureBoxBuyukResim4.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxBuyukResim4.TabIndex = 3;
      pictureBoxBuyukResim4.TabStop = false;
      // 
      // panelbr3
      // 
      panelbr3.Controls.Add(pictureBoxBuyukResim3);
      panelbr3.Location = new Point(17, 62);
      panelbr3.Name = "panelbr3";
      panelbr3.Size = new Size(808, 463);
      panelbr3.TabIndex = 38;
      // 
      // pictureBoxBuyukResim3
      // 
      pictureBoxBuyukResim3.Location = new Point(0, 0);
      pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
      pictureBoxBuyukResim3.Size = new Size(808, 463);
      pictureBoxBuyukResim3.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxBuyukResim3.TabIndex = 3;
      pictureBoxBuyukResim3.TabStop = false;
      // 
      // panelbr2
      // 
      panelbr2.Controls.Add(pictureBoxBuyukResim2);
      panelbr2.Location = new Point(17, 62);
      panelbr2.Name = "panelbr2";
      panelbr2.Size = new Size(808, 463);
      panelbr2.TabIndex = 37;
      // 
      // pictureBoxBuyukResim2
      // 
      pictureBoxBuyukResim2.Location = new Point(0, 0);
      pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
      pictureBoxBuyukResim2.Size = new Size(808, 463);
      pictureBoxBuyukResim2.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxBuyukResim2.TabIndex = 3;
      pictureBoxBuyukResim2.TabStop = false;
      // 
      // panelbr1
      // 
      panelbr1.Controls.Add(pictureBoxBuyukResim1);
      panelbr1.Location = new Point(17, 62);
      panelbr1.Name = "panelbr1";
      panelbr1.Size = new Size(808, 463);
      panelbr1.TabIndex = 36;
      // 
      // pictureBoxBuyukResim1
      // 
      pictureBoxBuyukResim1.Location = new Point(0, 0);
      pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
      pictureBoxBuyukResim1.Size = new Size(808, 463);
      pictureBoxBuyukResim1.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxBuyukResim1.TabIndex = 2;
      pictureBoxBuyukResim1.TabStop = false;
      // 
      // axTabControlBuyukResim
      // 
      axTabControlBuyukResim.Location = new Point(16, 42);
      axTabControlBuyukResim.Name = "axTabControlBuyukResim";
      axTabControlBuyukResim.OcxState = ((AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
      axTabControlBuyukResim.Size = new Size(808, 485);
      axTabControlBuyukResim.TabIndex = 35;
      // 
      // button_buyres_mencik
      // 
      button_buyres_mencik.AutoSize = true;
      button_buyres_mencik.FlatStyle = FlatStyle.System;
      button_buyres_mencik.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_buyres_mencik.Location = new Point(809, 2);
      button_buyres_mencik.Name = "button_buyres_mencik";
      button_buyres_mencik.Size = new Size(29, 21);
      button_buyres_mencik.TabIndex = 25;
      button_buyres_mencik.Text = "X";
      button_buyres_mencik.UseVisualStyleBackColor = true;
      button_buyres_mencik.Click += new EventHandler(button_buyres_mencik_Click);
      // 
      // label_buyukresim_ustbar
      // 
      label_buyukresim_ustbar.BackColor = Color.FromArgb(64, 64, 64);
      label_buyukresim_ustbar.Location = new Point(-3, 0);
      label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
      label_buyukresim_ustbar.Size = new Size(977, 25);
      label_buyukresim_ustbar.TabIndex = 27;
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
      groupBoxcs1.Location = new Point(12, 7);
      groupBoxcs1.Name = "groupBoxcs1";
      groupBoxcs1.Size = new Size(984, 705);
      groupBoxcs1.TabIndex = 108;
      groupBoxcs1.TabStop = false;
      // 
      // button_cari_tanimla
      // 
      button_cari_tanimla.AutoEllipsis = true;
      button_cari_tanimla.FlatStyle = FlatStyle.System;
      button_cari_tanimla.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_cari_tanimla.Location = new Point(857, 167);
      button_cari_tanimla.Name = "button_cari_tanimla";
      button_cari_tanimla.Size = new Size(108, 25);
      button_cari_tanimla.TabIndex = 1;
      button_cari_tanimla.Text = "xTanımla";
      button_cari_tanimla.UseVisualStyleBackColor = true;
      button_cari_tanimla.Click += new EventHandler(button_cari_tanimla_Click);
      // 
      // c1FlexGridcs1
      // 
      c1FlexGridcs1.AllowEditing = false;
      c1FlexGridcs1.AllowFreezing = AllowFreezingEnum.Columns;
      c1FlexGridcs1.AutoSearch = AutoSearchEnum.FromCursor;
      c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
      c1FlexGridcs1.ExtendLastCol = true;
      c1FlexGridcs1.FocusRect = FocusRectEnum.None;
      c1FlexGridcs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      c1FlexGridcs1.Location = new Point(14, 134);
      c1FlexGridcs1.Name = "c1FlexGridcs1";
      c1FlexGridcs1.Rows.Count = 1;
      c1FlexGridcs1.Rows.DefaultSize = 20;
      c1FlexGridcs1.Rows.MinSize = 21;
      c1FlexGridcs1.SelectionMode = SelectionModeEnum.Row;
      c1FlexGridcs1.Size = new Size(690, 554);
      c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
      c1FlexGridcs1.TabIndex = 111;
      c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
      c1FlexGridcs1.BeforeDragColumn += new DragRowColEventHandler(c1FlexGridcs1_BeforeDragColumn);
      c1FlexGridcs1.AfterDragColumn += new DragRowColEventHandler(c1FlexGridcs1_AfterDragColumn);
      c1FlexGridcs1.BeforeSort += new SortColEventHandler(c1FlexGridcs1_BeforeSort);
      c1FlexGridcs1.AfterSort += new SortColEventHandler(c1FlexGridcs1_AfterSort);
      c1FlexGridcs1.AfterResizeColumn += new RowColEventHandler(c1FlexGridcs1_AfterResizeColumn);
      c1FlexGridcs1.SelChange += new EventHandler(c1FlexGridcs1_SelChange);
      c1FlexGridcs1.DoubleClick += new EventHandler(c1FlexGridcs1_DoubleClick);
      c1FlexGridcs1.KeyDown += new KeyEventHandler(c1FlexGridcs1_KeyDown);
      c1FlexGridcs1.MouseHover += new EventHandler(c1FlexGridcs1_MouseHover);
      // 
      // button_cari_menudencik
      // 
      button_cari_menudencik.AutoEllipsis = true;
      button_cari_menudencik.FlatStyle = FlatStyle.System;
      button_cari_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_cari_menudencik.Location = new Point(857, 200);
      button_cari_menudencik.Name = "button_cari_menudencik";
      button_cari_menudencik.Size = new Size(108, 25);
      button_cari_menudencik.TabIndex = 1;
      button_cari_menudencik.Text = "xMenüden Çık";
      button_cari_menudencik.UseVisualStyleBackColor = true;
      button_cari_menudencik.Click += new EventHandler(button_cari_menudencik_Click);
      // 
      // button_cari_seciliyisec
      // 
      button_cari_seciliyisec.AutoEllipsis = true;
      button_cari_seciliyisec.Enabled = false;
      button_cari_seciliyisec.FlatStyle = FlatStyle.System;
      button_cari_seciliyisec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_cari_seciliyisec.Location = new Point(857, 134);
      button_cari_seciliyisec.Name = "button_cari_seciliyisec";
      button_cari_seciliyisec.Size = new Size(108, 25);
      button_cari_seciliyisec.TabIndex = 0;
      button_cari_seciliyisec.Text = "xSeçiliyi Seç";
      button_cari_seciliyisec.UseVisualStyleBackColor = true;
      button_cari_seciliyisec.Click += new EventHandler(button_cari_seciliyisec_Click);
      // 
      // textBoxcs9
      // 
      textBoxcs9.AcceptsReturn = true;
      textBoxcs9.AcceptsTab = true;
      textBoxcs9.BackColor = Color.White;
      textBoxcs9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs9.Location = new Point(857, 34);
      textBoxcs9.Name = "textBoxcs9";
      textBoxcs9.Size = new Size(107, 21);
      textBoxcs9.TabIndex = 11;
      textBoxcs9.TextChanged += new EventHandler(textBoxcs9_TextChanged);
      textBoxcs9.KeyDown += new KeyEventHandler(textBoxcs9_KeyDown);
      // 
      // textBoxcs8
      // 
      textBoxcs8.AcceptsReturn = true;
      textBoxcs8.AcceptsTab = true;
      textBoxcs8.BackColor = Color.White;
      textBoxcs8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs8.Location = new Point(622, 88);
      textBoxcs8.Name = "textBoxcs8";
      textBoxcs8.Size = new Size(107, 21);
      textBoxcs8.TabIndex = 10;
      textBoxcs8.TextChanged += new EventHandler(textBoxcs8_TextChanged);
      textBoxcs8.KeyDown += new KeyEventHandler(textBoxcs8_KeyDown);
      // 
      // textBoxcs7
      // 
      textBoxcs7.AcceptsReturn = true;
      textBoxcs7.AcceptsTab = true;
      textBoxcs7.BackColor = Color.White;
      textBoxcs7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs7.Location = new Point(622, 61);
      textBoxcs7.Name = "textBoxcs7";
      textBoxcs7.Size = new Size(107, 21);
      textBoxcs7.TabIndex = 9;
      textBoxcs7.TextChanged += new EventHandler(textBoxcs7_TextChanged);
      textBoxcs7.KeyDown += new KeyEventHandler(textBoxcs7_KeyDown);
      // 
      // textBoxcs6
      // 
      textBoxcs6.AcceptsReturn = true;
      textBoxcs6.AcceptsTab = true;
      textBoxcs6.BackColor = Color.White;
      textBoxcs6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs6.Location = new Point(622, 34);
      textBoxcs6.Name = "textBoxcs6";
      textBoxcs6.Size = new Size(107, 21);
      textBoxcs6.TabIndex = 8;
      textBoxcs6.TextChanged += new EventHandler(textBoxcs6_TextChanged);
      textBoxcs6.KeyDown += new KeyEventHandler(textBoxcs6_KeyDown);
      // 
      // textBoxcs5
      // 
      textBoxcs5.AcceptsReturn = true;
      textBoxcs5.AcceptsTab = true;
      textBoxcs5.BackColor = Color.White;
      textBoxcs5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs5.Location = new Point(387, 88);
      textBoxcs5.Name = "textBoxcs5";
      textBoxcs5.Size = new Size(107, 21);
      textBoxcs5.TabIndex = 7;
      textBoxcs5.TextChanged += new EventHandler(textBoxcs5_TextChanged);
      textBoxcs5.KeyDown += new KeyEventHandler(textBoxcs5_KeyDown);
      // 
      // textBoxcs4
      // 
      textBoxcs4.AcceptsReturn = true;
      textBoxcs4.AcceptsTab = true;
      textBoxcs4.BackColor = Color.White;
      textBoxcs4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs4.Location = new Point(387, 61);
      textBoxcs4.Name = "textBoxcs4";
      textBoxcs4.Size = new Size(107, 21);
      textBoxcs4.TabIndex = 6;
      textBoxcs4.TextChanged += new EventHandler(textBoxcs4_TextChanged);
      textBoxcs4.KeyDown += new KeyEventHandler(textBoxcs4_KeyDown);
      // 
      // textBoxcs3
      // 
      textBoxcs3.AcceptsReturn = true;
      textBoxcs3.AcceptsTab = true;
      textBoxcs3.BackColor = Color.White;
      textBoxcs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs3.Location = new Point(387, 34);
      textBoxcs3.Name = "textBoxcs3";
      textBoxcs3.Size = new Size(107, 21);
      textBoxcs3.TabIndex = 5;
      textBoxcs3.TextChanged += new EventHandler(textBoxcs3_TextChanged);
      textBoxcs3.KeyDown += new KeyEventHandler(textBoxcs3_KeyDown);
      // 
      // labelfc_bilgi3
      // 
      labelfc_bilgi3.AutoEllipsis = true;
      labelfc_bilgi3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_bilgi3.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_bilgi3.Location = new Point(731, 37);
      labelfc_bilgi3.Name = "labelfc_bilgi3";
      labelfc_bilgi3.Size = new Size(120, 15);
      labelfc_bilgi3.TabIndex = 106;
      labelfc_bilgi3.Text = "xBilgi 3 :";
      labelfc_bilgi3.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBoxcs1
      // 
      comboBoxcs1.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxcs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBoxcs1.FormattingEnabled = true;
      comboBoxcs1.Location = new Point(152, 88);
      comboBoxcs1.Name = "comboBoxcs1";
      comboBoxcs1.Size = new Size(107, 23);
      comboBoxcs1.TabIndex = 4;
      comboBoxcs1.SelectedValueChanged += new EventHandler(comboBoxcs1_SelectedValueChanged);
      // 
      // check_cari_resgos
      // 
      check_cari_resgos.AutoEllipsis = true;
      check_cari_resgos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      check_cari_resgos.Location = new Point(857, 403);
      check_cari_resgos.Name = "check_cari_resgos";
      check_cari_resgos.Size = new Size(107, 17);
      check_cari_resgos.TabIndex = 12;
      check_cari_resgos.Text = "xResimleri Göster";
      check_cari_resgos.UseVisualStyleBackColor = true;
      check_cari_resgos.CheckedChanged += new EventHandler(check_cari_resgos_CheckedChanged);
      // 
      // labelfc_bilgi2
      // 
      labelfc_bilgi2.AutoEllipsis = true;
      labelfc_bilgi2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_bilgi2.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_bilgi2.Location = new Point(496, 91);
      labelfc_bilgi2.Name = "labelfc_bilgi2";
      labelfc_bilgi2.Size = new Size(120, 15);
      labelfc_bilgi2.TabIndex = 36;
      labelfc_bilgi2.Text = "xBilgi 2 :";
      labelfc_bilgi2.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_bilgi1
      // 
      labelfc_bilgi1.AutoEllipsis = true;
      labelfc_bilgi1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_bilgi1.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_bilgi1.Location = new Point(496, 64);
      labelfc_bilgi1.Name = "labelfc_bilgi1";
      labelfc_bilgi1.Size = new Size(120, 15);
      labelfc_bilgi1.TabIndex = 34;
      labelfc_bilgi1.Text = "xBilgi 1 :";
      labelfc_bilgi1.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_adres
      // 
      labelfc_adres.AutoEllipsis = true;
      labelfc_adres.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_adres.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_adres.Location = new Point(496, 37);
      labelfc_adres.Name = "labelfc_adres";
      labelfc_adres.Size = new Size(120, 15);
      labelfc_adres.TabIndex = 32;
      labelfc_adres.Text = "xFatura / Adresi :";
      labelfc_adres.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_unvan
      // 
      labelfc_unvan.AutoEllipsis = true;
      labelfc_unvan.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_unvan.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_unvan.Location = new Point(261, 91);
      labelfc_unvan.Name = "labelfc_unvan";
      labelfc_unvan.Size = new Size(120, 15);
      labelfc_unvan.TabIndex = 30;
      labelfc_unvan.Text = "xFatura / Ünvanı :";
      labelfc_unvan.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_tel2
      // 
      labelfc_tel2.AutoEllipsis = true;
      labelfc_tel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_tel2.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_tel2.Location = new Point(261, 64);
      labelfc_tel2.Name = "labelfc_tel2";
      labelfc_tel2.Size = new Size(120, 15);
      labelfc_tel2.TabIndex = 28;
      labelfc_tel2.Text = "xTelefon 2 :";
      labelfc_tel2.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_tel1
      // 
      labelfc_tel1.AutoEllipsis = true;
      labelfc_tel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_tel1.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_tel1.Location = new Point(261, 37);
      labelfc_tel1.Name = "labelfc_tel1";
      labelfc_tel1.Size = new Size(120, 15);
      labelfc_tel1.TabIndex = 26;
      labelfc_tel1.Text = "xTelefon 1 :";
      labelfc_tel1.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelfc_hestur
      // 
      labelfc_hestur.AutoEllipsis = true;
      labelfc_hestur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_hestur.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_hestur.Location = new Point(26, 91);
      labelfc_hestur.Name = "labelfc_hestur";
      labelfc_hestur.Size = new Size(120, 15);
      labelfc_hestur.TabIndex = 24;
      labelfc_hestur.Text = "xHesap Türü :";
      labelfc_hestur.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxcs2
      // 
      textBoxcs2.AcceptsReturn = true;
      textBoxcs2.AcceptsTab = true;
      textBoxcs2.BackColor = Color.White;
      textBoxcs2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs2.Location = new Point(152, 61);
      textBoxcs2.Name = "textBoxcs2";
      textBoxcs2.Size = new Size(107, 21);
      textBoxcs2.TabIndex = 3;
      textBoxcs2.TextChanged += new EventHandler(textBoxcs2_TextChanged);
      textBoxcs2.KeyDown += new KeyEventHandler(textBoxcs2_KeyDown);
      // 
      // labelfc_adi
      // 
      labelfc_adi.AutoEllipsis = true;
      labelfc_adi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_adi.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_adi.Location = new Point(26, 64);
      labelfc_adi.Name = "labelfc_adi";
      labelfc_adi.Size = new Size(120, 15);
      labelfc_adi.TabIndex = 22;
      labelfc_adi.Text = "xAdı :";
      labelfc_adi.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBoxcs1
      // 
      textBoxcs1.AcceptsReturn = true;
      textBoxcs1.AcceptsTab = true;
      textBoxcs1.BackColor = Color.White;
      textBoxcs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxcs1.Location = new Point(152, 34);
      textBoxcs1.Name = "textBoxcs1";
      textBoxcs1.Size = new Size(107, 21);
      textBoxcs1.TabIndex = 2;
      textBoxcs1.TextChanged += new EventHandler(textBoxcs1_TextChanged);
      textBoxcs1.KeyDown += new KeyEventHandler(textBoxcs1_KeyDown);
      // 
      // labelfc_kodnum
      // 
      labelfc_kodnum.AutoEllipsis = true;
      labelfc_kodnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      labelfc_kodnum.ForeColor = Color.FromArgb(0, 64, 10);
      labelfc_kodnum.Location = new Point(26, 37);
      labelfc_kodnum.Name = "labelfc_kodnum";
      labelfc_kodnum.Size = new Size(120, 15);
      labelfc_kodnum.TabIndex = 20;
      labelfc_kodnum.Text = "xKod Numarası :";
      labelfc_kodnum.TextAlign = ContentAlignment.MiddleRight;
      // 
      // groupBoxcs2
      // 
      groupBoxcs2.Controls.Add(pictureBoxcs1);
      groupBoxcs2.Controls.Add(pictureBoxcs5);
      groupBoxcs2.Controls.Add(pictureBoxcs2);
      groupBoxcs2.Controls.Add(pictureBoxcs4);
      groupBoxcs2.Controls.Add(pictureBoxcs3);
      groupBoxcs2.Location = new Point(705, 128);
      groupBoxcs2.Name = "groupBoxcs2";
      groupBoxcs2.Size = new Size(129, 561);
      groupBoxcs2.TabIndex = 43;
      groupBoxcs2.TabStop = false;
      groupBoxcs2.Visible = false;
      // 
      // pictureBoxcs1
      // 
      pictureBoxcs1.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxcs1.Location = new Point(10, 18);
      pictureBoxcs1.Name = "pictureBoxcs1";
      pictureBoxcs1.Size = new Size(108, 62);
      pictureBoxcs1.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxcs1.TabIndex = 38;
      pictureBoxcs1.TabStop = false;
      pictureBoxcs1.DoubleClick += new EventHandler(pictureBoxcs1_DoubleClick);
      // 
      // pictureBoxcs5
      // 
      pictureBoxcs5.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxcs5.Location = new Point(10, 318);
      pictureBoxcs5.Name = "pictureBoxcs5";
      pictureBoxcs5.Size = new Size(108, 62);
      pictureBoxcs5.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxcs5.TabIndex = 42;
      pictureBoxcs5.TabStop = false;
      pictureBoxcs5.DoubleClick += new EventHandler(pictureBoxcs5_DoubleClick);
      // 
      // pictureBoxcs2
      // 
      pictureBoxcs2.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxcs2.Location = new Point(10, 93);
      pictureBoxcs2.Name = "pictureBoxcs2";
      pictureBoxcs2.Size = new Size(108, 62);
      pictureBoxcs2.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxcs2.TabIndex = 39;
      pictureBoxcs2.TabStop = false;
      pictureBoxcs2.DoubleClick += new EventHandler(pictureBoxcs2_DoubleClick);
      // 
      // pictureBoxcs4
      // 
      pictureBoxcs4.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxcs4.Location = new Point(10, 243);
      pictureBoxcs4.Name = "pictureBoxcs4";
      pictureBoxcs4.Size = new Size(108, 62);
      pictureBoxcs4.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxcs4.TabIndex = 41;
      pictureBoxcs4.TabStop = false;
      pictureBoxcs4.DoubleClick += new EventHandler(pictureBoxcs4_DoubleClick);
      // 
      // pictureBoxcs3
      // 
      pictureBoxcs3.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxcs3.Location = new Point(10, 168);
      pictureBoxcs3.Name = "pictureBoxcs3";
      pictureBoxcs3.Size = new Size(108, 62);
      pictureBoxcs3.SizeMode = PictureBoxSizeMode.StretchImage;
      pictureBoxcs3.TabIndex = 40;
      pictureBoxcs3.TabStop = false;
      pictureBoxcs3.DoubleClick += new EventHandler(pictureBoxcs3_DoubleClick);
      // 
      // groupBoxaltisk
      // 
      groupBoxaltisk.Controls.Add(label_altiskontotutarpt);
      groupBoxaltisk.Controls.Add(label_altiskontotutar);
      groupBoxaltisk.Controls.Add(label_altiskontotutarustcizgi);
      groupBoxaltisk.Controls.Add(button_altisktutcik);
      groupBoxaltisk.Controls.Add(button_altisktuttamam);
      groupBoxaltisk.Controls.Add(textBoxait);
      groupBoxaltisk.Location = new Point(279, 334);
      groupBoxaltisk.Name = "groupBoxaltisk";
      groupBoxaltisk.Size = new Size(450, 138);
      groupBoxaltisk.TabIndex = 109;
      groupBoxaltisk.TabStop = false;
      // 
      // label_altiskontotutarpt
      // 
      label_altiskontotutarpt.AutoEllipsis = true;
      label_altiskontotutarpt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_altiskontotutarpt.ForeColor = Color.Black;
      label_altiskontotutarpt.Location = new Point(255, 56);
      label_altiskontotutarpt.Name = "label_altiskontotutarpt";
      label_altiskontotutarpt.Size = new Size(37, 15);
      label_altiskontotutarpt.TabIndex = 123;
      label_altiskontotutarpt.Text = "TRY";
      label_altiskontotutarpt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_altiskontotutar
      // 
      label_altiskontotutar.AutoEllipsis = true;
      label_altiskontotutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_altiskontotutar.ForeColor = Color.FromArgb(130, 0, 0);
      label_altiskontotutar.Location = new Point(30, 57);
      label_altiskontotutar.Name = "label_altiskontotutar";
      label_altiskontotutar.Size = new Size(116, 13);
      label_altiskontotutar.TabIndex = 29;
      label_altiskontotutar.Text = "xAlt İskonto Tutar :";
      label_altiskontotutar.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_altiskontotutarustcizgi
      // 
      label_altiskontotutarustcizgi.BackColor = Color.FromArgb(64, 64, 64);
      label_altiskontotutarustcizgi.Location = new Point(0, 0);
      label_altiskontotutarustcizgi.Name = "label_altiskontotutarustcizgi";
      label_altiskontotutarustcizgi.Size = new Size(450, 25);
      label_altiskontotutarustcizgi.TabIndex = 28;
      // 
      // button_altisktutcik
      // 
      button_altisktutcik.AutoEllipsis = true;
      button_altisktutcik.FlatStyle = FlatStyle.System;
      button_altisktutcik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_altisktutcik.Location = new Point(298, 84);
      button_altisktutcik.Name = "button_altisktutcik";
      button_altisktutcik.Size = new Size(108, 25);
      button_altisktutcik.TabIndex = 2;
      button_altisktutcik.Text = "xÇık";
      button_altisktutcik.UseVisualStyleBackColor = true;
      button_altisktutcik.Click += new EventHandler(button_altisktutcik_Click);
      // 
      // button_altisktuttamam
      // 
      button_altisktuttamam.AutoEllipsis = true;
      button_altisktuttamam.FlatStyle = FlatStyle.System;
      button_altisktuttamam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_altisktuttamam.Location = new Point(298, 51);
      button_altisktuttamam.Name = "button_altisktuttamam";
      button_altisktuttamam.Size = new Size(108, 25);
      button_altisktuttamam.TabIndex = 1;
      button_altisktuttamam.Text = "xTamam";
      button_altisktuttamam.UseVisualStyleBackColor = true;
      button_altisktuttamam.Click += new EventHandler(button_altisktuttamam_Click);
      // 
      // textBoxait
      // 
      textBoxait.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBoxait.Location = new Point(152, 53);
      textBoxait.Name = "textBoxait";
      textBoxait.Size = new Size(98, 21);
      textBoxait.TabIndex = 0;
      textBoxait.Enter += new EventHandler(textBoxait_Enter);
      textBoxait.KeyPress += new KeyPressEventHandler(textBoxait_KeyPress);
      textBoxait.Leave += new EventHandler(textBoxait_Leave);
      // 
      // groupBox3
      // 
      groupBox3.Controls.Add(checkBox1);
      groupBox3.Controls.Add(comboBox_ac12);
      groupBox3.Controls.Add(label_aciklama12);
      groupBox3.Controls.Add(comboBox_belge);
      groupBox3.Controls.Add(label_belge);
      groupBox3.Controls.Add(comboBox_ac1);
      groupBox3.Controls.Add(label_songeneltoplam_pt);
      groupBox3.Controls.Add(label_yuvarlama_pt);
      groupBox3.Controls.Add(label_geneltoplam_pt);
      groupBox3.Controls.Add(textBox_sogeto);
      groupBox3.Controls.Add(label_songeneltoplam);
      groupBox3.Controls.Add(textBox_yu);
      groupBox3.Controls.Add(label_yuvarlama);
      groupBox3.Controls.Add(textBox_geto);
      groupBox3.Controls.Add(label_geneltoplam);
      groupBox3.Controls.Add(label_aciklama1);
      groupBox3.Controls.Add(textBox_fano);
      groupBox3.Controls.Add(label_faturano);
      groupBox3.Controls.Add(dateTimePicker1);
      groupBox3.Controls.Add(label_tarih);
      groupBox3.Controls.Add(textBox_irno);
      groupBox3.Controls.Add(label_irsaliyeno);
      groupBox3.Controls.Add(button_satisyapson);
      groupBox3.Controls.Add(button_geri);
      groupBox3.Controls.Add(button_cari_bul);
      groupBox3.Controls.Add(textBox_cahead);
      groupBox3.Controls.Add(label_carihesap_adi);
      groupBox3.Controls.Add(textBox_caheko);
      groupBox3.Controls.Add(label_carihesap_kodu);
      groupBox3.Location = new Point(172, 162);
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new Size(665, 404);
      groupBox3.TabIndex = 110;
      groupBox3.TabStop = false;
      // 
      // checkBox1
      // 
      checkBox1.AutoEllipsis = true;
      checkBox1.CheckAlign = ContentAlignment.BottomCenter;
      checkBox1.Font = new Font("Microsoft Sans Serif", 9F);
      checkBox1.ForeColor = Color.FromArgb(130, 0, 0);
      checkBox1.Location = new Point(505, 126);
      checkBox1.Name = "checkBox1";
      checkBox1.Size = new Size(108, 70);
      checkBox1.TabIndex = 13;
      checkBox1.Text = "xEbelge Gönderim Bilgisi Silinsin";
      checkBox1.TextAlign = ContentAlignment.MiddleCenter;
      checkBox1.UseVisualStyleBackColor = true;
      // 
      // comboBox_ac12
      // 
      comboBox_ac12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBox_ac12.FormattingEnabled = true;
      comboBox_ac12.Location = new Point(177, 243);
      comboBox_ac12.MaxLength = 255;
      comboBox_ac12.Name = "comboBox_ac12";
      comboBox_ac12.Size = new Size(215, 23);
      comboBox_ac12.TabIndex = 7;
      comboBox_ac12.KeyDown += new KeyEventHandler(comboBox_ac12_KeyDown);
      // 
      // label_aciklama12
      // 
      label_aciklama12.AutoEllipsis = true;
      label_aciklama12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_aciklama12.ForeColor = Color.FromArgb(0, 0, 192);
      label_aciklama12.Location = new Point(11, 246);
      label_aciklama12.Name = "label_aciklama12";
      label_aciklama12.Size = new Size(160, 15);
      label_aciklama12.TabIndex = 124;
      label_aciklama12.Text = "xAçıklama 2 :";
      label_aciklama12.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBox_belge
      // 
      comboBox_belge.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBox_belge.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBox_belge.FormattingEnabled = true;
      comboBox_belge.Location = new Point(177, 126);
      comboBox_belge.Name = "comboBox_belge";
      comboBox_belge.Size = new Size(215, 23);
      comboBox_belge.TabIndex = 3;
      comboBox_belge.KeyDown += new KeyEventHandler(comboBox_belge_KeyDown);
      // 
      // label_belge
      // 
      label_belge.AutoEllipsis = true;
      label_belge.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_belge.ForeColor = Color.FromArgb(0, 0, 192);
      label_belge.Location = new Point(11, 130);
      label_belge.Name = "label_belge";
      label_belge.Size = new Size(160, 15);
      label_belge.TabIndex = 122;
      label_belge.Text = "xBelge :";
      label_belge.TextAlign = ContentAlignment.MiddleRight;
      // 
      // comboBox_ac1
      // 
      comboBox_ac1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      comboBox_ac1.FormattingEnabled = true;
      comboBox_ac1.Location = new Point(177, 214);
      comboBox_ac1.MaxLength = 255;
      comboBox_ac1.Name = "comboBox_ac1";
      comboBox_ac1.Size = new Size(215, 23);
      comboBox_ac1.TabIndex = 6;
      comboBox_ac1.KeyDown += new KeyEventHandler(comboBox_ac1_KeyDown);
      // 
      // label_songeneltoplam_pt
      // 
      label_songeneltoplam_pt.AutoEllipsis = true;
      label_songeneltoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_songeneltoplam_pt.ForeColor = Color.Black;
      label_songeneltoplam_pt.Location = new Point(342, 351);
      label_songeneltoplam_pt.Name = "label_songeneltoplam_pt";
      label_songeneltoplam_pt.Size = new Size(37, 15);
      label_songeneltoplam_pt.TabIndex = 107;
      label_songeneltoplam_pt.Text = "TRY";
      label_songeneltoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_yuvarlama_pt
      // 
      label_yuvarlama_pt.AutoEllipsis = true;
      label_yuvarlama_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_yuvarlama_pt.ForeColor = Color.Black;
      label_yuvarlama_pt.Location = new Point(342, 322);
      label_yuvarlama_pt.Name = "label_yuvarlama_pt";
      label_yuvarlama_pt.Size = new Size(37, 15);
      label_yuvarlama_pt.TabIndex = 106;
      label_yuvarlama_pt.Text = "TRY";
      label_yuvarlama_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_geneltoplam_pt
      // 
      label_geneltoplam_pt.AutoEllipsis = true;
      label_geneltoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_geneltoplam_pt.ForeColor = Color.Black;
      label_geneltoplam_pt.Location = new Point(342, 293);
      label_geneltoplam_pt.Name = "label_geneltoplam_pt";
      label_geneltoplam_pt.Size = new Size(37, 15);
      label_geneltoplam_pt.TabIndex = 105;
      label_geneltoplam_pt.Text = "TRY";
      label_geneltoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // textBox_sogeto
      // 
      textBox_sogeto.AcceptsReturn = true;
      textBox_sogeto.AcceptsTab = true;
      textBox_sogeto.BackColor = SystemColors.Control;
      textBox_sogeto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_sogeto.Location = new Point(177, 348);
      textBox_sogeto.Name = "textBox_sogeto";
      textBox_sogeto.ReadOnly = true;
      textBox_sogeto.Size = new Size(158, 21);
      textBox_sogeto.TabIndex = 10;
      textBox_sogeto.TabStop = false;
      textBox_sogeto.KeyDown += new KeyEventHandler(textBox_sogeto_KeyDown);
      // 
      // label_songeneltoplam
      // 
      label_songeneltoplam.AutoEllipsis = true;
      label_songeneltoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_songeneltoplam.ForeColor = Color.FromArgb(130, 0, 0);
      label_songeneltoplam.Location = new Point(11, 351);
      label_songeneltoplam.Name = "label_songeneltoplam";
      label_songeneltoplam.Size = new Size(160, 15);
      label_songeneltoplam.TabIndex = 67;
      label_songeneltoplam.Text = "xSon Genel Toplam :";
      label_songeneltoplam.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBox_yu
      // 
      textBox_yu.AcceptsReturn = true;
      textBox_yu.AcceptsTab = true;
      textBox_yu.BackColor = Color.White;
      textBox_yu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_yu.Location = new Point(177, 319);
      textBox_yu.Name = "textBox_yu";
      textBox_yu.Size = new Size(158, 21);
      textBox_yu.TabIndex = 9;
      textBox_yu.TextChanged += new EventHandler(textBox_yu_TextChanged);
      textBox_yu.Enter += new EventHandler(textBox_yu_Enter);
      textBox_yu.KeyPress += new KeyPressEventHandler(textBox_yu_KeyPress);
      textBox_yu.Leave += new EventHandler(textBox_yu_Leave);
      // 
      // label_yuvarlama
      // 
      label_yuvarlama.AutoEllipsis = true;
      label_yuvarlama.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_yuvarlama.ForeColor = Color.FromArgb(0, 0, 192);
      label_yuvarlama.Location = new Point(11, 322);
      label_yuvarlama.Name = "label_yuvarlama";
      label_yuvarlama.Size = new Size(160, 15);
      label_yuvarlama.TabIndex = 65;
      label_yuvarlama.Text = "xYuvarlama :";
      label_yuvarlama.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBox_geto
      // 
      textBox_geto.AcceptsReturn = true;
      textBox_geto.AcceptsTab = true;
      textBox_geto.BackColor = Color.White;
      textBox_geto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_geto.Location = new Point(177, 290);
      textBox_geto.Name = "textBox_geto";
      textBox_geto.Size = new Size(158, 21);
      textBox_geto.TabIndex = 8;
      textBox_geto.Enter += new EventHandler(textBox_geto_Enter);
      textBox_geto.KeyPress += new KeyPressEventHandler(textBox_geto_KeyPress);
      textBox_geto.Leave += new EventHandler(textBox_geto_Leave);
      // 
      // label_geneltoplam
      // 
      label_geneltoplam.AutoEllipsis = true;
      label_geneltoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_geneltoplam.ForeColor = Color.FromArgb(130, 0, 0);
      label_geneltoplam.Location = new Point(11, 293);
      label_geneltoplam.Name = "label_geneltoplam";
      label_geneltoplam.Size = new Size(160, 15);
      label_geneltoplam.TabIndex = 63;
      label_geneltoplam.Text = "xGenel Toplam :";
      label_geneltoplam.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label_aciklama1
      // 
      label_aciklama1.AutoEllipsis = true;
      label_aciklama1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_aciklama1.ForeColor = Color.FromArgb(0, 0, 192);
      label_aciklama1.Location = new Point(11, 217);
      label_aciklama1.Name = "label_aciklama1";
      label_aciklama1.Size = new Size(160, 15);
      label_aciklama1.TabIndex = 59;
      label_aciklama1.Text = "xAçıklama :";
      label_aciklama1.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBox_fano
      // 
      textBox_fano.AcceptsReturn = true;
      textBox_fano.AcceptsTab = true;
      textBox_fano.BackColor = Color.White;
      textBox_fano.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_fano.Location = new Point(177, 185);
      textBox_fano.MaxLength = 50;
      textBox_fano.Name = "textBox_fano";
      textBox_fano.Size = new Size(215, 21);
      textBox_fano.TabIndex = 5;
      textBox_fano.KeyDown += new KeyEventHandler(textBox_fano_KeyDown);
      // 
      // label_faturano
      // 
      label_faturano.AutoEllipsis = true;
      label_faturano.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_faturano.ForeColor = Color.FromArgb(0, 0, 192);
      label_faturano.Location = new Point(11, 188);
      label_faturano.Name = "label_faturano";
      label_faturano.Size = new Size(160, 15);
      label_faturano.TabIndex = 57;
      label_faturano.Text = "xFatura No :";
      label_faturano.TextAlign = ContentAlignment.MiddleRight;
      // 
      // dateTimePicker1
      // 
      dateTimePicker1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      dateTimePicker1.Format = DateTimePickerFormat.Short;
      dateTimePicker1.Location = new Point(177, 98);
      dateTimePicker1.Name = "dateTimePicker1";
      dateTimePicker1.Size = new Size(215, 21);
      dateTimePicker1.TabIndex = 2;
      dateTimePicker1.KeyDown += new KeyEventHandler(dateTimePicker1_KeyDown);
      // 
      // label_tarih
      // 
      label_tarih.AutoEllipsis = true;
      label_tarih.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_tarih.ForeColor = Color.FromArgb(130, 0, 0);
      label_tarih.Location = new Point(11, 101);
      label_tarih.Name = "label_tarih";
      label_tarih.Size = new Size(160, 15);
      label_tarih.TabIndex = 55;
      label_tarih.Text = "xTarih :";
      label_tarih.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBox_irno
      // 
      textBox_irno.AcceptsReturn = true;
      textBox_irno.AcceptsTab = true;
      textBox_irno.BackColor = Color.White;
      textBox_irno.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_irno.Location = new Point(177, 156);
      textBox_irno.Name = "textBox_irno";
      textBox_irno.Size = new Size(215, 21);
      textBox_irno.TabIndex = 4;
      textBox_irno.KeyDown += new KeyEventHandler(textBox_irno_KeyDown);
      // 
      // label_irsaliyeno
      // 
      label_irsaliyeno.AutoEllipsis = true;
      label_irsaliyeno.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_irsaliyeno.ForeColor = Color.FromArgb(0, 0, 192);
      label_irsaliyeno.Location = new Point(11, 159);
      label_irsaliyeno.Name = "label_irsaliyeno";
      label_irsaliyeno.Size = new Size(160, 15);
      label_irsaliyeno.TabIndex = 53;
      label_irsaliyeno.Text = "xİrsaliye No :";
      label_irsaliyeno.TextAlign = ContentAlignment.MiddleRight;
      // 
      // button_satisyapson
      // 
      button_satisyapson.AutoEllipsis = true;
      button_satisyapson.FlatStyle = FlatStyle.System;
      button_satisyapson.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_satisyapson.Location = new Point(505, 38);
      button_satisyapson.Name = "button_satisyapson";
      button_satisyapson.Size = new Size(108, 25);
      button_satisyapson.TabIndex = 11;
      button_satisyapson.Text = "xSatışı Yap";
      button_satisyapson.UseVisualStyleBackColor = true;
      button_satisyapson.Click += new EventHandler(button_satisyapson_Click);
      // 
      // button_geri
      // 
      button_geri.AutoEllipsis = true;
      button_geri.FlatStyle = FlatStyle.System;
      button_geri.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_geri.Location = new Point(505, 71);
      button_geri.Name = "button_geri";
      button_geri.Size = new Size(108, 25);
      button_geri.TabIndex = 12;
      button_geri.Text = "xGeri";
      button_geri.UseVisualStyleBackColor = true;
      button_geri.Click += new EventHandler(button_geri_Click);
      // 
      // button_cari_bul
      // 
      button_cari_bul.AutoEllipsis = true;
      button_cari_bul.FlatStyle = FlatStyle.System;
      button_cari_bul.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_cari_bul.Location = new Point(400, 38);
      button_cari_bul.Name = "button_cari_bul";
      button_cari_bul.Size = new Size(65, 24);
      button_cari_bul.TabIndex = 13;
      button_cari_bul.Text = "xBul";
      button_cari_bul.UseVisualStyleBackColor = true;
      button_cari_bul.Click += new EventHandler(button_cari_bul_Click);
      // 
      // textBox_cahead
      // 
      textBox_cahead.AcceptsReturn = true;
      textBox_cahead.AcceptsTab = true;
      textBox_cahead.BackColor = SystemColors.Control;
      textBox_cahead.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_cahead.Location = new Point(177, 69);
      textBox_cahead.Name = "textBox_cahead";
      textBox_cahead.ReadOnly = true;
      textBox_cahead.Size = new Size(215, 21);
      textBox_cahead.TabIndex = 1;
      textBox_cahead.TabStop = false;
      textBox_cahead.KeyDown += new KeyEventHandler(textBox_cahead_KeyDown);
      // 
      // label_carihesap_adi
      // 
      label_carihesap_adi.AutoEllipsis = true;
      label_carihesap_adi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_carihesap_adi.ForeColor = Color.FromArgb(130, 0, 0);
      label_carihesap_adi.Location = new Point(11, 72);
      label_carihesap_adi.Name = "label_carihesap_adi";
      label_carihesap_adi.Size = new Size(160, 15);
      label_carihesap_adi.TabIndex = 49;
      label_carihesap_adi.Text = "xCari Hesap Adı :";
      label_carihesap_adi.TextAlign = ContentAlignment.MiddleRight;
      // 
      // textBox_caheko
      // 
      textBox_caheko.AcceptsReturn = true;
      textBox_caheko.AcceptsTab = true;
      textBox_caheko.BackColor = Color.White;
      textBox_caheko.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      textBox_caheko.Location = new Point(177, 40);
      textBox_caheko.Name = "textBox_caheko";
      textBox_caheko.Size = new Size(215, 21);
      textBox_caheko.TabIndex = 0;
      textBox_caheko.KeyDown += new KeyEventHandler(textBox_caheko_KeyDown);
      textBox_caheko.Leave += new EventHandler(textBox_caheko_Leave);
      // 
      // label_carihesap_kodu
      // 
      label_carihesap_kodu.AutoEllipsis = true;
      label_carihesap_kodu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_carihesap_kodu.ForeColor = Color.FromArgb(130, 0, 0);
      label_carihesap_kodu.Location = new Point(11, 43);
      label_carihesap_kodu.Name = "label_carihesap_kodu";
      label_carihesap_kodu.Size = new Size(160, 15);
      label_carihesap_kodu.TabIndex = 47;
      label_carihesap_kodu.Text = "xCari Hesap Kodu :";
      label_carihesap_kodu.TextAlign = ContentAlignment.MiddleRight;
      // 
      // groupBoxhars1
      // 
      groupBoxhars1.Controls.Add(c1FlexGridhars2);
      groupBoxhars1.Controls.Add(label_hare_bilgi2);
      groupBoxhars1.Controls.Add(label_hare_bilgi1);
      groupBoxhars1.Controls.Add(button_hare_menudencik);
      groupBoxhars1.Controls.Add(c1FlexGridhars1);
      groupBoxhars1.Location = new Point(12, 7);
      groupBoxhars1.Name = "groupBoxhars1";
      groupBoxhars1.Size = new Size(984, 705);
      groupBoxhars1.TabIndex = 125;
      groupBoxhars1.TabStop = false;
      // 
      // c1FlexGridhars2
      // 
      c1FlexGridhars2.AllowEditing = false;
      c1FlexGridhars2.AllowFreezing = AllowFreezingEnum.Columns;
      c1FlexGridhars2.AutoSearch = AutoSearchEnum.FromCursor;
      c1FlexGridhars2.ColumnInfo = "10,0,0,5,0,100,Columns:";
      c1FlexGridhars2.ExtendLastCol = true;
      c1FlexGridhars2.FocusRect = FocusRectEnum.None;
      c1FlexGridhars2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      c1FlexGridhars2.Location = new Point(14, 354);
      c1FlexGridhars2.Name = "c1FlexGridhars2";
      c1FlexGridhars2.Rows.Count = 1;
      c1FlexGridhars2.Rows.DefaultSize = 20;
      c1FlexGridhars2.Rows.MinSize = 21;
      c1FlexGridhars2.SelectionMode = SelectionModeEnum.Row;
      c1FlexGridhars2.Size = new Size(823, 295);
      c1FlexGridhars2.StyleInfo = resources.GetString("c1FlexGridhars2.StyleInfo");
      c1FlexGridhars2.TabIndex = 125;
      c1FlexGridhars2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
      c1FlexGridhars2.AfterResizeColumn += new RowColEventHandler(c1FlexGridhars2_AfterResizeColumn);
      // 
      // label_hare_bilgi2
      // 
      label_hare_bilgi2.AutoEllipsis = true;
      label_hare_bilgi2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_hare_bilgi2.ForeColor = Color.Black;
      label_hare_bilgi2.Location = new Point(18, 328);
      label_hare_bilgi2.Name = "label_hare_bilgi2";
      label_hare_bilgi2.Size = new Size(950, 15);
      label_hare_bilgi2.TabIndex = 124;
      label_hare_bilgi2.Text = "xbilgi";
      label_hare_bilgi2.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // label_hare_bilgi1
      // 
      label_hare_bilgi1.AutoEllipsis = true;
      label_hare_bilgi1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      label_hare_bilgi1.ForeColor = Color.Black;
      label_hare_bilgi1.Location = new Point(18, 26);
      label_hare_bilgi1.Name = "label_hare_bilgi1";
      label_hare_bilgi1.Size = new Size(950, 15);
      label_hare_bilgi1.TabIndex = 123;
      label_hare_bilgi1.Text = "xbilgi";
      label_hare_bilgi1.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // button_hare_menudencik
      // 
      button_hare_menudencik.AutoEllipsis = true;
      button_hare_menudencik.FlatStyle = FlatStyle.System;
      button_hare_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      button_hare_menudencik.Location = new Point(856, 54);
      button_hare_menudencik.Name = "button_hare_menudencik";
      button_hare_menudencik.Size = new Size(108, 25);
      button_hare_menudencik.TabIndex = 4;
      button_hare_menudencik.Text = "xMenüden Çık";
      button_hare_menudencik.UseVisualStyleBackColor = true;
      button_hare_menudencik.Click += new EventHandler(button_hare_menudencik_Click);
      // 
      // c1FlexGridhars1
      // 
      c1FlexGridhars1.AllowEditing = false;
      c1FlexGridhars1.AllowFreezing = AllowFreezingEnum.Columns;
      c1FlexGridhars1.AutoSearch = AutoSearchEnum.FromCursor;
      c1FlexGridhars1.ColumnInfo = "10,0,0,5,0,100,Columns:";
      c1FlexGridhars1.ExtendLastCol = true;
      c1FlexGridhars1.FocusRect = FocusRectEnum.None;
      c1FlexGridhars1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
      c1FlexGridhars1.Location = new Point(14, 54);
      c1FlexGridhars1.Name = "c1FlexGridhars1";
      c1FlexGridhars1.Rows.Count = 1;
      c1FlexGridhars1.Rows.DefaultSize = 20;
      c1FlexGridhars1.Rows.MinSize = 21;
      c1FlexGridhars1.SelectionMode = SelectionModeEnum.Row;
      c1FlexGridhars1.Size = new Size(823, 255);
      c1FlexGridhars1.StyleInfo = resources.GetString("c1FlexGridhars1.StyleInfo");
      c1FlexGridhars1.TabIndex = 105;
      c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
      c1FlexGridhars1.AfterResizeColumn += new RowColEventHandler(c1FlexGridhars1_AfterResizeColumn);
      // 
      // FormSatisDuz
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1008, 729);
      Controls.Add(groupBox1);
      Controls.Add(groupBox3);
      Controls.Add(groupBoxaltisk);
      Controls.Add(groupBoxBuyukResim);
      Controls.Add(groupBoxus1);
      Controls.Add(groupBoxcs1);
      Controls.Add(groupBoxhars1);
      Name = "FormSatisDuz";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "xSatış Düzenle";
      WindowState = FormWindowState.Maximized;
      Activated += new EventHandler(FormSatisDuz_Activated);
      FormClosed += new FormClosedEventHandler(FormSatisDuz_FormClosed);
      Load += new EventHandler(FormSatisDuz_Load);
      Resize += new EventHandler(FormSatisDuz_Resize);
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      ((ISupportInitialize)(PushButton3)).EndInit();
      ((ISupportInitialize)(PushButton2)).EndInit();
      ((ISupportInitialize)(PushButton1)).EndInit();
      ((ISupportInitialize)(c1FlexGrid1)).EndInit();
      groupBoxus1.ResumeLayout(false);
      groupBoxus1.PerformLayout();
      ((ISupportInitialize)(c1FlexGridus1)).EndInit();
      groupBoxus2.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxus1)).EndInit();
      ((ISupportInitialize)(pictureBoxus5)).EndInit();
      ((ISupportInitialize)(pictureBoxus2)).EndInit();
      ((ISupportInitialize)(pictureBoxus4)).EndInit();
      ((ISupportInitialize)(pictureBoxus3)).EndInit();
      groupBoxBuyukResim.ResumeLayout(false);
      groupBoxBuyukResim.PerformLayout();
      panelbr5.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxBuyukResim5)).EndInit();
      panelbr4.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxBuyukResim4)).EndInit();
      panelbr3.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxBuyukResim3)).EndInit();
      panelbr2.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxBuyukResim2)).EndInit();
      panelbr1.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxBuyukResim1)).EndInit();
      ((ISupportInitialize)(axTabControlBuyukResim)).EndInit();
      groupBoxcs1.ResumeLayout(false);
      groupBoxcs1.PerformLayout();
      ((ISupportInitialize)(c1FlexGridcs1)).EndInit();
      groupBoxcs2.ResumeLayout(false);
      ((ISupportInitialize)(pictureBoxcs1)).EndInit();
      ((ISupportInitialize)(pictureBoxcs5)).EndInit();
      ((ISupportInitialize)(pictureBoxcs2)).EndInit();
      ((ISupportInitialize)(pictureBoxcs4)).EndInit();
      ((ISupportInitialize)(pictureBoxcs3)).EndInit();
      groupBoxaltisk.ResumeLayout(false);
      groupBoxaltisk.PerformLayout();
      groupBox3.ResumeLayout(false);
      groupBox3.PerformLayout();
      groupBoxhars1.ResumeLayout(false);
      ((ISupportInitialize)(c1FlexGridhars2)).EndInit();
      ((ISupportInitialize)(c1FlexGridhars1)).EndInit();
      ResumeLayout(false);
    }
}
}
