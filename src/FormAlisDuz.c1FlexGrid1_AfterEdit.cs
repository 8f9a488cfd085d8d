/*
 * Handles the end of a cell edit in the line-item grid of FormAlisDuz, acting only on the current
 * row and on the column that was just edited. Each column branch checks the new value with the
 * Zalsatia helpers and, on failure, puts back Zalsatia's saved grid value, then rounds it. Edits
 * to quantity, price, VAT, foreign price or rate recompute the row total as birimfiyat × miktar,
 * rounded to 2 places. Exchange-rate conversions first call Zalsatia.kurDegeriAl, which sets
 * Zalsatia.kurIsareti to say whether to multiply or divide. Editing the rate also copies it to
 * every other row with the same kurpt/pt pair, and every edit except aciklama ends with
 * listehesapla.
 */
using System;
using Hugin.POS.CompactPrinter.FP300;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using C1.C1Preview;
using System.Net.NetworkInformation;
using System.Management;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
		/// <summary>
		/// The column and row are read from c1FlexGrid1.Col and c1FlexGrid1.Row, not from e. Each
		/// branch tests a different column name, so at most one branch runs per edit before the
		/// final listehesapla call.
		/// </summary>
		private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            // Quantity must pass numaraSifirdanBuyuk, so zero is rejected here, while price, VAT
            // and foreign price accept zero.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // The checks run in sequence, and each one reads the cell as left by the previous
                // check. Any failure resets the cell to Zalsatia.gridcelldegerDecimal, so the
                // later checks and rounding see that value.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal; 
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // The quantity's decimal places are set by Zalsatia.miktarondalikbasamakAyarla,
                // not by Ayar, and the result replaces the cell.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total is refreshed here only for rows whose hesapyontem cell reads "1"; for
                // any other value toplamfiyat keeps its old value.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    decimal birimFiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Totals use a fixed 2 decimals, not Ayar.paraOndalikBasamak. Example: 12.345
                    // × 3 = 37.035, which rounds away from zero to 37.04.
                    decimal toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamFiyat;                
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                // The same check-then-reset chain as quantity, with zero allowed as a price.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal; 
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal birimFiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamFiyat;
                // After a price edit the row is set to hesapyontem 1 and kd "h", and the rounded
                // price is kept in hambirimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimFiyat;

                // The foreign price is recalculated only if the row already has a non-null,
                // non-empty kurfiyat; rows without one are left alone.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The lookup key here is pt followed by kurpt, the reverse of the kurpt+pt
                        // key used when converting foreign price back to unit price.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // If kurIsareti is neither "*" nor "/", kurfiyat is not changed. Example:
                        // birimfiyat 100 and kur 4 with "/" gives kurfiyat 25.00.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }
            }
            // VAT is checked with the same chain but is not rounded.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal; 
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                // Only a row with hesapyontem "2" gets its total recomputed here and is moved to
                // method 1; other rows rely on listehesapla.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal birimFiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    decimal toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamFiyat;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimFiyat;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // The description is passed through textuzunlukAyarla with a limit of 255.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                // Discount text is length-adjusted first, then reformatted by iskontoDuzenle, and
                // only then checked.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                // An iskontoKontrol result of 2 puts back the saved string value
                // Zalsatia.gridcelldegerString.
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) ==2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // A null discount cell is stored as an empty string, so later ToString calls on it
                // cannot meet null.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty ÖTV cell is accepted as is and skips all checks.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // The first two checks reset only on a result of 2, while the non-negative
                    // check resets on any result other than 1.
                    if(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // A ÖTV value above zero switches the row to hesapyontem 1; a zero value
                    // leaves the method unchanged.
                    if(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                // ÖİV is handled the same way as ÖTV: empty is allowed, a reset uses the saved
                // string value, and a positive value sets method 1.
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
            // Editing the foreign price drives the unit price, which is the opposite direction
            // from the birimfiyat branch.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal; 
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal birimFiyat;
                // birimFiyat starts at 0, so if kurIsareti is neither "*" nor "/" the unit price
                // and total both become 0.
                birimFiyat = 0;
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // Example: kurfiyat 25 and kur 4 with "*" gives birimfiyat 100.00; with miktar 2,
                // toplamfiyat becomes 200.00.
                if (Zalsatia.kurIsareti == "*") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimFiyat;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamFiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimFiyat;
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal; 
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate must be greater than zero, which keeps the "/" conversions below from
                // dividing by zero.
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate is rounded to Ayar.kurOndalikBasamak, which is separate from the money
                // precision used for prices.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);

                // The rate is passed to kurdtHazirla only when the rounded value differs from
                // Zalsatia.gridcelldegerDecimal. A value equal to it is not passed on.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }

                decimal birimFiyat;
                birimFiyat = 0;
                // Recomputes this row's unit price from its foreign price and the new rate, in the
                // same way as the kurfiyat branch.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimFiyat;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamFiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimFiyat;

                // The wait cursor covers the loop over all rows that applies the new rate.
                Cursor.Current = Cursors.WaitCursor;

                // Starts at row 1, so row 0 is never updated.
                for (int k = 1; k < c1FlexGrid1.Rows.Count; k++)
                {
                    string kurPt = "";
                    // Any exception while reading kurpt leaves kurPt empty, so that row is
                    // skipped.
                    try
                    {
                        kurPt = c1FlexGrid1[k, "kurpt"].ToString();
                    }
                    catch
                    {

                    }

                    // Rows without a kurpt and the row being edited are skipped; the edited row
                    // was already updated above.
                    if (kurPt != "" && c1FlexGrid1.Row != k)
                    {

                        // A row receives the new rate only if both its kurpt and its pt match the
                        // edited row's.
                        if (c1FlexGrid1[k, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[k, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                        {
                            // Resets the working values so nothing carries over from the previous
                            // row or from the edited row.
                            birimFiyat = 0;
                            miktar = 0;
                            toplamFiyat = 0;
                            // Copies the edited rate into the matching row, then recalculates that
                            // row's unit price, total and flags from its own kurfiyat and miktar.
                            c1FlexGrid1[k, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);
                            Zalsatia.kurDegeriAl(c1FlexGrid1[k, "kurpt"].ToString() + c1FlexGrid1[k, "pt"].ToString());
                            if (Zalsatia.kurIsareti == "*") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[k, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[k, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            if (Zalsatia.kurIsareti == "/") birimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[k, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[k, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            
                            c1FlexGrid1[k, "birimfiyat"] = birimFiyat;
                            miktar = Convert.ToDecimal(c1FlexGrid1[k, "miktar"].ToString());
                            toplamFiyat = Math.Round(birimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                            c1FlexGrid1[k, "toplamfiyat"] = toplamFiyat;
                            c1FlexGrid1[k, "hesapyontem"] = 1;
                            c1FlexGrid1[k, "kd"] = "h";
                            c1FlexGrid1[k, "hambirimfiyat"] = birimFiyat;

                        }
                    }
                }


                // Restores the normal cursor after the propagation loop.
                Cursor.Current = Cursors.Default;
            }

            // Every edit except a description change ends with listehesapla, so results on the
            // form reflect the updated cells.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();
        }

    }
}
