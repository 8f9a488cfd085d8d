using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    partial class FormSenetIsl
    {
        /// <summary>
        /// Sets up the credit card picker, the collect-into-account panel and the endorsement panel's entry rows, and wires their handlers. The controls are created by InitializeComponent.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.groupBoxkks1.SuspendLayout();
            this.groupBoxtah.SuspendLayout();
            this.groupBoxcir.SuspendLayout();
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
            this.groupBoxkks1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxkks1.TabIndex = 117;
            this.groupBoxkks1.TabStop = false;
            this.groupBoxkks1.Name = "groupBoxkks1";
            // 
            // button_kkar_menudencik
            // 
            this.button_kkar_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_kkar_menudencik.Location = new System.Drawing.Point(857, 140);
            this.button_kkar_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_menudencik.TabIndex = 1;
            this.button_kkar_menudencik.Text = "xMenüden Çık";
            this.button_kkar_menudencik.UseVisualStyleBackColor = true;
            this.button_kkar_menudencik.Name = "button_kkar_menudencik";
            // 
            // button_kkar_seciliyisec
            // 
            this.button_kkar_seciliyisec.Enabled = false;
            this.button_kkar_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kkar_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.button_kkar_seciliyisec.Location = new System.Drawing.Point(857, 107);
            this.button_kkar_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_kkar_seciliyisec.TabIndex = 0;
            this.button_kkar_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_kkar_seciliyisec.UseVisualStyleBackColor = true;
            this.button_kkar_seciliyisec.Name = "button_kkar_seciliyisec";
            // 
            // c1FlexGridkks1
            // 
            this.c1FlexGridkks1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGridkks1.Rows.DefaultSize = 20;
            this.c1FlexGridkks1.Rows.MinSize = 21;
            this.c1FlexGridkks1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGridkks1.TabIndex = 107;
            this.c1FlexGridkks1.Name = "c1FlexGridkks1";
            // 
            // textBoxkks6
            // 
            this.textBoxkks6.BackColor = System.Drawing.Color.White;
            this.textBoxkks6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks6.Location = new System.Drawing.Point(622, 61);
            this.textBoxkks6.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks6.TabIndex = 7;
            this.textBoxkks6.Name = "textBoxkks6";
            // 
            // labelfkk_iban
            // 
            this.labelfkk_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_iban.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfkk_iban.Location = new System.Drawing.Point(496, 64);
            this.labelfkk_iban.Size = new System.Drawing.Size(120, 15);
            this.labelfkk_iban.TabIndex = 106;
            this.labelfkk_iban.Text = "xIBAN :";
            this.labelfkk_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_iban.Name = "labelfkk_iban";
            // 
            // textBoxkks3
            // 
            this.textBoxkks3.BackColor = System.Drawing.Color.White;
            this.textBoxkks3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks3.Location = new System.Drawing.Point(387, 34);
            this.textBoxkks3.Size = new System.Drawing.Size(107, 21);
            this.textBoxkks3.TabIndex = 4;
            this.textBoxkks3.Name = "textBoxkks3";
            // 
            // labelfkk_subekodu
            // 
            this.labelfkk_subekodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_subekodu.Location = new global::System.Drawing.Point(261, 37);
            this.labelfkk_subekodu.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_subekodu.TabIndex = 104;
            this.labelfkk_subekodu.Text = "xŞube Kodu :";
            this.labelfkk_subekodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_subekodu.Name = "labelfkk_subekodu";
            // 
            // textBoxkks5
            // 
            this.textBoxkks5.BackColor = global::System.Drawing.Color.White;
            this.textBoxkks5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks5.Location = new global::System.Drawing.Point(622, 34);
            this.textBoxkks5.Size = new global::System.Drawing.Size(107, 21);
            this.textBoxkks5.TabIndex = 6;
            this.textBoxkks5.Name = "textBoxkks5";
            // 
            // labelfkk_hesapno
            // 
            this.labelfkk_hesapno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_hesapno.Location = new global::System.Drawing.Point(496, 37);
            this.labelfkk_hesapno.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_hesapno.TabIndex = 102;
            this.labelfkk_hesapno.Text = "xHesap No :";
            this.labelfkk_hesapno.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_hesapno.Name = "labelfkk_hesapno";
            // 
            // textBoxkks4
            // 
            this.textBoxkks4.BackColor = global::System.Drawing.Color.White;
            this.textBoxkks4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks4.Location = new global::System.Drawing.Point(387, 61);
            this.textBoxkks4.Size = new global::System.Drawing.Size(107, 21);
            this.textBoxkks4.TabIndex = 5;
            this.textBoxkks4.Name = "textBoxkks4";
            // 
            // textBoxkks2
            // 
            this.textBoxkks2.BackColor = global::System.Drawing.Color.White;
            this.textBoxkks2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks2.Location = new global::System.Drawing.Point(152, 61);
            this.textBoxkks2.Size = new global::System.Drawing.Size(107, 21);
            this.textBoxkks2.TabIndex = 3;
            this.textBoxkks2.Name = "textBoxkks2";
            // 
            // labelfkk_subeadi
            // 
            this.labelfkk_subeadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_subeadi.Location = new global::System.Drawing.Point(261, 64);
            this.labelfkk_subeadi.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_subeadi.TabIndex = 32;
            this.labelfkk_subeadi.Text = "xŞube Adı :";
            this.labelfkk_subeadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_subeadi.Name = "labelfkk_subeadi";
            // 
            // labelfkk_kkartiadi
            // 
            this.labelfkk_kkartiadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_kkartiadi.Location = new global::System.Drawing.Point(26, 64);
            this.labelfkk_kkartiadi.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_kkartiadi.TabIndex = 26;
            this.labelfkk_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelfkk_kkartiadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_kkartiadi.Name = "labelfkk_kkartiadi";
            // 
            // textBoxkks1
            // 
            this.textBoxkks1.BackColor = global::System.Drawing.Color.White;
            this.textBoxkks1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxkks1.Location = new global::System.Drawing.Point(152, 34);
            this.textBoxkks1.Size = new global::System.Drawing.Size(107, 21);
            this.textBoxkks1.TabIndex = 2;
            this.textBoxkks1.Name = "textBoxkks1";
            // 
            // labelfkk_kkartikodu
            // 
            this.labelfkk_kkartikodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelfkk_kkartikodu.Location = new global::System.Drawing.Point(26, 37);
            this.labelfkk_kkartikodu.Size = new global::System.Drawing.Size(120, 15);
            this.labelfkk_kkartikodu.TabIndex = 20;
            this.labelfkk_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelfkk_kkartikodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelfkk_kkartikodu.Name = "labelfkk_kkartikodu";
            // 
            // groupBoxtah
            // 
            this.groupBoxtah.Controls.Add(this.textBoxtah_tahsilat);
            this.groupBoxtah.Controls.Add(this.labeltah_tahsilat);
            this.groupBoxtah.Controls.Add(this.textBoxtah_tur);
            this.groupBoxtah.Controls.Add(this.labeltah_tur);
            this.groupBoxtah.Controls.Add(this.labeltah_tutar);
            this.groupBoxtah.Controls.Add(this.labeltah_acik);
            this.groupBoxtah.Controls.Add(this.button_tah_menudencik);
            this.groupBoxtah.Controls.Add(this.labeltah_cekno);
            this.groupBoxtah.Controls.Add(this.button_tah_tahsilet);
            this.groupBoxtah.Controls.Add(this.labeltah_duztarih);
            this.groupBoxtah.Controls.Add(this.labeltah_cariadi);
            this.groupBoxtah.Controls.Add(this.labeltah_kestarih);
            this.groupBoxtah.Controls.Add(this.labeltah_carikod);
            this.groupBoxtah.Controls.Add(this.textBoxtah_tutar);
            this.groupBoxtah.Controls.Add(this.textBoxtah_acik);
            this.groupBoxtah.Controls.Add(this.textBoxtah_cekno);
            this.groupBoxtah.Controls.Add(this.textBoxtah_kestarih);
            this.groupBoxtah.Controls.Add(this.textBoxtah_duztarih);
            this.groupBoxtah.Controls.Add(this.textBoxtah_cariadi);
            this.groupBoxtah.Controls.Add(this.textBoxtah_carikod);
            this.groupBoxtah.Controls.Add(this.shapeContainer1);
            this.groupBoxtah.Controls.Add(this.labeltahalt_yer);
            this.groupBoxtah.Controls.Add(this.comboBoxtahalt_yer);
            this.groupBoxtah.Controls.Add(this.textBoxtahalt_hesapkodu);
            this.groupBoxtah.Controls.Add(this.dateTimePickertahalt_tarih);
            this.groupBoxtah.Controls.Add(this.comboBoxtahalt_aciklama);
            this.groupBoxtah.Controls.Add(this.labeltahalt_tarih);
            this.groupBoxtah.Controls.Add(this.labeltahalt_aciklama);
            this.groupBoxtah.Controls.Add(this.button_tah_bul);
            this.groupBoxtah.Controls.Add(this.textBoxtahalt_hesapadi);
            this.groupBoxtah.Controls.Add(this.labeltahalt_hesapadi);
            this.groupBoxtah.Controls.Add(this.labeltahalt_hesapkodu);
            this.groupBoxtah.Controls.Add(this.labeltah_tutar_pt);
            this.groupBoxtah.Location = new global::System.Drawing.Point(190, 80);
            this.groupBoxtah.Size = new global::System.Drawing.Size(629, 599);
            this.groupBoxtah.TabIndex = 119;
            this.groupBoxtah.TabStop = false;
            this.groupBoxtah.Name = "groupBoxtah";
            // 
            // textBoxtah_tahsilat
            // 
            this.textBoxtah_tahsilat.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_tahsilat.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_tahsilat.Location = new global::System.Drawing.Point(150, 77);
            this.textBoxtah_tahsilat.MaxLength = 255;
            this.textBoxtah_tahsilat.ReadOnly = true;
            this.textBoxtah_tahsilat.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_tahsilat.TabIndex = 1;
            this.textBoxtah_tahsilat.TabStop = false;
            this.textBoxtah_tahsilat.Name = "textBoxtah_tahsilat";
            // 
            // labeltah_tahsilat
            // 
            this.labeltah_tahsilat.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_tahsilat.Location = new global::System.Drawing.Point(14, 80);
            this.labeltah_tahsilat.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_tahsilat.TabIndex = 38;
            this.labeltah_tahsilat.Text = "xTahsilat :";
            this.labeltah_tahsilat.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_tahsilat.Name = "labeltah_tahsilat";
            // 
            // textBoxtah_tur
            // 
            this.textBoxtah_tur.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_tur.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_tur.Location = new global::System.Drawing.Point(150, 46);
            this.textBoxtah_tur.MaxLength = 255;
            this.textBoxtah_tur.ReadOnly = true;
            this.textBoxtah_tur.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_tur.TabIndex = 0;
            this.textBoxtah_tur.TabStop = false;
            this.textBoxtah_tur.Name = "textBoxtah_tur";
            // 
            // labeltah_tur
            // 
            this.labeltah_tur.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_tur.Location = new global::System.Drawing.Point(14, 49);
            this.labeltah_tur.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_tur.TabIndex = 36;
            this.labeltah_tur.Text = "xTür :";
            this.labeltah_tur.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_tur.Name = "labeltah_tur";
            // 
            // labeltah_tutar
            // 
            this.labeltah_tutar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_tutar.Location = new global::System.Drawing.Point(14, 328);
            this.labeltah_tutar.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_tutar.TabIndex = 34;
            this.labeltah_tutar.Text = "xTutar :";
            this.labeltah_tutar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_tutar.Name = "labeltah_tutar";
            // 
            // labeltah_acik
            // 
            this.labeltah_acik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_acik.Location = new global::System.Drawing.Point(14, 297);
            this.labeltah_acik.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_acik.TabIndex = 33;
            this.labeltah_acik.Text = "xAçıklama :";
            this.labeltah_acik.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_acik.Name = "labeltah_acik";
            // 
            // button_tah_menudencik
            // 
            this.button_tah_menudencik.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.button_tah_menudencik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.button_tah_menudencik.Location = new global::System.Drawing.Point(478, 443);
            this.button_tah_menudencik.Size = new global::System.Drawing.Size(108, 25);
            this.button_tah_menudencik.TabIndex = 15;
            this.button_tah_menudencik.Text = "xMenüden Çık";
            this.button_tah_menudencik.UseVisualStyleBackColor = true;
            this.button_tah_menudencik.Name = "button_tah_menudencik";
            // 
            // labeltah_cekno
            // 
            this.labeltah_cekno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_cekno.Location = new global::System.Drawing.Point(14, 235);
            this.labeltah_cekno.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_cekno.TabIndex = 30;
            this.labeltah_cekno.Text = "xÇek Numarası :";
            this.labeltah_cekno.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_cekno.Name = "labeltah_cekno";
            // 
            // button_tah_tahsilet
            // 
            this.button_tah_tahsilet.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.button_tah_tahsilet.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.button_tah_tahsilet.Location = new global::System.Drawing.Point(478, 410);
            this.button_tah_tahsilet.Size = new global::System.Drawing.Size(108, 25);
            this.button_tah_tahsilet.TabIndex = 14;
            this.button_tah_tahsilet.Text = "xTahsil Et";
            this.button_tah_tahsilet.UseVisualStyleBackColor = true;
            this.button_tah_tahsilet.Name = "button_tah_tahsilet";
            // 
            // labeltah_duztarih
            // 
            this.labeltah_duztarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_duztarih.Location = new global::System.Drawing.Point(14, 173);
            this.labeltah_duztarih.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_duztarih.TabIndex = 24;
            this.labeltah_duztarih.Text = "xDüzenleme Tarihi :";
            this.labeltah_duztarih.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_duztarih.Name = "labeltah_duztarih";
            // 
            // labeltah_cariadi
            // 
            this.labeltah_cariadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_cariadi.Location = new global::System.Drawing.Point(14, 142);
            this.labeltah_cariadi.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_cariadi.TabIndex = 22;
            this.labeltah_cariadi.Text = "xCari Hesap Adı :";
            this.labeltah_cariadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_cariadi.Name = "labeltah_cariadi";
            // 
            // labeltah_kestarih
            // 
            this.labeltah_kestarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_kestarih.Location = new global::System.Drawing.Point(14, 204);
            this.labeltah_kestarih.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_kestarih.TabIndex = 20;
            this.labeltah_kestarih.Text = "xKeşide Tarihi :";
            this.labeltah_kestarih.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_kestarih.Name = "labeltah_kestarih";
            // 
            // labeltah_carikod
            // 
            this.labeltah_carikod.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_carikod.Location = new global::System.Drawing.Point(14, 111);
            this.labeltah_carikod.Size = new global::System.Drawing.Size(130, 15);
            this.labeltah_carikod.TabIndex = 18;
            this.labeltah_carikod.Text = "xCari Hesap Kodu :";
            this.labeltah_carikod.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltah_carikod.Name = "labeltah_carikod";
            // 
            // textBoxtah_tutar
            // 
            this.textBoxtah_tutar.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_tutar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_tutar.Location = new global::System.Drawing.Point(150, 325);
            this.textBoxtah_tutar.MaxLength = 255;
            this.textBoxtah_tutar.ReadOnly = true;
            this.textBoxtah_tutar.Size = new global::System.Drawing.Size(173, 21);
            this.textBoxtah_tutar.TabIndex = 8;
            this.textBoxtah_tutar.TabStop = false;
            this.textBoxtah_tutar.Name = "textBoxtah_tutar";
            // 
            // textBoxtah_acik
            // 
            this.textBoxtah_acik.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_acik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_acik.Location = new global::System.Drawing.Point(150, 294);
            this.textBoxtah_acik.MaxLength = 255;
            this.textBoxtah_acik.ReadOnly = true;
            this.textBoxtah_acik.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_acik.TabIndex = 7;
            this.textBoxtah_acik.TabStop = false;
            this.textBoxtah_acik.Name = "textBoxtah_acik";
            // 
            // textBoxtah_cekno
            // 
            this.textBoxtah_cekno.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_cekno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_cekno.Location = new global::System.Drawing.Point(150, 232);
            this.textBoxtah_cekno.MaxLength = 255;
            this.textBoxtah_cekno.ReadOnly = true;
            this.textBoxtah_cekno.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_cekno.TabIndex = 6;
            this.textBoxtah_cekno.TabStop = false;
            this.textBoxtah_cekno.Name = "textBoxtah_cekno";
            // 
            // textBoxtah_kestarih
            // 
            this.textBoxtah_kestarih.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_kestarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_kestarih.Location = new global::System.Drawing.Point(150, 201);
            this.textBoxtah_kestarih.MaxLength = 255;
            this.textBoxtah_kestarih.ReadOnly = true;
            this.textBoxtah_kestarih.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_kestarih.TabIndex = 5;
            this.textBoxtah_kestarih.TabStop = false;
            this.textBoxtah_kestarih.Name = "textBoxtah_kestarih";
            // 
            // textBoxtah_duztarih
            // 
            this.textBoxtah_duztarih.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_duztarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_duztarih.Location = new global::System.Drawing.Point(150, 170);
            this.textBoxtah_duztarih.MaxLength = 255;
            this.textBoxtah_duztarih.ReadOnly = true;
            this.textBoxtah_duztarih.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_duztarih.TabIndex = 4;
            this.textBoxtah_duztarih.TabStop = false;
            this.textBoxtah_duztarih.Name = "textBoxtah_duztarih";
            // 
            // textBoxtah_cariadi
            // 
            this.textBoxtah_cariadi.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_cariadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_cariadi.Location = new global::System.Drawing.Point(150, 139);
            this.textBoxtah_cariadi.MaxLength = 255;
            this.textBoxtah_cariadi.ReadOnly = true;
            this.textBoxtah_cariadi.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_cariadi.TabIndex = 3;
            this.textBoxtah_cariadi.TabStop = false;
            this.textBoxtah_cariadi.Name = "textBoxtah_cariadi";
            // 
            // textBoxtah_carikod
            // 
            this.textBoxtah_carikod.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtah_carikod.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtah_carikod.Location = new global::System.Drawing.Point(150, 108);
            this.textBoxtah_carikod.MaxLength = 255;
            this.textBoxtah_carikod.ReadOnly = true;
            this.textBoxtah_carikod.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtah_carikod.TabIndex = 2;
            this.textBoxtah_carikod.TabStop = false;
            this.textBoxtah_carikod.Name = "textBoxtah_carikod";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape1 });
            this.shapeContainer1.Location = new System.Drawing.Point(3, 376);
            this.shapeContainer1.Size = new System.Drawing.Size(623, 5);
            this.shapeContainer1.Name = "shapeContainer1";
            // 
            // lineShape1
            // 
            this.lineShape1.X1 = 0;
            this.lineShape1.X2 = 622;
            this.lineShape1.Y1 = 2;
            this.lineShape1.Y2 = 2;
            this.lineShape1.Name = "lineShape1";
            // 
            // labeltahalt_yer
            // 
            this.labeltahalt_yer.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltahalt_yer.Location = new global::System.Drawing.Point(14, 414);
            this.labeltahalt_yer.Size = new global::System.Drawing.Size(130, 15);
            this.labeltahalt_yer.TabIndex = 40;
            this.labeltahalt_yer.Text = "xYer :";
            this.labeltahalt_yer.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltahalt_yer.Name = "labeltahalt_yer";
            // 
            // comboBoxtahalt_yer
            // 
            this.comboBoxtahalt_yer.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtahalt_yer.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.comboBoxtahalt_yer.FormattingEnabled = true;
            this.comboBoxtahalt_yer.Location = new global::System.Drawing.Point(150, 410);
            this.comboBoxtahalt_yer.Size = new global::System.Drawing.Size(215, 23);
            this.comboBoxtahalt_yer.TabIndex = 9;
            this.comboBoxtahalt_yer.Name = "comboBoxtahalt_yer";
            // 
            // textBoxtahalt_hesapkodu
            // 
            this.textBoxtahalt_hesapkodu.BackColor = global::System.Drawing.Color.White;
            this.textBoxtahalt_hesapkodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtahalt_hesapkodu.Location = new global::System.Drawing.Point(150, 442);
            this.textBoxtahalt_hesapkodu.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtahalt_hesapkodu.TabIndex = 10;
            this.textBoxtahalt_hesapkodu.Name = "textBoxtahalt_hesapkodu";
            // 
            // dateTimePickertahalt_tarih
            // 
            this.dateTimePickertahalt_tarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.dateTimePickertahalt_tarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickertahalt_tarih.Location = new global::System.Drawing.Point(150, 535);
            this.dateTimePickertahalt_tarih.Size = new global::System.Drawing.Size(215, 21);
            this.dateTimePickertahalt_tarih.TabIndex = 13;
            this.dateTimePickertahalt_tarih.Name = "dateTimePickertahalt_tarih";
            // 
            // comboBoxtahalt_aciklama
            // 
            this.comboBoxtahalt_aciklama.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.comboBoxtahalt_aciklama.FormattingEnabled = true;
            this.comboBoxtahalt_aciklama.Location = new global::System.Drawing.Point(150, 504);
            this.comboBoxtahalt_aciklama.MaxLength = 255;
            this.comboBoxtahalt_aciklama.Size = new global::System.Drawing.Size(215, 23);
            this.comboBoxtahalt_aciklama.TabIndex = 12;
            this.comboBoxtahalt_aciklama.Name = "comboBoxtahalt_aciklama";
            // 
            // labeltahalt_tarih
            // 
            this.labeltahalt_tarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltahalt_tarih.Location = new global::System.Drawing.Point(14, 538);
            this.labeltahalt_tarih.Size = new global::System.Drawing.Size(130, 15);
            this.labeltahalt_tarih.TabIndex = 154;
            this.labeltahalt_tarih.Text = "xTarih :";
            this.labeltahalt_tarih.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltahalt_tarih.Name = "labeltahalt_tarih";
            // 
            // labeltahalt_aciklama
            // 
            this.labeltahalt_aciklama.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltahalt_aciklama.Location = new global::System.Drawing.Point(14, 507);
            this.labeltahalt_aciklama.Size = new global::System.Drawing.Size(130, 15);
            this.labeltahalt_aciklama.TabIndex = 153;
            this.labeltahalt_aciklama.Text = "xAçıklama :";
            this.labeltahalt_aciklama.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltahalt_aciklama.Name = "labeltahalt_aciklama";
            // 
            // button_tah_bul
            // 
            this.button_tah_bul.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.button_tah_bul.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.button_tah_bul.Location = new global::System.Drawing.Point(373, 440);
            this.button_tah_bul.Size = new global::System.Drawing.Size(65, 24);
            this.button_tah_bul.TabIndex = 16;
            this.button_tah_bul.Text = "xBul";
            this.button_tah_bul.UseVisualStyleBackColor = true;
            this.button_tah_bul.Name = "button_tah_bul";
            // 
            // textBoxtahalt_hesapadi
            // 
            this.textBoxtahalt_hesapadi.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxtahalt_hesapadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxtahalt_hesapadi.Location = new global::System.Drawing.Point(150, 473);
            this.textBoxtahalt_hesapadi.ReadOnly = true;
            this.textBoxtahalt_hesapadi.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxtahalt_hesapadi.TabIndex = 11;
            this.textBoxtahalt_hesapadi.TabStop = false;
            this.textBoxtahalt_hesapadi.Name = "textBoxtahalt_hesapadi";
            // 
            // labeltahalt_hesapadi
            // 
            this.labeltahalt_hesapadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltahalt_hesapadi.Location = new global::System.Drawing.Point(14, 476);
            this.labeltahalt_hesapadi.Size = new global::System.Drawing.Size(130, 15);
            this.labeltahalt_hesapadi.TabIndex = 152;
            this.labeltahalt_hesapadi.Text = "xHesap Adı :";
            this.labeltahalt_hesapadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltahalt_hesapadi.Name = "labeltahalt_hesapadi";
            // 
            // labeltahalt_hesapkodu
            // 
            this.labeltahalt_hesapkodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltahalt_hesapkodu.Location = new global::System.Drawing.Point(14, 445);
            this.labeltahalt_hesapkodu.Size = new global::System.Drawing.Size(130, 15);
            this.labeltahalt_hesapkodu.TabIndex = 151;
            this.labeltahalt_hesapkodu.Text = "xHesap Kodu :";
            this.labeltahalt_hesapkodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labeltahalt_hesapkodu.Name = "labeltahalt_hesapkodu";
            // 
            // labeltah_tutar_pt
            // 
            this.labeltah_tutar_pt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labeltah_tutar_pt.ForeColor = global::System.Drawing.Color.Black;
            this.labeltah_tutar_pt.Location = new global::System.Drawing.Point(328, 328);
            this.labeltah_tutar_pt.Size = new global::System.Drawing.Size(37, 15);
            this.labeltah_tutar_pt.TabIndex = 155;
            this.labeltah_tutar_pt.Text = "TRY";
            this.labeltah_tutar_pt.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.labeltah_tutar_pt.Name = "labeltah_tutar_pt";
            // 
            // groupBoxcir
            // 
            this.groupBoxcir.Controls.Add(this.labelcir_tutar_pt);
            this.groupBoxcir.Controls.Add(this.textBoxciralt_hesapkodu);
            this.groupBoxcir.Controls.Add(this.dateTimePickerciralt_tarih);
            this.groupBoxcir.Controls.Add(this.comboBoxciralt_aciklama);
            this.groupBoxcir.Controls.Add(this.labelciralt_tarih);
            this.groupBoxcir.Controls.Add(this.labelciralt_aciklama);
            this.groupBoxcir.Controls.Add(this.button_cir_bul);
            this.groupBoxcir.Controls.Add(this.textBoxciralt_hesapadi);
            this.groupBoxcir.Controls.Add(this.labelciralt_hesapadi);
            this.groupBoxcir.Controls.Add(this.labelciralt_hesapkodu);
            this.groupBoxcir.Controls.Add(this.textBoxcir_tutar);
            this.groupBoxcir.Controls.Add(this.textBoxcir_acik);
            this.groupBoxcir.Controls.Add(this.textBoxcir_cekno);
            this.groupBoxcir.Controls.Add(this.textBoxcir_kestarih);
            this.groupBoxcir.Controls.Add(this.textBoxcir_duztarih);
            this.groupBoxcir.Controls.Add(this.textBoxcir_cariadi);
            this.groupBoxcir.Controls.Add(this.textBoxcir_carikod);
            this.groupBoxcir.Controls.Add(this.textBoxcir_tahsilat);
            this.groupBoxcir.Controls.Add(this.labelcir_tahsilat);
            this.groupBoxcir.Controls.Add(this.textBoxcir_tur);
            this.groupBoxcir.Controls.Add(this.labelcir_tur);
            this.groupBoxcir.Controls.Add(this.labelcir_tutar);
            this.groupBoxcir.Controls.Add(this.labelcir_acik);
            this.groupBoxcir.Controls.Add(this.button_cir_menudencik);
            this.groupBoxcir.Controls.Add(this.labelcir_cekno);
            this.groupBoxcir.Controls.Add(this.button_cir_ciroet);
            this.groupBoxcir.Controls.Add(this.labelcir_duztarih);
            this.groupBoxcir.Controls.Add(this.labelcir_cariadi);
            this.groupBoxcir.Controls.Add(this.labelcir_kestarih);
            this.groupBoxcir.Controls.Add(this.labelcir_carikod);
            this.groupBoxcir.Controls.Add(this.shapeContainer2);
            this.groupBoxcir.Location = new global::System.Drawing.Point(190, 81);
            this.groupBoxcir.Size = new global::System.Drawing.Size(629, 567);
            this.groupBoxcir.TabIndex = 120;
            this.groupBoxcir.TabStop = false;
            this.groupBoxcir.Name = "groupBoxcir";
            // 
            // labelcir_tutar_pt
            // 
            this.labelcir_tutar_pt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelcir_tutar_pt.ForeColor = global::System.Drawing.Color.Black;
            this.labelcir_tutar_pt.Location = new global::System.Drawing.Point(328, 297);
            this.labelcir_tutar_pt.Size = new global::System.Drawing.Size(37, 15);
            this.labelcir_tutar_pt.TabIndex = 155;
            this.labelcir_tutar_pt.Text = "TRY";
            this.labelcir_tutar_pt.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.labelcir_tutar_pt.Name = "labelcir_tutar_pt";
            // 
            // textBoxciralt_hesapkodu
            // 
            this.textBoxciralt_hesapkodu.BackColor = global::System.Drawing.Color.White;
            this.textBoxciralt_hesapkodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxciralt_hesapkodu.Location = new global::System.Drawing.Point(150, 379);
            this.textBoxciralt_hesapkodu.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxciralt_hesapkodu.TabIndex = 10;
            this.textBoxciralt_hesapkodu.Name = "textBoxciralt_hesapkodu";
            this.textBoxciralt_hesapkodu.Leave += new System.EventHandler(this.textBoxciralt_hesapkodu_Leave);
            // 
            // dateTimePickerciralt_tarih
            // 
            this.dateTimePickerciralt_tarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.dateTimePickerciralt_tarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerciralt_tarih.Location = new global::System.Drawing.Point(150, 472);
            this.dateTimePickerciralt_tarih.Size = new global::System.Drawing.Size(215, 21);
            this.dateTimePickerciralt_tarih.TabIndex = 13;
            this.dateTimePickerciralt_tarih.Name = "dateTimePickerciralt_tarih";
            // 
            // comboBoxciralt_aciklama
            // 
            this.comboBoxciralt_aciklama.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.comboBoxciralt_aciklama.FormattingEnabled = true;
            this.comboBoxciralt_aciklama.Location = new global::System.Drawing.Point(150, 441);
            this.comboBoxciralt_aciklama.MaxLength = 255;
            this.comboBoxciralt_aciklama.Size = new global::System.Drawing.Size(215, 23);
            this.comboBoxciralt_aciklama.TabIndex = 12;
            this.comboBoxciralt_aciklama.Name = "comboBoxciralt_aciklama";
            // 
            // labelciralt_tarih
            // 
            this.labelciralt_tarih.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelciralt_tarih.Location = new global::System.Drawing.Point(14, 475);
            this.labelciralt_tarih.Size = new global::System.Drawing.Size(130, 15);
            this.labelciralt_tarih.TabIndex = 154;
            this.labelciralt_tarih.Text = "xTarih :";
            this.labelciralt_tarih.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelciralt_tarih.Name = "labelciralt_tarih";
            // 
            // labelciralt_aciklama
            // 
            this.labelciralt_aciklama.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelciralt_aciklama.Location = new global::System.Drawing.Point(14, 444);
            this.labelciralt_aciklama.Size = new global::System.Drawing.Size(130, 15);
            this.labelciralt_aciklama.TabIndex = 153;
            this.labelciralt_aciklama.Text = "xAçıklama :";
            this.labelciralt_aciklama.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelciralt_aciklama.Name = "labelciralt_aciklama";
            // 
            // button_cir_bul
            // 
            this.button_cir_bul.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.button_cir_bul.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.button_cir_bul.Location = new global::System.Drawing.Point(373, 377);
            this.button_cir_bul.Size = new global::System.Drawing.Size(65, 24);
            this.button_cir_bul.TabIndex = 16;
            this.button_cir_bul.Text = "xBul";
            this.button_cir_bul.UseVisualStyleBackColor = true;
            this.button_cir_bul.Name = "button_cir_bul";
            // 
            // textBoxciralt_hesapadi
            // 
            this.textBoxciralt_hesapadi.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxciralt_hesapadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxciralt_hesapadi.Location = new global::System.Drawing.Point(150, 410);
            this.textBoxciralt_hesapadi.ReadOnly = true;
            this.textBoxciralt_hesapadi.Size = new global::System.Drawing.Size(215, 21);
            this.textBoxciralt_hesapadi.TabIndex = 11;
            this.textBoxciralt_hesapadi.TabStop = false;
            this.textBoxciralt_hesapadi.Name = "textBoxciralt_hesapadi";
            // 
            // labelciralt_hesapadi
            // 
            this.labelciralt_hesapadi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelciralt_hesapadi.Location = new global::System.Drawing.Point(14, 413);
            this.labelciralt_hesapadi.Size = new global::System.Drawing.Size(130, 15);
            this.labelciralt_hesapadi.TabIndex = 152;
            this.labelciralt_hesapadi.Text = "xCari Hesap Adı :";
            this.labelciralt_hesapadi.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelciralt_hesapadi.Name = "labelciralt_hesapadi";
            // 
            // labelciralt_hesapkodu
            // 
            this.labelciralt_hesapkodu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.labelciralt_hesapkodu.Location = new global::System.Drawing.Point(14, 382);
            this.labelciralt_hesapkodu.Size = new global::System.Drawing.Size(130, 15);
            this.labelciralt_hesapkodu.TabIndex = 151;
            this.labelciralt_hesapkodu.Text = "xCari Hesap Kodu :";
            this.labelciralt_hesapkodu.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.labelciralt_hesapkodu.Name = "labelciralt_hesapkodu";
            // 
            // textBoxcir_tutar
            // 
            this.textBoxcir_tutar.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxcir_tutar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcir_tutar.Location = new global::System.Drawing.Point(150, 294);
            this.textBoxcir_tutar.MaxLength = 255;
            this.textBoxcir_tutar.ReadOnly = true;
            this.textBoxcir_tutar.Size = new global::System.Drawing.Size(173, 21);
            this.textBoxcir_tutar.TabIndex = 8;
            this.textBoxcir_tutar.TabStop = false;
            this.textBoxcir_tutar.Name = "textBoxcir_tutar";
            // 
            // textBoxcir_acik
            // 
            this.textBoxcir_acik.BackColor = global::System.Drawing.SystemColors.Control;
            this.textBoxcir_acik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
            this.textBoxcir_acik.Location = new global::System.Drawing.Point(150, 263);
            this.textBoxcir_acik.MaxLength = 255;
            this.textBoxcir_acik.ReadOnly = true;
            this.textBoxcir_acik.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_acik.TabIndex = 7;
            this.textBoxcir_acik.TabStop = false;
            this.textBoxcir_acik.Name = "textBoxcir_acik";
            // 
            // textBoxcir_cekno
            // 
            this.textBoxcir_cekno.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_cekno.Location = new System.Drawing.Point(150, 232);
            this.textBoxcir_cekno.MaxLength = 255;
            this.textBoxcir_cekno.ReadOnly = true;
            this.textBoxcir_cekno.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_cekno.TabIndex = 6;
            this.textBoxcir_cekno.TabStop = false;
            this.textBoxcir_cekno.Name = "textBoxcir_cekno";
            // 
            // textBoxcir_kestarih
            // 
            this.textBoxcir_kestarih.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_kestarih.Location = new System.Drawing.Point(150, 201);
            this.textBoxcir_kestarih.MaxLength = 255;
            this.textBoxcir_kestarih.ReadOnly = true;
            this.textBoxcir_kestarih.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_kestarih.TabIndex = 5;
            this.textBoxcir_kestarih.TabStop = false;
            this.textBoxcir_kestarih.Name = "textBoxcir_kestarih";
            // 
            // textBoxcir_duztarih
            // 
            this.textBoxcir_duztarih.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_duztarih.Location = new System.Drawing.Point(150, 170);
            this.textBoxcir_duztarih.MaxLength = 255;
            this.textBoxcir_duztarih.ReadOnly = true;
            this.textBoxcir_duztarih.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_duztarih.TabIndex = 4;
            this.textBoxcir_duztarih.TabStop = false;
            this.textBoxcir_duztarih.Name = "textBoxcir_duztarih";
            // 
            // textBoxcir_cariadi
            // 
            this.textBoxcir_cariadi.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_cariadi.Location = new System.Drawing.Point(150, 139);
            this.textBoxcir_cariadi.MaxLength = 255;
            this.textBoxcir_cariadi.ReadOnly = true;
            this.textBoxcir_cariadi.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_cariadi.TabIndex = 3;
            this.textBoxcir_cariadi.TabStop = false;
            this.textBoxcir_cariadi.Name = "textBoxcir_cariadi";
            // 
            // textBoxcir_carikod
            // 
            this.textBoxcir_carikod.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_carikod.Location = new System.Drawing.Point(150, 108);
            this.textBoxcir_carikod.MaxLength = 255;
            this.textBoxcir_carikod.ReadOnly = true;
            this.textBoxcir_carikod.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_carikod.TabIndex = 2;
            this.textBoxcir_carikod.TabStop = false;
            this.textBoxcir_carikod.Name = "textBoxcir_carikod";
            // 
            // textBoxcir_tahsilat
            // 
            this.textBoxcir_tahsilat.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_tahsilat.Location = new System.Drawing.Point(150, 77);
            this.textBoxcir_tahsilat.MaxLength = 255;
            this.textBoxcir_tahsilat.ReadOnly = true;
            this.textBoxcir_tahsilat.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_tahsilat.TabIndex = 1;
            this.textBoxcir_tahsilat.TabStop = false;
            this.textBoxcir_tahsilat.Name = "textBoxcir_tahsilat";
            // 
            // labelcir_tahsilat
            // 
            this.labelcir_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelcir_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelcir_tahsilat.Location = new System.Drawing.Point(14, 80);
            this.labelcir_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.labelcir_tahsilat.TabIndex = 38;
            this.labelcir_tahsilat.Text = "xTahsilat :";
            this.labelcir_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelcir_tahsilat.Name = "labelcir_tahsilat";
            // 
            // textBoxcir_tur
            // 
            this.textBoxcir_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxcir_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcir_tur.Location = new System.Drawing.Point(150, 46);
            this.textBoxcir_tur.MaxLength = 255;
            this.textBoxcir_tur.ReadOnly = true;
            this.textBoxcir_tur.Size = new System.Drawing.Size(215, 21);
            this.textBoxcir_tur.TabIndex = 0;
            this.textBoxcir_tur.TabStop = false;
            this.textBoxcir_tur.Name = "textBoxcir_tur";
            // 
            // FormSenetIsl
            // 
            this.button_cir_bul.Click += new System.EventHandler(this.button_cir_bul_Click);
            this.button_kkar_menudencik.Click += new System.EventHandler(this.button_kkar_menudencik_Click);
            this.button_kkar_seciliyisec.Click += new System.EventHandler(this.button_kkar_seciliyisec_Click);
            this.button_tah_bul.Click += new System.EventHandler(this.button_tah_bul_Click);
            this.button_tah_menudencik.Click += new System.EventHandler(this.button_tah_menudencik_Click);
            this.button_tah_tahsilet.Click += new System.EventHandler(this.button_tah_tahsilet_Click);
            this.c1FlexGridkks1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridkks1_AfterResizeColumn);
            this.c1FlexGridkks1.DoubleClick += new System.EventHandler(this.c1FlexGridkks1_DoubleClick);
            this.c1FlexGridkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridkks1_KeyDown);
            this.c1FlexGridkks1.MouseHover += new System.EventHandler(this.c1FlexGridkks1_MouseHover);
            this.c1FlexGridkks1.SelChange += new System.EventHandler(this.c1FlexGridkks1_SelChange);
            this.comboBoxtahalt_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtahalt_aciklama_KeyDown);
            this.comboBoxtahalt_yer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxtahalt_yer_KeyDown);
            this.comboBoxtahalt_yer.SelectedValueChanged += new System.EventHandler(this.comboBoxtahalt_yer_SelectedValueChanged);
            this.dateTimePickertahalt_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickertahalt_tarih_KeyDown);
            this.textBoxkks1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks1_KeyDown);
            this.textBoxkks1.TextChanged += new System.EventHandler(this.textBoxkks1_TextChanged);
            this.textBoxkks2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks2_KeyDown);
            this.textBoxkks2.TextChanged += new System.EventHandler(this.textBoxkks2_TextChanged);
            this.textBoxkks3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks3_KeyDown);
            this.textBoxkks3.TextChanged += new System.EventHandler(this.textBoxkks3_TextChanged);
            this.textBoxkks4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks4_KeyDown);
            this.textBoxkks4.TextChanged += new System.EventHandler(this.textBoxkks4_TextChanged);
            this.textBoxkks5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks5_KeyDown);
            this.textBoxkks5.TextChanged += new System.EventHandler(this.textBoxkks5_TextChanged);
            this.textBoxkks6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkks6_KeyDown);
            this.textBoxkks6.TextChanged += new System.EventHandler(this.textBoxkks6_TextChanged);
            this.textBoxtahalt_hesapadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxtahalt_hesapadi_KeyDown);
            this.textBoxtahalt_hesapkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxtahalt_hesapkodu_KeyDown);
            this.textBoxtahalt_hesapkodu.Leave += new System.EventHandler(this.textBoxtahalt_hesapkodu_Leave);
            this.groupBoxkks1.ResumeLayout(false);
            this.groupBoxkks1.PerformLayout();
            this.groupBoxtah.ResumeLayout(false);
            this.groupBoxtah.PerformLayout();
            this.groupBoxcir.ResumeLayout(false);
            this.groupBoxcir.PerformLayout();
        }
    }
}
