/*
 * Recomputes every line of the c1FlexGridYaz grid, then rebuilds the footer totals and the
 * per-rate tax tables held in form fields. A footer discount in faturaaltiskontoTutarYaz is first
 * spread over the rows in proportion to toplamfiyat, which also switches every row to hesapyontem
 * 1. Rows with hesapyontem 1 are priced net, with line discount, otv, oiv, kdv and tevkifat
 * applied on top. Rows with hesapyontem 2 are treated as kdv-inclusive and split back into net and
 * kdv. Row results are grouped by rate into otvdtYaz, oivdtYaz, kdvdtYaz and tevdtYaz, taxes are
 * recomputed per group, the *_altYaz totals are summed, and flags such as kdv1Yaz record how many
 * rate groups exist.
 */
namespace WeldaFen
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using AxXtremeCommandBars;
    using AxXtremeSuiteControls;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using Microsoft.VisualBasic.PowerPacks;
    using Microsoft.VisualBasic;

    public partial class FormCariKart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the grid and writes computed cells back into it. Its results live in form fields:
        /// the *_altYaz totals, the four rate tables and the kdv/otv/oiv/tevkifat presence flags.
        /// </summary>
        private void listehesaplaYaz()
        {
            // Every grid loop here starts at row 1, so row 0 is never read as data. Shares are
            // cleared first so that a zero footer discount leaves no stale shares from an earlier
            // call.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                c1FlexGridYaz[i, "altiskontotutar"] = 0;
            }

            // With no footer discount, each row keeps its own hesapyontem and its altiskontotutar
            // stays 0.
            if (faturaaltiskontoTutarYaz != 0)
            {
                decimal toplamtutarYaz = 0;
                decimal eklenentutarYaz = 0;

                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    toplamtutarYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    // A footer discount forces every row onto the net path, so the hesapyontem 2
                    // branches below find no rows in that case.
                    c1FlexGridYaz[i, "hesapyontem"] = 1;
                }
                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    decimal toplamfiyatYaz = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    decimal altiskontotutarhesapYaz = 0;
                    try
                    {
                        // Each row's share is toplamfiyat / total × discount, rounded to 2 places.
                        // If the rows total zero, the division throws, the empty catch swallows
                        // it, and the share stays 0. Example: a discount of 10 over three rows of
                        // 10 each gives 3.333…, which rounds to 3.33 per row.
                        altiskontotutarhesapYaz = Math.Round((toplamfiyatYaz * faturaaltiskontoTutarYaz / toplamtutarYaz), 2, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                    }
                    c1FlexGridYaz[i, "altiskontotutar"] = altiskontotutarhesapYaz;
                    eklenentutarYaz += altiskontotutarhesapYaz;
                }

                // Per-row rounding can leave the shares short of or over the discount. Continuing
                // the example, 3 × 3.33 = 9.99, so the 0.01 difference goes to row 1, which
                // becomes 3.34 and makes the shares add up exactly.
                if (faturaaltiskontoTutarYaz != eklenentutarYaz)
                {
                    decimal farkYaz = faturaaltiskontoTutarYaz - eklenentutarYaz;
                    c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridYaz[1, "altiskontotutar"].ToString()) + farkYaz;
                }
            }

            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                // Net path. The line discount comes from Zalsatia.iskontoHesapla on toplamfiyat
                // and the iskonto text, and the footer share is subtracted after it to give
                // aratoplam.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamfiyatHesapYaz = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    string iskontoHesapYaz = c1FlexGridYaz[i, "iskonto"].ToString();
                    decimal iskontotutarhesapYaz = Zalsatia.iskontoHesapla(toplamfiyatHesapYaz, iskontoHesapYaz);
                    c1FlexGridYaz[i, "iskontotutar"] = iskontotutarhesapYaz;

                    decimal gelenaltiskontotutarHesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());

                    decimal aratoplamtutarhesapYaz = Math.Round((toplamfiyatHesapYaz - iskontotutarhesapYaz - gelenaltiskontotutarHesapYaz), 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratoplamtutarhesapYaz;

                    decimal kdvhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());

                    decimal otvtutarhesapYaz = 0;
                    // An empty or null otv cell means an otv amount of 0. The same rule applies to
                    // oiv below.
                    if (c1FlexGridYaz[i, "otv"] != null && c1FlexGridYaz[i, "otv"].ToString() != "")
                    {
                        decimal otvhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "otv"].ToString());
                        // The rate is applied as base / 100 × rate and rounded to 2 places.
                        // Example: an aratoplam of 100 with otv 20 gives 20.00.
                        otvtutarhesapYaz = Math.Round(aratoplamtutarhesapYaz / 100 * otvhesapYaz, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "otvtutar"] = otvtutarhesapYaz;

                    decimal oivtutarhesapYaz = 0;
                    if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        decimal oivhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "oiv"].ToString());
                        oivtutarhesapYaz = Math.Round(aratoplamtutarhesapYaz / 100 * oivhesapYaz, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "oivtutar"] = oivtutarhesapYaz;

                    decimal kdvMatrahHesapYaz = aratoplamtutarhesapYaz;
                    // When otv_mod or oiv_mod is 2, those amounts join the kdv base. Example:
                    // aratoplam 100 plus otv 20 gives a base of 120, and kdv 18 then gives 21.60
                    // instead of 18.00.
                    if (Ayar.otv_mod == 2) kdvMatrahHesapYaz += otvtutarhesapYaz;
                    if (Ayar.oiv_mod == 2) kdvMatrahHesapYaz += oivtutarhesapYaz;

                    decimal kdvtutarhesapYaz = Math.Round(kdvMatrahHesapYaz / 100 * kdvhesapYaz, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutarhesapYaz;

                    // Withholding is taken from the row's kdv amount using the tevkifat text, and
                    // it is subtracted in geneltoplam.
                    decimal tevkifattutarhesapYaz = Zalsatia.tevkifatHesapla(kdvtutarhesapYaz, c1FlexGridYaz[i, "tevkifat"].ToString());
                    c1FlexGridYaz[i, "tevkifattutar"] = tevkifattutarhesapYaz;

                    c1FlexGridYaz[i, "geneltoplam"] = aratoplamtutarhesapYaz + otvtutarhesapYaz + oivtutarhesapYaz + kdvtutarhesapYaz - tevkifattutarhesapYaz;
                }

                // Gross path: hambirimfiyat × miktar is taken as kdv-inclusive and split back into
                // net and kdv. Example: 11.80 × 10 = 118.00 at kdv 18 gives a divisor of 1.18,
                // aratoplam 100.00 and kdvtutar 18.00. If iskontoHesapla returned 11.80, the
                // discounted gross would be 106.20, giving aratoplam 90.00, kdvtutar 16.20 and
                // iskontotutar 100.00 − 90.00 = 10.00.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyatYaz = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktarYaz = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    decimal toplamtutar = Math.Round((hambirimfiyatYaz * miktarYaz), 2, MidpointRounding.AwayFromZero);
                    decimal toplamtutarGelen = toplamtutar;
                    string iskontoHesapYaz = c1FlexGridYaz[i, "iskonto"].ToString();
                    toplamtutar = toplamtutar - Zalsatia.iskontoHesapla(toplamtutar, iskontoHesapYaz);
                    decimal kdvhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());
                    kdvhesapYaz = kdvhesapYaz / 100 + 1;
                    decimal aratutar = Math.Round((toplamtutar / kdvhesapYaz), 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratutar;
                    // kdv is taken as the remainder, gross minus net, rather than rounded on its
                    // own, so aratoplam + kdvtutar always equals the discounted gross.
                    decimal kdvtutarYaz = toplamtutar - aratutar;
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutarYaz;
                    toplamtutarGelen = Math.Round((toplamtutarGelen / kdvhesapYaz), 2, MidpointRounding.AwayFromZero);
                    decimal iskontotutarYaz = toplamtutarGelen - aratutar;
                    c1FlexGridYaz[i, "iskontotutar"] = iskontotutarYaz;
                    // toplamfiyat is overwritten with the undiscounted net, so the cell holds a
                    // net value after this call. The unit price is derived from it at
                    // Ayar.paraOndalikBasamak decimal places, e.g. 100.00 / 10 = 10.
                    c1FlexGridYaz[i, "toplamfiyat"] = toplamtutarGelen;
                    decimal gelenbirimfiyat = Math.Round(toplamtutarGelen / miktarYaz, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "birimfiyat"] = gelenbirimfiyat;
                    // This path carries no otv or oiv and writes no tevkifattutar. Its geneltoplam
                    // is the discounted gross.
                    c1FlexGridYaz[i, "otvtutar"] = 0;
                    c1FlexGridYaz[i, "oivtutar"] = 0;
                    c1FlexGridYaz[i, "geneltoplam"] = toplamtutar;
                }
            }

            // The footer totals start from zero on every call. The net rows add to them in the
            // loop below, and the gross groups add to them later.
            toplamtutar_altYaz = 0;
            iskontotutar_altYaz = 0;
            altiskontotutar_altYaz = 0;
            aratoplamtutar_altYaz = 0;
            otvtoplam_altYaz = 0;
            oivtoplam_altYaz = 0;
            kdvtoplam_altYaz = 0;
            tevkifattoplam_altYaz = 0;
            geneltoplam_altYaz = 0;

            bool buldum = false;

            // The rate tables are rebuilt on every call. The rate column is typed decimal so that
            // the later sort is numeric. The other columns are untyped, which is why their values
            // are read back through Convert.ToDecimal.
            otvdtYaz = new DataTable();
            otvdtYaz.Columns.Add("otvoran", typeof(decimal));
            otvdtYaz.Columns.Add("otvmatrah");
            otvdtYaz.Columns.Add("otvtutar");

            oivdtYaz = new DataTable();
            oivdtYaz.Columns.Add("oivoran", typeof(decimal));
            oivdtYaz.Columns.Add("oivmatrah");
            oivdtYaz.Columns.Add("oivtutar");

            kdvdtYaz = new DataTable();
            kdvdtYaz.Columns.Add("kdvoran", typeof(decimal));
            kdvdtYaz.Columns.Add("kdvmatrah");
            kdvdtYaz.Columns.Add("kdvtutar");

            // Every column of tevdtYaz is untyped. Rows are keyed by the kdv rate and tevkifat
            // text together, and the hes* columns are filled later.
            tevdtYaz = new DataTable();
            tevdtYaz.Columns.Add("kdvoran");
            tevdtYaz.Columns.Add("kdvmatrah");
            tevdtYaz.Columns.Add("tevkifat");
            tevdtYaz.Columns.Add("hestevkifat");
            tevdtYaz.Columns.Add("tevkifat2");
            tevdtYaz.Columns.Add("hestevkifat2");

            // This local table groups the gross-path rows by the kdv rate and iskonto text
            // together, so their split is computed on group sums rather than per row.
            DataTable dtyazisimli = new DataTable();
            dtyazisimli.Columns.Add("kdvoran");
            dtyazisimli.Columns.Add("iskonto");
            dtyazisimli.Columns.Add("tutar");
            dtyazisimli.Columns.Add("toplamtutar");
            dtyazisimli.Columns.Add("iskontotutar");
            dtyazisimli.Columns.Add("aratoplamtutar");
            dtyazisimli.Columns.Add("kdvtoplamtutar");
            dtyazisimli.Columns.Add("geneltoplamtutar");

            // Only net-path rows are summed and grouped here. Rates are matched as text, and an
            // unseen rate adds a new group row.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    toplamtutar_altYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    iskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "iskontotutar"].ToString());
                    altiskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());
                    aratoplamtutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());

                    if (c1FlexGridYaz[i, "otv"] != null && c1FlexGridYaz[i, "otv"].ToString() != "")
                    {
                        buldum = false;
                        for (int j = 0; j < otvdtYaz.Rows.Count; j++)
                        {
                            if (otvdtYaz.Rows[j]["otvoran"].ToString() == c1FlexGridYaz[i, "otv"].ToString())
                            {
                                // The base of an otv group is the sum of the aratoplam values of
                                // its rows. The tax itself is computed once per group after this
                                // loop.
                                otvdtYaz.Rows[j]["otvmatrah"] = Convert.ToDecimal(otvdtYaz.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                buldum = true;
                            }
                        }
                        if (!buldum)
                        {
                            DataRow newrow = otvdtYaz.NewRow();
                            newrow["otvoran"] = c1FlexGridYaz[i, "otv"].ToString();
                            newrow["otvmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            otvdtYaz.Rows.Add(newrow);
                        }
                    }
                    if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        buldum = false;
                        for (int j = 0; j < oivdtYaz.Rows.Count; j++)
                        {
                            if (oivdtYaz.Rows[j]["oivoran"].ToString() == c1FlexGridYaz[i, "oiv"].ToString())
                            {
                                oivdtYaz.Rows[j]["oivmatrah"] = Convert.ToDecimal(oivdtYaz.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                buldum = true;
                            }
                        }
                        if (!buldum)
                        {
                            DataRow newrow = oivdtYaz.NewRow();
                            newrow["oivoran"] = c1FlexGridYaz[i, "oiv"].ToString();
                            newrow["oivmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            oivdtYaz.Rows.Add(newrow);
                        }
                    }

                    // The kdv group base follows the same otv_mod and oiv_mod rule as the row
                    // calculation, so the grouped base matches the row bases.
                    decimal kdvmatrahhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2) kdvmatrahhesapYaz += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvmatrahhesapYaz += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());

                    buldum = false;
                    for (int j = 0; j < kdvdtYaz.Rows.Count; j++)
                    {
                        if (kdvdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString())
                        {
                            kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvmatrah"]) + kdvmatrahhesapYaz;
                            buldum = true;
                        }
                    }
                    if (!buldum)
                    {
                        DataRow newrow = kdvdtYaz.NewRow();
                        newrow["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        newrow["kdvmatrah"] = kdvmatrahhesapYaz;
                        kdvdtYaz.Rows.Add(newrow);
                    }
                }
            }

            for (int j = 0; j < otvdtYaz.Rows.Count; j++)
            {
                // Tax is computed on each group's summed base and rounded once per group, so the
                // footer total can differ by a few cents from the sum of the row tax cells.
                otvdtYaz.Rows[j]["otvtutar"] = Math.Round((Convert.ToDecimal(otvdtYaz.Rows[j]["otvmatrah"]) * Convert.ToDecimal(otvdtYaz.Rows[j]["otvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                otvtoplam_altYaz += Convert.ToDecimal(otvdtYaz.Rows[j]["otvtutar"]);
            }

            for (int j = 0; j < oivdtYaz.Rows.Count; j++)
            {
                oivdtYaz.Rows[j]["oivtutar"] = Math.Round((Convert.ToDecimal(oivdtYaz.Rows[j]["oivmatrah"]) * Convert.ToDecimal(oivdtYaz.Rows[j]["oivoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                oivtoplam_altYaz += Convert.ToDecimal(oivdtYaz.Rows[j]["oivtutar"]);
            }

            for (int j = 0; j < kdvdtYaz.Rows.Count; j++)
            {
                kdvdtYaz.Rows[j]["kdvtutar"] = Math.Round((Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvmatrah"]) * Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                kdvtoplam_altYaz += Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvtutar"]);
            }

            // Withholding groups cover every row whose tevkifat text differs from the text
            // Zalsatia.dil.Get returns for the "tevkifatyok" key, whatever its hesapyontem.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                if (c1FlexGridYaz[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal tevmatrahhesapYaz = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2) tevmatrahhesapYaz += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) tevmatrahhesapYaz += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());

                    buldum = false;
                    for (int j = 0; j < tevdtYaz.Rows.Count; j++)
                    {
                        if (
                        tevdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() &&
                        tevdtYaz.Rows[j]["tevkifat"].ToString() == c1FlexGridYaz[i, "tevkifat"].ToString()
                        )
                        {
                            tevdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"]) + tevmatrahhesapYaz;
                            buldum = true;
                        }
                    }
                    if (!buldum)
                    {
                        DataRow newrow = tevdtYaz.NewRow();
                        newrow["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        newrow["kdvmatrah"] = tevmatrahhesapYaz;
                        newrow["tevkifat"] = c1FlexGridYaz[i, "tevkifat"].ToString();
                        tevdtYaz.Rows.Add(newrow);
                    }
                }
            }

            for (int j = 0; j < tevdtYaz.Rows.Count; j++)
            {
                // From here on, kdvmatrah holds the group's kdv amount (base × rate / 100,
                // rounded), not its base. The withheld part, hestevkifat, is computed from that
                // amount.
                tevdtYaz.Rows[j]["kdvmatrah"] = Math.Round((Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdtYaz.Rows[j]["kdvoran"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
                tevdtYaz.Rows[j]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"].ToString()), tevdtYaz.Rows[j]["tevkifat"].ToString());
                tevkifattoplam_altYaz += Convert.ToDecimal(tevdtYaz.Rows[j]["hestevkifat"].ToString());
            }
            // The grand total is net plus kdv after withholding plus otv and oiv. At this point it
            // covers the net-path rows only.
            geneltoplam_altYaz = aratoplamtutar_altYaz + (kdvtoplam_altYaz - tevkifattoplam_altYaz) + otvtoplam_altYaz + oivtoplam_altYaz;



            // Gross-path rows are grouped by the pair of kdv rate and iskonto text, and their
            // undiscounted gross totals are summed.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyatYaz = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktarYaz = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    decimal toplamtutar = Math.Round((hambirimfiyatYaz * miktarYaz), 2, MidpointRounding.AwayFromZero);
                    buldum = false;
                    for (int j = 0; j < dtyazisimli.Rows.Count; j++)
                    {
                        if (
                        dtyazisimli.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() &&
                        dtyazisimli.Rows[j]["iskonto"].ToString() == c1FlexGridYaz[i, "iskonto"].ToString()
                        )
                        {
                            dtyazisimli.Rows[j]["tutar"] = Convert.ToDecimal(dtyazisimli.Rows[j]["tutar"]) + toplamtutar;
                            buldum = true;
                        }
                    }
                    if (!buldum)
                    {
                        DataRow newrow = dtyazisimli.NewRow();
                        newrow["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        newrow["iskonto"] = c1FlexGridYaz[i, "iskonto"].ToString();
                        newrow["tutar"] = toplamtutar;
                        dtyazisimli.Rows.Add(newrow);
                    }
                }
            }
            // Each group is split the same way as a gross row: discount, divide by 1 + rate/100
            // for the net, take kdv as the remainder, then compute the undiscounted net to get the
            // discount amount. The results are added to the footer totals, and the group's
            // discounted gross is added directly to geneltoplam_altYaz.
            for (int j = 0; j < dtyazisimli.Rows.Count; j++)
            {
                decimal hambirimfiyatYaz = Convert.ToDecimal(dtyazisimli.Rows[j]["tutar"].ToString());
                decimal toplamtutarGelen = hambirimfiyatYaz;
                string iskonto = dtyazisimli.Rows[j]["iskonto"].ToString();
                hambirimfiyatYaz = hambirimfiyatYaz - Zalsatia.iskontoHesapla(hambirimfiyatYaz, iskonto);
                dtyazisimli.Rows[j]["geneltoplamtutar"] = hambirimfiyatYaz;
                decimal kdvhesapYaz = Convert.ToDecimal(dtyazisimli.Rows[j]["kdvoran"].ToString());
                kdvhesapYaz = kdvhesapYaz / 100 + 1;
                decimal aratutar = Math.Round((hambirimfiyatYaz / kdvhesapYaz), 2, MidpointRounding.AwayFromZero);
                dtyazisimli.Rows[j]["aratoplamtutar"] = aratutar;
                decimal kdvtutarYaz = hambirimfiyatYaz - aratutar;
                dtyazisimli.Rows[j]["kdvtoplamtutar"] = kdvtutarYaz;
                toplamtutarGelen = Math.Round((toplamtutarGelen / kdvhesapYaz), 2, MidpointRounding.AwayFromZero);
                dtyazisimli.Rows[j]["toplamtutar"] = toplamtutarGelen;
                decimal iskontotutarYaz = toplamtutarGelen - aratutar;
                dtyazisimli.Rows[j]["iskontotutar"] = iskontotutarYaz;
                toplamtutar_altYaz += Convert.ToDecimal(dtyazisimli.Rows[j]["toplamtutar"].ToString());
                iskontotutar_altYaz += Convert.ToDecimal(dtyazisimli.Rows[j]["iskontotutar"].ToString());
                aratoplamtutar_altYaz += Convert.ToDecimal(dtyazisimli.Rows[j]["aratoplamtutar"].ToString());
                kdvtoplam_altYaz += Convert.ToDecimal(dtyazisimli.Rows[j]["kdvtoplamtutar"].ToString());
                geneltoplam_altYaz += Convert.ToDecimal(dtyazisimli.Rows[j]["geneltoplamtutar"].ToString());
            }

            // Gross groups are merged into kdvdtYaz after the group taxes above were computed.
            // Their base and kdv are therefore added as they stand, not recomputed, and only the
            // first group with the same rate text receives them.
            for (int j = 0; j < dtyazisimli.Rows.Count; j++)
            {
                buldum = false;
                for (int i = 0; i < kdvdtYaz.Rows.Count; i++)
                {
                    if (dtyazisimli.Rows[j]["kdvoran"].ToString() == kdvdtYaz.Rows[i]["kdvoran"].ToString())
                    {
                        kdvdtYaz.Rows[i]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvmatrah"]) + Convert.ToDecimal(dtyazisimli.Rows[j]["aratoplamtutar"]);
                        kdvdtYaz.Rows[i]["kdvtutar"] = Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvtutar"]) + Convert.ToDecimal(dtyazisimli.Rows[j]["kdvtoplamtutar"]);
                        buldum = true;
                        break;
                    }
                }
                if (!buldum)
                {
                    DataRow newrow = kdvdtYaz.NewRow();
                    newrow["kdvoran"] = dtyazisimli.Rows[j]["kdvoran"].ToString();
                    newrow["kdvmatrah"] = dtyazisimli.Rows[j]["aratoplamtutar"].ToString();
                    newrow["kdvtutar"] = dtyazisimli.Rows[j]["kdvtoplamtutar"].ToString();
                    kdvdtYaz.Rows.Add(newrow);
                }
            }

            // Sorting through DefaultView and ToTable replaces the field with a new, ordered
            // table. The flags record whether at least one, two, three or four kdv groups exist,
            // so a fifth group sets no further flag.
            kdvdtYaz.DefaultView.Sort = "kdvoran asc";
            kdvdtYaz = kdvdtYaz.DefaultView.ToTable();
            kdv1Yaz = false;
            kdv2Yaz = false;
            kdv3Yaz = false;
            kdv4Yaz = false;
            if (kdvdtYaz.Rows.Count > 0) kdv1Yaz = true;
            if (kdvdtYaz.Rows.Count > 1) kdv2Yaz = true;
            if (kdvdtYaz.Rows.Count > 2) kdv3Yaz = true;
            if (kdvdtYaz.Rows.Count > 3) kdv4Yaz = true;

            otvdtYaz.DefaultView.Sort = "otvoran asc";
            otvdtYaz = otvdtYaz.DefaultView.ToTable();
            otv1Yaz = false;
            otv2Yaz = false;
            if (otvdtYaz.Rows.Count > 0) otv1Yaz = true;
            if (otvdtYaz.Rows.Count > 1) otv2Yaz = true;

            oivdtYaz.DefaultView.Sort = "oivoran asc";
            oivdtYaz = oivdtYaz.DefaultView.ToTable();
            oiv1Yaz = false;
            oiv2Yaz = false;
            if (oivdtYaz.Rows.Count > 0) oiv1Yaz = true;
            if (oivdtYaz.Rows.Count > 1) oiv2Yaz = true;

            // The tevkifat column is untyped, so this sort compares text.
            tevdtYaz.DefaultView.Sort = "tevkifat asc";
            tevdtYaz = tevdtYaz.DefaultView.ToTable();
            tevkifat1Yaz = false;
            tevkifat2Yaz = false;
            if (tevdtYaz.Rows.Count > 0) tevkifat1Yaz = true;
            if (tevdtYaz.Rows.Count > 1) tevkifat2Yaz = true;

            tevkifatoncesiaratoplam_altYaz = 0;
            decimal tevkifatoncesitoplam = 0;
            for (int j = 0; j < tevdtYaz.Rows.Count; j++)
            {
                // The complement fraction is written only for the texts 1/10 to 10/10; any other
                // text leaves tevkifat2 empty. hestevkifat2 is the group's kdv amount minus its
                // withheld part.
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "1/10") tevdtYaz.Rows[j]["tevkifat2"] = "9/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "2/10") tevdtYaz.Rows[j]["tevkifat2"] = "8/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "3/10") tevdtYaz.Rows[j]["tevkifat2"] = "7/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "4/10") tevdtYaz.Rows[j]["tevkifat2"] = "6/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "5/10") tevdtYaz.Rows[j]["tevkifat2"] = "5/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "6/10") tevdtYaz.Rows[j]["tevkifat2"] = "4/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "7/10") tevdtYaz.Rows[j]["tevkifat2"] = "3/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "8/10") tevdtYaz.Rows[j]["tevkifat2"] = "2/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "9/10") tevdtYaz.Rows[j]["tevkifat2"] = "1/10";
                if (tevdtYaz.Rows[j]["tevkifat"].ToString() == "10/10") tevdtYaz.Rows[j]["tevkifat2"] = "0/10";
                tevdtYaz.Rows[j]["hestevkifat2"] = (Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"]) - Convert.ToDecimal(tevdtYaz.Rows[j]["hestevkifat"])).ToString();
                tevkifatoncesitoplam += Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"]);
            }

            // This sum is the net total plus the full kdv amounts of the withholding groups, taken
            // before anything is withheld.
            tevkifatoncesiaratoplam_altYaz = aratoplamtutar_altYaz + tevkifatoncesitoplam;


            otvdtYaz.Dispose();
            oivdtYaz.Dispose();
            kdvdtYaz.Dispose();
            tevdtYaz.Dispose();
            dtyazisimli.Dispose();
        }
    }
}
