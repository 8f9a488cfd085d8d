/*
 * Sets the position, font, caption and event handlers of controls in three search panels and a
 * print panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSatisYap));
            this.textBoxbs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxbs6.Name = "textBoxbs6";
            this.textBoxbs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs6.TabIndex = 7;
            this.textBoxbs6.TextChanged += new System.EventHandler(this.textBoxbs6_TextChanged);
            this.textBoxbs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs6_KeyDown);
            // 
            // labelfb_iban
            // 
            this.labelfb_iban.AutoEllipsis = true;
            this.labelfb_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfb_iban.Name = "labelfb_iban";
            this.labelfb_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfb_iban.TabIndex = 106;
            this.labelfb_iban.Text = "xIBAN :";
            this.labelfb_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs3
            // 
            this.textBoxbs3.AcceptsReturn = true;
            this.textBoxbs3.AcceptsTab = true;
            this.textBoxbs3.BackColor = System.Drawing.Color.White;
            this.textBoxbs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs3.Location = new System.Drawing.Point(622, 34);
            this.textBoxbs3.Name = "textBoxbs3";
            this.textBoxbs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs3.TabIndex = 6;
            this.textBoxbs3.TextChanged += new System.EventHandler(this.textBoxbs3_TextChanged);
            this.textBoxbs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs3_KeyDown);
            // 
            // labelfb_subekodu
            // 
            this.labelfb_subekodu.AutoEllipsis = true;
            this.labelfb_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_subekodu.Location = new System.Drawing.Point(496, 37);
            this.labelfb_subekodu.Name = "labelfb_subekodu";
            this.labelfb_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subekodu.TabIndex = 104;
            this.labelfb_subekodu.Text = "xŞube Kodu :";
            this.labelfb_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs5
            // 
            this.textBoxbs5.AcceptsReturn = true;
            this.textBoxbs5.AcceptsTab = true;
            this.textBoxbs5.BackColor = System.Drawing.Color.White;
            this.textBoxbs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs5.Location = new System.Drawing.Point(387, 61);
            this.textBoxbs5.Name = "textBoxbs5";
            this.textBoxbs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs5.TabIndex = 5;
            this.textBoxbs5.TextChanged += new System.EventHandler(this.textBoxbs5_TextChanged);
            this.textBoxbs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs5_KeyDown);
            // 
            // labelfb_hesapno
            // 
            this.labelfb_hesapno.AutoEllipsis = true;
            this.labelfb_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_hesapno.Location = new System.Drawing.Point(261, 64);
            this.labelfb_hesapno.Name = "labelfb_hesapno";
            this.labelfb_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelfb_hesapno.TabIndex = 102;
            this.labelfb_hesapno.Text = "xHesap No :";
            this.labelfb_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs4
            // 
            this.textBoxbs4.AcceptsReturn = true;
            this.textBoxbs4.AcceptsTab = true;
            this.textBoxbs4.BackColor = System.Drawing.Color.White;
            this.textBoxbs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs4.Location = new System.Drawing.Point(152, 61);
            this.textBoxbs4.Name = "textBoxbs4";
            this.textBoxbs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs4.TabIndex = 3;
            this.textBoxbs4.TextChanged += new System.EventHandler(this.textBoxbs4_TextChanged);
            this.textBoxbs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs4_KeyDown);
            // 
            // textBoxbs2
            // 
            this.textBoxbs2.AcceptsReturn = true;
            this.textBoxbs2.AcceptsTab = true;
            this.textBoxbs2.BackColor = System.Drawing.Color.White;
            this.textBoxbs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs2.Location = new System.Drawing.Point(387, 34);
            this.textBoxbs2.Name = "textBoxbs2";
            this.textBoxbs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs2.TabIndex = 4;
            this.textBoxbs2.TextChanged += new System.EventHandler(this.textBoxbs2_TextChanged);
            this.textBoxbs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs2_KeyDown);
            // 
            // labelfb_subeadi
            // 
            this.labelfb_subeadi.AutoEllipsis = true;
            this.labelfb_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_subeadi.Location = new System.Drawing.Point(26, 64);
            this.labelfb_subeadi.Name = "labelfb_subeadi";
            this.labelfb_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_subeadi.TabIndex = 32;
            this.labelfb_subeadi.Text = "xŞube Adı :";
            this.labelfb_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfb_bankaadi
            // 
            this.labelfb_bankaadi.AutoEllipsis = true;
            this.labelfb_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_bankaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_bankaadi.Location = new System.Drawing.Point(261, 37);
            this.labelfb_bankaadi.Name = "labelfb_bankaadi";
            this.labelfb_bankaadi.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankaadi.TabIndex = 26;
            this.labelfb_bankaadi.Text = "xBanka Adı :";
            this.labelfb_bankaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxbs1
            // 
            this.textBoxbs1.AcceptsReturn = true;
            this.textBoxbs1.AcceptsTab = true;
            this.textBoxbs1.BackColor = System.Drawing.Color.White;
            this.textBoxbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxbs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxbs1.Name = "textBoxbs1";
            this.textBoxbs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxbs1.TabIndex = 2;
            this.textBoxbs1.TextChanged += new System.EventHandler(this.textBoxbs1_TextChanged);
            this.textBoxbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxbs1_KeyDown);
            // 
            // labelfb_bankakodu
            // 
            this.labelfb_bankakodu.AutoEllipsis = true;
            this.labelfb_bankakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfb_bankakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfb_bankakodu.Location = new System.Drawing.Point(26, 37);
            this.labelfb_bankakodu.Name = "labelfb_bankakodu";
            this.labelfb_bankakodu.Size = new System.Drawing.Size(120, 15);
            this.labelfb_bankakodu.TabIndex = 20;
            this.labelfb_bankakodu.Text = "xBanka Kodu :";
            this.labelfb_bankakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxkks1
            // 
            this.groupBoxkks1.Controls.Add(this.button_kkar_menudencik);
            this.groupBoxkks1.Controls.Add(this.button_kkar_seciliyisec);
            this.groupBoxkks1.Controls.Add(this.c1FlexGridkks1);
            this.groupBoxkks1.Controls.Add(this.textBoxkks6);
            this.groupBoxkks1.Controls.Add(this.labelfkk_iban);
            this.groupBoxkks1.Controls.Add(this.textBoxkks3);
            this.groupBoxkks1.Controls.Add(this.labelfkk_subekodu);
            this.groupBoxkks1.Controls.Add(this.textBoxkks5);
            this.groupBoxkks1.Controls.Add(this.labelfkk_hesapno);
            this.groupBoxkks1.Controls.Add(this.textBoxkks4);
            this.groupBoxkks1.Controls.Add(this.textBoxkks2);
            this.groupBoxkks1.Controls.Add(this.labelfkk_subeadi);
            this.groupBoxkks1.Controls.Add(this.labelfkk_kkartiadi);
            this.groupBoxkks1.Controls.Add(this.textBoxkks1);
            this.groupBoxkks1.Controls.Add(this.labelfkk_kkartikodu);
            this.groupBoxkks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxkks1.Name = "groupBoxkks1";
            this.groupBoxkks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxkks1.TabIndex = 117;
            this.groupBoxkks1.TabStop = false;
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.AutoEllipsis = true;
            this.button_kkar_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            this.button_kkar_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_menudencik.TabIndex = 1;
            this.button_kkar_menudencik.Text = "xMenüden Çık";
            this.button_kkar_menudencik.UseVisualStyleBackColor = true;
            this.button_kkar_menudencik.Click += new System.EventHandler(this.button_kkar_menudencik_Click);
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.AutoEllipsis = true;
            this.button_kkar_seciliyisec.Enabled = false;
            this.button_kkar_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kkar_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            this.button_kkar_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_seciliyisec.TabIndex = 0;
            this.button_kkar_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kkar_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kkar_seciliyisec.Click += new System.EventHandler(this.button_kkar_seciliyisec_Click);
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.AllowEditing = false;
            this.c1FlexGridkks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridkks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridkks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridkks1.ExtendLastCol = true;
            this.c1FlexGridkks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridkks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            this.c1FlexGridkks1.Rows.Count = 1;
            this.c1FlexGridkks1.Rows.DefaultSize = 20;
            this.c1FlexGridkks1.Rows.MinSize = 21;
            this.c1FlexGridkks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridkks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridkks1.StyleInfo = resources.GetString("c1FlexGridkks1.StyleInfo");
            this.c1FlexGridkks1.TabIndex = 107;
            this.c1FlexGridkks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridkks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridkks1_AfterResizeColumn);
            this.c1FlexGridkks1.SelChange += new System.EventHandler(this.c1FlexGridkks1_SelChange);
            this.c1FlexGridkks1.DoubleClick += new System.EventHandler(this.c1FlexGridkks1_DoubleClick);
            this.c1FlexGridkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridkks1_KeyDown);
            this.c1FlexGridkks1.MouseHover += new System.EventHandler(this.c1FlexGridkks1_MouseHover);
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.AcceptsReturn = true;
            this.textBoxkks6.AcceptsTab = true;
            this.textBoxkks6.BackColor = System.Drawing.Color.White;
            this.textBoxkks6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks6.Location = new System.Drawing.Point(622, 61);
            this.textBoxkks6.Name = "textBoxkks6";
            this.textBoxkks6.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks6.TabIndex = 7;
            this.textBoxkks6.TextChanged += new System.EventHandler(this.textBoxkks6_TextChanged);
            this.textBoxkks6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks6_KeyDown);
            // 
            // labelfkk_iban
            // 
            this.labelfkk_iban.AutoEllipsis = true;
            this.labelfkk_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfkk_iban.Name = "labelfkk_iban";
            this.labelfkk_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_iban.TabIndex = 106;
            this.labelfkk_iban.Text = "xIBAN :";
            this.labelfkk_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.AcceptsReturn = true;
            this.textBoxkks3.AcceptsTab = true;
            this.textBoxkks3.BackColor = System.Drawing.Color.White;
            this.textBoxkks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks3.Location = new System.Drawing.Point(622, 34);
            this.textBoxkks3.Name = "textBoxkks3";
            this.textBoxkks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks3.TabIndex = 6;
            this.textBoxkks3.TextChanged += new System.EventHandler(this.textBoxkks3_TextChanged);
            this.textBoxkks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks3_KeyDown);
            // 
            // labelfkk_subekodu
            // 
            this.labelfkk_subekodu.AutoEllipsis = true;
            this.labelfkk_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_subekodu.Location = new System.Drawing.Point(496, 37);
            this.labelfkk_subekodu.Name = "labelfkk_subekodu";
            this.labelfkk_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_subekodu.TabIndex = 104;
            this.labelfkk_subekodu.Text = "xŞube Kodu :";
            this.labelfkk_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.AcceptsReturn = true;
            this.textBoxkks5.AcceptsTab = true;
            this.textBoxkks5.BackColor = System.Drawing.Color.White;
            this.textBoxkks5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks5.Location = new System.Drawing.Point(387, 61);
            this.textBoxkks5.Name = "textBoxkks5";
            this.textBoxkks5.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks5.TabIndex = 5;
            this.textBoxkks5.TextChanged += new System.EventHandler(this.textBoxkks5_TextChanged);
            this.textBoxkks5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks5_KeyDown);
            // 
            // labelfkk_hesapno
            // 
            this.labelfkk_hesapno.AutoEllipsis = true;
            this.labelfkk_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_hesapno.Location = new System.Drawing.Point(261, 64);
            this.labelfkk_hesapno.Name = "labelfkk_hesapno";
            this.labelfkk_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_hesapno.TabIndex = 102;
            this.labelfkk_hesapno.Text = "xHesap No :";
            this.labelfkk_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.AcceptsReturn = true;
            this.textBoxkks4.AcceptsTab = true;
            this.textBoxkks4.BackColor = System.Drawing.Color.White;
            this.textBoxkks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks4.Location = new System.Drawing.Point(152, 61);
            this.textBoxkks4.Name = "textBoxkks4";
            this.textBoxkks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks4.TabIndex = 3;
            this.textBoxkks4.TextChanged += new System.EventHandler(this.textBoxkks4_TextChanged);
            this.textBoxkks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks4_KeyDown);
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.AcceptsReturn = true;
            this.textBoxkks2.AcceptsTab = true;
            this.textBoxkks2.BackColor = System.Drawing.Color.White;
            this.textBoxkks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks2.Location = new System.Drawing.Point(387, 34);
            this.textBoxkks2.Name = "textBoxkks2";
            this.textBoxkks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks2.TabIndex = 4;
            this.textBoxkks2.TextChanged += new System.EventHandler(this.textBoxkks2_TextChanged);
            this.textBoxkks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks2_KeyDown);
            // 
            // labelfkk_subeadi
            // 
            this.labelfkk_subeadi.AutoEllipsis = true;
            this.labelfkk_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_subeadi.Location = new System.Drawing.Point(26, 64);
            this.labelfkk_subeadi.Name = "labelfkk_subeadi";
            this.labelfkk_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_subeadi.TabIndex = 32;
            this.labelfkk_subeadi.Text = "xŞube Adı :";
            this.labelfkk_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfkk_kkartiadi
            // 
            this.labelfkk_kkartiadi.AutoEllipsis = true;
            this.labelfkk_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_kkartiadi.Location = new System.Drawing.Point(261, 37);
            this.labelfkk_kkartiadi.Name = "labelfkk_kkartiadi";
            this.labelfkk_kkartiadi.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_kkartiadi.TabIndex = 26;
            this.labelfkk_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelfkk_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.AcceptsReturn = true;
            this.textBoxkks1.AcceptsTab = true;
            this.textBoxkks1.BackColor = System.Drawing.Color.White;
            this.textBoxkks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxkks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxkks1.Name = "textBoxkks1";
            this.textBoxkks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks1.TabIndex = 2;
            this.textBoxkks1.TextChanged += new System.EventHandler(this.textBoxkks1_TextChanged);
            this.textBoxkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks1_KeyDown);
            // 
            // labelfkk_kkartikodu
            // 
            this.labelfkk_kkartikodu.AutoEllipsis = true;
            this.labelfkk_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfkk_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfkk_kkartikodu.Location = new System.Drawing.Point(26, 37);
            this.labelfkk_kkartikodu.Name = "labelfkk_kkartikodu";
            this.labelfkk_kkartikodu.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_kkartikodu.TabIndex = 20;
            this.labelfkk_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelfkk_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxks1
            // 
            this.groupBoxks1.Controls.Add(this.button_kasa_menudencik);
            this.groupBoxks1.Controls.Add(this.button_kasa_seciliyisec);
            this.groupBoxks1.Controls.Add(this.c1FlexGridks1);
            this.groupBoxks1.Controls.Add(this.textBoxks4);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi2);
            this.groupBoxks1.Controls.Add(this.textBoxks3);
            this.groupBoxks1.Controls.Add(this.textBoxks2);
            this.groupBoxks1.Controls.Add(this.labelfk_bilgi1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasaadi);
            this.groupBoxks1.Controls.Add(this.textBoxks1);
            this.groupBoxks1.Controls.Add(this.labelfk_kasakodu);
            this.groupBoxks1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxks1.Name = "groupBoxks1";
            this.groupBoxks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxks1.TabIndex = 118;
            this.groupBoxks1.TabStop = false;
            // 
            // button_kasa_menudencik
            // 
            this.button_kasa_menudencik.AutoEllipsis = true;
            this.button_kasa_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kasa_menudencik.Name = "button_kasa_menudencik";
            this.button_kasa_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_menudencik.TabIndex = 1;
            this.button_kasa_menudencik.Text = "xMenüden Çık";
            this.button_kasa_menudencik.UseVisualStyleBackColor = true;
            this.button_kasa_menudencik.Click += new System.EventHandler(this.button_kasa_menudencik_Click);
            // 
            // button_kasa_seciliyisec
            // 
            this.button_kasa_seciliyisec.AutoEllipsis = true;
            this.button_kasa_seciliyisec.Enabled = false;
            this.button_kasa_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kasa_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasa_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kasa_seciliyisec.Name = "button_kasa_seciliyisec";
            this.button_kasa_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kasa_seciliyisec.TabIndex = 0;
            this.button_kasa_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kasa_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kasa_seciliyisec.Click += new System.EventHandler(this.button_kasa_seciliyisec_Click);
            // 
            // c1FlexGridks1
            // 
            this.c1FlexGridks1.AllowEditing = false;
            this.c1FlexGridks1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridks1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridks1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridks1.ExtendLastCol = true;
            this.c1FlexGridks1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridks1.Name = "c1FlexGridks1";
            this.c1FlexGridks1.Rows.Count = 1;
            this.c1FlexGridks1.Rows.DefaultSize = 20;
            this.c1FlexGridks1.Rows.MinSize = 21;
            this.c1FlexGridks1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridks1.StyleInfo = resources.GetString("c1FlexGridks1.StyleInfo");
            this.c1FlexGridks1.TabIndex = 105;
            this.c1FlexGridks1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridks1_AfterResizeColumn);
            this.c1FlexGridks1.SelChange += new System.EventHandler(this.c1FlexGridks1_SelChange);
            this.c1FlexGridks1.DoubleClick += new System.EventHandler(this.c1FlexGridks1_DoubleClick);
            this.c1FlexGridks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridks1_KeyDown);
            this.c1FlexGridks1.MouseHover += new System.EventHandler(this.c1FlexGridks1_MouseHover);
            // 
            // textBoxks4
            // 
            this.textBoxks4.AcceptsReturn = true;
            this.textBoxks4.AcceptsTab = true;
            this.textBoxks4.BackColor = System.Drawing.Color.White;
            this.textBoxks4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks4.Location = new System.Drawing.Point(387, 61);
            this.textBoxks4.Name = "textBoxks4";
            this.textBoxks4.Size = new System.Drawing.Size(107, 21);
            this.textBoxks4.TabIndex = 5;
            this.textBoxks4.TextChanged += new System.EventHandler(this.textBoxks4_TextChanged);
            this.textBoxks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks4_KeyDown);
            // 
            // labelfk_bilgi2
            // 
            this.labelfk_bilgi2.AutoEllipsis = true;
            this.labelfk_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_bilgi2.Location = new System.Drawing.Point(261, 64);
            this.labelfk_bilgi2.Name = "labelfk_bilgi2";
            this.labelfk_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfk_bilgi2.TabIndex = 102;
            this.labelfk_bilgi2.Text = "xBilgi 2 :";
            this.labelfk_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxks3
            // 
            this.textBoxks3.AcceptsReturn = true;
            this.textBoxks3.AcceptsTab = true;
            this.textBoxks3.BackColor = System.Drawing.Color.White;
            this.textBoxks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks3.Location = new System.Drawing.Point(152, 61);
            this.textBoxks3.Name = "textBoxks3";
            this.textBoxks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxks3.TabIndex = 3;
            this.textBoxks3.TextChanged += new System.EventHandler(this.textBoxks3_TextChanged);
            this.textBoxks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks3_KeyDown);
            // 
            // textBoxks2
            // 
            this.textBoxks2.AcceptsReturn = true;
            this.textBoxks2.AcceptsTab = true;
            this.textBoxks2.BackColor = System.Drawing.Color.White;
            this.textBoxks2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks2.Location = new System.Drawing.Point(387, 34);
            this.textBoxks2.Name = "textBoxks2";
            this.textBoxks2.Size = new System.Drawing.Size(107, 21);
            this.textBoxks2.TabIndex = 4;
            this.textBoxks2.TextChanged += new System.EventHandler(this.textBoxks2_TextChanged);
            this.textBoxks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks2_KeyDown);
            // 
            // labelfk_bilgi1
            // 
            this.labelfk_bilgi1.AutoEllipsis = true;
            this.labelfk_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_bilgi1.Location = new System.Drawing.Point(26, 64);
            this.labelfk_bilgi1.Name = "labelfk_bilgi1";
            this.labelfk_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfk_bilgi1.TabIndex = 32;
            this.labelfk_bilgi1.Text = "xBilgi 1 :";
            this.labelfk_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfk_kasaadi
            // 
            this.labelfk_kasaadi.AutoEllipsis = true;
            this.labelfk_kasaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_kasaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_kasaadi.Location = new System.Drawing.Point(261, 37);
            this.labelfk_kasaadi.Name = "labelfk_kasaadi";
            this.labelfk_kasaadi.Size = new System.Drawing.Size(120, 15);
            this.labelfk_kasaadi.TabIndex = 26;
            this.labelfk_kasaadi.Text = "xKasa Adı :";
            this.labelfk_kasaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxks1
            // 
            this.textBoxks1.AcceptsReturn = true;
            this.textBoxks1.AcceptsTab = true;
            this.textBoxks1.BackColor = System.Drawing.Color.White;
            this.textBoxks1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxks1.Location = new System.Drawing.Point(152, 34);
            this.textBoxks1.Name = "textBoxks1";
            this.textBoxks1.Size = new System.Drawing.Size(107, 21);
            this.textBoxks1.TabIndex = 2;
            this.textBoxks1.TextChanged += new System.EventHandler(this.textBoxks1_TextChanged);
            this.textBoxks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxks1_KeyDown);
            // 
            // labelfk_kasakodu
            // 
            this.labelfk_kasakodu.AutoEllipsis = true;
            this.labelfk_kasakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfk_kasakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfk_kasakodu.Location = new System.Drawing.Point(26, 37);
            this.labelfk_kasakodu.Name = "labelfk_kasakodu";
            this.labelfk_kasakodu.Size = new System.Drawing.Size(120, 15);
            this.labelfk_kasakodu.TabIndex = 20;
            this.labelfk_kasakodu.Text = "xKasa Kodu :";
            this.labelfk_kasakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxy_yazdir
            // 
            this.groupBoxy_yazdir.Controls.Add(this.c1FlexGridYaz);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik5);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik4);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_acik1);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik3);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik2);
            this.groupBoxy_yazdir.Controls.Add(this.labely_acik1);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_son_ode_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_son_ode_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_sip_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_sip_num);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_duz_saa);
            this.groupBoxy_yazdir.Controls.Add(this.labely_duz_saa);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_duz_tar);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_fat_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fat_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_fat_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fat_num);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_fii_sev_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_fii_sev_tar);
            this.groupBoxy_yazdir.Controls.Add(this.textBoxy_irs_num);
            this.groupBoxy_yazdir.Controls.Add(this.dateTimePickery_irs_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_irs_tar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_irs_num);
            this.groupBoxy_yazdir.Controls.Add(this.labely_yazayar);
            this.groupBoxy_yazdir.Controls.Add(this.comboBoxy_yazdir_ayar);
            this.groupBoxy_yazdir.Controls.Add(this.labely_satisyapildi);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_yazdir);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_menudencik);
            this.groupBoxy_yazdir.Controls.Add(this.shapeContainer2);
            this.groupBoxy_yazdir.Location = new System.Drawing.Point(271, 89);
            this.groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            this.groupBoxy_yazdir.Size = new System.Drawing.Size(467, 545);
            this.groupBoxy_yazdir.TabIndex = 119;
            this.groupBoxy_yazdir.TabStop = false;
            // 
            // c1FlexGridYaz
            // 
            this.c1FlexGridYaz.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridYaz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridYaz.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridYaz.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(95));
            this.c1FlexGridYaz.ExtendLastCol = true;
            this.c1FlexGridYaz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridYaz.Location = new System.Drawing.Point(337, 210);
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            this.c1FlexGridYaz.Rows.Count = 1;
            this.c1FlexGridYaz.Rows.DefaultSize = 20;
            this.c1FlexGridYaz.Rows.MinSize = 21;
            this.c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYaz.Size = new System.Drawing.Size(100, 167);
            this.c1FlexGridYaz.StyleInfo = resources.GetString("c1FlexGridYaz.StyleInfo");
            this.c1FlexGridYaz.TabIndex = 130;
            this.c1FlexGridYaz.Visible = false;
            this.c1FlexGridYaz.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            // 
            // labely_acik5
            // 
            this.labely_acik5.AutoEllipsis = true;
            this.labely_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik5.Location = new System.Drawing.Point(12, 499);
            this.labely_acik5.Name = "labely_acik5";
            this.labely_acik5.Size = new System.Drawing.Size(130, 15);
            this.labely_acik5.TabIndex = 94;
            this.labely_acik5.Text = "xAçıklama 5 :";
            this.labely_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik4
            // 
            this.labely_acik4.AutoEllipsis = true;
            this.labely_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik4.Location = new System.Drawing.Point(12, 470);
            this.labely_acik4.Name = "labely_acik4";
            this.labely_acik4.Size = new System.Drawing.Size(130, 15);
            this.labely_acik4.TabIndex = 93;
            this.labely_acik4.Text = "xAçıklama 4 :";
            this.labely_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_acik5
            // 
            this.comboBoxy_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik5.FormattingEnabled = true;
            this.comboBoxy_acik5.Location = new System.Drawing.Point(148, 496);
            this.comboBoxy_acik5.MaxLength = 255;
            this.comboBoxy_acik5.Name = "comboBoxy_acik5";
            this.comboBoxy_acik5.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik5.TabIndex = 15;
            this.comboBoxy_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik5_KeyDown);
            // 
            // comboBoxy_acik4
            // 
            this.comboBoxy_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik4.FormattingEnabled = true;
            this.comboBoxy_acik4.Location = new System.Drawing.Point(148, 467);
            this.comboBoxy_acik4.MaxLength = 255;
            this.comboBoxy_acik4.Name = "comboBoxy_acik4";
            this.comboBoxy_acik4.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik4.TabIndex = 14;
            this.comboBoxy_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik4_KeyDown);
            // 
            // comboBoxy_acik3
            // 
            this.comboBoxy_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik3.FormattingEnabled = true;
            this.comboBoxy_acik3.Location = new System.Drawing.Point(148, 438);
            this.comboBoxy_acik3.MaxLength = 255;
            this.comboBoxy_acik3.Name = "comboBoxy_acik3";
            this.comboBoxy_acik3.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik3.TabIndex = 13;
            this.comboBoxy_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik3_KeyDown);
            // 
            // comboBoxy_acik2
            // 
            this.comboBoxy_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik2.FormattingEnabled = true;
            this.comboBoxy_acik2.Location = new System.Drawing.Point(148, 409);
            this.comboBoxy_acik2.MaxLength = 255;
            this.comboBoxy_acik2.Name = "comboBoxy_acik2";
            this.comboBoxy_acik2.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik2.TabIndex = 12;
            this.comboBoxy_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik2_KeyDown);
            // 
            // comboBoxy_acik1
            // 
            this.comboBoxy_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik1.FormattingEnabled = true;
            this.comboBoxy_acik1.Location = new System.Drawing.Point(148, 380);
            this.comboBoxy_acik1.MaxLength = 255;
            this.comboBoxy_acik1.Name = "comboBoxy_acik1";
            this.comboBoxy_acik1.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_acik1.TabIndex = 11;
            this.comboBoxy_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik1_KeyDown);
            // 
            // labely_acik3
            // 
            this.labely_acik3.AutoEllipsis = true;
            this.labely_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik3.Location = new System.Drawing.Point(12, 441);
            this.labely_acik3.Name = "labely_acik3";
            this.labely_acik3.Size = new System.Drawing.Size(130, 15);
            this.labely_acik3.TabIndex = 87;
            this.labely_acik3.Text = "xAçıklama 3 :";
            this.labely_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik2
            // 
            this.labely_acik2.AutoEllipsis = true;
            this.labely_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik2.Location = new System.Drawing.Point(12, 412);
            this.labely_acik2.Name = "labely_acik2";
            this.labely_acik2.Size = new System.Drawing.Size(130, 15);
            this.labely_acik2.TabIndex = 85;
            this.labely_acik2.Text = "xAçıklama 2 :";
            this.labely_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_acik1
            // 
            this.labely_acik1.AutoEllipsis = true;
            this.labely_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_acik1.Location = new System.Drawing.Point(12, 383);
            this.labely_acik1.Name = "labely_acik1";
            this.labely_acik1.Size = new System.Drawing.Size(130, 15);
            this.labely_acik1.TabIndex = 83;
            this.labely_acik1.Text = "xAçıklama 1 :";
            this.labely_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_son_ode_tar
            // 
            this.dateTimePickery_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_son_ode_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_son_ode_tar.Location = new System.Drawing.Point(148, 351);
            this.dateTimePickery_son_ode_tar.Name = "dateTimePickery_son_ode_tar";
            this.dateTimePickery_son_ode_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_son_ode_tar.TabIndex = 10;
            this.dateTimePickery_son_ode_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_son_ode_tar_KeyDown);
            // 
            // labely_son_ode_tar
            // 
            this.labely_son_ode_tar.AutoEllipsis = true;
            this.labely_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_son_ode_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_son_ode_tar.Location = new System.Drawing.Point(12, 354);
            this.labely_son_ode_tar.Name = "labely_son_ode_tar";
            this.labely_son_ode_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_son_ode_tar.TabIndex = 81;
            this.labely_son_ode_tar.Text = "xSon Ödeme Tarihi :";
            this.labely_son_ode_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_sip_num
            // 
            this.textBoxy_sip_num.AcceptsReturn = true;
            this.textBoxy_sip_num.AcceptsTab = true;
            this.textBoxy_sip_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_sip_num.Location = new System.Drawing.Point(148, 322);
            this.textBoxy_sip_num.MaxLength = 50;
            this.textBoxy_sip_num.Name = "textBoxy_sip_num";
            this.textBoxy_sip_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_sip_num.TabIndex = 9;
            this.textBoxy_sip_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_sip_num_KeyDown);
            // 
            // labely_sip_num
            // 
            this.labely_sip_num.AutoEllipsis = true;
            this.labely_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_sip_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_sip_num.Location = new System.Drawing.Point(12, 325);
            this.labely_sip_num.Name = "labely_sip_num";
            this.labely_sip_num.Size = new System.Drawing.Size(130, 15);
            this.labely_sip_num.TabIndex = 79;
            this.labely_sip_num.Text = "xSipariş Numarası :";
            this.labely_sip_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_duz_saa
            // 
            this.textBoxy_duz_saa.AcceptsReturn = true;
            this.textBoxy_duz_saa.AcceptsTab = true;
            this.textBoxy_duz_saa.BackColor = System.Drawing.Color.White;
            this.textBoxy_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_duz_saa.Location = new System.Drawing.Point(148, 293);
            this.textBoxy_duz_saa.MaxLength = 50;
            this.textBoxy_duz_saa.Name = "textBoxy_duz_saa";
            this.textBoxy_duz_saa.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_duz_saa.TabIndex = 8;
            this.textBoxy_duz_saa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_duz_saa_KeyDown);
            // 
            // labely_duz_saa
            // 
            this.labely_duz_saa.AutoEllipsis = true;
            this.labely_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_saa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_duz_saa.Location = new System.Drawing.Point(12, 296);
            this.labely_duz_saa.Name = "labely_duz_saa";
            this.labely_duz_saa.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_saa.TabIndex = 77;
            this.labely_duz_saa.Text = "xDüzenleme Saati :";
            this.labely_duz_saa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_duz_tar
            // 
            this.dateTimePickery_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_duz_tar.Location = new System.Drawing.Point(148, 264);
            this.dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            this.dateTimePickery_duz_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_duz_tar.TabIndex = 7;
            this.dateTimePickery_duz_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_duz_tar_KeyDown);
            // 
            // labely_duz_tar
            // 
            this.labely_duz_tar.AutoEllipsis = true;
            this.labely_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_duz_tar.Location = new System.Drawing.Point(12, 267);
            this.labely_duz_tar.Name = "labely_duz_tar";
            this.labely_duz_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_tar.TabIndex = 75;
            this.labely_duz_tar.Text = "xDüzenleme Tarihi :";
            this.labely_duz_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_fat_tar
            // 
            this.dateTimePickery_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fat_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fat_tar.Location = new System.Drawing.Point(148, 235);
            this.dateTimePickery_fat_tar.Name = "dateTimePickery_fat_tar";
            this.dateTimePickery_fat_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_fat_tar.TabIndex = 6;
            this.dateTimePickery_fat_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fat_tar_KeyDown);
            // 
            // labely_fat_tar
            // 
            this.labely_fat_tar.AutoEllipsis = true;
            this.labely_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fat_tar.Location = new System.Drawing.Point(12, 238);
            this.labely_fat_tar.Name = "labely_fat_tar";
            this.labely_fat_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_tar.TabIndex = 73;
            this.labely_fat_tar.Text = "xFatura Tarihi :";
            this.labely_fat_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_fat_num
            // 
            this.textBoxy_fat_num.AcceptsReturn = true;
            this.textBoxy_fat_num.AcceptsTab = true;
            this.textBoxy_fat_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_fat_num.Location = new System.Drawing.Point(148, 206);
            this.textBoxy_fat_num.MaxLength = 50;
            this.textBoxy_fat_num.Name = "textBoxy_fat_num";
            this.textBoxy_fat_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_fat_num.TabIndex = 5;
            this.textBoxy_fat_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_fat_num_KeyDown);
            // 
            // labely_fat_num
            // 
            this.labely_fat_num.AutoEllipsis = true;
            this.labely_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fat_num.Location = new System.Drawing.Point(12, 209);
            this.labely_fat_num.Name = "labely_fat_num";
            this.labely_fat_num.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_num.TabIndex = 71;
            this.labely_fat_num.Text = "xFatura Numarası :";
            this.labely_fat_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickery_fii_sev_tar
            // 
            this.dateTimePickery_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fii_sev_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fii_sev_tar.Location = new System.Drawing.Point(148, 177);
            this.dateTimePickery_fii_sev_tar.Name = "dateTimePickery_fii_sev_tar";
            this.dateTimePickery_fii_sev_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_fii_sev_tar.TabIndex = 4;
            this.dateTimePickery_fii_sev_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fii_sev_tar_KeyDown);
            // 
            // labely_fii_sev_tar
            // 
            this.labely_fii_sev_tar.AutoEllipsis = true;
            this.labely_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fii_sev_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_fii_sev_tar.Location = new System.Drawing.Point(12, 180);
            this.labely_fii_sev_tar.Name = "labely_fii_sev_tar";
            this.labely_fii_sev_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fii_sev_tar.TabIndex = 69;
            this.labely_fii_sev_tar.Text = "xFiili Sevk Tarihi :";
            this.labely_fii_sev_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxy_irs_num
            // 
            this.textBoxy_irs_num.AcceptsReturn = true;
            this.textBoxy_irs_num.AcceptsTab = true;
            this.textBoxy_irs_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_irs_num.Location = new System.Drawing.Point(148, 119);
            this.textBoxy_irs_num.MaxLength = 50;
            this.textBoxy_irs_num.Name = "textBoxy_irs_num";
            this.textBoxy_irs_num.Size = new System.Drawing.Size(167, 21);
            this.textBoxy_irs_num.TabIndex = 2;
            this.textBoxy_irs_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_irs_num_KeyDown);
            // 
            // dateTimePickery_irs_tar
            // 
            this.dateTimePickery_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_irs_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_irs_tar.Location = new System.Drawing.Point(148, 148);
            this.dateTimePickery_irs_tar.Name = "dateTimePickery_irs_tar";
            this.dateTimePickery_irs_tar.Size = new System.Drawing.Size(167, 21);
            this.dateTimePickery_irs_tar.TabIndex = 3;
            this.dateTimePickery_irs_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_irs_tar_KeyDown);
            // 
            // labely_irs_tar
            // 
            this.labely_irs_tar.AutoEllipsis = true;
            this.labely_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_tar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_irs_tar.Location = new System.Drawing.Point(12, 151);
            this.labely_irs_tar.Name = "labely_irs_tar";
            this.labely_irs_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_tar.TabIndex = 67;
            this.labely_irs_tar.Text = "xİrsaliye Tarihi :";
            this.labely_irs_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_irs_num
            // 
            this.labely_irs_num.AutoEllipsis = true;
            this.labely_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_irs_num.Location = new System.Drawing.Point(12, 122);
            this.labely_irs_num.Name = "labely_irs_num";
            this.labely_irs_num.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_num.TabIndex = 66;
            this.labely_irs_num.Text = "xİrsaliye Numarası :";
            this.labely_irs_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_yazayar
            // 
            this.labely_yazayar.AutoEllipsis = true;
            this.labely_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_yazayar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labely_yazayar.Location = new System.Drawing.Point(12, 76);
            this.labely_yazayar.Name = "labely_yazayar";
            this.labely_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labely_yazayar.TabIndex = 53;
            this.labely_yazayar.Text = "xYazdırma Ayarı :";
            this.labely_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxy_yazdir_ayar
            // 
            this.comboBoxy_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxy_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxy_yazdir_ayar.Location = new System.Drawing.Point(148, 72);
            this.comboBoxy_yazdir_ayar.Name = "comboBoxy_yazdir_ayar";
            this.comboBoxy_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            this.comboBoxy_yazdir_ayar.TabIndex = 1;
            this.comboBoxy_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxy_yazdir_ayar_SelectedValueChanged);
            this.comboBoxy_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_yazdir_ayar_KeyDown);
            // 
            // labely_satisyapildi
            // 
            this.labely_satisyapildi.AutoEllipsis = true;
            this.labely_satisyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_satisyapildi.ForeColor = System.Drawing.Color.Black;
        }
    }
}
