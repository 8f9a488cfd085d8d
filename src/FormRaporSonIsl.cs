/*
 * Builds a report of active cariler records, with each balance split into debit and credit columns
 * and details of the newest matching hareket row: type, amount, pt value, date and days elapsed.
 * sorgu runs one query for the cariler list and then one hareket query per row. It binds the
 * resulting DataTable to c1FlexGrid1, and grhaz then labels and hides columns. The Excel and print
 * handlers read back from the grid, so they export whatever sorgu last bound. One progress panel
 * is shared by all three long loops, and the print handler swaps the main panel for a preview
 * panel that button_priview swaps back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Excel;

namespace WeldaFen
{
    /// <summary>
    /// Report form with three stacked panels: groupBoxs1 holds the filters, grid and buttons,
    /// groupBox_priview holds the print preview, and groupBox_progbar shows progress on top of
    /// both.
    /// </summary>
    public class FormRaporSonIsl : System.Windows.Forms.Form
    {


        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle
        /// and the back colour is taken from the framework's default colour; hiding the form only
        /// runs the base handler.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible == true)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLOR_DEFAULT);
                return;
            }
        }



        #region ..FORM GENEL ISLEMLERI..
        public FormRaporSonIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes and places controls from the form's outer Width and Height with fixed offsets. For
        /// Width 1200, the grid becomes 1000 wide and the three report buttons sit at Left 1033.
        /// The progress panel is centred with an extra 8 and 22 pixel nudge. Any exception is
        /// swallowed, which leaves the remaining controls where they were.
        /// </summary>
        private void konumlandir()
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
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch
            { }
        }

        /// <summary>
        /// Builds the report table. It queries the active cariler rows, adds seven computed
        /// columns, fills them row by row with a second query each, and binds the result to the
        /// grid. The connection stays open for the whole loop.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            #region ..alici satici..
            //aliciSatici
            string gb3 = "";
            if (comboBox_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                gb3 += " and ht = 'a'";

            if (comboBox_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                gb3 += " and ht = 's'";
            #endregion

            // The database file name comes from Zalsatia.sirketdosyaadi, unlike the print settings
            // query, which opens tt_base0.mdf.
            SqlConnection tbaglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            tbaglanti.Open();

            DataTable dt1 = new DataTable();
            SqlDataAdapter da1;

            DataTable dt2 = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter();

            // The CASE turns the stored 'a' and 's' codes into the same localized texts, so the
            // checks at 150 and 158 compare display text; any other code yields NULL.
            da1 = new SqlDataAdapter("select kodno,adi,"
                                        + "(CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht"
                                        + ",pt,bakiye,id "
                                        + "from cariler where aktif=1 " + gb3
                                        + " order by adi", tbaglanti);
            da1.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da1.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da1.Fill(dt1);

            // These columns hold values derived in the loop below; they start as DBNull for every
            // row.
            dt1.Columns.Add("bakiyeborc", System.Type.GetType("System.Decimal"));
            dt1.Columns.Add("bakiyealacak", System.Type.GetType("System.Decimal"));
            dt1.Columns.Add("sonislem", System.Type.GetType("System.String"));
            dt1.Columns.Add("sonislemtutar", System.Type.GetType("System.Decimal"));
            dt1.Columns.Add("sonislempt", System.Type.GetType("System.String"));
            dt1.Columns.Add("sonislemtarih", System.Type.GetType("System.DateTime"));
            dt1.Columns.Add("gecengun", System.Type.GetType("System.Int32"));

            // Moving the columns in this order gives kodno, adi, ht, bakiyeborc, bakiyealacak, pt,
            // sonislem, sonislemtutar, sonislempt, sonislemtarih, gecengun, bakiye, id. Excel
            // export walks visible grid columns in this order.
            dt1.Columns["bakiyeborc"].SetOrdinal(3);
            dt1.Columns["bakiyealacak"].SetOrdinal(4);
            dt1.Columns["sonislem"].SetOrdinal(6);
            dt1.Columns["sonislemtutar"].SetOrdinal(7);
            dt1.Columns["sonislempt"].SetOrdinal(8);
            dt1.Columns["sonislemtarih"].SetOrdinal(9);
            dt1.Columns["gecengun"].SetOrdinal(10);


            // One progress step per cariler row; with zero rows the loop below never runs.
            progressBar1.Minimum = 0;
            progressBar1.Maximum = dt1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
            {

                #region bakiye atama
                // Splits the signed balance. For example, 150.00 gives debit 150.00 and credit 0,
                // −40 gives debit 0 and credit 40, and 0 gives zero in both.
                if (Zalsatia.decimalZorla(dt1.Rows[i1]["bakiye"].ToString()) == 0)
                {
                    dt1.Rows[i1]["bakiyeborc"] = 0;
                    dt1.Rows[i1]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt1.Rows[i1]["bakiye"].ToString()) > 0)
                    {
                        dt1.Rows[i1]["bakiyeborc"] = Zalsatia.decimalZorla(dt1.Rows[i1]["bakiye"].ToString());
                        dt1.Rows[i1]["bakiyealacak"] = 0;

                    }
                    if (Zalsatia.decimalZorla(dt1.Rows[i1]["bakiye"].ToString()) < 0)
                    {
                        dt1.Rows[i1]["bakiyeborc"] = 0;
                        dt1.Rows[i1]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt1.Rows[i1]["bakiye"].ToString()));
                    }
                }

                // When the flag at index 73 is false, rows whose ht text is the alıcı text get
                // both balance cells set to DBNull. Index 74 does the same for satıcı rows.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt1.Rows[i1]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt1.Rows[i1]["bakiyeborc"] = DBNull.Value;
                        dt1.Rows[i1]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt1.Rows[i1]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt1.Rows[i1]["bakiyeborc"] = DBNull.Value;
                        dt1.Rows[i1]["bakiyealacak"] = DBNull.Value;
                    }
                }
                #endregion

                // The islem filter depends only on comboBox_islem, so it is the same for every
                // row. The "tümü" text limits results to islem codes 2 through 7.
                string gb = "";
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                    gb += " and islem = 2";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                    gb += " and islem = 3";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                    gb += " and islem = 4";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemealındı"))
                    gb += " and islem = 5";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borcdekont"))
                    gb += " and islem = 6";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacakdekont"))
                    gb += " and islem = 7";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "tümü"))
                    gb += " and (islem = 2 or islem = 3 or islem = 4 or islem = 5 or islem = 6 or islem = 7)";


                dt2 = new DataTable();
                // Sorting by tarih and then saat, both descending, puts the newest matching
                // movement in row 0. Only rows with cs_devir NULL, yer 'm' and yerid equal to this
                // row's id count. Each cariler row costs one query, so N rows make N+1 queries.
                da2 = new SqlDataAdapter("select islem,tarih,tutar,pt from hareket where cs_devir is null and yer='m' and yerid=@yerid" + gb + " order by tarih desc, saat desc", tbaglanti);
                da2.SelectCommand.Parameters.AddWithValue("@yerid", dt1.Rows[i1]["id"]);
                da2.Fill(dt2);

                TimeSpan gecengun;
                // With no matching movement, sonislem, sonislemtutar, sonislempt, sonislemtarih
                // and gecengun stay DBNull.
                if (dt2.Rows.Count > 0)
                {
                    // Maps islem codes 2 to 7 back to the same texts the filter above uses.
                    if (dt2.Rows[0]["islem"].ToString() == "2") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "alışyapıldı");
                    if (dt2.Rows[0]["islem"].ToString() == "3") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "satışyapıldı");
                    if (dt2.Rows[0]["islem"].ToString() == "4") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
                    if (dt2.Rows[0]["islem"].ToString() == "5") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "ödemealındı");
                    if (dt2.Rows[0]["islem"].ToString() == "6") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "borcdekont");
                    if (dt2.Rows[0]["islem"].ToString() == "7") dt1.Rows[i1]["sonislem"] = Zalsatia.dil.Get("Standart", "alacakdekont");

                    dt1.Rows[i1]["sonislemtutar"] = Convert.ToDecimal(dt2.Rows[0]["tutar"]);
                    dt1.Rows[i1]["sonislempt"] = dt2.Rows[0]["pt"].ToString();
                    dt1.Rows[i1]["sonislemtarih"] = Convert.ToDateTime(dt2.Rows[0]["tarih"]);
                    // Days elapsed from the stored date to today. A date ten days ago at midnight
                    // gives 10, and a future date gives a negative count.
                    gecengun = DateTime.Today - Convert.ToDateTime(dt1.Rows[i1]["sonislemtarih"]);
                    dt1.Rows[i1]["gecengun"] = gecengun.TotalDays;
                }


                // DoEvents lets the progress panel repaint while the loop runs, and WaitCursor is
                // set again after it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The try absorbs the ProgressBar exception thrown when Value would go past
                    // Maximum.
                    progressBar1.Value++;
                }
                catch { }
                // Percentage is truncated: 3 of 8 rows gives 37.5, shown as "%37". The label is
                // re-centred because its width changes with the text.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            // When the grid still has zero rows, as Load leaves it, it is given one fixed row
            // before the DataSource is set.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // grhaz hides a sayisalsirala column under the same sircarikod check, so these two
            // conditions must stay in step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt1, "kodno", "sayisalsirala");

            c1FlexGrid1.DataSource = dt1;
            grhaz();

            dt2.Dispose();
            da1.Dispose();
            da2.Dispose();
            tbaglanti.Close();

            // Row −1 leaves no grid row selected after binding.
            c1FlexGrid1.Row = -1;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes header captions into fixed row 0 by column name, so it must run after the
        /// DataSource is bound. The pt and sonislempt columns get empty headers. Column widths
        /// saved under "c_c_rapsonisl" are restored last; AfterResizeColumn writes them under the
        /// same key.
        /// </summary>
        private void grhaz()
        {
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_adi");
            c1FlexGrid1[0, "ht"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_ht");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyeborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyealacak");
            c1FlexGrid1[0, "sonislem"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislem");
            c1FlexGrid1[0, "sonislemtutar"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtutar");
            c1FlexGrid1[0, "sonislempt"] = "";
            c1FlexGrid1[0, "sonislemtarih"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtarih");
            c1FlexGrid1[0, "gecengun"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_gecengun");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;


            // bakiye and id stay in the table but are hidden. Excel export skips hidden columns.
            c1FlexGrid1.Cols["bakiye"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            // Only the two balance columns get N2 here; sonislemtutar keeps the grid's default
            // formatting.
            c1FlexGrid1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrid1.Cols["bakiyealacak"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapsonisl");
        }

        /// <summary>
        /// Clears the FormOnOff flag for this form when it closes.
        /// </summary>
        private void FormRaporSonIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporSonIsl = false;
        }

        /// <summary>
        /// Sets up the form with the main panel hidden. timer1, with a 300 ms interval set in the
        /// designer, reveals it once. The grid is left with zero rows until a report is run.
        /// </summary>
        private void FormRaporSonIsl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "raporsonisl");

            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;

            konumlandir();
            timer1.Enabled = true;

            // The first item comes from the FormCari_Combo section; sorgu compares only against
            // the Standart alıcı and satıcı texts, so this item adds no filter.
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBox_hestur.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBox_hestur.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");


            // The default "tümü" item makes sorgu restrict movements to islem codes 2 through 7.
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "satışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemeyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemealındı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "borcdekont"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alacakdekont"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            Zalsatia.dil.loadFormObjects(this, "FormRaporSonIsl_Obje");

            c1FlexGrid1.Rows.Count = 0;

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Runs once: shows the main panel and disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporSonIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        #endregion



        #region ..RAPOR BUTTON ISLEMLERI..
        /// <summary>
        /// Exports every grid row, including header row 0, to an .xls file. Only visible columns
        /// are written, packed left to right with no gaps. Sheet row 0 holds the title, row 1 the
        /// timestamp, and grid rows start at sheet row 3.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;

            DialogResult result = saveFileDialog1.ShowDialog();
            if (result != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // Maximum counts the header row too, so the loop takes exactly Rows.Count steps.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Excel.C1XLBook tbook = new C1XLBook();
            C1.C1Excel.XLSheet sheet = tbook.Sheets[0];

            XLStyle XLSbaslik = new XLStyle(tbook);
            XLSbaslik.Font = new Font(tbook.DefaultFont.Name, tbook.DefaultFont.Size, FontStyle.Bold);
            XLStyle XLSsayi = new XLStyle(tbook);
            XLSsayi.Format = "#,##0.00";
            XLStyle XLSbaslikmerkez = new XLStyle(tbook);
            XLSbaslikmerkez.AlignHorz = XLAlignHorzEnum.Center;
            XLSbaslikmerkez.Font = new Font(tbook.DefaultFont.Name, tbook.DefaultFont.Size, FontStyle.Bold);

            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporsonisl");
            sheet[0, 0].Style = XLSbaslik;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = XLSbaslik;
            // j is the sheet row and k the sheet column. k only advances on visible columns, so
            // hidden grid columns leave no empty sheet columns.
            int j = 3;

            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int k = 0;
                for (int c = 0; c < c1FlexGrid1.Cols.Count; c++)
                {
                    if (c1FlexGrid1.Cols[c].Visible)
                    {
                        // Each cell is first written as text. The branches below overwrite data
                        // rows of the amount, currency and date columns with typed or formatted
                        // values.
                        if (c1FlexGrid1[i, c] != null)
                            sheet[j, k].Value = c1FlexGrid1[i, c].ToString();

                        // Amount columns become decimals with a "#,##0.00" style, so Excel treats
                        // them as numbers.
                        if ((c1FlexGrid1.Cols[c].Name == "bakiyeborc" || c1FlexGrid1.Cols[c].Name == "bakiyealacak" || c1FlexGrid1.Cols[c].Name == "sonislemtutar") && i != 0)
                        {
                            if (c1FlexGrid1[i, c].ToString() != "")
                            {
                                sheet[j, k].Value = Convert.ToDecimal(c1FlexGrid1[i, c].ToString());
                                sheet[j, k].Style = XLSsayi;
                            }
                        }

                        // pt and sonislempt values are replaced by Zalsatia.paraBirimiSimgesi's
                        // result for the stored text.
                        if ((c1FlexGrid1.Cols[c].Name == "pt" || c1FlexGrid1.Cols[c].Name == "sonislempt") && i != 0)
                        {
                            if (c1FlexGrid1[i, c].ToString() != "")
                            {
                                sheet[j, k].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, c].ToString());
                            }
                        }

                        // Dates are written as short-date text, not as date values.
                        if ((c1FlexGrid1.Cols[c].Name == "sonislemtarih") && i != 0)
                        {
                            if (c1FlexGrid1[i, c].ToString() != "")
                            {
                                sheet[j, k].Value = Convert.ToDateTime(c1FlexGrid1[i, c].ToString()).ToShortDateString();
                            }
                        }

                        // Header cells get the bold centred style, applied after any value
                        // formatting.
                        if (i == 0)
                        {
                            sheet[j, k].Style = XLSbaslikmerkez;
                        }
                        k++;
                    }
                }
                j++;
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // On a save failure the user sees the message and the method returns; the progress
            // panel is already hidden.
            try
            {
                tbook.Save(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stores column widths under the key grhaz reads back.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapsonisl");
        }

        /// <summary>
        /// Builds a print preview from the grid. Page and column layout come from the default
        /// "raporsonisl" row in yazdirayar; only Rows[0] is read.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            #region ..Yazdir yaz ayarlari yazi boyut alma..
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt2 = new DataTable();
            SqlDataAdapter da2;

            String yadi = "raporsonisl";
            da2 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yadi + "' and varsayilan='e'", baglanti);
            da2.Fill(dt2);

            // yaz is a two-dimensional string array. Column 0 holds a grid column name, column 1 a
            // 1-based table position, and column 2 a width passed through cevir_mmtotwip.
            string[,] yaz = Zalsatia.yazdirAyarVeriDiziyeAt(dt2.Rows[0]["sutunbilgi"].ToString());
            int sag = Convert.ToInt32(dt2.Rows[0]["sayfagen"]);
            decimal skb = Convert.ToDecimal(dt2.Rows[0]["solkenarbos"]);
            decimal dkb = Convert.ToDecimal(dt2.Rows[0]["sagkenarbos"]);
            decimal ukb = Convert.ToDecimal(dt2.Rows[0]["ustkenarbos"]);
            decimal akb = Convert.ToDecimal(dt2.Rows[0]["altkenarbos"]);
            string fad = dt2.Rows[0]["fontadi"].ToString();
            int fbo = Convert.ToInt32(dt2.Rows[0]["fontboy"]);
            string at = dt2.Rows[0]["antetyaz"].ToString();
            string atsyfa = dt2.Rows[0]["antetyazsayfa"].ToString();
            string syfano = dt2.Rows[0]["sayfano"].ToString();
            string bslkyzsyfa = dt2.Rows[0]["baslikyazsayfa"].ToString();
            string topyaz = dt2.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt2.Rows[0]["cizgi"].ToString();

            dt2.Dispose();
            da2.Dispose();
            baglanti.Close();
            #endregion

            progressBar1.Minimum = 0;
            // One step per printed column plus one final step after the table is added to the
            // document.
            progressBar1.Maximum = yaz.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            #region ..report ayarlari..
            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
            Zalsatia.antetYazdir(doc, sag, skb, dkb, ukb, akb, at, atsyfa, syfano);

            // Header table: date and time on the left, the title centred in the settings font, and
            // an empty right cell. Both side columns are fixed at 30mm.
            C1.C1Preview.RenderTable tblBaslik = new C1.C1Preview.RenderTable();
            tblBaslik.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            tblBaslik.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");

            C1.C1Preview.RenderText text = new C1.C1Preview.RenderText();
            text.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tblBaslik.Cells[0, 0].RenderObject = text;
            tblBaslik.Cells[0, 0].Style.Font = new Font("Arial", 9f);
            tblBaslik.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tblBaslik.Cols[0].Width = "30mm";

            text = new C1.C1Preview.RenderText();
            text.Text = Zalsatia.dil.Get("Yazdır", "raporsonisl");
            tblBaslik.Cells[0, 1].RenderObject = text;
            tblBaslik.Cells[0, 1].Style.Font = new Font(fad, 12f, FontStyle.Bold);
            tblBaslik.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            text = new C1.C1Preview.RenderText();
            text.Text = "";
            tblBaslik.Cells[0, 2].RenderObject = text;
            tblBaslik.Cells[0, 2].Style.Font = new Font("Arial", 9f);
            tblBaslik.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tblBaslik.Cols[2].Width = "30mm";

            doc.Body.Children.Add(tblBaslik);

            // Body table. Row 0 holds column captions, and grid row c1 maps to table row c1, since
            // grid row 0 is the header. Columns go to position yazisira−1, so the settings decide
            // the printed order, independent of grid order.
            C1.C1Preview.RenderTable tbl = new C1.C1Preview.RenderTable();
            tbl.Style.Font = new Font(fad, fbo);
            tbl.CellStyle.Padding.Right = "70tw";

            C1.C1Preview.RenderText cell = new C1.C1Preview.RenderText();

            for (int i = 0; i < yaz.GetLength(0); i++)
            {
                string yaziadi = yaz[i, 0];
                int yazisira = Convert.ToInt32(yaz[i, 1]);
                decimal yazigenislik = Convert.ToDecimal(yaz[i, 2]);


                cell = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporSonIsl(yaziadi));
                tbl.Cells[0, yazisira - 1].RenderObject = cell;

                for (int c1 = 1; c1 < c1FlexGrid1.Rows.Count; c1++)
                {
                    string deger = c1FlexGrid1[c1, yaziadi].ToString();

                    if (yaziadi == "bakiyeborc" || yaziadi == "bakiyealacak" || yaziadi == "sonislemtutar")
                    {
                        // Amounts are formatted only when non-empty. The pt texts always go
                        // through paraBirimiSimgesi, even when empty.
                        if (deger != "") deger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(deger));
                    }
                    if (yaziadi == "pt" || yaziadi == "sonislempt") deger = Zalsatia.paraBirimiSimgesi(deger);
                    if (yaziadi == "sonislemtarih")
                    {
                        if (deger != "") deger = Convert.ToDateTime(deger).ToShortDateString();
                    }

                    cell = new C1.C1Preview.RenderText(deger);
                    // With cizgi "e", each data cell gets a bottom border.
                    if (cizgi == "e") cell.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    tbl.Cells[c1, yazisira - 1].RenderObject = cell;
                }
                // 70tw is subtracted from each width to match the 70tw right cell padding set at
                // 528.
                tbl.Cols[yazisira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(yazigenislik), "70tw");
                if (yaziadi == "bakiyeborc" || yaziadi == "bakiyealacak" || yaziadi == "sonislemtutar") tbl.Cols[yazisira - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // With baslikyazsayfa "t", the caption row is repeated at the top of each page.
            if (bslkyzsyfa == "t") tbl.RowGroups[0, 1].PageHeader = true;

            tbl.Rows[0].Style.FontBold = true;
            tbl.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            tbl.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            tbl.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tbl.Rows[0].CellStyle.Padding.Top = "15tw";

            tbl.Rows[1].CellStyle.Padding.Top = "70tw";

            doc.Body.Children.Add(tbl);

            #endregion

            // The final extra progress step brings the bar to its Maximum.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // Swaps the main panel for the preview; button_priview swaps them back.
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }


        #endregion

        #region ..DIGER ISLEMLER..

        /// <summary>
        /// Shows the grid's row count through the shared helper whenever the mouse rests on the
        /// grid.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1.Win.C1FlexGrid.C1FlexGrid)sender));
        }



        /// <summary>
        /// Re-runs the full query with the current combo selections, replacing the grid's data
        /// source.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }





        /// <summary>
        /// When sircarikod is "n", the sort is passed to the helper with the same kodno and
        /// sayisalsirala names sorgu uses.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }



        #endregion



        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns timer1, then the form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns components such as timer1 that are created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Designer layout. button_rap_excel is wired to button_hare_excel_Click and
        /// button_rap_yazdir to button_hare_yazdir_Click; Resize runs konumlandir.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporSonIsl));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.comboBox_islem = new System.Windows.Forms.ComboBox();
            this.labelfrap_islem = new System.Windows.Forms.Label();
            this.comboBox_hestur = new System.Windows.Forms.ComboBox();
            this.labelfrap_hestur = new System.Windows.Forms.Label();
            this.button_rap_excel = new System.Windows.Forms.Button();
            this.button_rap_yazdir = new System.Windows.Forms.Button();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.comboBox_islem);
            this.groupBoxs1.Controls.Add(this.labelfrap_islem);
            this.groupBoxs1.Controls.Add(this.comboBox_hestur);
            this.groupBoxs1.Controls.Add(this.labelfrap_hestur);
            this.groupBoxs1.Controls.Add(this.button_rap_excel);
            this.groupBoxs1.Controls.Add(this.button_rap_yazdir);
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 118;
            this.groupBoxs1.TabStop = false;
            // 
            // comboBox_islem
            // 
            this.comboBox_islem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_islem.FormattingEnabled = true;
            this.comboBox_islem.Location = new System.Drawing.Point(143, 33);
            this.comboBox_islem.Name = "comboBox_islem";
            this.comboBox_islem.Size = new System.Drawing.Size(107, 23);
            this.comboBox_islem.TabIndex = 14;
            // 
            // labelfrap_islem
            // 
            this.labelfrap_islem.AutoEllipsis = true;
            this.labelfrap_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_islem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_islem.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_islem.Name = "labelfrap_islem";
            this.labelfrap_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_islem.TabIndex = 145;
            this.labelfrap_islem.Text = "xİşlem :";
            this.labelfrap_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_hestur
            // 
            this.comboBox_hestur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_hestur.FormattingEnabled = true;
            this.comboBox_hestur.Location = new System.Drawing.Point(377, 33);
            this.comboBox_hestur.Name = "comboBox_hestur";
            this.comboBox_hestur.Size = new System.Drawing.Size(107, 23);
            this.comboBox_hestur.TabIndex = 15;
            // 
            // labelfrap_hestur
            // 
            this.labelfrap_hestur.AutoEllipsis = true;
            this.labelfrap_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_hestur.Location = new System.Drawing.Point(251, 37);
            this.labelfrap_hestur.Name = "labelfrap_hestur";
            this.labelfrap_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_hestur.TabIndex = 143;
            this.labelfrap_hestur.Text = "xHesap Türü :";
            this.labelfrap_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_rap_excel
            // 
            this.button_rap_excel.AutoEllipsis = true;
            this.button_rap_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_excel.Location = new System.Drawing.Point(856, 147);
            this.button_rap_excel.Name = "button_rap_excel";
            this.button_rap_excel.Size = new System.Drawing.Size(108, 25);
            this.button_rap_excel.TabIndex = 2;
            this.button_rap_excel.Text = "xExcele Gönder";
            this.button_rap_excel.UseVisualStyleBackColor = true;
            this.button_rap_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // 
            // button_rap_yazdir
            // 
            this.button_rap_yazdir.AutoEllipsis = true;
            this.button_rap_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_yazdir.Location = new System.Drawing.Point(856, 114);
            this.button_rap_yazdir.Name = "button_rap_yazdir";
            this.button_rap_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_rap_yazdir.TabIndex = 1;
            this.button_rap_yazdir.Text = "xListeyi Yazdır";
            this.button_rap_yazdir.UseVisualStyleBackColor = true;
            this.button_rap_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            // 
            // button_rap_goster
            // 
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(856, 81);
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.TabIndex = 0;
            this.button_rap_goster.Text = "xRaporu Göster";
            this.button_rap_goster.UseVisualStyleBackColor = true;
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 81);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 607);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 105;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 119;
            this.groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 120;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
        new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
        new C1.Win.C1Preview.ExporterOptions("PdfExportProvider", "C1.C1Preview.Export.PdfOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("RtfExportProvider", "C1.C1Preview.Export.RtfOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("DocxExportProvider", "C1.C1Preview.Export.DocxOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("XlsExportProvider", "C1.C1Preview.Export.XlsOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("XlsxExportProvider", "C1.C1Preview.Export.XlsxOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("EmfExportProvider", "C1.C1Preview.Export.EmfOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("TiffExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("PngExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("JpegExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("GifExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("BmpExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("HtmlExportProvider", "C1.C1Preview.Export.HtmlOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("XpsExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("C1dxExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
        new C1.Win.C1Preview.ExporterOptions("C1dbExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
        new C1.Win.C1Preview.ExporterOptions("C1mdxExportProvider", "C1.C1Preview.Export.C1mdxOptionsForm", false, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportHTMLExportProvider", "C1.C1Preview.Export.ReportHtmlOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportRTFExportProvider", "C1.C1Preview.Export.ReportRtfOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportTextExportProvider", "C1.C1Preview.Export.ReportTextOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportMetafileExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportExcelExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
        new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false)};
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
            this.c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
            this.c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Location = new System.Drawing.Point(361, 0);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Name = "navigationStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.Size = new System.Drawing.Size(299, 25);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Navigation)).ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Location = new System.Drawing.Point(0, 0);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Name = "searchStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Size = new System.Drawing.Size(444, 25);
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.TabIndex = 6;
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Tag = "C1PreviewSearchToolStrip";
            ((C1.Win.C1Preview.C1PrintPreviewControl.PreviewToolBar)(this.c1PrintPreviewControl1.ToolBars.Search)).ToolStrip.Visible = false;
            // 
            // button_priview
            // 
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Name = "button_priview";
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // 
            // FormRaporSonIsl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporSonIsl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSon İşlem Tarihi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporSonIsl_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporSonIsl_Load);
            this.Resize += new System.EventHandler(this.FormRaporSonIsl_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Main panel holding the filters, grid and report buttons; hidden while the preview is
        /// shown.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shared progress panel, shown over the other panels by sorgu, the Excel export and the
        /// print build.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Preview panel holding c1PrintPreviewControl1 and the close button that restores
        /// groupBoxs1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        private System.Windows.Forms.ComboBox comboBox_hestur;
        private System.Windows.Forms.Label labelfrap_hestur;
        private System.Windows.Forms.ComboBox comboBox_islem;
        private System.Windows.Forms.Label labelfrap_islem;
    }
}
