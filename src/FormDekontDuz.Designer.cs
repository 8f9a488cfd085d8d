namespace WeldaFen
{
    partial class FormDekontDuz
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.label_islem = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_aciklama = new System.Windows.Forms.ComboBox();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.textBox_caradi = new System.Windows.Forms.TextBox();
            this.textBox_kodno = new System.Windows.Forms.TextBox();
            this.label_caradi = new System.Windows.Forms.Label();
            this.label_kodno = new System.Windows.Forms.Label();
            this.comboBox_tutar_pt = new System.Windows.Forms.ComboBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tutar = new System.Windows.Forms.Label();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_islem);
            this.groupBox1.Controls.Add(this.label_islem);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.comboBox_aciklama);
            this.groupBox1.Controls.Add(this.label_aciklama);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.textBox_caradi);
            this.groupBox1.Controls.Add(this.textBox_kodno);
            this.groupBox1.Controls.Add(this.label_caradi);
            this.groupBox1.Controls.Add(this.label_kodno);
            this.groupBox1.Controls.Add(this.comboBox_tutar_pt);
            this.groupBox1.Controls.Add(this.textBox_tutar);
            this.groupBox1.Controls.Add(this.label_tutar);
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Location = new System.Drawing.Point(231, 232);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 265);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(157, 106);
            this.comboBox_islem.Name = "comboBox_islem";
            this.comboBox_islem.Size = new System.Drawing.Size(215, 23);
            this.comboBox_islem.TabIndex = 2;
            this.comboBox_islem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_islem_KeyDown);
            // 
            // label_islem
            // 
            this.label_islem.AutoEllipsis = true;
            this.label_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_islem.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_islem.Location = new System.Drawing.Point(21, 110);
            this.label_islem.Name = "label_islem";
            this.label_islem.Size = new System.Drawing.Size(130, 15);
            this.label_islem.TabIndex = 135;
            this.label_islem.Text = "xİşlem :";
            this.label_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(157, 169);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker1.TabIndex = 5;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // comboBox_aciklama
            // 
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.Location = new System.Drawing.Point(157, 199);
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            this.comboBox_aciklama.Size = new System.Drawing.Size(215, 23);
            this.comboBox_aciklama.TabIndex = 6;
            this.comboBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_aciklama_KeyDown);
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_aciklama.Location = new System.Drawing.Point(21, 203);
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.Size = new System.Drawing.Size(130, 15);
            this.label_aciklama.TabIndex = 132;
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_tarih.Location = new System.Drawing.Point(21, 172);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(130, 15);
            this.label_tarih.TabIndex = 131;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_caradi
            // 
            this.textBox_caradi.AcceptsReturn = true;
            this.textBox_caradi.AcceptsTab = true;
            this.textBox_caradi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_caradi.Location = new System.Drawing.Point(157, 76);
            this.textBox_caradi.Name = "textBox_caradi";
            this.textBox_caradi.ReadOnly = true;
            this.textBox_caradi.Size = new System.Drawing.Size(215, 21);
            this.textBox_caradi.TabIndex = 1;
            this.textBox_caradi.TabStop = false;
            this.textBox_caradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_caradi_KeyDown);
            // 
            // textBox_kodno
            // 
            this.textBox_kodno.AcceptsReturn = true;
            this.textBox_kodno.AcceptsTab = true;
            this.textBox_kodno.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kodno.Location = new System.Drawing.Point(157, 45);
            this.textBox_kodno.Name = "textBox_kodno";
            this.textBox_kodno.ReadOnly = true;
            this.textBox_kodno.Size = new System.Drawing.Size(215, 21);
            this.textBox_kodno.TabIndex = 0;
            this.textBox_kodno.TabStop = false;
            this.textBox_kodno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kodno_KeyDown);
            // 
            // label_caradi
            // 
            this.label_caradi.AutoEllipsis = true;
            this.label_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_caradi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_caradi.Location = new System.Drawing.Point(21, 79);
            this.label_caradi.Name = "label_caradi";
            this.label_caradi.Size = new System.Drawing.Size(130, 15);
            this.label_caradi.TabIndex = 128;
            this.label_caradi.Text = "xCari Hesap Adı :";
            this.label_caradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_kodno
            // 
            this.label_kodno.AutoEllipsis = true;
            this.label_kodno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodno.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kodno.Location = new System.Drawing.Point(21, 48);
            this.label_kodno.Name = "label_kodno";
            this.label_kodno.Size = new System.Drawing.Size(130, 15);
            this.label_kodno.TabIndex = 127;
            this.label_kodno.Text = "xKod Numarası :";
            this.label_kodno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_tutar_pt
            // 
            this.comboBox_tutar_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tutar_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tutar_pt.FormattingEnabled = true;
            this.comboBox_tutar_pt.Location = new System.Drawing.Point(322, 137);
            this.comboBox_tutar_pt.Name = "comboBox_tutar_pt";
            this.comboBox_tutar_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_tutar_pt.TabIndex = 4;
            this.comboBox_tutar_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_tutar_pt_KeyDown);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(157, 138);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 3;
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_tutar.Location = new System.Drawing.Point(21, 141);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 124;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(403, 45);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 7;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(403, 78);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 8;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormDekontDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormDekontDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormDekontDuz";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDekontDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormDekontDuz_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.Label label_islem;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox comboBox_aciklama;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.TextBox textBox_caradi;
        private System.Windows.Forms.TextBox textBox_kodno;
        private System.Windows.Forms.Label label_caradi;
        private System.Windows.Forms.Label label_kodno;
        private System.Windows.Forms.ComboBox comboBox_tutar_pt;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Button button_kaydetcik;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.Timer timer1;
    }
}
