/*
 * Validates the cell that was just edited in the order-line grid, rounds it, and rebuilds the
 * columns that depend on it within the same row. Quantity times unit price gives the line total.
 * Unit price and the currency price are converted into each other with the row's rate, using the
 * operator that Zalsatia.kurDegeriAl leaves in Zalsatia.kurIsareti. A rate edit is also copied to
 * every other row with the same kurpt and pt pair. All state passes through grid cells and
 * Zalsatia static fields, and the handler ends with listehesapla for every column except aciklama.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        /// <summary>
        /// Runs after any cell edit. Each branch handles one column by name, and only one branch
        /// can match per edit. A value that fails a check is replaced with
        /// Zalsatia.gridcelldegerDecimal, or with Zalsatia.gridcelldegerString for text-valued
        /// cells, before anything is derived from it.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            // Quantity branch. Each of the three checks reads the cell again, so a fallback value
            // written by one check is what the next check tests.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // The cell now holds the string result of miktarondalikbasamakAyarla, and later
                // Convert.ToDecimal calls parse that value.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total follows the quantity only when hesapyontem is "1"; under any other
                // value the existing toplamfiyat is kept.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // The total is rounded to two places with midpoints away from zero, for
                    // example 2.345 × 3 = 7.035 becomes 7.04.
                    decimal toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                }
            }
            // Unit price branch. Zero passes here, unlike quantity, because the third check is the
            // zero-or-greater one.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // The price is rounded to Ayar.paraOndalikBasamak places; with 2 places, 12.345
                // becomes 12.35.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                // Editing the price switches the row to hesapyontem 1, so later quantity edits
                // recompute the total. hambirimfiyat keeps a copy of the same unit price.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
                // The null test comes first because calling ToString on a null cell would throw.
                // The currency price is refreshed only when the row already has one.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The key is built as pt followed by kurpt, the reverse order of the
                        // kurfiyat and kur branches. kurIsareti is read right after this call, so
                        // the call must come first.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // "*" multiplies by the rate and "/" divides by it, for example 10 × 30.5
                        // = 305. With any other sign, kurfiyat keeps its old value.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }
            }
            // The tax rate is validated, but no total is derived from it.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                // A row in hesapyontem "2" gets its total recomputed from price and quantity and
                // is moved to hesapyontem 1.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    decimal toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
                }
            }
            // 255 is passed as the length argument to textuzunlukAyarla.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = (Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255));
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // The length is adjusted before iskontoDuzenle rewrites the text, and the
                // rewritten text is what iskontoKontrol tests.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = (Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255));
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                // A result of 2 from iskontoKontrol puts the text fallback in the cell.
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // A null cell is set to "" so that later ToString calls on it do not throw.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty otv cell skips every check and stays empty.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // The first two checks replace the value only on a result of 2, and the third
                    // on any result other than 1. The fallback is the text value, not the decimal
                    // one.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // A value above zero forces hesapyontem to 1 without recomputing toplamfiyat
                    // in this branch.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                // Follows the same rules as the otv branch, applied to oiv.
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
            // Currency price branch. The unit price is derived back from kurfiyat, which is the
            // reverse direction of the birimfiyat branch.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // birim starts at 0, so if kurIsareti is neither "*" nor "/", the unit price and
                // the total both become 0.
                decimal birim = 0;
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // For example, with "/" a kurfiyat of 305 and a rate of 30.5 give a unit price of
                // 10.
                if (Zalsatia.kurIsareti == "*") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birim;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
            }
            // Rate branch. The rate must be strictly above zero, which keeps the "/" divisions in
            // this branch from dividing by zero when the checks replace the value.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate is rounded with Ayar.kurOndalikBasamak, not the money precision used
                // for prices.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                // kurdtHazirla runs only when the rounded rate differs from the decimal fallback
                // value.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }
                // The edited row is recomputed from its own kurfiyat and the new rate, in the same
                // way as the kurfiyat branch.
                decimal birim = 0;
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birim;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;

                // The wait cursor stays on while every row of the grid is scanned.
                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at row 1 and skips the edited row.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    string pb = "";
                    try
                    {
                        // If reading kurpt throws, pb stays empty and the row is skipped.
                        pb = c1FlexGrid1[i, "kurpt"].ToString();
                    }
                    catch { }
                    if (pb != "" && c1FlexGrid1.Row != i)
                    {
                        // Only rows whose kurpt and pt both match the edited row take the new
                        // rate.
                        if (c1FlexGrid1[i, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                        {
                            // The accumulators are reset for each row, so a row with an
                            // unrecognised sign ends with a unit price and total of 0 rather than
                            // the previous row's figures.
                            birim = 0;
                            miktar = 0;
                            toplam = 0;
                            // The rate is copied before kurDegeriAl is called and before it is
                            // used in the price calculation.
                            c1FlexGrid1[i, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);
                            Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());
                            if (Zalsatia.kurIsareti == "*") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            if (Zalsatia.kurIsareti == "/") birim = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            c1FlexGrid1[i, "birimfiyat"] = birim;
                            miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                            toplam = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                            c1FlexGrid1[i, "toplamfiyat"] = toplam;
                            c1FlexGrid1[i, "hesapyontem"] = 1;
                            c1FlexGrid1[i, "kd"] = "h";
                            c1FlexGrid1[i, "hambirimfiyat"] = birim;
                        }
                    }
                }
                // The default cursor comes back only if the loop finishes; an exception inside it
                // leaves the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }

            // listehesapla also runs when the edited column matched none of the branches above.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();
        }
    }
}
