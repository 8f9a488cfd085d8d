using C1.Win.C1FlexGrid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// The closing panel groupBox3 (account, document numbers, totals, rounding and the
        /// collection taken with the sale), the invoice discount panel, the account picker's
        /// details and the bank picker.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // groupBoxaltisk
            // 
            groupBoxaltisk.Location = new Point(279, 334);
            groupBoxaltisk.Name = "groupBoxaltisk";
            groupBoxaltisk.Size = new Size(450, 138);
            groupBoxaltisk.TabIndex = 109;
            groupBoxaltisk.TabStop = false;
            // 
            // label_altiskontotutar
            // 
            groupBoxaltisk.Controls.Add(label_altiskontotutar);
            label_altiskontotutar.AutoEllipsis = true;
            label_altiskontotutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_altiskontotutar.ForeColor = Color.FromArgb(130, 0, 0);
            label_altiskontotutar.Location = new Point(30, 57);
            label_altiskontotutar.Name = "label_altiskontotutar";
            label_altiskontotutar.Size = new Size(116, 13);
            label_altiskontotutar.TabIndex = 29;
            label_altiskontotutar.Text = "xAlt İskonto Tutar :";
            label_altiskontotutar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_altiskontotutarustcizgi
            // 
            groupBoxaltisk.Controls.Add(label_altiskontotutarustcizgi);
            label_altiskontotutarustcizgi.BackColor = Color.FromArgb(64, 64, 64);
            label_altiskontotutarustcizgi.Location = new Point(0, 0);
            label_altiskontotutarustcizgi.Name = "label_altiskontotutarustcizgi";
            label_altiskontotutarustcizgi.Size = new Size(450, 25);
            label_altiskontotutarustcizgi.TabIndex = 28;
            // 
            // button_altisktutcik
            // 
            groupBoxaltisk.Controls.Add(button_altisktutcik);
            button_altisktutcik.AutoEllipsis = true;
            button_altisktutcik.FlatStyle = FlatStyle.System;
            button_altisktutcik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_altisktutcik.Location = new Point(298, 84);
            button_altisktutcik.Name = "button_altisktutcik";
            button_altisktutcik.Size = new Size(108, 25);
            button_altisktutcik.TabIndex = 2;
            button_altisktutcik.Text = "xÇık";
            button_altisktutcik.UseVisualStyleBackColor = true;
            button_altisktutcik.Click += new EventHandler(button_altisktutcik_Click);
            // 
            // button_altisktuttamam
            // 
            groupBoxaltisk.Controls.Add(button_altisktuttamam);
            button_altisktuttamam.AutoEllipsis = true;
            button_altisktuttamam.FlatStyle = FlatStyle.System;
            button_altisktuttamam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_altisktuttamam.Location = new Point(298, 51);
            button_altisktuttamam.Name = "button_altisktuttamam";
            button_altisktuttamam.Size = new Size(108, 25);
            button_altisktuttamam.TabIndex = 1;
            button_altisktuttamam.Text = "xTamam";
            button_altisktuttamam.UseVisualStyleBackColor = true;
            button_altisktuttamam.Click += new EventHandler(button_altisktuttamam_Click);
            // 
            // textBoxait
            // 
            groupBoxaltisk.Controls.Add(textBoxait);
            textBoxait.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxait.Location = new Point(152, 53);
            textBoxait.Name = "textBoxait";
            textBoxait.Size = new Size(98, 21);
            textBoxait.TabIndex = 0;
            textBoxait.Enter += new EventHandler(textBoxait_Enter);
            textBoxait.KeyPress += new KeyPressEventHandler(textBoxait_KeyPress);
            textBoxait.Leave += new EventHandler(textBoxait_Leave);
            // 
            // label_altiskontotutarpt
            // 
            groupBoxaltisk.Controls.Add(label_altiskontotutarpt);
            label_altiskontotutarpt.AutoEllipsis = true;
            label_altiskontotutarpt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_altiskontotutarpt.ForeColor = Color.Black;
            label_altiskontotutarpt.Location = new Point(255, 56);
            label_altiskontotutarpt.Name = "label_altiskontotutarpt";
            label_altiskontotutarpt.Size = new Size(37, 15);
            label_altiskontotutarpt.TabIndex = 123;
            label_altiskontotutarpt.Text = "TRY";
            label_altiskontotutarpt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            groupBox3.Location = new Point(172, 162);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(665, 574);
            groupBox3.TabIndex = 110;
            groupBox3.TabStop = false;
            // 
            // textBox_cahead
            // 
            groupBox3.Controls.Add(textBox_cahead);
            textBox_cahead.AcceptsReturn = true;
            textBox_cahead.AcceptsTab = true;
            textBox_cahead.BackColor = SystemColors.Control;
            textBox_cahead.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_cahead.Location = new Point(177, 69);
            textBox_cahead.Name = "textBox_cahead";
            textBox_cahead.ReadOnly = true;
            textBox_cahead.Size = new Size(215, 21);
            textBox_cahead.TabIndex = 1;
            textBox_cahead.TabStop = false;
            textBox_cahead.KeyDown += new KeyEventHandler(textBox_cahead_KeyDown);
            // 
            // label_carihesap_adi
            // 
            groupBox3.Controls.Add(label_carihesap_adi);
            label_carihesap_adi.AutoEllipsis = true;
            label_carihesap_adi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_carihesap_adi.ForeColor = Color.FromArgb(130, 0, 0);
            label_carihesap_adi.Location = new Point(11, 72);
            label_carihesap_adi.Name = "label_carihesap_adi";
            label_carihesap_adi.Size = new Size(160, 15);
            label_carihesap_adi.TabIndex = 49;
            label_carihesap_adi.Text = "xCari Hesap Adı :";
            label_carihesap_adi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_caheko
            // 
            groupBox3.Controls.Add(textBox_caheko);
            textBox_caheko.AcceptsReturn = true;
            textBox_caheko.AcceptsTab = true;
            textBox_caheko.BackColor = Color.White;
            textBox_caheko.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_caheko.Location = new Point(177, 40);
            textBox_caheko.Name = "textBox_caheko";
            textBox_caheko.Size = new Size(215, 21);
            textBox_caheko.TabIndex = 0;
            textBox_caheko.KeyDown += new KeyEventHandler(textBox_caheko_KeyDown);
            textBox_caheko.Leave += new EventHandler(textBox_caheko_Leave);
            // 
            // label_carihesap_kodu
            // 
            groupBox3.Controls.Add(label_carihesap_kodu);
            label_carihesap_kodu.AutoEllipsis = true;
            label_carihesap_kodu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_carihesap_kodu.ForeColor = Color.FromArgb(130, 0, 0);
            label_carihesap_kodu.Location = new Point(11, 43);
            label_carihesap_kodu.Name = "label_carihesap_kodu";
            label_carihesap_kodu.Size = new Size(160, 15);
            label_carihesap_kodu.TabIndex = 47;
            label_carihesap_kodu.Text = "xCari Hesap Kodu :";
            label_carihesap_kodu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_cari_bul
            // 
            groupBox3.Controls.Add(button_cari_bul);
            button_cari_bul.AutoEllipsis = true;
            button_cari_bul.FlatStyle = FlatStyle.System;
            button_cari_bul.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_cari_bul.Location = new Point(400, 38);
            button_cari_bul.Name = "button_cari_bul";
            button_cari_bul.Size = new Size(65, 24);
            button_cari_bul.TabIndex = 13;
            button_cari_bul.Text = "xBul";
            button_cari_bul.UseVisualStyleBackColor = true;
            button_cari_bul.Click += new EventHandler(button_cari_bul_Click);
            // 
            // button_satisyapson
            // 
            groupBox3.Controls.Add(button_satisyapson);
            button_satisyapson.AutoEllipsis = true;
            button_satisyapson.FlatStyle = FlatStyle.System;
            button_satisyapson.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_satisyapson.Location = new Point(505, 38);
            button_satisyapson.Name = "button_satisyapson";
            button_satisyapson.Size = new Size(108, 25);
            button_satisyapson.TabIndex = 11;
            button_satisyapson.Text = "xSatışı Yap";
            button_satisyapson.UseVisualStyleBackColor = true;
            button_satisyapson.Click += new EventHandler(button_satisyapson_Click);
            // 
            // button_geri
            // 
            groupBox3.Controls.Add(button_geri);
            button_geri.AutoEllipsis = true;
            button_geri.FlatStyle = FlatStyle.System;
            button_geri.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_geri.Location = new Point(505, 71);
            button_geri.Name = "button_geri";
            button_geri.Size = new Size(108, 25);
            button_geri.TabIndex = 12;
            button_geri.Text = "xGeri";
            button_geri.UseVisualStyleBackColor = true;
            button_geri.Click += new EventHandler(button_geri_Click);
            // 
            // label_tarih
            // 
            groupBox3.Controls.Add(label_tarih);
            label_tarih.AutoEllipsis = true;
            label_tarih.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_tarih.ForeColor = Color.FromArgb(130, 0, 0);
            label_tarih.Location = new Point(11, 101);
            label_tarih.Name = "label_tarih";
            label_tarih.Size = new Size(160, 15);
            label_tarih.TabIndex = 55;
            label_tarih.Text = "xTarih :";
            label_tarih.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_irno
            // 
            groupBox3.Controls.Add(textBox_irno);
            textBox_irno.AcceptsReturn = true;
            textBox_irno.AcceptsTab = true;
            textBox_irno.BackColor = Color.White;
            textBox_irno.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_irno.Location = new Point(177, 156);
            textBox_irno.Name = "textBox_irno";
            textBox_irno.Size = new Size(215, 21);
            textBox_irno.TabIndex = 4;
            textBox_irno.KeyDown += new KeyEventHandler(textBox_irno_KeyDown);
            // 
            // label_irsaliyeno
            // 
            groupBox3.Controls.Add(label_irsaliyeno);
            label_irsaliyeno.AutoEllipsis = true;
            label_irsaliyeno.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_irsaliyeno.ForeColor = Color.FromArgb(0, 0, 192);
            label_irsaliyeno.Location = new Point(11, 159);
            label_irsaliyeno.Name = "label_irsaliyeno";
            label_irsaliyeno.Size = new Size(160, 15);
            label_irsaliyeno.TabIndex = 53;
            label_irsaliyeno.Text = "xİrsaliye No :";
            label_irsaliyeno.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            groupBox3.Controls.Add(dateTimePicker1);
            dateTimePicker1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(177, 98);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(215, 21);
            dateTimePicker1.TabIndex = 2;
            dateTimePicker1.KeyDown += new KeyEventHandler(dateTimePicker1_KeyDown);
            // 
            // label_aciklama1
            // 
            groupBox3.Controls.Add(label_aciklama1);
            label_aciklama1.AutoEllipsis = true;
            label_aciklama1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_aciklama1.ForeColor = Color.FromArgb(0, 0, 192);
            label_aciklama1.Location = new Point(11, 217);
            label_aciklama1.Name = "label_aciklama1";
            label_aciklama1.Size = new Size(160, 15);
            label_aciklama1.TabIndex = 59;
            label_aciklama1.Text = "xAçıklama :";
            label_aciklama1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_fano
            // 
            groupBox3.Controls.Add(textBox_fano);
            textBox_fano.AcceptsReturn = true;
            textBox_fano.AcceptsTab = true;
            textBox_fano.BackColor = Color.White;
            textBox_fano.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_fano.Location = new Point(177, 185);
            textBox_fano.MaxLength = 50;
            textBox_fano.Name = "textBox_fano";
            textBox_fano.Size = new Size(215, 21);
            textBox_fano.TabIndex = 5;
            textBox_fano.KeyDown += new KeyEventHandler(textBox_fano_KeyDown);
            // 
            // label_faturano
            // 
            groupBox3.Controls.Add(label_faturano);
            label_faturano.AutoEllipsis = true;
            label_faturano.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_faturano.ForeColor = Color.FromArgb(0, 0, 192);
            label_faturano.Location = new Point(11, 188);
            label_faturano.Name = "label_faturano";
            label_faturano.Size = new Size(160, 15);
            label_faturano.TabIndex = 57;
            label_faturano.Text = "xFatura No :";
            label_faturano.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_geto
            // 
            groupBox3.Controls.Add(textBox_geto);
            textBox_geto.AcceptsReturn = true;
            textBox_geto.AcceptsTab = true;
            textBox_geto.BackColor = Color.White;
            textBox_geto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_geto.Location = new Point(177, 290);
            textBox_geto.Name = "textBox_geto";
            textBox_geto.Size = new Size(158, 21);
            textBox_geto.TabIndex = 8;
            textBox_geto.Enter += new EventHandler(textBox_geto_Enter);
            textBox_geto.KeyPress += new KeyPressEventHandler(textBox_geto_KeyPress);
            textBox_geto.Leave += new EventHandler(textBox_geto_Leave);
            // 
            // label_geneltoplam
            // 
            groupBox3.Controls.Add(label_geneltoplam);
            label_geneltoplam.AutoEllipsis = true;
            label_geneltoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_geneltoplam.ForeColor = Color.FromArgb(130, 0, 0);
            label_geneltoplam.Location = new Point(11, 293);
            label_geneltoplam.Name = "label_geneltoplam";
            label_geneltoplam.Size = new Size(160, 15);
            label_geneltoplam.TabIndex = 63;
            label_geneltoplam.Text = "xGenel Toplam :";
            label_geneltoplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_sogeto
            // 
            groupBox3.Controls.Add(textBox_sogeto);
            textBox_sogeto.AcceptsReturn = true;
            textBox_sogeto.AcceptsTab = true;
            textBox_sogeto.BackColor = SystemColors.Control;
            textBox_sogeto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_sogeto.Location = new Point(177, 348);
            textBox_sogeto.Name = "textBox_sogeto";
            textBox_sogeto.ReadOnly = true;
            textBox_sogeto.Size = new Size(158, 21);
            textBox_sogeto.TabIndex = 10;
            textBox_sogeto.TabStop = false;
            textBox_sogeto.KeyDown += new KeyEventHandler(textBox_sogeto_KeyDown);
            // 
            // label_songeneltoplam
            // 
            groupBox3.Controls.Add(label_songeneltoplam);
            label_songeneltoplam.AutoEllipsis = true;
            label_songeneltoplam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_songeneltoplam.ForeColor = Color.FromArgb(130, 0, 0);
            label_songeneltoplam.Location = new Point(11, 351);
            label_songeneltoplam.Name = "label_songeneltoplam";
            label_songeneltoplam.Size = new Size(160, 15);
            label_songeneltoplam.TabIndex = 67;
            label_songeneltoplam.Text = "xSon Genel Toplam :";
            label_songeneltoplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_yu
            // 
            groupBox3.Controls.Add(textBox_yu);
            textBox_yu.AcceptsReturn = true;
            textBox_yu.AcceptsTab = true;
            textBox_yu.BackColor = Color.White;
            textBox_yu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_yu.Location = new Point(177, 319);
            textBox_yu.Name = "textBox_yu";
            textBox_yu.Size = new Size(158, 21);
            textBox_yu.TabIndex = 9;
            textBox_yu.TextChanged += new EventHandler(textBox_yu_TextChanged);
            textBox_yu.Enter += new EventHandler(textBox_yu_Enter);
            textBox_yu.KeyPress += new KeyPressEventHandler(textBox_yu_KeyPress);
            textBox_yu.Leave += new EventHandler(textBox_yu_Leave);
            // 
            // label_yuvarlama
            // 
            groupBox3.Controls.Add(label_yuvarlama);
            label_yuvarlama.AutoEllipsis = true;
            label_yuvarlama.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_yuvarlama.ForeColor = Color.FromArgb(0, 0, 192);
            label_yuvarlama.Location = new Point(11, 322);
            label_yuvarlama.Name = "label_yuvarlama";
            label_yuvarlama.Size = new Size(160, 15);
            label_yuvarlama.TabIndex = 65;
            label_yuvarlama.Text = "xYuvarlama :";
            label_yuvarlama.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_geneltoplam_pt
            // 
            groupBox3.Controls.Add(label_geneltoplam_pt);
            label_geneltoplam_pt.AutoEllipsis = true;
            label_geneltoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_geneltoplam_pt.ForeColor = Color.Black;
            label_geneltoplam_pt.Location = new Point(342, 293);
            label_geneltoplam_pt.Name = "label_geneltoplam_pt";
            label_geneltoplam_pt.Size = new Size(37, 15);
            label_geneltoplam_pt.TabIndex = 105;
            label_geneltoplam_pt.Text = "TRY";
            label_geneltoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_songeneltoplam_pt
            // 
            groupBox3.Controls.Add(label_songeneltoplam_pt);
            label_songeneltoplam_pt.AutoEllipsis = true;
            label_songeneltoplam_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_songeneltoplam_pt.ForeColor = Color.Black;
            label_songeneltoplam_pt.Location = new Point(342, 351);
            label_songeneltoplam_pt.Name = "label_songeneltoplam_pt";
            label_songeneltoplam_pt.Size = new Size(37, 15);
            label_songeneltoplam_pt.TabIndex = 107;
            label_songeneltoplam_pt.Text = "TRY";
            label_songeneltoplam_pt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_yuvarlama_pt
            // 
            groupBox3.Controls.Add(label_yuvarlama_pt);
            label_yuvarlama_pt.AutoEllipsis = true;
            label_yuvarlama_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_yuvarlama_pt.ForeColor = Color.Black;
            label_yuvarlama_pt.Location = new Point(342, 322);
            label_yuvarlama_pt.Name = "label_yuvarlama_pt";
            label_yuvarlama_pt.Size = new Size(37, 15);
            label_yuvarlama_pt.TabIndex = 106;
            label_yuvarlama_pt.Text = "TRY";
            label_yuvarlama_pt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox_ac1
            // 
            groupBox3.Controls.Add(comboBox_ac1);
            comboBox_ac1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_ac1.FormattingEnabled = true;
            comboBox_ac1.Location = new Point(177, 214);
            comboBox_ac1.MaxLength = 255;
            comboBox_ac1.Name = "comboBox_ac1";
            comboBox_ac1.Size = new Size(215, 23);
            comboBox_ac1.TabIndex = 6;
            comboBox_ac1.KeyDown += new KeyEventHandler(comboBox_ac1_KeyDown);
            // 
            // comboBox_belge
            // 
            groupBox3.Controls.Add(comboBox_belge);
            comboBox_belge.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_belge.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_belge.FormattingEnabled = true;
            comboBox_belge.Location = new Point(177, 126);
            comboBox_belge.Name = "comboBox_belge";
            comboBox_belge.Size = new Size(215, 23);
            comboBox_belge.TabIndex = 3;
            comboBox_belge.KeyDown += new KeyEventHandler(comboBox_belge_KeyDown);
            // 
            // label_belge
            // 
            groupBox3.Controls.Add(label_belge);
            label_belge.AutoEllipsis = true;
            label_belge.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_belge.ForeColor = Color.FromArgb(0, 0, 192);
            label_belge.Location = new Point(11, 130);
            label_belge.Name = "label_belge";
            label_belge.Size = new Size(160, 15);
            label_belge.TabIndex = 122;
            label_belge.Text = "xBelge :";
            label_belge.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_ac12
            // 
            groupBox3.Controls.Add(comboBox_ac12);
            comboBox_ac12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_ac12.FormattingEnabled = true;
            comboBox_ac12.Location = new Point(177, 243);
            comboBox_ac12.MaxLength = 255;
            comboBox_ac12.Name = "comboBox_ac12";
            comboBox_ac12.Size = new Size(215, 23);
            comboBox_ac12.TabIndex = 7;
            comboBox_ac12.KeyDown += new KeyEventHandler(comboBox_ac12_KeyDown);
            // 
            // label_aciklama12
            // 
            groupBox3.Controls.Add(label_aciklama12);
            label_aciklama12.AutoEllipsis = true;
            label_aciklama12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_aciklama12.ForeColor = Color.FromArgb(0, 0, 192);
            label_aciklama12.Location = new Point(11, 246);
            label_aciklama12.Name = "label_aciklama12";
            label_aciklama12.Size = new Size(160, 15);
            label_aciklama12.TabIndex = 124;
            label_aciklama12.Text = "xAçıklama 2 :";
            label_aciklama12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxcs4
            // 
            textBoxcs4.AcceptsReturn = true;
            textBoxcs4.AcceptsTab = true;
            textBoxcs4.BackColor = System.Drawing.Color.White;
            textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs4.Location = new System.Drawing.Point(387, 61);
            textBoxcs4.Name = "textBoxcs4";
            textBoxcs4.Size = new System.Drawing.Size(107, 21);
            textBoxcs4.TabIndex = 6;
            textBoxcs4.TextChanged += new System.EventHandler(textBoxcs4_TextChanged);
            textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs4_KeyDown);
            // 
            // textBoxcs3
            // 
            textBoxcs3.AcceptsReturn = true;
            textBoxcs3.AcceptsTab = true;
            textBoxcs3.BackColor = System.Drawing.Color.White;
            textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs3.Location = new System.Drawing.Point(387, 34);
            textBoxcs3.Name = "textBoxcs3";
            textBoxcs3.Size = new System.Drawing.Size(107, 21);
            textBoxcs3.TabIndex = 5;
            textBoxcs3.TextChanged += new System.EventHandler(textBoxcs3_TextChanged);
            textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs3_KeyDown);
            // 
            // labelfc_bilgi3
            // 
            labelfc_bilgi3.AutoEllipsis = true;
            labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            labelfc_bilgi3.Name = "labelfc_bilgi3";
            labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi3.TabIndex = 106;
            labelfc_bilgi3.Text = "xBilgi 3 :";
            labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            comboBoxcs1.FormattingEnabled = true;
            comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            comboBoxcs1.Name = "comboBoxcs1";
            comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            comboBoxcs1.TabIndex = 4;
            comboBoxcs1.SelectedValueChanged += new System.EventHandler(comboBoxcs1_SelectedValueChanged);
            // 
            // check_cari_resgos
            // 
            check_cari_resgos.AutoEllipsis = true;
            check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            check_cari_resgos.Name = "check_cari_resgos";
            check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            check_cari_resgos.TabIndex = 12;
            check_cari_resgos.Text = "xResimleri Göster";
            check_cari_resgos.UseVisualStyleBackColor = true;
            check_cari_resgos.CheckedChanged += new System.EventHandler(check_cari_resgos_CheckedChanged);
            // 
            // labelfc_bilgi2
            // 
            labelfc_bilgi2.AutoEllipsis = true;
            labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            labelfc_bilgi2.Name = "labelfc_bilgi2";
            labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi2.TabIndex = 36;
            labelfc_bilgi2.Text = "xBilgi 2 :";
            labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            labelfc_bilgi1.AutoEllipsis = true;
            labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            labelfc_bilgi1.Name = "labelfc_bilgi1";
            labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            labelfc_bilgi1.TabIndex = 34;
            labelfc_bilgi1.Text = "xBilgi 1 :";
            labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            labelfc_adres.AutoEllipsis = true;
            labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_adres.Location = new System.Drawing.Point(496, 37);
            labelfc_adres.Name = "labelfc_adres";
            labelfc_adres.Size = new System.Drawing.Size(120, 15);
            labelfc_adres.TabIndex = 32;
            labelfc_adres.Text = "xFatura / Adresi :";
            labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            labelfc_unvan.AutoEllipsis = true;
            labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            labelfc_unvan.Name = "labelfc_unvan";
            labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            labelfc_unvan.TabIndex = 30;
            labelfc_unvan.Text = "xFatura / Ünvanı :";
            labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            labelfc_tel2.AutoEllipsis = true;
            labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            labelfc_tel2.Name = "labelfc_tel2";
            labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            labelfc_tel2.TabIndex = 28;
            labelfc_tel2.Text = "xTelefon 2 :";
            labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            labelfc_tel1.AutoEllipsis = true;
            labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            labelfc_tel1.Name = "labelfc_tel1";
            labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            labelfc_tel1.TabIndex = 26;
            labelfc_tel1.Text = "xTelefon 1 :";
            labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            labelfc_hestur.AutoEllipsis = true;
            labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            labelfc_hestur.Name = "labelfc_hestur";
            labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            labelfc_hestur.TabIndex = 24;
            labelfc_hestur.Text = "xHesap Türü :";
            labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            textBoxcs2.AcceptsReturn = true;
            textBoxcs2.AcceptsTab = true;
            textBoxcs2.BackColor = System.Drawing.Color.White;
            textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs2.Location = new System.Drawing.Point(152, 61);
            textBoxcs2.Name = "textBoxcs2";
            textBoxcs2.Size = new System.Drawing.Size(107, 21);
            textBoxcs2.TabIndex = 3;
            textBoxcs2.TextChanged += new System.EventHandler(textBoxcs2_TextChanged);
            textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs2_KeyDown);
            // 
            // labelfc_adi
            // 
            labelfc_adi.AutoEllipsis = true;
            labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_adi.Location = new System.Drawing.Point(26, 64);
            labelfc_adi.Name = "labelfc_adi";
            labelfc_adi.Size = new System.Drawing.Size(120, 15);
            labelfc_adi.TabIndex = 22;
            labelfc_adi.Text = "xAdı :";
            labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            textBoxcs1.AcceptsReturn = true;
            textBoxcs1.AcceptsTab = true;
            textBoxcs1.BackColor = System.Drawing.Color.White;
            textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            textBoxcs1.Location = new System.Drawing.Point(152, 34);
            textBoxcs1.Name = "textBoxcs1";
            textBoxcs1.Size = new System.Drawing.Size(107, 21);
            textBoxcs1.TabIndex = 2;
            textBoxcs1.TextChanged += new System.EventHandler(textBoxcs1_TextChanged);
            textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxcs1_KeyDown);
            // 
            // labelfc_kodnum
            // 
            labelfc_kodnum.AutoEllipsis = true;
            labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            labelfc_kodnum.Name = "labelfc_kodnum";
            labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            labelfc_kodnum.TabIndex = 20;
            labelfc_kodnum.Text = "xKod Numarası :";
            labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxcs2
            // 
            groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            groupBoxcs2.Name = "groupBoxcs2";
            groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            groupBoxcs2.TabIndex = 43;
            groupBoxcs2.TabStop = false;
            groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs1);
            pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            pictureBoxcs1.Name = "pictureBoxcs1";
            pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs1.TabIndex = 38;
            pictureBoxcs1.TabStop = false;
            pictureBoxcs1.DoubleClick += new System.EventHandler(pictureBoxcs1_DoubleClick);
            // 
            // pictureBoxcs5
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs5);
            pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            pictureBoxcs5.Name = "pictureBoxcs5";
            pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs5.TabIndex = 42;
            pictureBoxcs5.TabStop = false;
            pictureBoxcs5.DoubleClick += new System.EventHandler(pictureBoxcs5_DoubleClick);
            // 
            // pictureBoxcs2
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs2);
            pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            pictureBoxcs2.Name = "pictureBoxcs2";
            pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs2.TabIndex = 39;
            pictureBoxcs2.TabStop = false;
            pictureBoxcs2.DoubleClick += new System.EventHandler(pictureBoxcs2_DoubleClick);
            // 
            // pictureBoxcs4
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs4);
            pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            pictureBoxcs4.Name = "pictureBoxcs4";
            pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs4.TabIndex = 41;
            pictureBoxcs4.TabStop = false;
            pictureBoxcs4.DoubleClick += new System.EventHandler(pictureBoxcs4_DoubleClick);
            // 
            // pictureBoxcs3
            // 
            groupBoxcs2.Controls.Add(pictureBoxcs3);
            pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            pictureBoxcs3.Name = "pictureBoxcs3";
            pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxcs3.TabIndex = 40;
            pictureBoxcs3.TabStop = false;
            pictureBoxcs3.DoubleClick += new System.EventHandler(pictureBoxcs3_DoubleClick);
            // 
            // groupBoxbs1
            // 
            groupBoxbs1.Controls.Add(textBoxbs6);
            groupBoxbs1.Controls.Add(labelfb_iban);
            groupBoxbs1.Controls.Add(textBoxbs3);
            groupBoxbs1.Controls.Add(labelfb_subekodu);
            groupBoxbs1.Controls.Add(textBoxbs5);
            groupBoxbs1.Controls.Add(labelfb_hesapno);
            groupBoxbs1.Controls.Add(textBoxbs4);
            groupBoxbs1.Controls.Add(textBoxbs2);
            groupBoxbs1.Controls.Add(labelfb_subeadi);
            groupBoxbs1.Controls.Add(labelfb_bankaadi);
            groupBoxbs1.Controls.Add(textBoxbs1);
            groupBoxbs1.Controls.Add(labelfb_bankakodu);
            groupBoxbs1.Location = new System.Drawing.Point(12, 7);
            groupBoxbs1.Name = "groupBoxbs1";
            groupBoxbs1.Size = new System.Drawing.Size(984, 705);
            groupBoxbs1.TabIndex = 116;
            groupBoxbs1.TabStop = false;
            // 
            // button_bank_menudencik
            // 
            groupBoxbs1.Controls.Add(button_bank_menudencik);
            button_bank_menudencik.AutoEllipsis = true;
            button_bank_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_bank_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_bank_menudencik.Location = new System.Drawing.Point(857, 140);
            button_bank_menudencik.Name = "button_bank_menudencik";
            button_bank_menudencik.Size = new System.Drawing.Size(108, 25);
            button_bank_menudencik.TabIndex = 1;
            button_bank_menudencik.Text = "xMenüden Çık";
            button_bank_menudencik.UseVisualStyleBackColor = true;
            button_bank_menudencik.Click += new System.EventHandler(button_bank_menudencik_Click);
            // 
            // button_bank_seciliyisec
            // 
            groupBoxbs1.Controls.Add(button_bank_seciliyisec);
            button_bank_seciliyisec.AutoEllipsis = true;
            button_bank_seciliyisec.Enabled = false;
            button_bank_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_bank_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_bank_seciliyisec.Location = new System.Drawing.Point(857, 107);
            button_bank_seciliyisec.Name = "button_bank_seciliyisec";
            button_bank_seciliyisec.Size = new System.Drawing.Size(108, 25);
            button_bank_seciliyisec.TabIndex = 0;
            button_bank_seciliyisec.Text = "xSeçiliyi Seç";
            button_bank_seciliyisec.UseVisualStyleBackColor = true;
            button_bank_seciliyisec.Click += new System.EventHandler(button_bank_seciliyisec_Click);
            // 
            // c1FlexGridbs1
            // 
            groupBoxbs1.Controls.Add(c1FlexGridbs1);
            c1FlexGridbs1.AllowEditing = false;
            c1FlexGridbs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGridbs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            c1FlexGridbs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGridbs1.ExtendLastCol = true;
            c1FlexGridbs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGridbs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            c1FlexGridbs1.Location = new System.Drawing.Point(14, 107);
            c1FlexGridbs1.Name = "c1FlexGridbs1";
            c1FlexGridbs1.Rows.Count = 1;
            c1FlexGridbs1.Rows.DefaultSize = 20;
            c1FlexGridbs1.Rows.MinSize = 21;
            c1FlexGridbs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGridbs1.Size = new System.Drawing.Size(823, 581);
            c1FlexGridbs1.TabIndex = 108;
            c1FlexGridbs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGridbs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGridbs1_AfterResizeColumn);
            c1FlexGridbs1.SelChange += new System.EventHandler(c1FlexGridbs1_SelChange);
            c1FlexGridbs1.DoubleClick += new System.EventHandler(c1FlexGridbs1_DoubleClick);
            c1FlexGridbs1.KeyDown += new System.Windows.Forms.KeyEventHandler(c1FlexGridbs1_KeyDown);
            c1FlexGridbs1.MouseHover += new System.EventHandler(c1FlexGridbs1_MouseHover);
            // 
            // label_alode_yer
            // 
            groupBox3.Controls.Add(label_alode_yer);
            label_alode_yer.AutoEllipsis = true;
            label_alode_yer.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_alode_yer.Location = new Point(11, 394);
            label_alode_yer.Name = "label_alode_yer";
            label_alode_yer.Size = new Size(160, 15);
            label_alode_yer.Text = "xTahsilat Yeri :";
            label_alode_yer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_aoyer
            // 
            groupBox3.Controls.Add(comboBox_aoyer);
            comboBox_aoyer.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_aoyer.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_aoyer.FormattingEnabled = true;
            comboBox_aoyer.Location = new Point(177, 391);
            comboBox_aoyer.Name = "comboBox_aoyer";
            comboBox_aoyer.Size = new Size(215, 23);
            comboBox_aoyer.TabIndex = 13;
            comboBox_aoyer.SelectedValueChanged += new EventHandler(comboBox_aoyer_SelectedValueChanged);
            comboBox_aoyer.KeyDown += new KeyEventHandler(comboBox_aoyer_KeyDown);
            // 
            // label_alode_yerkod
            // 
            groupBox3.Controls.Add(label_alode_yerkod);
            label_alode_yerkod.AutoEllipsis = true;
            label_alode_yerkod.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_alode_yerkod.Location = new Point(11, 423);
            label_alode_yerkod.Name = "label_alode_yerkod";
            label_alode_yerkod.Size = new Size(160, 15);
            label_alode_yerkod.Text = "xHesap Kodu :";
            label_alode_yerkod.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_aoyerkod
            // 
            groupBox3.Controls.Add(textBox_aoyerkod);
            textBox_aoyerkod.AcceptsReturn = true;
            textBox_aoyerkod.AcceptsTab = true;
            textBox_aoyerkod.BackColor = Color.White;
            textBox_aoyerkod.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_aoyerkod.Location = new Point(177, 420);
            textBox_aoyerkod.Name = "textBox_aoyerkod";
            textBox_aoyerkod.Size = new Size(215, 21);
            textBox_aoyerkod.TabIndex = 14;
            textBox_aoyerkod.KeyDown += new KeyEventHandler(textBox_aoyerkod_KeyDown);
            textBox_aoyerkod.Leave += new EventHandler(textBox_aoyerkod_Leave);
            // 
            // button_hesap_bul
            // 
            groupBox3.Controls.Add(button_hesap_bul);
            button_hesap_bul.AutoEllipsis = true;
            button_hesap_bul.FlatStyle = FlatStyle.System;
            button_hesap_bul.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_hesap_bul.Location = new Point(400, 418);
            button_hesap_bul.Name = "button_hesap_bul";
            button_hesap_bul.Size = new Size(65, 24);
            button_hesap_bul.TabIndex = 15;
            button_hesap_bul.TabStop = false;
            button_hesap_bul.Text = "xBul";
            button_hesap_bul.UseVisualStyleBackColor = true;
            button_hesap_bul.Click += new EventHandler(button_hesap_bul_Click);
            // 
            // label_alode_yeradi
            // 
            groupBox3.Controls.Add(label_alode_yeradi);
            label_alode_yeradi.AutoEllipsis = true;
            label_alode_yeradi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_alode_yeradi.Location = new Point(11, 452);
            label_alode_yeradi.Name = "label_alode_yeradi";
            label_alode_yeradi.Size = new Size(160, 15);
            label_alode_yeradi.Text = "xHesap Adı :";
            label_alode_yeradi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_aoyeradi
            // 
            groupBox3.Controls.Add(textBox_aoyeradi);
            textBox_aoyeradi.BackColor = SystemColors.Control;
            textBox_aoyeradi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_aoyeradi.Location = new Point(177, 449);
            textBox_aoyeradi.Name = "textBox_aoyeradi";
            textBox_aoyeradi.ReadOnly = true;
            textBox_aoyeradi.Size = new Size(215, 21);
            textBox_aoyeradi.TabIndex = 16;
            textBox_aoyeradi.TabStop = false;
            // 
            // label_alode_tutar
            // 
            groupBox3.Controls.Add(label_alode_tutar);
            label_alode_tutar.AutoEllipsis = true;
            label_alode_tutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_alode_tutar.Location = new Point(11, 481);
            label_alode_tutar.Name = "label_alode_tutar";
            label_alode_tutar.Size = new Size(160, 15);
            label_alode_tutar.Text = "xTahsilat Tutarı :";
            label_alode_tutar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_alode_tutar
            // 
            groupBox3.Controls.Add(textBox_alode_tutar);
            textBox_alode_tutar.AcceptsReturn = true;
            textBox_alode_tutar.AcceptsTab = true;
            textBox_alode_tutar.BackColor = Color.White;
            textBox_alode_tutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_alode_tutar.Location = new Point(177, 478);
            textBox_alode_tutar.Name = "textBox_alode_tutar";
            textBox_alode_tutar.Size = new Size(158, 21);
            textBox_alode_tutar.TabIndex = 17;
            textBox_alode_tutar.TextChanged += new EventHandler(textBox_alode_tutar_TextChanged);
            textBox_alode_tutar.Enter += new EventHandler(textBox_alode_tutar_Enter);
            textBox_alode_tutar.KeyPress += new KeyPressEventHandler(textBox_alode_tutar_KeyPress);
            textBox_alode_tutar.Leave += new EventHandler(textBox_alode_tutar_Leave);
            // 
            // comboBoxaotpt
            // 
            groupBox3.Controls.Add(comboBoxaotpt);
            comboBoxaotpt.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxaotpt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxaotpt.FormattingEnabled = true;
            comboBoxaotpt.Location = new Point(342, 477);
            comboBoxaotpt.Name = "comboBoxaotpt";
            comboBoxaotpt.Size = new Size(60, 23);
            comboBoxaotpt.TabIndex = 18;
            comboBoxaotpt.SelectedValueChanged += new EventHandler(comboBoxaotpt_SelectedValueChanged);
            comboBoxaotpt.KeyDown += new KeyEventHandler(comboBoxaotpt_KeyDown);
            // 
            // label_kalan_tutar
            // 
            groupBox3.Controls.Add(label_kalan_tutar);
            label_kalan_tutar.AutoEllipsis = true;
            label_kalan_tutar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kalan_tutar.Location = new Point(11, 510);
            label_kalan_tutar.Name = "label_kalan_tutar";
            label_kalan_tutar.Size = new Size(160, 15);
            label_kalan_tutar.Text = "xKalan Tutar :";
            label_kalan_tutar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_katu
            // 
            groupBox3.Controls.Add(textBox_katu);
            textBox_katu.BackColor = SystemColors.Control;
            textBox_katu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_katu.Location = new Point(177, 507);
            textBox_katu.Name = "textBox_katu";
            textBox_katu.ReadOnly = true;
            textBox_katu.Size = new Size(158, 21);
            textBox_katu.TabIndex = 19;
            textBox_katu.TabStop = false;
            // 
            // label_katu_pt
            // 
            groupBox3.Controls.Add(label_katu_pt);
            label_katu_pt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_katu_pt.Location = new Point(342, 510);
            label_katu_pt.Name = "label_katu_pt";
            label_katu_pt.Size = new Size(37, 15);
            // 
            // label_aciklama2
            // 
            groupBox3.Controls.Add(label_aciklama2);
            label_aciklama2.AutoEllipsis = true;
            label_aciklama2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_aciklama2.Location = new Point(11, 539);
            label_aciklama2.Name = "label_aciklama2";
            label_aciklama2.Size = new Size(160, 15);
            label_aciklama2.Text = "xTahsilat Açıklaması :";
            label_aciklama2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_ac2
            // 
            groupBox3.Controls.Add(comboBox_ac2);
            comboBox_ac2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_ac2.FormattingEnabled = true;
            comboBox_ac2.Location = new Point(177, 536);
            comboBox_ac2.Name = "comboBox_ac2";
            comboBox_ac2.Size = new Size(215, 23);
            comboBox_ac2.TabIndex = 20;
            comboBox_ac2.KeyDown += new KeyEventHandler(comboBox_ac2_KeyDown);
            // 
            // PushButton1
            // 
            // The first sale price level starts checked; its state came with the designer's
            // resources, which are not kept.
            PushButton1.Checked = true;
        }
    }
}
