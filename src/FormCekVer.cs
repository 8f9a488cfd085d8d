/*
 * Records a cheque given out to a customer or supplier account, which the code calls cari. The
 * user fills the entry panel groupBox1 and either types an account code or opens the search panel
 * groupBoxcs1 to pick a row from a C1FlexGrid of active accounts. A picked row can show five
 * thumbnails, and any of them opens the large image panel. Saving inserts a hareket row and adds
 * the converted amount to the account's bakiye in one transaction. The chosen account lives in
 * secilencariid and secilencaript, which both the code box and the grid write and which save
 * checks again. The Guncelle.cari counter tells the form when to reload the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormCekVer : Form
    {
        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle.
        /// BackColor is then taken from the skin's button face colour, so the form matches the
        /// skinned controls.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Gate for sorgucs1. Load sets it to false while it fills comboBoxcs1, so that selecting
        /// the default item does not run a database query before the form is ready.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Id of the account that will be charged. It is set by textBox_carikod_Leave, by
        /// button_cari_seciliyisec_Click, and by the re-check inside button_kaydet_Click.
        /// </summary>
        int secilencariid = 0;
        /// <summary>
        /// Currency of the selected account, taken from its pt column. Save compares it with
        /// comboBox_pt to decide whether the amount needs an exchange rate.
        /// </summary>
        string secilencaript = "";
        /// <summary>
        /// Snapshot of the shared Guncelle.cari counter. When the live counter differs, account
        /// data changed elsewhere, and Activated and the image close button reload the grid and
        /// then take a new snapshot.
        /// </summary>
        int guncelle_cari = Guncelle.cari;

        public FormCekVer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres the entry panel and the large image panel on the form, and stretches the search
        /// panel and grid to the form size. For example, with a form Width of 1024 and groupBox1
        /// Width of 629, Left becomes 512 - 314 - 8 = 190, using integer division. Any exception is
        /// swallowed, so a resize during construction cannot stop the form.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;

                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;

                // The grid leaves 142 extra pixels when thumbnails are on. This makes room for
                // groupBoxcs2, which sits at Width - 319. For example, at Width 1024 the grid is
                // 682 wide with images and 824 wide without them. check_cari_resgos_CheckedChanged
                // uses the same two offsets.
                if (check_cari_resgos.Checked == true)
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
            catch { }
        }

        /// <summary>
        /// Reloads the account grid from the cariler table. It applies the nine filter boxes and
        /// the account type combo, and it returns at once while sorguyap is false.
        /// </summary>
        private void sorgucs1()
        {
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            // Opens a new LocalDB connection to the company file under the data folder beside the
            // executable. The other database methods in this form build the same connection
            // string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            // Compares the combo text with the localized buyer and seller words. Those words add a
            // filter on ht 'a' or ht 's'; the all item matches neither, so no type condition is
            // added.
            string sartht = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) sartht = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) sartht = " and ht = 's'";

            // Each filter is a LIKE with the box text wrapped in %, so an empty box becomes '%%'.
            // That pattern matches any non-null value, but a row whose column is NULL fails that
            // LIKE and is left out. The CASE expressions replace the ht and sfg codes with
            // localized text, so later code compares ht with the localized words, not with 'a' or
            // 's'.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + sartht + " order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            da.Fill(dt);

            // Two computed columns are inserted at positions 3 and 4. The signed bakiye is then
            // split across them for display.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Splits the balance by sign. A bakiye of 150 gives 150 in bakiyeborc and 0 in
                // bakiyealacak. A bakiye of -40 gives 0 in bakiyeborc and 40 in bakiyealacak. Zero
                // gives 0 in both columns.
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When permission flag 73 is false, buyer rows have both balance columns set to
                // DBNull, so the grid shows them blank. Flag 74 does the same for seller rows. The
                // check uses the localized ht text produced by the query.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }


            // This runs only for setting value "n". grcs1haz hides a column named sayisalsirala
            // under the same setting, so the two checks must stay in step.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");


            c1FlexGridcs1.DataSource = dt;

            grcs1haz();


            da.Dispose();
            baglanti.Close();

            // Row -1 clears the selection after binding. The select button is disabled until the
            // user chooses a row, and the thumbnails are cleared because they belonged to the
            // previous selection.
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
        /// Prepares the bound grid. It sets localized header captions, hides the image path, raw
        /// balance, mark and id columns, and formats the money columns with two decimals. It then
        /// restores saved column widths and positions under the key c_c_cari and applies row
        /// colours. It must run after every rebinding, because binding rebuilds the columns.
        /// </summary>
        private void grcs1haz()
        {
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");//kodno
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");//adi
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");//ht
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");//pt
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");//sfg
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");//limit
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");//tel1
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");//tel2
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");//mail
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");//web
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");//fatunvan
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");//fatadres
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");//fatilce
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");//fatsehir
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");//fatpk
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");//fatvd
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");//fatvn
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");//bilgi1
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");//bilgi2
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");//bilgi3
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");//bilgi4
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");//bilgi5
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");//bakiyeborc
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");//bakiyealacak

            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;

            if (Ayar.sircarikod == "n")
                c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }

        /// <summary>
        /// Recolours every data row, starting at row 1 because row 0 is the header. Each style is
        /// reset to null first, so a row that changed type does not keep its old colour. The mark
        /// checks come last, so a row marked 1 or 2 shows its mark style instead of the buyer or
        /// seller style.
        /// </summary>
        private void grcs1renk()
        {
            for (int row = 1; row < c1FlexGridcs1.Rows.Count; row++)
            {
                c1FlexGridcs1.Rows[row].Style = null;

                if (c1FlexGridcs1[row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[row].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[row].Style = c1FlexGridcs1.Styles["satıcı"];
                }

                if (c1FlexGridcs1[row, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[row].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[row, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[row].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Shows the thumbnails of the current row. The five boxes are always cleared first, and
        /// paths are loaded only when the image panel is visible and a data row (Row &gt; 0) is
        /// current. Each path has its own try block, so one bad entry does not stop the others from
        /// loading. Empty paths leave their box blank.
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
                if (groupBoxcs2.Visible == true)
                {
                    if (c1FlexGridcs1.Row > 0)
                    {
                        try
                        {
                            if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                            {
                                pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                            {
                                pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                            {
                                pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                            {
                                pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                            {
                                pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Registers the four named row styles that grcs1renk looks up. Colours come from settings
        /// stored as integers and converted to ARGB colours. Load calls this once, before any query
        /// can colour rows.
        /// </summary>
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle newSty;

            newSty = c1FlexGridcs1.Styles.Add("alıcı");
            newSty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            newSty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            newSty = c1FlexGridcs1.Styles.Add("satıcı");
            newSty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            newSty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            newSty = c1FlexGridcs1.Styles.Add("isaret1");
            newSty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            newSty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            newSty = c1FlexGridcs1.Styles.Add("isaret2");
            newSty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            newSty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Clears the shared open flag so the menu can create this form again.
        /// button_cari_tanimla_Click uses the same flag pattern for FormCariTan.
        /// </summary>
        private void FormCekVer_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormCekVer = false;
        }
        
        private void FormCekVer_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "cekver");
            
            // Changing the combo's selection can raise SelectedValueChanged, whose handler calls
            // sorgucs1. The flag keeps that from querying while the combo is being filled.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;

            // Every panel starts hidden. The timer later reveals the entry panel, and the search
            // and image panels appear only on demand.
            groupBoxcs1.Visible = false;

            groupBoxBuyukResim.Visible = false;

            //grid stilleri

            gridStilYukle();

            // Each of the five tab pages hosts the panel that holds one large image box. Tab index
            // 0 to 4 matches resim1 to resim5, and buyukResim receives that index.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox1.Visible = false;

            konumlandir();

            // The timer has a 300 ms interval and shows groupBox1 on its first tick.
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormCekVer_Obje");

            // Fills the currency list and the suggestion sources. Descriptions come from hareket
            // rows with islem 4 or 5. Cheque numbers come from rows with yer2 'c' and cs_alver
            // 'v', the same codes the save writes. Bank names come from every hareket row.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'v'");
            Zalsatia.collectionYukle(comboBox_banka, "hareket", "cs_banka");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once, because it disables itself. It shows the entry panel and puts focus on the
        /// account code box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_carikod.Focus();
        }

        private void FormCekVer_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// The KeyDown handlers for the entry fields all pass the key to the same helper, together
        /// with this form.
        /// </summary>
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

        private void comboBox_banka_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// Filters the typed character through the numeric helper first, and then passes it to the
        /// next-control helper.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// On leaving the amount box, the text is handed to a formatting helper. The save later
        /// strips grouping from the text with gruplandirmayiKaldir before converting it.
        /// </summary>
        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Looks up the typed code among active accounts by exact match. Only a single match fills
        /// in the name, currency, id and account currency. With zero or several matches the name is
        /// cleared, but secilencariid and secilencaript keep their previous values, so save must
        /// check them again.
        /// </summary>
        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            da.Fill(dt);

            if (dt.Rows.Count == 1)
            {
                textBox_cariadi.Text = dt.Rows[0]["adi"].ToString();
                comboBox_pt.Text = dt.Rows[0]["pt"].ToString();
                
                secilencaript = dt.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
            }
            else 
            {
                textBox_cariadi.Text = "";
            }

            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Opens the search panel in place of the entry panel. The grid is reloaded first only when
        /// Ayar.ara_carigel is set; otherwise it shows the last results.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        #region // CARİ SEÇİM Grid İşlemleri

        /// <summary>
        /// Showing thumbnails narrows the grid to make room for groupBoxcs2, using the same offsets
        /// as konumlandir. grcs1resimgoster is called afterwards, so images load or clear to match
        /// the new visibility.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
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
        /// A double-click works only when the thumbnail has an image. It hands all five paths of
        /// the current row to buyukResim, with index 0 choosing the first tab, and then switches
        /// from the search panel to the large image panel. The other four handlers differ only in
        /// their index, 1 to 4.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Returns from the search panel to the entry panel. Selecting a row also ends here.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Setting Ayar.ara_yontem "h" searches on every keystroke. Setting "e" searches only when
        /// Enter is pressed, through the KeyDown handlers further down.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// A change of account type always reloads the grid, whatever the search setting is. The
        /// query is skipped only while sorguyap is false.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// Closes the large image panel and goes back to the search panel. If Guncelle.cari changed
        /// while images were shown, the grid is reloaded and the snapshot updated first.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        #endregion

        /// <summary>
        /// Saves column widths under c_c_cari, so gridsutunolcuoku in grcs1haz restores them after
        /// the next reload.
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        /// <summary>
        /// A double-click selects the row only when the select button is enabled. MouseRow &gt; 0
        /// makes a double-click on the header row do nothing.
        /// </summary>
        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies the id, code, name and currency of the current row into the entry fields and the
        /// selection fields. It then returns to the entry panel. The button is enabled only by
        /// SelChange, when a data row is current.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
            textBox_carikod.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cariadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            comboBox_pt.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            
            secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            
            button_cari_menudencik_Click(sender, e);
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Only reacts while the grid has focus. Programmatic row changes, such as Row = -1 in
            // sorgucs1, therefore neither enable the select button nor load images.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;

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
        /// Saves the cheque. Fields are checked one at a time, and the first failure shows its
        /// message, focuses the field and stops. The account is then confirmed against the
        /// database. After the risk prompt, one transaction inserts the movement, updates the
        /// balance and writes the log. Success clears the form.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_carikod.Focus();
                return;
            }

            if (textBox_cekno.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekVer", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_cekno.Focus();
                return;
            }

            if (comboBox_banka.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekVer", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                comboBox_banka.Focus();
                return;
            }

            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_tutar.Focus();
                return;
            }

            // Each numeric helper returns 2 when the check fails. In order, the amount is checked
            // for being a number, then its length, then that it is greater than zero.
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_tutar.Focus();
                return;
            }

            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_tutar.Focus();
                return;
            }

            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                textBox_tutar.Focus();
                return;
            }

            // A Keşide date earlier than the Düzenleme date is allowed only after the user
            // confirms. The default button is No, so pressing Enter cancels.
            if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
            {
                DialogResult mr;
                mr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (mr == DialogResult.No)
                {
                    dateTimePicker_kestarih.Focus();
                    return;
                }
            }

            SqlConnection baglantikasa = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglantikasa.Open();
            DataTable dtkasa = new DataTable();
            SqlDataAdapter dakasa;
            // Checks the account again, because secilencariid may be out of date after the code
            // box was edited. All active rows with the typed code are fetched.
            dakasa = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglantikasa);
            dakasa.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            dakasa.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            dakasa.Fill(dtkasa);
            bool kasacarivar = false;
            // If one of the rows has the remembered id, its currency is taken. Otherwise a single
            // row is adopted as the account. Two rows with the same code and neither matching the
            // remembered id fail the check and show the message.
            for (int i = 0; i < dtkasa.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtkasa.Rows[i]["id"].ToString()) == secilencariid)
                {
                    secilencaript = dtkasa.Rows[i]["pt"].ToString();
                    kasacarivar = true;
                }
            }
            if (!kasacarivar && dtkasa.Rows.Count == 1)
            {
                secilencariid = Convert.ToInt32(dtkasa.Rows[0]["id"].ToString());
                secilencaript = dtkasa.Rows[0]["pt"].ToString();
                kasacarivar = true;
            }
            if (!kasacarivar)
            {
                dtkasa.Dispose();
                dakasa.Dispose();
                baglantikasa.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_carikod.Focus();
                return;
            }


            // When the risk limit helper reports true for this code, the user must confirm, with
            // No as the default. Answering No returns without starting the transaction.
            if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text))
            {
                DialogResult mrcari;
                mrcari = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (mrcari == DialogResult.No) return;
            }

            Cursor.Current = Cursors.WaitCursor;

            //Transaction başlat
            SqlTransaction st = baglantikasa.BeginTransaction();

            // Both commands use the open connection and the transaction. The balance update must
            // not run unless the insert has succeeded, which is why they share one try block.
            SqlCommand sc = new SqlCommand();
            SqlCommand sc_cari = new SqlCommand();

            try
            {
                sc.Connection = baglantikasa;
                sc_cari.Connection = baglantikasa;

                // Writes the movement with islem 4, yer 'm', yer2 'c', cs_alver 'v' and cs_tah
                // 'n'. Load and the post-save refresh use the same yer2 and cs_alver pair to list
                // earlier cheque numbers.
                sc.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                sc.Parameters.AddWithValue("@islem", 4);
                sc.Parameters.AddWithValue("@yer", "m");
                sc.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                sc.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                sc.Parameters.AddWithValue("@yerid", secilencariid);
                // tarih keeps only the Düzenleme date, saat keeps the current time of day in short
                // format, and cs_tarih keeps the Keşide date.
                sc.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                sc.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                sc.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                sc.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                sc.Parameters.AddWithValue("@cs_banka", comboBox_banka.Text);
                sc.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                sc.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                sc.Parameters.AddWithValue("@pt", comboBox_pt.Text);

                // A rate is needed only when the entry currency differs from the account's
                // currency. The lookup fills the shared kurDegeri and kurIsareti. With equal
                // currencies, kur is stored as NULL and kurislem as an empty string.
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    sc.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    sc.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    sc.Parameters.AddWithValue("@kur", DBNull.Value);
                    sc.Parameters.AddWithValue("@kurislem", "");
                }

                sc.Parameters.AddWithValue("@yer2", "c");
                sc.Parameters.AddWithValue("@cs_alver", "v");
                sc.Parameters.AddWithValue("@cs_tah", "n");
                sc.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                sc.Transaction = st;
                sc.ExecuteNonQuery();

                // The amount is converted into the account's currency and rounded to 2 decimals,
                // with halves rounded away from zero. For example, 100 with "*" and rate 1.5 gives
                // 150.00, and 100 with "/" and rate 3 gives 33.33.
                decimal dcsc;
                dcsc = Convert.ToDecimal(textBox_tutar.Text);
                string sonuc = "";
                if (comboBox_pt.Text != secilencaript)
                {
                    // kurDegeriAl fills the static Zalsatia.kurDegeri and Zalsatia.kurIsareti. It
                    // is called again here so the balance uses the same pair the movement row was
                    // given at 795. The lookup key is the entry currency followed by the account
                    // currency.
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    if (Zalsatia.kurIsareti == "*") sonuc = Math.Round(dcsc * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    if (Zalsatia.kurIsareti == "/") sonuc = Math.Round(dcsc / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                }
                else sonuc = dcsc.ToString();


                sc_cari.Connection = baglantikasa;
                // The converted amount is added to bakiye. In sorgucs1 a positive bakiye shows in
                // the bakiyeborc column, so issuing a cheque moves the account toward that side.
                sc_cari.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                sc_cari.Parameters.AddWithValue("@tutar", Convert.ToDecimal(sonuc));
                sc_cari.Parameters.AddWithValue("@cariid", secilencariid);
                sc_cari.Transaction = st;
                sc_cari.ExecuteNonQuery();

                // When logging is on, the log row is written inside the same transaction, so it
                // commits or fails together with the movement.
                if (Ayar.logkaydet)
                {
                    Zalsatia.logKaydet(baglantikasa, st, "cve", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                }

                st.Commit();

                dtkasa.Dispose();
                dakasa.Dispose();
                sc.Dispose();
                sc_cari.Dispose();
                st.Dispose();
                baglantikasa.Close();

                // Raising the shared counters makes other open forms, and this form's Activated
                // handler, reload their data. guncellecarikartEkle receives the changed account
                // id.
                Guncelle.cek++;
                Guncelle.cari++;
                Zalsatia.guncellecarikartEkle(secilencariid);
            }
            catch (Exception ex)
            {
                // Any failure in the insert, update, log or commit lands here. The objects are
                // disposed, the connection is closed, and the error text is shown under the
                // localized messages. The return skips the reset, so the entered values stay on
                // screen.
                Cursor.Current = Cursors.Default;

                dtkasa.Dispose();
                dakasa.Dispose();
                sc.Dispose();
                sc_cari.Dispose();
                st.Dispose();
                baglantikasa.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The suggestion lists are reloaded, so the new description, cheque number and bank
            // appear in later entries.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'v'");
            Zalsatia.collectionYukle(comboBox_banka, "hareket", "cs_banka");

            //dw sorun için
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            Cursor.Current = Cursors.Default;

            MessageBox.Show(Zalsatia.dil.Get("FormCekVer", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            button_temizle_Click(sender, e);
            textBox_carikod.Focus();
        }

        /// <summary>
        /// Resets the entry fields and sets both dates to today. comboBox_pt, secilencariid and
        /// secilencaript keep their values until another account is entered.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_carikod.Text = "";
            textBox_cariadi.Text = "";

            dateTimePicker_duztarih.Value = DateTime.Today;
            dateTimePicker_kestarih.Value = DateTime.Today;

            textBox_cekno.Text = "";
            comboBox_banka.Text = "";
            comboBox_acik.Text = "";
            textBox_cariadi.Text = "";
            textBox_tutar.Text = "";

            textBox_carikod.Focus();
        }

        /// <summary>
        /// On reactivation the grid reloads only when the search panel is showing and Guncelle.cari
        /// has moved. ActiveControl is cleared first, so the grid's SelChange during the reload
        /// does not enable selection.
        /// </summary>
        private void FormCekVer_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible == true)
            {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
        }

        /// <summary>
        /// Hovering over the grid passes it to a helper that shows its row count.
        /// </summary>
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// With Ayar.ara_yontem "e", pressing Return in any filter box runs the search. The nine
        /// handlers are identical.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        /// <summary>
        /// Opens the account definition form as an MDI child only once. The FormOnOff flag tracks
        /// whether it is already open. When it is, the existing instance from OpenForms is focused.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (FormOnOff.FormCariTan == false)
            {
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// Stores the name of the dragged column in the shared Zalsatia.dragColumnName.
        /// AfterDragColumn reads it to find the new index, so these two handlers must run as a
        /// pair.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Saves the moved column's new position under c_c_cari, so gridsutunyeroku in grcs1haz
        /// puts it back there after reloads.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// Return on a selected data row behaves like the select button.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Setting Ayar.sircarikod "n" passes the sort to sayisalsiralaIslem2 with kodno and the
        /// sayisalsirala column, then calls AfterSort directly so the rows are recoloured.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                //sıralamalara göre asıl sıralanacak sütun isminin başına yan sütun ismi eklenir 0 ile 9 arası isim - rakam
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");

                //event tekrar çalışsın
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// After a sort the rows are recoloured, each by its own ht and isaret values.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }
    }
}
