/*
 * Recalculates the amounts of every line in a sales grid and the footer totals, rescales prices to
 * a typed grand total, and sets button states from the row count. listehesapla first spreads the
 * invoice-level discount (faturaaltiskontoTutar) across the rows. It then computes each row either
 * from a net total (hesapyontem 1) or from a tax-inclusive unit price (hesapyontem 2), and
 * rebuilds the footer by grouping rows by tax rate in temporary DataTables. geneltoplamdegistir
 * scales unit prices and the invoice discount toward a new total, then calls listehesapla to redo
 * every amount. Row 0 of c1FlexGrid1 is treated as the header, so the grid loops start at 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using C1.C1Zip;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
        /// <summary>
        /// Recomputes all derived columns of c1FlexGrid1 and the footer labels from toplamfiyat,
        /// hambirimfiyat, miktar, iskonto, kdv, otv, oiv and tevkifat. Call it after any change to
        /// those cells or to faturaaltiskontoTutar, because the footer is only rebuilt here.
        /// </summary>
        private void listehesapla()
        {
            Cursor.Current = Cursors.WaitCursor;
            // kurFiyatVar is recomputed from scratch on each call, so it becomes true only if at
            // least one row still has a non-empty kurfiyat. It decides at the end whether the
            // currency columns are shown.
            kurFiyatVar = false;
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Every row's share of the invoice discount is cleared first, so a share left from
                // an earlier call cannot carry over when the discount has since been set to zero.
                c1FlexGrid1[r, "altiskontotutar"] = 0;
                if (c1FlexGrid1[r, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[r, "kurfiyat"].ToString() != "")
                        kurFiyatVar = true;
                }
            }
            // The invoice discount is split in proportion to each row's toplamfiyat. Example: a
            // discount of 10 over three rows of 100 each gives 10*100/300 = 3.33 per row, a sum of
            // 9.99, and the remaining 0.01 goes to row 1, making it 3.34.
            if (faturaaltiskontoTutar != 0)
            {
                decimal toplamtutar = 0;
                decimal altiskonto = 0;
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    toplamtutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
                    // While an invoice discount exists, every row is forced to the net method,
                    // because only that branch subtracts altiskontotutar.
                    c1FlexGrid1[r, "hesapyontem"] = 1;
                }
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    decimal ilktutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
                    decimal altiskontotutar = 0;
                    try
                    {
                        // If toplamtutar is zero, the decimal division throws and the empty catch
                        // leaves the share at 0. In that case the whole discount then ends up on
                        // row 1 through the remainder step below.
                        altiskontotutar = Math.Round(ilktutar * faturaaltiskontoTutar / toplamtutar, 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                    c1FlexGrid1[r, "altiskontotutar"] = altiskontotutar;
                    altiskonto += altiskontotutar;
                }
                // Row 1 absorbs the rounding remainder so that the shares sum exactly to
                // faturaaltiskontoTutar. The row-count check keeps an empty grid from indexing a
                // row that does not exist.
                if (faturaaltiskontoTutar != altiskonto && c1FlexGrid1.Rows.Count > 1)
                {
                    decimal fark = faturaaltiskontoTutar - altiskonto;
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + fark;
                }
            }

            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Net method: the row's toplamfiyat is before tax. The line discount and the
                // invoice-discount share are subtracted first, and the special taxes and KDV are
                // then added on top of that subtotal.
                if (c1FlexGrid1[r, "hesapyontem"].ToString() == "1")
                {
                    decimal ilktutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGrid1[r, "iskonto"].ToString();
                    // iskontoHesapla turns the iskonto text into an amount for this ilktutar. The
                    // text is passed as it stands, so its format is whatever that helper accepts.
                    decimal iskontotutar = Zalsatia.iskontoHesapla(ilktutar, iskonto);
                    c1FlexGrid1[r, "iskontotutar"] = iskontotutar;
                    decimal altiskontotutar = Convert.ToDecimal(c1FlexGrid1[r, "altiskontotutar"].ToString());
                    decimal aratoplam = Math.Round(ilktutar - iskontotutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[r, "aratoplam"] = aratoplam;
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                    decimal otvtutar = 0;
                    // An empty or null otv cell means no ÖTV: the amount stays 0 instead of
                    // Convert failing on an empty string. The oiv block below follows the same
                    // rule.
                    if (c1FlexGrid1[r, "otv"] != null)
                    {
                        if (c1FlexGrid1[r, "otv"].ToString() != "")
                        {
                            decimal otv = Convert.ToDecimal(c1FlexGrid1[r, "otv"].ToString());
                            otvtutar = Math.Round((aratoplam / 100) * otv, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    c1FlexGrid1[r, "otvtutar"] = otvtutar;

                    decimal oivtutar = 0;
                    if (c1FlexGrid1[r, "oiv"] != null)
                    {
                        if (c1FlexGrid1[r, "oiv"].ToString() != "")
                        {
                            decimal oiv = Convert.ToDecimal(c1FlexGrid1[r, "oiv"].ToString());
                            oivtutar = Math.Round((aratoplam / 100) * oiv, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    c1FlexGrid1[r, "oivtutar"] = oivtutar;

                    // When otv_mod or oiv_mod is 2, those taxes become part of the KDV base.
                    // Example: aratoplam 200 with otv 10 gives otvtutar 20; with otv_mod 2 and kdv
                    // 20, the base is 220 and kdvtutar is 44.
                    decimal kdvmatrah = aratoplam;
                    if (Ayar.otv_mod == 2)
                        kdvmatrah += otvtutar;
                    if (Ayar.oiv_mod == 2)
                        kdvmatrah += oivtutar;
                    decimal kdvtutar = Math.Round((kdvmatrah / 100) * kdv, 2, MidpointRounding.AwayFromZero);//KDV MATRAH!!
                    c1FlexGrid1[r, "kdvtutar"] = kdvtutar;
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[r, "tevkifat"].ToString());
                    c1FlexGrid1[r, "tevkifattutar"] = tevkifattutar;
                    // The row total keeps its own rounded taxes. The footer, however, recomputes
                    // taxes per rate group, so the footer can differ from the sum of these row
                    // totals by a few cents.
                    c1FlexGrid1[r, "geneltoplam"] = aratoplam + otvtutar + oivtutar + kdvtutar - tevkifattutar;
                }
                // Gross method: hambirimfiyat already includes KDV. The net amounts are backed out
                // by dividing by (1 + rate/100). Example: 118 × 1 at kdv 18, with no line
                // discount, gives aratoplam 100, kdvtutar 18 and toplamfiyat 100.
                if (c1FlexGrid1[r, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                    decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal ilk = tutar;
                    string iskonto = c1FlexGrid1[r, "iskonto"].ToString();
                    tutar = tutar - Zalsatia.iskontoHesapla(tutar, iskonto);
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                    kdv = (kdv / 100) + 1;
                    decimal aratoplam = Math.Round(tutar / kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[r, "aratoplam"] = aratoplam;
                    // KDV is taken as the difference instead of being computed separately, so
                    // aratoplam + kdvtutar always equals the discounted gross tutar exactly.
                    decimal kdvtutar = tutar - aratoplam;
                    c1FlexGrid1[r, "kdvtutar"] = kdvtutar;
                    // ilk becomes the net amount before the line discount. The discount is then
                    // reported as a net amount (ilk - aratoplam), not as the gross amount that was
                    // subtracted.
                    ilk = Math.Round(ilk / kdv, 2, MidpointRounding.AwayFromZero);
                    decimal iskontotutar = ilk - aratoplam;
                    c1FlexGrid1[r, "iskontotutar"] = iskontotutar;
                    c1FlexGrid1[r, "toplamfiyat"] = ilk;
                    // This division expects a non-zero miktar. Unlike the discount share above, it
                    // is not wrapped in a try block.
                    decimal birimfiyat = Math.Round(ilk / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
                    // The gross method has no ÖTV, ÖİV or tevkifat of its own, so the tax amounts
                    // are zeroed, and geneltoplam is the discounted gross amount.
                    c1FlexGrid1[r, "otvtutar"] = 0;
                    c1FlexGrid1[r, "oivtutar"] = 0;
                    c1FlexGrid1[r, "geneltoplam"] = tutar;
                }
                // When the row's price currency (fiyat2pt) differs from the document currency in
                // comboBoxtpt, birimfiyatkz shows the net unit price converted into the row's
                // currency. When the currencies match, the column is blanked.
                if (comboBoxtpt.Text != c1FlexGrid1[r, "fiyat2pt"].ToString())
                {
                    decimal fiyat2 = 0;
                    decimal fiyatbirim = Math.Round(Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // The converted price keeps at least 4 decimals, even if the money setting
                    // uses fewer, so small rates do not round the result away.
                    byte fon = Ayar.paraOndalikBasamak;
                    if (fon < 4)
                        fon = 4;
                    // kurDegeriAl2 is read back through the static fields kurIsareti2 and
                    // kurDegeri2, so it must run before they are used. If the sign is neither "*"
                    // nor "/", fiyat2 stays 0.
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[r, "fiyat2pt"].ToString(), kurdt);
                    if (Zalsatia.kurIsareti2 == "*")
                        fiyat2 = Math.Round(fiyatbirim * Zalsatia.kurDegeri2, fon, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti2 == "/")
                        fiyat2 = Math.Round(fiyatbirim / Zalsatia.kurDegeri2, fon, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[r, "birimfiyatkz"] = fiyat2;
                }
                else
                {
                    c1FlexGrid1[r, "birimfiyatkz"] = "";
                }
            }

            decimal toplam = 0;
            decimal genel_toplam_iskonto = 0;
            decimal genel_altiskontotutar = 0;
            decimal genel_aratoplam = 0;
            decimal genel_otvtutar = 0;
            decimal genel_oivtutar = 0;
            decimal genel_kdvtutar = 0;
            decimal genel_tevkifattutar = 0;
            decimal genel_geneltoplam = 0;

            // These tables collect the net-method rows by rate. Taxes are computed once per rate
            // group from the summed base rather than summed from the row values. Example: two rows
            // of 0.05 at 10% round to 0.01 each (0.02 in total), while their group gives
            // 0.10*10/100 = 0.01.
            bool kontrol = false;
            DataTable satirdt1 = new DataTable();
            satirdt1.Columns.Add("otvoran");
            satirdt1.Columns.Add("otvmatrah");
            satirdt1.Columns.Add("otvtutar");

            DataTable satirdt2 = new DataTable();
            satirdt2.Columns.Add("oivoran");
            satirdt2.Columns.Add("oivmatrah");
            satirdt2.Columns.Add("oivtutar");

            DataTable satirdt3 = new DataTable();
            satirdt3.Columns.Add("kdvoran");
            satirdt3.Columns.Add("kdvmatrah");
            satirdt3.Columns.Add("kdvtutar");

            DataTable satirdt4 = new DataTable();
            satirdt4.Columns.Add("kdvoran");
            satirdt4.Columns.Add("kdvmatrah");
            satirdt4.Columns.Add("tevkifat");
            satirdt4.Columns.Add("hestevkifat");

            DataTable satirdt5 = new DataTable();
            satirdt5.Columns.Add("kdvoran");
            satirdt5.Columns.Add("iskonto");
            satirdt5.Columns.Add("tutar");
            satirdt5.Columns.Add("toplamtutar");
            satirdt5.Columns.Add("iskontotutar");
            satirdt5.Columns.Add("aratoplamtutar");
            satirdt5.Columns.Add("kdvtoplamtutar");
            satirdt5.Columns.Add("geneltoplamtutar");
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Only net-method rows feed the first three tables. Gross-method rows are totalled
                // separately through satirdt5 further down.
                if (c1FlexGrid1[r, "hesapyontem"].ToString() == "1")
                {
                    toplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
                    genel_toplam_iskonto += Convert.ToDecimal(c1FlexGrid1[r, "iskontotutar"].ToString());
                    genel_altiskontotutar += Convert.ToDecimal(c1FlexGrid1[r, "altiskontotutar"].ToString());
                    genel_aratoplam += Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());

                    if (c1FlexGrid1[r, "otv"] != null)
                    {
                        if (c1FlexGrid1[r, "otv"].ToString() != "")
                        {
                            kontrol = false;
                            for (int l = 0; l < satirdt1.Rows.Count; l++)
                            {
                                // Rates are matched as text. Two cells holding the same rate
                                // written differently form separate groups.
                                if (satirdt1.Rows[l]["otvoran"].ToString() == c1FlexGrid1[r, "otv"].ToString())
                                {
                                    satirdt1.Rows[l]["otvmatrah"] = Convert.ToDecimal(satirdt1.Rows[l]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                                    kontrol = true;
                                }
                            }
                            if (kontrol == false)
                            {
                                DataRow dw = satirdt1.NewRow();
                                dw["otvoran"] = c1FlexGrid1[r, "otv"].ToString();
                                dw["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                                satirdt1.Rows.Add(dw);
                            }
                        }
                    }

                    if (c1FlexGrid1[r, "oiv"] != null)
                    {
                        if (c1FlexGrid1[r, "oiv"].ToString() != "")
                        {
                            kontrol = false;
                            for (int l = 0; l < satirdt2.Rows.Count; l++)
                            {
                                if (satirdt2.Rows[l]["oivoran"].ToString() == c1FlexGrid1[r, "oiv"].ToString())
                                {
                                    satirdt2.Rows[l]["oivmatrah"] = Convert.ToDecimal(satirdt2.Rows[l]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                                    kontrol = true;
                                }
                            }
                            if (kontrol == false)
                            {
                                DataRow dw = satirdt2.NewRow();
                                dw["oivoran"] = c1FlexGrid1[r, "oiv"].ToString();
                                dw["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                                satirdt2.Rows.Add(dw);
                            }
                        }
                    }
                    // The KDV base for grouping follows the same otv_mod/oiv_mod rule as the
                    // per-row step. It reads the otvtutar and oivtutar that step already wrote
                    // into the grid.
                    decimal kdvmatrah = Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2)
                        kdvmatrah += Convert.ToDecimal(c1FlexGrid1[r, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2)
                        kdvmatrah += Convert.ToDecimal(c1FlexGrid1[r, "oivtutar"].ToString());
                    kontrol = false;
                    for (int l = 0; l < satirdt3.Rows.Count; l++)
                    {
                        if (satirdt3.Rows[l]["kdvoran"].ToString() == c1FlexGrid1[r, "kdv"].ToString())
                        {
                            satirdt3.Rows[l]["kdvmatrah"] = Convert.ToDecimal(satirdt3.Rows[l]["kdvmatrah"]) + kdvmatrah;
                            kontrol = true;
                        }
                    }
                    if (kontrol == false)
                    {
                        DataRow dw = satirdt3.NewRow();
                        dw["kdvoran"] = c1FlexGrid1[r, "kdv"].ToString();
                        dw["kdvmatrah"] = kdvmatrah;
                        satirdt3.Rows.Add(dw);
                    }
                }
            }
            for (int k = 0; k < satirdt1.Rows.Count; k++)
            {
                satirdt1.Rows[k]["otvtutar"] = Math.Round(Convert.ToDecimal(satirdt1.Rows[k]["otvmatrah"]) * Convert.ToDecimal(satirdt1.Rows[k]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                genel_otvtutar += Convert.ToDecimal(satirdt1.Rows[k]["otvtutar"]);
            }
            for (int k = 0; k < satirdt2.Rows.Count; k++)
            {
                satirdt2.Rows[k]["oivtutar"] = Math.Round(Convert.ToDecimal(satirdt2.Rows[k]["oivmatrah"]) * Convert.ToDecimal(satirdt2.Rows[k]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                genel_oivtutar += Convert.ToDecimal(satirdt2.Rows[k]["oivtutar"]);
            }
            for (int k = 0; k < satirdt3.Rows.Count; k++)
            {
                satirdt3.Rows[k]["kdvtutar"] = Math.Round(Convert.ToDecimal(satirdt3.Rows[k]["kdvmatrah"]) * Convert.ToDecimal(satirdt3.Rows[k]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                genel_kdvtutar += Convert.ToDecimal(satirdt3.Rows[k]["kdvtutar"]);
            }

            // Withholding groups are built from every row, whatever its hesapyontem. A row is
            // skipped only when its tevkifat text equals the localized "no withholding" entry.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                if (c1FlexGrid1[r, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal kdvhesap = Convert.ToDecimal(c1FlexGrid1[r, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2)
                        kdvhesap += Convert.ToDecimal(c1FlexGrid1[r, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2)
                        kdvhesap += Convert.ToDecimal(c1FlexGrid1[r, "oivtutar"].ToString());
                    kontrol = false;
                    for (int l = 0; l < satirdt4.Rows.Count; l++)
                    {
                        // Rows are grouped by both KDV rate and tevkifat text, since the
                        // withholding is computed per rate pair.
                        if (satirdt4.Rows[l]["kdvoran"].ToString() == c1FlexGrid1[r, "kdv"].ToString() && satirdt4.Rows[l]["tevkifat"].ToString() == c1FlexGrid1[r, "tevkifat"].ToString())
                        {
                            satirdt4.Rows[l]["kdvmatrah"] = Convert.ToDecimal(satirdt4.Rows[l]["kdvmatrah"]) + kdvhesap;
                            kontrol = true;
                        }
                    }
                    if (kontrol == false)
                    {
                        DataRow dw = satirdt4.NewRow();
                        dw["kdvoran"] = c1FlexGrid1[r, "kdv"].ToString();
                        dw["kdvmatrah"] = kdvhesap;
                        dw["tevkifat"] = c1FlexGrid1[r, "tevkifat"].ToString();
                        satirdt4.Rows.Add(dw);
                    }
                }
            }
            for (int l = 0; l < satirdt4.Rows.Count; l++)
            {
                // The kdvmatrah column is overwritten here with the group's KDV amount, and
                // tevkifatHesapla then takes its withheld share from that amount rather than from
                // the base.
                satirdt4.Rows[l]["kdvmatrah"] = Math.Round(Convert.ToDecimal(satirdt4.Rows[l]["kdvmatrah"].ToString()) * Convert.ToDecimal(satirdt4.Rows[l]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                satirdt4.Rows[l]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(satirdt4.Rows[l]["kdvmatrah"].ToString()), satirdt4.Rows[l]["tevkifat"].ToString());
                genel_tevkifattutar += Convert.ToDecimal(satirdt4.Rows[l]["hestevkifat"].ToString());
            }

            // At this point the grand total covers only net-method rows. Gross-method groups are
            // added in the loop after next.
            genel_geneltoplam = genel_aratoplam + (genel_kdvtutar - genel_tevkifattutar) + genel_otvtutar + genel_oivtutar;

            // Gross-method rows are grouped by KDV rate and iskonto text and their gross amounts
            // are summed. The net amount, KDV and discount are then backed out once per group, as
            // in the per-row gross step.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                if (c1FlexGrid1[r, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                    decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    kontrol = false;
                    for (int l = 0; l < satirdt5.Rows.Count; l++)
                    {
                        if (satirdt5.Rows[l]["kdvoran"].ToString() == c1FlexGrid1[r, "kdv"].ToString() && satirdt5.Rows[l]["iskonto"].ToString() == c1FlexGrid1[r, "iskonto"].ToString())
                        {
                            satirdt5.Rows[l]["tutar"] = Convert.ToDecimal(satirdt5.Rows[l]["tutar"]) + tutar;
                            kontrol = true;
                        }
                    }
                    if (kontrol == false)
                    {
                        DataRow dw = satirdt5.NewRow();
                        dw["kdvoran"] = c1FlexGrid1[r, "kdv"].ToString();
                        dw["iskonto"] = c1FlexGrid1[r, "iskonto"].ToString();
                        dw["tutar"] = tutar;
                        satirdt5.Rows.Add(dw);
                    }
                }
            }
            for (int l = 0; l < satirdt5.Rows.Count; l++)
            {
                decimal tutar = Convert.ToDecimal(satirdt5.Rows[l]["tutar"].ToString());
                decimal ilk = tutar;
                string iskonto = satirdt5.Rows[l]["iskonto"].ToString();
                tutar = tutar - Zalsatia.iskontoHesapla(tutar, iskonto);
                satirdt5.Rows[l]["geneltoplamtutar"] = tutar;
                decimal kdv = Convert.ToDecimal(satirdt5.Rows[l]["kdvoran"].ToString());
                kdv = (kdv / 100) + 1;
                decimal aratoplam = Math.Round(tutar / kdv, 2, MidpointRounding.AwayFromZero);
                satirdt5.Rows[l]["aratoplamtutar"] = aratoplam;
                decimal kdvtutar = tutar - aratoplam;
                satirdt5.Rows[l]["kdvtoplamtutar"] = kdvtutar;
                ilk = Math.Round(ilk / kdv, 2, MidpointRounding.AwayFromZero);
                satirdt5.Rows[l]["toplamtutar"] = ilk;
                decimal iskontotutar = ilk - aratoplam;
                satirdt5.Rows[l]["iskontotutar"] = iskontotutar;
                toplam += Convert.ToDecimal(satirdt5.Rows[l]["toplamtutar"].ToString());
                genel_toplam_iskonto += Convert.ToDecimal(satirdt5.Rows[l]["iskontotutar"].ToString());
                genel_aratoplam += Convert.ToDecimal(satirdt5.Rows[l]["aratoplamtutar"].ToString());
                genel_kdvtutar += Convert.ToDecimal(satirdt5.Rows[l]["kdvtoplamtutar"].ToString());
                // For gross groups the grand total adds the discounted gross amount directly,
                // since it already includes KDV.
                genel_geneltoplam += Convert.ToDecimal(satirdt5.Rows[l]["geneltoplamtutar"].ToString());
            }
            label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(toplam);
            // The discount label combines line discounts and the invoice discount. The KDV label
            // below also carries ÖTV and ÖİV.
            label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(genel_toplam_iskonto + genel_altiskontotutar);
            label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(genel_aratoplam);
            label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(genel_kdvtutar + genel_otvtutar + genel_oivtutar);
            label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(genel_tevkifattutar);
            label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(genel_geneltoplam);

            satirdt1.Dispose();
            satirdt2.Dispose();
            satirdt3.Dispose();
            satirdt4.Dispose();
            satirdt5.Dispose();

            // The currency columns are shown only while some row has a kurfiyat, as established in
            // the first loop.
            if (kurFiyatVar)
            {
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
            // Rows.Count - 1 excludes the header row. The label is hidden when the grid has no
            // lines.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
            if (c1FlexGrid1.Rows.Count - 1 == 0)
                label_kalemsatir.Visible = false;
            else
                label_kalemsatir.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Scales every unit price so that the grand total moves from the value shown in
        /// label_toplam_geneltoplam_de to the value typed into textBox_geto. Example: from 200 to
        /// 150 is a factor of 0.75, so a birimfiyat of 40 becomes 30. Rounding in listehesapla can
        /// leave the final total slightly off the target.
        /// </summary>
        private void geneltoplamdegistir()
        {
            Cursor.Current = Cursors.WaitCursor;
            decimal eskitoplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            decimal yenitoplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Every row is switched to the net method, so a gross-method row's birimfiyat,
                // which listehesapla set to a net price, is from now on treated as a net price.
                c1FlexGrid1[r, "hesapyontem"] = 1;
                decimal eskifiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "birimfiyat"].ToString()));
                decimal yenifiyat = 0;
                try
                {
                    // If the old total is zero, the division throws and the catch leaves the price
                    // at 0.
                    yenifiyat = Math.Round((eskifiyat * yenitoplam) / eskitoplam, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
                catch { }
                c1FlexGrid1[r, "birimfiyat"] = yenifiyat;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                decimal toplamtutar = Math.Round(yenifiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[r, "toplamfiyat"] = toplamtutar;
            }
            // The invoice discount is scaled by the same ratio and written back to its textbox, so
            // the discount keeps its proportion to the new total.
            if (faturaaltiskontoTutar != 0)
            {
                faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * yenitoplam / eskitoplam, 2, MidpointRounding.AwayFromZero);
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }

            // Only toplamfiyat and birimfiyat were updated above. listehesapla recomputes taxes,
            // row totals and footer labels from those values.
            listehesapla();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Resets the grid selection and sets button states from whether the grid has any lines.
        /// </summary>
        private void gr1butondurum()
        {
            // Row -1 clears the selection, which is why deleting a selected line is disabled right
            // after.
            c1FlexGrid1.Row = -1;
            button_securunsil.Enabled = false;
            // A count of 1 means only the header is left. The invoice discount is then cleared,
            // and the currency combo is unlocked. The combo stays locked while lines exist.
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
                button_tumunusil.Enabled = true;
                button_fataltiskonto.Enabled = true;
                comboBoxtpt.Enabled = false;
            }
        }
    }
}
