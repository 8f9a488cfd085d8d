namespace WeldaFen
{
    partial class FormPersDuz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.labels1 = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labels2 = new System.Windows.Forms.Label();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.labels3 = new System.Windows.Forms.Label();
            this.comboBoxs3 = new System.Windows.Forms.ComboBox();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_aktifpasif = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_perskodu = new System.Windows.Forms.Label();
            this.textBox_perskodu = new System.Windows.Forms.TextBox();
            this.label_adsoyad = new System.Windows.Forms.Label();
            this.textBox_adsoyad = new System.Windows.Forms.TextBox();
            this.label_igtarihi = new System.Windows.Forms.Label();
            this.dateTimePicker_igtarihi = new System.Windows.Forms.DateTimePicker();
            this.label_gorevi = new System.Windows.Forms.Label();
            this.comboBox_gorevi = new System.Windows.Forms.ComboBox();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.label_maas = new System.Windows.Forms.Label();
            this.textBox_maas = new System.Windows.Forms.TextBox();
            this.label_adres = new System.Windows.Forms.Label();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.label_tel1 = new System.Windows.Forms.Label();
            this.textBox_tel1 = new System.Windows.Forms.TextBox();
            this.label_tel2 = new System.Windows.Forms.Label();
            this.textBox_tel2 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.comboBox_bilgi1 = new System.Windows.Forms.ComboBox();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.comboBox_bilgi2 = new System.Windows.Forms.ComboBox();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.button_vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBoxs1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.labels1);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labels2);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.labels3);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_aktifpasif);
            this.groupBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBoxs1.Location = new System.Drawing.Point(12, 5);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 712);
            this.groupBoxs1.TabIndex = 0;
            this.groupBoxs1.TabStop = false;
            // 
            // labels1
            // 
            this.labels1.AutoEllipsis = true;
            this.labels1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labels1.Location = new System.Drawing.Point(14, 28);
            this.labels1.Name = "labels1";
            this.labels1.Size = new System.Drawing.Size(110, 15);
            this.labels1.TabIndex = 100;
            this.labels1.Text = "xPersonel Kodu :";
            this.labels1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs1
            // 
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Location = new System.Drawing.Point(128, 25);
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.Size = new System.Drawing.Size(150, 21);
            this.textBoxs1.TabIndex = 0;
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs_KeyDown);
            // 
            // labels2
            // 
            this.labels2.AutoEllipsis = true;
            this.labels2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labels2.Location = new System.Drawing.Point(284, 28);
            this.labels2.Name = "labels2";
            this.labels2.Size = new System.Drawing.Size(110, 15);
            this.labels2.TabIndex = 100;
            this.labels2.Text = "xAdı Soyadı :";
            this.labels2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs2
            // 
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Location = new System.Drawing.Point(398, 25);
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.Size = new System.Drawing.Size(200, 21);
            this.textBoxs2.TabIndex = 1;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs_KeyDown);
            // 
            // labels3
            // 
            this.labels3.AutoEllipsis = true;
            this.labels3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labels3.Location = new System.Drawing.Point(604, 28);
            this.labels3.Name = "labels3";
            this.labels3.Size = new System.Drawing.Size(80, 15);
            this.labels3.TabIndex = 100;
            this.labels3.Text = "xDurum :";
            this.labels3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs3.Location = new System.Drawing.Point(688, 25);
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.Size = new System.Drawing.Size(120, 21);
            this.comboBoxs3.TabIndex = 2;
            this.comboBoxs3.SelectedIndexChanged += new System.EventHandler(this.comboBoxs3_SelectedIndexChanged);
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 60);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Size = new System.Drawing.Size(784, 634);
            this.c1FlexGrids1.TabIndex = 3;
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            // 
            // button_duzenle
            // 
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(817, 60);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(150, 32);
            this.button_duzenle.TabIndex = 4;
            this.button_duzenle.Text = "xDüzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // button_sil
            // 
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(817, 100);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(150, 32);
            this.button_sil.TabIndex = 5;
            this.button_sil.Text = "xSil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_aktifpasif
            // 
            this.button_aktifpasif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_aktifpasif.Location = new System.Drawing.Point(817, 140);
            this.button_aktifpasif.Name = "button_aktifpasif";
            this.button_aktifpasif.Size = new System.Drawing.Size(150, 32);
            this.button_aktifpasif.TabIndex = 6;
            this.button_aktifpasif.Text = "xAktif / Pasif";
            this.button_aktifpasif.UseVisualStyleBackColor = true;
            this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_perskodu);
            this.groupBox1.Controls.Add(this.textBox_perskodu);
            this.groupBox1.Controls.Add(this.label_adsoyad);
            this.groupBox1.Controls.Add(this.textBox_adsoyad);
            this.groupBox1.Controls.Add(this.label_igtarihi);
            this.groupBox1.Controls.Add(this.dateTimePicker_igtarihi);
            this.groupBox1.Controls.Add(this.label_gorevi);
            this.groupBox1.Controls.Add(this.comboBox_gorevi);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.label_maas);
            this.groupBox1.Controls.Add(this.textBox_maas);
            this.groupBox1.Controls.Add(this.label_adres);
            this.groupBox1.Controls.Add(this.textBox_adres);
            this.groupBox1.Controls.Add(this.label_tel1);
            this.groupBox1.Controls.Add(this.textBox_tel1);
            this.groupBox1.Controls.Add(this.label_tel2);
            this.groupBox1.Controls.Add(this.textBox_tel2);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.comboBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.comboBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.button_vazgec);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(239, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 500);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label_perskodu
            // 
            this.label_perskodu.AutoEllipsis = true;
            this.label_perskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_perskodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_perskodu.Location = new System.Drawing.Point(7, 33);
            this.label_perskodu.Name = "label_perskodu";
            this.label_perskodu.Size = new System.Drawing.Size(130, 15);
            this.label_perskodu.TabIndex = 100;
            this.label_perskodu.Text = "xPersonel Kodu :";
            this.label_perskodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_perskodu
            // 
            this.textBox_perskodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_perskodu.BackColor = System.Drawing.Color.White;
            this.textBox_perskodu.MaxLength = 100;
            this.textBox_perskodu.Location = new System.Drawing.Point(143, 30);
            this.textBox_perskodu.Name = "textBox_perskodu";
            this.textBox_perskodu.Size = new System.Drawing.Size(300, 21);
            this.textBox_perskodu.TabIndex = 0;
            this.textBox_perskodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_adsoyad
            // 
            this.label_adsoyad.AutoEllipsis = true;
            this.label_adsoyad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adsoyad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_adsoyad.Location = new System.Drawing.Point(7, 67);
            this.label_adsoyad.Name = "label_adsoyad";
            this.label_adsoyad.Size = new System.Drawing.Size(130, 15);
            this.label_adsoyad.TabIndex = 100;
            this.label_adsoyad.Text = "xAdı Soyadı :";
            this.label_adsoyad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adsoyad
            // 
            this.textBox_adsoyad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adsoyad.BackColor = System.Drawing.Color.White;
            this.textBox_adsoyad.MaxLength = 255;
            this.textBox_adsoyad.Location = new System.Drawing.Point(143, 64);
            this.textBox_adsoyad.Name = "textBox_adsoyad";
            this.textBox_adsoyad.Size = new System.Drawing.Size(300, 21);
            this.textBox_adsoyad.TabIndex = 1;
            this.textBox_adsoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_igtarihi
            // 
            this.label_igtarihi.AutoEllipsis = true;
            this.label_igtarihi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_igtarihi.Location = new System.Drawing.Point(7, 101);
            this.label_igtarihi.Name = "label_igtarihi";
            this.label_igtarihi.Size = new System.Drawing.Size(130, 15);
            this.label_igtarihi.TabIndex = 100;
            this.label_igtarihi.Text = "xİşe Giriş Tarihi :";
            this.label_igtarihi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker_igtarihi
            // 
            this.dateTimePicker_igtarihi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_igtarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_igtarihi.Location = new System.Drawing.Point(143, 98);
            this.dateTimePicker_igtarihi.Name = "dateTimePicker_igtarihi";
            this.dateTimePicker_igtarihi.Size = new System.Drawing.Size(300, 21);
            this.dateTimePicker_igtarihi.TabIndex = 2;
            this.dateTimePicker_igtarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_gorevi
            // 
            this.label_gorevi.AutoEllipsis = true;
            this.label_gorevi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gorevi.Location = new System.Drawing.Point(7, 135);
            this.label_gorevi.Name = "label_gorevi";
            this.label_gorevi.Size = new System.Drawing.Size(130, 15);
            this.label_gorevi.TabIndex = 100;
            this.label_gorevi.Text = "xGörevi :";
            this.label_gorevi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_gorevi
            // 
            this.comboBox_gorevi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_gorevi.MaxLength = 100;
            this.comboBox_gorevi.Location = new System.Drawing.Point(143, 132);
            this.comboBox_gorevi.Name = "comboBox_gorevi";
            this.comboBox_gorevi.Size = new System.Drawing.Size(300, 21);
            this.comboBox_gorevi.TabIndex = 3;
            this.comboBox_gorevi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_pt
            // 
            this.label_pt.AutoEllipsis = true;
            this.label_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pt.Location = new System.Drawing.Point(7, 169);
            this.label_pt.Name = "label_pt";
            this.label_pt.Size = new System.Drawing.Size(130, 15);
            this.label_pt.TabIndex = 100;
            this.label_pt.Text = "xPara Türü :";
            this.label_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Enabled = false;
            this.comboBox_pt.Location = new System.Drawing.Point(143, 166);
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(300, 21);
            this.comboBox_pt.TabIndex = 4;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_maas
            // 
            this.label_maas.AutoEllipsis = true;
            this.label_maas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_maas.Location = new System.Drawing.Point(7, 203);
            this.label_maas.Name = "label_maas";
            this.label_maas.Size = new System.Drawing.Size(130, 15);
            this.label_maas.TabIndex = 100;
            this.label_maas.Text = "xMaaş :";
            this.label_maas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_maas
            // 
            this.textBox_maas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_maas.BackColor = System.Drawing.Color.White;
            this.textBox_maas.Location = new System.Drawing.Point(143, 200);
            this.textBox_maas.Name = "textBox_maas";
            this.textBox_maas.Size = new System.Drawing.Size(300, 21);
            this.textBox_maas.TabIndex = 5;
            this.textBox_maas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            this.textBox_maas.Enter += new System.EventHandler(this.textBox_maas_Enter);
            this.textBox_maas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_maas_KeyPress);
            this.textBox_maas.Leave += new System.EventHandler(this.textBox_maas_Leave);
            // 
            // label_adres
            // 
            this.label_adres.AutoEllipsis = true;
            this.label_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres.Location = new System.Drawing.Point(7, 237);
            this.label_adres.Name = "label_adres";
            this.label_adres.Size = new System.Drawing.Size(130, 15);
            this.label_adres.TabIndex = 100;
            this.label_adres.Text = "xAdres :";
            this.label_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_adres
            // 
            this.textBox_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adres.BackColor = System.Drawing.Color.White;
            this.textBox_adres.MaxLength = 255;
            this.textBox_adres.Location = new System.Drawing.Point(143, 234);
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.Size = new System.Drawing.Size(300, 21);
            this.textBox_adres.TabIndex = 6;
            this.textBox_adres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_tel1
            // 
            this.label_tel1.AutoEllipsis = true;
            this.label_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel1.Location = new System.Drawing.Point(7, 271);
            this.label_tel1.Name = "label_tel1";
            this.label_tel1.Size = new System.Drawing.Size(130, 15);
            this.label_tel1.TabIndex = 100;
            this.label_tel1.Text = "xTelefon 1 :";
            this.label_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_tel1
            // 
            this.textBox_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tel1.BackColor = System.Drawing.Color.White;
            this.textBox_tel1.MaxLength = 50;
            this.textBox_tel1.Location = new System.Drawing.Point(143, 268);
            this.textBox_tel1.Name = "textBox_tel1";
            this.textBox_tel1.Size = new System.Drawing.Size(300, 21);
            this.textBox_tel1.TabIndex = 7;
            this.textBox_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_tel2
            // 
            this.label_tel2.AutoEllipsis = true;
            this.label_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel2.Location = new System.Drawing.Point(7, 305);
            this.label_tel2.Name = "label_tel2";
            this.label_tel2.Size = new System.Drawing.Size(130, 15);
            this.label_tel2.TabIndex = 100;
            this.label_tel2.Text = "xTelefon 2 :";
            this.label_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_tel2
            // 
            this.textBox_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tel2.BackColor = System.Drawing.Color.White;
            this.textBox_tel2.MaxLength = 50;
            this.textBox_tel2.Location = new System.Drawing.Point(143, 302);
            this.textBox_tel2.Name = "textBox_tel2";
            this.textBox_tel2.Size = new System.Drawing.Size(300, 21);
            this.textBox_tel2.TabIndex = 8;
            this.textBox_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.Location = new System.Drawing.Point(7, 339);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 100;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_bilgi1
            // 
            this.comboBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_bilgi1.MaxLength = 255;
            this.comboBox_bilgi1.Location = new System.Drawing.Point(143, 336);
            this.comboBox_bilgi1.Name = "comboBox_bilgi1";
            this.comboBox_bilgi1.Size = new System.Drawing.Size(300, 21);
            this.comboBox_bilgi1.TabIndex = 9;
            this.comboBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.Location = new System.Drawing.Point(7, 373);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 100;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_bilgi2
            // 
            this.comboBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_bilgi2.MaxLength = 255;
            this.comboBox_bilgi2.Location = new System.Drawing.Point(143, 370);
            this.comboBox_bilgi2.Name = "comboBox_bilgi2";
            this.comboBox_bilgi2.Size = new System.Drawing.Size(300, 21);
            this.comboBox_bilgi2.TabIndex = 10;
            this.comboBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(143, 420);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(145, 32);
            this.button_kaydet.TabIndex = 20;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // button_vazgec
            // 
            this.button_vazgec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_vazgec.Location = new System.Drawing.Point(298, 420);
            this.button_vazgec.Name = "button_vazgec";
            this.button_vazgec.Size = new System.Drawing.Size(145, 32);
            this.button_vazgec.TabIndex = 21;
            this.button_vazgec.Text = "xVazgeç";
            this.button_vazgec.UseVisualStyleBackColor = true;
            this.button_vazgec.Click += new System.EventHandler(this.button_vazgec_Click);
            // 
            // FormPersDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormPersDuz";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormPersDuz";
            this.Activated += new System.EventHandler(this.FormPersDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPersDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormPersDuz_Load);
            this.Resize += new System.EventHandler(this.FormPersDuz_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.Label labels1;
        private System.Windows.Forms.TextBox textBoxs1;
        private System.Windows.Forms.Label labels2;
        private System.Windows.Forms.TextBox textBoxs2;
        private System.Windows.Forms.Label labels3;
        private System.Windows.Forms.ComboBox comboBoxs3;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private System.Windows.Forms.Button button_duzenle;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_aktifpasif;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_perskodu;
        private System.Windows.Forms.TextBox textBox_perskodu;
        private System.Windows.Forms.Label label_adsoyad;
        private System.Windows.Forms.TextBox textBox_adsoyad;
        private System.Windows.Forms.Label label_igtarihi;
        private System.Windows.Forms.DateTimePicker dateTimePicker_igtarihi;
        private System.Windows.Forms.Label label_gorevi;
        private System.Windows.Forms.ComboBox comboBox_gorevi;
        private System.Windows.Forms.Label label_pt;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.Label label_maas;
        private System.Windows.Forms.TextBox textBox_maas;
        private System.Windows.Forms.Label label_adres;
        private System.Windows.Forms.TextBox textBox_adres;
        private System.Windows.Forms.Label label_tel1;
        private System.Windows.Forms.TextBox textBox_tel1;
        private System.Windows.Forms.Label label_tel2;
        private System.Windows.Forms.TextBox textBox_tel2;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.ComboBox comboBox_bilgi1;
        private System.Windows.Forms.Label label_bilgi2;
        private System.Windows.Forms.ComboBox comboBox_bilgi2;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Button button_vazgec;
    }
}
