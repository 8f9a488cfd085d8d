namespace WeldaFen
{
    partial class FormKasaTan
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
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_kasaadi = new System.Windows.Forms.TextBox();
            this.label_kasaadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_kasakod = new System.Windows.Forms.TextBox();
            this.label_kasakodu = new System.Windows.Forms.Label();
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
            this.groupBox1.Controls.Add(this.textBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_kasaadi);
            this.groupBox1.Controls.Add(this.label_kasaadi);
            this.groupBox1.Controls.Add(this.textBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_kasakod);
            this.groupBox1.Controls.Add(this.label_kasakodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 226);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 242);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.AcceptsReturn = true;
            this.textBox_bilgi2.AcceptsTab = true;
            this.textBox_bilgi2.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi2.Location = new System.Drawing.Point(143, 172);
            this.textBox_bilgi2.MaxLength = 255;
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            this.textBox_bilgi2.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi2.TabIndex = 4;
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
            this.button_temizle.TabIndex = 6;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(7, 175);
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
            this.button_kaydet.TabIndex = 5;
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
            // textBox_kasaadi
            // 
            this.textBox_kasaadi.AcceptsReturn = true;
            this.textBox_kasaadi.AcceptsTab = true;
            this.textBox_kasaadi.BackColor = System.Drawing.Color.White;
            this.textBox_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasaadi.Location = new System.Drawing.Point(143, 79);
            this.textBox_kasaadi.MaxLength = 255;
            this.textBox_kasaadi.Name = "textBox_kasaadi";
            this.textBox_kasaadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasaadi.TabIndex = 1;
            this.textBox_kasaadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasaadi_KeyDown);
            // 
            // label_kasaadi
            // 
            this.label_kasaadi.AutoEllipsis = true;
            this.label_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kasaadi.Location = new System.Drawing.Point(7, 82);
            this.label_kasaadi.Name = "label_kasaadi";
            this.label_kasaadi.Size = new System.Drawing.Size(130, 15);
            this.label_kasaadi.TabIndex = 22;
            this.label_kasaadi.Text = "xKasa Adı :";
            this.label_kasaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.AcceptsReturn = true;
            this.textBox_bilgi1.AcceptsTab = true;
            this.textBox_bilgi1.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi1.Location = new System.Drawing.Point(143, 141);
            this.textBox_bilgi1.MaxLength = 255;
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            this.textBox_bilgi1.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi1.TabIndex = 3;
            this.textBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi1_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(7, 144);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 20;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_kasakod
            // 
            this.textBox_kasakod.AcceptsReturn = true;
            this.textBox_kasakod.AcceptsTab = true;
            this.textBox_kasakod.BackColor = System.Drawing.Color.White;
            this.textBox_kasakod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kasakod.Location = new System.Drawing.Point(143, 48);
            this.textBox_kasakod.MaxLength = 100;
            this.textBox_kasakod.Name = "textBox_kasakod";
            this.textBox_kasakod.Size = new System.Drawing.Size(215, 21);
            this.textBox_kasakod.TabIndex = 0;
            this.textBox_kasakod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kasakod_KeyDown);
            // 
            // label_kasakodu
            // 
            this.label_kasakodu.AutoEllipsis = true;
            this.label_kasakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kasakodu.Location = new System.Drawing.Point(7, 51);
            this.label_kasakodu.Name = "label_kasakodu";
            this.label_kasakodu.Size = new System.Drawing.Size(130, 15);
            this.label_kasakodu.TabIndex = 18;
            this.label_kasakodu.Text = "xKasa Kodu :";
            this.label_kasakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormKasaTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormKasaTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormKasaTan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKasaTan_FormClosed);
            this.Load += new System.EventHandler(this.FormKasaTan_Load);
            this.Resize += new System.EventHandler(this.FormKasaTan_Resize);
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
        private System.Windows.Forms.TextBox textBox_kasaadi;
        private System.Windows.Forms.Label label_kasaadi;
        private System.Windows.Forms.TextBox textBox_bilgi1;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.TextBox textBox_kasakod;
        private System.Windows.Forms.Label label_kasakodu;
        private System.Windows.Forms.TextBox textBox_bilgi2;
    }
}
