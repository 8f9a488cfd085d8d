namespace WeldaFen
{
    partial class FormLisans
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_durum = new System.Windows.Forms.Label();
            this.label_lisansno = new System.Windows.Forms.Label();
            this.textBox_lisansno = new System.Windows.Forms.TextBox();
            this.label_lisanssifre = new System.Windows.Forms.Label();
            this.textBox_lisanssifre = new System.Windows.Forms.TextBox();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_durum);
            this.groupBox1.Controls.Add(this.label_lisansno);
            this.groupBox1.Controls.Add(this.textBox_lisansno);
            this.groupBox1.Controls.Add(this.label_lisanssifre);
            this.groupBox1.Controls.Add(this.textBox_lisanssifre);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(239, 250);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label_durum
            // 
            this.label_durum.AutoEllipsis = true;
            this.label_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_durum.Location = new System.Drawing.Point(20, 25);
            this.label_durum.Name = "label_durum";
            this.label_durum.Size = new System.Drawing.Size(490, 40);
            this.label_durum.TabIndex = 10;
            this.label_durum.Text = "x";
            // 
            // label_lisansno
            // 
            this.label_lisansno.AutoEllipsis = true;
            this.label_lisansno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_lisansno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_lisansno.Location = new System.Drawing.Point(7, 83);
            this.label_lisansno.Name = "label_lisansno";
            this.label_lisansno.Size = new System.Drawing.Size(130, 15);
            this.label_lisansno.TabIndex = 100;
            this.label_lisansno.Text = "xLisans No :";
            this.label_lisansno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_lisansno
            // 
            this.textBox_lisansno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_lisansno.BackColor = System.Drawing.Color.White;
            this.textBox_lisansno.MaxLength = 100;
            this.textBox_lisansno.Location = new System.Drawing.Point(143, 80);
            this.textBox_lisansno.Name = "textBox_lisansno";
            this.textBox_lisansno.Size = new System.Drawing.Size(300, 21);
            this.textBox_lisansno.TabIndex = 0;
            this.textBox_lisansno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // label_lisanssifre
            // 
            this.label_lisanssifre.AutoEllipsis = true;
            this.label_lisanssifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_lisanssifre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_lisanssifre.Location = new System.Drawing.Point(7, 117);
            this.label_lisanssifre.Name = "label_lisanssifre";
            this.label_lisanssifre.Size = new System.Drawing.Size(130, 15);
            this.label_lisanssifre.TabIndex = 100;
            this.label_lisanssifre.Text = "xLisans Anahtarı :";
            this.label_lisanssifre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_lisanssifre
            // 
            this.textBox_lisanssifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_lisanssifre.BackColor = System.Drawing.Color.White;
            this.textBox_lisanssifre.MaxLength = 255;
            this.textBox_lisanssifre.Location = new System.Drawing.Point(143, 114);
            this.textBox_lisanssifre.Name = "textBox_lisanssifre";
            this.textBox_lisanssifre.Size = new System.Drawing.Size(300, 21);
            this.textBox_lisanssifre.TabIndex = 1;
            this.textBox_lisanssifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kontrol_KeyDown);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(143, 152);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(145, 32);
            this.button_kaydet.TabIndex = 2;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // FormLisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "xFormLisans";
            this.Controls.Add(this.groupBox1);
            this.Name = "FormLisans";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLisans_FormClosed);
            this.Load += new System.EventHandler(this.FormLisans_Load);
            this.Resize += new System.EventHandler(this.FormLisans_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_durum;
        private System.Windows.Forms.Label label_lisansno;
        private System.Windows.Forms.TextBox textBox_lisansno;
        private System.Windows.Forms.Label label_lisanssifre;
        private System.Windows.Forms.TextBox textBox_lisanssifre;
        private System.Windows.Forms.Button button_kaydet;
    }
}
