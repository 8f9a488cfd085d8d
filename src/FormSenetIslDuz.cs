/*
 * Edits one existing hareket row, chosen by duzenlenecekId, and moves its amount on the balance
 * (bakiye) of the cariler rows it touches. bilgileriYukle reads the row and keeps its original
 * values in the gelen_* fields, and the user edits it in the groupBox2 panel. Saving then runs
 * four steps in one transaction: it deletes the old row, reverses its effect on the original
 * account's bakiye, inserts a replacement row, and applies the new amount to the account held in
 * secilencariid. A second panel, groupBoxcs1, searches active cariler rows so the user can pick
 * another account, and a third panel shows enlarged images. Only one panel is meant to be visible
 * at a time, and the code swaps them by toggling Visible.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// The fields hold the state that links the panels. secilencariid and secilencaript are the
    /// target account and change with each pick, while the gelen_* fields stay fixed after loading
    /// so the original row can still be reversed.
    /// </summary>
    public class FormSenetIslDuz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Edit panel. It is hidden in Load and shown by timer1; the search panel hides it while it
        /// is open.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_tahsilat;
        private System.Windows.Forms.Label label_tahsilat;
        private System.Windows.Forms.TextBox textBox_tur;
        private System.Windows.Forms.Label label_tur;
        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.ComboBox comboBox_acik;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.TextBox textBox_cekno;
        private System.Windows.Forms.DateTimePicker dateTimePicker_kestarih;
        private System.Windows.Forms.DateTimePicker dateTimePicker_duztarih;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Label label_acik;
        private System.Windows.Forms.Button button_cari_bul;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.Label label_cekno;
        private System.Windows.Forms.Button button_kaydet_cik;
        private System.Windows.Forms.Label label_duztarih;
        private System.Windows.Forms.TextBox textBox_cariadi;
        private System.Windows.Forms.Label label_cariadi;
        private System.Windows.Forms.Label label_kestarih;
        private System.Windows.Forms.TextBox textBox_carikod;
        private System.Windows.Forms.Label label_carikod;
        /// <summary>
        /// Enlarged-image panel. It holds five tab pages, each bound to one of the panelbr panels
        /// by window handle in Load.
        /// </summary>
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
        /// <summary>
        /// Account search panel. It holds the filter boxes, the grid and the thumbnail column
        /// groupBoxcs2.
        /// </summary>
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
        /// <summary>
        /// One-shot timer. Its Tick handler shows groupBox2 once and then disables the timer.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_cari_tanimla;
        
        /// <summary>
        /// The skin is applied again each time the form becomes visible, not only at creation.
        /// BackColor is then taken from the skin's 3D face colour so the form matches its skinned
        /// frame.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                // ApplyWindow receives the native window handle narrowed to a 32-bit int.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }

        /// <summary>
        /// Guard read at the top of sorgucs1. Load clears it while it fills comboBoxcs1, because
        /// setting that combo's Text raises SelectedValueChanged, which would otherwise run a
        /// database query before the grid is set up.
        /// </summary>
        private bool sorguyap = true;
        /// <summary>
        /// Id of the cariler row the replacement record is written against and whose bakiye
        /// receives the new amount. It starts as the original row's yerid and changes only on a
        /// unique code match in textBox_carikod_Leave or on a grid pick.
        /// </summary>
        private int secilencariid = 0;
        /// <summary>
        /// pt of the account in secilencariid. Save compares comboBox_pt.Text with it to decide
        /// whether to look up a kur rate.
        /// </summary>
        private string secilencaript = "";
        /// <summary>
        /// Must be set to an existing hareket id before bilgileriYukle runs. Save deletes exactly
        /// this row and inserts a new one, so the record gets a new id.
        /// </summary>
        public int duzenlenecekId = 0;
        /// <summary>
        /// Original yerid. Unlike secilencariid it never changes after loading, so save can reverse
        /// the old amount on the account that first received it.
        /// </summary>
        private int gelen_cariid = 0;
        /// <summary>
        /// Rate stored on the original row, used only to convert the reversal amount when the pt
        /// values differ.
        /// </summary>
        private decimal gelen_kur = 0;
        /// <summary>
        /// Operator stored with the original rate. Save handles only "*" and "/".
        /// </summary>
        private string gelen_kurislem = "";
        /// <summary>
        /// Raw original amount taken from the column before the text box reformats it. The reversal
        /// is computed from this value, not from the edited text.
        /// </summary>
        private decimal gelen_tutar = 0;
        /// <summary>
        /// Original row's pt, compared with the original account's current pt to decide whether the
        /// reversal is converted.
        /// </summary>
        private string gelen_tutarpt = "";
        /// <summary>
        /// Holds the localized display text, not the stored a/v code. Save therefore compares it
        /// with dil strings.
        /// </summary>
        private string gelen_cs_alver = "";
        /// <summary>
        /// Snapshot of the shared Guncelle.cari counter as of the last grid refresh. A mismatch in
        /// Activated or on closing the image panel means cariler data changed since the last query,
        /// and the grid is reloaded.
        /// </summary>
        private int guncelle_cari = Guncelle.cari;

        private System.ComponentModel.IContainer components = null;

        public FormSenetIslDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public close entry. Closing raises FormClosed, which resets the FormOnOff flag.
        /// </summary>
        public void kendiniKapat()
        {
            this.Close();
        }

        /// <summary>
        /// Fills the edit panel from the hareket row duzenlenecekId and captures the original
        /// values used later to reverse it. The id must name an existing row: Rows[0] is read
        /// without a count check, so a missing id throws here. The same holds for the cariler
        /// lookup by yerid. Each call opens its own LocalDB connection to the company file under
        /// Application.StartupPath\data and closes it at the end.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Connection string built from Zalsatia.instanceName and Zalsatia.sirketdosyaadi,
            // attaching the file with Windows integrated security. Every method here that touches
            // the database repeats this same string.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtbl = new DataTable();
            // The CASE expressions turn the one-letter cs_alver and cs_tah codes into localized
            // texts passed as parameters, so the read-only boxes show words. A code with no WHEN
            // branch yields NULL, which ToString turns into an empty string.
            SqlDataAdapter adptr = new SqlDataAdapter("select tarih,yerid,aciklama,kur,kurislem,tutar,pt, (CASE cs_alver WHEN 'a' THEN @cs_alinan WHEN 'v' THEN @cs_verilen END) AS cs_alver , (CASE cs_tah WHEN 'y' THEN @cs_yapildi WHEN 'n' THEN @cs_yapilmadi WHEN 'c' THEN @cs_ciroedildi END) AS cs_tah             ,cs_tarih,cs_no from hareket where id = @id", baglanti);
            adptr.SelectCommand.Parameters.AddWithValue("@cs_alinan", Zalsatia.dil.Get("Standart", "cs_alınan"));
            adptr.SelectCommand.Parameters.AddWithValue("@cs_verilen", Zalsatia.dil.Get("Standart", "cs_verilen"));
            adptr.SelectCommand.Parameters.AddWithValue("@cs_yapildi", Zalsatia.dil.Get("Standart", "cs_yapıldı"));
            adptr.SelectCommand.Parameters.AddWithValue("@cs_yapilmadi", Zalsatia.dil.Get("Standart", "cs_yapılmadı"));
            adptr.SelectCommand.Parameters.AddWithValue("@cs_ciroedildi", Zalsatia.dil.Get("Standart", "cs_ciroedildi"));
            adptr.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            adptr.Fill(dtbl);
            // yerid goes into two fields: secilencariid may later move to another account, while
            // gelen_cariid keeps the original for the reversal.
            secilencariid = Convert.ToInt32(dtbl.Rows[0]["yerid"].ToString());
            gelen_cariid = Convert.ToInt32(dtbl.Rows[0]["yerid"].ToString());

            DataTable dtbl2 = new DataTable();
            // Reads the account's code, name and pt for display. The pt becomes secilencaript, the
            // baseline for the conversion check on save.
            SqlDataAdapter adptr2 = new SqlDataAdapter("select kodno,adi,pt from cariler where id = @id", baglanti);
            adptr2.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
            adptr2.Fill(dtbl2);
            textBox_carikod.Text = dtbl2.Rows[0]["kodno"].ToString();
            textBox_cariadi.Text = dtbl2.Rows[0]["adi"].ToString();
            secilencaript = dtbl2.Rows[0]["pt"].ToString();

            // Fills the suggestions of comboBox_acik with aciklama values from hareket rows whose
            // islem is 4 or 5, the two values save writes.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // Removing and then reapplying the skin on groupBox2 makes its newly filled controls
            // pick up the skinned look.
            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            textBox_tur.Text = dtbl.Rows[0]["cs_alver"].ToString();
            textBox_tahsilat.Text = dtbl.Rows[0]["cs_tah"].ToString();
            // Both dates are parsed from their string form in the current culture. A NULL cs_tarih
            // gives an empty string, and Convert.ToDateTime throws on it.
            dateTimePicker_duztarih.Value = Convert.ToDateTime(dtbl.Rows[0]["tarih"].ToString());
            dateTimePicker_kestarih.Value = Convert.ToDateTime(dtbl.Rows[0]["cs_tarih"].ToString());
            textBox_cekno.Text = dtbl.Rows[0]["cs_no"].ToString();
            comboBox_acik.Text = dtbl.Rows[0]["aciklama"].ToString();
            textBox_tutar.Text = dtbl.Rows[0]["tutar"].ToString();
            // Captured from the column value before textLeavekb2 reformats the box, so grouping
            // characters in the display text never reach gelen_tutar.
            gelen_tutar = Convert.ToDecimal(dtbl.Rows[0]["tutar"]);
            Zalsatia.textLeavekb2(textBox_tutar);
            // comboBox_pt is a DropDownList filled in Load, so this Text assignment can only
            // select an item already in its list.
            comboBox_pt.Text = dtbl.Rows[0]["pt"].ToString();
            gelen_tutarpt = dtbl.Rows[0]["pt"].ToString();
            // kur is NULL whenever save found matching pt values, because it then writes DBNull.
            // The text form goes through decimalZorla rather than a plain conversion.
            gelen_kur = Zalsatia.decimalZorla(dtbl.Rows[0]["kur"].ToString());
            gelen_kurislem = dtbl.Rows[0]["kurislem"].ToString();
            // Cheque-number suggestions are limited to rows with yer2 = 's' in the same direction
            // as this record. The direction is found by comparing the localized text with the two
            // dil strings. Rows written by save always have yer2 = 's'.
            if (dtbl.Rows[0]["cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", @"yer2 = 's' and cs_alver = 'a'");
            if (dtbl.Rows[0]["cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", @"yer2 = 's' and cs_alver = 'v'");
            gelen_cs_alver = dtbl.Rows[0]["cs_alver"].ToString();

            dtbl.Dispose();
            dtbl2.Dispose();
            adptr.Dispose();
            adptr2.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
        }

        private void konumlandir()
        {
            try
            {
                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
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
            }
            catch
            { }
        }

        /// <summary>
        /// Reloads the account grid from active cariler rows, filtered by the nine search boxes and
        /// the hesap-type combo and ordered by adi. Each box becomes a LIKE '%text%' parameter, so
        /// an empty box matches any non-NULL value. A row whose value in one of those nine columns
        /// is NULL never matches, even with the box empty. After binding, the selection and
        /// thumbnails are cleared and the pick button is disabled, so a pick always needs a fresh
        /// row selection.
        /// </summary>
        private void sorgucs1()
        {
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtbl = new DataTable();
            SqlDataAdapter adptr;
            string ht_secim = "";
            // Only these two fixed fragments are ever spliced into the SQL. The "tümü" entry
            // matches neither, which leaves ht unfiltered.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ht_secim = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ht_secim = " and ht = 's'";

            // The ht and sfg codes are turned into localized texts by parameterised CASE.
            // grcs1renk and the permission checks below later compare those texts, not the raw
            // codes.
            adptr = new SqlDataAdapter(@"select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @satisfiyati1 WHEN '2' THEN @satisfiyati2 WHEN '3' THEN @satisfiyati3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ht_secim + " order by adi", baglanti);

            adptr.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            adptr.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            adptr.SelectCommand.Parameters.AddWithValue("@satisfiyati1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            adptr.SelectCommand.Parameters.AddWithValue("@satisfiyati2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            adptr.SelectCommand.Parameters.AddWithValue("@satisfiyati3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            adptr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adptr.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            adptr.Fill(dtbl);

            // Both columns are added after the fill and moved to ordinals 3 and 4, so they sit
            // right after adi and ht. They split the single signed bakiye into two unsigned
            // columns.
            dtbl.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dtbl.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

            // Worked example: bakiye 300 gives bakiyeborc 300 and bakiyealacak 0, bakiye -150.25
            // gives 0 and 150.25, and bakiye 0 gives 0 and 0.
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dtbl.Rows[i]["bakiyeborc"] = 0;
                    dtbl.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dtbl.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString());
                        dtbl.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dtbl.Rows[i]["bakiyeborc"] = 0;
                        dtbl.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When the kullaniciyetki flag at index 73 is false, rows with the alıcı text get
                // both balance cells blanked to DBNull. The flag at 74 does the same for satıcı
                // rows on the next check. Blanking runs after the split, so it overrides the
                // computed values.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dtbl.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dtbl.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dtbl.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dtbl.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dtbl.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dtbl.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // Runs only when Ayar.sircarikod is "n". grcs1haz hides a sayisalsirala column under
            // the same condition, and BeforeSort uses the same helper pair, so the three
            // conditions must stay in step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dtbl, "kodno", "sayisalsirala");

            // grcs1haz must follow the binding, because it addresses columns by the names the
            // query produced.
            c1FlexGridcs1.DataSource = dtbl;
            grcs1haz();
            adptr.Dispose();
            baglanti.Close();
            // Row -1 leaves no row selected. SelChange ignores this change unless the grid is the
            // active control.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }

        /// <summary>
        /// Prepares the freshly bound grid: localized header captions, header style, hidden helper
        /// columns, N2 number formats, then saved widths and column positions under the key
        /// "c_c_cari". Each indexer uses a column name from sorgucs1's SELECT, so renaming a column
        /// in that query breaks this method. The hidden columns stay readable: resim1..5 feed the
        /// thumbnails, id feeds the pick and isaret feeds the row colours.
        /// </summary>
        private void grcs1haz()
        {
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Widths and positions are restored after all other setup. The resize and drag
            // handlers write them back under the same key.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        /// <summary>
        /// Gives each data row a style from its ht text and isaret value. Row 0 is the header and
        /// is skipped. Each style is first reset to null, so a row whose values no longer match
        /// anything loses its old colour after a sort or refresh. The checks run in order and the
        /// last match wins: a row with ht alıcı and isaret "2" ends up with the isaret2 style.
        /// </summary>
        private void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Shows up to five thumbnails for the selected row, using the paths in its hidden resim
        /// columns. All boxes are cleared first, so a row with fewer paths never keeps images from
        /// the previous row. Nothing loads unless the image column is visible and Row &gt; 0, which
        /// excludes the header and the no-selection state -1. Each path has its own try block, so a
        /// failure on one path still lets the others load.
        /// </summary>
        private void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

            try
            {
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        // An empty path is skipped. A non-empty one is handed to ImageLocation,
                        // which makes the PictureBox load it.
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                        }
                    }
                    catch
                    { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                        }
                    }
                    catch
                    { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                        }
                    }
                    catch
                    { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                        }
                    }
                    catch
                    { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Creates the four named grid styles from colour settings in Ayar, each parsed as an ARGB
        /// integer. The names must match the strings grcs1renk looks up. Load calls this once,
        /// before any query can colour rows.
        /// </summary>
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle stl;
            stl = c1FlexGridcs1.Styles.Add("alıcı");
            stl.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stl.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            stl = c1FlexGridcs1.Styles.Add("satıcı");
            stl.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stl.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            stl = c1FlexGridcs1.Styles.Add("isaret1");
            stl.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stl.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            stl = c1FlexGridcs1.Styles.Add("isaret2");
            stl.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stl.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
        
        /// <summary>
        /// Clears the open-flag for this form. button_cari_tanimla_Click shows the same pattern for
        /// FormCariTan: check the flag before creating a form, set it after Show.
        /// </summary>
        private void FormSenetIslDuz_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            FormOnOff.FormSenetIslDuz = false;
        }

        /// <summary>
        /// Sets up the form without touching the database: title, combo items, hidden panels, image
        /// tabs, layout, grid styles, localized control texts and the pt list. The edit panel is
        /// hidden here and shown by timer1 after its 300 ms interval.
        /// </summary>
        private void FormSenetIslDuz_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "senetduz");

            // sorguyap is off only around the combo fill, so the SelectedValueChanged raised by
            // setting Text does not run sorgucs1.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;

            groupBox2.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;

            // Each tab page is tied to its panelbr panel by native handle. Index 0..4 here matches
            // the index the thumbnail double-click handlers pass to buyukResim.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox2.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormSenetIslDuz_Obje");

            // Fills the pt list that bilgileriYukle and save read through comboBox_pt.Text.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once: the handler shows the edit panel and stops the timer, so later ticks never
        /// occur.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            groupBox2.Visible = true;
            timer1.Enabled = false;
        }

        private void button_menuden_cik_Click(object sender, System.EventArgs e)
        {
            kendiniKapat();
        }

        /// <summary>
        /// Each edit-panel KeyDown handler passes the key to Zalsatia.sonrakiKontrolKeyDown
        /// together with the form.
        /// </summary>
        private void textBox_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tahsilat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_carikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cariadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_duztarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_kestarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cekno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Resolves a typed code against active cariler rows by exact kodno. Only a single match
        /// updates the name, secilencaript and secilencariid. With zero or several matches only the
        /// name box is cleared, and secilencariid and secilencaript keep their previous values.
        /// </summary>
        private void textBox_carikod_Leave(object sender, System.EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtbl = new DataTable();
            SqlDataAdapter adptr = new SqlDataAdapter();
            adptr = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
            adptr.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            adptr.Fill(dtbl);
            if (dtbl.Rows.Count == 1)
            {
                textBox_cariadi.Text = dtbl.Rows[0]["adi"].ToString();
                secilencaript = dtbl.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(dtbl.Rows[0]["id"].ToString());
            }
            else
            {
                textBox_cariadi.Text = "";
            }
            dtbl.Dispose();
            adptr.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// The numeric filter runs first and the next-control handling second, both on the same
        /// KeyPress event args.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Uses the same textLeavekb2 that bilgileriYukle applies right after loading the amount,
        /// so typed and loaded amounts are formatted alike.
        /// </summary>
        private void textBox_tutar_Leave(object sender, System.EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void textBox_tutar_Enter(object sender, System.EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// Opens the search panel. The grid is refreshed up front only when Ayar.ara_carigel is
        /// set. Otherwise it keeps its previous rows, or stays empty, until a filter change
        /// triggers sorgucs1.
        /// </summary>
        private void button_cari_bul_Click(object sender, System.EventArgs e)
        {
            if (Ayar.ara_carigel) sorgucs1();
            groupBox2.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_cari_menudencik_Click(object sender, System.EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox2.Visible = true;
        }

        /// <summary>
        /// Search-on-typing mode: when Ayar.ara_yontem is "h", each keystroke in any of the nine
        /// boxes runs a full query over a new connection. The matching KeyDown handlers cover mode
        /// "e", querying only on Enter.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// Runs regardless of Ayar.ara_yontem. The only guard is sorguyap, which is false only
        /// while Load fills the combo.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, System.EventArgs e)
        {
            sorgucs1();
        }

        /// <summary>
        /// The 342 and 200 width offsets match the ones in konumlandir, so a later resize keeps the
        /// width chosen here. Calling grcs1resimgoster fills the thumbnails when the column is
        /// shown and clears them when it is hidden.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, System.EventArgs e)
        {
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }
            grcs1resimgoster();
        }

        /// <summary>
        /// Saves column widths under "c_c_cari", the key grcs1haz reads on the next bind.
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        /// <summary>
        /// Copies id, kodno, adi and pt from the current row into the target-account state, then
        /// returns to the edit panel. The button is enabled only when SelChange saw Row &gt; 0. The
        /// double-click and Enter paths check Enabled first, so Row always points to a data row
        /// here.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, System.EventArgs e)
        {
            secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
            textBox_carikod.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cariadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            this.button_cari_menudencik_Click(sender, e);
        }

        /// <summary>
        /// MouseRow &gt; 0 keeps a double-click on the header row from picking an account.
        /// </summary>
        private void c1FlexGridcs1_DoubleClick(object sender, System.EventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Changes that arrive while another control is active are ignored. This covers the
        /// rebinding in sorgucs1 after Activated clears ActiveControl, so the pick button and
        /// thumbnails follow only the user's own selection in the grid.
        /// </summary>
        private void c1FlexGridcs1_SelChange(object sender, System.EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_cari_seciliyisec.Enabled = false;
            }
            grcs1resimgoster();
        }

        /// <summary>
        /// Acts only if the thumbnail actually loaded an image. All five paths of the current row
        /// go to buyukResim along with the tab index to open first, 0 here. The other four handlers
        /// pass 1 to 4. The search panel is then swapped for the image panel.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Before returning to the search panel, the grid is reloaded if Guncelle.cari moved since
        /// the last query, and the snapshot is updated to match.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, System.EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows its message and
        /// focuses the offending box. Order: account code, cheque number, amount present, then the
        /// three numaraKontrol helpers, each of which signals failure by returning 2. A due date
        /// before the issue date only asks, with No as the default, and No aborts. After that the
        /// code must resolve to an active cariler row before any write.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, System.EventArgs e)
        {
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_carikod.Focus();
            }
            else if (textBox_cekno.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_cekno.Focus();
            }
            else if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else
            {
                // Compares dates only. For example, an issue date of the 10th at 15:00 and a due
                // date of the 10th at 09:00 do not trigger the question.
                if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
                {
                    DialogResult soru1 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (soru1 == DialogResult.No)
                    {
                        dateTimePicker_kestarih.Focus();
                        return;
                    }
                }

                SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dtbl = new DataTable();
                // Re-checks the typed code at save time with its own query. Zero rows aborts,
                // while one or more rows lets the save continue.
                SqlDataAdapter adptr = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
                adptr.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
                adptr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                adptr.Fill(dtbl);

                if (dtbl.Rows.Count == 0)
                {
                    dtbl.Dispose();
                    adptr.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_carikod.Focus();
                }
                else
                {
                    // The risk-limit question applies only when the original record's direction
                    // text is cs_verilen, and it checks the code typed in textBox_carikod. No
                    // aborts before the transaction opens.
                    if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_verilen"))
                    {
                        if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text))
                        {
                            DialogResult soru1 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (soru1 == DialogResult.No)
                            {
                                dtbl.Dispose();
                                adptr.Dispose();
                                baglanti.Close();
                                return;
                            }
                        }
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    DataTable dtbl2 = new DataTable();
                    SqlDataAdapter adptr2 = new SqlDataAdapter();

                    // Reads the original account's current pt by gelen_cariid with no aktif
                    // filter. The reversal converts the original amount into this pt.
                    adptr2 = new SqlDataAdapter(@"select pt from cariler where id = @id", baglanti);
                    adptr2.SelectCommand.Parameters.AddWithValue("@id", gelen_cariid);
                    adptr2.Fill(dtbl2);
                    string gelen_carinin_ptsi = dtbl2.Rows[0]["pt"].ToString();

                    dtbl2.Dispose();
                    adptr2.Dispose();

                    // The delete, both bakiye updates, the insert and the optional log all run on
                    // this one connection and transaction. Commit comes only after every step
                    // succeeded. On any exception the catch disposes the uncommitted transaction,
                    // which rolls all of them back.
                    SqlTransaction SenetAlVer = baglanti.BeginTransaction();
                    SqlCommand sqlcomsohedit11 = new SqlCommand();
                    SqlCommand sqlcomsohedit12 = new SqlCommand();
                    SqlCommand sqlcomsohedit21 = new SqlCommand();
                    SqlCommand sqlcomsohedit22 = new SqlCommand();

                    try
                    {
                        //tablodaki kaydı sil
                        sqlcomsohedit11.Connection = baglanti;
                        sqlcomsohedit12.Connection = baglanti;
                        sqlcomsohedit11.CommandText = @"delete from hareket where id = @id";
                        sqlcomsohedit11.Parameters.AddWithValue("@id", duzenlenecekId);
                        sqlcomsohedit11.Transaction = SenetAlVer;
                        // Deleting by duzenlenecekId removes the record being edited. The
                        // replacement inserted below gets a new id.
                        sqlcomsohedit11.ExecuteNonQuery();

                        //geliş yerin bakiyesini güncelle
                        decimal daha_once_eklenen_tutar = gelen_tutar;
                        string gelecek_gari_tutar = "";
                        // The reversal is converted when the original amount's pt differs from the
                        // original account's pt, using the stored rate and rounding to 2 places,
                        // away from zero at midpoints. Example: 100 with kur 32.5 and "*" gives
                        // 3250.00, and 100 with kur 3 and "/" gives 33.33. If kurislem is neither
                        // operator the string stays empty and Convert.ToDecimal throws into the
                        // rollback. A zero kur with "/" throws the same way.
                        if (gelen_tutarpt != gelen_carinin_ptsi)
                        {
                            if (gelen_kurislem == "*") gelecek_gari_tutar = Math.Round(daha_once_eklenen_tutar * gelen_kur, 2, MidpointRounding.AwayFromZero).ToString();
                            if (gelen_kurislem == "/") gelecek_gari_tutar = Math.Round(daha_once_eklenen_tutar / gelen_kur, 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                            gelecek_gari_tutar = daha_once_eklenen_tutar.ToString();

                        // Sets the reversal direction. A received record is added back (+) and a
                        // given one subtracted (-), the opposite of the signs used for the new
                        // amount below, so a reversal undoes what the original save applied. The
                        // operator is the only text spliced into the SQL, and the amount stays a
                        // parameter. If gelen_cs_alver matched neither text, the empty operator
                        // makes the statement fail and the catch rolls back.
                        string gelecek_gari_islets = "";
                        if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_alınan")) gelecek_gari_islets = "+";
                        if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_verilen")) gelecek_gari_islets = "-";
                        sqlcomsohedit12.Connection = baglanti;
                        sqlcomsohedit12.CommandText = "update cariler set bakiye = bakiye " + gelecek_gari_islets + " @tutar where id = @cariid";
                        sqlcomsohedit12.Parameters.AddWithValue("@tutar", Convert.ToDecimal(gelecek_gari_tutar));
                        sqlcomsohedit12.Parameters.AddWithValue("@cariid", gelen_cariid);
                        sqlcomsohedit12.Transaction = SenetAlVer;
                        sqlcomsohedit12.ExecuteNonQuery();
                        Zalsatia.guncellecarikartEkle(gelen_cariid);

                        //tabloya ekle
                        sqlcomsohedit21.Connection = baglanti;
                        sqlcomsohedit22.Connection = baglanti;
                        // islem 5 or 4 is chosen from the direction text, the same pair
                        // bilgileriYukle uses to fill the aciklama suggestions. yer2 's' matches
                        // the filter for the cheque-number suggestions.
                        sqlcomsohedit21.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                        if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) sqlcomsohedit21.Parameters.AddWithValue("@islem", 5);
                        if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) sqlcomsohedit21.Parameters.AddWithValue("@islem", 4);
                        sqlcomsohedit21.Parameters.AddWithValue("@yer", "m");
                        sqlcomsohedit21.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                        sqlcomsohedit21.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                        sqlcomsohedit21.Parameters.AddWithValue("@yerid", secilencariid);
                        // The round trip through ToShortDateString strips the time part. @saat
                        // parses the current short time string, giving today's date at the current
                        // hour and minute, with seconds dropped.
                        sqlcomsohedit21.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                        sqlcomsohedit21.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        sqlcomsohedit21.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                        sqlcomsohedit21.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                        sqlcomsohedit21.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                        // Grouping characters are removed from the formatted text before it is
                        // parsed.
                        sqlcomsohedit21.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                        sqlcomsohedit21.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                        // When the chosen pt differs from the target account's pt, kurDegeriAl is
                        // given the two pt texts joined into one key, and its resulting kurDegeri
                        // and kurIsareti are stored. Otherwise kur is NULL and kurislem is empty.
                        // bilgileriYukle reads these columns back as gelen_kur and gelen_kurislem
                        // the next time this record is edited.
                        if (comboBox_pt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                            sqlcomsohedit21.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            sqlcomsohedit21.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else
                        {
                            sqlcomsohedit21.Parameters.AddWithValue("@kur", DBNull.Value);
                            sqlcomsohedit21.Parameters.AddWithValue("@kurislem", "");
                        }
                        sqlcomsohedit21.Parameters.AddWithValue("@yer2", "s");
                        // The localized texts in textBox_tur and textBox_tahsilat are mapped back
                        // to the stored codes, a/v and y/n, that the SELECT in bilgileriYukle
                        // turned into words.
                        if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) sqlcomsohedit21.Parameters.AddWithValue("@cs_alver", "a");
                        if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) sqlcomsohedit21.Parameters.AddWithValue("@cs_alver", "v");
                        if (Zalsatia.dil.Get("Standart", "cs_yapıldı") == textBox_tahsilat.Text) sqlcomsohedit21.Parameters.AddWithValue("@cs_tah", "y");
                        if (Zalsatia.dil.Get("Standart", "cs_yapılmadı") == textBox_tahsilat.Text) sqlcomsohedit21.Parameters.AddWithValue("@cs_tah", "n");
                        sqlcomsohedit21.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        sqlcomsohedit21.Transaction = SenetAlVer;
                        sqlcomsohedit21.ExecuteNonQuery();

                        //bakiye düzenle
                        decimal TutarBakiye = System.Convert.ToDecimal(textBox_tutar.Text);
                        string gidecek_gari_tutar = "";
                        if (comboBox_pt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                            if (Zalsatia.kurIsareti == "*") gidecek_gari_tutar = Math.Round(TutarBakiye * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                            if (Zalsatia.kurIsareti == "/") gidecek_gari_tutar = Math.Round(TutarBakiye / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                            gidecek_gari_tutar = TutarBakiye.ToString();
                        sqlcomsohedit22.Connection = baglanti;
                        // A received record lowers the target bakiye and a given one raises it.
                        // Example: bakiye 2500 and a received 1000 in the same pt leaves 1500.
                        if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) sqlcomsohedit22.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                        if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) sqlcomsohedit22.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                        sqlcomsohedit22.Parameters.AddWithValue("@tutar", Convert.ToDecimal(gidecek_gari_tutar));
                        // Applied to secilencariid, while the reversal went to gelen_cariid.
                        // Moving a received 200 from account A to B therefore raises A by 200 and
                        // lowers B by 200. When the account is unchanged, both updates land on the
                        // same row.
                        sqlcomsohedit22.Parameters.AddWithValue("@cariid", secilencariid);
                        sqlcomsohedit22.Transaction = SenetAlVer;
                        sqlcomsohedit22.ExecuteNonQuery();
                        Zalsatia.guncellecarikartEkle(secilencariid);

                        //log kaydet
                        if (Ayar.logkaydet)
                        {
                            if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan"))
                            {
                                // The log row is written through the same connection and
                                // transaction, so it commits or rolls back with the edit. The tag
                                // passed is "sad" for received records and "svd" for given ones.
                                Zalsatia.logKaydet(baglanti, SenetAlVer, "sad", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                            }
                            if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen"))
                            {
                                Zalsatia.logKaydet(baglanti, SenetAlVer, "svd", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                            }
                        }

                        SenetAlVer.Commit();
                        dtbl.Dispose();
                        adptr.Dispose();
                        sqlcomsohedit11.Dispose();
                        sqlcomsohedit12.Dispose();
                        sqlcomsohedit21.Dispose();
                        sqlcomsohedit22.Dispose();
                        SenetAlVer.Dispose();
                        baglanti.Close();
                        // The counters are raised only after Commit. guncelle_cari compares
                        // against Guncelle.cari, so a changed counter is how this form's search
                        // grid learns that bakiye values moved.
                        Guncelle.senet++;
                        Guncelle.cari++;
                    }
                    catch (Exception hata)
                    {
                        Cursor.Current = Cursors.Default;
                        dtbl.Dispose();
                        adptr.Dispose();
                        sqlcomsohedit11.Dispose();
                        sqlcomsohedit12.Dispose();
                        sqlcomsohedit21.Dispose();
                        sqlcomsohedit22.Dispose();
                        SenetAlVer.Dispose();
                        baglanti.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // On success the form closes through the same handler as the exit button.
                    this.button_menuden_cik_Click(sender, e);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void FormSenetIslDuz_Resize(object sender, System.EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Reloads the grid on reactivation only when the search panel is showing and Guncelle.cari
        /// moved. Clearing ActiveControl first makes SelChange ignore the rebinding.
        /// </summary>
        private void FormSenetIslDuz_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
        }

        /// <summary>
        /// Passes the grid to Zalsatia.gridSatirSayisiGoster whenever the mouse hovers over it.
        /// </summary>
        private void c1FlexGridcs1_MouseHover(object sender, System.EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Enter-to-search mode: runs sorgucs1 only when Ayar.ara_yontem is "e" and the key is
        /// Return/Enter. Both key names map to the same key code.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgucs1();
        }
        
        /// <summary>
        /// Opens FormCariTan as an MDI child of the open MdiForm when its FormOnOff flag is false.
        /// Otherwise the running instance is focused, found through Application.OpenForms by the
        /// name "FormCariTan".
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = (MdiForm)(Application.OpenForms["MdiForm"]);
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// The column name is captured before the drag, because after the drop the column's index
        /// has changed but its name has not.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Saves the dragged column's new index under "c_c_cari", looked up by the name captured in
        /// BeforeDragColumn.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// Enter picks the current row, but only when the pick button is enabled, which SelChange
        /// allows only for a data row.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// With Ayar.sircarikod "n", sorting goes through sayisalsiralaIslem2 with the kodno and
        /// sayisalsirala columns. The rows are then recoloured by calling the AfterSort handler
        /// directly.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if(Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Recolours after every sort, so each row's colour follows its own ht and isaret values in
        /// the new order.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }

        /// <summary>
        /// Disposes the designer container holding timer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSenetIslDuz));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_tahsilat = new System.Windows.Forms.TextBox();
            this.label_tahsilat = new System.Windows.Forms.Label();
            this.textBox_tur = new System.Windows.Forms.TextBox();
            this.label_tur = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.comboBox_acik = new System.Windows.Forms.ComboBox();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.textBox_cekno = new System.Windows.Forms.TextBox();
            this.dateTimePicker_kestarih = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_duztarih = new System.Windows.Forms.DateTimePicker();
            this.label_tutar = new System.Windows.Forms.Label();
            this.label_acik = new System.Windows.Forms.Label();
            this.button_cari_bul = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_cekno = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_duztarih = new System.Windows.Forms.Label();
            this.textBox_cariadi = new System.Windows.Forms.TextBox();
            this.label_cariadi = new System.Windows.Forms.Label();
            this.label_kestarih = new System.Windows.Forms.Label();
            this.textBox_carikod = new System.Windows.Forms.TextBox();
            this.label_carikod = new System.Windows.Forms.Label();
            this.groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
            this.panelbr5 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
            this.panelbr4 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
            this.panelbr3 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
            this.panelbr2 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
            this.panelbr1 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.button_buyres_mencik = new System.Windows.Forms.Button();
            this.label_buyukresim_ustbar = new System.Windows.Forms.Label();
            this.groupBoxcs1 = new System.Windows.Forms.GroupBox();
            this.button_cari_tanimla = new System.Windows.Forms.Button();
            this.c1FlexGridcs1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_cari_menudencik = new System.Windows.Forms.Button();
            this.button_cari_seciliyisec = new System.Windows.Forms.Button();
            this.textBoxcs9 = new System.Windows.Forms.TextBox();
            this.textBoxcs8 = new System.Windows.Forms.TextBox();
            this.textBoxcs7 = new System.Windows.Forms.TextBox();
            this.textBoxcs6 = new System.Windows.Forms.TextBox();
            this.textBoxcs5 = new System.Windows.Forms.TextBox();
            this.textBoxcs4 = new System.Windows.Forms.TextBox();
            this.textBoxcs3 = new System.Windows.Forms.TextBox();
            this.labelfc_bilgi3 = new System.Windows.Forms.Label();
            this.comboBoxcs1 = new System.Windows.Forms.ComboBox();
            this.check_cari_resgos = new System.Windows.Forms.CheckBox();
            this.labelfc_bilgi2 = new System.Windows.Forms.Label();
            this.labelfc_bilgi1 = new System.Windows.Forms.Label();
            this.labelfc_adres = new System.Windows.Forms.Label();
            this.labelfc_unvan = new System.Windows.Forms.Label();
            this.labelfc_tel2 = new System.Windows.Forms.Label();
            this.labelfc_tel1 = new System.Windows.Forms.Label();
            this.labelfc_hestur = new System.Windows.Forms.Label();
            this.textBoxcs2 = new System.Windows.Forms.TextBox();
            this.labelfc_adi = new System.Windows.Forms.Label();
            this.textBoxcs1 = new System.Windows.Forms.TextBox();
            this.labelfc_kodnum = new System.Windows.Forms.Label();
            this.groupBoxcs2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxcs1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxcs3 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            this.panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            this.panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            this.panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            this.panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            this.groupBoxcs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).BeginInit();
            this.groupBoxcs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_tahsilat);
            this.groupBox2.Controls.Add(this.label_tahsilat);
            this.groupBox2.Controls.Add(this.textBox_tur);
            this.groupBox2.Controls.Add(this.label_tur);
            this.groupBox2.Controls.Add(this.comboBox_pt);
            this.groupBox2.Controls.Add(this.comboBox_acik);
            this.groupBox2.Controls.Add(this.textBox_tutar);
            this.groupBox2.Controls.Add(this.textBox_cekno);
            this.groupBox2.Controls.Add(this.dateTimePicker_kestarih);
            this.groupBox2.Controls.Add(this.dateTimePicker_duztarih);
            this.groupBox2.Controls.Add(this.label_tutar);
            this.groupBox2.Controls.Add(this.label_acik);
            this.groupBox2.Controls.Add(this.button_cari_bul);
            this.groupBox2.Controls.Add(this.button_menuden_cik);
            this.groupBox2.Controls.Add(this.label_cekno);
            this.groupBox2.Controls.Add(this.button_kaydet_cik);
            this.groupBox2.Controls.Add(this.label_duztarih);
            this.groupBox2.Controls.Add(this.textBox_cariadi);
            this.groupBox2.Controls.Add(this.label_cariadi);
            this.groupBox2.Controls.Add(this.label_kestarih);
            this.groupBox2.Controls.Add(this.textBox_carikod);
            this.groupBox2.Controls.Add(this.label_carikod);
            this.groupBox2.Location = new System.Drawing.Point(190, 184);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(629, 360);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            // 
            // textBox_tahsilat
            // 
            this.textBox_tahsilat.AcceptsReturn = true;
            this.textBox_tahsilat.AcceptsTab = true;
            this.textBox_tahsilat.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tahsilat.Location = new System.Drawing.Point(150, 77);
            this.textBox_tahsilat.MaxLength = 255;
            this.textBox_tahsilat.Name = "textBox_tahsilat";
            this.textBox_tahsilat.ReadOnly = true;
            this.textBox_tahsilat.Size = new System.Drawing.Size(215, 21);
            this.textBox_tahsilat.TabIndex = 1;
            this.textBox_tahsilat.TabStop = false;
            this.textBox_tahsilat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tahsilat_KeyDown);
            // 
            // label_tahsilat
            // 
            this.label_tahsilat.AutoEllipsis = true;
            this.label_tahsilat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tahsilat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tahsilat.Location = new System.Drawing.Point(14, 80);
            this.label_tahsilat.Name = "label_tahsilat";
            this.label_tahsilat.Size = new System.Drawing.Size(130, 15);
            this.label_tahsilat.TabIndex = 38;
            this.label_tahsilat.Text = "xTahsilat :";
            this.label_tahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_tur
            // 
            this.textBox_tur.AcceptsReturn = true;
            this.textBox_tur.AcceptsTab = true;
            this.textBox_tur.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tur.Location = new System.Drawing.Point(150, 46);
            this.textBox_tur.MaxLength = 255;
            this.textBox_tur.Name = "textBox_tur";
            this.textBox_tur.ReadOnly = true;
            this.textBox_tur.Size = new System.Drawing.Size(215, 21);
            this.textBox_tur.TabIndex = 0;
            this.textBox_tur.TabStop = false;
            this.textBox_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tur_KeyDown);
            // 
            // label_tur
            // 
            this.label_tur.AutoEllipsis = true;
            this.label_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tur.Location = new System.Drawing.Point(14, 49);
            this.label_tur.Name = "label_tur";
            this.label_tur.Size = new System.Drawing.Size(130, 15);
            this.label_tur.TabIndex = 36;
            this.label_tur.Text = "xTür :";
            this.label_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(315, 293);
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(50, 23);
            this.comboBox_pt.TabIndex = 10;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // comboBox_acik
            // 
            this.comboBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_acik.FormattingEnabled = true;
            this.comboBox_acik.Location = new System.Drawing.Point(150, 263);
            this.comboBox_acik.MaxLength = 255;
            this.comboBox_acik.Name = "comboBox_acik";
            this.comboBox_acik.Size = new System.Drawing.Size(215, 23);
            this.comboBox_acik.TabIndex = 8;
            this.comboBox_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acik_KeyDown);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.AcceptsReturn = true;
            this.textBox_tutar.AcceptsTab = true;
            this.textBox_tutar.BackColor = System.Drawing.Color.White;
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(150, 294);
            this.textBox_tutar.MaxLength = 255;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(158, 21);
            this.textBox_tutar.TabIndex = 9;
            this.textBox_tutar.Enter += new System.EventHandler(this.textBox_tutar_Enter);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            this.textBox_tutar.Leave += new System.EventHandler(this.textBox_tutar_Leave);
            // 
            // textBox_cekno
            // 
            this.textBox_cekno.AcceptsReturn = true;
            this.textBox_cekno.AcceptsTab = true;
            this.textBox_cekno.BackColor = System.Drawing.Color.White;
            this.textBox_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cekno.Location = new System.Drawing.Point(150, 232);
            this.textBox_cekno.MaxLength = 100;
            this.textBox_cekno.Name = "textBox_cekno";
            this.textBox_cekno.Size = new System.Drawing.Size(215, 21);
            this.textBox_cekno.TabIndex = 6;
            this.textBox_cekno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cekno_KeyDown);
            // 
            // dateTimePicker_kestarih
            // 
            this.dateTimePicker_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_kestarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_kestarih.Location = new System.Drawing.Point(150, 201);
            this.dateTimePicker_kestarih.Name = "dateTimePicker_kestarih";
            this.dateTimePicker_kestarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_kestarih.TabIndex = 5;
            this.dateTimePicker_kestarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_kestarih_KeyDown);
            // 
            // dateTimePicker_duztarih
            // 
            this.dateTimePicker_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_duztarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_duztarih.Location = new System.Drawing.Point(150, 170);
            this.dateTimePicker_duztarih.Name = "dateTimePicker_duztarih";
            this.dateTimePicker_duztarih.Size = new System.Drawing.Size(215, 21);
            this.dateTimePicker_duztarih.TabIndex = 4;
            this.dateTimePicker_duztarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_duztarih_KeyDown);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoEllipsis = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tutar.Location = new System.Drawing.Point(14, 297);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(130, 15);
            this.label_tutar.TabIndex = 34;
            this.label_tutar.Text = "xTutar :";
            this.label_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_acik
            // 
            this.label_acik.AutoEllipsis = true;
            this.label_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_acik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_acik.Location = new System.Drawing.Point(14, 266);
            this.label_acik.Name = "label_acik";
            this.label_acik.Size = new System.Drawing.Size(130, 15);
            this.label_acik.TabIndex = 33;
            this.label_acik.Text = "xAçıklama :";
            this.label_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_cari_bul
            // 
            this.button_cari_bul.AutoEllipsis = true;
            this.button_cari_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_bul.Location = new System.Drawing.Point(373, 106);
            this.button_cari_bul.Name = "button_cari_bul";
            this.button_cari_bul.Size = new System.Drawing.Size(65, 24);
            this.button_cari_bul.TabIndex = 13;
            this.button_cari_bul.Text = "xBul";
            this.button_cari_bul.UseVisualStyleBackColor = true;
            this.button_cari_bul.Click += new System.EventHandler(this.button_cari_bul_Click);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(478, 79);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 12;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // label_cekno
            // 
            this.label_cekno.AutoEllipsis = true;
            this.label_cekno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cekno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cekno.Location = new System.Drawing.Point(14, 235);
            this.label_cekno.Name = "label_cekno";
            this.label_cekno.Size = new System.Drawing.Size(130, 15);
            this.label_cekno.TabIndex = 30;
            this.label_cekno.Text = "xÇek Numarası :";
            this.label_cekno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(478, 44);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 11;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // label_duztarih
            // 
            this.label_duztarih.AutoEllipsis = true;
            this.label_duztarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_duztarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_duztarih.Location = new System.Drawing.Point(14, 173);
            this.label_duztarih.Name = "label_duztarih";
            this.label_duztarih.Size = new System.Drawing.Size(130, 15);
            this.label_duztarih.TabIndex = 24;
            this.label_duztarih.Text = "xDüzenleme Tarihi :";
            this.label_duztarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_cariadi
            // 
            this.textBox_cariadi.AcceptsReturn = true;
            this.textBox_cariadi.AcceptsTab = true;
            this.textBox_cariadi.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_cariadi.Location = new System.Drawing.Point(150, 139);
            this.textBox_cariadi.MaxLength = 255;
            this.textBox_cariadi.Name = "textBox_cariadi";
            this.textBox_cariadi.ReadOnly = true;
            this.textBox_cariadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_cariadi.TabIndex = 3;
            this.textBox_cariadi.TabStop = false;
            this.textBox_cariadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cariadi_KeyDown);
            // 
            // label_cariadi
            // 
            this.label_cariadi.AutoEllipsis = true;
            this.label_cariadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cariadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_cariadi.Location = new System.Drawing.Point(14, 142);
            this.label_cariadi.Name = "label_cariadi";
            this.label_cariadi.Size = new System.Drawing.Size(130, 15);
            this.label_cariadi.TabIndex = 22;
            this.label_cariadi.Text = "xCari Hesap Adı :";
            this.label_cariadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_kestarih
            // 
            this.label_kestarih.AutoEllipsis = true;
            this.label_kestarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kestarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kestarih.Location = new System.Drawing.Point(14, 204);
            this.label_kestarih.Name = "label_kestarih";
            this.label_kestarih.Size = new System.Drawing.Size(130, 15);
            this.label_kestarih.TabIndex = 20;
            this.label_kestarih.Text = "xKeşide Tarihi :";
            this.label_kestarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_carikod
            // 
            this.textBox_carikod.AcceptsReturn = true;
            this.textBox_carikod.AcceptsTab = true;
            this.textBox_carikod.BackColor = System.Drawing.Color.White;
            this.textBox_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_carikod.Location = new System.Drawing.Point(150, 108);
            this.textBox_carikod.MaxLength = 100;
            this.textBox_carikod.Name = "textBox_carikod";
            this.textBox_carikod.Size = new System.Drawing.Size(215, 21);
            this.textBox_carikod.TabIndex = 2;
            this.textBox_carikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_carikod_KeyDown);
            this.textBox_carikod.Leave += new System.EventHandler(this.textBox_carikod_Leave);
            // 
            // label_carikod
            // 
            this.label_carikod.AutoEllipsis = true;
            this.label_carikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_carikod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_carikod.Location = new System.Drawing.Point(14, 111);
            this.label_carikod.Name = "label_carikod";
            this.label_carikod.Size = new System.Drawing.Size(130, 15);
            this.label_carikod.TabIndex = 18;
            this.label_carikod.Text = "xCari Hesap Kodu :";
            this.label_carikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label_buyukresim_ustbar);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 112;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 40;
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Name = "panelbr4";
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 39;
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Name = "panelbr3";
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 38;
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Name = "panelbr2";
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 37;
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Name = "panelbr1";
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 36;
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            this.axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 35;
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // label_buyukresim_ustbar
            // 
            this.label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            this.label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            this.label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            this.label_buyukresim_ustbar.TabIndex = 27;
            // 
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.button_cari_tanimla);
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Controls.Add(this.textBoxcs9);
            this.groupBoxcs1.Controls.Add(this.textBoxcs8);
            this.groupBoxcs1.Controls.Add(this.textBoxcs7);
            this.groupBoxcs1.Controls.Add(this.textBoxcs6);
            this.groupBoxcs1.Controls.Add(this.textBoxcs5);
            this.groupBoxcs1.Controls.Add(this.textBoxcs4);
            this.groupBoxcs1.Controls.Add(this.textBoxcs3);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi3);
            this.groupBoxcs1.Controls.Add(this.comboBoxcs1);
            this.groupBoxcs1.Controls.Add(this.check_cari_resgos);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi2);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi1);
            this.groupBoxcs1.Controls.Add(this.labelfc_adres);
            this.groupBoxcs1.Controls.Add(this.labelfc_unvan);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel2);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel1);
            this.groupBoxcs1.Controls.Add(this.labelfc_hestur);
            this.groupBoxcs1.Controls.Add(this.textBoxcs2);
            this.groupBoxcs1.Controls.Add(this.labelfc_adi);
            this.groupBoxcs1.Controls.Add(this.textBoxcs1);
            this.groupBoxcs1.Controls.Add(this.labelfc_kodnum);
            this.groupBoxcs1.Controls.Add(this.groupBoxcs2);
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Name = "groupBoxcs1";
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.TabIndex = 113;
            this.groupBoxcs1.TabStop = false;
            // 
            // button_cari_tanimla
            // 
            this.button_cari_tanimla.AutoEllipsis = true;
            this.button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_cari_tanimla.Name = "button_cari_tanimla";
            this.button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_cari_tanimla.TabIndex = 1;
            this.button_cari_tanimla.Text = "xTanımla";
            this.button_cari_tanimla.UseVisualStyleBackColor = true;
            this.button_cari_tanimla.Click += new System.EventHandler(this.button_cari_tanimla_Click);
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.AllowEditing = false;
            this.c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridcs1.ExtendLastCol = true;
            this.c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            this.c1FlexGridcs1.Rows.Count = 1;
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            this.c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridcs1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_BeforeDragColumn);
            this.c1FlexGridcs1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_AfterDragColumn);
            this.c1FlexGridcs1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_BeforeSort);
            this.c1FlexGridcs1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_AfterSort);
            this.c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridcs1_AfterResizeColumn);
            this.c1FlexGridcs1.SelChange += new System.EventHandler(this.c1FlexGridcs1_SelChange);
            this.c1FlexGridcs1.DoubleClick += new System.EventHandler(this.c1FlexGridcs1_DoubleClick);
            this.c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridcs1_KeyDown);
            this.c1FlexGridcs1.MouseHover += new System.EventHandler(this.c1FlexGridcs1_MouseHover);
            // 
            // button_cari_menudencik
            // 
            this.button_cari_menudencik.AutoEllipsis = true;
            this.button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_cari_menudencik.Name = "button_cari_menudencik";
            this.button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cari_menudencik.TabIndex = 1;
            this.button_cari_menudencik.Text = "xMenüden Çık";
            this.button_cari_menudencik.UseVisualStyleBackColor = true;
            this.button_cari_menudencik.Click += new System.EventHandler(this.button_cari_menudencik_Click);
            // 
            // button_cari_seciliyisec
            // 
            this.button_cari_seciliyisec.AutoEllipsis = true;
            this.button_cari_seciliyisec.Enabled = false;
            this.button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
            // 
            // textBoxcs9
            // 
            this.textBoxcs9.AcceptsReturn = true;
            this.textBoxcs9.AcceptsTab = true;
            this.textBoxcs9.BackColor = System.Drawing.Color.White;
            this.textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs9.Location = new System.Drawing.Point(857, 34);
            this.textBoxcs9.Name = "textBoxcs9";
            this.textBoxcs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs9.TabIndex = 11;
            this.textBoxcs9.TextChanged += new System.EventHandler(this.textBoxcs9_TextChanged);
            this.textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs9_KeyDown);
            // 
            // textBoxcs8
            // 
            this.textBoxcs8.AcceptsReturn = true;
            this.textBoxcs8.AcceptsTab = true;
            this.textBoxcs8.BackColor = System.Drawing.Color.White;
            this.textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs8.Location = new System.Drawing.Point(622, 88);
            this.textBoxcs8.Name = "textBoxcs8";
            this.textBoxcs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs8.TabIndex = 10;
            this.textBoxcs8.TextChanged += new System.EventHandler(this.textBoxcs8_TextChanged);
            this.textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs8_KeyDown);
            // 
            // textBoxcs7
            // 
            this.textBoxcs7.AcceptsReturn = true;
            this.textBoxcs7.AcceptsTab = true;
            this.textBoxcs7.BackColor = System.Drawing.Color.White;
            this.textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs7.Location = new System.Drawing.Point(622, 61);
            this.textBoxcs7.Name = "textBoxcs7";
            this.textBoxcs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs7.TabIndex = 9;
            this.textBoxcs7.TextChanged += new System.EventHandler(this.textBoxcs7_TextChanged);
            this.textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs7_KeyDown);
            // 
            // textBoxcs6
            // 
            this.textBoxcs6.AcceptsReturn = true;
            this.textBoxcs6.AcceptsTab = true;
            this.textBoxcs6.BackColor = System.Drawing.Color.White;
            this.textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxcs6.Name = "textBoxcs6";
            this.textBoxcs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs6.TabIndex = 8;
            this.textBoxcs6.TextChanged += new System.EventHandler(this.textBoxcs6_TextChanged);
            this.textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs6_KeyDown);
            // 
            // textBoxcs5
            // 
            this.textBoxcs5.AcceptsReturn = true;
            this.textBoxcs5.AcceptsTab = true;
            this.textBoxcs5.BackColor = System.Drawing.Color.White;
            this.textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxcs5.Name = "textBoxcs5";
            this.textBoxcs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs5.TabIndex = 7;
            this.textBoxcs5.TextChanged += new System.EventHandler(this.textBoxcs5_TextChanged);
            this.textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs5_KeyDown);
            // 
            // textBoxcs4
            // 
            this.textBoxcs4.AcceptsReturn = true;
            this.textBoxcs4.AcceptsTab = true;
            this.textBoxcs4.BackColor = System.Drawing.Color.White;
            this.textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxcs4.Name = "textBoxcs4";
            this.textBoxcs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs4.TabIndex = 6;
            this.textBoxcs4.TextChanged += new System.EventHandler(this.textBoxcs4_TextChanged);
            this.textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs4_KeyDown);
            // 
            // textBoxcs3
            // 
            this.textBoxcs3.AcceptsReturn = true;
            this.textBoxcs3.AcceptsTab = true;
            this.textBoxcs3.BackColor = System.Drawing.Color.White;
            this.textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxcs3.Name = "textBoxcs3";
            this.textBoxcs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs3.TabIndex = 5;
            this.textBoxcs3.TextChanged += new System.EventHandler(this.textBoxcs3_TextChanged);
            this.textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs3_KeyDown);
            // 
            // labelfc_bilgi3
            // 
            this.labelfc_bilgi3.AutoEllipsis = true;
            this.labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            this.labelfc_bilgi3.Name = "labelfc_bilgi3";
            this.labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi3.TabIndex = 106;
            this.labelfc_bilgi3.Text = "xBilgi 3 :";
            this.labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            this.comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxcs1.FormattingEnabled = true;
            this.comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxcs1.Name = "comboBoxcs1";
            this.comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxcs1.TabIndex = 4;
            this.comboBoxcs1.SelectedValueChanged += new System.EventHandler(this.comboBoxcs1_SelectedValueChanged);
            // 
            // check_cari_resgos
            // 
            this.check_cari_resgos.AutoEllipsis = true;
            this.check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_cari_resgos.Name = "check_cari_resgos";
            this.check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_cari_resgos.TabIndex = 12;
            this.check_cari_resgos.Text = "xResimleri Göster";
            this.check_cari_resgos.UseVisualStyleBackColor = true;
            this.check_cari_resgos.CheckedChanged += new System.EventHandler(this.check_cari_resgos_CheckedChanged);
            // 
            // labelfc_bilgi2
            // 
            this.labelfc_bilgi2.AutoEllipsis = true;
            this.labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            this.labelfc_bilgi2.Name = "labelfc_bilgi2";
            this.labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi2.TabIndex = 36;
            this.labelfc_bilgi2.Text = "xBilgi 2 :";
            this.labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            this.labelfc_bilgi1.AutoEllipsis = true;
            this.labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            this.labelfc_bilgi1.Name = "labelfc_bilgi1";
            this.labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi1.TabIndex = 34;
            this.labelfc_bilgi1.Text = "xBilgi 1 :";
            this.labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            this.labelfc_adres.AutoEllipsis = true;
            this.labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adres.Location = new System.Drawing.Point(496, 37);
            this.labelfc_adres.Name = "labelfc_adres";
            this.labelfc_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adres.TabIndex = 32;
            this.labelfc_adres.Text = "xFatura / Adresi :";
            this.labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            this.labelfc_unvan.AutoEllipsis = true;
            this.labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelfc_unvan.Name = "labelfc_unvan";
            this.labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelfc_unvan.TabIndex = 30;
            this.labelfc_unvan.Text = "xFatura / Ünvanı :";
            this.labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            this.labelfc_tel2.AutoEllipsis = true;
            this.labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelfc_tel2.Name = "labelfc_tel2";
            this.labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel2.TabIndex = 28;
            this.labelfc_tel2.Text = "xTelefon 2 :";
            this.labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            this.labelfc_tel1.AutoEllipsis = true;
            this.labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelfc_tel1.Name = "labelfc_tel1";
            this.labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel1.TabIndex = 26;
            this.labelfc_tel1.Text = "xTelefon 1 :";
            this.labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            this.labelfc_hestur.AutoEllipsis = true;
            this.labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelfc_hestur.Name = "labelfc_hestur";
            this.labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfc_hestur.TabIndex = 24;
            this.labelfc_hestur.Text = "xHesap Türü :";
            this.labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            this.textBoxcs2.AcceptsReturn = true;
            this.textBoxcs2.AcceptsTab = true;
            this.textBoxcs2.BackColor = System.Drawing.Color.White;
            this.textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxcs2.Name = "textBoxcs2";
            this.textBoxcs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs2.TabIndex = 3;
            this.textBoxcs2.TextChanged += new System.EventHandler(this.textBoxcs2_TextChanged);
            this.textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs2_KeyDown);
            // 
            // labelfc_adi
            // 
            this.labelfc_adi.AutoEllipsis = true;
            this.labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adi.Location = new System.Drawing.Point(26, 64);
            this.labelfc_adi.Name = "labelfc_adi";
            this.labelfc_adi.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adi.TabIndex = 22;
            this.labelfc_adi.Text = "xAdı :";
            this.labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            this.textBoxcs1.AcceptsReturn = true;
            this.textBoxcs1.AcceptsTab = true;
            this.textBoxcs1.BackColor = System.Drawing.Color.White;
            this.textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxcs1.Name = "textBoxcs1";
            this.textBoxcs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs1.TabIndex = 2;
            this.textBoxcs1.TextChanged += new System.EventHandler(this.textBoxcs1_TextChanged);
            this.textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs1_KeyDown);
            // 
            // labelfc_kodnum
            // 
            this.labelfc_kodnum.AutoEllipsis = true;
            this.labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfc_kodnum.Name = "labelfc_kodnum";
            this.labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfc_kodnum.TabIndex = 20;
            this.labelfc_kodnum.Text = "xKod Numarası :";
            this.labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxcs2
            // 
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs1);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs5);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs2);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs4);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs3);
            this.groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxcs2.Name = "groupBoxcs2";
            this.groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxcs2.TabIndex = 43;
            this.groupBoxcs2.TabStop = false;
            this.groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            this.pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxcs1.Name = "pictureBoxcs1";
            this.pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs1.TabIndex = 38;
            this.pictureBoxcs1.TabStop = false;
            this.pictureBoxcs1.DoubleClick += new System.EventHandler(this.pictureBoxcs1_DoubleClick);
            // 
            // pictureBoxcs5
            // 
            this.pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxcs5.Name = "pictureBoxcs5";
            this.pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs5.TabIndex = 42;
            this.pictureBoxcs5.TabStop = false;
            this.pictureBoxcs5.DoubleClick += new System.EventHandler(this.pictureBoxcs5_DoubleClick);
            // 
            // pictureBoxcs2
            // 
            this.pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxcs2.Name = "pictureBoxcs2";
            this.pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs2.TabIndex = 39;
            this.pictureBoxcs2.TabStop = false;
            this.pictureBoxcs2.DoubleClick += new System.EventHandler(this.pictureBoxcs2_DoubleClick);
            // 
            // pictureBoxcs4
            // 
            this.pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxcs4.Name = "pictureBoxcs4";
            this.pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs4.TabIndex = 41;
            this.pictureBoxcs4.TabStop = false;
            this.pictureBoxcs4.DoubleClick += new System.EventHandler(this.pictureBoxcs4_DoubleClick);
            // 
            // pictureBoxcs3
            // 
            this.pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxcs3.Name = "pictureBoxcs3";
            this.pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs3.TabIndex = 40;
            this.pictureBoxcs3.TabStop = false;
            this.pictureBoxcs3.DoubleClick += new System.EventHandler(this.pictureBoxcs3_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormSenetIslDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxcs1);
            this.Name = "FormSenetIslDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSenet Düzenle";
            this.Activated += new System.EventHandler(this.FormSenetIslDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSenetIslDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormSenetIslDuz_Load);
            this.Resize += new System.EventHandler(this.FormSenetIslDuz_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBoxBuyukResim.PerformLayout();
            this.panelbr5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            this.panelbr4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            this.panelbr3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            this.panelbr2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            this.panelbr1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            this.groupBoxcs1.ResumeLayout(false);
            this.groupBoxcs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridcs1)).EndInit();
            this.groupBoxcs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxcs3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
