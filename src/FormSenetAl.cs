/*
 * Records a received promissory note against a current account, and lets the user find that
 * account in a searchable grid. The form switches between three panels, one at a time: the entry
 * panel groupBox1, the account list groupBoxcs1 with its optional thumbnail strip, and the
 * large-picture viewer groupBoxBuyukResim. An account reaches the entry panel in one of two ways:
 * its code is typed and checked on Leave, or a grid row is picked, which fills secilencariid and
 * secilencaript. Saving reads the account again, then in one transaction inserts a hareket row,
 * lowers the account balance by the amount converted into the account's currency, and optionally
 * writes a log entry. A snapshot of the static Guncelle.cari counter tells the list when to query
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSenetAl : Form
    {
        /// <summary>
        /// Only builds the designer controls. Data, row styles, viewer tabs and localized texts are
        /// set up later in FormSenetAl_Load.
        /// </summary>
        public FormSenetAl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes positions and sizes from the current form size. It is called from Load and on
        /// every Resize, and any exception during layout is ignored.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // -- ilk kayıt bölümü -----------------------
                groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2) - 8;
                // Centering uses integer division. For a form 1024 high and the 298-high box, Top
                // = 512 - 149 - 22 = 341. A form 1024 wide gives Left = 512 - 314 - 8 = 190 for
                // the 629-wide box.
                groupBox1.Top = (this.Height / 2) - (groupBox1.Height / 2) - 22;
                // FormCariDuz (CariSecimFormu)
                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                // The picture viewer is centered with the same formula as the entry panel.
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                // The list panel stretches with the form; for example, a 1024 x 768 form gives a
                // 985 x 713 panel.
                groupBoxcs1.Width = (this.Width - 39);
                groupBoxcs1.Height = (this.Height - 55);

                // The grid starts at x = 14. With thumbnails on, a width of Width-342 ends it at
                // Width-328, just left of the thumbnail box at Width-319. Without thumbnails it
                // ends at Width-186, still left of the button column at Width-167.
                // check_cari_resgos_CheckedChanged sets the same two widths, so both places must
                // change together.
                if (check_cari_resgos.Checked == true)
                {
                    // resim durumunda daralma
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                // Grid height and thumbnail box height both follow the form height.
                c1FlexGridcs1.Height = this.Height - 205;
                // The three buttons and the checkbox share one column aligned to the right edge.
                button_cari_seciliyisec.Left = (this.Width - 167);
                button_cari_tanimla.Left = (this.Width - 167);
                button_cari_menudencik.Left = (this.Width - 167);
                check_cari_resgos.Left = (this.Width - 167);
                groupBoxcs2.Left = (this.Width - 319);
                groupBoxcs2.Height = (this.Height - 198);
            }
            catch { }
        }

        /// <summary>
        /// Guard read by sorgucs1. Load turns it off while filling comboBoxcs1, because setting
        /// that combo's text raises SelectedValueChanged, which would otherwise run a database
        /// query in the middle of Load.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Runs the account search. It builds LIKE filters from the nine search boxes plus an
        /// optional type filter, loads matching active accounts ordered by name, adds debit and
        /// credit columns, binds the result to the grid, and resets the selection and thumbnails.
        /// It returns at once while sorguyap is false.
        /// </summary>
        private void sorgucs1()
        {
            if (sorguyap == false) return;
            Cursor.Current = Cursors.WaitCursor;
            // Each call opens its own LocalDB connection, attaching the company database file from
            // the data folder under the startup directory. The connection is closed near the end
            // of the method.
            SqlConnection baglan0cs1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan0cs1.Open();
            DataTable kayit0cs1 = new DataTable();
            SqlDataAdapter adapter0cs1;
            string strhtcs1 = "";
            // comboBoxcs1 holds localized labels, so the selection is matched by text. The "all"
            // entry matches neither label and adds no type filter. Only these two fixed fragments
            // are ever appended to the SQL text.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) strhtcs1 = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) strhtcs1 = " and ht = 's'";

            // The CASE expressions turn the ht and sfg codes into localized labels passed as
            // parameters, so the grid's ht column holds display text. grcs1renk and the permission
            // checks below compare against those same labels, not against the raw codes.
            adapter0cs1 = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + strhtcs1 + " order by adi", baglan0cs1);
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            // Each box becomes a %text% contains-match. An empty box gives '%%', which matches
            // every non-null value, so an empty box filters out only rows where that column is
            // NULL.
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adapter0cs1.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            adapter0cs1.Fill(kayit0cs1);

            // Both columns are added after Fill and moved to ordinals 3 and 4, right after kodno,
            // adi and ht. Grid columns follow table order until grcs1haz applies the saved
            // positions.
            kayit0cs1.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            kayit0cs1.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);
            // Splits the signed balance into two columns. A bakiye of 150 gives debit 150 and
            // credit 0; -75 gives debit 0 and credit 75; zero gives 0 in both. decimalZorla parses
            // the stored value from its text form each time.
            for (int i5 = 0; i5 < kayit0cs1.Rows.Count; i5++)
            {
                if (Zalsatia.decimalZorla(kayit0cs1.Rows[i5]["bakiye"].ToString()) == 0)
                {
                    kayit0cs1.Rows[i5]["bakiyeborc"] = 0;
                    kayit0cs1.Rows[i5]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(kayit0cs1.Rows[i5]["bakiye"].ToString()) > 0)
                    {
                        kayit0cs1.Rows[i5]["bakiyeborc"] = Zalsatia.decimalZorla(kayit0cs1.Rows[i5]["bakiye"].ToString());
                        kayit0cs1.Rows[i5]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(kayit0cs1.Rows[i5]["bakiye"].ToString()) < 0)
                    {
                        kayit0cs1.Rows[i5]["bakiyeborc"] = 0;
                        kayit0cs1.Rows[i5]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(kayit0cs1.Rows[i5]["bakiye"].ToString()));
                    }
                }
                // alıcı hesapları yetki kontrolü --------------------------
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    // When the user flag at index 73 is false, rows labelled as buyer get DBNull
                    // in both balance cells, so the grid shows them empty. This runs after the
                    // split and overrides it.
                    if (kayit0cs1.Rows[i5]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        kayit0cs1.Rows[i5]["bakiyeborc"] = System.DBNull.Value;
                        kayit0cs1.Rows[i5]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
                // satıcı hesapları yetki kontrolü
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    // The same masking, driven by the flag at index 74, applies to rows labelled
                    // as seller.
                    if (kayit0cs1.Rows[i5]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        kayit0cs1.Rows[i5]["bakiyeborc"] = System.DBNull.Value;
                        kayit0cs1.Rows[i5]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
            }

            // In this ordering mode, sayisalsiralaIslem1 adds a sayisalsirala helper column for
            // numeric ordering of kodno. grcs1haz hides that column and c1FlexGridcs1_BeforeSort
            // uses it, both only under the same setting.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(kayit0cs1, "kodno", "sayisalsirala");

            // Binding replaces the grid's columns with the table's columns. Header texts, formats
            // and hidden columns must therefore be applied again by grcs1haz after every bind.
            c1FlexGridcs1.DataSource = kayit0cs1;
            grcs1haz();

            // Bağlantı iş bittğinde kapatılması
            adapter0cs1.Dispose(); // konektörü serbest bırak
            baglan0cs1.Close();
            // Clears the current row and disables the pick button, so a row must be chosen again
            // after each search. Only c1FlexGridcs1_SelChange turns the button back on.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            // Thumbnails of the previously selected row are cleared, since no row is selected now.
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }

        /// <summary>
        /// Sets header texts by column name, so it works whatever order the columns are in. It then
        /// hides internal columns, sets N2 formats, restores saved widths and positions stored
        /// under "c_c_cari", and colors the rows. It needs the columns created by the binding in
        /// sorgucs1.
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
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // These columns stay in the grid, hidden, because other code reads them by name.
            // grcs1resimgoster and the double-click handlers read resim1..resim5, grcs1renk reads
            // isaret, and the pick button reads id.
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
            // Widths are read before positions. Both use the key that the resize and drag handlers
            // write.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        /// <summary>
        /// Row 0 is the header, so coloring starts at row 1. Each row's style is reset first, so a
        /// row whose type or marker changed after a query or sort does not keep an old color.
        /// </summary>
        private void grcs1renk()
        {
            for (int i7 = 1; i7 < c1FlexGridcs1.Rows.Count; i7++)
            {
                c1FlexGridcs1.Rows[i7].Style = null;
                if (c1FlexGridcs1[i7, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i7].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i7, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i7].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                // The checks run in order and later matches overwrite earlier ones, so a marker of
                // 1 or 2 wins over the buyer or seller color. For example, a seller row with
                // isaret "2" gets isaret2. The named styles come from gridStilYukle.
                if (c1FlexGridcs1[i7, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i7].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i7, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i7].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Loads up to five thumbnails for the current row from the paths in resim1..resim5. The
        /// boxes are cleared first, so they stay empty when the strip is hidden, when no data row
        /// is selected (Row &lt;= 0), or when the row has no paths.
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
                    // Each picture has its own try, so a path that fails for one picture does not
                    // stop the others from loading.
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            // The stored text is used directly as the image location. Empty values
                            // are skipped and leave the box cleared.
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
            catch { }
        }

        /// <summary>
        /// Creates the four named row styles that grcs1renk applies. The colors come from Ayar
        /// settings held as text and converted to ARGB integers. It is called from Load, before any
        /// query can color rows.
        /// </summary>
        private void gridStilYukle()
        {
            // satır stilleri - c1FlexGridcs1
            CellStyle stilalicics1 = c1FlexGridcs1.Styles.Add("alıcı");
            stilalicics1.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stilalicics1.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            CellStyle stilsaticics1 = c1FlexGridcs1.Styles.Add("satıcı");
            stilsaticics1.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stilsaticics1.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            // satır stilleri çeşit 2
            CellStyle stilisaretcs11 = c1FlexGridcs1.Styles.Add("isaret1");
            stilisaretcs11.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stilisaretcs11.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            CellStyle stilisaretcs12 = c1FlexGridcs1.Styles.Add("isaret2");
            stilisaretcs12.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stilisaretcs12.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Clears the open flag so the menu can open a new instance. button_cari_tanimla uses the
        /// same FormOnOff pattern for another form.
        /// </summary>
        private void FormSenetAl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormSenetAl = false;
        }

        /// <summary>
        /// Id of the chosen account. It is set by textBox_carikod_Leave and by the pick button, and
        /// finally overwritten by button_kaydet_Click from a fresh database read before saving.
        /// </summary>
        int secilencariid = 0;
        /// <summary>
        /// Currency of the chosen account. At save time it is compared with comboBox_pt to decide
        /// whether a rate conversion is needed.
        /// </summary>
        string secilencaript = "";
        /// <summary>
        /// Snapshot of the static Guncelle.cari counter, taken at construction. When it differs
        /// from the live value, Activated or closing the picture viewer re-runs the search and
        /// updates the snapshot.
        /// </summary>
        int guncelle_cari = Guncelle.cari;
        /// <summary>
        /// Sets the localized title and the type combo, and hides all three panels. It then binds
        /// the viewer tabs and starts timer1, which reveals the entry panel after its 300 ms
        /// interval. Autocomplete sources for description and note number are loaded from earlier
        /// hareket rows.
        /// </summary>
        private void FormSenetAl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "senetal");
            // Queries are off only while the combo is filled; they are enabled again right after,
            // so later combo changes query normally.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            // Each tab is bound to one panel through its window handle, giving five tabs labelled
            // 1 to 5 for the five large pictures. The double-click handlers pass buyukResim a tab
            // index from 0 to 4.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            // The entry panel stays hidden until the first timer tick.
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            gridStilYukle();
            // Control texts are replaced from the language table section "FormSenetAl_Obje".
            Zalsatia.dil.loadFormObjects(this, "FormSenetAl_Obje");
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            // The description list draws on hareket rows with islem 4 or 5. The note number list
            // filters on the same yer2 and cs_alver values that button_kaydet_Click writes, so
            // saved entries are offered again.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'a'");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once, because the timer disables itself on its first tick. It shows the entry panel
        /// and puts focus in the account code box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_carikod.Focus();
        }

        private void FormSenetAl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// The entry panel's KeyDown handlers all delegate to Zalsatia.sonrakiKontrolKeyDown with
        /// this form, so key handling is the same across its fields.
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

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// The numeric filter runs before the navigation helper on the same key event.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// button_kaydet_Click passes the amount through gruplandirmayiKaldir before
        /// Convert.ToDecimal, so whatever text this Leave handler leaves must convert after that
        /// step.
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
        /// Looks up an active account by exact code when the code box loses focus. Exactly one
        /// match fills the name, the currency combo and the cached currency and id. Zero or several
        /// matches only clear the name and leave secilencariid and secilencaript unchanged; saving
        /// reads the account again and overwrites both.
        /// </summary>
        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            SqlConnection baglancari = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglancari.Open();
            DataTable kayitcari = new DataTable();
            SqlDataAdapter adaptercari = new SqlDataAdapter();
            adaptercari = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglancari);
            adaptercari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            adaptercari.Fill(kayitcari);
            if (kayitcari.Rows.Count == 1)
            {
                textBox_cariadi.Text = kayitcari.Rows[0]["adi"].ToString();
                comboBox_pt.Text = kayitcari.Rows[0]["pt"].ToString();
                secilencaript = kayitcari.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(kayitcari.Rows[0]["id"].ToString());
            }
            else textBox_cariadi.Text = "";
            kayitcari.Dispose();
            adaptercari.Dispose();
            baglancari.Close();
        }

        /// <summary>
        /// Switches to the list panel. With Ayar.ara_carigel set, the search runs immediately;
        /// otherwise the grid keeps its last results until a search box or the type combo triggers
        /// sorgucs1.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_carigel == true) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Shows or hides the thumbnail strip and applies the same grid widths as konumlandir. It
        /// then reloads the thumbnails, which are filled only while the strip is visible.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_cari_resgos.Checked == true)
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
        /// Opens the viewer only when this thumbnail holds a loaded image. Index 0 selects the
        /// first tab, and all five paths of the current row are passed so every tab can show its
        /// picture. The list panel stays hidden until button_buyres_mencik brings it back.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(this.axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same as pictureBoxcs1_DoubleClick, but opens the second tab (index 1).
        /// </summary>
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(this.axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same as pictureBoxcs1_DoubleClick, but opens tab index 2.
        /// </summary>
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(this.axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same as pictureBoxcs1_DoubleClick, but opens tab index 3.
        /// </summary>
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(this.axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same as pictureBoxcs1_DoubleClick, but opens tab index 4, the last of the five tabs.
        /// </summary>
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(this.axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Returns to the entry panel without touching the chosen account. The pick button also
        /// calls it after copying a row.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// In "h" search mode every text change runs the query again, so each keystroke opens a
        /// connection and rebinds the grid. In "e" mode the KeyDown handlers further down run the
        /// query on Enter instead.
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
        /// The type combo always queries, whatever the search mode, except while sorguyap is off
        /// during Load.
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
        /// Closes the viewer. If Guncelle.cari moved while the viewer was open, the list is queried
        /// again and the snapshot updated before the list is shown.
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

        /// <summary>
        /// Saves column widths under "c_c_cari" after each resize; grcs1haz reads them back after
        /// every bind.
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        /// <summary>
        /// MouseRow &gt; 0 limits the double-click to data rows; the header is row 0 and empty
        /// space below the rows gives -1.
        /// </summary>
        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies id, code, name and currency from the current row into the entry fields and cached
        /// fields, then returns through the menu-exit handler. It is reached only while the pick
        /// button is enabled, that is, after a data row was selected in the focused grid.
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

        /// <summary>
        /// Reacts only when the grid itself has focus. Row changes made by code, such as Row = -1
        /// in sorgucs1 while focus is in a search box or cleared by Activated, leave the pick
        /// button disabled.
        /// </summary>
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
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
            // Thumbnails follow the selected row.
            grcs1resimgoster();
        }

        /// <summary>
        /// Checks run in order: account code, note number, then the amount for presence, numeric
        /// form, length and being above zero. Each failed check shows its message, focuses the
        /// field and stops. The Zalsatia number checks report rejection with the value 2.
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
                MessageBox.Show(Zalsatia.dil.Get("FormSenetAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
            // A kestarih date earlier than the duztarih date is accepted only after a Yes/No
            // question whose default is No. For example, duztarih on the 10th and kestarih on the
            // 5th asks; equal dates do not.
            if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
            {
                DialogResult soru;
                soru = (MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2));
                if (soru == DialogResult.No)
                {
                    dateTimePicker_kestarih.Focus();
                    return;
                }
            }
            SqlConnection baglantitemel1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglantitemel1.Open();
            DataTable kayititemel = new DataTable();
            SqlDataAdapter adapteritemel;
            // Reads the active account again by exact code, so the currency and id come from the
            // database rather than from values cached by Leave or the grid. Any result other than
            // exactly one row releases resources and stops before any write.
            adapteritemel = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglantitemel1);
            adapteritemel.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            adapteritemel.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adapteritemel.Fill(kayititemel);
            if (kayititemel.Rows.Count != 1)
            {
                kayititemel.Dispose();
                adapteritemel.Dispose();
                baglantitemel1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_carikod.Focus();
                return;
            }
            secilencaript = kayititemel.Rows[0]["pt"].ToString();
            secilencariid = Convert.ToInt32(kayititemel.Rows[0]["id"].ToString());
            SqlTransaction myTrans;
            // The insert, the balance update and the optional log share this transaction. Each
            // command's Transaction is set because ADO.NET refuses to run a command on a
            // connection with a pending local transaction unless the command is enlisted in it.
            myTrans = baglantitemel1.BeginTransaction();
            SqlCommand komutkaydet1 = new SqlCommand();
            SqlCommand komut1 = new SqlCommand();
            try
            {
                komutkaydet1.Connection = baglantitemel1;
                komut1.Connection = baglantitemel1;
                // The note row carries fixed markers (islem 5, yer "m", yer2 "s", cs_alver "a",
                // cs_tah "n"). Load's autocomplete queries filter on the same islem, yer2 and
                // cs_alver values.
                komutkaydet1.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                komutkaydet1.Parameters.AddWithValue("@islem", 5);
                komutkaydet1.Parameters.AddWithValue("@yer", "m");
                komutkaydet1.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                komutkaydet1.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                komutkaydet1.Parameters.AddWithValue("@yerid", secilencariid);
                // The round-trip through ToShortDateString keeps only the date. The saat value
                // below is today's date with the current hour and minute.
                komutkaydet1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                komutkaydet1.Parameters.AddWithValue("@saat", Convert.ToDateTime(System.DateTime.Now.ToShortTimeString()));
                komutkaydet1.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                komutkaydet1.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                komutkaydet1.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // The stored amount stays in the note's own currency, with digit grouping removed
                // before conversion.
                komutkaydet1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                komutkaydet1.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                if (comboBox_pt.Text != secilencaript)
                {
                    // The rate lookup key is the note's currency followed by the account's
                    // currency. kurDegeriAl leaves its result in the static Zalsatia.kurDegeri and
                    // kurIsareti, so they must be read straight after the call.
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    komutkaydet1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    komutkaydet1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    // Same currency: no rate is stored, so kur is NULL and kurislem is empty.
                    komutkaydet1.Parameters.AddWithValue("@kur", System.DBNull.Value);
                    komutkaydet1.Parameters.AddWithValue("@kurislem", "");
                }
                komutkaydet1.Parameters.AddWithValue("@yer2", "s");
                komutkaydet1.Parameters.AddWithValue("@cs_alver", "a");
                komutkaydet1.Parameters.AddWithValue("@cs_tah", "n");
                komutkaydet1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komutkaydet1.Transaction = myTrans;
                komutkaydet1.ExecuteNonQuery();

                // Converts the amount into the account's currency for the balance update. For
                // example, 100 with sign "*" and rate 30.5 gives 3050.00; with "/" it gives 100 /
                // 30.5 = 3.2787, rounded away from zero to 3.28; the same currency keeps 100. With
                // any other sign pt stays empty, Convert.ToDecimal throws, and the catch block
                // runs.
                Decimal pk = Convert.ToDecimal(textBox_tutar.Text);
                string pt = "";
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    if (Zalsatia.kurIsareti == "*") pt = Math.Round(pk * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    if (Zalsatia.kurIsareti == "/") pt = Math.Round(pk / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                }
                else pt = pk.ToString();
                komut1.Connection = baglantitemel1;
                // Receiving the note lowers the balance. Since sorgucs1 shows a positive bakiye as
                // debit, a balance of 5000 reduced by 3050 becomes 1950.
                komut1.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(pt));
                komut1.Parameters.AddWithValue("@cariid", secilencariid);
                komut1.Transaction = myTrans;
                komut1.ExecuteNonQuery();

                if (Ayar.logkaydet)
                {
                    // The log entry uses the same connection and transaction, so it commits or
                    // rolls back together with the note.
                    Zalsatia.logKaydet(baglantitemel1, myTrans, "sal", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                }

                // Other connections see none of these writes before this Commit.
                myTrans.Commit();
                // bağlantının serbest bırakılması
                kayititemel.Dispose();
                adapteritemel.Dispose();
                komutkaydet1.Dispose();
                komut1.Dispose();
                myTrans.Dispose();
                baglantitemel1.Close();
                // Incrementing Guncelle.senet and Guncelle.cari signals that notes and accounts
                // changed; this form's own Activated check reads the cari counter.
                // guncellecarikartEkle receives the affected account id.
                Guncelle.senet++;
                Guncelle.cari++;
                Zalsatia.guncellecarikartEkle(secilencariid);
            }
            catch (Exception hata)
            {
                // If a step before Commit fails, disposing the uncommitted transaction rolls it
                // back, so neither the insert nor the balance update remains.
                Cursor.Current = Cursors.Default;
                kayititemel.Dispose();
                adapteritemel.Dispose();
                komutkaydet1.Dispose();
                komut1.Dispose();
                myTrans.Dispose();
                baglantitemel1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // combobox doldurma
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            // Reloaded after a successful save, so the new description and note number are offered
            // by autocomplete.
            Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'a'");

            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormSenetAl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clears the entry fields for the next note; the currency combo keeps its value.
            button_temizle_Click(sender, e);
            textBox_carikod.Focus();
        }

        /// <summary>
        /// Both dates reset to today. comboBox_pt and the cached account id and currency keep their
        /// values until another account is chosen.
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

        /// <summary>
        /// Queries again on activation only if accounts changed since the snapshot and the list is
        /// visible. ActiveControl is cleared first, so SelChange ignores the rebind and the pick
        /// button stays disabled. While the list is hidden the snapshot stays old, so the refresh
        /// happens on a later activation or when the viewer closes.
        /// </summary>
        private void FormSenetAl_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari)
            {
                if (groupBoxcs1.Visible == true)
                {
                    this.ActiveControl = null;
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
            }
        }

        /// <summary>
        /// Hovering over the grid hands it to the shared row-count helper.
        /// </summary>
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// In "e" search mode, Enter or Return in any search box runs the query; the other eight
        /// boxes behave the same way.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Opens the account definition form as a child of MdiForm only if FormOnOff reports it
        /// closed; otherwise it focuses the open instance, which is looked up by name.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (FormOnOff.FormCariTan == false)
            {
                FormCariTan cariac = new FormCariTan();
                cariac.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                cariac.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                System.Windows.Forms.Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// The two drag handlers work as a pair. BeforeDragColumn stores the column name in the
        /// static Zalsatia.dragColumnName; AfterDragColumn finds that column's new index by name
        /// and saves it under "c_c_cari". The name is stored because the column's index changes
        /// during the drag.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// In numeric-code mode sayisalsiralaIslem2 handles the sort using the helper column, and
        /// the AfterSort handler is then called directly to color the rows again.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Coloring is applied again after each sort by reading every row's ht and isaret values.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // satırları renklendir
            grcs1renk();
        }

        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle
        /// and the form's back color is taken from the skin's color manager.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible == true)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = (Color)MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }
    }
}
