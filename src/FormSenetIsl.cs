/*
 * Runs a Windows Forms screen that lists rows of the hareket table whose yer2 column is 's',
 * filtered by the controls in groupBox1, and keeps its many overlay group boxes sized and placed
 * for the current window. sorgu builds a WHERE fragment from the filter checkboxes, text boxes and
 * combo boxes, binds the result to c1FlexGrid1, and leaves the row-action buttons disabled until a
 * row is picked. konumlandir recomputes positions from the form's Width and Height.
 * bilgileriYukleYazMak reads one hareket row and its cariler row and puts the results in fields
 * instead of returning them. Each database method opens its own LocalDB connection and closes it
 * before it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using AxXtremeCommandBars;
using AxXtremeSkinFramework;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using XtremeSkinFramework;
using XtremeSuiteControls;
using C1.Win.C1Input;
using Microsoft.Win32;
using C1.Win.C1Preview;
using System.Net.Http;
using System.Net.Http.Headers;
using Hugin.POS.CompactPrinter.FP300;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        private GroupBox groupBox1;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelf_tarih;
        private C1FlexGrid c1FlexGrid1;
        private Button button_sil;
        private Button button_duzenle;
        private System.Windows.Forms.Timer timer1;
        private CheckBox checkBox2;
        private DateTimePicker dateTimePicker4;
        private DateTimePicker dateTimePicker3;
        private Label labelf_tarih2;
        private TextBox textBoxf_hesadi;
        private Label labelf_hesadi;
        private TextBox textBoxf_heskodu;
        private Label labelf_heskodu;
        private TextBox textBoxf_cekno;
        private Label labelf_cekno;
        private TextBox textBoxf_aciklama;
        private Label labelf_aciklama;
        private ComboBox comboBoxf_tahsilat;
        private Label labelf_tahsilat;
        private ComboBox comboBoxf_tur;
        private Label labelf_tur;
        private GroupBox groupBox2;
        private ComboBox comboBox_pt;
        private ComboBox comboBox_acik;
        private TextBox textBox_tutar;
        private TextBox textBox_cekno;
        private DateTimePicker dateTimePicker_kestarih;
        private DateTimePicker dateTimePicker_duztarih;
        private Label label_tutar;
        private Label label_acik;
        private Button button_cari_bul;
        private Button button_menuden_cik;
        private Label label_cekno;
        private Button button_kaydet_cik;
        private Label label_duztarih;
        private TextBox textBox_cariadi;
        private Label label_cariadi;
        private Label label_kestarih;
        private TextBox textBox_carikod;
        private Label label_carikod;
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
        private AxTabControl axTabControlBuyukResim;
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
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
        private TextBox textBox_tahsilat;
        private Label label_tahsilat;
        private TextBox textBox_tur;
        private Label label_tur;
        private Button button_ciroet;
        private Button button_tahsilet;
        private GroupBox groupBoxks1;
        private Button button_kasa_menudencik;
        private Button button_kasa_seciliyisec;
        private C1FlexGrid c1FlexGridks1;
        private TextBox textBoxks4;
        private Label labelfk_bilgi2;
        private TextBox textBoxks3;
        private TextBox textBoxks2;
        private Label labelfk_bilgi1;
        private Label labelfk_kasaadi;
        private TextBox textBoxks1;
        private Label labelfk_kasakodu;
        private GroupBox groupBoxbs1;
        private Button button_bank_menudencik;
        private Button button_bank_seciliyisec;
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
        private GroupBox groupBoxkks1;
        private Button button_kkar_menudencik;
        private Button button_kkar_seciliyisec;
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
        private GroupBox groupBoxtah;
        private TextBox textBoxtah_tahsilat;
        private Label labeltah_tahsilat;
        private TextBox textBoxtah_tur;
        private Label labeltah_tur;
        private Label labeltah_tutar;
        private Label labeltah_acik;
        private Button button_tah_menudencik;
        private Label labeltah_cekno;
        private Button button_tah_tahsilet;
        private Label labeltah_duztarih;
        private Label labeltah_cariadi;
        private Label labeltah_kestarih;
        private Label labeltah_carikod;
        private TextBox textBoxtah_tutar;
        private TextBox textBoxtah_acik;
        private TextBox textBoxtah_cekno;
        private TextBox textBoxtah_kestarih;
        private TextBox textBoxtah_duztarih;
        private TextBox textBoxtah_cariadi;
        private TextBox textBoxtah_carikod;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Label labeltahalt_yer;
        private ComboBox comboBoxtahalt_yer;
        private TextBox textBoxtahalt_hesapkodu;
        private DateTimePicker dateTimePickertahalt_tarih;
        private ComboBox comboBoxtahalt_aciklama;
        private Label labeltahalt_tarih;
        private Label labeltahalt_aciklama;
        private Button button_tah_bul;
        private TextBox textBoxtahalt_hesapadi;
        private Label labeltahalt_hesapadi;
        private Label labeltahalt_hesapkodu;
        private Label labeltah_tutar_pt;
        private GroupBox groupBoxcir;
        private Label labelcir_tutar_pt;
        private TextBox textBoxciralt_hesapkodu;
        private DateTimePicker dateTimePickerciralt_tarih;
        private ComboBox comboBoxciralt_aciklama;
        private Label labelciralt_tarih;
        private Label labelciralt_aciklama;
        private Button button_cir_bul;
        private TextBox textBoxciralt_hesapadi;
        private Label labelciralt_hesapadi;
        private Label labelciralt_hesapkodu;
        private TextBox textBoxcir_tutar;
        private TextBox textBoxcir_acik;
        private TextBox textBoxcir_cekno;
        private TextBox textBoxcir_kestarih;
        private TextBox textBoxcir_duztarih;
        private TextBox textBoxcir_cariadi;
        private TextBox textBoxcir_carikod;
        private TextBox textBoxcir_tahsilat;
        private Label labelcir_tahsilat;
        private TextBox textBoxcir_tur;
        private Label labelcir_tur;
        private Label labelcir_tutar;
        private Label labelcir_acik;
        private Button button_cir_menudencik;
        private Label labelcir_cekno;
        private Button button_cir_ciroet;
        private Label labelcir_duztarih;
        private Label labelcir_cariadi;
        private Label labelcir_kestarih;
        private Label labelcir_carikod;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1cir;
        private Button button_excel;
        private Button button_yazdir;
        private C1FlexGrid c1FlexGridt1;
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
        private Button button_cari_tanimla;

        /// <summary>
        /// Gate for sorgu: while false, sorgu returns at once without touching the database or the
        /// grid. It starts as true, so the first call runs the query.
        /// </summary>
        bool sorguyap = true;

        /// <summary>
        /// Runs on every visibility change, but the skin and back colour are applied only when the
        /// form becomes visible, so each show picks up the current skinFramework state.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // The skin is applied through the window handle, so this needs the handle, which
                // exists by the time the form is visible.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor((XTPColorManagerColor)15);
            }
        }

        public FormSenetIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each selection id below is paired with a string field of the same suffix (cari, tah,
        /// cir). The ids start at 0 and the strings start empty until they are assigned.
        /// </summary>
        int secilencariid = 0;
        string secilencaript = "";

        int secilentahid = 0;
        string secilentahpt = "";

        int secilencirid = 0;
        string secilencirpt = "";

        byte carisecmemenu = 0;

        int mastersecilencirid = 0;

        int secilenid = 0;

        int yazilacakid = 0;

        /// <summary>
        /// Outputs of bilgileriYukleYazMak. Both balances are reset to 0 on every call and get
        /// other values only in its "m" branch.
        /// </summary>
        decimal oncekiBakiye_altYaz = 0;
        decimal sonBakiye_altYaz = 0;
        string bakiyept_altYaz = "";
        /// <summary>
        /// Compared with "m" in bilgileriYukleYazMak. While it holds its initial empty value, that
        /// method leaves both balance fields at 0.
        /// </summary>
        string perakendeSatisYeri = "";
        /// <summary>
        /// Set by bilgileriYukleYazMak from the pt column of the loaded hareket row, whatever value
        /// perakendeSatisYeri holds.
        /// </summary>
        string islemptYaz = "";

        /// <summary>
        /// Field initializers run once, when the form instance is created, so these hold the
        /// Guncelle values from that moment and do not follow later changes to Guncelle.
        /// </summary>
        int guncelle_senet = Guncelle.senet;
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out the controls from the form's size: full-window panels get fixed margins, action
        /// buttons sit a fixed distance from the right edge, and dialog-like group boxes are
        /// centred.
        /// </summary>
        private void konumlandir()
        {
            // Any exception in the layout is swallowed, so a failure partway leaves the remaining
            // controls where they were, and no error is shown.
            try
            {
                // Offsets are subtracted from the form size, so a form 1000 wide and 700 high
                // gives groupBox1 a size of 961 by 645, and c1FlexGrid1 a size of 800 by 495.
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 205;
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_tahsilet.Left = this.Width - 167;
                button_ciroet.Left = this.Width - 167;
                button_secyazdir.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Centring formula: half the form width minus half the box width, less 8. With a
                // form width of 1000 and a box width of 400 this gives 500 - 200 - 8 = 292. Top
                // works the same way with a 22 offset.
                groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (this.Height / 2) - (groupBox2.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                groupBoxm_yazdir.Left = (this.Width / 2) - (groupBoxm_yazdir.Width / 2) - 8;
                groupBoxm_yazdir.Top = (this.Height / 2) - (groupBoxm_yazdir.Height / 2) - 22;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // When check_cari_resgos is ticked the account grid is 142 pixels narrower (Width
                // - 342 instead of Width - 200), and groupBoxcs2 is placed at Width - 319 beside
                // it.
                if(check_cari_resgos.Checked == true)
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
                // groupBoxcs2 is moved and resized here on every call, whether check_cari_resgos
                // is ticked or not.
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;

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

                groupBoxtah.Left = (this.Width / 2) - (groupBoxtah.Width / 2) - 8;
                groupBoxtah.Top = (this.Height / 2) - (groupBoxtah.Height / 2) - 22;
                groupBoxcir.Left = (this.Width / 2) - (groupBoxcir.Width / 2) - 8;
                groupBoxcir.Top = (this.Height / 2) - (groupBoxcir.Height / 2) - 22;
            }
            catch { }
        }

        /// <summary>
        /// Loads the hareket row with the given id and the cariler row its yerid points to, then
        /// fills islemptYaz and, in the "m" case, the before and after balance fields. Nothing is
        /// returned; callers read the fields.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the company database file from the data folder under the application's
            // start path to the LocalDB instance named by Zalsatia.instanceName. sorgu builds the
            // same connection string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable tablo = new DataTable();
            // The id is an int, so it is inserted into the SQL text as a plain number.
            SqlDataAdapter adtr_tablo = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglanti);
            adtr_tablo.Fill(tablo);

            DataTable tablo1 = new DataTable();
            // Rows[0] is read with no check: the id must exist in hareket and its yerid must exist
            // in cariler, or this line and the ones after it throw before the cleanup below runs.
            SqlDataAdapter adtr_tablo1 = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(tablo.Rows[0]["yerid"].ToString()), baglanti);
            adtr_tablo1.Fill(tablo1);

            islemptYaz = tablo.Rows[0]["pt"].ToString();

            // Reset on each call, so a previous call's values never carry over when the "m" branch
            // is skipped.
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;

            // The after balance is the account's current bakiye, and the before balance is worked
            // back from it by undoing this movement's amount.
            if (perakendeSatisYeri == "m")
            {
                sonBakiye_altYaz = Convert.ToDecimal(tablo1.Rows[0]["bakiye"]);
                bakiyept_altYaz = tablo1.Rows[0]["pt"].ToString();

                Decimal tmpPrice = Convert.ToDecimal(tablo.Rows[0]["tutar"]);
                // The amount is converted only when the movement currency differs from the
                // account's. kurDegeriAl gets the two pt codes joined, and the code then reads
                // kurIsareti and kurDegeri from Zalsatia.
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    // Rounds to 2 decimals with halves rounded away from zero. With an amount of
                    // 10 and a rate of 1.0005 under "*", the raw 10.005 becomes 10.01. Any other
                    // sign value leaves the amount unconverted.
                    if (Zalsatia.kurIsareti == "*") tmpPrice = Math.Round(tmpPrice * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") tmpPrice = Math.Round(tmpPrice / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }

                // With a bakiye of 1000 and an amount of 100: islem "4" gives a before balance of
                // 900, and islem "5" gives 1100. Any other islem leaves it at 0 while the after
                // balance still holds 1000.
                if (tablo.Rows[0]["islem"].ToString() == "4") oncekiBakiye_altYaz = sonBakiye_altYaz - tmpPrice;
                if (tablo.Rows[0]["islem"].ToString() == "5") oncekiBakiye_altYaz = sonBakiye_altYaz + tmpPrice;
            }

            // The DataTables and adapters are disposed and the connection is closed only when the
            // method reaches this point without an exception.
            tablo.Dispose();
            tablo1.Dispose();
            adtr_tablo.Dispose();
            adtr_tablo1.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from the database using the current filter controls, then clears the
        /// selection so that no row-action button is active until the user picks a row.
        /// </summary>
        private void sorgu()
        {
            // Returning here also skips the cursor change, so the cursor is left as it was.
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable tablo = new DataTable();
            SqlDataAdapter adtr_tablo;

            // Holds extra conditions, each starting with " and ". They are appended after "where
            // yer2='s'", so an empty string means no extra filtering.
            String wsorgu = "";

            // Dates are compared as dd.mm.yyyy text under SQL style 104, and the picker values are
            // written in that form. Both ends of each range are inclusive.
            if (checkBox1.Checked == true) wsorgu += " and convert(datetime,tarih,104)>=convert(datetime,'" + dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,tarih,104)<=convert(datetime,'" + dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            // Same inclusive range as above, but on cs_tarih, controlled separately by checkBox2
            // and its two pickers. Both date filters can be active at once.
            if (checkBox2.Checked == true) wsorgu += " and convert(datetime,cs_tarih,104)>=convert(datetime,'" + dateTimePicker3.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,cs_tarih,104)<=convert(datetime,'" + dateTimePicker4.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            // Free-text filters use named parameters. Each one added to wsorgu must get a matching
            // AddWithValue under the same condition below, or the query fails for lack of a
            // parameter value.
            if (textBoxf_aciklama.Text != "") wsorgu += " and hareket.aciklama like @aciklama ";
            if (textBoxf_heskodu.Text != "") wsorgu += " and hareket.yerid in (select id from cariler where cariler.kodno like @heskodu)";
            if (textBoxf_hesadi.Text != "") wsorgu += " and hareket.yerid in (select id from cariler where cariler.adi like @hesadi)";
            if (textBoxf_cekno.Text != "") wsorgu += " and hareket.cs_no like @cs_no ";
            // The combo text is compared with the localized captions from Zalsatia.dil, and then
            // mapped to the stored codes 'a'/'v' and 'y'/'n'/'c'. Text that matches none of the
            // captions adds no filter, which lists every row.
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan")) wsorgu += " and hareket.cs_alver = 'a' ";
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen")) wsorgu += " and hareket.cs_alver = 'v' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_yapıldı")) wsorgu += " and hareket.cs_tah = 'y' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_yapılmadı")) wsorgu += " and hareket.cs_tah = 'n' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_ciroedildi")) wsorgu += " and hareket.cs_tah = 'c' ";

            // The CASE expressions turn the stored codes back into the same localized captions for
            // display. A code outside the listed ones shows as NULL. kodno and adi come from
            // subqueries on cariler by yerid, so a missing account gives NULL rather than dropping
            // the row.
            adtr_tablo = new SqlDataAdapter("select (CASE cs_alver WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "cs_alınan") + "' WHEN 'v' THEN '" + Zalsatia.dil.Get("Standart", "cs_verilen") + "' END) AS cs_alver, (CASE cs_tah WHEN 'y' THEN '" + Zalsatia.dil.Get("Standart", "cs_yapıldı") + "' WHEN 'n' THEN '" + Zalsatia.dil.Get("Standart", "cs_yapılmadı") + "' WHEN 'c' THEN '" + Zalsatia.dil.Get("Standart", "cs_ciroedildi") + "' END) AS cs_tah, (select cariler.kodno from cariler where cariler.id = hareket.yerid) as kodno, (select cariler.adi from cariler where cariler.id = hareket.yerid) as adi, hareket.tarih, hareket.cs_tarih, hareket.tutar, hareket.pt, hareket.cs_no, hareket.cs_devir, hareket.aciklama, hareket.kadi, hareket.kur, hareket.kurislem, hareket.yerid, hareket.id from hareket where yer2='s' " + wsorgu + " order by hareket.cs_tarih", baglanti);
            // Each value is wrapped in % on both sides, so the text matches anywhere in the
            // column. For example, "12" matches the cs_no values "A123" and "912".
            if (textBoxf_aciklama.Text != "") adtr_tablo.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxf_aciklama.Text + "%");
            if (textBoxf_heskodu.Text != "") adtr_tablo.SelectCommand.Parameters.AddWithValue("@heskodu", "%" + textBoxf_heskodu.Text + "%");
            if (textBoxf_hesadi.Text != "") adtr_tablo.SelectCommand.Parameters.AddWithValue("@hesadi", "%" + textBoxf_hesadi.Text + "%");
            if (textBoxf_cekno.Text != "") adtr_tablo.SelectCommand.Parameters.AddWithValue("@cs_no", "%" + textBoxf_cekno.Text + "%");

            adtr_tablo.Fill(tablo);

            // Passes the filled table to sayisalsiralaIslem1 with a column and a name only when
            // the matching Ayar setting is "n". This happens before binding, so the grid receives
            // the table after those calls.
            if(Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            if (Ayar.sirsenetno == "n") Zalsatia.sayisalsiralaIslem1(tablo, "cs_no", "sayisalsirala2");

            // Binding replaces whatever table the grid showed before, and gr1haz is called only
            // after the new table is in place.
            c1FlexGrid1.DataSource = tablo;

            gr1haz();

            adtr_tablo.Dispose();
            baglanti.Close();

            // With Row set to -1 no row is selected. The five row-action buttons are disabled, and
            // the collect and endorse captions are set from Zalsatia.dil on every query.
            c1FlexGrid1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_tahsilet.Enabled = false;
            button_ciroet.Enabled = false;
            button_secyazdir.Enabled = false;
            button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet");
            button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet");

            Cursor.Current = Cursors.Default;
        }

    }
}
