/*
 * Shows a searchable list of active rows from the banka table whose tur is 'r', lays out many
 * overlapping panels and grids to fit the form's size, and works out balances for a movement that
 * is about to be printed. sorgu builds a LocalDB connection from Zalsatia.instanceName and
 * Zalsatia.sirketdosyaadi, fills c1FlexGrids1 using six LIKE filters taken from text boxes, and
 * then calls gr1haz to set headers, formats and saved column widths. konumlandir recomputes every
 * position from the form's current Width and Height. OnVisibleChanged reapplies the MdiForm skin
 * each time the form becomes visible. bilgileriYukleYazMak reads one hareket row and stores its
 * results in the *_altYaz fields and islemptYaz rather than returning them, and perakendeSatisYeri
 * decides which balance table it reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using XtremeSuiteControls;
using System.Management;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormKkartiIsl : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.TextBox textBoxs3;
        private System.Windows.Forms.TextBox textBoxs2;
        private System.Windows.Forms.Label labelf_subekodu;
        private System.Windows.Forms.Label labelf_kkartiadi;
        private System.Windows.Forms.TextBox textBoxs1;
        private System.Windows.Forms.Label labelf_kkartikodu;
        private System.Windows.Forms.TextBox textBoxs4;
        private System.Windows.Forms.Label labelf_subeadi;
        private System.Windows.Forms.Timer timer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private System.Windows.Forms.Button button_paracik;
        private System.Windows.Forms.Button button_paragir;
        private System.Windows.Forms.Button button_harincele;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_kasaadi;
        private System.Windows.Forms.TextBox textBox_kasakod;
        private System.Windows.Forms.Label label_kkartiadi;
        private System.Windows.Forms.Label label_kkartikod;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.TextBox textBox_bakiye;
        private System.Windows.Forms.Label label_bakiye;
        private System.Windows.Forms.Label label_bakiye_pt;
        private System.Windows.Forms.Label label_yer;
        private System.Windows.Forms.ComboBox comboBox_yer;
        private System.Windows.Forms.Button button_bul;
        private System.Windows.Forms.TextBox textBox_head;
        private System.Windows.Forms.Label label_hesap_adi;
        private System.Windows.Forms.TextBox textBox_heko;
        private System.Windows.Forms.Label label_hesap_kodu;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.ComboBox comboBox_acik;
        private System.Windows.Forms.Label label_tutar_pt;
        private System.Windows.Forms.DateTimePicker dateTimePicker_tarih;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Label label_yer2;
        private System.Windows.Forms.ComboBox comboBox_yer2;
        private System.Windows.Forms.GroupBox groupBoxcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private System.Windows.Forms.Button button_cari_menudencik;
        private System.Windows.Forms.Button button_cari_seciliyisec;
        private System.Windows.Forms.TextBox textBoxcs9;
        private System.Windows.Forms.TextBox textBoxcs8;
        private System.Windows.Forms.TextBox textBoxcs7;
        private System.Windows.Forms.TextBox textBoxcs6;
        private System.Windows.Forms.TextBox textBoxcs5;
        private System.Windows.Forms.TextBox textBoxcs4;
        private System.Windows.Forms.TextBox textBoxcs3;
        private System.Windows.Forms.Label labelfc_bilgi3;
        private System.Windows.Forms.ComboBox comboBoxcs1;
        private System.Windows.Forms.CheckBox check_cari_resgos;
        private System.Windows.Forms.Label labelfc_bilgi2;
        private System.Windows.Forms.Label labelfc_bilgi1;
        private System.Windows.Forms.Label labelfc_adres;
        private System.Windows.Forms.Label labelfc_unvan;
        private System.Windows.Forms.Label labelfc_tel2;
        private System.Windows.Forms.Label labelfc_tel1;
        private System.Windows.Forms.Label labelfc_hestur;
        private System.Windows.Forms.TextBox textBoxcs2;
        private System.Windows.Forms.Label labelfc_adi;
        private System.Windows.Forms.TextBox textBoxcs1;
        private System.Windows.Forms.Label labelfc_kodnum;
        private System.Windows.Forms.GroupBox groupBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs1;
        private System.Windows.Forms.PictureBox pictureBoxcs5;
        private System.Windows.Forms.PictureBox pictureBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs4;
        private System.Windows.Forms.PictureBox pictureBoxcs3;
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
        private System.Windows.Forms.Label label_buyukresim_ustbar;
        private System.Windows.Forms.GroupBox groupBoxps1;
        private System.Windows.Forms.Button button_pers_menudencik;
        private System.Windows.Forms.Button button_pers_seciliyisec;
        private System.Windows.Forms.CheckBox check_pers_resgos;
        private System.Windows.Forms.GroupBox groupBoxps2;
        private System.Windows.Forms.PictureBox pictureBoxps1;
        private System.Windows.Forms.PictureBox pictureBoxps5;
        private System.Windows.Forms.PictureBox pictureBoxps2;
        private System.Windows.Forms.PictureBox pictureBoxps4;
        private System.Windows.Forms.PictureBox pictureBoxps3;
        private System.Windows.Forms.ComboBox comboBoxfp_bilgi2;
        private System.Windows.Forms.ComboBox comboBoxfp_bilgi1;
        private System.Windows.Forms.ComboBox comboBoxfp_gorevi;
        private System.Windows.Forms.Label labelfp_bilgi2;
        private System.Windows.Forms.Label labelfp_bilgi1;
        private System.Windows.Forms.TextBox textBoxfp_tel2;
        private System.Windows.Forms.Label labelfp_tel2;
        private System.Windows.Forms.TextBox textBoxfp_tel1;
        private System.Windows.Forms.Label labelfp_tel1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridps1;
        private System.Windows.Forms.TextBox textBoxfp_adres;
        private System.Windows.Forms.Label labelfp_adres;
        private System.Windows.Forms.TextBox textBoxfp_adsoyad;
        private System.Windows.Forms.Label labelfp_adsoyad;
        private System.Windows.Forms.Label labelfp_gorevi;
        private System.Windows.Forms.TextBox textBoxfp_perskodu;
        private System.Windows.Forms.Label labelfp_perskodu;
        private System.Windows.Forms.GroupBox groupBoxks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private System.Windows.Forms.TextBox textBoxks4;
        private System.Windows.Forms.Label labelfk_bilgi2;
        private System.Windows.Forms.TextBox textBoxks3;
        private System.Windows.Forms.TextBox textBoxks2;
        private System.Windows.Forms.Label labelfk_bilgi1;
        private System.Windows.Forms.Label labelfk_kasaadi;
        private System.Windows.Forms.TextBox textBoxks1;
        private System.Windows.Forms.Label labelfk_kasakodu;
        private System.Windows.Forms.GroupBox groupBoxkks1;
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
        private System.Windows.Forms.GroupBox groupBoxbs1;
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
        private System.Windows.Forms.Button button_bank_menudencik;
        private System.Windows.Forms.Button button_bank_seciliyisec;
        private System.Windows.Forms.Button button_kasa_menudencik;
        private System.Windows.Forms.Button button_kasa_seciliyisec;
        private System.Windows.Forms.Button button_kkar_menudencik;
        private System.Windows.Forms.Button button_kkar_seciliyisec;
        private System.Windows.Forms.GroupBox groupBoxhars1;
        private System.Windows.Forms.Button button_hare_menudencik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private System.Windows.Forms.Label labelfhar_hesap;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelfhar_tarih;
        private System.Windows.Forms.ComboBox comboBoxfhar_yer;
        private System.Windows.Forms.ComboBox comboBoxfhar_hesap;
        private System.Windows.Forms.Label labelfhar_yer;
        private System.Windows.Forms.TextBox textBox_acik;
        private System.Windows.Forms.Label labelfhar_acik;
        private System.Windows.Forms.TextBox textBox_yeradi;
        private System.Windows.Forms.Label labelfhar_yeradi;
        private System.Windows.Forms.TextBox textBox_yerkod;
        private System.Windows.Forms.Label labelfhar_yerkod;
        private System.Windows.Forms.Button button_hare_sil;
        private System.Windows.Forms.Button button_hare_duzenle;
        private System.Windows.Forms.Button button_hare_excel;
        private System.Windows.Forms.Button button_hare_yazdir;
        private System.Windows.Forms.Button button_kaydetcik;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt2;
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.TextBox textBoxs6;
        private System.Windows.Forms.Label labelf_iban;
        private System.Windows.Forms.TextBox textBoxs5;
        private System.Windows.Forms.Label labelf_hesapno;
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
        private System.Windows.Forms.Button button_secyazdir;
        private System.Windows.Forms.TextBox textBox_kull;
        private System.Windows.Forms.Label labelfhar_kull;
        private System.Windows.Forms.Label labelfhar_islem;
        private System.Windows.Forms.ComboBox comboBoxfhar_islem;
        private System.Windows.Forms.Button button_cari_tanimla;

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Tercih edilen renge forms boyanır.
            base.OnVisibleChanged(e);
            // Only the transition to visible does work, so the skin and background colour are
            // reapplied on every show, not just the first; hiding the form changes nothing here.
            if (Visible)
            {
                // The skin is applied to this window through its native handle, passed as a 32-bit
                // integer.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                // The background colour comes from the skin's colour manager so the form matches
                // the skin that was just applied.
                BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }

        /// <summary>
        /// Flags and selection state for the form, set to these starting values when each instance
        /// is created.
        /// </summary>
        private bool sorguyap = true;
        private int secilenid = 0;
        private string secilenpt = "";
        private byte picturemenu = 0;
        private byte yazdirmenu = 0;
        private string islem_deg = "";
        private bool cikarkensorguyap = false;


        private byte menu_deg = 0;

        private int yazilacakid = 0;

        /// <summary>
        /// These four fields hold the output of bilgileriYukleYazMak: the balance before the
        /// movement, the stored balance, the balance's pt code, and the movement's own pt code.
        /// </summary>
        private decimal oncekiBakiye_altYaz = 0;
        private decimal sonBakiye_altYaz = 0;
        private string bakiyept_altYaz = "";
        /// <summary>
        /// Chooses the table bilgileriYukleYazMak reads the balance from: "m" reads cariler, "p"
        /// reads personel, and any other value leaves both balances at 0.
        /// </summary>
        private string perakendeSatisYeri = "";
        private string islemptYaz = "";

        /// <summary>
        /// Each value is copied from Guncelle when the form instance is constructed, because int is
        /// a value type. A later change to a Guncelle field does not show up here unless these
        /// fields are assigned again.
        /// </summary>
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;
        int guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
        int guncelle_personel = Guncelle.personel;
        int guncelle_diger = Guncelle.diger;
        int guncelle_gelir = Guncelle.gelir;
        int guncelle_gider = Guncelle.gider;
        int guncelle_cek = Guncelle.cek;
        int guncelle_senet = Guncelle.senet;

        /// <summary>
        /// Starts false for every new form instance.
        /// </summary>
        bool sorguyapharozel = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls declared above; the constructor itself runs no database query and
        /// does no layout through konumlandir.
        /// </summary>
        public FormKkartiIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every size and position is derived from the form's Width and Height with fixed pixel
        /// offsets, so this method can run again after any resize. An exception in any step skips
        /// all later steps, and the empty catch swallows it.
        /// </summary>
        private void konumlandir()
        {
            //  Yazılan aciklama formların tamamı boyutlandığında gridlerinde boyutlanmasını yapabilmek içindir. Her gridin hesaplaması farklı değerde olsa da işlemi aynıdır.

            try
            {
                
                // groupboxs1
                groupBoxs1.Width = Width - 39;
                // Each picker group box fills the form minus a margin, e.g. a 1000 x 700 form
                // gives a 961 x 645 box.
                groupBoxs1.Height = Height - 55;
                // The grid stops 200 pixels short of the form's width, and the button column
                // starts at Width - 167 inside that gap; at Width 1000 the grid is 800 wide and
                // the buttons sit at x = 833.
                c1FlexGrids1.Width = Width - 200;
                c1FlexGrids1.Height = Height - 178;
                button_paragir.Left = Width - 167;
                button_paracik.Left = Width - 167;
                button_harincele.Left = Width - 167;
                button_yazdir.Left = Width - 167;
                button_excel.Left = Width - 167;
                // groupBox1
                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = Height / 2 - groupBox1.Height / 2 - 22;
                // groupBoxBuyukResim   Büyük Resim
                groupBoxBuyukResim.Left = Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                // c1FlexGridt1
                c1FlexGridt1.Left = Width - 177;
                c1FlexGridt1.Top = Height - 187;
                // groupBox_progbar
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;
                //GroupBox_priview   Ön İzleme
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;
                //groupBoxm_yazdir
                groupBoxm_yazdir.Left = Width / 2 - groupBoxm_yazdir.Width / 2 - 8;
                groupBoxm_yazdir.Top = Height / 2 - groupBoxm_yazdir.Height / 2 - 22;
                //cari seçimi
                groupBoxcs1.Width = Width - 39;
                groupBoxcs1.Height = Height - 55;
                
                // When check_cari_resgos is checked, the grid loses another 142 pixels (342
                // instead of 200) to make room for groupBoxcs2 at Width - 319. At Width 1000 the
                // grid is 658 wide and groupBoxcs2 starts at x = 681.
                if (check_cari_resgos.Checked==true)
                { 
                    c1FlexGridcs1.Width = Width - 342;
                } else
                {
                    c1FlexGridcs1.Width = Width - 200;
                }
                // The cari grid is 27 pixels shorter than the other picker grids (Height - 205
                // against Height - 178).
                c1FlexGridcs1.Height = Height - 205;
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                groupBoxcs2.Left = Width - 319;
                groupBoxcs2.Height = Height - 198;
                //personel seçimi
                groupBoxps1.Width = Width-39;
                groupBoxps1.Height = Height-55;
                // Personnel selection follows the same rule as cari selection, using
                // check_pers_resgos and groupBoxps2, but its grid keeps the common Height - 178.
                if (check_pers_resgos.Checked == true)
                {
                    c1FlexGridps1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = Width-200;
                }
                c1FlexGridps1.Height = Height-178;
                button_pers_seciliyisec.Left = Width -167;
                button_pers_menudencik.Left = Width -167;
                check_pers_resgos.Left = Width-167;
                groupBoxps2.Left = Width - 319;
                groupBoxps2.Height = Height - 198;
                //Kasa seçimi
                groupBoxks1.Width= Width - 39;
                groupBoxks1.Height = Height - 55;
                c1FlexGridks1.Width= Width - 200;
                c1FlexGridks1.Height= Height - 178;
                button_kasa_seciliyisec.Left = Width - 167;
                button_kasa_menudencik.Left = Width - 167; 
                // banka seçimi
                groupBoxbs1.Width = Width - 39; 
                groupBoxbs1.Height = Height - 55;
                c1FlexGridbs1.Width = Width - 200;
                c1FlexGridbs1.Height = Height - 178;
                button_bank_seciliyisec.Left = Width - 167;
                button_bank_menudencik.Left = Width - 167;
                // kredi kartı seçimi
                groupBoxkks1.Width = Width - 39;
                groupBoxkks1.Height = Height - 55;
                c1FlexGridkks1.Width = Width - 200;
                c1FlexGridkks1.Height = Height - 178;
                button_kkar_seciliyisec.Left = Width - 167;
                button_kkar_menudencik.Left = Width - 167;
                // hareket seçimi 
                groupBoxhars1.Width = Width - 39;
                groupBoxhars1.Height = Height - 55;
                c1FlexGridhars1.Width = Width - 200;
                c1FlexGridhars1.Height = Height - 178;
                button_hare_duzenle.Left = Width - 167;
                button_hare_sil.Left = Width - 167;
                button_secyazdir.Left = Width - 167;
                button_hare_yazdir.Left = Width - 167;
                button_hare_excel.Left = Width - 167;
                button_hare_menudencik.Left = Width - 167;
                // c1FlexGridt2   hareket seçimi 
                c1FlexGridt2.Left = Width - 177;
                c1FlexGridt2.Top = Height - 187;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Requires yazdirilacakId to match a hareket row and, for the "m" or "p" branch, its yerid
        /// to match a cariler or personel row; otherwise Rows[0] throws. The previous balance is
        /// found by taking the movement amount back out of the stored balance. Example: stored
        /// bakiye 1000, tutar 100 in the same pt, islem "4" gives oncekiBakiye_altYaz = 900, and
        /// islem "5" gives 1100.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            // The wait cursor is reset to Default only at the end of a normal run.
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company database file from the data folder under the application's
            // startup path to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + @Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt8 = new DataTable();
            // Of the selected columns, only pt, yerid, islem and tutar are read below.
            SqlDataAdapter da8 = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglanti);
            da8.Fill(dt8);
            // islemptYaz is set before the branches, so it is filled even when perakendeSatisYeri
            // matches neither "m" nor "p".
            islemptYaz = dt8.Rows[0]["pt"].ToString();
            // Both balances are cleared on every call so values from a previous movement do not
            // remain when no branch runs or islem is neither "4" nor "5".
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;
            //cari ise
            if (perakendeSatisYeri == "m")
            {
                DataTable dt3 = new DataTable();
                // yerid goes through ToString and Convert.ToInt32, so a NULL yerid becomes an
                // empty string and fails with FormatException.
                SqlDataAdapter da3 = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dt8.Rows[0]["yerid"].ToString()), baglanti);
                da3.Fill(dt3);
                // sonBakiye_altYaz is the record's bakiye exactly as stored; only
                // oncekiBakiye_altYaz is derived.
                sonBakiye_altYaz = Convert.ToDecimal(dt3.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt3.Rows[0]["pt"].ToString();
                decimal tutar = Convert.ToDecimal(dt8.Rows[0]["tutar"]);
                // The amount is converted only when the movement's pt differs from the balance's
                // pt. kurDegeriAl gets the two codes joined into one string, and the code reads
                // Zalsatia.kurIsareti and Zalsatia.kurDegeri right after the call. If the sign is
                // neither "*" nor "/", tutar stays unconverted.
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    // Multiplies or divides by the rate and rounds to 2 decimals with halves away
                    // from zero. For example, 100 * 1.23456 = 123.456 becomes 123.46, and 10.005
                    // would become 10.01.
                    if (Zalsatia.kurIsareti == "*")
                        tutar = Math.Round((tutar * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar = Math.Round((tutar / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }
                // islem "4" subtracts the amount and "5" adds it. Any other islem value leaves
                // oncekiBakiye_altYaz at 0 while sonBakiye_altYaz still holds the stored balance.
                if (dt8.Rows[0]["islem"].ToString() == "4")
                    oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt8.Rows[0]["islem"].ToString() == "5")
                    oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt3.Dispose();
                da3.Dispose();
            }
            // personel ise
            if (perakendeSatisYeri == "p")
            {
                // Same calculation as the cari branch, but against personel, which is read without
                // the sfg column.
                DataTable dt5 = new DataTable();
                SqlDataAdapter da5 = new SqlDataAdapter("select kodno,adi,bakiye,pt from personel where id=" + Convert.ToInt32(dt8.Rows[0]["yerid"].ToString()), baglanti);
                da5.Fill(dt5);
                sonBakiye_altYaz = Convert.ToDecimal(dt5.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt5.Rows[0]["pt"].ToString();
                decimal tutar = Convert.ToDecimal(dt8.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*")
                        tutar = Math.Round((tutar * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar = Math.Round((tutar / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }
                if (dt8.Rows[0]["islem"].ToString() == "4")
                    oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt8.Rows[0]["islem"].ToString() == "5")
                    oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt5.Dispose();
                da5.Dispose();
            }
            // Disposes the hareket table and adapter and closes the connection; these lines are
            // reached only when every step above succeeded.
            dt8.Dispose();
            da8.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the list from scratch on each call, so it must run again after any change to
        /// the six filter boxes.
        /// </summary>
        private void sorgu()
        {

            Cursor.Current = Cursors.WaitCursor;

            // Uses the same LocalDB connection string as bilgileriYukleYazMak, so both read the
            // same company database file.
            SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + @Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            DataTable dt = new DataTable();
            // Every filter is a contains-match. An empty box becomes "%%", which matches any
            // non-NULL value, but a row with NULL in any of the six filtered columns never
            // satisfies LIKE and is left out. Only rows with aktif = 1 and tur 'r' appear, sorted
            // by adi.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,id from banka where tur='r' and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban and aktif = @aktif order by adi", myConnection);
            // The typed text is passed as a parameter value, not spliced into the SQL. A "%" or
            // "_" typed by the user still acts as a LIKE wildcard because it stays inside the
            // pattern.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(dt);
            // The DataSource has to be set before gr1haz, because gr1haz addresses the grid's
            // columns by their names from this result set.
            c1FlexGrids1.DataSource = dt;
            gr1haz();
            da.Dispose();
            myConnection.Close();
            // After each refresh no row is selected, and both money buttons are turned off
            // together, so a new result never keeps an earlier selection active.
            c1FlexGrids1.Row = -1;
            button_paragir.Enabled = false;
            button_paracik.Enabled = false;
            gr1thaz();

            Cursor.Current = Cursors.Default;
        }

        //  Grid1 lerin başlıkları yazılıyor ve stilleri ayarlanıyor.
        private void gr1haz()
        {
            // Header row 0 is filled per column from Zalsatia.dil under section
            // "FormKkartiIsl_Grid", with keys built as gr1_ plus the column name.
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_adi");
            c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bakiye");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_pt");
            c1FlexGrids1[0, "subekodu"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_subekodu");
            c1FlexGrids1[0, "subeadi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_subeadi");
            c1FlexGrids1[0, "hesapno"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_hesapno");
            c1FlexGrids1[0, "iban"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_iban");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bilgi2");
            // Only the fixed header style is changed, to 8-point Microsoft Sans Serif centred both
            // ways; data cells keep their default style.
            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // id stays in the bound data so a row can still be identified, but it is hidden from
            // view.
            c1FlexGrids1.Cols["id"].Visible = false;
            // N2 shows bakiye with two decimals and group separators, e.g. 1234.5 as 1,234.50
            // under an English culture.
            c1FlexGrids1.Cols["bakiye"].Format = "N2";
            // Runs after the headers, visibility and format are set, passing the grid together
            // with the key "c_c_kkart".
            Zalsatia.gridsutunolcuoku(c1FlexGrids1,"c_c_kkart");
        }
    }
}
