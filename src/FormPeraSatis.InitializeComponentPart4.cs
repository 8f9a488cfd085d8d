using C1.Win.C1FlexGrid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// The on-screen keypad's keys and the pop-up panels of the payment and device steps:
        /// cash (groupBox3), card (groupBox4), on account (groupBox5), receipt printer settings
        /// (groupBox6), split payment (groupBox7), the fiscal register (groupBox9) and its reports
        /// (groupBox8). konumlandir centres the panels on the form.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // PushButton1
            // 
            // The first sale price level starts checked; its state came with the designer's
            // resources, which are not kept.
            this.PushButton1.Checked = true;
            // 
            // label_keypadcizgi
            // 
            this.label_keypadcizgi.BackColor = Color.FromArgb(64, 64, 64);
            this.label_keypadcizgi.Cursor = Cursors.SizeAll;
            this.label_keypadcizgi.Location = new Point(0, 0);
            this.label_keypadcizgi.Name = "label_keypadcizgi";
            this.label_keypadcizgi.Size = new Size(225, 25);
            this.label_keypadcizgi.TabIndex = 100;
            this.label_keypadcizgi.MouseDown += new MouseEventHandler(this.label_keypadcizgi_MouseDown);
            this.label_keypadcizgi.MouseMove += new MouseEventHandler(this.label_keypadcizgi_MouseMove);
            this.label_keypadcizgi.MouseUp += new MouseEventHandler(this.label_keypadcizgi_MouseUp);
            // 
            // buttonkp7
            // 
            this.buttonkp7.AutoEllipsis = true;
            this.buttonkp7.FlatStyle = FlatStyle.System;
            this.buttonkp7.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp7.Location = new Point(8, 32);
            this.buttonkp7.Name = "buttonkp7";
            this.buttonkp7.Size = new Size(65, 70);
            this.buttonkp7.TabIndex = 0;
            this.buttonkp7.Text = "7";
            this.buttonkp7.UseVisualStyleBackColor = true;
            this.buttonkp7.Click += new EventHandler(this.buttonkp7_Click);
            this.buttonkp7.TabStop = false;
            // 
            // buttonkp8
            // 
            this.buttonkp8.AutoEllipsis = true;
            this.buttonkp8.FlatStyle = FlatStyle.System;
            this.buttonkp8.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp8.Location = new Point(80, 32);
            this.buttonkp8.Name = "buttonkp8";
            this.buttonkp8.Size = new Size(65, 70);
            this.buttonkp8.TabIndex = 1;
            this.buttonkp8.Text = "8";
            this.buttonkp8.UseVisualStyleBackColor = true;
            this.buttonkp8.Click += new EventHandler(this.buttonkp8_Click);
            this.buttonkp8.TabStop = false;
            // 
            // buttonkp9
            // 
            this.buttonkp9.AutoEllipsis = true;
            this.buttonkp9.FlatStyle = FlatStyle.System;
            this.buttonkp9.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp9.Location = new Point(152, 32);
            this.buttonkp9.Name = "buttonkp9";
            this.buttonkp9.Size = new Size(65, 70);
            this.buttonkp9.TabIndex = 2;
            this.buttonkp9.Text = "9";
            this.buttonkp9.UseVisualStyleBackColor = true;
            this.buttonkp9.Click += new EventHandler(this.buttonkp9_Click);
            this.buttonkp9.TabStop = false;
            // 
            // buttonkp4
            // 
            this.buttonkp4.AutoEllipsis = true;
            this.buttonkp4.FlatStyle = FlatStyle.System;
            this.buttonkp4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp4.Location = new Point(8, 110);
            this.buttonkp4.Name = "buttonkp4";
            this.buttonkp4.Size = new Size(65, 70);
            this.buttonkp4.TabIndex = 3;
            this.buttonkp4.Text = "4";
            this.buttonkp4.UseVisualStyleBackColor = true;
            this.buttonkp4.Click += new EventHandler(this.buttonkp4_Click);
            this.buttonkp4.TabStop = false;
            // 
            // buttonkp5
            // 
            this.buttonkp5.AutoEllipsis = true;
            this.buttonkp5.FlatStyle = FlatStyle.System;
            this.buttonkp5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp5.Location = new Point(80, 110);
            this.buttonkp5.Name = "buttonkp5";
            this.buttonkp5.Size = new Size(65, 70);
            this.buttonkp5.TabIndex = 4;
            this.buttonkp5.Text = "5";
            this.buttonkp5.UseVisualStyleBackColor = true;
            this.buttonkp5.Click += new EventHandler(this.buttonkp5_Click);
            this.buttonkp5.TabStop = false;
            // 
            // buttonkp6
            // 
            this.buttonkp6.AutoEllipsis = true;
            this.buttonkp6.FlatStyle = FlatStyle.System;
            this.buttonkp6.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp6.Location = new Point(152, 110);
            this.buttonkp6.Name = "buttonkp6";
            this.buttonkp6.Size = new Size(65, 70);
            this.buttonkp6.TabIndex = 5;
            this.buttonkp6.Text = "6";
            this.buttonkp6.UseVisualStyleBackColor = true;
            this.buttonkp6.Click += new EventHandler(this.buttonkp6_Click);
            this.buttonkp6.TabStop = false;
            // 
            // buttonkp1
            // 
            this.buttonkp1.AutoEllipsis = true;
            this.buttonkp1.FlatStyle = FlatStyle.System;
            this.buttonkp1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp1.Location = new Point(8, 188);
            this.buttonkp1.Name = "buttonkp1";
            this.buttonkp1.Size = new Size(65, 70);
            this.buttonkp1.TabIndex = 6;
            this.buttonkp1.Text = "1";
            this.buttonkp1.UseVisualStyleBackColor = true;
            this.buttonkp1.Click += new EventHandler(this.buttonkp1_Click);
            this.buttonkp1.TabStop = false;
            // 
            // buttonkp2
            // 
            this.buttonkp2.AutoEllipsis = true;
            this.buttonkp2.FlatStyle = FlatStyle.System;
            this.buttonkp2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp2.Location = new Point(80, 188);
            this.buttonkp2.Name = "buttonkp2";
            this.buttonkp2.Size = new Size(65, 70);
            this.buttonkp2.TabIndex = 7;
            this.buttonkp2.Text = "2";
            this.buttonkp2.UseVisualStyleBackColor = true;
            this.buttonkp2.Click += new EventHandler(this.buttonkp2_Click);
            this.buttonkp2.TabStop = false;
            // 
            // buttonkp3
            // 
            this.buttonkp3.AutoEllipsis = true;
            this.buttonkp3.FlatStyle = FlatStyle.System;
            this.buttonkp3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp3.Location = new Point(152, 188);
            this.buttonkp3.Name = "buttonkp3";
            this.buttonkp3.Size = new Size(65, 70);
            this.buttonkp3.TabIndex = 8;
            this.buttonkp3.Text = "3";
            this.buttonkp3.UseVisualStyleBackColor = true;
            this.buttonkp3.Click += new EventHandler(this.buttonkp3_Click);
            this.buttonkp3.TabStop = false;
            // 
            // buttonkpv
            // 
            this.buttonkpv.AutoEllipsis = true;
            this.buttonkpv.FlatStyle = FlatStyle.System;
            this.buttonkpv.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkpv.Location = new Point(8, 266);
            this.buttonkpv.Name = "buttonkpv";
            this.buttonkpv.Size = new Size(65, 70);
            this.buttonkpv.TabIndex = 9;
            this.buttonkpv.Text = ",";
            this.buttonkpv.UseVisualStyleBackColor = true;
            this.buttonkpv.Click += new EventHandler(this.buttonkpv_Click);
            this.buttonkpv.TabStop = false;
            // 
            // buttonkp0
            // 
            this.buttonkp0.AutoEllipsis = true;
            this.buttonkp0.FlatStyle = FlatStyle.System;
            this.buttonkp0.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkp0.Location = new Point(80, 266);
            this.buttonkp0.Name = "buttonkp0";
            this.buttonkp0.Size = new Size(65, 70);
            this.buttonkp0.TabIndex = 10;
            this.buttonkp0.Text = "0";
            this.buttonkp0.UseVisualStyleBackColor = true;
            this.buttonkp0.Click += new EventHandler(this.buttonkp0_Click);
            this.buttonkp0.TabStop = false;
            // 
            // buttonkps
            // 
            this.buttonkps.AutoEllipsis = true;
            this.buttonkps.FlatStyle = FlatStyle.System;
            this.buttonkps.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.buttonkps.Location = new Point(152, 266);
            this.buttonkps.Name = "buttonkps";
            this.buttonkps.Size = new Size(65, 70);
            this.buttonkps.TabIndex = 11;
            this.buttonkps.Text = "<";
            this.buttonkps.UseVisualStyleBackColor = true;
            this.buttonkps.Click += new EventHandler(this.buttonkps_Click);
            this.buttonkps.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new Point(300, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(450, 150);
            this.groupBox3.TabIndex = 300;
            this.groupBox3.TabStop = false;
            // 
            // label_kasa_hesapkodu
            // 
            this.label_kasa_hesapkodu.AutoEllipsis = true;
            this.label_kasa_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_kasa_hesapkodu.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox3.Controls.Add(this.label_kasa_hesapkodu);
            this.label_kasa_hesapkodu.Location = new Point(11, 38);
            this.label_kasa_hesapkodu.Name = "label_kasa_hesapkodu";
            this.label_kasa_hesapkodu.Size = new Size(160, 15);
            this.label_kasa_hesapkodu.TabIndex = 100;
            this.label_kasa_hesapkodu.Text = "xKasa Kodu :";
            this.label_kasa_hesapkodu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_kasa_hesapkodu
            // 
            this.comboBox_kasa_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_kasa_hesapkodu.FormattingEnabled = true;
            this.groupBox3.Controls.Add(this.comboBox_kasa_hesapkodu);
            this.comboBox_kasa_hesapkodu.Location = new Point(177, 35);
            this.comboBox_kasa_hesapkodu.Name = "comboBox_kasa_hesapkodu";
            this.comboBox_kasa_hesapkodu.Size = new Size(215, 23);
            this.comboBox_kasa_hesapkodu.TabIndex = 0;
            this.comboBox_kasa_hesapkodu.KeyPress += new KeyPressEventHandler(this.comboBox_kasa_hesapkodu_KeyPress);
            this.comboBox_kasa_hesapkodu.SelectedValueChanged += new EventHandler(this.comboBox_kasa_hesapkodu_SelectedValueChanged);
            // 
            // label_kasa_hesapadi
            // 
            this.label_kasa_hesapadi.AutoEllipsis = true;
            this.label_kasa_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_kasa_hesapadi.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox3.Controls.Add(this.label_kasa_hesapadi);
            this.label_kasa_hesapadi.Location = new Point(11, 67);
            this.label_kasa_hesapadi.Name = "label_kasa_hesapadi";
            this.label_kasa_hesapadi.Size = new Size(160, 15);
            this.label_kasa_hesapadi.TabIndex = 100;
            this.label_kasa_hesapadi.Text = "xKasa Adı :";
            this.label_kasa_hesapadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_kasa_hesapadi
            // 
            this.textBox_kasa_hesapadi.AcceptsReturn = true;
            this.textBox_kasa_hesapadi.AcceptsTab = true;
            this.textBox_kasa_hesapadi.BackColor = SystemColors.Control;
            this.textBox_kasa_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_kasa_hesapadi.ReadOnly = true;
            this.textBox_kasa_hesapadi.TabStop = false;
            this.groupBox3.Controls.Add(this.textBox_kasa_hesapadi);
            this.textBox_kasa_hesapadi.Location = new Point(177, 64);
            this.textBox_kasa_hesapadi.Name = "textBox_kasa_hesapadi";
            this.textBox_kasa_hesapadi.Size = new Size(215, 21);
            this.textBox_kasa_hesapadi.TabIndex = 1;
            // 
            // button_kasa_tamam
            // 
            this.button_kasa_tamam.AutoEllipsis = true;
            this.button_kasa_tamam.FlatStyle = FlatStyle.System;
            this.button_kasa_tamam.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox3.Controls.Add(this.button_kasa_tamam);
            this.button_kasa_tamam.Location = new Point(177, 100);
            this.button_kasa_tamam.Name = "button_kasa_tamam";
            this.button_kasa_tamam.Size = new Size(105, 28);
            this.button_kasa_tamam.TabIndex = 2;
            this.button_kasa_tamam.Text = "xTamam";
            this.button_kasa_tamam.UseVisualStyleBackColor = true;
            this.button_kasa_tamam.Click += new EventHandler(this.button_kasa_tamam_Click);
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.AutoEllipsis = true;
            this.button_kasa_menudencik.FlatStyle = FlatStyle.System;
            this.button_kasa_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox3.Controls.Add(this.button_kasa_menudencik);
            this.button_kasa_menudencik.Location = new Point(287, 100);
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            this.button_kasa_menudencik.Size = new Size(105, 28);
            this.button_kasa_menudencik.TabIndex = 3;
            this.button_kasa_menudencik.Text = "xMenüden Çık";
            this.button_kasa_menudencik.UseVisualStyleBackColor = true;
            this.button_kasa_menudencik.Click += new EventHandler(this.button_kasa_menudencik_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new Point(300, 200);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(450, 150);
            this.groupBox4.TabIndex = 301;
            this.groupBox4.TabStop = false;
            // 
            // label_kkarti_hesapkodu
            // 
            this.label_kkarti_hesapkodu.AutoEllipsis = true;
            this.label_kkarti_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_kkarti_hesapkodu.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox4.Controls.Add(this.label_kkarti_hesapkodu);
            this.label_kkarti_hesapkodu.Location = new Point(11, 38);
            this.label_kkarti_hesapkodu.Name = "label_kkarti_hesapkodu";
            this.label_kkarti_hesapkodu.Size = new Size(160, 15);
            this.label_kkarti_hesapkodu.TabIndex = 100;
            this.label_kkarti_hesapkodu.Text = "xKredi Kartı Kodu :";
            this.label_kkarti_hesapkodu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_kkarti_hesapkodu
            // 
            this.comboBox_kkarti_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_kkarti_hesapkodu.FormattingEnabled = true;
            this.groupBox4.Controls.Add(this.comboBox_kkarti_hesapkodu);
            this.comboBox_kkarti_hesapkodu.Location = new Point(177, 35);
            this.comboBox_kkarti_hesapkodu.Name = "comboBox_kkarti_hesapkodu";
            this.comboBox_kkarti_hesapkodu.Size = new Size(215, 23);
            this.comboBox_kkarti_hesapkodu.TabIndex = 0;
            this.comboBox_kkarti_hesapkodu.KeyPress += new KeyPressEventHandler(this.comboBox_kkarti_hesapkodu_KeyPress);
            this.comboBox_kkarti_hesapkodu.SelectedValueChanged += new EventHandler(this.comboBox_kkarti_hesapkodu_SelectedValueChanged);
            // 
            // label_kkarti_hesapadi
            // 
            this.label_kkarti_hesapadi.AutoEllipsis = true;
            this.label_kkarti_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_kkarti_hesapadi.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox4.Controls.Add(this.label_kkarti_hesapadi);
            this.label_kkarti_hesapadi.Location = new Point(11, 67);
            this.label_kkarti_hesapadi.Name = "label_kkarti_hesapadi";
            this.label_kkarti_hesapadi.Size = new Size(160, 15);
            this.label_kkarti_hesapadi.TabIndex = 100;
            this.label_kkarti_hesapadi.Text = "xKredi Kartı Adı :";
            this.label_kkarti_hesapadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_kkarti_hesapadi
            // 
            this.textBox_kkarti_hesapadi.AcceptsReturn = true;
            this.textBox_kkarti_hesapadi.AcceptsTab = true;
            this.textBox_kkarti_hesapadi.BackColor = SystemColors.Control;
            this.textBox_kkarti_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_kkarti_hesapadi.ReadOnly = true;
            this.textBox_kkarti_hesapadi.TabStop = false;
            this.groupBox4.Controls.Add(this.textBox_kkarti_hesapadi);
            this.textBox_kkarti_hesapadi.Location = new Point(177, 64);
            this.textBox_kkarti_hesapadi.Name = "textBox_kkarti_hesapadi";
            this.textBox_kkarti_hesapadi.Size = new Size(215, 21);
            this.textBox_kkarti_hesapadi.TabIndex = 1;
            // 
            // button_kkarti_tamam
            // 
            this.button_kkarti_tamam.AutoEllipsis = true;
            this.button_kkarti_tamam.FlatStyle = FlatStyle.System;
            this.button_kkarti_tamam.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox4.Controls.Add(this.button_kkarti_tamam);
            this.button_kkarti_tamam.Location = new Point(177, 100);
            this.button_kkarti_tamam.Name = "button_kkarti_tamam";
            this.button_kkarti_tamam.Size = new Size(105, 28);
            this.button_kkarti_tamam.TabIndex = 2;
            this.button_kkarti_tamam.Text = "xTamam";
            this.button_kkarti_tamam.UseVisualStyleBackColor = true;
            this.button_kkarti_tamam.Click += new EventHandler(this.button_kkarti_tamam_Click);
            // 
            // button_kkarti_menudencik
            // 
            this.button_kkarti_menudencik.AutoEllipsis = true;
            this.button_kkarti_menudencik.FlatStyle = FlatStyle.System;
            this.button_kkarti_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox4.Controls.Add(this.button_kkarti_menudencik);
            this.button_kkarti_menudencik.Location = new Point(287, 100);
            this.button_kkarti_menudencik.Name = "button_kkarti_menudencik";
            this.button_kkarti_menudencik.Size = new Size(105, 28);
            this.button_kkarti_menudencik.TabIndex = 3;
            this.button_kkarti_menudencik.Text = "xMenüden Çık";
            this.button_kkarti_menudencik.UseVisualStyleBackColor = true;
            this.button_kkarti_menudencik.Click += new EventHandler(this.button_kkarti_menudencik_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new Point(300, 200);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(480, 150);
            this.groupBox5.TabIndex = 302;
            this.groupBox5.TabStop = false;
            // 
            // label_cari_hesapkodu
            // 
            this.label_cari_hesapkodu.AutoEllipsis = true;
            this.label_cari_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_cari_hesapkodu.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox5.Controls.Add(this.label_cari_hesapkodu);
            this.label_cari_hesapkodu.Location = new Point(11, 38);
            this.label_cari_hesapkodu.Name = "label_cari_hesapkodu";
            this.label_cari_hesapkodu.Size = new Size(160, 15);
            this.label_cari_hesapkodu.TabIndex = 100;
            this.label_cari_hesapkodu.Text = "xCari Hesap Kodu :";
            this.label_cari_hesapkodu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_cari_hesapkodu
            // 
            this.textBox_cari_hesapkodu.AcceptsReturn = true;
            this.textBox_cari_hesapkodu.AcceptsTab = true;
            this.textBox_cari_hesapkodu.BackColor = Color.White;
            this.textBox_cari_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox5.Controls.Add(this.textBox_cari_hesapkodu);
            this.textBox_cari_hesapkodu.Location = new Point(177, 35);
            this.textBox_cari_hesapkodu.Name = "textBox_cari_hesapkodu";
            this.textBox_cari_hesapkodu.Size = new Size(215, 21);
            this.textBox_cari_hesapkodu.TabIndex = 0;
            this.textBox_cari_hesapkodu.KeyDown += new KeyEventHandler(this.textBox_cari_hesapkodu_KeyDown);
            this.textBox_cari_hesapkodu.Leave += new EventHandler(this.textBox_cari_hesapkodu_Leave);
            // 
            // button_cari_bul
            // 
            this.button_cari_bul.AutoEllipsis = true;
            this.button_cari_bul.FlatStyle = FlatStyle.System;
            this.button_cari_bul.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox5.Controls.Add(this.button_cari_bul);
            this.button_cari_bul.Location = new Point(398, 34);
            this.button_cari_bul.Name = "button_cari_bul";
            this.button_cari_bul.Size = new Size(65, 24);
            this.button_cari_bul.TabIndex = 4;
            this.button_cari_bul.Text = "xBul";
            this.button_cari_bul.UseVisualStyleBackColor = true;
            this.button_cari_bul.Click += new EventHandler(this.button_cari_bul_Click);
            this.button_cari_bul.TabStop = false;
            // 
            // label_cari_hesapadi
            // 
            this.label_cari_hesapadi.AutoEllipsis = true;
            this.label_cari_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_cari_hesapadi.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox5.Controls.Add(this.label_cari_hesapadi);
            this.label_cari_hesapadi.Location = new Point(11, 67);
            this.label_cari_hesapadi.Name = "label_cari_hesapadi";
            this.label_cari_hesapadi.Size = new Size(160, 15);
            this.label_cari_hesapadi.TabIndex = 100;
            this.label_cari_hesapadi.Text = "xCari Hesap Adı :";
            this.label_cari_hesapadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_cari_hesapadi
            // 
            this.textBox_cari_hesapadi.AcceptsReturn = true;
            this.textBox_cari_hesapadi.AcceptsTab = true;
            this.textBox_cari_hesapadi.BackColor = SystemColors.Control;
            this.textBox_cari_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_cari_hesapadi.ReadOnly = true;
            this.textBox_cari_hesapadi.TabStop = false;
            this.groupBox5.Controls.Add(this.textBox_cari_hesapadi);
            this.textBox_cari_hesapadi.Location = new Point(177, 64);
            this.textBox_cari_hesapadi.Name = "textBox_cari_hesapadi";
            this.textBox_cari_hesapadi.Size = new Size(215, 21);
            this.textBox_cari_hesapadi.TabIndex = 1;
            // 
            // button_cari_tamam
            // 
            this.button_cari_tamam.AutoEllipsis = true;
            this.button_cari_tamam.FlatStyle = FlatStyle.System;
            this.button_cari_tamam.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox5.Controls.Add(this.button_cari_tamam);
            this.button_cari_tamam.Location = new Point(177, 100);
            this.button_cari_tamam.Name = "button_cari_tamam";
            this.button_cari_tamam.Size = new Size(105, 28);
            this.button_cari_tamam.TabIndex = 2;
            this.button_cari_tamam.Text = "xTamam";
            this.button_cari_tamam.UseVisualStyleBackColor = true;
            this.button_cari_tamam.Click += new EventHandler(this.button_cari_tamam_Click);
            // 
            // button_cari_menucik
            // 
            this.button_cari_menucik.AutoEllipsis = true;
            this.button_cari_menucik.FlatStyle = FlatStyle.System;
            this.button_cari_menucik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox5.Controls.Add(this.button_cari_menucik);
            this.button_cari_menucik.Location = new Point(287, 100);
            this.button_cari_menucik.Name = "button_cari_menucik";
            this.button_cari_menucik.Size = new Size(105, 28);
            this.button_cari_menucik.TabIndex = 3;
            this.button_cari_menucik.Text = "xMenüden Çık";
            this.button_cari_menucik.UseVisualStyleBackColor = true;
            this.button_cari_menucik.Click += new EventHandler(this.button_cari_menucik_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new Point(300, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(450, 200);
            this.groupBox6.TabIndex = 303;
            this.groupBox6.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox6.Controls.Add(this.label10);
            this.label10.Location = new Point(11, 20);
            this.label10.Name = "label10";
            this.label10.Size = new Size(420, 15);
            this.label10.TabIndex = 100;
            this.label10.Text = "xFiş Yazdırma Ayarları";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelfa_yazici
            // 
            this.labelfa_yazici.AutoEllipsis = true;
            this.labelfa_yazici.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelfa_yazici.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox6.Controls.Add(this.labelfa_yazici);
            this.labelfa_yazici.Location = new Point(11, 53);
            this.labelfa_yazici.Name = "labelfa_yazici";
            this.labelfa_yazici.Size = new Size(160, 15);
            this.labelfa_yazici.TabIndex = 100;
            this.labelfa_yazici.Text = "xYazıcı :";
            this.labelfa_yazici.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxfa_yazici
            // 
            this.comboBoxfa_yazici.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBoxfa_yazici.FormattingEnabled = true;
            this.comboBoxfa_yazici.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox6.Controls.Add(this.comboBoxfa_yazici);
            this.comboBoxfa_yazici.Location = new Point(177, 50);
            this.comboBoxfa_yazici.Name = "comboBoxfa_yazici";
            this.comboBoxfa_yazici.Size = new Size(250, 23);
            this.comboBoxfa_yazici.TabIndex = 0;
            this.comboBoxfa_yazici.KeyDown += new KeyEventHandler(this.comboBoxfa_yazici_KeyDown);
            // 
            // labelfa_yazayar
            // 
            this.labelfa_yazayar.AutoEllipsis = true;
            this.labelfa_yazayar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelfa_yazayar.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox6.Controls.Add(this.labelfa_yazayar);
            this.labelfa_yazayar.Location = new Point(11, 82);
            this.labelfa_yazayar.Name = "labelfa_yazayar";
            this.labelfa_yazayar.Size = new Size(160, 15);
            this.labelfa_yazayar.TabIndex = 100;
            this.labelfa_yazayar.Text = "xYazdırma Ayarı :";
            this.labelfa_yazayar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxfa_yazayar
            // 
            this.comboBoxfa_yazayar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBoxfa_yazayar.FormattingEnabled = true;
            this.comboBoxfa_yazayar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox6.Controls.Add(this.comboBoxfa_yazayar);
            this.comboBoxfa_yazayar.Location = new Point(177, 79);
            this.comboBoxfa_yazayar.Name = "comboBoxfa_yazayar";
            this.comboBoxfa_yazayar.Size = new Size(250, 23);
            this.comboBoxfa_yazayar.TabIndex = 1;
            this.comboBoxfa_yazayar.KeyDown += new KeyEventHandler(this.comboBoxfa_yazayar_KeyDown);
            // 
            // labelfa_kopya
            // 
            this.labelfa_kopya.AutoEllipsis = true;
            this.labelfa_kopya.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelfa_kopya.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox6.Controls.Add(this.labelfa_kopya);
            this.labelfa_kopya.Location = new Point(11, 111);
            this.labelfa_kopya.Name = "labelfa_kopya";
            this.labelfa_kopya.Size = new Size(160, 15);
            this.labelfa_kopya.TabIndex = 100;
            this.labelfa_kopya.Text = "xKopya Sayısı :";
            this.labelfa_kopya.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxfa_kopya
            // 
            this.textBoxfa_kopya.AcceptsReturn = true;
            this.textBoxfa_kopya.AcceptsTab = true;
            this.textBoxfa_kopya.BackColor = Color.White;
            this.textBoxfa_kopya.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox6.Controls.Add(this.textBoxfa_kopya);
            this.textBoxfa_kopya.Location = new Point(177, 108);
            this.textBoxfa_kopya.Name = "textBoxfa_kopya";
            this.textBoxfa_kopya.Size = new Size(80, 21);
            this.textBoxfa_kopya.TabIndex = 2;
            this.textBoxfa_kopya.KeyPress += new KeyPressEventHandler(this.textBoxfa_kopya_KeyPress);
            this.textBoxfa_kopya.Leave += new EventHandler(this.textBoxfa_kopya_Leave);
            // 
            // labelfa_kaydetcik
            // 
            this.labelfa_kaydetcik.AutoEllipsis = true;
            this.labelfa_kaydetcik.FlatStyle = FlatStyle.System;
            this.labelfa_kaydetcik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox6.Controls.Add(this.labelfa_kaydetcik);
            this.labelfa_kaydetcik.Location = new Point(177, 150);
            this.labelfa_kaydetcik.Name = "labelfa_kaydetcik";
            this.labelfa_kaydetcik.Size = new Size(120, 28);
            this.labelfa_kaydetcik.TabIndex = 3;
            this.labelfa_kaydetcik.Text = "xKaydet ve Çık";
            this.labelfa_kaydetcik.UseVisualStyleBackColor = true;
            this.labelfa_kaydetcik.Click += new EventHandler(this.labelfa_kaydetcik_Click);
            // 
            // labelfa_menudencik
            // 
            this.labelfa_menudencik.AutoEllipsis = true;
            this.labelfa_menudencik.FlatStyle = FlatStyle.System;
            this.labelfa_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox6.Controls.Add(this.labelfa_menudencik);
            this.labelfa_menudencik.Location = new Point(307, 150);
            this.labelfa_menudencik.Name = "labelfa_menudencik";
            this.labelfa_menudencik.Size = new Size(120, 28);
            this.labelfa_menudencik.TabIndex = 4;
            this.labelfa_menudencik.Text = "xMenüden Çık";
            this.labelfa_menudencik.UseVisualStyleBackColor = true;
            this.labelfa_menudencik.Click += new EventHandler(this.labelfa_menudencik_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new Point(300, 200);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(640, 470);
            this.groupBox7.TabIndex = 304;
            this.groupBox7.TabStop = false;
            // 
            // label_parca_yer
            // 
            this.label_parca_yer.AutoEllipsis = true;
            this.label_parca_yer.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_parca_yer.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox7.Controls.Add(this.label_parca_yer);
            this.label_parca_yer.Location = new Point(11, 38);
            this.label_parca_yer.Name = "label_parca_yer";
            this.label_parca_yer.Size = new Size(160, 15);
            this.label_parca_yer.TabIndex = 100;
            this.label_parca_yer.Text = "xÖdeme Yeri :";
            this.label_parca_yer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_parca_yer
            // 
            this.comboBox_parca_yer.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_parca_yer.FormattingEnabled = true;
            this.comboBox_parca_yer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox7.Controls.Add(this.comboBox_parca_yer);
            this.comboBox_parca_yer.Location = new Point(177, 35);
            this.comboBox_parca_yer.Name = "comboBox_parca_yer";
            this.comboBox_parca_yer.Size = new Size(215, 23);
            this.comboBox_parca_yer.TabIndex = 0;
            this.comboBox_parca_yer.KeyDown += new KeyEventHandler(this.comboBox_parca_yer_KeyDown);
            this.comboBox_parca_yer.SelectedValueChanged += new EventHandler(this.comboBox_parca_yer_SelectedValueChanged);
            // 
            // label_parca_hesapkodu
            // 
            this.label_parca_hesapkodu.AutoEllipsis = true;
            this.label_parca_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_parca_hesapkodu.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox7.Controls.Add(this.label_parca_hesapkodu);
            this.label_parca_hesapkodu.Location = new Point(11, 67);
            this.label_parca_hesapkodu.Name = "label_parca_hesapkodu";
            this.label_parca_hesapkodu.Size = new Size(160, 15);
            this.label_parca_hesapkodu.TabIndex = 100;
            this.label_parca_hesapkodu.Text = "xHesap Kodu :";
            this.label_parca_hesapkodu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_parca_hesapkodu
            // 
            this.comboBox_parca_hesapkodu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_parca_hesapkodu.FormattingEnabled = true;
            this.groupBox7.Controls.Add(this.comboBox_parca_hesapkodu);
            this.comboBox_parca_hesapkodu.Location = new Point(177, 64);
            this.comboBox_parca_hesapkodu.Name = "comboBox_parca_hesapkodu";
            this.comboBox_parca_hesapkodu.Size = new Size(215, 23);
            this.comboBox_parca_hesapkodu.TabIndex = 1;
            this.comboBox_parca_hesapkodu.KeyDown += new KeyEventHandler(this.comboBox_parca_hesapkodu_KeyDown);
            this.comboBox_parca_hesapkodu.SelectedValueChanged += new EventHandler(this.comboBox_parca_hesapkodu_SelectedValueChanged);
            // 
            // label_parca_hesapadi
            // 
            this.label_parca_hesapadi.AutoEllipsis = true;
            this.label_parca_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_parca_hesapadi.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox7.Controls.Add(this.label_parca_hesapadi);
            this.label_parca_hesapadi.Location = new Point(11, 96);
            this.label_parca_hesapadi.Name = "label_parca_hesapadi";
            this.label_parca_hesapadi.Size = new Size(160, 15);
            this.label_parca_hesapadi.TabIndex = 100;
            this.label_parca_hesapadi.Text = "xHesap Adı :";
            this.label_parca_hesapadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_parca_hesapadi
            // 
            this.textBox_parca_hesapadi.AcceptsReturn = true;
            this.textBox_parca_hesapadi.AcceptsTab = true;
            this.textBox_parca_hesapadi.BackColor = SystemColors.Control;
            this.textBox_parca_hesapadi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_parca_hesapadi.ReadOnly = true;
            this.textBox_parca_hesapadi.TabStop = false;
            this.groupBox7.Controls.Add(this.textBox_parca_hesapadi);
            this.textBox_parca_hesapadi.Location = new Point(177, 93);
            this.textBox_parca_hesapadi.Name = "textBox_parca_hesapadi";
            this.textBox_parca_hesapadi.Size = new Size(215, 21);
            this.textBox_parca_hesapadi.TabIndex = 2;
            this.textBox_parca_hesapadi.KeyDown += new KeyEventHandler(this.textBox_parca_hesapadi_KeyDown);
            // 
            // label_parca_tutar
            // 
            this.label_parca_tutar.AutoEllipsis = true;
            this.label_parca_tutar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_parca_tutar.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox7.Controls.Add(this.label_parca_tutar);
            this.label_parca_tutar.Location = new Point(11, 125);
            this.label_parca_tutar.Name = "label_parca_tutar";
            this.label_parca_tutar.Size = new Size(160, 15);
            this.label_parca_tutar.TabIndex = 100;
            this.label_parca_tutar.Text = "xTutar :";
            this.label_parca_tutar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_parca_tutar
            // 
            this.textBox_parca_tutar.AcceptsReturn = true;
            this.textBox_parca_tutar.AcceptsTab = true;
            this.textBox_parca_tutar.BackColor = Color.White;
            this.textBox_parca_tutar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.textBox_parca_tutar);
            this.textBox_parca_tutar.Location = new Point(177, 122);
            this.textBox_parca_tutar.Name = "textBox_parca_tutar";
            this.textBox_parca_tutar.Size = new Size(158, 21);
            this.textBox_parca_tutar.TabIndex = 3;
            this.textBox_parca_tutar.KeyPress += new KeyPressEventHandler(this.textBox_parca_tutar_KeyPress);
            this.textBox_parca_tutar.Enter += new EventHandler(this.textBox_parca_tutar_Enter);
            this.textBox_parca_tutar.Leave += new EventHandler(this.textBox_parca_tutar_Leave);
            // 
            // label_parca_pt
            // 
            this.label_parca_pt.AutoEllipsis = true;
            this.label_parca_pt.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.label_parca_pt);
            this.label_parca_pt.Location = new Point(341, 125);
            this.label_parca_pt.Name = "label_parca_pt";
            this.label_parca_pt.Size = new Size(51, 15);
            this.label_parca_pt.TabIndex = 100;
            this.label_parca_pt.Text = "";
            this.label_parca_pt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button_parca_ekle
            // 
            this.button_parca_ekle.AutoEllipsis = true;
            this.button_parca_ekle.FlatStyle = FlatStyle.System;
            this.button_parca_ekle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.button_parca_ekle);
            this.button_parca_ekle.Location = new Point(398, 121);
            this.button_parca_ekle.Name = "button_parca_ekle";
            this.button_parca_ekle.Size = new Size(105, 25);
            this.button_parca_ekle.TabIndex = 4;
            this.button_parca_ekle.Text = "xEkle";
            this.button_parca_ekle.UseVisualStyleBackColor = true;
            this.button_parca_ekle.Click += new EventHandler(this.button_parca_ekle_Click);
            // 
            // c1FlexGridParca
            // 
            this.groupBox7.Controls.Add(this.c1FlexGridParca);
            this.c1FlexGridParca.AllowEditing = false;
            this.c1FlexGridParca.ExtendLastCol = true;
            this.c1FlexGridParca.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.c1FlexGridParca.Location = new Point(14, 160);
            this.c1FlexGridParca.Name = "c1FlexGridParca";
            this.c1FlexGridParca.Rows.Count = 1;
            this.c1FlexGridParca.Rows.DefaultSize = 20;
            this.c1FlexGridParca.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGridParca.Size = new Size(489, 230);
            this.c1FlexGridParca.TabIndex = 5;
            this.c1FlexGridParca.AfterResizeColumn += new RowColEventHandler(this.c1FlexGridParca_AfterResizeColumn);
            this.c1FlexGridParca.SelChange += new EventHandler(this.c1FlexGridParca_SelChange);
            // 
            // button_parca_sil
            // 
            this.button_parca_sil.AutoEllipsis = true;
            this.button_parca_sil.FlatStyle = FlatStyle.System;
            this.button_parca_sil.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.button_parca_sil);
            this.button_parca_sil.Location = new Point(509, 160);
            this.button_parca_sil.Name = "button_parca_sil";
            this.button_parca_sil.Size = new Size(115, 25);
            this.button_parca_sil.TabIndex = 6;
            this.button_parca_sil.Text = "xSeçileni Sil";
            this.button_parca_sil.UseVisualStyleBackColor = true;
            this.button_parca_sil.Click += new EventHandler(this.button_parca_sil_Click);
            // 
            // label_parca_kalan
            // 
            this.label_parca_kalan.AutoEllipsis = true;
            this.label_parca_kalan.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_parca_kalan.ForeColor = Color.FromArgb(0, 0, 192);
            this.groupBox7.Controls.Add(this.label_parca_kalan);
            this.label_parca_kalan.Location = new Point(14, 400);
            this.label_parca_kalan.Name = "label_parca_kalan";
            this.label_parca_kalan.Size = new Size(489, 20);
            this.label_parca_kalan.TabIndex = 100;
            this.label_parca_kalan.Text = "";
            this.label_parca_kalan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_parca_tamam
            // 
            this.button_parca_tamam.AutoEllipsis = true;
            this.button_parca_tamam.FlatStyle = FlatStyle.System;
            this.button_parca_tamam.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.button_parca_tamam);
            this.button_parca_tamam.Location = new Point(398, 430);
            this.button_parca_tamam.Name = "button_parca_tamam";
            this.button_parca_tamam.Size = new Size(105, 28);
            this.button_parca_tamam.TabIndex = 7;
            this.button_parca_tamam.Text = "xTamam";
            this.button_parca_tamam.UseVisualStyleBackColor = true;
            this.button_parca_tamam.Click += new EventHandler(this.button_parca_tamam_Click);
            // 
            // button_parca_menudencik
            // 
            this.button_parca_menudencik.AutoEllipsis = true;
            this.button_parca_menudencik.FlatStyle = FlatStyle.System;
            this.button_parca_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox7.Controls.Add(this.button_parca_menudencik);
            this.button_parca_menudencik.Location = new Point(509, 430);
            this.button_parca_menudencik.Name = "button_parca_menudencik";
            this.button_parca_menudencik.Size = new Size(115, 28);
            this.button_parca_menudencik.TabIndex = 8;
            this.button_parca_menudencik.Text = "xMenüden Çık";
            this.button_parca_menudencik.UseVisualStyleBackColor = true;
            this.button_parca_menudencik.Click += new EventHandler(this.button_parca_menudencik_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new Point(300, 200);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(640, 420);
            this.groupBox9.TabIndex = 305;
            this.groupBox9.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.label4);
            this.label4.Location = new Point(11, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(600, 15);
            this.label4.TabIndex = 100;
            this.label4.Text = "xÖKC (Yeni Nesil Ödeme Kaydedici Cihaz)";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button_okc_baglan
            // 
            this.button_okc_baglan.AutoEllipsis = true;
            this.button_okc_baglan.FlatStyle = FlatStyle.System;
            this.button_okc_baglan.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_baglan);
            this.button_okc_baglan.Location = new Point(490, 45);
            this.button_okc_baglan.Name = "button_okc_baglan";
            this.button_okc_baglan.Size = new Size(135, 30);
            this.button_okc_baglan.TabIndex = 0;
            this.button_okc_baglan.Text = "xBağlan";
            this.button_okc_baglan.UseVisualStyleBackColor = true;
            this.button_okc_baglan.Click += new EventHandler(this.button_okc_baglan_Click);
            // 
            // button_okc_baglantikes
            // 
            this.button_okc_baglantikes.AutoEllipsis = true;
            this.button_okc_baglantikes.FlatStyle = FlatStyle.System;
            this.button_okc_baglantikes.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_baglantikes);
            this.button_okc_baglantikes.Location = new Point(490, 81);
            this.button_okc_baglantikes.Name = "button_okc_baglantikes";
            this.button_okc_baglantikes.Size = new Size(135, 30);
            this.button_okc_baglantikes.TabIndex = 1;
            this.button_okc_baglantikes.Text = "xBağlantıyı Kes";
            this.button_okc_baglantikes.UseVisualStyleBackColor = true;
            this.button_okc_baglantikes.Click += new EventHandler(this.button_okc_baglantikes_Click);
            // 
            // button_okc_cihazdurumu
            // 
            this.button_okc_cihazdurumu.AutoEllipsis = true;
            this.button_okc_cihazdurumu.FlatStyle = FlatStyle.System;
            this.button_okc_cihazdurumu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_cihazdurumu);
            this.button_okc_cihazdurumu.Location = new Point(490, 117);
            this.button_okc_cihazdurumu.Name = "button_okc_cihazdurumu";
            this.button_okc_cihazdurumu.Size = new Size(135, 30);
            this.button_okc_cihazdurumu.TabIndex = 2;
            this.button_okc_cihazdurumu.Text = "xCihaz Durumu";
            this.button_okc_cihazdurumu.UseVisualStyleBackColor = true;
            this.button_okc_cihazdurumu.Click += new EventHandler(this.button_okc_cihazdurumu_Click);
            // 
            // button_okc_hatasil
            // 
            this.button_okc_hatasil.AutoEllipsis = true;
            this.button_okc_hatasil.FlatStyle = FlatStyle.System;
            this.button_okc_hatasil.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_hatasil);
            this.button_okc_hatasil.Location = new Point(490, 153);
            this.button_okc_hatasil.Name = "button_okc_hatasil";
            this.button_okc_hatasil.Size = new Size(135, 30);
            this.button_okc_hatasil.TabIndex = 3;
            this.button_okc_hatasil.Text = "xHatayı Sil";
            this.button_okc_hatasil.UseVisualStyleBackColor = true;
            this.button_okc_hatasil.Click += new EventHandler(this.button_okc_hatasil_Click);
            // 
            // button_okc_fisiptal
            // 
            this.button_okc_fisiptal.AutoEllipsis = true;
            this.button_okc_fisiptal.FlatStyle = FlatStyle.System;
            this.button_okc_fisiptal.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_fisiptal);
            this.button_okc_fisiptal.Location = new Point(490, 189);
            this.button_okc_fisiptal.Name = "button_okc_fisiptal";
            this.button_okc_fisiptal.Size = new Size(135, 30);
            this.button_okc_fisiptal.TabIndex = 4;
            this.button_okc_fisiptal.Text = "xFişi İptal Et";
            this.button_okc_fisiptal.UseVisualStyleBackColor = true;
            this.button_okc_fisiptal.Click += new EventHandler(this.button_okc_fisiptal_Click);
            // 
            // button_okc_raporlar
            // 
            this.button_okc_raporlar.AutoEllipsis = true;
            this.button_okc_raporlar.FlatStyle = FlatStyle.System;
            this.button_okc_raporlar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_raporlar);
            this.button_okc_raporlar.Location = new Point(490, 225);
            this.button_okc_raporlar.Name = "button_okc_raporlar";
            this.button_okc_raporlar.Size = new Size(135, 30);
            this.button_okc_raporlar.TabIndex = 5;
            this.button_okc_raporlar.Text = "xRaporlar";
            this.button_okc_raporlar.UseVisualStyleBackColor = true;
            this.button_okc_raporlar.Click += new EventHandler(this.button_okc_raporlar_Click);
            // 
            // button_okc_menudencik
            // 
            this.button_okc_menudencik.AutoEllipsis = true;
            this.button_okc_menudencik.FlatStyle = FlatStyle.System;
            this.button_okc_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox9.Controls.Add(this.button_okc_menudencik);
            this.button_okc_menudencik.Location = new Point(490, 261);
            this.button_okc_menudencik.Name = "button_okc_menudencik";
            this.button_okc_menudencik.Size = new Size(135, 30);
            this.button_okc_menudencik.TabIndex = 6;
            this.button_okc_menudencik.Text = "xMenüden Çık";
            this.button_okc_menudencik.UseVisualStyleBackColor = true;
            this.button_okc_menudencik.Click += new EventHandler(this.button_okc_menudencik_Click);
            // 
            // txtLog
            // 
            this.groupBox9.Controls.Add(this.txtLog);
            this.txtLog.BackColor = Color.White;
            this.txtLog.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.txtLog.Location = new Point(14, 45);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new Size(465, 360);
            this.txtLog.TabIndex = 20;
            this.txtLog.TabStop = false;
            this.txtLog.Text = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new Point(300, 200);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(400, 300);
            this.groupBox8.TabIndex = 306;
            this.groupBox8.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox8.Controls.Add(this.label1);
            this.label1.Location = new Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(370, 15);
            this.label1.TabIndex = 100;
            this.label1.Text = "xÖKC Raporları";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_okcrapor_rapor
            // 
            this.label_okcrapor_rapor.AutoEllipsis = true;
            this.label_okcrapor_rapor.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_okcrapor_rapor.ForeColor = Color.FromArgb(130, 0, 0);
            this.groupBox8.Controls.Add(this.label_okcrapor_rapor);
            this.label_okcrapor_rapor.Location = new Point(11, 63);
            this.label_okcrapor_rapor.Name = "label_okcrapor_rapor";
            this.label_okcrapor_rapor.Size = new Size(130, 15);
            this.label_okcrapor_rapor.TabIndex = 100;
            this.label_okcrapor_rapor.Text = "xRapor :";
            this.label_okcrapor_rapor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_okcrapor_rapor
            // 
            this.comboBox_okcrapor_rapor.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_okcrapor_rapor.FormattingEnabled = true;
            this.comboBox_okcrapor_rapor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox8.Controls.Add(this.comboBox_okcrapor_rapor);
            this.comboBox_okcrapor_rapor.Location = new Point(147, 60);
            this.comboBox_okcrapor_rapor.Name = "comboBox_okcrapor_rapor";
            this.comboBox_okcrapor_rapor.Size = new Size(215, 23);
            this.comboBox_okcrapor_rapor.TabIndex = 0;
            this.comboBox_okcrapor_rapor.KeyDown += new KeyEventHandler(this.comboBox_okcrapor_rapor_KeyDown);
            this.comboBox_okcrapor_rapor.SelectedValueChanged += new EventHandler(this.comboBox_okcrapor_rapor_SelectedValueChanged);
            this.groupBox8.Controls.Add(this.panel3);
            // 
            // panel4
            // 
            this.groupBox8.Controls.Add(this.panel4);
            this.panel4.Controls.Add(this.label_okcrapor_zno);
            this.panel4.Controls.Add(this.textBox_okcrapor_zno);
            this.panel4.Controls.Add(this.label_okcrapor_fisno);
            this.panel4.Controls.Add(this.textBox_okcrapor_fisno);
            this.panel4.Location = new Point(6, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(368, 100);
            this.panel4.TabIndex = 2;
            // 
            // textBox_okcrapor_fisno
            // 
            this.textBox_okcrapor_fisno.AcceptsReturn = true;
            this.textBox_okcrapor_fisno.AcceptsTab = true;
            this.textBox_okcrapor_fisno.BackColor = Color.White;
            this.textBox_okcrapor_fisno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_okcrapor_fisno.Location = new Point(141, 41);
            this.textBox_okcrapor_fisno.MaxLength = 100;
            this.textBox_okcrapor_fisno.Name = "textBox_okcrapor_fisno";
            this.textBox_okcrapor_fisno.Size = new Size(215, 21);
            this.textBox_okcrapor_fisno.TabIndex = 1;
            // 
            // button_okcrapor_raporal
            // 
            this.button_okcrapor_raporal.AutoEllipsis = true;
            this.button_okcrapor_raporal.FlatStyle = FlatStyle.System;
            this.button_okcrapor_raporal.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox8.Controls.Add(this.button_okcrapor_raporal);
            this.button_okcrapor_raporal.Location = new Point(147, 250);
            this.button_okcrapor_raporal.Name = "button_okcrapor_raporal";
            this.button_okcrapor_raporal.Size = new Size(105, 28);
            this.button_okcrapor_raporal.TabIndex = 3;
            this.button_okcrapor_raporal.Text = "xRapor Al";
            this.button_okcrapor_raporal.UseVisualStyleBackColor = true;
            this.button_okcrapor_raporal.Click += new EventHandler(this.button_okcrapor_raporal_Click);
            // 
            // button_okcrapor_menudencik
            // 
            this.button_okcrapor_menudencik.AutoEllipsis = true;
            this.button_okcrapor_menudencik.FlatStyle = FlatStyle.System;
            this.button_okcrapor_menudencik.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.groupBox8.Controls.Add(this.button_okcrapor_menudencik);
            this.button_okcrapor_menudencik.Location = new Point(257, 250);
            this.button_okcrapor_menudencik.Name = "button_okcrapor_menudencik";
            this.button_okcrapor_menudencik.Size = new Size(105, 28);
            this.button_okcrapor_menudencik.TabIndex = 4;
            this.button_okcrapor_menudencik.Text = "xMenüden Çık";
            this.button_okcrapor_menudencik.UseVisualStyleBackColor = true;
            this.button_okcrapor_menudencik.Click += new EventHandler(this.button_menuden_cik_Click);
        }
    }
}
