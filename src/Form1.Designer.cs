namespace WeldaFen
{
    partial class Form1
    {
        // The login window's layout: panel1 holds the company, user and password fields;
        // panel_guncelle takes its place while the databases are being upgraded.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_sirklakod = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label_kuladi = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_kulsif = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_tamam = new System.Windows.Forms.Button();
            this.panel_guncelle = new System.Windows.Forms.Panel();
            this.label_guncelle = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel_guncelle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_sirklakod);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label_kuladi);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label_kulsif);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.button_tamam);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 170);
            this.panel1.TabIndex = 0;
            // 
            // label_sirklakod
            // 
            this.label_sirklakod.Location = new System.Drawing.Point(10, 16);
            this.label_sirklakod.Name = "label_sirklakod";
            this.label_sirklakod.Size = new System.Drawing.Size(110, 20);
            this.label_sirklakod.Text = "xŞirket";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(125, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(220, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // label_kuladi
            // 
            this.label_kuladi.Location = new System.Drawing.Point(10, 49);
            this.label_kuladi.Name = "label_kuladi";
            this.label_kuladi.Size = new System.Drawing.Size(110, 20);
            this.label_kuladi.Text = "xKullanıcı Adı";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(125, 46);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(220, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label_kulsif
            // 
            this.label_kulsif.Location = new System.Drawing.Point(10, 82);
            this.label_kulsif.Name = "label_kulsif";
            this.label_kulsif.Size = new System.Drawing.Size(110, 20);
            this.label_kulsif.Text = "xŞifre";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(125, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(220, 20);
            this.textBox2.TabIndex = 2;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(125, 108);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(220, 20);
            this.checkBox1.Visible = false;
            // 
            // button_tamam
            // 
            this.button_tamam.Location = new System.Drawing.Point(245, 132);
            this.button_tamam.Name = "button_tamam";
            this.button_tamam.Size = new System.Drawing.Size(100, 27);
            this.button_tamam.TabIndex = 3;
            this.button_tamam.Text = "xTamam";
            this.button_tamam.Click += new System.EventHandler(this.button_tamam_Click);
            // 
            // panel_guncelle
            // 
            this.panel_guncelle.Controls.Add(this.label_guncelle);
            this.panel_guncelle.Location = new System.Drawing.Point(12, 12);
            this.panel_guncelle.Name = "panel_guncelle";
            this.panel_guncelle.Size = new System.Drawing.Size(360, 170);
            this.panel_guncelle.Visible = false;
            // 
            // label_guncelle
            // 
            this.label_guncelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_guncelle.Name = "label_guncelle";
            this.label_guncelle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(384, 194);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_guncelle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_guncelle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
