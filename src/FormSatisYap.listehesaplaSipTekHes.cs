/*
 * Recomputes every line of the c1FlexGridSipTekHes grid and the order's grand total, which it
 * stores in hesaplananSipTekGenelToplam. A nonzero faturaaltiskontoTutarSipTekHes is first spread
 * over the rows in proportion to their toplamfiyat, and it switches every row to hesapyontem 1.
 * Rows with hesapyontem 1 are priced from a net toplamfiyat with taxes added on top, while rows
 * with 2 start from a tax-inclusive hambirimfiyat and split the KDV out of it. The grand total is
 * then rebuilt from grouped figures rather than by summing each row's geneltoplam, so it can
 * differ from that sum by rounding cents. Helpers on Zalsatia parse grouped numbers and compute
 * discount and withholding amounts, and Ayar supplies the tax modes and decimal places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Hugin.POS.CompactPrinter.FP300;
using System.Management;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using System.Net.NetworkInformation;
using Hugin.Common;
using System.Net.Mail;
using System.Net.Http;
using System.ServiceModel;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        private void listehesaplaSipTekHes()
        {
            // The wait cursor is set before any work and is reset to Default only on the method's
            // last line.
            Cursor.Current = Cursors.WaitCursor;

            // Every grid loop in this method starts at 1, so row 0 is never read or written. This
            // reset matters because the method 1 branch below reads altiskontotutar, so a share
            // left from an earlier invoice discount would otherwise survive after that discount is
            // cleared.
            for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
            {
                c1FlexGridSipTekHes[i, "altiskontotutar"] = 0;
            }

            if (faturaaltiskontoTutarSipTekHes != 0)
            {
                decimal hesapToplam = 0;
                decimal hesapAltiskonto = 0;

                for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
                {
                    // toplamfiyat is read as text, so it goes through gruplandirmayiKaldir before
                    // parsing. This sum is the denominator of each row's share.
                    hesapToplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[i, "toplamfiyat"].ToString()));
                    // The method 2 branch never reads altiskontotutar, so every row is forced to
                    // method 1 here to let the invoice discount reach its geneltoplam.
                    c1FlexGridSipTekHes[i, "hesapyontem"] = 1;
                }

                for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
                {
                    decimal satirmatrah = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[i, "toplamfiyat"].ToString()));
                    decimal satiraltiskontotutar = 0;
                    // Each share is toplamfiyat × discount / total, rounded to cents. If the
                    // totals sum to 0, the division throws and the empty catch leaves the share at
                    // 0. The correction below then puts the whole discount on row 1.
                    try { satiraltiskontotutar = Math.Round((satirmatrah * faturaaltiskontoTutarSipTekHes / hesapToplam), 2, MidpointRounding.AwayFromZero); }
                    catch { }

                    c1FlexGridSipTekHes[i, "altiskontotutar"] = satiraltiskontotutar;
                    hesapAltiskonto += satiraltiskontotutar;
                }

                // Rounding the shares can leave a few cents unassigned. Example: a discount of 10
                // over three rows of 100 gives 3.33 each, or 9.99 in all, so the 0.01 difference
                // is added to row 1, which becomes 3.34, and the shares then sum exactly to the
                // discount.
                if (faturaaltiskontoTutarSipTekHes != hesapAltiskonto)
                {
                    decimal fark = faturaaltiskontoTutarSipTekHes - hesapAltiskonto;
                    c1FlexGridSipTekHes[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridSipTekHes[1, "altiskontotutar"].ToString()) + fark;
                }
            }

            for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
            {
                // hesapyontem is compared as text. A row with any value other than "1" or "2"
                // keeps its old figures and is skipped by both total regions, though not by the
                // withholding pass.
                if (c1FlexGridSipTekHes[i, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[i, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGridSipTekHes[i, "iskonto"].ToString();
                    // The line discount amount is worked out by Zalsatia.iskontoHesapla from
                    // toplamfiyat and the row's iskonto text.
                    decimal iskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, iskonto);

                    c1FlexGridSipTekHes[i, "iskontotutar"] = iskontotutar;

                    decimal altiskontotutar = Convert.ToDecimal(c1FlexGridSipTekHes[i, "altiskontotutar"].ToString());
                    // Example: toplamfiyat 100, a line discount of 10 and an invoice share of 5
                    // give an aratoplam of 85.
                    decimal aratoplam = Math.Round((toplamfiyat - iskontotutar - altiskontotutar), 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[i, "aratoplam"] = aratoplam;

                    decimal kdv = Convert.ToDecimal(c1FlexGridSipTekHes[i, "kdv"].ToString());

                    decimal otv = 0;
                    // An empty or missing otv cell stores 0 in otvtutar instead of being parsed.
                    // The ÖİV block below follows the same rule.
                    if (c1FlexGridSipTekHes[i, "otv"] != null && c1FlexGridSipTekHes[i, "otv"].ToString() != "")
                    {
                        decimal otvoran = Convert.ToDecimal(c1FlexGridSipTekHes[i, "otv"].ToString());
                        otv = Math.Round((aratoplam / 100 * otvoran), 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridSipTekHes[i, "otvtutar"] = otv;

                    decimal oiv = 0;
                    if (c1FlexGridSipTekHes[i, "oiv"] != null && c1FlexGridSipTekHes[i, "oiv"].ToString() != "")
                    {
                        decimal oivoran = Convert.ToDecimal(c1FlexGridSipTekHes[i, "oiv"].ToString());
                        oiv = Math.Round((aratoplam / 100 * oivoran), 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridSipTekHes[i, "oivtutar"] = oiv;

                    decimal kdvMatrah = aratoplam;
                    // When Ayar.otv_mod or Ayar.oiv_mod equals 2, the computed ÖTV or ÖİV is added
                    // to the base that the KDV percentage is taken of. With any other value, the
                    // KDV base is aratoplam alone.
                    if (Ayar.otv_mod == 2) kdvMatrah += otv;
                    if (Ayar.oiv_mod == 2) kdvMatrah += oiv;

                    decimal kdvtutar = Math.Round((kdvMatrah / 100 * kdv), 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[i, "kdvtutar"] = kdvtutar;

                    // The withholding amount comes from Zalsatia.tevkifatHesapla, which works from
                    // the KDV amount and the row's tevkifat value.
                    decimal tevkifat = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGridSipTekHes[i, "tevkifat"].ToString());
                    c1FlexGridSipTekHes[i, "tevkifattutar"] = (tevkifat);

                    // Example: aratoplam 85 with no ÖTV or ÖİV and a KDV rate of 20 gives a
                    // kdvtutar of 17. With no withholding, geneltoplam is 102.
                    c1FlexGridSipTekHes[i, "geneltoplam"] = (aratoplam + otv + oiv + kdvtutar - tevkifat);
                }

                if (c1FlexGridSipTekHes[i, "hesapyontem"].ToString() == "2")
                {
                    // Method 2 treats hambirimfiyat as a tax-inclusive price: the discount is
                    // taken off the gross, and the net is recovered by dividing out the KDV.
                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridSipTekHes[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridSipTekHes[i, "miktar"].ToString());

                    decimal matrah = Math.Round((hambirimfiyat * miktar), 2, MidpointRounding.AwayFromZero);

                    decimal tmatrah = matrah;

                    string iskonto = c1FlexGridSipTekHes[i, "iskonto"].ToString();
                    // tmatrah keeps the undiscounted gross for the discount and price columns
                    // written further down.
                    matrah = matrah - Zalsatia.iskontoHesapla(matrah, iskonto);

                    decimal kdv = Convert.ToDecimal(c1FlexGridSipTekHes[i, "kdv"].ToString());
                    // The rate becomes a divisor, so 20 becomes 1.20.
                    kdv = (kdv / 100 + 1);

                    // Example: hambirimfiyat 12 × miktar 10 gives a gross of 120. With no discount
                    // and a KDV rate of 20, aratoplam is 120 / 1.20 = 100.
                    decimal aratoplam = Math.Round(matrah / kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[i, "aratoplam"] = aratoplam;

                    // KDV is taken as a difference rather than a percentage, so aratoplam +
                    // kdvtutar always equals the discounted gross. In the example it is 20.
                    decimal kdvtutar = matrah - aratoplam;
                    c1FlexGridSipTekHes[i, "kdvtutar"] = kdvtutar;

                    // The undiscounted gross is also reduced to net so that the shown discount,
                    // toplamfiyat and birimfiyat are on the same net basis as aratoplam. A miktar
                    // of 0 gives a unit price of 0.
                    tmatrah = Math.Round((tmatrah / kdv), 2, MidpointRounding.AwayFromZero);
                    // With the example figures, tmatrah is 100, iskontotutar is 0, toplamfiyat is
                    // 100 and birimfiyat is 10. Because toplamfiyat is overwritten with this net
                    // figure, a later call with an invoice discount reads this net value when it
                    // spreads the discount and switches the row to method 1.
                    decimal iskontotutar = tmatrah - aratoplam;
                    c1FlexGridSipTekHes[i, "iskontotutar"] = iskontotutar;
                    c1FlexGridSipTekHes[i, "toplamfiyat"] = tmatrah;

                    // birimfiyat is rounded to Ayar.paraOndalikBasamak places rather than to the 2
                    // places used for the other amounts.
                    decimal birimfiyat = miktar != 0 ? Math.Round((tmatrah / miktar), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero) : 0;
                    c1FlexGridSipTekHes[i, "birimfiyat"] = birimfiyat;

                    c1FlexGridSipTekHes[i, "otvtutar"] = 0;
                    c1FlexGridSipTekHes[i, "oivtutar"] = 0;
                    // geneltoplam is the discounted gross itself. This branch writes nothing to
                    // tevkifattutar or altiskontotutar.
                    c1FlexGridSipTekHes[i, "geneltoplam"] = matrah;
                }
            }

            // These are the grand-total accumulators. The yöntem1 and yöntem2 regions below each
            // add their own rows' figures into the same variables.
            decimal toplamToplamFiyat = 0;
            decimal toplamIskontoTutar = 0;
            decimal toplamAltIskontoTutar = 0;
            decimal toplamAraToplam = 0;
            decimal toplamOTVTutar = 0;
            decimal toplamOIVTutar = 0;
            decimal toplamKDVTutar = 0;
            decimal toplamTevkifat = 0;
            decimal toplamGenelToplam = 0;

            // This is a shared "group already found" flag, reset before each lookup.
            bool kontrol = false;

            // Columns added by name alone are string columns, so every amount kept in these tables
            // is held as text and parsed back with Convert.ToDecimal.
            DataTable tblOtv = new DataTable();
            tblOtv.Columns.Add("otvoran");
            tblOtv.Columns.Add("otvmatrah");
            tblOtv.Columns.Add("otvtutar");

            DataTable tblOiv = new DataTable();
            tblOiv.Columns.Add("oivoran");
            tblOiv.Columns.Add("oivmatrah");
            tblOiv.Columns.Add("oivtutar");

            DataTable tblKdv = new DataTable();
            tblKdv.Columns.Add("kdvoran");
            tblKdv.Columns.Add("kdvmatrah");
            tblKdv.Columns.Add("kdvtutar");

            // Rows here are grouped by KDV rate and tevkifat value together. After the rate loop,
            // the kdvmatrah column holds the group's KDV amount and hestevkifat holds its
            // withholding.
            DataTable tblTevkifat = new DataTable();
            tblTevkifat.Columns.Add("kdvoran");
            tblTevkifat.Columns.Add("kdvmatrah");
            tblTevkifat.Columns.Add("tevkifat");
            tblTevkifat.Columns.Add("hestevkifat");

            // Method 2 groups are keyed by KDV rate and iskonto text. tutar holds the summed
            // gross, and the other columns hold the split computed per group.
            DataTable tblIskonto = new DataTable();
            tblIskonto.Columns.Add("kdvoran");
            tblIskonto.Columns.Add("iskonto");
            tblIskonto.Columns.Add("tutar");
            tblIskonto.Columns.Add("toplamtutar");
            tblIskonto.Columns.Add("iskontotutar");
            tblIskonto.Columns.Add("aratoplamtutar");
            tblIskonto.Columns.Add("kdvtoplamtutar");
            tblIskonto.Columns.Add("geneltoplamtutar");

            #region yöntem1
            for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
            {
                if (c1FlexGridSipTekHes[i, "hesapyontem"].ToString() == "1")
                {
                    toplamToplamFiyat += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[i, "toplamfiyat"].ToString()));
                    toplamIskontoTutar += Convert.ToDecimal(c1FlexGridSipTekHes[i, "iskontotutar"].ToString());
                    toplamAltIskontoTutar += Convert.ToDecimal(c1FlexGridSipTekHes[i, "altiskontotutar"].ToString());
                    toplamAraToplam += Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());

                    // Rates are grouped by comparing their text, so two spellings of the same rate
                    // form separate groups. Each group's base is the sum of its rows' aratoplam.
                    if (c1FlexGridSipTekHes[i, "otv"] != null && c1FlexGridSipTekHes[i, "otv"].ToString() != "")
                    {
                        kontrol = false;

                        for (int j = 0; j < tblOtv.Rows.Count; j++)
                        {
                            if (tblOtv.Rows[j]["otvoran"].ToString() == c1FlexGridSipTekHes[i, "otv"].ToString())
                            {
                                tblOtv.Rows[j]["otvmatrah"] = Convert.ToDecimal(tblOtv.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                                kontrol = true;
                            }
                        }

                        if (!kontrol)
                        {
                            DataRow targetOtv = tblOtv.NewRow();
                            targetOtv["otvoran"] = c1FlexGridSipTekHes[i, "otv"].ToString();
                            targetOtv["otvmatrah"] = Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                            tblOtv.Rows.Add(targetOtv);
                        }
                    }

                    if (c1FlexGridSipTekHes[i, "oiv"] != null && c1FlexGridSipTekHes[i, "oiv"].ToString() != "")
                    {
                        kontrol = false;

                        for (int j = 0; j < tblOiv.Rows.Count; j++)
                        {
                            if (tblOiv.Rows[j]["oivoran"].ToString() == c1FlexGridSipTekHes[i, "oiv"].ToString())
                            {
                                tblOiv.Rows[j]["oivmatrah"] = Convert.ToDecimal(tblOiv.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                                kontrol = true;
                            }
                        }

                        if (!kontrol)
                        {
                            DataRow targetOiv = tblOiv.NewRow();
                            targetOiv["oivoran"] = c1FlexGridSipTekHes[i, "oiv"].ToString();
                            targetOiv["oivmatrah"] = Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                            tblOiv.Rows.Add(targetOiv);
                        }
                    }

                    // This base is built the same way as the per-row KDV base above, using the
                    // row's stored otvtutar and oivtutar.
                    decimal kdvMatrah = Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[i, "oivtutar"].ToString());

                    kontrol = false;
                    for (int j = 0; j < tblKdv.Rows.Count; j++)
                    {
                        if (tblKdv.Rows[j]["kdvoran"].ToString() == c1FlexGridSipTekHes[i, "kdv"].ToString())
                        {
                            tblKdv.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tblKdv.Rows[j]["kdvmatrah"]) + kdvMatrah;
                            kontrol = true;
                        }
                    }

                    if (!kontrol)
                    {
                        DataRow targetKdv = tblKdv.NewRow();
                        targetKdv["kdvoran"] = c1FlexGridSipTekHes[i, "kdv"].ToString();
                        targetKdv["kdvmatrah"] = kdvMatrah;
                        tblKdv.Rows.Add(targetKdv);
                    }
                }
            }

            // Tax is computed and rounded once per rate group rather than summed from the rows.
            // Example: two rows with an aratoplam of 0.25 at 10% KDV each carry 0.03, or 0.06 in
            // all, but the group gives 0.50 × 10 / 100 = 0.05.
            for (int i = 0; i < tblOtv.Rows.Count; i++)
            {
                tblOtv.Rows[i]["otvtutar"] = Math.Round((Convert.ToDecimal(tblOtv.Rows[i]["otvmatrah"]) * Convert.ToDecimal(tblOtv.Rows[i]["otvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamOTVTutar += Convert.ToDecimal(tblOtv.Rows[i]["otvtutar"]);
            }

            for (int i = 0; i < tblOiv.Rows.Count; i++)
            {
                tblOiv.Rows[i]["oivtutar"] = Math.Round((Convert.ToDecimal(tblOiv.Rows[i]["oivmatrah"]) * Convert.ToDecimal(tblOiv.Rows[i]["oivoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamOIVTutar += Convert.ToDecimal(tblOiv.Rows[i]["oivtutar"]);
            }

            for (int i = 0; i < tblKdv.Rows.Count; i++)
            {
                tblKdv.Rows[i]["kdvtutar"] = Math.Round((Convert.ToDecimal(tblKdv.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(tblKdv.Rows[i]["kdvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamKDVTutar += Convert.ToDecimal(tblKdv.Rows[i]["kdvtutar"]);
            }

            // Unlike the loops before it, this pass does not check hesapyontem. Any line whose
            // withholding is not the localized "none" value takes part, including method 2 lines,
            // whose otvtutar and oivtutar are set to 0 in this method.
            for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
            {
                if (c1FlexGridSipTekHes[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    // This base is built like the KDV base, so for method 2 lines, whose otvtutar
                    // and oivtutar are 0, it is just aratoplam.
                    decimal tevkifatMatrah = Convert.ToDecimal(c1FlexGridSipTekHes[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) tevkifatMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) tevkifatMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[i, "oivtutar"].ToString());

                    kontrol = false;
                    for (int j = 0; j < tblTevkifat.Rows.Count; j++)
                    {
                        // A line joins an existing group only when both its KDV rate and its
                        // tevkifat text match.
                        if (tblTevkifat.Rows[j]["kdvoran"].ToString() == c1FlexGridSipTekHes[i, "kdv"].ToString() && tblTevkifat.Rows[j]["tevkifat"].ToString() == c1FlexGridSipTekHes[i, "tevkifat"].ToString())
                        {
                            tblTevkifat.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tblTevkifat.Rows[j]["kdvmatrah"]) + tevkifatMatrah;
                            kontrol = true;
                        }
                    }

                    if (!kontrol)
                    {
                        DataRow targetTevkifat = tblTevkifat.NewRow();
                        targetTevkifat["kdvoran"] = c1FlexGridSipTekHes[i, "kdv"].ToString();
                        targetTevkifat["kdvmatrah"] = tevkifatMatrah;
                        targetTevkifat["tevkifat"] = c1FlexGridSipTekHes[i, "tevkifat"].ToString();
                        tblTevkifat.Rows.Add(targetTevkifat);
                    }
                }
            }

            for (int i = 0; i < tblTevkifat.Rows.Count; i++)
            {
                // kdvmatrah is overwritten with the group's KDV amount (base × rate / 100,
                // rounded). The withholding is then worked out from that amount rather than summed
                // from the rows' tevkifattutar.
                tblTevkifat.Rows[i]["kdvmatrah"] = Math.Round((Convert.ToDecimal(tblTevkifat.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tblTevkifat.Rows[i]["kdvoran"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
                tblTevkifat.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tblTevkifat.Rows[i]["kdvmatrah"].ToString()), tblTevkifat.Rows[i]["tevkifat"].ToString());
                toplamTevkifat += Convert.ToDecimal(tblTevkifat.Rows[i]["hestevkifat"].ToString());
            }

            // The method 1 total is the net amount plus grouped KDV, less grouped withholding,
            // plus grouped ÖTV and ÖİV. toplamTevkifat also includes withholding from method 2
            // lines that passed the tevkifat filter.
            toplamGenelToplam = toplamAraToplam + (toplamKDVTutar - toplamTevkifat) + toplamOTVTutar + toplamOIVTutar;
            #endregion

            #region yöntem2
            for (int i = 1; i < c1FlexGridSipTekHes.Rows.Count; i++)
            {
                if (c1FlexGridSipTekHes[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridSipTekHes[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridSipTekHes[i, "miktar"].ToString());

                    // The gross is recomputed from hambirimfiyat × miktar rather than read from
                    // the grid. It is rounded to cents per row before being added to its group.
                    decimal satirmatrah = Math.Round((hambirimfiyat * miktar), 2, MidpointRounding.AwayFromZero);

                    kontrol = false;
                    for (int j = 0; j < tblIskonto.Rows.Count; j++)
                    {
                        if (tblIskonto.Rows[j]["kdvoran"].ToString() == c1FlexGridSipTekHes[i, "kdv"].ToString() && tblIskonto.Rows[j]["iskonto"].ToString() == c1FlexGridSipTekHes[i, "iskonto"].ToString())
                        {
                            tblIskonto.Rows[j]["tutar"] = Convert.ToDecimal(tblIskonto.Rows[j]["tutar"]) + satirmatrah;
                            kontrol = true;
                        }
                    }

                    if (!kontrol)
                    {
                        DataRow targetIskonto = tblIskonto.NewRow();
                        targetIskonto["kdvoran"] = c1FlexGridSipTekHes[i, "kdv"].ToString();
                        targetIskonto["iskonto"] = c1FlexGridSipTekHes[i, "iskonto"].ToString();
                        targetIskonto["tutar"] = satirmatrah;
                        tblIskonto.Rows.Add(targetIskonto);
                    }
                }
            }

            // Each group's summed gross goes through the same discount and KDV split as the
            // per-row method 2 branch, so the discount and the division by 1 + rate are applied
            // once to the group total.
            for (int i = 0; i < tblIskonto.Rows.Count; i++)
            {
                decimal matrah = Convert.ToDecimal(tblIskonto.Rows[i]["tutar"].ToString());
                decimal tmatrah = matrah;

                string iskonto = tblIskonto.Rows[i]["iskonto"].ToString();
                matrah = matrah - Zalsatia.iskontoHesapla(matrah, iskonto);

                // The discounted gross is the group's contribution to the grand total, just as
                // geneltoplam is per row.
                tblIskonto.Rows[i]["geneltoplamtutar"] = matrah;

                decimal kdv = Convert.ToDecimal(tblIskonto.Rows[i]["kdvoran"].ToString());
                kdv = (kdv / 100 + 1);

                decimal aratoplam = Math.Round(matrah / kdv, 2, MidpointRounding.AwayFromZero);
                tblIskonto.Rows[i]["aratoplamtutar"] = aratoplam;

                decimal kdvtutar = matrah - aratoplam;
                tblIskonto.Rows[i]["kdvtoplamtutar"] = kdvtutar;

                tmatrah = Math.Round((tmatrah / kdv), 2, MidpointRounding.AwayFromZero);
                tblIskonto.Rows[i]["toplamtutar"] = tmatrah;

                decimal iskontotutar = tmatrah - aratoplam;
                tblIskonto.Rows[i]["iskontotutar"] = iskontotutar;

                toplamToplamFiyat += Convert.ToDecimal(tblIskonto.Rows[i]["toplamtutar"].ToString());
                toplamIskontoTutar += Convert.ToDecimal(tblIskonto.Rows[i]["iskontotutar"].ToString());
                toplamAraToplam += Convert.ToDecimal(tblIskonto.Rows[i]["aratoplamtutar"].ToString());
                toplamKDVTutar += Convert.ToDecimal(tblIskonto.Rows[i]["kdvtoplamtutar"].ToString());
                // toplamGenelToplam already holds the method 1 total from the yöntem1 region, so
                // each method 2 group's gross is added on top of it.
                toplamGenelToplam += Convert.ToDecimal(tblIskonto.Rows[i]["geneltoplamtutar"].ToString());
            }
            #endregion

            // The tables are local and are used only inside this method.
            tblOtv.Dispose();
            tblOiv.Dispose();
            tblKdv.Dispose();
            tblTevkifat.Dispose();
            tblIskonto.Dispose();
            
            // Apart from the grid cells, the grand total is the only result this method stores.
            hesaplananSipTekGenelToplam = toplamGenelToplam;

            Cursor.Current = Cursors.Default;
        }
    }
}
