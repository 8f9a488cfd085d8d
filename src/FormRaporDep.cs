/*
 * Lists the active rows of the urunler table that have a positive quantity in the column chosen
 * through comboBoxs1. It shows them in c1FlexGrid1 and sums their miktar per distinct olcu value
 * in the small c1FlexGridt1 grid. Load prepares the named styles, the combo box and empty grids.
 * The show button then runs sorgu, which binds the query result, captions and formats the grid
 * through grhaz, and rebuilds the sums through gr1thaz. The Excel and print handlers read both
 * grids' current contents rather than the database, so they reflect the last query. Three
 * overlapping panels (main, progress, preview) are swapped by toggling Visible.
 */
using C1.C1Preview;
using C1.Win.C1Preview;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using System.Globalization;
using C1.C1Excel;
using XtremeSkinFramework;

namespace WeldaFen
{
    /// <summary>
    /// Layout constants throughout are offsets from the form's outer Width and Height. Any change
    /// to a control's position must be repeated in every method that sets it.
    /// </summary>
    public class FormRaporDep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Base is called first so normal VisibleChanged handlers still run. Each time the form
        /// becomes visible, the skin framework is applied to its window handle and the back colour
        /// is taken from the skin's button-face colour.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        public FormRaporDep()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sizes and places every panel and control from the current form size; it is called from
        /// Load and on every Resize. For example, a Width of 1024 gives c1FlexGrid1 a width of 824
        /// and puts the three buttons at Left 857. Any exception raised while sizing is swallowed,
        /// so a resize never stops the form.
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

                // This collapsed position must stay equal to the one c1FlexGridt1_MouseLeave
                // restores, or the grid jumps after the first hover.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Centres the progress panel on the form; the extra -8 and -22 offset the centre
                // point.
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
            {
            }
        }
        /// <summary>
        /// Runs the stock query for the entry chosen in comboBoxs1 and fills both grids. It must be
        /// called after Load, because grhaz and gr1thaz rely on the styles that gridStilYukle
        /// creates.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The database file is the company file named by Zalsatia.sirketdosyaadi, inside the
            // data folder beside the executable, attached to the LocalDB instance named by
            // Zalsatia.instanceName.
            SqlConnection myConnection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            DataTable myDataTable1 = new DataTable();
            SqlDataAdapter myCommand1;
            //Ana Depo
            int depoId = 0;
            // The combo text, not an index, is mapped back to an id, so the list entries must be
            // names that depoIdGetir recognises.
            depoId = Zalsatia.depoIdGetir(comboBoxs1.Text);

            // An id of 0 selects the anadepo column; any other id selects a column named depo plus
            // the id, for example 3 gives depo3. The name is concatenated into the SQL because a
            // column name cannot be passed as a parameter.
            string depoTableField = "";
            if (depoId == 0)
                depoTableField = "anadepo";
            else
                depoTableField = "depo" + depoId.ToString();

            // The aliases uretim, kodno, adi, miktar, olcu and the rest become the grid column
            // names. grhaz, gr1thaz, the export and the print settings all look columns up by
            // these names. The CASE turns the uretim flag 1 or 0 into one of two translated
            // labels.
            myCommand1 = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN @uretimAdi WHEN 0 THEN @urunAdi END) AS uretim, kodno,adi,(" + depoTableField + ") as miktar,olcu,barkodno,grubu,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5" +
                " from urunler where aktif=1 and " + depoTableField + ">0 order by adi", myConnection);
            // A missing translation is replaced by an empty string, because a parameter whose
            // value is null is treated by SqlClient as not supplied and the query would fail.
            myCommand1.SelectCommand.Parameters.AddWithValue("@uretimAdi", Zalsatia.dil.Get("Standart", "urunuretim_uretim") ?? "");
            myCommand1.SelectCommand.Parameters.AddWithValue("@urunAdi", Zalsatia.dil.Get("Standart", "urunuretim_urun") ?? "");
            myCommand1.Fill(myDataTable1);


            // Load empties the grid to zero rows; one fixed header row is restored here before
            // binding so the grid again has a caption row.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
          
            // With this setting the helper prepares the table for numeric ordering by kodno using
            // a sayisalsirala column. grhaz hides that column under the same condition, so both
            // checks must use the same setting.
            if (Ayar.sirurunkod == "n")
                Zalsatia.sayisalsiralaIslem1(myDataTable1, "kodno", "sayisalsirala");
            c1FlexGrid1.DataSource = myDataTable1;
            grhaz();

            // The DataTable is already filled and bound to the grid, so the adapter and connection
            // can be released here without emptying the grid.
            myCommand1.Dispose();
            myConnection.Close();
            // Row -1 leaves no row selected after binding.
            c1FlexGrid1.Row = -1;
            //Alt Grid
            gr1thaz();
            //

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes translated captions into header row 0 by column name, sets the header font,
        /// formats the miktar column and reloads saved column widths. Any new column alias in the
        /// query needs its own caption line here.
        /// </summary>
        void grhaz()
        {
            c1FlexGrid1[0, "uretim"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_tur");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_adi");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_olcu");
            c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_barkodno");
            c1FlexGrid1[0, "grubu"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_grubu");
            c1FlexGrid1[0, "ozellik1"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik1");
            c1FlexGrid1[0, "ozellik2"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik2");
            c1FlexGrid1[0, "ozellik3"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik3");
            c1FlexGrid1[0, "ozellik4"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik4");
            c1FlexGrid1[0, "ozellik5"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik5");

            //Font islemleri
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter; 
            //

            if (Ayar.sirurunkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            Zalsatia.gridMiktarFormatla(c1FlexGrid1, "miktar");
            //
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapdep");
        }
        /// <summary>
        /// Rebuilds c1FlexGridt1 from the rows now in c1FlexGrid1, with one row per distinct olcu
        /// text holding the sum of its miktar values. Rows appear in the order their olcu is first
        /// met. For example, the rows (5, kg), (2.5, kg) and (3, adet) give 7.5 kg, then 3 adet.
        /// Matching is an exact string comparison, so kg and KG make separate rows.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 2;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "olcu";


            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "olcu"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1t_olcu");

            //Font islemleri
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // 15 is the same row-size cap as in the designer and c1FlexGridt1_MouseLeave;
            // MouseEnter sets it to 0 while the grid is enlarged.
            c1FlexGridt1.Rows.MaxSize = 15;
            //

            c1FlexGridt1.Cols["toplam"].Width = 65;
            c1FlexGridt1.Cols["olcu"].Width = 50;

            // Dropping to the header row alone clears the previous query's sums before they are
            // rebuilt.
            c1FlexGridt1.Rows.Count = 1;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                //Boy hesabi
                bool xt = false;
                // The cell text is parsed with the current culture, the same culture that produced
                // it through ToString.
                decimal boy = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                //

                for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                {
                    if (c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[ii, "olcu"].ToString())
                    {
                        c1FlexGridt1[ii, "toplam"] = Convert.ToDecimal(c1FlexGridt1[ii, "toplam"].ToString()) + boy;
                        xt = true;
                        break;

                    }
                }
                if (!xt)
                {
                    c1FlexGridt1.Rows.Add();

                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = boy;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcu"] = c1FlexGrid1[i, "olcu"].ToString();

                    c1FlexGridt1.SetCellStyle(c1FlexGridt1.Rows.Count - 1, "olcu", c1FlexGridt1.Styles["punto5solhiza"]);
                }
            }

            // Boyutlarin gelen haneye gore gosterilmesi
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // The separator comes from CurrencyDecimalSeparator. A sum whose text contains it
                // followed by nine zeros, such as 12.000000000 under a period culture, gets the
                // whole-number style ##0. Every other sum, including plain 12, gets the style with
                // a fixed number of decimals.
                string virgulStr = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString().IndexOf(virgulStr) == -1)
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto5decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto5decimal1"]);
                }
                // Column 1 is olcu; rows 1 to the last are left-aligned in the small font.
                CellRange rg = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                rg.Style = c1FlexGridt1.Styles["punto5solhiza"];
            }
            //

            c1FlexGridt1.Row = -1;

            // Hides the progress panel in case it is still showing.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
        }
        /// <summary>
        /// Adds the named styles on c1FlexGridt1: a 5 pt set for the collapsed view and a 9 pt set
        /// for the enlarged view, each in whole-number, decimal and left-aligned forms. It runs
        /// once from Load; every later SetCellStyle or Styles lookup by these names depends on it.
        /// </summary>
        void gridStilYukle()
        {
            //Form FlexGrid

            string virgulHaneBlm = "";
            // One zero per configured decimal place, so a setting of 3 makes the decimal format
            // ##0.000.
            for (int i = 0; i < Ayar.miktarOndalikBasamak; i++)
            {
                virgulHaneBlm += "0";
            }
            CellStyle styleDefault;
            styleDefault = c1FlexGridt1.Styles.Add("punto5decimal1");
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            styleDefault.Format = "##0";

            styleDefault = c1FlexGridt1.Styles.Add("punto5decimal2");
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            styleDefault.Format = "##0." + virgulHaneBlm;

           styleDefault = c1FlexGridt1.Styles.Add("punto9decimal1");
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);
            styleDefault.Format = "##0";

            styleDefault = c1FlexGridt1.Styles.Add("punto9decimal2");
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);
            styleDefault.Format = "##0." + virgulHaneBlm;

            styleDefault = c1FlexGridt1.Styles.Add("punto5solhiza");
            styleDefault.TextAlign = TextAlignEnum.LeftCenter;
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);

            styleDefault = c1FlexGridt1.Styles.Add("punto9solhiza");
            styleDefault.TextAlign = TextAlignEnum.LeftCenter;
            styleDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);
        }
        #region Formla ilgili islemler
        /// <summary>
        /// Clears the FormOnOff.FormRaporDep flag when the form closes.
        /// </summary>
        private void FormRaporDep_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporDep = false;
        }

        /// <summary>
        /// Hides all three panels, lays them out and starts timer1, which reveals only the main
        /// panel after its 300 ms interval. It then creates the styles, fills and preselects
        /// comboBoxs1, applies translated control captions, and sets up an empty c1FlexGridt1 with
        /// the same header and sizing that gr1thaz uses.
        /// </summary>
        private void FormRaporDep_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "rapordepo");
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.depocomboboxYukle(comboBoxs1);
            // Preselects the entry whose text is the translated anadepo caption; sorgu later turns
            // this text back into an id.
            comboBoxs1.Text = Zalsatia.dil.Get("Standart", "anadepo");

            Zalsatia.dil.loadFormObjects(this, "FormRaporDep_Obje");

            // Zero rows means no query has run yet; sorgu checks for this and restores the header
            // row.
            c1FlexGrid1.Rows.Count = 0;
            //Alt Grid
            c1FlexGridt1.Cols.Count = 2;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "olcu";


            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "olcu"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1t_olcu");

            //Font islemleri
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            //

            c1FlexGridt1.Cols["toplam"].Width = 65;
            c1FlexGridt1.Cols["olcu"].Width = 50;

            // Only the header row exists until the first query fills the sums.
            c1FlexGridt1.Rows.Count = 1;
            //

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: it shows the main panel once and disables itself, so later ticks never
        /// re-show the panel while the preview is open.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true; ;
            timer1.Enabled = false;
        }

        private void FormRaporDep_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        #endregion
        #region Grid Enter Leave MouseOver
        /// <summary>
        /// Saves c1FlexGridt1's column widths under c_c_t_rapdep, the key MouseEnter reads back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapdep");
        }
        /// <summary>
        /// Enlarges c1FlexGridt1 on hover and brings it in front of c1FlexGrid1. Collapsed, its
        /// right edge is at Width-177+128 = Width-49 and its bottom at Height-187+115 = Height-72.
        /// Expanded, the right edge is at Width-319+270 = Width-49 and the bottom at Height-282+210
        /// = Height-72. The bottom-right corner therefore stays fixed and the grid grows up and to
        /// the left.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 319;
            c1FlexGridt1.Top = this.Height - 282;
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 140;
            c1FlexGridt1.Cols["olcu"].Width = 50;
            //Font islemleri
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
           
            // Re-applies the same whole-number test as gr1thaz, but with the 9 pt styles.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                string virgulStr = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString().IndexOf(virgulStr) == -1)
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto9decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto9decimal1"]);
                }
                CellRange rg = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                rg.Style = c1FlexGridt1.Styles["punto9solhiza"];
            }
            // Saved widths are loaded last, so they override the 140 and 50 set above.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapdep");
        }

        /// <summary>
        /// Restores the collapsed size, position, widths and 5 pt styles from gr1thaz and
        /// konumlandir. Saved widths are not reloaded here, so the fixed 65 and 50 always apply
        /// when collapsed.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 177;
            c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 65;
            c1FlexGridt1.Cols["olcu"].Width = 50;
            //Font islemleri
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            
            //
            if (c1FlexGridt1.Rows.Count > 1)
            {
                string virgulStr = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString().IndexOf(virgulStr) == -1)
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto5decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(i, "toplam", c1FlexGridt1.Styles["punto5decimal1"]);
                }
                CellRange rg = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                rg.Style = c1FlexGridt1.Styles["punto5solhiza"];
            }
        }
        #endregion
        #region Grid Excele Gonder - Yazdir - Priview - Raporu Goster
        /// <summary>
        /// Writes both grids into one .xls sheet chosen through a save dialog; a cancelled dialog
        /// leaves before anything changes. Rows 0 to 2 hold the title, the time and the combo text,
        /// and row 4 holds the totals caption. The sums follow from row 5, then one blank row, then
        /// c1FlexGrid1 with its header row. With two sums, these fill rows 5 and 6, row 7 stays
        /// empty and the header lands on row 8.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            //
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            //

            Cursor.Current = Cursors.WaitCursor;
            //progbar
            {
                progressBar1.Minimum = 0;
                // The maximum is c1FlexGrid1's row count including the header, and the loop below
                // steps once per row, so the bar ends exactly at 100%.
                progressBar1.Maximum = c1FlexGrid1.Rows.Count;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();
            }
            //

            //Excel dosyasina yaz
            C1XLBook c1xlb = new C1XLBook();
            {
                C1.C1Excel.XLStyle myStyleBaslik = new C1.C1Excel.XLStyle(c1xlb);
                myStyleBaslik.Font = new Font(c1xlb.DefaultFont.Name, c1xlb.DefaultFont.Size, FontStyle.Bold);

                C1.C1Excel.XLStyle myStyleDeger = new C1.C1Excel.XLStyle(c1xlb);
                myStyleDeger.Format = "#,##0.00";

                C1.C1Excel.XLStyle myStyleBaslikSag = new C1.C1Excel.XLStyle(c1xlb);
                myStyleBaslikSag.AlignHorz = XLAlignHorzEnum.Center;
                myStyleBaslikSag.Font = new Font(c1xlb.DefaultFont.Name, c1xlb.DefaultFont.Size, FontStyle.Bold);

                XLSheet sheet = c1xlb.Sheets[0];

                sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "rapordepo");
                sheet[0, 0].Style = myStyleBaslik;
                sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                sheet[1, 0].Style = myStyleBaslik;
                sheet[2, 0].Value = comboBoxs1.Text;
                sheet[2, 0].Style = myStyleBaslik;

                sheet[4, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
                sheet[4, 0].Style = myStyleBaslik;
                int excelSatir = 5;
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    // Sums are written as decimals so the spreadsheet treats them as numbers; the
                    // text is parsed with the same current culture that produced it.
                    sheet[excelSatir, 0].Value = decimal.Parse(c1FlexGridt1[i, "toplam"].ToString());
                    sheet[excelSatir, 1].Value = c1FlexGridt1[i, "olcu"].ToString();
                    excelSatir++;
                }
                excelSatir++;

                // Row 0 is included so the header captions become the sheet's column titles. Only
                // visible columns are written, so a hidden sayisalsirala column is left out and
                // the sheet columns stay contiguous.
                for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
                {
                    int excelKolon = 0;
                    for (int ii = 0; ii < c1FlexGrid1.Cols.Count; ii++)
                    {
                        if (c1FlexGrid1.Cols[ii].Visible)
                        {
                            // Every visible cell is first written as text; null cells leave the
                            // sheet cell empty.
                            if (c1FlexGrid1[i, ii] != null) sheet[excelSatir, excelKolon].Value = c1FlexGrid1[i, ii].ToString();

                            //Excele export ederken numeric
                            if (c1FlexGrid1.Cols[ii].Name == "miktar" && i != 0)
                            {
                                if (c1FlexGrid1[i, ii].ToString() != "")
                                {
                                    sheet[excelSatir, excelKolon].Value = decimal.Parse(c1FlexGrid1[i, ii].ToString());
                                }
                            }

                            //Baslik
                            if (i == 0)
                            {
                                sheet[excelSatir, excelKolon].Style = myStyleBaslikSag;
                            }
                            excelKolon++;
                        }
                    }
                    excelSatir++;
                    // DoEvents lets the progress panel repaint during the loop. The wait cursor is
                    // set again because processing messages resets Cursor.Current.
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                    progressBar1.Value++;
                    // The percentage is truncated, so 37 of 150 rows shows %24. The label is
                    // re-centred because AutoSize changes its width as the text grows.
                    label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                    label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                    // An explicit repaint is forced only at %100, so the final state is drawn
                    // before the panel is hidden.
                    if (label_progbar.Text == "%100")
                    {
                        progressBar1.Refresh();
                        label_progbar.Refresh();
                    }
                }
            }
            //

            //progbar
            {
                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();
            }
            //

            //Kaydetmek icin
            //
            try
            {
                // On a failed save, the cursor is reset and a translated warning with the
                // exception message is shown; the progress panel is already hidden at that point.
                c1xlb.Save(saveFileDialog1.FileName);
            }
            catch (Exception ee)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") +
                    Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ee.Message,
                    Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves c1FlexGrid1's column widths under c_c_rapdep, which grhaz reads after each query.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapdep");
        }

        /// <summary>
        /// Builds a C1PrintDocument from c1FlexGrid1 and c1FlexGridt1 using stored print settings,
        /// then swaps the main panel for the preview panel. The settings come from a separate
        /// database file, tt_base0.mdf, in the same data folder.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Yazidirarinin database den cekilmesi
            SqlConnection myConnection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            DataTable myDataTable1 = new DataTable();
            SqlDataAdapter myCommand1;

            string adi = "rapordepo";

            // Only the row named rapordepo marked varsayilan='e' is read. With no such row,
            // Rows[0] throws below and no preview is built.
            myCommand1 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi" +
                " from yazdirayar where adi='" + adi + "' and varsayilan='e'", myConnection);
            myCommand1.Fill(myDataTable1);

            // The helper turns sutunbilgi into a two-dimensional string array. Per row, index 0 is
            // a c1FlexGrid1 column name, index 1 is a 1-based print column number, and index 2 is
            // a width in millimetres.
            string[,] sutuninfo = Zalsatia.yazdirAyarVeriDiziyeAt(myDataTable1.Rows[0]["sutunbilgi"].ToString());
            //
            int _sayfagen = Convert.ToInt32(myDataTable1.Rows[0]["sayfagen"]);
            decimal _solkenarbos = Convert.ToDecimal(myDataTable1.Rows[0]["solkenarbos"]);
            decimal _sagkenarbos = Convert.ToDecimal(myDataTable1.Rows[0]["sagkenarbos"]);
            decimal _ustkenarbos = Convert.ToDecimal(myDataTable1.Rows[0]["ustkenarbos"]);
            decimal _altkenarbos = Convert.ToDecimal(myDataTable1.Rows[0]["altkenarbos"]);
            string _fontadi = myDataTable1.Rows[0]["fontadi"].ToString();
            int _fontboy = Convert.ToInt32(myDataTable1.Rows[0]["fontboy"]);
            string _antetyaz = myDataTable1.Rows[0]["antetyaz"].ToString();
            string _antetyazsayfa = myDataTable1.Rows[0]["antetyazsayfa"].ToString();
            string _sayfano = myDataTable1.Rows[0]["sayfano"].ToString();
            string _baslikyazsayfa = myDataTable1.Rows[0]["baslikyazsayfa"].ToString();
            string _toplamyaz = myDataTable1.Rows[0]["toplamyaz"].ToString();
            string _cizgi = myDataTable1.Rows[0]["cizgi"].ToString();

            myDataTable1.Dispose();
            myCommand1.Dispose();
            myConnection.Close();
            //

            //progbar
            {
                progressBar1.Minimum = 0;
                // One step per configured column plus one after the table is added to the
                // document, so the last increment reaches 100%.
                progressBar1.Maximum = sutuninfo.GetLength(0) + 1;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();
            }
            //

            //Document
            {
                C1PrintDocument doc = new C1PrintDocument();
                // The helper receives the new document with the page, margin, heading and
                // page-number settings read above.
                Zalsatia.antetYazdir(doc, _sayfagen, _solkenarbos, _sagkenarbos, _ustkenarbos, _altkenarbos, _antetyaz, _antetyazsayfa, _sayfano);

                // Title row: the time goes in a 30 mm left cell and the title in the middle. The
                // empty right cell is also 30 mm, which keeps the title centred on the page.
                RenderTable tbl1 = new RenderTable();
                tbl1.Style.Padding.Top = new Unit("110tw");
                RenderText txt1 = new RenderText();
                txt1.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                tbl1.Cells[0, 0].RenderObject = txt1;
                tbl1.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                tbl1.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
                tbl1.Cols[0].Width = "30mm";

                txt1 = new RenderText();
                txt1.Text = Zalsatia.dil.Get("Yazdır", "rapordepo");
                tbl1.Cells[0, 1].RenderObject = txt1;
                tbl1.Cells[0, 1].Style.Font = new System.Drawing.Font(_fontadi, 12, FontStyle.Bold);
                tbl1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

                txt1 = new RenderText();
                txt1.Text = "";
                tbl1.Cells[0, 2].RenderObject = txt1;
                tbl1.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
                tbl1.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
                tbl1.Cols[2].Width = "30mm";
                doc.Body.Children.Add(tbl1);

                // The chosen combo text is printed under the title row, with padding below to
                // separate it from the column table.
                txt1 = new RenderText();
                txt1.Style.Font = new System.Drawing.Font("Arial", 9);
                txt1.Style.TextAlignHorz = AlignHorzEnum.Left;
                txt1.Style.Padding.Top = new Unit("20tw");
                txt1.Style.Padding.Bottom = new Unit("110tw");
                txt1.Text = comboBoxs1.Text;
                doc.Body.Children.Add(txt1);

                //Baslik
                RenderTable tbl = new RenderTable();
                tbl.Style.Font = new System.Drawing.Font(_fontadi, _fontboy);
                tbl.CellStyle.Padding.Right = "70tw";

                RenderText txt = new RenderText();
                int satir = 0;

                // Each configured entry fills one print column. Its header cell gets a caption
                // from sutunAdiGetirRaporDepo, and its rows 1 onward copy that grid column. The
                // print row number equals the grid row number, so sorting c1FlexGrid1 before
                // printing changes the printed order.
                for (; satir < sutuninfo.GetLength(0); satir++)
                {
                    string basliklar = sutuninfo[satir, 0];
                    int yazisat = Convert.ToInt32(sutuninfo[satir, 1]);
                    decimal yazisutun = Convert.ToDecimal(sutuninfo[satir, 2]);
                    txt = new RenderText(Zalsatia.sutunAdiGetirRaporDepo(basliklar));
                    tbl.Cells[0, yazisat - 1].RenderObject = txt;

                    int satir2 = 1;
                    for (; satir2 < c1FlexGrid1.Rows.Count; satir2++)
                    {
                        string strG = c1FlexGrid1[satir2, basliklar].ToString();
                        if (basliklar == "miktar")
                        {
                            // Empty miktar cells are printed as-is; others go through
                            // stringMiktarFormatla.
                            if (strG != "") strG = Zalsatia.stringMiktarFormatla(strG);
                        }

                        txt = new RenderText(strG);
                        if (_cizgi == "e") txt.Style.Borders.Bottom = LineDef.Default;
                        tbl.Cells[satir2, yazisat - 1].RenderObject = txt;

                    }

                    // The 70tw right padding set on the table's cells is subtracted, so a cell
                    // plus its padding fits the configured width.
                    tbl.Cols[yazisat - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(yazisutun), "70tw");
                    if (basliklar == "miktar") tbl.Cols[yazisat - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                    //Progbar
                    progressBar1.Value++;
                    progressBar1.Refresh();
                    label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                    label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                    label_progbar.Refresh();
                    //
                }

                //Sayfa basliklarinin tekrar edilmesi
                if (_baslikyazsayfa == "t") tbl.RowGroups[0, 1].PageHeader = true;
                tbl.Rows[0].Style.FontBold = true;
                tbl.Rows[0].Style.Borders.Top = LineDef.Default;
                tbl.Rows[0].Style.Borders.Bottom = LineDef.Default;
                tbl.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
                tbl.Rows[0].CellStyle.Padding.Top = "15tw";
                //Degerlerin yazdirilmaya baslangic ayari
                tbl.Rows[1].CellStyle.Padding.Top = "70tw";
                doc.Body.Children.Add(tbl);

                //Progbar
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
                //

                //Toplam
                if (_toplamyaz == "e")
                {
                    RenderText txt4 = new RenderText(Zalsatia.dil.Get("Yazdır", "miktartoplam"));
                    txt4.Style.Font = new System.Drawing.Font(_fontadi, _fontboy, FontStyle.Bold);
                    txt4.Style.TextAlignHorz = AlignHorzEnum.Right;
                    txt4.Style.Borders.Bottom = LineDef.Default;
                    txt4.Style.Padding.Top = "10mm";
                    doc.Body.Children.Add(txt4);

                    tbl = new RenderTable();
                    tbl.Style.Font = new System.Drawing.Font(_fontadi, _fontboy);
                    tbl.CellStyle.Padding.Right = "70tw";

                    txt = new RenderText();
                    for (satir = 1; satir < c1FlexGridt1.Rows.Count; satir++)
                    {
                        txt = new RenderText("");
                        tbl.Cells[satir - 1, 0].RenderObject = txt;
                        tbl.Cells[satir - 1, 0].Style.Font = new System.Drawing.Font(_fontadi, _fontboy);
                        tbl.Cells[satir - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                        txt = new RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt1[satir, "toplam"].ToString()));
                        tbl.Cells[satir - 1, 1].RenderObject = txt;
                        tbl.Cells[satir - 1, 1].Style.Font = new System.Drawing.Font(_fontadi, _fontboy);
                        tbl.Cells[satir - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                        txt = new RenderText(c1FlexGridt1[satir, "olcu"].ToString());
                        tbl.Cells[satir - 1, 2].RenderObject = txt;
                        tbl.Cells[satir - 1, 2].Style.Font = new System.Drawing.Font(_fontadi, _fontboy);
                        tbl.Cells[satir - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Left;

                    }


                    tbl.Rows[0].CellStyle.Padding.Top = "70tw";


                    tbl.Cols[1].Width = "30mm";
                    tbl.Cols[2].Width = "15mm";
                    doc.Body.Children.Add(tbl);
                }
                //
                c1PrintPreviewControl1.Document = doc;
            }
            //

            //
            {
                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();
                // The main panel is hidden and the preview panel shown; button_priview_Click
                // reverses this.
                groupBoxs1.Visible = false;
                groupBox_priview.Visible = true;
            }
            //
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closes the preview by swapping the panels back; the document stays assigned to the
        /// preview control.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }
        /// <summary>
        /// Passes the hovered grid to gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        #endregion

        /// <summary>
        /// Each click re-queries the database, replacing both grids.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Reapplies the miktar formatting after a sort, the same call grhaz makes after binding.
        /// </summary>
        private void c1FlexGrid1_AfterSort(object sender, SortColEventArgs e)
        {
            Zalsatia.gridMiktarFormatla(c1FlexGrid1, "miktar");
        }

        /// <summary>
        /// With sirurunkod set to n, the helper handles sorting by kodno through the sayisalsirala
        /// column. The AfterSort handler is then called directly, so formatting is reapplied
        /// straight after the helper's work.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// timer1 was created with the components container, so disposing the container also
        /// disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The three panels occupy the same area, and the progress panel is
        /// added to Controls first, which puts it in front. That is why it stays visible over the
        /// main panel while an export or print runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporDep));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.labelfrap_depo = new System.Windows.Forms.Label();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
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
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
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
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.labelfrap_depo);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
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
            // comboBoxs1
            // 
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(143, 33);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 14;
            // 
            // labelfrap_depo
            // 
            this.labelfrap_depo.AutoEllipsis = true;
            this.labelfrap_depo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_depo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_depo.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_depo.Name = "labelfrap_depo";
            this.labelfrap_depo.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_depo.TabIndex = 143;
            this.labelfrap_depo.Text = "xDepo :";
            this.labelfrap_depo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGridt1
            // 
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 137;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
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
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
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
            // 
            // c1PrintPreviewControl1.ToolBars.Navigation
            // 
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // c1PrintPreviewControl1.ToolBars.Search
            // 
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
                this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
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
            // FormRaporDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporDep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDepo Stok Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporDep_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporDep_Load);
            this.Resize += new System.EventHandler(this.FormRaporDep_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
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

        private System.Windows.Forms.GroupBox groupBoxs1;
        /// <summary>
        /// The small sums grid; its size, row cap and fonts are switched by the mouse enter and
        /// leave handlers.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        /// <summary>
        /// The main result grid, bound to the query's DataTable by sorgu.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// One-shot timer whose only job is to reveal groupBoxs1 shortly after Load.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Progress panel shared by the Excel and print handlers; gr1thaz also hides it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Preview panel; only one of it and groupBoxs1 is visible at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        /// <summary>
        /// A DropDownList whose selected text decides which stock column sorgu queries and is also
        /// printed and exported as a heading.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxs1;
        private System.Windows.Forms.Label labelfrap_depo;
        #endregion
    }
}
