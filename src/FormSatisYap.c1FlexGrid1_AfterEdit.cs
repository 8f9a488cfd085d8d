/*
 * Validates and recalculates one grid row after a cell edit. The method branches on the name of
 * the edited column, checks and normalises that cell, then recomputes the cells that depend on it.
 * Checks through the Zalsatia helpers count a result of 1 as accepted, and a rejected value is
 * replaced by Zalsatia.gridcelldegerDecimal or gridcelldegerString. Currency conversions first
 * call Zalsatia.kurDegeriAl, which sets the shared Zalsatia.kurIsareti, and then read that sign.
 * An edit of kur also carries the new rate to every other row with the same kurpt and pt pair.
 */
using System;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.C1Zip;

namespace WeldaFen
{
    public partial class FormSatisYap : System.Windows.Forms.Form 
    {

        /// <summary>
        /// The row and column come from the grid's current Row and Col, not from e. Each column
        /// block below is a separate if, but a column has only one name, so at most one block runs
        /// on each edit.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            //miktar
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // The three checks run in order, and each one reads the cell as the previous check
                // left it. If a value fails one check and is replaced, the later checks test the
                // replacement. miktar must be greater than zero, while birimfiyat and kdv below
                // may also be zero.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal; }

                // The result of miktarondalikbasamakAyarla is written back before any arithmetic,
                // so the total below is computed from the adjusted quantity.
                c1FlexGrid1[c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());



                // toplamfiyat is recomputed here only when hesapyontem is "1". With any other
                // value, this block changes miktar but leaves toplamfiyat as it was.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "1") //değiş tokuş
                {
                    Decimal dtytbirimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    Decimal dtytmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                    // MidpointRounding.AwayFromZero rounds halves upward in size. For example,
                    // 10.25 × 2.5 = 25.625 becomes 25.63, where banker's rounding would give
                    // 25.62.
                    Decimal dtyttoplamfiyat = Math.Round((dtytbirimfiyat * dtytmiktar), 2, MidpointRounding.AwayFromZero);

                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = dtyttoplamfiyat;
                }
            }

            //birimfiyat
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = Zalsatia.gridcelldegerDecimal; }


                // The price is rounded to Ayar.paraOndalikBasamak before use, so the total and
                // hambirimfiyat come from the stored value. With 2 places, 1.005 is stored as
                // 1.01.
                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = System.Math.Round(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                Decimal bfbirimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                Decimal bfmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                // The total is recomputed with the quantity already in the row, whatever
                // hesapyontem was before.
                Decimal bftoplamfiyat = Math.Round((bfbirimfiyat * bfmiktar), 2, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = bftoplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama yönteminin toplamfiyattan olacağı belirlendi.
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                // hambirimfiyat gets the same rounded price that was just written to birimfiyat.
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = bfbirimfiyat;

                // kurfiyat is refreshed only when the row already holds a non-empty value, so a
                // row without a foreign price does not gain one here.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString() != "") //girilmiş dövizli kurfiyat ise
                    {
                        // The pair is passed as pt followed by kurpt, the reverse of the kurfiyat
                        // and kur blocks. The sign read back then decides whether birimfiyat is
                        // multiplied or divided by kur. For example, birimfiyat 100 and kur 4 give
                        // 400 with "*" and 25 with "/". With any other sign, kurfiyat keeps its
                        // old value.
                        Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString());
                        if (Zalsatia.kurIsareti == "*") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = System.Math.Round(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) * System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                        // Decimal division throws DivideByZeroException if kur is zero.
                        if (Zalsatia.kurIsareti == "/") c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = System.Math.Round(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()) / System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    }
                }

            }

            //kdv
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                // kdv passes when it is zero or positive.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kdv"] = Zalsatia.gridcelldegerDecimal; }

                // Only a row with hesapyontem "2" is recalculated here. Its total is rebuilt from
                // birimfiyat × miktar, and the row is then switched to hesapyontem 1, kd "h". Rows
                // with any other hesapyontem keep only the new kdv value.
                if (c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"].ToString() == "2") //kdv
                {
                    Decimal kdvbirimfiyat = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                    Decimal kdvmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());

                    Decimal kdvtoplamfiyat = Math.Round((kdvbirimfiyat * kdvmiktar),2, MidpointRounding.AwayFromZero);


                    c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = kdvtoplamfiyat;


                    c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama yönteminin toplamfiyattan olacağı belirlendi.
                    c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                    c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = kdvbirimfiyat;

                }
            }


            //aciklama
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "aciklama")
            {
                // The description is passed through textuzunlukAyarla with 255.
                c1FlexGrid1[c1FlexGrid1.Row, "aciklama"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString(), 255);
            }



            //iskonto

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // The steps run in order: length handling, then iskontoDuzenle, then
                // iskontoKontrol. A check result of 2 restores Zalsatia.gridcelldegerString.
                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(), 255);

                c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString());

                if (Zalsatia.iskontoKontrol(c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;

                // The cell is forced to "" if it is null, because later code calls ToString on
                // cells, and that throws NullReferenceException on a null value.
                if (c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] == null) c1FlexGrid1[c1FlexGrid1.Row, "iskonto"] = "";
            }


            //ötv
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // An empty otv is allowed and skips every check.
                if (c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString() != "")
                {
                    // Here the first two checks replace the value only when they return 2, while
                    // the third replaces it on any result other than 1.
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "otv"] = Zalsatia.gridcelldegerString;

                    // hesapyontem is set to 1 only when otv is strictly positive. An otv of zero
                    // leaves hesapyontem unchanged.
                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama stokkart fiyatından olacak
                }
            }

            //oiv
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                // oiv follows the same steps as otv: empty is allowed, and a strictly positive
                // value sets hesapyontem to 1.
                if (c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString() != "")
                {
                    if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 2) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "oiv"] = Zalsatia.gridcelldegerString;

                    if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString()) == 1) c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama stokkart fiyatından olacak
                }
            }



            //kurfiyatlar
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // kurfiyat passes when it is zero or positive. It is then rounded to the money
                // precision before the conversion below.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = Zalsatia.gridcelldegerDecimal; }


                c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"] = System.Math.Round(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                // birimfiyat starts at 0, so if kurIsareti is neither "*" nor "/", both birimfiyat
                // and toplamfiyat end up 0.
                Decimal birimfiyat = 0;
                //*-/

                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // The pair here is kurpt then pt. For example, kurfiyat 20 and kur 5 give
                // birimfiyat 100 with "*" and 4 with "/".
                if (Zalsatia.kurIsareti == "*") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                if (Zalsatia.kurIsareti == "/") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;




                Decimal kfmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                // The total uses the rounded birimfiyat just computed, not the unrounded product.
                Decimal kftoplamfiyat = Math.Round((birimfiyat * kfmiktar), 2, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = kftoplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama yönteminin toplamfiyattan olacağı belirlendi.
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;

            }


            //kur
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // kur must be greater than zero to pass the checks. It is then rounded to
                // Ayar.kurOndalikBasamak, a precision separate from the one used for money.
                if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal; }

                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != 1)
                { c1FlexGrid1[c1FlexGrid1.Row, "kur"] = Zalsatia.gridcelldegerDecimal; }

                c1FlexGrid1[c1FlexGrid1.Row, "kur"] = System.Math.Round(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);

                // kurdtHazirla receives the rate with the row's kurpt and pt only when the rounded
                // kur differs from Zalsatia.gridcelldegerDecimal.
                if (System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()) != Zalsatia.gridcelldegerDecimal)
                {
                    kurdtHazirla(System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString(), c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                }


                // The edited row is recalculated the same way as after a kurfiyat edit, but the
                // existing kurfiyat is kept and the new rate is applied to it.
                Decimal birimfiyat = 0;
                //*-/

                Zalsatia.kurDegeriAl(c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString());
                // Convert.ToDecimal returns 0 for a null object, so a row with no kurfiyat gets
                // birimfiyat 0 and toplamfiyat 0.
                if (Zalsatia.kurIsareti == "*") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) * System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                if (Zalsatia.kurIsareti == "/") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"]) / System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"] = birimfiyat;




                Decimal kfmiktar = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                Decimal kftoplamfiyat = Math.Round((birimfiyat * kfmiktar), 2, MidpointRounding.AwayFromZero);

                c1FlexGrid1[c1FlexGrid1.Row, "toplamfiyat"] = kftoplamfiyat;
                c1FlexGrid1[c1FlexGrid1.Row, "hesapyontem"] = 1; //hesaplama yönteminin toplamfiyattan olacağı belirlendi.
                c1FlexGrid1[c1FlexGrid1.Row, "kd"] = "h";
                c1FlexGrid1[c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;


                // The wait cursor covers the loop below, which may touch every row of the grid.
                Cursor.Current = Cursors.WaitCursor;
                // The loop starts at 1, so row 0 is never updated.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {

                    // kurpt defaults to "" and any exception while reading it is swallowed. A row
                    // whose kurpt cell cannot be read is therefore skipped rather than stopping
                    // the loop.
                    string kurpt = "";
                    try
                    {
                        kurpt = c1FlexGrid1[i, "kurpt"].ToString(); 
                    }
                    catch
                    { }
                    // The edited row is left out because it was already recalculated above.
                    if (kurpt != "" && c1FlexGrid1.Row != i)
                    {
                        // A row is updated only when both kurpt and pt match the edited row.
                        // Matching kurpt alone is not enough.
                        if (c1FlexGrid1[i, "kurpt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                        {

                            // These locals are shared with the edited-row calculation above. They
                            // are reset so that a row with an unknown sign gets 0 rather than the
                            // previous row's values.
                            birimfiyat = 0;
                            kfmiktar = 0;
                            kftoplamfiyat = 0;


                            // The edited row's rate is copied into this row before its price is
                            // converted.
                            c1FlexGrid1[i, "kur"] = System.Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"]);

                            // kurDegeriAl is called again for each row because kurIsareti is
                            // shared state that an earlier call may have overwritten.
                            Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());
                            //*-/
                            if (Zalsatia.kurIsareti == "*") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * System.Convert.ToDecimal(c1FlexGrid1[i, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                            if (Zalsatia.kurIsareti == "/") birimfiyat = System.Math.Round((System.Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / System.Convert.ToDecimal(c1FlexGrid1[i, "kur"])), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                            c1FlexGrid1[i, "birimfiyat"] = birimfiyat;


                            // Each matching row gets the same results as the edited row: a new
                            // birimfiyat and toplamfiyat, hesapyontem 1, kd "h", and hambirimfiyat
                            // equal to the converted price.
                            kfmiktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                            kftoplamfiyat = Math.Round((birimfiyat * kfmiktar), 2, MidpointRounding.AwayFromZero);

                            c1FlexGrid1[i, "toplamfiyat"] = kftoplamfiyat;
                            c1FlexGrid1[i, "hesapyontem"] = 1; //hesaplama yönteminin toplamfiyattan olacağı belirlendi.
                            c1FlexGrid1[i, "kd"] = "h";
                            c1FlexGrid1[i, "hambirimfiyat"] = birimfiyat;
                        }
                    }
                }
                // The default cursor is restored only after every row has been processed.
                Cursor.Current = Cursors.Default;

            }


            // listehesapla runs after every edit except aciklama, including edits to columns that
            // match none of the blocks above.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name != "aciklama") listehesapla();

        }
    }
}
