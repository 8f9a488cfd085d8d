namespace WeldaFen
{
    partial class FormHakkinda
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
            this.label_program = new System.Windows.Forms.Label();
            this.label_programdeger = new System.Windows.Forms.Label();
            this.label_surum = new System.Windows.Forms.Label();
            this.label_surumdeger = new System.Windows.Forms.Label();
            this.label_lisans = new System.Windows.Forms.Label();
            this.label_lisansdeger = new System.Windows.Forms.Label();
            this.label_sirket = new System.Windows.Forms.Label();
            this.label_sirketdeger = new System.Windows.Forms.Label();
            this.label_kullanici = new System.Windows.Forms.Label();
            this.label_kullanicideger = new System.Windows.Forms.Label();
            this.button_kapat = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_program);
            this.groupBox1.Controls.Add(this.label_programdeger);
            this.groupBox1.Controls.Add(this.label_surum);
            this.groupBox1.Controls.Add(this.label_surumdeger);
            this.groupBox1.Controls.Add(this.label_lisans);
            this.groupBox1.Controls.Add(this.label_lisansdeger);
            this.groupBox1.Controls.Add(this.label_sirket);
            this.groupBox1.Controls.Add(this.label_sirketdeger);
            this.groupBox1.Controls.Add(this.label_kullanici);
            this.groupBox1.Controls.Add(this.label_kullanicideger);
            this.groupBox1.Controls.Add(this.button_kapat);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(239, 230);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label_program
            // 
            this.label_program.AutoEllipsis = true;
            this.label_program.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_program.Location = new System.Drawing.Point(7, 30);
            this.label_program.Name = "label_program";
            this.label_program.Size = new System.Drawing.Size(130, 15);
            this.label_program.TabIndex = 10;
            this.label_program.Text = "xProgram :";
            this.label_program.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_programdeger
            // 
            this.label_programdeger.AutoEllipsis = true;
            this.label_programdeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_programdeger.Location = new System.Drawing.Point(143, 30);
            this.label_programdeger.Name = "label_programdeger";
            this.label_programdeger.Size = new System.Drawing.Size(370, 15);
            this.label_programdeger.TabIndex = 11;
            this.label_programdeger.Text = "";
            // 
            // label_surum
            // 
            this.label_surum.AutoEllipsis = true;
            this.label_surum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_surum.Location = new System.Drawing.Point(7, 62);
            this.label_surum.Name = "label_surum";
            this.label_surum.Size = new System.Drawing.Size(130, 15);
            this.label_surum.TabIndex = 12;
            this.label_surum.Text = "xSürüm :";
            this.label_surum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_surumdeger
            // 
            this.label_surumdeger.AutoEllipsis = true;
            this.label_surumdeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_surumdeger.Location = new System.Drawing.Point(143, 62);
            this.label_surumdeger.Name = "label_surumdeger";
            this.label_surumdeger.Size = new System.Drawing.Size(370, 15);
            this.label_surumdeger.TabIndex = 13;
            this.label_surumdeger.Text = "";
            // 
            // label_lisans
            // 
            this.label_lisans.AutoEllipsis = true;
            this.label_lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_lisans.Location = new System.Drawing.Point(7, 94);
            this.label_lisans.Name = "label_lisans";
            this.label_lisans.Size = new System.Drawing.Size(130, 15);
            this.label_lisans.TabIndex = 14;
            this.label_lisans.Text = "xLisans :";
            this.label_lisans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_lisansdeger
            // 
            this.label_lisansdeger.AutoEllipsis = true;
            this.label_lisansdeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_lisansdeger.Location = new System.Drawing.Point(143, 94);
            this.label_lisansdeger.Name = "label_lisansdeger";
            this.label_lisansdeger.Size = new System.Drawing.Size(370, 15);
            this.label_lisansdeger.TabIndex = 15;
            this.label_lisansdeger.Text = "";
            // 
            // label_sirket
            // 
            this.label_sirket.AutoEllipsis = true;
            this.label_sirket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sirket.Location = new System.Drawing.Point(7, 126);
            this.label_sirket.Name = "label_sirket";
            this.label_sirket.Size = new System.Drawing.Size(130, 15);
            this.label_sirket.TabIndex = 16;
            this.label_sirket.Text = "xŞirket :";
            this.label_sirket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_sirketdeger
            // 
            this.label_sirketdeger.AutoEllipsis = true;
            this.label_sirketdeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sirketdeger.Location = new System.Drawing.Point(143, 126);
            this.label_sirketdeger.Name = "label_sirketdeger";
            this.label_sirketdeger.Size = new System.Drawing.Size(370, 15);
            this.label_sirketdeger.TabIndex = 17;
            this.label_sirketdeger.Text = "";
            // 
            // label_kullanici
            // 
            this.label_kullanici.AutoEllipsis = true;
            this.label_kullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kullanici.Location = new System.Drawing.Point(7, 158);
            this.label_kullanici.Name = "label_kullanici";
            this.label_kullanici.Size = new System.Drawing.Size(130, 15);
            this.label_kullanici.TabIndex = 18;
            this.label_kullanici.Text = "xKullanıcı :";
            this.label_kullanici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_kullanicideger
            // 
            this.label_kullanicideger.AutoEllipsis = true;
            this.label_kullanicideger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kullanicideger.Location = new System.Drawing.Point(143, 158);
            this.label_kullanicideger.Name = "label_kullanicideger";
            this.label_kullanicideger.Size = new System.Drawing.Size(370, 15);
            this.label_kullanicideger.TabIndex = 19;
            this.label_kullanicideger.Text = "";
            // 
            // button_kapat
            // 
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Location = new System.Drawing.Point(368, 200);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(145, 32);
            this.button_kapat.TabIndex = 0;
            this.button_kapat.Text = "xKapat";
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // FormHakkinda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "xFormHakkinda";
            this.Controls.Add(this.groupBox1);
            this.Name = "FormHakkinda";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHakkinda_FormClosed);
            this.Load += new System.EventHandler(this.FormHakkinda_Load);
            this.Resize += new System.EventHandler(this.FormHakkinda_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_program;
        private System.Windows.Forms.Label label_programdeger;
        private System.Windows.Forms.Label label_surum;
        private System.Windows.Forms.Label label_surumdeger;
        private System.Windows.Forms.Label label_lisans;
        private System.Windows.Forms.Label label_lisansdeger;
        private System.Windows.Forms.Label label_sirket;
        private System.Windows.Forms.Label label_sirketdeger;
        private System.Windows.Forms.Label label_kullanici;
        private System.Windows.Forms.Label label_kullanicideger;
        private System.Windows.Forms.Button button_kapat;
    }
}
