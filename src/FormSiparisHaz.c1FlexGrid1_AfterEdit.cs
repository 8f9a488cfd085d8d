/*
 * After a cell in the order grid is edited, the code checks the edited cell according to its
 * column name and recalculates the values in the same row that depend on it. Numeric cells go
 * through the Zalsatia check helpers. When a check fails, the cell gets back
 * Zalsatia.gridcelldegerDecimal or Zalsatia.gridcelldegerString, and the value is then rounded
 * using the Ayar precision settings. Price and rate edits convert between birimfiyat and kurfiyat
 * through Zalsatia.kurDegeriAl, which sets Zalsatia.kurIsareti to the operator to apply. These
 * edits also set hesapyontem, kd, hambirimfiyat and toplamfiyat. A kur edit is also copied to
 * every other row with the same kurpt/pt pair, and listehesapla then runs for every column except
 * aciklama.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Convert = System.Convert;
using System.Net.NetworkInformation;
using Image = System.Drawing.Image;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        /// <summary>
        /// Every block below compares the current column's name with a fixed string, so at most one
        /// block runs for a given edit; all reads and writes target c1FlexGrid1.Row.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)



        {
            // numara ve uzunluk kontrolleri & *
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // Each check that does not return 1 puts Zalsatia.gridcelldegerDecimal back into
                // the cell. The checks run in this order so the rounding below only ever receives
                // text that passed all three.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // The helper's result replaces the cell, so the total below is computed from the
                // adjusted quantity rather than from the typed text.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());


                // The total is recalculated from quantity only when the row's method is "1"; for
                // any other hesapyontem value the existing toplamfiyat stays unchanged.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    var birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Totals always use two decimals, whatever Ayar.paraOndalikBasamak is; for
                    // example 10.333 × 2.5 = 25.8325, which becomes 25.83.
                    var toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                }
            }

            // The unit price uses the zero-or-greater check, so 0 is accepted here, while miktar
            // and kur must be greater than zero.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // AwayFromZero rounds halves upward in magnitude; with two money decimals, 1.005
                // becomes 1.01 and -1.005 becomes -1.01.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                var birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                var toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                // Entering a unit price by hand puts the row on method 1 and marks it "h", and the
                // entered price is stored in hambirimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;

                // The currency price is refreshed only when the row already has one; the null test
                // comes first because calling ToString on a null cell would throw.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]!=null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The lookup key is pt followed by kurpt, the reverse of the kurfiyat and
                        // kur blocks, because here the conversion runs from birimfiyat towards
                        // kurfiyat.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // For example, with birimfiyat 100 and kur 2, "*" gives kurfiyat 200 and
                        // "/" gives 50; if kurIsareti is neither sign, kurfiyat keeps its old
                        // value.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }

            }

            // KDV accepts zero. A row on method "2" is moved to method 1 here, and its total is
            // rebuilt from the current unit price and quantity.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    var birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    var toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // The text and a limit of 255 go to the helper, and the helper's result replaces
                // the description.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }


            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                // The discount text is first shortened and reformatted by the helpers, and only
                // then validated.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                // If iskontoKontrol returns 2, the discount text is replaced with
                // Zalsatia.gridcelldegerString.
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;

                // If a helper leaves the cell null, it is set to an empty string so that later
                // ToString calls on this cell do not throw.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }


            // An empty ÖTV cell is allowed and skips every check. A failed check restores the
            // string backup instead of the decimal one. The first two checks reset the cell only
            // when the result is 2, while the third resets it on any result other than 1.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // A value above zero only sets hesapyontem to 1; the total is not recalculated
                    // in this block.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }

            // Follows the same rules as the otv block: empty is allowed, the string backup is used
            // on failure, and a positive value sets method 1.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }

            // A currency-price edit is turned back into a unit price with the kurpt+pt key. For
            // example, kurfiyat 50 with kur 2 and "*" gives birimfiyat 100, and a miktar of 3 then
            // gives toplamfiyat 300.00.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal birimfiyat;
                // Because birimfiyat starts at 0, if kurIsareti is neither "*" nor "/", the unit
                // price, the raw price and the total are all written as 0.
                birimfiyat = 0;

                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;

                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                var toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;

            }

            // The rate must be greater than zero, and it is rounded to Ayar.kurOndalikBasamak,
            // which is separate from the money precision used for prices.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);

                // kurdtHazirla is called only when the rounded rate differs from
                // Zalsatia.gridcelldegerDecimal.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    // Receives the new rate together with the row's kurpt and pt values.
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }

                decimal birimfiyat;
                birimfiyat = 0;

                // Recalculates the edited row's unit price from its kurfiyat and the new rate, in
                // the same way as the kurfiyat block.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;

                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                var toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;

                // After the edited row is updated, the new rate is copied to every other row that
                // uses the same currency pair; the wait cursor is shown while this loop runs.
                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at 1, so row 0 is never updated.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    string otvText = "";
                    // otvText holds the row's kurpt value. If kurpt is null, ToString throws, the
                    // catch leaves otvText empty, and the row is skipped.
                    try
                    {
                        otvText = c1FlexGrid1[i, "kurpt"].ToString();
                    }
                    catch { };

                    // The edited row is skipped because it was already recalculated above.
                    if (otvText != "" && c1FlexGrid1.Row != i)
                    {
                        if (c1FlexGrid1[i, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString())
                        {
                            // A row is updated only when both kurpt and pt match those of the
                            // edited row.
                            if (c1FlexGrid1[i, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                            {

                                birimfiyat = 0;

                                miktar = 0;
                                toplamfiyat = 0;

                                // Each matching row takes the edited row's rate, and then its own
                                // kurfiyat and miktar are used to rebuild its unit price, total
                                // and method fields, just as for the edited row.
                                c1FlexGrid1[i, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);

                                // The sign is looked up again for each row; because the pair
                                // matches the edited row, the result is the same operator.
                                Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());
                                if (Zalsatia.kurIsareti == "*") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                if (Zalsatia.kurIsareti == "/") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                                c1FlexGrid1[i, "birimfiyat"] = birimfiyat;

                                miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                                toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[i, "toplamfiyat"] = toplamfiyat;
                                c1FlexGrid1[i, "hesapyontem"] = 1;
                                c1FlexGrid1[i, "kd"] = "h";
                                c1FlexGrid1[i, "hambirimfiyat"] = birimfiyat;
                            }
                        }
                    }
                };
                // The cursor is set back once the loop has finished.
                Cursor.Current = Cursors.Default;
            }


            // The list-wide calculation runs after every edit except a description edit, so
            // changes to totals, taxes or discounts reach it.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();
        }

    }
}
