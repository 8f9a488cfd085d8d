using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Http;
using System.Web;
using System.Management;
using System.Drawing.Imaging;
using System.Net.Http.Headers;

using System.Threading;

using XtremeCommandBars;
using XtremeSuiteControls;
using System.Data.SqlClient;

using Newtonsoft.Json;
using Microsoft.VisualBasic;
using C1.Win.C1Preview;
using C1.C1Preview;

using System.Runtime.Serialization;
using System.Net.Http.Formatting;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Designer layout for the form. Several full-size group boxes share one location, so the
        /// panels overlap, and the order they are added to Controls decides the starting z-order.
        /// BeginInit/SuspendLayout calls must pair with the closing EndInit/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTeklifHaz));
            timer1 = new System.Windows.Forms.Timer(components);
            groupBox1 = new System.Windows.Forms.GroupBox();
            label_kalemsatir = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            textBoxoiv = new System.Windows.Forms.TextBox();
            label_secilencari = new System.Windows.Forms.Label();
            label_satisfiyatigrubu = new System.Windows.Forms.Label();
            PushButton3 = new AxXtremeSuiteControls.AxPushButton();
            PushButton2 = new AxXtremeSuiteControls.AxPushButton();
            PushButton1 = new AxXtremeSuiteControls.AxPushButton();
            comboBoxurac = new System.Windows.Forms.ComboBox();
            label_urun_aciklama = new System.Windows.Forms.Label();
            label_oiv = new System.Windows.Forms.Label();
            comboBoxtev = new System.Windows.Forms.ComboBox();
            label_tevkifat = new System.Windows.Forms.Label();
            textBoxotv = new System.Windows.Forms.TextBox();
            label_otv = new System.Windows.Forms.Label();
            textBoxis = new System.Windows.Forms.TextBox();
            label_iskonto = new System.Windows.Forms.Label();
            comboBoxkd = new System.Windows.Forms.ComboBox();
            comboBoxpt = new System.Windows.Forms.ComboBox();
            textBoxbf = new System.Windows.Forms.TextBox();
            label_birim_fiyat = new System.Windows.Forms.Label();
            button_ekle = new System.Windows.Forms.Button();
            textBoxmi = new System.Windows.Forms.TextBox();
            label_urun_miktar = new System.Windows.Forms.Label();
            textBoxua = new System.Windows.Forms.TextBox();
            label_urun_adi = new System.Windows.Forms.Label();
            button_urun_bul = new System.Windows.Forms.Button();
            textBoxkb = new System.Windows.Forms.TextBox();
            comboBoxKodBarkod = new System.Windows.Forms.ComboBox();
            label_depo = new System.Windows.Forms.Label();
            comboBoxdep = new System.Windows.Forms.ComboBox();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            button_carihesabisec_iptalet = new System.Windows.Forms.Button();
            button_carihesabisec = new System.Windows.Forms.Button();
            c1FlexGrid1TextBox = new System.Windows.Forms.TextBox();
            c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            button_asagi = new System.Windows.Forms.Button();
            button_yukari = new System.Windows.Forms.Button();
            button_fataltiskonto = new System.Windows.Forms.Button();
            label_toplam_geneltoplam_pt = new System.Windows.Forms.Label();
            label_toplam_tevkifat_pt = new System.Windows.Forms.Label();
            label_toplam_kdv_pt = new System.Windows.Forms.Label();
            label_toplam_aratoplam_pt = new System.Windows.Forms.Label();
            label_toplam_iskonto_pt = new System.Windows.Forms.Label();
            label_toplam_geneltoplam_de = new System.Windows.Forms.Label();
            label_toplam_tevkifat_de = new System.Windows.Forms.Label();
            label_toplam_kdv_de = new System.Windows.Forms.Label();
            label_toplam_aratoplam_de = new System.Windows.Forms.Label();
            label_toplam_iskonto_de = new System.Windows.Forms.Label();
            comboBoxtpt = new System.Windows.Forms.ComboBox();
            label_toplam_tutar_de = new System.Windows.Forms.Label();
            label_toplam_geneltoplam = new System.Windows.Forms.Label();
            label_toplam_tevkifat = new System.Windows.Forms.Label();
            label_toplam_kdv = new System.Windows.Forms.Label();
            label_toplam_aratoplam = new System.Windows.Forms.Label();
            label_toplam_iskonto = new System.Windows.Forms.Label();
            label_toplam_tutar = new System.Windows.Forms.Label();
            button_satisyap = new System.Windows.Forms.Button();
            button_tumunusil = new System.Windows.Forms.Button();
            button_securunsil = new System.Windows.Forms.Button();
            groupBoxus1 = new System.Windows.Forms.GroupBox();
            button_urun_tanimla = new System.Windows.Forms.Button();
            button_urun_hareket = new System.Windows.Forms.Button();
            c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            comboBoxus7 = new System.Windows.Forms.ComboBox();
            labelfu_tur = new System.Windows.Forms.Label();
            button_urun_menudencik = new System.Windows.Forms.Button();
            comboBoxus6 = new System.Windows.Forms.ComboBox();
            comboBoxus5 = new System.Windows.Forms.ComboBox();
            comboBoxus4 = new System.Windows.Forms.ComboBox();
            comboBoxus3 = new System.Windows.Forms.ComboBox();
            comboBoxus2 = new System.Windows.Forms.ComboBox();
            comboBoxus1 = new System.Windows.Forms.ComboBox();
            check_urun_resgos = new System.Windows.Forms.CheckBox();
            button_urun_seciliyisec = new System.Windows.Forms.Button();
            labelfu_ozel5 = new System.Windows.Forms.Label();
            labelfu_ozel4 = new System.Windows.Forms.Label();
            labelfu_ozel3 = new System.Windows.Forms.Label();
            labelfu_ozel2 = new System.Windows.Forms.Label();
            labelfu_ozel1 = new System.Windows.Forms.Label();
            labelfu_grubu = new System.Windows.Forms.Label();
            textBoxus3 = new System.Windows.Forms.TextBox();
            labelfu_barnum = new System.Windows.Forms.Label();
            textBoxus2 = new System.Windows.Forms.TextBox();
            labelfu_uruadi = new System.Windows.Forms.Label();
            textBoxus1 = new System.Windows.Forms.TextBox();
            labelfu_kodnum = new System.Windows.Forms.Label();
            groupBoxus2 = new System.Windows.Forms.GroupBox();
            pictureBoxus1 = new System.Windows.Forms.PictureBox();
            pictureBoxus5 = new System.Windows.Forms.PictureBox();
            pictureBoxus2 = new System.Windows.Forms.PictureBox();
            pictureBoxus4 = new System.Windows.Forms.PictureBox();
            pictureBoxus3 = new System.Windows.Forms.PictureBox();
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
            groupBoxaltisk = new System.Windows.Forms.GroupBox();
            label_altiskontotutarpt = new System.Windows.Forms.Label();
            label_altiskontotutar = new System.Windows.Forms.Label();
            label_altiskontotutarustcizgi = new System.Windows.Forms.Label();
            button_altisktutcik = new System.Windows.Forms.Button();
            button_altisktuttamam = new System.Windows.Forms.Button();
            textBoxait = new System.Windows.Forms.TextBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            label_gectarih = new System.Windows.Forms.Label();
            comboBox_ac2 = new System.Windows.Forms.ComboBox();
            label_aciklama2 = new System.Windows.Forms.Label();
            comboBox_ac1 = new System.Windows.Forms.ComboBox();
            label_songeneltoplam_pt = new System.Windows.Forms.Label();
            label_yuvarlama_pt = new System.Windows.Forms.Label();
            label_geneltoplam_pt = new System.Windows.Forms.Label();
            textBox_sogeto = new System.Windows.Forms.TextBox();
            label_songeneltoplam = new System.Windows.Forms.Label();
            textBox_yu = new System.Windows.Forms.TextBox();
            label_yuvarlama = new System.Windows.Forms.Label();
            textBox_geto = new System.Windows.Forms.TextBox();
            label_geneltoplam = new System.Windows.Forms.Label();
            label_aciklama1 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            label_tarih = new System.Windows.Forms.Label();
            button_satisyapson = new System.Windows.Forms.Button();
            button_geri = new System.Windows.Forms.Button();
            button_cari_bul = new System.Windows.Forms.Button();
            textBox_cahead = new System.Windows.Forms.TextBox();
            label_carihesap_adi = new System.Windows.Forms.Label();
            textBox_caheko = new System.Windows.Forms.TextBox();
            label_carihesap_kodu = new System.Windows.Forms.Label();
            groupBoxy_yazdir = new System.Windows.Forms.GroupBox();
            dateTimePickery_gecer_tar = new System.Windows.Forms.DateTimePicker();
            labely_gecer_tar = new System.Windows.Forms.Label();
            c1FlexGridYaz = new C1.Win.C1FlexGrid.C1FlexGrid();
            labely_acik5 = new System.Windows.Forms.Label();
            labely_acik4 = new System.Windows.Forms.Label();
            comboBoxy_acik5 = new System.Windows.Forms.ComboBox();
            comboBoxy_acik4 = new System.Windows.Forms.ComboBox();
            comboBoxy_acik3 = new System.Windows.Forms.ComboBox();
            comboBoxy_acik2 = new System.Windows.Forms.ComboBox();
            comboBoxy_acik1 = new System.Windows.Forms.ComboBox();
            labely_acik3 = new System.Windows.Forms.Label();
            labely_acik2 = new System.Windows.Forms.Label();
            labely_acik1 = new System.Windows.Forms.Label();
            dateTimePickery_duz_tar = new System.Windows.Forms.DateTimePicker();
            labely_duz_tar = new System.Windows.Forms.Label();
            labely_yazayar = new System.Windows.Forms.Label();
            comboBoxy_yazdir_ayar = new System.Windows.Forms.ComboBox();
            labely_kayitedildi = new System.Windows.Forms.Label();
            buttony_yazdir = new System.Windows.Forms.Button();
            buttony_menudencik = new System.Windows.Forms.Button();
            shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            groupBox_priview = new System.Windows.Forms.GroupBox();
            c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            button_priview = new System.Windows.Forms.Button();
            label_priview = new System.Windows.Forms.Label();
            groupBoxhars1 = new System.Windows.Forms.GroupBox();
            c1FlexGridhars2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            label_hare_bilgi2 = new System.Windows.Forms.Label();
            label_hare_bilgi1 = new System.Windows.Forms.Label();
            button_hare_menudencik = new System.Windows.Forms.Button();
            c1FlexGridhars1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PushButton3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PushButton2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PushButton1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).BeginInit();
            groupBoxus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridus1).BeginInit();
            groupBoxus2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus3).BeginInit();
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
            groupBoxcs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridcs1).BeginInit();
            groupBoxcs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs3).BeginInit();
            groupBoxaltisk.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBoxy_yazdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridYaz).BeginInit();
            groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1.PreviewPane).BeginInit();
            c1PrintPreviewControl1.SuspendLayout();
            groupBoxhars1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridhars2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridhars1).BeginInit();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 300;
            timer1.Tick += new System.EventHandler(timer1_Tick);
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
            groupBox1.Location = new System.Drawing.Point(12, 7);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(984, 705);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // label_kalemsatir
            // 
            label_kalemsatir.AutoEllipsis = true;
            label_kalemsatir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_kalemsatir.ForeColor = System.Drawing.Color.Black;
            label_kalemsatir.Location = new System.Drawing.Point(17, 481);
            label_kalemsatir.Name = "label_kalemsatir";
            label_kalemsatir.Size = new System.Drawing.Size(220, 15);
            label_kalemsatir.TabIndex = 132;
            label_kalemsatir.Text = "xSatır";
            label_kalemsatir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            groupBox2.Location = new System.Drawing.Point(46, 17);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(760, 331);
            groupBox2.TabIndex = 107;
            groupBox2.TabStop = false;
            // 
            // textBoxoiv
            // 
            textBoxoiv.AcceptsReturn = true;
            textBoxoiv.AcceptsTab = true;
            textBoxoiv.BackColor = System.Drawing.Color.White;
            textBoxoiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxoiv.Location = new System.Drawing.Point(191, 203);
            textBoxoiv.Name = "textBoxoiv";
            textBoxoiv.Size = new System.Drawing.Size(215, 21);
            textBoxoiv.TabIndex = 9;
            textBoxoiv.Enter += new System.EventHandler(textBoxoiv_Enter);
            textBoxoiv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxoiv_KeyPress);
            // 
            // label_secilencari
            // 
            label_secilencari.AutoEllipsis = true;
            label_secilencari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_secilencari.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            label_secilencari.Location = new System.Drawing.Point(562, 55);
            label_secilencari.Name = "label_secilencari";
            label_secilencari.Size = new System.Drawing.Size(173, 81);
            label_secilencari.TabIndex = 111;
            label_secilencari.Text = "xSeçilen Cari";
            label_secilencari.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label_secilencari.Visible = false;
            // 
            // label_satisfiyatigrubu
            // 
            label_satisfiyatigrubu.AutoEllipsis = true;
            label_satisfiyatigrubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_satisfiyatigrubu.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_satisfiyatigrubu.Location = new System.Drawing.Point(563, 262);
            label_satisfiyatigrubu.Name = "label_satisfiyatigrubu";
            label_satisfiyatigrubu.Size = new System.Drawing.Size(170, 15);
            label_satisfiyatigrubu.TabIndex = 110;
            label_satisfiyatigrubu.Text = "xSatış Fiyatı Grubu";
            label_satisfiyatigrubu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PushButton3
            // 
            PushButton3.Location = new System.Drawing.Point(671, 289);
            PushButton3.Name = "PushButton3";
            PushButton3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PushButton3.OcxState")));
            PushButton3.Size = new System.Drawing.Size(30, 24);
            PushButton3.TabIndex = 18;
            PushButton3.ClickEvent += new System.EventHandler(PushButton3_ClickEvent);
            // 
            // PushButton2
            // 
            PushButton2.Location = new System.Drawing.Point(633, 289);
            PushButton2.Name = "PushButton2";
            PushButton2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PushButton2.OcxState")));
            PushButton2.Size = new System.Drawing.Size(30, 24);
            PushButton2.TabIndex = 17;
            PushButton2.ClickEvent += new System.EventHandler(PushButton2_ClickEvent);
            // 
            // PushButton1
            // 
            PushButton1.Location = new System.Drawing.Point(595, 289);
            PushButton1.Name = "PushButton1";
            PushButton1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PushButton1.OcxState")));
            PushButton1.Checked = true;
            PushButton1.Size = new System.Drawing.Size(30, 24);
            PushButton1.TabIndex = 16;
            PushButton1.ClickEvent += new System.EventHandler(PushButton1_ClickEvent);
            // 
            // comboBoxurac
            // 
            comboBoxurac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxurac.FormattingEnabled = true;
            comboBoxurac.Location = new System.Drawing.Point(191, 262);
            comboBoxurac.MaxLength = 255;
            comboBoxurac.Name = "comboBoxurac";
            comboBoxurac.Size = new System.Drawing.Size(215, 23);
            comboBoxurac.TabIndex = 11;
            comboBoxurac.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxurac_KeyDown);
            // 
            // label_urun_aciklama
            // 
            label_urun_aciklama.AutoEllipsis = true;
            label_urun_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_urun_aciklama.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_urun_aciklama.Location = new System.Drawing.Point(25, 265);
            label_urun_aciklama.Name = "label_urun_aciklama";
            label_urun_aciklama.Size = new System.Drawing.Size(160, 15);
            label_urun_aciklama.TabIndex = 60;
            label_urun_aciklama.Text = "xAçıklama :";
            label_urun_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_oiv
            // 
            label_oiv.AutoEllipsis = true;
            label_oiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_oiv.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_oiv.Location = new System.Drawing.Point(25, 206);
            label_oiv.Name = "label_oiv";
            label_oiv.Size = new System.Drawing.Size(160, 15);
            label_oiv.TabIndex = 58;
            label_oiv.Text = "xÖİV (%) :";
            label_oiv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxtev
            // 
            comboBoxtev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxtev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxtev.FormattingEnabled = true;
            comboBoxtev.Location = new System.Drawing.Point(191, 232);
            comboBoxtev.Name = "comboBoxtev";
            comboBoxtev.Size = new System.Drawing.Size(215, 23);
            comboBoxtev.TabIndex = 10;
            comboBoxtev.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxtev_KeyDown);
            // 
            // label_tevkifat
            // 
            label_tevkifat.AutoEllipsis = true;
            label_tevkifat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_tevkifat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_tevkifat.Location = new System.Drawing.Point(25, 236);
            label_tevkifat.Name = "label_tevkifat";
            label_tevkifat.Size = new System.Drawing.Size(160, 15);
            label_tevkifat.TabIndex = 56;
            label_tevkifat.Text = "xTevkifat :";
            label_tevkifat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxotv
            // 
            textBoxotv.AcceptsReturn = true;
            textBoxotv.AcceptsTab = true;
            textBoxotv.BackColor = System.Drawing.Color.White;
            textBoxotv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxotv.Location = new System.Drawing.Point(191, 173);
            textBoxotv.Name = "textBoxotv";
            textBoxotv.Size = new System.Drawing.Size(215, 21);
            textBoxotv.TabIndex = 8;
            textBoxotv.Enter += new System.EventHandler(textBoxotv_Enter);
            textBoxotv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxotv_KeyPress);
            // 
            // label_otv
            // 
            label_otv.AutoEllipsis = true;
            label_otv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_otv.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_otv.Location = new System.Drawing.Point(25, 176);
            label_otv.Name = "label_otv";
            label_otv.Size = new System.Drawing.Size(160, 15);
            label_otv.TabIndex = 54;
            label_otv.Text = "xÖTV (%) :";
            label_otv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxis
            // 
            textBoxis.AcceptsReturn = true;
            textBoxis.AcceptsTab = true;
            textBoxis.BackColor = System.Drawing.Color.White;
            textBoxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxis.Location = new System.Drawing.Point(191, 144);
            textBoxis.MaxLength = 255;
            textBoxis.Name = "textBoxis";
            textBoxis.Size = new System.Drawing.Size(215, 21);
            textBoxis.TabIndex = 7;
            textBoxis.Enter += new System.EventHandler(textBoxis_Enter);
            textBoxis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxis_KeyPress);
            textBoxis.Leave += new System.EventHandler(textBoxis_Leave);
            // 
            // label_iskonto
            // 
            label_iskonto.AutoEllipsis = true;
            label_iskonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_iskonto.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_iskonto.Location = new System.Drawing.Point(25, 147);
            label_iskonto.Name = "label_iskonto";
            label_iskonto.Size = new System.Drawing.Size(160, 15);
            label_iskonto.TabIndex = 52;
            label_iskonto.Text = "xİskonto (%) :";
            label_iskonto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxkd
            // 
            comboBoxkd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxkd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd.FormattingEnabled = true;
            comboBoxkd.Location = new System.Drawing.Point(330, 114);
            comboBoxkd.Name = "comboBoxkd";
            comboBoxkd.Size = new System.Drawing.Size(76, 23);
            comboBoxkd.TabIndex = 6;
            comboBoxkd.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxkd_KeyDown);
            // 
            // comboBoxpt
            // 
            comboBoxpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxpt.FormattingEnabled = true;
            comboBoxpt.Location = new System.Drawing.Point(274, 114);
            comboBoxpt.Name = "comboBoxpt";
            comboBoxpt.Size = new System.Drawing.Size(50, 23);
            comboBoxpt.TabIndex = 5;
            comboBoxpt.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxpt_KeyDown);
            // 
            // textBoxbf
            // 
            textBoxbf.AcceptsReturn = true;
            textBoxbf.AcceptsTab = true;
            textBoxbf.BackColor = System.Drawing.Color.White;
            textBoxbf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxbf.Location = new System.Drawing.Point(191, 115);
            textBoxbf.Name = "textBoxbf";
            textBoxbf.Size = new System.Drawing.Size(77, 21);
            textBoxbf.TabIndex = 4;
            textBoxbf.Enter += new System.EventHandler(textBoxbf_Enter);
            textBoxbf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxbf_KeyPress);
            textBoxbf.Leave += new System.EventHandler(textBoxbf_Leave);
            // 
            // label_birim_fiyat
            // 
            label_birim_fiyat.AutoEllipsis = true;
            label_birim_fiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_birim_fiyat.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_birim_fiyat.Location = new System.Drawing.Point(25, 118);
            label_birim_fiyat.Name = "label_birim_fiyat";
            label_birim_fiyat.Size = new System.Drawing.Size(160, 15);
            label_birim_fiyat.TabIndex = 47;
            label_birim_fiyat.Text = "xBirim Fiyatı :";
            label_birim_fiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_ekle
            // 
            button_ekle.AutoEllipsis = true;
            button_ekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_ekle.Location = new System.Drawing.Point(415, 289);
            button_ekle.Name = "button_ekle";
            button_ekle.Size = new System.Drawing.Size(65, 24);
            button_ekle.TabIndex = 13;
            button_ekle.Text = "xEkle";
            button_ekle.UseVisualStyleBackColor = true;
            button_ekle.Click += new System.EventHandler(button_ekle_Click);
            // 
            // textBoxmi
            // 
            textBoxmi.AcceptsReturn = true;
            textBoxmi.AcceptsTab = true;
            textBoxmi.BackColor = System.Drawing.Color.White;
            textBoxmi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxmi.Location = new System.Drawing.Point(191, 291);
            textBoxmi.Name = "textBoxmi";
            textBoxmi.Size = new System.Drawing.Size(215, 21);
            textBoxmi.TabIndex = 12;
            textBoxmi.Enter += new System.EventHandler(textBoxmi_Enter);
            textBoxmi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxmi_KeyPress);
            textBoxmi.Leave += new System.EventHandler(textBoxmi_Leave);
            // 
            // label_urun_miktar
            // 
            label_urun_miktar.AutoEllipsis = true;
            label_urun_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_urun_miktar.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_urun_miktar.Location = new System.Drawing.Point(25, 294);
            label_urun_miktar.Name = "label_urun_miktar";
            label_urun_miktar.Size = new System.Drawing.Size(160, 15);
            label_urun_miktar.TabIndex = 46;
            label_urun_miktar.Text = "xMiktar :";
            label_urun_miktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxua
            // 
            textBoxua.AcceptsReturn = true;
            textBoxua.AcceptsTab = true;
            textBoxua.BackColor = System.Drawing.SystemColors.Control;
            textBoxua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxua.Location = new System.Drawing.Point(191, 86);
            textBoxua.Name = "textBoxua";
            textBoxua.ReadOnly = true;
            textBoxua.Size = new System.Drawing.Size(215, 21);
            textBoxua.TabIndex = 3;
            textBoxua.TabStop = false;
            textBoxua.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxua_KeyDown);
            // 
            // label_urun_adi
            // 
            label_urun_adi.AutoEllipsis = true;
            label_urun_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_urun_adi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_urun_adi.Location = new System.Drawing.Point(25, 89);
            label_urun_adi.Name = "label_urun_adi";
            label_urun_adi.Size = new System.Drawing.Size(160, 15);
            label_urun_adi.TabIndex = 45;
            label_urun_adi.Text = "xÜrünün Adı :";
            label_urun_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_urun_bul
            // 
            button_urun_bul.AutoEllipsis = true;
            button_urun_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_urun_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_urun_bul.Location = new System.Drawing.Point(415, 55);
            button_urun_bul.Name = "button_urun_bul";
            button_urun_bul.Size = new System.Drawing.Size(65, 24);
            button_urun_bul.TabIndex = 14;
            button_urun_bul.Text = "xBul";
            button_urun_bul.UseVisualStyleBackColor = true;
            button_urun_bul.Click += new System.EventHandler(button_urun_bul_Click);
            // 
            // textBoxkb
            // 
            textBoxkb.AcceptsReturn = true;
            textBoxkb.AcceptsTab = true;
            textBoxkb.BackColor = System.Drawing.Color.White;
            textBoxkb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxkb.Location = new System.Drawing.Point(191, 57);
            textBoxkb.Name = "textBoxkb";
            textBoxkb.Size = new System.Drawing.Size(215, 21);
            textBoxkb.TabIndex = 2;
            textBoxkb.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxkb_KeyDown);
            textBoxkb.Leave += new System.EventHandler(textBoxkb_Leave);
            // 
            // comboBoxKodBarkod
            // 
            comboBoxKodBarkod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxKodBarkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxKodBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxKodBarkod.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            comboBoxKodBarkod.FormattingEnabled = true;
            comboBoxKodBarkod.Location = new System.Drawing.Point(58, 56);
            comboBoxKodBarkod.Name = "comboBoxKodBarkod";
            comboBoxKodBarkod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            comboBoxKodBarkod.Size = new System.Drawing.Size(128, 22);
            comboBoxKodBarkod.TabIndex = 1;
            comboBoxKodBarkod.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBoxKodBarkod_DrawItem);
            comboBoxKodBarkod.SelectedValueChanged += new System.EventHandler(comboBoxKodBarkod_SelectedValueChanged);
            comboBoxKodBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxKodBarkod_KeyDown);
            // 
            // label_depo
            // 
            label_depo.AutoEllipsis = true;
            label_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_depo.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_depo.Location = new System.Drawing.Point(25, 30);
            label_depo.Name = "label_depo";
            label_depo.Size = new System.Drawing.Size(160, 15);
            label_depo.TabIndex = 43;
            label_depo.Text = "xÇıkış Yapılan Depo :";
            label_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxdep
            // 
            comboBoxdep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxdep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxdep.FormattingEnabled = true;
            comboBoxdep.Location = new System.Drawing.Point(191, 26);
            comboBoxdep.Name = "comboBoxdep";
            comboBoxdep.Size = new System.Drawing.Size(215, 23);
            comboBoxdep.TabIndex = 0;
            comboBoxdep.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxdep_KeyDown);
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(3, 16);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { lineShape1 });
            shapeContainer1.Size = new System.Drawing.Size(754, 312);
            shapeContainer1.TabIndex = 65;
            shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            lineShape1.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lineShape1.Name = "lineShape1";
            lineShape1.X1 = 533;
            lineShape1.X2 = 533;
            lineShape1.Y1 = -17;
            lineShape1.Y2 = 313;
            // 
            // button_carihesabisec_iptalet
            // 
            button_carihesabisec_iptalet.AutoEllipsis = true;
            button_carihesabisec_iptalet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_carihesabisec_iptalet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_carihesabisec_iptalet.Location = new System.Drawing.Point(594, 26);
            button_carihesabisec_iptalet.Name = "button_carihesabisec_iptalet";
            button_carihesabisec_iptalet.Size = new System.Drawing.Size(108, 25);
            button_carihesabisec_iptalet.TabIndex = 15;
            button_carihesabisec_iptalet.Text = "xSeçimi İptal Et";
            button_carihesabisec_iptalet.UseVisualStyleBackColor = true;
            button_carihesabisec_iptalet.Visible = false;
            button_carihesabisec_iptalet.Click += new System.EventHandler(button_carihesabisec_iptalet_Click);
            // 
            // button_carihesabisec
            // 
            button_carihesabisec.AutoEllipsis = true;
            button_carihesabisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_carihesabisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_carihesabisec.Location = new System.Drawing.Point(594, 26);
            button_carihesabisec.Name = "button_carihesabisec";
            button_carihesabisec.Size = new System.Drawing.Size(108, 25);
            button_carihesabisec.TabIndex = 15;
            button_carihesabisec.Text = "xCari Hesabı Seç";
            button_carihesabisec.UseVisualStyleBackColor = true;
            button_carihesabisec.Click += new System.EventHandler(button_carihesabisec_Click);
            // 
            // c1FlexGrid1TextBox
            // 
            c1FlexGrid1TextBox.Location = new System.Drawing.Point(270, 487);
            c1FlexGrid1TextBox.Name = "c1FlexGrid1TextBox";
            c1FlexGrid1TextBox.Size = new System.Drawing.Size(100, 20);
            c1FlexGrid1TextBox.TabIndex = 130;
            c1FlexGrid1TextBox.Visible = false;
            // 
            // c1FlexGrid1
            // 
            c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGrid1.EditOptions = C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.MultiCheck | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys | C1.Win.C1FlexGrid.EditFlags.EditOnRequest;
            c1FlexGrid1.ExtendLastCol = true;
            c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGrid1.Location = new System.Drawing.Point(17, 363);
            c1FlexGrid1.Name = "c1FlexGrid1";
            c1FlexGrid1.Rows.Count = 1;
            c1FlexGrid1.Rows.DefaultSize = 20;
            c1FlexGrid1.Rows.MinSize = 21;
            c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGrid1.Size = new System.Drawing.Size(821, 109);
            c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            c1FlexGrid1.TabIndex = 129;
            c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGrid1_AfterResizeColumn);
            c1FlexGrid1.SelChange += new System.EventHandler(c1FlexGrid1_SelChange);
            c1FlexGrid1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGrid1_BeforeEdit);
            c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGrid1_StartEdit);
            c1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGrid1_AfterEdit);
            c1FlexGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(c1FlexGrid1_KeyPressEdit);
            c1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(c1FlexGrid1_KeyPress);
            c1FlexGrid1.MouseHover += new System.EventHandler(c1FlexGrid1_MouseHover);
            // 
            // button_asagi
            // 
            button_asagi.AutoEllipsis = true;
            button_asagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_asagi.Image = ((System.Drawing.Image)(resources.GetObject("button_asagi.Image")));
            button_asagi.Location = new System.Drawing.Point(1, 473);
            button_asagi.Name = "button_asagi";
            button_asagi.Size = new System.Drawing.Size(16, 24);
            button_asagi.TabIndex = 128;
            button_asagi.TabStop = false;
            button_asagi.UseVisualStyleBackColor = true;
            button_asagi.Click += new System.EventHandler(button_asagi_Click);
            // 
            // button_yukari
            // 
            button_yukari.AutoEllipsis = true;
            button_yukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_yukari.Image = ((System.Drawing.Image)(resources.GetObject("button_yukari.Image")));
            button_yukari.Location = new System.Drawing.Point(1, 449);
            button_yukari.Name = "button_yukari";
            button_yukari.Size = new System.Drawing.Size(16, 24);
            button_yukari.TabIndex = 127;
            button_yukari.TabStop = false;
            button_yukari.UseVisualStyleBackColor = true;
            button_yukari.Visible = false;
            button_yukari.Click += new System.EventHandler(button_yukari_Click);
            // 
            // button_fataltiskonto
            // 
            button_fataltiskonto.AutoEllipsis = true;
            button_fataltiskonto.Enabled = false;
            button_fataltiskonto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_fataltiskonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_fataltiskonto.Location = new System.Drawing.Point(857, 462);
            button_fataltiskonto.Name = "button_fataltiskonto";
            button_fataltiskonto.Size = new System.Drawing.Size(108, 25);
            button_fataltiskonto.TabIndex = 22;
            button_fataltiskonto.Text = "xFat. Altı İskonto";
            button_fataltiskonto.UseVisualStyleBackColor = true;
            button_fataltiskonto.Click += new System.EventHandler(button_fataltiskonto_Click);
            // 
            // label_toplam_geneltoplam_pt
            // 
            label_toplam_geneltoplam_pt.AutoEllipsis = true;
            label_toplam_geneltoplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_geneltoplam_pt.ForeColor = System.Drawing.Color.Black;
            label_toplam_geneltoplam_pt.Location = new System.Drawing.Point(788, 596);
            label_toplam_geneltoplam_pt.Name = "label_toplam_geneltoplam_pt";
            label_toplam_geneltoplam_pt.Size = new System.Drawing.Size(37, 15);
            label_toplam_geneltoplam_pt.TabIndex = 126;
            label_toplam_geneltoplam_pt.Text = "TRY";
            label_toplam_geneltoplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_toplam_tevkifat_pt
            // 
            label_toplam_tevkifat_pt.AutoEllipsis = true;
            label_toplam_tevkifat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_tevkifat_pt.ForeColor = System.Drawing.Color.Black;
            label_toplam_tevkifat_pt.Location = new System.Drawing.Point(788, 573);
            label_toplam_tevkifat_pt.Name = "label_toplam_tevkifat_pt";
            label_toplam_tevkifat_pt.Size = new System.Drawing.Size(37, 15);
            label_toplam_tevkifat_pt.TabIndex = 125;
            label_toplam_tevkifat_pt.Text = "TRY";
            label_toplam_tevkifat_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_toplam_kdv_pt
            // 
            label_toplam_kdv_pt.AutoEllipsis = true;
            label_toplam_kdv_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_kdv_pt.ForeColor = System.Drawing.Color.Black;
            label_toplam_kdv_pt.Location = new System.Drawing.Point(788, 550);
            label_toplam_kdv_pt.Name = "label_toplam_kdv_pt";
            label_toplam_kdv_pt.Size = new System.Drawing.Size(37, 15);
            label_toplam_kdv_pt.TabIndex = 124;
            label_toplam_kdv_pt.Text = "TRY";
            label_toplam_kdv_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_toplam_aratoplam_pt
            // 
            label_toplam_aratoplam_pt.AutoEllipsis = true;
            label_toplam_aratoplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_aratoplam_pt.ForeColor = System.Drawing.Color.Black;
            label_toplam_aratoplam_pt.Location = new System.Drawing.Point(788, 527);
            label_toplam_aratoplam_pt.Name = "label_toplam_aratoplam_pt";
            label_toplam_aratoplam_pt.Size = new System.Drawing.Size(37, 15);
            label_toplam_aratoplam_pt.TabIndex = 123;
            label_toplam_aratoplam_pt.Text = "TRY";
            label_toplam_aratoplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_toplam_iskonto_pt
            // 
            label_toplam_iskonto_pt.AutoEllipsis = true;
            label_toplam_iskonto_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_iskonto_pt.ForeColor = System.Drawing.Color.Black;
            label_toplam_iskonto_pt.Location = new System.Drawing.Point(788, 504);
            label_toplam_iskonto_pt.Name = "label_toplam_iskonto_pt";
            label_toplam_iskonto_pt.Size = new System.Drawing.Size(37, 15);
            label_toplam_iskonto_pt.TabIndex = 122;
            label_toplam_iskonto_pt.Text = "TRY";
            label_toplam_iskonto_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_toplam_geneltoplam_de
            // 
            label_toplam_geneltoplam_de.AutoEllipsis = true;
            label_toplam_geneltoplam_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_geneltoplam_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_geneltoplam_de.Location = new System.Drawing.Point(692, 596);
            label_toplam_geneltoplam_de.Name = "label_toplam_geneltoplam_de";
            label_toplam_geneltoplam_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_geneltoplam_de.TabIndex = 121;
            label_toplam_geneltoplam_de.Text = "0,00";
            label_toplam_geneltoplam_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_tevkifat_de
            // 
            label_toplam_tevkifat_de.AutoEllipsis = true;
            label_toplam_tevkifat_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_tevkifat_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_tevkifat_de.Location = new System.Drawing.Point(692, 573);
            label_toplam_tevkifat_de.Name = "label_toplam_tevkifat_de";
            label_toplam_tevkifat_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_tevkifat_de.TabIndex = 120;
            label_toplam_tevkifat_de.Text = "0,00";
            label_toplam_tevkifat_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_kdv_de
            // 
            label_toplam_kdv_de.AutoEllipsis = true;
            label_toplam_kdv_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_kdv_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_kdv_de.Location = new System.Drawing.Point(692, 550);
            label_toplam_kdv_de.Name = "label_toplam_kdv_de";
            label_toplam_kdv_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_kdv_de.TabIndex = 119;
            label_toplam_kdv_de.Text = "0,00";
            label_toplam_kdv_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_aratoplam_de
            // 
            label_toplam_aratoplam_de.AutoEllipsis = true;
            label_toplam_aratoplam_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_aratoplam_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_aratoplam_de.Location = new System.Drawing.Point(692, 527);
            label_toplam_aratoplam_de.Name = "label_toplam_aratoplam_de";
            label_toplam_aratoplam_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_aratoplam_de.TabIndex = 118;
            label_toplam_aratoplam_de.Text = "0,00";
            label_toplam_aratoplam_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_iskonto_de
            // 
            label_toplam_iskonto_de.AutoEllipsis = true;
            label_toplam_iskonto_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_iskonto_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_iskonto_de.Location = new System.Drawing.Point(692, 504);
            label_toplam_iskonto_de.Name = "label_toplam_iskonto_de";
            label_toplam_iskonto_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_iskonto_de.TabIndex = 117;
            label_toplam_iskonto_de.Text = "0,00";
            label_toplam_iskonto_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxtpt
            // 
            comboBoxtpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxtpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxtpt.FormattingEnabled = true;
            comboBoxtpt.Location = new System.Drawing.Point(788, 477);
            comboBoxtpt.Name = "comboBoxtpt";
            comboBoxtpt.Size = new System.Drawing.Size(50, 23);
            comboBoxtpt.TabIndex = 23;
            comboBoxtpt.SelectedValueChanged += new System.EventHandler(comboBoxtpt_SelectedValueChanged);
            // 
            // label_toplam_tutar_de
            // 
            label_toplam_tutar_de.AutoEllipsis = true;
            label_toplam_tutar_de.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_tutar_de.ForeColor = System.Drawing.Color.Black;
            label_toplam_tutar_de.Location = new System.Drawing.Point(692, 481);
            label_toplam_tutar_de.Name = "label_toplam_tutar_de";
            label_toplam_tutar_de.Size = new System.Drawing.Size(80, 15);
            label_toplam_tutar_de.TabIndex = 115;
            label_toplam_tutar_de.Text = "0,00";
            label_toplam_tutar_de.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_geneltoplam
            // 
            label_toplam_geneltoplam.AutoEllipsis = true;
            label_toplam_geneltoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_geneltoplam.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_geneltoplam.Location = new System.Drawing.Point(476, 596);
            label_toplam_geneltoplam.Name = "label_toplam_geneltoplam";
            label_toplam_geneltoplam.Size = new System.Drawing.Size(184, 15);
            label_toplam_geneltoplam.TabIndex = 114;
            label_toplam_geneltoplam.Text = "xGenel Toplam :";
            label_toplam_geneltoplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_tevkifat
            // 
            label_toplam_tevkifat.AutoEllipsis = true;
            label_toplam_tevkifat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_tevkifat.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_tevkifat.Location = new System.Drawing.Point(476, 573);
            label_toplam_tevkifat.Name = "label_toplam_tevkifat";
            label_toplam_tevkifat.Size = new System.Drawing.Size(184, 15);
            label_toplam_tevkifat.TabIndex = 113;
            label_toplam_tevkifat.Text = "xToplam Tevkifat :";
            label_toplam_tevkifat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_kdv
            // 
            label_toplam_kdv.AutoEllipsis = true;
            label_toplam_kdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_kdv.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_kdv.Location = new System.Drawing.Point(476, 550);
            label_toplam_kdv.Name = "label_toplam_kdv";
            label_toplam_kdv.Size = new System.Drawing.Size(184, 15);
            label_toplam_kdv.TabIndex = 112;
            label_toplam_kdv.Text = "xToplam Kdv :";
            label_toplam_kdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_aratoplam
            // 
            label_toplam_aratoplam.AutoEllipsis = true;
            label_toplam_aratoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_aratoplam.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_aratoplam.Location = new System.Drawing.Point(476, 527);
            label_toplam_aratoplam.Name = "label_toplam_aratoplam";
            label_toplam_aratoplam.Size = new System.Drawing.Size(184, 15);
            label_toplam_aratoplam.TabIndex = 111;
            label_toplam_aratoplam.Text = "xAra Toplam :";
            label_toplam_aratoplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_iskonto
            // 
            label_toplam_iskonto.AutoEllipsis = true;
            label_toplam_iskonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_iskonto.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_iskonto.Location = new System.Drawing.Point(476, 504);
            label_toplam_iskonto.Name = "label_toplam_iskonto";
            label_toplam_iskonto.Size = new System.Drawing.Size(184, 15);
            label_toplam_iskonto.TabIndex = 110;
            label_toplam_iskonto.Text = "xİskonto :";
            label_toplam_iskonto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_toplam_tutar
            // 
            label_toplam_tutar.AutoEllipsis = true;
            label_toplam_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_toplam_tutar.ForeColor = System.Drawing.Color.FromArgb(80, 0, 0);
            label_toplam_tutar.Location = new System.Drawing.Point(476, 481);
            label_toplam_tutar.Name = "label_toplam_tutar";
            label_toplam_tutar.Size = new System.Drawing.Size(184, 15);
            label_toplam_tutar.TabIndex = 109;
            label_toplam_tutar.Text = "xToplam Tutar :";
            label_toplam_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_satisyap
            // 
            button_satisyap.AutoEllipsis = true;
            button_satisyap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_satisyap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_satisyap.Location = new System.Drawing.Point(856, 363);
            button_satisyap.Name = "button_satisyap";
            button_satisyap.Size = new System.Drawing.Size(108, 25);
            button_satisyap.TabIndex = 19;
            button_satisyap.Text = "xTamam";
            button_satisyap.UseVisualStyleBackColor = true;
            button_satisyap.Click += new System.EventHandler(button_satisyap_Click);
            // 
            // button_tumunusil
            // 
            button_tumunusil.AutoEllipsis = true;
            button_tumunusil.Enabled = false;
            button_tumunusil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_tumunusil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_tumunusil.Location = new System.Drawing.Point(856, 429);
            button_tumunusil.Name = "button_tumunusil";
            button_tumunusil.Size = new System.Drawing.Size(108, 25);
            button_tumunusil.TabIndex = 21;
            button_tumunusil.Text = "xTümünü Sil";
            button_tumunusil.UseVisualStyleBackColor = true;
            button_tumunusil.Click += new System.EventHandler(button_tumunusil_Click);
            // 
            // button_securunsil
            // 
            button_securunsil.AutoEllipsis = true;
            button_securunsil.Enabled = false;
            button_securunsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_securunsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_securunsil.Location = new System.Drawing.Point(856, 396);
            button_securunsil.Name = "button_securunsil";
            button_securunsil.Size = new System.Drawing.Size(108, 25);
            button_securunsil.TabIndex = 20;
            button_securunsil.Text = "xSeçiliyi Sil";
            button_securunsil.UseVisualStyleBackColor = true;
            button_securunsil.Click += new System.EventHandler(button_securunsil_Click);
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
            groupBoxus1.Location = new System.Drawing.Point(12, 7);
            groupBoxus1.Name = "groupBoxus1";
            groupBoxus1.Size = new System.Drawing.Size(984, 705);
            groupBoxus1.TabIndex = 106;
            groupBoxus1.TabStop = false;
            // 
            // button_urun_tanimla
            // 
            button_urun_tanimla.AutoEllipsis = true;
            button_urun_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_urun_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_urun_tanimla.Location = new System.Drawing.Point(857, 200);
            button_urun_tanimla.Name = "button_urun_tanimla";
            button_urun_tanimla.Size = new System.Drawing.Size(108, 25);
            button_urun_tanimla.TabIndex = 1;
            button_urun_tanimla.Text = "xTanımla";
            button_urun_tanimla.UseVisualStyleBackColor = true;
            button_urun_tanimla.Click += new System.EventHandler(button_urun_tanimla_Click);
            // 
            // button_urun_hareket
            // 
            button_urun_hareket.AutoEllipsis = true;
            button_urun_hareket.Enabled = false;
            button_urun_hareket.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_urun_hareket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_urun_hareket.Location = new System.Drawing.Point(857, 167);
            button_urun_hareket.Name = "button_urun_hareket";
            button_urun_hareket.Size = new System.Drawing.Size(108, 25);
            button_urun_hareket.TabIndex = 1;
            button_urun_hareket.Text = "xHareketleri";
            button_urun_hareket.UseVisualStyleBackColor = true;
            button_urun_hareket.Click += new System.EventHandler(button_urun_hareket_Click);
            // 
            // c1FlexGridus1
            // 
            c1FlexGridus1.AllowEditing = false;
            c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridus1.ExtendLastCol = true;
            c1FlexGridus1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridus1.Location = new System.Drawing.Point(14, 134);
            c1FlexGridus1.Name = "c1FlexGridus1";
            c1FlexGridus1.Rows.Count = 1;
            c1FlexGridus1.Rows.DefaultSize = 20;
            c1FlexGridus1.Rows.MinSize = 21;
            c1FlexGridus1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridus1.Size = new System.Drawing.Size(690, 554);
            c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
            c1FlexGridus1.TabIndex = 131;
            c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridus1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(c1FlexGridus1_BeforeDragColumn);
            c1FlexGridus1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(c1FlexGridus1_AfterDragColumn);
            c1FlexGridus1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(c1FlexGridus1_BeforeSort);
            c1FlexGridus1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(c1FlexGridus1_AfterSort);
            c1FlexGridus1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGridus1_AfterResizeColumn);
            c1FlexGridus1.SelChange += new System.EventHandler(c1FlexGridus1_SelChange);
            c1FlexGridus1.DoubleClick += new System.EventHandler(c1FlexGridus1_DoubleClick);
            c1FlexGridus1.KeyDown += new System.Windows.Forms.KeyEventHandler(c1FlexGridus1_KeyDown);
            c1FlexGridus1.MouseHover += new System.EventHandler(c1FlexGridus1_MouseHover);
            // 
            // comboBoxus7
            // 
            comboBoxus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxus7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus7.FormattingEnabled = true;
            comboBoxus7.Location = new System.Drawing.Point(857, 34);
            comboBoxus7.Name = "comboBoxus7";
            comboBoxus7.Size = new System.Drawing.Size(107, 23);
            comboBoxus7.TabIndex = 20;
            comboBoxus7.SelectedValueChanged += new System.EventHandler(comboBoxus7_SelectedValueChanged);
            // 
            // labelfu_tur
            // 
            labelfu_tur.AutoEllipsis = true;
            labelfu_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_tur.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_tur.Location = new System.Drawing.Point(731, 37);
            labelfu_tur.Name = "labelfu_tur";
            labelfu_tur.Size = new System.Drawing.Size(120, 15);
            labelfu_tur.TabIndex = 130;
            labelfu_tur.Text = "xTür :";
            labelfu_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_urun_menudencik
            // 
            button_urun_menudencik.AutoEllipsis = true;
            button_urun_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_urun_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_urun_menudencik.Location = new System.Drawing.Point(857, 233);
            button_urun_menudencik.Name = "button_urun_menudencik";
            button_urun_menudencik.Size = new System.Drawing.Size(108, 25);
            button_urun_menudencik.TabIndex = 2;
            button_urun_menudencik.Text = "xMenüden Çık";
            button_urun_menudencik.UseVisualStyleBackColor = true;
            button_urun_menudencik.Click += new System.EventHandler(button_urun_menudencik_Click);
            // 
            // comboBoxus6
            // 
            comboBoxus6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus6.FormattingEnabled = true;
            comboBoxus6.Location = new System.Drawing.Point(622, 88);
            comboBoxus6.Name = "comboBoxus6";
            comboBoxus6.Size = new System.Drawing.Size(107, 23);
            comboBoxus6.TabIndex = 19;
            comboBoxus6.TextChanged += new System.EventHandler(comboBoxus6_TextChanged);
            comboBoxus6.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus6_KeyDown);
            // 
            // comboBoxus5
            // 
            comboBoxus5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus5.FormattingEnabled = true;
            comboBoxus5.Location = new System.Drawing.Point(622, 61);
            comboBoxus5.Name = "comboBoxus5";
            comboBoxus5.Size = new System.Drawing.Size(107, 23);
            comboBoxus5.TabIndex = 18;
            comboBoxus5.TextChanged += new System.EventHandler(comboBoxus5_TextChanged);
            comboBoxus5.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus5_KeyDown);
            // 
            // comboBoxus4
            // 
            comboBoxus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus4.FormattingEnabled = true;
            comboBoxus4.Location = new System.Drawing.Point(622, 34);
            comboBoxus4.Name = "comboBoxus4";
            comboBoxus4.Size = new System.Drawing.Size(107, 23);
            comboBoxus4.TabIndex = 17;
            comboBoxus4.TextChanged += new System.EventHandler(comboBoxus4_TextChanged);
            comboBoxus4.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus4_KeyDown);
            // 
            // comboBoxus3
            // 
            comboBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus3.FormattingEnabled = true;
            comboBoxus3.Location = new System.Drawing.Point(387, 88);
            comboBoxus3.Name = "comboBoxus3";
            comboBoxus3.Size = new System.Drawing.Size(107, 23);
            comboBoxus3.TabIndex = 16;
            comboBoxus3.TextChanged += new System.EventHandler(comboBoxus3_TextChanged);
            comboBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus3_KeyDown);
            // 
            // comboBoxus2
            // 
            comboBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus2.FormattingEnabled = true;
            comboBoxus2.Location = new System.Drawing.Point(387, 61);
            comboBoxus2.Name = "comboBoxus2";
            comboBoxus2.Size = new System.Drawing.Size(107, 23);
            comboBoxus2.TabIndex = 15;
            comboBoxus2.TextChanged += new System.EventHandler(comboBoxus2_TextChanged);
            comboBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus2_KeyDown);
            // 
            // comboBoxus1
            // 
            comboBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxus1.FormattingEnabled = true;
            comboBoxus1.Location = new System.Drawing.Point(387, 34);
            comboBoxus1.Name = "comboBoxus1";
            comboBoxus1.Size = new System.Drawing.Size(107, 23);
            comboBoxus1.TabIndex = 14;
            comboBoxus1.TextChanged += new System.EventHandler(comboBoxus1_TextChanged);
            comboBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxus1_KeyDown);
            // 
            // check_urun_resgos
            // 
            check_urun_resgos.AutoEllipsis = true;
            check_urun_resgos.Location = new System.Drawing.Point(857, 403);
            check_urun_resgos.Name = "check_urun_resgos";
            check_urun_resgos.Size = new System.Drawing.Size(107, 17);
            check_urun_resgos.TabIndex = 12;
            check_urun_resgos.Text = "xResimleri Göster";
            check_urun_resgos.UseVisualStyleBackColor = true;
            check_urun_resgos.CheckedChanged += new System.EventHandler(check_urun_resgos_CheckedChanged);
            // 
            // button_urun_seciliyisec
            // 
            button_urun_seciliyisec.AutoEllipsis = true;
            button_urun_seciliyisec.Enabled = false;
            button_urun_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_urun_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_urun_seciliyisec.Location = new System.Drawing.Point(857, 134);
            button_urun_seciliyisec.Name = "button_urun_seciliyisec";
            button_urun_seciliyisec.Size = new System.Drawing.Size(108, 25);
            button_urun_seciliyisec.TabIndex = 0;
            button_urun_seciliyisec.Text = "xSeçiliyi Seç";
            button_urun_seciliyisec.UseVisualStyleBackColor = true;
            button_urun_seciliyisec.Click += new System.EventHandler(button_urun_seciliyisec_Click);
            // 
            // labelfu_ozel5
            // 
            labelfu_ozel5.AutoEllipsis = true;
            labelfu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_ozel5.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_ozel5.Location = new System.Drawing.Point(496, 91);
            labelfu_ozel5.Name = "labelfu_ozel5";
            labelfu_ozel5.Size = new System.Drawing.Size(120, 15);
            labelfu_ozel5.TabIndex = 121;
            labelfu_ozel5.Text = "xÖzellik 5 :";
            labelfu_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel4
            // 
            labelfu_ozel4.AutoEllipsis = true;
            labelfu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_ozel4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_ozel4.Location = new System.Drawing.Point(496, 64);
            labelfu_ozel4.Name = "labelfu_ozel4";
            labelfu_ozel4.Size = new System.Drawing.Size(120, 15);
            labelfu_ozel4.TabIndex = 120;
            labelfu_ozel4.Text = "xÖzellik 4 :";
            labelfu_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel3
            // 
            labelfu_ozel3.AutoEllipsis = true;
            labelfu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_ozel3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_ozel3.Location = new System.Drawing.Point(496, 37);
            labelfu_ozel3.Name = "labelfu_ozel3";
            labelfu_ozel3.Size = new System.Drawing.Size(120, 15);
            labelfu_ozel3.TabIndex = 119;
            labelfu_ozel3.Text = "xÖzellik 3 :";
            labelfu_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel2
            // 
            labelfu_ozel2.AutoEllipsis = true;
            labelfu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_ozel2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_ozel2.Location = new System.Drawing.Point(261, 91);
            labelfu_ozel2.Name = "labelfu_ozel2";
            labelfu_ozel2.Size = new System.Drawing.Size(120, 15);
            labelfu_ozel2.TabIndex = 118;
            labelfu_ozel2.Text = "xÖzellik 2 :";
            labelfu_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel1
            // 
            labelfu_ozel1.AutoEllipsis = true;
            labelfu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_ozel1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_ozel1.Location = new System.Drawing.Point(261, 64);
            labelfu_ozel1.Name = "labelfu_ozel1";
            labelfu_ozel1.Size = new System.Drawing.Size(120, 15);
            labelfu_ozel1.TabIndex = 117;
            labelfu_ozel1.Text = "xÖzellik 1 :";
            labelfu_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_grubu
            // 
            labelfu_grubu.AutoEllipsis = true;
            labelfu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_grubu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_grubu.Location = new System.Drawing.Point(261, 37);
            labelfu_grubu.Name = "labelfu_grubu";
            labelfu_grubu.Size = new System.Drawing.Size(120, 15);
            labelfu_grubu.TabIndex = 116;
            labelfu_grubu.Text = "xGrubu :";
            labelfu_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus3
            // 
            textBoxus3.AcceptsReturn = true;
            textBoxus3.AcceptsTab = true;
            textBoxus3.BackColor = System.Drawing.Color.White;
            textBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxus3.Location = new System.Drawing.Point(152, 88);
            textBoxus3.Name = "textBoxus3";
            textBoxus3.Size = new System.Drawing.Size(107, 21);
            textBoxus3.TabIndex = 13;
            textBoxus3.TextChanged += new System.EventHandler(textBoxus3_TextChanged);
            textBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxus3_KeyDown);
            // 
            // labelfu_barnum
            // 
            labelfu_barnum.AutoEllipsis = true;
            labelfu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_barnum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_barnum.Location = new System.Drawing.Point(26, 91);
            labelfu_barnum.Name = "labelfu_barnum";
            labelfu_barnum.Size = new System.Drawing.Size(120, 15);
            labelfu_barnum.TabIndex = 115;
            labelfu_barnum.Text = "xBarkod Numarası :";
            labelfu_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus2
            // 
            textBoxus2.AcceptsReturn = true;
            textBoxus2.AcceptsTab = true;
            textBoxus2.BackColor = System.Drawing.Color.White;
            textBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxus2.Location = new System.Drawing.Point(152, 61);
            textBoxus2.Name = "textBoxus2";
            textBoxus2.Size = new System.Drawing.Size(107, 21);
            textBoxus2.TabIndex = 12;
            textBoxus2.TextChanged += new System.EventHandler(textBoxus2_TextChanged);
            textBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxus2_KeyDown);
            // 
            // labelfu_uruadi
            // 
            labelfu_uruadi.AutoEllipsis = true;
            labelfu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_uruadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_uruadi.Location = new System.Drawing.Point(26, 64);
            labelfu_uruadi.Name = "labelfu_uruadi";
            labelfu_uruadi.Size = new System.Drawing.Size(120, 15);
            labelfu_uruadi.TabIndex = 114;
            labelfu_uruadi.Text = "xAdı :";
            labelfu_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus1
            // 
            textBoxus1.AcceptsReturn = true;
            textBoxus1.AcceptsTab = true;
            textBoxus1.BackColor = System.Drawing.Color.White;
            textBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxus1.Location = new System.Drawing.Point(152, 34);
            textBoxus1.Name = "textBoxus1";
            textBoxus1.Size = new System.Drawing.Size(107, 21);
            textBoxus1.TabIndex = 11;
            textBoxus1.TextChanged += new System.EventHandler(textBoxus1_TextChanged);
            textBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxus1_KeyDown);
            // 
            // labelfu_kodnum
            // 
            labelfu_kodnum.AutoEllipsis = true;
            labelfu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfu_kodnum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            labelfu_kodnum.Location = new System.Drawing.Point(26, 37);
            labelfu_kodnum.Name = "labelfu_kodnum";
            labelfu_kodnum.Size = new System.Drawing.Size(120, 15);
            labelfu_kodnum.TabIndex = 113;
            labelfu_kodnum.Text = "xKod Numarası :";
            labelfu_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxus2
            // 
            groupBoxus2.Controls.Add(pictureBoxus1);
            groupBoxus2.Controls.Add(pictureBoxus5);
            groupBoxus2.Controls.Add(pictureBoxus2);
            groupBoxus2.Controls.Add(pictureBoxus4);
            groupBoxus2.Controls.Add(pictureBoxus3);
            groupBoxus2.Location = new System.Drawing.Point(705, 128);
            groupBoxus2.Name = "groupBoxus2";
            groupBoxus2.Size = new System.Drawing.Size(129, 561);
            groupBoxus2.TabIndex = 124;
            groupBoxus2.TabStop = false;
            groupBoxus2.Visible = false;
            // 
            // pictureBoxus1
            // 
            pictureBoxus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxus1.Location = new System.Drawing.Point(10, 18);
            pictureBoxus1.Name = "pictureBoxus1";
            pictureBoxus1.Size = new System.Drawing.Size(108, 62);
            pictureBoxus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxus1.TabIndex = 38;
            pictureBoxus1.TabStop = false;
            pictureBoxus1.DoubleClick += new System.EventHandler(pictureBoxus1_DoubleClick);
            // 
            // pictureBoxus5
            // 
            pictureBoxus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxus5.Location = new System.Drawing.Point(10, 318);
            pictureBoxus5.Name = "pictureBoxus5";
            pictureBoxus5.Size = new System.Drawing.Size(108, 62);
            pictureBoxus5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxus5.TabIndex = 42;
            pictureBoxus5.TabStop = false;
            pictureBoxus5.DoubleClick += new System.EventHandler(pictureBoxus5_DoubleClick);
            // 
            // pictureBoxus2
            // 
            pictureBoxus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxus2.Location = new System.Drawing.Point(10, 93);
            pictureBoxus2.Name = "pictureBoxus2";
            pictureBoxus2.Size = new System.Drawing.Size(108, 62);
            pictureBoxus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxus2.TabIndex = 39;
            pictureBoxus2.TabStop = false;
            pictureBoxus2.DoubleClick += new System.EventHandler(pictureBoxus2_DoubleClick);
            // 
            // pictureBoxus4
            // 
            pictureBoxus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxus4.Location = new System.Drawing.Point(10, 243);
            pictureBoxus4.Name = "pictureBoxus4";
            pictureBoxus4.Size = new System.Drawing.Size(108, 62);
            pictureBoxus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxus4.TabIndex = 41;
            pictureBoxus4.TabStop = false;
            pictureBoxus4.DoubleClick += new System.EventHandler(pictureBoxus4_DoubleClick);
            // 
            // pictureBoxus3
            // 
            pictureBoxus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxus3.Location = new System.Drawing.Point(10, 168);
            pictureBoxus3.Name = "pictureBoxus3";
            pictureBoxus3.Size = new System.Drawing.Size(108, 62);
            pictureBoxus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxus3.TabIndex = 40;
            pictureBoxus3.TabStop = false;
            pictureBoxus3.DoubleClick += new System.EventHandler(pictureBoxus3_DoubleClick);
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
            groupBoxBuyukResim.TabIndex = 107;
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
            button_buyres_mencik.Click += new System.EventHandler(button_buyres_mencik_Click);
            // 
            // label_buyukresim_ustbar
            // 
            label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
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
            groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            groupBoxcs1.Name = "groupBoxcs1";
            groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            groupBoxcs1.TabIndex = 108;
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
            button_cari_tanimla.Click += new System.EventHandler(button_cari_tanimla_Click);
            // 
            // c1FlexGridcs1
            // 
            c1FlexGridcs1.AllowEditing = false;
            c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridcs1.ExtendLastCol = true;
            c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            c1FlexGridcs1.Name = "c1FlexGridcs1";
            c1FlexGridcs1.Rows.Count = 1;
            c1FlexGridcs1.Rows.DefaultSize = 20;
            c1FlexGridcs1.Rows.MinSize = 21;
            c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            c1FlexGridcs1.TabIndex = 111;
            c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridcs1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(c1FlexGridcs1_BeforeDragColumn);
            c1FlexGridcs1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(c1FlexGridcs1_AfterDragColumn);
            c1FlexGridcs1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(c1FlexGridcs1_BeforeSort);
            c1FlexGridcs1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(c1FlexGridcs1_AfterSort);
            c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGridcs1_AfterResizeColumn);
            c1FlexGridcs1.SelChange += new System.EventHandler(c1FlexGridcs1_SelChange);
            c1FlexGridcs1.DoubleClick += new System.EventHandler(c1FlexGridcs1_DoubleClick);
            c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(c1FlexGridcs1_KeyDown);
            c1FlexGridcs1.MouseHover += new System.EventHandler(c1FlexGridcs1_MouseHover);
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
            button_cari_menudencik.Click += new System.EventHandler(button_cari_menudencik_Click);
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
            button_cari_seciliyisec.Click += new System.EventHandler(button_cari_seciliyisec_Click);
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
            textBoxcs9.TextChanged += new System.EventHandler(textBoxcs9_TextChanged);
            textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs9_KeyDown);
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
            textBoxcs8.TextChanged += new System.EventHandler(textBoxcs8_TextChanged);
            textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs8_KeyDown);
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
            textBoxcs7.TextChanged += new System.EventHandler(textBoxcs7_TextChanged);
            textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs7_KeyDown);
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
            textBoxcs6.TextChanged += new System.EventHandler(textBoxcs6_TextChanged);
            textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs6_KeyDown);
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
            textBoxcs5.TextChanged += new System.EventHandler(textBoxcs5_TextChanged);
            textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs5_KeyDown);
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
            textBoxcs4.TextChanged += new System.EventHandler(textBoxcs4_TextChanged);
            textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs4_KeyDown);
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
            textBoxcs3.TextChanged += new System.EventHandler(textBoxcs3_TextChanged);
            textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs3_KeyDown);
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
            comboBoxcs1.SelectedValueChanged += new System.EventHandler(comboBoxcs1_SelectedValueChanged);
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
            check_cari_resgos.CheckedChanged += new System.EventHandler(check_cari_resgos_CheckedChanged);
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
            textBoxcs2.TextChanged += new System.EventHandler(textBoxcs2_TextChanged);
            textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs2_KeyDown);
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
            textBoxcs1.TextChanged += new System.EventHandler(textBoxcs1_TextChanged);
            textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs1_KeyDown);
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
            pictureBoxcs1.DoubleClick += new System.EventHandler(pictureBoxcs1_DoubleClick);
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
            pictureBoxcs5.DoubleClick += new System.EventHandler(pictureBoxcs5_DoubleClick);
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
            pictureBoxcs2.DoubleClick += new System.EventHandler(pictureBoxcs2_DoubleClick);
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
            pictureBoxcs4.DoubleClick += new System.EventHandler(pictureBoxcs4_DoubleClick);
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
            pictureBoxcs3.DoubleClick += new System.EventHandler(pictureBoxcs3_DoubleClick);
            // 
            // groupBoxaltisk
            // 
            groupBoxaltisk.Controls.Add(label_altiskontotutarpt);
            groupBoxaltisk.Controls.Add(label_altiskontotutar);
            groupBoxaltisk.Controls.Add(label_altiskontotutarustcizgi);
            groupBoxaltisk.Controls.Add(button_altisktutcik);
            groupBoxaltisk.Controls.Add(button_altisktuttamam);
            groupBoxaltisk.Controls.Add(textBoxait);
            groupBoxaltisk.Location = new System.Drawing.Point(279, 334);
            groupBoxaltisk.Name = "groupBoxaltisk";
            groupBoxaltisk.Size = new System.Drawing.Size(450, 138);
            groupBoxaltisk.TabIndex = 109;
            groupBoxaltisk.TabStop = false;
            // 
            // label_altiskontotutarpt
            // 
            label_altiskontotutarpt.AutoEllipsis = true;
            label_altiskontotutarpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_altiskontotutarpt.ForeColor = System.Drawing.Color.Black;
            label_altiskontotutarpt.Location = new System.Drawing.Point(255, 56);
            label_altiskontotutarpt.Name = "label_altiskontotutarpt";
            label_altiskontotutarpt.Size = new System.Drawing.Size(37, 15);
            label_altiskontotutarpt.TabIndex = 123;
            label_altiskontotutarpt.Text = "TRY";
            label_altiskontotutarpt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_altiskontotutar
            // 
            label_altiskontotutar.AutoEllipsis = true;
            label_altiskontotutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_altiskontotutar.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_altiskontotutar.Location = new System.Drawing.Point(30, 57);
            label_altiskontotutar.Name = "label_altiskontotutar";
            label_altiskontotutar.Size = new System.Drawing.Size(116, 13);
            label_altiskontotutar.TabIndex = 29;
            label_altiskontotutar.Text = "xAlt İskonto Tutar :";
            label_altiskontotutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_altiskontotutarustcizgi
            // 
            label_altiskontotutarustcizgi.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label_altiskontotutarustcizgi.Location = new System.Drawing.Point(0, 0);
            label_altiskontotutarustcizgi.Name = "label_altiskontotutarustcizgi";
            label_altiskontotutarustcizgi.Size = new System.Drawing.Size(450, 25);
            label_altiskontotutarustcizgi.TabIndex = 28;
            // 
            // button_altisktutcik
            // 
            button_altisktutcik.AutoEllipsis = true;
            button_altisktutcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_altisktutcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_altisktutcik.Location = new System.Drawing.Point(298, 84);
            button_altisktutcik.Name = "button_altisktutcik";
            button_altisktutcik.Size = new System.Drawing.Size(108, 25);
            button_altisktutcik.TabIndex = 2;
            button_altisktutcik.Text = "xÇık";
            button_altisktutcik.UseVisualStyleBackColor = true;
            button_altisktutcik.Click += new System.EventHandler(button_altisktutcik_Click);
            // 
            // button_altisktuttamam
            // 
            button_altisktuttamam.AutoEllipsis = true;
            button_altisktuttamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_altisktuttamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_altisktuttamam.Location = new System.Drawing.Point(298, 51);
            button_altisktuttamam.Name = "button_altisktuttamam";
            button_altisktuttamam.Size = new System.Drawing.Size(108, 25);
            button_altisktuttamam.TabIndex = 1;
            button_altisktuttamam.Text = "xTamam";
            button_altisktuttamam.UseVisualStyleBackColor = true;
            button_altisktuttamam.Click += new System.EventHandler(button_altisktuttamam_Click);
            // 
            // textBoxait
            // 
            textBoxait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxait.Location = new System.Drawing.Point(152, 53);
            textBoxait.Name = "textBoxait";
            textBoxait.Size = new System.Drawing.Size(98, 21);
            textBoxait.TabIndex = 0;
            textBoxait.Enter += new System.EventHandler(textBoxait_Enter);
            textBoxait.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxait_KeyPress);
            textBoxait.Leave += new System.EventHandler(textBoxait_Leave);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(checkBox1);
            groupBox3.Controls.Add(dateTimePicker2);
            groupBox3.Controls.Add(label_gectarih);
            groupBox3.Controls.Add(comboBox_ac2);
            groupBox3.Controls.Add(label_aciklama2);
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
            groupBox3.Controls.Add(dateTimePicker1);
            groupBox3.Controls.Add(label_tarih);
            groupBox3.Controls.Add(button_satisyapson);
            groupBox3.Controls.Add(button_geri);
            groupBox3.Controls.Add(button_cari_bul);
            groupBox3.Controls.Add(textBox_cahead);
            groupBox3.Controls.Add(label_carihesap_adi);
            groupBox3.Controls.Add(textBox_caheko);
            groupBox3.Controls.Add(label_carihesap_kodu);
            groupBox3.Location = new System.Drawing.Point(172, 192);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(665, 344);
            groupBox3.TabIndex = 110;
            groupBox3.TabStop = false;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox1.Location = new System.Drawing.Point(400, 188);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(15, 14);
            checkBox1.TabIndex = 12;
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(177, 185);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(215, 21);
            dateTimePicker2.TabIndex = 5;
            dateTimePicker2.KeyDown += new System.Windows.Forms.KeyEventHandler(dateTimePicker2_KeyDown);
            // 
            // label_gectarih
            // 
            label_gectarih.AutoEllipsis = true;
            label_gectarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_gectarih.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_gectarih.Location = new System.Drawing.Point(11, 188);
            label_gectarih.Name = "label_gectarih";
            label_gectarih.Size = new System.Drawing.Size(160, 15);
            label_gectarih.TabIndex = 116;
            label_gectarih.Text = "xGeçerlilik Tarihi :";
            label_gectarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ac2
            // 
            comboBox_ac2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBox_ac2.FormattingEnabled = true;
            comboBox_ac2.Location = new System.Drawing.Point(177, 156);
            comboBox_ac2.MaxLength = 255;
            comboBox_ac2.Name = "comboBox_ac2";
            comboBox_ac2.Size = new System.Drawing.Size(215, 23);
            comboBox_ac2.TabIndex = 4;
            comboBox_ac2.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ac2_KeyDown);
            // 
            // label_aciklama2
            // 
            label_aciklama2.AutoEllipsis = true;
            label_aciklama2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_aciklama2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_aciklama2.Location = new System.Drawing.Point(11, 159);
            label_aciklama2.Name = "label_aciklama2";
            label_aciklama2.Size = new System.Drawing.Size(160, 15);
            label_aciklama2.TabIndex = 115;
            label_aciklama2.Text = "xAçıklama 2 :";
            label_aciklama2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ac1
            // 
            comboBox_ac1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBox_ac1.FormattingEnabled = true;
            comboBox_ac1.Location = new System.Drawing.Point(177, 127);
            comboBox_ac1.MaxLength = 255;
            comboBox_ac1.Name = "comboBox_ac1";
            comboBox_ac1.Size = new System.Drawing.Size(215, 23);
            comboBox_ac1.TabIndex = 3;
            comboBox_ac1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ac1_KeyDown);
            // 
            // label_songeneltoplam_pt
            // 
            label_songeneltoplam_pt.AutoEllipsis = true;
            label_songeneltoplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_songeneltoplam_pt.ForeColor = System.Drawing.Color.Black;
            label_songeneltoplam_pt.Location = new System.Drawing.Point(342, 293);
            label_songeneltoplam_pt.Name = "label_songeneltoplam_pt";
            label_songeneltoplam_pt.Size = new System.Drawing.Size(37, 15);
            label_songeneltoplam_pt.TabIndex = 107;
            label_songeneltoplam_pt.Text = "TRY";
            label_songeneltoplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_yuvarlama_pt
            // 
            label_yuvarlama_pt.AutoEllipsis = true;
            label_yuvarlama_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_yuvarlama_pt.ForeColor = System.Drawing.Color.Black;
            label_yuvarlama_pt.Location = new System.Drawing.Point(342, 264);
            label_yuvarlama_pt.Name = "label_yuvarlama_pt";
            label_yuvarlama_pt.Size = new System.Drawing.Size(37, 15);
            label_yuvarlama_pt.TabIndex = 106;
            label_yuvarlama_pt.Text = "TRY";
            label_yuvarlama_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_geneltoplam_pt
            // 
            label_geneltoplam_pt.AutoEllipsis = true;
            label_geneltoplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_geneltoplam_pt.ForeColor = System.Drawing.Color.Black;
            label_geneltoplam_pt.Location = new System.Drawing.Point(342, 235);
            label_geneltoplam_pt.Name = "label_geneltoplam_pt";
            label_geneltoplam_pt.Size = new System.Drawing.Size(37, 15);
            label_geneltoplam_pt.TabIndex = 105;
            label_geneltoplam_pt.Text = "TRY";
            label_geneltoplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_sogeto
            // 
            textBox_sogeto.AcceptsReturn = true;
            textBox_sogeto.AcceptsTab = true;
            textBox_sogeto.BackColor = System.Drawing.SystemColors.Control;
            textBox_sogeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBox_sogeto.Location = new System.Drawing.Point(177, 290);
            textBox_sogeto.Name = "textBox_sogeto";
            textBox_sogeto.ReadOnly = true;
            textBox_sogeto.Size = new System.Drawing.Size(158, 21);
            textBox_sogeto.TabIndex = 8;
            textBox_sogeto.TabStop = false;
            textBox_sogeto.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_sogeto_KeyDown);
            // 
            // label_songeneltoplam
            // 
            label_songeneltoplam.AutoEllipsis = true;
            label_songeneltoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_songeneltoplam.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_songeneltoplam.Location = new System.Drawing.Point(11, 293);
            label_songeneltoplam.Name = "label_songeneltoplam";
            label_songeneltoplam.Size = new System.Drawing.Size(160, 15);
            label_songeneltoplam.TabIndex = 67;
            label_songeneltoplam.Text = "xSon Genel Toplam :";
            label_songeneltoplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_yu
            // 
            textBox_yu.AcceptsReturn = true;
            textBox_yu.AcceptsTab = true;
            textBox_yu.BackColor = System.Drawing.Color.White;
            textBox_yu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBox_yu.Location = new System.Drawing.Point(177, 261);
            textBox_yu.Name = "textBox_yu";
            textBox_yu.Size = new System.Drawing.Size(158, 21);
            textBox_yu.TabIndex = 7;
            textBox_yu.TextChanged += new System.EventHandler(textBox_yu_TextChanged);
            textBox_yu.Enter += new System.EventHandler(textBox_yu_Enter);
            textBox_yu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_yu_KeyPress);
            textBox_yu.Leave += new System.EventHandler(textBox_yu_Leave);
            // 
            // label_yuvarlama
            // 
            label_yuvarlama.AutoEllipsis = true;
            label_yuvarlama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_yuvarlama.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_yuvarlama.Location = new System.Drawing.Point(11, 264);
            label_yuvarlama.Name = "label_yuvarlama";
            label_yuvarlama.Size = new System.Drawing.Size(160, 15);
            label_yuvarlama.TabIndex = 65;
            label_yuvarlama.Text = "xYuvarlama :";
            label_yuvarlama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_geto
            // 
            textBox_geto.AcceptsReturn = true;
            textBox_geto.AcceptsTab = true;
            textBox_geto.BackColor = System.Drawing.Color.White;
            textBox_geto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBox_geto.Location = new System.Drawing.Point(177, 232);
            textBox_geto.Name = "textBox_geto";
            textBox_geto.Size = new System.Drawing.Size(158, 21);
            textBox_geto.TabIndex = 6;
            textBox_geto.Enter += new System.EventHandler(textBox_geto_Enter);
            textBox_geto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_geto_KeyPress);
            textBox_geto.Leave += new System.EventHandler(textBox_geto_Leave);
            // 
            // label_geneltoplam
            // 
            label_geneltoplam.AutoEllipsis = true;
            label_geneltoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_geneltoplam.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_geneltoplam.Location = new System.Drawing.Point(11, 235);
            label_geneltoplam.Name = "label_geneltoplam";
            label_geneltoplam.Size = new System.Drawing.Size(160, 15);
            label_geneltoplam.TabIndex = 63;
            label_geneltoplam.Text = "xGenel Toplam :";
            label_geneltoplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_aciklama1
            // 
            label_aciklama1.AutoEllipsis = true;
            label_aciklama1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_aciklama1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label_aciklama1.Location = new System.Drawing.Point(11, 130);
            label_aciklama1.Name = "label_aciklama1";
            label_aciklama1.Size = new System.Drawing.Size(160, 15);
            label_aciklama1.TabIndex = 59;
            label_aciklama1.Text = "xAçıklama :";
            label_aciklama1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(177, 98);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(215, 21);
            dateTimePicker1.TabIndex = 2;
            dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(dateTimePicker1_KeyDown);
            // 
            // label_tarih
            // 
            label_tarih.AutoEllipsis = true;
            label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_tarih.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_tarih.Location = new System.Drawing.Point(11, 101);
            label_tarih.Name = "label_tarih";
            label_tarih.Size = new System.Drawing.Size(160, 15);
            label_tarih.TabIndex = 55;
            label_tarih.Text = "xTarih :";
            label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_satisyapson
            // 
            button_satisyapson.AutoEllipsis = true;
            button_satisyapson.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_satisyapson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_satisyapson.Location = new System.Drawing.Point(505, 38);
            button_satisyapson.Name = "button_satisyapson";
            button_satisyapson.Size = new System.Drawing.Size(108, 25);
            button_satisyapson.TabIndex = 9;
            button_satisyapson.Text = "xKaydet";
            button_satisyapson.UseVisualStyleBackColor = true;
            button_satisyapson.Click += new System.EventHandler(button_satisyapson_Click);
            // 
            // button_geri
            // 
            button_geri.AutoEllipsis = true;
            button_geri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_geri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_geri.Location = new System.Drawing.Point(505, 71);
            button_geri.Name = "button_geri";
            button_geri.Size = new System.Drawing.Size(108, 25);
            button_geri.TabIndex = 10;
            button_geri.Text = "xGeri";
            button_geri.UseVisualStyleBackColor = true;
            button_geri.Click += new System.EventHandler(button_geri_Click);
            // 
            // button_cari_bul
            // 
            button_cari_bul.AutoEllipsis = true;
            button_cari_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_cari_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_cari_bul.Location = new System.Drawing.Point(400, 38);
            button_cari_bul.Name = "button_cari_bul";
            button_cari_bul.Size = new System.Drawing.Size(65, 24);
            button_cari_bul.TabIndex = 11;
            button_cari_bul.Text = "xBul";
            button_cari_bul.UseVisualStyleBackColor = true;
            button_cari_bul.Click += new System.EventHandler(button_cari_bul_Click);
            // 
            // textBox_cahead
            // 
            textBox_cahead.AcceptsReturn = true;
            textBox_cahead.AcceptsTab = true;
            textBox_cahead.BackColor = System.Drawing.SystemColors.Control;
            textBox_cahead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBox_cahead.Location = new System.Drawing.Point(177, 69);
            textBox_cahead.Name = "textBox_cahead";
            textBox_cahead.ReadOnly = true;
            textBox_cahead.Size = new System.Drawing.Size(215, 21);
            textBox_cahead.TabIndex = 1;
            textBox_cahead.TabStop = false;
            textBox_cahead.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_cahead_KeyDown);
            // 
            // label_carihesap_adi
            // 
            label_carihesap_adi.AutoEllipsis = true;
            label_carihesap_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_carihesap_adi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_carihesap_adi.Location = new System.Drawing.Point(11, 72);
            label_carihesap_adi.Name = "label_carihesap_adi";
            label_carihesap_adi.Size = new System.Drawing.Size(160, 15);
            label_carihesap_adi.TabIndex = 49;
            label_carihesap_adi.Text = "xCari Hesap Adı :";
            label_carihesap_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_caheko
            // 
            textBox_caheko.AcceptsReturn = true;
            textBox_caheko.AcceptsTab = true;
            textBox_caheko.BackColor = System.Drawing.Color.White;
            textBox_caheko.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBox_caheko.Location = new System.Drawing.Point(177, 40);
            textBox_caheko.Name = "textBox_caheko";
            textBox_caheko.Size = new System.Drawing.Size(215, 21);
            textBox_caheko.TabIndex = 0;
            textBox_caheko.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_caheko_KeyDown);
            textBox_caheko.Leave += new System.EventHandler(textBox_caheko_Leave);
            // 
            // label_carihesap_kodu
            // 
            label_carihesap_kodu.AutoEllipsis = true;
            label_carihesap_kodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_carihesap_kodu.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_carihesap_kodu.Location = new System.Drawing.Point(11, 43);
            label_carihesap_kodu.Name = "label_carihesap_kodu";
            label_carihesap_kodu.Size = new System.Drawing.Size(160, 15);
            label_carihesap_kodu.TabIndex = 47;
            label_carihesap_kodu.Text = "xCari Hesap Kodu :";
            label_carihesap_kodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxy_yazdir
            // 
            groupBoxy_yazdir.Controls.Add(dateTimePickery_gecer_tar);
            groupBoxy_yazdir.Controls.Add(labely_gecer_tar);
            groupBoxy_yazdir.Controls.Add(c1FlexGridYaz);
            groupBoxy_yazdir.Controls.Add(labely_acik5);
            groupBoxy_yazdir.Controls.Add(labely_acik4);
            groupBoxy_yazdir.Controls.Add(comboBoxy_acik5);
            groupBoxy_yazdir.Controls.Add(comboBoxy_acik4);
            groupBoxy_yazdir.Controls.Add(comboBoxy_acik3);
            groupBoxy_yazdir.Controls.Add(comboBoxy_acik2);
            groupBoxy_yazdir.Controls.Add(comboBoxy_acik1);
            groupBoxy_yazdir.Controls.Add(labely_acik3);
            groupBoxy_yazdir.Controls.Add(labely_acik2);
            groupBoxy_yazdir.Controls.Add(labely_acik1);
            groupBoxy_yazdir.Controls.Add(dateTimePickery_duz_tar);
            groupBoxy_yazdir.Controls.Add(labely_duz_tar);
            groupBoxy_yazdir.Controls.Add(labely_yazayar);
            groupBoxy_yazdir.Controls.Add(comboBoxy_yazdir_ayar);
            groupBoxy_yazdir.Controls.Add(labely_kayitedildi);
            groupBoxy_yazdir.Controls.Add(buttony_yazdir);
            groupBoxy_yazdir.Controls.Add(buttony_menudencik);
            groupBoxy_yazdir.Controls.Add(shapeContainer2);
            groupBoxy_yazdir.Location = new System.Drawing.Point(271, 193);
            groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            groupBoxy_yazdir.Size = new System.Drawing.Size(467, 342);
            groupBoxy_yazdir.TabIndex = 120;
            groupBoxy_yazdir.TabStop = false;
            // 
            // dateTimePickery_gecer_tar
            // 
            dateTimePickery_gecer_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePickery_gecer_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickery_gecer_tar.Location = new System.Drawing.Point(148, 148);
            dateTimePickery_gecer_tar.Name = "dateTimePickery_gecer_tar";
            dateTimePickery_gecer_tar.Size = new System.Drawing.Size(167, 21);
            dateTimePickery_gecer_tar.TabIndex = 3;
            dateTimePickery_gecer_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(dateTimePickery_gecer_tar_KeyDown);
            // 
            // labely_gecer_tar
            // 
            labely_gecer_tar.AutoEllipsis = true;
            labely_gecer_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_gecer_tar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_gecer_tar.Location = new System.Drawing.Point(12, 151);
            labely_gecer_tar.Name = "labely_gecer_tar";
            labely_gecer_tar.Size = new System.Drawing.Size(130, 15);
            labely_gecer_tar.TabIndex = 132;
            labely_gecer_tar.Text = "xGeçerlilik Tarihi :";
            labely_gecer_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGridYaz
            // 
            c1FlexGridYaz.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridYaz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGridYaz.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridYaz.EditOptions = C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.MultiCheck | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys | C1.Win.C1FlexGrid.EditFlags.EditOnRequest;
            c1FlexGridYaz.ExtendLastCol = true;
            c1FlexGridYaz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridYaz.Location = new System.Drawing.Point(337, 185);
            c1FlexGridYaz.Name = "c1FlexGridYaz";
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Rows.DefaultSize = 20;
            c1FlexGridYaz.Rows.MinSize = 21;
            c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridYaz.Size = new System.Drawing.Size(100, 92);
            c1FlexGridYaz.StyleInfo = resources.GetString("c1FlexGridYaz.StyleInfo");
            c1FlexGridYaz.TabIndex = 130;
            c1FlexGridYaz.Visible = false;
            c1FlexGridYaz.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            // 
            // labely_acik5
            // 
            labely_acik5.AutoEllipsis = true;
            labely_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_acik5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_acik5.Location = new System.Drawing.Point(12, 296);
            labely_acik5.Name = "labely_acik5";
            labely_acik5.Size = new System.Drawing.Size(130, 15);
            labely_acik5.TabIndex = 94;
            labely_acik5.Text = "xAçıklama 5 :";
            labely_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik4
            // 
            labely_acik4.AutoEllipsis = true;
            labely_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_acik4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_acik4.Location = new System.Drawing.Point(12, 267);
            labely_acik4.Name = "labely_acik4";
            labely_acik4.Size = new System.Drawing.Size(130, 15);
            labely_acik4.TabIndex = 93;
            labely_acik4.Text = "xAçıklama 4 :";
            labely_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_acik5
            // 
            comboBoxy_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_acik5.FormattingEnabled = true;
            comboBoxy_acik5.Location = new System.Drawing.Point(148, 293);
            comboBoxy_acik5.MaxLength = 255;
            comboBoxy_acik5.Name = "comboBoxy_acik5";
            comboBoxy_acik5.Size = new System.Drawing.Size(167, 23);
            comboBoxy_acik5.TabIndex = 8;
            comboBoxy_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_acik5_KeyDown);
            // 
            // comboBoxy_acik4
            // 
            comboBoxy_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_acik4.FormattingEnabled = true;
            comboBoxy_acik4.Location = new System.Drawing.Point(148, 264);
            comboBoxy_acik4.MaxLength = 255;
            comboBoxy_acik4.Name = "comboBoxy_acik4";
            comboBoxy_acik4.Size = new System.Drawing.Size(167, 23);
            comboBoxy_acik4.TabIndex = 7;
            comboBoxy_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_acik4_KeyDown);
            // 
            // comboBoxy_acik3
            // 
            comboBoxy_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_acik3.FormattingEnabled = true;
            comboBoxy_acik3.Location = new System.Drawing.Point(148, 235);
            comboBoxy_acik3.MaxLength = 255;
            comboBoxy_acik3.Name = "comboBoxy_acik3";
            comboBoxy_acik3.Size = new System.Drawing.Size(167, 23);
            comboBoxy_acik3.TabIndex = 6;
            comboBoxy_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_acik3_KeyDown);
            // 
            // comboBoxy_acik2
            // 
            comboBoxy_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_acik2.FormattingEnabled = true;
            comboBoxy_acik2.Location = new System.Drawing.Point(148, 206);
            comboBoxy_acik2.MaxLength = 255;
            comboBoxy_acik2.Name = "comboBoxy_acik2";
            comboBoxy_acik2.Size = new System.Drawing.Size(167, 23);
            comboBoxy_acik2.TabIndex = 5;
            comboBoxy_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_acik2_KeyDown);
            // 
            // comboBoxy_acik1
            // 
            comboBoxy_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_acik1.FormattingEnabled = true;
            comboBoxy_acik1.Location = new System.Drawing.Point(148, 177);
            comboBoxy_acik1.MaxLength = 255;
            comboBoxy_acik1.Name = "comboBoxy_acik1";
            comboBoxy_acik1.Size = new System.Drawing.Size(167, 23);
            comboBoxy_acik1.TabIndex = 4;
            comboBoxy_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_acik1_KeyDown);
            // 
            // labely_acik3
            // 
            labely_acik3.AutoEllipsis = true;
            labely_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_acik3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_acik3.Location = new System.Drawing.Point(12, 238);
            labely_acik3.Name = "labely_acik3";
            labely_acik3.Size = new System.Drawing.Size(130, 15);
            labely_acik3.TabIndex = 87;
            labely_acik3.Text = "xAçıklama 3 :";
            labely_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik2
            // 
            labely_acik2.AutoEllipsis = true;
            labely_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_acik2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_acik2.Location = new System.Drawing.Point(12, 209);
            labely_acik2.Name = "labely_acik2";
            labely_acik2.Size = new System.Drawing.Size(130, 15);
            labely_acik2.TabIndex = 85;
            labely_acik2.Text = "xAçıklama 2 :";
            labely_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik1
            // 
            labely_acik1.AutoEllipsis = true;
            labely_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_acik1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_acik1.Location = new System.Drawing.Point(12, 180);
            labely_acik1.Name = "labely_acik1";
            labely_acik1.Size = new System.Drawing.Size(130, 15);
            labely_acik1.TabIndex = 83;
            labely_acik1.Text = "xAçıklama 1 :";
            labely_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_duz_tar
            // 
            dateTimePickery_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickery_duz_tar.Location = new System.Drawing.Point(148, 119);
            dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            dateTimePickery_duz_tar.Size = new System.Drawing.Size(167, 21);
            dateTimePickery_duz_tar.TabIndex = 2;
            dateTimePickery_duz_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(dateTimePickery_duz_tar_KeyDown);
            // 
            // labely_duz_tar
            // 
            labely_duz_tar.AutoEllipsis = true;
            labely_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_duz_tar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_duz_tar.Location = new System.Drawing.Point(12, 122);
            labely_duz_tar.Name = "labely_duz_tar";
            labely_duz_tar.Size = new System.Drawing.Size(130, 15);
            labely_duz_tar.TabIndex = 75;
            labely_duz_tar.Text = "xDüzenleme Tarihi :";
            labely_duz_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_yazayar
            // 
            labely_yazayar.AutoEllipsis = true;
            labely_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_yazayar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labely_yazayar.Location = new System.Drawing.Point(12, 76);
            labely_yazayar.Name = "labely_yazayar";
            labely_yazayar.Size = new System.Drawing.Size(130, 15);
            labely_yazayar.TabIndex = 53;
            labely_yazayar.Text = "xYazdırma Ayarı :";
            labely_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_yazdir_ayar
            // 
            comboBoxy_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxy_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxy_yazdir_ayar.FormattingEnabled = true;
            comboBoxy_yazdir_ayar.Location = new System.Drawing.Point(148, 72);
            comboBoxy_yazdir_ayar.Name = "comboBoxy_yazdir_ayar";
            comboBoxy_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            comboBoxy_yazdir_ayar.TabIndex = 1;
            comboBoxy_yazdir_ayar.SelectedValueChanged += new System.EventHandler(comboBoxy_yazdir_ayar_SelectedValueChanged);
            comboBoxy_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxy_yazdir_ayar_KeyDown);
            // 
            // labely_kayitedildi
            // 
            labely_kayitedildi.AutoEllipsis = true;
            labely_kayitedildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labely_kayitedildi.ForeColor = System.Drawing.Color.Black;
            labely_kayitedildi.Location = new System.Drawing.Point(12, 20);
            labely_kayitedildi.Name = "labely_kayitedildi";
            labely_kayitedildi.Size = new System.Drawing.Size(300, 15);
            labely_kayitedildi.TabIndex = 48;
            labely_kayitedildi.Text = "xTeklif Kayıt Edildi.";
            labely_kayitedildi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttony_yazdir
            // 
            buttony_yazdir.AutoEllipsis = true;
            buttony_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttony_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            buttony_yazdir.Location = new System.Drawing.Point(337, 71);
            buttony_yazdir.Name = "buttony_yazdir";
            buttony_yazdir.Size = new System.Drawing.Size(108, 25);
            buttony_yazdir.TabIndex = 9;
            buttony_yazdir.Text = "xYazdır";
            buttony_yazdir.UseVisualStyleBackColor = true;
            buttony_yazdir.Click += new System.EventHandler(buttony_yazdir_Click);
            // 
            // buttony_menudencik
            // 
            buttony_menudencik.AutoEllipsis = true;
            buttony_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttony_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            buttony_menudencik.Location = new System.Drawing.Point(337, 105);
            buttony_menudencik.Name = "buttony_menudencik";
            buttony_menudencik.Size = new System.Drawing.Size(108, 25);
            buttony_menudencik.TabIndex = 10;
            buttony_menudencik.Text = "xMenüden Çık";
            buttony_menudencik.UseVisualStyleBackColor = true;
            buttony_menudencik.Click += new System.EventHandler(buttony_menudencik_Click);
            // 
            // shapeContainer2
            // 
            shapeContainer2.Location = new System.Drawing.Point(3, 16);
            shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer2.Name = "shapeContainer2";
            shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { lineShape2 });
            shapeContainer2.Size = new System.Drawing.Size(461, 323);
            shapeContainer2.TabIndex = 49;
            shapeContainer2.TabStop = false;
            // 
            // lineShape2
            // 
            lineShape2.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lineShape2.Name = "lineShape2";
            lineShape2.X1 = -3;
            lineShape2.X2 = 500;
            lineShape2.Y1 = 33;
            lineShape2.Y2 = 33;
            // 
            // groupBox_priview
            // 
            groupBox_priview.Controls.Add(c1PrintPreviewControl1);
            groupBox_priview.Controls.Add(button_priview);
            groupBox_priview.Controls.Add(label_priview);
            groupBox_priview.Location = new System.Drawing.Point(12, 12);
            groupBox_priview.Name = "groupBox_priview";
            groupBox_priview.Size = new System.Drawing.Size(984, 705);
            groupBox_priview.TabIndex = 124;
            groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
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
            c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            c1PrintPreviewControl1.StatusBarVisible = false;
            c1PrintPreviewControl1.TabIndex = 30;
            c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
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
            button_priview.Click += new System.EventHandler(button_priview_Click);
            // 
            // label_priview
            // 
            label_priview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label_priview.Location = new System.Drawing.Point(0, 0);
            label_priview.Name = "label_priview";
            label_priview.Size = new System.Drawing.Size(985, 25);
            label_priview.TabIndex = 28;
            // 
            // groupBoxhars1
            // 
            groupBoxhars1.Controls.Add(c1FlexGridhars2);
            groupBoxhars1.Controls.Add(label_hare_bilgi2);
            groupBoxhars1.Controls.Add(label_hare_bilgi1);
            groupBoxhars1.Controls.Add(button_hare_menudencik);
            groupBoxhars1.Controls.Add(c1FlexGridhars1);
            groupBoxhars1.Location = new System.Drawing.Point(12, 7);
            groupBoxhars1.Name = "groupBoxhars1";
            groupBoxhars1.Size = new System.Drawing.Size(984, 705);
            groupBoxhars1.TabIndex = 125;
            groupBoxhars1.TabStop = false;
            // 
            // c1FlexGridhars2
            // 
            c1FlexGridhars2.AllowEditing = false;
            c1FlexGridhars2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridhars2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGridhars2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridhars2.ExtendLastCol = true;
            c1FlexGridhars2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridhars2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridhars2.Location = new System.Drawing.Point(14, 354);
            c1FlexGridhars2.Name = "c1FlexGridhars2";
            c1FlexGridhars2.Rows.Count = 1;
            c1FlexGridhars2.Rows.DefaultSize = 20;
            c1FlexGridhars2.Rows.MinSize = 21;
            c1FlexGridhars2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridhars2.Size = new System.Drawing.Size(823, 295);
            c1FlexGridhars2.StyleInfo = resources.GetString("c1FlexGridhars2.StyleInfo");
            c1FlexGridhars2.TabIndex = 125;
            c1FlexGridhars2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridhars2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGridhars2_AfterResizeColumn);
            // 
            // label_hare_bilgi2
            // 
            label_hare_bilgi2.AutoEllipsis = true;
            label_hare_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_hare_bilgi2.ForeColor = System.Drawing.Color.Black;
            label_hare_bilgi2.Location = new System.Drawing.Point(18, 328);
            label_hare_bilgi2.Name = "label_hare_bilgi2";
            label_hare_bilgi2.Size = new System.Drawing.Size(950, 15);
            label_hare_bilgi2.TabIndex = 124;
            label_hare_bilgi2.Text = "xbilgi";
            label_hare_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_hare_bilgi1
            // 
            label_hare_bilgi1.AutoEllipsis = true;
            label_hare_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label_hare_bilgi1.ForeColor = System.Drawing.Color.Black;
            label_hare_bilgi1.Location = new System.Drawing.Point(18, 26);
            label_hare_bilgi1.Name = "label_hare_bilgi1";
            label_hare_bilgi1.Size = new System.Drawing.Size(950, 15);
            label_hare_bilgi1.TabIndex = 123;
            label_hare_bilgi1.Text = "xbilgi";
            label_hare_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_hare_menudencik
            // 
            button_hare_menudencik.AutoEllipsis = true;
            button_hare_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_hare_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_hare_menudencik.Location = new System.Drawing.Point(856, 54);
            button_hare_menudencik.Name = "button_hare_menudencik";
            button_hare_menudencik.Size = new System.Drawing.Size(108, 25);
            button_hare_menudencik.TabIndex = 4;
            button_hare_menudencik.Text = "xMenüden Çık";
            button_hare_menudencik.UseVisualStyleBackColor = true;
            button_hare_menudencik.Click += new System.EventHandler(button_hare_menudencik_Click);
            // 
            // c1FlexGridhars1
            // 
            c1FlexGridhars1.AllowEditing = false;
            c1FlexGridhars1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridhars1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGridhars1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridhars1.ExtendLastCol = true;
            c1FlexGridhars1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridhars1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridhars1.Location = new System.Drawing.Point(14, 54);
            c1FlexGridhars1.Name = "c1FlexGridhars1";
            c1FlexGridhars1.Rows.Count = 1;
            c1FlexGridhars1.Rows.DefaultSize = 20;
            c1FlexGridhars1.Rows.MinSize = 21;
            c1FlexGridhars1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridhars1.Size = new System.Drawing.Size(823, 255);
            c1FlexGridhars1.StyleInfo = resources.GetString("c1FlexGridhars1.StyleInfo");
            c1FlexGridhars1.TabIndex = 105;
            c1FlexGridhars1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridhars1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGridhars1_AfterResizeColumn);
            // 
            // FormTeklifHaz
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 729);
            Controls.Add(groupBox1);
            Controls.Add(groupBoxy_yazdir);
            Controls.Add(groupBox3);
            Controls.Add(groupBoxaltisk);
            Controls.Add(groupBoxBuyukResim);
            Controls.Add(groupBoxus1);
            Controls.Add(groupBoxcs1);
            Controls.Add(groupBoxhars1);
            Controls.Add(groupBox_priview);
            Name = "FormTeklifHaz";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "xSatış Yap";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += new System.EventHandler(FormTeklifHaz_Activated);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormTeklifHaz_FormClosed);
            Load += new System.EventHandler(FormTeklifHaz_Load);
            Resize += new System.EventHandler(FormTeklifHaz_Resize);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PushButton3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PushButton2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PushButton1).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).EndInit();
            groupBoxus1.ResumeLayout(false);
            groupBoxus1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridus1).EndInit();
            groupBoxus2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxus1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxus3).EndInit();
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
            groupBoxcs1.ResumeLayout(false);
            groupBoxcs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridcs1).EndInit();
            groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxcs3).EndInit();
            groupBoxaltisk.ResumeLayout(false);
            groupBoxaltisk.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBoxy_yazdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)c1FlexGridYaz).EndInit();
            groupBox_priview.ResumeLayout(false);
            groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1.PreviewPane).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1PrintPreviewControl1).EndInit();
            c1PrintPreviewControl1.ResumeLayout(false);
            c1PrintPreviewControl1.PerformLayout();
            groupBoxhars1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)c1FlexGridhars2).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGridhars1).EndInit();
            ResumeLayout(false);
        }
    }
}
