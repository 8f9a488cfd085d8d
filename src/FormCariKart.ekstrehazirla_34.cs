/*
 * Expands a customer or supplier account statement shown in c1FlexGrid1 into a line-by-line
 * version and rebinds the grid to it. Each purchase or sale row is replaced by its product lines
 * from the local database, with the document's rounding amount spread across those lines. All
 * other rows are copied through unchanged. A second pass then recomputes the running balance in
 * the account's own currency. That pass starts from an opening balance summed from the movements
 * that come before the first row shown.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Expects c1FlexGrid1 to already hold the summary statement with columns named islem,
        /// tarih, id, yuvarlama, pt, kur, kurislem and the balance fields. It also expects
        /// formCariKartCariId and cariHesapPt to be set, because both the copying and the balance
        /// pass read them.
        /// </summary>
        private void ekstrehazirla_34()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every column is typed string so values from the grid and from SQL can be copied by
            // name without conversion; this table replaces the grid's data source at the end.
            System.Data.DataTable dataTable1 = new System.Data.DataTable();
            dataTable1.Columns.Add("islem", typeof(string));
            dataTable1.Columns.Add("tarih", typeof(string));
            dataTable1.Columns.Add("kodno", typeof(string));
            dataTable1.Columns.Add("adi", typeof(string));
            dataTable1.Columns.Add("miktar", typeof(string));
            dataTable1.Columns.Add("olcu", typeof(string));
            dataTable1.Columns.Add("iskonto", typeof(string));
            dataTable1.Columns.Add("hamfiyat", typeof(string));
            dataTable1.Columns.Add("satiraciklama", typeof(string));
            dataTable1.Columns.Add("birimfiyat", typeof(string));
            dataTable1.Columns.Add("borc", typeof(string));
            dataTable1.Columns.Add("alacak", typeof(string));
            dataTable1.Columns.Add("tutar", typeof(string));
            dataTable1.Columns.Add("pt", typeof(string));
            dataTable1.Columns.Add("bakiyeborc", typeof(string));
            dataTable1.Columns.Add("bakiyealacak", typeof(string));
            dataTable1.Columns.Add("bakiyept", typeof(string));
            dataTable1.Columns.Add("kur", typeof(string));
            dataTable1.Columns.Add("kurislem", typeof(string));
            dataTable1.Columns.Add("yer2", typeof(string));
            dataTable1.Columns.Add("belge", typeof(string));
            dataTable1.Columns.Add("ebelge", typeof(string));
            dataTable1.Columns.Add("irsaliyeno", typeof(string));
            dataTable1.Columns.Add("faturano", typeof(string));
            dataTable1.Columns.Add("aciklama", typeof(string));
            dataTable1.Columns.Add("kadi", typeof(string));
            dataTable1.Columns.Add("id", typeof(string));

            // One LocalDB connection to the company's attached data file serves both queries
            // below; it is opened here and only closed after the opening-balance query.
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection
            (@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnection1.Open();

            System.Data.DataTable dataTable2 = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter();

            progressBar1.Minimum = 0;
            // The loop makes Rows.Count - 1 steps, so Value reaches exactly Maximum on the last
            // row and the label reads %100.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count - 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            // Starts at 1 so the grid's first row, treated as the header, is skipped.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Only rows whose localized islem label is purchase or sale are expanded into
                // product lines.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","alışyapıldı") || c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","satışyapıldı"))
                {
                    string ff = "";
                    // The unit-price column follows the combo box: the kdvharic label selects
                    // birimfiyat1 and the kdvdahil label selects birimfiyat2; the name is spliced
                    // into the SQL and reused when reading the row.
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart","kdvharic")) ff = "birimfiyat1";
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart","kdvdahil")) ff = "birimfiyat2";

                    dataTable2 = new System.Data.DataTable();
                    // Product code, name and unit come from urunler via correlated subqueries, and
                    // only detail lines of type 2 or 3 under this header id are read. Ordering by
                    // id fixes which line is last and therefore absorbs the rounding remainder.
                    adapter1 = new System.Data.SqlClient.SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, " + ff + ",toplamtutar,iskonto,kurfiyat,kurpt,kur,aciklama,id from hareketdetay where anaislemid=@anaislemid and (islem = 2 or islem = 3) order by id", sqlConnection1);
                    adapter1.SelectCommand.Parameters.AddWithValue("@anaislemid", c1FlexGrid1[i, "id"].ToString());
                    adapter1.Fill(dataTable2);

                    // A non-zero rounding amount on the header is distributed over the line totals
                    // in proportion to each line's share, so the adjusted lines add up to the
                    // rounded document total.
                    decimal yuvarlama = Zalsatia.decimalZorla2(c1FlexGrid1[i, "yuvarlama"].ToString());
                    if (yuvarlama != 0)
                    {
                        decimal toplamtutar = 0;
                        // Tracks how much of the rounding is still unassigned; the sign is applied
                        // separately as add or subtract.
                        decimal kalanyuvarlamatutari = Math.Abs(yuvarlama);
                        for (int k = 0; k < dataTable2.Rows.Count; k++)
                        {
                            toplamtutar += Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]);
                        }
                        for (int k = 0; k < dataTable2.Rows.Count; k++)
                        {
                            if (k == dataTable2.Rows.Count - 1)
                            {
                                if (yuvarlama < 0)
                                    dataTable2.Rows[k]["toplamtutar"] = Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]) - kalanyuvarlamatutari;
                                else
                                    dataTable2.Rows[k]["toplamtutar"] = Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]) + kalanyuvarlamatutari;
                            }
                            else
                            {
                                // When all line totals are zero no share can be computed, so
                                // earlier lines stay untouched and the full rounding amount lands
                                // on the last line.
                                if (toplamtutar != 0)
                                {
                                    // Share = line total × |yuvarlama| / sum of original totals,
                                    // rounded to 2 decimals away from zero; for example, 10 × 0.05
                                    // / 60 = 0.00833 rounds to 0.01.
                                    decimal currentyuvarlama = Math.Round(Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]) * Math.Abs(yuvarlama) / toplamtutar, 2, MidpointRounding.AwayFromZero);
                                    if (yuvarlama < 0)
                                        dataTable2.Rows[k]["toplamtutar"] = Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]) - currentyuvarlama;
                                    else
                                        dataTable2.Rows[k]["toplamtutar"] = Convert.ToDecimal(dataTable2.Rows[k]["toplamtutar"]) + currentyuvarlama;
                                    kalanyuvarlamatutari -= currentyuvarlama;
                                }
                            }
                        }
                    }

                    // Emits one output row per product line; a purchase or sale with no matching
                    // detail lines produces no output row at all.
                    for (int j = 0; j < dataTable2.Rows.Count; j++)
                    {
                        System.Data.DataRow dataRow = dataTable1.NewRow();
                        dataRow["islem"] = c1FlexGrid1[i, "islem"].ToString();
                        dataRow["tarih"] = c1FlexGrid1[i, "tarih"].ToString();
                        dataRow["kodno"] = dataTable2.Rows[j]["kodno"].ToString();
                        dataRow["adi"] = dataTable2.Rows[j]["adi"].ToString();
                        dataRow["miktar"] = dataTable2.Rows[j]["miktar"].ToString();
                        dataRow["olcu"] = dataTable2.Rows[j]["olcu"].ToString();
                        dataRow["iskonto"] = dataTable2.Rows[j]["iskonto"].ToString();
                        string hamfiyat = "";
                        // The raw foreign-currency price is built only when the line has a
                        // currency code. It shows the formatted amount, then the code, then the
                        // rate if Ayar.hamfiyatkur is set.
                        if (dataTable2.Rows[j]["kurpt"].ToString() != "")
                        {
                            hamfiyat = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dataTable2.Rows[j]["kurfiyat"].ToString())) + " " + dataTable2.Rows[j]["kurpt"].ToString();
                            if (Ayar.hamfiyatkur) hamfiyat += " " + Zalsatia.kurformatliGosterim(Convert.ToDecimal(dataTable2.Rows[j]["kur"].ToString()));
                        }
                        dataRow["hamfiyat"] = hamfiyat;
                        dataRow["satiraciklama"] = dataTable2.Rows[j]["aciklama"].ToString();
                        dataRow["birimfiyat"] = dataTable2.Rows[j][ff].ToString();
                        // tutar holds the rounding-adjusted line total, and the balance pass below
                        // uses this value rather than the header total.
                        dataRow["tutar"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                        // Debit and credit columns are filled per line only for the statement type
                        // labelled ekstre4; for the other types they stay empty on product lines.
                        if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre4"))
                        {
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","alışyapıldı")) dataRow["alacak"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","satışyapıldı")) dataRow["borc"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","ödemeyapıldı")) dataRow["borc"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","ödemealındı")) dataRow["alacak"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","borcdekont")) dataRow["borc"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                            if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart","alacakdekont")) dataRow["alacak"] = dataTable2.Rows[j]["toplamtutar"].ToString();
                        }
                        // Header-level fields are repeated on every product line of the same
                        // document; the balance columns copied here are overwritten by the balance
                        // pass.
                        dataRow["pt"] = c1FlexGrid1[i, "pt"].ToString();
                        dataRow["bakiyeborc"] = c1FlexGrid1[i, "bakiyeborc"].ToString();
                        dataRow["bakiyealacak"] = c1FlexGrid1[i, "bakiyealacak"].ToString();
                        dataRow["bakiyept"] = c1FlexGrid1[i, "bakiyept"].ToString();
                        dataRow["kur"] = c1FlexGrid1[i, "kur"].ToString();
                        dataRow["kurislem"] = c1FlexGrid1[i, "kurislem"].ToString();
                        dataRow["yer2"] = c1FlexGrid1[i, "yer2"].ToString();
                        dataRow["belge"] = c1FlexGrid1[i, "belge"].ToString();
                        dataRow["ebelge"] = c1FlexGrid1[i, "ebelge"].ToString();
                        dataRow["irsaliyeno"] = c1FlexGrid1[i, "irsaliyeno"].ToString();
                        dataRow["faturano"] = c1FlexGrid1[i, "faturano"].ToString();
                        dataRow["aciklama"] = c1FlexGrid1[i, "aciklama"].ToString();
                        dataRow["kadi"] = c1FlexGrid1[i, "kadi"].ToString();
                        dataRow["id"] = c1FlexGrid1[i, "id"].ToString();
                        dataTable1.Rows.Add(dataRow);
                    }
                }
                else
                {
                    // Non-purchase, non-sale rows keep their grid amounts and have no product
                    // columns.
                    System.Data.DataRow dataRow = dataTable1.NewRow();
                    dataRow["islem"] = c1FlexGrid1[i, "islem"].ToString();
                    dataRow["tarih"] = c1FlexGrid1[i, "tarih"].ToString();
                    dataRow["borc"] = c1FlexGrid1[i, "borc"].ToString();
                    dataRow["alacak"] = c1FlexGrid1[i, "alacak"].ToString();
                    dataRow["tutar"] = c1FlexGrid1[i, "tutar"].ToString();
                    dataRow["pt"] = c1FlexGrid1[i, "pt"].ToString();
                    dataRow["bakiyeborc"] = c1FlexGrid1[i, "bakiyeborc"].ToString();
                    dataRow["bakiyealacak"] = c1FlexGrid1[i, "bakiyealacak"].ToString();
                    dataRow["bakiyept"] = c1FlexGrid1[i, "bakiyept"].ToString();
                    dataRow["kur"] = c1FlexGrid1[i, "kur"].ToString();
                    dataRow["kurislem"] = c1FlexGrid1[i, "kurislem"].ToString();
                    dataRow["yer2"] = c1FlexGrid1[i, "yer2"].ToString();
                    dataRow["belge"] = c1FlexGrid1[i, "belge"].ToString();
                    dataRow["ebelge"] = c1FlexGrid1[i, "ebelge"].ToString();
                    dataRow["irsaliyeno"] = c1FlexGrid1[i, "irsaliyeno"].ToString();
                    dataRow["faturano"] = c1FlexGrid1[i, "faturano"].ToString();
                    dataRow["aciklama"] = c1FlexGrid1[i, "aciklama"].ToString();
                    dataRow["kadi"] = c1FlexGrid1[i, "kadi"].ToString();
                    dataRow["id"] = c1FlexGrid1[i, "id"].ToString();
                    dataTable1.Rows.Add(dataRow);
                }

                progressBar1.Value++;
                progressBar1.Refresh();

                // The percentage is Value / Maximum truncated to an integer; with 8 rows stepped
                // out of 10, it shows %80.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // Re-centres the label because its width changes as the text grows.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();

            }

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();


            dataTable2.Dispose();
            adapter1.Dispose();



            System.Data.DataTable dt = new System.Data.DataTable();
            // These are the account's own movements, excluding types 10 and 11 and rows flagged as
            // carried over. They are read in the same date, time and id order as the statement so
            // the opening balance can stop at the first shown row.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(@"select islem,tutar,pt,kur,kurislem,id from hareket where yer='m' and yerid=@yerid and islem<>10 and islem<>11 and cs_devir is null order by tarih,saat,id", sqlConnection1);
            da.SelectCommand.Parameters.AddWithValue("@yerid", formCariKartCariId);
            da.Fill(dt);
            decimal b1 = 0;

            decimal t1 = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Summing stops at the movement whose id matches the first output row, so b1
                // becomes the balance before the statement starts. If no id matches, every
                // movement returned is summed.
                if (dataTable1.Rows.Count > 0 && Convert.ToInt32(dt.Rows[i]["id"]) == Convert.ToInt32(dataTable1.Rows[0]["id"]))
                {
                    break;
                }

                t1 = 0;
                try
                {
                    // Amounts in another currency are converted to the account currency with their
                    // own rate and operator, rounded to 2 decimals. For example, tutar 100 at kur
                    // 30 gives 3000.00 with '*' and 3.33 with '/'.
                    if (dt.Rows[i]["pt"].ToString() != cariHesapPt)
                    {
                        if (dt.Rows[i]["kurislem"].ToString() == "*") t1 = Math.Round(Convert.ToDecimal(dt.Rows[i]["tutar"]) * Convert.ToDecimal(dt.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                        if (dt.Rows[i]["kurislem"].ToString() == "/") t1 = Math.Round(Convert.ToDecimal(dt.Rows[i]["tutar"]) / Convert.ToDecimal(dt.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        t1 = Convert.ToDecimal(dt.Rows[i]["tutar"]);
                    }
                }
                catch { };

                // Types 3, 4 and 6 raise the balance and types 2, 5 and 7 lower it; any other type
                // contributes nothing.
                if (dt.Rows[i]["islem"].ToString() == "2") b1 -= t1;
                if (dt.Rows[i]["islem"].ToString() == "3") b1 += t1;
                if (dt.Rows[i]["islem"].ToString() == "4") b1 += t1;
                if (dt.Rows[i]["islem"].ToString() == "5") b1 -= t1;
                if (dt.Rows[i]["islem"].ToString() == "6") b1 += t1;
                if (dt.Rows[i]["islem"].ToString() == "7") b1 -= t1;
            }
            dt.Dispose();
            da.Dispose();
            sqlConnection1.Close();

            // Running balance over the output rows, continuing from the opening balance and
            // matching rows by their localized islem labels instead of numeric codes.
            for (int i = 0; i < dataTable1.Rows.Count; i++)
            {
                t1 = 0;
                try
                {
                    // Product lines carry their document's pt, kur and kurislem, so each line is
                    // converted at the document's rate.
                    if (dataTable1.Rows[i]["pt"].ToString() != cariHesapPt)
                    {
                        if (dataTable1.Rows[i]["kurislem"].ToString() == "*") t1 = Math.Round(Convert.ToDecimal(dataTable1.Rows[i]["tutar"]) * Convert.ToDecimal(dataTable1.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                        if (dataTable1.Rows[i]["kurislem"].ToString() == "/") t1 = Math.Round(Convert.ToDecimal(dataTable1.Rows[i]["tutar"]) / Convert.ToDecimal(dataTable1.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        t1 = Convert.ToDecimal(dataTable1.Rows[i]["tutar"]);
                    }
                }
                catch { };

                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","alışyapıldı")) b1 -= t1;
                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","satışyapıldı")) b1 += t1;
                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","ödemeyapıldı")) b1 += t1;
                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","ödemealındı")) b1 -= t1;
                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","borcdekont")) b1 += t1;
                if (dataTable1.Rows[i]["islem"].ToString() == Zalsatia.dil.Get("Standart","alacakdekont")) b1 -= t1;

                // A positive b1 is shown as a debit balance and a negative one as a credit
                // balance, always as an absolute value.
                if (b1 > 0)
                {
                    dataTable1.Rows[i]["bakiyeborc"] = Math.Abs(b1);
                }
                if (b1 < 0)
                {
                    dataTable1.Rows[i]["bakiyealacak"] = Math.Abs(b1);
                }
                if (b1 == 0)
                {
                    dataTable1.Rows[i]["bakiyeborc"] = 0;
                    dataTable1.Rows[i]["bakiyealacak"] = 0;
                }
                // After recalculation every balance is expressed in the account's currency,
                // whatever the row's own currency was.
                dataTable1.Rows[i]["bakiyept"] = cariHesapPt;
            }





            // Rebinding replaces the summary rows with the expanded ones, so the summary is not
            // kept anywhere in this method.
            c1FlexGrid1.DataSource = dataTable1;
            Cursor.Current = Cursors.Default;
        }
    }
}
