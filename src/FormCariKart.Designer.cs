namespace WeldaFen
{
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using AxXtremeSuiteControls;
    using C1.Win.C1Input;
    using C1.Win.C1Preview;
    
    public partial class FormCariKart : Form
    {
		protected override void OnVisibleChanged(System.EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible)
			{
				MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
				this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLOR_3DFACE);
			}
		}
        #region Windows Form Designer generated code

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;

        private AxXtremeSuiteControls.AxTabControl axTabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;

        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
        private System.Windows.Forms.Panel panelbr5;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim5;
        private System.Windows.Forms.Panel panelbr4;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim4;
        private System.Windows.Forms.Panel panelbr3;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim3;
        private System.Windows.Forms.Panel panelbr2;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim2;
        private System.Windows.Forms.Panel panelbr1;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;



        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_bilgi;
        private System.Windows.Forms.Label label_kodnum;
        private System.Windows.Forms.Label label_caradi;
        private System.Windows.Forms.Label label_bakiye;
        private System.Windows.Forms.TextBox textBox_kodnum;
        private System.Windows.Forms.TextBox textBox_hestur;
        private System.Windows.Forms.TextBox textBox_bakiye;
        private System.Windows.Forms.TextBox textBox_caradi;
        private System.Windows.Forms.Label label_hesrisklimit;
        private System.Windows.Forms.Label label_bilgi5;
        private System.Windows.Forms.Label label_bilgi2;
        private System.Windows.Forms.Label label_bilgi4;
        private System.Windows.Forms.Label label_bilgi3;
        private System.Windows.Forms.Label label_bilgi1;
        private System.Windows.Forms.Label label_fatvn;
        private System.Windows.Forms.Label label_fatvd;
        private System.Windows.Forms.Label label_fatseh;
        private System.Windows.Forms.Label label_fatilce;
        private System.Windows.Forms.Label label_fatadr;
        private System.Windows.Forms.Label label_fatunv;
        private System.Windows.Forms.Label label_web;
        private System.Windows.Forms.Label label_eposta;
        private System.Windows.Forms.Label label_safigr;
        private System.Windows.Forms.Label label_hestur;
        private System.Windows.Forms.TextBox textBox_tel2;
        private System.Windows.Forms.TextBox textBox_tel1;
        private System.Windows.Forms.Label label_tel2;
        private System.Windows.Forms.Label label_tel1;



        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_not;
        private System.Windows.Forms.TextBox textBox_fatvn;
        private System.Windows.Forms.TextBox textBox_fatilce;
        private System.Windows.Forms.TextBox textBox_fatvd;
        private System.Windows.Forms.TextBox textBox_fatadr;
        private System.Windows.Forms.TextBox textBox_fatseh;
        private System.Windows.Forms.TextBox textBox_fatunv;
        private System.Windows.Forms.TextBox textBox_bilgi3;
        private System.Windows.Forms.TextBox textBox_bilgi5;
        private System.Windows.Forms.TextBox textBox_bilgi2;
        private System.Windows.Forms.TextBox textBox_bilgi4;
        private System.Windows.Forms.TextBox textBox_bilgi1;
        private System.Windows.Forms.TextBox textBox_web;
        private System.Windows.Forms.TextBox textBox_hesrisklimit;
        private System.Windows.Forms.TextBox textBox_eposta;
        private System.Windows.Forms.TextBox textBox_safigr;



        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel_filtre;
        private System.Windows.Forms.TextBox textBox_aciklama;
        private System.Windows.Forms.Label labelf_aciklama;
        private System.Windows.Forms.TextBox textBox_fatno;
        private System.Windows.Forms.TextBox textBox_irsno;
        private System.Windows.Forms.Label labelf_fatno;
        private System.Windows.Forms.Label labelf_irsno;
        private System.Windows.Forms.ComboBox comboBox_belge;
        private System.Windows.Forms.Label labelf_belge;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.ComboBox comboBox_ekstur;
        private System.Windows.Forms.Label labelf_ekstur;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelf_tarih;
        private System.Windows.Forms.Label labelf_islem;
        private System.Windows.Forms.TextBox textBox_kullanici;
        private System.Windows.Forms.Label labelf_kullanici;
        private System.Windows.Forms.ComboBox comboBox_urunlerigoster;
        private Label labelf_urunlerigoster;
        private System.Windows.Forms.ComboBox comboBox_birimfiyatlar;
        private Label labelf_birimfiyatlar;
        private Timer timer1;

        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.Label label_progbar;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;



        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxp_heko;
        private System.Windows.Forms.Label labelp_tutar_pt;
        private System.Windows.Forms.DateTimePicker dateTimePickerp_tarih;
        private System.Windows.Forms.ComboBox comboBoxp_acik;
        private System.Windows.Forms.TextBox textBoxp_tutar;
        private System.Windows.Forms.Label labelp_tarih;
        private System.Windows.Forms.Label labelp_aciklama;
        private System.Windows.Forms.Label labelp_tutar;
        private System.Windows.Forms.Button buttonp_bul;
        private System.Windows.Forms.TextBox textBoxp_head;
        private System.Windows.Forms.Label labelp_hesap_adi;
        private System.Windows.Forms.Label labelp_hesap_kodu;
        private System.Windows.Forms.Label labelp_yer;
        private System.Windows.Forms.ComboBox comboBoxp_yer;
        private System.Windows.Forms.Label labelp_islem;
        private System.Windows.Forms.ComboBox comboBoxp_pislem;
        private System.Windows.Forms.Button buttonp_kaydet;
        private System.Windows.Forms.Button buttonp_menuden_cik;



        private System.Windows.Forms.GroupBox groupBoxbs1;
        private System.Windows.Forms.Button button_bank_menudencik;
        private System.Windows.Forms.Button button_bank_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridbs1;
        private System.Windows.Forms.TextBox textBoxbs6;
        private System.Windows.Forms.Label labelfb_iban;
        private System.Windows.Forms.TextBox textBoxbs3;
        private System.Windows.Forms.Label labelfb_subekodu;
        private System.Windows.Forms.TextBox textBoxbs5;
        private System.Windows.Forms.Label labelfb_hesapno;
        private System.Windows.Forms.TextBox textBoxbs4;
        private System.Windows.Forms.TextBox textBoxbs2;
        private System.Windows.Forms.Label labelfb_subeadi;
        private System.Windows.Forms.Label labelfb_bankaadi;
        private System.Windows.Forms.TextBox textBoxbs1;
        private System.Windows.Forms.Label labelfb_bankakodu;



        private System.Windows.Forms.GroupBox groupBoxkks1;
        private System.Windows.Forms.Button button_kkar_menudencik;
        private System.Windows.Forms.Button button_kkar_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridkks1;
        private System.Windows.Forms.TextBox textBoxkks6;
        private System.Windows.Forms.Label labelfkk_iban;
        private System.Windows.Forms.TextBox textBoxkks3;
        private System.Windows.Forms.Label labelfkk_subekodu;
        private System.Windows.Forms.TextBox textBoxkks5;
        private System.Windows.Forms.Label labelfkk_hesapno;
        private System.Windows.Forms.TextBox textBoxkks4;
        private System.Windows.Forms.TextBox textBoxkks2;
        private System.Windows.Forms.Label labelfkk_subeadi;
        private System.Windows.Forms.Label labelfkk_kkartiadi;
        private System.Windows.Forms.TextBox textBoxkks1;
        private System.Windows.Forms.Label labelfkk_kkartikodu;



        private System.Windows.Forms.GroupBox groupBoxks1;
        private System.Windows.Forms.Button button_kasa_menudencik;
        private System.Windows.Forms.Button button_kasa_seciliyisec;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private System.Windows.Forms.TextBox textBoxks4;
        private System.Windows.Forms.Label labelfk_bilgi2;
        private System.Windows.Forms.TextBox textBoxks3;
        private System.Windows.Forms.TextBox textBoxks2;
        private System.Windows.Forms.Label labelfk_bilgi1;
        private System.Windows.Forms.Label labelfk_kasaadi;
        private System.Windows.Forms.TextBox textBoxks1;
        private System.Windows.Forms.Label labelfk_kasakodu;




        private System.Windows.Forms.GroupBox groupBoxy_yazdir;
        private C1FlexGrid c1FlexGridYaz;
        private System.Windows.Forms.Label labely_acik5;
        private System.Windows.Forms.Label labely_acik4;
        private System.Windows.Forms.ComboBox comboBoxy_acik5;
        private System.Windows.Forms.ComboBox comboBoxy_acik4;
        private System.Windows.Forms.ComboBox comboBoxy_acik3;
        private System.Windows.Forms.ComboBox comboBoxy_acik2;
        private System.Windows.Forms.ComboBox comboBoxy_acik1;
        private System.Windows.Forms.Label labely_acik3;
        private System.Windows.Forms.Label labely_acik2;
        private System.Windows.Forms.Label labely_acik1;
        private System.Windows.Forms.DateTimePicker dateTimePickery_son_ode_tar;
        private System.Windows.Forms.Label labely_son_ode_tar;
        private System.Windows.Forms.TextBox textBoxy_sip_num;
        private System.Windows.Forms.Label labely_sip_num;
        private System.Windows.Forms.TextBox textBoxy_duz_saa;
        private System.Windows.Forms.Label labely_duz_saa;
        private System.Windows.Forms.DateTimePicker dateTimePickery_duz_tar;
        private System.Windows.Forms.Label labely_duz_tar;
        private System.Windows.Forms.DateTimePicker dateTimePickery_fat_tar;
        private System.Windows.Forms.Label labely_fat_tar;
        private System.Windows.Forms.TextBox textBoxy_fat_num;
        private System.Windows.Forms.Label labely_fat_num;
        private System.Windows.Forms.DateTimePicker dateTimePickery_fii_sev_tar;
        private System.Windows.Forms.Label labely_fii_sev_tar;
        private System.Windows.Forms.TextBox textBoxy_irs_num;
        private System.Windows.Forms.DateTimePicker dateTimePickery_irs_tar;
        private System.Windows.Forms.Label labely_irs_tar;
        private System.Windows.Forms.Label labely_irs_num;
        private System.Windows.Forms.Label labely_yazayar;
        private System.Windows.Forms.ComboBox comboBoxy_yazdir_ayar;
        private System.Windows.Forms.Button buttony_yazdir;
        private System.Windows.Forms.Button buttony_menudencik;



        private System.Windows.Forms.GroupBox groupBoxm_yazdir;
        private System.Windows.Forms.ComboBox comboBoxm_acik5;
        private System.Windows.Forms.ComboBox comboBoxm_acik4;
        private System.Windows.Forms.ComboBox comboBoxm_acik3;
        private System.Windows.Forms.ComboBox comboBoxm_acik2;
        private System.Windows.Forms.ComboBox comboBoxm_acik1;
        private System.Windows.Forms.ComboBox comboBoxm_tesalan;
        private System.Windows.Forms.ComboBox comboBoxm_teseden;
        private System.Windows.Forms.Label labelm_acik5;
        private System.Windows.Forms.Label labelm_acik4;
        private System.Windows.Forms.Label labelm_acik3;
        private System.Windows.Forms.Label labelm_acik2;
        private System.Windows.Forms.Label labelm_acik1;
        private System.Windows.Forms.TextBox textBoxm_saat;
        private System.Windows.Forms.Label labelm_tesalan;
        private System.Windows.Forms.Label labelm_teseden;
        private System.Windows.Forms.DateTimePicker dateTimePickerm_tarih;
        private System.Windows.Forms.Label labelm_saat;
        private System.Windows.Forms.Label labelm_tarih;
        private System.Windows.Forms.Label labelm_yazayar;
        private System.Windows.Forms.ComboBox comboBoxm_yazdir_ayar;
        private System.Windows.Forms.Button buttonm_yazdir;
        private System.Windows.Forms.Button buttonm_menudencik;



        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button_birlesekle;
        private System.Windows.Forms.Button button_secyazdir;
        private System.Windows.Forms.Button button_paraalver;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.Button button_duzenle;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_uruntoplam;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBoxut1;
        private System.Windows.Forms.DateTimePicker dateTimePickerut2;
        private System.Windows.Forms.DateTimePicker dateTimePickerut1;
        private System.Windows.Forms.Label labelut_tarih;
        private System.Windows.Forms.Button buttonut_goster;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridut1;
        private System.Windows.Forms.Button buttonut_excel;
        private System.Windows.Forms.Button buttonut_yazdir;
        private System.Windows.Forms.Button buttonut_menudencik;

        private System.Windows.Forms.Button button_takvim;
        private System.Windows.Forms.GroupBox groupBox7;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridtat1;
        private System.Windows.Forms.Button buttonta_secduz;
        private System.Windows.Forms.Button buttonta_secsil;
        private System.Windows.Forms.Button buttonta_menudencik;
        private System.Windows.Forms.Button buttonta_ekle;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridta1;
        private System.Windows.Forms.GroupBox groupBoxtak;
        private System.Windows.Forms.ComboBox comboBoxtak_acik;
        private System.Windows.Forms.Label labeltak_acik;
        private System.Windows.Forms.ComboBox comboBoxtak_tur;
        private System.Windows.Forms.Label labeltak_tur;
        private System.Windows.Forms.ComboBox comboBoxtak_pt;
        private System.Windows.Forms.TextBox textBoxtak_tutar;
        private System.Windows.Forms.Label labeltak_tutar;
        private System.Windows.Forms.Label labeltak_tarih;
        private System.Windows.Forms.DateTimePicker dateTimePickertak_tarih;
        private System.Windows.Forms.ComboBox comboBoxtak_islem;
        private System.Windows.Forms.Button buttontak_kaydetcik;
        private System.Windows.Forms.Button buttontak_menudencik;
        private System.Windows.Forms.Label labeltak_baslik;
        private System.Windows.Forms.Label labeltak_islem;
        private System.Windows.Forms.Button buttontak_kaydet;
        private System.Windows.Forms.Button buttonta_excel;
        private System.Windows.Forms.Button buttonta_yazdir;
        private System.Windows.Forms.Button button_urunara;
        private System.Windows.Forms.GroupBox groupBox_urunara;
        private System.Windows.Forms.Label label_urunara_bulunan;
        private System.Windows.Forms.Label label_urunara_sayi;
        private System.Windows.Forms.Button button_urunara_ileri;
        private System.Windows.Forms.Button button_urunara_geri;
        private System.Windows.Forms.TextBox textBox_urunara;
        private System.Windows.Forms.ComboBox comboBox_urunara;
        private System.Windows.Forms.Button button_urunara_kapat;
        private System.Windows.Forms.Label label_urunaracizgi;
        private System.Windows.Forms.Button button_iade;
        private System.Windows.Forms.Button buttonta_taksitmatik;
        private System.Windows.Forms.GroupBox groupBoxtakmat;
        private System.Windows.Forms.TextBox textBoxtakmat_sayi;
        private System.Windows.Forms.Label labeltakmat_sayi;
        private System.Windows.Forms.ComboBox comboBoxtakmat_acik;
        private System.Windows.Forms.Label labeltakmat_acik;
        private System.Windows.Forms.ComboBox comboBoxtakmat_tur;
        private System.Windows.Forms.Label labeltakmat_tur;
        private System.Windows.Forms.ComboBox comboBoxtakmat_pt;
        private System.Windows.Forms.TextBox textBoxtakmat_tutar;
        private System.Windows.Forms.Label labeltakmat_tutar;
        private System.Windows.Forms.Label labeltakmat_tarih;
        private System.Windows.Forms.DateTimePicker dateTimePickertakmat_tarih;
        private System.Windows.Forms.ComboBox comboBoxtakmat_islem;
        private System.Windows.Forms.Button buttontakmat_menudencik;
        private System.Windows.Forms.Label labeltakmat_baslik;
        private System.Windows.Forms.Label labeltakmat_islem;
        private System.Windows.Forms.Button buttontakmat_kaydet;
        
        public int formIndexNo = 0;

        public int formCariKartCariId = 0;

        private bool konumlandiryap = true;

        private bool sorguyap = true;

        private string cariHesapPt = "";
        private string cariHesapHt = "";

        private string resim1DosyaAdi = "";
        private string resim2DosyaAdi = "";
        private string resim3DosyaAdi = "";
        private string resim4DosyaAdi = "";
        private string resim5DosyaAdi = "";


        private string notyazicache = "";


        private int secilenpid = 0;
        private string secilenppt = "";

        private bool cikarkensorguyap = false;


        System.Collections.Generic.List<bulunanDeger> bulunanDegerList = new System.Collections.Generic.List<bulunanDeger>();
        private int urunaraGosterilenIndex = 0;

        private System.Data.DataTable otvdtYaz;
        private System.Data.DataTable oivdtYaz;
        private System.Data.DataTable kdvdtYaz;
        private System.Data.DataTable tevdtYaz;


        private int yazilacakid = 0;








        private decimal faturaaltiskontoTutarYaz = 0;
        private decimal toplamtutar_altYaz = 0;
        private decimal iskontotutar_altYaz = 0;
        private decimal altiskontotutar_altYaz = 0;
        private decimal aratoplamtutar_altYaz = 0;
        private decimal otvtoplam_altYaz = 0;
        private decimal oivtoplam_altYaz = 0;
        private decimal kdvtoplam_altYaz = 0;
        private decimal tevkifattoplam_altYaz = 0;
        private decimal geneltoplam_altYaz = 0;
        private decimal yuvarlamaTutarYaz = 0;
        private decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        private decimal tevkifatoncesiaratoplam_altYaz = 0;
        private decimal oncekiBakiye_altYaz = 0;
        private decimal sonBakiye_altYaz = 0;
        private string bakiyept_altYaz = "";
        private string islemptYaz = "";
        private string kur1_altYaz = "";
        private string kur2_altYaz = "";
        private string kur3_altYaz = "";
        private bool kdv1Yaz = false;
        private bool kdv2Yaz = false;
        private bool kdv3Yaz = false;
        private bool kdv4Yaz = false;
        private bool otv1Yaz = false;
        private bool otv2Yaz = false;
        private bool oiv1Yaz = false;
        private bool oiv2Yaz = false;
        private bool tevkifat1Yaz = false;
        private bool tevkifat2Yaz = false;




        private int guncelle_urun_tanimduz = Guncelle.urun_tanimduz;
        private int guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;

        private int guncelle_kasa = Guncelle.kasa;
        private int guncelle_banka = Guncelle.banka;
        private int guncelle_kkarti = Guncelle.kkarti;

        private int guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormCariKart()
        {
            InitializeComponent();
        }

        private void konumlandir()
        {
            if (!konumlandiryap) return;
            try
            {
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;

                groupBox5.Left = this.Width / 2 - groupBox5.Width / 2 - 20;
                groupBox5.Top = this.Height / 2 - groupBox5.Height / 2 + 34;


                groupBox2.Width = this.Width - 39;


                groupBox4.Width = this.Width - 51;
                groupBox4.Height = this.Height - 192;



                c1FlexGrid1.Height = this.Height - 294;
                c1FlexGrid1.Width = this.Width - 205;




                groupBox6.Left = this.Width / 2 - groupBox6.Width / 2 - 20;
                groupBox6.Height = this.Height - 234;
                c1FlexGridut1.Height = this.Height - 330;


                groupBox7.Left = this.Width / 2 - groupBox7.Width / 2 - 20;
                groupBox7.Height = this.Height - 234;
                c1FlexGridta1.Height = this.Height - 300;


                panel_filtre.Width = c1FlexGrid1.Width + 6;
                if (panel_filtre.HorizontalScroll.Visible == true)
                {
                    labelf_tarih.Top = 4;
                    dateTimePicker1.Top = 1;
                    dateTimePicker2.Top = 1;
                    checkBox1.Top = 4;
                    labelf_islem.Top = 4;
                    comboBox_islem.Top = 1;
                    labelf_irsno.Top = 4;
                    textBox_irsno.Top = 1;
                    labelf_aciklama.Top = 4;
                    textBox_aciklama.Top = 1;
                    labelf_urunlerigoster.Top = 4;
                    comboBox_urunlerigoster.Top = 1;

                    labelf_ekstur.Top = 29;
                    comboBox_ekstur.Top = 26;
                    labelf_belge.Top = 29;
                    comboBox_belge.Top = 26;
                    labelf_fatno.Top = 29;
                    textBox_fatno.Top = 26;
                    labelf_kullanici.Top = 29;
                    textBox_kullanici.Top = 26;
                    labelf_birimfiyatlar.Top = 29;
                    comboBox_birimfiyatlar.Top = 26;

                }
                else
                {
                    labelf_tarih.Top = 12;
                    dateTimePicker1.Top = 9;
                    dateTimePicker2.Top = 9;
                    checkBox1.Top = 12;
                    labelf_islem.Top = 12;
                    comboBox_islem.Top = 9;
                    labelf_irsno.Top = 12;
                    textBox_irsno.Top = 9;
                    labelf_aciklama.Top = 12;
                    textBox_aciklama.Top = 9;
                    labelf_urunlerigoster.Top = 12;
                    comboBox_urunlerigoster.Top = 9;

                    labelf_ekstur.Top = 42;
                    comboBox_ekstur.Top = 39;
                    labelf_belge.Top = 42;
                    comboBox_belge.Top = 39;
                    labelf_fatno.Top = 42;
                    textBox_fatno.Top = 39;
                    labelf_kullanici.Top = 42;
                    textBox_kullanici.Top = 39;
                    labelf_birimfiyatlar.Top = 42;
                    comboBox_birimfiyatlar.Top = 39;
                }


                panel6.Height = this.Height - 425;
                if (panel6.VerticalScroll.Visible == true)
                {
                    panel6.Width = 134;
                    panel6.Left = this.Width - 194;
                }
                else
                {
                    panel6.Width = 120;
                    panel6.Left = this.Width - 182;
                }


                textBox_not.Width = groupBox2.Width - 810;

                axTabControl1.Left = groupBox2.Width - axTabControl1.Width - 6;



                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;


                groupBoxy_yazdir.Left = this.Width / 2 - groupBoxy_yazdir.Width / 2 - 8;
                groupBoxy_yazdir.Top = this.Height / 2 - groupBoxy_yazdir.Height / 2 - 22;

                groupBoxm_yazdir.Left = this.Width / 2 - groupBoxm_yazdir.Width / 2 - 8;
                groupBoxm_yazdir.Top = this.Height / 2 - groupBoxm_yazdir.Height / 2 - 22;


                c1FlexGridt1.Left = this.Width - 189;
                c1FlexGridt1.Top = this.Height - 316;
                c1FlexGridtat1.Top = this.Height - 378;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;

                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;

                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;



                groupBoxtak.Left = this.Width / 2 - groupBoxtak.Width / 2 - 8;
                groupBoxtak.Top = this.Height / 2 - groupBoxtak.Height / 2 - 22;

                groupBoxtakmat.Left = this.Width / 2 - groupBoxtakmat.Width / 2 - 8;
                groupBoxtakmat.Top = this.Height / 2 - groupBoxtakmat.Height / 2 - 22;

                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                c1FlexGridks1.Height = this.Height - 178;
                button_kasa_seciliyisec.Left = this.Width - 167;
                button_kasa_menudencik.Left = this.Width - 167;

                groupBoxbs1.Width = this.Width - 39;
                groupBoxbs1.Height = this.Height - 55;
                c1FlexGridbs1.Width = this.Width - 200;
                c1FlexGridbs1.Height = this.Height - 178;
                button_bank_seciliyisec.Left = this.Width - 167;
                button_bank_menudencik.Left = this.Width - 167;

                groupBoxkks1.Width = this.Width - 39;
                groupBoxkks1.Height = this.Height - 55;
                c1FlexGridkks1.Width = this.Width - 200;
                c1FlexGridkks1.Height = this.Height - 178;
                button_kkar_seciliyisec.Left = this.Width - 167;
                button_kkar_menudencik.Left = this.Width - 167;

                groupBox_urunara.Left = c1FlexGrid1.Width / 2 - groupBox_urunara.Width / 2 + 25;
            }
            catch
            {

            }
        }

        #endregion
    }



}
