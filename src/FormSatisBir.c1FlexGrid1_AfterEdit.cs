/*
 * Validates a cell in the sales grid after it is edited, choosing what to do by the name of the
 * column being edited, and then recalculates the values on the same row that depend on it. Each
 * branch runs Zalsatia check functions on the cell's text and, when a check fails, puts
 * Zalsatia.gridcelldegerDecimal or Zalsatia.gridcelldegerString back into the cell. It then rounds
 * the value and recomputes birimfiyat, toplamfiyat, hesapyontem, kd and hambirimfiyat. The
 * currency branches call Zalsatia.kurDegeriAl first, which sets Zalsatia.kurIsareti, and that sign
 * picks multiply or divide. A kur edit is also copied to every other row with the same kurpt and
 * pt pair, and listehesapla runs after every edit except one to aciklama.
 */
using System;
using System.Linq;
using System.Net.Mail;
using C1.Win.C1Input;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;


namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        /// <summary>
        /// The branch is chosen from c1FlexGrid1.Col, not from e, and every read and write uses
        /// c1FlexGrid1.Row. The branches are separate if blocks keyed on distinct column names, so
        /// at most one of them runs for a given edit.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name=="miktar")
            {
                // The three checks run in sequence, and each one rereads the cell. A value
                // rejected by an earlier check is replaced with Zalsatia.gridcelldegerDecimal, and
                // that value is what the next check tests. Quantity must be strictly greater than
                // zero.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row,"miktar"].ToString()) != 1)  c1FlexGrid1[c1FlexGrid1.Row,"miktar"]=Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                // The quantity that passed the checks is sent as text through
                // miktarondalikbasamakAyarla, and the value it returns is written back before any
                // total is computed.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total is recomputed only when hesapyontem is "1". With any other method, a
                // quantity edit leaves toplamfiyat as it was in this branch.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString()=="1")
                {
                    decimal birimfiyat;
                    decimal miktar;
                    decimal toplamfiyat;
                    birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Line totals are always rounded to 2 decimals, not to
                    // Ayar.paraOndalikBasamak. For example, 0.125 × 1 gives 0.13 with
                    // AwayFromZero, where the default banker's rounding would give 0.12.
                    toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // Unlike miktar, a unit price of zero passes, because the last check is
                // numaraSifirVeyaSifirdanBuyuk rather than numaraSifirdanBuyuk.
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                // The unit price is rounded to Ayar.paraOndalikBasamak places. With 2 places,
                // 10.005 becomes 10.01.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal birimfiyat;
                decimal miktar;
                decimal toplamfiyat;
                birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                // Setting a price by hand puts the row on calculation method 1, sets kd to "h",
                // and stores the rounded price as hambirimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
                // The currency price is refreshed only when kurfiyat already holds a non-null,
                // non-empty value, so rows that have no kurfiyat do not get one here.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The pair is joined as pt then kurpt, the reverse of the kurfiyat and kur
                        // branches, because here birimfiyat is converted into kurfiyat.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        // For example, birimfiyat 100 with kur 2 gives kurfiyat 200 when the sign
                        // is "*", and 50 when it is "/". Any other sign leaves kurfiyat unchanged.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                // A VAT rate of zero is allowed. A rejected rate is replaced with
                // gridcelldegerDecimal.
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                // Only rows on method "2" are recomputed when kdv changes. The total is rebuilt
                // from birimfiyat × miktar and the row is switched to method 1, so a later kdv
                // edit on the same row does not enter this block again.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal birimfiyat;
                    decimal miktar;
                    decimal toplamfiyat;
                    birimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // Free text is capped at 255 characters. This branch does no numeric checks, and
                // listehesapla is skipped at the end.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // The text is capped at 255 characters before iskontoDuzenle normalises it. A
                // result of 2 from iskontoKontrol restores Zalsatia.gridcelldegerString.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // A null cell is turned into an empty string, so later ToString calls on this cell
                // do not raise a NullReferenceException.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty otv is accepted as it is and no checks run. Only non-empty text is
                // validated.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // Unlike the decimal columns, failures here restore gridcelldegerString. The
                    // first two checks act only on a result of 2, while the zero-or-positive check
                    // acts on any result other than 1.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // A positive otv switches the row to method 1 without recomputing toplamfiyat
                    // in this branch. A zero otv leaves hesapyontem as it was.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] =1;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                // oiv follows the same rules as otv. Empty text is skipped, failures restore
                // gridcelldegerString, and a positive value sets hesapyontem to 1.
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
                // A currency price may be zero. In that case birimfiyat and the line total both
                // become 0.
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                // Rounding uses the money precision, Ayar.paraOndalikBasamak, not the rate
                // precision.
                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal birimfiyat;
                birimfiyat = 0;
                // The pair is concatenated as kurpt then pt, because kurfiyat is converted back
                // into birimfiyat. If kurIsareti is neither operator, the price stays 0, and birimfiyat
                // and toplamfiyat become 0.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString()+c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // For example, kurfiyat 50 with kur 2 gives birimfiyat 100 under "*", and 25 under
                // "/".
                if (Zalsatia.kurIsareti == "*") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;
                decimal miktar;
                decimal toplamfiyat;
                miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                // As with a direct price edit, the row is put on method 1 with kd "h", and
                // hambirimfiyat takes the converted unit price.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // The rate must be strictly greater than zero, which rules out a zero divisor when
                // the sign is "/".
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                // Rates are rounded to Ayar.kurOndalikBasamak, which is separate from the money
                // precision used for prices.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                // Matching rows are only updated when the rounded rate differs from
                // Zalsatia.gridcelldegerDecimal. For example, a rate the checks rejected and
                // replaced with that value is not propagated.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    // kurdtHazirla receives the rounded rate together with this row's kurpt and
                    // pt, in that order.
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }
                decimal birimfiyat;
                birimfiyat = 0;
                // The current row is recomputed first from its own kurfiyat and new kur. The loop
                // below then applies the same rate to the other rows.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString()+c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                if (Zalsatia.kurIsareti == "*") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); 
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;
                decimal miktar;
                decimal toplamfiyat;
                miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
                
                // The wait cursor stays in place while every row is scanned, and it is restored
                // after the loop.
                Cursor.Current = Cursors.WaitCursor;
                // The scan starts at index 1, so row 0 is never updated.
                for (int i = 1; i < (c1FlexGrid1.Rows.Count); i++)
                {
                    string kurpt="";
                    try
                    {
                        // Reading kurpt from a row whose cell is null throws. The exception is
                        // swallowed, so the row keeps kurpt as "" and is skipped.
                        kurpt = c1FlexGrid1[i, "kurpt"].ToString();
                    }
                    catch { }
                    if (kurpt!="")
                    {
                        // The edited row is skipped because it was already recomputed above the
                        // loop.
                        if (c1FlexGrid1.Row != i)
                        {
                            // A row is updated only when both kurpt and pt match the edited row,
                            // because the two together decide the conversion direction.
                            if (c1FlexGrid1[i, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                            {
                                birimfiyat = 0;
                                miktar = 0;
                                toplamfiyat = 0;
                                // The new rate is copied first, and then this row's own kurfiyat
                                // and miktar drive its birimfiyat and toplamfiyat. For example,
                                // with a new kur of 3 and sign "*", a row with kurfiyat 10 and
                                // miktar 2 gets birimfiyat 30 and a total of 60.
                                c1FlexGrid1[i, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);
                                // kurIsareti is fetched again for each matching row before its
                                // price is computed.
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
                }
                Cursor.Current = Cursors.Default;
            }

            // After any edit except one to aciklama, listehesapla runs once, after the branch for
            // the edited column has finished its own row updates.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();
        }
    }
}
