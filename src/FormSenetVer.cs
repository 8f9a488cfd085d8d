/*
 * Records a note entry against a current account and adds its amount to that account's balance.
 * The user picks the account in one of two ways: by typing its code, which is looked up when the
 * box loses focus, or by choosing a row in a searchable account grid. On save, one hareket row
 * tagged islem 4, yer2 "s", cs_alver "v" is inserted, and the account's bakiye is raised by the
 * amount, converted to the account's currency when the two differ. The insert, the balance update
 * and the optional log entry run in one transaction. Three panels share the form: the entry panel,
 * the account grid panel and the large-image viewer. Event handlers swap their visibility. The
 * fields secilencariid and secilencaript carry the chosen account from lookup to save, and
 * guncelle_cari is compared with Guncelle.cari to decide when the grid must be queried again.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSenetVer : Form
    {
        public FormSenetVer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle
        /// again and the back colour is taken from the skin's button-face colour, so the form
        /// matches the current skin.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        //cari seçimi
        bool sorguyap = true;
        /// <summary>
        /// Id of the chosen account. It stays 0 until a code lookup succeeds or a grid row is
        /// picked. It is overwritten again during save, so the insert and balance update always use
        /// the id that save itself re-read.
        /// </summary>
        int secilencariid = 0;
        /// <summary>
        /// Currency of the chosen account. Save compares it with comboBox_pt to decide whether a
        /// rate lookup and amount conversion are needed.
        /// </summary>
        string secilencaript = "";

        /// <summary>
        /// Snapshot of the shared Guncelle.cari counter, taken when the form is built. When the
        /// counter has moved (this form's own save increments it), Activated and the close button
        /// of the image viewer re-run the account query and take a new snapshot.
        /// </summary>
        int guncelle_cari = Guncelle.cari;

        /// <summary>
        /// Centres the entry panel and the image viewer, and stretches the grid panel to the form.
        /// For example, a form 1024 wide and an entry panel 629 wide give Left = 512 - 314 - 8 =
        /// 190, since both halves use integer division. Any exception during layout is swallowed,
        /// so a failed resize leaves the controls where they were.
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

                // With thumbnails shown, the grid is 142 pixels narrower, which leaves room for
                // the picture column placed at Width - 319. These widths match the ones in
                // check_cari_resgos_CheckedChanged, so resizing and toggling give the same result.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }

                c1FlexGridcs1.Height = this.Height - 205;
                // The select, define and exit buttons and the picture checkbox all share one
                // right-hand column at Width - 167, so they move together when the form is
                // resized.
                button_cari_seciliyisec.Left = this.Width - 167;

                button_cari_tanimla.Left = this.Width - 167;

                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
            }
            catch
            {

            }
        }

        //cari
        private void sorgucs1()
        {
            // Load clears sorguyap while it fills comboBoxcs1 and sets its text. That step can
            // raise SelectedValueChanged, and without the gate it would query the database before
            // the form is ready.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            // The connection opens a LocalDB instance and attaches the company database file from
            // the data folder under the program's startup path. The code-lookup handler and save
            // build the same string.
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;

            string x = "";

            // The type filter compares the combo text with the localized buyer and seller labels.
            // Any other text, such as the localized "all" entry, leaves x empty, so both types are
            // returned. x is always one of two fixed fragments, while typed text reaches the query
            // only through parameters.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) x = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) x = " and ht = 's'";

            // The CASE expressions turn the stored codes for ht and sfg into localized labels
            // inside SQL. Later code, such as the permission checks below and grcs1renk, therefore
            // compares ht with localized text, not with the stored codes. Only rows with aktif = 1
            // are returned, sorted by adi.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + x + " order by adi", baglanti1);
            da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            // Every filter is a contains-match. For example, typing "12" gives "%12%", which
            // matches a kodno of "A120". An empty box gives "%%", which matches any non-null value
            // in that column.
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

            // The two split-balance columns are placed at ordinals 3 and 4, right after kodno, adi
            // and ht. The saved column order loaded in grcs1haz may move them afterwards.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

            // Each row's signed bakiye is split into two non-negative columns. For example, 150
            // gives borc 150 and alacak 0, -80 gives borc 0 and alacak 80, and 0 gives 0 in both.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }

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

                // When permission flag 73 is false, buyer rows get null in both split columns, so
                // no balance is shown for them. Flag 74 does the same for seller rows. The raw
                // bakiye column stays in the table but is hidden in grcs1haz.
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

            // The same "n" setting hides a column named sayisalsirala in grcs1haz and sends header
            // sorting through sayisalsiralaIslem2 in BeforeSort.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // grcs1haz must run after binding, because headers, hidden columns and formats are all
            // set by the column names of the new data source.
            c1FlexGridcs1.DataSource = dt;
            grcs1haz();

            da.Dispose();
            baglanti1.Close();
            // Row -1 clears the selection. The select button is disabled with it, so after every
            // query the user has to pick a row again before Seç, double-click or Enter can take
            // effect.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            //resimlerin sıfırlanması
            pictureBoxcs1.Image = null;
            // The thumbnails are cleared with the selection, so the pictures of an account from
            // the previous result are never left on screen.
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }

        //cari
        private void grcs1haz()
        {
            //başlıklar
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            // Captions go into the fixed row 0, keyed by column name. The keys come from the
            // FormCariDuz_Grid language section.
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

            //baslık stil
            c1FlexGridcs1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The header row gets a smaller centred font, separate from the 9-point body font set
            // in the designer.
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            //gizli sütunlar
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            // These columns stay bound even though they are hidden. The picture, pick and
            // colouring code read resim1-5, id and isaret from the current row.
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            //sütun biçimleri
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Saved widths and column order are read under the key "c_c_cari", after formats are
            // applied. The resize and drag handlers write under the same key, so a user's layout
            // survives each re-query.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        //cari
        private void grcs1renk()
        {
            // Starts at row 1 to skip the header. Each row's style is reset first, then checked in
            // order, and later matches win. For example, a seller row whose isaret is "2" ends up
            // with the isaret2 style, not the seller style. The named styles must already exist,
            // which gridStilYukle ensures during Load.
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

        //cari
        private void grcs1resimgoster()
        {
            // All five boxes are cleared first, so a row with fewer pictures does not keep images
            // from the previously selected row.
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

            try
            {
                // Pictures load only when the picture column is visible and a data row is
                // selected. Row 0 is the header, and -1 means nothing is selected.
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        // Each picture sits in its own try block, so one bad path does not stop
                        // the others. An empty path leaves that box without an image, and the
                        // double-click handlers check for that before opening the viewer.
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Creates the four named row styles that grcs1renk applies. Each colour comes from an Ayar
        /// setting, converted to an int and passed to Color.FromArgb. This has to run before the
        /// first colouring, which is why Load calls it.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle styl = c1FlexGridcs1.Styles.Add("alıcı");
            styl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            styl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            styl = c1FlexGridcs1.Styles.Add("satıcı");
            styl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            styl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            styl = c1FlexGridcs1.Styles.Add("isaret1");
            styl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            styl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            styl = c1FlexGridcs1.Styles.Add("isaret2");
            styl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            styl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        private void FormSenetVer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the open-flag lets the menu create a new instance next time. FormCariTan is
            // tracked the same way in button_cari_tanimla_Click.
            FormOnOff.FormSenetVer = false;
        }

        /// <summary>
        /// The order matters here. The combo is filled with queries gated off, the panels and tabs
        /// are prepared, the layout is computed, and only then does the timer reveal the entry
        /// panel.
        /// </summary>
        private void FormSenetVer_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "senetver");

            //cari
            sorguyap = false;
            // The three entries are the localized "all", buyer and seller labels. sorgucs1
            // compares against the buyer and seller labels to build its type filter.
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;

            //cari
            groupBoxcs1.Visible = false;

            //büyük resimler
            groupBoxBuyukResim.Visible = false;
            // Tab indexes 0-4 are bound to panels 1-5. These are the same indexes the thumbnail
            // double-click handlers pass to the viewer for resim1 through resim5.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // The entry panel stays hidden until the first tick of timer1, which the designer sets
            // to 300 ms. The tick then shows the panel and focuses the code box.
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            gridStilYukle();

            Zalsatia.dil.loadFormObjects(this, "FormSenetVer_Obje");

            // The currency combo is filled here. Later, choosing an account copies that account's
            // currency into it, and the user may change it before saving.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            // The suggestion lists come from earlier hareket rows. Descriptions come from rows
            // with islem 4 or 5, and numbers from rows with yer2 "s" and cs_alver "v", which are
            // the same values save writes. That is why save reloads both lists afterwards.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'v'");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once: it shows the entry panel, then disables itself, and focus goes to the account
        /// code box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_carikod.Focus();
        }

        /// <summary>
        /// Re-lays out all three panels whenever the form size changes, including the initial
        /// maximize.
        /// </summary>
        private void FormSenetVer_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// The plain entry fields all hand their keys to Zalsatia.sonrakiKontrolKeyDown, passing
        /// the form, so they share one key-navigation rule.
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

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The amount box has three helpers: textEnter when it gets focus, sadeceSayiOndalik on
        /// each key before the shared next-control handling, and textLeavekb2 when it loses focus.
        /// </summary>
        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Looks up the typed code exactly, among active accounts only. A single match fills the
        /// name, currency and id. No match, or several, clears only the name, so secilencariid and
        /// secilencaript keep the previous account's values until save re-reads them.
        /// </summary>
        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti1);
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
            baglanti1.Close();
        }

        /// <summary>
        /// When Ayar.ara_carigel is set, the grid is queried fresh before it is shown. Otherwise
        /// the last results and selection reappear as they were.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_carigel) sorgucs1();

            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        //cari
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the picture column and resizes the grid to match. The new state is
            // then passed to grcs1resimgoster, which loads pictures only when the column is
            // visible.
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

        //cari
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the viewer only if this thumbnail actually holds an image. The viewer starts
            // on tab 0 and receives all five paths from the current row, so every tab can be
            // browsed. The grid panel is hidden while the viewer is shown.
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //cari
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, but the viewer opens on tab index 1, the resim2
            // picture.
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //cari
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, but the viewer opens on tab index 2, the resim3
            // picture.
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //cari
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, but the viewer opens on tab index 3, the resim4
            // picture.
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //cari
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, but the viewer opens on tab index 4, the resim5
            // picture.
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //cari
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // Returns to the entry panel without changing the chosen account. Picking a row reuses
            // this handler after it fills the fields.
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }

        //cari
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // When Ayar.ara_yontem is "h", every text change in a search box runs the full query
            // at once. In "e" mode, the KeyDown handlers run it on Enter instead.
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // A change of account type always re-queries, in either search mode. Only the sorguyap
            // gate can stop it.
            sorgucs1();
        }

        //cari
        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        //cari
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // If accounts changed while the viewer was open, the grid is refreshed before it is
            // shown again, and the new counter value is stored.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        //cari
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Column widths are saved under "c_c_cari" on every resize, and grcs1haz restores them
            // after each query.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        //cari
        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click picks a row only when the select button is enabled and the mouse is
            // over a data row, so clicks on the header are ignored.
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        //cari
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // The id comes from the hidden id column. Code, name and currency are copied into the
            // entry panel, and the currency is also stored for the conversion check during save.
            secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());

            textBox_carikod.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cariadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            comboBox_pt.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();

            button_cari_menudencik_Click(sender, e);
        }

        //cari
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the grid itself has focus. Rebinding in
            // sorgucs1, or Activated setting ActiveControl to null, therefore cannot enable the
            // select button or load pictures on their own.
            if (ActiveControl == null) return;
            if (ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
                // Only a data row (index above 0) enables selection. If reading the row throws,
                // the button stays disabled.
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
        /// Fields are checked in order: code, number, empty amount, then the three Zalsatia number
        /// checks, where a result of 2 fails the check. The first failing check shows its message,
        /// focuses that field and stops.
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
                MessageBox.Show(Zalsatia.dil.Get("FormSenetVer", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_cekno.Focus();
                return;
            }

            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }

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

            // A note date earlier than the issue date is allowed, but only after a Yes/No question
            // that defaults to No. No returns the user to the note date.
            if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
            {
                DialogResult cevap;
                cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (cevap == DialogResult.No)
                {
                    dateTimePicker_kestarih.Focus();
                    return;
                }
            }

            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            // The account is re-read by code with aktif = 1 at save time, so a code typed without
            // leaving the box, or an account deactivated meanwhile, is still caught. Exactly one
            // row must match.
            da = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti1);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(dt);

            if (dt.Rows.Count != 1)
            {
                dt.Dispose();
                da.Dispose();
                baglanti1.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_carikod.Focus();
                return;
            }
            else
            {
                secilencaript = dt.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                //risk
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text) == true)
                {
                    // When the risk-limit check returns true, the user is asked whether to go on,
                    // with No as the default. No returns before anything is written, after closing
                    // the connection.
                    DialogResult risk;
                    risk = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (risk == DialogResult.No)
                    {
                        dt.Dispose();
                        da.Dispose();
                        baglanti1.Close();
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // The insert, balance update and optional log share this transaction. An exception
                // before Commit disposes it uncommitted, so none of the three writes remain.
                SqlTransaction transaction = baglanti1.BeginTransaction();
                SqlCommand komut = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();

                try
                {
                    komut.Connection = baglanti1;
                    komut2.Connection = baglanti1;

                    //hareket ekle
                    komut.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";

                    // These fixed codes, islem 4, yer "m", yer2 "s", cs_alver "v" and cs_tah "n",
                    // are the same values Load and the post-save reload filter on when building
                    // the description and number lists.
                    komut.Parameters.AddWithValue("@islem", 4);
                    komut.Parameters.AddWithValue("@yer", "m");
                    komut.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                    komut.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                    komut.Parameters.AddWithValue("@yerid", secilencariid);
                    // Going through ToShortDateString and back drops the time of day. saat is the
                    // current time parsed from the short time string, so seconds are dropped:
                    // 14:37:52 is stored as 14:37.
                    komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                    komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                    komut.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                    komut.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    // The stored amount is in the currency chosen in comboBox_pt, after
                    // gruplandirmayiKaldir has processed the typed text.
                    komut.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                    komut.Parameters.AddWithValue("@pt", comboBox_pt.Text);

                    // When the currencies differ, kurDegeriAl is called with the chosen currency
                    // followed by the account currency, and the resulting rate and sign are stored
                    // with the movement. When they match, the rate is null and the sign is empty.
                    if (comboBox_pt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);

                        komut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        komut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        komut.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut.Parameters.AddWithValue("@kurislem", "");
                    }

                    komut.Parameters.AddWithValue("@yer2", "s");
                    komut.Parameters.AddWithValue("@cs_alver", "v");
                    komut.Parameters.AddWithValue("@cs_tah", "n");
                    komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                    komut.Transaction = transaction;
                    komut.ExecuteNonQuery();

                    //sayac bakiye cari

                    decimal tut = Convert.ToDecimal(textBox_tutar.Text);
                    // The amount for the balance is converted with the same rate: "*" multiplies,
                    // "/" divides, and both round to 2 decimals, away from zero. For example, 100
                    // at rate 1.2345 with "*" gives 123.45, and 100 with "/" at rate 3 gives
                    // 33.33. With any other sign tut2 stays empty, Convert.ToDecimal throws, and
                    // the catch rolls everything back.
                    string tut2 = "";

                    if (comboBox_pt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);

                        if (Zalsatia.kurIsareti == "*")
                            tut2 = Math.Round(tut * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();

                        if (Zalsatia.kurIsareti == "/")
                            tut2 = Math.Round(tut / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                        tut2 = tut.ToString();

                    komut2.Connection = baglanti1;
                    // A positive amount raises bakiye. In sorgucs1, a positive bakiye is shown
                    // under the borc column.
                    komut2.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    komut2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(tut2));
                    komut2.Parameters.AddWithValue("@cariid", secilencariid);

                    komut2.Transaction = transaction;
                    komut2.ExecuteNonQuery();

                    //log kaydet
                    if (Ayar.logkaydet)
                    {
                        // When logging is on, the log entry is written with the code "sve" inside
                        // the same transaction. It holds the date, code, name, formatted amount,
                        // currency and number.
                        Zalsatia.logKaydet(baglanti1, transaction, "sve", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                    }

                    transaction.Commit();

                    dt.Dispose();
                    da.Dispose();
                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglanti1.Close();

                    // The counters are incremented only after Commit. Forms that compare their
                    // snapshots, including this one in Activated, then re-query.
                    // guncellecarikartEkle receives the affected account id.
                    Guncelle.senet++;
                    Guncelle.cari++;
                    Zalsatia.guncellecarikartEkle(secilencariid);
                }
                catch (Exception ex)
                {
                    // On failure, the resources are released and the error text is shown. The form
                    // keeps its entries so the user can correct them and save again.
                    Cursor.Current = Cursors.Default;

                    dt.Dispose();
                    da.Dispose();
                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglanti1.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //combobox yeniden yukle
                Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                // The lists are reloaded so the description and number just saved are offered as
                // suggestions next time.
                Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'v'");

                //otomatik tamamlamayı sıfırla
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("FormSenetVer", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // After a successful save, the entry fields are cleared and focus goes back to the
                // account code.
                button_temizle_Click(sender, e);
                textBox_carikod.Focus();
            }
        }

        /// <summary>
        /// Dates go back to today. The currency combo, secilencariid and secilencaript are left as
        /// they are, and the next lookup or save replaces them.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_carikod.Text = "";
            textBox_cariadi.Text = "";
            dateTimePicker_duztarih.Value = System.DateTime.Today;
            dateTimePicker_kestarih.Value = System.DateTime.Today;
            textBox_cekno.Text = "";
            comboBox_acik.Text = "";
            textBox_cariadi.Text = "";
            textBox_tutar.Text = "";
            textBox_carikod.Focus();
        }

        private void FormSenetVer_Activated(object sender, EventArgs e)
        {
            // The grid is re-queried only if accounts changed and the grid panel is showing.
            // ActiveControl is cleared first so SelChange ignores the rebinding.
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible == true)
            {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the grid passes it to gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // In "e" search mode, pressing Enter in any search box runs the query. The other eight
            // search boxes repeat this rule.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        //cari
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // The account definition form is opened once, as an MDI child of the form named
            // "MdiForm", and tracked through FormOnOff. Later clicks focus the open instance,
            // found by name in Application.OpenForms.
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

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The dragged column's name is kept in a shared static field, because AfterDragColumn
            // needs the name to find the column's new index.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column's new index is found by the name stored in BeforeDragColumn and saved
            // under "c_c_cari", so the order survives the next query.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid picks the row, under the same enabled-button rule as double-click.
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // With the "n" code setting, sorting passes through sayisalsiralaIslem2 with the kodno
            // and sayisalsirala column names, and the row colours are applied again straight away.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // Row colours are worked out again after every sort.
            grcs1renk();
        }
    }
}
