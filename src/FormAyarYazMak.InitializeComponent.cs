/*
 * Creates, nests and places the form's controls and wires event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazMak
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.button_yeni = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_yazifont = new System.Windows.Forms.ComboBox();
            this.label_yazifont = new System.Windows.Forms.Label();
            this.textBox_ayaradi = new System.Windows.Forms.TextBox();
            this.label_ayaradi = new System.Windows.Forms.Label();
            this.label_usttengirinti_mm = new System.Windows.Forms.Label();
            this.textBox_usttengirinti = new System.Windows.Forms.TextBox();
            this.label_usttengirinti = new System.Windows.Forms.Label();
            this.label_soldangirinti_mm = new System.Windows.Forms.Label();
            this.textBox_soldangirinti = new System.Windows.Forms.TextBox();
            this.label_soldangirinti = new System.Windows.Forms.Label();
            this.label_yukseklik_mm = new System.Windows.Forms.Label();
            this.textBox_yukseklik = new System.Windows.Forms.TextBox();
            this.label_yukseklik = new System.Windows.Forms.Label();
            this.label_genislik_mm = new System.Windows.Forms.Label();
            this.textBox_genislik = new System.Windows.Forms.TextBox();
            this.label_genislik = new System.Windows.Forms.Label();
            this.comboBox_yon = new System.Windows.Forms.ComboBox();
            this.label_yon = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_resimyukle = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bEkle = new System.Windows.Forms.Button();
            this.cbIlkTip = new System.Windows.Forms.ComboBox();
            this.cbIlkBoyut = new System.Windows.Forms.ComboBox();
            this.cbIlkHiza = new System.Windows.Forms.ComboBox();
            this.tbIlkYukseklik = new System.Windows.Forms.TextBox();
            this.tbIlkGenislik = new System.Windows.Forms.TextBox();
            this.cbMakro = new System.Windows.Forms.ComboBox();
            this.button_ekle_menudencik = new System.Windows.Forms.Button();
            this.labeloe_adi = new System.Windows.Forms.Label();
            this.labeloe_stil = new System.Windows.Forms.Label();
            this.labeloe_punto = new System.Windows.Forms.Label();
            this.labeloe_hizalama = new System.Windows.Forms.Label();
            this.labeloe_yukseklik = new System.Windows.Forms.Label();
            this.labeloe_genislik = new System.Windows.Forms.Label();
            this.label_keypadcizgi = new System.Windows.Forms.Label();
            this.labeloe_yukseklik_mm = new System.Windows.Forms.Label();
            this.labeloe_genislik_mm = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbTopluHizala = new System.Windows.Forms.ComboBox();
            this.labelo_tophiza = new System.Windows.Forms.Label();
            this.cbYaziStili = new System.Windows.Forms.ComboBox();
            this.labelo_tip = new System.Windows.Forms.Label();
            this.cbYaziBoyutu = new System.Windows.Forms.ComboBox();
            this.cbYaziHizalama = new System.Windows.Forms.ComboBox();
            this.tbUst = new System.Windows.Forms.TextBox();
            this.labelo_boyut = new System.Windows.Forms.Label();
            this.labelo_hiza = new System.Windows.Forms.Label();
            this.labelo_yuk = new System.Windows.Forms.Label();
            this.tbUz = new System.Windows.Forms.TextBox();
            this.labelo_gen = new System.Windows.Forms.Label();
            this.tbGen = new System.Windows.Forms.TextBox();
            this.labelo_sol = new System.Windows.Forms.Label();
            this.tbSol = new System.Windows.Forms.TextBox();
            this.labelo_ust = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_cogalt = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.labelac_ayaradi = new System.Windows.Forms.Label();
            this.buttonac_menudencik = new System.Windows.Forms.Button();
            this.buttonac_kaydet = new System.Windows.Forms.Button();
            this.textBoxac_ayaradi = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelbe_yukseklik_mm = new System.Windows.Forms.Label();
            this.labelbe_genislik_mm = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelbe_stil = new System.Windows.Forms.Label();
            this.labelbe_punto = new System.Windows.Forms.Label();
            this.labelbe_hizalama = new System.Windows.Forms.Label();
            this.labelbe_yukseklik = new System.Windows.Forms.Label();
            this.labelbe_genislik = new System.Windows.Forms.Label();
            this.labelbe_baslik = new System.Windows.Forms.Label();
            this.buttonbe_menudencik = new System.Windows.Forms.Button();
            this.buttonbe_ekle = new System.Windows.Forms.Button();
            this.comboBoxbe_stil = new System.Windows.Forms.ComboBox();
            this.comboBoxbe_punto = new System.Windows.Forms.ComboBox();
            this.comboBoxbe_hizalama = new System.Windows.Forms.ComboBox();
            this.textBoxbe_yukseklik = new System.Windows.Forms.TextBox();
            this.textBoxbe_genislik = new System.Windows.Forms.TextBox();
            this.textBoxbe_baslik = new System.Windows.Forms.TextBox();
            this.labelbe_yer = new System.Windows.Forms.Label();
            this.comboBoxbe_yer = new System.Windows.Forms.ComboBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button_objeekle = new System.Windows.Forms.Button();
            this.button_baslikekle = new System.Windows.Forms.Button();
            this.buttonob_degistir = new System.Windows.Forms.Button();
            this.labeloe_ilisikobje = new System.Windows.Forms.Label();
            this.comboBoxoe_ilisikobje = new System.Windows.Forms.ComboBox();
            this.labelbe_ilisikobje = new System.Windows.Forms.Label();
            this.comboBoxbe_ilisikobje = new System.Windows.Forms.ComboBox();
            this.c1ColorPickerbe_yazirenk = new C1.Win.C1Input.C1ColorPicker();
            this.labelbe_yazirenk = new System.Windows.Forms.Label();
            this.labelbe_arkarenk = new System.Windows.Forms.Label();
            this.c1ColorPickerbe_arkarenk = new C1.Win.C1Input.C1ColorPicker();
            this.labeloe_arkarenk = new System.Windows.Forms.Label();
            this.c1ColorPickeroe_arkarenk = new C1.Win.C1Input.C1ColorPicker();
            this.labeloe_yazirenk = new System.Windows.Forms.Label();
            this.c1ColorPickeroe_yazirenk = new C1.Win.C1Input.C1ColorPicker();
            this.buttonoe_kaydetcik = new System.Windows.Forms.Button();
            this.buttonbe_kaydetcik = new System.Windows.Forms.Button();
            this.textBoxob_deger = new C1.Win.C1Input.C1TextBox();
            this.checkBox_kilit = new System.Windows.Forms.CheckBox();
            this.button_disaaktar = new System.Windows.Forms.Button();
            this.button_iceaktar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "";
            this.groupBox1.Size = new System.Drawing.Size(420, 694);
            this.groupBox1.Location = new System.Drawing.Point(300, 7);
            // button_sil
            this.button_sil.Name = "button_sil";
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(300, 164);
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.Text = "xSeçiliyi Sil";
            // button_duzenle
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(300, 131);
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            // button_yeni
            this.button_yeni.Name = "button_yeni";
            this.button_yeni.AutoEllipsis = true;
            this.button_yeni.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yeni.Location = new System.Drawing.Point(300, 65);
            this.button_yeni.Size = new System.Drawing.Size(108, 25);
            this.button_yeni.Text = "xYeni Ayar";
            // c1FlexGrid1
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(25, 32);
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(250, 650);
            // groupBox2
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "";
            this.groupBox2.Location = new System.Drawing.Point(12, 7);
            this.groupBox2.Size = new System.Drawing.Size(969, 674);
            this.groupBox2.Visible = false;
            // button_kaydetcik
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.Location = new System.Drawing.Point(802, 200);
            // button_menudencik
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.Location = new System.Drawing.Point(802, 232);
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(924, 144);
            this.panel1.Location = new System.Drawing.Point(12, 20);
            // comboBox_yazifont
            this.comboBox_yazifont.Name = "comboBox_yazifont";
            this.comboBox_yazifont.Location = new System.Drawing.Point(156, 20);
            this.comboBox_yazifont.Size = new System.Drawing.Size(140, 23);
            // label_yazifont
            this.label_yazifont.Name = "label_yazifont";
            this.label_yazifont.Text = "xyazifont";
            this.label_yazifont.Location = new System.Drawing.Point(12, 20);
            this.label_yazifont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_yazifont.Size = new System.Drawing.Size(140, 23);
            // textBox_ayaradi
            this.textBox_ayaradi.Name = "textBox_ayaradi";
            this.textBox_ayaradi.BackColor = System.Drawing.Color.White;
            this.textBox_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ayaradi.MaxLength = 100;
            this.textBox_ayaradi.Location = new System.Drawing.Point(606, 20);
            this.textBox_ayaradi.Size = new System.Drawing.Size(140, 23);
            // label_ayaradi
            this.label_ayaradi.Name = "label_ayaradi";
            this.label_ayaradi.AutoEllipsis = true;
            this.label_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ayaradi.Text = "xAyar Adı :";
            this.label_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ayaradi.Location = new System.Drawing.Point(462, 20);
            this.label_ayaradi.Size = new System.Drawing.Size(140, 23);
            // label_usttengirinti_mm
            this.label_usttengirinti_mm.Name = "label_usttengirinti_mm";
            this.label_usttengirinti_mm.Text = "xusttengirinti_mm";
            this.label_usttengirinti_mm.Location = new System.Drawing.Point(260, 48);
            this.label_usttengirinti_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_usttengirinti_mm.Size = new System.Drawing.Size(150, 23);
            // textBox_usttengirinti
            this.textBox_usttengirinti.Name = "textBox_usttengirinti";
            this.textBox_usttengirinti.Location = new System.Drawing.Point(156, 48);
            this.textBox_usttengirinti.Size = new System.Drawing.Size(100, 23);
            // label_usttengirinti
            this.label_usttengirinti.Name = "label_usttengirinti";
            this.label_usttengirinti.Text = "xusttengirinti";
            this.label_usttengirinti.Location = new System.Drawing.Point(12, 48);
            this.label_usttengirinti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_usttengirinti.Size = new System.Drawing.Size(140, 23);
            // label_soldangirinti_mm
            this.label_soldangirinti_mm.Name = "label_soldangirinti_mm";
            this.label_soldangirinti_mm.Text = "xsoldangirinti_mm";
            this.label_soldangirinti_mm.Location = new System.Drawing.Point(710, 48);
            this.label_soldangirinti_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_soldangirinti_mm.Size = new System.Drawing.Size(150, 23);
            // textBox_soldangirinti
            this.textBox_soldangirinti.Name = "textBox_soldangirinti";
            this.textBox_soldangirinti.Location = new System.Drawing.Point(606, 48);
            this.textBox_soldangirinti.Size = new System.Drawing.Size(100, 23);
            // label_soldangirinti
            this.label_soldangirinti.Name = "label_soldangirinti";
            this.label_soldangirinti.Text = "xsoldangirinti";
            this.label_soldangirinti.Location = new System.Drawing.Point(462, 48);
            this.label_soldangirinti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_soldangirinti.Size = new System.Drawing.Size(140, 23);
            // label_yukseklik_mm
            this.label_yukseklik_mm.Name = "label_yukseklik_mm";
            this.label_yukseklik_mm.Text = "xyukseklik_mm";
            this.label_yukseklik_mm.Location = new System.Drawing.Point(260, 76);
            this.label_yukseklik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_yukseklik_mm.Size = new System.Drawing.Size(150, 23);
            // textBox_yukseklik
            this.textBox_yukseklik.Name = "textBox_yukseklik";
            this.textBox_yukseklik.Location = new System.Drawing.Point(156, 76);
            this.textBox_yukseklik.Size = new System.Drawing.Size(100, 23);
            // label_yukseklik
            this.label_yukseklik.Name = "label_yukseklik";
            this.label_yukseklik.Text = "xyukseklik";
            this.label_yukseklik.Location = new System.Drawing.Point(12, 76);
            this.label_yukseklik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_yukseklik.Size = new System.Drawing.Size(140, 23);
            // label_genislik_mm
            this.label_genislik_mm.Name = "label_genislik_mm";
            this.label_genislik_mm.Text = "xgenislik_mm";
            this.label_genislik_mm.Location = new System.Drawing.Point(710, 76);
            this.label_genislik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_genislik_mm.Size = new System.Drawing.Size(150, 23);
            // textBox_genislik
            this.textBox_genislik.Name = "textBox_genislik";
            this.textBox_genislik.Location = new System.Drawing.Point(606, 76);
            this.textBox_genislik.Size = new System.Drawing.Size(100, 23);
            // label_genislik
            this.label_genislik.Name = "label_genislik";
            this.label_genislik.Text = "xgenislik";
            this.label_genislik.Location = new System.Drawing.Point(462, 76);
            this.label_genislik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_genislik.Size = new System.Drawing.Size(140, 23);
            // comboBox_yon
            this.comboBox_yon.Name = "comboBox_yon";
            this.comboBox_yon.Location = new System.Drawing.Point(156, 104);
            this.comboBox_yon.Size = new System.Drawing.Size(140, 23);
            // label_yon
            this.label_yon.Name = "label_yon";
            this.label_yon.Text = "xyon";
            this.label_yon.Location = new System.Drawing.Point(12, 104);
            this.label_yon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_yon.Size = new System.Drawing.Size(140, 23);
            // panel2
            this.panel2.Name = "panel2";
            this.panel2.Location = new System.Drawing.Point(12, 200);
            this.panel2.Size = new System.Drawing.Size(670, 490);
            this.panel2.AutoScroll = true;
            // pictureBox1
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Size = new System.Drawing.Size(378, 189);
            // button_resimyukle
            this.button_resimyukle.Name = "button_resimyukle";
            this.button_resimyukle.Text = "xresimyukle";
            this.button_resimyukle.Size = new System.Drawing.Size(108, 23);
            this.button_resimyukle.Location = new System.Drawing.Point(802, 264);
            // groupBox3
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(238, 215);
            this.groupBox3.Text = "";
            this.groupBox3.Size = new System.Drawing.Size(624, 200);
            this.groupBox3.Visible = false;
            // bEkle
            this.bEkle.Name = "bEkle";
            this.bEkle.Text = "xEkle";
            this.bEkle.Location = new System.Drawing.Point(312, 160);
            this.bEkle.Size = new System.Drawing.Size(140, 23);
            // cbIlkTip
            this.cbIlkTip.Name = "cbIlkTip";
            this.cbIlkTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIlkTip.Location = new System.Drawing.Point(126, 48);
            this.cbIlkTip.Size = new System.Drawing.Size(150, 23);
            // cbIlkBoyut
            this.cbIlkBoyut.Name = "cbIlkBoyut";
            this.cbIlkBoyut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIlkBoyut.Location = new System.Drawing.Point(456, 48);
            this.cbIlkBoyut.Size = new System.Drawing.Size(150, 23);
            // cbIlkHiza
            this.cbIlkHiza.Name = "cbIlkHiza";
            this.cbIlkHiza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIlkHiza.Location = new System.Drawing.Point(126, 76);
            this.cbIlkHiza.Size = new System.Drawing.Size(150, 23);
            // tbIlkYukseklik
            this.tbIlkYukseklik.Name = "tbIlkYukseklik";
            this.tbIlkYukseklik.Location = new System.Drawing.Point(126, 104);
            this.tbIlkYukseklik.Size = new System.Drawing.Size(60, 23);
            // tbIlkGenislik
            this.tbIlkGenislik.Name = "tbIlkGenislik";
            this.tbIlkGenislik.Location = new System.Drawing.Point(126, 132);
            this.tbIlkGenislik.Size = new System.Drawing.Size(60, 23);
            // cbMakro
            this.cbMakro.Name = "cbMakro";
            this.cbMakro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMakro.Location = new System.Drawing.Point(126, 20);
            this.cbMakro.Size = new System.Drawing.Size(150, 23);
            // button_ekle_menudencik
            this.button_ekle_menudencik.Name = "button_ekle_menudencik";
            this.button_ekle_menudencik.Text = "xekle_menudencik";
            this.button_ekle_menudencik.Location = new System.Drawing.Point(466, 160);
            this.button_ekle_menudencik.Size = new System.Drawing.Size(140, 23);
            // labeloe_adi
            this.labeloe_adi.Name = "labeloe_adi";
            this.labeloe_adi.Text = "xadi";
            this.labeloe_adi.Location = new System.Drawing.Point(12, 20);
            this.labeloe_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_adi.Size = new System.Drawing.Size(110, 23);
            // labeloe_stil
            this.labeloe_stil.Name = "labeloe_stil";
            this.labeloe_stil.Text = "xstil";
            this.labeloe_stil.Location = new System.Drawing.Point(12, 48);
            this.labeloe_stil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_stil.Size = new System.Drawing.Size(110, 23);
            // labeloe_punto
            this.labeloe_punto.Name = "labeloe_punto";
            this.labeloe_punto.Text = "xpunto";
            this.labeloe_punto.Location = new System.Drawing.Point(312, 48);
            this.labeloe_punto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_punto.Size = new System.Drawing.Size(140, 23);
            // labeloe_hizalama
            this.labeloe_hizalama.Name = "labeloe_hizalama";
            this.labeloe_hizalama.Text = "xhizalama";
            this.labeloe_hizalama.Location = new System.Drawing.Point(12, 76);
            this.labeloe_hizalama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_hizalama.Size = new System.Drawing.Size(110, 23);
            // labeloe_yukseklik
            this.labeloe_yukseklik.Name = "labeloe_yukseklik";
            this.labeloe_yukseklik.Text = "xyukseklik";
            this.labeloe_yukseklik.Location = new System.Drawing.Point(12, 104);
            this.labeloe_yukseklik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_yukseklik.Size = new System.Drawing.Size(110, 23);
            // labeloe_genislik
            this.labeloe_genislik.Name = "labeloe_genislik";
            this.labeloe_genislik.Text = "xgenislik";
            this.labeloe_genislik.Location = new System.Drawing.Point(12, 132);
            this.labeloe_genislik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_genislik.Size = new System.Drawing.Size(110, 23);
            // label_keypadcizgi
            this.label_keypadcizgi.Name = "label_keypadcizgi";
            this.label_keypadcizgi.Text = "xkeypadcizgi";
            this.label_keypadcizgi.Location = new System.Drawing.Point(12, 160);
            this.label_keypadcizgi.Size = new System.Drawing.Size(280, 23);
            // labeloe_yukseklik_mm
            this.labeloe_yukseklik_mm.Name = "labeloe_yukseklik_mm";
            this.labeloe_yukseklik_mm.Text = "xyukseklik_mm";
            this.labeloe_yukseklik_mm.Location = new System.Drawing.Point(190, 104);
            this.labeloe_yukseklik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labeloe_yukseklik_mm.Size = new System.Drawing.Size(110, 23);
            // labeloe_genislik_mm
            this.labeloe_genislik_mm.Name = "labeloe_genislik_mm";
            this.labeloe_genislik_mm.Text = "xgenislik_mm";
            this.labeloe_genislik_mm.Location = new System.Drawing.Point(190, 132);
            this.labeloe_genislik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labeloe_genislik_mm.Size = new System.Drawing.Size(110, 23);
            // groupBox4
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "";
            this.groupBox4.Size = new System.Drawing.Size(204, 312);
            this.groupBox4.Location = new System.Drawing.Point(12, 52);
            // cbTopluHizala
            this.cbTopluHizala.Name = "cbTopluHizala";
            this.cbTopluHizala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopluHizala.Location = new System.Drawing.Point(90, 20);
            this.cbTopluHizala.Size = new System.Drawing.Size(108, 23);
            // labelo_tophiza
            this.labelo_tophiza.Name = "labelo_tophiza";
            this.labelo_tophiza.Text = "xtophiza";
            this.labelo_tophiza.Location = new System.Drawing.Point(4, 20);
            this.labelo_tophiza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_tophiza.Size = new System.Drawing.Size(84, 23);
            // cbYaziStili
            this.cbYaziStili.Name = "cbYaziStili";
            this.cbYaziStili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYaziStili.Location = new System.Drawing.Point(90, 48);
            this.cbYaziStili.Size = new System.Drawing.Size(108, 23);
            // labelo_tip
            this.labelo_tip.Name = "labelo_tip";
            this.labelo_tip.Text = "xtip";
            this.labelo_tip.Location = new System.Drawing.Point(4, 48);
            this.labelo_tip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_tip.Size = new System.Drawing.Size(84, 23);
            // cbYaziBoyutu
            this.cbYaziBoyutu.Name = "cbYaziBoyutu";
            this.cbYaziBoyutu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYaziBoyutu.Location = new System.Drawing.Point(90, 76);
            this.cbYaziBoyutu.Size = new System.Drawing.Size(108, 23);
            // cbYaziHizalama
            this.cbYaziHizalama.Name = "cbYaziHizalama";
            this.cbYaziHizalama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYaziHizalama.Location = new System.Drawing.Point(90, 104);
            this.cbYaziHizalama.Size = new System.Drawing.Size(108, 23);
            // tbUst
            this.tbUst.Name = "tbUst";
            this.tbUst.Location = new System.Drawing.Point(90, 216);
            this.tbUst.Size = new System.Drawing.Size(108, 23);
            // labelo_boyut
            this.labelo_boyut.Name = "labelo_boyut";
            this.labelo_boyut.Text = "xboyut";
            this.labelo_boyut.Location = new System.Drawing.Point(4, 76);
            this.labelo_boyut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_boyut.Size = new System.Drawing.Size(84, 23);
            // labelo_hiza
            this.labelo_hiza.Name = "labelo_hiza";
            this.labelo_hiza.Text = "xhiza";
            this.labelo_hiza.Location = new System.Drawing.Point(4, 104);
            this.labelo_hiza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_hiza.Size = new System.Drawing.Size(84, 23);
            // labelo_yuk
            this.labelo_yuk.Name = "labelo_yuk";
            this.labelo_yuk.Text = "xyuk";
            this.labelo_yuk.Location = new System.Drawing.Point(4, 132);
            this.labelo_yuk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_yuk.Size = new System.Drawing.Size(84, 23);
            // tbUz
            this.tbUz.Name = "tbUz";
            this.tbUz.Location = new System.Drawing.Point(90, 132);
            this.tbUz.Size = new System.Drawing.Size(108, 23);
            // labelo_gen
            this.labelo_gen.Name = "labelo_gen";
            this.labelo_gen.Text = "xgen";
            this.labelo_gen.Location = new System.Drawing.Point(4, 160);
            this.labelo_gen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_gen.Size = new System.Drawing.Size(84, 23);
            // tbGen
            this.tbGen.Name = "tbGen";
            this.tbGen.Location = new System.Drawing.Point(90, 160);
            this.tbGen.Size = new System.Drawing.Size(108, 23);
            // labelo_sol
            this.labelo_sol.Name = "labelo_sol";
            this.labelo_sol.Text = "xsol";
            this.labelo_sol.Location = new System.Drawing.Point(4, 188);
            this.labelo_sol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_sol.Size = new System.Drawing.Size(84, 23);
            // tbSol
            this.tbSol.Name = "tbSol";
            this.tbSol.Location = new System.Drawing.Point(90, 188);
            this.tbSol.Size = new System.Drawing.Size(108, 23);
            // labelo_ust
            this.labelo_ust.Name = "labelo_ust";
            this.labelo_ust.Text = "xust";
            this.labelo_ust.Location = new System.Drawing.Point(4, 216);
            this.labelo_ust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelo_ust.Size = new System.Drawing.Size(84, 23);
            // label1
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label1.Location = new System.Drawing.Point(4, 282);
            this.label1.Size = new System.Drawing.Size(62, 23);
            // label4
            this.label4.Name = "label4";
            this.label4.AutoEllipsis = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(4, 240);
            this.label4.Size = new System.Drawing.Size(196, 40);
            // label3
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.Location = new System.Drawing.Point(70, 282);
            this.label3.Size = new System.Drawing.Size(62, 23);
            // label2
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.label2.Location = new System.Drawing.Point(136, 282);
            this.label2.Size = new System.Drawing.Size(62, 23);
            // groupBox5
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "";
            this.groupBox5.Size = new System.Drawing.Size(84, 60);
            this.groupBox5.Location = new System.Drawing.Point(12, 372);
            // textBox1
            this.textBox1.Name = "textBox1";
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.textBox1.MaxLength = 100;
            this.textBox1.Location = new System.Drawing.Point(6, 20);
            this.textBox1.Size = new System.Drawing.Size(60, 23);
            // button_cogalt
            this.button_cogalt.Name = "button_cogalt";
            this.button_cogalt.AutoEllipsis = true;
            this.button_cogalt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cogalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cogalt.Location = new System.Drawing.Point(300, 98);
            this.button_cogalt.Size = new System.Drawing.Size(108, 25);
            this.button_cogalt.Text = "xSeçiliyi Çoğalt";
            // groupBox6
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Location = new System.Drawing.Point(248, 292);
            this.groupBox6.Text = "";
            this.groupBox6.Size = new System.Drawing.Size(624, 88);
            this.groupBox6.Visible = false;
            // label7
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Location = new System.Drawing.Point(12, 20);
            this.label7.Size = new System.Drawing.Size(140, 23);
            // labelac_ayaradi
            this.labelac_ayaradi.Name = "labelac_ayaradi";
            this.labelac_ayaradi.Text = "xayaradi";
            this.labelac_ayaradi.Location = new System.Drawing.Point(162, 20);
            this.labelac_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelac_ayaradi.Size = new System.Drawing.Size(140, 23);
            // buttonac_menudencik
            this.buttonac_menudencik.Name = "buttonac_menudencik";
            this.buttonac_menudencik.Text = "xmenudencik";
            this.buttonac_menudencik.Location = new System.Drawing.Point(462, 20);
            this.buttonac_menudencik.Size = new System.Drawing.Size(140, 23);
            // buttonac_kaydet
            this.buttonac_kaydet.Name = "buttonac_kaydet";
            this.buttonac_kaydet.Text = "xkaydet";
            this.buttonac_kaydet.Location = new System.Drawing.Point(12, 48);
            this.buttonac_kaydet.Size = new System.Drawing.Size(140, 23);
            // textBoxac_ayaradi
            this.textBoxac_ayaradi.Name = "textBoxac_ayaradi";
            this.textBoxac_ayaradi.Location = new System.Drawing.Point(312, 20);
            this.textBoxac_ayaradi.Size = new System.Drawing.Size(140, 23);
            // groupBox7
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "";
            this.groupBox7.Size = new System.Drawing.Size(624, 228);
            this.groupBox7.Location = new System.Drawing.Point(12, 16);
            this.groupBox7.Visible = false;
            // labelbe_yukseklik_mm
            this.labelbe_yukseklik_mm.Name = "labelbe_yukseklik_mm";
            this.labelbe_yukseklik_mm.Text = "xyukseklik_mm";
            this.labelbe_yukseklik_mm.Location = new System.Drawing.Point(190, 114);
            this.labelbe_yukseklik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelbe_yukseklik_mm.Size = new System.Drawing.Size(110, 23);
            // labelbe_genislik_mm
            this.labelbe_genislik_mm.Name = "labelbe_genislik_mm";
            this.labelbe_genislik_mm.Text = "xgenislik_mm";
            this.labelbe_genislik_mm.Location = new System.Drawing.Point(190, 142);
            this.labelbe_genislik_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelbe_genislik_mm.Size = new System.Drawing.Size(110, 23);
            // label8
            this.label8.Name = "label8";
            this.label8.Text = "";
            this.label8.Location = new System.Drawing.Point(12, 198);
            this.label8.Size = new System.Drawing.Size(280, 23);
            // labelbe_stil
            this.labelbe_stil.Name = "labelbe_stil";
            this.labelbe_stil.Text = "xstil";
            this.labelbe_stil.Location = new System.Drawing.Point(12, 58);
            this.labelbe_stil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_stil.Size = new System.Drawing.Size(110, 23);
            // labelbe_punto
            this.labelbe_punto.Name = "labelbe_punto";
            this.labelbe_punto.Text = "xpunto";
            this.labelbe_punto.Location = new System.Drawing.Point(312, 58);
            this.labelbe_punto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_punto.Size = new System.Drawing.Size(140, 23);
            // labelbe_hizalama
            this.labelbe_hizalama.Name = "labelbe_hizalama";
            this.labelbe_hizalama.Text = "xhizalama";
            this.labelbe_hizalama.Location = new System.Drawing.Point(12, 86);
            this.labelbe_hizalama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_hizalama.Size = new System.Drawing.Size(110, 23);
            // labelbe_yukseklik
            this.labelbe_yukseklik.Name = "labelbe_yukseklik";
            this.labelbe_yukseklik.Text = "xyukseklik";
            this.labelbe_yukseklik.Location = new System.Drawing.Point(12, 114);
            this.labelbe_yukseklik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_yukseklik.Size = new System.Drawing.Size(110, 23);
            // labelbe_genislik
            this.labelbe_genislik.Name = "labelbe_genislik";
            this.labelbe_genislik.Text = "xgenislik";
            this.labelbe_genislik.Location = new System.Drawing.Point(12, 142);
            this.labelbe_genislik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_genislik.Size = new System.Drawing.Size(110, 23);
            // labelbe_baslik
            this.labelbe_baslik.Name = "labelbe_baslik";
            this.labelbe_baslik.Text = "xbaslik";
            this.labelbe_baslik.Location = new System.Drawing.Point(12, 16);
            this.labelbe_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_baslik.Size = new System.Drawing.Size(110, 23);
            // buttonbe_menudencik
            this.buttonbe_menudencik.Name = "buttonbe_menudencik";
            this.buttonbe_menudencik.Text = "xmenudencik";
            this.buttonbe_menudencik.Location = new System.Drawing.Point(466, 198);
            this.buttonbe_menudencik.Size = new System.Drawing.Size(140, 23);
            // buttonbe_ekle
            this.buttonbe_ekle.Name = "buttonbe_ekle";
            this.buttonbe_ekle.Text = "xekle";
            this.buttonbe_ekle.Location = new System.Drawing.Point(312, 198);
            this.buttonbe_ekle.Size = new System.Drawing.Size(140, 23);
            // comboBoxbe_stil
            this.comboBoxbe_stil.Name = "comboBoxbe_stil";
            this.comboBoxbe_stil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxbe_stil.Location = new System.Drawing.Point(126, 58);
            this.comboBoxbe_stil.Size = new System.Drawing.Size(150, 23);
            // comboBoxbe_punto
            this.comboBoxbe_punto.Name = "comboBoxbe_punto";
            this.comboBoxbe_punto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxbe_punto.Location = new System.Drawing.Point(456, 58);
            this.comboBoxbe_punto.Size = new System.Drawing.Size(150, 23);
            // comboBoxbe_hizalama
            this.comboBoxbe_hizalama.Name = "comboBoxbe_hizalama";
            this.comboBoxbe_hizalama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxbe_hizalama.Location = new System.Drawing.Point(126, 86);
            this.comboBoxbe_hizalama.Size = new System.Drawing.Size(150, 23);
            // textBoxbe_yukseklik
            this.textBoxbe_yukseklik.Name = "textBoxbe_yukseklik";
            this.textBoxbe_yukseklik.Location = new System.Drawing.Point(126, 114);
            this.textBoxbe_yukseklik.Size = new System.Drawing.Size(60, 23);
            // textBoxbe_genislik
            this.textBoxbe_genislik.Name = "textBoxbe_genislik";
            this.textBoxbe_genislik.Location = new System.Drawing.Point(126, 142);
            this.textBoxbe_genislik.Size = new System.Drawing.Size(60, 23);
            // textBoxbe_baslik
            this.textBoxbe_baslik.Name = "textBoxbe_baslik";
            this.textBoxbe_baslik.Location = new System.Drawing.Point(126, 16);
            this.textBoxbe_baslik.Size = new System.Drawing.Size(480, 23);
            // labelbe_yer
            this.labelbe_yer.Name = "labelbe_yer";
            this.labelbe_yer.Text = "xyer";
            this.labelbe_yer.Location = new System.Drawing.Point(312, 86);
            this.labelbe_yer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_yer.Size = new System.Drawing.Size(140, 23);
            // comboBoxbe_yer
            this.comboBoxbe_yer.Name = "comboBoxbe_yer";
            this.comboBoxbe_yer.Location = new System.Drawing.Point(456, 86);
            this.comboBoxbe_yer.Size = new System.Drawing.Size(150, 23);
            // shapeContainer1
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // groupBox8
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "";
            this.groupBox8.Size = new System.Drawing.Size(204, 60);
            this.groupBox8.Location = new System.Drawing.Point(12, 440);
            this.groupBox8.Visible = false;
            // button_objeekle
            this.button_objeekle.Name = "button_objeekle";
            this.button_objeekle.Text = "xobjeekle";
            this.button_objeekle.Size = new System.Drawing.Size(108, 23);
            this.button_objeekle.Location = new System.Drawing.Point(802, 296);
            // button_baslikekle
            this.button_baslikekle.Name = "button_baslikekle";
            this.button_baslikekle.Text = "xbaslikekle";
            this.button_baslikekle.Size = new System.Drawing.Size(108, 23);
            this.button_baslikekle.Location = new System.Drawing.Point(802, 328);
            // buttonob_degistir
            this.buttonob_degistir.Name = "buttonob_degistir";
            this.buttonob_degistir.Text = "xdegistir";
            this.buttonob_degistir.Location = new System.Drawing.Point(12, 20);
            this.buttonob_degistir.Size = new System.Drawing.Size(52, 23);
            // labeloe_ilisikobje
            this.labeloe_ilisikobje.Name = "labeloe_ilisikobje";
            this.labeloe_ilisikobje.Text = "xilisikobje";
            this.labeloe_ilisikobje.Location = new System.Drawing.Point(312, 20);
            this.labeloe_ilisikobje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_ilisikobje.Size = new System.Drawing.Size(140, 23);
            // comboBoxoe_ilisikobje
            this.comboBoxoe_ilisikobje.Name = "comboBoxoe_ilisikobje";
            this.comboBoxoe_ilisikobje.Location = new System.Drawing.Point(456, 20);
            this.comboBoxoe_ilisikobje.Size = new System.Drawing.Size(150, 23);
            // labelbe_ilisikobje
            this.labelbe_ilisikobje.Name = "labelbe_ilisikobje";
            this.labelbe_ilisikobje.Text = "xilisikobje";
            this.labelbe_ilisikobje.Location = new System.Drawing.Point(12, 170);
            this.labelbe_ilisikobje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_ilisikobje.Size = new System.Drawing.Size(110, 23);
            // comboBoxbe_ilisikobje
            this.comboBoxbe_ilisikobje.Name = "comboBoxbe_ilisikobje";
            this.comboBoxbe_ilisikobje.Location = new System.Drawing.Point(126, 170);
            this.comboBoxbe_ilisikobje.Size = new System.Drawing.Size(150, 23);
            // c1ColorPickerbe_yazirenk
            this.c1ColorPickerbe_yazirenk.Name = "c1ColorPickerbe_yazirenk";
            this.c1ColorPickerbe_yazirenk.Location = new System.Drawing.Point(456, 114);
            this.c1ColorPickerbe_yazirenk.Size = new System.Drawing.Size(150, 23);
            this.c1ColorPickerbe_yazirenk.AllowEmpty = false;
            this.c1ColorPickerbe_yazirenk.AllowTransparent = false;
            this.c1ColorPickerbe_yazirenk.Color = System.Drawing.Color.Black;
            // labelbe_yazirenk
            this.labelbe_yazirenk.Name = "labelbe_yazirenk";
            this.labelbe_yazirenk.Text = "xyazirenk";
            this.labelbe_yazirenk.Location = new System.Drawing.Point(312, 114);
            this.labelbe_yazirenk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_yazirenk.Size = new System.Drawing.Size(140, 23);
            // labelbe_arkarenk
            this.labelbe_arkarenk.Name = "labelbe_arkarenk";
            this.labelbe_arkarenk.Text = "xarkarenk";
            this.labelbe_arkarenk.Location = new System.Drawing.Point(312, 142);
            this.labelbe_arkarenk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelbe_arkarenk.Size = new System.Drawing.Size(140, 23);
            // c1ColorPickerbe_arkarenk
            this.c1ColorPickerbe_arkarenk.Name = "c1ColorPickerbe_arkarenk";
            this.c1ColorPickerbe_arkarenk.Location = new System.Drawing.Point(456, 142);
            this.c1ColorPickerbe_arkarenk.Size = new System.Drawing.Size(150, 23);
            this.c1ColorPickerbe_arkarenk.AllowEmpty = false;
            this.c1ColorPickerbe_arkarenk.AllowTransparent = false;
            this.c1ColorPickerbe_arkarenk.Color = System.Drawing.Color.White;
            // labeloe_arkarenk
            this.labeloe_arkarenk.Name = "labeloe_arkarenk";
            this.labeloe_arkarenk.Text = "xarkarenk";
            this.labeloe_arkarenk.Location = new System.Drawing.Point(312, 104);
            this.labeloe_arkarenk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_arkarenk.Size = new System.Drawing.Size(140, 23);
            // c1ColorPickeroe_arkarenk
            this.c1ColorPickeroe_arkarenk.Name = "c1ColorPickeroe_arkarenk";
            this.c1ColorPickeroe_arkarenk.Location = new System.Drawing.Point(456, 104);
            this.c1ColorPickeroe_arkarenk.Size = new System.Drawing.Size(150, 23);
            this.c1ColorPickeroe_arkarenk.AllowEmpty = false;
            this.c1ColorPickeroe_arkarenk.AllowTransparent = false;
            this.c1ColorPickeroe_arkarenk.Color = System.Drawing.Color.White;
            // labeloe_yazirenk
            this.labeloe_yazirenk.Name = "labeloe_yazirenk";
            this.labeloe_yazirenk.Text = "xyazirenk";
            this.labeloe_yazirenk.Location = new System.Drawing.Point(312, 76);
            this.labeloe_yazirenk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeloe_yazirenk.Size = new System.Drawing.Size(140, 23);
            // c1ColorPickeroe_yazirenk
            this.c1ColorPickeroe_yazirenk.Name = "c1ColorPickeroe_yazirenk";
            this.c1ColorPickeroe_yazirenk.Location = new System.Drawing.Point(456, 76);
            this.c1ColorPickeroe_yazirenk.Size = new System.Drawing.Size(150, 23);
            this.c1ColorPickeroe_yazirenk.AllowEmpty = false;
            this.c1ColorPickeroe_yazirenk.AllowTransparent = false;
            this.c1ColorPickeroe_yazirenk.Color = System.Drawing.Color.Black;
            // buttonoe_kaydetcik
            this.buttonoe_kaydetcik.Name = "buttonoe_kaydetcik";
            this.buttonoe_kaydetcik.Text = "xkaydetcik";
            this.buttonoe_kaydetcik.Location = new System.Drawing.Point(312, 160);
            this.buttonoe_kaydetcik.Size = new System.Drawing.Size(140, 23);
            // buttonbe_kaydetcik
            this.buttonbe_kaydetcik.Name = "buttonbe_kaydetcik";
            this.buttonbe_kaydetcik.Text = "xkaydetcik";
            this.buttonbe_kaydetcik.Location = new System.Drawing.Point(312, 198);
            this.buttonbe_kaydetcik.Size = new System.Drawing.Size(140, 23);
            // textBoxob_deger
            this.textBoxob_deger.Name = "textBoxob_deger";
            this.textBoxob_deger.Multiline = true;
            this.textBoxob_deger.Location = new System.Drawing.Point(70, 12);
            this.textBoxob_deger.Size = new System.Drawing.Size(128, 42);
            // checkBox_kilit
            this.checkBox_kilit.Name = "checkBox_kilit";
            this.checkBox_kilit.Text = "xkilit";
            this.checkBox_kilit.Size = new System.Drawing.Size(140, 23);
            this.checkBox_kilit.Location = new System.Drawing.Point(690, 200);
            // button_disaaktar
            this.button_disaaktar.Name = "button_disaaktar";
            this.button_disaaktar.Text = "xdisaaktar";
            this.button_disaaktar.Location = new System.Drawing.Point(300, 197);
            this.button_disaaktar.Size = new System.Drawing.Size(108, 25);
            // button_iceaktar
            this.button_iceaktar.Name = "button_iceaktar";
            this.button_iceaktar.Text = "xiceaktar";
            this.button_iceaktar.Location = new System.Drawing.Point(300, 230);
            this.button_iceaktar.Size = new System.Drawing.Size(108, 25);
            this.groupBox1.Controls.Add(this.button_sil);
            this.groupBox1.Controls.Add(this.button_duzenle);
            this.groupBox1.Controls.Add(this.button_yeni);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Controls.Add(this.button_cogalt);
            this.groupBox1.Controls.Add(this.button_disaaktar);
            this.groupBox1.Controls.Add(this.button_iceaktar);
            this.groupBox2.Controls.Add(this.button_kaydetcik);
            this.groupBox2.Controls.Add(this.button_menudencik);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.button_objeekle);
            this.groupBox2.Controls.Add(this.button_baslikekle);
            this.groupBox2.Controls.Add(this.checkBox_kilit);
            this.panel1.Controls.Add(this.comboBox_yazifont);
            this.panel1.Controls.Add(this.label_yazifont);
            this.panel1.Controls.Add(this.textBox_ayaradi);
            this.panel1.Controls.Add(this.label_ayaradi);
            this.panel1.Controls.Add(this.label_usttengirinti_mm);
            this.panel1.Controls.Add(this.textBox_usttengirinti);
            this.panel1.Controls.Add(this.label_usttengirinti);
            this.panel1.Controls.Add(this.label_soldangirinti_mm);
            this.panel1.Controls.Add(this.textBox_soldangirinti);
            this.panel1.Controls.Add(this.label_soldangirinti);
            this.panel1.Controls.Add(this.label_yukseklik_mm);
            this.panel1.Controls.Add(this.textBox_yukseklik);
            this.panel1.Controls.Add(this.label_yukseklik);
            this.panel1.Controls.Add(this.label_genislik_mm);
            this.panel1.Controls.Add(this.textBox_genislik);
            this.panel1.Controls.Add(this.label_genislik);
            this.panel1.Controls.Add(this.comboBox_yon);
            this.panel1.Controls.Add(this.label_yon);
            this.groupBox2.Controls.Add(this.button_resimyukle);
            this.panel2.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.bEkle);
            this.groupBox3.Controls.Add(this.cbIlkTip);
            this.groupBox3.Controls.Add(this.cbIlkBoyut);
            this.groupBox3.Controls.Add(this.cbIlkHiza);
            this.groupBox3.Controls.Add(this.tbIlkYukseklik);
            this.groupBox3.Controls.Add(this.tbIlkGenislik);
            this.groupBox3.Controls.Add(this.cbMakro);
            this.groupBox3.Controls.Add(this.button_ekle_menudencik);
            this.groupBox3.Controls.Add(this.labeloe_adi);
            this.groupBox3.Controls.Add(this.labeloe_stil);
            this.groupBox3.Controls.Add(this.labeloe_punto);
            this.groupBox3.Controls.Add(this.labeloe_hizalama);
            this.groupBox3.Controls.Add(this.labeloe_yukseklik);
            this.groupBox3.Controls.Add(this.labeloe_genislik);
            this.groupBox3.Controls.Add(this.label_keypadcizgi);
            this.groupBox3.Controls.Add(this.labeloe_yukseklik_mm);
            this.groupBox3.Controls.Add(this.labeloe_genislik_mm);
            this.groupBox3.Controls.Add(this.labeloe_ilisikobje);
            this.groupBox3.Controls.Add(this.comboBoxoe_ilisikobje);
            this.groupBox3.Controls.Add(this.labeloe_arkarenk);
            this.groupBox3.Controls.Add(this.c1ColorPickeroe_arkarenk);
            this.groupBox3.Controls.Add(this.labeloe_yazirenk);
            this.groupBox3.Controls.Add(this.c1ColorPickeroe_yazirenk);
            this.groupBox3.Controls.Add(this.buttonoe_kaydetcik);
            this.groupBox4.Controls.Add(this.cbTopluHizala);
            this.groupBox4.Controls.Add(this.labelo_tophiza);
            this.groupBox4.Controls.Add(this.cbYaziStili);
            this.groupBox4.Controls.Add(this.labelo_tip);
            this.groupBox4.Controls.Add(this.cbYaziBoyutu);
            this.groupBox4.Controls.Add(this.cbYaziHizalama);
            this.groupBox4.Controls.Add(this.tbUst);
            this.groupBox4.Controls.Add(this.labelo_boyut);
            this.groupBox4.Controls.Add(this.labelo_hiza);
            this.groupBox4.Controls.Add(this.labelo_yuk);
            this.groupBox4.Controls.Add(this.tbUz);
            this.groupBox4.Controls.Add(this.labelo_gen);
            this.groupBox4.Controls.Add(this.tbGen);
            this.groupBox4.Controls.Add(this.labelo_sol);
            this.groupBox4.Controls.Add(this.tbSol);
            this.groupBox4.Controls.Add(this.labelo_ust);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.labelac_ayaradi);
            this.groupBox6.Controls.Add(this.buttonac_menudencik);
            this.groupBox6.Controls.Add(this.buttonac_kaydet);
            this.groupBox6.Controls.Add(this.textBoxac_ayaradi);
            this.groupBox7.Controls.Add(this.labelbe_yukseklik_mm);
            this.groupBox7.Controls.Add(this.labelbe_genislik_mm);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.labelbe_stil);
            this.groupBox7.Controls.Add(this.labelbe_punto);
            this.groupBox7.Controls.Add(this.labelbe_hizalama);
            this.groupBox7.Controls.Add(this.labelbe_yukseklik);
            this.groupBox7.Controls.Add(this.labelbe_genislik);
            this.groupBox7.Controls.Add(this.labelbe_baslik);
            this.groupBox7.Controls.Add(this.buttonbe_menudencik);
            this.groupBox7.Controls.Add(this.buttonbe_ekle);
            this.groupBox7.Controls.Add(this.comboBoxbe_stil);
            this.groupBox7.Controls.Add(this.comboBoxbe_punto);
            this.groupBox7.Controls.Add(this.comboBoxbe_hizalama);
            this.groupBox7.Controls.Add(this.textBoxbe_yukseklik);
            this.groupBox7.Controls.Add(this.textBoxbe_genislik);
            this.groupBox7.Controls.Add(this.textBoxbe_baslik);
            this.groupBox7.Controls.Add(this.labelbe_yer);
            this.groupBox7.Controls.Add(this.comboBoxbe_yer);
            this.groupBox7.Controls.Add(this.shapeContainer1);
            this.groupBox7.Controls.Add(this.labelbe_ilisikobje);
            this.groupBox7.Controls.Add(this.comboBoxbe_ilisikobje);
            this.groupBox7.Controls.Add(this.c1ColorPickerbe_yazirenk);
            this.groupBox7.Controls.Add(this.labelbe_yazirenk);
            this.groupBox7.Controls.Add(this.labelbe_arkarenk);
            this.groupBox7.Controls.Add(this.c1ColorPickerbe_arkarenk);
            this.groupBox7.Controls.Add(this.buttonbe_kaydetcik);
            this.groupBox8.Controls.Add(this.buttonob_degistir);
            this.groupBox8.Controls.Add(this.textBoxob_deger);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 12;
            this.lineShape1.Y1 = 44;
            this.lineShape1.X2 = 600;
            this.lineShape1.Y2 = 44;
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape1 });
            this.timer1.Interval = 300;
            this.KeyPreview = true;
            this.button_disaaktar.Click += new System.EventHandler(this.button_disaaktar_Click);
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            this.cbYaziHizalama.SelectedValueChanged += new System.EventHandler(this.cbYaziHizalama_SelectedValueChanged);
            this.cbYaziBoyutu.SelectedValueChanged += new System.EventHandler(this.cbYaziBoyutu_SelectedValueChanged);
            this.cbYaziStili.SelectedValueChanged += new System.EventHandler(this.cbYaziStili_SelectedValueChanged);
            this.button_cogalt.Click += new System.EventHandler(this.button_cogalt_Click);
            this.buttonac_menudencik.Click += new System.EventHandler(this.buttonac_menudencik_Click);
            this.textBoxac_ayaradi.Enter += new System.EventHandler(this.textBoxac_ayaradi_Enter);
            this.buttonac_kaydet.Click += new System.EventHandler(this.buttonac_kaydet_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAyarYazMak_FormClosed);
            this.tbIlkGenislik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIlkGenislik_KeyPress);
            this.tbIlkYukseklik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIlkYukseklik_KeyPress);
            this.bEkle.Click += new System.EventHandler(this.bEkle_Click);
            this.tbUst.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbUst_KeyUp);
            this.tbSol.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSol_KeyUp);
            this.tbGen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyUp);
            this.tbUz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbUz_KeyUp);
            this.cbYaziHizalama.Enter += new System.EventHandler(this.cbYaziHizalama_Enter);
            this.cbYaziBoyutu.Enter += new System.EventHandler(this.cbYaziBoyutu_Enter);
            this.cbYaziStili.Enter += new System.EventHandler(this.cbYaziStili_Enter);
            this.tbUst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUst_KeyPress);
            this.tbSol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSol_KeyPress);
            this.tbGen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGen_KeyPress);
            this.tbUz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUz_KeyPress);
            this.tbUst.Enter += new System.EventHandler(this.tbUst_Enter);
            this.tbSol.Enter += new System.EventHandler(this.tbSol_Enter);
            this.tbGen.Enter += new System.EventHandler(this.tbGen_Enter);
            this.tbUz.Enter += new System.EventHandler(this.tbUz_Enter);
            this.tbUst.Leave += new System.EventHandler(this.tbUst_Leave);
            this.tbSol.Leave += new System.EventHandler(this.tbSol_Leave);
            this.tbGen.Leave += new System.EventHandler(this.tbGen_Leave);
            this.tbUz.Leave += new System.EventHandler(this.tbUz_Leave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAyarYazMak_KeyDown);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            this.textBoxac_ayaradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxac_ayaradi_KeyDown);
            this.button_baslikekle.Click += new System.EventHandler(this.button_baslikekle_Click);
            this.buttonbe_menudencik.Click += new System.EventHandler(this.buttonbe_menudencik_Click);
            this.textBoxbe_baslik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbe_baslik_KeyDown);
            this.comboBoxbe_yer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxbe_yer_KeyDown);
            this.comboBoxbe_hizalama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxbe_hizalama_KeyDown);
            this.comboBoxbe_punto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxbe_punto_KeyDown);
            this.comboBoxbe_stil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxbe_stil_KeyDown);
            this.textBoxbe_genislik.Enter += new System.EventHandler(this.textBoxbe_genislik_Enter);
            this.textBoxbe_yukseklik.Enter += new System.EventHandler(this.textBoxbe_yukseklik_Enter);
            this.textBoxbe_genislik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxbe_genislik_KeyPress);
            this.textBoxbe_yukseklik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxbe_yukseklik_KeyPress);
            this.textBoxbe_genislik.Leave += new System.EventHandler(this.textBoxbe_genislik_Leave);
            this.textBoxbe_yukseklik.Leave += new System.EventHandler(this.textBoxbe_yukseklik_Leave);
            this.buttonbe_ekle.Click += new System.EventHandler(this.buttonbe_ekle_Click);
            this.buttonob_degistir.Click += new System.EventHandler(this.buttonob_degistir_Click);
            this.buttonbe_kaydetcik.Click += new System.EventHandler(this.buttonbe_kaydetcik_Click);
            this.buttonoe_kaydetcik.Click += new System.EventHandler(this.buttonoe_kaydetcik_Click);
            this.c1ColorPickeroe_yazirenk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPickeroe_yazirenk_KeyDown);
            this.c1ColorPickeroe_arkarenk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPickeroe_arkarenk_KeyDown);
            this.comboBoxoe_ilisikobje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxoe_ilisikobje_KeyDown);
            this.c1ColorPickerbe_yazirenk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPickerbe_yazirenk_KeyDown);
            this.c1ColorPickerbe_arkarenk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPickerbe_arkarenk_KeyDown);
            this.comboBoxbe_ilisikobje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxbe_ilisikobje_KeyDown);
            this.checkBox_kilit.CheckedChanged += new System.EventHandler(this.checkBox_kilit_CheckedChanged);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            this.button_iceaktar.Click += new System.EventHandler(this.button_iceaktar_Click);
            this.Load += new System.EventHandler(this.FormAyarYazMak_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.Resize += new System.EventHandler(this.FormAyarYazMak_Resize);
            this.button_yeni.Click += new System.EventHandler(this.button_yeni_Click);
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            this.textBox_genislik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_genislik_KeyPress);
            this.textBox_yukseklik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_yukseklik_KeyPress);
            this.textBox_soldangirinti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_soldangirinti_KeyPress);
            this.textBox_usttengirinti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_usttengirinti_KeyPress);
            this.textBox_ayaradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ayaradi_KeyDown);
            this.comboBox_yazifont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yazifont_KeyDown);
            this.comboBox_yon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yon_KeyDown);
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            this.textBox_soldangirinti.Leave += new System.EventHandler(this.textBox_soldangirinti_Leave);
            this.textBox_usttengirinti.Leave += new System.EventHandler(this.textBox_usttengirinti_Leave);
            this.textBox_genislik.Leave += new System.EventHandler(this.textBox_genislik_Leave);
            this.textBox_genislik.Enter += new System.EventHandler(this.textBox_genislik_Enter);
            this.textBox_yukseklik.Enter += new System.EventHandler(this.textBox_yukseklik_Enter);
            this.textBox_yukseklik.Leave += new System.EventHandler(this.textBox_yukseklik_Leave);
            this.button_resimyukle.Click += new System.EventHandler(this.button_resimyukle_Click);
            this.button_objeekle.Click += new System.EventHandler(this.button_objeekle_Click);
            this.button_ekle_menudencik.Click += new System.EventHandler(this.button_ekle_menudencik_Click);
            this.tbIlkGenislik.Leave += new System.EventHandler(this.tbIlkGenislik_Leave);
            this.tbIlkGenislik.Enter += new System.EventHandler(this.tbIlkGenislik_Enter);
            this.tbIlkYukseklik.Enter += new System.EventHandler(this.tbIlkYukseklik_Enter);
            this.tbIlkYukseklik.Leave += new System.EventHandler(this.tbIlkYukseklik_Leave);
            this.cbMakro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMakro_KeyDown);
            this.cbIlkHiza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIlkHiza_KeyDown);
            this.cbIlkBoyut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIlkBoyut_KeyDown);
            this.cbIlkTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbIlkTip_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FormAyarYazMak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormAyarYazMak";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
