/*
 * Recalculates every item row of c1FlexGridYaz and rebuilds the footer totals and the rate-grouped
 * tables that other members of FormSatisYap read afterwards. It first spreads
 * faturaaltiskontoTutarYaz across the rows, then computes each row by one of two methods chosen by
 * its hesapyontem cell: 1 starts from toplamfiyat and adds the taxes on top, 2 starts from
 * hambirimfiyat times miktar and takes kdv back out of that amount. Method-1 rows are summed into
 * the *_altYaz fields and grouped by rate into otvdtYaz, oivdtYaz, kdvdtYaz and tevdtYaz. Method-2
 * rows are grouped by kdv and iskonto in a local table, recomputed per group and merged into the
 * same totals and kdvdtYaz. Finally each table is sorted, and the kdv1Yaz…tevkifat2Yaz flags
 * record how many rows each table holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSatisYap : System.Windows.Forms.Form
    {
        private void listehesaplaYaz()
        {
            Cursor.Current = Cursors.WaitCursor;
            var satirlar = this.c1FlexGridYaz.Rows;
            for (int i = 1; i < satirlar.Count; i++)
            {
                // Clears earlier shares first, so a zero faturaaltiskontoTutarYaz leaves every row
                // with no share at all rather than one left over from a previous run.
                this.c1FlexGridYaz[i, "altiskontotutar"] = 0;
            }

            if (this.faturaaltiskontoTutarYaz != 0)
            {
                decimal satirlarToplami = 0;
                decimal dagitilanIskonto = 0;
                for (int i = 1; i < satirlar.Count; i++)
                {
                    satirlarToplami += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    this.c1FlexGridYaz[i, "hesapyontem"] = 1;
                }

                for (int i = 1; i < satirlar.Count; i++)
                {
                    decimal toplamTutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    decimal altIskontoPayi = 0;
                    try
                    {
                        // Splits the discount in proportion to each row's toplamfiyat. For a
                        // discount of 10 on rows of 50 and 150 (total 200): 50*10/200 = 2.50 and
                        // 150*10/200 = 7.50. If satirlarToplami is 0, the division throws, the
                        // empty catch swallows it, and that row's share stays 0.
                        altIskontoPayi = Math.Round(toplamTutar * this.faturaaltiskontoTutarYaz / satirlarToplami, 2, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {
                    }

                    this.c1FlexGridYaz[i, "altiskontotutar"] = altIskontoPayi;
                    dagitilanIskonto += altIskontoPayi;
                }

                // Rounding each share to 2 places can leave a few cents unassigned. For a discount
                // of 10 on three equal rows, each share is 3.33, they total 9.99, and the 0.01
                // left over is added to row 1, which becomes 3.34. The Count check makes sure row
                // 1 exists before it is written.
                if (this.faturaaltiskontoTutarYaz != dagitilanIskonto && satirlar.Count > 1)
                {
                    decimal kalanAltIskonto = this.faturaaltiskontoTutarYaz - dagitilanIskonto;
                    this.c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(this.c1FlexGridYaz[1, "altiskontotutar"].ToString()) + kalanAltIskonto;
                }
            }

            for (int i = 1; i < satirlar.Count; i++)
            {
                // Method 1 (net prices). The row-level iskonto comes off toplamfiyat first, then
                // the row's altiskontotutar share. The otv and oiv amounts are charged on the
                // resulting aratoplam, and kdv is charged on a base that may also include those
                // amounts.
                if (this.c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamTutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    string iskontoOran = this.c1FlexGridYaz[i, "iskonto"].ToString();
                    // The discount amount is whatever Zalsatia.iskontoHesapla returns for this
                    // amount and the row's iskonto text. It is stored so the footer can sum it
                    // later.
                    decimal iskontotutar = Zalsatia.iskontoHesapla(toplamTutar, iskontoOran);
                    this.c1FlexGridYaz[i, "iskontotutar"] = iskontotutar;
                    decimal altiskontotutar = Convert.ToDecimal(this.c1FlexGridYaz[i, "altiskontotutar"].ToString());
                    // Example: with toplamfiyat 100, iskontotutar 10 and altiskontotutar 5,
                    // aratoplam is 85.00.
                    decimal aratoplam = Math.Round(toplamTutar - iskontotutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);
                    this.c1FlexGridYaz[i, "aratoplam"] = aratoplam;
                    decimal kdvOran = Convert.ToDecimal(this.c1FlexGridYaz[i, "kdv"].ToString());
                    decimal otv = 0;
                    // Empty or null otv and oiv cells mean no such tax on this row, so the amount
                    // stays 0 instead of Convert.ToDecimal failing on an empty string.
                    if (this.c1FlexGridYaz[i, "otv"] != null && this.c1FlexGridYaz[i, "otv"].ToString() != "")
                    {
                        decimal otvOran = Convert.ToDecimal(this.c1FlexGridYaz[i, "otv"].ToString());
                        otv = Math.Round(aratoplam / 100M * otvOran, 2, MidpointRounding.AwayFromZero);
                    }

                    this.c1FlexGridYaz[i, "otvtutar"] = otv;
                    decimal oiv = 0;
                    if (this.c1FlexGridYaz[i, "oiv"] != null && this.c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        decimal oivOran = Convert.ToDecimal(this.c1FlexGridYaz[i, "oiv"].ToString());
                        oiv = Math.Round(aratoplam / 100M * oivOran, 2, MidpointRounding.AwayFromZero);
                    }

                    this.c1FlexGridYaz[i, "oivtutar"] = oiv;
                    decimal kdvMatrah;
                    // Ayar.otv_mod and Ayar.oiv_mod decide whether the otv and oiv amounts join
                    // the kdv base; only the value 2 adds them. With aratoplam 85, otv 0 and kdv
                    // 20, the kdv is 85/100*20 = 17.00.
                    if (Ayar.otv_mod == 2)
                    {
                        kdvMatrah = aratoplam + otv;
                    }
                    else
                    {
                        kdvMatrah = aratoplam;
                    }

                    if (Ayar.oiv_mod == 2)
                    {
                        kdvMatrah += oiv;
                    }

                    decimal kdv = Math.Round(kdvMatrah / 100M * kdvOran, 2, MidpointRounding.AwayFromZero);
                    this.c1FlexGridYaz[i, "kdvtutar"] = kdv;
                    // tevkifattutar is worked out from this row's kdv by Zalsatia.tevkifatHesapla
                    // and the row's tevkifat text, and it is subtracted from geneltoplam.
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdv, this.c1FlexGridYaz[i, "tevkifat"].ToString());
                    this.c1FlexGridYaz[i, "tevkifattutar"] = tevkifattutar;
                    this.c1FlexGridYaz[i, "geneltoplam"] = aratoplam + otv + oiv + kdv - tevkifattutar;
                }

                // Method 2 (prices that already include kdv). hambirimfiyat times miktar is the
                // kdv-inclusive amount. The iskonto is taken off that amount, and kdv is then
                // taken back out by dividing by 1 + rate/100. This path sets no tevkifattutar and
                // forces otv and oiv to 0.
                if (this.c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(this.c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(this.c1FlexGridYaz[i, "miktar"].ToString());
                    decimal kdvliToplam = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal iskontosuzToplam = kdvliToplam;
                    string iskontoOran2 = this.c1FlexGridYaz[i, "iskonto"].ToString();
                    kdvliToplam -= Zalsatia.iskontoHesapla(kdvliToplam, iskontoOran2);
                    decimal kdvBolen = Convert.ToDecimal(this.c1FlexGridYaz[i, "kdv"].ToString());
                    kdvBolen = kdvBolen / 100M + 1M;
                    // Example: hambirimfiyat 11.80 and miktar 10 give 118.00. With no iskonto and
                    // a kdv of 18, the divisor is 1.18, so aratoplam is 100.00 and kdv is the
                    // remainder, 18.00. Taking kdv as the difference keeps aratoplam + kdv exactly
                    // equal to the inclusive amount.
                    decimal aratoplam = Math.Round(kdvliToplam / kdvBolen, 2, MidpointRounding.AwayFromZero);
                    this.c1FlexGridYaz[i, "aratoplam"] = aratoplam;
                    decimal kdv = kdvliToplam - aratoplam;
                    this.c1FlexGridYaz[i, "kdvtutar"] = kdv;
                    // The amount before iskonto is also converted to its kdv-free form, so
                    // iskontotutar is the gap between the two kdv-free amounts. That kdv-free
                    // figure overwrites toplamfiyat.
                    iskontosuzToplam = Math.Round(iskontosuzToplam / kdvBolen, 2, MidpointRounding.AwayFromZero);
                    decimal iskontotutar = iskontosuzToplam - aratoplam;
                    this.c1FlexGridYaz[i, "iskontotutar"] = iskontotutar;
                    this.c1FlexGridYaz[i, "toplamfiyat"] = iskontosuzToplam;
                    // Unit price is rounded to Ayar.paraOndalikBasamak places rather than 2. A
                    // miktar of 0 makes this division throw, and nothing here catches it.
                    decimal birimfiyat = Math.Round(iskontosuzToplam / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    this.c1FlexGridYaz[i, "birimfiyat"] = birimfiyat;
                    this.c1FlexGridYaz[i, "otvtutar"] = 0;
                    this.c1FlexGridYaz[i, "oivtutar"] = 0;
                    this.c1FlexGridYaz[i, "geneltoplam"] = kdvliToplam;
                }
            }

            // Every footer total is reset here because the loops below only add to them.
            this.toplamtutar_altYaz = 0M;
            this.iskontotutar_altYaz = 0M;
            this.altiskontotutar_altYaz = 0M;
            this.aratoplamtutar_altYaz = 0M;
            this.otvtoplam_altYaz = 0M;
            this.oivtoplam_altYaz = 0M;
            this.kdvtoplam_altYaz = 0M;
            this.tevkifattoplam_altYaz = 0M;
            this.geneltoplam_altYaz = 0M;
            bool bulundu = false;
            // New tables are built on each call. Only the rate columns are typed decimal, so the
            // sorts at the end order them by number; every other column holds whatever object is
            // assigned to it.
            this.otvdtYaz = new DataTable();
            this.otvdtYaz.Columns.Add("otvoran", typeof(decimal));
            this.otvdtYaz.Columns.Add("otvmatrah");
            this.otvdtYaz.Columns.Add("otvtutar");
            this.oivdtYaz = new DataTable();
            this.oivdtYaz.Columns.Add("oivoran", typeof(decimal));
            this.oivdtYaz.Columns.Add("oivmatrah");
            this.oivdtYaz.Columns.Add("oivtutar");
            this.kdvdtYaz = new DataTable();
            this.kdvdtYaz.Columns.Add("kdvoran", typeof(decimal));
            this.kdvdtYaz.Columns.Add("kdvmatrah");
            this.kdvdtYaz.Columns.Add("kdvtutar");
            this.tevdtYaz = new DataTable();
            this.tevdtYaz.Columns.Add("kdvoran");
            this.tevdtYaz.Columns.Add("kdvmatrah");
            this.tevdtYaz.Columns.Add("tevkifat");
            this.tevdtYaz.Columns.Add("hestevkifat");
            this.tevdtYaz.Columns.Add("tevkifat2");
            this.tevdtYaz.Columns.Add("hestevkifat2");
            // Local working table for method-2 rows, grouped by kdv and iskonto. Each group is
            // recomputed as a whole, so the footer comes from grouped amounts rather than from
            // per-row roundings.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("kdvoran");
            dataTable.Columns.Add("iskonto");
            dataTable.Columns.Add("tutar");
            dataTable.Columns.Add("toplamtutar");
            dataTable.Columns.Add("iskontotutar");
            dataTable.Columns.Add("aratoplamtutar");
            dataTable.Columns.Add("kdvtoplamtutar");
            dataTable.Columns.Add("geneltoplamtutar");
            for (int i = 1; i < satirlar.Count; i++)
            {
                // Only method-1 rows feed the running totals and the otv, oiv and kdv groupings
                // here; method-2 rows join later through dataTable.
                if (this.c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    this.toplamtutar_altYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    this.iskontotutar_altYaz += Convert.ToDecimal(this.c1FlexGridYaz[i, "iskontotutar"].ToString());
                    this.altiskontotutar_altYaz += Convert.ToDecimal(this.c1FlexGridYaz[i, "altiskontotutar"].ToString());
                    this.aratoplamtutar_altYaz += Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (this.c1FlexGridYaz[i, "otv"] != null && this.c1FlexGridYaz[i, "otv"].ToString() != "")
                    {
                        bulundu = false;
                        // A group row is matched by comparing the text form of the rate, so rates
                        // written differently in the grid end up in separate groups. New rates are
                        // added only when no match is found, so each rate appears in at most one
                        // row.
                        for (int j = 0; j < this.otvdtYaz.Rows.Count; j++)
                        {
                            if (this.otvdtYaz.Rows[j]["otvoran"].ToString() == this.c1FlexGridYaz[i, "otv"].ToString())
                            {
                                this.otvdtYaz.Rows[j]["otvmatrah"] = Convert.ToDecimal(this.otvdtYaz.Rows[j]["otvmatrah"]) + Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                                bulundu = true;
                            }
                        }

                        if (!bulundu)
                        {
                            DataRow yeniSatir = this.otvdtYaz.NewRow();
                            yeniSatir["otvoran"] = this.c1FlexGridYaz[i, "otv"].ToString();
                            yeniSatir["otvmatrah"] = Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                            this.otvdtYaz.Rows.Add(yeniSatir);
                        }
                    }

                    if (this.c1FlexGridYaz[i, "oiv"] != null && this.c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        bulundu = false;
                        for (int j = 0; j < this.oivdtYaz.Rows.Count; j++)
                        {
                            if (this.oivdtYaz.Rows[j]["oivoran"].ToString() == this.c1FlexGridYaz[i, "oiv"].ToString())
                            {
                                this.oivdtYaz.Rows[j]["oivmatrah"] = Convert.ToDecimal(this.oivdtYaz.Rows[j]["oivmatrah"]) + Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                                bulundu = true;
                            }
                        }

                        if (!bulundu)
                        {
                            DataRow yeniSatir = this.oivdtYaz.NewRow();
                            yeniSatir["oivoran"] = this.c1FlexGridYaz[i, "oiv"].ToString();
                            yeniSatir["oivmatrah"] = Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                            this.oivdtYaz.Rows.Add(yeniSatir);
                        }
                    }

                    decimal kdvMatrah = Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2)
                    {
                        kdvMatrah += Convert.ToDecimal(this.c1FlexGridYaz[i, "otvtutar"].ToString());
                    }

                    if (Ayar.oiv_mod == 2)
                    {
                        kdvMatrah += Convert.ToDecimal(this.c1FlexGridYaz[i, "oivtutar"].ToString());
                    }

                    bulundu = false;
                    for (int j = 0; j < this.kdvdtYaz.Rows.Count; j++)
                    {
                        if (this.kdvdtYaz.Rows[j]["kdvoran"].ToString() == this.c1FlexGridYaz[i, "kdv"].ToString())
                        {
                            this.kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(this.kdvdtYaz.Rows[j]["kdvmatrah"]) + kdvMatrah;
                            bulundu = true;
                        }
                    }

                    if (!bulundu)
                    {
                        DataRow yeniSatir = this.kdvdtYaz.NewRow();
                        yeniSatir["kdvoran"] = this.c1FlexGridYaz[i, "kdv"].ToString();
                        yeniSatir["kdvmatrah"] = kdvMatrah;
                        this.kdvdtYaz.Rows.Add(yeniSatir);
                    }
                }
            }

            for (int i = 0; i < this.otvdtYaz.Rows.Count; i++)
            {
                // Each rate's amount is rounded once on its summed base. Because of this, footer
                // totals can differ by a cent from the sum of the per-row amounts. For example,
                // two rows of 0.25 each at 10 give 0.03 + 0.03 per row, but 0.05 for the group.
                this.otvdtYaz.Rows[i]["otvtutar"] = Math.Round(Convert.ToDecimal(this.otvdtYaz.Rows[i]["otvmatrah"]) * Convert.ToDecimal(this.otvdtYaz.Rows[i]["otvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
                this.otvtoplam_altYaz += Convert.ToDecimal(this.otvdtYaz.Rows[i]["otvtutar"]);
            }

            for (int i = 0; i < this.oivdtYaz.Rows.Count; i++)
            {
                this.oivdtYaz.Rows[i]["oivtutar"] = Math.Round(Convert.ToDecimal(this.oivdtYaz.Rows[i]["oivmatrah"]) * Convert.ToDecimal(this.oivdtYaz.Rows[i]["oivoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
                this.oivtoplam_altYaz += Convert.ToDecimal(this.oivdtYaz.Rows[i]["oivtutar"]);
            }

            for (int i = 0; i < this.kdvdtYaz.Rows.Count; i++)
            {
                this.kdvdtYaz.Rows[i]["kdvtutar"] = Math.Round(Convert.ToDecimal(this.kdvdtYaz.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(this.kdvdtYaz.Rows[i]["kdvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
                this.kdvtoplam_altYaz += Convert.ToDecimal(this.kdvdtYaz.Rows[i]["kdvtutar"]);
            }

            for (int i = 1; i < satirlar.Count; i++)
            {
                // Every row counts here whatever its hesapyontem, unless its tevkifat text equals
                // the value Zalsatia.dil.Get returns for the "Standart" and "tevkifatyok" keys.
                // Rows are grouped by the pair of kdv rate and tevkifat text.
                if (this.c1FlexGridYaz[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal kdvMatrah = Convert.ToDecimal(this.c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2)
                    {
                        kdvMatrah += Convert.ToDecimal(this.c1FlexGridYaz[i, "otvtutar"].ToString());
                    }

                    if (Ayar.oiv_mod == 2)
                    {
                        kdvMatrah += Convert.ToDecimal(this.c1FlexGridYaz[i, "oivtutar"].ToString());
                    }

                    bulundu = false;
                    for (int j = 0; j < this.tevdtYaz.Rows.Count; j++)
                    {
                        if (this.tevdtYaz.Rows[j]["kdvoran"].ToString() == this.c1FlexGridYaz[i, "kdv"].ToString() && this.tevdtYaz.Rows[j]["tevkifat"].ToString() == this.c1FlexGridYaz[i, "tevkifat"].ToString())
                        {
                            this.tevdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(this.tevdtYaz.Rows[j]["kdvmatrah"]) + kdvMatrah;
                            bulundu = true;
                        }
                    }

                    if (!bulundu)
                    {
                        DataRow yeniSatir = this.tevdtYaz.NewRow();
                        yeniSatir["kdvoran"] = this.c1FlexGridYaz[i, "kdv"].ToString();
                        yeniSatir["kdvmatrah"] = kdvMatrah;
                        yeniSatir["tevkifat"] = this.c1FlexGridYaz[i, "tevkifat"].ToString();
                        this.tevdtYaz.Rows.Add(yeniSatir);
                    }
                }
            }

            for (int i = 0; i < this.tevdtYaz.Rows.Count; i++)
            {
                this.tevdtYaz.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(this.tevdtYaz.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(this.tevdtYaz.Rows[i]["kdvoran"].ToString()) / 100M, 2, MidpointRounding.AwayFromZero);
                this.tevdtYaz.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(this.tevdtYaz.Rows[i]["kdvmatrah"].ToString()), this.tevdtYaz.Rows[i]["tevkifat"].ToString());
                this.tevkifattoplam_altYaz += Convert.ToDecimal(this.tevdtYaz.Rows[i]["hestevkifat"].ToString());
            }

            this.geneltoplam_altYaz = this.aratoplamtutar_altYaz + (this.kdvtoplam_altYaz - this.tevkifattoplam_altYaz) + this.otvtoplam_altYaz + this.oivtoplam_altYaz;
            for (int i = 1; i < satirlar.Count; i++)
            {
                if (this.c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(this.c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(this.c1FlexGridYaz[i, "miktar"].ToString());
                    // The amount before iskonto is rounded per row and then summed per group.
                    // Discount and kdv are applied only to the group total, in the loop that
                    // follows.
                    decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    bulundu = false;
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        if (dataTable.Rows[j]["kdvoran"].ToString() == this.c1FlexGridYaz[i, "kdv"].ToString() && dataTable.Rows[j]["iskonto"].ToString() == this.c1FlexGridYaz[i, "iskonto"].ToString())
                        {
                            dataTable.Rows[j]["tutar"] = Convert.ToDecimal(dataTable.Rows[j]["tutar"]) + tutar;
                            bulundu = true;
                        }
                    }

                    if (!bulundu)
                    {
                        DataRow yeniSatir = dataTable.NewRow();
                        yeniSatir["kdvoran"] = this.c1FlexGridYaz[i, "kdv"].ToString();
                        yeniSatir["iskonto"] = this.c1FlexGridYaz[i, "iskonto"].ToString();
                        yeniSatir["tutar"] = tutar;
                        dataTable.Rows.Add(yeniSatir);
                    }
                }
            }

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                decimal tutar = Convert.ToDecimal(dataTable.Rows[i]["tutar"].ToString());
                decimal iskontosuzTutar = tutar;
                string iskontoOran3 = dataTable.Rows[i]["iskonto"].ToString();
                tutar -= Zalsatia.iskontoHesapla(tutar, iskontoOran3);
                dataTable.Rows[i]["geneltoplamtutar"] = tutar;
                decimal oran = Convert.ToDecimal(dataTable.Rows[i]["kdvoran"].ToString());
                oran = oran / 100M + 1M;
                decimal aratoplamtutar = Math.Round(tutar / oran, 2, MidpointRounding.AwayFromZero);
                dataTable.Rows[i]["aratoplamtutar"] = aratoplamtutar;
                decimal kdvtoplamtutar = tutar - aratoplamtutar;
                dataTable.Rows[i]["kdvtoplamtutar"] = kdvtoplamtutar;
                iskontosuzTutar = Math.Round(iskontosuzTutar / oran, 2, MidpointRounding.AwayFromZero);
                dataTable.Rows[i]["toplamtutar"] = iskontosuzTutar;
                decimal iskontotutar = iskontosuzTutar - aratoplamtutar;
                dataTable.Rows[i]["iskontotutar"] = iskontotutar;
                this.toplamtutar_altYaz += Convert.ToDecimal(dataTable.Rows[i]["toplamtutar"].ToString());
                this.iskontotutar_altYaz += Convert.ToDecimal(dataTable.Rows[i]["iskontotutar"].ToString());
                this.aratoplamtutar_altYaz += Convert.ToDecimal(dataTable.Rows[i]["aratoplamtutar"].ToString());
                this.kdvtoplam_altYaz += Convert.ToDecimal(dataTable.Rows[i]["kdvtoplamtutar"].ToString());
                this.geneltoplam_altYaz += Convert.ToDecimal(dataTable.Rows[i]["geneltoplamtutar"].ToString());
            }

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                bulundu = false;
                for (int j = 0; j < this.kdvdtYaz.Rows.Count; j++)
                {
                    if (dataTable.Rows[i]["kdvoran"].ToString() == this.kdvdtYaz.Rows[j]["kdvoran"].ToString())
                    {
                        this.kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(this.kdvdtYaz.Rows[j]["kdvmatrah"]) + Convert.ToDecimal(dataTable.Rows[i]["aratoplamtutar"]);
                        this.kdvdtYaz.Rows[j]["kdvtutar"] = Convert.ToDecimal(this.kdvdtYaz.Rows[j]["kdvtutar"]) + Convert.ToDecimal(dataTable.Rows[i]["kdvtoplamtutar"]);
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    DataRow yeniSatir = this.kdvdtYaz.NewRow();
                    yeniSatir["kdvoran"] = dataTable.Rows[i]["kdvoran"].ToString();
                    yeniSatir["kdvmatrah"] = dataTable.Rows[i]["aratoplamtutar"].ToString();
                    yeniSatir["kdvtutar"] = dataTable.Rows[i]["kdvtoplamtutar"].ToString();
                    this.kdvdtYaz.Rows.Add(yeniSatir);
                }
            }

            this.kdvdtYaz.DefaultView.Sort = "kdvoran asc";
            // ToTable returns a new table in the sorted order. Only this sorted copy is kept in
            // the field, so later readers see the rates in ascending numeric order.
            this.kdvdtYaz = this.kdvdtYaz.DefaultView.ToTable();
            this.kdv1Yaz = false;
            this.kdv2Yaz = false;
            this.kdv3Yaz = false;
            this.kdv4Yaz = false;
            // The flags only record whether at least 1, 2, 3 or 4 kdv rates exist. Any rates
            // beyond the fourth set no further flag.
            if (this.kdvdtYaz.Rows.Count > 0)
            {
                this.kdv1Yaz = true;
            }

            if (this.kdvdtYaz.Rows.Count > 1)
            {
                this.kdv2Yaz = true;
            }

            if (this.kdvdtYaz.Rows.Count > 2)
            {
                this.kdv3Yaz = true;
            }

            if (this.kdvdtYaz.Rows.Count > 3)
            {
                this.kdv4Yaz = true;
            }

            this.otvdtYaz.DefaultView.Sort = "otvoran asc";
            this.otvdtYaz = this.otvdtYaz.DefaultView.ToTable();
            this.otv1Yaz = false;
            this.otv2Yaz = false;
            if (this.otvdtYaz.Rows.Count > 0)
            {
                this.otv1Yaz = true;
            }

            if (this.otvdtYaz.Rows.Count > 1)
            {
                this.otv2Yaz = true;
            }

            this.oivdtYaz.DefaultView.Sort = "oivoran asc";
            this.oivdtYaz = this.oivdtYaz.DefaultView.ToTable();
            this.oiv1Yaz = false;
            this.oiv2Yaz = false;
            if (this.oivdtYaz.Rows.Count > 0)
            {
                this.oiv1Yaz = true;
            }

            if (this.oivdtYaz.Rows.Count > 1)
            {
                this.oiv2Yaz = true;
            }

            // The tevkifat column has no type, so this sort is by text: for example, "10/10" comes
            // before "2/10".
            this.tevdtYaz.DefaultView.Sort = "tevkifat asc";
            this.tevdtYaz = this.tevdtYaz.DefaultView.ToTable();
            this.tevkifat1Yaz = false;
            this.tevkifat2Yaz = false;
            if (this.tevdtYaz.Rows.Count > 0)
            {
                this.tevkifat1Yaz = true;
            }

            if (this.tevdtYaz.Rows.Count > 1)
            {
                this.tevkifat2Yaz = true;
            }

            this.tevkifatoncesiaratoplam_altYaz = 0M;
            decimal tevkifatliKdvToplam = 0M;
            for (int i = 0; i < this.tevdtYaz.Rows.Count; i++)
            {
                // tevkifat2 holds the complement of the tevkifat fraction: "k/10" maps to
                // "(10-k)/10". Any text outside "1/10"…"10/10" leaves tevkifat2 empty.
                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "1/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "9/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "2/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "8/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "3/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "7/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "4/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "6/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "5/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "5/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "6/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "4/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "7/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "3/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "8/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "2/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "9/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "1/10";
                }

                if (this.tevdtYaz.Rows[i]["tevkifat"].ToString() == "10/10")
                {
                    this.tevdtYaz.Rows[i]["tevkifat2"] = "0/10";
                }

                this.tevdtYaz.Rows[i]["hestevkifat2"] = (Convert.ToDecimal(this.tevdtYaz.Rows[i]["kdvmatrah"]) - Convert.ToDecimal(this.tevdtYaz.Rows[i]["hestevkifat"])).ToString();
                tevkifatliKdvToplam += Convert.ToDecimal(this.tevdtYaz.Rows[i]["kdvmatrah"]);
            }

            // Adds the kdv amounts of the tevkifat groups to the combined aratoplam of both
            // methods.
            this.tevkifatoncesiaratoplam_altYaz = this.aratoplamtutar_altYaz + tevkifatliKdvToplam;
            // The fields still refer to these disposed tables after the method returns.
            this.otvdtYaz.Dispose();
            this.oivdtYaz.Dispose();
            this.kdvdtYaz.Dispose();
            this.tevdtYaz.Dispose();
            dataTable.Dispose();
            Cursor.Current = Cursors.Default;
        }
    }
}
