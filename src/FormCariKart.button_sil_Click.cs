/*
 * Deletes one movement selected in a customer's statement grid and reverses every balance it
 * changed, after a permission check and a Yes/No question whose wording depends on the row. The
 * handler reads the movement by the grid row's id and derives two opposite signs from its islem
 * code. Inside one SqlTransaction it then takes one of three paths. Invoices reverse product and
 * warehouse stock and remove their detail lines. Collections and payments undo the cash, bank,
 * card or cheque/note side and any linked companion movement, while debit and credit entries touch
 * only the customer balance; every path also reverses the customer balance, converting to the
 * customer's currency when pt differs. An optional log entry joins the same transaction, and after
 * commit the Guncelle counters for the affected screens are raised and the statement is reloaded
 * through bilgiyukle and sorgu.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        // Ekstre'den istenen hareketi sil
        private void button_sil_Click(object sender, EventArgs e)
        {
            // The deletion is allowed only when permission slot 43 is granted for the current
            // user.
            if (!Zalsatia.kullaniciyetki[43])
            {
                // A denied user gets only a warning. The method returns before any question is
                // asked or any connection is opened.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Ürün arama açıksa kapat
            if (groupBox_urunara.Visible) urunaraKapat();

            // This is the default question for every row. The checks below may replace it, and
            // when more than one of them matches, the last match wins.
            string soru = Zalsatia.dil.Get("Standart", "mesaj19");
            // For the statement types ekstre3 and ekstre4, purchase and sale rows get their own
            // confirmation text.
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3") ||
                comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4"))
            {
                // The grid's islem and yer2 cells hold display texts in the current language, not
                // raw codes, so they are compared with the translated strings from Zalsatia.dil.
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                    soru = Zalsatia.dil.Get("Standart", "mesaj17");

                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                    soru = Zalsatia.dil.Get("Standart", "mesaj18");
            }

            // Tahsilat - Ödeme
            if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cek") ||
                c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senet"))
            {
                // The wait cursor covers only the short lookup of cs_tah. It is reset before the
                // confirmation dialog opens.
                Cursor.Current = Cursors.WaitCursor;
                // This separate short read decides only the question text. If the selected id no
                // longer exists in hareket, the default question text is kept.
                SqlConnection mcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); mcon.Open();
                DataTable tahtur = new DataTable();
                // Only cs_tah is fetched here. The full row is read again on a second connection
                // after the user confirms.
                SqlDataAdapter satad = new SqlDataAdapter("select cs_tah from hareket where id = @id", mcon);
                satad.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                satad.Fill(tahtur);
                // An empty result leaves tahto as an empty string, so the "c" test below fails and
                // the question from the earlier checks stays.
                string tahto = tahtur.Rows.Count > 0 ? tahtur.Rows[0]["cs_tah"].ToString() : "";
                tahtur.Dispose();
                satad.Dispose();
                // The lookup connection is closed before the dialog, so no connection is held open
                // while the user decides.
                mcon.Close();
                Cursor.Current = Cursors.Default;

                // cs_tah "c" marks a cheque or note that was passed on, so a stronger warning from
                // that form's own texts is shown.
                if (tahto == "c")
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cek"))
                        soru = Zalsatia.dil.Get("FormCekIsl", "mesaj10");

                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senet"))
                        soru = Zalsatia.dil.Get("FormSenetIsl", "mesaj10");
                }
            }

            // The default button is No, so pressing Enter cancels the deletion.
            DialogResult dr1 = MessageBox.Show(soru, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Any answer other than No, which with YesNo buttons means Yes, goes on to the
            // deletion.
            if (dr1 == DialogResult.No) return;

            // These flags record which account screens the deletion touched. They are set only
            // inside the try block and are read only after a successful commit, so a failed
            // deletion raises none of those counters.
            bool kasaguncelle = false;
            bool bankaguncelle = false;
            bool kkarguncelle = false;
            bool chkguncelle = false;
            bool senetguncelle = false;
            Cursor.Current = Cursors.WaitCursor;
            // This connection carries the whole deletion. It stays open until the success path or
            // the catch block closes it.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); conn.Open();

            DataTable hareketdt = new DataTable();
            SqlDataAdapter harad = new SqlDataAdapter();
            // The SqlDataAdapter created on the line above is replaced here at once. Only this
            // adapter, with the column list every later branch reads, is filled.
            harad = new SqlDataAdapter("select islem,yerid,yerid2,yer2,kur,kurislem,tutar,pt,cs_alver,cs_tah,cs_no,yerkod2,yeradi2,id2,id from hareket where id = @id", conn);
            harad.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            // The row is read again by id. If another screen has already removed it, the method
            // returns without a message and leaves the grid as it was.
            harad.Fill(hareketdt);
            if (hareketdt.Rows.Count == 0)
            {
                // No transaction exists yet, so releasing these objects and restoring the cursor
                // is all the cleanup needed.
                hareketdt.Dispose(); harad.Dispose(); conn.Close(); Cursor.Current = Cursors.Default;
                return;
            }

            // The movement row is read before the transaction starts, so every later step relies
            // on this snapshot. All writes below go through tran, so they commit or roll back
            // together.
            SqlTransaction tran = conn.BeginTransaction();

            // All adapters, tables and commands are created before the try block, whichever branch
            // runs. This lets the success path and the catch block dispose the same fixed set
            // without tracking which objects were used.
            DataTable detaydt = new DataTable();
            SqlDataAdapter detad = new SqlDataAdapter();
            DataTable caridt = new DataTable();
            SqlDataAdapter carad = new SqlDataAdapter();
            DataTable caripdt = new DataTable();
            SqlDataAdapter caripad = new SqlDataAdapter();
            SqlCommand scom = new SqlCommand();
            SqlCommand scom2 = new SqlCommand();
            SqlCommand scom3 = new SqlCommand();
            SqlCommand scom4 = new SqlCommand();
            SqlCommand scom5 = new SqlCommand();
            SqlCommand scom6 = new SqlCommand();
            SqlCommand scom7 = new SqlCommand();
            SqlCommand scom8 = new SqlCommand();
            SqlCommand scom9 = new SqlCommand();
            SqlCommand scom10 = new SqlCommand();
            SqlCommand scom11 = new SqlCommand();
            SqlCommand scom12 = new SqlCommand();
            SqlCommand scom13 = new SqlCommand();
            SqlCommand scom14 = new SqlCommand();
            SqlCommand scom15 = new SqlCommand();

            // 0-Nakit Satış , 1-Kredi Kartı Satış , 2-Alış Faturası , 3-Alış İade Faturası , 4-Tahsilat , 5-Ödeme , 6-Borçlandır , 7-Alacaklandır
            // Kasa Tahsilat iken + , Kasa Ödeme iken -

            string tutarform1 = "";
            // tutarform1 is the sign for stock, cash, bank and card, and tutarform2 is the sign
            // for the customer balance. They are always opposite to each other.
            string tutarform2 = "";
            if (hareketdt.Rows[0]["islem"].ToString() == "2" ||
                hareketdt.Rows[0]["islem"].ToString() == "5" ||
                hareketdt.Rows[0]["islem"].ToString() == "7")
            {
                // For a purchase (2), payment (5) or credit entry (7), deletion subtracts the
                // stock or account side and adds to the customer balance. For example, deleting a
                // 100 purchase lowers stock by its quantities and raises bakiye by 100.
                tutarform1 = "-";
                tutarform2 = "+";
            }

            // For islem 0 and 1, neither group matches, so both signs stay empty and none of the
            // three branches below runs.
            if (hareketdt.Rows[0]["islem"].ToString() == "3" ||
                hareketdt.Rows[0]["islem"].ToString() == "4" ||
                hareketdt.Rows[0]["islem"].ToString() == "6")
            {
                // For a purchase return (3), collection (4) or debit entry (6), deletion adds back
                // to the stock or account side and subtracts from the customer balance.
                tutarform1 = "+";
                tutarform2 = "-";
            }

            // Every statement from here to Commit is enlisted in tran. Any exception jumps to the
            // catch block, which releases the transaction without committing.
            try
            {
                // Alış - Alış İade
                if (hareketdt.Rows[0]["islem"].ToString() == "2" || hareketdt.Rows[0]["islem"].ToString() == "3")
                {
                    // Hareketdetay Detayı
                    detad = new SqlDataAdapter("select urunid,depoid,miktar,id, (select urunler.uretim from urunler where urunler.id=hareketdetay.urunid) as uretim from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid", conn);
                    // anaislemid links each detail line to its header's id. The islem filter
                    // limits the read to purchase and purchase-return lines.
                    detad.SelectCommand.Parameters.AddWithValue("@anaislemid", hareketdt.Rows[0]["id"]);
                    // SqlClient refuses to run a command on a connection that has a pending local
                    // transaction unless the command is enlisted in it. This is why every adapter
                    // and command below sets Transaction.
                    detad.SelectCommand.Transaction = tran;
                    detad.Fill(detaydt);

                    // Caridetayı
                    carad = new SqlDataAdapter("select pt from cariler where id = @id", conn);
                    carad.SelectCommand.Parameters.AddWithValue("@id", hareketdt.Rows[0]["yerid"]);
                    carad.SelectCommand.Transaction = tran;
                    // caridt.Rows[0] is read later without a row-count check. If the customer row
                    // is missing, that read throws and the whole deletion is discarded.
                    carad.Fill(caridt);

                    // Miktar (-)
                    scom.Connection = conn;
                    // The parameters are declared once with fixed types, and only their values
                    // change for each detail line inside the loop.
                    scom.Parameters.Add("@miktar", SqlDbType.Decimal);
                    scom.Parameters.Add("@urunid", SqlDbType.Int);

                    // Depo Miktar (-)
                    scom2.Connection = conn;
                    scom2.Parameters.Add("@miktar", SqlDbType.Decimal);
                    scom2.Parameters.Add("@urunid", SqlDbType.Int);

                    // Stock is reversed once per detail line. The overall product quantity and the
                    // matching warehouse column both move by the same miktar, so they stay in
                    // step.
                    for (int i = 0; i < detaydt.Rows.Count; i++)
                    {
                        // Ürüne eklenecek
                        scom.CommandText = "update urunler set miktar = miktar " + tutarform1 + " @miktar where id = @urunid";
                        // With tutarform1 "-" for a purchase, a line with miktar 5 lowers
                        // urunler.miktar by 5. For a purchase return, the same line raises it by
                        // 5.
                        scom.Parameters["@miktar"].Value = Convert.ToDecimal(detaydt.Rows[i]["miktar"].ToString());
                        scom.Parameters["@urunid"].Value = Convert.ToInt32(detaydt.Rows[i]["urunid"].ToString());
                        scom.Transaction = tran;
                        scom.ExecuteNonQuery();

                        // Depoya eklenecek
                        string depocumle = "";
                        // The warehouse column name comes from depoid. 0 maps to anadepo and any
                        // other value maps to depo plus the number, so depoid 3 updates column
                        // depo3. A column with that name must exist for every depoid stored in
                        // hareketdetay.
                        if (Convert.ToInt32(detaydt.Rows[i]["depoid"].ToString()) == 0) depocumle = "anadepo"; else depocumle = "depo" + Convert.ToInt32(detaydt.Rows[i]["depoid"].ToString()) + "";
                        // The column name is concatenated into the SQL because a parameter can
                        // stand only for a value, never for a column name. The sign and @miktar
                        // are the same as the overall quantity update above.
                        scom2.CommandText = "update urunler set " + depocumle + "=" + depocumle + " " + tutarform1 + " @miktar where id = @urunid";
                        scom2.Parameters["@miktar"].Value = Convert.ToDecimal(detaydt.Rows[i]["miktar"].ToString());
                        scom2.Parameters["@urunid"].Value = Convert.ToInt32(detaydt.Rows[i]["urunid"].ToString());
                        scom2.Transaction = tran;
                        scom2.ExecuteNonQuery();

                        // Üretim ise üretim hareketdt sil
                        if (detaydt.Rows[i]["uretim"].ToString() == "1")
                        {
                            scom7.Connection = conn;
                            // For a product whose uretim flag is "1", rows in hareketdetay whose
                            // uretimsatisid equals this detail line's id are deleted along with
                            // it.
                            scom7.CommandText = "delete from hareketdetay where uretimsatisid = @uretimsatisid";
                            // Clear is needed because scom7 is reused on each pass of the loop.
                            // Without it, a second production line would add a duplicate
                            // @uretimsatisid parameter.
                            scom7.Parameters.Clear();
                            scom7.Parameters.AddWithValue("@uretimsatisid", detaydt.Rows[i]["id"]);
                            scom7.Transaction = tran;
                            scom7.ExecuteNonQuery();
                        }
                    }

                    // Hareketdt sil
                    scom3.Connection = conn;
                    // The header is deleted before its detail rows. This is acceptable only
                    // because both deletes share one transaction, and the detail rows were already
                    // read into detaydt above.
                    scom3.CommandText = "delete from hareket where id = @id";
                    scom3.Parameters.AddWithValue("@id", hareketdt.Rows[0]["id"]);
                    scom3.Transaction = tran;
                    scom3.ExecuteNonQuery();

                    // Hareketdetay sil
                    scom4.Connection = conn;
                    // This uses the same filter as the detail read, so exactly the lines whose
                    // stock was just reversed are removed.
                    scom4.CommandText = "delete from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid";
                    scom4.Parameters.AddWithValue("@anaislemid", hareketdt.Rows[0]["id"]);
                    scom4.Transaction = tran;
                    scom4.ExecuteNonQuery();

                    // Cari
                    string toplam = "";
                    // Customer balances are kept in the customer's own currency. If the movement
                    // was entered in a different pt, the amount is converted with the stored rate
                    // and rounded to 2 decimals, away from zero. For example, tutar 100 with kur
                    // 30.5 gives 3050.00 for "*" and 3.28 for "/". Any other kurislem leaves
                    // toplam empty, and Convert.ToDecimal then throws, which rolls everything
                    // back.
                    if (caridt.Rows[0]["pt"].ToString() != hareketdt.Rows[0]["pt"].ToString())
                    {
                        // Only "*" and "/" are handled. With "/", a kur of zero makes the decimal
                        // division throw, which also aborts the deletion.
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "*") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "/") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                        toplam = hareketdt.Rows[0]["tutar"].ToString();

                    scom5.Connection = conn;
                    // The sign comes from tutarform2. Deleting a 100 purchase (2) runs bakiye +
                    // 100, and deleting a 100 purchase return (3) runs bakiye - 100.
                    scom5.CommandText = "update cariler set bakiye = bakiye " + tutarform2 + " @tutar where id = @cariid";
                    scom5.Parameters.AddWithValue("@tutar", Convert.ToDecimal(toplam));
                    // yerid is the customer's id in cariler. The same id was used above to read
                    // the customer's currency.
                    scom5.Parameters.AddWithValue("@cariid", hareketdt.Rows[0]["yerid"].ToString());
                    scom5.Transaction = tran;
                    scom5.ExecuteNonQuery();
                }

                // Tahsilat - Ödeme
                if (hareketdt.Rows[0]["islem"].ToString() == "4" || hareketdt.Rows[0]["islem"].ToString() == "5")
                {
                    // Caridetayı
                    caripad = new SqlDataAdapter("select pt from cariler where id = @id", conn);
                    // The customer's currency is read inside the transaction. It decides below
                    // whether tutar must be converted before the balance is adjusted.
                    caripad.SelectCommand.Parameters.AddWithValue("@id", hareketdt.Rows[0]["yerid"]);
                    caripad.SelectCommand.Transaction = tran;
                    caripad.Fill(caripdt);

                    // Hareket sil
                    scom6.Connection = conn;
                    // The header row is deleted first. All later steps take their values from the
                    // hareketdt snapshot, not from the table.
                    scom6.CommandText = "delete from hareket where id = @id";
                    scom6.Parameters.AddWithValue("@id", hareketdt.Rows[0]["id"]);
                    scom6.Transaction = tran;
                    scom6.ExecuteNonQuery();

                    // Cari
                    string toplam = "";
                    // Same conversion rule as for invoices. The cash, bank or card balance below
                    // is adjusted by the unconverted tutar, because those accounts hold the
                    // movement's own currency.
                    if (caripdt.Rows[0]["pt"].ToString() != hareketdt.Rows[0]["pt"].ToString())
                    {
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "*") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "/") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                        toplam = hareketdt.Rows[0]["tutar"].ToString();

                    // scom7 has no parameters yet at this point. The invoice branch that also uses
                    // it runs only for islem 2 and 3, never together with this branch.
                    scom7.Connection = conn;
                    scom7.CommandText = "update cariler set bakiye = bakiye " + tutarform2 + " @tutar where id = @cariid";
                    scom7.Parameters.AddWithValue("@tutar", Convert.ToDecimal(toplam));
                    scom7.Parameters.AddWithValue("@cariid", hareketdt.Rows[0]["yerid"].ToString());
                    scom7.Transaction = tran;
                    scom7.ExecuteNonQuery();

                    // Kasa
                    if (hareketdt.Rows[0]["yer2"].ToString() == "k")
                    {
                        scom8.Connection = conn;
                        // tutarform1 reverses the cash effect. Deleting a collection (4) adds
                        // back, deleting a payment (5) subtracts back. Only one of the k, b/r, c/s
                        // branches can match, so reusing scom8 never doubles its parameters.
                        scom8.CommandText = "update kasa set bakiye = bakiye " + tutarform1 + " @tutar where id = @yerid2";
                        // For example, deleting a 250 collection (4) into a cash box runs bakiye +
                        // 250 on that kasa row, and deleting a 250 payment (5) runs bakiye - 250.
                        scom8.Parameters.AddWithValue("@tutar", Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()));
                        // yerid2 holds the id of the cash, bank or card account that the movement
                        // went through.
                        scom8.Parameters.AddWithValue("@yerid2", hareketdt.Rows[0]["yerid2"].ToString());
                        scom8.Transaction = tran;
                        scom8.ExecuteNonQuery();

                        kasaguncelle = true;
                    }
                    // Banka
                    if (hareketdt.Rows[0]["yer2"].ToString() == "b" || hareketdt.Rows[0]["yer2"].ToString() == "r")
                    {
                        scom8.Connection = conn;
                        // Unlike the companion updates further down, this update does not filter
                        // on tur. It relies on yerid2 alone to pick the banka row.
                        scom8.CommandText = "update banka set bakiye = bakiye " + tutarform1 + " @tutar where id = @yerid2";
                        scom8.Parameters.AddWithValue("@tutar", Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()));
                        scom8.Parameters.AddWithValue("@yerid2", hareketdt.Rows[0]["yerid2"].ToString());
                        scom8.Transaction = tran;
                        scom8.ExecuteNonQuery();

                        // b and r share the banka table, and only the refresh flag tells bank from
                        // card.
                        if (hareketdt.Rows[0]["yer2"].ToString() == "b") bankaguncelle = true;
                        if (hareketdt.Rows[0]["yer2"].ToString() == "r") kkarguncelle = true;
                    }
                    // Çek - Senet
                    if (hareketdt.Rows[0]["yer2"].ToString() == "c" || hareketdt.Rows[0]["yer2"].ToString() == "s") // Çek Senet ise
                    {
                        if (hareketdt.Rows[0]["yer2"].ToString() == "c") // Çek ise
                        {
                            // Cheques and notes change no cash or bank balance here. Only the
                            // refresh flag is set, and any linked rows are handled by the cs_tah
                            // checks below.
                            chkguncelle = true;
                        }
                        if (hareketdt.Rows[0]["yer2"].ToString() == "s") // Senet ise
                        {
                            senetguncelle = true;
                        }

                        // Hareketten silinecek çek senet tahsilaat ödemeden dolayı yapıldıysa önce eski verileri alip hareketten çek senetle birlikte sil
                        if (hareketdt.Rows[0]["cs_tah"].ToString() == "y")
                        {
                            // gtur selects which kind of companion movement to look for. That
                            // companion's yer is "t" for a cheque or "u" for a note, and its yerid
                            // points back to this movement's id.
                            string gtur = "";
                            if (hareketdt.Rows[0]["yer2"].ToString() == "c")
                            {
                                gtur = "t"; // çek
                            }
                            if (hareketdt.Rows[0]["yer2"].ToString() == "s")
                            {
                                gtur = "u"; // senet
                            }

                            DataTable eskidt = new DataTable();
                            SqlDataAdapter eskiad = new SqlDataAdapter("select islem,kur,tutar,pt,yer2,yerid2,id from hareket where yer=@yer and yerid=@yerid", conn);
                            eskiad.SelectCommand.Parameters.AddWithValue("@yer", gtur);
                            eskiad.SelectCommand.Parameters.AddWithValue("@yerid", hareketdt.Rows[0]["id"]);
                            eskiad.SelectCommand.Transaction = tran;
                            // The companion is read inside the transaction before anything else
                            // changes, because its account, amount and id drive the steps that
                            // follow.
                            eskiad.Fill(eskidt);

                            // Only the first companion row is used. If none exists, Rows[0] throws
                            // and the whole deletion is rolled back.
                            string eskiyer2 = eskidt.Rows[0]["yer2"].ToString();
                            int eskiislem = Convert.ToInt32(eskidt.Rows[0]["islem"]);
                            int eskiyerid2 = Convert.ToInt32(eskidt.Rows[0]["yerid2"]);
                            int eskiid = Convert.ToInt32(eskidt.Rows[0]["id"]);

                            string formul = "";
                            // The companion's own islem sets the reversal direction: 4 gives "+"
                            // and 5 gives "-". Any other islem leaves formul empty, which makes
                            // the update SQL invalid and aborts the whole deletion.
                            if (eskiislem == 4) // borç
                            {
                                // For example, a companion with islem 4, tutar 200 and yer2 "k"
                                // runs bakiye + 200 on the kasa row with id yerid2.
                                formul = "+";
                            }
                            if (eskiislem == 5) // alacak
                            {
                                formul = "-";
                            }

                            // The companion's tutar is applied as stored, with no currency
                            // conversion, to the account it went through.
                            decimal tutar = Convert.ToDecimal(eskidt.Rows[0]["tutar"]);
                            eskidt.Dispose(); eskiad.Dispose();

                            // Hareketdan silmeden kasa bankaya guncelleme gidilecek
                            if (eskiyer2 == "k") // Kasa
                            {
                                scom9.Connection = conn;
                                // The companion's sign is used here, not tutarform1, because the
                                // companion's own islem can differ from this movement's islem.
                                scom9.CommandText = "update kasa set bakiye = bakiye " + formul + " @tutar where id = @id";
                                scom9.Parameters.AddWithValue("@tutar", tutar);
                                scom9.Parameters.AddWithValue("@id", eskiyerid2);
                                scom9.Transaction = tran;
                                scom9.ExecuteNonQuery();

                                kasaguncelle = true;
                            }
                            if (eskiyer2 == "b") // Banka
                            {
                                scom9.Connection = conn;
                                // The tur filter keeps a bank id from matching a card row in the
                                // shared banka table, and the next branch does the reverse.
                                scom9.CommandText = "update banka set bakiye = bakiye " + formul + " @tutar where tur='b' and id = @id";
                                scom9.Parameters.AddWithValue("@tutar", tutar);
                                scom9.Parameters.AddWithValue("@id", eskiyerid2);
                                scom9.Transaction = tran;
                                scom9.ExecuteNonQuery();

                                bankaguncelle = true;
                            }
                            if (eskiyer2 == "r") // Kredi Kartı
                            {
                                scom9.Connection = conn;
                                scom9.CommandText = "update banka set bakiye = bakiye " + formul + " @tutar where tur='r' and id = @id";
                                scom9.Parameters.AddWithValue("@tutar", tutar);
                                scom9.Parameters.AddWithValue("@id", eskiyerid2);
                                scom9.Transaction = tran;
                                scom9.ExecuteNonQuery();

                                kkarguncelle = true;
                            }

                            // Cek Senet Islemi sil
                            scom10.Connection = conn;
                            // The companion is deleted only after its account has been adjusted,
                            // because that adjustment needed the values copied from it.
                            scom10.CommandText = "delete from hareket where id=@id";
                            scom10.Parameters.AddWithValue("@id", eskiid);
                            scom10.Transaction = tran;
                            scom10.ExecuteNonQuery();
                        }

                        // Hareketten silinecek çek senet, cari borc alacak olup bankaya aktarıldıysa
                        // inner join ile bakıp hareket tablosunda cs_alver=a ise
                        // cariye eklenip çek senet silinecek
                        if (hareketdt.Rows[0]["cs_tah"].ToString() == "c")
                        {
                            // The cheque or note was given on ("v"). Its original row, found
                            // through id2, gets cs_tah back to "n", and no balance changes for
                            // that other movement.
                            if (hareketdt.Rows[0]["cs_alver"].ToString() == "v") // verilen
                            {
                                // Tahsilat - Ödeme ekranından silinebilir canli olarak
                                scom11.Connection = conn;
                                // Here cs_tah is set as a parameter value, while the other code
                                // checks compare it with literals. The stored value is "n" either
                                // way.
                                scom11.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                                scom11.Parameters.AddWithValue("@cs_tah", "n");
                                scom11.Parameters.AddWithValue("@id", hareketdt.Rows[0]["id2"].ToString());
                                scom11.Transaction = tran;
                                scom11.ExecuteNonQuery();
                            }
                            // The cheque or note was received ("a") and later passed on. The
                            // movement that passed it on (id2 equal to this id) is reversed
                            // against its own customer and then deleted.
                            if (hareketdt.Rows[0]["cs_alver"].ToString() == "a") // alinan
                            {
                                DataTable deldt = new DataTable();
                                // Exactly one row with id2 equal to this id is expected. It is
                                // converted to that customer's currency with the same rule as
                                // above before being subtracted from the balance.
                                SqlDataAdapter delad = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,id from hareket where id2=@id2", conn);
                                delad.SelectCommand.Parameters.AddWithValue("@id2", hareketdt.Rows[0]["id"]);
                                delad.SelectCommand.Transaction = tran;
                                delad.Fill(deldt);

                                // Rows[0] is read without a row-count check. If no matching row
                                // exists, this throws and the deletion is discarded.
                                int delyerid = Convert.ToInt32(deldt.Rows[0]["yerid"]);
                                int delid = Convert.ToInt32(deldt.Rows[0]["id"]);
                                decimal delkur = Zalsatia.decimalZorla(deldt.Rows[0]["kur"].ToString());
                                string delkurislem = deldt.Rows[0]["kurislem"].ToString();
                                decimal deltutar = Convert.ToDecimal(deldt.Rows[0]["tutar"]);
                                string delpt = deldt.Rows[0]["pt"].ToString();

                                DataTable cardt = new DataTable();
                                SqlDataAdapter caradt = new SqlDataAdapter("select pt from cariler where id=@id", conn);
                                caradt.SelectCommand.Parameters.AddWithValue("@id", delyerid);
                                caradt.SelectCommand.Transaction = tran;
                                caradt.Fill(cardt);

                                string pt = cardt.Rows[0]["pt"].ToString();
                                // This differs from the string-based conversion above. Here an
                                // unknown kurislem leaves deltutar unconverted instead of
                                // throwing. For example, deltutar 50 with kur 2 and "/" gives
                                // 25.00.
                                if (delpt != pt)
                                {
                                    if (delkurislem == "*") deltutar = Math.Round(deltutar * delkur, 2, MidpointRounding.AwayFromZero);
                                    if (delkurislem == "/") deltutar = Math.Round(deltutar / delkur, 2, MidpointRounding.AwayFromZero);
                                }

                                deldt.Dispose(); cardt.Dispose(); delad.Dispose(); caradt.Dispose();

                                // Cariye eklenecek
                                scom12.Connection = conn;
                                // This always subtracts from the balance, whatever the islem of
                                // the movement being removed.
                                scom12.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                                scom12.Parameters.AddWithValue("@tutar", deltutar);
                                scom12.Parameters.AddWithValue("@id", delyerid);
                                scom12.Transaction = tran;
                                scom12.ExecuteNonQuery();

                                // Çek Senet sil
                                scom13.Connection = conn;
                                // The passed-on movement is deleted only after its customer's
                                // balance has been updated from its values.
                                scom13.CommandText = "delete from hareket where id=@id";
                                scom13.Parameters.AddWithValue("@id", delid);
                                scom13.Transaction = tran;
                                scom13.ExecuteNonQuery();

                                // This queues the other customer's card for refresh. It runs
                                // before Commit, so it still happens even if a later step throws
                                // and the transaction is rolled back.
                                Zalsatia.guncellecarikartEkle(delyerid);
                            }
                        }
                    }
                }

                // Borçlandır - Alacaklandır
                if (hareketdt.Rows[0]["islem"].ToString() == "6" || hareketdt.Rows[0]["islem"].ToString() == "7")
                {
                    // Caridetayı
                    caripad = new SqlDataAdapter("select pt from cariler where id = @id", conn);
                    // This branch follows the same pattern as collections and payments, but it has
                    // no cash, bank or cheque side. Only the customer balance is reversed.
                    caripad.SelectCommand.Parameters.AddWithValue("@id", hareketdt.Rows[0]["yerid"]);
                    caripad.SelectCommand.Transaction = tran;
                    caripad.Fill(caripdt);

                    // Hareket sil
                    scom14.Connection = conn;
                    scom14.CommandText = "delete from hareket where id = @id";
                    scom14.Parameters.AddWithValue("@id", hareketdt.Rows[0]["id"]);
                    scom14.Transaction = tran;
                    scom14.ExecuteNonQuery();

                    // Cari
                    string toplam = "";
                    // The currency rule is the same one used for invoices and for collections and
                    // payments.
                    if (caripdt.Rows[0]["pt"].ToString() != hareketdt.Rows[0]["pt"].ToString())
                    {
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "*") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        if (hareketdt.Rows[0]["kurislem"].ToString() == "/") toplam = Math.Round(Convert.ToDecimal(hareketdt.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(hareketdt.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                        toplam = hareketdt.Rows[0]["tutar"].ToString();

                    scom15.Connection = conn;
                    // With tutarform2, deleting a 75 debit entry (6) runs bakiye - 75, and
                    // deleting a 75 credit entry (7) runs bakiye + 75.
                    scom15.CommandText = "update cariler set bakiye = bakiye " + tutarform2 + " @tutar where id = @cariid";
                    scom15.Parameters.AddWithValue("@tutar", Convert.ToDecimal(toplam));
                    scom15.Parameters.AddWithValue("@cariid", hareketdt.Rows[0]["yerid"].ToString());
                    scom15.Transaction = tran;
                    scom15.ExecuteNonQuery();
                }

                // Log kaydet
                if (Ayar.logkaydet)
                {
                    // Alış faturası
                    if (hareketdt.Rows[0]["islem"].ToString() == "2")
                    {
                        // The log is written on the same connection and transaction, so a failed
                        // deletion leaves no log entry.
                        Zalsatia.logKaydet(conn, tran, "ays", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + "");
                    }
                    // Alış iade faturası
                    if (hareketdt.Rows[0]["islem"].ToString() == "3")
                    {
                        // Purchase returns are logged under their own code with the same text
                        // layout as purchases: date, customer code, customer name, and formatted
                        // amount with currency.
                        Zalsatia.logKaydet(conn, tran, "sys", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + "");
                    }
                    // Tahsilat
                    if (hareketdt.Rows[0]["islem"].ToString() == "4")
                    {
                        // Cash, bank and card collections add the account's code and name from
                        // yerkod2 and yeradi2 to the text.
                        if (hareketdt.Rows[0]["yer2"].ToString() == "k" || hareketdt.Rows[0]["yer2"].ToString() == "b" || hareketdt.Rows[0]["yer2"].ToString() == "r")
                        {
                            // The date comes from the grid's tarih cell, because the movement
                            // query does not select a date column. It must parse with
                            // Convert.ToDateTime, or the deletion aborts.
                            Zalsatia.logKaydet(conn, tran, "ovs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["yerkod2"].ToString() + " - " + hareketdt.Rows[0]["yeradi2"].ToString() + "");
                        }
                        if (hareketdt.Rows[0]["yer2"].ToString() == "c")
                        {
                            // Cheque and note entries add the document number cs_no instead of an
                            // account code and name.
                            Zalsatia.logKaydet(conn, tran, "cvs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["cs_no"].ToString() + "");
                        }
                        if (hareketdt.Rows[0]["yer2"].ToString() == "s")
                        {
                            Zalsatia.logKaydet(conn, tran, "svs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["cs_no"].ToString() + "");
                        }
                    }
                    // Ödeme
                    if (hareketdt.Rows[0]["islem"].ToString() == "5")
                    {
                        if (hareketdt.Rows[0]["yer2"].ToString() == "k" || hareketdt.Rows[0]["yer2"].ToString() == "b" || hareketdt.Rows[0]["yer2"].ToString() == "r")
                        {
                            // The payment log entries mirror the collection ones. They use
                            // different codes but build their text from the same parts.
                            Zalsatia.logKaydet(conn, tran, "oas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["yerkod2"].ToString() + " - " + hareketdt.Rows[0]["yeradi2"].ToString() + "");
                        }
                        if (hareketdt.Rows[0]["yer2"].ToString() == "c")
                        {
                            Zalsatia.logKaydet(conn, tran, "cas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["cs_no"].ToString() + "");
                        }
                        if (hareketdt.Rows[0]["yer2"].ToString() == "s")
                        {
                            Zalsatia.logKaydet(conn, tran, "sas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + hareketdt.Rows[0]["cs_no"].ToString() + "");
                        }
                    }
                    // Borçlandır
                    if (hareketdt.Rows[0]["islem"].ToString() == "6")
                    {
                        // Debit and credit share the log code "des" and are told apart only by the
                        // appended borc or alacak text.
                        Zalsatia.logKaydet(conn, tran, "des", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + Zalsatia.dil.Get("Standart", "borc") + "");
                    }
                    // Alacaklandır
                    if (hareketdt.Rows[0]["islem"].ToString() == "7")
                    {
                        // The credit entry is logged with the same code as the debit entry above,
                        // and only the appended alacak text tells them apart.
                        Zalsatia.logKaydet(conn, tran, "des", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + textBox_kodnum.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(hareketdt.Rows[0]["tutar"].ToString())) + " " + hareketdt.Rows[0]["pt"].ToString() + " - " + Zalsatia.dil.Get("Standart", "alacak") + "");
                    }
                }

                // Nothing is visible to other screens until here. The refresh counters below are
                // raised only after a successful commit.
                tran.Commit();

                // The purchase counter is raised after the commit. It is raised only for
                // purchases, not for purchase returns.
                if (hareketdt.Rows[0]["islem"].ToString() == "2") // Alış
                    Guncelle.alisislemi++;

                // After the commit, each object is released on the success path. The catch block
                // is skipped from here on, because nothing below touches the database.
                hareketdt.Dispose(); harad.Dispose();
                detaydt.Dispose(); detad.Dispose();
                caridt.Dispose(); carad.Dispose();
                caripdt.Dispose(); caripad.Dispose();
                scom.Dispose(); scom2.Dispose(); scom3.Dispose();
                scom4.Dispose(); scom5.Dispose(); scom6.Dispose();
                scom7.Dispose(); scom8.Dispose(); scom9.Dispose();
                scom10.Dispose(); scom11.Dispose(); scom12.Dispose();
                scom13.Dispose(); scom14.Dispose(); scom15.Dispose();

                // hareketdt is still read below after Dispose. This works because
                // DataTable.Dispose does not clear its rows.
                tran.Dispose(); conn.Close(); Cursor.Current = Cursors.Default;

                // Eğer Hangi cariye geri alış yapıldıysa ekstreyi tekrar yüklemek için
                if (hareketdt.Rows[0]["islem"].ToString() == "2" || hareketdt.Rows[0]["islem"].ToString() == "3")
                {
                    // Invoice deletions change stock, production detail and the customer balance,
                    // so all three screens are asked to refresh.
                    Guncelle.urun++;
                    Guncelle.uretim++;
                    Guncelle.cari++;
                }
                if (hareketdt.Rows[0]["islem"].ToString() == "4" || hareketdt.Rows[0]["islem"].ToString() == "5" || hareketdt.Rows[0]["islem"].ToString() == "6" || hareketdt.Rows[0]["islem"].ToString() == "7")
                {
                    // Every non-invoice path changes only customer balances and its own accounts.
                    // The account counters follow from the flags below.
                    Guncelle.cari++;
                }

                // Each counter is raised at most once, even if both the main movement and its
                // companion touched the same kind of account.
                if (kasaguncelle) Guncelle.kasa++;
                if (bankaguncelle) Guncelle.banka++;
                if (kkarguncelle) Guncelle.kkarti++;
                if (chkguncelle) Guncelle.cek++;
                if (senetguncelle) Guncelle.senet++;
            }
            catch (Exception hata)
            {
                // There is no explicit Rollback. Disposing an uncommitted SqlTransaction and
                // closing the connection discards every change made above.
                hareketdt.Dispose(); harad.Dispose();
                detaydt.Dispose(); detad.Dispose();
                caridt.Dispose(); carad.Dispose();
                caripdt.Dispose(); caripad.Dispose();
                scom.Dispose(); scom2.Dispose(); scom3.Dispose();
                scom4.Dispose(); scom5.Dispose(); scom6.Dispose();
                scom7.Dispose(); scom8.Dispose(); scom9.Dispose();
                scom10.Dispose(); scom11.Dispose(); scom12.Dispose();
                scom13.Dispose(); scom14.Dispose(); scom15.Dispose();
                tran.Dispose(); conn.Close(); Cursor.Current = Cursors.Default;
                // The user sees two fixed texts, then the exception message. The method returns
                // without reloading, so the grid still shows the row.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The statement and header values are reloaded only on success, because the catch
            // block returns early.
            bilgiyukle(); sorgu();

            // Focus goes back to the grid after the reload, so keyboard navigation can continue on
            // the refreshed statement.
            c1FlexGrid1.Focus();
        }
    }
}
