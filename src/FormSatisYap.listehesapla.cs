/*
 * Recalculates every line of the sales grid c1FlexGrid1 and the footer totals from the prices,
 * quantities and rates in its cells. The first pass spreads the form-level faturaaltiskontoTutar
 * over the rows in proportion to their toplamfiyat. The second pass fills each row's discount,
 * base, tax and conversion cells according to its hesapyontem. Rows with hesapyontem 1 start from
 * a pre-tax toplamfiyat and add taxes on top; rows with hesapyontem 2 start from a tax-inclusive
 * hambirimfiyat times miktar and take the kdv out of it. A last pass groups rows by rate in
 * temporary DataTables, so that the footer tax totals are rounded once per group, and writes the
 * results to the footer labels and to the visibility of the kur columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaFen {
    public partial class FormSatisYap : Form {

        /// <summary>
        /// Row 0 of c1FlexGrid1 is skipped in every loop, so data rows run from 1 to Rows.Count-1.
        /// Computed cells are overwritten on each call rather than added to.
        /// </summary>
        private void listehesapla() {
            Cursor.Current = Cursors.WaitCursor;
            // kurFiyatVar is worked out again on each call: it becomes true if any row has a
            // non-empty kurfiyat, and it is used only for column visibility at the end.
            kurFiyatVar = false;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++) {
                // Clearing every row's share first means that a footer discount set back to zero
                // leaves no old shares behind.
                c1FlexGrid1[i, "altiskontotutar"] = 0;
                if (c1FlexGrid1[i, "kurfiyat"] != null) {
                    if (c1FlexGrid1[i, "kurfiyat"].ToString() != "") {
                        kurFiyatVar = true;
                    }
                }
            }

            // Only runs when a footer discount is set. It forces every row to hesapyontem 1, so
            // the per-row pass below treats all rows as pre-tax, including rows that had 2.
            if (faturaaltiskontoTutar != 0) {
                decimal tutar = 0;
                decimal sumyek = 0;
                for (int ix = 1; ix < c1FlexGrid1.Rows.Count; ix++) {
                    tutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[ix, "toplamfiyat"].ToString()));
                    c1FlexGrid1[ix, "hesapyontem"] = 1;
                }
                for (int ix = 1; ix < c1FlexGrid1.Rows.Count; ix++) {
                    decimal toplamik = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[ix, "toplamfiyat"].ToString()));
                    decimal toplamAltIskonto = 0;
                    try {
                        // Each row gets toplamik/tutar of the discount, rounded to 2 places. When
                        // tutar is zero the division throws, the empty catch swallows it, and the
                        // share stays 0.
                        toplamAltIskonto = Math.Round(toplamik * faturaaltiskontoTutar / tutar, 2, MidpointRounding.AwayFromZero);
                    } catch {
                    }
                    c1FlexGrid1[ix, "altiskontotutar"] = toplamAltIskonto;
                    sumyek += toplamAltIskonto;
                }
                // Rounding can leave a gap. For a discount of 10 over three rows of 100, each
                // share is 3.33 and the sum is 9.99, so the 0.01 remainder goes to row 1, which
                // becomes 3.34. The Rows.Count check makes sure row 1 exists.
                if (faturaaltiskontoTutar != sumyek && c1FlexGrid1.Rows.Count > 1) {
                    decimal kalanAltIskonto = faturaaltiskontoTutar - sumyek;
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + kalanAltIskonto;
                }
            }

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++) {

                // For hesapyontem 1, toplamfiyat is the pre-tax line amount. Example: toplamfiyat
                // 200, a line discount of 20 from iskontoHesapla and a footer share of 5 give
                // aratoplam 175. At kdv 18 with no otv or oiv, kdvtutar is 31.50 and geneltoplam
                // is 206.50.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1") {
                    decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    string iskontoOrani = c1FlexGrid1[i, "iskonto"].ToString();
                    decimal satiriskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, iskontoOrani);
                    c1FlexGrid1[i, "iskontotutar"] = satiriskontotutar;
                    decimal toplamfiyatAlt = Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());
                    decimal aratoplam = Math.Round(toplamfiyat - satiriskontotutar - toplamfiyatAlt, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = aratoplam;

                    decimal kdvOrani = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    decimal otvTutar = 0;
                    // otv is applied only when the cell is non-null and non-empty. Otherwise 0 is
                    // written, so an old otvtutar does not survive after the rate is removed. The
                    // oiv block below follows the same rule.
                    if (c1FlexGrid1[i, "otv"] != null && c1FlexGrid1[i, "otv"].ToString() != "") {
                        decimal otvOran = Convert.ToDecimal(c1FlexGrid1[i, "otv"].ToString());
                        otvTutar = Math.Round(aratoplam / 100 * otvOran, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[i, "otvtutar"] = otvTutar;
                    decimal oivTutar = 0;
                    if (c1FlexGrid1[i, "oiv"] != null && c1FlexGrid1[i, "oiv"].ToString() != "") {
                        decimal oivOran = Convert.ToDecimal(c1FlexGrid1[i, "oiv"].ToString());
                        oivTutar = Math.Round(aratoplam / 100 * oivOran, 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[i, "oivtutar"] = oivTutar;

                    // When otv_mod or oiv_mod is 2, that tax is added to the kdv base; any other
                    // value keeps the base at aratoplam. Example: aratoplam 100, otvTutar 10,
                    // otv_mod 2, kdv 18 gives a base of 110 and kdvtutar 19.80.
                    decimal kdvMatrah = aratoplam;
                    if (Ayar.otv_mod == 2) kdvMatrah = kdvMatrah + otvTutar;
                    if (Ayar.oiv_mod == 2) kdvMatrah = kdvMatrah + oivTutar;
                    decimal stopajKdvs = Math.Round(kdvMatrah / 100 * kdvOrani, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "kdvtutar"] = stopajKdvs;
                    // Tevkifat is taken from the kdv amount already rounded to 2 places, using the
                    // row's tevkifat text, and it is subtracted from geneltoplam.
                    decimal stopajTevkifat = Zalsatia.tevkifatHesapla(stopajKdvs, c1FlexGrid1[i, "tevkifat"].ToString());
                    c1FlexGrid1[i, "tevkifattutar"] = stopajTevkifat;
                    c1FlexGrid1[i, "geneltoplam"] = aratoplam + otvTutar + oivTutar + stopajKdvs - stopajTevkifat;


                }

                // For hesapyontem 2, hambirimfiyat times miktar is a tax-inclusive amount.
                // Example: 11.80 × 10 = 118.00. With no discount and kdv 18, the divisor is 1.18,
                // aratoplam is 100.00, kdvtutar is 18.00, toplamfiyat is 100.00 and birimfiyat is
                // 10.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2") {
                    decimal hbf = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    decimal hesToplam = Math.Round(hbf * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal hesToplamTl = hesToplam;
                    string iskontoOrani = c1FlexGrid1[i, "iskonto"].ToString();
                    hesToplam = hesToplam - Zalsatia.iskontoHesapla(hesToplam, iskontoOrani);

                    decimal kdvOrani = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    // Turns a percentage rate into a divisor, so 18 becomes 1.18 and 0 becomes 1.
                    kdvOrani = kdvOrani / 100 + 1;
                    decimal aratoplam = Math.Round(hesToplam / kdvOrani, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = aratoplam;
                    decimal KDVHes = hesToplam - aratoplam;
                    c1FlexGrid1[i, "kdvtutar"] = KDVHes;
                    // The undiscounted gross is divided by the same divisor, and iskontotutar is
                    // its difference from the discounted aratoplam. For these rows toplamfiyat is
                    // therefore an output, overwritten with the undiscounted pre-tax amount.
                    hesToplamTl = Math.Round(hesToplamTl / kdvOrani, 2, MidpointRounding.AwayFromZero);
                    decimal iskontoTutar = hesToplamTl - aratoplam;
                    c1FlexGrid1[i, "iskontotutar"] = iskontoTutar;
                    c1FlexGrid1[i, "toplamfiyat"] = hesToplamTl;
                    // A zero miktar throws DivideByZeroException here, and nothing in this method
                    // catches it. The unit price keeps Ayar.paraOndalikBasamak decimals.
                    decimal birimFiyatTL = Math.Round(hesToplamTl / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "birimfiyat"] = birimFiyatTL;


                    // These rows carry no otv or oiv, and geneltoplam is the discounted
                    // tax-inclusive amount itself.
                    c1FlexGrid1[i, "otvtutar"] = 0;
                    c1FlexGrid1[i, "oivtutar"] = 0;
                    c1FlexGrid1[i, "geneltoplam"] = hesToplam;

                }

                // When the row's fiyat2pt differs from comboBoxtpt.Text, the per-unit aratoplam is
                // converted into a second figure, birimfiyatkz. A zero miktar throws here as well.
                if (comboBoxtpt.Text != c1FlexGrid1[i, "fiyat2pt"].ToString()) {
                    decimal kurFiyat = 0;
                    decimal itemFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    byte kurFix = Ayar.paraOndalikBasamak;
                    // The converted price keeps at least 4 decimals, even when paraOndalikBasamak
                    // is smaller.
                    if (kurFix < 4) kurFix = 4;
                    // The key is comboBoxtpt.Text followed by the row's fiyat2pt. The next lines
                    // read kurIsareti2 and kurDegeri2 from Zalsatia right after this call. A "*"
                    // sign multiplies, "/" divides, and any other sign leaves kurFiyat at 0.
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[i, "fiyat2pt"].ToString(), kurdt);
                    if (Zalsatia.kurIsareti2 == "*") kurFiyat = Math.Round(itemFiyat * Zalsatia.kurDegeri2, kurFix, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti2 == "/") kurFiyat = Math.Round(itemFiyat / Zalsatia.kurDegeri2, kurFix, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "birimfiyatkz"] = kurFiyat;
                } else {
                    // When the row is already in the form's currency, the cell is blanked rather
                    // than left holding an old conversion.
                    c1FlexGrid1[i, "birimfiyatkz"] = "";
                }

            }
            // For hesapyontem 1 rows, the line-level totals are summed from the grid, but the tax
            // totals come from the grouped tables below. Hesapyontem 2 rows are added later from
            // iskontotablo.
            decimal toplamtutar = 0;
            decimal iskontotutar = 0;
            decimal altiskontotutar = 0;
            decimal aratoplamtutar = 0;

            decimal otvtoplamtutar = 0;
            decimal oivtoplamtutar = 0;

            decimal kdvtoplamtutar = 0;
            decimal tevkifattoplamtutar = 0;
            decimal geneltoplamtutar = 0;

            // Used as a "group already exists" flag by every grouping loop below, and reset before
            // each search.
            bool noKDVsay = false;

            // The columns are added by name only, so they hold strings. Decimals stored in them
            // are read back with Convert.ToDecimal, and group keys are compared as text, so "18"
            // and "18.00" would form separate groups.
            System.Data.DataTable otvtablo = new System.Data.DataTable();
            otvtablo.Columns.Add("otvoran");
            otvtablo.Columns.Add("otvmatrah");
            otvtablo.Columns.Add("otvtutar");
            System.Data.DataTable oivtablo = new System.Data.DataTable();
            oivtablo.Columns.Add("oivoran");
            oivtablo.Columns.Add("oivmatrah");
            oivtablo.Columns.Add("oivtutar");
            System.Data.DataTable kdvtablo = new System.Data.DataTable();
            kdvtablo.Columns.Add("kdvoran");
            kdvtablo.Columns.Add("kdvmatrah");
            kdvtablo.Columns.Add("kdvtutar");

            System.Data.DataTable tevkifattablo = new System.Data.DataTable();
            tevkifattablo.Columns.Add("kdvoran");
            tevkifattablo.Columns.Add("kdvmatrah");
            tevkifattablo.Columns.Add("tevkifat");
            tevkifattablo.Columns.Add("hestevkifat");

            System.Data.DataTable iskontotablo = new System.Data.DataTable();
            iskontotablo.Columns.Add("kdvoran");
            iskontotablo.Columns.Add("iskonto");
            iskontotablo.Columns.Add("tutar");
            iskontotablo.Columns.Add("toplamtutar");
            iskontotablo.Columns.Add("iskontotutar");
            iskontotablo.Columns.Add("aratoplamtutar");
            iskontotablo.Columns.Add("kdvtoplamtutar");
            iskontotablo.Columns.Add("geneltoplamtutar");

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++) {
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1") {
                    toplamtutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    iskontotutar += Convert.ToDecimal(c1FlexGrid1[i, "iskontotutar"].ToString());
                    altiskontotutar += Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());
                    aratoplamtutar += Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());


                    // Groups otv by rate, using aratoplam as the base. A matching row adds to its
                    // group; otherwise a new group is created.
                    if (c1FlexGrid1[i, "otv"] != null && c1FlexGrid1[i, "otv"].ToString() != "") {
                        noKDVsay = false;
                        for (int ix = 0; ix < otvtablo.Rows.Count; ix++) {
                            if (otvtablo.Rows[ix]["otvoran"].ToString() == c1FlexGrid1[i, "otv"].ToString()) {
                                otvtablo.Rows[ix]["otvmatrah"] = Convert.ToDecimal(otvtablo.Rows[ix]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                noKDVsay = true;
                            }
                        }
                        if (noKDVsay == false) {
                            DataRow dr = otvtablo.NewRow();
                            dr["otvoran"] = c1FlexGrid1[i, "otv"].ToString();
                            dr["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            otvtablo.Rows.Add(dr);
                        }
                    }

                    if (c1FlexGrid1[i, "oiv"] != null && c1FlexGrid1[i, "oiv"].ToString() != "") {
                        noKDVsay = false;
                        for (int ix = 0; ix < oivtablo.Rows.Count; ix++) {
                            if (oivtablo.Rows[ix]["oivoran"].ToString() == c1FlexGrid1[i, "oiv"].ToString()) {
                                oivtablo.Rows[ix]["oivmatrah"] = Convert.ToDecimal(oivtablo.Rows[ix]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                                noKDVsay = true;
                            }
                        }
                        if (noKDVsay == false) {
                            DataRow dr = oivtablo.NewRow();
                            dr["oivoran"] = c1FlexGrid1[i, "oiv"].ToString();
                            dr["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
                            oivtablo.Rows.Add(dr);
                        }
                    }




                    // Rebuilds the same kdv base as the per-row pass, adding otvtutar or oivtutar
                    // when their mode is 2. This keeps the grouped base consistent with the row
                    // figures.
                    decimal kdvMatrahKayit = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2) kdvMatrahKayit += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2) kdvMatrahKayit += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());



                    noKDVsay = false;
                    for (int ix = 0; ix < kdvtablo.Rows.Count; ix++) {
                        if (kdvtablo.Rows[ix]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString()) {
                            kdvtablo.Rows[ix]["kdvmatrah"] = Convert.ToDecimal(kdvtablo.Rows[ix]["kdvmatrah"]) + kdvMatrahKayit;
                            noKDVsay = true;
                        }
                    }
                    if (noKDVsay == false) {
                        DataRow dr = kdvtablo.NewRow();
                        dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        dr["kdvmatrah"] = kdvMatrahKayit;
                        kdvtablo.Rows.Add(dr);
                    }


                }
            }
            // Tax is computed once on each group's summed base, so totals can differ from the sum
            // of the rows. Two rows with aratoplam 0.05 at rate 10 give 0.01 each per row (0.02 in
            // total), but the group gives 0.10 × 10 / 100 = 0.01.
            for (int ix = 0; ix < otvtablo.Rows.Count; ix++) {
                otvtablo.Rows[ix]["otvtutar"] = Math.Round(Convert.ToDecimal(otvtablo.Rows[ix]["otvmatrah"]) * Convert.ToDecimal(otvtablo.Rows[ix]["otvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                otvtoplamtutar += Convert.ToDecimal(otvtablo.Rows[ix]["otvtutar"]);
            }

            for (int ix = 0; ix < oivtablo.Rows.Count; ix++) {
                oivtablo.Rows[ix]["oivtutar"] = Math.Round(Convert.ToDecimal(oivtablo.Rows[ix]["oivmatrah"]) * Convert.ToDecimal(oivtablo.Rows[ix]["oivoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                oivtoplamtutar += Convert.ToDecimal(oivtablo.Rows[ix]["oivtutar"]);
            }


            for (int ix = 0; ix < kdvtablo.Rows.Count; ix++) {
                kdvtablo.Rows[ix]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvtablo.Rows[ix]["kdvmatrah"]) * Convert.ToDecimal(kdvtablo.Rows[ix]["kdvoran"]) / 100, 2, MidpointRounding.AwayFromZero);
                kdvtoplamtutar += Convert.ToDecimal(kdvtablo.Rows[ix]["kdvtutar"]);
            }






            // Every row whose tevkifat text differs from the localized "tevkifatyok" entry from
            // Zalsatia.dil is grouped by the pair of kdv rate and tevkifat text. The base uses the
            // same otv/oiv mode rule as above.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++) {
                if (c1FlexGrid1[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok")) {
                    decimal toplamKdvTevTutari = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

                    if (Ayar.otv_mod == 2) toplamKdvTevTutari = toplamKdvTevTutari + Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2) toplamKdvTevTutari = toplamKdvTevTutari + Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

                    noKDVsay = false;
                    for (int ix = 0; ix < tevkifattablo.Rows.Count; ix++) {
                        if (tevkifattablo.Rows[ix]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && tevkifattablo.Rows[ix]["tevkifat"].ToString() == c1FlexGrid1[i, "tevkifat"].ToString()) {
                            tevkifattablo.Rows[ix]["kdvmatrah"] = Convert.ToDecimal(tevkifattablo.Rows[ix]["kdvmatrah"]) + toplamKdvTevTutari;
                            noKDVsay = true;
                        }
                    }
                    if (noKDVsay == false) {
                        DataRow dr = tevkifattablo.NewRow();
                        dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        dr["kdvmatrah"] = toplamKdvTevTutari;
                        dr["tevkifat"] = c1FlexGrid1[i, "tevkifat"].ToString();
                        tevkifattablo.Rows.Add(dr);
                    }
                }
            }
            for (int ix = 0; ix < tevkifattablo.Rows.Count; ix++) {
                // The kdvmatrah column is overwritten with the kdv amount on the group's base.
                // hestevkifat is then derived from that amount, so tevkifat is also rounded once
                // per group.
                tevkifattablo.Rows[ix]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevkifattablo.Rows[ix]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevkifattablo.Rows[ix]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                tevkifattablo.Rows[ix]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevkifattablo.Rows[ix]["kdvmatrah"].ToString()), tevkifattablo.Rows[ix]["tevkifat"].ToString());
                tevkifattoplamtutar += Convert.ToDecimal(tevkifattablo.Rows[ix]["hestevkifat"].ToString());
            }

            // geneltoplam for hesapyontem 1 rows is built from the grouped totals, not from the
            // per-row geneltoplam cells.
            geneltoplamtutar = aratoplamtutar + (kdvtoplamtutar - tevkifattoplamtutar) + otvtoplamtutar + oivtoplamtutar;


            // Hesapyontem 2 rows are grouped by the pair of kdv rate and iskonto text, summing the
            // raw tax-inclusive hambirimfiyat × miktar. The discount and the kdv back-calculation
            // then run once per group.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++) {
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2") {
                    decimal hbf = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    decimal hesToplam = Math.Round(hbf * miktar, 2, MidpointRounding.AwayFromZero);
                    noKDVsay = false;
                    for (int ix = 0; ix < iskontotablo.Rows.Count; ix++) {
                        if (iskontotablo.Rows[ix]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && iskontotablo.Rows[ix]["iskonto"].ToString() == c1FlexGrid1[i, "iskonto"].ToString()) {
                            iskontotablo.Rows[ix]["tutar"] = Convert.ToDecimal(iskontotablo.Rows[ix]["tutar"]) + hesToplam;
                            noKDVsay = true;
                        }
                    }
                    if (noKDVsay == false) {
                        DataRow dr = iskontotablo.NewRow();
                        dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        dr["iskonto"] = c1FlexGrid1[i, "iskonto"].ToString();
                        dr["tutar"] = hesToplam;
                        iskontotablo.Rows.Add(dr);
                    }
                }
            }
            // Repeats the per-row hesapyontem 2 math on each group's total. It adds the group's
            // undiscounted pre-tax amount, discount, aratoplam, kdv and discounted gross to the
            // running totals; otv, oiv and tevkifat totals are not touched.
            for (int ix = 0; ix < iskontotablo.Rows.Count; ix++) {
                decimal toplamTutar = Convert.ToDecimal(iskontotablo.Rows[ix]["tutar"].ToString());
                decimal toplamTutarTL = toplamTutar;
                string iskontoOrani = iskontotablo.Rows[ix]["iskonto"].ToString();
                toplamTutar = toplamTutar - Zalsatia.iskontoHesapla(toplamTutar, iskontoOrani);
                iskontotablo.Rows[ix]["geneltoplamtutar"] = toplamTutar;

                decimal kdvOrani = Convert.ToDecimal(iskontotablo.Rows[ix]["kdvoran"].ToString());
                kdvOrani = kdvOrani / 100 + 1;
                decimal aratoplam = Math.Round(toplamTutar / kdvOrani, 2, MidpointRounding.AwayFromZero);
                iskontotablo.Rows[ix]["aratoplamtutar"] = aratoplam;
                decimal KDVHes = toplamTutar - aratoplam;
                iskontotablo.Rows[ix]["kdvtoplamtutar"] = KDVHes;
                toplamTutarTL = Math.Round(toplamTutarTL / kdvOrani, 2, MidpointRounding.AwayFromZero);
                iskontotablo.Rows[ix]["toplamtutar"] = toplamTutarTL;
                decimal iskontoTutar = toplamTutarTL - aratoplam;
                iskontotablo.Rows[ix]["iskontotutar"] = iskontoTutar;

                toplamtutar += Convert.ToDecimal(iskontotablo.Rows[ix]["toplamtutar"].ToString());
                iskontotutar += Convert.ToDecimal(iskontotablo.Rows[ix]["iskontotutar"].ToString());
                aratoplamtutar += Convert.ToDecimal(iskontotablo.Rows[ix]["aratoplamtutar"].ToString());
                kdvtoplamtutar += Convert.ToDecimal(iskontotablo.Rows[ix]["kdvtoplamtutar"].ToString());
                geneltoplamtutar += Convert.ToDecimal(iskontotablo.Rows[ix]["geneltoplamtutar"].ToString());
            }

            // The iskonto label combines line discounts with the footer discount shares. The kdv
            // label combines kdv, otv and oiv into one figure.
            label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(toplamtutar);
            label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(iskontotutar + altiskontotutar);
            label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar);
            label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(kdvtoplamtutar + otvtoplamtutar + oivtoplamtutar);
            label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(tevkifattoplamtutar);
            label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(geneltoplamtutar);

            // The grouping tables exist only for this calculation and are released before the
            // method returns.
            otvtablo.Dispose(); oivtablo.Dispose(); kdvtablo.Dispose(); tevkifattablo.Dispose(); iskontotablo.Dispose();
            // The three kur columns are shown only while at least one row has a kurfiyat value, as
            // found in the first loop.
            if (kurFiyatVar) {
                c1FlexGrid1.Cols["kurfiyat"].Visible = true;
                c1FlexGrid1.Cols["kurpt"].Visible = true;
                c1FlexGrid1.Cols["kur"].Visible = true;
            } else {
                c1FlexGrid1.Cols["kurfiyat"].Visible = false;
                c1FlexGrid1.Cols["kurpt"].Visible = false;
                c1FlexGrid1.Cols["kur"].Visible = false;
            }
            // Rows.Count-1 excludes the header row. With no data rows the label is hidden instead
            // of showing zero.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1) + " " + Zalsatia.dil.Get("Standart", "grid_satır");
            if (c1FlexGrid1.Rows.Count - 1 == 0) label_kalemsatir.Visible = false; else label_kalemsatir.Visible = true;
            // Restores the cursor set to WaitCursor at the start. This line is reached only when
            // no step above has thrown.
            Cursor.Current = Cursors.Default;
        }

    }
}
