/*
 * Saves an edit to the existing hareket row whose id is in duzenlenecekId. It undoes that row's
 * old balance effects and records the movement afresh, all inside one SQL transaction. The click
 * handler first checks the user's permission for the mode in islem_deg and validates the chosen
 * counterpart type, code, name and amount. It then resolves the counterpart's id and currency into
 * the form fields secilenid and secilenpt. Next it reads the old row, reverses its amounts on both
 * sides, deletes it and its linked row, applies the new amount to the unchanged second account and
 * to the counterpart, and inserts the new row; for cash, bank and card counterparts it also
 * inserts a mirror row, and the two are linked to each other through id2. After the commit it
 * bumps the Guncelle counters for every account type it touched and calls
 * button_menuden_cik_Click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Web.Script.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

using System.Data.SqlClient;

using System.Threading;

using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormOdeYapDuz : Form
    {
        /// <summary>
        /// Expects islem_deg to be "gir" or "çık" and duzenlenecekId to name an existing hareket
        /// row. The typed amount is treated as being in the currency shown in label_bakiye_pt,
        /// which is also the currency stored on the new rows.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // Permission slot 77 gates saving in "gir" mode and slot 78 in "çık" mode. Any other
            // islem_deg value skips both checks. These returns happen before the wait cursor is
            // set, so there is nothing to restore.
            if (islem_deg == "gir")
            {
                if (!Zalsatia.kullaniciyetki[77])
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (islem_deg == "çık")
            {
                if (!Zalsatia.kullaniciyetki[78])
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The five account-backed types (cari, kasa, banka, kredikarti, personel) need both
            // the code box and the name box filled. The name is only checked for emptiness here;
            // the code is what the lookup further down searches by.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (textBox_heko.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_heko.Focus();
                    return;
                }

                if (textBox_head.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_heko.Focus();
                    return;
                }
            }

            // The three free-text types (gider, gelir, diger) have no account record. They instead
            // need a name in comboBox_yer2, which later goes into yeradi and into the yer lookup
            // table.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
                if (comboBox_yer2.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_yer2.Focus();
                    return;
                }
            }

            // The amount checks form an else-if chain, so only the first failing one shows its
            // message. Each helper signals rejection by returning 2. If any check fails, the
            // method ends without opening a connection.
            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else
            {
                // From here on, every early return sets Cursors.Default again before showing its
                // message.
                Cursor.Current = Cursors.WaitCursor;

                // Opens a LocalDB connection that attaches the company file from the data folder
                // under the application's start path. The same open connection serves the lookups
                // below and the later transaction.
                SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                DataTable dt1 = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter();

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                {
                    // The code is resolved to exactly one row. Zero or several matches clear the
                    // name box, reset secilenid to 0, close the connection and show mesaj21. Only
                    // this cari query filters on aktif = 1, so an inactive cari cannot be chosen,
                    // while personel, kasa and banka rows are found whatever their state.
                    da1 = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    da1.Fill(dt1);

                    if (dt1.Rows.Count == 1)
                    {
                        // secilenid and secilenpt are form fields rather than locals, so they keep
                        // their values between clicks. Every later step reads them as set by this
                        // lookup or by the free-text branch below.
                        secilenid = Convert.ToInt32(dt1.Rows[0]["id"]);
                        secilenpt = dt1.Rows[0]["pt"].ToString();
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;

                        dt1.Dispose();
                        da1.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    da1 = new SqlDataAdapter("select adi,pt,id from personel where kodno = @kodno", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    da1.Fill(dt1);

                    if (dt1.Rows.Count == 1)
                    {
                        secilenpt = dt1.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt1.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;

                        dt1.Dispose();
                        da1.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    da1 = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    da1.Fill(dt1);

                    if (dt1.Rows.Count == 1)
                    {
                        secilenpt = dt1.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt1.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;

                        dt1.Dispose();
                        da1.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    // The banka table holds both bank accounts (tur 'b') and credit cards (tur
                    // 'r'). The same kodno can therefore resolve to different rows depending on
                    // which of the two types is selected.
                    da1 = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    da1.Fill(dt1);

                    if (dt1.Rows.Count == 1)
                    {
                        secilenpt = dt1.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt1.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;

                        dt1.Dispose();
                        da1.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    da1 = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    da1.Fill(dt1);

                    if (dt1.Rows.Count == 1)
                    {
                        secilenpt = dt1.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt1.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;

                        dt1.Dispose();
                        da1.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                // dt1 and da1 are disposed here for every type. For the free-text types they were
                // never filled.
                dt1.Dispose();
                da1.Dispose();

                // Free-text types have no account of their own. They take over the second
                // account's currency and use id 0, so the currency comparisons below find the
                // currencies equal and apply no rate.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    secilenpt = label_bakiye_pt.Text;
                    secilenid = 0;
                }

                // A kasa, banka, kredikarti or personel counterpart must share the second
                // account's currency, otherwise mesaj23 is shown. Cari is left out of this check,
                // so a cari is the only counterpart whose amount can pass through the currency
                // conversion below.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                DataTable dt2 = new DataTable();
                // Reads the side of the edited movement that the edit keeps: the second account's
                // type yer2, code, name and id. These values are reused unchanged in both the new
                // row and the mirror row.
                SqlDataAdapter da2 = new SqlDataAdapter("select yerkod2,yeradi2,yerid2,yer2 from hareket where id=@id", baglanti);
                da2.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                da2.Fill(dt2);

                // Only k, b and r are mapped to their display texts. Any other yer2 leaves
                // eski_yer empty, so the self-transfer check below cannot match.
                string eski_yer = "";
                if (dt2.Rows[0]["yer2"].ToString() == "k")
                    eski_yer = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (dt2.Rows[0]["yer2"].ToString() == "b")
                    eski_yer = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (dt2.Rows[0]["yer2"].ToString() == "r")
                    eski_yer = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");

                // Rejects choosing the same cash, bank or card account that already sits on the
                // second side. For example, kasa id 3 on both sides shows mesaj26 and aborts.
                if (comboBox_yer.Text == eski_yer)
                {
                    if (secilenid == Convert.ToInt32(dt2.Rows[0]["yerid2"]))
                    {
                        dt2.Dispose();
                        da2.Dispose();

                        baglanti.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_heko.Focus();

                        return;
                    }
                }

                // işlem dağıtma
                string tip = "";
                string ters = "";

                int tip_db = 0;
                int ters_db = 0;

                // tip is the sign applied to the second account, and tip_db is the islem code
                // stored in the new row. ters and ters_db are the opposite pair, used for the
                // counterpart and for the mirror row. In entry mode the second account gets +, the
                // counterpart gets - and the code is 5; exit mode is the reverse, with code 4.
                if (islem_deg == "gir")
                {
                    tip = "+";
                    ters = "-";

                    tip_db = 5;
                    ters_db = 4;
                }

                if (islem_deg == "çık")
                {
                    tip = "-";
                    ters = "+";

                    tip_db = 4;
                    ters_db = 5;
                }

                // tutar0 is the typed amount in the label currency, with group separators stripped
                // first. It is the value the second account and both inserted rows receive.
                decimal tutar0 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
                decimal tutar = tutar0;

                // tutar is the counterpart's amount. When the currencies differ, kurDegeriAl is
                // called with the two codes concatenated, label currency first, and leaves an
                // operator in kurIsareti and a rate in kurDegeri. For example, 100 with "*" and
                // 1.5 gives 150.00, and 100 with "/" and 3 gives 33.33, rounded to two decimals
                // with halves going away from zero. Any other operator leaves tutar equal to
                // tutar0.
                if (secilenpt != "")
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);

                        if (Zalsatia.kurIsareti == "*")
                            tutar = Math.Round(tutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);

                        if (Zalsatia.kurIsareti == "/")
                            tutar = Math.Round(tutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // These are copied out of dt2 before it is disposed. htur2 is set inside the
                // transaction once the counterpart type is known. orjid and ters2 will receive the
                // identity values of the two inserted rows.
                int hid2 = Convert.ToInt32(dt2.Rows[0]["yerid2"]);
                string hkod2 = dt2.Rows[0]["yerkod2"].ToString();
                string hadi2 = dt2.Rows[0]["yeradi2"].ToString();
                string htur2 = "";
                string hyer2 = dt2.Rows[0]["yer2"].ToString();

                int orjid = 0;
                int ters2 = 0;

                dt2.Dispose();
                da2.Dispose();

                // eski hareketi bul
                DataTable dt0 = new DataTable();
                DataTable dt3 = new DataTable();

                SqlDataAdapter da0 = new SqlDataAdapter();
                SqlDataAdapter da3 = new SqlDataAdapter();

                // Reads the same row again, this time with everything needed to undo it: the
                // operation code, the first side's type and id, the stored rate and operator, the
                // amount and currency, and the linked row id2.
                da0 = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,id2,id from hareket where id=@id", baglanti);
                da0.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                da0.Fill(dt0);

                string htur = dt0.Rows[0]["yer"].ToString();
                string torg_pb = "";

                // When the old first side is an account (m cari, p personel, k kasa, b bank, r
                // card), torg_pb gets that account's current currency. For d, e and i it stays
                // empty and the undo amount is not converted.
                if (htur == "m" || htur == "p" || htur == "k" || htur == "b" || htur == "r")
                {
                    if (htur == "m")
                        da3 = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);

                    if (htur == "p")
                        da3 = new SqlDataAdapter("select pt from personel where id=@id", baglanti);

                    if (htur == "k")
                        da3 = new SqlDataAdapter("select pt from kasa where id=@id", baglanti);

                    if (htur == "b")
                        da3 = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglanti);

                    if (htur == "r")
                        da3 = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglanti);

                    da3.SelectCommand.Parameters.AddWithValue("@id", dt0.Rows[0]["yerid"].ToString());
                    da3.Fill(dt3);
                    torg_pb = dt3.Rows[0]["pt"].ToString();

                    dt3.Dispose();
                    da3.Dispose();
                }

                string tip3 = "";
                string ters3 = "";
                // The undo signs invert what the old code applied. Code 4 (exit) had taken the
                // amount from the second account, so tip3 adds it back and ters3 takes it from the
                // first side; code 5 does the opposite. Any other code leaves both signs empty.
                int islem_kod2 = Convert.ToInt32(dt0.Rows[0]["islem"]);

                if (islem_kod2 == 4)
                {
                    tip3 = "+";
                    ters3 = "-";
                }

                if (islem_kod2 == 5)
                {
                    tip3 = "-";
                    ters3 = "+";
                }

                // otutar is the old amount in the old row's currency and undoes the second
                // account. otutar2 is that amount in the old first account's currency, recomputed
                // with the rate and operator stored in the row rather than a fresh rate. For
                // example, 200 stored with "*" and 1.25 becomes 250.00.
                decimal otutar = Convert.ToDecimal(dt0.Rows[0]["tutar"]);
                decimal otutar2 = otutar;

                string opb = dt0.Rows[0]["pt"].ToString();

                if (torg_pb != "")
                {
                    if (opb != torg_pb)
                    {
                        if (dt0.Rows[0]["kurislem"].ToString() == "*")
                            otutar2 = Math.Round(otutar2 * Convert.ToDecimal(dt0.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);

                        if (dt0.Rows[0]["kurislem"].ToString() == "/")
                            otutar2 = Math.Round(otutar2 / Convert.ToDecimal(dt0.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);
                    }
                }

                int org_hyerid2 = Convert.ToInt32(dt0.Rows[0]["yerid2"]);
                int org_hyerid = Convert.ToInt32(dt0.Rows[0]["yerid"]);
                int org_id = Convert.ToInt32(dt0.Rows[0]["id"]);
                // id2 passes through decimalZorla before the int conversion. A result of 0 is
                // treated below as meaning there is no linked row to delete.
                int org_id2 = Convert.ToInt32(Zalsatia.decimalZorla(dt0.Rows[0]["id2"]));
                string org_hadi = dt0.Rows[0]["yeradi"].ToString();

                dt0.Dispose();
                da0.Dispose();

                // komutlar
                SqlTransaction transaction;
                // All writes from here up to Commit share this transaction. The reads above ran
                // outside it.
                transaction = baglanti.BeginTransaction();

                SqlCommand komut0 = new SqlCommand();
                SqlCommand komut0b = new SqlCommand();
                SqlCommand komut0ba = new SqlCommand();
                SqlCommand komut0a = new SqlCommand();
                SqlCommand komut4 = new SqlCommand();
                SqlCommand komut4a = new SqlCommand();
                SqlCommand komut5 = new SqlCommand();
                SqlCommand komut7 = new SqlCommand();
                SqlCommand komut8 = new SqlCommand();
                SqlCommand komut9 = new SqlCommand();
                SqlCommand komut9a = new SqlCommand();
                SqlCommand komut10 = new SqlCommand();
                SqlCommand komut11 = new SqlCommand();
                SqlCommand komut12 = new SqlCommand();

                try
                {
                    // eski
                    komut0.Connection = baglanti;

                    // Undoes the old effect on the second account by applying otutar with the
                    // reversed sign tip3. The table is chosen from yer2, and bank and card rows
                    // are further narrowed by tur.
                    if (hyer2 == "k")
                        komut0.CommandText = "update kasa set bakiye = bakiye " + tip3 + " @tutar where id = @id";

                    if (hyer2 == "b")
                        komut0.CommandText = "update banka set bakiye = bakiye " + tip3 + " @tutar where tur='b' and id = @id";

                    if (hyer2 == "r")
                        komut0.CommandText = "update banka set bakiye = bakiye " + tip3 + " @tutar where tur='r' and id = @id";

                    komut0.Parameters.AddWithValue("@tutar", otutar);
                    komut0.Parameters.AddWithValue("@id", hid2);

                    komut0.Transaction = transaction;
                    komut0.ExecuteNonQuery();

                    // eski
                    if (htur == "m")
                    {
                        // eski cari
                        komut0ba.Connection = baglanti;
                        // Undoes the old first side with otutar2 and ters3, with the table chosen
                        // by htur. For a cari, guncellecarikartEkle is then called with its id.
                        // Free-text types d, e and i hold no balance, so none of these branches
                        // runs for them.
                        komut0ba.CommandText = "update cariler set bakiye = bakiye " + ters3 + " @tutar where id = @id";
                        komut0ba.Parameters.AddWithValue("@tutar", otutar2);
                        komut0ba.Parameters.AddWithValue("@id", org_hyerid);
                        komut0ba.Transaction = transaction;
                        komut0ba.ExecuteNonQuery();
                        
                        // cari kart
                        Zalsatia.guncellecarikartEkle(org_hyerid);
                    }
                    else if (htur == "p")
                    {
                        // eski personel
                        komut0ba.Connection = baglanti;
                        komut0ba.CommandText = "update personel set bakiye = bakiye " + ters3 + " @tutar where id = @id";
                        komut0ba.Parameters.AddWithValue("@tutar", otutar2);
                        komut0ba.Parameters.AddWithValue("@id", org_hyerid);
                        komut0ba.Transaction = transaction;
                        komut0ba.ExecuteNonQuery();
                    }
                    else if (htur == "k")
                    {
                        // eski kasa
                        komut0ba.Connection = baglanti;
                        komut0ba.CommandText = "update kasa set bakiye = bakiye " + ters3 + " @tutar where id = @id";
                        komut0ba.Parameters.AddWithValue("@tutar", otutar2);
                        komut0ba.Parameters.AddWithValue("@id", org_hyerid);
                        komut0ba.Transaction = transaction;
                        komut0ba.ExecuteNonQuery();
                    }
                    else if (htur == "b")
                    {
                        // eski banka
                        komut0ba.Connection = baglanti;
                        komut0ba.CommandText = "update banka set bakiye = bakiye " + ters3 + " @tutar where tur='b' and id = @id";
                        komut0ba.Parameters.AddWithValue("@tutar", otutar2);
                        komut0ba.Parameters.AddWithValue("@id", org_hyerid);
                        komut0ba.Transaction = transaction;
                        komut0ba.ExecuteNonQuery();
                    }
                    else if (htur == "r")
                    {
                        // eski kk
                        komut0ba.Connection = baglanti;
                        komut0ba.CommandText = "update banka set bakiye = bakiye " + ters3 + " @tutar where tur='r' and id = @id";
                        komut0ba.Parameters.AddWithValue("@tutar", otutar2);
                        komut0ba.Parameters.AddWithValue("@id", org_hyerid);
                        komut0ba.Transaction = transaction;
                        komut0ba.ExecuteNonQuery();
                    }

                    // eski hareketi sil
                    komut0a.Connection = baglanti;
                    komut0a.CommandText = "delete from hareket where id=@id";
                    // Deletes the old row, and right after that its linked row if id2 is nonzero.
                    // The replacements are inserted afresh, so they get new ids.
                    komut0a.Parameters.AddWithValue("@id", org_id);
                    komut0a.Transaction = transaction;
                    komut0a.ExecuteNonQuery();

                    // eski alt hareketi sil
                    if (org_id2 != 0)
                    {
                        komut0b.Connection = baglanti;
                        komut0b.CommandText = "delete from hareket where id=@id";
                        komut0b.Parameters.AddWithValue("@id", org_id2);
                        komut0b.Transaction = transaction;
                        komut0b.ExecuteNonQuery();
                    }

                    // yerler tablosundan eski hareketi sil
                    if (htur == "d" || htur == "e" || htur == "i")
                    {
                        DataTable dt6 = new DataTable();
                        SqlDataAdapter da6 = new SqlDataAdapter();

                        // For old free-text types, the name is removed from the yer lookup only if
                        // no hareket row of that type and name is left. This select runs inside
                        // the transaction, so it already sees the deletes above.
                        da6 = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglanti);
                        da6.SelectCommand.Parameters.AddWithValue("@yer", htur);
                        da6.SelectCommand.Parameters.AddWithValue("@yeradi", org_hadi);
                        da6.SelectCommand.Transaction = transaction;
                        da6.Fill(dt6);

                        if (dt6.Rows.Count == 0)
                        {
                            komut5.Connection = baglanti;
                            komut5.CommandText = "delete from yer where tur=@tur and adi=@adi";
                            komut5.Parameters.AddWithValue("@tur", htur);
                            komut5.Parameters.AddWithValue("@adi", org_hadi);
                            komut5.Transaction = transaction;
                            komut5.ExecuteNonQuery();
                        }

                        dt6.Dispose();
                        da6.Dispose();
                    }

                    // değişiklikten sonra 2. hesap
                    komut7.Connection = baglanti;

                    if (hyer2 == "k")
                        komut7.CommandText = "update kasa set bakiye = bakiye " + tip + " @tutar where id = @id";

                    if (hyer2 == "b")
                        komut7.CommandText = "update banka set bakiye = bakiye " + tip + " @tutar where tur='b' and id = @id";

                    if (hyer2 == "r")
                        komut7.CommandText = "update banka set bakiye = bakiye " + tip + " @tutar where tur='r' and id = @id";

                    komut7.Parameters.AddWithValue("@tutar", tutar0);
                    komut7.Parameters.AddWithValue("@id", hid2);

                    komut7.Transaction = transaction;
                    komut7.ExecuteNonQuery();

                    // değişiklikten sonra
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                    {
                        // yeni cari
                        htur2 = "m";

                        komut8.Connection = baglanti;
                        // Each counterpart branch updates its balance with ters and the converted
                        // tutar, and records the type letter in htur2. For d, e and i only the
                        // letter is set and no balance is touched.
                        komut8.CommandText = "update cariler set bakiye = bakiye " + ters + " @tutar where id = @id";
                        komut8.Parameters.AddWithValue("@tutar", tutar);
                        komut8.Parameters.AddWithValue("@id", secilenid);
                        komut8.Transaction = transaction;
                        komut8.ExecuteNonQuery();

                        // cari kart
                        Zalsatia.guncellecarikartEkle(secilenid);
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        htur2 = "p";

                        // yeni personel
                        komut8.Connection = baglanti;
                        komut8.CommandText = "update personel set bakiye = bakiye " + ters + " @tutar where id = @id";
                        komut8.Parameters.AddWithValue("@tutar", tutar);
                        komut8.Parameters.AddWithValue("@id", secilenid);
                        komut8.Transaction = transaction;
                        komut8.ExecuteNonQuery();
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        htur2 = "k";

                        // yeni kasa
                        komut8.Connection = baglanti;
                        komut8.CommandText = "update kasa set bakiye = bakiye " + ters + " @tutar where id = @id";
                        komut8.Parameters.AddWithValue("@tutar", tutar);
                        komut8.Parameters.AddWithValue("@id", secilenid);
                        komut8.Transaction = transaction;
                        komut8.ExecuteNonQuery();
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        htur2 = "b";

                        // yeni banka
                        komut8.Connection = baglanti;
                        komut8.CommandText = "update banka set bakiye = bakiye " + ters + " @tutar where tur='b' and id = @id";
                        komut8.Parameters.AddWithValue("@tutar", tutar);
                        komut8.Parameters.AddWithValue("@id", secilenid);
                        komut8.Transaction = transaction;
                        komut8.ExecuteNonQuery();
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        htur2 = "r";

                        // yeni kk
                        komut8.Connection = baglanti;
                        komut8.CommandText = "update banka set bakiye = bakiye " + ters + " @tutar where tur='r' and id = @id";
                        komut8.Parameters.AddWithValue("@tutar", tutar);
                        komut8.Parameters.AddWithValue("@id", secilenid);
                        komut8.Transaction = transaction;
                        komut8.ExecuteNonQuery();
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                    {
                        htur2 = "d";
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir"))
                    {
                        htur2 = "e";
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        htur2 = "i";
                    }

                    // yeni hareketi ekle
                    komut9.Connection = baglanti;
                    // The new row stores tip_db as islem, the counterpart as its first side and
                    // the kept account as its second side.
                    komut9.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    komut9.Parameters.AddWithValue("@islem", tip_db);
                    // The date is taken from the picker, and the round trip through the short date
                    // string drops its time part. saat is the current time cut to short time
                    // format.
                    komut9.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    komut9.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut9.Parameters.AddWithValue("@yer", htur2);

                    // Account-backed counterparts store their code, name and resolved id.
                    // Free-text ones store an empty code, the comboBox_yer2 name and id 0.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        komut9.Parameters.AddWithValue("@yerkod", textBox_heko.Text);
                        komut9.Parameters.AddWithValue("@yeradi", textBox_head.Text);
                        komut9.Parameters.AddWithValue("@yerid", secilenid);
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        komut9.Parameters.AddWithValue("@yerkod", "");
                        komut9.Parameters.AddWithValue("@yeradi", comboBox_yer2.Text);
                        komut9.Parameters.AddWithValue("@yerid", 0);
                    }

                    komut9.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);

                    // Equal currencies store kur as NULL and kurislem as empty. Otherwise the rate
                    // is fetched again and stored, so a later edit of this row reads back the same
                    // rate to undo the counterpart amount.
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);

                        komut9.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        komut9.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        komut9.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut9.Parameters.AddWithValue("@kurislem", "");
                    }

                    // The stored amount is the unconverted tutar0 with the label currency, the
                    // same pair the undo path reads back as tutar and pt.
                    komut9.Parameters.AddWithValue("@tutar", tutar0);
                    komut9.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);

                    komut9.Parameters.AddWithValue("@yer2", hyer2);
                    komut9.Parameters.AddWithValue("@yerkod2", hkod2);
                    komut9.Parameters.AddWithValue("@yeradi2", hadi2);
                    komut9.Parameters.AddWithValue("@yerid2", hid2);
                    komut9.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                    komut9.Transaction = transaction;
                    komut9.ExecuteNonQuery();

                    komut9a.Connection = baglanti;
                    komut9a.CommandText = "SELECT @@IDENTITY";
                    komut9a.Transaction = transaction;
                    // SELECT @@IDENTITY on this connection and transaction returns the id just
                    // generated by the insert, which becomes orjid.
                    orjid = Convert.ToInt32(komut9a.ExecuteScalar());

                    // Only kasa, banka and kredikarti counterparts get a mirror row. It shows the
                    // same movement from the other side: the kept account becomes its first side,
                    // the counterpart its second, and islem takes the opposite code ters_db. Cari
                    // and personel counterparts get just the single row.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        // yeni altına yazılan hareketi ekle
                        komut10.Connection = baglanti;
                        komut10.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)";
                        komut10.Parameters.AddWithValue("@islem", ters_db);
                        komut10.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                        komut10.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        komut10.Parameters.AddWithValue("@yer", hyer2);
                        komut10.Parameters.AddWithValue("@yerkod", hkod2);
                        komut10.Parameters.AddWithValue("@yeradi", hadi2);
                        komut10.Parameters.AddWithValue("@yerid", hid2);
                        komut10.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);

                        if (label_bakiye_pt.Text != secilenpt)
                        {
                            Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);

                            komut10.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            komut10.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else
                        {
                            komut10.Parameters.AddWithValue("@kur", DBNull.Value);
                            komut10.Parameters.AddWithValue("@kurislem", "");
                        }

                        komut10.Parameters.AddWithValue("@tutar", tutar0);
                        komut10.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);

                        komut10.Parameters.AddWithValue("@yer2", htur2);
                        komut10.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                        komut10.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                        komut10.Parameters.AddWithValue("@yerid2", secilenid);
                        komut10.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        // The mirror carries the new row's id in id2. This is why the second
                        // identity read happens only after this insert.
                        komut10.Parameters.AddWithValue("@id2", orjid);

                        komut10.Transaction = transaction;
                        komut10.ExecuteNonQuery();

                        komut11.Connection = baglanti;
                        komut11.CommandText = "SELECT @@IDENTITY";
                        komut11.Transaction = transaction;
                        ters2 = Convert.ToInt32(komut11.ExecuteScalar());

                        // orjinal hareketi güncelle
                        komut12.Connection = baglanti;
                        // Completes the two-way link by storing the mirror's id in the new row's
                        // id2. Editing either row later therefore finds and deletes the other
                        // through org_id2.
                        komut12.CommandText = "update hareket set id2=@id2 where id = @id";
                        komut12.Parameters.AddWithValue("@id2", ters2);
                        komut12.Parameters.AddWithValue("@id", orjid);
                        komut12.Transaction = transaction;
                        komut12.ExecuteNonQuery();
                    }

                    // yerler tablosuna ekle
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                    {
                        komut4a.Connection = baglanti;
                        // Deleting before inserting leaves exactly one yer entry for this type and
                        // name, whether or not it already existed.
                        komut4a.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        komut4a.Parameters.AddWithValue("@tur", htur2);
                        komut4a.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        komut4a.Transaction = transaction;
                        komut4a.ExecuteNonQuery();

                        komut4.Connection = baglanti;
                        komut4.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                        komut4.Parameters.AddWithValue("@tur", htur2);
                        komut4.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        komut4.Transaction = transaction;
                        komut4.ExecuteNonQuery();
                    }

                    // When logging is on, a line with code "ovd" is written through logKaydet
                    // inside the same transaction, so it is rolled back together with the other
                    // writes. For account types it carries the code box, then the name box. For
                    // free-text types it carries the type text, then the name.
                    if (Ayar.logkaydet)
                    {
                        string logyeradi="";
                        string logyerkod = "";

                        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                        {
                            logyeradi= textBox_heko.Text;
                            logyerkod = textBox_head.Text;
                        }

                        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                        {
                            logyeradi = comboBox_yer.Text;
                            logyerkod = comboBox_yer2.Text;
                        }

                        // The log line also holds the picker date, the amount formatted by
                        // paraformatliGosterim2 with the label currency, and the kept account's
                        // code and name.
                        Zalsatia.logKaydet(baglanti, transaction, "ovd", dateTimePicker_tarih.Value.ToShortDateString() + " - " + logyeradi + " - " + logyerkod + " - " + Zalsatia.paraformatliGosterim2(tutar0) + " " + label_bakiye_pt.Text + " - " + hkod2 + " - " + hadi2);
                    }

                    // Nothing becomes permanent before this commit. The commands are disposed and
                    // the connection closed only after it.
                    transaction.Commit();

                    komut0.Dispose();
                    komut0a.Dispose();
                    komut0b.Dispose();
                    komut0ba.Dispose();
                    komut4.Dispose();
                    komut4a.Dispose();
                    komut5.Dispose();
                    komut7.Dispose();
                    komut8.Dispose();
                    komut9.Dispose();
                    komut9a.Dispose();
                    komut10.Dispose();
                    komut11.Dispose();
                    komut12.Dispose();

                    transaction.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    // Counters are bumped for the old first side's type, the new counterpart's
                    // type and the kept account's type. When two of these share a type, that
                    // counter goes up more than once.
                    if (htur == "m")
                        Guncelle.cari++;

                    if (htur == "p")
                        Guncelle.personel++;

                    if (htur == "k")
                        Guncelle.kasa++;

                    if (htur == "b")
                        Guncelle.banka++;

                    if (htur == "r")
                        Guncelle.kkarti++;

                    if (htur == "d")
                        Guncelle.diger++;

                    if (htur == "e")
                        Guncelle.gelir++;

                    if (htur == "i")
                        Guncelle.gider++;


                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                        Guncelle.cari++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                        Guncelle.personel++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                        Guncelle.kasa++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                        Guncelle.banka++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                        Guncelle.kkarti++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                        Guncelle.diger++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir"))
                        Guncelle.gelir++;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                        Guncelle.gider++;


                    if (hyer2 == "k")
                        Guncelle.kasa++;

                    if (hyer2 == "b")
                        Guncelle.banka++;

                    if (hyer2 == "r")
                        Guncelle.kkarti++;


                }
                catch (Exception ex)
                {
                    // On any exception the transaction is disposed without Commit, and for
                    // SqlTransaction this rolls back. None of the balance updates, deletes or
                    // inserts remain.
                    komut0.Dispose();
                    komut0a.Dispose();
                    komut0b.Dispose();
                    komut0ba.Dispose();
                    komut4.Dispose();
                    komut4a.Dispose();
                    komut5.Dispose();
                    komut7.Dispose();
                    komut8.Dispose();
                    komut9.Dispose();
                    komut9a.Dispose();
                    komut10.Dispose();
                    komut11.Dispose();
                    komut12.Dispose();

                    transaction.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    // The message combines mesaj3, mesaj48 and the exception text. The return
                    // skips button_menuden_cik_Click, so the form stays open with the user's
                    // input.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return;
                }

                // Reached only after a successful commit. It passes on the same sender and event
                // arguments.
                button_menuden_cik_Click(sender, e);
            }
        }
    }
}
