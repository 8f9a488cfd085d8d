using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporHar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_secyazdir = new System.Windows.Forms.Button();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_filtre = new System.Windows.Forms.Panel();
            this.comboBox_urunlerigoster = new System.Windows.Forms.ComboBox();
            this.labelf_urunlerigoster = new System.Windows.Forms.Label();
            this.comboBox_birimfiyatlar = new System.Windows.Forms.ComboBox();
            this.labelf_birimfiyatlar = new System.Windows.Forms.Label();
            this.textBox_kullanici = new System.Windows.Forms.TextBox();
            this.labelf_kullanici = new System.Windows.Forms.Label();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.labelf_aciklama = new System.Windows.Forms.Label();
            this.textBox_fatno = new System.Windows.Forms.TextBox();
            this.textBox_irsno = new System.Windows.Forms.TextBox();
            this.labelf_fatno = new System.Windows.Forms.Label();
            this.labelf_irsno = new System.Windows.Forms.Label();
            this.comboBox_belge = new System.Windows.Forms.ComboBox();
            this.labelf_belge = new System.Windows.Forms.Label();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelf_tarih = new System.Windows.Forms.Label();
            this.labelf_islem = new System.Windows.Forms.Label();
            this.button_sil = new System.Windows.Forms.Button();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxy_yazdir = new System.Windows.Forms.GroupBox();
            this.c1FlexGridYaz = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.labely_acik5 = new System.Windows.Forms.Label();
            this.labely_acik4 = new System.Windows.Forms.Label();
            this.comboBoxy_acik5 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik4 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik3 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik2 = new System.Windows.Forms.ComboBox();
            this.comboBoxy_acik1 = new System.Windows.Forms.ComboBox();
            this.labely_acik3 = new System.Windows.Forms.Label();
            this.labely_acik2 = new System.Windows.Forms.Label();
            this.labely_acik1 = new System.Windows.Forms.Label();
            this.dateTimePickery_son_ode_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_son_ode_tar = new System.Windows.Forms.Label();
            this.textBoxy_sip_num = new System.Windows.Forms.TextBox();
            this.labely_sip_num = new System.Windows.Forms.Label();
            this.textBoxy_duz_saa = new System.Windows.Forms.TextBox();
            this.labely_duz_saa = new System.Windows.Forms.Label();
            this.dateTimePickery_duz_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_duz_tar = new System.Windows.Forms.Label();
            this.dateTimePickery_fat_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_fat_tar = new System.Windows.Forms.Label();
            this.textBoxy_fat_num = new System.Windows.Forms.TextBox();
            this.labely_fat_num = new System.Windows.Forms.Label();
            this.dateTimePickery_fii_sev_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_fii_sev_tar = new System.Windows.Forms.Label();
            this.textBoxy_irs_num = new System.Windows.Forms.TextBox();
            this.dateTimePickery_irs_tar = new System.Windows.Forms.DateTimePicker();
            this.labely_irs_tar = new System.Windows.Forms.Label();
            this.labely_irs_num = new System.Windows.Forms.Label();
            this.labely_yazayar = new System.Windows.Forms.Label();
            this.comboBoxy_yazdir_ayar = new System.Windows.Forms.ComboBox();
            this.buttony_yazdir = new System.Windows.Forms.Button();
            this.buttony_menudencik = new System.Windows.Forms.Button();
            this.comboBox_yer = new System.Windows.Forms.ComboBox();
            this.labelf_yer = new System.Windows.Forms.Label();
            this.textBox_yeradi = new System.Windows.Forms.TextBox();
            this.textBox_yerkod = new System.Windows.Forms.TextBox();
            this.labelf_yeradi = new System.Windows.Forms.Label();
            this.labelf_yerkod = new System.Windows.Forms.Label();
            this.groupBoxm_yazdir = new System.Windows.Forms.GroupBox();
            this.comboBoxm_acik3 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik2 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik1 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_tesalan = new System.Windows.Forms.ComboBox();
            this.comboBoxm_teseden = new System.Windows.Forms.ComboBox();
            this.labelm_acik5 = new System.Windows.Forms.Label();
            this.labelm_acik4 = new System.Windows.Forms.Label();
            this.labelm_acik3 = new System.Windows.Forms.Label();
            this.labelm_acik2 = new System.Windows.Forms.Label();
            this.labelm_acik1 = new System.Windows.Forms.Label();
            this.textBoxm_saat = new System.Windows.Forms.TextBox();
            this.labelm_tesalan = new System.Windows.Forms.Label();
            this.labelm_teseden = new System.Windows.Forms.Label();
            this.dateTimePickerm_tarih = new System.Windows.Forms.DateTimePicker();
            this.labelm_saat = new System.Windows.Forms.Label();
            this.labelm_tarih = new System.Windows.Forms.Label();
            this.labelm_yazayar = new System.Windows.Forms.Label();
            this.comboBoxm_yazdir_ayar = new System.Windows.Forms.ComboBox();
            this.buttonm_yazdir = new System.Windows.Forms.Button();
            this.buttonm_menudencik = new System.Windows.Forms.Button();
            this.comboBoxm_acik5 = new System.Windows.Forms.ComboBox();
            this.comboBoxm_acik4 = new System.Windows.Forms.ComboBox();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.comboBox_ebelge = new System.Windows.Forms.ComboBox();
            this.labelf_ebelge = new System.Windows.Forms.Label();
            this.groupBox_urunara = new System.Windows.Forms.GroupBox();
            this.label_urunara_bulunan = new System.Windows.Forms.Label();
            this.label_urunara_sayi = new System.Windows.Forms.Label();
            this.button_urunara_ileri = new System.Windows.Forms.Button();
            this.button_urunara_geri = new System.Windows.Forms.Button();
            this.textBox_urunara = new System.Windows.Forms.TextBox();
            this.comboBox_urunara = new System.Windows.Forms.ComboBox();
            this.button_urunara_kapat = new System.Windows.Forms.Button();
            this.label_urunaracizgi = new System.Windows.Forms.Label();
            this.button_urunara = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // groupBoxs1
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.Text = "";
            // button_secyazdir
            this.button_secyazdir.Name = "button_secyazdir";
            this.button_secyazdir.AutoEllipsis = true;
            this.button_secyazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secyazdir.Location = new System.Drawing.Point(856, 206);
            this.button_secyazdir.Size = new System.Drawing.Size(108, 25);
            this.button_secyazdir.Text = "xSeçiliyi Yazdır";
            // c1FlexGridt1
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            // button_excel
            this.button_excel.Name = "button_excel";
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(856, 272);
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.Text = "xExcele Gönder";
            // button_yazdir
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(856, 239);
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.Text = "xListeyi Yazdır";
            // button_duzenle
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(856, 140);
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            // c1FlexGrid1
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 108);
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(824, 579);
            // panel_filtre
            this.panel_filtre.Name = "panel_filtre";
            this.panel_filtre.AutoScroll = true;
            this.panel_filtre.Location = new System.Drawing.Point(14, 25);
            this.panel_filtre.Size = new System.Drawing.Size(824, 78);
            // comboBox_urunlerigoster
            this.comboBox_urunlerigoster.Name = "comboBox_urunlerigoster";
            this.comboBox_urunlerigoster.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_urunlerigoster.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_urunlerigoster.FormattingEnabled = true;
            this.comboBox_urunlerigoster.Location = new System.Drawing.Point(1102, 9);
            this.comboBox_urunlerigoster.Size = new System.Drawing.Size(94, 21);
            // labelf_urunlerigoster
            this.labelf_urunlerigoster.Name = "labelf_urunlerigoster";
            this.labelf_urunlerigoster.AutoEllipsis = true;
            this.labelf_urunlerigoster.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_urunlerigoster.Text = "xÜrünleri Göster :";
            this.labelf_urunlerigoster.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_urunlerigoster.Location = new System.Drawing.Point(980, 12);
            this.labelf_urunlerigoster.Size = new System.Drawing.Size(120, 15);
            // comboBox_birimfiyatlar
            this.comboBox_birimfiyatlar.Name = "comboBox_birimfiyatlar";
            this.comboBox_birimfiyatlar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_birimfiyatlar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_birimfiyatlar.FormattingEnabled = true;
            this.comboBox_birimfiyatlar.Location = new System.Drawing.Point(1102, 39);
            this.comboBox_birimfiyatlar.Size = new System.Drawing.Size(94, 21);
            // labelf_birimfiyatlar
            this.labelf_birimfiyatlar.Name = "labelf_birimfiyatlar";
            this.labelf_birimfiyatlar.AutoEllipsis = true;
            this.labelf_birimfiyatlar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_birimfiyatlar.Text = "xBirim Fiyatlar :";
            this.labelf_birimfiyatlar.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_birimfiyatlar.Location = new System.Drawing.Point(980, 42);
            this.labelf_birimfiyatlar.Size = new System.Drawing.Size(120, 15);
            // textBox_kullanici
            this.textBox_kullanici.Name = "textBox_kullanici";
            this.textBox_kullanici.BackColor = Color.White;
            this.textBox_kullanici.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_kullanici.Location = new System.Drawing.Point(882, 39);
            this.textBox_kullanici.Size = new System.Drawing.Size(94, 21);
            // labelf_kullanici
            this.labelf_kullanici.Name = "labelf_kullanici";
            this.labelf_kullanici.AutoEllipsis = true;
            this.labelf_kullanici.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_kullanici.Text = "xKullanıcı :";
            this.labelf_kullanici.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_kullanici.Location = new System.Drawing.Point(760, 42);
            this.labelf_kullanici.Size = new System.Drawing.Size(120, 15);
            // textBox_aciklama
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.BackColor = Color.White;
            this.textBox_aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_aciklama.Location = new System.Drawing.Point(882, 9);
            this.textBox_aciklama.Size = new System.Drawing.Size(94, 21);
            // labelf_aciklama
            this.labelf_aciklama.Name = "labelf_aciklama";
            this.labelf_aciklama.AutoEllipsis = true;
            this.labelf_aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_aciklama.Text = "xAçıklama :";
            this.labelf_aciklama.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_aciklama.Location = new System.Drawing.Point(760, 12);
            this.labelf_aciklama.Size = new System.Drawing.Size(120, 15);
            // textBox_fatno
            this.textBox_fatno.Name = "textBox_fatno";
            this.textBox_fatno.BackColor = Color.White;
            this.textBox_fatno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_fatno.Location = new System.Drawing.Point(662, 39);
            this.textBox_fatno.Size = new System.Drawing.Size(94, 21);
            // textBox_irsno
            this.textBox_irsno.Name = "textBox_irsno";
            this.textBox_irsno.BackColor = Color.White;
            this.textBox_irsno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.textBox_irsno.Location = new System.Drawing.Point(662, 9);
            this.textBox_irsno.Size = new System.Drawing.Size(94, 21);
            // labelf_fatno
            this.labelf_fatno.Name = "labelf_fatno";
            this.labelf_fatno.AutoEllipsis = true;
            this.labelf_fatno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_fatno.Text = "xFatura No :";
            this.labelf_fatno.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_fatno.Location = new System.Drawing.Point(540, 42);
            this.labelf_fatno.Size = new System.Drawing.Size(120, 15);
            // labelf_irsno
            this.labelf_irsno.Name = "labelf_irsno";
            this.labelf_irsno.AutoEllipsis = true;
            this.labelf_irsno.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_irsno.Text = "xİrsaliye No :";
            this.labelf_irsno.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_irsno.Location = new System.Drawing.Point(540, 12);
            this.labelf_irsno.Size = new System.Drawing.Size(120, 15);
            // comboBox_belge
            this.comboBox_belge.Name = "comboBox_belge";
            this.comboBox_belge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_belge.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_belge.FormattingEnabled = true;
            this.comboBox_belge.Location = new System.Drawing.Point(442, 39);
            this.comboBox_belge.Size = new System.Drawing.Size(94, 21);
            // labelf_belge
            this.labelf_belge.Name = "labelf_belge";
            this.labelf_belge.AutoEllipsis = true;
            this.labelf_belge.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_belge.Text = "xBelge :";
            this.labelf_belge.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_belge.Location = new System.Drawing.Point(320, 42);
            this.labelf_belge.Size = new System.Drawing.Size(120, 15);
            // comboBox_islem
            this.comboBox_islem.Name = "comboBox_islem";
            this.comboBox_islem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(442, 9);
            this.comboBox_islem.Size = new System.Drawing.Size(94, 21);
            // checkBox1
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.AutoSize = true;
            this.checkBox1.Text = "";
            this.checkBox1.Location = new System.Drawing.Point(298, 12);
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            // dateTimePicker2
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(211, 9);
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            // dateTimePicker1
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(125, 9);
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            // labelf_tarih
            this.labelf_tarih.Name = "labelf_tarih";
            this.labelf_tarih.AutoEllipsis = true;
            this.labelf_tarih.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_tarih.Text = "xTarih Aralığı :";
            this.labelf_tarih.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_tarih.Location = new System.Drawing.Point(3, 12);
            this.labelf_tarih.Size = new System.Drawing.Size(120, 15);
            // labelf_islem
            this.labelf_islem.Name = "labelf_islem";
            this.labelf_islem.AutoEllipsis = true;
            this.labelf_islem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.labelf_islem.Text = "xİşlem :";
            this.labelf_islem.TextAlign = ContentAlignment.MiddleRight;
            this.labelf_islem.Location = new System.Drawing.Point(320, 12);
            this.labelf_islem.Size = new System.Drawing.Size(120, 15);
            // button_sil
            this.button_sil.Name = "button_sil";
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(856, 173);
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.Text = "xSeçiliyi Sil";
            // groupBox_progbar
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.Text = "";
            // label_progbar
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.AutoSize = true;
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.Text = "%1";
            // label_progbar_baslik
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // progressBar1
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            // groupBox_priview
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.Text = "";
            // c1PrintPreviewControl1
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            // button_priview
            this.button_priview.Name = "button_priview";
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.Text = "X";
            // label_priview
            this.label_priview.Name = "label_priview";
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.Text = "xpriview";
            // groupBoxy_yazdir
            this.groupBoxy_yazdir.Name = "groupBoxy_yazdir";
            this.groupBoxy_yazdir.Location = new System.Drawing.Point(271, 100);
            this.groupBoxy_yazdir.Size = new System.Drawing.Size(467, 515);
            this.groupBoxy_yazdir.Text = "";
            // c1FlexGridYaz
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            this.c1FlexGridYaz.ExtendLastCol = true;
            this.c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridYaz.Location = new System.Drawing.Point(337, 210);
            this.c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYaz.Size = new System.Drawing.Size(100, 167);
            this.c1FlexGridYaz.Visible = false;
            // labely_acik5
            this.labely_acik5.Name = "labely_acik5";
            this.labely_acik5.AutoEllipsis = true;
            this.labely_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik5.Location = new System.Drawing.Point(12, 465);
            this.labely_acik5.Size = new System.Drawing.Size(130, 15);
            this.labely_acik5.Text = "xAçıklama 5 :";
            this.labely_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labely_acik4
            this.labely_acik4.Name = "labely_acik4";
            this.labely_acik4.AutoEllipsis = true;
            this.labely_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik4.Location = new System.Drawing.Point(12, 436);
            this.labely_acik4.Size = new System.Drawing.Size(130, 15);
            this.labely_acik4.Text = "xAçıklama 4 :";
            this.labely_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBoxy_acik5
            this.comboBoxy_acik5.Name = "comboBoxy_acik5";
            this.comboBoxy_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik5.FormattingEnabled = true;
            this.comboBoxy_acik5.Location = new System.Drawing.Point(148, 462);
            this.comboBoxy_acik5.MaxLength = 255;
            this.comboBoxy_acik5.Size = new System.Drawing.Size(167, 23);
            // comboBoxy_acik4
            this.comboBoxy_acik4.Name = "comboBoxy_acik4";
            this.comboBoxy_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik4.FormattingEnabled = true;
            this.comboBoxy_acik4.Location = new System.Drawing.Point(148, 433);
            this.comboBoxy_acik4.MaxLength = 255;
            this.comboBoxy_acik4.Size = new System.Drawing.Size(167, 23);
            // comboBoxy_acik3
            this.comboBoxy_acik3.Name = "comboBoxy_acik3";
            this.comboBoxy_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik3.FormattingEnabled = true;
            this.comboBoxy_acik3.Location = new System.Drawing.Point(148, 404);
            this.comboBoxy_acik3.MaxLength = 255;
            this.comboBoxy_acik3.Size = new System.Drawing.Size(167, 23);
            // comboBoxy_acik2
            this.comboBoxy_acik2.Name = "comboBoxy_acik2";
            this.comboBoxy_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik2.FormattingEnabled = true;
            this.comboBoxy_acik2.Location = new System.Drawing.Point(148, 375);
            this.comboBoxy_acik2.MaxLength = 255;
            this.comboBoxy_acik2.Size = new System.Drawing.Size(167, 23);
            // comboBoxy_acik1
            this.comboBoxy_acik1.Name = "comboBoxy_acik1";
            this.comboBoxy_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_acik1.FormattingEnabled = true;
            this.comboBoxy_acik1.Location = new System.Drawing.Point(148, 346);
            this.comboBoxy_acik1.MaxLength = 255;
            this.comboBoxy_acik1.Size = new System.Drawing.Size(167, 23);
            // labely_acik3
            this.labely_acik3.Name = "labely_acik3";
            this.labely_acik3.AutoEllipsis = true;
            this.labely_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik3.Location = new System.Drawing.Point(12, 407);
            this.labely_acik3.Size = new System.Drawing.Size(130, 15);
            this.labely_acik3.Text = "xAçıklama 3 :";
            this.labely_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labely_acik2
            this.labely_acik2.Name = "labely_acik2";
            this.labely_acik2.AutoEllipsis = true;
            this.labely_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik2.Location = new System.Drawing.Point(12, 378);
            this.labely_acik2.Size = new System.Drawing.Size(130, 15);
            this.labely_acik2.Text = "xAçıklama 2 :";
            this.labely_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labely_acik1
            this.labely_acik1.Name = "labely_acik1";
            this.labely_acik1.AutoEllipsis = true;
            this.labely_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_acik1.Location = new System.Drawing.Point(12, 349);
            this.labely_acik1.Size = new System.Drawing.Size(130, 15);
            this.labely_acik1.Text = "xAçıklama 1 :";
            this.labely_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dateTimePickery_son_ode_tar
            this.dateTimePickery_son_ode_tar.Name = "dateTimePickery_son_ode_tar";
            this.dateTimePickery_son_ode_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_son_ode_tar.Location = new System.Drawing.Point(148, 317);
            this.dateTimePickery_son_ode_tar.Size = new System.Drawing.Size(167, 21);
            // labely_son_ode_tar
            this.labely_son_ode_tar.Name = "labely_son_ode_tar";
            this.labely_son_ode_tar.AutoEllipsis = true;
            this.labely_son_ode_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_son_ode_tar.Location = new System.Drawing.Point(12, 320);
            this.labely_son_ode_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_son_ode_tar.Text = "xSon Ödeme Tarihi :";
            this.labely_son_ode_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBoxy_sip_num
            this.textBoxy_sip_num.Name = "textBoxy_sip_num";
            this.textBoxy_sip_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_sip_num.Location = new System.Drawing.Point(148, 288);
            this.textBoxy_sip_num.MaxLength = 50;
            this.textBoxy_sip_num.Size = new System.Drawing.Size(167, 21);
            // labely_sip_num
            this.labely_sip_num.Name = "labely_sip_num";
            this.labely_sip_num.AutoEllipsis = true;
            this.labely_sip_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_sip_num.Location = new System.Drawing.Point(12, 291);
            this.labely_sip_num.Size = new System.Drawing.Size(130, 15);
            this.labely_sip_num.Text = "xSipariş Numarası :";
            this.labely_sip_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBoxy_duz_saa
            this.textBoxy_duz_saa.Name = "textBoxy_duz_saa";
            this.textBoxy_duz_saa.BackColor = System.Drawing.Color.White;
            this.textBoxy_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_duz_saa.Location = new System.Drawing.Point(148, 259);
            this.textBoxy_duz_saa.MaxLength = 50;
            this.textBoxy_duz_saa.Size = new System.Drawing.Size(167, 21);
            // labely_duz_saa
            this.labely_duz_saa.Name = "labely_duz_saa";
            this.labely_duz_saa.AutoEllipsis = true;
            this.labely_duz_saa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_saa.Location = new System.Drawing.Point(12, 262);
            this.labely_duz_saa.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_saa.Text = "xDüzenleme Saati :";
            this.labely_duz_saa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dateTimePickery_duz_tar
            this.dateTimePickery_duz_tar.Name = "dateTimePickery_duz_tar";
            this.dateTimePickery_duz_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_duz_tar.Location = new System.Drawing.Point(148, 230);
            this.dateTimePickery_duz_tar.Size = new System.Drawing.Size(167, 21);
            // labely_duz_tar
            this.labely_duz_tar.Name = "labely_duz_tar";
            this.labely_duz_tar.AutoEllipsis = true;
            this.labely_duz_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_duz_tar.Location = new System.Drawing.Point(12, 233);
            this.labely_duz_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_duz_tar.Text = "xDüzenleme Tarihi :";
            this.labely_duz_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dateTimePickery_fat_tar
            this.dateTimePickery_fat_tar.Name = "dateTimePickery_fat_tar";
            this.dateTimePickery_fat_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fat_tar.Location = new System.Drawing.Point(148, 201);
            this.dateTimePickery_fat_tar.Size = new System.Drawing.Size(167, 21);
            // labely_fat_tar
            this.labely_fat_tar.Name = "labely_fat_tar";
            this.labely_fat_tar.AutoEllipsis = true;
            this.labely_fat_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_tar.Location = new System.Drawing.Point(12, 204);
            this.labely_fat_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_tar.Text = "xFatura Tarihi :";
            this.labely_fat_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBoxy_fat_num
            this.textBoxy_fat_num.Name = "textBoxy_fat_num";
            this.textBoxy_fat_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_fat_num.Location = new System.Drawing.Point(148, 172);
            this.textBoxy_fat_num.MaxLength = 50;
            this.textBoxy_fat_num.Size = new System.Drawing.Size(167, 21);
            // labely_fat_num
            this.labely_fat_num.Name = "labely_fat_num";
            this.labely_fat_num.AutoEllipsis = true;
            this.labely_fat_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fat_num.Location = new System.Drawing.Point(12, 175);
            this.labely_fat_num.Size = new System.Drawing.Size(130, 15);
            this.labely_fat_num.Text = "xFatura Numarası :";
            this.labely_fat_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dateTimePickery_fii_sev_tar
            this.dateTimePickery_fii_sev_tar.Name = "dateTimePickery_fii_sev_tar";
            this.dateTimePickery_fii_sev_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_fii_sev_tar.Location = new System.Drawing.Point(148, 143);
            this.dateTimePickery_fii_sev_tar.Size = new System.Drawing.Size(167, 21);
            // labely_fii_sev_tar
            this.labely_fii_sev_tar.Name = "labely_fii_sev_tar";
            this.labely_fii_sev_tar.AutoEllipsis = true;
            this.labely_fii_sev_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_fii_sev_tar.Location = new System.Drawing.Point(12, 146);
            this.labely_fii_sev_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_fii_sev_tar.Text = "xFiili Sevk Tarihi :";
            this.labely_fii_sev_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBoxy_irs_num
            this.textBoxy_irs_num.Name = "textBoxy_irs_num";
            this.textBoxy_irs_num.BackColor = System.Drawing.Color.White;
            this.textBoxy_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxy_irs_num.Location = new System.Drawing.Point(148, 85);
            this.textBoxy_irs_num.MaxLength = 50;
            this.textBoxy_irs_num.Size = new System.Drawing.Size(167, 21);
            // dateTimePickery_irs_tar
            this.dateTimePickery_irs_tar.Name = "dateTimePickery_irs_tar";
            this.dateTimePickery_irs_tar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickery_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickery_irs_tar.Location = new System.Drawing.Point(148, 114);
            this.dateTimePickery_irs_tar.Size = new System.Drawing.Size(167, 21);
            // labely_irs_tar
            this.labely_irs_tar.Name = "labely_irs_tar";
            this.labely_irs_tar.AutoEllipsis = true;
            this.labely_irs_tar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_tar.Location = new System.Drawing.Point(12, 117);
            this.labely_irs_tar.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_tar.Text = "xİrsaliye Tarihi :";
            this.labely_irs_tar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labely_irs_num
            this.labely_irs_num.Name = "labely_irs_num";
            this.labely_irs_num.AutoEllipsis = true;
            this.labely_irs_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_irs_num.Location = new System.Drawing.Point(12, 88);
            this.labely_irs_num.Size = new System.Drawing.Size(130, 15);
            this.labely_irs_num.Text = "xİrsaliye Numarası :";
            this.labely_irs_num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labely_yazayar
            this.labely_yazayar.Name = "labely_yazayar";
            this.labely_yazayar.AutoEllipsis = true;
            this.labely_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labely_yazayar.Location = new System.Drawing.Point(12, 42);
            this.labely_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labely_yazayar.Text = "xYazdırma Ayarı :";
            this.labely_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBoxy_yazdir_ayar
            this.comboBoxy_yazdir_ayar.Name = "comboBoxy_yazdir_ayar";
            this.comboBoxy_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxy_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxy_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxy_yazdir_ayar.Location = new System.Drawing.Point(148, 38);
            this.comboBoxy_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            // buttony_yazdir
            this.buttony_yazdir.Name = "buttony_yazdir";
            this.buttony_yazdir.AutoEllipsis = true;
            this.buttony_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_yazdir.Location = new System.Drawing.Point(337, 37);
            this.buttony_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttony_yazdir.Text = "xYazdır";
            // buttony_menudencik
            this.buttony_menudencik.Name = "buttony_menudencik";
            this.buttony_menudencik.AutoEllipsis = true;
            this.buttony_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttony_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttony_menudencik.Location = new System.Drawing.Point(337, 71);
            this.buttony_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttony_menudencik.Text = "xMenüden Çık";
            // comboBox_yer
            this.comboBox_yer.Name = "comboBox_yer";
            this.comboBox_yer.Location = new System.Drawing.Point(125, 39);
            this.comboBox_yer.Size = new System.Drawing.Size(169, 21);
            // labelf_yer
            this.labelf_yer.Name = "labelf_yer";
            this.labelf_yer.Text = "xyer";
            this.labelf_yer.Location = new System.Drawing.Point(3, 42);
            this.labelf_yer.Size = new System.Drawing.Size(120, 15);
            // textBox_yeradi
            this.textBox_yeradi.Name = "textBox_yeradi";
            this.textBox_yeradi.BackColor = System.Drawing.Color.White;
            this.textBox_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yeradi.Location = new System.Drawing.Point(1322, 39);
            this.textBox_yeradi.Size = new System.Drawing.Size(94, 21);
            // textBox_yerkod
            this.textBox_yerkod.Name = "textBox_yerkod";
            this.textBox_yerkod.BackColor = System.Drawing.Color.White;
            this.textBox_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yerkod.Location = new System.Drawing.Point(1542, 9);
            this.textBox_yerkod.Size = new System.Drawing.Size(94, 21);
            // labelf_yeradi
            this.labelf_yeradi.Name = "labelf_yeradi";
            this.labelf_yeradi.AutoEllipsis = true;
            this.labelf_yeradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yeradi.Text = "xYer Adı :";
            this.labelf_yeradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_yeradi.Location = new System.Drawing.Point(1200, 42);
            this.labelf_yeradi.Size = new System.Drawing.Size(120, 15);
            // labelf_yerkod
            this.labelf_yerkod.Name = "labelf_yerkod";
            this.labelf_yerkod.AutoEllipsis = true;
            this.labelf_yerkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_yerkod.Text = "xYer Kodu :";
            this.labelf_yerkod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_yerkod.Location = new System.Drawing.Point(1420, 12);
            this.labelf_yerkod.Size = new System.Drawing.Size(120, 15);
            // groupBoxm_yazdir
            this.groupBoxm_yazdir.Name = "groupBoxm_yazdir";
            this.groupBoxm_yazdir.Location = new System.Drawing.Point(271, 179);
            this.groupBoxm_yazdir.Size = new System.Drawing.Size(467, 370);
            this.groupBoxm_yazdir.Text = "";
            // comboBoxm_acik3
            this.comboBoxm_acik3.Name = "comboBoxm_acik3";
            this.comboBoxm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik3.FormattingEnabled = true;
            this.comboBoxm_acik3.Location = new System.Drawing.Point(148, 259);
            this.comboBoxm_acik3.MaxLength = 255;
            this.comboBoxm_acik3.Size = new System.Drawing.Size(167, 23);
            // comboBoxm_acik2
            this.comboBoxm_acik2.Name = "comboBoxm_acik2";
            this.comboBoxm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik2.FormattingEnabled = true;
            this.comboBoxm_acik2.Location = new System.Drawing.Point(148, 230);
            this.comboBoxm_acik2.MaxLength = 255;
            this.comboBoxm_acik2.Size = new System.Drawing.Size(167, 23);
            // comboBoxm_acik1
            this.comboBoxm_acik1.Name = "comboBoxm_acik1";
            this.comboBoxm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik1.FormattingEnabled = true;
            this.comboBoxm_acik1.Location = new System.Drawing.Point(148, 201);
            this.comboBoxm_acik1.MaxLength = 255;
            this.comboBoxm_acik1.Size = new System.Drawing.Size(167, 23);
            // comboBoxm_tesalan
            this.comboBoxm_tesalan.Name = "comboBoxm_tesalan";
            this.comboBoxm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_tesalan.FormattingEnabled = true;
            this.comboBoxm_tesalan.Location = new System.Drawing.Point(148, 172);
            this.comboBoxm_tesalan.MaxLength = 255;
            this.comboBoxm_tesalan.Size = new System.Drawing.Size(167, 23);
            // comboBoxm_teseden
            this.comboBoxm_teseden.Name = "comboBoxm_teseden";
            this.comboBoxm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_teseden.FormattingEnabled = true;
            this.comboBoxm_teseden.Location = new System.Drawing.Point(148, 143);
            this.comboBoxm_teseden.MaxLength = 255;
            this.comboBoxm_teseden.Size = new System.Drawing.Size(167, 23);
            // labelm_acik5
            this.labelm_acik5.Name = "labelm_acik5";
            this.labelm_acik5.AutoEllipsis = true;
            this.labelm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik5.Location = new System.Drawing.Point(12, 320);
            this.labelm_acik5.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik5.Text = "xAçıklama 5 :";
            this.labelm_acik5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_acik4
            this.labelm_acik4.Name = "labelm_acik4";
            this.labelm_acik4.AutoEllipsis = true;
            this.labelm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik4.Location = new System.Drawing.Point(12, 291);
            this.labelm_acik4.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik4.Text = "xAçıklama 4 :";
            this.labelm_acik4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_acik3
            this.labelm_acik3.Name = "labelm_acik3";
            this.labelm_acik3.AutoEllipsis = true;
            this.labelm_acik3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik3.Location = new System.Drawing.Point(12, 262);
            this.labelm_acik3.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik3.Text = "xAçıklama 3 :";
            this.labelm_acik3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_acik2
            this.labelm_acik2.Name = "labelm_acik2";
            this.labelm_acik2.AutoEllipsis = true;
            this.labelm_acik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik2.Location = new System.Drawing.Point(12, 233);
            this.labelm_acik2.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik2.Text = "xAçıklama 2 :";
            this.labelm_acik2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_acik1
            this.labelm_acik1.Name = "labelm_acik1";
            this.labelm_acik1.AutoEllipsis = true;
            this.labelm_acik1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_acik1.Location = new System.Drawing.Point(12, 204);
            this.labelm_acik1.Size = new System.Drawing.Size(130, 15);
            this.labelm_acik1.Text = "xAçıklama 1 :";
            this.labelm_acik1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBoxm_saat
            this.textBoxm_saat.Name = "textBoxm_saat";
            this.textBoxm_saat.BackColor = System.Drawing.Color.White;
            this.textBoxm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxm_saat.Location = new System.Drawing.Point(148, 114);
            this.textBoxm_saat.MaxLength = 50;
            this.textBoxm_saat.Size = new System.Drawing.Size(167, 21);
            // labelm_tesalan
            this.labelm_tesalan.Name = "labelm_tesalan";
            this.labelm_tesalan.AutoEllipsis = true;
            this.labelm_tesalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tesalan.Location = new System.Drawing.Point(12, 175);
            this.labelm_tesalan.Size = new System.Drawing.Size(130, 15);
            this.labelm_tesalan.Text = "xTeslim Alan :";
            this.labelm_tesalan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_teseden
            this.labelm_teseden.Name = "labelm_teseden";
            this.labelm_teseden.AutoEllipsis = true;
            this.labelm_teseden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_teseden.Location = new System.Drawing.Point(12, 146);
            this.labelm_teseden.Size = new System.Drawing.Size(130, 15);
            this.labelm_teseden.Text = "xTeslim Eden :";
            this.labelm_teseden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dateTimePickerm_tarih
            this.dateTimePickerm_tarih.Name = "dateTimePickerm_tarih";
            this.dateTimePickerm_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickerm_tarih.Location = new System.Drawing.Point(148, 85);
            this.dateTimePickerm_tarih.Size = new System.Drawing.Size(167, 21);
            // labelm_saat
            this.labelm_saat.Name = "labelm_saat";
            this.labelm_saat.AutoEllipsis = true;
            this.labelm_saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_saat.Location = new System.Drawing.Point(12, 117);
            this.labelm_saat.Size = new System.Drawing.Size(130, 15);
            this.labelm_saat.Text = "xSaat :";
            this.labelm_saat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_tarih
            this.labelm_tarih.Name = "labelm_tarih";
            this.labelm_tarih.AutoEllipsis = true;
            this.labelm_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_tarih.Location = new System.Drawing.Point(12, 88);
            this.labelm_tarih.Size = new System.Drawing.Size(130, 15);
            this.labelm_tarih.Text = "xTarih :";
            this.labelm_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labelm_yazayar
            this.labelm_yazayar.Name = "labelm_yazayar";
            this.labelm_yazayar.AutoEllipsis = true;
            this.labelm_yazayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelm_yazayar.Location = new System.Drawing.Point(12, 42);
            this.labelm_yazayar.Size = new System.Drawing.Size(130, 15);
            this.labelm_yazayar.Text = "xYazdırma Ayarı :";
            this.labelm_yazayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBoxm_yazdir_ayar
            this.comboBoxm_yazdir_ayar.Name = "comboBoxm_yazdir_ayar";
            this.comboBoxm_yazdir_ayar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxm_yazdir_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_yazdir_ayar.FormattingEnabled = true;
            this.comboBoxm_yazdir_ayar.Location = new System.Drawing.Point(148, 38);
            this.comboBoxm_yazdir_ayar.Size = new System.Drawing.Size(167, 23);
            // buttonm_yazdir
            this.buttonm_yazdir.Name = "buttonm_yazdir";
            this.buttonm_yazdir.AutoEllipsis = true;
            this.buttonm_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_yazdir.Location = new System.Drawing.Point(337, 37);
            this.buttonm_yazdir.Size = new System.Drawing.Size(108, 25);
            this.buttonm_yazdir.Text = "xYazdır";
            // buttonm_menudencik
            this.buttonm_menudencik.Name = "buttonm_menudencik";
            this.buttonm_menudencik.AutoEllipsis = true;
            this.buttonm_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonm_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonm_menudencik.Location = new System.Drawing.Point(337, 71);
            this.buttonm_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonm_menudencik.Text = "xMenüden Çık";
            // comboBoxm_acik5
            this.comboBoxm_acik5.Name = "comboBoxm_acik5";
            this.comboBoxm_acik5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik5.FormattingEnabled = true;
            this.comboBoxm_acik5.Location = new System.Drawing.Point(148, 317);
            this.comboBoxm_acik5.MaxLength = 255;
            this.comboBoxm_acik5.Size = new System.Drawing.Size(167, 23);
            // comboBoxm_acik4
            this.comboBoxm_acik4.Name = "comboBoxm_acik4";
            this.comboBoxm_acik4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxm_acik4.FormattingEnabled = true;
            this.comboBoxm_acik4.Location = new System.Drawing.Point(148, 288);
            this.comboBoxm_acik4.MaxLength = 255;
            this.comboBoxm_acik4.Size = new System.Drawing.Size(167, 23);
            // button_rap_goster
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(857, 108);
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.Text = "xRaporu Göster";
            // comboBox_ebelge
            this.comboBox_ebelge.Name = "comboBox_ebelge";
            this.comboBox_ebelge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ebelge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ebelge.FormattingEnabled = true;
            this.comboBox_ebelge.Location = new System.Drawing.Point(1322, 9);
            this.comboBox_ebelge.Size = new System.Drawing.Size(94, 21);
            // labelf_ebelge
            this.labelf_ebelge.Name = "labelf_ebelge";
            this.labelf_ebelge.AutoEllipsis = true;
            this.labelf_ebelge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_ebelge.Text = "xE-Belge :";
            this.labelf_ebelge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelf_ebelge.Location = new System.Drawing.Point(1200, 12);
            this.labelf_ebelge.Size = new System.Drawing.Size(120, 15);
            // groupBox_urunara
            this.groupBox_urunara.Name = "groupBox_urunara";
            this.groupBox_urunara.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_urunara.Location = new System.Drawing.Point(304, 108);
            this.groupBox_urunara.Size = new System.Drawing.Size(298, 113);
            this.groupBox_urunara.Text = "";
            // label_urunara_bulunan
            this.label_urunara_bulunan.Name = "label_urunara_bulunan";
            this.label_urunara_bulunan.AutoEllipsis = true;
            this.label_urunara_bulunan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunara_bulunan.Location = new System.Drawing.Point(25, 74);
            this.label_urunara_bulunan.Size = new System.Drawing.Size(119, 21);
            this.label_urunara_bulunan.Text = "Bulunan : ";
            this.label_urunara_bulunan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_urunara_sayi
            this.label_urunara_sayi.Name = "label_urunara_sayi";
            this.label_urunara_sayi.AutoEllipsis = true;
            this.label_urunara_sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunara_sayi.Location = new System.Drawing.Point(193, 74);
            this.label_urunara_sayi.Size = new System.Drawing.Size(39, 21);
            this.label_urunara_sayi.Text = "0";
            this.label_urunara_sayi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // button_urunara_ileri
            this.button_urunara_ileri.Name = "button_urunara_ileri";
            this.button_urunara_ileri.AutoSize = true;
            this.button_urunara_ileri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara_ileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara_ileri.Location = new System.Drawing.Point(233, 74);
            this.button_urunara_ileri.Size = new System.Drawing.Size(39, 21);
            this.button_urunara_ileri.Text = ">";
            // button_urunara_geri
            this.button_urunara_geri.Name = "button_urunara_geri";
            this.button_urunara_geri.AutoSize = true;
            this.button_urunara_geri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara_geri.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara_geri.Location = new System.Drawing.Point(153, 74);
            this.button_urunara_geri.Size = new System.Drawing.Size(39, 21);
            this.button_urunara_geri.Text = "<";
            // textBox_urunara
            this.textBox_urunara.Name = "textBox_urunara";
            this.textBox_urunara.BackColor = System.Drawing.Color.White;
            this.textBox_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_urunara.Location = new System.Drawing.Point(153, 43);
            this.textBox_urunara.Size = new System.Drawing.Size(119, 21);
            // comboBox_urunara
            this.comboBox_urunara.Name = "comboBox_urunara";
            this.comboBox_urunara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urunara.FormattingEnabled = true;
            this.comboBox_urunara.Location = new System.Drawing.Point(25, 42);
            this.comboBox_urunara.Size = new System.Drawing.Size(119, 23);
            // button_urunara_kapat
            this.button_urunara_kapat.Name = "button_urunara_kapat";
            this.button_urunara_kapat.AutoSize = true;
            this.button_urunara_kapat.FlatStyle = FlatStyle.System;
            this.button_urunara_kapat.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.button_urunara_kapat.Location = new Point(267, 2);
            this.button_urunara_kapat.Size = new Size(29, 21);
            this.button_urunara_kapat.Text = "X";
            // label_urunaracizgi
            this.label_urunaracizgi.Name = "label_urunaracizgi";
            this.label_urunaracizgi.Location = new Point(0, 0);
            this.label_urunaracizgi.Size = new Size(400, 25);
            this.label_urunaracizgi.Text = "xurunaracizgi";
            // button_urunara
            this.button_urunara.Name = "button_urunara";
            this.button_urunara.AutoEllipsis = true;
            this.button_urunara.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urunara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunara.Location = new System.Drawing.Point(856, 305);
            this.button_urunara.Size = new System.Drawing.Size(108, 25);
            this.button_urunara.Text = "xÜrün Ara";
            this.groupBoxs1.Controls.Add(this.button_secyazdir);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Controls.Add(this.panel_filtre);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.button_urunara);
            this.panel_filtre.Controls.Add(this.comboBox_urunlerigoster);
            this.panel_filtre.Controls.Add(this.labelf_urunlerigoster);
            this.panel_filtre.Controls.Add(this.comboBox_birimfiyatlar);
            this.panel_filtre.Controls.Add(this.labelf_birimfiyatlar);
            this.panel_filtre.Controls.Add(this.textBox_kullanici);
            this.panel_filtre.Controls.Add(this.labelf_kullanici);
            this.panel_filtre.Controls.Add(this.textBox_aciklama);
            this.panel_filtre.Controls.Add(this.labelf_aciklama);
            this.panel_filtre.Controls.Add(this.textBox_fatno);
            this.panel_filtre.Controls.Add(this.textBox_irsno);
            this.panel_filtre.Controls.Add(this.labelf_fatno);
            this.panel_filtre.Controls.Add(this.labelf_irsno);
            this.panel_filtre.Controls.Add(this.comboBox_belge);
            this.panel_filtre.Controls.Add(this.labelf_belge);
            this.panel_filtre.Controls.Add(this.comboBox_islem);
            this.panel_filtre.Controls.Add(this.checkBox1);
            this.panel_filtre.Controls.Add(this.dateTimePicker2);
            this.panel_filtre.Controls.Add(this.dateTimePicker1);
            this.panel_filtre.Controls.Add(this.labelf_tarih);
            this.panel_filtre.Controls.Add(this.labelf_islem);
            this.panel_filtre.Controls.Add(this.comboBox_yer);
            this.panel_filtre.Controls.Add(this.labelf_yer);
            this.panel_filtre.Controls.Add(this.textBox_yeradi);
            this.panel_filtre.Controls.Add(this.textBox_yerkod);
            this.panel_filtre.Controls.Add(this.labelf_yeradi);
            this.panel_filtre.Controls.Add(this.labelf_yerkod);
            this.panel_filtre.Controls.Add(this.comboBox_ebelge);
            this.panel_filtre.Controls.Add(this.labelf_ebelge);
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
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
            this.groupBoxy_yazdir.Controls.Add(this.buttony_yazdir);
            this.groupBoxy_yazdir.Controls.Add(this.buttony_menudencik);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik3);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik2);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik1);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_tesalan);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_teseden);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik5);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik4);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik3);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik2);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_acik1);
            this.groupBoxm_yazdir.Controls.Add(this.textBoxm_saat);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_tesalan);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_teseden);
            this.groupBoxm_yazdir.Controls.Add(this.dateTimePickerm_tarih);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_saat);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_tarih);
            this.groupBoxm_yazdir.Controls.Add(this.labelm_yazayar);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_yazdir_ayar);
            this.groupBoxm_yazdir.Controls.Add(this.buttonm_yazdir);
            this.groupBoxm_yazdir.Controls.Add(this.buttonm_menudencik);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik5);
            this.groupBoxm_yazdir.Controls.Add(this.comboBoxm_acik4);
            this.groupBox_urunara.Controls.Add(this.label_urunara_bulunan);
            this.groupBox_urunara.Controls.Add(this.label_urunara_sayi);
            this.groupBox_urunara.Controls.Add(this.button_urunara_ileri);
            this.groupBox_urunara.Controls.Add(this.button_urunara_geri);
            this.groupBox_urunara.Controls.Add(this.textBox_urunara);
            this.groupBox_urunara.Controls.Add(this.comboBox_urunara);
            this.groupBox_urunara.Controls.Add(this.button_urunara_kapat);
            this.groupBox_urunara.Controls.Add(this.label_urunaracizgi);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBox_priview);
            this.Controls.Add(this.groupBoxy_yazdir);
            this.Controls.Add(this.groupBoxm_yazdir);
            this.Controls.Add(this.groupBox_urunara);
            this.timer1.Interval = 300;
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            this.comboBoxy_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_yazdir_ayar_KeyDown);
            this.comboBoxy_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxy_yazdir_ayar_SelectedValueChanged);
            this.textBoxy_irs_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_irs_num_KeyDown);
            this.dateTimePickery_irs_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_irs_tar_KeyDown);
            this.dateTimePickery_fii_sev_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fii_sev_tar_KeyDown);
            this.textBoxy_fat_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_fat_num_KeyDown);
            this.dateTimePickery_fat_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_fat_tar_KeyDown);
            this.dateTimePickery_duz_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_duz_tar_KeyDown);
            this.textBoxy_duz_saa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_duz_saa_KeyDown);
            this.textBoxy_sip_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxy_sip_num_KeyDown);
            this.dateTimePickery_son_ode_tar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickery_son_ode_tar_KeyDown);
            this.comboBoxy_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik1_KeyDown);
            this.comboBoxy_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik2_KeyDown);
            this.comboBoxy_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik3_KeyDown);
            this.comboBoxy_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik4_KeyDown);
            this.comboBoxy_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxy_acik5_KeyDown);
            this.comboBox_yer.SelectedValueChanged += new System.EventHandler(this.comboBox_yer_SelectedValueChanged);
            this.textBox_yerkod.TextChanged += new System.EventHandler(this.textBox_yerkod_TextChanged);
            this.textBox_yeradi.TextChanged += new System.EventHandler(this.textBox_yeradi_TextChanged);
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            this.buttonm_yazdir.Click += new System.EventHandler(this.buttonm_yazdir_Click);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            this.textBox_yerkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yerkod_KeyDown);
            this.textBox_yeradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_yeradi_KeyDown);
            this.textBox_irsno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_irsno_KeyDown);
            this.textBox_fatno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_fatno_KeyDown);
            this.textBox_aciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_aciklama_KeyDown);
            this.textBox_kullanici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kullanici_KeyDown);
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
            this.button_urunara_kapat.Click += new System.EventHandler(this.button_urunara_kapat_Click);
            this.comboBox_urunara.SelectedValueChanged += new System.EventHandler(this.comboBox_urunara_SelectedValueChanged);
            this.textBox_urunara.TextChanged += new System.EventHandler(this.textBox_urunara_TextChanged);
            this.button_urunara_geri.Click += new System.EventHandler(this.button_urunara_geri_Click);
            this.button_urunara_ileri.Click += new System.EventHandler(this.button_urunara_ileri_Click);
            this.button_urunara.Click += new System.EventHandler(this.button_urunara_Click);
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporHar_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporHar_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.Resize += new System.EventHandler(this.FormRaporHar_Resize);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            this.comboBox_islem.SelectedValueChanged += new System.EventHandler(this.comboBox_islem_SelectedValueChanged);
            this.comboBox_belge.SelectedValueChanged += new System.EventHandler(this.comboBox_belge_SelectedValueChanged);
            this.comboBox_urunlerigoster.SelectedValueChanged += new System.EventHandler(this.comboBox_urunlerigoster_SelectedValueChanged);
            this.comboBox_birimfiyatlar.SelectedValueChanged += new System.EventHandler(this.comboBox_birimfiyatlar_SelectedValueChanged);
            this.textBox_irsno.TextChanged += new System.EventHandler(this.textBox_irsno_TextChanged);
            this.textBox_fatno.TextChanged += new System.EventHandler(this.textBox_fatno_TextChanged);
            this.textBox_aciklama.TextChanged += new System.EventHandler(this.textBox_aciklama_TextChanged);
            this.textBox_kullanici.TextChanged += new System.EventHandler(this.textBox_kullanici_TextChanged);
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.button_secyazdir.Click += new System.EventHandler(this.button_secyazdir_Click);
            this.buttony_menudencik.Click += new System.EventHandler(this.buttony_menudencik_Click);
            this.buttony_yazdir.Click += new System.EventHandler(this.buttony_yazdir_Click);
            this.Activated += new System.EventHandler(this.FormRaporHar_Activated);
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            this.comboBoxm_yazdir_ayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_yazdir_ayar_KeyDown);
            this.dateTimePickerm_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerm_tarih_KeyDown);
            this.textBoxm_saat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxm_saat_KeyDown);
            this.comboBoxm_teseden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_teseden_KeyDown);
            this.comboBoxm_tesalan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_tesalan_KeyDown);
            this.comboBoxm_acik1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik1_KeyDown);
            this.comboBoxm_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik2_KeyDown);
            this.comboBoxm_acik3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik3_KeyDown);
            this.comboBoxm_acik4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik4_KeyDown);
            this.comboBoxm_acik5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxm_acik5_KeyDown);
            this.comboBoxm_yazdir_ayar.SelectedValueChanged += new System.EventHandler(this.comboBoxm_yazdir_ayar_SelectedValueChanged);
            this.buttonm_menudencik.Click += new System.EventHandler(this.buttonm_menudencik_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FormRaporHar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormRaporHar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
