/*
 * Expands the current account statement in c1FlexGrid1 so that each purchase or sale row is
 * followed by a localized sub-header row and one row per product line of that transaction. It
 * copies every data row of the grid into a new table of string columns, reads the product lines of
 * each matching transaction from the hareketdetay table over one LocalDB connection, and then
 * rebinds the grid to the expanded table. The layout chosen in comboBox_ekstur decides which
 * columns the product fields go into and which amount columns stay visible. comboBox_birimfiyatlar
 * decides which unit price column is read. A progress box stays on top while the rows are
 * processed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run while the grid still shows the plain statement, because it reads those rows by
        /// column name before replacing the data source.
        /// </summary>
        private void urunlerigoster_12()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every column is a string so that transaction values, localized header labels and
            // product fields can all share any column, whatever their source type.
            DataTable dt= new DataTable();
            dt.Columns.Add("islem", typeof(string));
            dt.Columns.Add("tarih", typeof(string));
            dt.Columns.Add("borc", typeof(string));
            dt.Columns.Add("alacak", typeof(string));
            dt.Columns.Add("tutar", typeof(string));
            dt.Columns.Add("pt", typeof(string));
            dt.Columns.Add("bakiyeborc", typeof(string));
            dt.Columns.Add("bakiyealacak", typeof(string));
            dt.Columns.Add("bakiyept", typeof(string));
            dt.Columns.Add("kur", typeof(string));
            dt.Columns.Add("yer2", typeof(string));
            dt.Columns.Add("belge", typeof(string));
            dt.Columns.Add("ebelge", typeof(string));
            dt.Columns.Add("irsaliyeno", typeof(string));
            dt.Columns.Add("faturano", typeof(string));
            dt.Columns.Add("aciklama", typeof(string));
            dt.Columns.Add("kadi", typeof(string));
            dt.Columns.Add("id", typeof(string));

            // The database file is attached from the data folder under the startup path, using the
            // instance and company file names from Zalsatia. This one connection stays open for
            // every detail query in the loop and is closed after it.
            SqlConnection con1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con1.Open();
            DataTable dtcon1 = new DataTable();

            // The table and adapter are created here so that the Dispose calls after the loop have
            // an object even when no purchase or sale row is found.
            SqlDataAdapter dacon1 = new SqlDataAdapter();

            progressBar1.Minimum = 0;
            // Row 0 is the header, so the maximum equals the number of data rows. With 11 grid
            // rows, Maximum is 10 and the loop's 10 steps take Value from 0 to 10.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count - 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // Starts at 1 to skip the header row. The grid is not rebound until after the loop, so
            // Rows.Count does not change while rows are being added to dt.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                row["islem"] = c1FlexGrid1[i, "islem"].ToString();
                row["tarih"] = c1FlexGrid1[i, "tarih"].ToString();
                row["borc"] = c1FlexGrid1[i, "borc"].ToString();
                row["alacak"] = c1FlexGrid1[i, "alacak"].ToString();
                row["tutar"] = c1FlexGrid1[i, "tutar"].ToString();
                row["pt"] = c1FlexGrid1[i, "pt"].ToString();
                row["bakiyeborc"] = c1FlexGrid1[i, "bakiyeborc"].ToString();
                row["bakiyealacak"] = c1FlexGrid1[i, "bakiyealacak"].ToString();
                row["bakiyept"] = c1FlexGrid1[i, "bakiyept"].ToString();
                row["kur"] = c1FlexGrid1[i, "kur"].ToString();
                row["yer2"] = c1FlexGrid1[i, "yer2"].ToString();
                row["belge"] = c1FlexGrid1[i, "belge"].ToString();
                row["ebelge"] = c1FlexGrid1[i, "ebelge"].ToString();
                row["irsaliyeno"] = c1FlexGrid1[i, "irsaliyeno"].ToString();
                row["faturano"] = c1FlexGrid1[i, "faturano"].ToString();
                row["aciklama"] = c1FlexGrid1[i, "aciklama"].ToString();
                row["kadi"] = c1FlexGrid1[i, "kadi"].ToString();
                row["id"] = c1FlexGrid1[i, "id"].ToString();
                dt.Rows.Add(row);


                // Only rows whose operation text equals the localized purchase or sale text are
                // expanded; every other row is copied as it is.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") || c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                {
                    // In layout ekstre1 the product fields fill tutar and the columns after it,
                    // which is shown as the single amount column there. No product rows are added
                    // for ekstre3 or ekstre4.
                    if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                    {
                        DataRow rowa = dt.NewRow();
                        rowa["tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
                        rowa["tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi");
                        rowa["pt"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
                        rowa["bakiyeborc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
                        rowa["bakiyealacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
                        rowa["bakiyept"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_toptutar");
                        rowa["kur"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
                        rowa["yer2"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
                        rowa["belge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
                        dt.Rows.Add(rowa);
                    }

                    // In layout ekstre2 the same labels are shifted so that name and quantity land
                    // in borc and alacak. Those columns are visible in this layout while tutar is
                    // hidden.
                    if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                    {
                        DataRow rowa = dt.NewRow();
                        rowa["tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
                        rowa["borc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi");
                        rowa["alacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
                        rowa["pt"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
                        rowa["bakiyeborc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
                        rowa["bakiyealacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_toptutar");
                        rowa["bakiyept"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
                        rowa["kur"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
                        rowa["yer2"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
                        dt.Rows.Add(rowa);
                    }

                    // Picks the unit price column by the VAT-excluded or VAT-included choice. If
                    // neither matches, birimfiyatsutun stays empty, the select list gets an empty
                    // column name and the query fails.
                    string birimfiyatsutun = "";
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvharic")) birimfiyatsutun = "birimfiyat1";
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) birimfiyatsutun = "birimfiyat2";

                    // A new table for each transaction keeps earlier transactions' lines from
                    // being added again.
                    dtcon1 = new DataTable();
                    // Product code, name and unit are looked up from urunler by urunid through
                    // subqueries. Only lines with islem 2 or 3 belonging to this transaction are
                    // read, in id order. The price column name is joined into the SQL text, while
                    // the transaction id goes in as a parameter.
                    dacon1 = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, " + birimfiyatsutun + ",toplamtutar,iskonto,kurfiyat,kurpt,kur,aciklama,id from hareketdetay where anaislemid=@anaislemid and (islem = 2 or islem = 3) order by id", con1);
                    // The transaction id is read from the grid cell and passed as a string.
                    dacon1.SelectCommand.Parameters.AddWithValue("@anaislemid", c1FlexGrid1[i, "id"].ToString());
                    dacon1.Fill(dtcon1);
                    // The query also runs for layouts other than ekstre1 and ekstre2, but then
                    // neither branch below adds a row.
                    for (int j=0;j< dtcon1.Rows.Count;j++)
                    {
                        if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                        {
                            DataRow rowa = dt.NewRow();
                            rowa["tarih"] = dtcon1.Rows[j]["kodno"].ToString();
                            rowa["tutar"] = dtcon1.Rows[j]["adi"].ToString();
                            rowa["pt"] = dtcon1.Rows[j]["miktar"].ToString();
                            rowa["bakiyeborc"] = dtcon1.Rows[j]["olcu"].ToString();
                            rowa["bakiyealacak"] = dtcon1.Rows[j][birimfiyatsutun].ToString();
                            rowa["bakiyept"] = dtcon1.Rows[j]["toplamtutar"].ToString();
                            rowa["kur"] = dtcon1.Rows[j]["iskonto"].ToString();
                            // Stays empty when kurpt is empty, so lines without a foreign currency
                            // leave this cell blank. With kurfiyat 12.5 and kurpt USD it becomes
                            // the formatted 12.5, a space, then USD. When Ayar.hamfiyatkur is set,
                            // the formatted rate is appended after another space.
                            string kurbir = "";
                            if (dtcon1.Rows[j]["kurpt"].ToString() != "")
                            {
                                kurbir = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dtcon1.Rows[j]["kurfiyat"].ToString())) + " " + dtcon1.Rows[j]["kurpt"].ToString();
                                if (Ayar.hamfiyatkur) kurbir = kurbir + " " + Zalsatia.kurformatliGosterim(Convert.ToDecimal(dtcon1.Rows[j]["kur"].ToString()));
                            }
                            rowa["yer2"] = kurbir;
                            rowa["belge"] = dtcon1.Rows[j]["aciklama"].ToString();
                            // Product rows carry the detail line id, whereas the sub-header row
                            // added above has no id.
                            rowa["id"] = dtcon1.Rows[j]["id"].ToString();
                            dt.Rows.Add(rowa);
                        }

                        if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                        {
                            // Same values as the ekstre1 branch, shifted one column to the left
                            // from tutar onwards to match the debit and credit layout.
                            DataRow rowa = dt.NewRow();
                            rowa["tarih"] = dtcon1.Rows[j]["kodno"].ToString();
                            rowa["borc"] = dtcon1.Rows[j]["adi"].ToString();
                            rowa["alacak"] = dtcon1.Rows[j]["miktar"].ToString();
                            rowa["pt"] = dtcon1.Rows[j]["olcu"].ToString();
                            rowa["bakiyeborc"] = dtcon1.Rows[j][birimfiyatsutun].ToString();
                            rowa["bakiyealacak"] = dtcon1.Rows[j]["toplamtutar"].ToString();
                            rowa["bakiyept"] = dtcon1.Rows[j]["iskonto"].ToString();
                            string kurbir = "";
                            if (dtcon1.Rows[j]["kurpt"].ToString() != "")
                            {
                                kurbir = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dtcon1.Rows[j]["kurfiyat"].ToString())) + " " + dtcon1.Rows[j]["kurpt"].ToString();
                                if (Ayar.hamfiyatkur) kurbir = kurbir + " " + Zalsatia.kurformatliGosterim(Convert.ToDecimal(dtcon1.Rows[j]["kur"].ToString()));
                            }
                            rowa["kur"] = kurbir;
                            rowa["yer2"] = dtcon1.Rows[j]["aciklama"].ToString();
                            rowa["id"] = dtcon1.Rows[j]["id"].ToString();
                            dt.Rows.Add(rowa);
                        }
                    }
                }
                // Advances once per original grid row, whether or not that row was expanded.
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated. For example, 3 of 8 rows gives 37.5, shown as %37.
                // Maximum is at least 1 inside the loop, so the division never has a zero divisor.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value) / ((double)progressBar1.Maximum) * 100)).ToString();
                // Centred again each time because the label's width changes with its text.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // Only the last table and adapter are disposed here; the loop replaces the earlier
            // ones without disposing them.
            dtcon1.Dispose();
            dacon1.Dispose();
            con1.Close();

            // Binding replaces the original rows with the expanded table. The header texts are set
            // after this so they show the localized captions for each column.
            c1FlexGrid1.DataSource = dt;

            // No caption is set for id, because that column is hidden below.
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            c1FlexGrid1[0, "borc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc");
            c1FlexGrid1[0, "alacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak");
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            c1FlexGrid1[0, "bakiyept"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            c1FlexGrid1[0, "yer2"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");

            // Layouts ekstre1 and ekstre3 show a single amount column. Layouts ekstre2 and ekstre4
            // show separate debit and credit columns. Any other selection leaves the visibility of
            // these columns as it was.
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3"))
            {
                this.c1FlexGrid1.Cols["tutar"].Visible = true;
                this.c1FlexGrid1.Cols["borc"].Visible = false;
                this.c1FlexGrid1.Cols["alacak"].Visible = false;
            }
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4"))
            {
                this.c1FlexGrid1.Cols["tutar"].Visible = false;
                this.c1FlexGrid1.Cols["borc"].Visible = true;
                this.c1FlexGrid1.Cols["alacak"].Visible = true;
            }
            // id stays in the bound data but is not shown.
            this.c1FlexGrid1.Cols["id"].Visible = false;

            Cursor.Current = Cursors.Default;
        }
    }
}
