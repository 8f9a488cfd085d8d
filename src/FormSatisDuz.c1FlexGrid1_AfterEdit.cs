/*
 * Handles the end of a cell edit in the sales grid of this form. It checks which column was
 * edited, validates the new value, and rounds it. It then recomputes the dependent cells of the
 * same row: unit price, currency price, total, and the hesapyontem, kd and hambirimfiyat markers.
 * A value that fails a check is replaced with Zalsatia.gridcelldegerDecimal or
 * Zalsatia.gridcelldegerString. Each currency conversion first calls Zalsatia.kurDegeriAl and then
 * reads the shared Zalsatia.kurIsareti, so that call must stay before the sign tests. A rate edit
 * is copied to every other row with the same kurpt and pt pair, and most edits end with a full
 * listehesapla recalculation.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using AxXtremeSkinFramework;
using Hugin.POS.CompactPrinter.FP300;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Linq.Expressions;

namespace WeldaFen
{
    public partial class FormSatisDuz: Form
    {
        /// <summary>
        /// Reads the edited cell through c1FlexGrid1.Row and c1FlexGrid1.Col rather than through e.
        /// The branches test distinct column names, so only the branch for the edited column does
        /// any work.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // The three checks run in order, and each one reads the cell after the previous
                // check may already have replaced it. Any result other than 1 resets the quantity.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // Passes the accepted quantity through miktarondalikbasamakAyarla before it is
                // used in any total.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total is recomputed only when hesapyontem holds "1"; otherwise toplamfiyat
                // keeps its old value after a quantity edit.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    decimal fiyat1 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar1 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Totals are always rounded to 2 places, away from zero. For example, a price
                    // of 0.125 times a quantity of 1 gives 0.13, and 1.25 times 3 gives 3.75.
                    decimal toplamfiyat1 = Math.Round(fiyat1 * miktar1, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat1;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                // Unlike quantity, a unit price of zero passes, because the third check allows
                // zero or greater.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // Rounds to Ayar.paraOndalikBasamak places. With 2 places, 10.005 becomes 10.01.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal fiyat2 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                decimal miktar2 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplamfiyat2 = Math.Round(fiyat2 * miktar2, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat2;
                // A direct price edit always marks the row hesapyontem 1 and kd "h", and stores
                // the rounded price in hambirimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat2;

                // The null test must come first, because calling ToString on a null cell would
                // throw. A row with no currency price skips the conversion.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The key is built as pt followed by kurpt, the reverse of the order used
                        // in the kurfiyat and kur branches. kurIsareti then decides whether the
                        // new unit price is multiplied or divided by kur to give kurfiyat.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // With "*" and kur 30, a unit price of 10 gives a kurfiyat of 300. If
                        // kurIsareti is neither "*" nor "/", kurfiyat stays unchanged.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                // A VAT edit recomputes the total only for rows with hesapyontem "2", and then
                // switches those rows to hesapyontem 1. Rows already at 1 keep their total.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal fiyat2 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar2 = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    decimal toplamfiyat2 = Math.Round(fiyat2 * miktar2, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat2;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat2;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // The description is passed through textuzunlukAyarla with 255 as its length
                // argument. This is the only branch that skips listehesapla at the end.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                // The discount text is normalised by iskontoDuzenle first, so iskontoKontrol
                // judges the normalised form.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // A null cell becomes an empty string, so later ToString calls on this cell do not
                // throw.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty excise cell is accepted as it is and skips every check.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // The first two checks reset the cell only on result 2, while the third resets
                    // it on any result other than 1.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // Only a value greater than zero switches the row to hesapyontem 1; zero
                    // leaves hesapyontem as it was.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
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
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // fiyat starts at zero. If kurIsareti is neither "*" nor "/", birimfiyat, the
                // total and hambirimfiyat all become 0.
                decimal fiyat = default(decimal);
                // The key is kurpt followed by pt, converting the currency price back to the unit
                // price. With "/" and kur 30, a kurfiyat of 300 gives a birimfiyat of 10.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = fiyat;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal topfiyat = Math.Round(fiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = topfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat;
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // A rate must be strictly greater than zero, unlike prices, which may be zero.
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // Rates are rounded to Ayar.kurOndalikBasamak places, separately from money
                // values.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]),Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                // kurdtHazirla receives the rate and the currency pair only when the rounded rate
                // differs from Zalsatia.gridcelldegerDecimal.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }
                decimal fiyat = default(decimal);
                // Recomputes the edited row from its own kurfiyat with the new rate, in the same
                // way as the kurfiyat branch.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = fiyat;
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplamfiyat = Math.Round(fiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat;

                // The wait cursor is shown while the new rate is applied to every other row.
                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at row index 1, so index 0 is never updated.
                for (int a = 1; a < c1FlexGrid1.Rows.Count; a++)
                {
                    string asa = "";
                    // ToString on an empty kurpt cell throws; the catch leaves asa empty, so that
                    // row is skipped.
                    try
                    {
                        asa = c1FlexGrid1[a, "kurpt"].ToString();
                    }
                    catch 
                    {
                    }
                    if (asa != "") 
                    {
                        // The edited row is skipped because it was recomputed above.
                        if(c1FlexGrid1.Row!=a){
                            // Only rows with exactly the same kurpt and pt pair as the edited row
                            // receive the new rate.
                            if (c1FlexGrid1[a, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[a, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                            {
                                // These reset before each matching row, so a row whose sign
                                // matches neither operator gets a birimfiyat of 0 rather than the
                                // previous row's value.
                                fiyat = 0;
                                miktar = 0;
                                toplamfiyat = 0;

                                // Copies the already rounded rate, so every matching row uses the
                                // same value.
                                c1FlexGrid1[a, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);
                                // The sign is looked up again for each row, using that row's own
                                // pair.
                                Zalsatia.kurDegeriAl(c1FlexGrid1[a, "kurpt"].ToString() + c1FlexGrid1[a, "pt"].ToString());
                                if (Zalsatia.kurIsareti == "*") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[a, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[a, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                if (Zalsatia.kurIsareti == "/") fiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[a, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[a, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[a, "birimfiyat"] = fiyat;
                                miktar = Convert.ToDecimal(c1FlexGrid1[a, "miktar"].ToString());
                                toplamfiyat = Math.Round(fiyat * miktar, 2, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[a, "toplamfiyat"] = toplamfiyat;
                                c1FlexGrid1[a, "hesapyontem"] = 1;
                                c1FlexGrid1[a, "kd"] = "h";
                                c1FlexGrid1[a, "hambirimfiyat"] = fiyat;
                            }                            
                        }
                    }
                }
                // Restores the normal cursor once every matching row has been rewritten.
                Cursor.Current = Cursors.Default;
            }
            // Every edit except a description edit triggers listehesapla after the row cells have
            // been updated.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama")listehesapla();
        }

   }
}
