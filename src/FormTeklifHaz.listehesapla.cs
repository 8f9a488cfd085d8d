/*
 * Recomputes every line of c1FlexGrid1 and the footer total labels, and rescales prices so the
 * grand total matches a typed value. listehesapla spreads the faturaaltiskontoTutar discount over
 * the rows and recomputes each row in one of two modes chosen by its hesapyontem cell: in mode 1
 * kdv is added on top of the net price, and in mode 2 the price already contains kdv. It then
 * regroups the rows by rate into temporary DataTables, so footer taxes are rounded once per rate
 * group. geneltoplamdegistir reads the grand total that listehesapla last wrote to its label,
 * scales the prices by target/current, and calls listehesapla again. gr1butondurum sets button
 * states by whether any line exists beyond the header row, and gridStilYukle adds coloured cell
 * styles to two other grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Preview;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Hugin.POS.CompactPrinter.FP300;
using Hugin.POS;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Rebuilds every row's derived amounts from its toplamfiyat or hambirimfiyat, rate and
        /// discount cells, then the footer labels, exchange-rate column visibility and the line
        /// count. Grid row 0 is the header, so every row loop starts at 1.
        /// </summary>
        void listehesapla()
        {
            // Restored to the default cursor at the end of the method.
            Cursor.Current = Cursors.WaitCursor;

            // altiskontotutar is cleared on every row so that stale discount shares do not remain
            // once faturaaltiskontoTutar is back to zero. The same pass records whether any row
            // has a kurfiyat value.
            kurFiyatVar = false;
            for(int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                c1FlexGrid1[s1, "altiskontotutar"] = 0;
                if (c1FlexGrid1[s1, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[s1, "kurfiyat"].ToString() != "") kurFiyatVar = true;
                }
            }

            // Splits the invoice-level discount across the rows in proportion to each row's
            // toplamfiyat.
            if (faturaaltiskontoTutar != 0)
            {
                decimal toplam1 = 0;
                decimal top1 = 0;

                for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
                {
                    // The cell may hold display-formatted text, so digit grouping is stripped
                    // before conversion.
                    toplam1 += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[s1, "toplamfiyat"].ToString()));
                    // While an invoice discount is active, every row is forced into mode 1, so
                    // mode 2 rows are then recomputed as net-price rows.
                    c1FlexGrid1[s1, "hesapyontem"] = 1;
                }

                for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
                {
                    decimal hamiskontotutaar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[s1, "toplamfiyat"].ToString()));
                    decimal hesapTutar = 0;
                    try
                    {
                        // Example: a discount of 10 over three rows of 1.00 each gives round(1 ×
                        // 10 / 3, 2) = 3.33 per row. If the rows sum to 0, the division throws,
                        // the empty catch swallows it, and each share stays 0.
                        hesapTutar = Math.Round(((hamiskontotutaar * faturaaltiskontoTutar) / toplam1), 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }

                    c1FlexGrid1[s1, "altiskontotutar"] = hesapTutar;
                    top1 += hesapTutar;
                }

                // Rounding can leave the shares short of the discount. In the example, 3 × 3.33 =
                // 9.99, so the missing 0.01 goes to row 1, which becomes 3.34. The row-count check
                // keeps an empty grid from indexing row 1.
                if (faturaaltiskontoTutar != top1 && c1FlexGrid1.Rows.Count > 1)
                {
                    decimal fark = faturaaltiskontoTutar - top1;
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + fark;
                }
            }

            for(int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                // Mode 1: toplamfiyat is net of kdv, and the taxes are computed on top of the
                // subtotal.
                if (c1FlexGrid1[s1, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamfiyat1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[s1, "toplamfiyat"].ToString()));
                    string iskonto1 = c1FlexGrid1[s1, "iskonto"].ToString();
                    // The iskonto cell is passed as text, and iskontoHesapla turns it into an
                    // amount against toplamfiyat1.
                    decimal iskontotutar1 = Zalsatia.iskontoHesapla(toplamfiyat1, iskonto1);

                    c1FlexGrid1[s1, "iskontotutar"] = iskontotutar1;

                    decimal altiskontotutar1 = Convert.ToDecimal(c1FlexGrid1[s1, "altiskontotutar"].ToString());
                    // The subtotal removes both the line discount and this row's share of the
                    // invoice discount.
                    decimal aratoplam1 = Math.Round((toplamfiyat1 - iskontotutar1 - altiskontotutar1), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[s1, "aratoplam"] = aratoplam1;

                    decimal kdv1 = Convert.ToDecimal(c1FlexGrid1[s1, "kdv"].ToString());
                    decimal otvtutar1 = 0;
                    if(c1FlexGrid1[s1,"otv"] != null && c1FlexGrid1[s1, "otv"].ToString() != "")
                    {
                        decimal otv1 = Convert.ToDecimal(c1FlexGrid1[s1, "otv"].ToString());
                        // otv is a percentage of the subtotal rounded to cents, for example 200.00
                        // at 10 gives 20.00. An empty or null otv cell leaves the amount at 0.
                        otvtutar1 = Math.Round(((aratoplam1 / 100) * otv1), 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[s1, "otvtutar"] = otvtutar1;

                    decimal oivtutar1 = 0;
                    if (c1FlexGrid1[s1, "oiv"] != null && c1FlexGrid1[s1, "oiv"].ToString() != "")
                    {
                        decimal oiv1 = Convert.ToDecimal(c1FlexGrid1[s1, "oiv"].ToString());
                        oivtutar1 = Math.Round(((aratoplam1 / 100) * oiv1), 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[s1, "oivtutar"] = oivtutar1;

                    decimal hkdv1 = aratoplam1;
                    // When otv_mod or oiv_mod is 2, those amounts join the kdv base, so kdv is
                    // charged on them as well.
                    if (Ayar.otv_mod == 2) hkdv1 += otvtutar1;
                    if (Ayar.oiv_mod == 2) hkdv1 += oivtutar1;
                    decimal kdvtutar1 = Math.Round(((hkdv1 / 100) * kdv1), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[s1, "kdvtutar"] = kdvtutar1;

                    // The tevkifat amount is derived from this row's kdv amount and its tevkifat
                    // cell text, and is subtracted from the row's geneltoplam.
                    decimal tevkifattutar1 = Zalsatia.tevkifatHesapla(kdvtutar1, c1FlexGrid1[s1, "tevkifat"].ToString());
                    c1FlexGrid1[s1, "tevkifattutar"] = tevkifattutar1;
                    c1FlexGrid1[s1, "geneltoplam"] = (aratoplam1 + otvtutar1 + oivtutar1 + kdvtutar1) - tevkifattutar1;
                }
                // Mode 2: hambirimfiyat includes kdv. Example: 120 × 1 with a 12.00 discount gives
                // 108; at kdv 20 the divisor is 1.2, so the subtotal is 90.00, kdv is 18.00, the
                // net gross is 100.00, the discount is 10.00 and birimfiyat is 100.
                if (c1FlexGrid1[s1, "hesapyontem"].ToString() == "2")
                {
                    decimal bfiyat1 = Convert.ToDecimal(c1FlexGrid1[s1, "hambirimfiyat"].ToString());
                    decimal miktar1 = Convert.ToDecimal(c1FlexGrid1[s1, "miktar"].ToString());

                    // The gross is rebuilt from hambirimfiyat every time, because toplamfiyat is
                    // overwritten below with the net figure.
                    decimal toplamfiyat1 = Math.Round((bfiyat1 * miktar1), 2, MidpointRounding.AwayFromZero);
                    decimal ham1 = toplamfiyat1;
                    string iskonto1 = c1FlexGrid1[s1, "iskonto"].ToString();
                    toplamfiyat1 -= Zalsatia.iskontoHesapla(toplamfiyat1, iskonto1);

                    decimal kdv1 = Convert.ToDecimal(c1FlexGrid1[s1, "kdv"].ToString());
                    kdv1 = (kdv1 / 100) + 1;


                    decimal aratoplam1 = Math.Round((toplamfiyat1 / kdv1), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[s1, "aratoplam"] = aratoplam1;

                    // kdv is taken as the remainder rather than rounded separately, so aratoplam +
                    // kdvtutar always equals the discounted gross exactly.
                    decimal kdvtutar1 = toplamfiyat1 - aratoplam1;
                    c1FlexGrid1[s1, "kdvtutar"] = kdvtutar1;

                     ham1 = Math.Round((ham1 / kdv1), 2, MidpointRounding.AwayFromZero);

                    // The net discount is the difference between the undiscounted and discounted
                    // net amounts, so it absorbs both rounding steps.
                    decimal hamisktutar1 = ham1 - aratoplam1;

                    c1FlexGrid1[s1, "iskontotutar"] = hamisktutar1;
                    c1FlexGrid1[s1, "toplamfiyat"] = ham1;

                    // Rounded to the configured number of money decimals. A zero miktar makes this
                    // division throw, because it is not wrapped.
                    decimal birfiyat = Math.Round(ham1 / miktar1, Convert.ToInt16(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                    c1FlexGrid1[s1, "birimfiyat"] = birfiyat;

                    // Mode 2 rows carry no otv or oiv, so their geneltoplam is simply the
                    // discounted gross.
                    c1FlexGrid1[s1, "otvtutar"] = 0;
                    c1FlexGrid1[s1, "oivtutar"] = 0;
                    c1FlexGrid1[s1, "geneltoplam"] = toplamfiyat1;
                }

            }

            // Footer accumulators. Mode 1 rows feed them first, and the mode 2 groups are added
            // near the end.
            decimal toplam = 0;
            decimal iskonto = 0;
            decimal ara = 0;
            decimal ikdv = 0;
            decimal itva = 0;
            decimal iiva = 0;
            decimal itev = 0;
            decimal gtop = 0;

            bool varmi = false;
            // Columns.Add(name) creates string columns, so every amount stored here is read back
            // through Convert.ToDecimal.
            DataTable otvt = new DataTable();
            otvt.Columns.Add("otvoran");
            otvt.Columns.Add("otvmatrah");
            otvt.Columns.Add("otvtutar");

            DataTable oivt = new DataTable();
            oivt.Columns.Add("oivoran");
            oivt.Columns.Add("oivmatrah");
            oivt.Columns.Add("oivtutar");

            DataTable kdvt = new DataTable();
            kdvt.Columns.Add("kdvoran");
            kdvt.Columns.Add("kdvmatrah");
            kdvt.Columns.Add("kdvtutar");

            DataTable tevt = new DataTable();
            tevt.Columns.Add("kdvoran");
            tevt.Columns.Add("kdvmatrah");
            tevt.Columns.Add("tevkifat");
            tevt.Columns.Add("hestevkifat");

            // Groups mode 2 rows by kdv rate and iskonto text, so the gross-to-net split is
            // rounded once per group.
            DataTable isk = new DataTable();
            isk.Columns.Add("kdvoran");
            isk.Columns.Add("iskonto");
            isk.Columns.Add("tutar");
            isk.Columns.Add("toplamtutar");
            isk.Columns.Add("iskontotutar");
            isk.Columns.Add("aratoplamtutar");
            isk.Columns.Add("kdvtoplamtutar");
            isk.Columns.Add("geneltoplamtutar");

            // Only mode 1 rows are aggregated here. Rows with any other hesapyontem value are
            // skipped by every footer pass except the tevkifat one.
            for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                if (c1FlexGrid1[s1, "hesapyontem"].ToString() == "1")
                {
                    toplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[s1, "toplamfiyat"].ToString()));
                    iskonto += Convert.ToDecimal(c1FlexGrid1[s1, "iskontotutar"].ToString());
                    // The footer discount total combines line discounts and the invoice-level
                    // discount shares.
                    iskonto += Convert.ToDecimal(c1FlexGrid1[s1, "altiskontotutar"].ToString());
                    ara += Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());

                    if (c1FlexGrid1[s1, "otv"] != null && c1FlexGrid1[s1, "otv"].ToString() != "")
                    {
                        varmi = false;
                        for (int s2 = 0; s2 < otvt.Rows.Count; s2++)
                        {
                            // Rates are matched as text, so "18" and "18.00" would form separate
                            // groups.
                            if (otvt.Rows[s2]["otvoran"].ToString() == c1FlexGrid1[s1, "otv"].ToString())
                            {
                                otvt.Rows[s2]["otvmatrah"] = Convert.ToDecimal(otvt.Rows[s2]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                                varmi = true;
                            }
                        }

                        if (varmi == false)
                        {
                            DataRow newrow = otvt.NewRow();
                            newrow["otvoran"] = c1FlexGrid1[s1, "otv"].ToString();
                            newrow["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                            otvt.Rows.Add(newrow);
                        }
                    }

                    if(c1FlexGrid1[s1, "oiv"] != null && c1FlexGrid1[s1, "oiv"].ToString() != "")
                    {
                        varmi = false;
                        for (int s2 = 0; s2 < oivt.Rows.Count; s2++)
                        {
                            if (oivt.Rows[s2]["oivoran"].ToString() == c1FlexGrid1[s1, "oiv"].ToString())
                            {
                                oivt.Rows[s2]["oivmatrah"] = Convert.ToDecimal(oivt.Rows[s2]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                                varmi = true;
                            }
                        }

                        if (varmi == false)
                        {
                            DataRow newrow = oivt.NewRow();
                            newrow["oivoran"] = c1FlexGrid1[s1, "oiv"].ToString();
                            newrow["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                            oivt.Rows.Add(newrow);
                        }
                    }


                    // Same kdv base rule as the per-row pass, with otv and oiv added when their
                    // mode is 2.
                    decimal hesapkdv = Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) hesapkdv += Convert.ToDecimal(c1FlexGrid1[s1, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) hesapkdv += Convert.ToDecimal(c1FlexGrid1[s1, "oivtutar"].ToString());

                    varmi = false;
                    for (int s2 = 0; s2 < kdvt.Rows.Count; s2++)
                    {
                        if (kdvt.Rows[s2]["kdvoran"].ToString() == c1FlexGrid1[s1, "kdv"].ToString())
                        {
                            kdvt.Rows[s2]["kdvmatrah"] = Convert.ToDecimal(kdvt.Rows[s2]["kdvmatrah"]) + hesapkdv;
                            varmi = true;
                        }
                    }

                    if (varmi == false)
                    {
                        DataRow newrow = kdvt.NewRow();
                        newrow["kdvoran"] = c1FlexGrid1[s1, "kdv"].ToString();
                        newrow["kdvmatrah"] = hesapkdv;
                        kdvt.Rows.Add(newrow);
                    }
                }
            }


            // Taxes are recomputed from each group's summed base, not summed from the rows. Two
            // rows with bases of 0.05 at 10 give 0.01 each per row but 0.01 in total here, so the
            // footer can differ from the sum of the rows.
            for (int s1 = 0; s1 < otvt.Rows.Count; s1++)
            {
                otvt.Rows[s1]["otvtutar"] = Math.Round((Convert.ToDecimal(otvt.Rows[s1]["otvmatrah"]) * Convert.ToDecimal(otvt.Rows[s1]["otvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                itva += Convert.ToDecimal(otvt.Rows[s1]["otvtutar"]);
            }

            for (int s1 = 0; s1 < oivt.Rows.Count; s1++)
            {
                oivt.Rows[s1]["oivtutar"] = Math.Round((Convert.ToDecimal(oivt.Rows[s1]["oivmatrah"]) * Convert.ToDecimal(oivt.Rows[s1]["oivoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                iiva += Convert.ToDecimal(oivt.Rows[s1]["oivtutar"]);
            }

            for (int s1 = 0; s1 < kdvt.Rows.Count; s1++)
            {
                kdvt.Rows[s1]["kdvtutar"] = Math.Round((Convert.ToDecimal(kdvt.Rows[s1]["kdvmatrah"]) * Convert.ToDecimal(kdvt.Rows[s1]["kdvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                ikdv += Convert.ToDecimal(kdvt.Rows[s1]["kdvtutar"]);
            }

            // This pass walks every row regardless of hesapyontem and picks those whose tevkifat
            // text is not the localised "none" entry.
            for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                if (c1FlexGrid1[s1, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal hesapkdv1 = Convert.ToDecimal(c1FlexGrid1[s1, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) hesapkdv1 += Convert.ToDecimal(c1FlexGrid1[s1, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) hesapkdv1 += Convert.ToDecimal(c1FlexGrid1[s1, "oivtutar"].ToString());

                    varmi = false;
                    for (int s2 = 0; s2 < tevt.Rows.Count; s2++)
                    {
                        // Rows are grouped by both kdv rate and tevkifat text, because each
                        // combination needs its own calculation.
                        if (tevt.Rows[s2]["kdvoran"].ToString() == c1FlexGrid1[s1, "kdv"].ToString() && tevt.Rows[s2]["tevkifat"].ToString() == c1FlexGrid1[s1, "tevkifat"].ToString())
                        {
                            tevt.Rows[s2]["kdvmatrah"] = Convert.ToDecimal(tevt.Rows[s2]["kdvmatrah"]) + hesapkdv1;
                            varmi = true;
                        }
                    }

                    if (varmi == false)
                    {
                        DataRow newrow = tevt.NewRow();
                        newrow["kdvoran"] = c1FlexGrid1[s1, "kdv"].ToString();
                        newrow["kdvmatrah"] = hesapkdv1;
                        newrow["tevkifat"] = c1FlexGrid1[s1, "tevkifat"].ToString();
                        tevt.Rows.Add(newrow);
                    }
                }
            }

            for (int s1 = 0; s1 < tevt.Rows.Count; s1++)
            {
                // kdvmatrah is overwritten with the group's rounded kdv amount, and
                // tevkifatHesapla then works from that amount, just as the per-row pass uses
                // kdvtutar.
                tevt.Rows[s1]["kdvmatrah"] = Math.Round((Convert.ToDecimal(tevt.Rows[s1]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevt.Rows[s1]["kdvoran"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
                tevt.Rows[s1]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevt.Rows[s1]["kdvmatrah"].ToString()), tevt.Rows[s1]["tevkifat"].ToString());
                itev += Convert.ToDecimal(tevt.Rows[s1]["hestevkifat"].ToString());
            }
 
            // The grand total is fixed here from the mode 1 figures. Mode 2 groups are added
            // afterwards through their own geneltoplamtutar, so their kdv never passes through
            // this formula.
            gtop = ara + (ikdv - itev) + itva + iiva;

            for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                if (c1FlexGrid1[s1, "hesapyontem"].ToString() == "2")
                {
                    decimal bfiyat1 = Convert.ToDecimal(c1FlexGrid1[s1, "hambirimfiyat"].ToString());
                    decimal miktar1 = Convert.ToDecimal(c1FlexGrid1[s1, "miktar"].ToString());
                    // The gross comes from hambirimfiyat × miktar, because the grid's toplamfiyat
                    // for these rows already holds the net value.
                    decimal toplamfiyat1 = Math.Round((bfiyat1 * miktar1), 2, MidpointRounding.AwayFromZero);

                    varmi = false;
                    for (int s2 = 0; s2 < isk.Rows.Count; s2++)
                    {
                        if (isk.Rows[s2]["kdvoran"].ToString() == c1FlexGrid1[s1, "kdv"].ToString() && isk.Rows[s2]["iskonto"].ToString() == c1FlexGrid1[s1, "iskonto"].ToString())
                        {
                            isk.Rows[s2]["tutar"] = Convert.ToDecimal(isk.Rows[s2]["tutar"]) + toplamfiyat1;
                            varmi = true;
                        }
                    }

                    if (varmi == false)
                    {
                        DataRow newrow = isk.NewRow();
                        newrow["kdvoran"] = c1FlexGrid1[s1, "kdv"].ToString();
                        newrow["iskonto"] = c1FlexGrid1[s1, "iskonto"].ToString();
                        newrow["tutar"] = toplamfiyat1;
                        isk.Rows.Add(newrow);
                    }
                }
            }

            // This repeats the per-row mode 2 split on each grouped gross, for example 240 at kdv
            // 20 with no discount gives 200.00 net and 40.00 kdv.
            for (int s1 = 0; s1 < isk.Rows.Count; s1++)
            {
                decimal tutar = Convert.ToDecimal(isk.Rows[s1]["tutar"].ToString());
                decimal ham = tutar;
                string iskontoOrani = isk.Rows[s1]["iskonto"].ToString();
                tutar -= Zalsatia.iskontoHesapla(tutar, iskontoOrani);

                isk.Rows[s1]["geneltoplamtutar"] = tutar;


                decimal kdv = Convert.ToDecimal(isk.Rows[s1]["kdvoran"].ToString());
                kdv = (kdv / 100) + 1;


                decimal aratoplam = Math.Round((tutar / kdv), 2, MidpointRounding.AwayFromZero);
                isk.Rows[s1]["aratoplamtutar"] = aratoplam;

                decimal kdvtutar = tutar - aratoplam;
                isk.Rows[s1]["kdvtoplamtutar"] = kdvtutar;

                ham = Math.Round((ham / kdv), 2, MidpointRounding.AwayFromZero);

                isk.Rows[s1]["toplamtutar"] = ham;

                decimal hamisktutar = ham - aratoplam;

                isk.Rows[s1]["iskontotutar"] = hamisktutar;

                // Adds the mode 2 groups to each footer total. gtop receives the discounted gross
                // directly.
                toplam += Convert.ToDecimal(isk.Rows[s1]["toplamtutar"].ToString());
                iskonto += Convert.ToDecimal(isk.Rows[s1]["iskontotutar"].ToString());
                ara += Convert.ToDecimal(isk.Rows[s1]["aratoplamtutar"].ToString());
                ikdv += Convert.ToDecimal(isk.Rows[s1]["kdvtoplamtutar"].ToString());
                gtop += Convert.ToDecimal(isk.Rows[s1]["geneltoplamtutar"].ToString());
            }


            label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(toplam);
            label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(iskonto);
            label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(ara);
            // The single tax label shows kdv, otv and oiv combined, and tevkifat is shown
            // separately.
            label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(ikdv + itva + iiva);
            label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(itev);
            label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(gtop);
            // The grouping tables are only needed for this calculation and are released once the
            // labels are written.
            otvt.Dispose(); oivt.Dispose(); kdvt.Dispose(); tevt.Dispose(); isk.Dispose();

            // The kurfiyat, kurpt and kur columns are shown only while at least one row has a
            // kurfiyat value.
            if (kurFiyatVar)
            {
                c1FlexGrid1.Cols["kurfiyat"].Visible = true;
                c1FlexGrid1.Cols["kurpt"].Visible = true;
                c1FlexGrid1.Cols["kur"].Visible = true;
            }
            else
            {
                c1FlexGrid1.Cols["kurfiyat"].Visible= false;
                c1FlexGrid1.Cols["kurpt"].Visible = false;
                c1FlexGrid1.Cols["kur"].Visible = false;
            }

            // The count subtracts the header row, and the label is hidden when no line exists.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1) + " " + Zalsatia.dil.Get("Standart", "grid_satır");

            if (c1FlexGrid1.Rows.Count - 1 == 0) label_kalemsatir.Visible = false;
            else label_kalemsatir.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rescales every line so the grand total approaches the value typed in textBox_geto. The
        /// result goes through listehesapla, so rounding and tax grouping can leave it a few cents
        /// off the target.
        /// </summary>
        void geneltoplamdegistir()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The current total is taken from the label written by the last listehesapla call, so
            // that label must be up to date before this runs.
            decimal aratoplam1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            decimal genel1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            // With a zero current total no scaling ratio exists, so the method leaves every row
            // untouched and returns.
            if (aratoplam1 == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            for (int s1 = 1; s1 < c1FlexGrid1.Rows.Count; s1++)
            {
                // Scaled rows become mode 1, so their birimfiyat is treated as a net price from
                // now on.
                c1FlexGrid1[s1, "hesapyontem"] = 1;
                decimal birimfiyat1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[s1, "birimfiyat"].ToString()));
                decimal hbirimfiyat = 0;
                try
                {
                    // The current total is non-zero here, so the ratio is always defined.
                    hbirimfiyat = Math.Round((birimfiyat1 * genel1 / aratoplam1), Convert.ToInt16(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                }
                catch { }
                // Example: a current total of 200 and a target of 150 give a ratio of 0.75, so a
                // unit price of 40 becomes 30 and, at miktar 2, toplamfiyat becomes 60.00.
                c1FlexGrid1[s1, "birimfiyat"] = hbirimfiyat;
                decimal miktar1 = Convert.ToDecimal(c1FlexGrid1[s1, "miktar"].ToString());
                decimal toplamfiyat1 = Math.Round((hbirimfiyat * miktar1), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[s1, "toplamfiyat"] = toplamfiyat1;
            }

            // The invoice discount is scaled by the same ratio and shown again, so its share of
            // the total stays the same.
            if (faturaaltiskontoTutar != 0)
            {
                faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * genel1 / aratoplam1, 2, MidpointRounding.AwayFromZero);
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }

            // Recomputes taxes and totals from the new prices and discount, and refreshes the
            // labels this method read from.
            listehesapla();


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the grid selection and sets the button states by whether the grid has any line
        /// besides the header.
        /// </summary>
        void gr1butondurum()
        {
            // Setting Row to -1 removes the current row, which is why the remove-selected button
            // is disabled with it.
            c1FlexGrid1.Row = -1;
            button_securunsil.Enabled = false;
            // A count of 1 means only the header row remains. The invoice discount is reset to
            // zero then, so it cannot carry over to lines added later.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                button_tumunusil.Enabled = false;
                button_fataltiskonto.Enabled = false;
                comboBoxtpt.Enabled = true;

                faturaaltiskontoTutar = 0;
                textBoxait.Text = "";
            }
            else
            {
                // While lines exist, remove-all and the invoice-discount button are available and
                // comboBoxtpt is locked.
                button_tumunusil.Enabled = true;
                button_fataltiskonto.Enabled = true;
                comboBoxtpt.Enabled = false;
            }
        }

        /// <summary>
        /// Adds named cell styles to c1FlexGridus1 and c1FlexGridcs1, with back and fore colours
        /// taken from Ayar.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle style1 = c1FlexGridus1.Styles.Add("sarı");
            // Color.FromArgb(int) reads the setting as one packed ARGB value, so each Ayar colour
            // must convert to an Int32.
            style1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            style1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));

            C1.Win.C1FlexGrid.CellStyle style2 = c1FlexGridcs1.Styles.Add("alıcı");
            style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            // style2 is reused for each style, and each Styles.Add call returns a new style that
            // is then coloured.
            style2 = c1FlexGridcs1.Styles.Add("satıcı");
            style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            style2 = c1FlexGridcs1.Styles.Add("isaret1");
            style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            style2 = c1FlexGridcs1.Styles.Add("isaret2");
            style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
    }
}
