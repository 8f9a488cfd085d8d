using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariDuz
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new Timer(this.components);
            this.groupBoxBuyukResim = new GroupBox();
            this.button_buyres_mencik = new Button();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.button_cik = new Button();
            this.button_tamam = new Button();
            this.textBox16 = new TextBox();
            this.label_sevadr2 = new Label();
            this.groupBox3 = new GroupBox();
            this.button_adressil = new Button();
            this.button_adresduz = new Button();
            this.button_adresekle = new Button();
            this.listBox1 = new ListBox();
            this.label_sevadr = new Label();
            this.textBox15 = new TextBox();
            this.label_bilgi5 = new Label();
            this.comboBox5 = new ComboBox();
            this.label_bilgi2 = new Label();
            this.textBox14 = new TextBox();
            this.textBox13 = new TextBox();
            this.label_bilgi4 = new Label();
            this.comboBox4 = new ComboBox();
            this.label_bilgi3 = new Label();
            this.label_bilgi1 = new Label();
            this.textBox12 = new TextBox();
            this.label_fatvn = new Label();
            this.textBox11 = new TextBox();
            this.label_fatvd = new Label();
            this.textBox10 = new TextBox();
            this.label_fatseh = new Label();
            this.textBox9 = new TextBox();
            this.label_fatilce = new Label();
            this.textBox8 = new TextBox();
            this.label_fatadr = new Label();
            this.textBox7 = new TextBox();
            this.label_fatunv = new Label();
            this.textBox6 = new TextBox();
            this.label_web = new Label();
            this.textBox5 = new TextBox();
            this.label_eposta = new Label();
            this.textBox4 = new TextBox();
            this.label_tel2 = new Label();
            this.textBox3 = new TextBox();
            this.label_tel1 = new Label();
            this.label_safigr = new Label();
            this.comboBox3 = new ComboBox();
            this.label_partur = new Label();
            this.comboBox2 = new ComboBox();
            this.button_fotobuy = new Button();
            this.button_fotokal = new Button();
            this.button_fotoyuk = new Button();
            this.label_foto = new Label();
            this.label_hestur = new Label();
            this.comboBox1 = new ComboBox();
            this.textBox2 = new TextBox();
            this.label_caradi = new Label();
            this.textBox1 = new TextBox();
            this.label_kodnum = new Label();
            this.groupBoxs1 = new GroupBox();
            this.button_aktifpasif = new Button();
            this.comboBoxs3 = new ComboBox();
            this.labelf_durum = new Label();
            this.button_sil = new Button();
            this.check_resgos = new CheckBox();
            this.button_duzenle = new Button();
            this.labelf_bilgi2 = new Label();
            this.labelf_bilgi1 = new Label();
            this.labelf_adres = new Label();
            this.labelf_unvan = new Label();
            this.labelf_tel2 = new Label();
            this.labelf_tel1 = new Label();
            this.labelf_hestur = new Label();
            this.textBoxs2 = new TextBox();
            this.labelf_adi = new Label();
            this.textBoxs1 = new TextBox();
            this.labelf_kodnum = new Label();
            this.groupBoxs2 = new GroupBox();
            this.pictureBoxs1 = new PictureBox();
            this.pictureBoxs5 = new PictureBox();
            this.pictureBoxs2 = new PictureBox();
            this.pictureBoxs4 = new PictureBox();
            this.pictureBoxs3 = new PictureBox();
            this.comboBoxs1 = new ComboBox();
            this.comboBoxs2 = new ComboBox();
            this.labelf_bakiye = new Label();
            this.labelf_bilgi3 = new Label();
            this.textBoxs9 = new TextBox();
            this.textBoxs8 = new TextBox();
            this.textBoxs7 = new TextBox();
            this.textBoxs6 = new TextBox();
            this.textBoxs5 = new TextBox();
            this.textBoxs4 = new TextBox();
            this.textBoxs3 = new TextBox();
            this.button_menuden_cik = new Button();
            this.button_farkli_kaydet = new Button();
            this.button_kaydet_cik = new Button();
            this.textBox17 = new TextBox();
            this.label_hesrisklimit = new Label();
            this.label_hesaprisklimit_pt = new Label();
            this.axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.textBoxp1 = new TextBox();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.textBoxp2 = new TextBox();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.textBoxp3 = new TextBox();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.textBoxp4 = new TextBox();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.textBoxp5 = new TextBox();
            this.panelbr5 = new Panel();
            this.pictureBoxBuyukResim5 = new PictureBox();
            this.panelbr4 = new Panel();
            this.pictureBoxBuyukResim4 = new PictureBox();
            this.panelbr3 = new Panel();
            this.pictureBoxBuyukResim3 = new PictureBox();
            this.panelbr2 = new Panel();
            this.pictureBoxBuyukResim2 = new PictureBox();
            this.panelbr1 = new Panel();
            this.pictureBoxBuyukResim1 = new PictureBox();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBox18 = new TextBox();
            this.label_fatpk = new Label();
            this.button_isaret = new Button();
            this.groupBoxisaretle = new GroupBox();
            this.label_isaret = new Label();
            this.label_isaretleustcizgi = new Label();
            this.button_isaretmenudencik = new Button();
            this.button_isaretkaydetcik = new Button();
            this.comboBox_isaret = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBoxBuyukResim.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxs1.SuspendLayout();
            this.groupBoxs2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelbr5.SuspendLayout();
            this.panelbr4.SuspendLayout();
            this.panelbr3.SuspendLayout();
            this.panelbr2.SuspendLayout();
            this.panelbr1.SuspendLayout();
            this.groupBoxisaretle.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 3;
            this.groupBoxBuyukResim.TabStop = false;
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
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
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Size = new System.Drawing.Size(977, 25);
            this.label1.TabIndex = 27;
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button_cik);
            this.groupBox2.Controls.Add(this.button_tamam);
            this.groupBox2.Controls.Add(this.textBox16);
            this.groupBox2.Controls.Add(this.label_sevadr2);
            this.groupBox2.Location = new System.Drawing.Point(253, 291);
            this.groupBox2.Size = new System.Drawing.Size(502, 147);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(-3, 0);
            this.label3.Size = new System.Drawing.Size(504, 25);
            this.label3.TabIndex = 105;
            this.label3.Name = "label3";
            // 
            // button_cik
            // 
            this.button_cik.AutoEllipsis = true;
            this.button_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cik.Location = new System.Drawing.Point(367, 87);
            this.button_cik.Size = new System.Drawing.Size(108, 25);
            this.button_cik.TabIndex = 2;
            this.button_cik.Text = "xÇık";
            this.button_cik.UseVisualStyleBackColor = true;
            this.button_cik.Name = "button_cik";
            this.button_cik.Click += new System.EventHandler(this.button_cik_Click);
            // 
            // button_tamam
            // 
            this.button_tamam.AutoEllipsis = true;
            this.button_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tamam.Location = new System.Drawing.Point(367, 54);
            this.button_tamam.Size = new System.Drawing.Size(108, 25);
            this.button_tamam.TabIndex = 1;
            this.button_tamam.Text = "xTamam";
            this.button_tamam.UseVisualStyleBackColor = true;
            this.button_tamam.Name = "button_tamam";
            this.button_tamam.Click += new System.EventHandler(this.button_tamam_Click);
            // 
            // textBox16
            // 
            this.textBox16.AcceptsReturn = true;
            this.textBox16.AcceptsTab = true;
            this.textBox16.BackColor = System.Drawing.Color.White;
            this.textBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox16.Location = new System.Drawing.Point(127, 54);
            this.textBox16.MaxLength = 255;
            this.textBox16.Size = new System.Drawing.Size(215, 21);
            this.textBox16.TabIndex = 0;
            this.textBox16.Name = "textBox16";
            this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox16_KeyDown);
            // 
            // label_sevadr2
            // 
            this.label_sevadr2.AutoEllipsis = true;
            this.label_sevadr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sevadr2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sevadr2.Location = new System.Drawing.Point(6, 57);
            this.label_sevadr2.Size = new System.Drawing.Size(115, 15);
            this.label_sevadr2.TabIndex = 101;
            this.label_sevadr2.Text = "xSevk Adresi :";
            this.label_sevadr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_sevadr2.Name = "label_sevadr2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.button_adressil);
            this.groupBox3.Controls.Add(this.button_adresduz);
            this.groupBox3.Controls.Add(this.button_adresekle);
            this.groupBox3.Controls.Add(this.listBox1);
            this.groupBox3.Controls.Add(this.label_sevadr);
            this.groupBox3.Controls.Add(this.textBox15);
            this.groupBox3.Controls.Add(this.label_bilgi5);
            this.groupBox3.Controls.Add(this.comboBox5);
            this.groupBox3.Controls.Add(this.label_bilgi2);
            this.groupBox3.Controls.Add(this.textBox14);
            this.groupBox3.Controls.Add(this.textBox13);
            this.groupBox3.Controls.Add(this.label_bilgi4);
            this.groupBox3.Controls.Add(this.comboBox4);
            this.groupBox3.Controls.Add(this.label_bilgi3);
            this.groupBox3.Controls.Add(this.label_bilgi1);
            this.groupBox3.Controls.Add(this.textBox12);
            this.groupBox3.Controls.Add(this.label_fatvn);
            this.groupBox3.Controls.Add(this.textBox11);
            this.groupBox3.Controls.Add(this.label_fatvd);
            this.groupBox3.Controls.Add(this.textBox10);
            this.groupBox3.Controls.Add(this.label_fatseh);
            this.groupBox3.Controls.Add(this.textBox9);
            this.groupBox3.Controls.Add(this.label_fatilce);
            this.groupBox3.Controls.Add(this.textBox8);
            this.groupBox3.Controls.Add(this.label_fatadr);
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(this.label_fatunv);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.label_web);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.label_eposta);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Controls.Add(this.label_tel2);
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.label_tel1);
            this.groupBox3.Controls.Add(this.label_safigr);
            this.groupBox3.Controls.Add(this.comboBox3);
            this.groupBox3.Controls.Add(this.label_partur);
            this.groupBox3.Controls.Add(this.comboBox2);
            this.groupBox3.Controls.Add(this.button_fotobuy);
            this.groupBox3.Controls.Add(this.button_fotokal);
            this.groupBox3.Controls.Add(this.button_fotoyuk);
            this.groupBox3.Controls.Add(this.label_foto);
            this.groupBox3.Controls.Add(this.label_hestur);
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.label_caradi);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.label_kodnum);
            this.groupBox3.Controls.Add(this.button_menuden_cik);
            this.groupBox3.Controls.Add(this.button_farkli_kaydet);
            this.groupBox3.Controls.Add(this.button_kaydet_cik);
            this.groupBox3.Controls.Add(this.textBox17);
            this.groupBox3.Controls.Add(this.label_hesrisklimit);
            this.groupBox3.Controls.Add(this.label_hesaprisklimit_pt);
            this.groupBox3.Controls.Add(this.axTabControl1);
            this.groupBox3.Controls.Add(this.textBox18);
            this.groupBox3.Controls.Add(this.label_fatpk);
            this.groupBox3.Location = new System.Drawing.Point(74, 45);
            this.groupBox3.Size = new System.Drawing.Size(860, 648);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Name = "groupBox3";
            // 
            // button_adressil
            // 
            this.button_adressil.AutoEllipsis = true;
            this.button_adressil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adressil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adressil.Location = new System.Drawing.Point(723, 276);
            this.button_adressil.Size = new System.Drawing.Size(108, 25);
            this.button_adressil.TabIndex = 29;
            this.button_adressil.Text = "xAdres Sil";
            this.button_adressil.UseVisualStyleBackColor = true;
            this.button_adressil.Name = "button_adressil";
            this.button_adressil.Click += new System.EventHandler(this.button_adressil_Click);
            // 
            // button_adresduz
            // 
            this.button_adresduz.AutoEllipsis = true;
            this.button_adresduz.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adresduz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adresduz.Location = new System.Drawing.Point(723, 243);
            this.button_adresduz.Size = new System.Drawing.Size(108, 25);
            this.button_adresduz.TabIndex = 28;
            this.button_adresduz.Text = "xAdres Düzenle";
            this.button_adresduz.UseVisualStyleBackColor = true;
            this.button_adresduz.Name = "button_adresduz";
            this.button_adresduz.Click += new System.EventHandler(this.button_adresduz_Click);
            // 
            // button_adresekle
            // 
            this.button_adresekle.AutoEllipsis = true;
            this.button_adresekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adresekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adresekle.Location = new System.Drawing.Point(723, 210);
            this.button_adresekle.Size = new System.Drawing.Size(108, 25);
            this.button_adresekle.TabIndex = 27;
            this.button_adresekle.Text = "xAdres Ekle";
            this.button_adresekle.UseVisualStyleBackColor = true;
            this.button_adresekle.Name = "button_adresekle";
            this.button_adresekle.Click += new System.EventHandler(this.button_adresekle_Click);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(481, 210);
            this.listBox1.Size = new System.Drawing.Size(215, 139);
            this.listBox1.TabIndex = 26;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label_sevadr
            // 
            this.label_sevadr.AutoEllipsis = true;
            this.label_sevadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sevadr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sevadr.Location = new System.Drawing.Point(363, 212);
            this.label_sevadr.Size = new System.Drawing.Size(115, 15);
            this.label_sevadr.TabIndex = 100;
            this.label_sevadr.Text = "xSevk Adresi :";
            this.label_sevadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_sevadr.Name = "label_sevadr";
            // 
            // textBox15
            // 
            this.textBox15.AcceptsReturn = true;
            this.textBox15.AcceptsTab = true;
            this.textBox15.BackColor = System.Drawing.Color.White;
            this.textBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox15.Location = new System.Drawing.Point(481, 100);
            this.textBox15.MaxLength = 255;
            this.textBox15.Size = new System.Drawing.Size(215, 21);
            this.textBox15.TabIndex = 21;
            this.textBox15.Name = "textBox15";
            // 
            // label_bilgi5
            // 
            this.label_bilgi5.AutoEllipsis = true;
            this.label_bilgi5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi5.Location = new System.Drawing.Point(363, 165);
            this.label_bilgi5.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi5.TabIndex = 99;
            this.label_bilgi5.Text = "xBilgi 5 :";
            this.label_bilgi5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_bilgi5.Name = "label_bilgi5";
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(481, 161);
            this.comboBox5.MaxLength = 255;
            this.comboBox5.Size = new System.Drawing.Size(215, 23);
            this.comboBox5.TabIndex = 23;
            this.comboBox5.Name = "comboBox5";
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(363, 72);
            this.label_bilgi2.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi2.TabIndex = 97;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_bilgi2.Name = "label_bilgi2";
            // 
            // textBox14
            // 
            this.textBox14.AcceptsReturn = true;
            this.textBox14.AcceptsTab = true;
            this.textBox14.BackColor = System.Drawing.Color.White;
            this.textBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox14.Location = new System.Drawing.Point(481, 69);
            this.textBox14.MaxLength = 255;
            this.textBox14.Size = new System.Drawing.Size(215, 21);
            this.textBox14.TabIndex = 20;
            this.textBox14.Name = "textBox14";
            // 
            // textBox13
            // 
            this.textBox13.AcceptsReturn = true;
            this.textBox13.AcceptsTab = true;
            this.textBox13.BackColor = System.Drawing.Color.White;
            this.textBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox13.Location = new System.Drawing.Point(481, 38);
            this.textBox13.MaxLength = 255;
            this.textBox13.Size = new System.Drawing.Size(215, 21);
            this.textBox13.TabIndex = 19;
            this.textBox13.Name = "textBox13";
            // 
            // label_bilgi4
            // 
            this.label_bilgi4.AutoEllipsis = true;
            this.label_bilgi4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi4.Location = new System.Drawing.Point(363, 134);
            this.label_bilgi4.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi4.TabIndex = 92;
            this.label_bilgi4.Text = "xBilgi 4 :";
            this.label_bilgi4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_bilgi4.Name = "label_bilgi4";
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(481, 130);
            this.comboBox4.MaxLength = 255;
            this.comboBox4.Size = new System.Drawing.Size(215, 23);
            this.comboBox4.TabIndex = 22;
            this.comboBox4.Name = "comboBox4";
            // 
            // label_bilgi3
            // 
            this.label_bilgi3.AutoEllipsis = true;
            this.label_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi3.Location = new System.Drawing.Point(363, 103);
            this.label_bilgi3.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi3.TabIndex = 91;
            this.label_bilgi3.Text = "xBilgi 3 :";
            this.label_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_bilgi3.Name = "label_bilgi3";
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(363, 41);
            this.label_bilgi1.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi1.TabIndex = 90;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_bilgi1.Name = "label_bilgi1";
            // 
            // textBox12
            // 
            this.textBox12.AcceptsReturn = true;
            this.textBox12.AcceptsTab = true;
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox12.Location = new System.Drawing.Point(143, 550);
            this.textBox12.MaxLength = 50;
            this.textBox12.Size = new System.Drawing.Size(215, 21);
            this.textBox12.TabIndex = 16;
            this.textBox12.Name = "textBox12";
            // 
            // label_fatvn
            // 
            this.label_fatvn.AutoEllipsis = true;
            this.label_fatvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatvn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatvn.Location = new System.Drawing.Point(7, 553);
            this.label_fatvn.Size = new System.Drawing.Size(130, 15);
            this.label_fatvn.TabIndex = 83;
            this.label_fatvn.Text = "xVergi Numarası :";
            this.label_fatvn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatvn.Name = "label_fatvn";
            // 
            // textBox11
            // 
            this.textBox11.AcceptsReturn = true;
            this.textBox11.AcceptsTab = true;
            this.textBox11.BackColor = System.Drawing.Color.White;
            this.textBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox11.Location = new System.Drawing.Point(143, 519);
            this.textBox11.MaxLength = 50;
            this.textBox11.Size = new System.Drawing.Size(215, 21);
            this.textBox11.TabIndex = 15;
            this.textBox11.Name = "textBox11";
            // 
            // label_fatvd
            // 
            this.label_fatvd.AutoEllipsis = true;
            this.label_fatvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatvd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatvd.Location = new System.Drawing.Point(7, 522);
            this.label_fatvd.Size = new System.Drawing.Size(130, 15);
            this.label_fatvd.TabIndex = 81;
            this.label_fatvd.Text = "xVergi Dairesi :";
            this.label_fatvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatvd.Name = "label_fatvd";
            // 
            // textBox10
            // 
            this.textBox10.AcceptsReturn = true;
            this.textBox10.AcceptsTab = true;
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox10.Location = new System.Drawing.Point(143, 457);
            this.textBox10.MaxLength = 50;
            this.textBox10.Size = new System.Drawing.Size(215, 21);
            this.textBox10.TabIndex = 13;
            this.textBox10.Name = "textBox10";
            // 
            // label_fatseh
            // 
            this.label_fatseh.AutoEllipsis = true;
            this.label_fatseh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatseh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatseh.Location = new System.Drawing.Point(7, 460);
            this.label_fatseh.Size = new System.Drawing.Size(130, 15);
            this.label_fatseh.TabIndex = 79;
            this.label_fatseh.Text = "xFatura / Şehir :";
            this.label_fatseh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatseh.Name = "label_fatseh";
            // 
            // textBox9
            // 
            this.textBox9.AcceptsReturn = true;
            this.textBox9.AcceptsTab = true;
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox9.Location = new System.Drawing.Point(143, 426);
            this.textBox9.MaxLength = 50;
            this.textBox9.Size = new System.Drawing.Size(215, 21);
            this.textBox9.TabIndex = 12;
            this.textBox9.Name = "textBox9";
            // 
            // label_fatilce
            // 
            this.label_fatilce.AutoEllipsis = true;
            this.label_fatilce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatilce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatilce.Location = new System.Drawing.Point(7, 429);
            this.label_fatilce.Size = new System.Drawing.Size(130, 15);
            this.label_fatilce.TabIndex = 77;
            this.label_fatilce.Text = "xFatura / İlçe :";
            this.label_fatilce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatilce.Name = "label_fatilce";
            // 
            // textBox8
            // 
            this.textBox8.AcceptsReturn = true;
            this.textBox8.AcceptsTab = true;
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox8.Location = new System.Drawing.Point(143, 395);
            this.textBox8.MaxLength = 255;
            this.textBox8.Size = new System.Drawing.Size(215, 21);
            this.textBox8.TabIndex = 11;
            this.textBox8.Name = "textBox8";
            this.textBox8.Leave += new System.EventHandler(this.textBox8_Leave);
            // 
            // label_fatadr
            // 
            this.label_fatadr.AutoEllipsis = true;
            this.label_fatadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatadr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatadr.Location = new System.Drawing.Point(7, 398);
            this.label_fatadr.Size = new System.Drawing.Size(130, 15);
            this.label_fatadr.TabIndex = 75;
            this.label_fatadr.Text = "xFatura / Adresi :";
            this.label_fatadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatadr.Name = "label_fatadr";
            // 
            // textBox7
            // 
            this.textBox7.AcceptsReturn = true;
            this.textBox7.AcceptsTab = true;
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox7.Location = new System.Drawing.Point(143, 364);
            this.textBox7.MaxLength = 255;
            this.textBox7.Size = new System.Drawing.Size(215, 21);
            this.textBox7.TabIndex = 10;
            this.textBox7.Name = "textBox7";
            this.textBox7.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // label_fatunv
            // 
            this.label_fatunv.AutoEllipsis = true;
            this.label_fatunv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatunv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatunv.Location = new System.Drawing.Point(7, 367);
            this.label_fatunv.Size = new System.Drawing.Size(130, 15);
            this.label_fatunv.TabIndex = 73;
            this.label_fatunv.Text = "xFatura / Ünvanı :";
            this.label_fatunv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatunv.Name = "label_fatunv";
            // 
            // textBox6
            // 
            this.textBox6.AcceptsReturn = true;
            this.textBox6.AcceptsTab = true;
            this.textBox6.BackColor = System.Drawing.Color.White;
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox6.Location = new System.Drawing.Point(143, 317);
            this.textBox6.MaxLength = 100;
            this.textBox6.Size = new System.Drawing.Size(215, 21);
            this.textBox6.TabIndex = 9;
            this.textBox6.Name = "textBox6";
            // 
            // label_web
            // 
            this.label_web.AutoEllipsis = true;
            this.label_web.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_web.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_web.Location = new System.Drawing.Point(7, 320);
            this.label_web.Size = new System.Drawing.Size(130, 15);
            this.label_web.TabIndex = 71;
            this.label_web.Text = "xWeb Adresi :";
            this.label_web.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_web.Name = "label_web";
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = true;
            this.textBox5.AcceptsTab = true;
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox5.Location = new System.Drawing.Point(143, 286);
            this.textBox5.MaxLength = 100;
            this.textBox5.Size = new System.Drawing.Size(215, 21);
            this.textBox5.TabIndex = 8;
            this.textBox5.Name = "textBox5";
            // 
            // label_eposta
            // 
            this.label_eposta.AutoEllipsis = true;
            this.label_eposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_eposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_eposta.Location = new System.Drawing.Point(7, 289);
            this.label_eposta.Size = new System.Drawing.Size(130, 15);
            this.label_eposta.TabIndex = 69;
            this.label_eposta.Text = "xE-Posta Adresi :";
            this.label_eposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_eposta.Name = "label_eposta";
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.AcceptsTab = true;
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox4.Location = new System.Drawing.Point(143, 255);
            this.textBox4.MaxLength = 100;
            this.textBox4.Size = new System.Drawing.Size(215, 21);
            this.textBox4.TabIndex = 7;
            this.textBox4.Name = "textBox4";
            // 
            // label_tel2
            // 
            this.label_tel2.AutoEllipsis = true;
            this.label_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel2.Location = new System.Drawing.Point(7, 258);
            this.label_tel2.Size = new System.Drawing.Size(130, 15);
            this.label_tel2.TabIndex = 67;
            this.label_tel2.Text = "xTelefon 2 :";
            this.label_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_tel2.Name = "label_tel2";
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.AcceptsTab = true;
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox3.Location = new System.Drawing.Point(143, 224);
            this.textBox3.MaxLength = 100;
            this.textBox3.Size = new System.Drawing.Size(215, 21);
            this.textBox3.TabIndex = 6;
            this.textBox3.Name = "textBox3";
            // 
            // label_tel1
            // 
            this.label_tel1.AutoEllipsis = true;
            this.label_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel1.Location = new System.Drawing.Point(7, 227);
            this.label_tel1.Size = new System.Drawing.Size(130, 15);
            this.label_tel1.TabIndex = 65;
            this.label_tel1.Text = "xTelefon 1 :";
            this.label_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_tel1.Name = "label_tel1";
            // 
            // label_safigr
            // 
            this.label_safigr.AutoEllipsis = true;
            this.label_safigr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_safigr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_safigr.Location = new System.Drawing.Point(7, 165);
            this.label_safigr.Size = new System.Drawing.Size(130, 15);
            this.label_safigr.TabIndex = 64;
            this.label_safigr.Text = "xSatış Fiyatı Grubu :";
            this.label_safigr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_safigr.Name = "label_safigr";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(143, 161);
            this.comboBox3.Size = new System.Drawing.Size(215, 23);
            this.comboBox3.TabIndex = 4;
            this.comboBox3.Name = "comboBox3";
            // 
            // label_partur
            // 
            this.label_partur.AutoEllipsis = true;
            this.label_partur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_partur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_partur.Location = new System.Drawing.Point(7, 134);
            this.label_partur.Size = new System.Drawing.Size(130, 15);
            this.label_partur.TabIndex = 62;
            this.label_partur.Text = "xPara Türü :";
            this.label_partur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_partur.Name = "label_partur";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(143, 130);
            this.comboBox2.Size = new System.Drawing.Size(215, 23);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedValueChanged += new System.EventHandler(this.comboBox2_SelectedValueChanged);
            // 
            // button_fotobuy
            // 
            this.button_fotobuy.AutoEllipsis = true;
            this.button_fotobuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotobuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotobuy.Location = new System.Drawing.Point(723, 470);
            this.button_fotobuy.Size = new System.Drawing.Size(108, 25);
            this.button_fotobuy.TabIndex = 33;
            this.button_fotobuy.Text = "xBüyük Resim";
            this.button_fotobuy.UseVisualStyleBackColor = true;
            this.button_fotobuy.Name = "button_fotobuy";
            this.button_fotobuy.Click += new System.EventHandler(this.button_fotobuy_Click);
            // 
            // button_fotokal
            // 
            this.button_fotokal.AutoEllipsis = true;
            this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotokal.Location = new System.Drawing.Point(723, 437);
            this.button_fotokal.Size = new System.Drawing.Size(108, 25);
            this.button_fotokal.TabIndex = 32;
            this.button_fotokal.Text = "xResimi Kaldır";
            this.button_fotokal.UseVisualStyleBackColor = true;
            this.button_fotokal.Name = "button_fotokal";
            this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            this.button_fotoyuk.AutoEllipsis = true;
            this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotoyuk.Location = new System.Drawing.Point(723, 404);
            this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
            this.button_fotoyuk.TabIndex = 31;
            this.button_fotoyuk.Text = "xResim Yükle";
            this.button_fotoyuk.UseVisualStyleBackColor = true;
            this.button_fotoyuk.Name = "button_fotoyuk";
            this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
            // 
            // label_foto
            // 
            this.label_foto.AutoEllipsis = true;
            this.label_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_foto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_foto.Location = new System.Drawing.Point(363, 382);
            this.label_foto.Size = new System.Drawing.Size(115, 15);
            this.label_foto.TabIndex = 59;
            this.label_foto.Text = "xResim :";
            this.label_foto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_foto.Name = "label_foto";
            // 
            // label_hestur
            // 
            this.label_hestur.AutoEllipsis = true;
            this.label_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_hestur.Location = new System.Drawing.Point(7, 103);
            this.label_hestur.Size = new System.Drawing.Size(130, 15);
            this.label_hestur.TabIndex = 24;
            this.label_hestur.Text = "xHesap Türü :";
            this.label_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_hestur.Name = "label_hestur";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(143, 99);
            this.comboBox1.Size = new System.Drawing.Size(215, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Name = "comboBox1";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AcceptsTab = true;
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.Location = new System.Drawing.Point(143, 69);
            this.textBox2.MaxLength = 255;
            this.textBox2.Size = new System.Drawing.Size(215, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.Name = "textBox2";
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // label_caradi
            // 
            this.label_caradi.AutoEllipsis = true;
            this.label_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_caradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_caradi.Location = new System.Drawing.Point(7, 72);
            this.label_caradi.Size = new System.Drawing.Size(130, 15);
            this.label_caradi.TabIndex = 22;
            this.label_caradi.Text = "xCari Hesap Adı :";
            this.label_caradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_caradi.Name = "label_caradi";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(143, 38);
            this.textBox1.MaxLength = 100;
            this.textBox1.Size = new System.Drawing.Size(215, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.Name = "textBox1";
            // 
            // label_kodnum
            // 
            this.label_kodnum.AutoEllipsis = true;
            this.label_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodnum.Location = new System.Drawing.Point(7, 41);
            this.label_kodnum.Size = new System.Drawing.Size(130, 15);
            this.label_kodnum.TabIndex = 18;
            this.label_kodnum.Text = "xKod Numarası :";
            this.label_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kodnum.Name = "label_kodnum";
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_aktifpasif);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_durum);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.check_resgos);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi2);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi1);
            this.groupBoxs1.Controls.Add(this.labelf_adres);
            this.groupBoxs1.Controls.Add(this.labelf_unvan);
            this.groupBoxs1.Controls.Add(this.labelf_tel2);
            this.groupBoxs1.Controls.Add(this.labelf_tel1);
            this.groupBoxs1.Controls.Add(this.labelf_hestur);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_adi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kodnum);
            this.groupBoxs1.Controls.Add(this.groupBoxs2);
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.comboBoxs2);
            this.groupBoxs1.Controls.Add(this.labelf_bakiye);
            this.groupBoxs1.Controls.Add(this.labelf_bilgi3);
            this.groupBoxs1.Controls.Add(this.textBoxs9);
            this.groupBoxs1.Controls.Add(this.textBoxs8);
            this.groupBoxs1.Controls.Add(this.textBoxs7);
            this.groupBoxs1.Controls.Add(this.textBoxs6);
            this.groupBoxs1.Controls.Add(this.textBoxs5);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_isaret);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 6;
            this.groupBoxs1.TabStop = false;
            this.groupBoxs1.Name = "groupBoxs1";
            // 
            // button_aktifpasif
            // 
            this.button_aktifpasif.AutoEllipsis = true;
            this.button_aktifpasif.Enabled = false;
            this.button_aktifpasif.FlatStyle = FlatStyle.System;
            this.button_aktifpasif.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_aktifpasif.Location = new Point(857, 266);
            this.button_aktifpasif.Size = new Size(108, 25);
            this.button_aktifpasif.TabIndex = 4;
            this.button_aktifpasif.Text = "xAktif / Pasif";
            this.button_aktifpasif.UseVisualStyleBackColor = true;
            this.button_aktifpasif.Name = "button_aktifpasif";
            this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new Point(857, 34);
            this.comboBoxs3.Size = new Size(107, 23);
            this.comboBoxs3.TabIndex = 20;
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.SelectedValueChanged += new System.EventHandler(this.comboBoxs3_SelectedValueChanged);
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = Color.FromArgb(0, 64, 10);
            this.labelf_durum.Location = new Point(731, 37);
            this.labelf_durum.Size = new Size(120, 15);
            this.labelf_durum.TabIndex = 102;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_durum.Name = "labelf_durum";
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.Enabled = false;
            this.button_sil.FlatStyle = FlatStyle.System;
            this.button_sil.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new Point(857, 167);
            this.button_sil.Size = new Size(108, 25);
            this.button_sil.TabIndex = 1;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Name = "button_sil";
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_resgos.TabIndex = 44;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.Name = "check_resgos";
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.Enabled = false;
            this.button_duzenle.FlatStyle = FlatStyle.System;
            this.button_duzenle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new Point(857, 134);
            this.button_duzenle.Size = new Size(108, 25);
            this.button_duzenle.TabIndex = 0;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // labelf_bilgi2
            // 
            this.labelf_bilgi2.AutoEllipsis = true;
            this.labelf_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi2.Location = new System.Drawing.Point(731, 64);
            this.labelf_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi2.TabIndex = 36;
            this.labelf_bilgi2.Text = "xBilgi 2 :";
            this.labelf_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_bilgi2.Name = "labelf_bilgi2";
            // 
            // labelf_bilgi1
            // 
            this.labelf_bilgi1.AutoEllipsis = true;
            this.labelf_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi1.Location = new System.Drawing.Point(731, 37);
            this.labelf_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi1.TabIndex = 34;
            this.labelf_bilgi1.Text = "xBilgi 1 :";
            this.labelf_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_bilgi1.Name = "labelf_bilgi1";
            // 
            // labelf_adres
            // 
            this.labelf_adres.AutoEllipsis = true;
            this.labelf_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_adres.Location = new System.Drawing.Point(496, 37);
            this.labelf_adres.Size = new System.Drawing.Size(120, 15);
            this.labelf_adres.TabIndex = 32;
            this.labelf_adres.Text = "xFatura / Adresi :";
            this.labelf_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_adres.Name = "labelf_adres";
            // 
            // labelf_unvan
            // 
            this.labelf_unvan.AutoEllipsis = true;
            this.labelf_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelf_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelf_unvan.TabIndex = 30;
            this.labelf_unvan.Text = "xFatura / Ünvanı :";
            this.labelf_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_unvan.Name = "labelf_unvan";
            // 
            // labelf_tel2
            // 
            this.labelf_tel2.AutoEllipsis = true;
            this.labelf_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelf_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelf_tel2.TabIndex = 28;
            this.labelf_tel2.Text = "xTelefon 2 :";
            this.labelf_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_tel2.Name = "labelf_tel2";
            // 
            // labelf_tel1
            // 
            this.labelf_tel1.AutoEllipsis = true;
            this.labelf_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelf_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelf_tel1.TabIndex = 26;
            this.labelf_tel1.Text = "xTelefon 1 :";
            this.labelf_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_tel1.Name = "labelf_tel1";
            // 
            // labelf_hestur
            // 
            this.labelf_hestur.AutoEllipsis = true;
            this.labelf_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelf_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelf_hestur.TabIndex = 24;
            this.labelf_hestur.Text = "xHesap Türü :";
            this.labelf_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_hestur.Name = "labelf_hestur";
            // 
            // textBoxs2
            // 
            this.textBoxs2.AcceptsReturn = true;
            this.textBoxs2.AcceptsTab = true;
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxs2.TabIndex = 12;
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // labelf_adi
            // 
            this.labelf_adi.AutoEllipsis = true;
            this.labelf_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_adi.Location = new System.Drawing.Point(26, 64);
            this.labelf_adi.Size = new System.Drawing.Size(120, 15);
            this.labelf_adi.TabIndex = 22;
            this.labelf_adi.Text = "xAdı :";
            this.labelf_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_adi.Name = "labelf_adi";
            // 
            // textBoxs1
            // 
            this.textBoxs1.AcceptsReturn = true;
            this.textBoxs1.AcceptsTab = true;
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxs1.TabIndex = 11;
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            // 
            // labelf_kodnum
            // 
            this.labelf_kodnum.AutoEllipsis = true;
            this.labelf_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelf_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelf_kodnum.TabIndex = 20;
            this.labelf_kodnum.Text = "xKod Numarası :";
            this.labelf_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_kodnum.Name = "labelf_kodnum";
            // 
            // groupBoxs2
            // 
            this.groupBoxs2.Controls.Add(this.pictureBoxs1);
            this.groupBoxs2.Controls.Add(this.pictureBoxs5);
            this.groupBoxs2.Controls.Add(this.pictureBoxs2);
            this.groupBoxs2.Controls.Add(this.pictureBoxs4);
            this.groupBoxs2.Controls.Add(this.pictureBoxs3);
            this.groupBoxs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxs2.TabIndex = 43;
            this.groupBoxs2.TabStop = false;
            this.groupBoxs2.Visible = false;
            this.groupBoxs2.Name = "groupBoxs2";
            // 
            // pictureBoxs1
            // 
            this.pictureBoxs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs1.TabIndex = 38;
            this.pictureBoxs1.TabStop = false;
            this.pictureBoxs1.Name = "pictureBoxs1";
            this.pictureBoxs1.DoubleClick += new System.EventHandler(this.pictureBoxs1_DoubleClick);
            // 
            // pictureBoxs5
            // 
            this.pictureBoxs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs5.TabIndex = 42;
            this.pictureBoxs5.TabStop = false;
            this.pictureBoxs5.Name = "pictureBoxs5";
            this.pictureBoxs5.DoubleClick += new System.EventHandler(this.pictureBoxs5_DoubleClick);
            // 
            // pictureBoxs2
            // 
            this.pictureBoxs2.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs2.TabIndex = 39;
            this.pictureBoxs2.TabStop = false;
            this.pictureBoxs2.Name = "pictureBoxs2";
            this.pictureBoxs2.DoubleClick += new System.EventHandler(this.pictureBoxs2_DoubleClick);
            // 
            // pictureBoxs4
            // 
            this.pictureBoxs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs4.TabIndex = 41;
            this.pictureBoxs4.TabStop = false;
            this.pictureBoxs4.Name = "pictureBoxs4";
            this.pictureBoxs4.DoubleClick += new System.EventHandler(this.pictureBoxs4_DoubleClick);
            // 
            // pictureBoxs3
            // 
            this.pictureBoxs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxs3.TabIndex = 40;
            this.pictureBoxs3.TabStop = false;
            this.pictureBoxs3.Name = "pictureBoxs3";
            this.pictureBoxs3.DoubleClick += new System.EventHandler(this.pictureBoxs3_DoubleClick);
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 13;
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.SelectedValueChanged += new System.EventHandler(this.comboBoxs1_SelectedValueChanged);
            // 
            // comboBoxs2
            // 
            this.comboBoxs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new System.Drawing.Point(857, 87);
            this.comboBoxs2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs2.TabIndex = 22;
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.SelectedValueChanged += new System.EventHandler(this.comboBoxs2_SelectedValueChanged);
            // 
            // labelf_bakiye
            // 
            this.labelf_bakiye.AutoEllipsis = true;
            this.labelf_bakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bakiye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bakiye.Location = new System.Drawing.Point(731, 91);
            this.labelf_bakiye.Size = new System.Drawing.Size(120, 15);
            this.labelf_bakiye.TabIndex = 108;
            this.labelf_bakiye.Text = "xBakiye :";
            this.labelf_bakiye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_bakiye.Name = "labelf_bakiye";
            // 
            // labelf_bilgi3
            // 
            this.labelf_bilgi3.AutoEllipsis = true;
            this.labelf_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bilgi3.Location = new System.Drawing.Point(966, 37);
            this.labelf_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelf_bilgi3.TabIndex = 106;
            this.labelf_bilgi3.Text = "xBilgi 3 :";
            this.labelf_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_bilgi3.Name = "labelf_bilgi3";
            // 
            // textBoxs9
            // 
            this.textBoxs9.AcceptsReturn = true;
            this.textBoxs9.AcceptsTab = true;
            this.textBoxs9.BackColor = System.Drawing.Color.White;
            this.textBoxs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs9.Location = new System.Drawing.Point(1092, 34);
            this.textBoxs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxs9.TabIndex = 23;
            this.textBoxs9.Name = "textBoxs9";
            this.textBoxs9.TextChanged += new System.EventHandler(this.textBoxs9_TextChanged);
            this.textBoxs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs9_KeyDown);
            // 
            // textBoxs8
            // 
            this.textBoxs8.AcceptsReturn = true;
            this.textBoxs8.AcceptsTab = true;
            this.textBoxs8.BackColor = System.Drawing.Color.White;
            this.textBoxs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs8.Location = new System.Drawing.Point(857, 61);
            this.textBoxs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxs8.TabIndex = 21;
            this.textBoxs8.Name = "textBoxs8";
            this.textBoxs8.TextChanged += new System.EventHandler(this.textBoxs8_TextChanged);
            this.textBoxs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs8_KeyDown);
            // 
            // textBoxs7
            // 
            this.textBoxs7.AcceptsReturn = true;
            this.textBoxs7.AcceptsTab = true;
            this.textBoxs7.BackColor = System.Drawing.Color.White;
            this.textBoxs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs7.Location = new System.Drawing.Point(857, 34);
            this.textBoxs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxs7.TabIndex = 20;
            this.textBoxs7.Name = "textBoxs7";
            this.textBoxs7.TextChanged += new System.EventHandler(this.textBoxs7_TextChanged);
            this.textBoxs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs7_KeyDown);
            // 
            // textBoxs6
            // 
            this.textBoxs6.AcceptsReturn = true;
            this.textBoxs6.AcceptsTab = true;
            this.textBoxs6.BackColor = System.Drawing.Color.White;
            this.textBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxs6.TabIndex = 17;
            this.textBoxs6.Name = "textBoxs6";
            this.textBoxs6.TextChanged += new System.EventHandler(this.textBoxs6_TextChanged);
            this.textBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs6_KeyDown);
            // 
            // textBoxs5
            // 
            this.textBoxs5.AcceptsReturn = true;
            this.textBoxs5.AcceptsTab = true;
            this.textBoxs5.BackColor = System.Drawing.Color.White;
            this.textBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxs5.TabIndex = 16;
            this.textBoxs5.Name = "textBoxs5";
            this.textBoxs5.TextChanged += new System.EventHandler(this.textBoxs5_TextChanged);
            this.textBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs5_KeyDown);
            // 
            // textBoxs4
            // 
            this.textBoxs4.AcceptsReturn = true;
            this.textBoxs4.AcceptsTab = true;
            this.textBoxs4.BackColor = System.Drawing.Color.White;
            this.textBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxs4.TabIndex = 15;
            this.textBoxs4.Name = "textBoxs4";
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 14;
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 8;
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Location = new System.Drawing.Point(723, 103);
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // button_farkli_kaydet
            // 
            this.button_farkli_kaydet.AutoEllipsis = true;
            this.button_farkli_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_farkli_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_farkli_kaydet.Location = new System.Drawing.Point(723, 70);
            this.button_farkli_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_farkli_kaydet.TabIndex = 25;
            this.button_farkli_kaydet.UseVisualStyleBackColor = true;
            this.button_farkli_kaydet.Text = "xFarklı Kaydet";
            this.button_farkli_kaydet.Name = "button_farkli_kaydet";
            this.button_farkli_kaydet.Click += new System.EventHandler(this.button_farkli_kaydet_Click);
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(723, 37);
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 24;
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // textBox17
            // 
            this.textBox17.AcceptsReturn = true;
            this.textBox17.AcceptsTab = true;
            this.textBox17.BackColor = System.Drawing.Color.White;
            this.textBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox17.Location = new System.Drawing.Point(143, 193);
            this.textBox17.Size = new System.Drawing.Size(173, 21);
            this.textBox17.TabIndex = 5;
            this.textBox17.Name = "textBox17";
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            this.textBox17.Leave += new System.EventHandler(this.textBox17_Leave);
            this.textBox17.Enter += new System.EventHandler(this.textBox17_Enter);
            // 
            // label_hesrisklimit
            // 
            this.label_hesrisklimit.AutoEllipsis = true;
            this.label_hesrisklimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesrisklimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_hesrisklimit.Location = new System.Drawing.Point(7, 196);
            this.label_hesrisklimit.Size = new System.Drawing.Size(130, 15);
            this.label_hesrisklimit.TabIndex = 103;
            this.label_hesrisklimit.Text = "xHesap Risk Limiti :";
            this.label_hesrisklimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_hesrisklimit.Name = "label_hesrisklimit";
            // 
            // label_hesaprisklimit_pt
            // 
            this.label_hesaprisklimit_pt.AutoEllipsis = true;
            this.label_hesaprisklimit_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesaprisklimit_pt.ForeColor = System.Drawing.Color.Black;
            this.label_hesaprisklimit_pt.Location = new System.Drawing.Point(321, 196);
            this.label_hesaprisklimit_pt.Size = new System.Drawing.Size(37, 15);
            this.label_hesaprisklimit_pt.TabIndex = 104;
            this.label_hesaprisklimit_pt.Text = "USD";
            this.label_hesaprisklimit_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_hesaprisklimit_pt.Name = "label_hesaprisklimit_pt";
            // 
            // axTabControl1
            // 
            this.axTabControl1.Location = new System.Drawing.Point(481, 382);
            this.axTabControl1.Size = new System.Drawing.Size(215, 155);
            this.axTabControl1.TabIndex = 30;
            this.axTabControl1.Name = "axTabControl1";
            this.axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(this.axTabControl1_SelectedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.textBoxp1);
            this.panel1.Location = new System.Drawing.Point(482, 402);
            this.panel1.Size = new System.Drawing.Size(213, 134);
            this.panel1.TabIndex = 112;
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 26);
            this.pictureBox1.Size = new System.Drawing.Size(206, 104);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // textBoxp1
            // 
            this.textBoxp1.AcceptsReturn = true;
            this.textBoxp1.AcceptsTab = true;
            this.textBoxp1.BackColor = System.Drawing.Color.White;
            this.textBoxp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp1.Location = new System.Drawing.Point(3, 4);
            this.textBoxp1.ReadOnly = true;
            this.textBoxp1.Size = new System.Drawing.Size(206, 21);
            this.textBoxp1.TabIndex = 34;
            this.textBoxp1.Name = "textBoxp1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.textBoxp2);
            this.panel2.Location = new System.Drawing.Point(482, 402);
            this.panel2.Size = new System.Drawing.Size(213, 134);
            this.panel2.TabIndex = 113;
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(3, 26);
            this.pictureBox2.Size = new System.Drawing.Size(206, 104);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // textBoxp2
            // 
            this.textBoxp2.AcceptsReturn = true;
            this.textBoxp2.AcceptsTab = true;
            this.textBoxp2.BackColor = System.Drawing.Color.White;
            this.textBoxp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp2.Location = new System.Drawing.Point(3, 4);
            this.textBoxp2.ReadOnly = true;
            this.textBoxp2.Size = new System.Drawing.Size(206, 21);
            this.textBoxp2.TabIndex = 34;
            this.textBoxp2.Name = "textBoxp2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.textBoxp3);
            this.panel3.Location = new System.Drawing.Point(482, 402);
            this.panel3.Size = new System.Drawing.Size(213, 134);
            this.panel3.TabIndex = 114;
            this.panel3.Name = "panel3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(3, 26);
            this.pictureBox3.Size = new System.Drawing.Size(206, 104);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
            // 
            // textBoxp3
            // 
            this.textBoxp3.AcceptsReturn = true;
            this.textBoxp3.AcceptsTab = true;
            this.textBoxp3.BackColor = System.Drawing.Color.White;
            this.textBoxp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp3.Location = new System.Drawing.Point(3, 4);
            this.textBoxp3.ReadOnly = true;
            this.textBoxp3.Size = new System.Drawing.Size(206, 21);
            this.textBoxp3.TabIndex = 34;
            this.textBoxp3.Name = "textBoxp3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.textBoxp4);
            this.panel4.Location = new System.Drawing.Point(482, 402);
            this.panel4.Size = new System.Drawing.Size(213, 134);
            this.panel4.TabIndex = 115;
            this.panel4.Name = "panel4";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(3, 26);
            this.pictureBox4.Size = new System.Drawing.Size(206, 104);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox4_DoubleClick);
            // 
            // textBoxp4
            // 
            this.textBoxp4.AcceptsReturn = true;
            this.textBoxp4.AcceptsTab = true;
            this.textBoxp4.BackColor = System.Drawing.Color.White;
            this.textBoxp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp4.Location = new System.Drawing.Point(3, 4);
            this.textBoxp4.ReadOnly = true;
            this.textBoxp4.Size = new System.Drawing.Size(206, 21);
            this.textBoxp4.TabIndex = 34;
            this.textBoxp4.Name = "textBoxp4";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.textBoxp5);
            this.panel5.Location = new System.Drawing.Point(482, 402);
            this.panel5.Size = new System.Drawing.Size(213, 134);
            this.panel5.TabIndex = 116;
            this.panel5.Name = "panel5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(3, 26);
            this.pictureBox5.Size = new System.Drawing.Size(206, 104);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 9;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.DoubleClick += new System.EventHandler(this.pictureBox5_DoubleClick);
            // 
            // textBoxp5
            // 
            this.textBoxp5.AcceptsReturn = true;
            this.textBoxp5.AcceptsTab = true;
            this.textBoxp5.BackColor = System.Drawing.Color.White;
            this.textBoxp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp5.Location = new System.Drawing.Point(3, 4);
            this.textBoxp5.ReadOnly = true;
            this.textBoxp5.Size = new System.Drawing.Size(206, 21);
            this.textBoxp5.TabIndex = 34;
            this.textBoxp5.Name = "textBoxp5";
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
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGrids1.TabIndex = 110;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_BeforeDragColumn);
            this.c1FlexGrids1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrids1_AfterDragColumn);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_BeforeSort);
            // 
            // textBox18
            // 
            this.textBox18.AcceptsReturn = true;
            this.textBox18.AcceptsTab = true;
            this.textBox18.BackColor = System.Drawing.Color.White;
            this.textBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox18.Location = new System.Drawing.Point(143, 488);
            this.textBox18.MaxLength = 10;
            this.textBox18.Size = new System.Drawing.Size(215, 21);
            this.textBox18.TabIndex = 14;
            this.textBox18.Name = "textBox18";
            this.textBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox18_KeyDown);
            // 
            // label_fatpk
            // 
            this.label_fatpk.AutoEllipsis = true;
            this.label_fatpk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatpk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatpk.Location = new System.Drawing.Point(7, 491);
            this.label_fatpk.Size = new System.Drawing.Size(130, 15);
            this.label_fatpk.TabIndex = 123;
            this.label_fatpk.Text = "xFatura / Posta Kodu :";
            this.label_fatpk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fatpk.Name = "label_fatpk";
            // 
            // button_isaret
            // 
            this.button_isaret.AutoEllipsis = true;
            this.button_isaret.Enabled = false;
            this.button_isaret.FlatStyle = FlatStyle.System;
            this.button_isaret.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_isaret.Size = new Size(108, 25);
            this.button_isaret.TabIndex = 4;
            this.button_isaret.UseVisualStyleBackColor = true;
            this.button_isaret.Location = new System.Drawing.Point(857, 299);
            this.button_isaret.Text = "xİşaretle";
            this.button_isaret.Name = "button_isaret";
            this.button_isaret.Click += new System.EventHandler(this.button_isaret_Click);
            // 
            // groupBoxisaretle
            // 
            this.groupBoxisaretle.Controls.Add(this.label_isaret);
            this.groupBoxisaretle.Controls.Add(this.label_isaretleustcizgi);
            this.groupBoxisaretle.Controls.Add(this.button_isaretmenudencik);
            this.groupBoxisaretle.Controls.Add(this.button_isaretkaydetcik);
            this.groupBoxisaretle.Controls.Add(this.comboBox_isaret);
            this.groupBoxisaretle.Location = new System.Drawing.Point(10, 722);
            this.groupBoxisaretle.Size = new System.Drawing.Size(640, 400);
            this.groupBoxisaretle.Name = "groupBoxisaretle";
            // 
            // label_isaret
            // 
            this.label_isaret.Location = new System.Drawing.Point(10, 20);
            this.label_isaret.Size = new System.Drawing.Size(120, 18);
            this.label_isaret.Name = "label_isaret";
            // 
            // label_isaretleustcizgi
            // 
            this.label_isaretleustcizgi.Location = new System.Drawing.Point(10, 50);
            this.label_isaretleustcizgi.Size = new System.Drawing.Size(120, 18);
            this.label_isaretleustcizgi.Name = "label_isaretleustcizgi";
            // 
            // button_isaretmenudencik
            // 
            this.button_isaretmenudencik.Location = new System.Drawing.Point(10, 80);
            this.button_isaretmenudencik.Size = new System.Drawing.Size(120, 25);
            this.button_isaretmenudencik.Name = "button_isaretmenudencik";
            this.button_isaretmenudencik.Click += new System.EventHandler(this.button_isaretmenudencik_Click);
            // 
            // button_isaretkaydetcik
            // 
            this.button_isaretkaydetcik.Location = new System.Drawing.Point(10, 110);
            this.button_isaretkaydetcik.Size = new System.Drawing.Size(120, 25);
            this.button_isaretkaydetcik.Name = "button_isaretkaydetcik";
            this.button_isaretkaydetcik.Click += new System.EventHandler(this.button_isaretkaydetcik_Click);
            // 
            // comboBox_isaret
            // 
            this.comboBox_isaret.Location = new System.Drawing.Point(10, 140);
            this.comboBox_isaret.Size = new System.Drawing.Size(150, 22);
            this.comboBox_isaret.Name = "comboBox_isaret";
            this.comboBox_isaret.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_isaret_KeyDown);
            // 
            // FormCariDuz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxisaretle);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormCariDuz";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.FormCariDuz_Resize);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCariDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormCariDuz_Load);
            this.Activated += new System.EventHandler(this.FormCariDuz_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelbr5.ResumeLayout(false);
            this.panelbr4.ResumeLayout(false);
            this.panelbr3.ResumeLayout(false);
            this.panelbr2.ResumeLayout(false);
            this.panelbr1.ResumeLayout(false);
            this.groupBoxisaretle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
