/*
 * Shows the form for bank money operations. The form stretches or centres about a dozen
 * overlapping panels to its current size: the bank list, pickers for cari, personnel, kasa, bank
 * and credit-card records, the movement list, print preview, progress and large-picture views.
 * sorgu fills the bank grid from the attached LocalDB company file using the six filter boxes,
 * then gr1haz titles and formats the grid columns. bilgileriYukleYazMak reads one hareket row and
 * works out the account balance before and after that movement, for printing. It relies on
 * perakendeSatisYeri being set beforehand, because that value decides whether the cariler or the
 * personel table is read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;
using System.Management;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        #region DEĞİŞKENLER

        private GroupBox groupBoxs1;
        private TextBox textBoxs3;
        private TextBox textBoxs2;
        private Label labelf_subekodu;
        private Label labelf_bankaadi;
        private TextBox textBoxs1;
        private Label labelf_bankakodu;
        private TextBox textBoxs4;
        private Label labelf_subeadi;
        private System.Windows.Forms.Timer timer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private Button button_paracik;
        private Button button_paragir;
        private Button button_harincele;
        private Button button_excel;
        private Button button_yazdir;
        private GroupBox groupBox1;
        private TextBox textBox_kasaadi;
        private TextBox textBox_kasakod;
        private Label label_bankaadi;
        private Label label_bankakod;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridps1;
        private TextBox textBoxfp_adres;
        private Label labelfp_adres;
        private TextBox textBoxfp_adsoyad;
        private Label labelfp_adsoyad;
        private Label labelfp_gorevi;
        private TextBox textBoxfp_perskodu;
        private Label labelfp_perskodu;
        private GroupBox groupBoxks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private TextBox textBoxks4;
        private Label labelfk_bilgi2;
        private TextBox textBoxks3;
        private TextBox textBoxks2;
        private Label labelfk_bilgi1;
        private Label labelfk_kasaadi;
        private TextBox textBoxks1;
        private Label labelfk_kasakodu;
        private GroupBox groupBoxkks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridkks1;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridbs1;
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
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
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
        /// <summary>
        /// Starts true. The code that reads it is not in this part of the class.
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
        /// Set by bilgileriYukleYazMak: the balance before the printed movement. It is reset to 0
        /// on each call and stays 0 unless the movement's islem is "4" or "5".
        /// </summary>
        private decimal oncekiBakiye_altYaz = 0;
        /// <summary>
        /// Set by bilgileriYukleYazMak from the account's current bakiye. It stays 0 when
        /// perakendeSatisYeri is neither "m" nor "p".
        /// </summary>
        private decimal sonBakiye_altYaz = 0;
        /// <summary>
        /// The pt of the account read in bilgileriYukleYazMak. Unlike the two balances it is not
        /// reset at the start of a call, so it can keep an earlier value.
        /// </summary>
        private string bakiyept_altYaz = "";
        /// <summary>
        /// Chooses the account table in bilgileriYukleYazMak: "m" reads cariler, "p" reads
        /// personel. Any other value skips the balance lookup entirely.
        /// </summary>
        private string perakendeSatisYeri = "";
        /// <summary>
        /// The pt of the movement row, taken from hareket.pt by bilgileriYukleYazMak and compared
        /// with bakiyept_altYaz to decide whether a rate conversion is needed.
        /// </summary>
        private string islemptYaz = "";
        /// <summary>
        /// These ints are copied from the Guncelle static members when the form instance is
        /// constructed. Later changes to Guncelle do not reach them on their own.
        /// </summary>
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_banka_tanim = Guncelle.banka_tanim;
        int guncelle_kkarti = Guncelle.kkarti;
        int guncelle_personel = Guncelle.personel;
        int guncelle_diger = Guncelle.diger;
        int guncelle_gelir = Guncelle.gelir;
        int guncelle_gider = Guncelle.gider;
        int guncelle_cek = Guncelle.cek;
        int guncelle_senet = Guncelle.senet;
        private bool sorguyapharozel = false;
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt2;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private TextBox textBoxs6;
        private Label labelf_iban;
        private TextBox textBoxs5;
        private Label labelf_hesapno;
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
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first so the normal VisibleChanged event still fires before the
            // skin is applied.
            base.OnVisibleChanged(e);
            // Runs only on becoming visible, not on hiding. Each show re-applies the window skin
            // and resets the form's back colour to the skin's button-face colour.
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }
        public FormBankaIsl()
        {
            // Creates and wires the designer controls. None of the layout or query methods run
            // here.
            InitializeComponent();
        }

        #region FORMDA KULLANILAN FONKSİYONLAR

        /// <summary>
        /// Positions every panel from the form's current Width and Height. Widths subtract fixed
        /// margins, and right-hand button columns sit at Width - 167. Centred boxes use Width/2 -
        /// box.Width/2 - 8 and Height/2 - box.Height/2 - 22. For example, a 1000-wide form and a
        /// 400-wide box give Left = 500 - 200 - 8 = 292.
        /// </summary>
        private void konumlandir()
        {
            // Any exception thrown while sizing is swallowed. The assignments after the failing
            // one are then skipped without any message.
            try
            {
                #region GROUPBOXLAR
                // The main bank panel fills the form less a 39-pixel width margin and a 55-pixel
                // height margin. Most of the other full-size group boxes below use the same
                // margins.
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                #endregion

                #region BANKALAR

                #region GRIDLAR
                // The grid leaves 200 pixels on the right for the button column placed at Width -
                // 167.
                c1FlexGrids1.Width = Width - 200;
                c1FlexGrids1.Height = Height - 178;
                button_paragir.Left = Width - 167;
                button_paracik.Left = Width - 167;
                button_harincele.Left = Width - 167;
                button_yazdir.Left = Width - 167;
                button_excel.Left = Width - 167;
                #endregion

                #region GROUPBOX_ISLEM
                // Centres the money-entry box over the form, as in the worked example at the top
                // of this method.
                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = Height / 2 - groupBox1.Height / 2 - 22;
                #endregion

                #endregion

                #region BUYUK_RESIM

                #region GROUPBOXLAR

                groupBoxBuyukResim.Left = Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                #endregion

                #endregion

                #region TICARI_ISLEMLER

                #region GRIDLAR

                // Anchors this grid near the bottom-right corner: 177 pixels from the right edge
                // and 187 from the bottom.
                c1FlexGridt1.Left = Width - 177;
                c1FlexGridt1.Top = Height - 187;

                #endregion

                #endregion

                #region PROGRESS_BAR

                #region GRUPBOXLAR

                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;

                #endregion

                #endregion

                #region PRIVIEW

                #region GRPUPBOXLAR

                // The preview panel uses a 60-pixel height margin, while the other full-size
                // panels use 55.
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;

                #endregion

                #region C1PRINTPREVIEWCONTROL1

                // The preview control sits inside the preview panel, so its margins are larger: 66
                // in width and 115 in height.
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;

                #endregion
                #endregion

                #region YAZDIRMAK_ICIN_GENEL_AYARLAR

                #region GRUPBOXLAR

                groupBoxm_yazdir.Left = Width / 2 - groupBoxm_yazdir.Width / 2 - 8;
                groupBoxm_yazdir.Top = Height / 2 - groupBoxm_yazdir.Height / 2 - 22;

                #endregion

                #endregion

                #region CARILER

                #region GROUPBOXLAR

                groupBoxcs1.Width = Width - 39;
                groupBoxcs1.Height = Height - 55;
                // When the picture checkbox is ticked, the cari grid gives up 142 more pixels (342
                // instead of 200) so that groupBoxcs2 at Width - 319 has room. For example, on a
                // 1200-wide form the grid is 858 wide when ticked and 1000 when not.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = Width - 200;
                }

                // This grid is 27 pixels shorter than the other list grids (205 instead of 178),
                // which leaves room for the extra filter rows in the cari panel.
                c1FlexGridcs1.Height = Height - 205;
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                // The picture group is always placed and sized, even when the checkbox is off. Its
                // visibility is handled outside this method.
                groupBoxcs2.Left = Width - 319;
                groupBoxcs2.Height = Height - 198;

                #endregion

                #endregion

                #region PERSONEL

                #region GROUPBOXLAR

                groupBoxps1.Width = Width - 39;
                groupBoxps1.Height = Height - 55;
                // Same ticked/unticked width rule as the cari grid, driven by check_pers_resgos.
                if (check_pers_resgos.Checked)
                {
                    c1FlexGridps1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = Width - 200;
                }

                c1FlexGridps1.Height = Height - 178;
                button_pers_seciliyisec.Left = Width - 167;
                button_pers_menudencik.Left = Width - 167;
                check_pers_resgos.Left = Width - 167;
                groupBoxps2.Left = Width - 319;
                groupBoxps2.Height = Height - 198;
                #endregion

                #endregion

                #region KASALAR

                #region GROUPBOXLAR

                // The kasa, bank and credit-card pickers share one layout: a grid at Width - 200
                // by Height - 178 and two buttons at Width - 167.
                groupBoxks1.Width = Width - 39;
                groupBoxks1.Height = Height - 55;
                c1FlexGridks1.Width = Width - 200;
                c1FlexGridks1.Height = Height - 178;
                button_kasa_seciliyisec.Left = Width - 167;
                button_kasa_menudencik.Left = Width - 167;
                #endregion

                #endregion

                #region BANKALAR

                #region GROUPBOXLAR

                groupBoxbs1.Width = Width - 39;
                groupBoxbs1.Height = Height - 55;
                c1FlexGridbs1.Width = Width - 200;
                c1FlexGridbs1.Height = Height - 178;
                button_bank_seciliyisec.Left = Width - 167;
                button_bank_menudencik.Left = Width - 167;

                #endregion

                #endregion

                #region KREDİ KARTLARI

                #region GROUPBOXLAR

                groupBoxkks1.Width = Width - 39;
                groupBoxkks1.Height = Height - 55;
                c1FlexGridkks1.Width = Width - 200;
                c1FlexGridkks1.Height = Height - 178;
                button_kkar_seciliyisec.Left = Width - 167;
                button_kkar_menudencik.Left = Width - 167;

                #endregion

                #endregion

                #region HAREKETLER

                #region GROUPBOXLAR

                // The movement panel has six buttons stacked in the right-hand column, all at the
                // same Left.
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

                #endregion

                #endregion

                #region TICARI_ISLEMLER

                #region GRIDLAR
                // Placed with the same offsets as c1FlexGridt1.
                c1FlexGridt2.Left = Width - 177;
                c1FlexGridt2.Top = Height - 187;

                #endregion

                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the movement with the given id and fills islemptYaz, sonBakiye_altYaz,
        /// oncekiBakiye_altYaz and bakiyept_altYaz. The balance before the movement is worked back
        /// from the account's current bakiye.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            // The wait cursor is restored only at the end of the method. An exception part way
            // through leaves the wait cursor showing.
            Cursor.Current = Cursors.WaitCursor;

            // FAYL YOLUNA GÖRE CONNECTION TANIMLIYORUZ
            SqlConnection conn_landir = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; " +
                                                             "AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; " +
                                                             "Integrated Security=True; " +
                                                             "Connect Timeout=30; Encrypt=False");
            // Opens a LocalDB connection that attaches the company database file from the data
            // folder under the program's start-up path. The instance and file names come from
            // Zalsatia.
            conn_landir.Open();

            DataTable dt_hareket = new DataTable();
            // The id is put straight into the SQL text. Only the first row is used from here on.
            SqlDataAdapter cmd = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId + "", conn_landir);
            cmd.Fill(dt_hareket);
            // If no hareket row has this id, Rows[0] throws IndexOutOfRangeException here.
            islemptYaz = dt_hareket.Rows[0]["pt"].ToString();
            // Both balances are cleared before each lookup, so an unmatched branch or islem leaves
            // them at 0 rather than at the previous movement's values.
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;
            if (perakendeSatisYeri == "m") // m=cari ise // p=personel ise
            {
                DataTable dt_bilgiler1 = new DataTable();
                // yerid from the movement is the account id in cariler. It is parsed through its
                // string form, so a null yerid makes Convert.ToInt32 throw.
                SqlDataAdapter cmd1 = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dt_hareket.Rows[0]["yerid"].ToString()), conn_landir);
                cmd1.Fill(dt_bilgiler1);
                sonBakiye_altYaz = Convert.ToDecimal(dt_bilgiler1.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt_bilgiler1.Rows[0]["pt"].ToString();

                decimal tutar = Convert.ToDecimal(dt_hareket.Rows[0]["tutar"]);
                // Conversion happens only when the movement's pt and the account's pt differ.
                // Otherwise tutar is used as stored.
                if (islemptYaz != bakiyept_altYaz)
                {
                    // Asks Zalsatia for the rate for the pair, keyed by the movement's pt followed
                    // by the account's pt. The rate and its sign are read back from
                    // Zalsatia.kurDegeri and Zalsatia.kurIsareti.
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    // With "*" the amount is multiplied and with "/" it is divided, rounded to 2
                    // places away from zero. For example, with tutar 100 and rate 1.5, "*" gives
                    // 150.00 and "/" gives 66.67. Any other sign leaves tutar unconverted.
                    if (Zalsatia.kurIsareti == "*")
                        tutar = Math.Round(tutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar = Math.Round(tutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }

                // The current bakiye already includes this movement, so it is undone. For example,
                // with bakiye 500 and converted tutar 150, islem "4" gives 350 and islem "5" gives
                // 650.
                if (dt_hareket.Rows[0]["islem"].ToString() == "4") // Alış işlemi ise
                    oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt_hareket.Rows[0]["islem"].ToString() == "5") // Satış işlemi ise
                    oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt_bilgiler1.Dispose();
                cmd1.Dispose();
            }
            if (perakendeSatisYeri == "p") // m=cari ise // p=personel ise
            {
                DataTable dt_bilgiler1 = new DataTable();
                // Same steps as the cari branch, but reads personel. The query has no sfg column.
                SqlDataAdapter cmd1 = new SqlDataAdapter("select kodno,adi,bakiye,pt from personel where id=" + Convert.ToInt32(dt_hareket.Rows[0]["yerid"].ToString()), conn_landir);
                cmd1.Fill(dt_bilgiler1);
                sonBakiye_altYaz = Convert.ToDecimal(dt_bilgiler1.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt_bilgiler1.Rows[0]["pt"].ToString();

                decimal tutar = Convert.ToDecimal(dt_hareket.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    // Same rate lookup and rounding as in the cari branch.
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*")
                        tutar = Math.Round(tutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar = Math.Round(tutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }

                // Reverses the movement exactly as in the cari branch.
                if (dt_hareket.Rows[0]["islem"].ToString() == "4") // Alış işlemi ise
                    oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt_hareket.Rows[0]["islem"].ToString() == "5") // Satış işlemi ise
                    oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
                dt_bilgiler1.Dispose();
                cmd1.Dispose();
            }

            // Only the adapters and tables are disposed here, and the connection is closed. The
            // results stay in the form fields for the printing code.
            dt_hareket.Dispose();
            cmd.Dispose();
            conn_landir.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reloads the bank grid. It shows only rows with tur 'b' and aktif 1, filtered by the six
        /// search boxes and ordered by adi.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            // FAYL YOLUNA GÖRE CONNECTION TANIMLIYORUZ
            SqlConnection conn_landir = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; " +
                                                             "AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; " +
                                                             "Integrated Security=True; " +
                                                             "Connect Timeout=30; Encrypt=False");
            // Opened the same way as in bilgileriYukleYazMak, attaching the company file under the
            // start-up path.
            conn_landir.Open();

            DataTable dt_bilgiler = new DataTable();
            // Every filter is a parameterised LIKE. An empty box turns into the pattern "%%",
            // which matches any non-null value. A row whose column is NULL still fails that LIKE,
            // so it is left out even when the box is empty.
            SqlDataAdapter cmd1 = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,id from banka where tur='b' and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban and aktif = @aktif order by adi", conn_landir);
            // The box text is wrapped in % on both sides, so the filter matches a substring
            // anywhere in the value. For example, "12" matches the kodno values "012" and "123".
            cmd1.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            cmd1.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            cmd1.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxs3.Text + "%");
            cmd1.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxs4.Text + "%");
            cmd1.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxs5.Text + "%");
            cmd1.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxs6.Text + "%");
            // Only active records are listed. Records with aktif set to anything other than 1
            // never appear in this grid.
            cmd1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            cmd1.Fill(dt_bilgiler);
            // The DataTable becomes the grid's data source, so it is not disposed here. The grid
            // keeps using it after the connection closes.
            c1FlexGrids1.DataSource = dt_bilgiler;
            // Must run after DataSource is set, because gr1haz addresses columns by the names the
            // query returns.
            gr1haz();
            cmd1.Dispose();
            conn_landir.Close();
            // Row -1 clears the grid's selection. Together with the next two lines, this means the
            // pay-in and pay-out buttons start disabled after every reload.
            c1FlexGrids1.Row = -1;
            button_paragir.Enabled = false;
            button_paracik.Enabled = false;
            gr1thaz();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Titles and formats the bank grid's columns by name. It needs a data source that has all
        /// eleven query columns, or a name lookup fails.
        /// </summary>
        private void gr1haz()
        {
            // Row 0 is the grid's fixed header row. Each caption comes from the language resource
            // section "FormBankaIsl_Grid" under a gr1_ key.
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_adi");
            c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bakiye");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_pt");
            c1FlexGrids1[0, "subekodu"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_subekodu");
            c1FlexGrids1[0, "subeadi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_subeadi");
            c1FlexGrids1[0, "hesapno"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_hesapno");
            c1FlexGrids1[0, "iban"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_iban");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bilgi2");

            // The Fixed style sets the font and centre alignment for the header cells.
            c1FlexGrids1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The id column is hidden but stays in the data source and the grid's columns.
            c1FlexGrids1.Cols["id"].Visible = false;

            // N2 shows two decimals with group separators in the current culture. For example,
            // 1234.5 appears as 1,234.50 under an English culture.
            c1FlexGrids1.Cols["bakiye"].Format = "N2";
            // Called after the captions and formats above, with the key "c_c_banka". Whatever
            // column settings it applies come on top of those defaults.
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_banka");
        }

        #endregion
    }
}
