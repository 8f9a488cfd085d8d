/*
 * Validates and normalises the cell just edited in an offer line grid, then recalculates that
 * row's prices. Only the edited column's block does work, and a value that fails a check is
 * replaced by the fallback Zalsatia keeps in gridcelldegerDecimal or gridcelldegerString. Editing
 * the base price (birimfiyat) recalculates the foreign-currency price (kurfiyat). Editing kurfiyat
 * or the rate (kur) recalculates birimfiyat, and a rate edit is copied to every other row with the
 * same currency pair. Edits to price columns set hesapyontem to 1, and listehesapla runs at the
 * end for every column except aciklama.
 */
#region

using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using File = System.IO.File;
using static System.Net.Mime.MediaTypeNames;
using System.Security.Policy;
using static WeldaFen.Zalsatia;
using System.Net.Http;

#endregion

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// The active column name picks the block. Each block reads and writes only
        /// c1FlexGrid1.Row, except the second kur block, which also writes other rows.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            
            // miktar must pass the numeric, length and greater-than-zero checks, so zero is
            // rejected, unlike birimfiyat and kdv.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" )
            {
                // The checks run in sequence: numeric, length, then greater than zero. Any failure
                // puts back Zalsatia.gridcelldegerDecimal, and the later checks then test that
                // value.
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                // The total is recomputed here only when hesapyontem is "1". Otherwise toplamfiyat
                // is left for listehesapla at the end of the handler.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    var fiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Totals are always rounded to 2 places, away from zero, whatever
                    // Ayar.paraOndalikBasamak is. For example, 12.50 × 3.333 = 41.6625 becomes
                    // 41.66.
                    var toplamTutar = Math.Round((fiyat * miktar), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamTutar;
                }
            }



            // Unlike miktar, birimfiyat accepts zero, because the last check is
            // numaraSifirVeyaSifirdanBuyuk.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;


                // The price is rounded to Ayar.paraOndalikBasamak places. With 2 places, 12.345
                // becomes 12.35, and the values read below are taken after this rounding.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);


                var fiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                var toplamTutar = Math.Round((fiyat * miktar), 2, MidpointRounding.AwayFromZero);



                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamTutar;

                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;

                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat;

                // The null check must come first, because ToString on a null cell would throw
                // before the empty-string test.
                if (((c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) != null) )
                {

                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The key is pt followed by kurpt, the reverse of the kurpt + pt order
                        // used in the kurfiyat and kur blocks. Here it selects how to turn
                        // birimfiyat into kurfiyat.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());

                        // Zalsatia.kurIsareti, set by kurDegeriAl, decides whether the rate
                        // multiplies or divides. If it is neither "*" nor "/", kurfiyat keeps its
                        // old value.
                        if (Zalsatia.kurIsareti == "*")
                            c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString())
                                                                                  * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak,
                                MidpointRounding.AwayFromZero);

                        if (Zalsatia.kurIsareti == "/")
                            c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString())
                                                                                  / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak,
                                MidpointRounding.AwayFromZero);

                    }
                }
            }


            // kdv accepts zero. Only a row whose hesapyontem is "2" gets its total recomputed and
            // is switched to method 1.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    var fiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    var toplamTutar = Math.Round((fiyat * miktar), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamTutar;

                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;

                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyat;
                }
            }

            // Descriptions are only cut to 255 characters. Editing this column also skips
            // listehesapla at the end.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] =
                    Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);

            // The discount text is cut to 255 characters and passed through iskontoDuzenle before
            // it is checked. A result of 2 from iskontoKontrol restores
            // Zalsatia.gridcelldegerString.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                //iskonto diger
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2)
                    c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;

                // iskontoDuzenle or the fallback can leave the cell null. Putting "" back keeps
                // later ToString calls on this cell from throwing.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null)
                    c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }

            // An empty ÖTV cell is accepted as it is, with no checks. A failed check restores
            // Zalsatia.gridcelldegerString rather than a decimal.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // These two checks restore the fallback only on a result of exactly 2. Any
                    // other non-1 result leaves the value in place, unlike the != 1 tests used for
                    // miktar.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2)
                        c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2)
                        c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;

                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1))
                        c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // Only a value greater than zero switches the row to hesapyontem 1. A zero ÖTV
                    // leaves the method unchanged.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1)
                        c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }

            // ÖİV follows the same rules as ÖTV: empty is accepted, and a value greater than zero
            // sets hesapyontem to 1.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2)
                        c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2)
                        c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1))
                        c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1)
                        c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }

            // Editing the currency price drives birimfiyat, the reverse direction of the
            // birimfiyat block.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;


                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] =
                    Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak,
                        MidpointRounding.AwayFromZero);

                // If kurIsareti is neither "*" nor "/", fiyatdeger stays 0. Then birimfiyat,
                // toplamfiyat and hambirimfiyat are all written as 0.
                decimal fiyatdeger = 0;



                // The key is kurpt followed by pt. Example with "*": kurfiyat 10.00 × kur 30 gives
                // birimfiyat 300.00. With "/": 300.00 / 30 gives 10.00.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());

                if (Zalsatia.kurIsareti == "*")
                    fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak,
                        MidpointRounding.AwayFromZero);

                if (Zalsatia.kurIsareti == "/")
                    fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak,
                        MidpointRounding.AwayFromZero);

                // birimfiyat is overwritten with the converted value, so any earlier birimfiyat in
                // this row is replaced.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = fiyatdeger;


                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                // For example, fiyatdeger 300.00 × miktar 2.5 gives toplamfiyat 750.00.
                var toplamTutar = Math.Round((fiyatdeger * miktar), 2, MidpointRounding.AwayFromZero);



                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamTutar;

                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;

                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyatdeger;


            }

            // The rate must be greater than zero, like miktar, whereas the price columns also
            // accept zero.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;

                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1))
                    c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;

                // The rate is rounded to Ayar.kurOndalikBasamak places, a setting separate from
                // the money places used for prices.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(
                    Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak,
                    MidpointRounding.AwayFromZero);

                // kurdtHazirla is skipped when the rate equals Zalsatia.gridcelldegerDecimal, the
                // value every failed check above falls back to.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    // The rounded rate is passed with the row's kurpt and pt, in that order.
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), 
                                 c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), 
                                 c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }
                // As in the kurfiyat block, fiyatdeger stays 0 when kurIsareti matches neither
                // sign.
                decimal fiyatdeger = 0;

                // The key order here matches the kurfiyat block (kurpt then pt), so the same sign
                // converts kurfiyat into birimfiyat.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());

                if (Zalsatia.kurIsareti == "*")
                    fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                if (Zalsatia.kurIsareti == "/")
                    fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                // The edited row's birimfiyat is recalculated from its existing kurfiyat and the
                // new rate.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = fiyatdeger;

                //burası tüme aynı kurlardan uygula

                var miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                var toplamTutar = Math.Round((fiyatdeger * miktar), 2, MidpointRounding.AwayFromZero);



                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamTutar;

                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;

                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = fiyatdeger;

            }





            // This second kur block runs after the first one within the same event. By now the
            // edited row already holds the validated, rounded rate, which is copied below.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {

                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at row 1, so row 0 is never read or written.
                for (int sayac = 1; sayac < c1FlexGrid1.Rows.Count; sayac++)
                {
                    string deger = "";
                    // ToString on a null kurpt cell throws. The exception is caught, deger stays
                    // "", and that row is skipped.
                    try
                    {
                        deger = c1FlexGrid1[sayac, "kurpt"].ToString();
                    }
                    catch
                    {
                    }

                    // The edited row is skipped because the block above has already recalculated
                    // it.
                    if ((deger != "") && (c1FlexGrid1.Row != sayac))
                    {
                        //kurpt esitse ve pt esitse
                        if ((c1FlexGrid1[sayac, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString()) && (c1FlexGrid1[sayac, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString()))
                        {
                            decimal fiyatdeger = 0;
                            decimal Miktar = 0;
                            decimal tutar = 0;

                            // The rate copied is the edited row's validated, rounded value, so
                            // every matching row ends up with the same kur.
                            c1FlexGrid1[sayac, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);

                            // The key uses this row's kurpt then pt, so the sign is decided per
                            // row even though the pair matches the edited row.
                            Zalsatia.kurDegeriAl(c1FlexGrid1[sayac, "kurpt"].ToString() + c1FlexGrid1[sayac, "pt"].ToString());

                            if (Zalsatia.kurIsareti == "*")
                                fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[sayac, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[sayac, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                            if (Zalsatia.kurIsareti == "/")
                                fiyatdeger = Math.Round(Convert.ToDecimal(c1FlexGrid1[sayac, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[sayac, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                            c1FlexGrid1[sayac, "birimfiyat"] = fiyatdeger;
                            Miktar = Convert.ToDecimal(c1FlexGrid1[sayac, "miktar"].ToString());

                            // Two-place rounding, as for the edited row. For example, 300.00 × 2.5
                            // gives 750.00.
                            tutar = Math.Round((fiyatdeger * Miktar), 2, MidpointRounding.AwayFromZero);

                            c1FlexGrid1[sayac, "toplamfiyat"] = tutar;

                            // Each updated row is also switched to hesapyontem 1 and flagged in
                            // kd, matching the edited row.
                            c1FlexGrid1[sayac, "hesapyontem"] = 1;

                            c1FlexGrid1[sayac, "kd"] = "h";
                            c1FlexGrid1[sayac, "hambirimfiyat"] = fiyatdeger;
                        }
                    }
                }
                // The wait cursor is switched off only after every row has been visited.
                Cursor.Current = Cursors.Default;
            }

            // listehesapla runs after every edit except to aciklama, so it sees all the row values
            // written above.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama")
                listehesapla();
        }

    }
}
