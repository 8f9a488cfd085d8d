/*
 * Recalculates each data row of the grid c1FlexGridSipTekHes and the grand total, which it stores
 * in hesaplananSipTekGenelToplam. A nonzero amount in faturaaltiskontoTutarSipTekHes is first
 * spread over the rows in proportion to their toplamfiyat, and that step also sets every row's
 * hesapyontem to 1. Each row is then priced by its hesapyontem: method 1 starts from a net
 * toplamfiyat and adds otv, oiv and kdv on top, while method 2 treats hambirimfiyat × miktar as
 * already holding kdv and backs it out. The grand total is not the sum of the row geneltoplam
 * cells. Instead, otv, oiv, kdv, tevkifat and the method 2 amounts are regrouped by rate in
 * temporary DataTables and rounded once per group. Zalsatia supplies the discount and tevkifat
 * arithmetic, and Ayar supplies the otv and oiv modes.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Preview;
using C1.C1Zip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using AxXtremeSuiteControls;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        private void listehesaplaSipTekHes()
        {
            // The wait cursor is put back to Cursors.Default as the last step, so the whole
            // recalculation runs under it.
            Cursor.Current = Cursors.WaitCursor;
            // Every row's altiskontotutar is cleared first, so a share left from an earlier call
            // does not survive when faturaaltiskontoTutarSipTekHes is now zero. Like every grid
            // loop here, this one starts at 1, so row 0 is never read or written.
            for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
            {
                c1FlexGridSipTekHes[s, "altiskontotutar"] = 0;
            }
            if (faturaaltiskontoTutarSipTekHes != 0)
            {
                decimal pAraToplam = 0;
                decimal pAraToplamAltIskontoTutari = 0;
                // The first pass sums toplamfiyat into pAraToplam, which is the base for the
                // split. It also sets hesapyontem to 1 on every row, so any row that was on method
                // 2 is priced by method 1 for the rest of this call.
                for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
                {
                    pAraToplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[s, "toplamfiyat"].ToString()));
                    c1FlexGridSipTekHes[s, "hesapyontem"] = 1;
                }
                for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
                {
                    decimal satirToplamFiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[s, "toplamfiyat"].ToString()));
                    decimal satirAltIskontoTutari = 0;
                    try
                    {
                        // Each row's share is amount × row toplamfiyat / pAraToplam, rounded to 2
                        // places with halves away from zero. For example, 10 spread over three
                        // rows of 100 gives 3.33 each. If pAraToplam is 0, the decimal division
                        // throws and the empty catch leaves that row's share at 0.
                        satirAltIskontoTutari = Math.Round(satirToplamFiyat * faturaaltiskontoTutarSipTekHes / pAraToplam, 2, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                    }
                    c1FlexGridSipTekHes[s, "altiskontotutar"] = satirAltIskontoTutari;
                    pAraToplamAltIskontoTutari += satirAltIskontoTutari;
                }
                // Rounding each share can leave the shares a few cents off the amount, and the
                // whole difference goes to row 1. In the example, 3 × 3.33 = 9.99, so fark is 0.01
                // and row 1 becomes 3.34, which makes the shares add up exactly.
                if (faturaaltiskontoTutarSipTekHes != pAraToplamAltIskontoTutari)
                {
                    decimal fark = faturaaltiskontoTutarSipTekHes - pAraToplamAltIskontoTutari;
                    c1FlexGridSipTekHes[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridSipTekHes[1, "altiskontotutar"].ToString()) + fark;
                }
            }
            for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
            {
                // Method 1 subtracts the row discount (from iskontoHesapla on the row's iskonto
                // text) and the altiskonto share from toplamfiyat to get aratoplam, then adds
                // taxes on top. Rows whose hesapyontem is neither "1" nor "2" are not recalculated
                // here.
                if (c1FlexGridSipTekHes[s, "hesapyontem"].ToString() == "1")
                {
                    //HESAPLAMA YÖNTEMI
                    decimal toplamFiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[s, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGridSipTekHes[s, "iskonto"].ToString();
                    decimal iskontoTutar = Zalsatia.iskontoHesapla(toplamFiyat, iskonto);
                    c1FlexGridSipTekHes[s, "iskontotutar"] = iskontoTutar;
                    decimal altIskontoTutar = Convert.ToDecimal(c1FlexGridSipTekHes[s, "altiskontotutar"].ToString());
                    decimal araToplam = Math.Round(toplamFiyat - iskontoTutar - altIskontoTutar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[s, "aratoplam"] = araToplam;
                    decimal kdvOran = Convert.ToDecimal(c1FlexGridSipTekHes[s, "kdv"].ToString());
                    decimal otvTutar = 0;
                    // otv and oiv are percentages of aratoplam. A null or empty cell means 0 is
                    // written for that amount.
                    if (c1FlexGridSipTekHes[s, "otv"] != null && c1FlexGridSipTekHes[s, "otv"].ToString() != "")
                    {
                        decimal otv = Convert.ToDecimal(c1FlexGridSipTekHes[s, "otv"].ToString());
                        otvTutar = Math.Round(araToplam / 100 * otv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridSipTekHes[s, "otvtutar"] = otvTutar;
                    decimal oivTutar = 0;
                    if (c1FlexGridSipTekHes[s, "oiv"] != null && c1FlexGridSipTekHes[s, "oiv"].ToString() != "")
                    {
                        decimal oiv = Convert.ToDecimal(c1FlexGridSipTekHes[s, "oiv"].ToString());
                        oivTutar = Math.Round(araToplam / 100 * oiv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridSipTekHes[s, "oivtutar"] = oivTutar;
                    decimal kdvMatrah = araToplam;
                    // When otv_mod or oiv_mod is 2, that amount is added to the kdv base; any
                    // other value leaves the base at aratoplam. For example, aratoplam 900 with
                    // otv 10 gives 90, and with otv_mod 2 and kdv 20 the kdv is 990 / 100 × 20 =
                    // 198.
                    if (Ayar.otv_mod == 2) kdvMatrah += otvTutar;
                    if (Ayar.oiv_mod == 2) kdvMatrah += oivTutar;
                    decimal kdvTutar = Math.Round(kdvMatrah / 100 * kdvOran, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[s, "kdvtutar"] = kdvTutar;
                    // tevkifat is taken from the row's kdvtutar and tevkifat text and then
                    // subtracted. In the example, geneltoplam is 900 + 90 + 198 − tevkifat.
                    decimal tevkifatTutar = Zalsatia.tevkifatHesapla(kdvTutar, c1FlexGridSipTekHes[s, "tevkifat"].ToString());
                    c1FlexGridSipTekHes[s, "tevkifattutar"] = tevkifatTutar;
                    c1FlexGridSipTekHes[s, "geneltoplam"] = araToplam + otvTutar + oivTutar + kdvTutar - tevkifatTutar;
                }
                // Method 2 treats hambirimfiyat × miktar as including kdv. It removes the kdv by
                // dividing by 1 + rate/100 rather than adding it.
                if (c1FlexGridSipTekHes[s, "hesapyontem"].ToString() == "2")
                {
                    //HESAPLAMA YÖNTEMI
                    decimal hamBirimFiyat = Convert.ToDecimal(c1FlexGridSipTekHes[s, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridSipTekHes[s, "miktar"].ToString());
                    decimal tutar = Math.Round(hamBirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal toplamFiyat = tutar;
                    string iskonto = c1FlexGridSipTekHes[s, "iskonto"].ToString();
                    tutar -= Zalsatia.iskontoHesapla(tutar, iskonto);
                    decimal kdvOran = Convert.ToDecimal(c1FlexGridSipTekHes[s, "kdv"].ToString());
                    kdvOran = (kdvOran / 100) + 1;
                    // For example, hambirimfiyat 59, miktar 2, no discount and kdv 18 give tutar
                    // 118, a divisor of 1.18, aratoplam 100.00 and kdvtutar 18.00. kdvtutar is
                    // tutar minus the rounded aratoplam, so the two always add back to tutar
                    // exactly.
                    decimal araToplam = Math.Round(tutar / kdvOran, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridSipTekHes[s, "aratoplam"] = araToplam;
                    decimal kdvTutar = tutar - araToplam;
                    c1FlexGridSipTekHes[s, "kdvtutar"] = kdvTutar;
                    // toplamfiyat is overwritten with the pre-discount amount with kdv removed.
                    // This puts iskontotutar in the same net terms as aratoplam, not the
                    // kdv-inclusive discount subtracted above.
                    toplamFiyat = Math.Round(toplamFiyat / kdvOran, 2, MidpointRounding.AwayFromZero);
                    decimal iskontoTutar = toplamFiyat - araToplam;
                    c1FlexGridSipTekHes[s, "iskontotutar"] = iskontoTutar;
                    c1FlexGridSipTekHes[s, "toplamfiyat"] = toplamFiyat;
                    // The net unit price is rounded to the configured money decimals. A quantity
                    // of zero gives a unit price of 0.
                    decimal birimFiyat = miktar != 0 ? Math.Round(toplamFiyat / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero) : 0;
                    c1FlexGridSipTekHes[s, "birimfiyat"] = birimFiyat;
                    // otv and oiv are zeroed for method 2 rows. geneltoplam is the discounted,
                    // kdv-inclusive tutar.
                    c1FlexGridSipTekHes[s, "otvtutar"] = 0;
                    c1FlexGridSipTekHes[s, "oivtutar"] = 0;
                    c1FlexGridSipTekHes[s, "geneltoplam"] = tutar;
                }
            }
            decimal hesaplashipToplamAraTutar = 0;
            decimal hesaplashipToplamIskontoTutar = 0;
            decimal hesaplashipToplamAltIskontoTutar = 0;
            decimal hesaplashipToplamAraToplamTutar = 0;
            decimal hesaplashipToplamOTVTutar = 0;
            decimal hesaplashipToplamOIVTutar = 0;
            decimal hesaplashipToplamKDVTutar = 0;
            decimal hesaplashipToplamTevkifatTutar = 0;
            decimal hesaplashipGenelToplam = 0;
            bool ekledi;
            // Columns added by name alone are string columns, so the sums are stored as text and
            // read back with Convert.ToDecimal at each step. Group keys (rates, tevkifat and
            // iskonto) are matched as cell text, so the same rate written two different ways forms
            // two groups.
            DataTable dtHesaplasipOTV = new DataTable();
            dtHesaplasipOTV.Columns.Add("otvoran");
            dtHesaplasipOTV.Columns.Add("otvmatrah");
            dtHesaplasipOTV.Columns.Add("otvtutar");
            DataTable dtHesaplasipOIV = new DataTable();
            dtHesaplasipOIV.Columns.Add("oivoran");
            dtHesaplasipOIV.Columns.Add("oivmatrah");
            dtHesaplasipOIV.Columns.Add("oivtutar");
            DataTable dtHesaplasipKDV = new DataTable();
            dtHesaplasipKDV.Columns.Add("kdvoran");
            dtHesaplasipKDV.Columns.Add("kdvmatrah");
            dtHesaplasipKDV.Columns.Add("kdvtutar");
            DataTable dtHesaplasipKDVTevkifat = new DataTable();
            dtHesaplasipKDVTevkifat.Columns.Add("kdvoran");
            dtHesaplasipKDVTevkifat.Columns.Add("kdvmatrah");
            dtHesaplasipKDVTevkifat.Columns.Add("tevkifat");
            dtHesaplasipKDVTevkifat.Columns.Add("hestevkifat");
            DataTable dtHesaplasipOrtak = new DataTable();
            dtHesaplasipOrtak.Columns.Add("kdvoran");
            dtHesaplasipOrtak.Columns.Add("iskonto");
            dtHesaplasipOrtak.Columns.Add("tutar");
            dtHesaplasipOrtak.Columns.Add("toplamtutar");
            dtHesaplasipOrtak.Columns.Add("iskontotutar");
            dtHesaplasipOrtak.Columns.Add("aratoplamtutar");
            dtHesaplasipOrtak.Columns.Add("kdvtoplamtutar");
            dtHesaplasipOrtak.Columns.Add("geneltoplamtutar");
            // Only method 1 rows are totalled here. Their aratoplam feeds the otv and oiv bases
            // per rate, and the kdv base per kdv rate takes otvtutar and oivtutar as the modes
            // allow, just as the row pass did.
            for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
            {
                if (c1FlexGridSipTekHes[s, "hesapyontem"].ToString() == "1")
                {
                    //HESAPLAMA YÖNTEMI
                    hesaplashipToplamAraTutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridSipTekHes[s, "toplamfiyat"].ToString()));
                    hesaplashipToplamIskontoTutar += Convert.ToDecimal(c1FlexGridSipTekHes[s, "iskontotutar"].ToString());
                    hesaplashipToplamAltIskontoTutar += Convert.ToDecimal(c1FlexGridSipTekHes[s, "altiskontotutar"].ToString());
                    hesaplashipToplamAraToplamTutar += Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                    if (c1FlexGridSipTekHes[s, "otv"] != null && c1FlexGridSipTekHes[s, "otv"].ToString() != "")
                    {
                        ekledi = false;
                        // Each key is added only when no existing group matches, so at most one
                        // group matches a key, and ekledi decides whether a new group is needed.
                        for (int d = 0; d < dtHesaplasipOTV.Rows.Count; d++)
                        {
                            if (dtHesaplasipOTV.Rows[d]["otvoran"].ToString() == c1FlexGridSipTekHes[s, "otv"].ToString())
                            {
                                dtHesaplasipOTV.Rows[d]["otvmatrah"] = Convert.ToDecimal(dtHesaplasipOTV.Rows[d]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                                ekledi = true;
                            }
                        }
                        if (!ekledi)
                        {
                            DataRow r = dtHesaplasipOTV.NewRow();
                            r["otvoran"] = c1FlexGridSipTekHes[s, "otv"].ToString();
                            r["otvmatrah"] = Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                            dtHesaplasipOTV.Rows.Add(r);
                        }
                    }
                    if (c1FlexGridSipTekHes[s, "oiv"] != null && c1FlexGridSipTekHes[s, "oiv"].ToString() != "")
                    {
                        ekledi = false;
                        for (int d = 0; d < dtHesaplasipOIV.Rows.Count; d++)
                        {
                            if (dtHesaplasipOIV.Rows[d]["oivoran"].ToString() == c1FlexGridSipTekHes[s, "oiv"].ToString())
                            {
                                dtHesaplasipOIV.Rows[d]["oivmatrah"] = Convert.ToDecimal(dtHesaplasipOIV.Rows[d]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                                ekledi = true;
                            }
                        }
                        if (!ekledi)
                        {
                            DataRow r = dtHesaplasipOIV.NewRow();
                            r["oivoran"] = c1FlexGridSipTekHes[s, "oiv"].ToString();
                            r["oivmatrah"] = Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                            dtHesaplasipOIV.Rows.Add(r);
                        }
                    }
                    decimal kdvMatrah = Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[s, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[s, "oivtutar"].ToString());
                    ekledi = false;
                    for (int d = 0; d < dtHesaplasipKDV.Rows.Count; d++)
                    {
                        if (dtHesaplasipKDV.Rows[d]["kdvoran"].ToString() == c1FlexGridSipTekHes[s, "kdv"].ToString())
                        {
                            dtHesaplasipKDV.Rows[d]["kdvmatrah"] = Convert.ToDecimal(dtHesaplasipKDV.Rows[d]["kdvmatrah"]) + kdvMatrah;
                            ekledi = true;
                        }
                    }
                    if (!ekledi)
                    {
                        DataRow r = dtHesaplasipKDV.NewRow();
                        r["kdvoran"] = c1FlexGridSipTekHes[s, "kdv"].ToString();
                        r["kdvmatrah"] = kdvMatrah;
                        dtHesaplasipKDV.Rows.Add(r);
                    }
                }
            }
            // The tax for each group is computed once on the summed base and rounded once. For
            // example, three rows with aratoplam 0.05 at kdv 10 give 0.01 each in the row pass
            // (0.005 rounded away from zero), which is 0.03 in all. The group instead gives 0.15 ×
            // 10 / 100 = 0.015, which rounds to 0.02, so the totals can differ by cents from the
            // sum of the row cells.
            for (int d = 0; d < dtHesaplasipOTV.Rows.Count; d++)
            {
                dtHesaplasipOTV.Rows[d]["otvtutar"] = Math.Round(Convert.ToDecimal(dtHesaplasipOTV.Rows[d]["otvmatrah"]) * Convert.ToDecimal(dtHesaplasipOTV.Rows[d]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                hesaplashipToplamOTVTutar += Convert.ToDecimal(dtHesaplasipOTV.Rows[d]["otvtutar"]);
            }
            for (int d = 0; d < dtHesaplasipOIV.Rows.Count; d++)
            {
                dtHesaplasipOIV.Rows[d]["oivtutar"] = Math.Round(Convert.ToDecimal(dtHesaplasipOIV.Rows[d]["oivmatrah"]) * Convert.ToDecimal(dtHesaplasipOIV.Rows[d]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                hesaplashipToplamOIVTutar += Convert.ToDecimal(dtHesaplasipOIV.Rows[d]["oivtutar"]);
            }
            for (int d = 0; d < dtHesaplasipKDV.Rows.Count; d++)
            {
                dtHesaplasipKDV.Rows[d]["kdvtutar"] = Math.Round(Convert.ToDecimal(dtHesaplasipKDV.Rows[d]["kdvmatrah"]) * Convert.ToDecimal(dtHesaplasipKDV.Rows[d]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                hesaplashipToplamKDVTutar += Convert.ToDecimal(dtHesaplasipKDV.Rows[d]["kdvtutar"]);
            }
            // Tevkifat groups take every row whose tevkifat text differs from the text returned by
            // Zalsatia.dil.Get("Standart", "tevkifatyok"), whatever its hesapyontem. They are
            // keyed by kdv rate together with the tevkifat text. Method 2 rows add only their
            // aratoplam to the base, because their otvtutar and oivtutar are 0.
            for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
            {
                if (c1FlexGridSipTekHes[s, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal kdvMatrah = Convert.ToDecimal(c1FlexGridSipTekHes[s, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[s, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGridSipTekHes[s, "oivtutar"].ToString());
                    ekledi = false;
                    for (int d = 0; d < dtHesaplasipKDVTevkifat.Rows.Count; d++)
                    {
                        if (dtHesaplasipKDVTevkifat.Rows[d]["kdvoran"].ToString() == c1FlexGridSipTekHes[s, "kdv"].ToString() && dtHesaplasipKDVTevkifat.Rows[d]["tevkifat"].ToString() == c1FlexGridSipTekHes[s, "tevkifat"].ToString())
                        {
                            dtHesaplasipKDVTevkifat.Rows[d]["kdvmatrah"] = Convert.ToDecimal(dtHesaplasipKDVTevkifat.Rows[d]["kdvmatrah"]) + kdvMatrah;
                            ekledi = true;
                        }
                    }
                    if (!ekledi)
                    {
                        DataRow r = dtHesaplasipKDVTevkifat.NewRow();
                        r["kdvoran"] = c1FlexGridSipTekHes[s, "kdv"].ToString();
                        r["kdvmatrah"] = kdvMatrah;
                        r["tevkifat"] = c1FlexGridSipTekHes[s, "tevkifat"].ToString();
                        dtHesaplasipKDVTevkifat.Rows.Add(r);
                    }
                }
            }
            for (int d = 0; d < dtHesaplasipKDVTevkifat.Rows.Count; d++)
            {
                // The kdvmatrah column is overwritten here with the group's kdv amount (base ×
                // rate / 100, rounded). That amount, not the base, is passed to tevkifatHesapla,
                // which matches how the row tevkifat was taken from kdvtutar.
                dtHesaplasipKDVTevkifat.Rows[d]["kdvmatrah"] = Math.Round(Convert.ToDecimal(dtHesaplasipKDVTevkifat.Rows[d]["kdvmatrah"].ToString()) * Convert.ToDecimal(dtHesaplasipKDVTevkifat.Rows[d]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                dtHesaplasipKDVTevkifat.Rows[d]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(dtHesaplasipKDVTevkifat.Rows[d]["kdvmatrah"].ToString()), dtHesaplasipKDVTevkifat.Rows[d]["tevkifat"].ToString());
                hesaplashipToplamTevkifatTutar += Convert.ToDecimal(dtHesaplasipKDVTevkifat.Rows[d]["hestevkifat"].ToString());
            }
            // At this point the grand total covers method 1 rows and the tevkifat of every row
            // that has one. Method 2 groups are added after this.
            hesaplashipGenelToplam = hesaplashipToplamAraToplamTutar + (hesaplashipToplamKDVTutar - hesaplashipToplamTevkifatTutar) + hesaplashipToplamOTVTutar + hesaplashipToplamOIVTutar;
            // Method 2 rows are grouped by kdv rate and iskonto text. Each group sums the gross
            // hambirimfiyat × miktar, recomputed from the cells rather than read from tutar, so
            // the discount and the kdv removal happen once per group with a single rounding.
            for (int s = 1; s < c1FlexGridSipTekHes.Rows.Count; s++)
            {
                if (c1FlexGridSipTekHes[s, "hesapyontem"].ToString() == "2")
                {
                    //HESAPLAMA YÖNTEMI
                    decimal hamBirimFiyat = Convert.ToDecimal(c1FlexGridSipTekHes[s, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridSipTekHes[s, "miktar"].ToString());
                    decimal tutar = Math.Round(hamBirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    ekledi = false;
                    for (int d = 0; d < dtHesaplasipOrtak.Rows.Count; d++)
                    {
                        if (dtHesaplasipOrtak.Rows[d]["kdvoran"].ToString() == c1FlexGridSipTekHes[s, "kdv"].ToString() && dtHesaplasipOrtak.Rows[d]["iskonto"].ToString() == c1FlexGridSipTekHes[s, "iskonto"].ToString())
                        {
                            dtHesaplasipOrtak.Rows[d]["tutar"] = Convert.ToDecimal(dtHesaplasipOrtak.Rows[d]["tutar"]) + tutar;
                            ekledi = true;
                        }
                    }
                    if (!ekledi)
                    {
                        DataRow r = dtHesaplasipOrtak.NewRow();
                        r["kdvoran"] = c1FlexGridSipTekHes[s, "kdv"].ToString();
                        r["iskonto"] = c1FlexGridSipTekHes[s, "iskonto"].ToString();
                        r["tutar"] = tutar;
                        dtHesaplasipOrtak.Rows.Add(r);
                    }
                }
            }
            // Each group goes through the same steps as the method 2 row pass. For example, two
            // rows of 59 × 1 at kdv 18 with the same iskonto form one group of 118, which gives
            // aratoplamtutar 100.00 and kdvtoplamtutar 18.00. geneltoplamtutar, the discounted
            // kdv-inclusive amount, is added straight to the grand total.
            for (int s = 0; s < dtHesaplasipOrtak.Rows.Count; s++)
            {
                decimal hgeneltoplamtutar = Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["tutar"].ToString());
                decimal htoplamtutar = hgeneltoplamtutar;
                string iskonto = dtHesaplasipOrtak.Rows[s]["iskonto"].ToString();
                hgeneltoplamtutar -= Zalsatia.iskontoHesapla(hgeneltoplamtutar, iskonto);
                dtHesaplasipOrtak.Rows[s]["geneltoplamtutar"] = hgeneltoplamtutar;
                decimal kdvOran = Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["kdvoran"].ToString());
                kdvOran = (kdvOran / 100) + 1;
                decimal haratoplamtutar = Math.Round(hgeneltoplamtutar / kdvOran, 2, MidpointRounding.AwayFromZero);
                dtHesaplasipOrtak.Rows[s]["aratoplamtutar"] = haratoplamtutar;
                decimal hkdvtoplamtutar = hgeneltoplamtutar - haratoplamtutar;
                dtHesaplasipOrtak.Rows[s]["kdvtoplamtutar"] = hkdvtoplamtutar;
                htoplamtutar = Math.Round(htoplamtutar / kdvOran, 2, MidpointRounding.AwayFromZero);
                dtHesaplasipOrtak.Rows[s]["toplamtutar"] = htoplamtutar;
                decimal hiskontotutar = htoplamtutar - haratoplamtutar;
                dtHesaplasipOrtak.Rows[s]["iskontotutar"] = hiskontotutar;
                hesaplashipToplamAraTutar += Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["toplamtutar"].ToString());
                hesaplashipToplamIskontoTutar += Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["iskontotutar"].ToString());
                hesaplashipToplamAraToplamTutar += Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["aratoplamtutar"].ToString());
                hesaplashipToplamKDVTutar += Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["kdvtoplamtutar"].ToString());
                hesaplashipGenelToplam += Convert.ToDecimal(dtHesaplasipOrtak.Rows[s]["geneltoplamtutar"].ToString());
            }
            // The five tables are local to this call and are disposed once their sums have been
            // read.
            dtHesaplasipOTV.Dispose();
            dtHesaplasipOIV.Dispose();
            dtHesaplasipKDV.Dispose();
            dtHesaplasipKDVTevkifat.Dispose();
            dtHesaplasipOrtak.Dispose();
            // Only the grand total is written to a form field. The line figures stay in the grid
            // cells written by the row pass.
            hesaplananSipTekGenelToplam = hesaplashipGenelToplam;
            Cursor.Current = Cursors.Default;
        }
    }
}
