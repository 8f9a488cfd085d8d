namespace WeldaFen
{
    partial class FormDepoTan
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
            this.label_depoadi = new System.Windows.Forms.Label();
            this.textBox_depoadi = new System.Windows.Forms.TextBox();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_depolar = new System.Windows.Forms.Label();
            this.listBox_depolar = new System.Windows.Forms.ListBox();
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
            this.groupBox1.Controls.Add(this.label_depoadi);
            this.groupBox1.Controls.Add(this.textBox_depoadi);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_depolar);
            this.groupBox1.Controls.Add(this.listBox_depolar);
            this.groupBox1.Location = new System.Drawing.Point(239, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label_depoadi
            // 
            this.label_depoadi.AutoEllipsis = true;
            this.label_depoadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depoadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_depoadi.Location = new System.Drawing.Point(7, 31);
            this.label_depoadi.Name = "label_depoadi";
            this.label_depoadi.Size = new System.Drawing.Size(130, 15);
            this.label_depoadi.TabIndex = 10;
            this.label_depoadi.Text = "xDepo Adı :";
            this.label_depoadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_depoadi
            // 
            this.textBox_depoadi.BackColor = System.Drawing.Color.White;
            this.textBox_depoadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_depoadi.Location = new System.Drawing.Point(143, 28);
            this.textBox_depoadi.MaxLength = 50;
            this.textBox_depoadi.Name = "textBox_depoadi";
            this.textBox_depoadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_depoadi.TabIndex = 0;
            this.textBox_depoadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_depoadi_KeyDown);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(143, 60);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(105, 30);
            this.button_kaydet.TabIndex = 1;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // button_temizle
            // 
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(253, 60);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(105, 30);
            this.button_temizle.TabIndex = 2;
            this.button_temizle.Text = "xTemizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_depolar
            // 
            this.label_depolar.AutoEllipsis = true;
            this.label_depolar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_depolar.Location = new System.Drawing.Point(7, 105);
            this.label_depolar.Name = "label_depolar";
            this.label_depolar.Size = new System.Drawing.Size(130, 15);
            this.label_depolar.TabIndex = 11;
            this.label_depolar.Text = "xDepolar :";
            this.label_depolar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBox_depolar
            // 
            this.listBox_depolar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_depolar.Location = new System.Drawing.Point(143, 105);
            this.listBox_depolar.Name = "listBox_depolar";
            this.listBox_depolar.Size = new System.Drawing.Size(370, 199);
            this.listBox_depolar.TabIndex = 3;
            this.listBox_depolar.TabStop = false;
            // 
            // FormDepoTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormDepoTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormDepoTan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDepoTan_FormClosed);
            this.Load += new System.EventHandler(this.FormDepoTan_Load);
            this.Resize += new System.EventHandler(this.FormDepoTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_depoadi;
        private System.Windows.Forms.TextBox textBox_depoadi;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Button button_temizle;
        private System.Windows.Forms.Label label_depolar;
        private System.Windows.Forms.ListBox listBox_depolar;
    }
}
