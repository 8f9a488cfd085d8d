/*
 * For each product row in the form's table dt, this computes stock quantities, first-in-first-out
 * stock values and a gross profit, either over the date range picked on the form or over all
 * dates, and writes them into columns it adds to dt. One connection is opened at the start, shared
 * by every query in the loop, and closed at the end. For each product, the movements are loaded in
 * date and id order. Codes 2 and 6 count as incoming and 3, 7 and the production-use code as
 * outgoing. The outgoing quantities are consumed against incoming lots in that order to value
 * opening stock and the cost of goods sold. Sale value comes from code-3 prices, plus code-8
 * production shares split through a recipe.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        /// <summary>
        /// Needs dt to be filled with product rows carrying an id column before the call. dt also
        /// needs at least seven columns, or the SetOrdinal calls below throw. A second call on the
        /// same table throws, because the added column names already exist.
        /// </summary>
        void karzarar()
        {
                // The bar's maximum is the product count, because the loop below adds one step per
                // product.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 0;

                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();

                // This picks which movement code counts as production use, in the quantity totals
                // and in the cost passes alike. Any other setting leaves it empty, so no numbered
                // code is added.
                string imalatislemno = "";
                if (Ayar.karzaruretyontem == "u")
                    imalatislemno = "5";
                if (Ayar.karzaruretyontem == "s")
                    imalatislemno = "8";


                // These wide defaults make every movement fall inside the range, so nothing counts
                // as carried over when the date filter is off.
                DateTime baslangic = Convert.ToDateTime("01.01.1752");
                DateTime bitis = Convert.ToDateTime("01.01.9999");
                if (checkBox1.Checked)
                {
                    // Only the date part of the end picker is kept, so a movement stamped later
                    // than midnight on the end day fails the tarih <= bitis test.
                    baslangic = dateTimePicker1.Value.Date;
                    bitis = dateTimePicker2.Value.Date;
                }

                // One LocalDB connection attaches the company data file under the startup folder
                // and stays open for every adapter created in the loop.
                SqlConnection sqlbaglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlbaglan2.Open();

                // Quantity results are placed at ordinals 6 to 10. These are the carried-over,
                // added, carried-plus-added, outgoing and remaining quantities.
                dt.Columns.Add("devreden", typeof(decimal)).SetOrdinal(6);
                dt.Columns.Add("eklenen", typeof(decimal)).SetOrdinal(7);
                dt.Columns.Add("devekl", typeof(decimal)).SetOrdinal(8);
                dt.Columns.Add("satilan", typeof(decimal)).SetOrdinal(9);
                dt.Columns.Add("kalan", typeof(decimal)).SetOrdinal(10);

                // Value results start at ordinal 12, so the column that sat at ordinal 6 before
                // the first inserts now sits at 11, between kalan and these.
                dt.Columns.Add("deveklstokdegeri", typeof(decimal)).SetOrdinal(12);
                dt.Columns.Add("satmaltopalisdegeri", typeof(decimal)).SetOrdinal(13);
                dt.Columns.Add("toplamsatisdegeri", typeof(decimal)).SetOrdinal(14);
                dt.Columns.Add("devrkalanstokdegeri", typeof(decimal)).SetOrdinal(15);
                dt.Columns.Add("brutkar", typeof(decimal)).SetOrdinal(16);

              

                // These locals are replaced with new instances inside the loop. The objects they
                // hold after the loop are disposed at the end.
                System.Data.DataTable dtmiktarlar = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dalucretlistele2 = new System.Data.SqlClient.SqlDataAdapter();

                System.Data.DataTable dtlistele24 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dalistele = new System.Data.SqlClient.SqlDataAdapter();

                System.Data.DataTable dtlistele3 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dalistele2 = new System.Data.SqlClient.SqlDataAdapter();

                System.Data.DataTable dtlistele2 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dalistele3 = new System.Data.SqlClient.SqlDataAdapter();

                System.Data.DataTable dtlistele = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dalistelemlzmtyenle = new System.Data.SqlClient.SqlDataAdapter();

                // Each product is handled on its own: quantity totals, lot consumption, valuation,
                // production shares, then profit.
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    // miktarl1 and miktarl2 both start as the outgoing quantity before the range
                    // start, and miktarl3 as the outgoing quantity inside the range. Each is then
                    // used up against purchase lots in a separate pass.
                    Decimal miktarl1, miktarl2, miktarl3, fifobirfiyatkz, fifomiktar, uretimbirfiyat;
                    miktarl1 = 0; miktarl2 = 0;
                    miktarl3 = 0; fifobirfiyatkz = 0; fifomiktar = 0; uretimbirfiyat = 0;

                    // Zeroing every result column lets the += style updates below start from a
                    // number rather than DBNull.
                    dt.Rows[x]["devreden"] = 0; dt.Rows[x]["eklenen"] = 0; dt.Rows[x]["devekl"] = 0; dt.Rows[x]["satilan"] = 0; dt.Rows[x]["kalan"] = 0;
                    dt.Rows[x]["deveklstokdegeri"] = 0; dt.Rows[x]["satmaltopalisdegeri"] = 0; dt.Rows[x]["toplamsatisdegeri"] = 0; dt.Rows[x]["devrkalanstokdegeri"] = 0; dt.Rows[x]["brutkar"] = 0;

                    // Set only when an in-range code-8 movement is found, so the recipe queries
                    // run only for products that need them.
                    bool ara = false;

                    dtmiktarlar = new System.Data.DataTable();
                    // Code 1 movements are left out, and the order by date then id is what makes
                    // the lot passes below first-in-first-out.
                    dalucretlistele2 = new System.Data.SqlClient.SqlDataAdapter("Select islem,tarih,miktar,birimfiyat3,birimfiyatkz,uretimislemid,uretimsatisid,id, (select yer from hareket where hareket.id = hareketdetay.anaislemid) as yer, (select yerid from hareket where hareket.id = hareketdetay.anaislemid) as yerid from hareketdetay where islem<>1 and urunid = @urunid order by tarih, id", sqlbaglan2);
                    dalucretlistele2.SelectCommand.Parameters.AddWithValue("@urunid", dt.Rows[x]["id"]);
                    dalucretlistele2.Fill(dtmiktarlar);

                    // miktarl1 and miktarl2 hold the quantity still left in each lot after
                    // consumption, birfiyl1 holds the lot's unit price, and uretimvar marks the
                    // code-8 rows.
                    dtmiktarlar.Columns.Add("miktarl1", typeof(decimal));
                    dtmiktarlar.Columns.Add("miktarl2", typeof(decimal));
                    dtmiktarlar.Columns.Add("birfiyl1", typeof(decimal));
                    dtmiktarlar.Columns.Add("uretimvar", typeof(string));

                    // Movements after the end date are ignored here. Before the start, incoming
                    // adds to and outgoing subtracts from the carried-over quantity. Inside the
                    // range, they feed the added and outgoing totals.
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) < baslangic)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                            {
                                dt.Rows[x]["devreden"] = Convert.ToDecimal(dt.Rows[x]["devreden"].ToString()) + Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "3" || dtmiktarlar.Rows[i]["islem"].ToString() == "7" || dtmiktarlar.Rows[i]["islem"].ToString() == imalatislemno) //satış
                            {
                                dt.Rows[x]["devreden"] = Convert.ToDecimal(dt.Rows[x]["devreden"].ToString()) - Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                        }
                        // Both bounds are inclusive.
                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) >= baslangic && Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) <= bitis)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                            {
                                dt.Rows[x]["eklenen"] = Convert.ToDecimal(dt.Rows[x]["eklenen"].ToString()) + Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "3" || dtmiktarlar.Rows[i]["islem"].ToString() == "7" || dtmiktarlar.Rows[i]["islem"].ToString() == imalatislemno)//satış
                            {
                                dt.Rows[x]["satilan"] = Convert.ToDecimal(dt.Rows[x]["satilan"].ToString()) + Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                        }
                    }
                    // Example: 10 bought and 4 sold before the start, then 5 bought and 6 sold in
                    // range, gives devreden 6, eklenen 5, devekl 11, satilan 6 and kalan 5.
                    dt.Rows[x]["devekl"] = Convert.ToDecimal(dt.Rows[x]["devreden"].ToString()) + Convert.ToDecimal(dt.Rows[x]["eklenen"].ToString());
                    dt.Rows[x]["kalan"] = Convert.ToDecimal(dt.Rows[x]["devekl"].ToString()) - Convert.ToDecimal(dt.Rows[x]["satilan"].ToString());



                    // Every row, outgoing ones included, gets its full quantity copied into both
                    // lot columns. Only rows with code 2 or 6 are read from those columns later.
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {
                        dtmiktarlar.Rows[i]["miktarl1"] = dtmiktarlar.Rows[i]["miktar"].ToString();
                        dtmiktarlar.Rows[i]["miktarl2"] = dtmiktarlar.Rows[i]["miktar"].ToString();

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) < baslangic)
                        {
                            // The cost passes treat codes 3, 7 and the production-use code picked
                            // above as outgoing, as the quantity totals do.
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "3" || dtmiktarlar.Rows[i]["islem"].ToString() == "7" || dtmiktarlar.Rows[i]["islem"].ToString() == imalatislemno) //satış
                            {
                                    miktarl1 += Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                                    miktarl2 += Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                        }

                        // miktarl3 ends up equal to the satilan total for this product.
                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) >= baslangic && Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) <= bitis)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "3" || dtmiktarlar.Rows[i]["islem"].ToString() == "7" || dtmiktarlar.Rows[i]["islem"].ToString() == imalatislemno) //satış
                            {
                                        miktarl3 += Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                        }
                    }

                    // Pre-start outgoing is used up against pre-start lots only, in date order.
                    // Example: lots of 10 and 5, with 12 sold before the start, leave the first
                    // lot at 0 and the second at 3. If sales exceed these lots, all of them reach
                    // 0 and the rest is dropped.
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) < baslangic)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                            {
                                // An exact match empties the lot and finishes the consumption.
                                if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString()) == miktarl1)
                                {
                                    dtmiktarlar.Rows[i]["miktarl1"] = 0;
                                    miktarl1 = 0;
                                    break;
                                }
                                else
                                {
                                    // A lot smaller than what is still owed is emptied, and the
                                    // loop moves on. The next test then sees 0 and does not fire.
                                    if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString()) < miktarl1)
                                    {
                                        miktarl1 -= Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString());
                                        dtmiktarlar.Rows[i]["miktarl1"] = 0;
                                    }
                                    // A larger lot keeps its surplus, and consumption stops. When
                                    // nothing was sold before the start, this branch leaves the
                                    // first lot unchanged.
                                    if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString()) > miktarl1)
                                    {
                                        dtmiktarlar.Rows[i]["miktarl1"] = Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString()) - miktarl1;
                                        miktarl1 = 0;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // This repeats the same consumption on miktarl2 but with no date test. If
                    // pre-start outgoing is more than the pre-start lots hold, it spills into
                    // in-range and later lots. What remains in miktarl2 is the stock the in-range
                    // outgoing is costed against.
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {
                        if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                        {
                            if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) == miktarl2)
                            {
                                dtmiktarlar.Rows[i]["miktarl2"] = 0;
                                miktarl2 = 0;
                                break;
                            }
                            else
                            {
                                if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) < miktarl2)
                                {
                                    miktarl2 -= Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString());
                                    dtmiktarlar.Rows[i]["miktarl2"] = 0;
                                }
                                if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) > miktarl2)
                                {
                                    dtmiktarlar.Rows[i]["miktarl2"] = Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) - miktarl2;
                                    miktarl2 = 0;
                                    break;
                                }
                            }
                        }
                    }

                    // Valuation pass. It builds the value of carried plus added stock, records lot
                    // prices for costing, and totals sale value.
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) < baslangic)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                            {
                                // Only the part of a pre-start lot left after pre-start sales adds
                                // to stock value, at that lot's price.
                                if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString()) > 0)
                                {
                                    fifobirfiyatkz = 0;
                                    // The birimfiyatkz price is used when present, and birimfiyat3
                                    // otherwise. The same choice is made for every price in this
                                    // method.
                                    if (dtmiktarlar.Rows[i]["birimfiyatkz"].ToString() != "") fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyatkz"].ToString()); else fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyat3"].ToString());
                                    dt.Rows[x]["deveklstokdegeri"] = Convert.ToDecimal(dt.Rows[x]["deveklstokdegeri"].ToString()) + fifobirfiyatkz * Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl1"].ToString());
                                }

                            }
                        }

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) >= baslangic && Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) <= bitis)
                        {
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                            {
                                fifobirfiyatkz = 0;
                                if (dtmiktarlar.Rows[i]["birimfiyatkz"].ToString() != "") fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyatkz"].ToString()); else fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyat3"].ToString());
                                // In-range purchases add their full quantity to stock value, since
                                // no pre-start sale can consume them here.
                                dt.Rows[x]["deveklstokdegeri"] = Convert.ToDecimal(dt.Rows[x]["deveklstokdegeri"].ToString()) + fifobirfiyatkz * Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }
                        }

                        // The price is stored only on lots that still have quantity after the
                        // miktarl2 pass, and these are the only lots the costing pass reads.
                        if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                        {
                            if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) > 0)
                            {
                                fifobirfiyatkz = 0;
                                if (dtmiktarlar.Rows[i]["birimfiyatkz"].ToString() != "") fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyatkz"].ToString()); else fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyat3"].ToString());
                                dtmiktarlar.Rows[i]["birfiyl1"] = fifobirfiyatkz;
                            }
                        }

                        if (Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) >= baslangic && Convert.ToDateTime(dtmiktarlar.Rows[i]["tarih"].ToString()) <= bitis)
                        {
                            // Only code 3 adds sale value at its own price here. Code 8, when the
                            // setting picks it, is flagged and valued later through the recipe.
                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "3") //satış
                            {
                                fifobirfiyatkz = 0;
                                if (dtmiktarlar.Rows[i]["birimfiyatkz"].ToString() != "") fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyatkz"].ToString()); else fifobirfiyatkz = Convert.ToDecimal(dtmiktarlar.Rows[i]["birimfiyat3"].ToString());
                                dtmiktarlar.Rows[i]["uretimvar"] = "0";
                                // Codes 7 and the production-use code 5 still count in satilan and
                                // in cost, but they add no sale value.
                                dt.Rows[x]["toplamsatisdegeri"] = Convert.ToDecimal(dt.Rows[x]["toplamsatisdegeri"].ToString()) + fifobirfiyatkz * Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());
                            }

                            if (dtmiktarlar.Rows[i]["islem"].ToString() == "8" && imalatislemno == "8") //satış
                            {
                                        ara = true;
                                       dtmiktarlar.Rows[i]["uretimvar"] = "1";
                            }
                        }
                    }
                    ///////hesaplama/////////////////////////
                    for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                    {
                        // Costing pass. In-range outgoing is taken from the remaining lot
                        // quantities in first-in-first-out order, including lots dated after the
                        // end. Example: lots of 3 at 10 and 5 at 12 with 6 sold cost 30 + 3 × 12 =
                        // 66, and the second lot keeps 2.
                        if (dtmiktarlar.Rows[i]["islem"].ToString() == "2" || dtmiktarlar.Rows[i]["islem"].ToString() == "6") //alış
                        {
                            if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) > 0)
                            {

                                // With an exact match the whole lot is costed and the pass ends.
                                if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) == miktarl3)
                                {
                                    dt.Rows[x]["satmaltopalisdegeri"] = Convert.ToDecimal(dt.Rows[x]["satmaltopalisdegeri"].ToString()) + Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) * Convert.ToDecimal(dtmiktarlar.Rows[i]["birfiyl1"].ToString());
                                    dtmiktarlar.Rows[i]["miktarl2"] = 0;
                                    miktarl3 = 0;
                                    break;
                                }
                                else
                                {
                                    // When a lot holds less than the outgoing still owed, the
                                    // whole lot is costed and the loop goes on to the next lot.
                                    if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) < miktarl3)
                                    {
                                        dt.Rows[x]["satmaltopalisdegeri"] = Convert.ToDecimal(dt.Rows[x]["satmaltopalisdegeri"].ToString()) + Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) * Convert.ToDecimal(dtmiktarlar.Rows[i]["birfiyl1"].ToString());
                                        miktarl3 -= Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString());
                                        dtmiktarlar.Rows[i]["miktarl2"] = 0;
                                    }
                                    // Only the owed part is costed at this lot's price, and the
                                    // pass stops. If miktarl3 is already 0, this adds nothing and
                                    // stops. Outgoing beyond all lots is left uncosted.
                                    if (Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) > miktarl3)
                                    {
                                        dt.Rows[x]["satmaltopalisdegeri"] = Convert.ToDecimal(dt.Rows[x]["satmaltopalisdegeri"].ToString()) +
                                                                            miktarl3 * Convert.ToDecimal(dtmiktarlar.Rows[i]["birfiyl1"].ToString());
                                        dtmiktarlar.Rows[i]["miktarl2"] = Convert.ToDecimal(dtmiktarlar.Rows[i]["miktarl2"].ToString()) - miktarl3;
                                        miktarl3 = 0;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // For each flagged code-8 row, a share of the produced item's price is added
                    // to sale value, weighted by this product's average purchase price against the
                    // recipe's total.
                    if (ara == true)
                    {
                        for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                        {
                            if (dtmiktarlar.Rows[i]["uretimvar"].ToString() == "1") //satış
                            {
                                fifomiktar = 0;
                                dtlistele2 = new System.Data.DataTable();
                                // The row named by uretimsatisid supplies the produced item's unit
                                // price and its product id. If no row matches, Rows[0] throws.
                                dalistele3 = new System.Data.SqlClient.SqlDataAdapter("select birimfiyat3,birimfiyatkz,urunid from hareketdetay where id = @id", sqlbaglan2);
                                dalistele3.SelectCommand.Parameters.AddWithValue("@id", dtmiktarlar.Rows[i]["uretimsatisid"]);
                                dalistele3.SelectCommand.ExecuteNonQuery();
                                dalistele3.Fill(dtlistele2);
                                uretimbirfiyat = 0;
                                if (dtlistele2.Rows[0]["birimfiyatkz"].ToString() != "") uretimbirfiyat = Convert.ToDecimal(dtlistele2.Rows[0]["birimfiyatkz"].ToString()); else uretimbirfiyat = Convert.ToDecimal(dtlistele2.Rows[0]["birimfiyat3"].ToString());
                                dtlistele = new System.Data.DataTable();
                                // The recipe lines for the produced product give each ingredient
                                // product and its quantity.
                                dalistelemlzmtyenle = new System.Data.SqlClient.SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid = @uretimid", sqlbaglan2);
                                dalistelemlzmtyenle.SelectCommand.Parameters.AddWithValue("@uretimid", dtlistele2.Rows[0]["urunid"]);
                                dalistelemlzmtyenle.SelectCommand.ExecuteNonQuery();
                                dalistelemlzmtyenle.Fill(dtlistele);
                                dtlistele.Columns.Add("gereklisut1", typeof(decimal));
                                dtlistele.Columns.Add("gereklisut2", typeof(decimal));

                                decimal gereklisut1top = 0; decimal urunidsutuni = 0;
                                for (int j = 0; j < dtlistele.Rows.Count; j++)
                                {
                                    dtlistele24 = new System.Data.DataTable();
                                    // Every purchase movement of the ingredient is fetched, and
                                    // its prices are averaged without weighting by quantity.
                                    dalistele = new System.Data.SqlClient.SqlDataAdapter("select birimfiyat3,birimfiyatkz from hareketdetay where urunid = @urunid and (islem=2 or islem=6) order by tarih, id", sqlbaglan2);
                                    dalistele.SelectCommand.Parameters.AddWithValue("@urunid", dtlistele.Rows[j]["kulurunid"]);
                                    dalistele.SelectCommand.ExecuteNonQuery();
                                    dalistele.Fill(dtlistele24);
                                    decimal alisutop = 0;
                                    for (int k = 0; k < dtlistele24.Rows.Count; k++)
                                    {
                                        fifobirfiyatkz = 0;
                                        if (dtlistele24.Rows[k]["birimfiyatkz"].ToString() != "") fifobirfiyatkz = Convert.ToDecimal(dtlistele24.Rows[k]["birimfiyatkz"].ToString()); else fifobirfiyatkz = Convert.ToDecimal(dtlistele24.Rows[k]["birimfiyat3"].ToString());
                                        alisutop += fifobirfiyatkz;
                                    }
                                    // The average is rounded to 4 places, away from zero. An
                                    // ingredient with no purchases averages 0.
                                    if (dtlistele24.Rows.Count > 0) alisutop = Math.Round(alisutop / dtlistele24.Rows.Count, 4, MidpointRounding.AwayFromZero);
                                    dtlistele.Rows[j]["gereklisut1"] = alisutop;
                                    // gereklisut2 is the line value, average price times recipe
                                    // quantity, and it is summed into the recipe total.
                                    dtlistele.Rows[j]["gereklisut2"] = Math.Round(alisutop * Convert.ToDecimal(dtlistele.Rows[j]["miktar"].ToString()), 4, MidpointRounding.AwayFromZero);

                                    gereklisut1top += Convert.ToDecimal(dtlistele.Rows[j]["gereklisut2"].ToString());
                                    // When this product appears as an ingredient, its per-unit
                                    // average is kept, not its line value. If it appears more than
                                    // once, the last line wins.
                                    if (dt.Rows[x]["id"].ToString() == dtlistele.Rows[j]["kulurunid"].ToString())
                                    {
                                        urunidsutuni = Convert.ToDecimal(dtlistele.Rows[j]["gereklisut1"].ToString());
                                    }

                                }
                                gereklisut1top = Math.Round(gereklisut1top, 4, MidpointRounding.AwayFromZero);
                                // Example: the produced price is 100, this product averages 5 on a
                                // line of 2 (value 10), another line is valued 30, the total is 40
                                // and 4 units moved, giving 100 × 5 / 40 × 4 = 50. A zero total or
                                // a product absent from the recipe leaves 0.
                                if (gereklisut1top != 0) fifomiktar = uretimbirfiyat * urunidsutuni / gereklisut1top * Convert.ToDecimal(dtmiktarlar.Rows[i]["miktar"].ToString());




                                fifomiktar = Math.Round(fifomiktar, 4, MidpointRounding.AwayFromZero);


                                dt.Rows[x]["toplamsatisdegeri"] = Convert.ToDecimal(dt.Rows[x]["toplamsatisdegeri"].ToString()) + fifomiktar;
                            }
                        }
                    }



                    /////////////işlem/////////////////////////
                    dt.Rows[x]["devrkalanstokdegeri"] = Convert.ToDecimal(dt.Rows[x]["deveklstokdegeri"].ToString()) - Convert.ToDecimal(dt.Rows[x]["satmaltopalisdegeri"].ToString());
                    // Gross profit and the remaining stock value just above both subtract the same
                    // cost of goods sold.
                    dt.Rows[x]["brutkar"] = Convert.ToDecimal(dt.Rows[x]["toplamsatisdegeri"].ToString()) - Convert.ToDecimal(dt.Rows[x]["satmaltopalisdegeri"].ToString());


                    // Because it runs once per product, the form keeps repainting the bar during a
                    // long run.
                    Application.DoEvents(); // Windows'un bekleyen mesajlarını işlemesini sağlar
                    Cursor.Current = Cursors.WaitCursor;
                    try { progressBar1.Value += 1; } catch { }
                    // The percentage is truncated, so 1 of 3 products shows %33.
                    label_progbar.Text = "%" + ((int)((double)progressBar1.Value / progressBar1.Maximum * 100d)).ToString();
                    // The label is re-centred in the group box after each text change, since the
                    // text width changes.
                    label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                    if (label_progbar.Text == "%100")
                    {
                        progressBar1.Refresh();
                        label_progbar.Refresh();
                    }
                }

                // These are disposed only after the loop, so they must not be used again after
                // this point.
                dtmiktarlar.Dispose();
                dalucretlistele2.Dispose();

                dtlistele24.Dispose();
                dalistele.Dispose();

                dtlistele3.Dispose();
                dalistele2.Dispose();

                dtlistele2.Dispose();
                dalistele3.Dispose();

                dtlistele.Dispose();
                dalistelemlzmtyenle.Dispose();

                // The connection is closed only here, after every product has been processed.
                sqlbaglan2.Close();
        }
    }
}
