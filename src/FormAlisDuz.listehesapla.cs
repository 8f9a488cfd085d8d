/*
 * Computes every line and total of the purchase grid c1FlexGrid1 and writes them back into the
 * grid and the summary labels. listehesapla runs in stages. It first spreads the amount in
 * faturaaltiskontoTutar over the rows, then prices each row by its hesapyontem mode, then converts
 * unit prices when a row's fiyat2pt differs from comboBoxtpt. Last, it regroups rows by rate to
 * compute the label totals. geneltoplamdegistir rescales unit prices toward a typed grand total
 * and then calls listehesapla. gr1butondurum sets button and field state from the row count. All
 * three share the grid, faturaaltiskontoTutar, and the static state read from Zalsatia and Ayar.
 */
using Hugin.Common;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        /// <summary>
        /// Recomputes the whole grid from its input columns (toplamfiyat, hambirimfiyat, miktar,
        /// iskonto, kdv, otv, oiv, tevkifat) and its hesapyontem mode. It then refreshes every
        /// total label, so it must run after any row or discount change.
        /// </summary>
        private void listehesapla()
        {
            // The wait cursor stays until the last line sets Cursors.Default again.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Reset before the scan so that, once all rows are gone, the currency columns are
            // hidden again at the end.
            kurFiyatVar = false;

            // Every loop starts at row 1 because row 0 is not an item; the item count label later
            // shows Rows.Count - 1.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Zeroed on every run so that, when faturaaltiskontoTutar is 0, the later reads of
                // altiskontotutar at the row and total stages find 0 and not a stale share.
                c1FlexGrid1[i, "altiskontotutar"] = 0;
                // A row counts as having a currency price only when kurfiyat is non-null and not
                // empty.
                if (c1FlexGrid1[i, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[i, "kurfiyat"].ToString() != "")
                        kurFiyatVar = true;
                }
            }

            /// <summary>
            /// ------------------------------------------------------------
            /// FATURA ALTI ISKONTO HESAPLAMASI BASLANGIC
            /// ------------------------------------------------------------
            /// </summary>
            if (faturaaltiskontoTutar != 0)
            {
                // Sum of toplamfiyat over all rows; it is the denominator of each row's share
                // below.
                decimal toplamtutar = 0;

                decimal satirtoplami = 0;

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // The toplamfiyat text goes through Zalsatia.gruplandirmayiKaldir before
                    // Convert.ToDecimal, the same way it is read at every other place where this
                    // column is parsed.
                    toplamtutar = toplamtutar + Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));

                    // Forces every row into mode 1, because only the mode 1 branch subtracts
                    // altiskontotutar.
                    c1FlexGrid1[i, "hesapyontem"] = 1;
                }

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Each row's proportional share is rounded to 2 decimals. For example, a
                    // discount of 1.00 over three rows of 1.00 each gives 0.33 per row.
                    decimal itutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));

                    decimal isk = 0;
                    try
                    {
                        // If toplamtutar is 0, the division throws DivideByZeroException, the
                        // empty catch swallows it, and the row's share stays 0.
                        isk = Math.Round(itutar * faturaaltiskontoTutar / toplamtutar, 2, MidpointRounding.AwayFromZero);

                    }
                    catch
                    { }

                    // Shares are written per row here, and their rounded sum is kept in
                    // satirtoplami for the remainder check below.
                    c1FlexGrid1[i, "altiskontotutar"] = isk;

                    satirtoplami = satirtoplami + isk;
                }

                //farktutar
                if (faturaaltiskontoTutar != satirtoplami && c1FlexGrid1.Rows.Count > 1)
                {
                    // The rounding remainder goes to the first item row. In the example,
                    // satirtoplami is 0.99, so farktutar is 0.01 and row 1 becomes 0.34, making
                    // the shares add up exactly to faturaaltiskontoTutar.
                    decimal farktutar = faturaaltiskontoTutar - satirtoplami;

                    // Guarded by Rows.Count > 1, so row 1 exists whenever this runs.
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + farktutar;
                }
            }
            /// ------------------------------------------------------------
            /// FATURA ALTI ISKONTO HESAPLAMASI BITIS
            /// ------------------------------------------------------------

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // In mode 1, toplamfiyat is treated as the amount before the otv, oiv and kdv
                // percentages, which are added on top.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));

                    string isk = c1FlexGrid1[i, "iskonto"].ToString();

                    // The line discount comes from Zalsatia.iskontoHesapla on the raw iskonto
                    // text; the document does not show its format.
                    decimal iskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, isk);
                    c1FlexGrid1[i, "iskontotutar"] = iskontotutar;

                    decimal altiskontotutar = Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());

                    // For example, toplamfiyat 120, iskontotutar 10 and altiskontotutar 10 give an
                    // aratoplam of 100.00.
                    decimal aratoplam = Math.Round(toplamfiyat - iskontotutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = aratoplam;

                    decimal kdvdegeri = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());

                    decimal otvtutar = 0;
                    // An otv cell that is null or empty leaves otvtutar at 0; otherwise it is a
                    // percentage of aratoplam. For example, 100 with otv 10 gives 10.00.
                    if (c1FlexGrid1[i, "otv"] != null)
                        if (c1FlexGrid1[i, "otv"].ToString() != "")
                        {
                            decimal otv = Convert.ToDecimal(c1FlexGrid1[i, "otv"].ToString());
                            otvtutar = Math.Round(aratoplam / 100 * otv, 2, MidpointRounding.AwayFromZero);
                        }
                    c1FlexGrid1[i, "otvtutar"] = otvtutar;

                    decimal oivtutar = 0;

                    // The oiv column follows the same rule as otv: a percentage of aratoplam, or 0
                    // when the cell is null or empty.
                    if (c1FlexGrid1[i, "oiv"] != null && c1FlexGrid1[i, "oiv"].ToString() != "")
                    {
                        decimal oiv = Convert.ToDecimal(c1FlexGrid1[i, "oiv"].ToString());
                        oivtutar = Math.Round(aratoplam / 100 * oiv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[i, "oivtutar"] = oivtutar;

                    // With Ayar.otv_mod or Ayar.oiv_mod equal to 2, that tax is added to the kdv
                    // base. For example, aratoplam 100 plus otvtutar 10 at kdv 20 gives a kdvtutar
                    // of 22.00 instead of 20.00.
                    decimal kdvmatrahi = aratoplam;

                    if (Ayar.otv_mod == 2)
                        kdvmatrahi += otvtutar;

                    if (Ayar.oiv_mod == 2)
                        kdvmatrahi += oivtutar;

                    decimal kdvtutar = Math.Round(kdvmatrahi / 100 * kdvdegeri, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;

                    // tevkifattutar is derived from the rounded kdvtutar and the row's tevkifat
                    // text through Zalsatia.tevkifatHesapla, and is subtracted from the row total
                    // on the next step.
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[i, "tevkifat"].ToString());
                    c1FlexGrid1[i, "tevkifattutar"] = tevkifattutar;

                    c1FlexGrid1[i, "geneltoplam"] = aratoplam + otvtutar + oivtutar + kdvtutar - tevkifattutar;
                }

                // In mode 2, hambirimfiyat * miktar is a gross price that already includes kdv, so
                // the values are worked backwards. The row's otv and oiv are ignored and set to 0.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    decimal tutar = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);

                    decimal toplamfiyat = tutar;

                    string isk = c1FlexGrid1[i, "iskonto"].ToString();
                    decimal iskontotutar = Zalsatia.iskontoHesapla(tutar, isk);

                    // The line discount is taken off the gross amount before kdv is split out.
                    tutar = tutar - iskontotutar;

                    decimal kdvdegeri = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    kdvdegeri = (kdvdegeri / 100) + 1;
                    // Dividing by 1 + kdv/100 gives the net amount. For example, a gross of 120 at
                    // kdv 20 gives 120 / 1.2 = 100.00, with kdvtutar 20.00 as the rest.
                    decimal matrah = Math.Round(tutar / kdvdegeri, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = matrah;

                    decimal kdvtutar = tutar - matrah;
                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;

                    // toplamfiyat and iskontotutar are rewritten as net figures. With a gross of
                    // 120, a 10% discount, and kdv 20, the values are: toplamfiyat 100.00, matrah
                    // 90.00, iskontotutar 10.00. Later runs read hambirimfiyat again, not this
                    // toplamfiyat, so recomputing a mode 2 row does not compound.
                    toplamfiyat = Math.Round(toplamfiyat / kdvdegeri, 2, MidpointRounding.AwayFromZero);
                    decimal iskt = toplamfiyat - matrah;
                    c1FlexGrid1[i, "iskontotutar"] = iskt;
                    c1FlexGrid1[i, "toplamfiyat"] = toplamfiyat;

                    // The unit price shown is the net total per unit, rounded to
                    // Ayar.paraOndalikBasamak decimals.
                    decimal birimfiyat = Math.Round(toplamfiyat / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "birimfiyat"] = birimfiyat;

                    c1FlexGrid1[i, "otvtutar"] = 0;
                    c1FlexGrid1[i, "oivtutar"] = 0;
                    // geneltoplam is the gross after the discount, so kdv is part of it and not
                    // added again.
                    c1FlexGrid1[i, "geneltoplam"] = tutar;
                }

                ///--------------------------------------------------------------------------------------------------------------------------
                /// DOVIZI YERLI PARA BIRIMINE CEVIRME
                /// --------------------------------------------------------------------------------------------------------------------------
                if (comboBoxtpt.Text != c1FlexGrid1[i, "fiyat2pt"].ToString())
                {
                    // kur1 stays 0 when Zalsatia.kurIsareti2 is neither "*" nor "/".
                    decimal kur1 = 0;
                    // The converted unit price is based on the net aratoplam per unit, which by
                    // now has been set for both modes.
                    decimal brmfyt = Math.Round((Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString())), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                    // Converted prices keep at least 4 decimals, even when Ayar.paraOndalikBasamak
                    // is lower.
                    byte paraondalikbasamak2 = Ayar.paraOndalikBasamak;
                    if (paraondalikbasamak2 < 4)
                        paraondalikbasamak2 = 4;

                    // This call must come before the next lines, which read the static
                    // Zalsatia.kurIsareti2 and kurDegeri2. Those fields are looked up by the two
                    // currency texts joined together and by kurdt.
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[i, "fiyat2pt"].ToString(), kurdt);
                    if (Zalsatia.kurIsareti2 == "*")
                        kur1 = Math.Round((brmfyt * Zalsatia.kurDegeri2), paraondalikbasamak2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti2 == "/")
                        kur1 = Math.Round((brmfyt / Zalsatia.kurDegeri2), paraondalikbasamak2, MidpointRounding.AwayFromZero);

                    c1FlexGrid1[i, "birimfiyatkz"] = kur1;
                }
                else
                {
                    // Rows already in the form's currency show an empty birimfiyatkz instead of a
                    // converted price.
                    c1FlexGrid1[i, "birimfiyatkz"] = "";
                }
            }

            // These totals are built from grouped tables, not by summing the per-row tax cells.
            // Each rate group is rounded once, so label totals can differ by a few cents from the
            // sum of the grid's otvtutar, oivtutar and kdvtutar cells.
            decimal lsttopl = 0;
            decimal lstisktop = 0;
            decimal lstaltisktop = 0;
            decimal lstaratop = 0;

            decimal otvtopf = 0;

            decimal oivtopf = 0;

            decimal kdvtopf = 0;

            decimal tevkifattopf = 0;

            decimal geneltopss = 0;

            // bbel is shared by every grouping loop and is reset before each search. It marks
            // whether a row with the same key was found.
            bool bbel = false;

            // Columns added by name only have the string type, so amounts are stored as text and
            // parsed with Convert.ToDecimal. Rates are matched as text, which means "18" and
            // "18.00" form separate groups.
            System.Data.DataTable otvtable = new System.Data.DataTable();
            otvtable.Columns.Add("otvoran");
            otvtable.Columns.Add("otvmatrah");
            otvtable.Columns.Add("otvtutar");

            System.Data.DataTable oivtable = new System.Data.DataTable();
            oivtable.Columns.Add("oivoran");
            oivtable.Columns.Add("oivmatrah");
            oivtable.Columns.Add("oivtutar");

            System.Data.DataTable kdvtable = new System.Data.DataTable();
            kdvtable.Columns.Add("kdvoran");
            kdvtable.Columns.Add("kdvmatrah");
            kdvtable.Columns.Add("kdvtutar");

            System.Data.DataTable tevkifattable = new System.Data.DataTable();
            tevkifattable.Columns.Add("kdvoran");
            tevkifattable.Columns.Add("kdvmatrah");
            tevkifattable.Columns.Add("tevkifat");
            tevkifattable.Columns.Add("hestevkifat");

            System.Data.DataTable iskontotablo = new System.Data.DataTable();
            iskontotablo.Columns.Add("kdvoran");
            iskontotablo.Columns.Add("iskonto");
            iskontotablo.Columns.Add("tutar");
            iskontotablo.Columns.Add("toplamtutar");
            iskontotablo.Columns.Add("iskontotutar");
            iskontotablo.Columns.Add("aratoplamtutar");
            iskontotablo.Columns.Add("kdvtoplamtutar");
            iskontotablo.Columns.Add("geneltoplamtutar");

            // Only method 1 lines are collected here. Method 2 lines are added later through
            // iskontotablo, so they are not counted twice.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
                {
                    lsttopl = lsttopl + Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    lstisktop = lstisktop + Convert.ToDecimal(c1FlexGrid1[i, "iskontotutar"].ToString());
                    lstaltisktop = lstaltisktop + Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());
                    lstaratop = lstaratop + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

                    // Groups by the otv text and sums aratoplam into otvmatrah; a new group is
                    // added when no row matches.
                    if (c1FlexGrid1[i, "otv"] != null && c1FlexGrid1[i, "otv"].ToString() != "")
                    {
                        bbel = false;

                        for (int j = 0; j < otvtable.Rows.Count; j++)
                        {
                            if (otvtable.Rows[j]["otvoran"].ToString() == c1FlexGrid1[i, "otv"].ToString())
                            {
                                otvtable.Rows[j]["otvmatrah"] = Convert.ToDecimal(otvtable.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                bbel = true;
                            }
                        }
                        if (!bbel)
                        {
                            System.Data.DataRow rows = otvtable.NewRow();
                            rows["otvoran"] = c1FlexGrid1[i, "otv"].ToString();
                            rows["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            otvtable.Rows.Add(rows);
                        }
                    }

                    if (c1FlexGrid1[i, "oiv"] != null && c1FlexGrid1[i, "oiv"].ToString() != "")
                    {
                        bbel = false;

                        for (int j = 0; j < oivtable.Rows.Count; j++)
                        {
                            if (oivtable.Rows[j]["oivoran"].ToString() == c1FlexGrid1[i, "oiv"].ToString())
                            {
                                oivtable.Rows[j]["oivmatrah"] = Convert.ToDecimal(oivtable.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                bbel = true;
                            }
                        }
                        if (!bbel)
                        {
                            System.Data.DataRow rows = oivtable.NewRow();
                            rows["oivoran"] = c1FlexGrid1[i, "oiv"].ToString();
                            rows["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            oivtable.Rows.Add(rows);
                        }
                    }

                    // The kdv base per group includes otvtutar and oivtutar under the same Ayar
                    // mode rules as in the row calculation above.
                    decimal altoplams = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2)
                        altoplams += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2)
                        altoplams += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

                    bbel = false;

                    for (int j = 0; j < kdvtable.Rows.Count; j++)
                    {
                        if (kdvtable.Rows[j]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString())
                        {
                            kdvtable.Rows[j]["kdvmatrah"] = Convert.ToDecimal(kdvtable.Rows[j]["kdvmatrah"]) + altoplams;
                            bbel = true;
                        }
                    }
                    if (!bbel)
                    {
                        System.Data.DataRow rows = kdvtable.NewRow();
                        rows["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        rows["kdvmatrah"] = altoplams;
                        kdvtable.Rows.Add(rows);
                    }
                }
            }

            // Tax per group is the grouped base times the rate divided by 100, rounded to 2
            // decimals. For example, bases of 33.33 and 33.34 at otv 10 give 6.67 once, rather
            // than 3.33 plus 3.33.
            for (int j = 0; j < otvtable.Rows.Count; j++)
            {
                otvtable.Rows[j]["otvtutar"] = Math.Round((Convert.ToDecimal(otvtable.Rows[j]["otvmatrah"]) * Convert.ToDecimal(otvtable.Rows[j]["otvoran"])) / 100, 2, MidpointRounding.AwayFromZero);
                otvtopf = otvtopf + Convert.ToDecimal(otvtable.Rows[j]["otvtutar"]);
            }

            for (int j = 0; j < oivtable.Rows.Count; j++)
            {
                oivtable.Rows[j]["oivtutar"] = Math.Round((Convert.ToDecimal(oivtable.Rows[j]["oivmatrah"]) * Convert.ToDecimal(oivtable.Rows[j]["oivoran"])) / 100, 2, MidpointRounding.AwayFromZero);
                oivtopf = oivtopf + Convert.ToDecimal(oivtable.Rows[j]["oivtutar"]);
            }

            for (int j = 0; j < kdvtable.Rows.Count; j++)
            {
                kdvtable.Rows[j]["kdvtutar"] = Math.Round((Convert.ToDecimal(kdvtable.Rows[j]["kdvmatrah"]) * Convert.ToDecimal(kdvtable.Rows[j]["kdvoran"])) / 100, 2, MidpointRounding.AwayFromZero);
                kdvtopf = kdvtopf + Convert.ToDecimal(kdvtable.Rows[j]["kdvtutar"]);
            }
            // This loop checks no hesapyontem, so mode 2 rows are grouped too. Rows whose tevkifat
            // equals the localized "Standart"/"tevkifatyok" text are skipped.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal altoplams = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2)
                        altoplams += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2)
                        altoplams += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

                    bbel = false;

                    for (int j = 0; j < tevkifattable.Rows.Count; j++)
                    {
                        // Rows are grouped by the pair of kdv rate and tevkifat text.
                        if (tevkifattable.Rows[j]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && tevkifattable.Rows[j]["tevkifat"].ToString() == c1FlexGrid1[i, "tevkifat"].ToString())
                        {
                            tevkifattable.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tevkifattable.Rows[j]["kdvmatrah"]) + altoplams;

                            bbel = true;
                        }
                    }
                    if (!bbel)
                    {
                        System.Data.DataRow rows = tevkifattable.NewRow();
                        rows["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        rows["kdvmatrah"] = altoplams;
                        rows["tevkifat"] = c1FlexGrid1[i, "tevkifat"].ToString();

                        tevkifattable.Rows.Add(rows);
                    }
                }
            }
            for (int j = 0; j < tevkifattable.Rows.Count; j++)
            {
                // kdvmatrah is overwritten with the group's kdv amount (base times rate / 100).
                // That amount, not the base, is what Zalsatia.tevkifatHesapla receives on the next
                // line.
                tevkifattable.Rows[j]["kdvmatrah"] = Math.Round((Convert.ToDecimal(tevkifattable.Rows[j]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevkifattable.Rows[j]["kdvoran"].ToString())) / 100, 2, MidpointRounding.AwayFromZero);
                tevkifattable.Rows[j]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevkifattable.Rows[j]["kdvmatrah"].ToString()), tevkifattable.Rows[j]["tevkifat"].ToString());
                tevkifattopf = tevkifattopf + Convert.ToDecimal(tevkifattable.Rows[j]["hestevkifat"].ToString());
            }

            // The total is computed before mode 2 groups are added to lstaratop and kdvtopf below.
            // Mode 2 rows therefore enter geneltopss only through their own geneltoplamtutar, and
            // their net and kdv are not counted twice.
            geneltopss = lstaratop + (kdvtopf - tevkifattopf) + otvtopf + oivtopf;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirfiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    // The gross comes again from hambirimfiyat * miktar, because the mode 2 branch
                    // above overwrote toplamfiyat with a net value.
                    decimal aratoplam = Math.Round(hambirfiyat * miktar, 2, MidpointRounding.AwayFromZero);

                    bbel = false;

                    for (int j = 0; j < iskontotablo.Rows.Count; j++)
                    {
                        // Mode 2 rows are grouped by kdv rate and iskonto text, so the discount
                        // and the kdv split are applied once to each group's summed gross.
                        if (iskontotablo.Rows[j]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && iskontotablo.Rows[j]["iskonto"].ToString() == c1FlexGrid1[i, "iskonto"].ToString())
                        {
                            iskontotablo.Rows[j]["tutar"] = Convert.ToDecimal(iskontotablo.Rows[j]["tutar"]) + aratoplam;

                            bbel = true;
                        }
                    }
                    if (!bbel)
                    {
                        System.Data.DataRow rows = iskontotablo.NewRow();

                        rows["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        rows["iskonto"] = c1FlexGrid1[i, "iskonto"].ToString();
                        rows["tutar"] = aratoplam;

                        iskontotablo.Rows.Add(rows);
                    }
                }
            }

            // Each group repeats the per-row mode 2 back-calculation (discount, divide by 1 +
            // kdv/100, net toplamtutar, iskontotutar as the difference) and adds the results to
            // the running totals.
            for (int i = 0; i < iskontotablo.Rows.Count; i++)
            {
                decimal tutar = Convert.ToDecimal(iskontotablo.Rows[i]["tutar"].ToString());
                decimal toplamtutar = tutar;

                string iskontoo = iskontotablo.Rows[i]["iskonto"].ToString();
                decimal iskontotutar = Zalsatia.iskontoHesapla(tutar, iskontoo);
                tutar = tutar - iskontotutar;
                iskontotablo.Rows[i]["geneltoplamtutar"] = tutar;

                decimal kdvdegeri = Convert.ToDecimal(iskontotablo.Rows[i]["kdvoran"].ToString());
                kdvdegeri = (kdvdegeri / 100) + 1;
                decimal matrah = Math.Round(tutar / kdvdegeri, 2, MidpointRounding.AwayFromZero);
                iskontotablo.Rows[i]["aratoplamtutar"] = matrah;

                decimal kdvtutar = tutar - matrah;
                iskontotablo.Rows[i]["kdvtoplamtutar"] = kdvtutar;

                toplamtutar = Math.Round(toplamtutar / kdvdegeri, 2, MidpointRounding.AwayFromZero);
                iskontotablo.Rows[i]["toplamtutar"] = toplamtutar;

                decimal iskonttutar = toplamtutar - matrah;
                iskontotablo.Rows[i]["iskontotutar"] = iskonttutar;

                lsttopl = lsttopl + Convert.ToDecimal(iskontotablo.Rows[i]["toplamtutar"].ToString());
                lstisktop = lstisktop + Convert.ToDecimal(iskontotablo.Rows[i]["iskontotutar"].ToString());
                lstaratop = lstaratop + Convert.ToDecimal(iskontotablo.Rows[i]["aratoplamtutar"].ToString());
                kdvtopf = kdvtopf + Convert.ToDecimal(iskontotablo.Rows[i]["kdvtoplamtutar"].ToString());
                geneltopss = geneltopss + Convert.ToDecimal(iskontotablo.Rows[i]["geneltoplamtutar"].ToString());
            }

            label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(lsttopl);
            // The discount label combines line discounts and the distributed altiskontotutar
            // shares.
            label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(lstisktop + lstaltisktop);
            label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(lstaratop);
            // The kdv label includes the grouped otv and oiv totals.
            label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(kdvtopf + otvtopf + oivtopf);
            label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(tevkifattopf);
            label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(geneltopss);

            // The temporary grouping tables are disposed once the labels are set.
            otvtable.Dispose();
            oivtable.Dispose();
            kdvtable.Dispose();
            tevkifattable.Dispose();
            iskontotablo.Dispose();

            /// <summary>
            ///  DövizKolonGozuksunMu
            /// </summary>
            if (kurFiyatVar)
            {
                // The kurfiyat, kurpt and kur columns are shown only when at least one row had a
                // non-empty kurfiyat in the first scan.
                c1FlexGrid1.Cols["kurfiyat"].Visible = true;
                c1FlexGrid1.Cols["kurpt"].Visible = true;
                c1FlexGrid1.Cols["kur"].Visible = true;
            }
            else
            {
                c1FlexGrid1.Cols["kurfiyat"].Visible = false;
                c1FlexGrid1.Cols["kurpt"].Visible = false;
                c1FlexGrid1.Cols["kur"].Visible = false;
            }

            // The item count is Rows.Count - 1, and the label is hidden when that count is 0.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");

            /// <summary>
            /// GridSatirVarMi
            /// </summary>
            if ((c1FlexGrid1.Rows.Count - 1) == 0)
                label_kalemsatir.Visible = false;
            else
                label_kalemsatir.Visible = true;

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Scales every unit price by the ratio of the typed total in textBox_geto to the current
        /// grand total label, then recomputes through listehesapla. The label must already hold a
        /// total, so listehesapla has to have run before this is called.
        /// </summary>
        private void geneltoplamdegistir()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The current total is parsed back from the label text that listehesapla wrote.
            decimal erpgto = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            decimal yenigto = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Every row is forced to mode 1, so its new toplamfiyat drives the next
                // recalculation.
                c1FlexGrid1[i, "hesapyontem"] = 1;

                decimal birim = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "birimfiyat"].ToString()));

                decimal yenibirim = 0;
                try
                {
                    // For example, birimfiyat 10 with a current total of 200 and a new total of
                    // 180 becomes 9.00. If erpgto is 0, the exception is swallowed and the unit
                    // price becomes 0.
                    yenibirim = Math.Round((birim * yenigto) / erpgto, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
                catch
                {
                }

                c1FlexGrid1[i, "birimfiyat"] = yenibirim;

                decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());

                // toplamfiyat is rebuilt from the scaled unit price times miktar, rounded to 2
                // decimals. Rounding means the new grand total may not hit yenigto exactly.
                decimal toplam = Math.Round(yenibirim * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[i, "toplamfiyat"] = toplam;
            }

            /// ------------------------------------------------------------
            /// FATURA ALTI ISKONTO HESAPLAMASI BASLANGIC
            /// ------------------------------------------------------------
            if (faturaaltiskontoTutar != 0)
            {
                //Fatura alt Iskontoyu orandan demillendiriyoruz.
                faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * yenigto / erpgto, 2, MidpointRounding.AwayFromZero);
                // The distributed discount is scaled by the same ratio, so 10.00 becomes 9.00 in
                // the example above, and the text box shows the new amount.
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }
            /// ------------------------------------------------------------
            /// FATURA ALT ISKONTO HESAPLAMASI BITIS
            /// ------------------------------------------------------------

            listehesapla();
            // listehesapla has already reset the cursor; this line sets it to the default again.
            Cursor.Current = Cursors.Default;
        }

        ///-------------------------------------------------
        /// TumSatirlarIcinButonDurumu
        /// ------------------------------------------------
        private void gr1butondurum()
        {
            // The grid's current row is set to -1, and selected-row removal is disabled until a
            // row is chosen again.
            c1FlexGrid1.Row = -1;
            button_securunsil.Enabled = false;

            // A count of 1 means only row 0 exists and there are no item rows.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                button_tumunusil.Enabled = false;
                button_fataltiskonto.Enabled = false;
                comboBoxtpt.Enabled = true;
                // With no rows left, faturaaltiskontoTutar and textBoxait are cleared so an old
                // discount is not spread over rows added later.
                faturaaltiskontoTutar = 0;
                textBoxait.Text = "";
            }
            else
            {
                button_tumunusil.Enabled = true;
                button_fataltiskonto.Enabled = true;
                // Once items exist, comboBoxtpt is locked, because listehesapla compares its text
                // with each row's fiyat2pt to decide on currency conversion.
                comboBoxtpt.Enabled = false;
            }
        }
    }
}
