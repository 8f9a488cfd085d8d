/*
 * Lists the records of the hareket table whose yer2 is 'c' in a C1FlexGrid, filtered by the date,
 * text and combo controls on the form. It also keeps the form's panels and buttons placed relative
 * to its size, and reads the before and after account balance for one record. sorgu rebuilds the
 * grid from the filter controls and then resets the row actions. konumlandir sizes full-size
 * panels and centres pop-up panels from Width and Height. bilgileriYukleYazMak loads one record
 * and its cariler row into the *_altYaz fields. Both database methods open their own LocalDB
 * connection to the company file under the startup path.
 */
using System;
using System.Dynamic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;

namespace WeldaFen
{
    public partial class FormCekIsl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gate for sorgu: while this is false, a call to sorgu returns at once and leaves the
        /// grid, the selection and the button states untouched.
        /// </summary>
        bool sorguyap = true;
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
        /// Both balances are reset to 0 at the start of every bilgileriYukleYazMak call. They are
        /// recomputed only when perakendeSatisYeri is "m", so in every other case they stay 0.
        /// </summary>
        decimal oncekiBakiye_altYaz = 0;
        decimal sonBakiye_altYaz = 0;
        /// <summary>
        /// Assigned only inside the "m" branch of bilgileriYukleYazMak, so when that branch is
        /// skipped it keeps whatever an earlier call left in it.
        /// </summary>
        string bakiyept_altYaz = "";
        /// <summary>
        /// Chooses whether bilgileriYukleYazMak computes balances at all. It starts empty, which
        /// skips the balance branch.
        /// </summary>
        string perakendeSatisYeri = "";
        /// <summary>
        /// The pt text of the last record read by bilgileriYukleYazMak. It is compared there with
        /// the account's pt to decide whether a conversion is needed.
        /// </summary>
        string islemptYaz = "";

        /// <summary>
        /// These copy the current values of Guncelle's members when the form instance is created,
        /// because they are int value copies. Later changes to those Guncelle members do not reach
        /// these fields.
        /// </summary>
        int guncelle_cek = Guncelle.cek;
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;

        /// <summary>
        /// Only builds the controls. No query runs here, so the grid stays empty until sorgu is
        /// called.
        /// </summary>
        public FormCekIsl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lays out every panel from the form's current size. Full-size group boxes take Width-39
        /// by Height-55, grids leave room on the right, and the action buttons share one column at
        /// Width-167. Pop-up boxes are centred as Width/2 - boxWidth/2 - 8 and Height/2 -
        /// boxHeight/2 - 22. For example, with a form 1000 wide and groupBox2 400 wide, Left = 500
        /// - 200 - 8 = 292. An exception from any assignment is swallowed, and every assignment
        /// after it is skipped.
        /// </summary>
        private void konumlandir()
        {
            try
            {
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
                // c1FlexGridt1 is anchored by offsets from both the right and the bottom edge
                // (Width-177, Height-187) instead of being sized with the form.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;

                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                // The preview panel is 5 pixels shorter than the other full panels (Height-60
                // against Height-55). The preview control inside it is inset by 66 and 115 pixels.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
                groupBoxm_yazdir.Left = this.Width / 2 - groupBoxm_yazdir.Width / 2 - 8;
                groupBoxm_yazdir.Top = this.Height / 2 - groupBoxm_yazdir.Height / 2 - 22;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // The check box narrows the account grid by another 142 pixels (Width-342 instead
                // of Width-200). groupBoxcs2 is always placed at Width-319. On a 1000-wide form
                // the grid is 658 wide when checked and 800 when not, and the box starts at 681 in
                // both cases.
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
                // groupBoxcs2 gets its height from the form (Height-198) but keeps its designer
                // width.
                groupBoxcs2.Height = this.Height - 198;


                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                // The kasa, banka and kkarti grids are Height-178, which is 27 pixels taller than
                // the main grid and the account grid at Height-205.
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

                // groupBoxtah and groupBoxcir use the same centring formula as the other pop-up
                // boxes, so whichever one is shown sits in the middle of the form.
                groupBoxtah.Left = this.Width / 2 - groupBoxtah.Width / 2 - 8;
                groupBoxtah.Top = this.Height / 2 - groupBoxtah.Height / 2 - 22;
                groupBoxcir.Left = this.Width / 2 - groupBoxcir.Width / 2 - 8;
                groupBoxcir.Top = this.Height / 2 - groupBoxcir.Height / 2 - 22;
            }
            catch { }
        }
        /// <summary>
        /// The base call runs first, so the usual VisibleChanged handling still happens. The skin
        /// is applied again every time the form becomes visible, through its window handle, and
        /// BackColor is then set to the skin's 3D face colour.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }
        /// <summary>
        /// Fills the *_altYaz fields for one hareket id. It reads the record, then the cariler row
        /// whose id is the record's yerid. In the "m" case it takes the account's current bakiye as
        /// the final balance and works back to the balance before the record. Precondition: a
        /// hareket row with this id must exist, and so must its account. Otherwise Rows[0] throws
        /// before anything is assigned.
        /// </summary>
        void bilgileriYukleYazMak(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt_hareket = new DataTable();
            SqlDataAdapter da_hareket = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglanti);
            da_hareket.Fill(dt_hareket);
            DataTable dt_cari = new DataTable();
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + System.Convert.ToInt32(dt_hareket.Rows[0]["yerid"].ToString()), baglanti);
            da_cari.Fill(dt_cari);
            islemptYaz=dt_hareket.Rows[0]["pt"].ToString();
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;
            // Only this branch touches the balances and bakiyept_altYaz. For any other value of
            // perakendeSatisYeri, both balances stay 0.
            if (perakendeSatisYeri == "m")
            {
                sonBakiye_altYaz = System.Convert.ToDecimal(dt_cari.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt_cari.Rows[0]["pt"].ToString();
                decimal tutar = System.Convert.ToDecimal(dt_hareket.Rows[0]["tutar"]);
                // The amount is converted only when the record's pt differs from the account's pt.
                // The code passes the two pt texts joined together to Zalsatia.kurDegeriAl, then
                // reads Zalsatia.kurIsareti and kurDegeri. A sign of "*" multiplies and "/"
                // divides, rounded to 2 places with midpoints away from zero. For example, 100 *
                // 1.2345 gives 123.45, 10 / 3 gives 3.33 and 2.345 gives 2.35. Any other sign
                // leaves tutar unchanged.
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*") tutar = Math.Round(tutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") tutar = Math.Round(tutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
                // The earlier balance is derived from the current one. For islem "4", balance 1500
                // and tutar 200, the earlier balance is 1500 - 200 = 1300. For islem "5" it is
                // 1500 + 200 = 1700. For any other islem value it stays 0.
                if (dt_hareket.Rows[0]["islem"].ToString() == "4") oncekiBakiye_altYaz = sonBakiye_altYaz - tutar;
                if (dt_hareket.Rows[0]["islem"].ToString() == "5") oncekiBakiye_altYaz = sonBakiye_altYaz + tutar;
            }
            // The tables and adapters are disposed and the connection is closed before the cursor
            // is reset, so a normal return leaves no open connection behind.
            dt_hareket.Dispose();
            dt_cari.Dispose();
            da_hareket.Dispose();
            da_cari.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the grid. Each active filter adds one " and ..." fragment after the fixed
        /// yer2='c' condition. A blank text box, or combo text that matches none of the compared
        /// strings, adds nothing, and with no active filter every yer2='c' record is listed.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string sorgu_tarih = "";
            // The dates are sent as dd.MM.yyyy text and parsed by SQL style 104 (dd.mm.yyyy). Both
            // bounds are inclusive, and tarih is converted with the same style.
            if (checkBox1.Checked) sorgu_tarih = sorgu_tarih + " and convert(datetime,tarih,104)>=convert(datetime,'" + dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,tarih,104)<=convert(datetime,'" + dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            if (checkBox2.Checked) sorgu_tarih = sorgu_tarih + " and convert(datetime,cs_tarih,104)>=convert(datetime,'" + dateTimePicker3.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,cs_tarih,104)<=convert(datetime,'" + dateTimePicker4.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            // The text filters only name parameters here. Each parameter is added further down
            // under the same condition, so a fragment and its parameter are always present
            // together.
            if (textBoxf_aciklama.Text != "") sorgu_tarih = sorgu_tarih + " and hareket.aciklama like @aciklama ";
            if (textBoxf_heskodu.Text != "") sorgu_tarih = sorgu_tarih + " and hareket.yerid in (select id from cariler where cariler.kodno like @kodno)";
            if (textBoxf_hesadi.Text != "") sorgu_tarih = sorgu_tarih + " and hareket.yerid in (select id from cariler where cariler.adi like @adi)";
            if (textBoxf_cekno.Text != "") sorgu_tarih = sorgu_tarih + " and hareket.cs_no like @cs_no ";
            if (comboBoxf_banka.Text != "") sorgu_tarih = sorgu_tarih + " and hareket.cs_banka like @cs_banka ";
            // The combo filters compare the displayed text with the same Zalsatia.dil strings that
            // the select's CASE produces. A match maps back to the stored code: 'a' or 'v' for
            // cs_alver, and 'y', 'n' or 'c' for cs_tah.
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart","cs_alınan")) sorgu_tarih = sorgu_tarih + " and hareket.cs_alver = 'a' ";
            if (comboBoxf_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen")) sorgu_tarih = sorgu_tarih + " and hareket.cs_alver = 'v' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_yapıldı")) sorgu_tarih = sorgu_tarih + " and hareket.cs_tah = 'y' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_yapılmadı")) sorgu_tarih = sorgu_tarih + " and hareket.cs_tah = 'n' ";
            if (comboBoxf_tahsilat.Text == Zalsatia.dil.Get("Standart", "cs_ciroedildi")) sorgu_tarih = sorgu_tarih + " and hareket.cs_tah = 'c' ";

            // The CASE expressions turn the stored codes into those localized texts for display. A
            // code not listed there comes back as NULL. kodno and adi come from per-row subqueries
            // on cariler by yerid, so a yerid with no account gives NULL in both. Rows are ordered
            // by cs_tarih.
            da = new SqlDataAdapter("select (CASE cs_alver WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "cs_alınan") + "' WHEN 'v' THEN '" + Zalsatia.dil.Get("Standart", "cs_verilen") + "' END) AS cs_alver, (CASE cs_tah WHEN 'y' THEN '" + Zalsatia.dil.Get("Standart", "cs_yapıldı") + "' WHEN 'n' THEN '" + Zalsatia.dil.Get("Standart", "cs_yapılmadı") + "' WHEN 'c' THEN '" + Zalsatia.dil.Get("Standart", "cs_ciroedildi") + "' END) AS cs_tah, (select cariler.kodno from cariler where cariler.id = hareket.yerid) as kodno, (select cariler.adi from cariler where cariler.id = hareket.yerid) as adi, hareket.tarih, hareket.cs_tarih, hareket.tutar, hareket.pt, hareket.cs_no, hareket.cs_banka, hareket.cs_devir, hareket.aciklama, hareket.kadi, hareket.kur, hareket.kurislem, hareket.yerid, hareket.id from hareket where yer2='c' " + sorgu_tarih + " order by hareket.cs_tarih", baglanti);
            // Each value is wrapped in % on both sides, so the LIKE matches the typed text
            // anywhere in the column. For example, typing 12 matches both "A12" and "1234".
            if (textBoxf_aciklama.Text != "") da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxf_aciklama.Text + "%");
            if (textBoxf_heskodu.Text != "") da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxf_heskodu.Text + "%");
            if (textBoxf_hesadi.Text != "") da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxf_hesadi.Text + "%");
            if (textBoxf_cekno.Text != "") da.SelectCommand.Parameters.AddWithValue("@cs_no", "%" + textBoxf_cekno.Text + "%");
            if (comboBoxf_banka.Text != "") da.SelectCommand.Parameters.AddWithValue("@cs_banka", "%" + comboBoxf_banka.Text + "%");
            da.Fill(dt);
            // When the corresponding Ayar setting is "n", the filled table is passed to
            // Zalsatia.sayisalsiralaIslem1 together with the column (kodno or cs_no) and a second
            // name before it is bound. These calls run after da.Fill, so they work on the query's
            // result rather than on the database.
            if(Ayar.sircarikod =="n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            if (Ayar.sircekno == "n") Zalsatia.sayisalsiralaIslem1(dt, "cs_no", "sayisalsirala2");
            // Binding to a new DataTable replaces the previous rows completely. gr1haz runs after
            // binding, so it sees the new data.
            c1FlexGrid1.DataSource = dt;
            gr1haz();
            da.Dispose();
            baglanti.Close();
            // After every refresh no row is current, and every row action is disabled. The
            // tahsilet and ciroet captions are set back to their default localized text.
            c1FlexGrid1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_tahsilet.Enabled = false;
            button_ciroet.Enabled = false;
            button_secyazdir.Enabled = false;
            button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet");
            button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet");
            Cursor.Current = Cursors.Default;
        }

        private System.ComponentModel.IContainer components = null;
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
        private Label labelf_banka;
        private TextBox textBoxf_cekno;
        private Label labelf_cekno;
        private TextBox textBoxf_aciklama;
        private Label labelf_aciklama;
        private ComboBox comboBoxf_tahsilat;
        private Label labelf_tahsilat;
        private ComboBox comboBoxf_tur;
        private Label labelf_tur;
        private ComboBox comboBoxf_banka;
        private GroupBox groupBox2;
        private ComboBox comboBox_pt;
        private ComboBox comboBox_acik;
        private ComboBox comboBox_banka;
        private TextBox textBox_tutar;
        private TextBox textBox_cekno;
        private DateTimePicker dateTimePicker_kestarih;
        private DateTimePicker dateTimePicker_duztarih;
        private Label label_tutar;
        private Label label_acik;
        private Label label_banka;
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
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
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
        /// <summary>
        /// Its Checked state is read by konumlandir to pick the account grid's width. Changing it
        /// changes the layout only the next time konumlandir runs.
        /// </summary>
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
        /// <summary>
        /// Placed by konumlandir at Width-319 and sized to Height-198, beside the narrowed account
        /// grid.
        /// </summary>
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
        private GroupBox groupBoxtah;
        private Label labeltah_tutar_pt;
        private TextBox textBoxtahalt_hesapkodu;
        private DateTimePicker dateTimePickertahalt_tarih;
        private ComboBox comboBoxtahalt_aciklama;
        private Label labeltahalt_tarih;
        private Label labeltahalt_aciklama;
        private Button button_tah_bul;
        private TextBox textBoxtahalt_hesapadi;
        private Label labeltahalt_hesapadi;
        private Label labeltahalt_hesapkodu;
        private ComboBox comboBoxtahalt_yer;
        private Label labeltahalt_yer;
        private TextBox textBoxtah_tutar;
        private TextBox textBoxtah_acik;
        private TextBox textBoxtah_cekno;
        private TextBox textBoxtah_kestarih;
        private TextBox textBoxtah_duztarih;
        private TextBox textBoxtah_cariadi;
        private TextBox textBoxtah_carikod;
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
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private TextBox textBoxtah_banka;
        private Label labeltah_banka;
        private GroupBox groupBoxcir;
        private TextBox textBoxcir_banka;
        private Label labelcir_banka;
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
        /// <summary>
        /// Not resized by konumlandir. It is only moved, so it keeps a fixed offset from the
        /// bottom-right corner of the form.
        /// </summary>
        private C1FlexGrid c1FlexGridt1;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        /// <summary>
        /// Resized by konumlandir together with groupBox_priview, with an inset of 66 by 115 pixels
        /// from the form's size.
        /// </summary>
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        /// <summary>
        /// Centred by konumlandir with the same -8 and -22 offsets as the other pop-up boxes.
        /// </summary>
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
    }
}
