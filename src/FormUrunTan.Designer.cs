namespace WeldaFen
{
    partial class FormUrunTan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUrunTan));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_biralfiyat_kd = new System.Windows.Forms.ComboBox();
            this.comboBox_biralfiyat_pt = new System.Windows.Forms.ComboBox();
            this.textBox_biralfiyat = new System.Windows.Forms.TextBox();
            this.label_depo = new System.Windows.Forms.Label();
            this.label_biralfiyat = new System.Windows.Forms.Label();
            this.comboBox_depo = new System.Windows.Forms.ComboBox();
            this.textBox_mevcutmiktar = new System.Windows.Forms.TextBox();
            this.label_mevcutmiktar = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label_erkuymik = new System.Windows.Forms.Label();
            this.button_fotobuy = new System.Windows.Forms.Button();
            this.button_fotokal = new System.Windows.Forms.Button();
            this.button_fotoyuk = new System.Windows.Forms.Button();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_foto = new System.Windows.Forms.Label();
            this.label_ozel5 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label_ozel4 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label_ozel3 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label_ozel2 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label_ozel1 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBoxkd4 = new System.Windows.Forms.ComboBox();
            this.comboBoxpt4 = new System.Windows.Forms.ComboBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label_satfi3 = new System.Windows.Forms.Label();
            this.comboBoxkd3 = new System.Windows.Forms.ComboBox();
            this.comboBoxpt3 = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label_satfi2 = new System.Windows.Forms.Label();
            this.comboBoxkd2 = new System.Windows.Forms.ComboBox();
            this.comboBoxpt2 = new System.Windows.Forms.ComboBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label_satfi1 = new System.Windows.Forms.Label();
            this.comboBoxkd1 = new System.Windows.Forms.ComboBox();
            this.comboBoxpt1 = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label_alifiy = new System.Windows.Forms.Label();
            this.label_grubu = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label_kdvora = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_olcbir = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label_uruadi = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label_barnum = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_kodnum = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBoxp2 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxp1 = new System.Windows.Forms.TextBox();
            this.axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.textBoxp5 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBoxp4 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBoxp3 = new System.Windows.Forms.TextBox();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_biralfiyat_kd);
            this.groupBox1.Controls.Add(this.comboBox_biralfiyat_pt);
            this.groupBox1.Controls.Add(this.textBox_biralfiyat);
            this.groupBox1.Controls.Add(this.label_depo);
            this.groupBox1.Controls.Add(this.label_biralfiyat);
            this.groupBox1.Controls.Add(this.comboBox_depo);
            this.groupBox1.Controls.Add(this.textBox_mevcutmiktar);
            this.groupBox1.Controls.Add(this.label_mevcutmiktar);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.label_erkuymik);
            this.groupBox1.Controls.Add(this.button_fotobuy);
            this.groupBox1.Controls.Add(this.button_fotokal);
            this.groupBox1.Controls.Add(this.button_fotoyuk);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_foto);
            this.groupBox1.Controls.Add(this.label_ozel5);
            this.groupBox1.Controls.Add(this.comboBox7);
            this.groupBox1.Controls.Add(this.label_ozel4);
            this.groupBox1.Controls.Add(this.comboBox6);
            this.groupBox1.Controls.Add(this.label_ozel3);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.label_ozel2);
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.label_ozel1);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.comboBoxkd4);
            this.groupBox1.Controls.Add(this.comboBoxpt4);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.label_satfi3);
            this.groupBox1.Controls.Add(this.comboBoxkd3);
            this.groupBox1.Controls.Add(this.comboBoxpt3);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label_satfi2);
            this.groupBox1.Controls.Add(this.comboBoxkd2);
            this.groupBox1.Controls.Add(this.comboBoxpt2);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.label_satfi1);
            this.groupBox1.Controls.Add(this.comboBoxkd1);
            this.groupBox1.Controls.Add(this.comboBoxpt1);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label_alifiy);
            this.groupBox1.Controls.Add(this.label_grubu);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label_kdvora);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_olcbir);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label_uruadi);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label_barnum);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label_kodnum);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.axTabControl1);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new System.Drawing.Point(72, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 551);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // comboBox_biralfiyat_kd
            // 
            this.comboBox_biralfiyat_kd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_biralfiyat_kd.Enabled = false;
            this.comboBox_biralfiyat_kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_biralfiyat_kd.FormattingEnabled = true;
            this.comboBox_biralfiyat_kd.Location = new System.Drawing.Point(282, 451);
            this.comboBox_biralfiyat_kd.Name = "comboBox_biralfiyat_kd";
            this.comboBox_biralfiyat_kd.Size = new System.Drawing.Size(76, 23);
            this.comboBox_biralfiyat_kd.TabIndex = 21;
            this.comboBox_biralfiyat_kd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_biralfiyat_kd_KeyDown);
            // 
            // comboBox_biralfiyat_pt
            // 
            this.comboBox_biralfiyat_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_biralfiyat_pt.Enabled = false;
            this.comboBox_biralfiyat_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_biralfiyat_pt.FormattingEnabled = true;
            this.comboBox_biralfiyat_pt.Location = new System.Drawing.Point(226, 451);
            this.comboBox_biralfiyat_pt.Name = "comboBox_biralfiyat_pt";
            this.comboBox_biralfiyat_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_biralfiyat_pt.TabIndex = 20;
            this.comboBox_biralfiyat_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_biralfiyat_pt_KeyDown);
            // 
            // textBox_biralfiyat
            // 
            this.textBox_biralfiyat.AcceptsReturn = true;
            this.textBox_biralfiyat.AcceptsTab = true;
            this.textBox_biralfiyat.BackColor = System.Drawing.Color.White;
            this.textBox_biralfiyat.Enabled = false;
            this.textBox_biralfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_biralfiyat.Location = new System.Drawing.Point(143, 452);
            this.textBox_biralfiyat.Name = "textBox_biralfiyat";
            this.textBox_biralfiyat.Size = new System.Drawing.Size(77, 21);
            this.textBox_biralfiyat.TabIndex = 19;
            this.textBox_biralfiyat.Enter += new System.EventHandler(this.textBox_biralfiyat_Enter);
            this.textBox_biralfiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_biralfiyat_KeyPress);
            this.textBox_biralfiyat.Leave += new System.EventHandler(this.textBox_biralfiyat_Leave);
            // 
            // label_depo
            // 
            this.label_depo.AutoEllipsis = true;
            this.label_depo.Enabled = false;
            this.label_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_depo.Location = new System.Drawing.Point(7, 486);
            this.label_depo.Name = "label_depo";
            this.label_depo.Size = new System.Drawing.Size(130, 15);
            this.label_depo.TabIndex = 118;
            this.label_depo.Text = "xBulunduğu Depo :";
            this.label_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_biralfiyat
            // 
            this.label_biralfiyat.AutoEllipsis = true;
            this.label_biralfiyat.Enabled = false;
            this.label_biralfiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_biralfiyat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_biralfiyat.Location = new System.Drawing.Point(7, 455);
            this.label_biralfiyat.Name = "label_biralfiyat";
            this.label_biralfiyat.Size = new System.Drawing.Size(130, 15);
            this.label_biralfiyat.TabIndex = 117;
            this.label_biralfiyat.Text = "xBirim Alış Fiyatı :";
            this.label_biralfiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_depo
            // 
            this.comboBox_depo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_depo.Enabled = false;
            this.comboBox_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_depo.FormattingEnabled = true;
            this.comboBox_depo.Location = new System.Drawing.Point(143, 482);
            this.comboBox_depo.Name = "comboBox_depo";
            this.comboBox_depo.Size = new System.Drawing.Size(215, 23);
            this.comboBox_depo.TabIndex = 22;
            this.comboBox_depo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_depo_KeyDown);
            // 
            // textBox_mevcutmiktar
            // 
            this.textBox_mevcutmiktar.AcceptsReturn = true;
            this.textBox_mevcutmiktar.AcceptsTab = true;
            this.textBox_mevcutmiktar.BackColor = System.Drawing.Color.White;
            this.textBox_mevcutmiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_mevcutmiktar.Location = new System.Drawing.Point(143, 421);
            this.textBox_mevcutmiktar.Name = "textBox_mevcutmiktar";
            this.textBox_mevcutmiktar.Size = new System.Drawing.Size(215, 21);
            this.textBox_mevcutmiktar.TabIndex = 18;
            this.textBox_mevcutmiktar.TextChanged += new System.EventHandler(this.textBox_mevcutmiktar_TextChanged);
            this.textBox_mevcutmiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mevcutmiktar_KeyPress);
            this.textBox_mevcutmiktar.Leave += new System.EventHandler(this.textBox_mevcutmiktar_Leave);
            // 
            // label_mevcutmiktar
            // 
            this.label_mevcutmiktar.AutoEllipsis = true;
            this.label_mevcutmiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mevcutmiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_mevcutmiktar.Location = new System.Drawing.Point(7, 424);
            this.label_mevcutmiktar.Name = "label_mevcutmiktar";
            this.label_mevcutmiktar.Size = new System.Drawing.Size(130, 15);
            this.label_mevcutmiktar.TabIndex = 115;
            this.label_mevcutmiktar.Text = "xMevcut Miktar :";
            this.label_mevcutmiktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox9
            // 
            this.textBox9.AcceptsReturn = true;
            this.textBox9.AcceptsTab = true;
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox9.Location = new System.Drawing.Point(143, 234);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(215, 21);
            this.textBox9.TabIndex = 6;
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            this.textBox9.Leave += new System.EventHandler(this.textBox9_Leave);
            // 
            // label_erkuymik
            // 
            this.label_erkuymik.AutoEllipsis = true;
            this.label_erkuymik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_erkuymik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_erkuymik.Location = new System.Drawing.Point(7, 237);
            this.label_erkuymik.Name = "label_erkuymik";
            this.label_erkuymik.Size = new System.Drawing.Size(130, 15);
            this.label_erkuymik.TabIndex = 107;
            this.label_erkuymik.Text = "xErken Uyarı Miktarı :";
            this.label_erkuymik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_fotobuy
            // 
            this.button_fotobuy.AutoEllipsis = true;
            this.button_fotobuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotobuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotobuy.Location = new System.Drawing.Point(723, 310);
            this.button_fotobuy.Name = "button_fotobuy";
            this.button_fotobuy.Size = new System.Drawing.Size(108, 25);
            this.button_fotobuy.TabIndex = 32;
            this.button_fotobuy.Text = "xBüyük Resim";
            this.button_fotobuy.UseVisualStyleBackColor = true;
            this.button_fotobuy.Click += new System.EventHandler(this.button_fotobuy_Click);
            // 
            // button_fotokal
            // 
            this.button_fotokal.AutoEllipsis = true;
            this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotokal.Location = new System.Drawing.Point(723, 277);
            this.button_fotokal.Name = "button_fotokal";
            this.button_fotokal.Size = new System.Drawing.Size(108, 25);
            this.button_fotokal.TabIndex = 31;
            this.button_fotokal.Text = "xResimi Kaldır";
            this.button_fotokal.UseVisualStyleBackColor = true;
            this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            this.button_fotoyuk.AutoEllipsis = true;
            this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotoyuk.Location = new System.Drawing.Point(723, 244);
            this.button_fotoyuk.Name = "button_fotoyuk";
            this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
            this.button_fotoyuk.TabIndex = 30;
            this.button_fotoyuk.Text = "xResim Yükle";
            this.button_fotoyuk.UseVisualStyleBackColor = true;
            this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
            // 
            // button_temizle
            // 
            this.button_temizle.AutoEllipsis = true;
            this.button_temizle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(723, 80);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(108, 25);
            this.button_temizle.TabIndex = 29;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_foto
            // 
            this.label_foto.AutoEllipsis = true;
            this.label_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_foto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_foto.Location = new System.Drawing.Point(363, 222);
            this.label_foto.Name = "label_foto";
            this.label_foto.Size = new System.Drawing.Size(115, 15);
            this.label_foto.TabIndex = 59;
            this.label_foto.Text = "xResim :";
            this.label_foto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ozel5
            // 
            this.label_ozel5.AutoEllipsis = true;
            this.label_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ozel5.Location = new System.Drawing.Point(363, 175);
            this.label_ozel5.Name = "label_ozel5";
            this.label_ozel5.Size = new System.Drawing.Size(115, 15);
            this.label_ozel5.TabIndex = 58;
            this.label_ozel5.Text = "xÖzellik 5 :";
            this.label_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox7
            // 
            this.comboBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(481, 171);
            this.comboBox7.MaxLength = 255;
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(215, 23);
            this.comboBox7.TabIndex = 27;
            this.comboBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox7_KeyDown);
            // 
            // label_ozel4
            // 
            this.label_ozel4.AutoEllipsis = true;
            this.label_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ozel4.Location = new System.Drawing.Point(363, 144);
            this.label_ozel4.Name = "label_ozel4";
            this.label_ozel4.Size = new System.Drawing.Size(115, 15);
            this.label_ozel4.TabIndex = 56;
            this.label_ozel4.Text = "xÖzellik 4 :";
            this.label_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox6
            // 
            this.comboBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(481, 140);
            this.comboBox6.MaxLength = 255;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(215, 23);
            this.comboBox6.TabIndex = 26;
            this.comboBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox6_KeyDown);
            // 
            // label_ozel3
            // 
            this.label_ozel3.AutoEllipsis = true;
            this.label_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ozel3.Location = new System.Drawing.Point(363, 113);
            this.label_ozel3.Name = "label_ozel3";
            this.label_ozel3.Size = new System.Drawing.Size(115, 15);
            this.label_ozel3.TabIndex = 54;
            this.label_ozel3.Text = "xÖzellik 3 :";
            this.label_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(481, 109);
            this.comboBox5.MaxLength = 255;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(215, 23);
            this.comboBox5.TabIndex = 25;
            this.comboBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox5_KeyDown);
            // 
            // label_ozel2
            // 
            this.label_ozel2.AutoEllipsis = true;
            this.label_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ozel2.Location = new System.Drawing.Point(363, 82);
            this.label_ozel2.Name = "label_ozel2";
            this.label_ozel2.Size = new System.Drawing.Size(115, 15);
            this.label_ozel2.TabIndex = 52;
            this.label_ozel2.Text = "xÖzellik 2 :";
            this.label_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(481, 78);
            this.comboBox4.MaxLength = 255;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(215, 23);
            this.comboBox4.TabIndex = 24;
            this.comboBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox4_KeyDown);
            // 
            // label_ozel1
            // 
            this.label_ozel1.AutoEllipsis = true;
            this.label_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ozel1.Location = new System.Drawing.Point(363, 51);
            this.label_ozel1.Name = "label_ozel1";
            this.label_ozel1.Size = new System.Drawing.Size(115, 15);
            this.label_ozel1.TabIndex = 50;
            this.label_ozel1.Text = "xÖzellik 1 :";
            this.label_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox3
            // 
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(481, 47);
            this.comboBox3.MaxLength = 255;
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(215, 23);
            this.comboBox3.TabIndex = 23;
            this.comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox3_KeyDown);
            // 
            // comboBoxkd4
            // 
            this.comboBoxkd4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxkd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxkd4.FormattingEnabled = true;
            this.comboBoxkd4.Location = new System.Drawing.Point(282, 373);
            this.comboBoxkd4.Name = "comboBoxkd4";
            this.comboBoxkd4.Size = new System.Drawing.Size(76, 23);
            this.comboBoxkd4.TabIndex = 17;
            this.comboBoxkd4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd4_KeyDown);
            // 
            // comboBoxpt4
            // 
            this.comboBoxpt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxpt4.FormattingEnabled = true;
            this.comboBoxpt4.Location = new System.Drawing.Point(226, 373);
            this.comboBoxpt4.Name = "comboBoxpt4";
            this.comboBoxpt4.Size = new System.Drawing.Size(50, 23);
            this.comboBoxpt4.TabIndex = 16;
            this.comboBoxpt4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt4_KeyDown);
            // 
            // textBox8
            // 
            this.textBox8.AcceptsReturn = true;
            this.textBox8.AcceptsTab = true;
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox8.Location = new System.Drawing.Point(143, 374);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(77, 21);
            this.textBox8.TabIndex = 15;
            this.textBox8.Enter += new System.EventHandler(this.textBox8_Enter);
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
            this.textBox8.Leave += new System.EventHandler(this.textBox8_Leave);
            // 
            // label_satfi3
            // 
            this.label_satfi3.AutoEllipsis = true;
            this.label_satfi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_satfi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_satfi3.Location = new System.Drawing.Point(7, 377);
            this.label_satfi3.Name = "label_satfi3";
            this.label_satfi3.Size = new System.Drawing.Size(130, 15);
            this.label_satfi3.TabIndex = 45;
            this.label_satfi3.Text = "xSatış Fiyatı 3 :";
            this.label_satfi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxkd3
            // 
            this.comboBoxkd3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxkd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxkd3.FormattingEnabled = true;
            this.comboBoxkd3.Location = new System.Drawing.Point(282, 342);
            this.comboBoxkd3.Name = "comboBoxkd3";
            this.comboBoxkd3.Size = new System.Drawing.Size(76, 23);
            this.comboBoxkd3.TabIndex = 14;
            this.comboBoxkd3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd3_KeyDown);
            // 
            // comboBoxpt3
            // 
            this.comboBoxpt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxpt3.FormattingEnabled = true;
            this.comboBoxpt3.Location = new System.Drawing.Point(226, 342);
            this.comboBoxpt3.Name = "comboBoxpt3";
            this.comboBoxpt3.Size = new System.Drawing.Size(50, 23);
            this.comboBoxpt3.TabIndex = 13;
            this.comboBoxpt3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt3_KeyDown);
            // 
            // textBox7
            // 
            this.textBox7.AcceptsReturn = true;
            this.textBox7.AcceptsTab = true;
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox7.Location = new System.Drawing.Point(143, 343);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(77, 21);
            this.textBox7.TabIndex = 12;
            this.textBox7.Enter += new System.EventHandler(this.textBox7_Enter);
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.textBox7.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // label_satfi2
            // 
            this.label_satfi2.AutoEllipsis = true;
            this.label_satfi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_satfi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_satfi2.Location = new System.Drawing.Point(7, 346);
            this.label_satfi2.Name = "label_satfi2";
            this.label_satfi2.Size = new System.Drawing.Size(130, 15);
            this.label_satfi2.TabIndex = 41;
            this.label_satfi2.Text = "xSatış Fiyatı 2 :";
            this.label_satfi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxkd2
            // 
            this.comboBoxkd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxkd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxkd2.FormattingEnabled = true;
            this.comboBoxkd2.Location = new System.Drawing.Point(282, 311);
            this.comboBoxkd2.Name = "comboBoxkd2";
            this.comboBoxkd2.Size = new System.Drawing.Size(76, 23);
            this.comboBoxkd2.TabIndex = 11;
            this.comboBoxkd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd2_KeyDown);
            // 
            // comboBoxpt2
            // 
            this.comboBoxpt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxpt2.FormattingEnabled = true;
            this.comboBoxpt2.Location = new System.Drawing.Point(226, 311);
            this.comboBoxpt2.Name = "comboBoxpt2";
            this.comboBoxpt2.Size = new System.Drawing.Size(50, 23);
            this.comboBoxpt2.TabIndex = 10;
            this.comboBoxpt2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt2_KeyDown);
            // 
            // textBox6
            // 
            this.textBox6.AcceptsReturn = true;
            this.textBox6.AcceptsTab = true;
            this.textBox6.BackColor = System.Drawing.Color.White;
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox6.Location = new System.Drawing.Point(143, 312);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(77, 21);
            this.textBox6.TabIndex = 9;
            this.textBox6.Enter += new System.EventHandler(this.textBox6_Enter);
            this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            this.textBox6.Leave += new System.EventHandler(this.textBox6_Leave);
            // 
            // label_satfi1
            // 
            this.label_satfi1.AutoEllipsis = true;
            this.label_satfi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_satfi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_satfi1.Location = new System.Drawing.Point(7, 315);
            this.label_satfi1.Name = "label_satfi1";
            this.label_satfi1.Size = new System.Drawing.Size(130, 15);
            this.label_satfi1.TabIndex = 37;
            this.label_satfi1.Text = "xSatış Fiyatı 1 :";
            this.label_satfi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxkd1
            // 
            this.comboBoxkd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxkd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxkd1.FormattingEnabled = true;
            this.comboBoxkd1.Location = new System.Drawing.Point(282, 280);
            this.comboBoxkd1.Name = "comboBoxkd1";
            this.comboBoxkd1.Size = new System.Drawing.Size(76, 23);
            this.comboBoxkd1.TabIndex = 8;
            this.comboBoxkd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd1_KeyDown);
            // 
            // comboBoxpt1
            // 
            this.comboBoxpt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxpt1.FormattingEnabled = true;
            this.comboBoxpt1.Location = new System.Drawing.Point(226, 280);
            this.comboBoxpt1.Name = "comboBoxpt1";
            this.comboBoxpt1.Size = new System.Drawing.Size(50, 23);
            this.comboBoxpt1.TabIndex = 7;
            this.comboBoxpt1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt1_KeyDown);
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = true;
            this.textBox5.AcceptsTab = true;
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox5.Location = new System.Drawing.Point(143, 281);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(77, 21);
            this.textBox5.TabIndex = 6;
            this.textBox5.Enter += new System.EventHandler(this.textBox5_Enter);
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            this.textBox5.Leave += new System.EventHandler(this.textBox5_Leave);
            // 
            // label_alifiy
            // 
            this.label_alifiy.AutoEllipsis = true;
            this.label_alifiy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_alifiy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_alifiy.Location = new System.Drawing.Point(7, 284);
            this.label_alifiy.Name = "label_alifiy";
            this.label_alifiy.Size = new System.Drawing.Size(130, 15);
            this.label_alifiy.TabIndex = 33;
            this.label_alifiy.Text = "xAlış Fiyatı :";
            this.label_alifiy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_grubu
            // 
            this.label_grubu.AutoEllipsis = true;
            this.label_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_grubu.Location = new System.Drawing.Point(7, 206);
            this.label_grubu.Name = "label_grubu";
            this.label_grubu.Size = new System.Drawing.Size(130, 15);
            this.label_grubu.TabIndex = 30;
            this.label_grubu.Text = "xGrubu :";
            this.label_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(143, 202);
            this.comboBox2.MaxLength = 100;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(215, 23);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2_KeyDown);
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.AcceptsTab = true;
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox3.Location = new System.Drawing.Point(143, 141);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(215, 21);
            this.textBox3.TabIndex = 3;
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // label_kdvora
            // 
            this.label_kdvora.AutoEllipsis = true;
            this.label_kdvora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kdvora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kdvora.Location = new System.Drawing.Point(7, 144);
            this.label_kdvora.Name = "label_kdvora";
            this.label_kdvora.Size = new System.Drawing.Size(130, 15);
            this.label_kdvora.TabIndex = 27;
            this.label_kdvora.Text = "xKdv Oranı % :";
            this.label_kdvora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(723, 47);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 28;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_olcbir
            // 
            this.label_olcbir.AutoEllipsis = true;
            this.label_olcbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_olcbir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_olcbir.Location = new System.Drawing.Point(7, 113);
            this.label_olcbir.Name = "label_olcbir";
            this.label_olcbir.Size = new System.Drawing.Size(130, 15);
            this.label_olcbir.TabIndex = 24;
            this.label_olcbir.Text = "xÖlçü Birimi :";
            this.label_olcbir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(143, 109);
            this.comboBox1.MaxLength = 50;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(215, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AcceptsTab = true;
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.Location = new System.Drawing.Point(143, 79);
            this.textBox2.MaxLength = 255;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(215, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // label_uruadi
            // 
            this.label_uruadi.AutoEllipsis = true;
            this.label_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_uruadi.Location = new System.Drawing.Point(7, 82);
            this.label_uruadi.Name = "label_uruadi";
            this.label_uruadi.Size = new System.Drawing.Size(130, 15);
            this.label_uruadi.TabIndex = 22;
            this.label_uruadi.Text = "xÜrünün Adı :";
            this.label_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.AcceptsTab = true;
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox4.Location = new System.Drawing.Point(143, 172);
            this.textBox4.MaxLength = 100;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(215, 21);
            this.textBox4.TabIndex = 4;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // label_barnum
            // 
            this.label_barnum.AutoEllipsis = true;
            this.label_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_barnum.Location = new System.Drawing.Point(7, 175);
            this.label_barnum.Name = "label_barnum";
            this.label_barnum.Size = new System.Drawing.Size(130, 15);
            this.label_barnum.TabIndex = 20;
            this.label_barnum.Text = "xBarkod Numarası :";
            this.label_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(143, 48);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(215, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_kodnum
            // 
            this.label_kodnum.AutoEllipsis = true;
            this.label_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodnum.Location = new System.Drawing.Point(7, 51);
            this.label_kodnum.Name = "label_kodnum";
            this.label_kodnum.Size = new System.Drawing.Size(130, 15);
            this.label_kodnum.TabIndex = 18;
            this.label_kodnum.Text = "xKod Numarası :";
            this.label_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.textBoxp2);
            this.panel2.Location = new System.Drawing.Point(482, 242);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 134);
            this.panel2.TabIndex = 111;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(3, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(206, 104);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // textBoxp2
            // 
            this.textBoxp2.AcceptsReturn = true;
            this.textBoxp2.AcceptsTab = true;
            this.textBoxp2.BackColor = System.Drawing.Color.White;
            this.textBoxp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp2.Location = new System.Drawing.Point(3, 4);
            this.textBoxp2.Name = "textBoxp2";
            this.textBoxp2.ReadOnly = true;
            this.textBoxp2.Size = new System.Drawing.Size(206, 21);
            this.textBoxp2.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.textBoxp1);
            this.panel1.Location = new System.Drawing.Point(482, 242);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 134);
            this.panel1.TabIndex = 110;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(206, 104);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // textBoxp1
            // 
            this.textBoxp1.AcceptsReturn = true;
            this.textBoxp1.AcceptsTab = true;
            this.textBoxp1.BackColor = System.Drawing.Color.White;
            this.textBoxp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp1.Location = new System.Drawing.Point(3, 4);
            this.textBoxp1.Name = "textBoxp1";
            this.textBoxp1.ReadOnly = true;
            this.textBoxp1.Size = new System.Drawing.Size(206, 21);
            this.textBoxp1.TabIndex = 35;
            // 
            // axTabControl1
            // 
            this.axTabControl1.Location = new System.Drawing.Point(481, 222);
            this.axTabControl1.Name = "axTabControl1";
            this.axTabControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
            this.axTabControl1.Size = new System.Drawing.Size(215, 155);
            this.axTabControl1.TabIndex = 35;
            this.axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(this.axTabControl1_SelectedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.textBoxp5);
            this.panel5.Location = new System.Drawing.Point(482, 242);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(213, 134);
            this.panel5.TabIndex = 114;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(3, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(206, 104);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 9;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.DoubleClick += new System.EventHandler(this.pictureBox5_DoubleClick);
            // 
            // textBoxp5
            // 
            this.textBoxp5.AcceptsReturn = true;
            this.textBoxp5.AcceptsTab = true;
            this.textBoxp5.BackColor = System.Drawing.Color.White;
            this.textBoxp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp5.Location = new System.Drawing.Point(3, 4);
            this.textBoxp5.Name = "textBoxp5";
            this.textBoxp5.ReadOnly = true;
            this.textBoxp5.Size = new System.Drawing.Size(206, 21);
            this.textBoxp5.TabIndex = 35;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.textBoxp4);
            this.panel4.Location = new System.Drawing.Point(482, 242);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(213, 134);
            this.panel4.TabIndex = 113;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(3, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(206, 104);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox4_DoubleClick);
            // 
            // textBoxp4
            // 
            this.textBoxp4.AcceptsReturn = true;
            this.textBoxp4.AcceptsTab = true;
            this.textBoxp4.BackColor = System.Drawing.Color.White;
            this.textBoxp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp4.Location = new System.Drawing.Point(3, 4);
            this.textBoxp4.Name = "textBoxp4";
            this.textBoxp4.ReadOnly = true;
            this.textBoxp4.Size = new System.Drawing.Size(206, 21);
            this.textBoxp4.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.textBoxp3);
            this.panel3.Location = new System.Drawing.Point(482, 242);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(213, 134);
            this.panel3.TabIndex = 112;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(3, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(206, 104);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
            // 
            // textBoxp3
            // 
            this.textBoxp3.AcceptsReturn = true;
            this.textBoxp3.AcceptsTab = true;
            this.textBoxp3.BackColor = System.Drawing.Color.White;
            this.textBoxp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp3.Location = new System.Drawing.Point(3, 4);
            this.textBoxp3.Name = "textBoxp3";
            this.textBoxp3.ReadOnly = true;
            this.textBoxp3.Size = new System.Drawing.Size(206, 21);
            this.textBoxp3.TabIndex = 35;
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
            this.groupBoxBuyukResim.Controls.Add(this.label1);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 1;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 33;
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
            this.panelbr4.TabIndex = 32;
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
            this.panelbr3.TabIndex = 31;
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
            this.panelbr2.TabIndex = 30;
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
            this.panelbr1.TabIndex = 29;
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
            this.axTabControlBuyukResim.TabIndex = 28;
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(-3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(977, 25);
            this.label1.TabIndex = 27;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormUrunTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Name = "FormUrunTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xÜrün Tanımla";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUrunTan_FormClosed);
            this.Load += new System.EventHandler(this.FormUrunTan_Load);
            this.Resize += new System.EventHandler(this.FormUrunTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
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
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_kodnum;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label_uruadi;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label_barnum;
        private System.Windows.Forms.Label label_olcbir;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label_kdvora;
        private System.Windows.Forms.Label label_grubu;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBoxpt1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label_alifiy;
        private System.Windows.Forms.ComboBox comboBoxkd1;
        private System.Windows.Forms.ComboBox comboBoxkd4;
        private System.Windows.Forms.ComboBox comboBoxpt4;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label_satfi3;
        private System.Windows.Forms.ComboBox comboBoxkd3;
        private System.Windows.Forms.ComboBox comboBoxpt3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label_satfi2;
        private System.Windows.Forms.ComboBox comboBoxkd2;
        private System.Windows.Forms.ComboBox comboBoxpt2;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label_satfi1;
        private System.Windows.Forms.Label label_ozel1;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label_ozel4;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label_ozel3;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label_ozel2;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label_foto;
        private System.Windows.Forms.Label label_ozel5;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Button button_fotoyuk;
        private System.Windows.Forms.Button button_temizle;
        private System.Windows.Forms.Button button_fotokal;
        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Button button_fotobuy;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label_erkuymik;
        private System.Windows.Forms.Panel panel1;
        private AxXtremeSuiteControls.AxTabControl axTabControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxp1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBoxp2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox textBoxp5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox textBoxp4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBoxp3;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private System.Windows.Forms.Panel panelbr1;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim1;
        private System.Windows.Forms.Panel panelbr5;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim5;
        private System.Windows.Forms.Panel panelbr4;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim4;
        private System.Windows.Forms.Panel panelbr3;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim3;
        private System.Windows.Forms.Panel panelbr2;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim2;
        private System.Windows.Forms.ComboBox comboBox_depo;
        private System.Windows.Forms.TextBox textBox_mevcutmiktar;
        private System.Windows.Forms.Label label_mevcutmiktar;
        private System.Windows.Forms.Label label_depo;
        private System.Windows.Forms.Label label_biralfiyat;
        private System.Windows.Forms.ComboBox comboBox_biralfiyat_kd;
        private System.Windows.Forms.ComboBox comboBox_biralfiyat_pt;
        private System.Windows.Forms.TextBox textBox_biralfiyat;
    }
}
