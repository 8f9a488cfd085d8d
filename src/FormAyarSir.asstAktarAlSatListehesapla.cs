/*
 * Recalculates the line amounts and invoice totals held in the c1FlexGridAlSat grid, and handles
 * the load, resize, selection, new-record and key events of the FormAyarSir form.
 * asstAktarAlSatListehesapla first rewrites each grid row's discount, subtotal, tax and total
 * cells according to its hesapyontem value. It then reads those cells back to build per-rate tax
 * bases in temporary DataTables and stores the resulting grand total in asstAktarAlSatGenelToplam.
 * The second stage depends on the first, because it sums the aratoplam, otvtutar and oivtutar
 * cells that the first stage writes. The form events toggle group boxes and buttons, and hand
 * layout, column-width saving and keyboard focus moves to konumlandir and Zalsatia helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        #region PRIVATE METHODS
        /// <summary>
        /// Runs in two stages over grid rows 1 onward, skipping row 0, which the loops treat as the
        /// header. The per-row stage writes the cells; the summary stage groups rows by tax rate
        /// and recomputes tax once per group. Any cell that reads as null for ToString or fails
        /// Convert.ToDecimal throws and ends the whole recalculation.
        /// </summary>
        private void asstAktarAlSatListehesapla()
        {
            //--------------------------------------------------------------
            #region tutar satırlarının hesaplanması
            for (int i = 1; i < c1FlexGridAlSat.Rows.Count; i++)
            {
                // Zeroes every row's altiskontotutar before any row is computed, so the
                // subtraction below always uses 0 for it.
                c1FlexGridAlSat[i, "altiskontotutar"] = 0;
            }
            for (int i = 1; i < c1FlexGridAlSat.Rows.Count; i++)
            {
                // Method "1" treats toplamfiyat as a tax-exclusive amount and adds taxes on top.
                // Method "2", handled further down, treats the unit price as tax-inclusive and
                // extracts VAT from it. A row with any other value keeps its old amount cells.
                if (c1FlexGridAlSat[i, "hesapyontem"].ToString() == "1")
                {//İskonto toplamdan yapılacak - kdv üzerinde iskonto oranı yapılacak.
                    // toplamfiyat is passed through gruplandirmayiKaldir before parsing. Method
                    // "2" instead rebuilds it from hambirimfiyat and miktar.
                    decimal toplamFiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridAlSat[i, "toplamfiyat"].ToString()));
                    string iskontoOran = c1FlexGridAlSat[i, "iskonto"].ToString();
                    decimal iskontoTutar = Zalsatia.iskontoHesapla(toplamFiyat, iskontoOran);
                    c1FlexGridAlSat[i, "iskontotutar"] = iskontoTutar;
                    // Always 0 here, because of the reset at the top of the method.
                    decimal altIskontoTutar = Convert.ToDecimal(c1FlexGridAlSat[i, "altiskontotutar"].ToString());
                    // Example: toplamfiyat 1000.00 with a discount of 100 from iskontoHesapla
                    // gives an aratoplam of 900.00.
                    decimal araToplam = Math.Round(toplamFiyat - iskontoTutar - altIskontoTutar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridAlSat[i, "aratoplam"] = araToplam;
                    decimal kdvOran = Convert.ToDecimal(c1FlexGridAlSat[i, "kdv"].ToString());
                    decimal otvTutar = 0;
                    // An empty or null otv cell means no ÖTV for the row, and otvtutar is written
                    // as 0. The oiv cell below follows the same rule.
                    if (c1FlexGridAlSat[i, "otv"] != null && c1FlexGridAlSat[i, "otv"].ToString() != "")
                    {
                        decimal otvOran = Convert.ToDecimal(c1FlexGridAlSat[i, "otv"].ToString());
                        otvTutar = Math.Round((araToplam / 100) * otvOran, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridAlSat[i, "otvtutar"] = otvTutar;
                    //-------------otvhesap
                    decimal oivTutar = 0;
                    if (c1FlexGridAlSat[i, "oiv"] != null && c1FlexGridAlSat[i, "oiv"].ToString() != "")
                    {
                        decimal oivOran = Convert.ToDecimal(c1FlexGridAlSat[i, "oiv"].ToString());
                        oivTutar = Math.Round((araToplam / 100) * oivOran, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridAlSat[i, "oivtutar"] = oivTutar;
                    decimal tempAraToplam = araToplam;
                    // When otv_mod or oiv_mod is 2, that tax joins the VAT base. Example:
                    // aratoplam 900, otvTutar 90 and KDV 20 give a VAT of 198.00 instead of
                    // 180.00.
                    if (Ayar.otv_mod == 2) tempAraToplam += otvTutar;
                    if (Ayar.oiv_mod == 2) tempAraToplam += oivTutar;
                    // Each tax is rounded to 2 decimals with midpoint away from zero, so 0.005
                    // becomes 0.01.
                    decimal kdvTutar = Math.Round((tempAraToplam / 100) * kdvOran, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridAlSat[i, "kdvtutar"] = kdvTutar;
                    // The withholding is derived from the rounded VAT and the row's tevkifat text,
                    // using tevkifatHesapla.
                    decimal tevkifatTutar = Zalsatia.tevkifatHesapla(kdvTutar, c1FlexGridAlSat[i, "tevkifat"].ToString());
                    c1FlexGridAlSat[i, "tevkifattutar"] = tevkifatTutar;
                    // Example without ÖTV/ÖİV: 900 + 180 VAT − 0 withholding gives a geneltoplam
                    // of 1080.
                    c1FlexGridAlSat[i, "geneltoplam"] = araToplam + otvTutar + oivTutar + kdvTutar - tevkifatTutar;
                }
                // Method "2" works back from a VAT-inclusive price, sets otvtutar and oivtutar to
                // 0, and does not touch tevkifattutar.
                if (c1FlexGridAlSat[i, "hesapyontem"].ToString() == "2")
                {//İskonto kdv üzerinden hesaplanıyor.
                    decimal hambirimFiyat = Convert.ToDecimal(c1FlexGridAlSat[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridAlSat[i, "miktar"].ToString());
                    // Example: hambirimfiyat 12 × miktar 10 gives 120.00, which still includes
                    // VAT. The undiscounted value is kept in tempToplamFiyat.
                    decimal toplamFiyat = Math.Round(hambirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal tempToplamFiyat = toplamFiyat;
                    string iskontoOran = c1FlexGridAlSat[i, "iskonto"].ToString();
                    // If iskontoHesapla returns 12, toplamFiyat becomes 108.00, and this becomes
                    // the row's geneltoplam.
                    toplamFiyat -= Zalsatia.iskontoHesapla(toplamFiyat, iskontoOran);
                    decimal kdvOran = Convert.ToDecimal(c1FlexGridAlSat[i, "kdv"].ToString());
                    kdvOran = (kdvOran / 100) + 1;
                    // With KDV 20 the divisor is 1.20, so 108 / 1.20 gives an aratoplam of 90.00.
                    decimal araToplam = Math.Round(toplamFiyat / kdvOran, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridAlSat[i, "aratoplam"] = araToplam;
                    // VAT is the remainder rather than a rate product, so aratoplam + kdvtutar
                    // always equals the discounted total exactly: 108 − 90 = 18.
                    decimal kdvTutar = toplamFiyat - araToplam;
                    c1FlexGridAlSat[i, "kdvtutar"] = kdvTutar;
                    // The undiscounted total is also made VAT-exclusive: 120 / 1.20 = 100.00. The
                    // discount written is 100 − 90 = 10, measured without VAT.
                    tempToplamFiyat = Math.Round(tempToplamFiyat / kdvOran, 2, MidpointRounding.AwayFromZero);
                    decimal iskontoTutar = tempToplamFiyat - araToplam;
                    c1FlexGridAlSat[i, "iskontotutar"] = iskontoTutar;
                    c1FlexGridAlSat[i, "toplamfiyat"] = tempToplamFiyat;
                    // Rounded to Ayar.paraOndalikBasamak decimals, so 100 / 10 gives 10. A zero
                    // miktar throws DivideByZeroException here.
                    decimal birimFiyat = Math.Round(tempToplamFiyat / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGridAlSat[i, "birimfiyat"] = birimFiyat;
                    c1FlexGridAlSat[i, "otvtutar"] = 0;
                    c1FlexGridAlSat[i, "oivtutar"] = 0;
                    c1FlexGridAlSat[i, "geneltoplam"] = toplamFiyat;
                }
                // Fills birimfiyatkz only when the row's currency pt differs from fiyat2pt;
                // otherwise the cell is set to an empty string. Pairs outside TRY, USD and EUR
                // leave bf2 at 0, so "0" is written.
                if (c1FlexGridAlSat[i, "pt"].ToString() != c1FlexGridAlSat[i, "fiyat2pt"].ToString())
                {
                    decimal bf2 = 0;
                    // The base for conversion is aratoplam per unit, taken from the cells just
                    // written, in the same decimals as birimfiyat. A zero miktar throws here too.
                    decimal bf = Math.Round(Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGridAlSat[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (c1FlexGridAlSat[i, "pt"].ToString() == "TRY")
                    {
                        // Converting from TRY divides by the rate cell, and converting into TRY
                        // multiplies by it. Example: a bf of 100 with kurdo 32 gives 3.1250, with
                        // converted prices rounded to 4 decimals.
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "USD") bf2 = Math.Round(bf / Convert.ToDecimal(c1FlexGridAlSat[i, "kurdo"].ToString()), 4, MidpointRounding.AwayFromZero);
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "EUR") bf2 = Math.Round(bf / Convert.ToDecimal(c1FlexGridAlSat[i, "kureu"].ToString()), 4, MidpointRounding.AwayFromZero);
                    }
                    if (c1FlexGridAlSat[i, "pt"].ToString() == "USD")
                    {
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "TRY") bf2 = Math.Round(bf * Convert.ToDecimal(c1FlexGridAlSat[i, "kurdo"].ToString()), 4, MidpointRounding.AwayFromZero);
                        // USD and EUR are converted into each other through the ratio of the two
                        // rate cells. Example: kurdo 32 and kureu 35 turn 10 USD into 10 × 32/35,
                        // about 9.1429.
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "EUR") bf2 = Math.Round(bf * (Convert.ToDecimal(c1FlexGridAlSat[i, "kurdo"].ToString()) / Convert.ToDecimal(c1FlexGridAlSat[i, "kureu"].ToString())), 4, MidpointRounding.AwayFromZero);
                    }
                    if (c1FlexGridAlSat[i, "pt"].ToString() == "EUR")
                    {
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "TRY") bf2 = Math.Round(bf * Convert.ToDecimal(c1FlexGridAlSat[i, "kureu"].ToString()), 4, MidpointRounding.AwayFromZero);
                        if (c1FlexGridAlSat[i, "fiyat2pt"].ToString() == "USD") bf2 = Math.Round(bf * (Convert.ToDecimal(c1FlexGridAlSat[i, "kureu"].ToString()) / Convert.ToDecimal(c1FlexGridAlSat[i, "kurdo"].ToString())), 4, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridAlSat[i, "birimfiyatkz"] = bf2.ToString();
                }
                else
                {
                    // An empty birimfiyatkz marks that no second-currency price applies.
                    c1FlexGridAlSat[i, "birimfiyatkz"] = "";
                }
            }
            #endregion
            //--------------------------------------------------------------
            #region otv/oiv/kdv matrah hesaplaması
            decimal toplamf = 0;
            // Running totals for the footer. Method "1" rows feed them in the loop below, and
            // grouped method "2" rows are added near the end.
            decimal iskontot = 0;
            decimal altiskt = 0;
            decimal aratoplamf = 0;
            decimal otvToplamTutar = 0;
            decimal oivToplamTutar = 0;
            decimal kdvToplamTutar = 0;
            decimal tevkifatToplamTutar = 0;
            decimal genelToplam = 0;
            // A shared flag reused by every grouping loop. Each loop resets it before searching
            // its table.
            bool varMi = false;
            // Cleared first, so a failure later in the method leaves the total at 0 rather than at
            // the previous result.
            asstAktarAlSatGenelToplam = 0;
            // The tables are keyed by rate text. otvmatrah, oivmatrah and kdvmatrah accumulate the
            // base, and the tax column is filled after grouping.
            DataTable tableotv = new DataTable();
            tableotv.Columns.Add("otvoran");
            tableotv.Columns.Add("otvmatrah");
            tableotv.Columns.Add("otvtutar");
            DataTable tableoiv = new DataTable();
            tableoiv.Columns.Add("oivoran");
            tableoiv.Columns.Add("oivmatrah");
            tableoiv.Columns.Add("oivtutar");
            DataTable tablekdv = new DataTable();
            tablekdv.Columns.Add("kdvoran");
            tablekdv.Columns.Add("kdvmatrah");
            tablekdv.Columns.Add("kdvtutar");
            // kdvmatrah in this table first holds the summed base and is later overwritten with
            // the VAT amount on that base.
            DataTable tabletevekkifat = new DataTable();
            tabletevekkifat.Columns.Add("kdvoran");
            tabletevekkifat.Columns.Add("kdvmatrah");
            tabletevekkifat.Columns.Add("tevkifat");
            tabletevekkifat.Columns.Add("hestevkifat");
            // Groups method "2" rows by VAT rate plus discount text, and recomputes the
            // tax-inclusive split once per group.
            DataTable tableiskonto = new DataTable();
            tableiskonto.Columns.Add("kdvoran");
            tableiskonto.Columns.Add("iskonto");
            tableiskonto.Columns.Add("tutar");
            tableiskonto.Columns.Add("toplamtutar");
            tableiskonto.Columns.Add("iskontotutar");
            tableiskonto.Columns.Add("aratoplamtutar");
            tableiskonto.Columns.Add("kdvtoplamtutar");
            tableiskonto.Columns.Add("geneltoplamtutar");
            //--------------------------------------------------------------                   
            for (int i = 1; i < c1FlexGridAlSat.Rows.Count; i++)
            {
                // Only method "1" rows enter the ÖTV, ÖİV and VAT groups. Method "2" rows reach
                // the totals only through tableiskonto.
                if (c1FlexGridAlSat[i, "hesapyontem"].ToString() == "1")
                {//İskonto toplamdan yapılacak - kdv üzerinde iskonto oranı yapılacak.
                    toplamf += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridAlSat[i, "toplamfiyat"].ToString()));
                    iskontot += Convert.ToDecimal(c1FlexGridAlSat[i, "iskontotutar"].ToString());
                    altiskt += Convert.ToDecimal(c1FlexGridAlSat[i, "altiskontotutar"].ToString());
                    aratoplamf += Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                    if (c1FlexGridAlSat[i, "otv"] != null && c1FlexGridAlSat[i, "otv"].ToString() != "")
                    {
                        varMi = false;
                        for (int j = 0; j < tableotv.Rows.Count; j++)
                        {
                            // Rates are matched as text, so "18" and "18.00" form separate groups.
                            // A match adds the row's aratoplam; otherwise a new group row is
                            // appended, so each rate appears at most once.
                            if (tableotv.Rows[j]["otvoran"].ToString() == c1FlexGridAlSat[i, "otv"].ToString())
                            {
                                tableotv.Rows[j]["otvmatrah"] = Convert.ToDecimal(tableotv.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                                varMi = true;
                            }
                        }
                        if (!varMi)
                        {
                            DataRow rw = tableotv.NewRow();
                            rw["otvoran"] = c1FlexGridAlSat[i, "otv"].ToString();
                            rw["otvmatrah"] = Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                            tableotv.Rows.Add(rw);
                        }
                    }
                    if (c1FlexGridAlSat[i, "oiv"] != null && c1FlexGridAlSat[i, "oiv"].ToString() != "")
                    {
                        varMi = false;
                        for (int j = 0; j < tableoiv.Rows.Count; j++)
                        {
                            if (tableoiv.Rows[j]["oivoran"].ToString() == c1FlexGridAlSat[i, "oiv"].ToString())
                            {
                                tableoiv.Rows[j]["oivmatrah"] = Convert.ToDecimal(tableoiv.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                                varMi = true;
                            }
                        }
                        if (!varMi)
                        {
                            DataRow rw = tableoiv.NewRow();
                            rw["oivoran"] = c1FlexGridAlSat[i, "oiv"].ToString();
                            rw["oivmatrah"] = Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                            tableoiv.Rows.Add(rw);
                        }
                    }
                    // The VAT base follows the same otv_mod and oiv_mod rule as the per-row VAT
                    // above, but here it reads the rounded otvtutar and oivtutar cells.
                    decimal matrahKdvTutar = Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());                    
                    if (Ayar.otv_mod == 2) matrahKdvTutar += Convert.ToDecimal(c1FlexGridAlSat[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) matrahKdvTutar += Convert.ToDecimal(c1FlexGridAlSat[i, "oivtutar"].ToString());
                    varMi = false;
                    for (int j = 0; j < tablekdv.Rows.Count; j++)
                    {
                        if (tablekdv.Rows[j]["kdvoran"].ToString() == c1FlexGridAlSat[i, "kdv"].ToString())
                        {
                            tablekdv.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tablekdv.Rows[j]["kdvmatrah"]) + matrahKdvTutar;
                            varMi = true;
                        }
                    }
                    if (!varMi)
                    {
                        DataRow rw = tablekdv.NewRow();
                        rw["kdvoran"] = c1FlexGridAlSat[i, "kdv"].ToString();
                        rw["kdvmatrah"] = matrahKdvTutar;
                        tablekdv.Rows.Add(rw);
                    }
                }
            }
            //--------------------------------------------------------------
            //KDV tutar hesaplaması
            for (int i = 0; i < tableotv.Rows.Count; i++)
            {
                // Tax is computed on each group's summed base, so it can differ from the sum of
                // the row taxes. Example: two 0.05 bases at 10% give 0.01 each per row, 0.02 in
                // all, but 0.10 × 10% rounds to 0.01 once grouped.
                tableotv.Rows[i]["otvtutar"] = Math.Round(Convert.ToDecimal(tableotv.Rows[i]["otvmatrah"]) * Convert.ToDecimal(tableotv.Rows[i]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                otvToplamTutar += Convert.ToDecimal(tableotv.Rows[i]["otvtutar"]);
            }
            for (int i = 0; i < tableoiv.Rows.Count; i++)
            {
                tableoiv.Rows[i]["oivtutar"] = Math.Round(Convert.ToDecimal(tableoiv.Rows[i]["oivmatrah"]) * Convert.ToDecimal(tableoiv.Rows[i]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                oivToplamTutar += Convert.ToDecimal(tableoiv.Rows[i]["oivtutar"]);
            }
            for (int i = 0; i < tablekdv.Rows.Count; i++)
            {
                // kdvToplamTutar, rather than the sum of the kdvtutar cells, is the VAT figure
                // that enters the grand total.
                tablekdv.Rows[i]["kdvtutar"] = Math.Round(Convert.ToDecimal(tablekdv.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(tablekdv.Rows[i]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                kdvToplamTutar += Convert.ToDecimal(tablekdv.Rows[i]["kdvtutar"]);
            }
            //--------------------------------------------------------------
            //Tevkifat hesaplaması
            for (int i = 1; i < c1FlexGridAlSat.Rows.Count; i++)
            {
                // Every row whose tevkifat text differs from the localized "tevkifatyok" entry is
                // grouped here, whatever its hesapyontem value.
                if (c1FlexGridAlSat[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal tmpAraToplam = Convert.ToDecimal(c1FlexGridAlSat[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) tmpAraToplam += Convert.ToDecimal(c1FlexGridAlSat[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) tmpAraToplam += Convert.ToDecimal(c1FlexGridAlSat[i, "oivtutar"].ToString());
                    varMi = false;
                    for (int j = 0; j < tabletevekkifat.Rows.Count; j++)
                    {
                        // A group key is the VAT rate together with the withholding text, so one
                        // rate with two withholding values makes two groups.
                        if (tabletevekkifat.Rows[j]["kdvoran"].ToString() == c1FlexGridAlSat[i, "kdv"].ToString() && tabletevekkifat.Rows[j]["tevkifat"].ToString() == c1FlexGridAlSat[i, "tevkifat"].ToString())
                        {
                            tabletevekkifat.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tabletevekkifat.Rows[j]["kdvmatrah"]) + tmpAraToplam;
                            varMi = true;
                        }
                    }
                    if (!varMi)
                    {
                        DataRow rw = tabletevekkifat.NewRow();
                        rw["kdvoran"] = c1FlexGridAlSat[i, "kdv"].ToString();
                        rw["kdvmatrah"] = tmpAraToplam;
                        rw["tevkifat"] = c1FlexGridAlSat[i, "tevkifat"].ToString();
                        tabletevekkifat.Rows.Add(rw);
                    }
                }
            }
            for (int i = 0; i < tabletevekkifat.Rows.Count; i++)
            {
                // Turns each group's base into its rounded VAT, overwriting kdvmatrah.
                // tevkifatHesapla then works on that VAT amount, as in the per-row calculation.
                tabletevekkifat.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tabletevekkifat.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tabletevekkifat.Rows[i]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                tabletevekkifat.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tabletevekkifat.Rows[i]["kdvmatrah"].ToString()), tabletevekkifat.Rows[i]["tevkifat"].ToString());
                tevkifatToplamTutar += Convert.ToDecimal(tabletevekkifat.Rows[i]["hestevkifat"].ToString());
            }
            //--------------------------------------------------------------
            genelToplam = aratoplamf + (kdvToplamTutar - tevkifatToplamTutar) + otvToplamTutar + oivToplamTutar;
            // Method "2" rows are summed by VAT rate and discount text before their split is
            // recomputed, so their totals come from grouped amounts, not from the row cells
            // written earlier.
            for (int i = 1; i < c1FlexGridAlSat.Rows.Count; i++)
            {
                if (c1FlexGridAlSat[i, "hesapyontem"].ToString() == "2")
                {//İskonto kdv üzerinden
                    decimal hambirimFiyat = Convert.ToDecimal(c1FlexGridAlSat[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridAlSat[i, "miktar"].ToString());
                    // Rebuilt from hambirimfiyat × miktar, the same VAT-inclusive figure the
                    // per-row stage started from.
                    decimal kdvsizTutar = Math.Round(hambirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    varMi = false;
                    for (int j = 0; j < tableiskonto.Rows.Count; j++)
                    {
                        if (tableiskonto.Rows[j]["kdvoran"].ToString() == c1FlexGridAlSat[i, "kdv"].ToString() && tableiskonto.Rows[j]["iskonto"].ToString() == c1FlexGridAlSat[i, "iskonto"].ToString())
                        {
                            tableiskonto.Rows[j]["tutar"] = Convert.ToDecimal(tableiskonto.Rows[j]["tutar"]) + kdvsizTutar;
                            varMi = true;
                        }
                    }
                    if (!varMi)
                    {
                        DataRow rw = tableiskonto.NewRow();
                        rw["kdvoran"] = c1FlexGridAlSat[i, "kdv"].ToString();
                        rw["iskonto"] = c1FlexGridAlSat[i, "iskonto"].ToString();
                        rw["tutar"] = kdvsizTutar;
                        tableiskonto.Rows.Add(rw);
                    }
                }
            }
            // Repeats the per-row method "2" arithmetic on each group's total. Example: a 120.00
            // group at KDV 20 with a 12 discount gives geneltoplam 108, aratoplam 90, VAT 18,
            // toplamtutar 100 and discount 10.
            for (int i = 0; i < tableiskonto.Rows.Count; i++)
            {
                decimal toplamFiyat = Convert.ToDecimal(tableiskonto.Rows[i]["tutar"].ToString());
                decimal temptoplamFiyat = toplamFiyat;
                string iskontoOran = tableiskonto.Rows[i]["iskonto"].ToString();
                // The discount is applied once to the group sum, so grouping changes the result
                // whenever iskontoHesapla rounds.
                toplamFiyat -= Zalsatia.iskontoHesapla(toplamFiyat, iskontoOran);
                tableiskonto.Rows[i]["geneltoplamtutar"] = toplamFiyat;
                decimal kdvOran = Convert.ToDecimal(tableiskonto.Rows[i]["kdvoran"].ToString());
                kdvOran = (kdvOran / 100) + 1;
                decimal araToplam = Math.Round(toplamFiyat / kdvOran, 2, MidpointRounding.AwayFromZero);
                tableiskonto.Rows[i]["aratoplamtutar"] = araToplam;
                decimal kdvTutar = toplamFiyat - araToplam;
                tableiskonto.Rows[i]["kdvtoplamtutar"] = kdvTutar;
                temptoplamFiyat = Math.Round((temptoplamFiyat) / kdvOran, 2, MidpointRounding.AwayFromZero);
                tableiskonto.Rows[i]["toplamtutar"] = temptoplamFiyat;
                decimal iskonto = temptoplamFiyat - araToplam;
                tableiskonto.Rows[i]["iskontotutar"] = iskonto;
                // Method "2" groups add their own amounts to every running total. genelToplam
                // grows by the VAT-inclusive discounted total, because the VAT is already inside
                // it.
                toplamf += Convert.ToDecimal(tableiskonto.Rows[i]["toplamtutar"].ToString());
                iskontot += Convert.ToDecimal(tableiskonto.Rows[i]["iskontotutar"].ToString());
                aratoplamf += Convert.ToDecimal(tableiskonto.Rows[i]["aratoplamtutar"].ToString());
                kdvToplamTutar += Convert.ToDecimal(tableiskonto.Rows[i]["kdvtoplamtutar"].ToString());
                genelToplam += Convert.ToDecimal(tableiskonto.Rows[i]["geneltoplamtutar"].ToString());
            }
            // This is the only output of the summary stage. toplamf, iskontot, altiskt and
            // aratoplamf are computed but not read within this method.
            asstAktarAlSatGenelToplam = genelToplam;
            #endregion
            //--------------------------------------------------------------
            tableotv.Dispose();
            tableoiv.Dispose();
            tablekdv.Dispose();
            tabletevekkifat.Dispose();
            tableiskonto.Dispose();
            //--------------------------------------------------------------
        }

        #endregion
        void veriAktar_urunler()
        {
            
        }
        #region FORM EVENTS
        /// <summary>
        /// Shows the wait cursor while the form is prepared. All group boxes start hidden, and
        /// groupBox1 appears only on the first timer tick.
        /// </summary>
        private void FormAyarSir_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "sirketayarlar");
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBox_asstaktar.Visible = false;
            groupBox_veriaktar.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_miktarkontrol.Visible = false;
            // Controls are positioned before the localized texts are loaded and before sorgu runs.
            konumlandir();
            timer1.Enabled = true;
            // Localized captions are applied to the form's controls before sorgu fills the form.
            Zalsatia.dil.loadFormObjects(this, "FormAyarSir_Obje");
            sorgu();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Fires once: it shows the main group box and then stops the timer that Load started.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormAyarSir_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Each column resize passes c1FlexGrid1 and the "c_c_ayarsir" key to gridsutunolcuyaz.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ayarsir");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Ignores selection changes that happen while another control has focus, for example
            // during loading or when the grid is filled.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                // The row-level buttons are enabled only when a data row is selected. Row 0 or no
                // selection disables them.
                if (c1FlexGrid1.Row > 0)
                {
                    button_secduzenle.Enabled = true;
                    button_secsil.Enabled = true;
                    button_secdevret.Enabled = true;
                    button_veriaktar.Enabled = true;
                    button_secasstdenaktar.Enabled = true;
                }
                else
                {
                    button_secduzenle.Enabled = false;
                    button_secsil.Enabled = false;
                    button_secdevret.Enabled = false;
                    button_veriaktar.Enabled = false;
                    button_secasstdenaktar.Enabled = false;
                }
            }
            catch
            {
                // If reading the selection throws, every row-level button is turned off.
                button_secduzenle.Enabled = false;
                button_secsil.Enabled = false;
                button_secdevret.Enabled = false;
                button_veriaktar.Enabled = false;
                button_secasstdenaktar.Enabled = false;
            }
        }
        /// <summary>
        /// Prepares the edit panel for a new record: only the save button is shown, and the text
        /// fields and logo are cleared.
        /// </summary>
        private void button_yeniekle_Click(object sender, EventArgs e)
        {
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            button_devret.Visible = false;
            //--------------------------
            textBox_adi.Text = "";
            textBox_kodu.Text = "";
            textBox_antet1.Text = "";
            textBox_antet2.Text = "";
            textBox_antet3.Text = "";
            textBox_antetr.Text = "";
            pictureBox1.Image = null;
            // Called after the image is cleared, so fotoKaldirButonDurum sees the empty picture
            // box.
            fotoKaldirButonDurum();
            //--------------------------
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            // Swaps the list panel for the edit panel and puts the cursor on the code field.
            textBox_kodu.Focus();
        }
        /// <summary>
        /// Returns from the edit panel to the list without saving or clearing the fields.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }
        /// <summary>
        /// This and the following KeyDown handlers all pass the event and the form to
        /// sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_kullanici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_kadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        #endregion
    }
}
