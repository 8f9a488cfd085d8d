/*
 * Recalculates every row of c1FlexGridYaz and the form's bottom totals from the cell values
 * already in the grid. Any invoice-level discount (faturaaltiskontoTutarYaz) is first spread over
 * the rows in proportion to their toplamfiyat. Each row is then priced by its hesapyontem: 1
 * treats toplamfiyat as net and adds otv, oiv, kdv and tevkifat, while 2 treats hambirimfiyat
 * times miktar as gross and extracts kdv from it. The rows are then grouped into per-rate tables
 * (otvdtYaz, oivdtYaz, kdvdtYaz, tevdtYaz) and summed into the *_altYaz fields and the
 * kdv/otv/oiv/tevkifat display flags, which are all rebuilt from scratch on each call.
 */
using System;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSipTekIsl : System.Windows.Forms.Form
    {
        #region Fonksiyonlar



        /// <summary>
        /// Writes its results back into grid cells and form fields rather than returning them, so
        /// callers must read the grid or the *_altYaz fields afterwards. Row 0 is the header, which
        /// is why every grid loop starts at 1.
        /// </summary>
        private void listehesaplaYaz()
        {
            //listedeki her bir satir için; toplamfiyat, otv, oiv, kdv, geneltoplam, 
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                // Clears every row's share of the invoice discount first, so a share left over
                // from an earlier call disappears when faturaaltiskontoTutarYaz is now zero.
                c1FlexGridYaz[i, "altiskontotutar"] = 0;
            }

            // The distribution runs only for a non-zero invoice discount; otherwise every
            // altiskontotutar stays 0 from the loop above.
            if (faturaaltiskontoTutarYaz != 0)
            {
                // bol collects the sum of all rows' toplamfiyat and is used as the divisor for
                // each row's share; carp collects the rounded shares so the rounding remainder can
                // be found afterwards.
                Decimal bol = 0;
                Decimal carp = 0;
                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    bol = bol + Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    // Whenever an invoice discount exists, every row is forced to hesapyontem 1,
                    // so the gross-price branch below is skipped for all rows in that case.
                    c1FlexGridYaz[i, "hesapyontem"] = 1;
                }

                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    Decimal sayi = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));

                    Decimal sayi2 = 0;
                    try
                    {
                        // Share = row total × discount ÷ sum of totals, rounded to 2 places. With
                        // rows of 300 and 100 and a discount of 10, this gives 7.50 and 2.50. If
                        // bol is zero the division throws, and the empty catch leaves sayi2 at 0.
                        sayi2 = Math.Round(sayi * faturaaltiskontoTutarYaz / bol, 2, MidpointRounding.AwayFromZero);
                    }
                    catch
                    {

                    }

                    c1FlexGridYaz[i, "altiskontotutar"] = sayi2;
                    carp = carp + sayi2;
                }

                // Rounded shares may not add up to the discount. For example, three rows of 100
                // with a discount of 10 give 3.33 each (9.99 in total), so the 0.01 remainder is
                // added to row 1, which becomes 3.34.
                if (faturaaltiskontoTutarYaz != carp)
                {
                    Decimal enson = faturaaltiskontoTutarYaz - carp;
                    c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridYaz[1, "altiskontotutar"].ToString()) + enson;
                }
            }

            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                // Net-price rows: the discount from the iskonto text and the invoice-discount
                // share are subtracted from toplamfiyat to give aratoplam. otv, oiv and kdv are
                // then computed on that, each rounded to 2 places.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    Decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGridYaz[i, "iskonto"].ToString();

                    // Zalsatia.iskontoHesapla receives the amount and the raw iskonto cell text,
                    // and its result is used as the discount amount that is subtracted.
                    Decimal iskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, iskonto);
                    c1FlexGridYaz[i, "iskontotutar"] = iskontotutar;
                    Decimal altiskonto = Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());

                    Decimal aratoplam = Math.Round(toplamfiyat - iskontotutar - altiskonto, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratoplam;


                    Decimal kdv = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());

                    Decimal otvtutar = 0;
                    // An empty or null otv cell means no otv, and otvtutar stays 0. The oiv block
                    // below follows the same rule.
                    if (c1FlexGridYaz[i, "otv"] != null && c1FlexGridYaz[i, "otv"].ToString() != "")
                    {
                        Decimal otv = Convert.ToDecimal(c1FlexGridYaz[i, "otv"].ToString());
                        otvtutar = Math.Round(aratoplam / 100 * otv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "otvtutar"] = otvtutar;

                    Decimal oivtutar = 0;
                    if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        Decimal oiv = Convert.ToDecimal(c1FlexGridYaz[i, "oiv"].ToString());
                        oivtutar = Math.Round(aratoplam / 100 * oiv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "oivtutar"] = oivtutar;

                    Decimal yeniaratoplam = aratoplam;
                    // When otv_mod or oiv_mod is 2, that tax becomes part of the kdv base.
                    // Example: aratoplam 175, otvtutar 17.50 with otv_mod 2, kdv 18 gives a base
                    // of 192.50 and a kdvtutar of 34.65.
                    if (Ayar.otv_mod == 2) yeniaratoplam += otvtutar;
                    if (Ayar.oiv_mod == 2) yeniaratoplam += oivtutar;

                    Decimal kdvtutar = Math.Round((yeniaratoplam) / 100 * kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutar;

                    // tevkifat is derived from the row's kdvtutar and its tevkifat text, and it is
                    // subtracted from geneltoplam on the next line.
                    Decimal tevkifat = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGridYaz[i, "tevkifat"].ToString());
                    c1FlexGridYaz[i, "tevkifattutar"] = tevkifat;

                    c1FlexGridYaz[i, "geneltoplam"] = aratoplam + otvtutar + oivtutar + kdvtutar - tevkifat;

                }

                // Gross-price rows: hambirimfiyat × miktar is treated as an amount that already
                // includes kdv. Cells are filled by extracting kdv from it instead of adding kdv
                // on top.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    Decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    Decimal miktar = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    Decimal toplamfiyat = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    Decimal orjinaltoplamfiyat = toplamfiyat; //altultoplam için

                    string iskonto = c1FlexGridYaz[i, "iskonto"].ToString();
                    // toplamfiyat now holds the discounted gross amount, while orjinaltoplamfiyat
                    // keeps the undiscounted gross amount.
                    toplamfiyat = toplamfiyat - Zalsatia.iskontoHesapla(toplamfiyat, iskonto);


                    Decimal kdv = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());

                    // Turns the percentage into a divisor, so 18 becomes 1.18 and gross ÷ 1.18
                    // gives the net amount.
                    kdv = kdv / 100 + 1;
                    Decimal aratoplam = Math.Round(toplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratoplam;

                    // kdvtutar is taken as a difference rather than rounded separately, so
                    // aratoplam + kdvtutar always equals the discounted gross exactly. Example:
                    // 118.00 gives an aratoplam of 100.00 and a kdvtutar of 18.00.
                    Decimal kdvtutar = toplamfiyat - aratoplam;
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutar;


                    orjinaltoplamfiyat = Math.Round(orjinaltoplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);
                    // The discount is expressed in net terms: undiscounted net minus discounted
                    // net, each rounded to 2 places.
                    Decimal iskontotutar = orjinaltoplamfiyat - aratoplam;
                    c1FlexGridYaz[i, "iskontotutar"] = iskontotutar;


                    // The toplamfiyat cell is overwritten with the undiscounted net amount. The
                    // totals pass below does not read this cell for these rows and recomputes from
                    // hambirimfiyat and miktar instead.
                    c1FlexGridYaz[i, "toplamfiyat"] = orjinaltoplamfiyat;


                    // A zero quantity gives a unit price of 0.
                    Decimal birimfiyat = miktar == 0 ? 0 : Math.Round(orjinaltoplamfiyat / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "birimfiyat"] = birimfiyat;


                    // This method carries no otv or oiv, and its geneltoplam is the discounted
                    // gross amount.
                    c1FlexGridYaz[i, "otvtutar"] = 0;
                    c1FlexGridYaz[i, "oivtutar"] = 0;
                    c1FlexGridYaz[i, "geneltoplam"] = toplamfiyat;




                }
            }

            #region Toplamlar
            // Every bottom total is reset here because the loops below only add to these fields.
            toplamtutar_altYaz = 0;
            iskontotutar_altYaz = 0;
            altiskontotutar_altYaz = 0;
            aratoplamtutar_altYaz = 0;
            otvtoplam_altYaz = 0;
            oivtoplam_altYaz = 0;
            kdvtoplam_altYaz = 0;
            tevkifattoplam_altYaz = 0;
            geneltoplam_altYaz = 0;
            // son is reused by every grouping loop below as a "matching group already exists"
            // flag.
            bool son = false;
            // Each table is created anew on every call. Only the rate columns are typed as
            // decimal; the other columns hold values that are later read back through
            // Convert.ToDecimal.
            otvdtYaz = new DataTable();
            otvdtYaz.Columns.Add("otvoran", Type.GetType("System.Decimal"));
            otvdtYaz.Columns.Add("otvmatrah");
            otvdtYaz.Columns.Add("otvtutar");

            oivdtYaz = new DataTable();
            oivdtYaz.Columns.Add("oivoran", Type.GetType("System.Decimal"));
            oivdtYaz.Columns.Add("oivmatrah");
            oivdtYaz.Columns.Add("oivtutar");

            kdvdtYaz = new DataTable();
            kdvdtYaz.Columns.Add("kdvoran", Type.GetType("System.Decimal"));
            kdvdtYaz.Columns.Add("kdvmatrah");
            kdvdtYaz.Columns.Add("kdvtutar");

            tevdtYaz = new DataTable();
            tevdtYaz.Columns.Add("kdvoran");
            tevdtYaz.Columns.Add("kdvmatrah"); //matrah toplanacak.
            tevdtYaz.Columns.Add("tevkifat");
            tevdtYaz.Columns.Add("hestevkifat");
            tevdtYaz.Columns.Add("tevkifat2");
            tevdtYaz.Columns.Add("hestevkifat2");

            // tablehes is a local working table that groups hesapyontem 2 rows by kdv rate and
            // iskonto text before their totals are computed.
            DataTable tablehes = new DataTable();
            tablehes.Columns.Add("kdvoran");
            tablehes.Columns.Add("iskonto");
            tablehes.Columns.Add("tutar");
            tablehes.Columns.Add("toplamtutar");
            tablehes.Columns.Add("iskontotutar");
            tablehes.Columns.Add("aratoplamtutar");
            tablehes.Columns.Add("kdvtoplamtutar");
            tablehes.Columns.Add("geneltoplamtutar");

            // Only hesapyontem 1 rows feed these sums and the otv, oiv and kdv groups; hesapyontem
            // 2 rows are added later through tablehes.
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
                        son = false;
                        for (int g = 0; g < otvdtYaz.Rows.Count; g++)
                        {
                            // Rates are matched by their text, and a new group row is added only
                            // when no match is found, so each rate appears once per table.
                            if (otvdtYaz.Rows[g]["otvoran"].ToString() == c1FlexGridYaz[i, "otv"].ToString())
                            {
                                otvdtYaz.Rows[g]["otvmatrah"] = Convert.ToDecimal(otvdtYaz.Rows[g]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                son = true;
                            }
                        }
                        if (!son)
                        {
                            DataRow ye = otvdtYaz.NewRow();
                            ye["otvoran"] = c1FlexGridYaz[i, "otv"].ToString();
                            ye["otvmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            otvdtYaz.Rows.Add(ye);
                        }
                    }

                    if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
                    {
                        son = false;
                        for (int g = 0; g < oivdtYaz.Rows.Count; g++)
                        {
                            if (oivdtYaz.Rows[g]["oivoran"].ToString() == c1FlexGridYaz[i, "oiv"].ToString())
                            {
                                oivdtYaz.Rows[g]["oivmatrah"] = Convert.ToDecimal(oivdtYaz.Rows[g]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                son = true;
                            }
                        }
                        if (!son)
                        {
                            DataRow ye = oivdtYaz.NewRow();
                            ye["oivoran"] = c1FlexGridYaz[i, "oiv"].ToString();
                            ye["oivmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            oivdtYaz.Rows.Add(ye);
                        }
                    }

                    // The kdv base for a group is built with the same otv_mod and oiv_mod rule
                    // used for each row above, so both calculations use the same base.
                    Decimal yeniaratoplam = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) yeniaratoplam += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) yeniaratoplam += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());

                    son = false;
                    for (int g = 0; g < kdvdtYaz.Rows.Count; g++)
                    {
                        if (kdvdtYaz.Rows[g]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString())
                        {
                            kdvdtYaz.Rows[g]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[g]["kdvmatrah"]) + yeniaratoplam;
                            son = true;
                        }
                    }
                    if (!son)
                    {
                        DataRow ye = kdvdtYaz.NewRow();
                        ye["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        ye["kdvmatrah"] = yeniaratoplam;
                        kdvdtYaz.Rows.Add(ye);
                    }

                }
            }

            // Tax amounts are recomputed on each group's summed base rather than summed from the
            // rows, so totals can differ from the row cells. Example: two rows with a base of
            // 10.03 at 18 each show 1.81 (3.62 together), but the group 20.06 gives 3.61.
            for (int i = 0; i < otvdtYaz.Rows.Count; i++)
            {
                otvdtYaz.Rows[i]["otvtutar"] = Math.Round(Convert.ToDecimal(otvdtYaz.Rows[i]["otvmatrah"]) * Convert.ToDecimal(otvdtYaz.Rows[i]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                otvtoplam_altYaz += Convert.ToDecimal(otvdtYaz.Rows[i]["otvtutar"]);
            }

            for (int i = 0; i < oivdtYaz.Rows.Count; i++)
            {
                oivdtYaz.Rows[i]["oivtutar"] = Math.Round(Convert.ToDecimal(oivdtYaz.Rows[i]["oivmatrah"]) * Convert.ToDecimal(oivdtYaz.Rows[i]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                oivtoplam_altYaz += Convert.ToDecimal(oivdtYaz.Rows[i]["oivtutar"]);
            }

            for (int i = 0; i < kdvdtYaz.Rows.Count; i++)
            {
                kdvdtYaz.Rows[i]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                kdvtoplam_altYaz += Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvtutar"]);
            }

            // This pass covers every row of either hesapyontem whose tevkifat text differs from
            // the text returned by Zalsatia.dil.Get for "Standart"/"tevkifatyok". Rows are grouped
            // by kdv rate and tevkifat together.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                if (c1FlexGridYaz[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    Decimal yeniaratoplam = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) yeniaratoplam += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) yeniaratoplam += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());

                    son = false;
                    for (int g = 0; g < tevdtYaz.Rows.Count; g++)
                    {
                        if (tevdtYaz.Rows[g]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && tevdtYaz.Rows[g]["tevkifat"].ToString() == c1FlexGridYaz[i, "tevkifat"].ToString())
                        {
                            tevdtYaz.Rows[g]["kdvmatrah"] = Convert.ToDecimal(tevdtYaz.Rows[g]["kdvmatrah"]) + yeniaratoplam;
                            son = true;
                        }
                    }
                    if (!son)
                    {
                        DataRow ye = tevdtYaz.NewRow();
                        ye["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        ye["kdvmatrah"] = yeniaratoplam;
                        ye["tevkifat"] = c1FlexGridYaz[i, "tevkifat"].ToString();
                        tevdtYaz.Rows.Add(ye);
                    }

                }
            }

            for (int i = 0; i < tevdtYaz.Rows.Count; i++)
            {
                // kdvmatrah is replaced by the rounded kdv amount on the summed base (1000 at 18
                // becomes 180.00). From here on, the column holds that amount, and the tevkifat is
                // computed from it.
                tevdtYaz.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdtYaz.Rows[i]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                tevdtYaz.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()), tevdtYaz.Rows[i]["tevkifat"].ToString());
                tevkifattoplam_altYaz += Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"].ToString());
            }

            // The grand total for hesapyontem 1 rows is built from the grouped tax totals, not
            // from the rows' geneltoplam cells. hesapyontem 2 groups are added below.
            geneltoplam_altYaz = aratoplamtutar_altYaz + (kdvtoplam_altYaz - tevkifattoplam_altYaz) + otvtoplam_altYaz + oivtoplam_altYaz;


            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    Decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    Decimal miktar = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    // The gross amount is recomputed from the raw unit price and quantity, because
                    // the row loop above overwrote the toplamfiyat cell of these rows with a net
                    // value.
                    Decimal toplamfiyat = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);

                    son = false;
                    for (int g = 0; g < tablehes.Rows.Count; g++)
                    {
                        if (tablehes.Rows[g]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && tablehes.Rows[g]["iskonto"].ToString() == c1FlexGridYaz[i, "iskonto"].ToString())
                        {
                            tablehes.Rows[g]["tutar"] = Convert.ToDecimal(tablehes.Rows[g]["tutar"]) + toplamfiyat;
                            son = true;
                        }
                    }
                    if (!son)
                    {
                        DataRow ye = tablehes.NewRow();
                        ye["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
                        ye["iskonto"] = c1FlexGridYaz[i, "iskonto"].ToString();
                        ye["tutar"] = toplamfiyat;

                        tablehes.Rows.Add(ye);
                    }


                }
            }

            // For each group this repeats the gross-to-net extraction used for each row above, but
            // on the summed amount. The results are added to the bottom totals; altiskonto, otv
            // and oiv are not added for these groups.
            for (int i = 0; i < tablehes.Rows.Count; i++)
            {
                Decimal toplamfiyat = Convert.ToDecimal(tablehes.Rows[i]["tutar"].ToString());
                Decimal orjinaltoplamfiyat = toplamfiyat;

                string iskonto = tablehes.Rows[i]["iskonto"].ToString();
                toplamfiyat = toplamfiyat - Zalsatia.iskontoHesapla(toplamfiyat, iskonto);
                tablehes.Rows[i]["geneltoplamtutar"] = toplamfiyat;

                Decimal kdv = Convert.ToDecimal(tablehes.Rows[i]["kdvoran"].ToString());
                kdv = kdv / 100 + 1;
                Decimal aratoplam = Math.Round(toplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);
                tablehes.Rows[i]["aratoplamtutar"] = aratoplam;

                Decimal kdvtutar = toplamfiyat - aratoplam;
                tablehes.Rows[i]["kdvtoplamtutar"] = kdvtutar;


                orjinaltoplamfiyat = Math.Round(orjinaltoplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);
                tablehes.Rows[i]["toplamtutar"] = orjinaltoplamfiyat;

                Decimal iskontotutar = orjinaltoplamfiyat - aratoplam;
                tablehes.Rows[i]["iskontotutar"] = iskontotutar;


                toplamtutar_altYaz += Convert.ToDecimal(tablehes.Rows[i]["toplamtutar"].ToString());
                iskontotutar_altYaz += Convert.ToDecimal(tablehes.Rows[i]["iskontotutar"].ToString());
                aratoplamtutar_altYaz += Convert.ToDecimal(tablehes.Rows[i]["aratoplamtutar"].ToString());
                kdvtoplam_altYaz += Convert.ToDecimal(tablehes.Rows[i]["kdvtoplamtutar"].ToString());
                // For these groups the grand total grows by the discounted gross amount, which
                // already includes kdv.
                geneltoplam_altYaz += Convert.ToDecimal(tablehes.Rows[i]["geneltoplamtutar"].ToString());
            }

            // kdvtutar in kdvdtYaz was already filled above, so a matching rate gets both its base
            // and its amount increased. An unmatched rate gets a new row carrying the group's
            // values directly.
            for (int i = 0; i < tablehes.Rows.Count; i++)
            {
                son = false;
                for (int g = 0; g < kdvdtYaz.Rows.Count; g++)
                {
                    if (tablehes.Rows[i]["kdvoran"].ToString() == kdvdtYaz.Rows[g]["kdvoran"].ToString())
                    {
                        kdvdtYaz.Rows[g]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[g]["kdvmatrah"]) + Convert.ToDecimal(tablehes.Rows[i]["aratoplamtutar"]);
                        kdvdtYaz.Rows[g]["kdvtutar"] = Convert.ToDecimal(kdvdtYaz.Rows[g]["kdvtutar"]) + Convert.ToDecimal(tablehes.Rows[i]["kdvtoplamtutar"]); ;

                        son = true;
                        break;
                    }
                }
                if (!son)
                {
                    DataRow ye = kdvdtYaz.NewRow();
                    ye["kdvoran"] = tablehes.Rows[i]["kdvoran"].ToString();
                    ye["kdvmatrah"] = tablehes.Rows[i]["aratoplamtutar"].ToString();
                    ye["kdvtutar"] = tablehes.Rows[i]["kdvtoplamtutar"].ToString();
                    kdvdtYaz.Rows.Add(ye);
                }
            }

            // Sorting the view and copying it with ToTable replaces the field with a new sorted
            // table. kdvoran is typed as decimal, so it sorts numerically.
            kdvdtYaz.DefaultView.Sort = "kdvoran asc";
            kdvdtYaz = kdvdtYaz.DefaultView.ToTable();
            kdv1Yaz = false;
            kdv2Yaz = false;
            kdv3Yaz = false;
            kdv4Yaz = false;

            // The flags only say how many distinct kdv rates exist, up to four. They are set by
            // row count, not by which rates appear.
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

            // The tevkifat column is untyped, so this sort compares text and "10/10" comes before
            // "2/10".
            tevdtYaz.DefaultView.Sort = "tevkifat asc";
            tevdtYaz = tevdtYaz.DefaultView.ToTable();
            tevkifat1Yaz = false;
            tevkifat2Yaz = false;
            if (tevdtYaz.Rows.Count > 0) tevkifat1Yaz = true;
            if (tevdtYaz.Rows.Count > 1) tevkifat2Yaz = true;

            // Holds aratoplamtutar_altYaz plus the kdv amounts of all tevkifat groups.
            tevkifatoncesiaratoplam_altYaz = 0;
            //tevkifat oncesi aratoplam hesaplaması ciktı versiyonu 2.0 için eklendi. 12.2019
            Decimal kdvmatrahtoplam = 0;
            for (int i = 0; i < tevdtYaz.Rows.Count; i++)
            {
                #region RakamYaziyaGosterim
                // tevkifat2 holds the complementary fraction out of ten, so "3/10" maps to "7/10".
                // Any text outside these ten values leaves tevkifat2 empty.
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "1/10") tevdtYaz.Rows[i]["tevkifat2"] = "9/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "2/10") tevdtYaz.Rows[i]["tevkifat2"] = "8/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "3/10") tevdtYaz.Rows[i]["tevkifat2"] = "7/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "4/10") tevdtYaz.Rows[i]["tevkifat2"] = "6/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "5/10") tevdtYaz.Rows[i]["tevkifat2"] = "5/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "6/10") tevdtYaz.Rows[i]["tevkifat2"] = "4/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "7/10") tevdtYaz.Rows[i]["tevkifat2"] = "3/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "8/10") tevdtYaz.Rows[i]["tevkifat2"] = "2/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "9/10") tevdtYaz.Rows[i]["tevkifat2"] = "1/10";
                if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "10/10") tevdtYaz.Rows[i]["tevkifat2"] = "0/10";

                // Because kdvmatrah now holds the kdv amount, hestevkifat2 is the part of that kdv
                // left after hestevkifat, stored as text.
                tevdtYaz.Rows[i]["hestevkifat2"] = (Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]) - Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"])).ToString();
                #endregion

                kdvmatrahtoplam += Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]);
            }
            // kdvmatrahtoplam is the sum of the rewritten kdvmatrah values, which are kdv amounts
            // and not bases. The result is the net subtotal plus the kdv of the rows that carry
            // tevkifat.
            tevkifatoncesiaratoplam_altYaz = aratoplamtutar_altYaz + kdvmatrahtoplam;
            #endregion




            // Dispose is called on the four shared tables while the fields still refer to them.
            otvdtYaz.Dispose();
            oivdtYaz.Dispose();
            kdvdtYaz.Dispose();
            tevdtYaz.Dispose();
            tablehes.Dispose();
        }


        #endregion
    }
}
