/*
 * Records a cheque received from a customer account. An entry panel (groupBox1) collects the
 * account code, the two dates, cheque number, bank, description, amount and currency. A search
 * panel (groupBoxcs1) holds a grid for looking up and picking an account, with an optional
 * thumbnail strip and a full-size picture viewer; the three panels take turns being visible in the
 * same window, and konumlandir centres or stretches them on every resize. sorgucs1 queries
 * cariler, splits the balance into two columns and binds the grid, and grcs1haz and grcs1renk then
 * set headers, hidden columns and row colours. Picking an account fills the entry fields and the
 * secilencariid and secilencaript fields, which button_kaydet_Click reloads before writing one
 * hareket row and adjusting the account balance inside a single transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormCekAl : Form
    {
        /* formun skinlendigini anlamanin tek yolu var boyle */
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Runs the base handler first so VisibleChanged subscribers still fire; the skin work
            // below happens only when the form becomes visible, not when it is hidden.
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Registers the form's native window handle with the shared skin framework on
                // MdiForm, then copies the skin's button-face colour to BackColor so the form
                // background matches the skinned controls.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Guard checked at the top of sorgucs1: while it is false the query returns at once. Load
        /// clears it while filling comboBoxcs1, because setting that combo's Text raises
        /// SelectedValueChanged, which would otherwise run a database query before loading has
        /// finished.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// The save uses these two values for yerid, for the currency comparison and for the
        /// balance update. The code-box Leave (on an exact match), the grid pick and the save set them.
        /// </summary>
        int secilencariid = 0;
        string secilencaript = "";

        /// <summary>
        /// Snapshot of the global Guncelle.cari counter, taken when the form is created. The save
        /// increments Guncelle.cari, so a difference means account data changed since the grid was
        /// last refreshed; Activated and button_buyres_mencik_Click re-query and then resync this
        /// snapshot.
        /// </summary>
        int guncelle_cari = Guncelle.cari;

        #region BaÅlangÄ±Ã§
        public FormCekAl()
        {
            InitializeComponent();
        }
        #region Konumlandir
        /// <summary>
        /// Lays out the panels from the current form size: the entry panel and the picture viewer
        /// are centred, and the search panel, grid, side buttons and thumbnail strip are stretched
        /// or anchored to the right edge by fixed pixel offsets. Example with a 1008 × 729 form:
        /// groupBox1 (629 × 329) gets Left = 504 − 314 − 8 = 182 and Top = 364 − 164 − 22 = 178.
        /// Any exception is swallowed, so a resize never fails.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Top = (this.Height / 2) - (groupBox1.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // With pictures shown the grid is 142 pixels narrower (342 against 200) to leave
                // room for groupBoxcs2 at Width − 319; at width 1008 the grid is 666 wide and the
                // strip starts at 689. check_cari_resgos_CheckedChanged uses the same two widths,
                // so change both together.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;

                // The three buttons and the checkbox share one column 167 pixels in from the right
                // edge, which is 841 at width 1008.
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;

                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
            }
            catch { }
        }
        #endregion
        #endregion
        #region Genel Metotlar
        #region SorguCs1
        /// <summary>
        /// Runs the account search and rebinds the grid. Each call opens a new LocalDB connection
        /// to the company file in the program's data folder, fills a DataTable from cariler, adds
        /// derived balance columns, applies per-row visibility rules and sets the grid's
        /// DataSource. After binding no row is selected, the pick button is disabled and all
        /// thumbnails are cleared, so a selection never survives a refresh.
        /// </summary>
        private void sorgucs1()
        {
            if (!sorguyap) { return; }

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();

            SqlDataAdapter da;
            string ekle = "";

            // The account-type combo adds a fixed clause only for the two type entries; the first
            // entry ("tümü") matches neither comparison and leaves the filter open. Only these
            // literal fragments are concatenated into the SQL; all user text travels as
            // parameters.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) { ekle += " and ht = 'a'"; }
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) { ekle += " and ht = 's'"; }

            // ht and sfg are translated inside SQL into the current language's labels through
            // parameters, so the grid shows readable text, and the later comparisons in this file
            // (row colours, permission checks) test against the same dil.Get labels, not the
            // stored codes. A row whose filtered column is NULL fails that LIKE even when its box
            // is empty, because NULL LIKE '%%' is not true.
            da = new SqlDataAdapter("select kodno,adi,"+
                "(CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht"+
                ",pt,"+
                "(CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg"+
                ",limit,"+
                "tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id "+
                "from cariler " +
                "where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2" +
                " and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3" + ekle + 
                " order by adi", 
                baglanti);

            // The ?? "" fallback gives each label parameter a string value even when dil.Get
            // returns null.
            da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3") ?? "");
            // Each filter box is wrapped in % on both sides for a contains match, and an empty box
            // becomes "%%". Example: typing 12 in the code box matches kodno values 12, 312 and
            // A12B.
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

            // The two derived columns are inserted at positions 3 and 4, so the order becomes
            // kodno, adi, ht, bakiyeborc, bakiyealacak, pt and the rest; the raw bakiye column
            // stays in the table and grcs1haz hides it.
            dt.Columns.Add("bakiyeborc", typeof(System.Decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(System.Decimal)).SetOrdinal(4);

            // Splits the signed balance into two non-negative columns. Example: bakiye 150.00
            // gives borc 150.00 and alacak 0; bakiye −40.00 gives borc 0 and alacak 40.00; exactly
            // zero gives 0 in both. Zalsatia.decimalZorla is applied to the cell's text on each
            // read.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0.00M)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0.00M)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0.00M)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When permission flag 73 is false, both balance columns become DBNull for rows
                // whose ht label equals the alıcı text; flag 74 does the same for the satıcı
                // label. These checks run after the split and overwrite it, and the rows
                // themselves stay listed.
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

            // With the sircarikod setting "n", Zalsatia.sayisalsiralaIslem1 is given the table,
            // kodno and the name sayisalsirala. grcs1haz hides a column of that name under the
            // same setting, and BeforeSort passes the same names, so all three places must agree.
            if (Ayar.sircarikod == "n") { Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala"); }

            // grcs1haz runs after each bind to set headers, hidden columns, formats, saved widths
            // and positions, and row colours.
            c1FlexGridcs1.DataSource = dt;
            grcs1haz();
            da.Dispose();
            baglanti.Close();
            // Row −1 leaves no row selected; together with the disabled pick button, the user must
            // choose a row again after any refresh.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }
        #endregion
        #region Gr.Cs1Haz
        /// <summary>
        /// Prepares the bound grid. It writes localized header text into fixed row 0 by column
        /// name, hides the picture paths, raw balance, marker and id columns, sets two-decimal
        /// formats, and restores saved column widths and positions stored under the key "c_c_cari".
        /// The resize and drag handlers save under the same key, so it must stay identical in all
        /// four calls. Every column name used here has to be in the query's select list, or the
        /// lookup by name fails.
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
            if (Ayar.sircarikod == "n") { c1FlexGridcs1.Cols["sayisalsirala"].Visible = false; }

            // N2 shows two decimals with group separators; for example, 1234.5 displays as
            // 1,234.50 in a culture that groups with commas.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";

            c1FlexGridcs1.Cols["limit"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }
        #endregion
        #region Gr.Cs1Renk
        /// <summary>
        /// Gives each data row one named style, starting at row 1 because row 0 is the header. The
        /// checks run in order and each later match overwrites the earlier one, so an isaret value
        /// of 1 or 2 takes precedence over the account-type colour. Each row's style is first reset
        /// to null, so rows that match nothing get the default look. It runs after every bind, and
        /// again after sorts through c1FlexGridcs1_AfterSort.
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
        #endregion
        #region Gr.Cs1Resim
        /// <summary>
        /// Refreshes the five thumbnails for the current grid row. They are always cleared first,
        /// and paths are loaded only while the thumbnail strip is visible and a data row (Row &gt;
        /// 0) is selected. An empty path leaves its box empty. Each path has its own try, so one
        /// failing lookup does not stop the others.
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
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    try{if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); }}catch { }
                    try{if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); }}catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } }catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } }catch { }
                    try{if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); }}catch { }
                }
            }
            catch { }
        }
        #endregion
        #region GridStilYukle
        /// <summary>
        /// Creates the four named row styles that grcs1renk looks up by these exact names. Colours
        /// come from Ayar settings converted to integer ARGB values, one for the background and one
        /// for the text. It runs once, in Load.
        /// </summary>
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle stl;
            stl = c1FlexGridcs1.Styles.Add("alıcı");
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            stl = c1FlexGridcs1.Styles.Add("satıcı");
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            stl = c1FlexGridcs1.Styles.Add("isaret1");
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            stl = c1FlexGridcs1.Styles.Add("isaret2");
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
        #endregion
        #region FormCekAl_FormClosed
        /// <summary>
        /// Clears the open flag in FormOnOff when the window closes. button_cari_tanimla_Click uses
        /// the same flag pattern for FormCariTan.
        /// </summary>
        private void FormCekAl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormCekAl = false;
        }
        #endregion
        #endregion
        #region Olaylar
        #region FormCekAl_Load
        /// <summary>
        /// Sets the title and fills the account-type filter while sorguyap is off. It then hides
        /// all three panels, creates the row styles and attaches the five picture panels to tabs
        /// 0–4 of the tab control by native handle. The entry panel stays hidden until timer1 fires
        /// (300 ms interval), which shows it and focuses the code box. Last, it loads localized
        /// control texts, the currency list and the description, cheque number and bank lists from
        /// past hareket rows.
        /// </summary>
        private void FormCekAl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "cekal");
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            // Setting Text selects the first entry; sorguyap is false, so the SelectedValueChanged
            // this raises does not query.
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            gridStilYukle();
            // Reading each panel's Handle makes sure the native window exists, so the tab control
            // can be given its handle value.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this,"FormCekAl_Obje");
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            // These filters match the values the save writes (islem 5, yer2 'c', cs_alver 'a').
            // The same three calls are repeated after a successful save, so a newly entered value
            // appears in the lists.
            Zalsatia.collectionYukleSartli(comboBox_acik,"hareket","aciklama","(islem = 4 or islem = 5)");
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'a'");
            Zalsatia.collectionYukle(comboBox_banka,"hareket","cs_banka");
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region timer1_Tick
        /// <summary>
        /// One-shot: the timer disables itself on its first tick, so the entry panel is revealed
        /// and focused once per Load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_carikod.Focus();
        }
        #endregion
        #region FormCekAl_Resize
        private void FormCekAl_Resize(object sender, EventArgs e)
        {
            // Every resize lays out all panels, hidden ones included, so each is already in place
            // when it is shown.
            konumlandir(); 
        }
        #endregion
        #region TextBox KeyDown
        private void textBox_carikod_KeyDown(object sender, KeyEventArgs e)
        {
            // Every entry-field KeyDown handler forwards to Zalsatia.sonrakiKontrolKeyDown with
            // this form, so keyboard movement between fields is defined in one shared helper
            // rather than per field.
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
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Zalsatia.sadeceSayiOndalik sees the key before the shared next-control handler; the
            // amount box uses KeyPress rather than KeyDown for both.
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
        #endregion

        #region TextBox Leave
        /// <summary>
        /// Looks up the typed code among active accounts with an exact match. Exactly one row fills
        /// the name, the currency box and both selection fields. Zero or several rows only clear
        /// the name and leave secilencariid, secilencaript and the currency box as they were. A
        /// fresh connection is opened and closed on every Leave, even when the code did not change.
        /// </summary>
        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn.Open();
            DataTable Tablo1 = new DataTable();
            SqlDataAdapter Adaptor1 = new SqlDataAdapter();
            Adaptor1 = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", cnn);
            Adaptor1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            Adaptor1.Fill(Tablo1);
            if (Tablo1.Rows.Count == 1)
            {
                textBox_cariadi.Text = Tablo1.Rows[0]["adi"].ToString();
                comboBox_pt.Text = Tablo1.Rows[0]["pt"].ToString();
                secilencaript = Tablo1.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(Tablo1.Rows[0]["id"].ToString());
            }
            else
            {
                textBox_cariadi.Text = "";
            }
            Tablo1.Dispose();
            Adaptor1.Dispose();
            cnn.Close();
        }
        #endregion
        #region button_cari_bul_Click
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            // The query runs here only when Ayar.ara_carigel is set; otherwise the grid keeps its
            // last results until a filter changes.
            if (Ayar.ara_carigel) { sorgucs1(); }
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }
        #endregion
        #region check_cari_resgos_CheckedChanged
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the thumbnail strip and resizes the grid with the same widths
            // konumlandir uses. Thumbnails are then reloaded, because grcs1resimgoster loads
            // nothing while the strip is hidden.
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
        #endregion
        #region pictureBoxcs1_DoubleClick
        /// <summary>
        /// Opens the full-size viewer only when this thumbnail holds a picture. All five paths of
        /// the current row are passed to Zalsatia.buyukResim along with index 0 for this box; the
        /// other four handlers differ only in that index (1–4). The search panel is hidden while
        /// the viewer is shown, and button_buyres_mencik_Click brings it back.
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
        #endregion
        #region pictureBoxcs2_DoubleClick
        /// <summary>
        /// Same as the first thumbnail handler, with index 1.
        /// </summary>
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
        #endregion
        #region pictureBoxcs3_DoubleClick
        /// <summary>
        /// Same as the first thumbnail handler, with index 2.
        /// </summary>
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
        #endregion
        #region pictureBoxcs4_DoubleClick
        /// <summary>
        /// Same as the first thumbnail handler, with index 3.
        /// </summary>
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
        #endregion
        #region pictureBoxcs5_DoubleClick
        /// <summary>
        /// Same as the first thumbnail handler, with index 4.
        /// </summary>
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
        #endregion
        #region button_cari_menudencik_Click
        /// <summary>
        /// Returns from the search panel to the entry panel; a grid pick also ends here.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }
        #endregion
        #region textBoxcs1_TextChanged
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // Live search: with Ayar.ara_yontem "h" every change in a filter box reruns sorgucs1,
            // and with "e" the KeyDown handlers further down run it on Enter instead. Boxes cs2 to
            // cs9 follow the same rule.
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs2_TextChanged
        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region comboBoxcs1_SelectedValueChanged
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The account-type filter always re-queries, whatever ara_yontem is, unless sorguyap
            // is off.
            sorgucs1();
        }
        #endregion
        #region textBoxcs3_TextChanged
        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs4_TextChanged
        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs5_TextChanged
        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs6_TextChanged
        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs7_TextChanged
        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs8_TextChanged
        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region textBoxcs9_TextChanged
        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgucs1(); }
        }
        #endregion
        #region button_buyres_mencik_Click
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // If Guncelle.cari moved while the viewer was open, the grid is re-queried before it
            // is shown again, and the snapshot is updated.
            if (guncelle_cari != Guncelle.cari) { sorgucs1(); guncelle_cari = Guncelle.cari; }
            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }
        #endregion
        #region c1FlexGridcs1_AfterResizeColumn
        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves all column widths under "c_c_cari" after each resize; grcs1haz reads them back
            // after each bind.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }
        #endregion
        #region c1FlexGridcs1_DoubleClick
        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow > 0 ignores double-clicks on the header row, and the Enabled check requires
            // that SelChange has accepted a selected data row.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        #endregion
        #region button_cari_seciliyisec_Click
        /// <summary>
        /// Copies the current row's id, code, name and currency into the entry panel and the
        /// selection fields, then returns to the entry panel. The id cell text goes through
        /// Convert.ToInt32, so the hidden id column must stay in the select list.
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
        #endregion
        #region c1FlexGridcs1_SelChange
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Ignored unless the grid itself has focus. This keeps selection changes during
            // binding, such as while a filter box has focus or after Activated clears
            // ActiveControl, from enabling the pick button or loading pictures.
            if (this.ActiveControl == null) { return; }
            if (this.ActiveControl.Name != "c1FlexGridcs1") { return; }
            try
            {
                // Row 0 is the header, so only Row > 0 enables the pick button; any exception
                // disables it.
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch { button_cari_seciliyisec.Enabled = false; }
            grcs1resimgoster();
        }
        #endregion

        #region button_kaydet_Click
        /// <summary>
        /// Saves a received cheque. Checks run in a fixed order, and the first failure shows its
        /// message and focuses that field: account code, cheque number, bank, empty amount, then
        /// three Zalsatia numeric checks on the amount that reject on a return value of 2. The
        /// account is then looked up again by code, so the save goes ahead only when the code
        /// matches exactly one active account.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_carikod.Focus();
            }
            else if (textBox_cekno.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormCekAl","mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_cekno.Focus(); }
            else if (comboBox_banka.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBox_banka.Focus(); }
            else if (textBox_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else
            {
                // A keşide date earlier than the düzenleme date is allowed only after the user
                // confirms. The dialog defaults to No, and No returns to the date picker without
                // saving; equal dates pass without asking.
                if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
                {
                    DialogResult cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (cevap == DialogResult.No) { dateTimePicker_kestarih.Focus(); return; }
                }

                SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnn.Open();
                DataTable Tablo1 = new DataTable();
                SqlDataAdapter Adaptor1 = new SqlDataAdapter();
                Adaptor1 = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", cnn);
                Adaptor1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
                Adaptor1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                Adaptor1.Fill(Tablo1);
                // Zero or several matches stop the save before any transaction starts, and the
                // connection is released before the message box appears.
                if (Tablo1.Rows.Count != 1)
                {
                    Tablo1.Dispose(); Adaptor1.Dispose(); cnn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_carikod.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The selection fields are refreshed from the database here, replacing
                    // whatever the Leave or grid pick left in them.
                    secilencaript = Tablo1.Rows[0]["pt"].ToString();
                    secilencariid = Convert.ToInt32(Tablo1.Rows[0]["id"].ToString());
                    SqlTransaction trans;
                    trans = cnn.BeginTransaction(); //Komutlara transaction iÃ§in baÅlangÄ±Ã§ komutu
                    SqlCommand komut1 = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    try
                    {
                        komut1.Connection = cnn;
                        komut2.Connection = cnn;

                        // The insert and the balance update share one connection and one
                        // transaction. Each command must have Transaction set, because SqlClient
                        // refuses to run a command on a connection with a pending local
                        // transaction unless that transaction is assigned to it.
                        komut1.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                        // These fixed codes are written with every received cheque; the list
                        // filters in Load and after the save select rows by the same islem, yer2
                        // and cs_alver values.
                        komut1.Parameters.AddWithValue("@islem", 5);
                        komut1.Parameters.AddWithValue("@yer", "m");
                        komut1.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                        komut1.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                        komut1.Parameters.AddWithValue("@yerid", secilencariid);
                        // Going through ToShortDateString drops the time, so tarih and cs_tarih
                        // hold midnight of the picked day; saat holds today's date with the
                        // current hour and minute, without seconds.
                        komut1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                        komut1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        komut1.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                        komut1.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                        komut1.Parameters.AddWithValue("@cs_banka", comboBox_banka.Text);
                        komut1.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                        // Zalsatia.gruplandirmayiKaldir is applied to the amount text before the
                        // decimal conversion.
                        komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                        komut1.Parameters.AddWithValue("@pt", comboBox_pt.Text);

                        // A rate is stored only when the cheque currency differs from the account
                        // currency. Zalsatia.kurDegeriAl receives the two currency texts joined,
                        // cheque currency first (X and Y give "XY"), and its result is read from
                        // Zalsatia.kurDegeri and Zalsatia.kurIsareti. The same currency stores
                        // NULL and an empty sign.
                        if (comboBox_pt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                            komut1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            komut1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else { komut1.Parameters.AddWithValue("@kur", DBNull.Value); komut1.Parameters.AddWithValue("@kurislem", ""); }

                        komut1.Parameters.AddWithValue("@yer2", "c");
                        komut1.Parameters.AddWithValue("@cs_alver", "a");
                        komut1.Parameters.AddWithValue("@cs_tah", "n");
                        komut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        komut1.Transaction = trans; //transferleri transaction komutuna eÅitle
                        komut1.ExecuteNonQuery(); //insert iÅlemini yap

                        // Converts the amount into the account's currency for the balance update.
                        // Example: 100 with sign "*" and rate 2.5 gives 250; 100 with sign "/" and
                        // rate 3 gives 33.333…, rounded to 33.33; a midpoint such as 0.125 rounds
                        // away from zero to 0.13. The same currency uses the amount as entered.
                        // With any other sign s stays empty, the conversion below throws, and
                        // control goes to the catch without a Commit.
                        decimal p = Convert.ToDecimal(textBox_tutar.Text);
                        string s = "";
                        if (comboBox_pt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                            if (Zalsatia.kurIsareti == "*") { s = Math.Round(p * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (Zalsatia.kurIsareti == "/") { s = Math.Round(p / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString(); }
                        }
                        else { s = p.ToString(); }


                        komut2.Connection = cnn;
                        // Subtracts the converted amount from the stored balance of the account
                        // with the id read above. Example: bakiye 500.00 and a cheque worth 200.00
                        // in the account's currency leave 300.00.
                        komut2.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                        komut2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(s));
                        komut2.Parameters.AddWithValue("@cariid", secilencariid);

                        komut2.Transaction = trans; //transferleri transaction komutuna eÅitle
                        komut2.ExecuteNonQuery();


                        // Zalsatia.logKaydet is given the open connection and the transaction, so
                        // its entry is written in the same unit as the cheque. The text is the
                        // düzenleme date, code, name, formatted amount with currency, and cheque
                        // number, separated by " - ".
                        if (Ayar.logkaydet == true)
                        {
                            Zalsatia.logKaydet(cnn, trans, "cal", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                        }

                        // Commit happens only after the insert, the balance update and the
                        // optional log have all succeeded.
                        trans.Commit();

                        Tablo1.Dispose(); Adaptor1.Dispose(); komut1.Dispose(); komut2.Dispose(); trans.Dispose();
                        cnn.Close();
                        
                        // Both counters go up only after a successful commit; this form's
                        // Activated and viewer-close handlers compare their snapshot with
                        // Guncelle.cari. The changed account's id is then passed to
                        // Zalsatia.guncellecarikartEkle.
                        Guncelle.cek++; Guncelle.cari++;
                        Zalsatia.guncellecarikartEkle(secilencariid);

                    }
                    catch (Exception hata)
                    {
                        // On any failure the transaction is disposed without Commit, the
                        // connection is closed, and the exception text is shown after the standard
                        // messages. return skips the list reload and the clearing, so the entered
                        // values stay for another try.
                        Cursor.Current = Cursors.Default;
                        Tablo1.Dispose(); Adaptor1.Dispose(); komut1.Dispose(); komut2.Dispose(); trans.Dispose();
                        cnn.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The lists are reloaded only after a successful save, so the new description,
                    // cheque number and bank are offered next time.
                    Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                    Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'a'");
                    Zalsatia.collectionYukle(comboBox_banka, "hareket", "cs_banka");

                    MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
                    
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clearing prepares the form for the next cheque; see button_temizle_Click for
                    // what it leaves in place.
                    button_temizle_Click(sender, e);
                    textBox_carikod.Focus();
                }
            }
        }
        #endregion
        #region button_temizle
        /// <summary>
        /// Empties the entry fields, sets both dates to today and focuses the code box.
        /// comboBox_pt, secilencariid and secilencaript keep their values until the next Leave,
        /// pick or save replaces them.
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
        #endregion

        private void FormCekAl_Activated(object sender, EventArgs e)
        {
            // Re-queries when account data changed since the last snapshot, but only while the
            // search panel is visible; otherwise the snapshot stays old and is checked again on a
            // later activation.
            if (guncelle_cari != Guncelle.cari)
            {
                if (groupBoxcs1.Visible == true)
                {
                    // ActiveControl is cleared first so SelChange ignores the rebinding, and the
                    // snapshot is synced only after the query has run.
                    this.ActiveControl = null;
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
            }
        }

        #region c1FlexGridcs1_MouseHover
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            // Passes the hovered grid to Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        #endregion

        #region TextBoxcsler KeyDown
        #region textBoxcs1_KeyDown
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter-triggered search, used when Ayar.ara_yontem is "e". Keys.Return and Keys.Enter
            // have the same value, so either test matches the Enter key.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs2_KeyDown
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the name filter box.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs3_KeyDown
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the first telephone filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs4_KeyDown
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the second telephone filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs5_KeyDown
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the fatunvan filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs6_KeyDown
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the fatadres filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs7_KeyDown
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the bilgi1 filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs8_KeyDown
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the bilgi2 filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #region textBoxcs9_KeyDown
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter rule for the bilgi3 filter.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                sorgucs1();
            }
        }
        #endregion
        #endregion
        #region button_cari_tanimla_Click
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // Opens the account definition form as an MDI child of the open form named "MdiForm",
            // or focuses the existing one; FormOnOff.FormCariTan tracks whether one is open. An
            // account added there appears in this grid only after a re-query.
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan MyChildForm = new FormCariTan();
                MyChildForm.MdiParent = Application.OpenForms["MdiForm"];
                MyChildForm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        #endregion
        #region c1FlexGrid1_BeforeDragColumn
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Records the dragged column by name in the shared Zalsatia.dragColumnName, because
            // its index changes during the drag.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }
        #endregion
        #region c1FlexGrid1_AfterDragColumn
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Looks up the column's new index by the recorded name and saves it under "c_c_cari",
            // the key grcs1haz reads positions from.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        #endregion
        #region c1FlexGridcs1_KeyDown
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row, but only after SelChange has enabled the pick button.
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        #endregion
        #region c1FlexGridcs1_BeforeSort
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // With numeric code sorting on, Zalsatia.sayisalsiralaIslem2 gets the sort event with
            // the kodno and sayisalsirala names, and the recolouring from AfterSort is then called
            // directly.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        #endregion
        #region c1FlexGridcs1_AfterSort
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Recomputes every row's style from its current cell values after a sort.
            grcs1renk();
        }
        #endregion
        #endregion
    }
}
