/*
 * Handles the save button of the edit form: it rewrites the existing hareket row whose id is
 * duzenlenecekId as a new row. First it checks the user's right for the current islem_deg,
 * validates the inputs, and turns the chosen place kind and code into an id and a currency
 * (secilenid, secilenpt). It then reads the edited row to get its kasa/banka/kredikarti account
 * (yer2) and its old place, amount and rate. In one SQL transaction it undoes the old balance
 * changes and deletes the old row and its id2-linked row. It then applies the new amount to the
 * same account and the new place and inserts the replacement row. When the new place is itself a
 * kasa, banka or kredikarti, it also inserts a mirrored, cross-linked row. After the commit it
 * bumps the Guncelle counters for every kind it touched and calls button_menuden_cik_Click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormOdeAlDuz : Form
    {
        /// <summary>
        /// Uses the form fields islem_deg ("gir" or "çık"), duzenlenecekId and
        /// perakendeDuzenlemeMod as input. It overwrites secilenid and secilenpt on every run. A
        /// run that fails a check returns before any write. Once the transaction starts, either
        /// every write commits or the catch block discards them all.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
          // Each islem_deg value has its own permission slot, 77 for "gir" and 78 for "çık". A
          // missing right stops the save with the same mesaj30 warning.
          if (islem_deg == "gir")
            {
                if (!Zalsatia.kullaniciyetki[77]) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }

            if (islem_deg == "çık")
            {
                if (!Zalsatia.kullaniciyetki[78]) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }

            // Places that are looked up by code (cari, kasa, banka, kredikarti, personel) need
            // both the code box and the name box to be filled before anything else is checked.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
              if (textBox_heko.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
                if (textBox_head.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }

            // Gider, gelir and diger places have no code. They are named by free text in
            // comboBox_yer2, so only that text is required.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") ||
                comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
              if (comboBox_yer2.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_yer2.Focus();
                    return;
                }
            }

            // The amount checks run as one else-if chain. The first failing check shows its
            // message and focuses the box, and only text that passes all four reaches the save
            // block. Each Zalsatia.numara* helper reports failure by returning 2.
            if (textBox_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); }
            else
            {
                // Every exit path below, error or success, puts the cursor back to Cursors.Default
                // before it shows a message or leaves.
                Cursor.Current = Cursors.WaitCursor;

                // Opens a LocalDB connection to the company database file under the data folder
                // next to the executable. Every query and command below uses this one connection.
                SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();

                // One DataTable and adapter are shared by the lookup branches below. Only the
                // branch whose localized label equals comboBox_yer.Text fills them.
                DataTable bak = new DataTable();
                SqlDataAdapter baka = new SqlDataAdapter();

                // A cari must be active (aktif = 1) as well as match the code. Every lookup branch
                // accepts exactly one row: zero rows or several rows both count as "not found".
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                {
                    baka = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglan);
                    baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    baka.Fill(bak);

                    if (bak.Rows.Count == 1)
                    {
                        // The row's id and currency (pt) are kept in the form fields, which the
                        // balance updates, the currency checks and the inserted rows use later.
                        secilenid = Convert.ToInt32(bak.Rows[0]["id"]); secilenpt = bak.Rows[0]["pt"].ToString();
                    }
                    else
                    {
                        // On "not found" the lookup clears the name box and resets secilenid to 0.
                        // It releases the table, adapter and connection itself, because the shared
                        // cleanup further down is not reached.
                        textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

                // Personel rows are matched on code alone, without the aktif filter used for
                // cariler.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    baka = new SqlDataAdapter("select adi,pt,id from personel where kodno = @kodno", baglan);
                    baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    baka.Fill(bak);

                    if (bak.Rows.Count == 1)
                    {
                        secilenpt = bak.Rows[0]["pt"].ToString(); secilenid = Convert.ToInt32(bak.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

                // Kasa rows are matched on code alone.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    baka = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", baglan);
                    baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    baka.Fill(bak);

                    if (bak.Rows.Count == 1)
                    {
                        secilenpt = bak.Rows[0]["pt"].ToString(); secilenid = Convert.ToInt32(bak.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

                // Banka and kredikarti places share the banka table. The tur column ('b' or 'r')
                // keeps a bank code from matching a card with the same code.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    baka = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", baglan);
                    baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    baka.Fill(bak);

                    if (bak.Rows.Count == 1)
                    {
                        secilenpt = bak.Rows[0]["pt"].ToString(); secilenid = Convert.ToInt32(bak.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

                // Same lookup as the banka branch, limited to tur 'r'.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    baka = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", baglan);
                    baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    baka.Fill(bak);

                    if (bak.Rows.Count == 1)
                    {
                        secilenpt = bak.Rows[0]["pt"].ToString(); secilenid = Convert.ToInt32(bak.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

              // For gider, gelir and diger no lookup ran, so the table and adapter disposed here
              // are the empty ones made above.
              bak.Dispose();
              baka.Dispose();
              // Places without a record take the form's own currency (label_bakiye_pt) as their
              // currency and id 0. The currency comparisons below then see equal values, and no
              // rate conversion happens for them.
              if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    secilenpt = label_bakiye_pt.Text;
                    secilenid = 0;
                }

                // Kasa, banka, kredikarti and personel places must use the same currency as
                // label_bakiye_pt, otherwise mesaj23 stops the save. Only a cari may differ, and
                // its balance is converted below.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                    }
                }

                //kaydedilen yer değiştirilirken kaydedilen kasa- banka, banka-kasa ise bakilacak
                DataTable bakyer = new DataTable();
                // Reads the kasa/banka/kredikarti account stored on the edited row. Rows[0] is
                // read directly, so a hareket row with duzenlenecekId must exist.
                SqlDataAdapter bakyera = new SqlDataAdapter("select yerkod2,yeradi2,yerid2,yer2 from hareket where id=@id", baglan);
                bakyera.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                bakyera.Fill(bakyer);

                // Turns the stored yer2 letter (k, b or r) into the same localized label that
                // comboBox_yer shows, so the two can be compared. Any other letter leaves the
                // string empty.
                string yerkontroltur = "";
                if (bakyer.Rows[0]["yer2"].ToString() == "k") yerkontroltur = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (bakyer.Rows[0]["yer2"].ToString() == "b") yerkontroltur = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (bakyer.Rows[0]["yer2"].ToString() == "r") yerkontroltur = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");

                // The save is refused only when both the kind and the id match, that is when the
                // new place is the very account the row already uses. A different kasa, or the
                // same id in another kind, passes.
                if (comboBox_yer.Text == yerkontroltur)
                {
                    if (secilenid == Convert.ToInt32(bakyer.Rows[0]["yerid2"]))
                    {
                        bakyer.Dispose(); bakyera.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default;
                        //aynı yere tekrar ödeme yapamazsın
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus(); return;
                    }
                }
                //kaydedilen yer değiştirilirken kaydedilen kasa- banka, banka-kasa ise bakilacak


                string doperi = ""; string doperi2 = "";
                // dogelgid is the islem value of the main row and doodegid that of the mirror row
                // written for kasa/banka/kredikarti places.
                int dogelgid = 0; int doodegid = 0;
                // For "gir" the account balance goes up and the place balance goes down; the main
                // row gets islem 5 and the mirror row islem 4. "çık" reverses every one of these.
                if (islem_deg == "gir") { doperi = "+"; doperi2 = "-"; dogelgid = 5; doodegid = 4; }
                if (islem_deg == "çık") { doperi = "-"; doperi2 = "+"; dogelgid = 4; doodegid = 5; }

                // The text passes through Zalsatia.gruplandirmayiKaldir before Convert.ToDecimal,
                // which parses with the current culture. yenidegertutar stays in the form's
                // currency and is what the account and the hareket rows receive.
                decimal yenidegertutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
                decimal yenidegertutarcari = yenidegertutar;
                // yenidegertutarcari is the amount in the place's own currency. It differs from
                // yenidegertutar only when the place currency differs from label_bakiye_pt, which
                // after the checks above can only happen for a cari.
                if (secilenpt != "")
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        //karsilikli kur gonder
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                        // Zalsatia.kurDegeriAl, called just above with the concatenated currency
                        // pair, sets kurDegeri and kurIsareti. For example, 100 with "*" and rate
                        // 30.5 becomes 3050.00, and 100 with "/" and rate 3 becomes 33.33.
                        // Midpoints round away from zero, so 12.345 becomes 12.35.
                        if (Zalsatia.kurIsareti == "*") yenidegertutarcari = Math.Round(yenidegertutarcari * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") yenidegertutarcari = Math.Round(yenidegertutarcari / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                        //karsilikli kur gonder
                    }
                }

                // The replacement rows reuse the account (yer2) of the edited row unchanged. This
                // form changes only the place side, the amount, the date and the description.
                int yer2id = Convert.ToInt32(bakyer.Rows[0]["yerid2"]);
                string yer2kod = bakyer.Rows[0]["yerkod2"].ToString();
                string yer2adi = bakyer.Rows[0]["yeradi2"].ToString();
                // yeradi2 holds the kind letter of the new place (m, p, k, b, r, d, e, i or n),
                // not a name. It becomes the yer of the main row and the yer2 of the mirror row.
                string yeradi2 = "";

                string yer2 = bakyer.Rows[0]["yer2"].ToString();
                // odeid2 and gelid2 receive the identities of the two new rows so that the rows
                // can point at each other through id2.
                int gelid2 = 0; int odeid2 = 0;

                bakyer.Dispose();
                bakyera.Dispose();

                //eski degerler okunuyor
                DataTable eskidegerler = new DataTable();
                DataTable eskiptbak = new DataTable();
                SqlDataAdapter eskidegerlera = new SqlDataAdapter();
                SqlDataAdapter eskiptbaka = new SqlDataAdapter();

                // Reads the old row again with the columns needed to undo it: its type, old place,
                // stored rate and operator, amount, currency, and linked row id.
                eskidegerlera = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,id2,id from hareket where id=@id", baglan);
                eskidegerlera.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                eskidegerlera.Fill(eskidegerler);

                string yer = eskidegerler.Rows[0]["yer"].ToString(); string bakiye_pt = "";
                // Only places kept in a balance table have a currency to look up. For d, e, i or
                // n, bakiye_pt stays empty and the old amount is not converted.
                if ((yer == "m") || (yer == "p") || (yer == "k") || (yer == "b") || (yer == "r"))
                {
                    if (yer == "m") eskiptbaka = new SqlDataAdapter("select pt from cariler where id=@id", baglan);
                    if (yer == "p") eskiptbaka = new SqlDataAdapter("select pt from personel where id=@id", baglan);
                    if (yer == "k") eskiptbaka = new SqlDataAdapter("select pt from kasa where id=@id", baglan);
                    if (yer == "b") eskiptbaka = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglan);
                    if (yer == "r") eskiptbaka = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglan);
                    // The yerid column must still match a record in the table for that letter,
                    // because Rows[0] below is read without checking the row count.
                    eskiptbaka.SelectCommand.Parameters.AddWithValue("@id", eskidegerler.Rows[0]["yerid"].ToString());
                    eskiptbaka.Fill(eskiptbak);
                    bakiye_pt = eskiptbak.Rows[0]["pt"].ToString();
                    eskiptbak.Dispose(); eskiptbaka.Dispose();
                }

                string eskiperi = ""; string eskiperi2 = "";
                int eskitur = Convert.ToInt32(eskidegerler.Rows[0]["islem"]);
                // The old signs are the reverse of those the old row's islem applied. Islem 4 was
                // written with "-" on the account, so undoing it adds. Islem 5 was written with
                // "+", so undoing it subtracts.
                if (eskitur == 4) { eskiperi = "+"; eskiperi2 = "-"; }
                if (eskitur == 5) { eskiperi = "-"; eskiperi2 = "+"; }

                // The old amount is converted with the rate and operator stored on the old row,
                // not the current rate. This way the reversal takes off exactly what was added
                // when that row was saved.
                decimal eskidegertutar = Convert.ToDecimal(eskidegerler.Rows[0]["tutar"]);
                decimal eskidegertutarcari = eskidegertutar;
                string eskidegertutarpt = eskidegerler.Rows[0]["pt"].ToString();
                if (bakiye_pt != "")
                {
                    if (eskidegertutarpt != bakiye_pt)
                    {
                        //karsilikli kur gonder
                        if (eskidegerler.Rows[0]["kurislem"].ToString() == "*") eskidegertutarcari = Math.Round(eskidegertutarcari * Convert.ToDecimal(eskidegerler.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);
                        if (eskidegerler.Rows[0]["kurislem"].ToString() == "/") eskidegertutarcari = Math.Round(eskidegertutarcari / Convert.ToDecimal(eskidegerler.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);
                        //karsilikli kur gonder
                    }
                }

                int eskiyer2id = Convert.ToInt32(eskidegerler.Rows[0]["yerid2"]);
                int eskiyerid = Convert.ToInt32(eskidegerler.Rows[0]["yerid"]);
                int eskiid = Convert.ToInt32(eskidegerler.Rows[0]["id"]);
                // id2 passes through Zalsatia.decimalZorla before the int conversion. A result of
                // 0 means no linked row exists, and the second delete below is skipped.
                int eskiid2 = Convert.ToInt32(Zalsatia.decimalZorla(eskidegerler.Rows[0]["id2"]));
                string eskiyeradi = eskidegerler.Rows[0]["yeradi"].ToString();

                eskidegerler.Dispose();
                eskidegerlera.Dispose();
                //eski degerler okunuyor

                SqlTransaction transaction = baglan.BeginTransaction();
                SqlCommand komut1 = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();
                SqlCommand komut3 = new SqlCommand();
                SqlCommand komut4 = new SqlCommand();
                SqlCommand komut5 = new SqlCommand();
                SqlCommand komut6 = new SqlCommand();
                SqlCommand komut7 = new SqlCommand();
                SqlCommand komut8 = new SqlCommand();
                SqlCommand komut9 = new SqlCommand();
                SqlCommand komut10 = new SqlCommand();
                SqlCommand komut11 = new SqlCommand();
                SqlCommand komut12 = new SqlCommand();
                SqlCommand komut13 = new SqlCommand();
                SqlCommand komut14 = new SqlCommand();
                SqlCommand komut15 = new SqlCommand();

                try
                {
                    //eski hareketin kasa-banka bakiyesindeki karşılığını geri alıyorum
                    komut1.Connection = baglan;
                    // The account is reverted by the unconverted old amount, because rows written
                    // by this form move the account in the row's own currency.
                    if (yer2 == "k") komut1.CommandText = "update kasa set bakiye = bakiye " + eskiperi + " @tutar where id = @id";
                    if (yer2 == "b") komut1.CommandText = "update banka set bakiye = bakiye " + eskiperi + " @tutar where tur='b' and id = @id";
                    if (yer2 == "r") komut1.CommandText = "update banka set bakiye = bakiye " + eskiperi + " @tutar where tur='r' and id = @id";
                    komut1.Parameters.AddWithValue("@tutar", eskidegertutar);
                    komut1.Parameters.AddWithValue("@id", eskiyer2id);
                    komut1.Transaction = transaction;
                    komut1.ExecuteNonQuery();

                    //eskinin cari, personel, kasa, banka karsiliklarini siliyorum
                    if (yer == "m")
                    {
                        // The old place is reverted by the converted old amount, with the sign
                        // opposite to the account reversal above. Each kind targets its own table,
                        // and banka/kredikarti also filter on tur.
                        komut2.Connection = baglan;
                        komut2.CommandText = "update cariler set bakiye = bakiye " + eskiperi2 + " @tutar where id = @id";
                        komut2.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                        komut2.Parameters.AddWithValue("@id", eskiyerid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                        // Cari changes pass the affected cari id to Zalsatia.guncellecarikartEkle,
                        // the same call made for the new cari further down.
                        Zalsatia.guncellecarikartEkle(eskiyerid);
                    }
                    if (yer == "p")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update personel set bakiye = bakiye " + eskiperi2 + " @tutar where id = @id";
                        komut2.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                        komut2.Parameters.AddWithValue("@id", eskiyerid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }
                    if (yer == "k")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update kasa set bakiye = bakiye " + eskiperi2 + " @tutar where id = @id";
                        komut2.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                        komut2.Parameters.AddWithValue("@id", eskiyerid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }
                    if (yer == "b")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update banka set bakiye = bakiye " + eskiperi2 + " @tutar where tur='b' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                        komut2.Parameters.AddWithValue("@id", eskiyerid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }
                    if (yer == "r")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update banka set bakiye = bakiye " + eskiperi2 + " @tutar where tur='r' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                        komut2.Parameters.AddWithValue("@id", eskiyerid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }


                    //eski hareketi silme
                    komut3.Connection = baglan;
                    // The old row is deleted only after both of its balance effects are undone.
                    // The values needed for that were already copied into locals.
                    komut3.CommandText = "delete from hareket where id=@id";
                    komut3.Parameters.AddWithValue("@id", eskiid);
                    komut3.Transaction = transaction;
                    komut3.ExecuteNonQuery();

                    //eski hareketin ilgilendigi hareketi silme
                    if (eskiid2 != 0)
                    {
                        // The linked row is the mirror written when the old place was a kasa,
                        // banka or kredikarti. Deleting it keeps the pair from outliving the row
                        // being replaced.
                        komut4.Connection = baglan;
                        komut4.CommandText = "delete from hareket where id=@id";
                        komut4.Parameters.AddWithValue("@id", eskiid2);
                        komut4.Transaction = transaction;
                        komut4.ExecuteNonQuery();
                    }

                    //eski hareketteki yeni eklemiş sa yer tablosundan siliyorum
                    if (yer == "d" || yer == "e" || yer == "i")
                    {
                        DataTable bakyersil = new DataTable();
                        SqlDataAdapter bakyersila = new SqlDataAdapter();

                        // This check runs after the old row was deleted and inside the
                        // transaction, so it counts only the other rows that still use the same
                        // place kind and name. The SelectCommand must carry the transaction,
                        // because the connection has a pending local transaction.
                        bakyersila = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglan);
                        bakyersila.SelectCommand.Parameters.AddWithValue("@yer", yer);
                        bakyersila.SelectCommand.Parameters.AddWithValue("@yeradi", eskiyeradi);
                        bakyersila.SelectCommand.Transaction = transaction;
                        bakyersila.Fill(bakyersil);
                        // A gider, gelir or diger name is removed from the yer table only when no
                        // remaining hareket row refers to it. If the same name is chosen again,
                        // the insert below recreates it.
                        if (bakyersil.Rows.Count == 0)
                        {
                            komut5.Connection = baglan;
                            komut5.CommandText = "delete from yer where tur=@tur and adi=@adi";
                            komut5.Parameters.AddWithValue("@tur", yer);
                            komut5.Parameters.AddWithValue("@adi", eskiyeradi);
                            komut5.Transaction = transaction;
                            komut5.ExecuteNonQuery();
                        }
                        bakyersil.Dispose(); bakyersila.Dispose();
                    }

                    //yeni giris
                    komut6.Connection = baglan;
                    // The new amount, in the form's currency, is applied to the same account id as
                    // before, with doperi.
                    if (yer2 == "k") komut6.CommandText = "update kasa set bakiye = bakiye " + doperi + " @tutar where id = @id";
                    if (yer2 == "b") komut6.CommandText = "update banka set bakiye = bakiye " + doperi + " @tutar where tur='b' and id = @id";
                    if (yer2 == "r") komut6.CommandText = "update banka set bakiye = bakiye " + doperi + " @tutar where tur='r' and id = @id";
                    komut6.Parameters.AddWithValue("@tutar", yenidegertutar);
                    komut6.Parameters.AddWithValue("@id", yer2id);
                    komut6.Transaction = transaction;
                    komut6.ExecuteNonQuery();

                    // The new place is updated with the converted amount and doperi2, and yeradi2
                    // records its kind letter for the inserts. Gider, gelir and diger have no
                    // balance and only set the letter.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                    {
                        yeradi2 = "m";
                        komut7.Connection = baglan;
                        komut7.CommandText = "update cariler set bakiye = bakiye " + doperi2 + " @tutar where id = @id";
                        komut7.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                        komut7.Parameters.AddWithValue("@id", secilenid);
                        komut7.Transaction = transaction;
                        komut7.ExecuteNonQuery();
                        Zalsatia.guncellecarikartEkle(secilenid);
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        yeradi2 = "p";
                        komut7.Connection = baglan;
                        komut7.CommandText = "update personel set bakiye = bakiye " + doperi2 + " @tutar where id = @id";
                        komut7.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                        komut7.Parameters.AddWithValue("@id", secilenid);
                        komut7.Transaction = transaction;
                        komut7.ExecuteNonQuery();
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        yeradi2 = "k";
                        komut7.Connection = baglan;
                        komut7.CommandText = "update kasa set bakiye = bakiye " + doperi2 + " @tutar where id = @id";
                        komut7.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                        komut7.Parameters.AddWithValue("@id", secilenid);
                        komut7.Transaction = transaction;
                        komut7.ExecuteNonQuery();
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        yeradi2 = "b";
                        komut7.Connection = baglan;
                        komut7.CommandText = "update banka set bakiye = bakiye " + doperi2 + " @tutar where tur='b' and id = @id";
                        komut7.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                        komut7.Parameters.AddWithValue("@id", secilenid);
                        komut7.Transaction = transaction;
                        komut7.ExecuteNonQuery();
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        yeradi2 = "r";
                        komut7.Connection = baglan;
                        komut7.CommandText = "update banka set bakiye = bakiye " + doperi2 + " @tutar where tur='r' and id = @id";
                        komut7.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                        komut7.Parameters.AddWithValue("@id", secilenid);
                        komut7.Transaction = transaction;
                        komut7.ExecuteNonQuery();
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) { yeradi2 = "d"; }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) { yeradi2 = "e"; }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) { yeradi2 = "i"; }

                    // In perakende edit mode the row's kind becomes "n", overriding the letter
                    // chosen above. Any place balance update above has already been applied.
                    if (perakendeDuzenlemeMod) yeradi2 = "n";


                    komut8.Connection = baglan;
                    // The main row is stored from the account side: yer is the new place and yer2
                    // the unchanged account. islem is dogelgid.
                    komut8.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    komut8.Parameters.AddWithValue("@islem", dogelgid);
                    // tarih keeps only the date part of the picked day. saat is the current time
                    // rounded to minutes through its short time string, and its date part is
                    // today.
                    komut8.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    komut8.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut8.Parameters.AddWithValue("@yer", yeradi2);

                    // Coded places store the code, name and id entered in the form. Gider, gelir
                    // and diger store an empty code, the comboBox_yer2 text as the name, and id 0.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        komut8.Parameters.AddWithValue("@yerkod", textBox_heko.Text);
                        komut8.Parameters.AddWithValue("@yeradi", textBox_head.Text);
                        komut8.Parameters.AddWithValue("@yerid", secilenid);
                    }

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        komut8.Parameters.AddWithValue("@yerkod", "");
                        komut8.Parameters.AddWithValue("@yeradi", comboBox_yer2.Text);
                        komut8.Parameters.AddWithValue("@yerid", 0);
                    }

                    if (perakendeDuzenlemeMod) { komut8.Parameters.AddWithValue("@yerkod", ""); komut8.Parameters.AddWithValue("@yeradi", ""); komut8.Parameters.AddWithValue("@yerid", 0); }

                    komut8.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    // A rate is stored only when the currencies differ. Reversing this row later
                    // (see the old-value conversion above) reuses this exact kur and kurislem.
                    // Equal currencies store a null rate with an empty operator, and perakende
                    // mode stores nulls for both.
                    if (!perakendeDuzenlemeMod)
                    {
                        if (label_bakiye_pt.Text != secilenpt)
                        {
                            Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                            komut8.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            komut8.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else
                        {
                            komut8.Parameters.AddWithValue("@kur", DBNull.Value);
                            komut8.Parameters.AddWithValue("@kurislem", "");
                        }
                    }
                    else
                    {
                        komut8.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut8.Parameters.AddWithValue("@kurislem", DBNull.Value);
                    }

                    // tutar is the unconverted amount in the form's currency, and pt records that
                    // currency.
                    komut8.Parameters.AddWithValue("@tutar", yenidegertutar);
                    komut8.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                    komut8.Parameters.AddWithValue("@yer2", yer2);
                    komut8.Parameters.AddWithValue("@yerkod2", yer2kod);
                    komut8.Parameters.AddWithValue("@yeradi2", yer2adi);
                    komut8.Parameters.AddWithValue("@yerid2", yer2id);
                    komut8.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut8.Transaction = transaction;
                    komut8.ExecuteNonQuery();

                    //son kaydedilen hareketin idsini alıyorum
                    komut9.Connection = baglan;
                    // @@IDENTITY returns the last identity value created on this connection. Here
                    // that is the row just inserted, and its id becomes odeid2.
                    komut9.CommandText = "SELECT @@IDENTITY";
                    komut9.Transaction = transaction;
                    odeid2 = Convert.ToInt32(komut9.ExecuteScalar());
                    //son kaydedilen hareketin idsini alıyorum

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        // For kasa, banka and kredikarti places a second row is written from the
                        // other account's view: place and account are swapped, islem is doodegid,
                        // and id2 already points to the main row.
                        komut10.Connection = baglan;
                        komut10.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)";
                        komut10.Parameters.AddWithValue("@islem", doodegid);
                        komut10.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                        komut10.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        komut10.Parameters.AddWithValue("@yer", yer2);
                        komut10.Parameters.AddWithValue("@yerkod", yer2kod);
                        komut10.Parameters.AddWithValue("@yeradi", yer2adi);
                        komut10.Parameters.AddWithValue("@yerid", yer2id);
                        komut10.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                        // For these three kinds the earlier currency check has already made
                        // label_bakiye_pt equal to secilenpt. In practice the null-rate branch is
                        // taken.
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
                        komut10.Parameters.AddWithValue("@tutar", yenidegertutar);
                        komut10.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                        komut10.Parameters.AddWithValue("@yer2", yeradi2);
                        komut10.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                        komut10.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                        komut10.Parameters.AddWithValue("@yerid2", secilenid);
                        komut10.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        komut10.Parameters.AddWithValue("@id2", odeid2);
                        komut10.Transaction = transaction;
                        komut10.ExecuteNonQuery();

                        //son kaydedilen hareketin idsini alıyorum
                        komut11.Connection = baglan;
                        komut11.CommandText = "SELECT @@IDENTITY";
                        komut11.Transaction = transaction;
                        gelid2 = Convert.ToInt32(komut11.ExecuteScalar());
                        //son kaydedilen hareketin idsini alıyorum

                        komut12.Connection = baglan;
                        // After the mirror row exists, the main row's id2 is set to the mirror's
                        // id, so each row links to the other. Deleting either one during a later
                        // edit then also removes its partner.
                        komut12.CommandText = "update hareket set id2=@id2 where id = @id";
                        komut12.Parameters.AddWithValue("@id2", gelid2);
                        komut12.Parameters.AddWithValue("@id", odeid2);
                        komut12.Transaction = transaction;
                        komut12.ExecuteNonQuery();
                    }


                    //gider-gelir-diger secilmiş ise yer tablosuna yeni ekliyorum
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        // Deleting before inserting leaves exactly one yer entry for this kind and
                        // name, whether or not it already existed.
                        komut13.Connection = baglan;
                        komut13.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        komut13.Parameters.AddWithValue("@tur", yeradi2);
                        komut13.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        komut13.Transaction = transaction;
                        komut13.ExecuteNonQuery();

                        komut14.Connection = baglan;
                        komut14.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                        komut14.Parameters.AddWithValue("@tur", yeradi2);
                        komut14.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        komut14.Transaction = transaction;
                        komut14.ExecuteNonQuery();
                    }

                    // The log text names the place by code and name for coded kinds, or by kind
                    // label and free text for gider, gelir and diger.
                    string logsubeadi = ""; string logsubeadi2 = "";
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) { logsubeadi = textBox_heko.Text; logsubeadi2 = textBox_head.Text; }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) { logsubeadi = comboBox_yer.Text; logsubeadi2 = comboBox_yer2.Text; }
                    // The log write receives the connection and transaction, so it commits or
                    // rolls back together with the balance changes.
                    if (Ayar.logkaydet) { Zalsatia.logKaydet(baglan, transaction, "oad", dateTimePicker_tarih.Value.ToShortDateString() + " - " + logsubeadi + " - " + logsubeadi2 + " - " + Zalsatia.paraformatliGosterim2(yenidegertutar) + " " + label_bakiye_pt.Text + " - " + yer2kod + " - " + yer2adi); }

                    // Only this Commit makes the balance changes, deletes and inserts permanent.
                    // An exception before it sends control to the catch block.
                    transaction.Commit();

                    komut1.Dispose(); komut2.Dispose(); komut3.Dispose(); komut4.Dispose(); komut5.Dispose(); komut6.Dispose(); komut7.Dispose(); komut8.Dispose(); komut9.Dispose(); komut10.Dispose(); komut11.Dispose(); komut12.Dispose(); komut13.Dispose(); komut14.Dispose(); komut15.Dispose(); transaction.Dispose(); baglan.Close();
                    Cursor.Current = Cursors.Default;

                    // Counters are bumped for the old place kind, the new place kind and the
                    // account kind. One save can raise the same counter more than once, for
                    // example by two when both old and new places are cariler.
                    if (yer == "m") Guncelle.cari = Guncelle.cari + 1;
                    if (yer == "p") Guncelle.personel = Guncelle.personel + 1;
                    if (yer == "k") Guncelle.kasa = Guncelle.kasa + 1;
                    if (yer == "b") Guncelle.banka = Guncelle.banka + 1;
                    if (yer == "r") Guncelle.kkarti = Guncelle.kkarti + 1;
                    if (yer == "d") Guncelle.diger = Guncelle.diger + 1;
                    if (yer == "e") Guncelle.gelir = Guncelle.gelir + 1;
                    if (yer == "i") Guncelle.gider = Guncelle.gider + 1;

                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari")) Guncelle.cari = Guncelle.cari + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) Guncelle.personel = Guncelle.personel + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) Guncelle.kasa = Guncelle.kasa + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) Guncelle.banka = Guncelle.banka + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) Guncelle.kkarti = Guncelle.kkarti + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) Guncelle.diger = Guncelle.diger + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) Guncelle.gelir = Guncelle.gelir + 1;
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) Guncelle.gider = Guncelle.gider + 1;

                    // The account kind gets a bump because its balance was changed both by the
                    // reversal and by the new amount.
                    if (yer2 == "k") Guncelle.kasa = Guncelle.kasa + 1;
                    if (yer2 == "b") Guncelle.banka = Guncelle.banka + 1;
                    if (yer2 == "r") Guncelle.kkarti = Guncelle.kkarti + 1;
                }
                catch (Exception ex)
                {
                    // No explicit Rollback is issued. Disposing the uncommitted transaction and
                    // closing the connection discard every write made since BeginTransaction.
                    komut1.Dispose(); komut2.Dispose(); komut3.Dispose(); komut4.Dispose(); komut5.Dispose(); komut6.Dispose(); komut7.Dispose(); komut8.Dispose(); komut9.Dispose(); komut10.Dispose(); komut11.Dispose(); komut12.Dispose(); komut13.Dispose(); komut14.Dispose(); komut15.Dispose(); transaction.Dispose(); baglan.Close();
                    Cursor.Current = Cursors.Default;
                    // The warning shows mesaj3 and mesaj48 followed by the exception message, and
                    // the method returns so the form stays open.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Reached only after a successful commit, since every earlier failure returns. It
                // reuses the original sender and event args.
                button_menuden_cik_Click(sender, e);
            }
        }
    }
}
