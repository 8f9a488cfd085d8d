/*
 * Recalculates the invoice lines in c1FlexGridYaz and then builds the footer totals and the
 * per-rate breakdown tables for the "Yaz" view. The grid is changed in place first. Any
 * invoice-level discount in faturaaltiskontoTutarYaz is spread across the rows in proportion to
 * their toplamfiyat. Each row is then priced according to its hesapyontem value: 1 treats the
 * price as net and adds the taxes on top, and 2 treats hambirimfiyat × miktar as a gross amount
 * that includes kdv and divides it back out. After that, the *_altYaz fields are rebuilt from
 * scratch, along with the otv, oiv, kdv and tevkifat grouping tables and the presence flags
 * (kdv1Yaz…, otv1Yaz…, oiv1Yaz…, tevkifat1Yaz…). The totals depend on the per-row values written
 * in the first part, so the grid pass must run first.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
		private void listehesaplaYaz()
        {
            // Clear every row's share of the invoice-level discount first, so a share left from an
            // earlier call is gone when faturaaltiskontoTutarYaz is now 0; every loop over the
            // grid starts at row 1, so row 0 is never read or written.
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                c1FlexGridYaz[i, "altiskontotutar"] = 0;
			}
            // A non-zero invoice-level discount puts every row into mode 1, so the discount is
            // spread over net line totals; a row that was mode 2 is then priced from the
            // toplamfiyat that mode 2 last wrote into it, which is already a net figure.
            if (faturaaltiskontoTutarYaz != 0)
            {
                decimal araVergisiz = 0;
                decimal pstoplam2 = 0;
                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    // Row totals are read as text and passed through Zalsatia.gruplandirmayiKaldir
                    // before conversion; araVergisiz is the sum that each row's proportional share
                    // is measured against.
                    araVergisiz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    c1FlexGridYaz[i, "hesapyontem"] = 1;
                }
                for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
                {
                    decimal toplamfiyat1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    decimal iskontotutar1 = 0;
                    // If araVergisiz is 0, the decimal division throws and is swallowed here,
                    // which leaves this row's share at 0.
                    try
                    {
                            // Each row gets discount × its total / sum of totals, rounded to 2
                            // places; for example, a 10.00 discount over three rows of 100.00
                            // gives 3.33 each.
                            iskontotutar1 = Math.Round(toplamfiyat1 * faturaaltiskontoTutarYaz / araVergisiz, 2, MidpointRounding.AwayFromZero);
                           
                    }
                    catch { }
                    c1FlexGridYaz[i, "altiskontotutar"] = iskontotutar1;
                    pstoplam2 = pstoplam2 + iskontotutar1;
                }
                // Per-row rounding can make the shares miss the target, so the gap goes onto the
                // first data row; in the example, 9.99 is distributed, so row 1 receives the 0.01
                // remainder and becomes 3.34.
                if (faturaaltiskontoTutarYaz != pstoplam2)
                {
                    decimal sonuc2 = faturaaltiskontoTutarYaz - pstoplam2;
                   
                        c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridYaz[1, "altiskontotutar"].ToString()) + sonuc2;
                    
                }
            }
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                // Mode 1 row: the line total is net, and the discounts and taxes are applied to
                // it.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    decimal toplamfiyat1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    string yuzde1 = c1FlexGridYaz[i, "iskonto"].ToString();
                    // The value returned by Zalsatia.iskontoHesapla for the row's iskonto text is
                    // used here as the line discount amount.
                    decimal iskontotutar1 = Zalsatia.iskontoHesapla(toplamfiyat1, yuzde1);
                    c1FlexGridYaz[i, "iskontotutar"] = iskontotutar1;
                    decimal iskontotutar2 = Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());
                    // The net base is the total minus both discounts; for example, 100.00 − 10.00
                    // − 3.34 gives 86.66.
                    decimal aratoplam1 = Math.Round(toplamfiyat1 - iskontotutar1 - iskontotutar2, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratoplam1;
                    decimal kdv = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());
                    decimal otv = 0;
                    decimal otvtutar = 0;
                    // An empty or null otv cell means no otv, and the amount stays 0; the same
                    // rule applies to oiv below.
                    if (c1FlexGridYaz[i, "otv"] !=null && c1FlexGridYaz[i, "otv"].ToString()!="")
                    {
                        otv = Convert.ToDecimal(c1FlexGridYaz[i, "otv"].ToString());
                        // The amount is computed as base / 100 × rate and then rounded to 2
                        // places, the same order used for oiv and kdv.
                        otvtutar = Math.Round(aratoplam1 / 100 * otv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "otvtutar"] = otvtutar;
                    decimal oiv = 0;
                    decimal oivtutar = 0;
                    if (c1FlexGridYaz[i, "oiv"] !=null && c1FlexGridYaz[i, "oiv"].ToString()!="")
                    {
                        oiv = Convert.ToDecimal(c1FlexGridYaz[i, "oiv"].ToString());
                        oivtutar = Math.Round(aratoplam1 / 100 * oiv, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGridYaz[i, "oivtutar"] = oivtutar;
                    decimal kdvtutarhesaplanacak = aratoplam1;
                    // When a mode setting in Ayar equals 2, that tax amount is added to the base
                    // before kdv is applied; for example, 86.66 at kdv 18 gives 15.5988, which
                    // rounds to 15.60.
                    if (Ayar.otv_mod == 2) kdvtutarhesaplanacak += otvtutar;
                    if (Ayar.oiv_mod == 2) kdvtutarhesaplanacak += oivtutar;
                    decimal kdvtutar = Math.Round(kdvtutarhesaplanacak / 100 * kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutar;
                    // Zalsatia.tevkifatHesapla takes the row's kdv amount and the row's tevkifat
                    // text, and its result is subtracted from the row grand total on the next
                    // lines.
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGridYaz[i, "tevkifat"].ToString());
                    c1FlexGridYaz[i, "tevkifattutar"] = tevkifattutar;
                    c1FlexGridYaz[i, "geneltoplam"] = aratoplam1 + otvtutar + oivtutar + kdvtutar - tevkifattutar;
                }
                // Mode 2 row: hambirimfiyat × miktar is treated as gross including kdv, and the
                // discount is applied to that gross figure.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat1 = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktar1 = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    decimal toplamfiyat1 = Math.Round(hambirimfiyat1 * miktar1, 2, MidpointRounding.AwayFromZero);
                    decimal eskitoplamfiyat = toplamfiyat1;
                    string yuzde1 = c1FlexGridYaz[i, "iskonto"].ToString();
                    // Here the call's result is subtracted from the gross, so iskontotutar1 holds
                    // the discounted gross rather than a discount amount; the gross 118.00 with a
                    // result of 11.80 gives 106.20.
                    decimal iskontotutar1 = toplamfiyat1- Zalsatia.iskontoHesapla(toplamfiyat1, yuzde1);
                    decimal oran = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());
                    oran = (oran / 100) + 1;
                    
                    // Dividing by 1 + rate/100 backs out the net; with kdv 18, 106.20 / 1.18 =
                    // 90.00. The kdv amount is gross minus net, 16.20, so net plus kdv equals the
                    // gross exactly.
                    decimal aratoplam1 = Math.Round(iskontotutar1 / oran, 2, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "aratoplam"] = aratoplam1;
                    decimal kdvtutar1 = iskontotutar1 - aratoplam1;
                    c1FlexGridYaz[i, "kdvtutar"] = kdvtutar1;
                   
                    // The undiscounted gross is converted to net the same way (118.00 / 1.18 =
                    // 100.00), and the discount column receives the net difference (100.00 − 90.00
                    // = 10.00) instead of the value from iskontoHesapla.
                    eskitoplamfiyat = Math.Round(eskitoplamfiyat / oran, 2, MidpointRounding.AwayFromZero);
                    decimal toplamtutarcikacak = eskitoplamfiyat - aratoplam1;

                    c1FlexGridYaz[i, "iskontotutar"] = toplamtutarcikacak;
                    c1FlexGridYaz[i, "toplamfiyat"] = eskitoplamfiyat;

                    // The unit price is the net line total divided by miktar, rounded to
                    // Ayar.paraOndalikBasamak places; a miktar of 0 throws DivideByZeroException
                    // here.
                    decimal birimfiyat__ = Math.Round(eskitoplamfiyat / miktar1, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGridYaz[i, "birimfiyat"] = birimfiyat__;
                    // Mode 2 rows carry no otv or oiv, and the row grand total is simply the
                    // discounted gross.
                    c1FlexGridYaz[i, "otvtutar"] = 0;
                    c1FlexGridYaz[i, "oivtutar"] = 0;
                    c1FlexGridYaz[i, "geneltoplam"] = iskontotutar1;
                }
            }
            // Every total is reset because the steps below accumulate into these fields with +=.
            toplamtutar_altYaz = 0;
            iskontotutar_altYaz = 0;
            altiskontotutar_altYaz = 0;
            aratoplamtutar_altYaz = 0;
            otvtoplam_altYaz = 0;
            oivtoplam_altYaz = 0;
            kdvtoplam_altYaz = 0;
            tevkifattoplam_altYaz = 0;
            geneltoplam_altYaz = 0;
            bool var=false;
            // Only the rate columns are typed as decimal; the columns added without a type hold
            // strings, so amounts go back and forth through text and Convert.ToDecimal. The
            // decimal type makes the later sort on the rate column numeric.
            otvdtYaz = new DataTable();
            otvdtYaz.Columns.Add("otvoran",typeof(decimal));
            otvdtYaz.Columns.Add("otvmatrah");
            otvdtYaz.Columns.Add("otvtutar");
            oivdtYaz = new DataTable();
            oivdtYaz.Columns.Add("oivoran",typeof(decimal));
            oivdtYaz.Columns.Add("oivmatrah");
            oivdtYaz.Columns.Add("oivtutar");
            kdvdtYaz = new DataTable();
            kdvdtYaz.Columns.Add("kdvoran", typeof(decimal));
            kdvdtYaz.Columns.Add("kdvmatrah");
            kdvdtYaz.Columns.Add("kdvtutar");
            tevdtYaz = new DataTable();
            tevdtYaz.Columns.Add("kdvoran");
            tevdtYaz.Columns.Add("kdvmatrah");
            tevdtYaz.Columns.Add("tevkifat");
            tevdtYaz.Columns.Add("hestevkifat");
            tevdtYaz.Columns.Add("tevkifat2");
            tevdtYaz.Columns.Add("hestevkifat2");
            // dthresap is a working table for mode 2 rows only, grouped by kdv rate and discount
            // text.
            DataTable dthresap = new DataTable();
            dthresap.Columns.Add("kdvoran");
            dthresap.Columns.Add("iskonto");
            dthresap.Columns.Add("tutar");
            dthresap.Columns.Add("toplamtutar");
            dthresap.Columns.Add("iskontotutar");
            dthresap.Columns.Add("aratoplamtutar");
            dthresap.Columns.Add("kdvtoplamtutar");
            dthresap.Columns.Add("geneltoplamtutar");
            for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
            {
                // Only mode 1 rows feed the footer sums and the otv, oiv and kdv groups here; mode
                // 2 rows are added later from dthresap.
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
                {
                    toplamtutar_altYaz = toplamtutar_altYaz + Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
                    iskontotutar_altYaz = iskontotutar_altYaz + Convert.ToDecimal(c1FlexGridYaz[i, "iskontotutar"].ToString());
                    altiskontotutar_altYaz = altiskontotutar_altYaz + Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());
                    aratoplamtutar_altYaz = aratoplamtutar_altYaz + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (c1FlexGridYaz[i, "otv"] !=null && c1FlexGridYaz[i, "otv"].ToString()!="")
                    {
                        var = false;
                        // Groups are matched by comparing the text form of the stored rate with
                        // the grid cell's text. A matching row has its base increased; otherwise a
                        // new row is added with this base.
                        for (int j = 0; j < otvdtYaz.Rows.Count; j++)
                        {
                            if (otvdtYaz.Rows[j]["otvoran"].ToString() == c1FlexGridYaz[i, "otv"].ToString())
                            {
                                otvdtYaz.Rows[j]["otvmatrah"] = Convert.ToDecimal(otvdtYaz.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                var = true;
                            }
                        }
                        if (!var)
                        {
                            DataRow drotv = otvdtYaz.NewRow();
                            drotv["otvoran"]=c1FlexGridYaz[i, "otv"].ToString();
                            drotv["otvmatrah"]=Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            otvdtYaz.Rows.Add(drotv);
                        }
                    }
                    if (c1FlexGridYaz[i, "oiv"] !=null && c1FlexGridYaz[i, "oiv"].ToString()!="")
                    {
                        var = false;
                        for (int j = 0; j < oivdtYaz.Rows.Count; j++)
                        {
                            if (oivdtYaz.Rows[j]["oivoran"].ToString() == c1FlexGridYaz[i, "oiv"].ToString())
                            {
                                oivdtYaz.Rows[j]["oivmatrah"] = Convert.ToDecimal(oivdtYaz.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                                var = true;
                            }
                        }
                        if (!var)
                        {
                            DataRow droiv = oivdtYaz.NewRow();
                            droiv["oivoran"]=c1FlexGridYaz[i, "oiv"].ToString();
                            droiv["oivmatrah"]=Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                            oivdtYaz.Rows.Add(droiv);
                        }
                    }
                     // The kdv base per rate includes the otv and oiv amounts when the Ayar mode
                     // settings are 2, matching the per-row calculation above.
                     decimal kdvtutarhesaplanacak = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvtutarhesaplanacak += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvtutarhesaplanacak += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());
                    var = false;
                    for (int j = 0; j < kdvdtYaz.Rows.Count; j++)
                    {
                        if (kdvdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString())
                        {
                            kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvmatrah"]) + kdvtutarhesaplanacak; 
                            var = true;
                        }
                    }
                    if (!var)
                    {
                        DataRow drkdv = kdvdtYaz.NewRow();
                        drkdv["kdvoran"]=c1FlexGridYaz[i, "kdv"].ToString();
                       drkdv["kdvmatrah"]=kdvtutarhesaplanacak;
                        kdvdtYaz.Rows.Add(drkdv);
                    }
                }
            }
            // Tax per group is recalculated from the grouped base rather than summed from the
            // rows, so the footer totals can differ by a cent from the sum of the row amounts.
            for (int i=0; i <otvdtYaz.Rows.Count;i++)
            {
                otvdtYaz.Rows[i]["otvtutar"] = Math.Round(Convert.ToDecimal(otvdtYaz.Rows[i]["otvmatrah"]) * Convert.ToDecimal(otvdtYaz.Rows[i]["otvoran"]) /100 , 2, MidpointRounding.AwayFromZero);
                otvtoplam_altYaz += Convert.ToDecimal(otvdtYaz.Rows[i]["otvtutar"]);
            }
            for (int i=0; i <oivdtYaz.Rows.Count;i++)
            {
                oivdtYaz.Rows[i]["oivtutar"] = Math.Round(Convert.ToDecimal(oivdtYaz.Rows[i]["oivmatrah"]) * Convert.ToDecimal(oivdtYaz.Rows[i]["oivoran"]) /100 , 2, MidpointRounding.AwayFromZero);
                oivtoplam_altYaz += Convert.ToDecimal(oivdtYaz.Rows[i]["oivtutar"]);
            }
            for (int i=0; i <kdvdtYaz.Rows.Count;i++)
            {
                kdvdtYaz.Rows[i]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvoran"]) /100 , 2, MidpointRounding.AwayFromZero);
                kdvtoplam_altYaz += Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvtutar"]);
            }
            // This loop does not check hesapyontem, so every row whose tevkifat text differs from
            // the localized "tevkifatyok" text is grouped by the pair of kdv rate and tevkifat
            // text.
            for (int i=1; i <c1FlexGridYaz.Rows.Count;i++)
            {
                if (c1FlexGridYaz[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart","tevkifatyok"))
                {
                    decimal kdvmatrahihesaplanacak = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvmatrahihesaplanacak += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvmatrahihesaplanacak += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());
                    var = false;
                    for (int j = 0; j < tevdtYaz.Rows.Count; j++)
                    {
                        if (tevdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && tevdtYaz.Rows[j]["tevkifat"].ToString()==c1FlexGridYaz[i, "tevkifat"].ToString())
                        {
                            tevdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"]) + kdvmatrahihesaplanacak;
                            var = true;
                        }
                    }
                    if (!var)
                    {
                        DataRow drtev = tevdtYaz.NewRow();
                        drtev["kdvoran"]=c1FlexGridYaz[i, "kdv"].ToString();
                        drtev["kdvmatrah"]=kdvmatrahihesaplanacak;
                        drtev["tevkifat"]=c1FlexGridYaz[i, "tevkifat"].ToString();
                        tevdtYaz.Rows.Add(drtev);
                    }
                }
            }
            for (int i=0; i <tevdtYaz.Rows.Count;i++)
            {
                // From this point, kdvmatrah in tevdtYaz holds the group's kdv amount (base × rate
                // / 100, rounded) rather than the base; tevkifatHesapla is then applied to that
                // amount.
                tevdtYaz.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdtYaz.Rows[i]["kdvoran"].ToString()) /100 , 2, MidpointRounding.AwayFromZero);
                tevdtYaz.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()), tevdtYaz.Rows[i]["tevkifat"].ToString());
                tevkifattoplam_altYaz += Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"].ToString());
            }
            // This grand total covers only mode 1 amounts plus the tevkifat total from all groups;
            // mode 2 groups add their own gross below.
            geneltoplam_altYaz = aratoplamtutar_altYaz + (kdvtoplam_altYaz - tevkifattoplam_altYaz) + otvtoplam_altYaz + oivtoplam_altYaz;
            // Mode 2 rows are summed as undiscounted gross per pair of kdv rate and iskonto text,
            // so the discount and the kdv split are done once per group instead of once per row.
            for (int i=1; i <c1FlexGridYaz.Rows.Count;i++)
            {
                if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "2")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
                    decimal toplam = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    var = false;
                    for (int j = 0; j < dthresap.Rows.Count; j++)
                    {
                        if (dthresap.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && dthresap.Rows[j]["iskonto"].ToString()==c1FlexGridYaz[i, "iskonto"].ToString())
                        {
                            dthresap.Rows[j]["tutar"] = Convert.ToDecimal(dthresap.Rows[j]["tutar"]) + toplam;
                            var = true;
                        }
                    }
                    if (!var)
                    {
                        DataRow drhr = dthresap.NewRow();
                        drhr["kdvoran"]=c1FlexGridYaz[i, "kdv"].ToString();
                        drhr["iskonto"]=c1FlexGridYaz[i, "iskonto"].ToString();
                        drhr["tutar"]=toplam;
                        dthresap.Rows.Add(drhr);
                    }
                }
            }
            for (int i=0;i<dthresap.Rows.Count;i++)
            {
                decimal toplamtutar = Convert.ToDecimal(dthresap.Rows[i]["tutar"].ToString());
                decimal toplamtutar2 = toplamtutar;
                string iskonto = dthresap.Rows[i]["iskonto"].ToString();
                // As in the row pass, subtracting the call's result gives the discounted gross,
                // which becomes the group grand total.
                toplamtutar = toplamtutar - Zalsatia.iskontoHesapla(toplamtutar, iskonto);
                dthresap.Rows[i]["geneltoplamtutar"] = toplamtutar;
                decimal oran = Convert.ToDecimal(dthresap.Rows[i]["kdvoran"].ToString());
                oran = (oran / 100) + 1;
                // The net and kdv are split the same way as for a mode 2 row; for example, 236.00
                // at 18 becomes 200.00 net and 36.00 kdv. The discount is the net of the
                // undiscounted gross minus this net.
                decimal toplam1 = Math.Round(toplamtutar / oran, 2, MidpointRounding.AwayFromZero);
                dthresap.Rows[i]["aratoplamtutar"] = toplam1;
                decimal toplam2 = toplamtutar - toplam1;
                dthresap.Rows[i]["kdvtoplamtutar"] = toplam2;
                toplamtutar2 = Math.Round(toplamtutar2 / oran, 2, MidpointRounding.AwayFromZero);
                dthresap.Rows[i]["toplamtutar"] = toplamtutar2;
                decimal iskontotutar = toplamtutar2 - toplam1;
                dthresap.Rows[i]["iskontotutar"] = iskontotutar;
                // Mode 2 group figures are added to the footer totals on top of the mode 1 values
                // already there, including the grand total.
                toplamtutar_altYaz += Convert.ToDecimal(dthresap.Rows[i]["toplamtutar"].ToString());
                iskontotutar_altYaz += Convert.ToDecimal(dthresap.Rows[i]["iskontotutar"].ToString());
                aratoplamtutar_altYaz += Convert.ToDecimal(dthresap.Rows[i]["aratoplamtutar"].ToString());
                kdvtoplam_altYaz += Convert.ToDecimal(dthresap.Rows[i]["kdvtoplamtutar"].ToString());
                geneltoplam_altYaz += Convert.ToDecimal(dthresap.Rows[i]["geneltoplamtutar"].ToString());
            }
            for (int j=0; j <dthresap.Rows.Count;j++)
            {
                var = false;
                // Each mode 2 group merges into the first kdvdtYaz row with the same rate text
                // (the loop breaks after it), adding both its base and its kdv amount; without a
                // match, a new rate row is created.
                for (int i = 0; i < kdvdtYaz.Rows.Count; i++)
                {
                    if (dthresap.Rows[j]["kdvoran"].ToString() == kdvdtYaz.Rows[i]["kdvoran"].ToString())
                    {
                        kdvdtYaz.Rows[i]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvmatrah"]) + Convert.ToDecimal(dthresap.Rows[j]["aratoplamtutar"]);
                        kdvdtYaz.Rows[i]["kdvtutar"] = Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvtutar"]) + Convert.ToDecimal(dthresap.Rows[j]["kdvtoplamtutar"]);
                        var = true;
                        break;
                    }
                }
                if (!var)
                {
                    DataRow drkdv = kdvdtYaz.NewRow();
                    drkdv["kdvoran"]=dthresap.Rows[j]["kdvoran"].ToString();
                    drkdv["kdvmatrah"] = dthresap.Rows[j]["aratoplamtutar"].ToString();
                    drkdv["kdvtutar"] = dthresap.Rows[j]["kdvtoplamtutar"].ToString(); 
                    kdvdtYaz.Rows.Add(drkdv);
                }
            }
            // Sorting by the decimal rate column and copying through DefaultView.ToTable replaces
            // the field with a new, ordered table.
            kdvdtYaz.DefaultView.Sort = "kdvoran asc";
            kdvdtYaz = kdvdtYaz.DefaultView.ToTable();
            kdv1Yaz = false;
            kdv2Yaz = false;
            kdv3Yaz = false;
            kdv4Yaz = false;
            // A flag is set for each of the first four rates present; with 2 rates, kdv1Yaz and
            // kdv2Yaz are true and the others false. A fifth rate sets no extra flag.
            if (kdvdtYaz.Rows.Count > 0) kdv1Yaz = true;
            if (kdvdtYaz.Rows.Count > 1) kdv2Yaz = true;
            if (kdvdtYaz.Rows.Count > 2) kdv3Yaz = true;
            if (kdvdtYaz.Rows.Count > 3) kdv4Yaz = true;
            // The otv and oiv tables set flags only for their first two rates.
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
            // tevkifat is an untyped column, so this sort is by text; "10/10" orders before
            // "2/10".
            tevdtYaz.DefaultView.Sort = "tevkifat asc";
            tevdtYaz = tevdtYaz.DefaultView.ToTable();
            tevkifat1Yaz = false; tevkifat2Yaz = false;
            if (tevdtYaz.Rows.Count > 0) tevkifat1Yaz = true;
            if (tevdtYaz.Rows.Count > 1) tevkifat2Yaz = true;
            tevkifatoncesiaratoplam_altYaz = 0;
            decimal hesaplanana3 = 0;
            for (int i=0; i <tevdtYaz.Rows.Count;i++)
            {
                // tevkifat2 receives the complement in tenths of a listed ratio. Any other text
                // leaves it unset for that row.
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
                // hestevkifat2 is the group's kdv amount minus the withheld part, stored as text.
                tevdtYaz.Rows[i]["hestevkifat2"] = (Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]) - Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"])).ToString();
                hesaplanana3 = hesaplanana3 + Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]);
            }
            // The pre-tevkifat subtotal is the net subtotal plus the kdv amounts of the groups
            // that have tevkifat.
            tevkifatoncesiaratoplam_altYaz = aratoplamtutar_altYaz + hesaplanana3;
            // The four field tables are disposed here, but the fields still refer to them, so
            // anything that reads otvdtYaz, oivdtYaz, kdvdtYaz or tevdtYaz after this call gets
            // these same instances.
            otvdtYaz.Dispose();
            oivdtYaz.Dispose();
            kdvdtYaz.Dispose();
            tevdtYaz.Dispose();
            dthresap.Dispose();
        }

    }
}
