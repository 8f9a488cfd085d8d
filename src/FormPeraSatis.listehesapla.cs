/*
 * Recalculates every line of the sales grid c1FlexGrid1 and the sale's grand total, sets the sale
 * button states, and loads the hizlisatis list into c1FlexGrida1. listehesapla works in passes. It
 * first fills each row's amounts by its hesapyontem (1 or 2) and an optional second-price column.
 * It then sums rows into temporary DataTables grouped by rate, so the percentage rounding happens
 * once per group rather than once per row. It writes the result to geneltoplam_public and
 * label_tutar before calling paraUstu. sorguay1 binds the query result first, then calls gray1haz
 * to label and hide columns by name.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Rewrites the computed columns of each grid row, then rebuilds the totals from grouped
        /// sums rather than from the rows' own geneltoplam values, so the displayed total can
        /// differ by cents from the sum of the row totals.
        /// </summary>
        private void
        listehesapla()
        {
            // Row 0 is the fixed header row, so data rows start at 1; the item count shown at the
            // end is likewise Rows.Count - 1.
            for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
            {
                // Method 1 treats toplamfiyat as the net amount and adds the otv, oiv and kdv
                // percentages on top.
                if (c1FlexGrid1[x, "hesapyontem"].ToString() == "1")  //liste de yazsın seçenekli hesaplama
                {

                    // toplamfiyat is stored as display text, so it goes through
                    // Zalsatia.gruplandirmayiKaldir before Convert.ToDecimal can parse it.
                    decimal ornektutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[x, "toplamfiyat"].ToString()));
                    string ornekisko = c1FlexGrid1[x, "iskonto"].ToString();
                    decimal iskonto2 = Zalsatia.iskontoHesapla(ornektutar, ornekisko);
                    c1FlexGrid1[x, "iskontotutar"] = iskonto2;  //1 iskonto
                    decimal altitoplamiskonto = Convert.ToDecimal(c1FlexGrid1[x, "altiskontotutar"].ToString()); //hesapla altı toplam iskonto
                    // Example: toplamfiyat 100, an iskonto that yields 10 and altiskontotutar 5
                    // give aratoplam 85.00.
                    decimal aratutar2 = Math.Round(ornektutar - iskonto2 - altitoplamiskonto, 2, MidpointRounding.AwayFromZero);

                    c1FlexGrid1[x, "aratoplam"] = aratutar2;

                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[x, "kdv"].ToString());

                    decimal otvtutar = 0;
                    // An otv cell that is null or empty leaves otvtutar at 0. Otherwise it is a
                    // percentage of aratoplam, e.g. 85 at 10 gives 8.50.
                    if (c1FlexGrid1[x, "otv"] != null && c1FlexGrid1[x, "otv"].ToString() != "")
                    {
                        decimal otv = Convert.ToDecimal(c1FlexGrid1[x, "otv"].ToString());
                        otvtutar = Math.Round(((aratutar2 / 100) * otv), 2, MidpointRounding.AwayFromZero);
                    }
                    c1FlexGrid1[x, "otvtutar"] = otvtutar;

                    decimal oivtutar = 0;
                    // Same rule as otv: an empty oiv cell means no amount.
                    if (c1FlexGrid1[x, "oiv"] != null && c1FlexGrid1[x, "oiv"].ToString() != "")
                    {
                        decimal oiv = Convert.ToDecimal(c1FlexGrid1[x, "oiv"].ToString());
                        oivtutar = Math.Round(((aratutar2 / 100) * oiv), 2, MidpointRounding.AwayFromZero);
                    }

                    c1FlexGrid1[x, "oivtutar"] = oivtutar;

                    // With otv_mod or oiv_mod set to 2, those amounts join the kdv base. Example:
                    // 85 + 8.50 = 93.50 at kdv 20 gives kdvtutar 18.70; otherwise kdv is taken on
                    // 85 alone, giving 17.00.
                    decimal aratutar3 = aratutar2;
                    if (Ayar.otv_mod == 2) aratutar3 += otvtutar;
                    if (Ayar.oiv_mod == 2) aratutar3 += oivtutar;
                    decimal kdvtutar = Math.Round(((aratutar3 / 100) * kdv), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[x, "kdvtutar"] = kdvtutar;

                    // The tevkifat portion is computed from the kdv amount only and is subtracted
                    // from the row's total.
                    decimal tekilkalemhestev = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[x, "tevkifat"].ToString());
                    c1FlexGrid1[x, "tevkifattutar"] = tekilkalemhestev;

                    // Continuing the example with no oiv and no tevkifat: 85 + 8.50 + 0 + 18.70 -
                    // 0 = 112.20.
                    c1FlexGrid1[x, "geneltoplam"] = aratutar2 + otvtutar + oivtutar + kdvtutar - tekilkalemhestev;
                }
                // Method 2 treats hambirimfiyat as a price that already contains kdv and works
                // backward to the net amounts; otv and oiv are not applied.
                if (c1FlexGrid1[x, "hesapyontem"].ToString() == "2") //Birim Fiyattan yanıl KDV içinden hesaplama
                {
                    decimal birfiyat = Convert.ToDecimal(c1FlexGrid1[x, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[x, "miktar"].ToString());
                    // The gross amount is rounded to 2 places before the discount, so the discount
                    // works on the same figure that the grouped totals pass later recomputes.
                    decimal araToplamTutar = Math.Round(birfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal hamTutar = araToplamTutar;
                    string iskonto1 = c1FlexGrid1[x, "iskonto"].ToString();
                    araToplamTutar -= Zalsatia.iskontoHesapla(araToplamTutar, iskonto1);

                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[x, "kdv"].ToString());
                    // The percentage becomes a divisor: kdv 20 gives 1.20. A discounted gross of
                    // 120 then gives aratoplam 100.00.
                    kdv = (kdv / 100) + 1;
                    decimal aratutar = Math.Round(araToplamTutar / kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[x, "aratoplam"] = aratutar;

                    // kdvtutar is taken as the difference rather than computed separately, so
                    // aratoplam + kdvtutar always equals the discounted gross with no rounding
                    // gap.
                    decimal kdvtutar = araToplamTutar - aratutar;
                    c1FlexGrid1[x, "kdvtutar"] = kdvtutar;

                    // The undiscounted gross is also converted to net, so iskontotutar is a
                    // net-of-kdv figure. Example: gross 150 with a 20% discount gives 120, net
                    // 100.00, and a net undiscounted amount of 125.00, so iskontotutar is 25.00.
                    hamTutar = Math.Round(hamTutar / kdv, 2, MidpointRounding.AwayFromZero);
                    decimal iskonto = hamTutar - aratutar;
                    c1FlexGrid1[x, "iskontotutar"] = iskonto;

                    // toplamfiyat is overwritten here with the net undiscounted amount, replacing
                    // whatever the row held.
                    c1FlexGrid1[x, "toplamfiyat"] = hamTutar;
                    // The unit price is rounded to the configured money precision, not to 2
                    // places. A miktar of 0 takes it from the raw unit price instead.
                    decimal birimfiyat = Math.Round(miktar != 0m ? hamTutar / miktar : birfiyat / kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[x, "birimfiyat"] = birimfiyat;
                    // Method 2 rows carry no otv or oiv, and geneltoplam is the discounted gross
                    // itself; tevkifattutar is not written in this branch.
                    c1FlexGrid1[x, "otvtutar"] = 0;
                    c1FlexGrid1[x, "oivtutar"] = 0;
                    c1FlexGrid1[x, "geneltoplam"] = araToplamTutar;
                }

                // A second unit price is needed only when the row's fiyat2pt differs from the
                // sale's price type in comboBox_pt. It is derived from the net amount per unit,
                // aratoplam / miktar.
                if (comboBox_pt.Text != c1FlexGrid1[x, "fiyat2pt"].ToString()) //2 fiyat hesabı
                {
                    decimal birimfiyatkz = 0;
                    decimal birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[x, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // The converted price keeps at least 4 decimal places; a paraOndalikBasamak of
                    // 2 becomes 4, while 5 stays 5.
                    byte paraondalik = Ayar.paraOndalikBasamak; if (paraondalik < 4) paraondalik = 4;

                    // kurDegeriAl receives the two price types joined as one string and leaves its
                    // result in Zalsatia.kurIsareti and Zalsatia.kurDegeri, which the next two
                    // lines read. If the sign is neither "*" nor "/", birimfiyatkz stays 0.
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + c1FlexGrid1[x, "fiyat2pt"].ToString());
                    if (Zalsatia.kurIsareti == "*") birimfiyatkz = Math.Round((birimfiyat * Zalsatia.kurDegeri), paraondalik, MidpointRounding.AwayFromZero); //2 fiyat hesaplama *
                    if (Zalsatia.kurIsareti == "/") birimfiyatkz = Math.Round((birimfiyat / Zalsatia.kurDegeri), paraondalik, MidpointRounding.AwayFromZero); //2 fiyat hesaplama /
                    c1FlexGrid1[x, "birimfiyatkz"] = birimfiyatkz;

                }
                else
                {
                    // When both price types match, the second price is blanked instead of
                    // repeating the first.
                    c1FlexGrid1[x, "birimfiyatkz"] = "";
                }



            }//for

            // Second phase: only hesapyontem 1 rows feed these running totals here; method 2 rows
            // are added near the end through kdviskonmatrah.
            decimal toplamtutar = 0;
            decimal toplamiskon = 0;
            decimal toplamaltiskon = 0;
            decimal toplamara = 0;
            decimal toplamotv = 0;
            decimal toplamoiv = 0;
            decimal toplamkdv = 0;
            decimal toplamtev = 0;
            decimal toplamgener = 0;
            bool bulunduotv = false; bool bulundukdv = false;
            // Columns added by name only hold strings, so every stored amount is converted back
            // with Convert.ToDecimal. Rates are matched as text, so "18" and "18.00" would form
            // separate groups.
            DataTable otvmatrah = new DataTable();
            otvmatrah.Columns.Add("otvoran");
            otvmatrah.Columns.Add("otvmatrah");
            otvmatrah.Columns.Add("otvtutar");
            DataTable oivmatrah = new DataTable();
            oivmatrah.Columns.Add("oivoran");
            oivmatrah.Columns.Add("oivmatrah");
            oivmatrah.Columns.Add("oivtutar");
            DataTable kdvmatrah = new DataTable();
            kdvmatrah.Columns.Add("kdvoran");
            kdvmatrah.Columns.Add("kdvmatrah");
            kdvmatrah.Columns.Add("kdvtutar");
            DataTable tevkifatmatrah = new DataTable();
            tevkifatmatrah.Columns.Add("kdvoran");
            tevkifatmatrah.Columns.Add("kdvmatrah");
            tevkifatmatrah.Columns.Add("tevkifat");
            tevkifatmatrah.Columns.Add("hestevkifat");
            DataTable kdviskonmatrah = new DataTable();
            kdviskonmatrah.Columns.Add("kdvoran");
            kdviskonmatrah.Columns.Add("iskonto");
            kdviskonmatrah.Columns.Add("tutar");
            kdviskonmatrah.Columns.Add("toplamtutar");
            kdviskonmatrah.Columns.Add("iskontotutar");
            kdviskonmatrah.Columns.Add("aratoplamtutar");
            kdviskonmatrah.Columns.Add("kdvtoplamtutar");
            kdviskonmatrah.Columns.Add("geneltoplamtutar");
            for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
            {
                if (c1FlexGrid1[x, "hesapyontem"].ToString() == "1")
                {
                    toplamtutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[x, "toplamfiyat"].ToString()));
                    toplamiskon += Convert.ToDecimal(c1FlexGrid1[x, "iskontotutar"].ToString());
                    toplamaltiskon += Convert.ToDecimal(c1FlexGrid1[x, "altiskontotutar"].ToString());
                    toplamara += Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                    if (c1FlexGrid1[x, "otv"] != null && c1FlexGrid1[x, "otv"].ToString() != "")
                    {
                        // The same flag is reused for the oiv grouping below and reset before each
                        // search.
                        bulunduotv = false;
                        for (int y = 0; y < otvmatrah.Rows.Count; y++)
                        {
                            if (otvmatrah.Rows[y]["otvoran"].ToString() == c1FlexGrid1[x, "otv"].ToString())
                            {
                                // Rows with the same otv rate pool their aratoplam. Example: two
                                // rows of 0.25 at 10 would round to 0.03 each per row, but grouped
                                // they give 0.50 × 10% = 0.05.
                                otvmatrah.Rows[y]["otvmatrah"] = Convert.ToDecimal(otvmatrah.Rows[y]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                                bulunduotv = true;
                            }
                        }
                        if (!bulunduotv)
                        {
                            DataRow row2 = otvmatrah.NewRow();
                            row2["otvoran"] = c1FlexGrid1[x, "otv"].ToString();
                            row2["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                            otvmatrah.Rows.Add(row2);
                        }
                    }

                    if (c1FlexGrid1[x, "oiv"] != null && c1FlexGrid1[x, "oiv"].ToString() != "")
                    {
                        bulunduotv = false;
                        for (int y = 0; y < oivmatrah.Rows.Count; y++)
                        {
                            if (oivmatrah.Rows[y]["oivoran"].ToString() == c1FlexGrid1[x, "oiv"].ToString())
                            {
                                oivmatrah.Rows[y]["oivmatrah"] = Convert.ToDecimal(oivmatrah.Rows[y]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                                bulunduotv = true;
                            }
                        }
                        if (!bulunduotv)
                        {
                            DataRow row2 = oivmatrah.NewRow();
                            row2["oivoran"] = c1FlexGrid1[x, "oiv"].ToString();
                            row2["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                            oivmatrah.Rows.Add(row2);
                        }
                    }

                    // The kdv base for each row follows the same otv_mod and oiv_mod rule as the
                    // first pass, using the otvtutar and oivtutar already written to the row.
                    decimal aratutar = Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                    if (Ayar.otv_mod == 2) aratutar += Convert.ToDecimal(c1FlexGrid1[x, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) aratutar += Convert.ToDecimal(c1FlexGrid1[x, "oivtutar"].ToString());


                    bulundukdv = false; //kdv yi hesapla
                    for (int y = 0; y < kdvmatrah.Rows.Count; y++)
                    {
                        if (kdvmatrah.Rows[y]["kdvoran"].ToString() == c1FlexGrid1[x, "kdv"].ToString())
                        {
                            kdvmatrah.Rows[y]["kdvmatrah"] = Convert.ToDecimal(kdvmatrah.Rows[y]["kdvmatrah"]) + aratutar;
                            bulundukdv = true;
                        }
                    }
                    if (!bulundukdv)
                    {
                        DataRow row2 = kdvmatrah.NewRow();
                        row2["kdvoran"] = c1FlexGrid1[x, "kdv"].ToString();
                        row2["kdvmatrah"] = aratutar;
                        kdvmatrah.Rows.Add(row2);
                    }

                }//if
            }//for toplamı hesapla
            // Each group's amount is rounded to 2 places once; the rounded figures are what get
            // summed.
            for (int y = 0; y < otvmatrah.Rows.Count; y++)
            {
                otvmatrah.Rows[y]["otvtutar"] = Math.Round((Convert.ToDecimal(otvmatrah.Rows[y]["otvmatrah"]) * Convert.ToDecimal(otvmatrah.Rows[y]["otvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamotv += Convert.ToDecimal(otvmatrah.Rows[y]["otvtutar"]);
            }
            for (int y = 0; y < oivmatrah.Rows.Count; y++)
            {
                oivmatrah.Rows[y]["oivtutar"] = Math.Round((Convert.ToDecimal(oivmatrah.Rows[y]["oivmatrah"]) * Convert.ToDecimal(oivmatrah.Rows[y]["oivoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamoiv += Convert.ToDecimal(oivmatrah.Rows[y]["oivtutar"]);
            }

            // Same per-group rounding for kdv, giving toplamkdv for method 1 rows.
            for (int y = 0; y < kdvmatrah.Rows.Count; y++)
            {

                kdvmatrah.Rows[y]["kdvtutar"] = Math.Round((Convert.ToDecimal(kdvmatrah.Rows[y]["kdvmatrah"]) * Convert.ToDecimal(kdvmatrah.Rows[y]["kdvoran"]) / 100), 2, MidpointRounding.AwayFromZero);
                toplamkdv += Convert.ToDecimal(kdvmatrah.Rows[y]["kdvtutar"]);
            }

            // This pass covers rows of both methods. It skips any row whose tevkifat text equals
            // the localized tevkifatyok string, and it groups by the pair of kdv rate and tevkifat
            // value.
            for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
            {
                if (c1FlexGrid1[x, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    decimal aratutar = Convert.ToDecimal(c1FlexGrid1[x, "aratoplam"].ToString());
                    // The base is built the same way as the kdv base, so a tevkifat group's kdv
                    // matches the kdv that row contributed.
                    if (Ayar.otv_mod == 2) aratutar += Convert.ToDecimal(c1FlexGrid1[x, "otvtutar"].ToString());
                    if (Ayar.oiv_mod == 2) aratutar += Convert.ToDecimal(c1FlexGrid1[x, "oivtutar"].ToString());
                    bulundukdv = false;
                    for (int y = 0; y < tevkifatmatrah.Rows.Count; y++)
                    {
                        if (tevkifatmatrah.Rows[y]["kdvoran"].ToString() == c1FlexGrid1[x, "kdv"].ToString() && tevkifatmatrah.Rows[y]["tevkifat"].ToString() == c1FlexGrid1[x, "tevkifat"].ToString())
                        {
                            tevkifatmatrah.Rows[y]["kdvmatrah"] = Convert.ToDecimal(tevkifatmatrah.Rows[y]["kdvmatrah"]) + aratutar;
                            bulundukdv = true;
                        }
                    }
                    if (!bulundukdv)
                    {
                        DataRow row2 = tevkifatmatrah.NewRow();
                        row2["kdvoran"] = c1FlexGrid1[x, "kdv"].ToString();
                        row2["kdvmatrah"] = aratutar;
                        row2["tevkifat"] = c1FlexGrid1[x, "tevkifat"].ToString();
                        tevkifatmatrah.Rows.Add(row2);
                    }

                }
            }
            for (int y = 0; y < tevkifatmatrah.Rows.Count; y++)
            {
                // The kdvmatrah column is overwritten with the group's kdv amount, base × rate /
                // 100, because tevkifatHesapla works from a kdv amount and not from a base.
                tevkifatmatrah.Rows[y]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevkifatmatrah.Rows[y]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevkifatmatrah.Rows[y]["kdvoran"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);

                tevkifatmatrah.Rows[y]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevkifatmatrah.Rows[y]["kdvmatrah"].ToString()), tevkifatmatrah.Rows[y]["tevkifat"].ToString());
                toplamtev += Convert.ToDecimal(tevkifatmatrah.Rows[y]["hestevkifat"].ToString());
            }



            // The grand total so far is aratoplam plus kdv net of tevkifat, plus otv and oiv, all
            // taken from the group sums.
            toplamgener = toplamara + (toplamkdv - toplamtev) + toplamotv + toplamoiv;

            // Method 2 rows are grouped by kdv rate and iskonto text, and their rounded gross
            // amounts are summed, so each discount is applied once per group.
            for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
            {
                if (c1FlexGrid1[x, "hesapyontem"].ToString() == "2")
                {
                    decimal birfiyat = Convert.ToDecimal(c1FlexGrid1[x, "hambirimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[x, "miktar"].ToString());
                    decimal ornek = Math.Round(birfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    bulundukdv = false;
                    for (int y = 0; y < kdviskonmatrah.Rows.Count; y++)
                    {
                        if (kdviskonmatrah.Rows[y]["kdvoran"].ToString() == c1FlexGrid1[x, "kdv"].ToString() && kdviskonmatrah.Rows[y]["iskonto"].ToString() == c1FlexGrid1[x, "iskonto"].ToString())
                        {
                            kdviskonmatrah.Rows[y]["tutar"] = Convert.ToDecimal(kdviskonmatrah.Rows[y]["tutar"]) + ornek;
                            bulundukdv = true;
                        }
                    }
                    if (!bulundukdv)
                    {
                        DataRow row2 = kdviskonmatrah.NewRow();
                        row2["kdvoran"] = c1FlexGrid1[x, "kdv"].ToString();
                        row2["iskonto"] = c1FlexGrid1[x, "iskonto"].ToString();
                        row2["tutar"] = ornek;
                        kdviskonmatrah.Rows.Add(row2);
                    }
                }
            }
            // Each group repeats the method 2 back-calculation from the first pass. Its results
            // are added to the same running totals, and the discounted gross goes straight into
            // toplamgener.
            for (int y = 0; y < kdviskonmatrah.Rows.Count; y++)
            {
                decimal ornektutar = Convert.ToDecimal(kdviskonmatrah.Rows[y]["tutar"].ToString());
                decimal ornek2 = ornektutar;
                string iskonto1 = kdviskonmatrah.Rows[y]["iskonto"].ToString();
                ornektutar -= Zalsatia.iskontoHesapla(ornektutar, iskonto1);
                kdviskonmatrah.Rows[y]["geneltoplamtutar"] = ornektutar;
                decimal kdv = Convert.ToDecimal(kdviskonmatrah.Rows[y]["kdvoran"].ToString());
                kdv = (kdv / 100) + 1;
                // Example: a group gross of 240 with a 50% iskonto gives 120, which at kdv 20
                // splits into 100.00 net and 20.00 kdv.
                decimal ornekaratoplam = Math.Round(ornektutar / kdv, 2, MidpointRounding.AwayFromZero);
                kdviskonmatrah.Rows[y]["aratoplamtutar"] = ornekaratoplam;
                decimal kdvtutar = ornektutar - ornekaratoplam;
                kdviskonmatrah.Rows[y]["kdvtoplamtutar"] = kdvtutar;
                // The undiscounted gross 240 / 1.20 = 200.00, so this group adds 200.00 to
                // toplamtutar and 100.00 to toplamiskon.
                ornek2 = Math.Round(ornek2 / kdv, 2, MidpointRounding.AwayFromZero);
                kdviskonmatrah.Rows[y]["toplamtutar"] = ornek2;
                decimal iskontotutar = ornek2 - ornekaratoplam;
                kdviskonmatrah.Rows[y]["iskontotutar"] = iskontotutar;

                toplamtutar += Convert.ToDecimal(kdviskonmatrah.Rows[y]["toplamtutar"].ToString());
                toplamiskon += Convert.ToDecimal(kdviskonmatrah.Rows[y]["iskontotutar"].ToString());
                toplamara += Convert.ToDecimal(kdviskonmatrah.Rows[y]["aratoplamtutar"].ToString());
                toplamkdv += Convert.ToDecimal(kdviskonmatrah.Rows[y]["kdvtoplamtutar"].ToString());
                toplamgener += Convert.ToDecimal(kdviskonmatrah.Rows[y]["geneltoplamtutar"].ToString());
            }

            // The total is stored in geneltoplam_public before paraUstu runs.
            geneltoplam_public = toplamgener;
            label_tutar.Text = Zalsatia.paraformatliGosterim2(toplamgener);
            // Setting Left from the label's width keeps its right edge 170 pixels from the form's
            // right edge as the text length changes.
            label_tutar.Left = this.Width - 170 - label_tutar.Width;
            // The grouping tables exist only for this calculation and are released here.
            otvmatrah.Dispose();
            oivmatrah.Dispose();
            kdvmatrah.Dispose();
            tevkifatmatrah.Dispose();
            kdviskonmatrah.Dispose();
            paraUstu();
            // The count leaves out the header row, and the label is hidden when the grid has no
            // items.
            label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1) + " " + Zalsatia.dil.Get("Standart", "grid_satır");
            if (c1FlexGrid1.Rows.Count - 1 == 0) label_kalemsatir.Visible = false; else label_kalemsatir.Visible = true;


        }
        /// <summary>
        /// Clears the grid selection, which is why button_secsil is disabled, and sets the sale
        /// actions from whether any item rows exist. comboBox_pt can be changed only while the grid
        /// holds just its header row, so the price type cannot change under existing lines.
        /// </summary>
        private void gr1butondurum()
        {
            c1FlexGrid1.Row = -1;
            button_secsil.Enabled = false;
            // A Rows.Count of 1 means only the header row is present.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                button_nakitsatis.Enabled = false;
                button_kkartisatis.Enabled = false;
                button_parcali.Enabled = false;
                button_veresiye.Enabled = false;
                button_iskonto.Enabled = false;
                button_tumsil.Enabled = false;
                comboBox_pt.Enabled = true;
            }
            else
            {
                button_nakitsatis.Enabled = true;
                button_kkartisatis.Enabled = true;
                button_parcali.Enabled = true;
                button_veresiye.Enabled = true;
                button_iskonto.Enabled = true;
                button_tumsil.Enabled = true;
                comboBox_pt.Enabled = false;
            }
        }
        /// <summary>
        /// Loads the hizlisatis list into c1FlexGrida1 and resets its selection and editing
        /// buttons. The wait cursor is shown only for the duration of the query.
        /// </summary>
        private void sorguay1()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The connection attaches the company data file, found under the data folder beside
            // the executable, to the named LocalDB instance.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security = True; Connect Timeout = 30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new System.Data.DataTable();
            // kodno and adi come from urunler through correlated subqueries on urunid, and the
            // resim code is shown as localized text. A code outside 0 to 5 matches no WHEN branch
            // and yields NULL.
            var da = new SqlDataAdapter("select (select kodno from urunler where urunler.id=hizlisatis.urunid) as kodno, (select adi from urunler where urunler.id=hizlisatis.urunid) as adi, (CASE resim WHEN 0 THEN @resim0 WHEN 1 THEN @resim1 WHEN 2 THEN @resim2 WHEN 3 THEN @resim3 WHEN 4 THEN @resim4 WHEN 5 THEN @resim5 END) AS resim, sira,urunid,id from hizlisatis order by sira", baglanti);
            // The labels are passed as parameters rather than built into the SQL text.
            da.SelectCommand.Parameters.AddWithValue("@resim0", Zalsatia.dil.Get("Standart", "resim_yok"));
            da.SelectCommand.Parameters.AddWithValue("@resim1", Zalsatia.dil.Get("Standart", "resim") + " 1");
            da.SelectCommand.Parameters.AddWithValue("@resim2", Zalsatia.dil.Get("Standart", "resim") + " 2");
            da.SelectCommand.Parameters.AddWithValue("@resim3", Zalsatia.dil.Get("Standart", "resim") + " 3");
            da.SelectCommand.Parameters.AddWithValue("@resim4", Zalsatia.dil.Get("Standart", "resim") + " 4");
            da.SelectCommand.Parameters.AddWithValue("@resim5", Zalsatia.dil.Get("Standart", "resim") + " 5");
            da.Fill(dt);

            // The grid must be bound before gray1haz, which addresses columns by name and so needs
            // these columns to exist.
            c1FlexGrida1.DataSource = dt;
            gray1haz();
            da.Dispose();
            baglanti.Close();
            // With no row selected, every button that acts on the selected entry is disabled.
            c1FlexGrida1.Row = -1;
            buttona_sil.Enabled = false;
            buttona_duzenle.Enabled = false;
            buttona_yukari.Enabled = false;
            buttona_asagi.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes localized header texts into row 0 and centres the fixed-row text. It hides urunid
        /// and id, which stay in the bound data but are not displayed, then applies
        /// Zalsatia.gridsutunolcuoku with the key c_c_hizlisatisayar.
        /// </summary>
        void gray1haz()
        {
            c1FlexGrida1[0, "kodno"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "gra1_kodno");
            c1FlexGrida1[0, "adi"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "gra1_adi");
            c1FlexGrida1[0, "resim"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "gra1_resim");
            c1FlexGrida1[0, "sira"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "gra1_sira");
            c1FlexGrida1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrida1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGrida1.Cols["urunid"].Visible = false;
            c1FlexGrida1.Cols["id"].Visible = false;

            Zalsatia.gridsutunolcuoku(c1FlexGrida1, "c_c_hizlisatisayar");


        }
    }
}
