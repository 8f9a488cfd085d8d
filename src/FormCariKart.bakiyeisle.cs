/*
 * Fills and totals the movement grids of FormCariKart for the record formCariKartCariId, reading
 * the hareket, hareketdetay and urunler tables from a LocalDB database file attached from the
 * application's data folder. sorguut groups product quantities of islem 2 and 3 movements into
 * c1FlexGridut1, and sorguta loads islem 4, 5, 10 and 11 movements into c1FlexGridta1. Each of
 * them binds its DataTable first and then calls the preparation methods that look columns up by
 * name. gr1thaz and grta1thaz fold a detail grid into a small summary grid keyed by label and pt.
 * bakiyeisle writes a running balance into c1FlexGrid1, starting from the total of the movements
 * that come before its first shown row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Transactions;
using System.Security.AccessControl;
using System.Xml.Serialization;
using System.ServiceModel.Configuration;
using System.Runtime.Serialization.Json;
using System.Net.Http;
using System.Web;

using C1.C1Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic.CompilerServices;


namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch with one total for each distinct pair of islem text
        /// and pt found in c1FlexGrid1, skipping rows whose islem is empty. For example, rows X/A
        /// 1250, X/A 750 and X/B 100 give two summary rows: X 2000 A and X 100 B.
        /// </summary>
        private void gr1thaz()
        {
            // Resetting the column count and names on each call lets the name-based indexers below
            // work whatever the grid held before.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = ""; // PT
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            // Cutting back to the header row throws away totals from an earlier call, so calling
            // this again does not add the amounts twice.
            c1FlexGridt1.Rows.Count = 1; //toplam baþlýðý

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "islem"].ToString() != "")
                {
                    bool varmi = false;
                    // The grid cell text is passed through Zalsatia.gruplandirmayiKaldir before
                    // Convert.ToDecimal. The running total read back from the summary cell on a
                    // match goes through the same path.
                    decimal miktar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "tutar"].ToString()));
                    // Linear search over the summary rows built so far. The first row that matches
                    // both pt and label gets the amount added, and the search stops there.
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGrid1[i, "islem"].ToString() == c1FlexGridt1[j, "toplam"].ToString())
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + miktar;
                            varmi = true;
                            break;
                        }
                    }
                    // With no match the label and pt pair is new, so it is appended as a row
                    // seeded with this amount.
                    if (!varmi)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[i, "islem"].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = miktar;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                    }
                }


            }

            //- satýrlarý punto5 satýr stili yap - start
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // Only data rows below the header get the punto5 style. The block is skipped when
                // no totals were produced.
                CellRange cr;
                cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
            // The two sorts run in turn, first by toplam and then by pt, so the final order is
            // ascending by pt.
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["toplam"].Index);
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);
            // Row -1 leaves the summary grid with no current row.
            c1FlexGridt1.Row = -1;
        }


        /// <summary>
        /// Builds a table of product quantities for the islem 2 and 3 movements of
        /// formCariKartCariId and binds it to c1FlexGridut1. Each hareket header costs one more
        /// query for its hareketdetay lines, so n headers mean n+1 queries on the one open
        /// connection.
        /// </summary>
        private void sorguut()
        {
            Cursor.Current = Cursors.WaitCursor;

            // dt1 is the result table. Quantities are summed in toplam, keyed by the translated
            // islem label together with kodno.
            DataTable dt1 = new DataTable();

            dt1.Columns.Add("islem", typeof(String));
            dt1.Columns.Add("kodno", typeof(String));
            dt1.Columns.Add("adi", typeof(String));
            dt1.Columns.Add("toplam", typeof(decimal));
            dt1.Columns.Add("olcu", typeof(String));

            SqlConnection cn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';Integrated Security=True;Connect Timeout=30;Encrypt=False");
            cn.Open(); // Open Connection

            DataTable dt2 = new DataTable();

            SqlDataAdapter da;
            string metin = "";
            // Style 104 expects dd.mm.yyyy. The filter writes the dates in that exact form so
            // SQL Server reads them in that style. Both ends of the range are inclusive.
            if (checkBoxut1.Checked)
                metin = metin + " and convert(datetime,tarih,104)>=convert(datetime,'" + dateTimePickerut1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104) and convert(datetime,tarih,104)<=convert(datetime,'" + dateTimePickerut2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture) + "',104)";
            // The record id and the optional date filter are joined into the SQL text. yer='m' and
            // yerid restrict the rows to this record's movements.
            da = new SqlDataAdapter("select islem,id from hareket where (islem=2 or islem=3) and yer='m' and yerid=" + formCariKartCariId.ToString() + metin, cn);

            da.Fill(dt2);

            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DataTable dt3 = new DataTable();
                // Each subquery looks up one urunler field by urunid. A line whose urunid has no
                // urunler row comes back with null kodno, adi and olcu, and ToString turns those
                // into empty text.
                SqlDataAdapter da3 = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, miktar,(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu from hareketdetay where (islem=2 or islem=3) and anaislemid=" + dt2.Rows[i]["id"].ToString(), cn);

                da3.Fill(dt3);

                // The labels come from Zalsatia.dil, so the grouping below compares translated
                // text. islem 2 maps to alındı and 3 to satıldı, and the query admits no other
                // value.
                String islem2 = "";
                if (dt2.Rows[i]["islem"].ToString() == "2")
                {
                    islem2 = Zalsatia.dil.Get("Standart", "alındı");
                }
                if (dt2.Rows[i]["islem"].ToString() == "3")
                {
                    islem2 = Zalsatia.dil.Get("Standart", "satıldı");
                }

                for (int j = 0; j < dt3.Rows.Count; j++)
                {
                    bool varmi = false;
                    // The key includes the label, so buying and selling the same kodno give two
                    // rows. adi and olcu are taken from the first line seen for a key. For
                    // example, purchase lines of kodno 100 with miktar 3 and 2 give one row with
                    // toplam 5.
                    for (int k = 0; k < dt1.Rows.Count; k++)
                    {

                        if (islem2 == dt1.Rows[k]["islem"].ToString() && dt3.Rows[j]["kodno"].ToString() == dt1.Rows[k]["kodno"].ToString())
                        {
                            dt1.Rows[k]["toplam"] = Convert.ToDecimal(dt1.Rows[k]["toplam"]) + Convert.ToDecimal(dt3.Rows[j]["miktar"]);
                            varmi = true;
                            break;
                        }
                    }
                    if (!varmi)
                    {
                        DataRow drw = dt1.NewRow();
                        drw["islem"] = islem2;
                        drw["kodno"] = dt3.Rows[j]["kodno"].ToString();
                        drw["adi"] = dt3.Rows[j]["adi"].ToString();
                        drw["toplam"] = Convert.ToDecimal(dt3.Rows[j]["miktar"]);
                        drw["olcu"] = dt3.Rows[j]["olcu"].ToString();
                        dt1.Rows.Add(drw);
                    }
                }

                dt3.Dispose();
                da3.Dispose();
            }

            dt2.Dispose();
            da.Dispose();
            cn.Close();

            // Sorting the DefaultView and copying it with ToTable puts the adi, then islem, order
            // into the bound table itself.
            dt1.DefaultView.Sort = "adi asc, islem asc";

            dt1 = dt1.DefaultView.ToTable();

            c1FlexGridut1.DataSource = dt1;

            // grut1haz must run after DataSource is set, because it addresses header cells by the
            // column names that the binding creates.
            grut1haz();


            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes translated captions over the bound column names in the header row and sets the
        /// fixed-row font to 8 points. It then clears the current row and passes the grid with the
        /// key c_c_carikartut to Zalsatia.gridsutunolcuoku.
        /// </summary>
        private void grut1haz()
        {
            c1FlexGridut1[0, "islem"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_islem");
            c1FlexGridut1[0, "kodno"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_kodno");
            c1FlexGridut1[0, "adi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_adi");
            c1FlexGridut1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_toplam");
            c1FlexGridut1[0, "olcu"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_olcu");

            c1FlexGridut1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGridut1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridut1.Row = -1;
            Zalsatia.gridsutunolcuoku(c1FlexGridut1, "c_c_carikartut");
        }

        /// <summary>
        /// Loads the islem 4, 5, 10 and 11 movements of this record whose cs_tah is 'n', ordered by
        /// cs_tarih and then id. It adds a display column islemgor, fills in readable kind texts
        /// and binds the table to c1FlexGridta1.
        /// </summary>
        private void sorguta()
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection cn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';Integrated Security=True;Connect Timeout=30;Encrypt=False");
            cn.Open(); // Open Connection

            DataTable dt1 = new DataTable();

            //grid de yazdýrýlan tarih cs_tarih için cs_tarih olarak çekiyoruz

            SqlDataAdapter da = new SqlDataAdapter("select cs_tarih,tutar,pt,avtakvimtur,aciklama,islem,yer2,id from hareket where (islem=4 or islem=5 or islem=10 or islem=11) and cs_tah='n' and yer='m' and yerid=" + formCariKartCariId.ToString() + " order by cs_tarih,id", cn);

            da.Fill(dt1);
            // SetOrdinal(0) places the new islemgor column first, so it becomes the first grid
            // column once the table is bound.
            dt1.Columns.Add("islemgor", typeof(String)).SetOrdinal(0);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // islem 5 and 10 read as alınacak, and 4 and 11 as verilecek. The query lets no
                // other islem through, so every row gets a label.
                if (dt1.Rows[i]["islem"].ToString() == "5" || dt1.Rows[i]["islem"].ToString() == "10")
                {
                    dt1.Rows[i]["islemgor"] = Zalsatia.dil.Get("Standart", "alınacak");
                }
                if (dt1.Rows[i]["islem"].ToString() == "4" || dt1.Rows[i]["islem"].ToString() == "11")
                {
                    dt1.Rows[i]["islemgor"] = Zalsatia.dil.Get("Standart", "verilecek");
                }
                // avtakvimtur is rewritten by yer2. For 't', only an empty value is replaced with
                // açıkhesap. For 'c' and 's', the value is always replaced with the yerturu_cek or
                // yerturu_senet text.
                if (dt1.Rows[i]["yer2"].ToString() == "t")
                {
                    if (dt1.Rows[i]["avtakvimtur"].ToString() == "")
                    {
                        dt1.Rows[i]["avtakvimtur"] = Zalsatia.dil.Get("Standart", "açıkhesap");

                    }

                }
                if (dt1.Rows[i]["yer2"].ToString() == "c")
                    dt1.Rows[i]["avtakvimtur"] = Zalsatia.dil.Get("Standart", "yerturu_cek");

                if (dt1.Rows[i]["yer2"].ToString() == "s")
                    dt1.Rows[i]["avtakvimtur"] = Zalsatia.dil.Get("Standart", "yerturu_senet");

            }

            // Binding comes before grta1haz and grta1thaz because both read columns by name, and
            // grta1thaz totals the bound rows. The adapter and connection are released only after
            // that.
            c1FlexGridta1.DataSource = dt1;

            grta1haz();
            grta1thaz();

            da.Dispose();
            cn.Close();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Captions the bound columns, hides islem, yer2 and id, and formats tutar with two
        /// decimals. It clears the current row and disables buttonta_secsil and buttonta_secduz at
        /// the same time. It then applies Zalsatia.gridsutunolcuoku with the key c_c_carikarttak,
        /// followed by grta1renk.
        /// </summary>
        private void grta1haz()
        {
            c1FlexGridta1[0, "islemgor"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_islemgor");
            c1FlexGridta1[0, "cs_tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_cs_tarih");
            c1FlexGridta1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_tutar");
            c1FlexGridta1[0, "pt"] = ""; // PT
            c1FlexGridta1[0, "avtakvimtur"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_avtakvimtur");
            c1FlexGridta1[0, "aciklama"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_aciklama");

            c1FlexGridta1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGridta1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;



            c1FlexGridta1.Cols["islem"].Visible = false;
            c1FlexGridta1.Cols["yer2"].Visible = false;
            c1FlexGridta1.Cols["id"].Visible = false;
            c1FlexGridta1.Cols["tutar"].Format = "N2";
            c1FlexGridta1.Row = -1;

            buttonta_secsil.Enabled = false;
            buttonta_secduz.Enabled = false;
            Zalsatia.gridsutunolcuoku(c1FlexGridta1, "c_c_carikarttak");

            grta1renk();

        }

        /// <summary>
        /// Performs the same folding as gr1thaz, but reads c1FlexGridta1 and keys by islemgor and
        /// pt. It does not skip rows with an empty label, so every bound row is counted. For
        /// example, two verilecek rows of 500 and 250 in one pt give a single row of 750.
        /// </summary>
        private void grta1thaz()
        {
            c1FlexGridtat1.Cols.Count = 3;
            c1FlexGridtat1.Cols[0].Name = "toplam";
            c1FlexGridtat1.Cols[1].Name = "tutar";
            c1FlexGridtat1.Cols[2].Name = "pt";

            c1FlexGridtat1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1t_toplam");
            c1FlexGridtat1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1t_tutar");
            c1FlexGridtat1[0, "pt"] = ""; // PT
            c1FlexGridtat1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5F);
            c1FlexGridtat1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridtat1.Rows.MaxSize = 15;

            c1FlexGridtat1.Cols["tutar"].Format = "N2";
            c1FlexGridtat1.Cols["toplam"].Width = 50;
            c1FlexGridtat1.Cols["tutar"].Width = 50;
            c1FlexGridtat1.Cols["pt"].Width = 15;
            // Cutting back to the header row discards totals from a previous run before the rows
            // are folded again.
            c1FlexGridtat1.Rows.Count = 1; //toplam baþlýðý

            for (int i = 1; i < c1FlexGridta1.Rows.Count; i++)
            {
                bool varmi = false;
                // The amount is parsed through Zalsatia.gruplandirmayiKaldir in the same way as
                // the summary cell it is added to.
                decimal miktar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridta1[i, "tutar"].ToString()));
                for (int j = 1; j < c1FlexGridtat1.Rows.Count; j++)
                {
                    if (c1FlexGridta1[i, "pt"].ToString() == c1FlexGridtat1[j, "pt"].ToString() && c1FlexGridta1[i, "islemgor"].ToString() == c1FlexGridtat1[j, "toplam"].ToString())
                    {
                        c1FlexGridtat1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridtat1[j, "tutar"].ToString())) + miktar;
                        varmi = true;
                        break;
                    }
                }
                if (!varmi)
                {
                    c1FlexGridtat1.Rows.Add();
                    c1FlexGridtat1[c1FlexGridtat1.Rows.Count - 1, "toplam"] = c1FlexGridta1[i, "islemgor"].ToString();
                    c1FlexGridtat1[c1FlexGridtat1.Rows.Count - 1, "tutar"] = miktar;
                    c1FlexGridtat1[c1FlexGridtat1.Rows.Count - 1, "pt"] = c1FlexGridta1[i, "pt"].ToString();
                }
            }
            //- satýrlarý punto5 satýr stili yap - start
            if (c1FlexGridtat1.Rows.Count > 1)
            {
                CellRange cr;
                // The punto5 style is applied only when at least one total row exists below the
                // header.
                cr = c1FlexGridtat1.GetCellRange(1, 0, c1FlexGridtat1.Rows.Count - 1, c1FlexGridtat1.Cols.Count - 1);
                cr.Style = c1FlexGridtat1.Styles["punto5"];
            }
            // The final sort on pt sets the order that is left in the summary grid.
            c1FlexGridtat1.Sort(SortFlags.Ascending, c1FlexGridtat1.Cols["toplam"].Index);
            c1FlexGridtat1.Sort(SortFlags.Ascending, c1FlexGridtat1.Cols["pt"].Index);
            c1FlexGridtat1.Row = -1;
        }

        /// <summary>
        /// Writes a running balance into the bakiye columns of every c1FlexGrid1 row. The opening
        /// value is the signed total of this record's movements that come before the id in grid row
        /// 1, taken in tarih, saat, id order. Rows with cs_devir set and islem 10 and 11 are left
        /// out of that total. The grid rows then carry the balance forward one by one.
        /// </summary>
        private void bakiyeisle()
        {
            SqlConnection cn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';Integrated Security=True;Connect Timeout=30;Encrypt=False");
            cn.Open(); // Open Connection

            DataTable dt1 = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select islem,tutar,pt,kur,kurislem,id from hareket where yer='m' and yerid=" + formCariKartCariId + "and cs_devir is null and islem<>10 and islem<>11 order by tarih,saat,id", cn);
            da.Fill(dt1);
            decimal bakiye = 0;

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // The loop stops at the id of grid row 1. If that id is not among the queried
                // rows, every queried row is summed. Grid row 1 must exist, because its id is read
                // on every pass.
                if (Convert.ToInt32(dt1.Rows[i]["id"]) == Convert.ToInt32(c1FlexGrid1[1, "id"].ToString()))
                    break;
                decimal tutar = 0;
                try
                {
                    // An amount in a pt other than cariHesapPt is converted with kur: '*'
                    // multiplies and '/' divides, and the result is rounded to 2 places away from
                    // zero. For example, 100 with kur 3 and '/' gives 33.33. Any other kurislem,
                    // or any failed parse or division, leaves tutar at 0.
                    if (dt1.Rows[i]["pt"].ToString() != cariHesapPt)
                    {
                        if (dt1.Rows[i]["kurislem"].ToString() == "*")
                            tutar = Math.Round(Convert.ToDecimal(dt1.Rows[i]["tutar"]) * Convert.ToDecimal(dt1.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                        if (dt1.Rows[i]["kurislem"].ToString() == "/")
                            tutar = Math.Round(Convert.ToDecimal(dt1.Rows[i]["tutar"]) / Convert.ToDecimal(dt1.Rows[i]["kur"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        tutar = Convert.ToDecimal(dt1.Rows[i]["tutar"]);
                    }
                }
                catch { }
                // islem 3, 4 and 6 raise the balance, and 2, 5 and 7 lower it. Any other islem
                // adds nothing.
                if (dt1.Rows[i]["islem"].ToString() == "2") // alýþ
                    bakiye = bakiye - tutar;
                if (dt1.Rows[i]["islem"].ToString() == "3") // satýþ
                    bakiye = bakiye + tutar;
                if (dt1.Rows[i]["islem"].ToString() == "4") // ödeme
                    bakiye = bakiye + tutar;
                if (dt1.Rows[i]["islem"].ToString() == "5") // tahsilat
                    bakiye = bakiye - tutar;
                if (dt1.Rows[i]["islem"].ToString() == "6") // bor devir
                    bakiye = bakiye + tutar;
                if (dt1.Rows[i]["islem"].ToString() == "7") // alacak devir
                    bakiye = bakiye - tutar;

            }
            dt1.Dispose();
            da.Dispose();
            cn.Close();


            // Grid rows are matched by translated islem text rather than by code, using the same
            // signs as the database loop. The balance keeps accumulating from the opening value.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                decimal tutar = 0;
                try
                {
                    if (c1FlexGrid1[i, "pt"].ToString() != cariHesapPt)
                    {
                        if (c1FlexGrid1[i, "kurislem"].ToString() == "*")
                            tutar = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "tutar"].ToString()) * Convert.ToDecimal(c1FlexGrid1[i, "kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                        if (c1FlexGrid1[i, "kurislem"].ToString() == "/")
                            tutar = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "tutar"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        tutar = Convert.ToDecimal(c1FlexGrid1[i, "tutar"].ToString());
                    }
                }
                catch { }
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) // alýþ
                    bakiye = bakiye - tutar;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) // satýþ
                    bakiye = bakiye + tutar;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) // ödeme
                    bakiye = bakiye + tutar;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) // tahsilat
                    bakiye = bakiye - tutar;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) // bor
                    bakiye = bakiye + tutar;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) // alacak
                    bakiye = bakiye - tutar;

                // A positive balance goes to bakiyeborc, and a negative one goes to bakiyealacak
                // as its absolute value. For a non-zero balance only that one column is written,
                // and zero writes 0 to both. For example, from 0, a satışyapıldı row of 150 shows
                // bakiyeborc 150. An ödemealındı row of 200 after it gives -50 and shows
                // bakiyealacak 50.
                if (bakiye > 0)
                {
                    c1FlexGrid1[i, "bakiyeborc"] = Math.Abs(bakiye);
                }
                if (bakiye < 0)
                {
                    c1FlexGrid1[i, "bakiyealacak"] = Math.Abs(bakiye);
                }
                if (bakiye == 0)
                {
                    c1FlexGrid1[i, "bakiyeborc"] = 0;
                    c1FlexGrid1[i, "bakiyealacak"] = 0;
                }
                // bakiyept is set to cariHesapPt, the unit the balance is kept in after the
                // conversion above.
                c1FlexGrid1[i, "bakiyept"] = cariHesapPt;

            }
            // Row -1 leaves c1FlexGrid1 with no current row after the balances are written.
            c1FlexGrid1.Row = -1;
        }
    }
}
