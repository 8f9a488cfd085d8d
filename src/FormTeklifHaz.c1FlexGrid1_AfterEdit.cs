/*
 * Recomputes one quotation grid row after one of its cells is edited, choosing the work by the
 * name of the column the cursor is in. Numeric cells go through Zalsatia's check methods, are
 * replaced with a fallback value when a check fails, and are then rounded to the decimals set in
 * Ayar. Edits to quantity, price, rate and foreign price rewrite toplamfiyat and usually
 * birimfiyat, hambirimfiyat, hesapyontem and kd. The conversion direction comes from
 * Zalsatia.kurIsareti, which is read right after a kurDegeriAl call. A rate edit also pushes the
 * new rate to other rows with the same kurpt and pt pair, and listehesapla runs last unless
 * aciklama was edited.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices.ComTypes;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using C1.C1Excel;
using System.Drawing.Drawing2D;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Treats c1FlexGrid1.Row and c1FlexGrid1.Col as the edited cell, so every branch works on
        /// the current row only, apart from the rate loop. The column tests are separate ifs, not
        /// else-ifs, but a column has one name, so at most one branch runs.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // Each check falls back to Zalsatia.gridcelldegerDecimal on failure. The order is
                // format, then length, then must be greater than zero, so later checks only see a
                // value that passed or was replaced.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;

                // The adjusted quantity is written back before any total is computed, so
                // toplamfiyat is based on the stored quantity and not on the raw typed text.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                // The total is refreshed only when hesapyontem reads "1". For any other method,
                // "2" included, toplamfiyat keeps its old value after a quantity edit.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    // Totals are rounded to 2 decimals away from zero, whatever
                    // Ayar.paraOndalikBasamak is. For example, 1.25 × 0.5 = 0.625 gives 0.63,
                    // where banker's rounding would give 0.62.
                    decimal hesap = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = hesap;
                }

            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                // Unlike the quantity branch, the third check here is
                // numaraSifirVeyaSifirdanBuyuk, not numaraSifirdanBuyuk.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal;

                // The price is rounded to Ayar.paraOndalikBasamak and stored before birim is read
                // back, so the total and hambirimfiyat both use the rounded price.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // Unlike a quantity edit, a price edit recomputes the total whatever hesapyontem
                // held before.
                decimal hesap = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = hesap;
                // A manual price edit leaves the row with hesapyontem 1, kd "h" and hambirimfiyat
                // equal to the new price. The kdv, kurfiyat and kur branches write these three
                // cells the same way.
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;



                // The foreign price is refreshed only in rows where kurfiyat already holds a
                // non-empty value. A row with a null or empty kurfiyat keeps it that way.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "")
                    {
                        // The key passed here is pt followed by kurpt. The kurfiyat and kur
                        // branches, which convert the other way from kurfiyat to birimfiyat, use
                        // the reverse order, kurpt then pt. If kurIsareti is neither "*" nor "/",
                        // kurfiyat is left as it was.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());

                        // Example with birimfiyat 100 and kur 4: "*" stores 400 and "/" stores 25,
                        // each rounded to Ayar.paraOndalikBasamak.
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);



                    }
                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                // kdv goes through the same three checks as the price but is not rounded
                // afterwards.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal;

                // A kdv edit recomputes the row only when hesapyontem is "2". In that case it
                // recalculates the total from birimfiyat and miktar and switches the row to method
                // 1. With any other method, only the checked kdv value is stored.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2")
                {
                    decimal birim = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                    decimal hesap = Math.Round(birim * miktar, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = hesap;
                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birim;
                }


            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // aciklama is passed through textuzunlukAyarla with 255 and written back. No
                // numeric cell in the row changes.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);
                // The text first goes through textuzunlukAyarla and then iskontoDuzenle, so
                // iskontoKontrol checks the rewritten text and not the typed one.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());
                // An invalid discount falls back to Zalsatia.gridcelldegerString rather than to
                // the decimal fallback.
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
                // If the steps above leave the cell null, an empty string is stored instead, so
                // the cell holds a string value.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty otv cell is accepted as it is and skips every check. A non-empty value
                // falls back to Zalsatia.gridcelldegerString, but the first two checks replace it
                // only when they return 2, while the third replaces it on any result other than 1.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;
                    // If the stored value passes numaraSifirdanBuyuk, the row switches to
                    // hesapyontem 1. Any other result leaves the method as it was, and this branch
                    // recomputes no total.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }

            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                // Same steps as the otv branch, applied to the oiv cell.
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                }

            }

            // An edited foreign price is checked, rounded, and converted back into birimfiyat. The
            // total and the three price-state cells are then rewritten from that converted value.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal;

                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal hesap;
                // hesap starts at 0, so if kurIsareti is neither "*" nor "/", birimfiyat,
                // toplamfiyat and hambirimfiyat all become 0.
                hesap = 0;

                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());

                // Example with kurfiyat 25 and kur 4: "*" gives 100 and "/" gives 6.25, rounded to
                // Ayar.paraOndalikBasamak.
                if (Zalsatia.kurIsareti == "*") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = hesap;

                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total is built from the converted price, not from any earlier birimfiyat.
                decimal toplam = Math.Round(hesap * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = hesap;

            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal;

                // The rate is rounded with its own precision, Ayar.kurOndalikBasamak, which is
                // separate from the price precision used elsewhere.
                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);

                // Rate propagation through kurdtHazirla runs only when the rounded rate differs
                // from Zalsatia.gridcelldegerDecimal. A value that fell back to that field in the
                // checks above is not passed on.
                if (Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    // kurdtHazirla receives the rate, then kurpt, then pt, and it runs before this
                    // row is recomputed.
                    kurdtHazirla(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }



                decimal hesap;
                hesap = 0;

                // This row's birimfiyat is rebuilt from its own kurfiyat and the new rate using
                // the kurpt+pt key, as in the kurfiyat branch. This recomputation and the loop
                // below run even when kurdtHazirla was skipped.
                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());

                if (Zalsatia.kurIsareti == "*") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = hesap;


                decimal yenidegermal = Math.Round(hesap, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                decimal miktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total is built from yenidegermal times this row's quantity, rounded to 2
                // decimals.
                decimal toplam = Math.Round(yenidegermal * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = toplam;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = hesap;

                // The wait cursor is shown during the row loop and set back to the default after
                // it.
                Cursor.Current = Cursors.WaitCursor;

                // The loop starts at index 1, so row 0 is never updated. Other rows are matched to
                // the edited row by their kurpt and pt cells.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    string deger;
                    deger = "";
                    // Reading kurpt is wrapped in a try because ToString on a null cell throws. A
                    // row where that read fails keeps deger empty and is skipped instead of ending
                    // the loop.
                    try
                    {
                        deger = c1FlexGrid1[i, "kurpt"].ToString();
                    }
                    catch
                    {

                    }
                    if (deger != "")
                        if (c1FlexGrid1.Row != i)
                            if (c1FlexGrid1[i, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                            {
                                // The working values are reset for each row, so when kurIsareti
                                // matches neither sign, the row gets birimfiyat 0 and not the
                                // previous row's price.
                                hesap = 0;
                                miktar = 0;
                                toplam = 0;

                                c1FlexGrid1[i, "kur"] = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);

                                // kurDegeriAl is called again for each matched row. Its key equals
                                // the edited row's key because of the condition above.
                                Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());

                                if (Zalsatia.kurIsareti == "*") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                if (Zalsatia.kurIsareti == "/") hesap = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                                c1FlexGrid1[i, "birimfiyat"] = hesap;

                                // Each matched row's total uses that row's own quantity with its
                                // new price.
                                miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                                toplam = Math.Round(hesap * miktar, 2, MidpointRounding.AwayFromZero);
                                c1FlexGrid1[i, "toplamfiyat"] = toplam;
                                c1FlexGrid1[i, "hesapyontem"] = 1;
                                c1FlexGrid1[i, "kd"] = "h";
                                c1FlexGrid1[i, "hambirimfiyat"] = hesap;
                            }
                }

                Cursor.Current = Cursors.Default;
            }


            // listehesapla runs after every edit except aciklama, including edits to columns that
            // none of the branches above handle.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();


        }

    }
}
