/*
 * Validates and normalises the cell just edited in c1FlexGrid1, then recomputes the row's price
 * fields from it. The name of the current column picks one branch. Numeric columns run a chain of
 * Zalsatia checks that put a stored value back on failure, and then they are rounded. Edits to
 * quantity, unit price, foreign price or rate rewrite toplamfiyat and usually birimfiyat and
 * hambirimfiyat, set hesapyontem to 1 and kd to "h". A rate edit also pushes the new rate to the
 * other rows with the same kurpt and pt pair and reprices them.
 */
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The branch is chosen from c1FlexGrid1.Col, not from e.Col, and the row is always
            // c1FlexGrid1.Row. Only one column name can match, so the separate ifs act as
            // alternatives.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // Each check that does not return 1 puts Zalsatia.gridcelldegerDecimal back in the
                // cell. The checks are chained, so each one reads the value left by the previous
                // one.
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // This check runs on whatever text the first check left in the cell, so a value
                // that was put back is checked again.
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;

                // The result of Zalsatia.miktarondalikbasamakAyarla replaces the cell before any
                // total is computed from it. This way the total uses the adjusted quantity, not
                // the typed text.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                // A quantity edit recomputes the total only when hesapyontem is "1". For any other
                // method the existing toplamfiyat is kept.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // The total is rounded to 2 places with midpoints away from zero. Example:
                    // birim 12.345 times miktar 3 gives 37.035, which becomes 37.04.
                    decimal toplam = Math.Round((birim * miktar), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // Unlike quantity, the unit price is checked with numaraSifirVeyaSifirdanBuyuk, so
                // zero is allowed here.
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // The price is rounded to Ayar.paraOndalikBasamak places before the total is
                // built, so the total is computed from the rounded price. If that setting is 2,
                // then 4.125 becomes 4.13.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal toplam = Math.Round((birim * miktar), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;

                // Editing the price directly always switches the row to method 1 and sets kd to
                // "h", whatever method it had before.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                // hambirimfiyat receives the same rounded value that was written to birimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
                // The foreign-currency price is refreshed only when the row already has a
                // non-empty kurfiyat. Rows without one are left alone.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The pair is built as pt followed by kurpt, the reverse of the kurfiyat
                        // and kur branches, because here the conversion runs from birimfiyat to
                        // kurfiyat. Zalsatia.kurIsareti is read after this call.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // For "*" the result is birimfiyat times kur. For "/" it is birimfiyat
                        // divided by kur. If kurIsareti is neither, kurfiyat keeps its old value.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                // kdv accepts zero through numaraSifirVeyaSifirdanBuyuk.
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                // A kdv edit recomputes the total only for rows on method "2", and then moves them
                // to method 1 with kd "h". Rows already on method 1 keep their total.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    decimal toplam = Math.Round((birim * miktar), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // The description is passed through Zalsatia.textuzunlukAyarla with a limit of
                // 255.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                // The discount text is first length-limited, then passed through
                // Zalsatia.iskontoDuzenle. The check below runs on that result.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                // Only a return of 2 from iskontoKontrol puts Zalsatia.gridcelldegerString back.
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // If the value put back is null, the cell gets an empty string instead.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty otv is accepted and left empty. Only a non-empty value is checked, and
                // a failed check puts Zalsatia.gridcelldegerString back.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // Here only a return of 2 restores the cell, while the third check restores on
                    // anything other than 1.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // A value greater than zero switches the row to method 1, but no total is
                    // recomputed in this branch.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                // After the checks, kurfiyat is rounded to Ayar.paraOndalikBasamak places before
                // it is converted.
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal yenibirimfiyat = 0;
                // The pair is kurpt followed by pt, because here the foreign price is converted
                // back into birimfiyat.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // yenibirimfiyat starts at 0. If kurIsareti is neither "*" nor "/", birimfiyat,
                // hambirimfiyat and toplamfiyat all become 0. Example with "*": kurfiyat 10 and
                // kur 30.5 give 305 before rounding.
                if (Zalsatia.kurIsareti == "*") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = yenibirimfiyat;

                decimal satirmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal satirtoplamtutar = Math.Round((yenibirimfiyat * satirmiktar), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = satirtoplamtutar;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = yenibirimfiyat;
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (!(Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate must pass numaraSifirdanBuyuk, unlike the price columns, which also
                // accept zero.
                if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) == 1)) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate is rounded to Ayar.kurOndalikBasamak places, not the money setting. The
                // repricing below uses this rounded rate.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                // kurdtHazirla runs only when the rate differs from Zalsatia.gridcelldegerDecimal,
                // so a rejected or unchanged entry does not call it.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal) kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // The edited row is repriced exactly as in the kurfiyat branch, but with the new
                // rate and its current kurfiyat.
                decimal yenibirimfiyat = 0;
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = yenibirimfiyat;

                decimal satirmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                decimal satirtoplamtutar = Math.Round((yenibirimfiyat * satirmiktar), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = satirtoplamtutar;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = yenibirimfiyat;

                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at 1, so row 0 is never visited. Every other row is considered
                // for a rate update.
                for (int a = 1; a < c1FlexGrid1.Rows.Count; a++)
                {
                    string kurpt = "";
                    // Reading a null kurpt throws on ToString. The exception is swallowed and
                    // kurpt stays empty, so that row is skipped.
                    try
                    { kurpt = c1FlexGrid1[a, "kurpt"].ToString(); }
                    catch
                    { }
                    if (kurpt != "")
                    {
                        // The edited row is skipped because it was already repriced above.
                        if (c1FlexGrid1.Row == a)
                        { }
                        else
                        {
                            // Only rows with the same kurpt and pt pair as the edited row receive
                            // the new rate.
                            if (c1FlexGrid1[a, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[a, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                            {
                                // The working values are reset for each matching row. Because of
                                // this, an unrecognised kurIsareti gives 0, not the previous row's
                                // price.
                                yenibirimfiyat = 0;
                                satirmiktar = 0;
                                satirtoplamtutar = 0;
                                // The rate is copied as the already rounded value from the edited
                                // row. The row's own kurfiyat is then reconverted with it.
                                c1FlexGrid1[a, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);
                                Zalsatia.kurDegeriAl(c1FlexGrid1[a, "kurpt"].ToString() + c1FlexGrid1[a, "pt"].ToString());
                                if (Zalsatia.kurIsareti == "*") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[a, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[a, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                if (Zalsatia.kurIsareti == "/") yenibirimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[a, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[a, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[a, "birimfiyat"] = yenibirimfiyat;

                                satirmiktar = Convert.ToDecimal(c1FlexGrid1[a, "miktar"].ToString());
                                satirtoplamtutar = Math.Round((yenibirimfiyat * satirmiktar), 2, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[a, "toplamfiyat"] = satirtoplamtutar;
                                c1FlexGrid1[a, "hesapyontem"] = 1;
                                c1FlexGrid1[a, "kd"] = "h";
                                c1FlexGrid1[a, "hambirimfiyat"] = yenibirimfiyat;
                            }
                        }
                    }
                }
                // The wait cursor set before the loop is restored here.
                Cursor.Current = Cursors.Default;
            }

            // Every edit except aciklama ends by calling listehesapla. This includes the otv, oiv
            // and iskonto edits, which compute no total here.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();
        }
    }
}
