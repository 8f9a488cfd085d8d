namespace WeldaFen
{
    partial class FormMessageBox1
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
            this.label_mesaj = new System.Windows.Forms.Label();
            this.checkBox_birdahagosterme = new System.Windows.Forms.CheckBox();
            this.button_tamam = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_mesaj
            // 
            this.label_mesaj.AutoEllipsis = true;
            this.label_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mesaj.Location = new System.Drawing.Point(20, 20);
            this.label_mesaj.Name = "label_mesaj";
            this.label_mesaj.Size = new System.Drawing.Size(440, 70);
            this.label_mesaj.TabIndex = 10;
            this.label_mesaj.Text = "x";
            // 
            // checkBox_birdahagosterme
            // 
            this.checkBox_birdahagosterme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBox_birdahagosterme.Location = new System.Drawing.Point(20, 100);
            this.checkBox_birdahagosterme.Name = "checkBox_birdahagosterme";
            this.checkBox_birdahagosterme.Size = new System.Drawing.Size(300, 20);
            this.checkBox_birdahagosterme.TabIndex = 1;
            this.checkBox_birdahagosterme.Text = "xBu fatura için bir daha uyarma";
            // 
            // button_tamam
            // 
            this.button_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tamam.Location = new System.Drawing.Point(355, 130);
            this.button_tamam.Name = "button_tamam";
            this.button_tamam.Size = new System.Drawing.Size(105, 30);
            this.button_tamam.TabIndex = 0;
            this.button_tamam.Text = "xTamam";
            this.button_tamam.UseVisualStyleBackColor = true;
            this.button_tamam.Click += new System.EventHandler(this.button_tamam_Click);
            // 
            // FormMessageBox1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 175);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormMessageBox1";
            this.Controls.Add(this.label_mesaj);
            this.Controls.Add(this.checkBox_birdahagosterme);
            this.Controls.Add(this.button_tamam);
            this.Name = "FormMessageBox1";
            this.Load += new System.EventHandler(this.FormMessageBox1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_mesaj;
        private System.Windows.Forms.CheckBox checkBox_birdahagosterme;
        private System.Windows.Forms.Button button_tamam;
    }
}
