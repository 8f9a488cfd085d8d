/*
 * Builds a per-account report from a LocalDB database and shows it in c1FlexGrid1, with summary
 * totals in the small grid c1FlexGridt1. sorgu reads the active rows of cariler, and for each one
 * queries its hareket rows with islem 2 or 3 and their hareketdetay lines. It sums amounts and
 * counts documents into four added columns, then binds the table to c1FlexGrid1. gr1thaz then
 * folds that grid into c1FlexGridt1, grouping amounts by pt and putting each count into one row.
 * The Excel and print buttons take their rows from these two grids rather than re-querying the
 * report data, so they reflect the last report shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;
using C1.C1Preview;
using C1.C1Excel;

namespace WeldaFen
{
    /// <summary>
    /// Only one of groupBoxs1 and groupBox_priview is visible at a time: the print button swaps in
    /// the preview and button_priview swaps back. groupBox_progbar is brought to the front over
    /// either panel while long work runs.
    /// </summary>
    public class FormRaporBabs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main panel holding the filters, buttons and both grids; Load hides it and timer1 reveals
        /// it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxs1;
        /// <summary>
        /// Totals grid, rebuilt by gr1thaz on each run. Its rows are identified by the text in the
        /// toplam column, so every later reader compares against the same dil texts.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        /// <summary>
        /// Report grid bound to the DataTable built in sorgu; the Excel export and printing read
        /// its cells by column name.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Fires once after Load, at the 300 ms interval set in InitializeComponent, to reveal
        /// groupBoxs1; it then disables itself.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Progress overlay shared by sorgu, the Excel export and the print preview builder; each
        /// sets Maximum to its own step count before use.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Print preview panel, placed and sized like groupBoxs1 and shown in its place.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        /// <summary>
        /// When checked, sorgu adds a date range filter, and the Excel and print headers show the
        /// picked range instead of the all-dates text.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelfrap_tarih;
        /// <summary>
        /// Holds the three dil texts added in Load; sorgu compares its Text against two of them to
        /// filter on ht.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxs1;
        private System.Windows.Forms.Label labelfrap_hestur;

        /// <summary>
        /// Each time the form becomes visible, the skin is applied to its window handle and the
        /// back color is taken from the skin, so this runs on every show, not only the first.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }


        private System.ComponentModel.IContainer components = null;

        public FormRaporBabs()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Lays out the controls from the current form size; Load and the Resize handler both call
        /// it. For a form 1024 wide, groupBoxs1 becomes 985 wide and the three buttons sit at Left
        /// 857. The 300-wide progress panel sits at 1024/2 - 150 - 8 = 354. Any exception while
        /// setting bounds is swallowed, so resizing never stops the form.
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
                // These two values must match those in c1FlexGridt1_MouseLeave, which puts the
                // collapsed totals grid back at the same spot.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;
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
        /// Runs the whole report. It reads the accounts, then aggregates their movements one
        /// account at a time, with one query per account and one per movement. It then binds the
        /// result and builds the totals. It opens and closes its own connection and is started from
        /// button_rap_goster.
        /// </summary>
        private void sorgu()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The database file name comes from Zalsatia.sirketdosyaadi, inside the data folder
            // beside the executable; the print settings use a different file.
            SqlConnection baglanti_sirket = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti_sirket.Open();

            DataTable dt_stok = new DataTable();
            SqlDataAdapter da_stok;

            string hs = "";
            // Any combo text other than these two dil texts, such as the all entry, leaves hs
            // empty, so every active row is loaded.
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) hs += " and ht = 'a'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) hs += " and ht = 's'";

            // The ht codes 'a' and 's' are replaced in the result by the @alici and @satici dil
            // texts. The CASE has no ELSE, so any other ht value comes back as NULL.
            da_stok = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt,id from cariler where aktif=1 " + hs + " order by adi", baglanti_sirket);
            da_stok.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı") ?? "");
            da_stok.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı") ?? "");
            da_stok.Fill(dt_stok);

            // alfatmatrah and satfatmatrah are placed at ordinals 3 and 4, right after kodno, adi
            // and ht, so the grid shows the amounts before pt and id; the two count columns go at
            // the end.
            dt_stok.Columns.Add("alfatmatrah", typeof(System.Decimal)).SetOrdinal(3);
            dt_stok.Columns.Add("satfatmatrah", typeof(System.Decimal)).SetOrdinal(4);
            dt_stok.Columns.Add("alfatadet", typeof(System.Int32));
            dt_stok.Columns.Add("satfatadet", typeof(System.Int32));

            // Load empties c1FlexGrid1 to zero rows, so the first run gives it one fixed header
            // row before binding. Later runs already have rows and skip this.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }

            //progressbar ayarları
            progressBar1.Minimum = 0;
            // One step per account row; the loop raises Value once per row, so it reaches Maximum
            // at the end.
            progressBar1.Maximum = dt_stok.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            // The overlay is brought in front and refreshed at once because the loop below holds
            // the UI thread between its DoEvents calls.
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // tarihstr stays empty when checkBox1 is unchecked. The @tarih1 and @tarih2 parameters
            // are added only when it is not empty, because only then does the SQL name them.
            string tarihstr = "";
            string tarih1 = dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            string tarih2 = dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            // Both ends of the range are inclusive. tarih and the picker strings, written as
            // dd.MM.yyyy, are both parsed with style 104 (dd.mm.yyyy).
            if (checkBox1.Checked) tarihstr += " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104)" +
                    " and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            
            // dec holds the two amount sums and intg the two document counts for the current
            // account: index 0 is for islem 2 and index 1 for islem 3. All four are zeroed at the
            // start of each account.
            decimal[] dec; dec = new decimal[2];
            int[] intg; intg = new int[2];
            for (int i = 0; i < dt_stok.Rows.Count; i++)
            {
                dec[0] = 0;
                dec[1] = 0;
                intg[0] = 0;
                intg[1] = 0;

                DataTable dt_hareket = new DataTable();
                // Only movements with yer 'm', islem 2 or 3, and a yerid equal to this account's
                // id are read. A new adapter and table are made for each account and disposed
                // after use.
                SqlDataAdapter da_hareket = new SqlDataAdapter("select islem,kur,kurislem,pt,id from hareket where yer='m' and (islem=2 or islem=3) and yerid = @yerid" + tarihstr, baglanti_sirket);
                da_hareket.SelectCommand.Parameters.AddWithValue("@yerid", dt_stok.Rows[i]["id"]);
                if (tarihstr != "")
                {
                    da_hareket.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
                    da_hareket.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
                }
                da_hareket.Fill(dt_hareket);
                for (int j = 0; j < dt_hareket.Rows.Count; j++)
                {
                    DataTable dt_hareketdetay = new DataTable();
                    // Each movement's lines are fetched by anaislemid, and only lines whose own
                    // islem is 2 or 3 count.
                    SqlDataAdapter da_hareketdetay = new SqlDataAdapter("select miktar,birimfiyat3 from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid", baglanti_sirket);
                    da_hareketdetay.SelectCommand.Parameters.AddWithValue("@anaislemid", dt_hareket.Rows[j]["id"]);
                    da_hareketdetay.Fill(dt_hareketdetay);
                    decimal[] dech; dech = new decimal[2];
                    dech[0] = 0;
                    for (int k = 0; k < dt_hareketdetay.Rows.Count; k++)
                    {
                        // Each line is rounded to 2 places, away from zero, before it is added.
                        // Example: 3 x 10.005 = 30.015 rounds to 30.02, and 1 x 5 = 5, so dech[0]
                        // = 35.02.
                        dech[0] += System.Math.Round(Convert.ToDecimal(dt_hareketdetay.Rows[k]["miktar"]) * Convert.ToDecimal(dt_hareketdetay.Rows[k]["birimfiyat3"]), 2, MidpointRounding.AwayFromZero);
                    }

                    // When the movement's pt differs from the account's pt, its total is converted
                    // with the movement's kur and rounded to 2 places: '*' multiplies and '/'
                    // divides. Continuing the example with kur 2, '*' gives 70.04 and '/' gives
                    // 17.51. Any other kurislem leaves the amount unconverted.
                    if (dt_stok.Rows[i]["pt"].ToString() != dt_hareket.Rows[j]["pt"].ToString())
                    {
                        if (dt_hareket.Rows[j]["kurislem"].ToString() == "*") dech[0] = System.Math.Round(dech[0] * Convert.ToDecimal(dt_hareket.Rows[j]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                        if (dt_hareket.Rows[j]["kurislem"].ToString() == "/") dech[0] = System.Math.Round(dech[0] / Convert.ToDecimal(dt_hareket.Rows[j]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }

                    // islem 2 feeds alfatmatrah and alfatadet; islem 3 feeds satfatmatrah and
                    // satfatadet. The count is per movement, not per line, so a movement with no
                    // lines adds 0 to the amount but 1 to the count.
                    if (dt_hareket.Rows[j]["islem"].ToString() == "2")
                    {
                        dec[0] += dech[0];
                        intg[0] += 1;
                    }

                    if (dt_hareket.Rows[j]["islem"].ToString() == "3")
                    {
                        dec[1] += dech[0];
                        intg[1] += 1;
                    }

                    da_hareketdetay.Dispose();
                    dt_hareketdetay.Dispose();
                }
                da_hareket.Dispose();
                dt_hareket.Dispose();

                // Results are written back into the account's row; an account with no matching
                // movements ends with 0 in all four columns.
                dt_stok.Rows[i]["alfatmatrah"] = dec[0];
                dt_stok.Rows[i]["satfatmatrah"] = dec[1];
                dt_stok.Rows[i]["alfatadet"] = intg[0];
                dt_stok.Rows[i]["satfatadet"] = intg[1];

                // DoEvents lets the progress overlay repaint during the long loop. The wait cursor
                // is set again afterwards because message processing can reset Cursor.Current.
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // If Value would pass Maximum, the exception is swallowed and the bar simply
                    // stays full.
                    progressBar1.Value++;
                }
                catch { }
                // The percent is truncated, not rounded: with 8 accounts, the label reads %37
                // after the 3rd (37.5). At %100 the bar and label are refreshed so the final state
                // is painted.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            } //i
            // When Ayar.sircarikod is "n", Zalsatia.sayisalsiralaIslem1 is given the kodno and
            // sayisalsirala names. Under the same condition, grhaz hides a sayisalsirala column
            // and c1FlexGrid1_BeforeSort calls sayisalsiralaIslem2, so these three places must
            // change together.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt_stok, "kodno", "sayisalsirala");
            // Binding replaces the grid's columns with those of dt_stok. This is why grhaz, which
            // addresses columns by name, must run after this line.
            c1FlexGrid1.DataSource = dt_stok;

            grhaz(); //grid hazırla
            da_stok.Dispose();
            baglanti_sirket.Close();
            c1FlexGrid1.Row = -1;
            // gr1thaz reads the bound grid cells and also hides the progress overlay shown above,
            // so it must stay last.
            gr1thaz();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Sets the header row texts from dil under FormRaporBabs_Grid, keyed by the column names
        /// that dt_stok gave the grid. The pt header is left blank and id is hidden. Both amount
        /// columns show two decimals (N2). Saved column widths are then restored under the key
        /// c_c_rapbabs, the same key that c1FlexGrid1_AfterResizeColumn writes.
        /// </summary>
        private void grhaz()
        {
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_adi");
            c1FlexGrid1[0, "ht"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_ht");
            c1FlexGrid1[0, "alfatmatrah"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatmatrah");
            c1FlexGrid1[0, "satfatmatrah"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatmatrah");
            c1FlexGrid1[0, "alfatadet"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatadet");
            c1FlexGrid1[0, "satfatadet"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatadet");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["id"].Visible = false;
            if(Ayar.sircarikod=="n")c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            c1FlexGrid1.Cols["alfatmatrah"].Format = "N2";
            c1FlexGrid1.Cols["satfatmatrah"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapbabs");
        }

        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch: Rows.Count = 1 drops the previous totals and keeps
        /// only the header. Four passes over the data rows of c1FlexGrid1 (row 0 is its header)
        /// then add the totals, each pass finding its target row by matching the toplam text.
        /// </summary>
        private void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = "";
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5f);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            // alfatmatrah is summed per pt value, and a new totals row is added the first time a
            // pt is seen. Example: rows with pt X 100, Y 50 and X 20 give two rows, X 120 and Y
            // 50, in order of first appearance.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool buldu = false;
                decimal totn = System.Convert.ToDecimal(c1FlexGrid1[i, "alfatmatrah"].ToString());
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        // The current tutar is read back as text and passed through
                        // Zalsatia.gruplandirmayiKaldir before Convert.ToDecimal; the row's value
                        // is then added to it.
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + totn;
                        buldu = true;
                        break;
                    }
                } 
                if (!buldu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = totn;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                } 
            }

            // satfatmatrah is grouped per pt the same way, and its rows come after all the
            // alfatmatrah rows.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool buldu = false;
                decimal totn = System.Convert.ToDecimal(c1FlexGrid1[i, "satfatmatrah"].ToString());
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah") == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + totn;
                        buldu = true;
                        break;
                    }
                }
                if (!buldu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = totn;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }
            // Counts are not grouped by pt: all alfatadet values go into a single row whose pt
            // cell is never set.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool buldu = false;
                decimal mik = System.Convert.ToDecimal(c1FlexGrid1[i, "alfatadet"].ToString());
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporBabs", "alfatadet") == c1FlexGridt1[j, "toplam"].ToString())
                    {
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + mik;
                        buldu = true;
                        break;
                    }
                }
                if (!buldu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBabs", "alfatadet");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = mik;
                }
            }
            // satfatadet is summed the same way into one row. With at least one data row, the
            // totals grid ends with one row per distinct pt for each amount column, plus the two
            // count rows.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool buldu = false;
                decimal mik = System.Convert.ToDecimal(c1FlexGrid1[i, "satfatadet"].ToString());
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporBabs", "satfatadet") == c1FlexGridt1[j, "toplam"].ToString())
                    {
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + mik;
                        buldu = true;
                        break;
                    }
                }
                if (!buldu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBabs", "satfatadet");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = mik;
                }
            }            

            // Data rows get the 5-point punto5 style and amount rows get punto5N2 for two
            // decimals, matching the collapsed size set by c1FlexGridt1_MouseLeave. These styles
            // exist only after gridStilYukle, which Load runs first.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
                for (int i = 0; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                        c1FlexGridt1.SetCellStyle(i, "tutar", c1FlexGridt1.Styles["punto5N2"]);
                }
            }
            c1FlexGridt1.Row = -1;
            // Hides the overlay that sorgu opened.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

        }

        /// <summary>
        /// Registers four named styles on c1FlexGridt1: 5-point and 9-point, each with and without
        /// the N2 format. The 5-point pair is used while the totals grid is collapsed and the
        /// 9-point pair when c1FlexGridt1_MouseEnter expands it. Only Load calls this, before any
        /// report is built.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle csrpc = c1FlexGridt1.Styles.Add("punto5");
            csrpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 5f);

            csrpc = c1FlexGridt1.Styles.Add("punto9");
            csrpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);

            csrpc = c1FlexGridt1.Styles.Add("punto5N2");
            csrpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 5f);
            csrpc.Format = "N2";

            csrpc = c1FlexGridt1.Styles.Add("punto9N2");
            csrpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            csrpc.Format = "N2";
        }

        /// <summary>
        /// Resets the FormOnOff.FormRaporBabs flag when the form closes.
        /// </summary>
        private void FormRaporBak_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            FormOnOff.FormRaporBabs = false;
        }

        /// <summary>
        /// Prepares the form hidden: all three panels start invisible, and timer1 reveals
        /// groupBoxs1 on its first tick. gridStilYukle must run before any totals are styled. The
        /// combo gets the all, alıcı and satıcı texts with all selected, so the first report has no
        /// ht filter.
        /// </summary>
        private void FormRaporBak_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "raporbabs");

            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();

            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            Zalsatia.dil.loadFormObjects(this, "FormRaporBak_Obje");

            // Zero rows here is the state sorgu checks for, so that it adds its fixed header row
            // on the first run.
            c1FlexGrid1.Rows.Count = 0;
            // The totals grid gets its three named columns now so that the mouse handlers, which
            // index columns by name, work before any report is run.
            c1FlexGridt1.Cols.Count = 3;

            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = "";
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5f);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["tutar"].Width = 40;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// One-shot: it disables itself after showing the main panel.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporBak_Resize(object sender, System.EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Saves the totals grid's column widths under c_c_t_rapbabs; c1FlexGridt1_MouseEnter reads
        /// them back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapbabs");
        }

        /// <summary>
        /// Expands the totals grid to 270x210 in front of the report grid, keeping its right edge
        /// 49 px from the form's edge: on a form 1024 wide, Left = 1024 - 319 = 705. Rows may grow
        /// (MaxSize 0) and fonts switch to 9 point. The widths saved under c_c_t_rapbabs then
        /// replace the defaults set just above.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();
            
            c1FlexGridt1.Width =270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - (c1FlexGridt1.Width + 49);
            c1FlexGridt1.Top = this.Height - 282;
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
                for (int i = 0; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                        c1FlexGridt1.SetCellStyle(i, "tutar", c1FlexGridt1.Styles["punto9N2"]);
                }
            }
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapbabs");
        }

        /// <summary>
        /// Restores the collapsed 128x115 size at the position konumlandir uses, caps rows at 15
        /// and returns to the 5-point styles. Column widths go back to 50, 50 and 15, so widths
        /// saved while expanded take effect only on the next expand.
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

            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
                for (int i = 0; i < c1FlexGridt1.Rows.Count; i++)
                {
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                        c1FlexGridt1.SetCellStyle(i, "tutar", c1FlexGridt1.Styles["punto5N2"]);
                }
            }         
        }

        /// <summary>
        /// Writes the totals and the report grid to an .xls file chosen by the user; cancelling the
        /// dialog returns before anything changes. Both grids are read as they stand, so the file
        /// reflects the last sorgu run.
        /// </summary>
        private void button_hare_excel_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel file (*.xls)|*.xls";
            sfd.OverwritePrompt = true;
            sfd.RestoreDirectory = true;
            System.Windows.Forms.DialogResult res = sfd.ShowDialog();
            if (res != System.Windows.Forms.DialogResult.OK) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //progressbar başlatalım
            progressBar1.Minimum = 0;
            // One step per grid row, header row included, matching the loop below, so the bar ends
            // at 100 percent.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            //excel
            C1XLBook excelkitabi = new C1XLBook();
            // Uses the book's first sheet. Rows 0, 1, 3 and 5 carry the title, the timestamp, the
            // date range and the totals heading; rows 2 and 4 stay empty.
            XLSheet excelsayfasi = excelkitabi.Sheets[0];

            XLStyle excelbaslikstili = new XLStyle(excelkitabi);
            excelbaslikstili.Font = new System.Drawing.Font(excelkitabi.DefaultFont.Name, excelkitabi.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            XLStyle excelsayfastil = new XLStyle(excelkitabi);
            excelsayfastil.Format = "#,##0.00";
            XLStyle excelbaslikstil = new XLStyle(excelkitabi);
            excelbaslikstil.AlignHorz = XLAlignHorzEnum.Center;
            excelbaslikstil.Font = new System.Drawing.Font(excelkitabi.DefaultFont.Name, excelkitabi.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            //0. satır
            excelsayfasi[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporbabs");
            excelsayfasi[0, 0].Style = excelbaslikstili;

            //1. satır
            excelsayfasi[1, 0].Value = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            excelsayfasi[1, 0].Style = excelbaslikstili;

            //2. satır boş bırakılıyor

            //3. satır
            string s = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) s += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else s += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            excelsayfasi[3, 0].Value = s;
            excelsayfasi[3, 0].Style = excelbaslikstili;

            //4. satır boş bırakılıyor

            //5. satır
            excelsayfasi[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
            excelsayfasi[5, 0].Style = excelbaslikstili;

            // Totals start at sheet row 6: the label goes in column 0 and the value, as a decimal,
            // in column 1. Amount rows also get a two-decimal style and, in column 2, the
            // Zalsatia.paraBirimiSimgesi symbol for pt; count rows get no symbol.
            int r = 6;
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                excelsayfasi[r, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                excelsayfasi[r, 1].Value = Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString());
                if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                    excelsayfasi[r, 1].Style = excelsayfastil;

                if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                    excelsayfasi[r, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                
                r++;
            }
            // Leaves one empty row before the grid. Example: 3 totals rows fill sheet rows 6 to 8,
            // r ends at 9, and the grid header lands on row 10.
            r++;

            //grid başlatalım
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                // c counts only visible columns, so hidden columns such as id leave no gap in the
                // sheet.
                int c = 0;
                for (int j = 0; j < c1FlexGrid1.Cols.Count; j++)
                {
                    if (c1FlexGrid1.Cols[j].Visible)
                    {
                        // Each cell first gets its text. For data rows only, the checks below then
                        // overwrite count and amount cells with decimals and pt cells with the
                        // currency symbol. Header cells keep their text and get the centered bold
                        // style.
                        if (c1FlexGrid1[i, j] != null) excelsayfasi[r, c].Value = c1FlexGrid1[i, j].ToString();
                        if (c1FlexGrid1.Cols[j].Name == "alfatadet" || c1FlexGrid1.Cols[j].Name == "satfatadet")
                        {
                            if (i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    excelsayfasi[r, c].Value = Convert.ToDecimal(c1FlexGrid1[i, j].ToString());
                                }
                            }
                        }
                        if (c1FlexGrid1.Cols[j].Name == "alfatmatrah" || c1FlexGrid1.Cols[j].Name == "satfatmatrah")
                        {
                            if (i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    excelsayfasi[r, c].Value = Convert.ToDecimal(c1FlexGrid1[i, j].ToString());
                                    excelsayfasi[r, c].Style = excelsayfastil;
                                }
                            }
                        }
                        if (c1FlexGrid1.Cols[j].Name == "pt")
                        {
                            if (i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    excelsayfasi[r, c].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, j].ToString());
                                }
                            }
                        }
                        if (i == 0)
                        {
                            excelsayfasi[r, c].Style = excelbaslikstil;
                        }
                        c++;
                    }
                } //j
                r++;
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                progressBar1.Value++;
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            } //i
            // The overlay is hidden before saving, so a save error leaves no overlay up.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            //kaydet
            try
            {
                // If saving fails, a warning with the exception message is shown, and the method
                // returns with the cursor reset.
                excelkitabi.Save(sfd.FileName);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine +
                    Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine +
                    Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Stores the report grid's column widths under c_c_rapbabs, the key that grhaz reads on
        /// each run.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapbabs");
        }

        /// <summary>
        /// Builds a printable document from the two grids using the default raporbabs layout
        /// settings. It shows the document in c1PrintPreviewControl1 and swaps the preview panel in
        /// for the report panel.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The print settings live in tt_base0.mdf, not in the company file that sorgu reads.
            SqlConnection baglanti_exceltoplu = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti_exceltoplu.Open();
            DataTable excelayar_dt = new DataTable();

            //rapor ayarlarını çekelim
            SqlDataAdapter excelayar_da; ;
            string excelayar_adi = "raporbabs";
            excelayar_da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz," +
                    "antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" +
                    excelayar_adi + "' and varsayilan='e'", baglanti_exceltoplu);
            excelayar_da.Fill(excelayar_dt);

            // Only the first settings row is used, so at least one row with adi 'raporbabs' and
            // varsayilan 'e' must exist. Zalsatia.yazdirAyarVeriDiziyeAt turns its sutunbilgi text
            // into one array row per printed column: name, 1-based position and width.
            string[,] aktarsiradizi; aktarsiradizi = Zalsatia.yazdirAyarVeriDiziyeAt(excelayar_dt.Rows[0]["sutunbilgi"].ToString());

            int sayfagen = System.Convert.ToInt32(excelayar_dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = System.Convert.ToDecimal(excelayar_dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = System.Convert.ToDecimal(excelayar_dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = System.Convert.ToDecimal(excelayar_dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = System.Convert.ToDecimal(excelayar_dt.Rows[0]["altkenarbos"]);
            string fontadi = excelayar_dt.Rows[0]["fontadi"].ToString();
            int fontboy = System.Convert.ToInt32(excelayar_dt.Rows[0]["fontboy"]);
            string antetyaz = excelayar_dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = excelayar_dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfanoyaz = excelayar_dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = excelayar_dt.Rows[0]["baslikyazsayfa"].ToString();
            string aktarimtoplamyaz = excelayar_dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = excelayar_dt.Rows[0]["cizgi"].ToString();
            excelayar_dt.Dispose();
            excelayar_da.Dispose();
            baglanti_exceltoplu.Close();
            //-------------------------------------------
            //progressbar ayarları
            progressBar1.Minimum = 0;
            // One step per printed column, plus one after the table is added. Example: 6 columns
            // give Maximum 7; the label reads %85 after the columns and %100 after the last step.
            progressBar1.Maximum = aktarsiradizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            //render a yaz
            C1PrintDocument decbelge = new C1PrintDocument();
            //antet yazdır
            Zalsatia.antetYazdir(decbelge, sayfagen, solkenarbos, sagkenarbos, ustkenarbos,
                altkenarbos, antetyaz, antetyazsayfa, sayfanoyaz);

            // The top band is a three-cell table: the date and time on the left, the title
            // centered in bold 12-point fontadi, and an empty right cell. Both side columns are
            // fixed at 30mm so the title stays centered.
            RenderTable tablobaslikust = new RenderTable();
            tablobaslikust.Style.Padding.Top = new Unit("110tw");
            RenderText renderyazi = new RenderText();
            //deterih
            renderyazi.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            tablobaslikust.Cells[0, 0].RenderObject = renderyazi;
            tablobaslikust.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9F);
            tablobaslikust.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tablobaslikust.Cols[0].Width = new Unit("30mm");
            //orta baslık
            renderyazi = new RenderText();
            renderyazi.Text = Zalsatia.dil.Get("Yazdır", "raporbabs");
            tablobaslikust.Cells[0, 1].RenderObject = renderyazi;
            tablobaslikust.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12F, System.Drawing.FontStyle.Bold);
            tablobaslikust.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            renderyazi = new RenderText();
            renderyazi.Text = "";
            tablobaslikust.Cells[0, 2].RenderObject = renderyazi;
            tablobaslikust.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9F);
            tablobaslikust.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            tablobaslikust.Cols[2].Width = new Unit("30mm");

            decbelge.Body.Children.Add(tablobaslikust);
            //sayfaya tarih aralığı yaz
            renderyazi = new RenderText();
            renderyazi.Style.Font = new System.Drawing.Font("Arial", 9F);
            renderyazi.Style.TextAlignHorz = AlignHorzEnum.Left;
            renderyazi.Style.Padding.Top = new Unit("20tw");
            renderyazi.Style.Padding.Bottom = new Unit("110tw");
            string s = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) s += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else s += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            renderyazi.Text = s;
            decbelge.Body.Children.Add(renderyazi);

            //başlıkları ve veritablosunu yaz
            RenderTable tablo = new RenderTable();
            // The table body uses fontadi and fontboy from the settings, and the 70tw right
            // padding keeps neighbouring columns apart.
            tablo.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            tablo.CellStyle.Padding.Right = new Unit("70tw");
            RenderText rendertext = new RenderText();
            int j;
            string sutunadi;
            int sutunsira;
            decimal sutungenislik;
            string c1str;
            int k;
            // Each settings row fills one table column at position sutunsira - 1. Row 0 gets the
            // header text from Zalsatia.sutunAdiGetirRaporBabs, and grid row k goes to table row
            // k. Each name must be a c1FlexGrid1 column, because cells are read by that name.
            for (j = 0; j < aktarsiradizi.GetLength(0); j++)
            {
                sutunadi = aktarsiradizi[j, 0];
                sutunsira = System.Convert.ToInt32(aktarsiradizi[j, 1]);
                sutungenislik = System.Convert.ToDecimal(aktarsiradizi[j, 2]);
                //basliklar
                rendertext = new RenderText(Zalsatia.sutunAdiGetirRaporBabs(sutunadi));
                tablo.Cells[0, sutunsira - 1].RenderObject = rendertext;
                //veriler
                for (k = 1; k < c1FlexGrid1.Rows.Count; k++)
                {
                    c1str = c1FlexGrid1[k, sutunadi].ToString();
                    // Non-empty amount cells are reformatted with Zalsatia.paraformatliGosterim2,
                    // and pt becomes its symbol. When cizgi is "e", each data cell gets a bottom
                    // border.
                    if (sutunadi == "alfatmatrah" || sutunadi == "satfatmatrah")
                    {
                        if (c1str != "")
                        {
                            c1str = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(c1str));
                        }
                    }
                    if (sutunadi == "pt") c1str = Zalsatia.paraBirimiSimgesi(c1str);
                    rendertext = new RenderText(c1str);
                    if (cizgi == "e") rendertext.Style.Borders.Bottom = LineDef.Default;
                    tablo.Cells[k, sutunsira - 1].RenderObject = rendertext;
                }
                // The width goes through Zalsatia.cevir_mmtotwip and then Zalsatia.twipCikar with
                // the same 70tw used as the table's right cell padding. Amount and count columns
                // are right-aligned.
                tablo.Cols[sutunsira - 1].Width = new Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutungenislik), "70tw"));
                if (sutunadi == "alfatmatrah" || sutunadi == "satfatmatrah" || sutunadi == "alfatadet" || sutunadi == "satfatadet") tablo.Cols[sutunsira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // When baslikyazsayfa is "t", the header row repeats at the top of each page.
            if (baslikyazsayfa == "t")
                tablo.RowGroups[0, 1].PageHeader = true;

            tablo.Rows[0].Style.FontBold = true;
            tablo.Rows[0].Style.Borders.Top = LineDef.Default;
            tablo.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tablo.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            tablo.Rows[0].CellStyle.Padding.Top = new Unit("15tw");
            // Extra top padding separates the first data row from the bordered header.
            tablo.Rows[1].CellStyle.Padding.Top = new Unit("70tw");
            decbelge.Body.Children.Add(tablo);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            //toplam yazdıralım
            if (aktarimtoplamyaz == "e")
            {

                RenderText renderyazi2 = new RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                renderyazi2.Style.Font = new System.Drawing.Font(fontadi, fontboy, System.Drawing.FontStyle.Bold);
                renderyazi2.Style.TextAlignHorz = AlignHorzEnum.Right;
                renderyazi2.Style.Borders.Bottom = LineDef.Default;
                renderyazi2.Style.Padding.Top = new Unit("10mm");
                decbelge.Body.Children.Add(renderyazi2);
                RenderTable tabloar = new RenderTable();
                tabloar.Style.Font = new System.Drawing.Font(fontadi, fontboy);
                tabloar.CellStyle.Padding.Right = new Unit("70tw");
                RenderText rendertext2 = new RenderText();
                //yaz

                for (j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    rendertext2 = new RenderText("");
                    // Totals grid row j goes to table row j - 1 because the totals grid's header
                    // row 0 is not printed.
                    tabloar.Cells[j - 1, 0].RenderObject = rendertext2;
                    tabloar.Cells[j - 1, 0].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tabloar.Cells[j - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    rendertext2 = new RenderText(c1FlexGridt1[j, "toplam"].ToString());
                    tabloar.Cells[j - 1, 1].RenderObject = rendertext2;
                    tabloar.Cells[j - 1, 1].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tabloar.Cells[j - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    if (c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "alfatmatrah") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporBabs", "satfatmatrah"))
                        rendertext2 = new RenderText(Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(c1FlexGridt1[j, "tutar"].ToString())));
                    else rendertext2 = new RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt1[j, "tutar"].ToString()));
                    tabloar.Cells[j - 1, 2].RenderObject = rendertext2;
                    tabloar.Cells[j - 1, 2].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tabloar.Cells[j - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Count rows from gr1thaz never get a pt value, so their symbol cell is left
                    // empty.
                    if (c1FlexGridt1[j, "pt"] != null)
                    {
                        rendertext2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[j, "pt"].ToString()));
                        tabloar.Cells[j - 1, 3].RenderObject = rendertext2;
                        tabloar.Cells[j - 1, 3].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                        tabloar.Cells[j - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                    }
                } //j
                tabloar.Rows[0].CellStyle.Padding.Top = new Unit("70tw");
                tabloar.Cols[1].Width = new Unit("30mm");
                tabloar.Cols[2].Width = new Unit("35mm");
                tabloar.Cols[3].Width = new Unit("13mm");
                decbelge.Body.Children.Add(tabloar);
            }
            //renderladık
            c1PrintPreviewControl1.Document = decbelge;
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void button_priview_Click(object sender, System.EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Shows the row count through Zalsatia.gridSatirSayisiGoster for whichever grid raised the
        /// event.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// Each click reruns the full report, replacing the previous data and totals.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Under the same Ayar.sircarikod condition as sorgu, sorting is handed to
        /// Zalsatia.sayisalsiralaIslem2 with the kodno and sayisalsirala column names.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung - ändern Sie den Inhalt nicht mit dem Code-Editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporBabs));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.labelfrap_hestur = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfrap_tarih = new System.Windows.Forms.Label();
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
            this.groupBoxs1.Controls.Add(this.labelfrap_hestur);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.dateTimePicker1);
            this.groupBoxs1.Controls.Add(this.labelfrap_tarih);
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
            this.comboBoxs1.Location = new System.Drawing.Point(454, 33);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 14;
            // 
            // labelfrap_hestur
            // 
            this.labelfrap_hestur.AutoEllipsis = true;
            this.labelfrap_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_hestur.Location = new System.Drawing.Point(328, 37);
            this.labelfrap_hestur.Name = "labelfrap_hestur";
            this.labelfrap_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_hestur.TabIndex = 143;
            this.labelfrap_hestur.Text = "xHesap Türü :";
            this.labelfrap_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(314, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(227, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 12;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(139, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 11;
            // 
            // labelfrap_tarih
            // 
            this.labelfrap_tarih.AutoEllipsis = true;
            this.labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfrap_tarih.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_tarih.Name = "labelfrap_tarih";
            this.labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_tarih.TabIndex = 141;
            this.labelfrap_tarih.Text = "xTarih Aralığı :";
            this.labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // FormRaporBabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporBabs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xBakiye Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporBak_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporBak_Load);
            this.Resize += new System.EventHandler(this.FormRaporBak_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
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
    }
}
