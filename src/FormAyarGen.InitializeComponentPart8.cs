/*
 * Lays out several settings panels stacked at one position, wiring their fields' key handlers, the
 * save button and two timers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarGen));
            this.label_paraustu3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu3.Location = new System.Drawing.Point(4, 102);
            this.label_paraustu3.Name = "label_paraustu3";
            this.label_paraustu3.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu3.TabIndex = 41;
            this.label_paraustu3.Text = "xPara Üstü 3 :";
            this.label_paraustu3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_paraustu2
            // 
            this.textBox_paraustu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu2.Location = new System.Drawing.Point(260, 72);
            this.textBox_paraustu2.Name = "textBox_paraustu2";
            this.textBox_paraustu2.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu2.TabIndex = 1;
            this.textBox_paraustu2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu2_KeyPress);
            // 
            // textBox_paraustu1
            // 
            this.textBox_paraustu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_paraustu1.Location = new System.Drawing.Point(260, 43);
            this.textBox_paraustu1.Name = "textBox_paraustu1";
            this.textBox_paraustu1.Size = new System.Drawing.Size(81, 21);
            this.textBox_paraustu1.TabIndex = 0;
            this.textBox_paraustu1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_paraustu1_KeyPress);
            // 
            // label_paraustu2
            // 
            this.label_paraustu2.AutoEllipsis = true;
            this.label_paraustu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu2.Location = new System.Drawing.Point(4, 73);
            this.label_paraustu2.Name = "label_paraustu2";
            this.label_paraustu2.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu2.TabIndex = 38;
            this.label_paraustu2.Text = "xPara Üstü 2 :";
            this.label_paraustu2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_paraustu1
            // 
            this.label_paraustu1.AutoEllipsis = true;
            this.label_paraustu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_paraustu1.Location = new System.Drawing.Point(4, 44);
            this.label_paraustu1.Name = "label_paraustu1";
            this.label_paraustu1.Size = new System.Drawing.Size(250, 19);
            this.label_paraustu1.TabIndex = 36;
            this.label_paraustu1.Text = "xPara Üstü 1 :";
            this.label_paraustu1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label_urtbarkodotver);
            this.panel2.Controls.Add(this.comboBox_urtbarkodotver);
            this.panel2.Controls.Add(this.label_urbarkodotver);
            this.panel2.Controls.Add(this.comboBox_urbarkodotver);
            this.panel2.Controls.Add(this.label_perskodotver);
            this.panel2.Controls.Add(this.comboBox_perskodotver);
            this.panel2.Controls.Add(this.label_kkartikodotver);
            this.panel2.Controls.Add(this.comboBox_kkartikodotver);
            this.panel2.Controls.Add(this.label_bankakodotver);
            this.panel2.Controls.Add(this.comboBox_bankakodotver);
            this.panel2.Controls.Add(this.label_kasakodotver);
            this.panel2.Controls.Add(this.comboBox_kasakodotver);
            this.panel2.Controls.Add(this.label_carikodotver);
            this.panel2.Controls.Add(this.comboBox_carikodotver);
            this.panel2.Controls.Add(this.label_urtkodotver);
            this.panel2.Controls.Add(this.comboBox_urtkodotver);
            this.panel2.Controls.Add(this.label_urkodotver);
            this.panel2.Controls.Add(this.comboBox_urkodotver);
            this.panel2.Location = new System.Drawing.Point(15, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(830, 483);
            this.panel2.TabIndex = 29;
            // 
            // label_urtbarkodotver
            // 
            this.label_urtbarkodotver.AutoEllipsis = true;
            this.label_urtbarkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urtbarkodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urtbarkodotver.Location = new System.Drawing.Point(4, 137);
            this.label_urtbarkodotver.Name = "label_urtbarkodotver";
            this.label_urtbarkodotver.Size = new System.Drawing.Size(250, 19);
            this.label_urtbarkodotver.TabIndex = 48;
            this.label_urtbarkodotver.Text = "xÜretim Barkodunu Otomatik Ver :";
            this.label_urtbarkodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_urtbarkodotver
            // 
            this.comboBox_urtbarkodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urtbarkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urtbarkodotver.FormattingEnabled = true;
            this.comboBox_urtbarkodotver.Location = new System.Drawing.Point(260, 135);
            this.comboBox_urtbarkodotver.MaxLength = 100;
            this.comboBox_urtbarkodotver.Name = "comboBox_urtbarkodotver";
            this.comboBox_urtbarkodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_urtbarkodotver.TabIndex = 3;
            this.comboBox_urtbarkodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urtbarkodotver_KeyDown);
            // 
            // label_urbarkodotver
            // 
            this.label_urbarkodotver.AutoEllipsis = true;
            this.label_urbarkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urbarkodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urbarkodotver.Location = new System.Drawing.Point(4, 75);
            this.label_urbarkodotver.Name = "label_urbarkodotver";
            this.label_urbarkodotver.Size = new System.Drawing.Size(250, 19);
            this.label_urbarkodotver.TabIndex = 46;
            this.label_urbarkodotver.Text = "xÜrün Barkodunu Otomatik Ver :";
            this.label_urbarkodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_urbarkodotver
            // 
            this.comboBox_urbarkodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urbarkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urbarkodotver.FormattingEnabled = true;
            this.comboBox_urbarkodotver.Location = new System.Drawing.Point(260, 73);
            this.comboBox_urbarkodotver.MaxLength = 100;
            this.comboBox_urbarkodotver.Name = "comboBox_urbarkodotver";
            this.comboBox_urbarkodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_urbarkodotver.TabIndex = 1;
            this.comboBox_urbarkodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urbarkodotver_KeyDown);
            // 
            // label_perskodotver
            // 
            this.label_perskodotver.AutoEllipsis = true;
            this.label_perskodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_perskodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_perskodotver.Location = new System.Drawing.Point(4, 292);
            this.label_perskodotver.Name = "label_perskodotver";
            this.label_perskodotver.Size = new System.Drawing.Size(250, 19);
            this.label_perskodotver.TabIndex = 44;
            this.label_perskodotver.Text = "xPersonel Kodunu Otomatik Ver :";
            this.label_perskodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_perskodotver
            // 
            this.comboBox_perskodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_perskodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_perskodotver.FormattingEnabled = true;
            this.comboBox_perskodotver.Location = new System.Drawing.Point(260, 290);
            this.comboBox_perskodotver.MaxLength = 100;
            this.comboBox_perskodotver.Name = "comboBox_perskodotver";
            this.comboBox_perskodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_perskodotver.TabIndex = 8;
            this.comboBox_perskodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_perskodotver_KeyDown);
            // 
            // label_kkartikodotver
            // 
            this.label_kkartikodotver.AutoEllipsis = true;
            this.label_kkartikodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartikodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_kkartikodotver.Location = new System.Drawing.Point(4, 261);
            this.label_kkartikodotver.Name = "label_kkartikodotver";
            this.label_kkartikodotver.Size = new System.Drawing.Size(250, 19);
            this.label_kkartikodotver.TabIndex = 42;
            this.label_kkartikodotver.Text = "xKredi Kartı Kodunu Otomatik Ver :";
            this.label_kkartikodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_kkartikodotver
            // 
            this.comboBox_kkartikodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_kkartikodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_kkartikodotver.FormattingEnabled = true;
            this.comboBox_kkartikodotver.Location = new System.Drawing.Point(260, 259);
            this.comboBox_kkartikodotver.MaxLength = 100;
            this.comboBox_kkartikodotver.Name = "comboBox_kkartikodotver";
            this.comboBox_kkartikodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_kkartikodotver.TabIndex = 7;
            this.comboBox_kkartikodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_kkartikodotver_KeyDown);
            // 
            // label_bankakodotver
            // 
            this.label_bankakodotver.AutoEllipsis = true;
            this.label_bankakodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bankakodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bankakodotver.Location = new System.Drawing.Point(4, 230);
            this.label_bankakodotver.Name = "label_bankakodotver";
            this.label_bankakodotver.Size = new System.Drawing.Size(250, 19);
            this.label_bankakodotver.TabIndex = 40;
            this.label_bankakodotver.Text = "xBanka Kodunu Otomatik Ver :";
            this.label_bankakodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_bankakodotver
            // 
            this.comboBox_bankakodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bankakodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_bankakodotver.FormattingEnabled = true;
            this.comboBox_bankakodotver.Location = new System.Drawing.Point(260, 228);
            this.comboBox_bankakodotver.MaxLength = 100;
            this.comboBox_bankakodotver.Name = "comboBox_bankakodotver";
            this.comboBox_bankakodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_bankakodotver.TabIndex = 6;
            this.comboBox_bankakodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_bankakodotver_KeyDown);
            // 
            // label_kasakodotver
            // 
            this.label_kasakodotver.AutoEllipsis = true;
            this.label_kasakodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasakodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_kasakodotver.Location = new System.Drawing.Point(4, 199);
            this.label_kasakodotver.Name = "label_kasakodotver";
            this.label_kasakodotver.Size = new System.Drawing.Size(250, 19);
            this.label_kasakodotver.TabIndex = 38;
            this.label_kasakodotver.Text = "xKasa Kodunu Otomatik Ver :";
            this.label_kasakodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_kasakodotver
            // 
            this.comboBox_kasakodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_kasakodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_kasakodotver.FormattingEnabled = true;
            this.comboBox_kasakodotver.Location = new System.Drawing.Point(260, 197);
            this.comboBox_kasakodotver.MaxLength = 100;
            this.comboBox_kasakodotver.Name = "comboBox_kasakodotver";
            this.comboBox_kasakodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_kasakodotver.TabIndex = 5;
            this.comboBox_kasakodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_kasakodotver_KeyDown);
            // 
            // label_carikodotver
            // 
            this.label_carikodotver.AutoEllipsis = true;
            this.label_carikodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carikodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_carikodotver.Location = new System.Drawing.Point(4, 168);
            this.label_carikodotver.Name = "label_carikodotver";
            this.label_carikodotver.Size = new System.Drawing.Size(250, 19);
            this.label_carikodotver.TabIndex = 36;
            this.label_carikodotver.Text = "xCari Kodunu Otomatik Ver :";
            this.label_carikodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_carikodotver
            // 
            this.comboBox_carikodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_carikodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_carikodotver.FormattingEnabled = true;
            this.comboBox_carikodotver.Location = new System.Drawing.Point(260, 166);
            this.comboBox_carikodotver.MaxLength = 100;
            this.comboBox_carikodotver.Name = "comboBox_carikodotver";
            this.comboBox_carikodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_carikodotver.TabIndex = 4;
            this.comboBox_carikodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_carikodotver_KeyDown);
            // 
            // label_urtkodotver
            // 
            this.label_urtkodotver.AutoEllipsis = true;
            this.label_urtkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urtkodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urtkodotver.Location = new System.Drawing.Point(4, 106);
            this.label_urtkodotver.Name = "label_urtkodotver";
            this.label_urtkodotver.Size = new System.Drawing.Size(250, 19);
            this.label_urtkodotver.TabIndex = 34;
            this.label_urtkodotver.Text = "xÜretim Kodunu Otomatik Ver :";
            this.label_urtkodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_urtkodotver
            // 
            this.comboBox_urtkodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urtkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urtkodotver.FormattingEnabled = true;
            this.comboBox_urtkodotver.Location = new System.Drawing.Point(260, 104);
            this.comboBox_urtkodotver.MaxLength = 100;
            this.comboBox_urtkodotver.Name = "comboBox_urtkodotver";
            this.comboBox_urtkodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_urtkodotver.TabIndex = 2;
            this.comboBox_urtkodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urtkodotver_KeyDown);
            // 
            // label_urkodotver
            // 
            this.label_urkodotver.AutoEllipsis = true;
            this.label_urkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urkodotver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urkodotver.Location = new System.Drawing.Point(4, 44);
            this.label_urkodotver.Name = "label_urkodotver";
            this.label_urkodotver.Size = new System.Drawing.Size(250, 19);
            this.label_urkodotver.TabIndex = 32;
            this.label_urkodotver.Text = "xÜrün Kodunu Otomatik Ver :";
            this.label_urkodotver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_urkodotver
            // 
            this.comboBox_urkodotver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urkodotver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urkodotver.FormattingEnabled = true;
            this.comboBox_urkodotver.Location = new System.Drawing.Point(260, 42);
            this.comboBox_urkodotver.MaxLength = 100;
            this.comboBox_urkodotver.Name = "comboBox_urkodotver";
            this.comboBox_urkodotver.Size = new System.Drawing.Size(81, 23);
            this.comboBox_urkodotver.TabIndex = 0;
            this.comboBox_urkodotver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urkodotver_KeyDown);
            // 
            // panel12
            // 
            this.panel12.AutoScroll = true;
            this.panel12.AutoScrollMargin = new System.Drawing.Size(0, 40);
            this.panel12.Controls.Add(this.comboBox_okcbagli);
            this.panel12.Controls.Add(this.label_okcbagli);
            this.panel12.Controls.Add(this.comboBox_okcbaglanti);
            this.panel12.Controls.Add(this.textBox_okcbaudrate);
            this.panel12.Controls.Add(this.label_okcbaudrate);
            this.panel12.Controls.Add(this.textBox_okcseriport);
            this.panel12.Controls.Add(this.label_okcseriport);
            this.panel12.Controls.Add(this.textBox_okcport);
            this.panel12.Controls.Add(this.label_okcport);
            this.panel12.Controls.Add(this.textBox_okcipadres);
            this.panel12.Controls.Add(this.label_okcipadres);
            this.panel12.Controls.Add(this.label_okcbaglanti);
            this.panel12.Controls.Add(this.textBox_okccihazid);
            this.panel12.Controls.Add(this.label_okccihazid);
            this.panel12.Controls.Add(this.label_okccihaz);
            this.panel12.Controls.Add(this.comboBox_okccihaz);
            this.panel12.Location = new System.Drawing.Point(15, 42);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(830, 483);
            this.panel12.TabIndex = 1009;
            // 
            // comboBox_okcbagli
            // 
            this.comboBox_okcbagli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_okcbagli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_okcbagli.FormattingEnabled = true;
            this.comboBox_okcbagli.Location = new System.Drawing.Point(198, 42);
            this.comboBox_okcbagli.MaxLength = 100;
            this.comboBox_okcbagli.Name = "comboBox_okcbagli";
            this.comboBox_okcbagli.Size = new System.Drawing.Size(196, 23);
            this.comboBox_okcbagli.TabIndex = 0;
            this.comboBox_okcbagli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_okcbagli_KeyDown);
            // 
            // label_okcbagli
            // 
            this.label_okcbagli.AutoEllipsis = true;
            this.label_okcbagli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcbagli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcbagli.Location = new System.Drawing.Point(27, 44);
            this.label_okcbagli.Name = "label_okcbagli";
            this.label_okcbagli.Size = new System.Drawing.Size(165, 19);
            this.label_okcbagli.TabIndex = 120;
            this.label_okcbagli.Text = "xCihaz Bağlı :";
            this.label_okcbagli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_okcbaglanti
            // 
            this.comboBox_okcbaglanti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_okcbaglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_okcbaglanti.FormattingEnabled = true;
            this.comboBox_okcbaglanti.Location = new System.Drawing.Point(198, 133);
            this.comboBox_okcbaglanti.MaxLength = 100;
            this.comboBox_okcbaglanti.Name = "comboBox_okcbaglanti";
            this.comboBox_okcbaglanti.Size = new System.Drawing.Size(196, 23);
            this.comboBox_okcbaglanti.TabIndex = 3;
            this.comboBox_okcbaglanti.SelectedValueChanged += new System.EventHandler(this.comboBox_okcbaglanti_SelectedValueChanged);
            this.comboBox_okcbaglanti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_okcbaglanti_KeyDown);
            // 
            // textBox_okcbaudrate
            // 
            this.textBox_okcbaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_okcbaudrate.Location = new System.Drawing.Point(198, 251);
            this.textBox_okcbaudrate.Name = "textBox_okcbaudrate";
            this.textBox_okcbaudrate.Size = new System.Drawing.Size(196, 21);
            this.textBox_okcbaudrate.TabIndex = 7;
            this.textBox_okcbaudrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_okcbaudrate_KeyDown);
            // 
            // label_okcbaudrate
            // 
            this.label_okcbaudrate.AutoEllipsis = true;
            this.label_okcbaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcbaudrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcbaudrate.Location = new System.Drawing.Point(27, 252);
            this.label_okcbaudrate.Name = "label_okcbaudrate";
            this.label_okcbaudrate.Size = new System.Drawing.Size(165, 19);
            this.label_okcbaudrate.TabIndex = 118;
            this.label_okcbaudrate.Text = "xBaud Rate :";
            this.label_okcbaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_okcseriport
            // 
            this.textBox_okcseriport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_okcseriport.Location = new System.Drawing.Point(198, 222);
            this.textBox_okcseriport.Name = "textBox_okcseriport";
            this.textBox_okcseriport.Size = new System.Drawing.Size(196, 21);
            this.textBox_okcseriport.TabIndex = 6;
            this.textBox_okcseriport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_okcseriport_KeyDown);
            // 
            // label_okcseriport
            // 
            this.label_okcseriport.AutoEllipsis = true;
            this.label_okcseriport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcseriport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcseriport.Location = new System.Drawing.Point(27, 223);
            this.label_okcseriport.Name = "label_okcseriport";
            this.label_okcseriport.Size = new System.Drawing.Size(165, 19);
            this.label_okcseriport.TabIndex = 116;
            this.label_okcseriport.Text = "xSeri Port :";
            this.label_okcseriport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_okcport
            // 
            this.textBox_okcport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_okcport.Location = new System.Drawing.Point(198, 193);
            this.textBox_okcport.Name = "textBox_okcport";
            this.textBox_okcport.Size = new System.Drawing.Size(196, 21);
            this.textBox_okcport.TabIndex = 5;
            this.textBox_okcport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_okcport_KeyDown);
            // 
            // label_okcport
            // 
            this.label_okcport.AutoEllipsis = true;
            this.label_okcport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcport.Location = new System.Drawing.Point(27, 194);
            this.label_okcport.Name = "label_okcport";
            this.label_okcport.Size = new System.Drawing.Size(165, 19);
            this.label_okcport.TabIndex = 114;
            this.label_okcport.Text = "xPort :";
            this.label_okcport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_okcipadres
            // 
            this.textBox_okcipadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_okcipadres.Location = new System.Drawing.Point(198, 164);
            this.textBox_okcipadres.Name = "textBox_okcipadres";
            this.textBox_okcipadres.Size = new System.Drawing.Size(196, 21);
            this.textBox_okcipadres.TabIndex = 4;
            this.textBox_okcipadres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_okcipadres_KeyDown);
            // 
            // label_okcipadres
            // 
            this.label_okcipadres.AutoEllipsis = true;
            this.label_okcipadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcipadres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcipadres.Location = new System.Drawing.Point(27, 165);
            this.label_okcipadres.Name = "label_okcipadres";
            this.label_okcipadres.Size = new System.Drawing.Size(165, 19);
            this.label_okcipadres.TabIndex = 54;
            this.label_okcipadres.Text = "xIp Adresi :";
            this.label_okcipadres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_okcbaglanti
            // 
            this.label_okcbaglanti.AutoEllipsis = true;
            this.label_okcbaglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okcbaglanti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okcbaglanti.Location = new System.Drawing.Point(27, 135);
            this.label_okcbaglanti.Name = "label_okcbaglanti";
            this.label_okcbaglanti.Size = new System.Drawing.Size(165, 19);
            this.label_okcbaglanti.TabIndex = 52;
            this.label_okcbaglanti.Text = "xBağlantı Şekli :";
            this.label_okcbaglanti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_okccihazid
            // 
            this.textBox_okccihazid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_okccihazid.Location = new System.Drawing.Point(198, 104);
            this.textBox_okccihazid.Name = "textBox_okccihazid";
            this.textBox_okccihazid.Size = new System.Drawing.Size(196, 21);
            this.textBox_okccihazid.TabIndex = 2;
            this.textBox_okccihazid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_okccihazid_KeyDown);
            // 
            // label_okccihazid
            // 
            this.label_okccihazid.AutoEllipsis = true;
            this.label_okccihazid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okccihazid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okccihazid.Location = new System.Drawing.Point(27, 105);
            this.label_okccihazid.Name = "label_okccihazid";
            this.label_okccihazid.Size = new System.Drawing.Size(165, 19);
            this.label_okccihazid.TabIndex = 50;
            this.label_okccihazid.Text = "xCihaz Id :";
            this.label_okccihazid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_okccihaz
            // 
            this.label_okccihaz.AutoEllipsis = true;
            this.label_okccihaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_okccihaz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_okccihaz.Location = new System.Drawing.Point(27, 75);
            this.label_okccihaz.Name = "label_okccihaz";
            this.label_okccihaz.Size = new System.Drawing.Size(165, 19);
            this.label_okccihaz.TabIndex = 34;
            this.label_okccihaz.Text = "xCihaz :";
            this.label_okccihaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_okccihaz
            // 
            this.comboBox_okccihaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_okccihaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_okccihaz.FormattingEnabled = true;
            this.comboBox_okccihaz.Location = new System.Drawing.Point(198, 73);
            this.comboBox_okccihaz.MaxLength = 100;
            this.comboBox_okccihaz.Name = "comboBox_okccihaz";
            this.comboBox_okccihaz.Size = new System.Drawing.Size(196, 23);
            this.comboBox_okccihaz.TabIndex = 1;
            this.comboBox_okccihaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_okccihaz_KeyDown);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label_sirsenetno);
            this.panel11.Controls.Add(this.comboBox_sirsenetno);
            this.panel11.Controls.Add(this.label_sircekno);
            this.panel11.Controls.Add(this.comboBox_sircekno);
            this.panel11.Controls.Add(this.label_sirperskod);
            this.panel11.Controls.Add(this.comboBox_sirperskod);
            this.panel11.Controls.Add(this.label_sircarikod);
            this.panel11.Controls.Add(this.comboBox_sircarikod);
            this.panel11.Controls.Add(this.label_siruretkod);
            this.panel11.Controls.Add(this.comboBox_siruretkod);
            this.panel11.Controls.Add(this.label_sirurunkod);
            this.panel11.Controls.Add(this.comboBox_sirurunkod);
            this.panel11.Location = new System.Drawing.Point(15, 42);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(830, 483);
            this.panel11.TabIndex = 1008;
            // 
            // label_sirsenetno
            // 
            this.label_sirsenetno.AutoEllipsis = true;
            this.label_sirsenetno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sirsenetno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sirsenetno.Location = new System.Drawing.Point(4, 199);
            this.label_sirsenetno.Name = "label_sirsenetno";
            this.label_sirsenetno.Size = new System.Drawing.Size(250, 19);
            this.label_sirsenetno.TabIndex = 54;
            this.label_sirsenetno.Text = "xSenet No :";
            this.label_sirsenetno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_sirsenetno
            // 
            this.comboBox_sirsenetno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sirsenetno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sirsenetno.FormattingEnabled = true;
            this.comboBox_sirsenetno.Location = new System.Drawing.Point(260, 197);
            this.comboBox_sirsenetno.MaxLength = 100;
            this.comboBox_sirsenetno.Name = "comboBox_sirsenetno";
            this.comboBox_sirsenetno.Size = new System.Drawing.Size(81, 23);
            this.comboBox_sirsenetno.TabIndex = 5;
            this.comboBox_sirsenetno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sirsenetno_KeyDown);
            // 
            // label_sircekno
            // 
            this.label_sircekno.AutoEllipsis = true;
            this.label_sircekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sircekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sircekno.Location = new System.Drawing.Point(4, 168);
            this.label_sircekno.Name = "label_sircekno";
            this.label_sircekno.Size = new System.Drawing.Size(250, 19);
            this.label_sircekno.TabIndex = 52;
            this.label_sircekno.Text = "xÇek No :";
            this.label_sircekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_sircekno
            // 
            this.comboBox_sircekno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sircekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sircekno.FormattingEnabled = true;
            this.comboBox_sircekno.Location = new System.Drawing.Point(260, 166);
            this.comboBox_sircekno.MaxLength = 100;
            this.comboBox_sircekno.Name = "comboBox_sircekno";
            this.comboBox_sircekno.Size = new System.Drawing.Size(81, 23);
            this.comboBox_sircekno.TabIndex = 4;
            this.comboBox_sircekno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sircekno_KeyDown);
            // 
            // label_sirperskod
            // 
            this.label_sirperskod.AutoEllipsis = true;
            this.label_sirperskod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sirperskod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sirperskod.Location = new System.Drawing.Point(4, 137);
            this.label_sirperskod.Name = "label_sirperskod";
            this.label_sirperskod.Size = new System.Drawing.Size(250, 19);
            this.label_sirperskod.TabIndex = 50;
            this.label_sirperskod.Text = "xPersonel Kodno :";
            this.label_sirperskod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_sirperskod
            // 
            this.comboBox_sirperskod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sirperskod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sirperskod.FormattingEnabled = true;
            this.comboBox_sirperskod.Location = new System.Drawing.Point(260, 135);
            this.comboBox_sirperskod.MaxLength = 100;
            this.comboBox_sirperskod.Name = "comboBox_sirperskod";
            this.comboBox_sirperskod.Size = new System.Drawing.Size(81, 23);
            this.comboBox_sirperskod.TabIndex = 3;
            this.comboBox_sirperskod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sirperskod_KeyDown);
            // 
            // label_sircarikod
            // 
            this.label_sircarikod.AutoEllipsis = true;
            this.label_sircarikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sircarikod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sircarikod.Location = new System.Drawing.Point(4, 106);
            this.label_sircarikod.Name = "label_sircarikod";
            this.label_sircarikod.Size = new System.Drawing.Size(250, 19);
            this.label_sircarikod.TabIndex = 48;
            this.label_sircarikod.Text = "xCari Hesap Kodno :";
            this.label_sircarikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_sircarikod
            // 
            this.comboBox_sircarikod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sircarikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sircarikod.FormattingEnabled = true;
            this.comboBox_sircarikod.Location = new System.Drawing.Point(260, 104);
            this.comboBox_sircarikod.MaxLength = 100;
            this.comboBox_sircarikod.Name = "comboBox_sircarikod";
            this.comboBox_sircarikod.Size = new System.Drawing.Size(81, 23);
            this.comboBox_sircarikod.TabIndex = 2;
            this.comboBox_sircarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sircarikod_KeyDown);
            // 
            // label_siruretkod
            // 
            this.label_siruretkod.AutoEllipsis = true;
            this.label_siruretkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siruretkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_siruretkod.Location = new System.Drawing.Point(4, 75);
            this.label_siruretkod.Name = "label_siruretkod";
            this.label_siruretkod.Size = new System.Drawing.Size(250, 19);
            this.label_siruretkod.TabIndex = 46;
            this.label_siruretkod.Text = "xÜretim Kodno :";
            this.label_siruretkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_siruretkod
            // 
            this.comboBox_siruretkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_siruretkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_siruretkod.FormattingEnabled = true;
            this.comboBox_siruretkod.Location = new System.Drawing.Point(260, 73);
            this.comboBox_siruretkod.MaxLength = 100;
            this.comboBox_siruretkod.Name = "comboBox_siruretkod";
            this.comboBox_siruretkod.Size = new System.Drawing.Size(81, 23);
            this.comboBox_siruretkod.TabIndex = 1;
            this.comboBox_siruretkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_siruretkod_KeyDown);
            // 
            // label_sirurunkod
            // 
            this.label_sirurunkod.AutoEllipsis = true;
            this.label_sirurunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sirurunkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sirurunkod.Location = new System.Drawing.Point(4, 44);
            this.label_sirurunkod.Name = "label_sirurunkod";
            this.label_sirurunkod.Size = new System.Drawing.Size(250, 19);
            this.label_sirurunkod.TabIndex = 32;
            this.label_sirurunkod.Text = "xÜrün Kodno :";
            this.label_sirurunkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_sirurunkod
            // 
            this.comboBox_sirurunkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sirurunkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sirurunkod.FormattingEnabled = true;
            this.comboBox_sirurunkod.Location = new System.Drawing.Point(260, 42);
            this.comboBox_sirurunkod.MaxLength = 100;
            this.comboBox_sirurunkod.Name = "comboBox_sirurunkod";
            this.comboBox_sirurunkod.Size = new System.Drawing.Size(81, 23);
            this.comboBox_sirurunkod.TabIndex = 0;
            this.comboBox_sirurunkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sirurunkod_KeyDown);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label_otoguncelle);
            this.panel10.Controls.Add(this.comboBox_otoguncelle);
            this.panel10.Location = new System.Drawing.Point(15, 42);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(830, 483);
            this.panel10.TabIndex = 1007;
            // 
            // label_otoguncelle
            // 
            this.label_otoguncelle.AutoEllipsis = true;
            this.label_otoguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_otoguncelle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_otoguncelle.Location = new System.Drawing.Point(4, 44);
            this.label_otoguncelle.Name = "label_otoguncelle";
            this.label_otoguncelle.Size = new System.Drawing.Size(250, 19);
            this.label_otoguncelle.TabIndex = 34;
            this.label_otoguncelle.Text = "xYeni Versiyonları Kontrol Et :";
            this.label_otoguncelle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_otoguncelle
            // 
            this.comboBox_otoguncelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_otoguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_otoguncelle.FormattingEnabled = true;
            this.comboBox_otoguncelle.Location = new System.Drawing.Point(260, 42);
            this.comboBox_otoguncelle.MaxLength = 100;
            this.comboBox_otoguncelle.Name = "comboBox_otoguncelle";
            this.comboBox_otoguncelle.Size = new System.Drawing.Size(81, 23);
            this.comboBox_otoguncelle.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label_dil);
            this.panel9.Controls.Add(this.comboBox_dil);
            this.panel9.Location = new System.Drawing.Point(15, 42);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(830, 483);
            this.panel9.TabIndex = 1006;
            // 
            // label_dil
            // 
            this.label_dil.AutoEllipsis = true;
            this.label_dil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_dil.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_dil.Location = new System.Drawing.Point(4, 44);
            this.label_dil.Name = "label_dil";
            this.label_dil.Size = new System.Drawing.Size(250, 19);
            this.label_dil.TabIndex = 34;
            this.label_dil.Text = "xDil :";
            this.label_dil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_dil
            // 
            this.comboBox_dil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_dil.FormattingEnabled = true;
            this.comboBox_dil.Location = new System.Drawing.Point(260, 42);
            this.comboBox_dil.MaxLength = 100;
            this.comboBox_dil.Name = "comboBox_dil";
            this.comboBox_dil.Size = new System.Drawing.Size(81, 23);
            this.comboBox_dil.TabIndex = 0;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(858, 49);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 1000;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(100, 600);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(867, 353);
            this.groupBox2.TabIndex = 1004;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // axTabControl1
            // 
            this.axTabControl1.Location = new System.Drawing.Point(14, 22);
            this.axTabControl1.Name = "axTabControl1";
            this.axTabControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
            this.axTabControl1.Size = new System.Drawing.Size(830, 505);
            this.axTabControl1.TabIndex = 28;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dateTimePickersd);
            this.groupBox3.Controls.Add(this.labelsd_no);
            this.groupBox3.Controls.Add(this.textBoxsd_no);
            this.groupBox3.Controls.Add(this.labelsd_zaman);
            this.groupBox3.Controls.Add(this.labelsd_seri);
            this.groupBox3.Controls.Add(this.label_seridegistirustcizgi);
        }
    }
}
