/*
 * Lists rows from the hareket table in c1FlexGrid1, with a small summary grid (c1FlexGridt1) that
 * adds up the amounts per cs_alver value and pt, and can send both grids to an Excel file or to a
 * print preview. The Load handler fills the filter combos and creates the named cell styles. The
 * show button runs sorgu, which queries the LocalDB file, turns code letters into localized texts
 * and binds the grid. Then grhaz formats the grid and gr1thaz rebuilds the totals from the rows
 * now in the grid. The Excel and print handlers read only what is on screen, so they reflect the
 * last query. gr1renk recolours rows by date after each load and sort, and konumlandir keeps the
 * panels sized to the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Excel;
using C1.C1Preview;
using XtremeSkinFramework;

namespace WeldaFen
{
    public partial class FormRaporAlver : Form
    {
        public FormRaporAlver()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reapplies the skin each time the form becomes visible, not only the first time. The
        /// window handle is passed as a 32-bit integer, and the back colour is taken from the
        /// skin's button-face colour so the form matches its framed border.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());/*Form Çerçevelerinide Temaya Uygun Renklendirir*/
                this.BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.COLOR_BTNFACE);
            }
        }
        /// <summary>
        /// Sizes and places the panels from the form's outer Width and Height using fixed pixel
        /// offsets. Most of these offsets reproduce the designer layout at one window size. For
        /// example, at Width 1024 the grid becomes 824 wide and the three buttons sit at Left 857,
        /// next to the 845 used in the designer. Any exception thrown while setting these sizes is
        /// caught and ignored.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 152;
                button_rap_goster.Left = this.Width - 167;
                button_rap_yazdir.Left = this.Width - 167;
                button_rap_excel.Left = this.Width - 167;
                // These two offsets must stay equal to the ones in c1FlexGridt1_MouseLeave, which
                // puts the collapsed summary grid back in the same corner.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Centres the progress box, with small corrections for the border. With Width 1024
                // and Height 772: 512 - 150 - 8 = 354 and 386 - 47 - 22 = 317. This is the
                // designer location, and the integer division turns 95/2 into 47.
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                // The preview panel lies over the same area as groupBoxs1, and only one of the two
                // is shown at a time.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch { }
        }
        /// <summary>
        /// Runs the report query from the current filter controls and fills both grids. The order
        /// matters: binding comes first, then grhaz (captions, hidden columns, saved widths,
        /// colours), and last gr1thaz, which reads the bound grid to build the totals.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            string sql = "";
            // Both bounds are inclusive. They are written from the pickers as dd.MM.yyyy and parsed
            // by SQL Server with style 104 (dd.mm.yyyy). cs_tarih is also parsed with style 104.
            if (checkBox1.Checked)
                sql = sql + " and convert(datetime,cs_tarih,104)>=convert(datetime,'" + dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,cs_tarih,104)<=convert(datetime,'" + dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            // The combos are compared with localized texts, so only the specific choices add a
            // condition. The "all" entry, or any other text, leaves the query unfiltered on that
            // field.
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alınacak"))
                sql = sql + " and cs_alver='a'";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "verilecek"))
                sql = sql + " and cs_alver='v'";
            // The account type is not a column of hareket. It is checked through the ht flag of
            // the cariler row whose id equals yerid.
            if (comboBox_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                sql = sql + " and yerid IN (SELECT id FROM cariler WHERE ht='a')";
            if (comboBox_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                sql = sql + " and yerid IN (SELECT id FROM cariler WHERE ht='s')";

            // Attaches the database file named by Zalsatia.sirketdosyaadi from the data folder
            // under the program directory to the LocalDB instance, using Windows authentication.
            SqlConnection myCon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myCon.Open();
            DataTable dt = new DataTable();
            // Fixed conditions choose islem 4, 5, 10 or 11 with yer 'm', yer2 'c', 's' or 't', and
            // cs_tah 'n'. The filter text built above is added after them, and rows are ordered by
            // cs_tarih and then id. The ht column comes from a correlated subquery on cariler, so
            // it is DBNull when no cariler row matches.
            SqlDataAdapter myAda = new SqlDataAdapter("select cs_alver,yerkod,yeradi, (select ht from cariler where cariler.id = hareket.yerid) as ht, cs_tarih,tutar,pt,aciklama,yer2,avtakvimtur,id from hareket where (islem=4 or islem=5 or islem=10 or islem=11) and yer='m' and (yer2='c' or yer2='s' or yer2='t') and cs_tah='n' " + sql + " order by cs_tarih,id", myCon);
            myAda.Fill(dt);
            // Adds an empty tur column at position 7, which is between pt and aciklama. The loop
            // below fills it for each row.
            dt.Columns.Add("tur", typeof(System.String)).SetOrdinal(7);
            // Replaces the stored code letters with display texts in place. Any code not listed,
            // including a DBNull ht, keeps its value, because ToString gives an empty string that
            // matches no case.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["cs_alver"].ToString() == "a")
                    dt.Rows[i]["cs_alver"] = Zalsatia.dil.Get("Standart", "alınacak");
                if (dt.Rows[i]["cs_alver"].ToString() == "v")
                    dt.Rows[i]["cs_alver"] = Zalsatia.dil.Get("Standart", "verilecek");
                if (dt.Rows[i]["ht"].ToString() == "a")
                    dt.Rows[i]["ht"] = Zalsatia.dil.Get("Standart", "alıcı");
                if (dt.Rows[i]["ht"].ToString() == "s")
                    dt.Rows[i]["ht"] = Zalsatia.dil.Get("Standart", "satıcı");
                // A 't' row shows its own avtakvimtur text when it has one. If avtakvimtur is
                // empty, the row shows the localized open-account label. Rows with 'c' and 's'
                // always get a fixed label.
                if (dt.Rows[i]["yer2"].ToString() == "t")
                {
                    if (dt.Rows[i]["avtakvimtur"].ToString() == "")
                        dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "açıkhesap");
                    else
                        dt.Rows[i]["tur"] = dt.Rows[i]["avtakvimtur"].ToString();
                }
                if (dt.Rows[i]["yer2"].ToString() == "c")
                    dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (dt.Rows[i]["yer2"].ToString() == "s")
                    dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_senet");
            }
            // The Load handler set the row count to 0. This puts back one fixed row before the
            // first binding so that row 0 is the header row that grhaz labels. On later queries
            // the count is already non-zero and this is skipped.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // In this setting Zalsatia.sayisalsiralaIslem1 prepares dt using the yerkod column.
            // grhaz, in the same case, hides a column named "sayisalsirala", so that column has to
            // exist in dt after this call.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(dt, "yerkod", "sayisalsirala");
            c1FlexGrid1.DataSource = dt;
            grhaz();
            myAda.Dispose();
            myCon.Close();
            // A Row of -1 means no row is current after the new data is bound.
            c1FlexGrid1.Row = -1;
            // The totals are computed from the grid cells, which now hold the display texts, not
            // from dt directly.
            gr1thaz();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets localized captions in header row 0 by column name. Every named column must exist in
        /// the bound table, or the indexer fails. The pt caption is left blank.
        /// </summary>
        void grhaz()
        {
            c1FlexGrid1[0, "cs_alver"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_alver");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "ht"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_ht");
            c1FlexGrid1[0, "cs_tarih"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_tarih");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1[0, "tur"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tur");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_aciklama");

            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // yer2, avtakvimtur and id were only needed to build tur and keep the sort order. They
            // stay in the data but are hidden. The Excel export skips hidden columns.
            c1FlexGrid1.Cols["yer2"].Visible = false;
            c1FlexGrid1.Cols["avtakvimtur"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n")
                c1FlexGrid1.Cols["sayisalsirala"].Visible = false;
            c1FlexGrid1.Cols["tutar"].Format = "N2";
            // Reads back the column widths stored under the key "c_c_rapalver".
            // c1FlexGrid1_AfterResizeColumn writes them under the same key, so a user's resizing
            // survives the next query.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapalver");
            gr1renk();
        }
        /// <summary>
        /// Rebuilds the summary grid: one row for each distinct pair of cs_alver display text and
        /// pt, with the tutar values added up. Example: rows (A, pt 1, 100), (A, pt 1, 50) and (B,
        /// pt 1, 30) give two summary rows, A 150 and B 30. The header is set up again each time,
        /// so the method can run after every query.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";

            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            // Cutting back to the header row clears the totals of the previous query before the
            // grid is summed again.
            c1FlexGridt1.Rows.Count = 1;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bul = false;
                // The cell text first goes through Zalsatia.gruplandirmayiKaldir and then is
                // converted. The stored summary value in the inner loop goes through the same path
                // before the new amount is added to it.
                decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "tutar"].ToString()));
                // A linear search over the summary rows found so far. The key is the pt text
                // together with the cs_alver text, which is kept in the toplam column.
                for (int k = 1; k < c1FlexGridt1.Rows.Count; k++)
                {
                    if (c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[k, "pt"].ToString() && c1FlexGrid1[i, "cs_alver"].ToString() == c1FlexGridt1[k, "toplam"].ToString())
                    {
                        c1FlexGridt1[k, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[k, "tutar"].ToString())) + tutar;
                        bul = true;
                        break;
                    }
                }
                // No matching summary row was found, so a new row is added at the end with this
                // row's label, amount and pt.
                if (bul == false)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[i, "cs_alver"].ToString();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tutar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }
            // The data rows get the small "punto5" font to match the collapsed size of the grid.
            // That style exists only after gridStilYukle has run.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange MyRange = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                MyRange.Style = c1FlexGridt1.Styles["punto5"];
            }
            // Sorts the summary rows by toplam first and then by pt.
            c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["toplam"].Index);
            c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);
            c1FlexGridt1.Row = -1;
        }
        /// <summary>
        /// Creates the named styles that other methods look up by name: "punto5" and "punto9" on
        /// the summary grid, and the two date-colour styles on the main grid. It must run once
        /// before sorgu, gr1renk or the mouse handlers, and Load calls it for that reason. Calling
        /// it a second time would add the same names again.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle cs = c1FlexGridt1.Styles.Add("punto5");
            cs.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            cs = c1FlexGridt1.Styles.Add("punto9");
            cs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);

            // The colours are stored in Ayar as numbers and read as 32-bit ARGB values, one for
            // the background and one for the text of each style.
            C1.Win.C1FlexGrid.CellStyle cssontarih = c1FlexGrid1.Styles.Add("kırmızı");
            cssontarih.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis));
            cssontarih.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis2));
            cssontarih = c1FlexGrid1.Styles.Add("mavi");
            cssontarih.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun));
            cssontarih.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun2));
        }
        /// <summary>
        /// Colours each data row by its cs_tarih compared with today's date. A date equal to today
        /// gets "mavi", an earlier date gets "kırmızı", and a later date gets no style. The cell
        /// text is parsed with the current culture.
        /// </summary>
        void gr1renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // The style is cleared first so that a row whose colour no longer applies loses it
                // when this runs again after a sort.
                c1FlexGrid1.Rows[i].Style = null;
                if (Convert.ToDateTime(c1FlexGrid1[i, "cs_tarih"].ToString()) == DateTime.Now.Date)
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["mavi"];
                }
                if (Convert.ToDateTime(c1FlexGrid1[i, "cs_tarih"].ToString()) < DateTime.Now.Date)
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["kırmızı"];
                }
            }
        }
        /// <summary>
        /// Clears the FormOnOff.FormRaporAlver flag when the form closes.
        /// </summary>
        private void FormRaporAlver_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporAlver = false;
        }
        /// <summary>
        /// Prepares the form without running a query. The grid stays empty until the show button is
        /// pressed.
        /// </summary>
        private void FormRaporAlver_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "raporalver");
            // All three panels start hidden. timer1 shows groupBoxs1 on its first tick, which is
            // after the 300 ms interval set in the designer.
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            // The "all" entry of the account-type combo uses the FormCari_Combo text, while the
            // process combo uses the Standart one. Both stay the initial text, which sorgu
            // ignores.
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBox_hestur.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alınacak"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "verilecek"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "tümü");
            Zalsatia.dil.loadFormObjects(this, "FormRaporAlver_Obje");
            // Removes even the designer's fixed row, so the grid shows nothing before the first
            // query. sorgu puts the row back.
            c1FlexGrid1.Rows.Count = 0;
            // Builds the same three named columns that gr1thaz uses, so the mouse handlers can
            // address them by name before any query. The widths here are 40, and gr1thaz uses 50.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["tutar"].Width = 40;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Fires once. It shows the main panel and then turns itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void FormRaporAlver_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Saves the summary grid's column widths under "c_c_t_rapalver". c1FlexGridt1_MouseEnter
        /// reads them back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapalver");
        }
        /// <summary>
        /// Expands the summary grid into a larger, readable panel while the pointer is over it.
        /// BringToFront keeps it above the main grid it now covers. Every size set here is undone
        /// in c1FlexGridt1_MouseLeave.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 319;
            c1FlexGridt1.Top = this.Height - 282;
            // Sets Rows.MaxSize to 0 instead of the 15 used in the collapsed state, together with
            // the larger 8-point header and "punto9" data font.
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange MyRange = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                MyRange.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Stored widths are applied last, so they replace the fixed widths set above when they
            // exist.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapalver");
        }

        /// <summary>
        /// Returns the summary grid to its collapsed size and fonts. The position matches
        /// konumlandir.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 177;
            c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange MyRange = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                MyRange.Style = c1FlexGridt1.Styles["punto5"];
            }
        }

        /// <summary>
        /// Writes a report heading, the summary rows and then every visible column of c1FlexGrid1
        /// to a new workbook, and saves it to the chosen file. It uses the grids as they are now
        /// and does not run the query again.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            System.Windows.Forms.DialogResult sonuc = saveFileDialog1.ShowDialog();
            // Cancelling the dialog leaves before anything is shown or written.
            if (sonuc != DialogResult.OK)
                return;
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // One progress step for each grid row, the header row included, so the bar reaches its
            // maximum on the last row. With 200 rows the label shows %25 after 50 of them.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // Only the first sheet of the new workbook is used.
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];
            XLStyle headerStyle = new XLStyle(book);
            headerStyle.Font = new System.Drawing.Font(book.DefaultFont.Name,
                          book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            XLStyle Style = new XLStyle(book);
            // A number format applied to amount cells. These are stored as decimals, so the
            // spreadsheet can calculate with them.
            Style.Format = "#,##0.00";
            XLStyle Style2 = new XLStyle(book);
            Style2.AlignHorz = XLAlignHorzEnum.Center;
            Style2.Font = new System.Drawing.Font(book.DefaultFont.Name,
                          book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            // Sheet layout: title in row 0, timestamp in row 1, date-range text in row 3, totals
            // heading in row 5, and summary rows from row 6. One empty row follows the summary
            // rows, and the grid comes after that.
            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporalver");
            sheet[0, 0].Style = headerStyle;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = headerStyle;
            String text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                text = text + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                text = text + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[3, 0].Value = text; 
            sheet[3, 0].Style = headerStyle;
            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
            sheet[5, 0].Style = headerStyle;
            int satirsayac = 6;
            // Each summary row becomes label, decimal amount and the currency symbol from
            // Zalsatia.paraBirimiSimgesi.
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                sheet[satirsayac, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                sheet[satirsayac, 1].Value = Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString());
                sheet[satirsayac, 1].Style = Style;
                sheet[satirsayac, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                satirsayac++;
            }
            satirsayac++;
            // Row 0 is the grid's header row. It is written like the data rows but gets the bold
            // centred Style2.
            for (int satir = 0; satir < c1FlexGrid1.Rows.Count; satir++)
            {
                int sutunsayac = 0;
                // Only visible columns are written. sutunsayac counts written columns, so hidden
                // ones leave no gaps in the sheet.
                for (int sutun = 0; sutun < c1FlexGrid1.Cols.Count; sutun++)
                {
                    if (c1FlexGrid1.Cols[sutun].Visible)
                    {
                        // Each cell is written first as text. The tutar, pt and cs_tarih checks
                        // below then replace the text in data rows with a decimal, a currency
                        // symbol or a short date. Empty cells keep the text.
                        if (c1FlexGrid1[satir, sutun] != null) sheet[satirsayac, sutunsayac].Value = c1FlexGrid1[satir, sutun].ToString();
                        if (c1FlexGrid1.Cols[sutun].Name == "tutar" && satir != 0)
                        {
                            if (c1FlexGrid1[satir, sutun].ToString() != "")
                            {
                                sheet[satirsayac, sutunsayac].Value = Convert.ToDecimal(c1FlexGrid1[satir, sutun].ToString());
                                sheet[satirsayac, sutunsayac].Style = Style;
                            }
                        }
                        if (c1FlexGrid1.Cols[sutun].Name == "pt" && satir != 0)
                        {
                            if (c1FlexGrid1[satir, sutun].ToString() != "")
                            {
                                sheet[satirsayac, sutunsayac].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[satir, sutun].ToString());
                            }
                        }
                        if (c1FlexGrid1.Cols[sutun].Name == "cs_tarih" && satir != 0)
                        {
                            if (c1FlexGrid1[satir, sutun].ToString() != "")
                            {
                                sheet[satirsayac, sutunsayac].Value = Convert.ToDateTime(c1FlexGrid1[satir, sutun].ToString()).ToShortDateString();
                            }
                        }
                        if (satir == 0)
                        {
                            sheet[satirsayac, sutunsayac].Style = Style2;
                        }
                        sutunsayac++;
                    }
                }
                satirsayac++;
                // Processes pending window messages so the progress box repaints during a long
                // export. The wait cursor is then set again.
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                progressBar1.Value++;
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                // The progress label sizes itself to its text, so it is centred again each time
                // the text changes width.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // The workbook is saved only after all rows are written. A failure shows a localized
            // message that includes the exception text, and the handler returns before the cursor
            // reset below.
            try
            {
                book.Save(saveFileDialog1.FileName);
            }
            catch (System.Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the main grid's column widths under the key grhaz reads, "c_c_rapalver".
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapalver");
        }

        /// <summary>
        /// Builds a print document from the stored print settings and the current grids, and shows
        /// it in the preview panel in place of the main panel. Settings come from the yazdirayar
        /// table in tt_base0.mdf, not from the report's data file.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection myCon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myCon.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter myAda;
            string tur = "raporalver";
            // Only the first row with adi 'raporalver' and varsayilan 'e' is read. Its sutunbilgi
            // field lists the columns to print.
            myAda = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + tur + "' and varsayilan='e'", myCon);
            myAda.Fill(dt);
            // Each row of the returned array is one printed column. Index 0 names a c1FlexGrid1
            // column, index 1 is its 1-based position in the table, and index 2 is a width passed
            // to Zalsatia.cevir_mmtotwip.
            string[,] yazdirSutunBilgi = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbosluk = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbosluk = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosluk = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbosluk = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            myAda.Dispose();
            myCon.Close();
            progressBar1.Minimum = 0;
            // One step per printed column plus one after the main table is added. With 6 columns
            // the maximum is 7, and after 3 columns the label reads %42.
            progressBar1.Maximum = yazdirSutunBilgi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            C1.C1Preview.C1PrintDocument pdoc = new C1.C1Preview.C1PrintDocument();
            // Zalsatia.antetYazdir receives the page and margin settings and the header options
            // for the new document.
            Zalsatia.antetYazdir(pdoc, sayfagen, solkenarbosluk, sagkenarbosluk, ustkenarbosluk, altkenarbosluk, antetyaz, antetyazsayfa, sayfano);
            // A one-row, three-cell heading: the timestamp in a 30 mm left cell, the title centred
            // in the middle cell, and an empty 30 mm right cell that keeps the title centred on
            // the page.
            C1.C1Preview.RenderTable rptTB = new C1.C1Preview.RenderTable();
            rptTB.Style.Padding.Top = "110tw";
            C1.C1Preview.RenderText oRT = new C1.C1Preview.RenderText();
            oRT.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rptTB.Cells[0, 0].RenderObject = oRT;
            rptTB.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            rptTB.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Center;
            rptTB.Cols[0].Width = "30mm";
            oRT = new C1.C1Preview.RenderText();
            oRT.Text = Zalsatia.dil.Get("Yazdır", "raporalver");
            rptTB.Cells[0, 1].RenderObject = oRT;
            rptTB.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12, System.Drawing.FontStyle.Bold);
            rptTB.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            oRT = new C1.C1Preview.RenderText();
            oRT.Text = "";
            rptTB.Cells[0, 2].RenderObject = oRT;
            rptTB.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            rptTB.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            rptTB.Cols[2].Width = "30mm";
            pdoc.Body.Children.Add(rptTB);
            oRT = new C1.C1Preview.RenderText();
            oRT.Style.Font = new System.Drawing.Font("Arial", 9);
            oRT.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            oRT.Style.Padding.Top = "20tw";
            oRT.Style.Padding.Bottom = "110tw";
            String text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                text = text + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                text = text + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            oRT.Text = text;
            pdoc.Body.Children.Add(oRT);
            //--------- listele
            C1.C1Preview.RenderTable oRTB = new C1.C1Preview.RenderTable();
            // The main table uses the configured font and size. Every cell gets 70 twips of right
            // padding.
            oRTB.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            oRTB.CellStyle.Padding.Right = "70tw";
            C1.C1Preview.RenderText oRT2 = new C1.C1Preview.RenderText();
            for (int i2 = 0; i2 < yazdirSutunBilgi.GetLength(0); i2++)
            {
                string yazdirSutunAdi = yazdirSutunBilgi[i2, 0];
                int yazdirSiraNu = Convert.ToInt32(yazdirSutunBilgi[i2, 1]);
                decimal yazdirSutunMM = Convert.ToDecimal(yazdirSutunBilgi[i2, 2]);
                // Header row 0 gets the caption from Zalsatia.sutunAdiGetirRaporAlver. Grid rows 1
                // and up fill table rows of the same number in the column's position.
                oRT2 = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporAlver(yazdirSutunAdi));
                oRTB.Cells[0, yazdirSiraNu - 1].RenderObject = oRT2;
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Values are formatted per column for print: amounts through
                    // Zalsatia.paraformatliGosterim2, pt through Zalsatia.paraBirimiSimgesi, and
                    // dates as short dates. Empty amount and date cells stay empty.
                    string ss = c1FlexGrid1[i, yazdirSutunAdi].ToString();
                    if (yazdirSutunAdi == "tutar")
                    {
                        if (ss != "")
                            ss = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(ss));
                    }
                    if (yazdirSutunAdi == "pt")
                        ss = Zalsatia.paraBirimiSimgesi(ss);
                    if (yazdirSutunAdi == "cs_tarih")
                    {
                        if (ss != "")
                            ss = Convert.ToDateTime(ss).ToShortDateString();
                    }
                    oRT2 = new C1.C1Preview.RenderText(ss);
                    if (cizgi == "e")
                        oRT2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    oRTB.Cells[i, yazdirSiraNu - 1].RenderObject = oRT2;
                }
                // The column width is the converted configured width minus the same 70 twips used
                // as right padding.
                oRTB.Cols[yazdirSiraNu - 1].Width = Zalsatia.twipCikar((Zalsatia.cevir_mmtotwip(yazdirSutunMM)), "70tw");
                if (yazdirSutunAdi == "tutar")
                    oRTB.Cols[yazdirSiraNu - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // With "t", row 0 is marked as a page header, so the column captions repeat on each
            // page.
            if (baslikyazsayfa == "t")
                oRTB.RowGroups[0, 1].PageHeader = true;
            oRTB.Rows[0].Style.FontBold = true;
            oRTB.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            oRTB.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            oRTB.Rows[0].Style.TextAlignVert = AlignVertEnum.Top;
            oRTB.Rows[0].CellStyle.Padding.Top = "15tw";
            // Adds space between the header line and the first data row.
            oRTB.Rows[1].CellStyle.Padding.Top = "70tw";
            pdoc.Body.Children.Add(oRTB);
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            // With "e", a bold totals heading is added, followed by a four-column table with one
            // row per summary row: an empty left cell, the label, the formatted amount and the
            // currency symbol. Summary row i goes to table row i - 1, because the summary header
            // is not printed.
            if (toplamyaz=="e")
            {
                oRT2 = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                oRT2.Style.Font = new System.Drawing.Font(fontadi, fontboy,System.Drawing.FontStyle.Bold);
                oRT2.Style.TextAlignHorz = AlignHorzEnum.Right;
                oRT2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                oRT2.Style.Padding.Top = "10mm";
                pdoc.Body.Children.Add(oRT2);
                oRTB = new C1.C1Preview.RenderTable();
                oRTB.Style.Font = new System.Drawing.Font(fontadi, fontboy);
                oRTB.CellStyle.Padding.Right = "70tw";
                oRT = new C1.C1Preview.RenderText();
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    oRT = new C1.C1Preview.RenderText("");
                    oRTB.Cells[i - 1, 0].RenderObject = oRT;//satır,sütün
                    oRTB.Cells[i - 1, 0].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    oRTB.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                    oRT = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    oRTB.Cells[i - 1, 1].RenderObject = oRT;//satır,sütün
                    oRTB.Cells[i - 1, 1].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    oRTB.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                    oRT = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    oRTB.Cells[i - 1, 2].RenderObject = oRT;//satır,sütün
                    oRTB.Cells[i - 1, 2].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    oRTB.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                    oRT = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    oRTB.Cells[i - 1, 3].RenderObject = oRT;//satır,sütün
                    oRTB.Cells[i - 1, 3].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    oRTB.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                oRTB.Rows[0].CellStyle.Padding.Top = "70tw";
                // Only columns 1 to 3 get fixed widths. Column 0 has no set width.
                oRTB.Cols[1].Width = "30mm";
                oRTB.Cols[2].Width = "35mm";
                oRTB.Cols[3].Width = "13mm";
                pdoc.Body.Children.Add(oRTB);
            }
            // The preview shows the finished document. The main panel is hidden, and
            // button_priview_Click brings it back.
            c1PrintPreviewControl1.Document = pdoc;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Zalsatia.gridSatirSayisiGoster receives the hovered grid.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Each press runs the full query again with the current filters and rebuilds both grids.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// After a sort the colours are set again for the new row order, since gr1renk decides each
        /// row's colour from its own date.
        /// </summary>
        private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr1renk();
        }

        /// <summary>
        /// In the sircarikod "n" setting, Zalsatia.sayisalsiralaIslem2 receives the sort event with
        /// the yerkod and sayisalsirala column names, and the rows are recoloured right away.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "yerkod", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);/*renklendirme için*/
            }
        }
    }
}
