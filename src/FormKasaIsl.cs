/*
 * Windows Forms screen that lists active rows of the kasa table in a grid and hosts many overlaid
 * panels (lookup grids, a picture viewer, a progress box, a print preview and print settings),
 * each sized and placed from the form's own width and height. sorgu turns four text boxes into a
 * LIKE filter and binds the result to c1FlexGrids1. gr1haz then sets captions, formats and column
 * widths by column name, so the grid must be bound before it runs. bilgileriYukleYazMak reads one
 * hareket row by id and, depending on perakendeSatisYeri, the balance of the linked cariler or
 * personel row. It leaves the last and previous balance in fields for later use. The skin is
 * applied again each time the form becomes visible.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Preview;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using XtremeCommandBars;
using XtremeSkinFramework;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {

        #region Kontroller

        private GroupBox groupBoxs1;
        private TextBox textBoxs3;
        private TextBox textBoxs2;
        private Label labelf_bilgi1;
        private Label labelf_kasaadi;
        private TextBox textBoxs1;
        private Label labelf_kasakodu;
        private TextBox textBoxs4;
        private Label labelf_bilgi2;
        private System.Windows.Forms.Timer timer1;
        private C1FlexGrid c1FlexGrids1;
        private Button button_paracik;
        private Button button_paragir;
        private Button button_harincele;
        private Button button_excel;
        private Button button_yazdir;
        private GroupBox groupBox1;
        private TextBox textBox_kasaadi;
        private TextBox textBox_kasakod;
        private Label label_kasaadi;
        private Label label_kasakod;
        private Button button_kaydet;
        private Button button_menuden_cik;
        private TextBox textBox_bakiye;
        private Label label_bakiye;
        private Label label_bakiye_pt;
        private Label label_yer;
        private ComboBox comboBox_yer;
        private Button button_bul;
        private TextBox textBox_head;
        private Label label_hesap_adi;
        private TextBox textBox_heko;
        private Label label_hesap_kodu;
        private Label label_tarih;
        private Label label_aciklama;
        private Label label_tutar;
        private TextBox textBox_tutar;
        private ComboBox comboBox_acik;
        private Label label_tutar_pt;
        private DateTimePicker dateTimePicker_tarih;
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Label label_yer2;
        private ComboBox comboBox_yer2;
        private GroupBox groupBoxcs1;
        private C1FlexGrid c1FlexGridcs1;
        private Button button_cari_menudencik;
        private Button button_cari_seciliyisec;
        private TextBox textBoxcs9;
        private TextBox textBoxcs8;
        private TextBox textBoxcs7;
        private TextBox textBoxcs6;
        private TextBox textBoxcs5;
        private TextBox textBoxcs4;
        private TextBox textBoxcs3;
        private Label labelfc_bilgi3;
        private ComboBox comboBoxcs1;
        private CheckBox check_cari_resgos;
        private Label labelfc_bilgi2;
        private Label labelfc_bilgi1;
        private Label labelfc_adres;
        private Label labelfc_unvan;
        private Label labelfc_tel2;
        private Label labelfc_tel1;
        private Label labelfc_hestur;
        private TextBox textBoxcs2;
        private Label labelfc_adi;
        private TextBox textBoxcs1;
        private Label labelfc_kodnum;
        private GroupBox groupBoxcs2;
        private PictureBox pictureBoxcs1;
        private PictureBox pictureBoxcs5;
        private PictureBox pictureBoxcs2;
        private PictureBox pictureBoxcs4;
        private PictureBox pictureBoxcs3;
        private GroupBox groupBoxBuyukResim;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim5;
        private Panel panelbr4;
        private PictureBox pictureBoxBuyukResim4;
        private Panel panelbr3;
        private PictureBox pictureBoxBuyukResim3;
        private Panel panelbr2;
        private PictureBox pictureBoxBuyukResim2;
        private Panel panelbr1;
        private PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private GroupBox groupBoxps1;
        private Button button_pers_menudencik;
        private Button button_pers_seciliyisec;
        private CheckBox check_pers_resgos;
        private GroupBox groupBoxps2;
        private PictureBox pictureBoxps1;
        private PictureBox pictureBoxps5;
        private PictureBox pictureBoxps2;
        private PictureBox pictureBoxps4;
        private PictureBox pictureBoxps3;
        private ComboBox comboBoxfp_bilgi2;
        private ComboBox comboBoxfp_bilgi1;
        private ComboBox comboBoxfp_gorevi;
        private Label labelfp_bilgi2;
        private Label labelfp_bilgi1;
        private TextBox textBoxfp_tel2;
        private Label labelfp_tel2;
        private TextBox textBoxfp_tel1;
        private Label labelfp_tel1;
        private C1FlexGrid c1FlexGridps1;
        private TextBox textBoxfp_adres;
        private Label labelfp_adres;
        private TextBox textBoxfp_adsoyad;
        private Label labelfp_adsoyad;
        private Label labelfp_gorevi;
        private TextBox textBoxfp_perskodu;
        private Label labelfp_perskodu;
        private GroupBox groupBoxks1;
        private C1FlexGrid c1FlexGridks1;
        private TextBox textBoxks4;
        private Label labelfk_bilgi2;
        private TextBox textBoxks3;
        private TextBox textBoxks2;
        private Label labelfk_bilgi1;
        private Label labelfk_kasaadi;
        private TextBox textBoxks1;
        private Label labelfk_kasakodu;
        private GroupBox groupBoxkks1;
        private C1FlexGrid c1FlexGridkks1;
        private TextBox textBoxkks6;
        private Label labelfkk_iban;
        private TextBox textBoxkks3;
        private Label labelfkk_subekodu;
        private TextBox textBoxkks5;
        private Label labelfkk_hesapno;
        private TextBox textBoxkks4;
        private TextBox textBoxkks2;
        private Label labelfkk_subeadi;
        private Label labelfkk_kkartiadi;
        private TextBox textBoxkks1;
        private Label labelfkk_kkartikodu;
        private GroupBox groupBoxbs1;
        private C1FlexGrid c1FlexGridbs1;
        private TextBox textBoxbs6;
        private Label labelfb_iban;
        private TextBox textBoxbs3;
        private Label labelfb_subekodu;
        private TextBox textBoxbs5;
        private Label labelfb_hesapno;
        private TextBox textBoxbs4;
        private TextBox textBoxbs2;
        private Label labelfb_subeadi;
        private Label labelfb_bankaadi;
        private TextBox textBoxbs1;
        private Label labelfb_bankakodu;
        private Button button_bank_menudencik;
        private Button button_bank_seciliyisec;
        private Button button_kasa_menudencik;
        private Button button_kasa_seciliyisec;
        private Button button_kkar_menudencik;
        private Button button_kkar_seciliyisec;
        private GroupBox groupBoxhars1;
        private Button button_hare_menudencik;
        private C1FlexGrid c1FlexGridhars1;
        private Label labelfhar_hesap;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelfhar_tarih;
        private ComboBox comboBoxfhar_yer;
        private ComboBox comboBoxfhar_hesap;
        private Label labelfhar_yer;
        private TextBox textBox_acik;
        private Label labelfhar_acik;
        private TextBox textBox_yeradi;
        private Label labelfhar_yeradi;
        private TextBox textBox_yerkod;
        private Label labelfhar_yerkod;
        private Button button_hare_sil;
        private Button button_hare_duzenle;
        private Button button_hare_excel;
        private Button button_hare_yazdir;
        private Button button_kaydetcik;
        private C1FlexGrid c1FlexGridt1;
        private C1FlexGrid c1FlexGridt2;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private GroupBox groupBoxm_yazdir;
        private ComboBox comboBoxm_acik5;
        private ComboBox comboBoxm_acik4;
        private ComboBox comboBoxm_acik3;
        private ComboBox comboBoxm_acik2;
        private ComboBox comboBoxm_acik1;
        private ComboBox comboBoxm_tesalan;
        private ComboBox comboBoxm_teseden;
        private Label labelm_acik5;
        private Label labelm_acik4;
        private Label labelm_acik3;
        private Label labelm_acik2;
        private Label labelm_acik1;
        private TextBox textBoxm_saat;
        private Label labelm_tesalan;
        private Label labelm_teseden;
        private DateTimePicker dateTimePickerm_tarih;
        private Label labelm_saat;
        private Label labelm_tarih;
        private Label labelm_yazayar;
        private ComboBox comboBoxm_yazdir_ayar;
        private Button buttonm_yazdir;
        private Button buttonm_menudencik;
        private Button button_secyazdir;
        private TextBox textBox_kull;
        private Label labelfhar_kull;
        private Label labelfhar_islem;
        private ComboBox comboBoxfhar_islem;
        private Button button_cari_tanimla;

        #endregion

        /// <summary>
        /// Runs the base handler first so Visible handlers still fire, then styles the window only
        /// when it is being shown, not when it is hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // Applies the skin to this window's handle and takes the skin's button-face color
                // as the form background, so a shown form matches the current skin even if it
                // changed while the form was hidden.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        #region Degiskenler

        /// <summary>
        /// Gate for sorgu: while false, sorgu returns at once and the grid keeps its current rows.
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
        /// Filled by bilgileriYukleYazMak: the balance of the linked record before and after the
        /// loaded hareket row, and that record's pt value. Both balances stay 0 when no branch
        /// there applies.
        /// </summary>
        private decimal oncekiBakiye_altYaz = 0;
        private decimal sonBakiye_altYaz = 0;
        private string bakiyept_altYaz = "";
        /// <summary>
        /// Chooses which table bilgileriYukleYazMak reads the balance from: "m" reads cariler, "p"
        /// reads personel, any other value skips the balance lookup.
        /// </summary>
        private string perakendeSatisYeri = "";
        /// <summary>
        /// pt value of the last hareket row loaded by bilgileriYukleYazMak; it is compared with the
        /// linked record's pt to decide whether the amount needs converting.
        /// </summary>
        private string islemptYaz = "";
        /// <summary>
        /// Each of these holds the value its Guncelle member had when this form was created,
        /// because field initializers run before the constructor body.
        /// </summary>
        private int guncelle_cari = Guncelle.cari;
        private int guncelle_kasa = Guncelle.kasa;
        private int guncelle_kasa_tanim = Guncelle.kasa_tanim;
        private int guncelle_banka = Guncelle.banka;
        private int guncelle_kkarti = Guncelle.kkarti;
        private int guncelle_personel = Guncelle.personel;
        private int guncelle_diger = Guncelle.diger;
        private int guncelle_gelir = Guncelle.gelir;
        private int guncelle_gider = Guncelle.gider;
        private int guncelle_cek = Guncelle.cek;
        private int guncelle_senet = Guncelle.senet;
        private Boolean sorguyapharozel = false;
        private IContainer components = null;

        #endregion

        public FormKasaIsl()
        {
            InitializeComponent();
        }

        #region Kontroller ile ilgili metodlar (konumlandır, combotemizle, tamamlandimi vs.)

        /// <summary>
        /// Lays out every panel from the current form size. Wide panels take Width - 39 and Height
        /// - 55, grids take Width - 200, and the right-hand buttons share Left = Width - 167, so
        /// they stay in one column beside the grid. Dialog-style group boxes are centred.
        /// </summary>
        private void konumlandir()
        {
            // The empty catch swallows any exception, so a failure part way through leaves the
            // remaining controls where they were, with no message.
            try
            {
                // Kasalar sudugu
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrids1.Width = this.Width - 200;
                c1FlexGrids1.Height = this.Height - 178;
                button_paragir.Left = this.Width - 167;
                button_paracik.Left = this.Width - 167;
                button_harincele.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;

                // Centring rule used for every dialog box here: a 1000-wide form with a 400-wide
                // box gives Left = 500 - 200 - 8 = 292. The same pattern with -22 on Height
                // centres it vertically.
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;

                // büyük resmimizin bulunduğu kutu ortalanıyor
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                // Keeps this small grid a fixed distance from the bottom-right corner: on a 1000 x
                // 700 form it sits at Left 823, Top 513.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Progress bar ın olduğu groupbox ortalanıyor
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // yazıcı ayarlarının yapılacağı kısım
                groupBoxm_yazdir.Left = this.Width / 2 - groupBoxm_yazdir.Width / 2 - 8;
                groupBoxm_yazdir.Top = this.Height / 2 - groupBoxm_yazdir.Height / 2 - 22;

                // Cariler Sudugu
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // With pictures shown, the grid narrows by 142 to leave room for groupBoxcs2. On a
                // 1000-wide form the grid is 658 wide and the picture box starts at Left 681.
                // Unchecked, the grid is 800 wide.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;

                //Personel Sudugu
                groupBoxps1.Width = this.Width - 39;
                groupBoxps1.Height = this.Height - 55;
                // Same picture-dependent width rule as the cari panel, applied to the personel
                // grid and groupBoxps2.
                if (check_pers_resgos.Checked)
                {
                    c1FlexGridps1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = this.Width - 200;
                }
                c1FlexGridps1.Height = this.Height - 178;
                button_pers_seciliyisec.Left = this.Width - 167;
                button_pers_menudencik.Left = this.Width - 167;
                check_pers_resgos.Left = this.Width - 167;
                groupBoxps2.Left = this.Width - 319;
                groupBoxps2.Height = this.Height - 198;

                // Kasalar Sudugu
                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                c1FlexGridks1.Height = this.Height - 178;
                button_kasa_seciliyisec.Left = this.Width - 167;
                button_kasa_menudencik.Left = this.Width - 167;

                // Bankalar Sudugu
                groupBoxbs1.Width = this.Width - 39;
                groupBoxbs1.Height = this.Height - 55;
                c1FlexGridbs1.Width = this.Width - 200;
                c1FlexGridbs1.Height = this.Height - 178;
                button_bank_seciliyisec.Left = this.Width - 167;
                button_bank_menudencik.Left = this.Width - 167;

                // Kredi Kartları Sudugu
                groupBoxkks1.Width = this.Width - 39;
                groupBoxkks1.Height = this.Height - 55;
                c1FlexGridkks1.Width = this.Width - 200;
                c1FlexGridkks1.Height = this.Height - 178;
                button_kkar_seciliyisec.Left = this.Width - 167;
                button_kkar_menudencik.Left = this.Width - 167;

                // Hareketler Sudugu
                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars1.Height = this.Height - 178;
                button_hare_duzenle.Left = this.Width - 167;
                button_hare_sil.Left = this.Width - 167;
                button_secyazdir.Left = this.Width - 167;
                button_hare_yazdir.Left = this.Width - 167;
                button_hare_excel.Left = this.Width - 167;
                button_hare_menudencik.Left = this.Width - 167;

                // Second small grid, anchored to the bottom-right corner with the same offsets as
                // c1FlexGridt1.
                c1FlexGridt2.Left = this.Width - 177;
                c1FlexGridt2.Top = this.Height - 187;
            }
            catch
            { }
        }

        /// <summary>
        /// Loads the hareket row with the given id into islemptYaz, then derives the linked
        /// record's balance before that row into oncekiBakiye_altYaz and its current balance into
        /// sonBakiye_altYaz. Shows a wait cursor for the duration.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the company data file from the application's data folder to the LocalDB
            // instance named in Zalsatia, using Windows authentication. sorgu builds the identical
            // string.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adap = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=@id", conn);
            adap.SelectCommand.Parameters.AddWithValue("@id", yazdirilacakId);
            adap.Fill(dt);

            // Rows[0] is read with no row check, so the id must match an existing hareket row. The
            // same holds for yerid in the cariler or personel lookups below.
            islemptYaz = dt.Rows[0]["pt"].ToString();

            // Both balances are reset so a call that takes neither branch does not leave figures
            // from an earlier row. bakiyept_altYaz is not reset and keeps its earlier value in
            // that case.
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;

            // Reads the current balance and pt of the cariler row whose id is the hareket row's
            // yerid.
            if (perakendeSatisYeri == "m")
            {
                DataTable dt100 = new DataTable();
                SqlDataAdapter adap100 = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=@id", conn);
                adap100.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dt.Rows[0]["yerid"].ToString()));
                adap100.Fill(dt100);
                // The stored balance already includes this hareket row, so the previous balance is
                // rebuilt by undoing the amount below.
                sonBakiye_altYaz = Convert.ToDecimal(dt100.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt100.Rows[0]["pt"].ToString();
                Decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
                // When the row's pt differs from the balance's pt, the amount is converted before
                // it is applied. The two pt values are joined and passed to Zalsatia.kurDegeriAl,
                // and kurIsareti and kurDegeri are read right after that call.
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    // With kurIsareti "*" and kurDegeri 1.5, an amount of 100 becomes 150.00. With
                    // "/" and 3 it becomes 33.33. Any other sign leaves the amount unconverted.
                    // Midpoints round away from zero, so 0.125 gives 0.13.
                    if (Zalsatia.kurIsareti == "*") tutar = Math.Round((tutar * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") tutar = Math.Round((tutar / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }
                // islem "4" means the stored balance rose by the amount: balance 1000 and amount
                // 150 give a previous balance of 850. islem "5" gives 1150. Any other islem leaves
                // oncekiBakiye_altYaz at 0.
                if (dt.Rows[0]["islem"].ToString() == "4") oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt.Rows[0]["islem"].ToString() == "5") oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt100.Dispose();
                adap100.Dispose();
            }
            // Same steps as the "m" branch, but the balance and pt come from the personel row with
            // that yerid. Only one branch can run, because the two codes differ.
            if (perakendeSatisYeri == "p")
            {
                DataTable dt100 = new DataTable();
                SqlDataAdapter adap100 = new SqlDataAdapter("select kodno,adi,bakiye,pt from personel where id=@id", conn);
                adap100.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dt.Rows[0]["yerid"].ToString()));
                adap100.Fill(dt100);
                sonBakiye_altYaz = Convert.ToDecimal(dt100.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt100.Rows[0]["pt"].ToString();
                Decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*") tutar = Math.Round((tutar * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") tutar = Math.Round((tutar / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }
                if (dt.Rows[0]["islem"].ToString() == "4") oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt.Rows[0]["islem"].ToString() == "5") oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt100.Dispose();
                adap100.Dispose();
            }

            // The connection stays open until both queries are done and is closed only after the
            // hareket table and adapter are released.
            dt.Dispose();
            adap.Dispose();
            conn.Close();

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Sorgular ile ilgili metodlar

        /// <summary>
        /// Reloads c1FlexGrids1 from the kasa table, filtered by the four search boxes. It also
        /// clears the selection and disables the money-in and money-out buttons until a row is
        /// chosen again.
        /// </summary>
        private void sorgu()
        {
            // Returns before any database work while sorguyap is false.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adap = new SqlDataAdapter("select kodno,adi,bakiye,pt,bilgi1,bilgi2,id from kasa where kodno like @kodno and adi like @adi and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", conn);
            // Each box is wrapped in % for a contains match: "ab" matches any code holding "ab".
            // An empty box gives "%%", which matches every non-NULL value, so rows with NULL in
            // that column are still left out.
            adap.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            adap.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            adap.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxs3.Text + "%");
            adap.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxs4.Text + "%");
            // Only rows with aktif = 1 are listed; results are sorted by adi.
            adap.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adap.Fill(dt);
            // The grid must be bound first: gr1haz addresses columns by name, and those columns
            // exist only after binding.
            c1FlexGrids1.DataSource = dt;
            gr1haz();
            adap.Dispose();
            conn.Close();
            // Row -1 leaves no row selected, which is why both buttons are disabled right after.
            c1FlexGrids1.Row = -1;
            button_paragir.Enabled = false;
            button_paracik.Enabled = false;
            gr1thaz();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prepares c1FlexGrids1 after binding. It sets header captions, header style, hides the id
        /// column and formats bakiye, then calls Zalsatia.gridsutunolcuoku with the key "c_c_kasa".
        /// </summary>
        private void gr1haz()
        {
            // Header captions go into fixed row 0 by column name, looked up in the language
            // resource under section "FormKasaIsl_Grid". A name missing from the bound table would
            // fail here.
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_adi");
            c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bakiye");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_pt");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bilgi2");


            // Header cells use 8-point Microsoft Sans Serif, centred both ways. The hidden id
            // column still stays in the data source for row lookups, and bakiye is shown with two
            // decimals and group separators.
            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            (c1FlexGrids1.Cols["id"]).Visible = false;
            (c1FlexGrids1.Cols["bakiye"]).Format = "N2";

            // Called last, after captions and styles, passing the grid and the key "c_c_kasa".
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_kasa");
        }
        #endregion
    }
}
