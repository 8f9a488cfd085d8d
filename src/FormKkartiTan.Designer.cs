namespace WeldaFen
{
    partial class FormKkartiTan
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_iban = new System.Windows.Forms.TextBox();
            this.label_iban = new System.Windows.Forms.Label();
            this.textBox_hesapno = new System.Windows.Forms.TextBox();
            this.label_hesapno = new System.Windows.Forms.Label();
            this.textBox_subeadi = new System.Windows.Forms.TextBox();
            this.label_subeadi = new System.Windows.Forms.Label();
            this.textBox_subekodu = new System.Windows.Forms.TextBox();
            this.label_subekodu = new System.Windows.Forms.Label();
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_kkartiadi = new System.Windows.Forms.TextBox();
            this.label_kkartiadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_kkartikod = new System.Windows.Forms.TextBox();
            this.label_kkartikodu = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_iban);
            this.groupBox1.Controls.Add(this.label_iban);
            this.groupBox1.Controls.Add(this.textBox_hesapno);
            this.groupBox1.Controls.Add(this.label_hesapno);
            this.groupBox1.Controls.Add(this.textBox_subeadi);
            this.groupBox1.Controls.Add(this.label_subeadi);
            this.groupBox1.Controls.Add(this.textBox_subekodu);
            this.groupBox1.Controls.Add(this.label_subekodu);
            this.groupBox1.Controls.Add(this.textBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_kkartiadi);
            this.groupBox1.Controls.Add(this.label_kkartiadi);
            this.groupBox1.Controls.Add(this.textBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_kkartikod);
            this.groupBox1.Controls.Add(this.label_kkartikodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 366);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textBox_iban
            // 
            this.textBox_iban.AcceptsReturn = true;
            this.textBox_iban.AcceptsTab = true;
            this.textBox_iban.BackColor = System.Drawing.Color.White;
            this.textBox_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_iban.Location = new System.Drawing.Point(143, 234);
            this.textBox_iban.MaxLength = 50;
            this.textBox_iban.Name = "textBox_iban";
            this.textBox_iban.Size = new System.Drawing.Size(215, 21);
            this.textBox_iban.TabIndex = 6;
            this.textBox_iban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_iban_KeyDown);
            // 
            // label_iban
            // 
            this.label_iban.AutoEllipsis = true;
            this.label_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_iban.Location = new System.Drawing.Point(7, 237);
            this.label_iban.Name = "label_iban";
            this.label_iban.Size = new System.Drawing.Size(130, 15);
            this.label_iban.TabIndex = 38;
            this.label_iban.Text = "xIBAN :";
            this.label_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_hesapno
            // 
            this.textBox_hesapno.AcceptsReturn = true;
            this.textBox_hesapno.AcceptsTab = true;
            this.textBox_hesapno.BackColor = System.Drawing.Color.White;
            this.textBox_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_hesapno.Location = new System.Drawing.Point(143, 203);
            this.textBox_hesapno.MaxLength = 50;
            this.textBox_hesapno.Name = "textBox_hesapno";
            this.textBox_hesapno.Size = new System.Drawing.Size(215, 21);
            this.textBox_hesapno.TabIndex = 5;
            this.textBox_hesapno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_hesapno_KeyDown);
            // 
            // label_hesapno
            // 
            this.label_hesapno.AutoEllipsis = true;
            this.label_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_hesapno.Location = new System.Drawing.Point(7, 206);
            this.label_hesapno.Name = "label_hesapno";
            this.label_hesapno.Size = new System.Drawing.Size(130, 15);
            this.label_hesapno.TabIndex = 36;
            this.label_hesapno.Text = "xHesap No :";
            this.label_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subeadi
            // 
            this.textBox_subeadi.AcceptsReturn = true;
            this.textBox_subeadi.AcceptsTab = true;
            this.textBox_subeadi.BackColor = System.Drawing.Color.White;
            this.textBox_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subeadi.Location = new System.Drawing.Point(143, 172);
            this.textBox_subeadi.MaxLength = 100;
            this.textBox_subeadi.Name = "textBox_subeadi";
            this.textBox_subeadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_subeadi.TabIndex = 4;
            this.textBox_subeadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subeadi_KeyDown);
            // 
            // label_subeadi
            // 
            this.label_subeadi.AutoEllipsis = true;
            this.label_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_subeadi.Location = new System.Drawing.Point(7, 175);
            this.label_subeadi.Name = "label_subeadi";
            this.label_subeadi.Size = new System.Drawing.Size(130, 15);
            this.label_subeadi.TabIndex = 34;
            this.label_subeadi.Text = "xŞube Adı :";
            this.label_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subekodu
            // 
            this.textBox_subekodu.AcceptsReturn = true;
            this.textBox_subekodu.AcceptsTab = true;
            this.textBox_subekodu.BackColor = System.Drawing.Color.White;
            this.textBox_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subekodu.Location = new System.Drawing.Point(143, 141);
            this.textBox_subekodu.MaxLength = 50;
            this.textBox_subekodu.Name = "textBox_subekodu";
            this.textBox_subekodu.Size = new System.Drawing.Size(215, 21);
            this.textBox_subekodu.TabIndex = 3;
            this.textBox_subekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subekodu_KeyDown);
            // 
            // label_subekodu
            // 
            this.label_subekodu.AutoEllipsis = true;
            this.label_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_subekodu.Location = new System.Drawing.Point(7, 144);
            this.label_subekodu.Name = "label_subekodu";
            this.label_subekodu.Size = new System.Drawing.Size(130, 15);
            this.label_subekodu.TabIndex = 32;
            this.label_subekodu.Text = "xŞube Kodu :";
            this.label_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.AcceptsReturn = true;
            this.textBox_bilgi2.AcceptsTab = true;
            this.textBox_bilgi2.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi2.Location = new System.Drawing.Point(143, 296);
            this.textBox_bilgi2.MaxLength = 255;
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            this.textBox_bilgi2.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi2.TabIndex = 8;
            this.textBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi2_KeyDown);
            // 
            // button_temizle
            // 
            this.button_temizle.AutoEllipsis = true;
            this.button_temizle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(387, 80);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(108, 25);
            this.button_temizle.TabIndex = 10;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(7, 299);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 30;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 9;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_pt
            // 
            this.label_pt.AutoEllipsis = true;
            this.label_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_pt.Location = new System.Drawing.Point(7, 113);
            this.label_pt.Name = "label_pt";
            this.label_pt.Size = new System.Drawing.Size(130, 15);
            this.label_pt.TabIndex = 24;
            this.label_pt.Text = "xPara Türü :";
            this.label_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(143, 109);
            this.comboBox_pt.MaxLength = 50;
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(215, 23);
            this.comboBox_pt.TabIndex = 2;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // textBox_kkartiadi
            // 
            this.textBox_kkartiadi.AcceptsReturn = true;
            this.textBox_kkartiadi.AcceptsTab = true;
            this.textBox_kkartiadi.BackColor = System.Drawing.Color.White;
            this.textBox_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kkartiadi.Location = new System.Drawing.Point(143, 79);
            this.textBox_kkartiadi.MaxLength = 255;
            this.textBox_kkartiadi.Name = "textBox_kkartiadi";
            this.textBox_kkartiadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_kkartiadi.TabIndex = 1;
            this.textBox_kkartiadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kkartiadi_KeyDown);
            // 
            // label_kkartiadi
            // 
            this.label_kkartiadi.AutoEllipsis = true;
            this.label_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kkartiadi.Location = new System.Drawing.Point(7, 82);
            this.label_kkartiadi.Name = "label_kkartiadi";
            this.label_kkartiadi.Size = new System.Drawing.Size(130, 15);
            this.label_kkartiadi.TabIndex = 22;
            this.label_kkartiadi.Text = "xKredi Kartı Adı :";
            this.label_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.AcceptsReturn = true;
            this.textBox_bilgi1.AcceptsTab = true;
            this.textBox_bilgi1.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi1.Location = new System.Drawing.Point(143, 265);
            this.textBox_bilgi1.MaxLength = 255;
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            this.textBox_bilgi1.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi1.TabIndex = 7;
            this.textBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi1_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(7, 268);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 20;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_kkartikod
            // 
            this.textBox_kkartikod.AcceptsReturn = true;
            this.textBox_kkartikod.AcceptsTab = true;
            this.textBox_kkartikod.BackColor = System.Drawing.Color.White;
            this.textBox_kkartikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kkartikod.Location = new System.Drawing.Point(143, 48);
            this.textBox_kkartikod.MaxLength = 100;
            this.textBox_kkartikod.Name = "textBox_kkartikod";
            this.textBox_kkartikod.Size = new System.Drawing.Size(215, 21);
            this.textBox_kkartikod.TabIndex = 0;
            this.textBox_kkartikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kkartikod_KeyDown);
            // 
            // label_kkartikodu
            // 
            this.label_kkartikodu.AutoEllipsis = true;
            this.label_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kkartikodu.Location = new System.Drawing.Point(7, 51);
            this.label_kkartikodu.Name = "label_kkartikodu";
            this.label_kkartikodu.Size = new System.Drawing.Size(130, 15);
            this.label_kkartikodu.TabIndex = 18;
            this.label_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.label_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormKkartiTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormKkartiTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xKredi Kartı Tanımla";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKkartiTan_FormClosed);
            this.Load += new System.EventHandler(this.FormKkartiTan_Load);
            this.Resize += new System.EventHandler(this.FormKkartiTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_temizle;
        private System.Windows.Forms.Label label_bilgi2;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Label label_pt;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.TextBox textBox_kkartiadi;
        private System.Windows.Forms.Label label_kkartiadi;
        private System.Windows.Forms.TextBox textBox_bilgi1;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.TextBox textBox_kkartikod;
        private System.Windows.Forms.Label label_kkartikodu;
        private System.Windows.Forms.TextBox textBox_bilgi2;
        private System.Windows.Forms.TextBox textBox_iban;
        private System.Windows.Forms.Label label_iban;
        private System.Windows.Forms.TextBox textBox_hesapno;
        private System.Windows.Forms.Label label_hesapno;
        private System.Windows.Forms.TextBox textBox_subeadi;
        private System.Windows.Forms.Label label_subeadi;
        private System.Windows.Forms.TextBox textBox_subekodu;
        private System.Windows.Forms.Label label_subekodu;
    }
}
