/*
 * Recalculates the line grid of an offer form and fills its total labels, and holds three smaller
 * form helpers. listehesapla first spreads any footer discount (faturaaltiskontoTutar) across the
 * rows. It then computes each row's amounts: hesapyontem 1 treats toplamfiyat as a net amount and
 * adds taxes on top, and hesapyontem 2 treats hambirimfiyat × miktar as a VAT-inclusive price and
 * splits the tax back out. Next it groups the rows by rate in temporary DataTables, so each
 * grouped tax is rounded once on a summed base. geneltoplamdegistir rescales prices to a typed
 * grand total and then calls listehesapla, and gr1butondurum sets the buttons for an empty or
 * non-empty grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {

        /// <summary>
        /// Grid row 0 is skipped by every loop, so data rows are 1..Rows.Count-1. The per-row
        /// amounts written in the second pass are read back by the grouping loops, so that pass
        /// must run first.
        /// </summary>
        void listehesapla()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // This field is left true only if some row has a non-empty kurfiyat, and it decides
            // the currency columns' visibility at the end.
            kurFiyatVar = false;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Each row's share is reset, so a discount that is now zero leaves no stale shares
                // behind in the method-1 calculation.
                c1FlexGrid1[i, "altiskontotutar"] = 0;
                if (c1FlexGrid1[i, "kurfiyat"] != null) if (c1FlexGrid1[i, "kurfiyat"].ToString() != "") kurFiyatVar = true;
            }
            // The discount is shared in proportion to each row's toplamfiyat. For example, with
            // three rows of 100 and a discount of 10, each share is 10×100/300 = 3.333, which
            // rounds to 3.33. The shares sum to 9.99, and the missing 0.01 is added to row 1,
            // which gets 3.34.
            if (faturaaltiskontoTutar != 0)
            {
                decimal toplamtutar = 0;
                decimal toplamdagitilan = 0;
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    toplamtutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    // Each row is switched to method 1 here, because only that branch subtracts
                    // altiskontotutar.
                    c1FlexGrid1[i, "hesapyontem"] = 1;
                }
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    decimal t = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    decimal tdagitilan = 0;
                    // If toplamtutar is zero, the division throws and is swallowed, so the row's
                    // share stays 0 and the whole discount lands on row 1 as the rounding
                    // difference.
                    try { tdagitilan = Math.Round(t * faturaaltiskontoTutar / toplamtutar, 2, MidpointRounding.AwayFromZero); }
                    catch { }
                    c1FlexGrid1[i, "altiskontotutar"] = tdagitilan;
                    toplamdagitilan += tdagitilan;
                }
                // The rows' rounded shares can miss the total by a few cents. The gap goes to row
                // 1, and the Rows.Count check keeps an empty grid from being indexed.
                if (faturaaltiskontoTutar != toplamdagitilan && c1FlexGrid1.Rows.Count > 1)
                {
                    decimal fark = faturaaltiskontoTutar - toplamdagitilan;
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + fark;
                }
            }
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Method 1: toplamfiyat is the pre-discount net line amount. Line discount and
                // footer share are taken off, and then ÖTV, ÖİV and KDV are added. For example,
                // 100 with a line discount of 10 and a share of 5 gives 85.00, and at KDV 20 that
                // gives 17.00 and a total of 102.00 before withholding.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
                {
                    decimal hambirimfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGrid1[i, "iskonto"].ToString();
                    // The iskonto cell text is passed as-is to Zalsatia.iskontoHesapla, which
                    // returns an amount to subtract.
                    decimal isktutar = Zalsatia.iskontoHesapla(hambirimfiyat, iskonto);
                    c1FlexGrid1[i, "iskontotutar"] = isktutar;
                    decimal altiskontotutar = Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());
                    decimal aratoplam = Math.Round(hambirimfiyat - isktutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);

                    c1FlexGrid1[i, "aratoplam"] = aratoplam;
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    decimal otv = 0;
                    // ÖTV is applied only when the cell has a rate. A null or empty cell leaves
                    // the tax at 0.
                    if ((c1FlexGrid1[i, "otv"] != null) && (c1FlexGrid1[i, "otv"].ToString() != ""))
                    {
                        decimal otvo = Convert.ToDecimal(c1FlexGrid1[i, "otv"].ToString());
                        otv = Math.Round(aratoplam / 100 * otvo, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[i, "otvtutar"] = otv;
                    decimal oiv = 0;
                    if ((c1FlexGrid1[i, "oiv"] != null) && (c1FlexGrid1[i, "oiv"].ToString() != ""))
                    {
                        decimal oivo = Convert.ToDecimal(c1FlexGrid1[i, "oiv"].ToString());
                        oiv = Math.Round(aratoplam / 100 * oivo, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[i, "oivtutar"] = oiv;
                    decimal araotvoiv = aratoplam;
                    // When otv_mod or oiv_mod is 2, that tax joins the KDV base, so KDV is charged
                    // on top of it. In any other mode, KDV is charged on aratoplam alone.
                    if (Ayar.otv_mod == 2) araotvoiv += otv;
                    if (Ayar.oiv_mod == 2) araotvoiv += oiv;
                    decimal kdvtutar = Math.Round(araotvoiv / 100 * kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;
                    // The withholding is taken off the KDV amount according to the row's tevkifat
                    // text, and it reduces the row's geneltoplam.
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[i, "tevkifat"].ToString());
                    c1FlexGrid1[i, "tevkifattutar"] = tevkifattutar;
                    c1FlexGrid1[i, "geneltoplam"] = aratoplam + otv + oiv + kdvtutar - tevkifattutar;
                }
                // Method 2: hambirimfiyat × miktar is read as a gross, VAT-inclusive amount. For
                // example, 11.80 × 10 = 118.00. With no discount and KDV 18, the divisor is 1.18,
                // so aratoplam is 100.00, kdvtutar is 18.00 and birimfiyat is 10.00.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
                {
                    decimal bf = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    decimal hesaplanan = Math.Round(bf * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal gtoplam = hesaplanan;
                    string iskonto = c1FlexGrid1[i, "iskonto"].ToString();
                    // The discount is applied to the gross amount before the tax is split out, so
                    // kdvtutar is the tax inside the discounted price.
                    hesaplanan = hesaplanan - Zalsatia.iskontoHesapla(hesaplanan, iskonto);
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    kdv = kdv / 100 + 1;
                    decimal aratoplam = Math.Round(hesaplanan / kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = aratoplam;
                    // kdvtutar is the remainder after the rounded net amount, so aratoplam +
                    // kdvtutar always equals hesaplanan exactly.
                    decimal kdvtutar = hesaplanan - aratoplam;
                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;
                    // The undiscounted gross is also converted to net. The difference between it
                    // and aratoplam is stored as the row's discount in net terms.
                    gtoplam = Math.Round(gtoplam / kdv, 2, MidpointRounding.AwayFromZero);
                    decimal iskontotutar1 = gtoplam - aratoplam;
                    c1FlexGrid1[i, "iskontotutar"] = iskontotutar1;
                    c1FlexGrid1[i, "toplamfiyat"] = gtoplam;
                    // The unit price uses the configured money decimals (paraOndalikBasamak), not
                    // 2. A miktar of zero would throw here.
                    decimal birimfiyat = Math.Round(gtoplam / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "birimfiyat"] = birimfiyat;
                    // Method-2 rows carry no ÖTV or ÖİV, and their geneltoplam is the discounted
                    // gross.
                    c1FlexGrid1[i, "otvtutar"] = 0;
                    c1FlexGrid1[i, "oivtutar"] = 0;
                    c1FlexGrid1[i, "geneltoplam"] = hesaplanan;
                }
            }

            // Running totals for the labels: t1 gross, i1 line discount, a1 net, o1 ÖTV, ov1 ÖİV,
            // k1 KDV, te1 withholding and g1 grand total. gsoi holds the footer-discount shares.
            decimal t1 = 0;
            decimal i1 = 0;
            decimal a1 = 0;
            decimal o1 = 0;
            decimal ov1 = 0;
            decimal k1 = 0;
            decimal te1 = 0;
            decimal g1 = 0;

            decimal gsoi = 0;

            bool btexistOTV = false;
            // Each table keys rows by a rate stored as text. Rates are matched as strings, so "18"
            // and "18.00" would form separate groups.
            DataTable tabloOTV = new System.Data.DataTable();
            tabloOTV.Columns.Add("otvoran");
            tabloOTV.Columns.Add("otvmatrah");
            tabloOTV.Columns.Add("otvtutar");

            bool btexistOIV = false;
            DataTable tabloOIV = new System.Data.DataTable();
            tabloOIV.Columns.Add("oivoran");
            tabloOIV.Columns.Add("oivmatrah");
            tabloOIV.Columns.Add("oivtutar");

            bool btexist = false;
            DataTable tabloTOP = new System.Data.DataTable();
            tabloTOP.Columns.Add("kdvoran");
            tabloTOP.Columns.Add("kdvmatrah");
            tabloTOP.Columns.Add("kdvtutar");

            DataTable tabloTVKF = new System.Data.DataTable();
            tabloTVKF.Columns.Add("kdvoran");
            tabloTVKF.Columns.Add("kdvmatrah");
            tabloTVKF.Columns.Add("tevkifat");
            tabloTVKF.Columns.Add("hestevkifat");

            DataTable tabloIsk = new System.Data.DataTable();
            tabloIsk.Columns.Add("kdvoran");
            tabloIsk.Columns.Add("iskonto");
            tabloIsk.Columns.Add("tutar");
            tabloIsk.Columns.Add("toplamtutar");
            tabloIsk.Columns.Add("iskontotutar");
            tabloIsk.Columns.Add("aratoplamtutar");
            tabloIsk.Columns.Add("kdvtoplamtutar");
            tabloIsk.Columns.Add("geneltoplamtutar");


            // This loop covers method-1 rows only. Method-2 rows are grouped separately below
            // through tabloIsk.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
                {
                    t1 += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    i1 += Convert.ToDecimal(c1FlexGrid1[i, "iskontotutar"].ToString());
                    gsoi += Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());
                    a1 += Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                    if ((c1FlexGrid1[i, "otv"] != null) && (c1FlexGrid1[i, "otv"].ToString() != ""))
                    {
                        btexistOTV = false;
                        for (int k = 0; k < tabloOTV.Rows.Count; k++)
                        {
                            if (tabloOTV.Rows[k]["otvoran"].ToString() == c1FlexGrid1[i, "otv"].ToString())
                            {
                                // An existing rate row has its base increased. The btexist flags
                                // record whether a match was found, so a new row is added only for
                                // an unseen rate.
                                tabloOTV.Rows[k]["otvmatrah"] = Convert.ToDecimal(tabloOTV.Rows[k]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                btexistOTV = true;
                            }
                        }
                        if (btexistOTV == false)
                        {
                            DataRow yenisatirOTV = tabloOTV.NewRow();
                            yenisatirOTV["otvoran"] = c1FlexGrid1[i, "otv"].ToString();
                            yenisatirOTV["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            tabloOTV.Rows.Add(yenisatirOTV);
                        }
                    }

                    if ((c1FlexGrid1[i, "oiv"] != null) && (c1FlexGrid1[i, "oiv"].ToString() != ""))
                    {
                        btexistOIV = false;
                        for (int k = 0; k < tabloOIV.Rows.Count; k++)
                        {
                            if (tabloOIV.Rows[k]["oivoran"].ToString() == c1FlexGrid1[i, "oiv"].ToString())
                            {
                                tabloOIV.Rows[k]["oivmatrah"] = Convert.ToDecimal(tabloOIV.Rows[k]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                btexistOIV = true;
                            }
                        }
                        if (btexistOIV == false)
                        {
                            DataRow yenisatirOIV = tabloOIV.NewRow();
                            yenisatirOIV["oivoran"] = c1FlexGrid1[i, "oiv"].ToString();
                            yenisatirOIV["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            tabloOIV.Rows.Add(yenisatirOIV);
                        }
                    }
                    // The KDV base here follows the same otv_mod and oiv_mod rules as the per-row
                    // calculation, so the grouped and per-row bases agree.
                    decimal kdvMatrah = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

                    btexist = false;
                    for (int k = 0; k < tabloTOP.Rows.Count; k++)
                    {
                        if (tabloTOP.Rows[k]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString())
                        {
                            tabloTOP.Rows[k]["kdvmatrah"] = Convert.ToDecimal(tabloTOP.Rows[k]["kdvmatrah"]) + kdvMatrah;
                            btexist = true;
                        }
                    }
                    if (btexist == false)
                    {

                        DataRow yenisatirTOP = tabloTOP.NewRow();
                        yenisatirTOP["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        yenisatirTOP["kdvmatrah"] = kdvMatrah;
                        tabloTOP.Rows.Add(yenisatirTOP);
                    }
                }
            }
            // Each tax is computed once on the summed base of its rate and rounded then. So the
            // label total can differ by cents from the sum of the row cells. For example, two
            // bases of 0.05 at 10% give 0.01 + 0.01 per row, but 0.01 grouped.
            for (int k = 0; k < tabloOTV.Rows.Count; k++)
            {
                tabloOTV.Rows[k]["otvtutar"] = Math.Round(Convert.ToDecimal(tabloOTV.Rows[k]["otvmatrah"]) * Convert.ToDecimal(tabloOTV.Rows[k]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                o1 += Convert.ToDecimal(tabloOTV.Rows[k]["otvtutar"]);
            }

            for (int k = 0; k < tabloOIV.Rows.Count; k++)
            {
                tabloOIV.Rows[k]["oivtutar"] = Math.Round(Convert.ToDecimal(tabloOIV.Rows[k]["oivmatrah"]) * Convert.ToDecimal(tabloOIV.Rows[k]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                ov1 += Convert.ToDecimal(tabloOIV.Rows[k]["oivtutar"]);
            }

            for (int k = 0; k < tabloTOP.Rows.Count; k++)
            {
                tabloTOP.Rows[k]["kdvtutar"] = Math.Round(Convert.ToDecimal(tabloTOP.Rows[k]["kdvmatrah"]) * Convert.ToDecimal(tabloTOP.Rows[k]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                k1 += Convert.ToDecimal(tabloTOP.Rows[k]["kdvtutar"]);
            }

            // This loop does not check hesapyontem. It groups every row whose tevkifat text
            // differs from the localized "no withholding" text, by KDV rate and tevkifat together.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal kdvMatrah = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) kdvMatrah += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

                    btexist = false;
                    for (int k = 0; k < tabloTVKF.Rows.Count; k++)
                    {
                        if (tabloTVKF.Rows[k]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && tabloTVKF.Rows[k]["tevkifat"].ToString() == c1FlexGrid1[i, "tevkifat"].ToString())
                        {
                            tabloTVKF.Rows[k]["kdvmatrah"] = Convert.ToDecimal(tabloTVKF.Rows[k]["kdvmatrah"]) + kdvMatrah;
                            btexist = true;
                        }
                    }
                    if (btexist == false)
                    {

                        DataRow yenisatirTVKF = tabloTVKF.NewRow();
                        yenisatirTVKF["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        yenisatirTVKF["kdvmatrah"] = kdvMatrah;
                        yenisatirTVKF["tevkifat"] = c1FlexGrid1[i, "tevkifat"].ToString();
                        tabloTVKF.Rows.Add(yenisatirTVKF);
                    }
                }
            }
            for (int i = 0; i < tabloTVKF.Rows.Count; i++)
            {
                // The kdvmatrah cell is overwritten with the KDV on the group's base, and that tax
                // amount is what tevkifatHesapla takes the withholding from.
                tabloTVKF.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tabloTVKF.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tabloTVKF.Rows[i]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                tabloTVKF.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tabloTVKF.Rows[i]["kdvmatrah"].ToString()), tabloTVKF.Rows[i]["tevkifat"].ToString());
                te1 += Convert.ToDecimal(tabloTVKF.Rows[i]["hestevkifat"].ToString());
            }

            // The grand total so far covers method-1 rows: net plus KDV minus withholding plus ÖTV
            // and ÖİV. Method-2 groups are added to it in the loop below.
            g1 = a1 + (k1 - te1) + o1 + ov1;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Method-2 rows are grouped by both KDV rate and iskonto text, because the
                // discount is then applied once to each group's summed gross amount.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
                {
                    decimal bf = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    decimal hesaplanan = Math.Round(bf * miktar, 2, MidpointRounding.AwayFromZero);

                    btexist = false;
                    for (int k = 0; k < tabloIsk.Rows.Count; k++)
                    {
                        if (tabloIsk.Rows[k]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && tabloIsk.Rows[k]["iskonto"].ToString() == c1FlexGrid1[i, "iskonto"].ToString())
                        {
                            tabloIsk.Rows[k]["tutar"] = Convert.ToDecimal(tabloIsk.Rows[k]["tutar"]) + hesaplanan;
                            btexist = true;
                        }
                    }

                    if (btexist == false)
                    {
                        DataRow yenisatirTVKF = tabloIsk.NewRow();
                        yenisatirTVKF["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        yenisatirTVKF["iskonto"] = c1FlexGrid1[i, "iskonto"].ToString();
                        yenisatirTVKF["tutar"] = hesaplanan;

                        tabloIsk.Rows.Add(yenisatirTVKF);
                    }
                }
            }



// Each group repeats the method-2 row split at group level: discount on the gross, net by dividing
// by 1 + rate/100, and KDV as the remainder. Then it adds to the shared totals, with i1 taking the
// discount in net terms.
for (int i = 0; i < tabloIsk.Rows.Count; i++)
            {
                decimal isktutar1 = Convert.ToDecimal(tabloIsk.Rows[i]["tutar"].ToString());
                decimal isktutar2 = isktutar1;
                string iskonto = tabloIsk.Rows[i]["iskonto"].ToString();
                isktutar1 = isktutar1 - Zalsatia.iskontoHesapla(isktutar1, iskonto);
                tabloIsk.Rows[i]["geneltoplamtutar"] = isktutar1; // genel toplam
                decimal kdv = Convert.ToDecimal(tabloIsk.Rows[i]["kdvoran"].ToString());
                kdv = kdv / 100 + 1;
                decimal aratoplam = Math.Round(isktutar1 / kdv, 2, MidpointRounding.AwayFromZero);
                tabloIsk.Rows[i]["aratoplamtutar"] = aratoplam;
                decimal kdvtutar = isktutar1 - aratoplam;
                tabloIsk.Rows[i]["kdvtoplamtutar"] = kdvtutar;
                isktutar2 = Math.Round(isktutar2 / kdv, 2, MidpointRounding.AwayFromZero);
                tabloIsk.Rows[i]["toplamtutar"] = isktutar2;
                decimal iskontotutar1 = isktutar2 - aratoplam;
                tabloIsk.Rows[i]["iskontotutar"] = iskontotutar1;

                t1 += Convert.ToDecimal(tabloIsk.Rows[i]["toplamtutar"].ToString());
                i1 += Convert.ToDecimal(tabloIsk.Rows[i]["iskontotutar"].ToString());
                a1 += Convert.ToDecimal(tabloIsk.Rows[i]["aratoplamtutar"].ToString());
                k1 += Convert.ToDecimal(tabloIsk.Rows[i]["kdvtoplamtutar"].ToString());
                g1 += Convert.ToDecimal(tabloIsk.Rows[i]["geneltoplamtutar"].ToString());
            }
            label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(t1);
            // The discount label adds the footer-discount shares to the line discounts, and the
            // KDV label includes ÖTV and ÖİV.
            label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(i1 + gsoi);
            label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(a1);
            label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(k1 + o1 + ov1);
            label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(te1);
            label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(g1);

            // The tables are only scratch space for this pass and are not kept after the labels
            // are filled.
            tabloOTV.Dispose();
            tabloOIV.Dispose();
            tabloTOP.Dispose();
            tabloTVKF.Dispose();
            tabloIsk.Dispose();

            // The three currency columns are shown only if at least one row has a kurfiyat value.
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

            // The item count excludes row 0, and the label is hidden when there are no items.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
            if ((c1FlexGrid1.Rows.Count - 1) == 0) label_kalemsatir.Visible = false; else label_kalemsatir.Visible = true;

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The current grand total is read back from its label, so listehesapla must have filled it
        /// first. Every unit price is scaled by new/old. For example, old 1000 and new 1100 turn a
        /// unit price of 50 into 55. The recomputed total can differ from the typed value by
        /// rounding.
        /// </summary>
        void geneltoplamdegistir()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            decimal eskito = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            decimal yenito = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Every row is forced to method 1, so the scaled birimfiyat and toplamfiyat drive
                // the recalculation rather than hambirimfiyat.
                c1FlexGrid1[i, "hesapyontem"] = 1;
                decimal birimfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "birimfiyat"].ToString()));
                decimal bir = 0;
                // If the old total is zero, the division throws and is swallowed, and the unit
                // price becomes 0.
                try { bir = Math.Round(birimfiyat * yenito / eskito, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                catch { }
                c1FlexGrid1[i, "birimfiyat"] = bir;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                decimal toptut = Math.Round(bir * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[i, "toplamfiyat"] = toptut;
            }
            if (faturaaltiskontoTutar != 0)
            {
                // The footer discount is scaled by the same ratio, so it keeps its share of the
                // new total before the rows are recalculated.
                faturaaltiskontoTutar = Math.Round((faturaaltiskontoTutar * yenito / eskito), 2,MidpointRounding.AwayFromZero);
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }
            listehesapla();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Clears the grid's row selection and sets the controls by whether any items exist. A
        /// Rows.Count of 1 means only the fixed row remains.
        /// </summary>
        void gr1butondurum()
        {
            c1FlexGrid1.Row = -1;
            button_securunsil.Enabled = false;
            if (c1FlexGrid1.Rows.Count == 1)
            {
                button_tumunusil.Enabled = false;
                button_fataltiskonto.Enabled = false;
                comboBoxtpt.Enabled = true;
                // With no items, the footer discount is cleared in both the field and its textbox,
                // and comboBoxtpt can be changed again. Once items exist, that combo is locked.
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
        /// <summary>
        /// Adds named cell styles to two other grids. Each style's back and fore colours come from
        /// Ayar settings, converted to Int32 and read as ARGB colour values.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle stildepolular = c1FlexGridus1.Styles.Add("sarı");
            stildepolular.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim));
            stildepolular.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim2));

            C1.Win.C1FlexGrid.CellStyle styleicon2 = c1FlexGridcs1.Styles.Add("alıcı");
            styleicon2.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici));
            styleicon2.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici2));
            styleicon2 = c1FlexGridcs1.Styles.Add("satıcı");
            styleicon2.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici));
            styleicon2.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici2));
            styleicon2 = c1FlexGridcs1.Styles.Add("isaret1");
            styleicon2.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret1));
            styleicon2.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret12));
            styleicon2 = c1FlexGridcs1.Styles.Add("isaret2");
            styleicon2.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret2));
            styleicon2.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret22));
        }
    }
}
