/*
 * Recalculates every line of the quote grid c1FlexGridYaz, then rebuilds the footer totals and the
 * per-rate summary tables held in fields of the form. A non-zero footer discount
 * faturaaltiskontoTutarYaz is first spread over the rows in proportion to toplamfiyat, and this
 * also switches every row to calculation method 1. Method 1 rows treat toplamfiyat as an amount
 * before taxes and add otv, oiv and kdv on top, then subtract withholding. Method 2 rows treat
 * hambirimfiyat times miktar as a kdv-inclusive price and split kdv out of it. The footer
 * recomputes taxes from amounts grouped by rate instead of summing the row taxes, so it can differ
 * from the row sums by rounding. Results land in the *_altYaz decimal fields, the sorted tables
 * otvdtYaz, oivdtYaz, kdvdtYaz and tevdtYaz, and flags that record how many rate groups exist.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Data;
using System.Data.SqlClient;
namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Reads the grid by column name from row 1 onward, skipping row 0. Every row's
        /// hesapyontem, iskonto, kdv and tevkifat cells must hold a value, because they are read
        /// through ToString with no null check. The method writes back iskontotutar,
        /// altiskontotutar, aratoplam, the tax amount columns and geneltoplam. For method 2 rows it
        /// also rewrites toplamfiyat and birimfiyat.
        /// </summary>
        private void listehesaplaYaz()
        {
            // Clears every row's footer-discount share first, so shares from an earlier run cannot
            // survive once the footer discount is zero.
            for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
            {
                c1FlexGridYaz[k, "altiskontotutar"] = 0;
            }
            if (faturaaltiskontoTutarYaz != 0) // ALT ISKONTO VAR İSE TUTAR ORANI İLE HESAPLA
            {
                decimal tmpToplamYaz = 0, tmpAYaz = 0;
              
                // Sums the line amounts that form the denominator of the proportional split, and
                // writes 1 into hesapyontem on every row. As a result, method 2 rows are only
                // computed when there is no footer discount.
                for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
                {
                      tmpToplamYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[k, "toplamfiyat"].ToString()));
                    c1FlexGridYaz[k, "hesapyontem"] = 1;
                }

                for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
                {
                    decimal xAYaz = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[k, "toplamfiyat"].ToString()));
                    decimal tmpEYaz = 0;
                    try
                    {
                        // Each share is the row's fraction of the total times the discount,
                        // rounded to cents. For example, a discount of 10 over rows of 100, 100
                        // and 100 gives 3.33 each. If the total is zero the division throws, the
                        // catch leaves the share at 0, and the whole discount then goes to row 1
                        // below.
                        tmpEYaz = Math.Round((xAYaz * faturaaltiskontoTutarYaz) / tmpToplamYaz, 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                    c1FlexGridYaz[k, "altiskontotutar"] = tmpEYaz;
                    tmpAYaz += tmpEYaz;
                }

                // Rounding can leave the shares short of the discount or over it. In the example
                // above they sum to 9.99, so the 0.01 gap is added to row 1, which becomes 3.34,
                // and the shares then add up exactly.
                if (faturaaltiskontoTutarYaz != tmpAYaz)
                {
                    decimal tmpFarkYaz = faturaaltiskontoTutarYaz - tmpAYaz;
                    c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridYaz[1, "altiskontotutar"].ToString()) + tmpFarkYaz;
                }

            }

            for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++) 
            {
                // Method 1: the line discount is whatever Zalsatia.iskontoHesapla returns for the
                // amount and the iskonto text. The footer-discount share is subtracted after it.
                if(c1FlexGridYaz[k, "hesapyontem"].ToString()=="1") 
                {
                    decimal tmpTutarYaz = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[k, "toplamfiyat"].ToString()));
                    string tmpIskontoStrYaz = c1FlexGridYaz[k, "iskonto"].ToString();
                    decimal tmpIskontoTutarYaz = Zalsatia.iskontoHesapla(tmpTutarYaz, tmpIskontoStrYaz);
                    c1FlexGridYaz[k, "iskontotutar"] = tmpIskontoTutarYaz;
                    decimal tmpAltIskontoTutarYaz = Convert.ToDecimal(c1FlexGridYaz[k, "altiskontotutar"].ToString());
                    // Example: toplamfiyat 1000, a line discount of 100 and a share of 0 give
                    // aratoplam 900. This rounded value is the base for otv, oiv and kdv below.
                    decimal tmpAraYaz = Math.Round(tmpTutarYaz - tmpIskontoTutarYaz - tmpAltIskontoTutarYaz, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[k, "aratoplam"] = tmpAraYaz;
                    decimal tmpKdvYaz = Convert.ToDecimal(c1FlexGridYaz[k, "kdv"].ToString());
                    decimal tmpOtvYaz = 0;
                    decimal tmpOtvTutarYaz = 0;
                 
                    // An empty or missing otv cell means no otv. The rate and amount stay 0, but
                    // otvtutar is still written, which overwrites any old value. The oiv block
                    // below follows the same rule.
                    if (c1FlexGridYaz[k, "otv"] != null && c1FlexGridYaz[k, "otv"].ToString() != "")
                    {
                        tmpOtvYaz = Convert.ToDecimal(c1FlexGridYaz[k, "otv"].ToString());
                        tmpOtvTutarYaz = Math.Round((tmpAraYaz / 100) * tmpOtvYaz, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[k, "otvtutar"] = tmpOtvTutarYaz;

                    decimal tmpOivYaz = 0;
                    decimal tmpOivTutarYaz = 0;
                    if (c1FlexGridYaz[k, "oiv"] != null && c1FlexGridYaz[k, "oiv"].ToString() != "")
                    {
                        tmpOivYaz = Convert.ToDecimal(c1FlexGridYaz[k, "oiv"].ToString());
                        tmpOivTutarYaz = Math.Round((tmpAraYaz / 100) * tmpOivYaz, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[k, "oivtutar"] = tmpOivTutarYaz;

                    // When Ayar.otv_mod or Ayar.oiv_mod is 2, the matching tax amount is added to
                    // the kdv base. Continuing the example with otv 10 (amount 90), otv_mod 2 and
                    // kdv 20: the base is 990 and kdvtutar is 198.
                    decimal tmpKdvMatrahYaz = tmpAraYaz;
                    if (WeldaFen.Ayar.otv_mod == 2)
                        tmpKdvMatrahYaz += tmpOtvTutarYaz;
                    if (WeldaFen.Ayar.oiv_mod == 2)
                        tmpKdvMatrahYaz += tmpOivTutarYaz;


                    decimal tmpKdvTutarYaz = Math.Round((tmpKdvMatrahYaz / 100) * tmpKdvYaz, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[k, "kdvtutar"] = tmpKdvTutarYaz;

                    // Withholding is derived from the kdv amount by Zalsatia.tevkifatHesapla,
                    // using the tevkifat text. It is subtracted from the grand total, which in the
                    // example is 900 + 90 + 198 minus that amount.
                    decimal sTevkifatYaz = Zalsatia.tevkifatHesapla(tmpKdvTutarYaz, c1FlexGridYaz[k, "tevkifat"].ToString());
                    c1FlexGridYaz[k, "tevkifattutar"] = sTevkifatYaz;

                    c1FlexGridYaz[k, "geneltoplam"] = (tmpAraYaz + tmpOtvTutarYaz + tmpOivTutarYaz + tmpKdvTutarYaz) - sTevkifatYaz;
                }
                if (c1FlexGridYaz[k, "hesapyontem"].ToString() == "2") // FIYAT HESAPLA KDV DAHIL - KDV YOK ISTISNA
                {
                    // ONCELIKLE MALIYETTEN BIRIM FIYATI BUL

                    decimal sBirimFiyatYaz = Convert.ToDecimal(c1FlexGridYaz[k, "hambirimfiyat"].ToString());
                    decimal sMiktarYaz = Convert.ToDecimal(c1FlexGridYaz[k, "miktar"].ToString());
                    // Method 2 rebuilds the gross from hambirimfiyat times miktar on every run and
                    // never reads toplamfiyat. s2ToplamFiyatYaz keeps the gross before the line
                    // discount.
                    decimal sToplamFiyatYaz = Math.Round(sBirimFiyatYaz * sMiktarYaz, 2, MidpointRounding.AwayFromZero);

                    decimal s2ToplamFiyatYaz = sToplamFiyatYaz;


                    // ISKONTO CIKARILIYOR
                    string sIskontoStrYaz = c1FlexGridYaz[k, "iskonto"].ToString(); ;
                    sToplamFiyatYaz -= Zalsatia.iskontoHesapla(sToplamFiyatYaz, sIskontoStrYaz);

                    decimal sKDVOranYaz = Convert.ToDecimal(c1FlexGridYaz[k, "kdv"].ToString());
                    sKDVOranYaz = (sKDVOranYaz / 100) + 1;

                    // Dividing the discounted gross by 1 + kdv/100 gives the net amount. kdv is
                    // taken as the remainder, so net plus kdv always equals the discounted gross
                    // with no rounding gap. Example: 12 x 10 = 120; if iskontoHesapla returns 12
                    // this leaves 108, and kdv 20 gives 90 net and 18 kdv.
                    decimal sAraToplamYaz = Math.Round(sToplamFiyatYaz / sKDVOranYaz, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[k, "aratoplam"] = sAraToplamYaz;

                    decimal sKDVTutarYaz = sToplamFiyatYaz - sAraToplamYaz;
                    c1FlexGridYaz[k, "kdvtutar"] = sKDVTutarYaz;

                    // The undiscounted gross is also converted to net (120 / 1.2 = 100). The
                    // stored discount is the net difference, 100 - 90 = 10, not the gross discount
                    // of 12.
                    s2ToplamFiyatYaz = Math.Round(s2ToplamFiyatYaz / sKDVOranYaz, 2, MidpointRounding.AwayFromZero);
                    decimal sIskontoTutarYaz = s2ToplamFiyatYaz - sAraToplamYaz;

                    c1FlexGridYaz[k, "iskontotutar"] = sIskontoTutarYaz;
                    // toplamfiyat is overwritten with the net amount. A later run that switches
                    // this row to method 1 therefore starts from that net figure.
                    c1FlexGridYaz[k, "toplamfiyat"] = s2ToplamFiyatYaz;                    

                    // The unit price becomes net per unit, 100 / 10 = 10, rounded to
                    // Ayar.paraOndalikBasamak places. A zero miktar makes this division throw,
                    // because it sits outside any try.
                    decimal sBirimFiyatiYeniYaz = Math.Round(s2ToplamFiyatYaz / sMiktarYaz, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[k, "birimfiyat"] = sBirimFiyatiYeniYaz;


                    // Method 2 rows carry no otv or oiv, and no withholding amount is written.
                    // Their grand total is the discounted gross itself, 108 in the example.
                    c1FlexGridYaz[k, "otvtutar"] = 0;
                    c1FlexGridYaz[k, "oivtutar"] = 0;
                    c1FlexGridYaz[k, "geneltoplam"] = sToplamFiyatYaz;


                    
                }
            }
            // The footer totals are zeroed and then built in two passes: method 1 rows come from
            // the grid, and method 2 rows come from the grouped iskontodtYaz pass further down.
            toplamtutar_altYaz = iskontotutar_altYaz = altiskontotutar_altYaz = aratoplamtutar_altYaz = otvtoplam_altYaz = oivtoplam_altYaz = kdvtoplam_altYaz = tevkifattoplam_altYaz = geneltoplam_altYaz = 0;

            #region Altbilgileri Hesapla
            bool tmpOdYaz = false;
            // Each summary table matches its groups by the rate's text form. Only the otv, oiv and
            // kdv rate columns are typed decimal, which is what makes the later sorts on them
            // numeric.
            otvdtYaz = new DataTable(); otvdtYaz.Columns.Add("otvoran", typeof(decimal)); otvdtYaz.Columns.Add("otvmatrah"); otvdtYaz.Columns.Add("otvtutar");
            oivdtYaz = new DataTable(); oivdtYaz.Columns.Add("oivoran", typeof(decimal)); oivdtYaz.Columns.Add("oivmatrah"); oivdtYaz.Columns.Add("oivtutar");
            kdvdtYaz = new DataTable(); kdvdtYaz.Columns.Add("kdvoran", typeof(decimal)); kdvdtYaz.Columns.Add("kdvmatrah"); kdvdtYaz.Columns.Add("kdvtutar");
            // tevdtYaz groups by kdv rate and tevkifat text together. Its kdvmatrah column first
            // holds a base and is later overwritten with the kdv amount on that base.
            tevdtYaz = new DataTable(); tevdtYaz.Columns.Add("kdvoran"); tevdtYaz.Columns.Add("kdvmatrah");
            tevdtYaz.Columns.Add("tevkifat"); tevdtYaz.Columns.Add("hestevkifat"); tevdtYaz.Columns.Add("tevkifat2"); tevdtYaz.Columns.Add("hestevkifat2");
            // iskontodtYaz is local to this method. It only gathers method 2 rows, grouped by kdv
            // rate and iskonto text.
            DataTable iskontodtYaz = new DataTable();
            
            iskontodtYaz.Columns.Add("kdvoran");
            iskontodtYaz.Columns.Add("iskonto");
            iskontodtYaz.Columns.Add("tutar");
            iskontodtYaz.Columns.Add("toplamtutar");
            iskontodtYaz.Columns.Add("iskontotutar");
            iskontodtYaz.Columns.Add("aratoplamtutar");
            iskontodtYaz.Columns.Add("kdvtoplamtutar");
            iskontodtYaz.Columns.Add("geneltoplamtutar");
            for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
                {
                    // Only method 1 rows feed these sums here. Rows with any other hesapyontem
                    // value are skipped.
                    if (c1FlexGridYaz[k, "hesapyontem"].ToString() == "1")
                    {
                        toplamtutar_altYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[k, "toplamfiyat"].ToString()));
                        iskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[k, "iskontotutar"].ToString());
                        altiskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[k, "altiskontotutar"].ToString());
                        aratoplamtutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                        if (c1FlexGridYaz[k, "otv"] != null && c1FlexGridYaz[k, "otv"].ToString() != "")
                        {
                            tmpOdYaz = false;
                            // Looks for a group with the same rate text and adds this row's
                            // aratoplam to its base; if none exists, a new group is started. Rates
                            // written as different text form separate groups.
                            for (int m = 0; m < otvdtYaz.Rows.Count; m++)
                                if (otvdtYaz.Rows[m]["otvoran"].ToString() == c1FlexGridYaz[k, "otv"].ToString())
                                {
                                    otvdtYaz.Rows[m]["otvmatrah"] = Convert.ToDecimal(otvdtYaz.Rows[m]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                                    tmpOdYaz = true;
                                }
                            if (!tmpOdYaz)
                            {
                                DataRow drYaz = otvdtYaz.NewRow(); drYaz["otvoran"] = (c1FlexGridYaz[k, "otv"]).ToString(); drYaz["otvmatrah"] = Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                                otvdtYaz.Rows.Add(drYaz);
                            }
                        }
                        if (c1FlexGridYaz[k, "oiv"] != null && c1FlexGridYaz[k, "oiv"].ToString() != "")
                        {
                            tmpOdYaz = false;
                            for (int m = 0; m < oivdtYaz.Rows.Count; m++)
                                if (oivdtYaz.Rows[m]["oivoran"].ToString() == c1FlexGridYaz[k, "oiv"].ToString())
                                {
                                    oivdtYaz.Rows[m]["oivmatrah"] = Convert.ToDecimal(oivdtYaz.Rows[m]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                                    tmpOdYaz = true;
                                }
                            if (!tmpOdYaz)
                            {
                                DataRow drYaz = oivdtYaz.NewRow(); drYaz["oivoran"] = (c1FlexGridYaz[k, "oiv"]).ToString(); drYaz["oivmatrah"] = Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                                oivdtYaz.Rows.Add(drYaz);
                            }
                        }
                        // The kdv base per rate follows the same otv_mod and oiv_mod rule as the
                        // row pass, but it sums the already rounded row amounts from the grid.
                        decimal tmpKdvMatrahYaz = Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                        if (WeldaFen.Ayar.otv_mod == 2)
                            tmpKdvMatrahYaz += Convert.ToDecimal(c1FlexGridYaz[k, "otvtutar"].ToString());
                        if (WeldaFen.Ayar.oiv_mod == 2)
                            tmpKdvMatrahYaz += Convert.ToDecimal(c1FlexGridYaz[k, "oivtutar"].ToString());

                        tmpOdYaz = false;
                        for (int m = 0; m < kdvdtYaz.Rows.Count; m++)
                            if (kdvdtYaz.Rows[m]["kdvoran"].ToString() == c1FlexGridYaz[k, "kdv"].ToString())
                            {
                                kdvdtYaz.Rows[m]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[m]["kdvmatrah"]) + tmpKdvMatrahYaz;
                                tmpOdYaz = true;
                            }
                        if (!tmpOdYaz)
                        {
                            DataRow drYaz = kdvdtYaz.NewRow(); drYaz["kdvoran"] = (c1FlexGridYaz[k, "kdv"]).ToString(); drYaz["kdvmatrah"] = tmpKdvMatrahYaz;
                            kdvdtYaz.Rows.Add(drYaz);
                        }
                    }
                }
                // Footer taxes are recomputed from each grouped base, not summed from the rows.
                // For example, three rows with base 0.10 at rate 18 show 0.02 each on the rows
                // (0.06 in total), but here 0.30 x 18 / 100 = 0.054, which rounds to 0.05.
                for (int k = 0; k < otvdtYaz.Rows.Count; k++)
                {
                    otvdtYaz.Rows[k]["otvtutar"] = Math.Round(Convert.ToDecimal(otvdtYaz.Rows[k]["otvmatrah"]) * Convert.ToDecimal(otvdtYaz.Rows[k]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                    otvtoplam_altYaz += Convert.ToDecimal(otvdtYaz.Rows[k]["otvtutar"]);
                }
                for (int k = 0; k < oivdtYaz.Rows.Count; k++)
                {
                    oivdtYaz.Rows[k]["oivtutar"] = Math.Round(Convert.ToDecimal(oivdtYaz.Rows[k]["oivmatrah"]) * Convert.ToDecimal(oivdtYaz.Rows[k]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                    oivtoplam_altYaz += Convert.ToDecimal(oivdtYaz.Rows[k]["oivtutar"]);
                }

                
                // At this point kdvdtYaz holds only method 1 bases. Method 2 amounts are merged
                // into it after their own pass.
                for (int k = 0; k < kdvdtYaz.Rows.Count; k++)
                {
                    kdvdtYaz.Rows[k]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvdtYaz.Rows[k]["kdvmatrah"]) * Convert.ToDecimal(kdvdtYaz.Rows[k]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);

                kdvtoplam_altYaz += Convert.ToDecimal(kdvdtYaz.Rows[k]["kdvtutar"]);

                }

                // This scan covers every grid row, not only method 1 rows. It skips rows whose
                // tevkifat text equals Zalsatia.dil.Get("Standart", "tevkifatyok"). Method 2 rows
                // contribute their aratoplam, and their otv and oiv amounts are 0.
                for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
                {
                    if (c1FlexGridYaz[k, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                    {
                        decimal xYaz = Convert.ToDecimal(c1FlexGridYaz[k, "aratoplam"].ToString());
                        if (WeldaFen.Ayar.otv_mod == 2)
                            xYaz += Convert.ToDecimal(c1FlexGridYaz[k, "otvtutar"].ToString());
                        if (WeldaFen.Ayar.oiv_mod == 2)
                            xYaz += Convert.ToDecimal(c1FlexGridYaz[k, "oivtutar"].ToString());

                        tmpOdYaz = false;
                        for (int m = 0; m < tevdtYaz.Rows.Count; m++)
                            if (tevdtYaz.Rows[m]["kdvoran"].ToString() == c1FlexGridYaz[k, "kdv"].ToString() && tevdtYaz.Rows[m]["tevkifat"].ToString() == c1FlexGridYaz[k, "tevkifat"].ToString())
                            {
                                tevdtYaz.Rows[m]["kdvmatrah"] = Convert.ToDecimal(tevdtYaz.Rows[m]["kdvmatrah"]) + xYaz;
                                tmpOdYaz = true;
                            }
                        if (!tmpOdYaz)
                        {
                            DataRow drYaz = tevdtYaz.NewRow(); drYaz["kdvoran"] = (c1FlexGridYaz[k, "kdv"]).ToString(); drYaz["kdvmatrah"] = xYaz;
                            drYaz["tevkifat"] = (c1FlexGridYaz[k, "tevkifat"]).ToString();
                            tevdtYaz.Rows.Add(drYaz);
                        }
                    }
                }
                for (int k = 0; k < tevdtYaz.Rows.Count; k++)
                {
                    // Each group's base is replaced with the kdv on it, rounded to cents, so from
                    // here kdvmatrah in tevdtYaz holds a kdv amount. The withholding is computed
                    // on that amount and summed into tevkifattoplam_altYaz.
                    tevdtYaz.Rows[k]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevdtYaz.Rows[k]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdtYaz.Rows[k]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                    tevdtYaz.Rows[k]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdtYaz.Rows[k]["kdvmatrah"].ToString()), tevdtYaz.Rows[k]["tevkifat"].ToString());
                    tevkifattoplam_altYaz += Convert.ToDecimal(tevdtYaz.Rows[k]["hestevkifat"].ToString());
                }
                // This grand total covers method 1 rows only: net, plus kdv less withholding, plus
                // otv and oiv. Method 2 amounts are added in the loop below.
                geneltoplam_altYaz = aratoplamtutar_altYaz + (kdvtoplam_altYaz - tevkifattoplam_altYaz) + otvtoplam_altYaz + oivtoplam_altYaz;


                //ISKONTO TUTARLARINI HESAPLATIYORUM
                for (int k = 1; k < c1FlexGridYaz.Rows.Count; k++)
                {

                    // Method 2 rows are regrouped by kdv rate and iskonto text, and their gross
                    // amounts are summed. The footer's discount and kdv split are then done once
                    // per group instead of once per row.
                    if (c1FlexGridYaz[k, "hesapyontem"].ToString() == "2")
                    {
                        decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridYaz[k, "hambirimfiyat"].ToString());
                        decimal miktar = Convert.ToDecimal(c1FlexGridYaz[k, "miktar"].ToString());
                        decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);

                        tmpOdYaz = false;
                        for (int m = 0; m < iskontodtYaz.Rows.Count; m++)
                            if (iskontodtYaz.Rows[m]["kdvoran"].ToString() == c1FlexGridYaz[k, "kdv"].ToString() && iskontodtYaz.Rows[m]["iskonto"].ToString() == c1FlexGridYaz[k, "iskonto"].ToString())
                            {
                                iskontodtYaz.Rows[m]["tutar"] = Convert.ToDecimal(iskontodtYaz.Rows[m]["tutar"]) + tutar;
                                tmpOdYaz = true;
                            }
                        if (!tmpOdYaz)
                        {
                            DataRow drYaz = iskontodtYaz.NewRow(); drYaz["kdvoran"] = (c1FlexGridYaz[k, "kdv"]).ToString(); drYaz["iskonto"] = (c1FlexGridYaz[k, "iskonto"]).ToString(); drYaz["tutar"] = tutar;
                            iskontodtYaz.Rows.Add(drYaz);
                        }
                    }
                }

                // Each group repeats the per-row method 2 split on its summed gross: apply the
                // discount, divide by 1 + rate/100 for the net, take kdv as the remainder, and
                // express the discount as a net difference. Its amounts go into the footer totals,
                // with no otv, oiv, withholding or footer discount.
                for (int k = 0; k < iskontodtYaz.Rows.Count; k++)
                {
                    decimal tutar = Convert.ToDecimal(iskontodtYaz.Rows[k]["tutar"].ToString());
                    decimal iskontosuzTutar = tutar;
                    string iskontoOran = iskontodtYaz.Rows[k]["iskonto"].ToString();
                    tutar -= Zalsatia.iskontoHesapla(tutar, iskontoOran);
                    iskontodtYaz.Rows[k]["geneltoplamtutar"] = tutar;

                    decimal kdvBolen = Convert.ToDecimal(iskontodtYaz.Rows[k]["kdvoran"].ToString());
                    kdvBolen = (kdvBolen / 100) + 1;

                    decimal aratoplamtutar = Math.Round(tutar / kdvBolen, 2, MidpointRounding.AwayFromZero);
                    iskontodtYaz.Rows[k]["aratoplamtutar"] = aratoplamtutar;

                    decimal kdvtoplamtutar = tutar - aratoplamtutar;
                    iskontodtYaz.Rows[k]["kdvtoplamtutar"] = kdvtoplamtutar;

                    iskontosuzTutar = Math.Round(iskontosuzTutar / kdvBolen, 2, MidpointRounding.AwayFromZero);                  

                    iskontodtYaz.Rows[k]["toplamtutar"] = iskontosuzTutar;

                    decimal iskontotutar = iskontosuzTutar - aratoplamtutar;
                    iskontodtYaz.Rows[k]["iskontotutar"] = iskontotutar;

                    toplamtutar_altYaz += Convert.ToDecimal(iskontodtYaz.Rows[k]["toplamtutar"].ToString());
                    iskontotutar_altYaz += Convert.ToDecimal(iskontodtYaz.Rows[k]["iskontotutar"].ToString());
                aratoplamtutar_altYaz += Convert.ToDecimal(iskontodtYaz.Rows[k]["aratoplamtutar"].ToString());
                kdvtoplam_altYaz += Convert.ToDecimal(iskontodtYaz.Rows[k]["kdvtoplamtutar"].ToString());
                geneltoplam_altYaz += Convert.ToDecimal(iskontodtYaz.Rows[k]["geneltoplamtutar"].ToString());
            }

                // Merges each method 2 group into kdvdtYaz. If the rate already exists, the
                // group's net and its already computed kdv are added to that row's base and amount
                // without recalculation; otherwise a new rate row is created from them.
                for (int k = 0; k < iskontodtYaz.Rows.Count; k++)
                {
                    tmpOdYaz = false;
                    for (int m = 0; m < kdvdtYaz.Rows.Count; m++)
                        if (iskontodtYaz.Rows[k]["kdvoran"].ToString() == kdvdtYaz.Rows[m]["kdvoran"].ToString())
                        {
                            kdvdtYaz.Rows[m]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[m]["kdvmatrah"]) + Convert.ToDecimal(iskontodtYaz.Rows[k]["aratoplamtutar"]);
                            kdvdtYaz.Rows[m]["kdvtutar"] = Convert.ToDecimal(kdvdtYaz.Rows[m]["kdvtutar"]) + Convert.ToDecimal(iskontodtYaz.Rows[k]["kdvtoplamtutar"]);
                            tmpOdYaz = true;
                            break;
                        }
                    if (!tmpOdYaz)
                    {
                        DataRow drYaz = kdvdtYaz.NewRow();
                        drYaz["kdvoran"] = iskontodtYaz.Rows[k]["kdvoran"].ToString();
                        drYaz["kdvmatrah"] = iskontodtYaz.Rows[k]["aratoplamtutar"].ToString();
                        drYaz["kdvtutar"] = iskontodtYaz.Rows[k]["kdvtoplamtutar"].ToString();
                        kdvdtYaz.Rows.Add(drYaz);
                    }
                }


                // Sorting through DefaultView and ToTable replaces the field with a new sorted
                // table. The flags then record whether at least 1, 2, 3 or 4 kdv groups exist;
                // groups beyond the fourth set no further flag.
                kdvdtYaz.DefaultView.Sort = "kdvoran asc";
                kdvdtYaz = kdvdtYaz.DefaultView.ToTable();
                kdv1Yaz = false; kdv2Yaz = false; kdv3Yaz = false; kdv4Yaz = false;
                if (kdvdtYaz.Rows.Count > 0)
                    kdv1Yaz = true;
                if (kdvdtYaz.Rows.Count > 1)
                    kdv2Yaz = true;
                if (kdvdtYaz.Rows.Count > 2)
                    kdv3Yaz = true;
                if (kdvdtYaz.Rows.Count > 3)
                    kdv4Yaz = true;
                // otv and oiv get the same sort-and-replace treatment, with two flags each.
                otvdtYaz.DefaultView.Sort = "otvoran asc";
                otvdtYaz = otvdtYaz.DefaultView.ToTable();
                otv1Yaz = false; otv2Yaz = false;
                if (otvdtYaz.Rows.Count > 0)
                    otv1Yaz = true;
                if (otvdtYaz.Rows.Count > 1)
                    otv2Yaz = true;
                oivdtYaz.DefaultView.Sort = "oivoran asc";
                oivdtYaz = oivdtYaz.DefaultView.ToTable();
                oiv1Yaz = false; oiv2Yaz = false;
                if (oivdtYaz.Rows.Count > 0)
                    oiv1Yaz = true;
                if (oivdtYaz.Rows.Count > 1)
                    oiv2Yaz = true;
                // tevkifat is an untyped text column, so this sort compares text, and for example
                // "10/10" sorts before "2/10".
                tevdtYaz.DefaultView.Sort = "tevkifat asc";
                tevdtYaz = tevdtYaz.DefaultView.ToTable();
                tevkifat1Yaz = false; tevkifat2Yaz = false;
                if (tevdtYaz.Rows.Count > 0)
                    tevkifat1Yaz = true;
                if (tevdtYaz.Rows.Count > 1)
                    tevkifat2Yaz = true;

                tevkifatoncesiaratoplam_altYaz = 0; decimal s = 0;
                // tevkifat2 gets the complementary fraction of the withholding text out of ten, so
                // 3/10 gives 7/10. Any text not in this list leaves tevkifat2 empty.
                for (int k = 0; k < tevdtYaz.Rows.Count; k++)
                {
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "1/10") tevdtYaz.Rows[k]["tevkifat2"] = "9/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "2/10") tevdtYaz.Rows[k]["tevkifat2"] = "8/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "3/10") tevdtYaz.Rows[k]["tevkifat2"] = "7/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "4/10") tevdtYaz.Rows[k]["tevkifat2"] = "6/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "5/10") tevdtYaz.Rows[k]["tevkifat2"] = "5/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "6/10") tevdtYaz.Rows[k]["tevkifat2"] = "4/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "7/10") tevdtYaz.Rows[k]["tevkifat2"] = "3/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "8/10") tevdtYaz.Rows[k]["tevkifat2"] = "2/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "9/10") tevdtYaz.Rows[k]["tevkifat2"] = "1/10";
                    if (tevdtYaz.Rows[k]["tevkifat"].ToString() == "10/10") tevdtYaz.Rows[k]["tevkifat2"] = "0/10";
                    // kdvmatrah now holds the group's kdv amount, so hestevkifat2 is the kdv left
                    // after withholding. s sums the kdv amounts of all withholding groups.
                    tevdtYaz.Rows[k]["hestevkifat2"] = (Convert.ToDecimal(tevdtYaz.Rows[k]["kdvmatrah"]) - Convert.ToDecimal(tevdtYaz.Rows[k]["hestevkifat"])).ToString();
                    s += Convert.ToDecimal(tevdtYaz.Rows[k]["kdvmatrah"]);
                }
                // The footer net total plus the kdv of the groups subject to withholding.
                tevkifatoncesiaratoplam_altYaz = aratoplamtutar_altYaz + s;

                #endregion
                // Disposes the four sorted tables held in fields and the local discount table. The
                // fields still refer to these same objects afterwards.
                otvdtYaz.Dispose();
                oivdtYaz.Dispose();
                kdvdtYaz.Dispose();
                tevdtYaz.Dispose();
                iskontodtYaz.Dispose();    
        }
    }
}
