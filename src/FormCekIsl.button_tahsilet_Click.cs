/*
 * Collects a cheque selected in c1FlexGrid1 and reverses such a collection, moving the amount into
 * or out of a kasa, bank (banka tur 'b') or card (banka tur 'r') balance. button_tahsilet_Click
 * works in two modes. In collect mode it fills the groupBoxtah panel from the grid row. In cancel
 * mode it undoes an earlier collection in one transaction. On the panel, the location combo and
 * the account code box resolve an account through textBoxtahalt_hesapkodu_Leave, which stores
 * secilentahid and secilentahpt. button_tah_tahsilet_Click checks those fields, changes the
 * balance, marks the cheque with cs_tah "y" and inserts a hareket row with yer "t" that points
 * back to the cheque. The cancel path finds that row again to reverse it. Both write paths bump
 * the shared Guncelle counters and re-run sorgu.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Chooses its mode by comparing the button caption with two localized captions from
        /// Zalsatia.dil. If the caption matches neither, the click does nothing. Both modes work on
        /// the grid row at c1FlexGrid1.Row.
        /// </summary>
        private void button_tahsilet_Click(object sender, EventArgs e)
        {
            // Collect mode writes nothing to the database here. It only prefills the panel and
            // swaps it in for groupBox1. The actual write happens in button_tah_tahsilet_Click.
            if (button_tahsilet.Text == Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet"))//tahsilat amacıyla girildi
            {
                //açıklama yükleme
                Zalsatia.collectionYukleSartli(comboBoxtahalt_aciklama, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                
                // The skin is removed from the group box window handle and then applied again, in
                // that order, before the panel is made visible.
                MdiForm.skinFramework.RemoveWindow(groupBoxtah.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxtah.Handle.ToInt32());

                // Every field is copied from the selected grid row. If a cell holds null, calling
                // ToString on it throws.
                textBoxtah_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString();
                textBoxtah_tahsilat.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString();
                textBoxtah_carikod.Text = c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString();
                textBoxtah_cariadi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
                // Both dates go through a string and Convert.ToDateTime, which parses with the
                // current culture, and are shown as short dates. A cell that is not a date throws
                // a FormatException here.
                textBoxtah_duztarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString();
                textBoxtah_kestarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "cs_tarih"].ToString()).ToShortDateString();
                textBoxtah_cekno.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString();
                textBoxtah_banka.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_banka"].ToString();
                textBoxtah_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
                textBoxtah_tutar.Text = Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString());
                Zalsatia.textLeavekb2(textBoxtah_tutar);
                // The pt shown here is the cheque's own value. button_tah_tahsilet_Click refuses
                // to collect unless the chosen account's secilentahpt equals this label exactly.
                labeltah_tutar_pt.Text = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();

                // The location defaults to the kasa caption. The account code, name and
                // description are cleared so that nothing from an earlier cheque carries over.
                comboBoxtahalt_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                textBoxtahalt_hesapkodu.Text = "";
                textBoxtahalt_hesapadi.Text = "";
                comboBoxtahalt_aciklama.Text = "";
                dateTimePickertahalt_tarih.Value = DateTime.Now;

                // Zalsatia.hesapKoduGetir supplies a default account code for the chosen location
                // and the cheque's pt. It may return an empty string.
                textBoxtahalt_hesapkodu.Text = Zalsatia.hesapKoduGetir(comboBoxtahalt_yer.Text, labeltah_tutar_pt.Text); //varsayılan hesap kodu getiriliyor

                // The Leave handler is called directly to fill the account name, secilentahid and
                // secilentahpt. When no default code comes back, the name box stays empty, so the
                // collect button refuses until the user enters a code that resolves.
                if (textBoxtahalt_hesapkodu.Text != "") textBoxtahalt_hesapkodu_Leave(sender, e); //textboxların doldurulması için

                groupBox1.Visible = false;
                groupBoxtah.Visible = true;
            }

            // Cancel mode reverses the three writes made by button_tah_tahsilet_Click: the balance
            // change, the inserted hareket row and the cs_tah flag.
            if (button_tahsilet.Text == Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet_iptal"))//tahsilat iptali amacıyla giriliyor
            {
                // The confirmation defaults to No (Button2). Answering No returns before any
                // connection is opened.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;

                Cursor.Current = Cursors.WaitCursor;

                // The connection attaches the company database file in the data folder under the
                // application's start path, on the LocalDB instance named by
                // Zalsatia.instanceName.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                DataTable dt = new DataTable();
                // Finds the collection row inserted by button_tah_tahsilet_Click: yer 't' and
                // yerid equal to the cheque's id. Only the first row is read, so the selected
                // cheque must already have such a row.
                SqlDataAdapter da = new SqlDataAdapter("select islem,yerid,kur,tutar,pt,yer2,yerid2,id from hareket where yer='t' and yerid=@yerid", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@yerid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da.Fill(dt);

                string yer2 = dt.Rows[0]["yer2"].ToString();
                // islem, yer2 and yerid2 were stored at collection time. They tell this path which
                // account was changed and in which direction.
                int islem = Convert.ToInt32(dt.Rows[0]["islem"]);
                int yerid = Convert.ToInt32(dt.Rows[0]["yerid"]);
                int yerid2 = Convert.ToInt32(dt.Rows[0]["yerid2"]);
                int id = Convert.ToInt32(dt.Rows[0]["id"]);
                // The sign is the reverse of the one used at collection. Example: a received
                // cheque of 1000 collected into a kasa added 1000 and was stored with islem 5.
                // Here islem 5 gives "-", so the kasa balance drops by 1000. For any islem other
                // than 4 or 5, isaret stays empty and the update text is not valid SQL. That
                // throws inside the try, and the catch handles it.
                string isaret = "";
                if (islem == 4) isaret = "+";
                if (islem == 5) isaret = "-";
                decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);

                // The balance update, the delete, the flag reset and the log entry all run on this
                // one transaction. Nothing is kept unless Commit is reached.
                SqlTransaction transaction = baglanti.BeginTransaction();

                SqlCommand cmd_komut1 = new SqlCommand();
                SqlCommand cmd_komut2 = new SqlCommand();
                SqlCommand cmd_komut3 = new SqlCommand();

                try
                {
                    // yer2 selects the table: "k" for kasa, "b" for banka rows with tur 'b', "r"
                    // for banka rows with tur 'r'. yerid2 is the account id stored at collection.
                    // For any other yer2, no balance changes, but the row is still deleted and the
                    // cheque flag is still reset.
                    if (yer2 == "k") //kasadan tahsilat yapılmışsa
                    {
                        cmd_komut1.Connection = baglanti;
                        // isaret is concatenated into the SQL text. It can only be "+", "-" or empty,
                        // and the amount itself goes in as a parameter.
                        cmd_komut1.CommandText = "update kasa set bakiye = bakiye " + isaret + " @tutar where id = @id";
                        cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                        cmd_komut1.Parameters.AddWithValue("@id", yerid2);
                        cmd_komut1.Transaction = transaction;
                        cmd_komut1.ExecuteNonQuery();
                    }

                    //banka tahsilatlı 
                    if (yer2 == "b")
                    {
                        // Same reversal against a bank account. The tur filter keeps the update
                        // from touching a card row that has the same id in the shared banka table.
                        cmd_komut1.Connection = baglanti;
                        cmd_komut1.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='b' and id = @id";
                        cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                        cmd_komut1.Parameters.AddWithValue("@id", yerid2);
                        cmd_komut1.Transaction = transaction;
                        cmd_komut1.ExecuteNonQuery();
                    }

                    //kredi kartıyla tahsilat
                    if (yer2 == "r")
                    {
                        // Card accounts live in the same banka table with tur 'r'.
                        cmd_komut1.Connection = baglanti;
                        cmd_komut1.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='r' and id = @id";
                        cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                        cmd_komut1.Parameters.AddWithValue("@id", yerid2);
                        cmd_komut1.Transaction = transaction;
                        cmd_komut1.ExecuteNonQuery();
                    }

                    // Deletes the collection movement itself, using the id read above.
                    cmd_komut2.Connection = baglanti;
                    cmd_komut2.CommandText = "delete from hareket where id=@id";
                    cmd_komut2.Parameters.AddWithValue("@id", id);
                    cmd_komut2.Transaction = transaction;
                    cmd_komut2.ExecuteNonQuery();

                    // yerid is the cheque's own hareket id. Setting cs_tah back to "n" returns the
                    // cheque to the uncollected state that button_tah_tahsilet_Click sets to "y".
                    cmd_komut3.Connection = baglanti;
                    cmd_komut3.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    cmd_komut3.Parameters.AddWithValue("@cs_tah", "n");
                    cmd_komut3.Parameters.AddWithValue("@id", yerid);
                    cmd_komut3.Transaction = transaction;
                    cmd_komut3.ExecuteNonQuery();

                    //log kaydı
                    if (Ayar.logkaydet)
                    {
                        // The log type depends on the grid's cs_alver text: "cap" for a received
                        // cheque and "cvp" for a given one. The log is written on the same
                        // transaction, so it is rolled back together with the data.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.logKaydet(baglanti, transaction, "cap", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                        if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.logKaydet(baglanti, transaction, "cvp", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                    }

                    // Commit comes after every write and the log. An exception at any earlier step
                    // skips it.
                    transaction.Commit();

                    // The same cleanup is repeated in the catch block, because the code has no
                    // finally block.
                    dt.Dispose();
                    da.Dispose();
                    cmd_komut1.Dispose();
                    cmd_komut2.Dispose();
                    cmd_komut3.Dispose();
                    transaction.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    //guncelleme
                    Guncelle.cek += 1;
                    // The shared Guncelle counters are raised so that other screens can detect the
                    // change. The form copies the new value into its own guncelle_ fields, so
                    // button_tah_menudencik_Click does not query again for this change.
                    guncelle_cek = Guncelle.cek;
                    if (yer2 == "k") { Guncelle.kasa += 1; guncelle_kasa = Guncelle.kasa; }
                    if (yer2 == "b") { Guncelle.banka += 1; guncelle_banka = Guncelle.banka; }
                    if (yer2 == "r") { Guncelle.kkarti += 1; guncelle_kkarti = Guncelle.kkarti; }
                }
                catch (Exception hata)
                {
                    // The transaction is disposed without Commit, so SQL Server rolls back every
                    // write made so far. The error text combines two localized messages with the
                    // exception message.
                    dt.Dispose();
                    da.Dispose();
                    cmd_komut1.Dispose();
                    cmd_komut2.Dispose();
                    cmd_komut3.Dispose();
                    transaction.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here skips the grid refresh, so the grid keeps showing the rows
                    // from before the failed attempt.
                    return;
                }

                // sorgu reloads the grid so that the cheque's cs_tah state and its caption reflect
                // the cancellation.
                sorgu();
            }
        }

        /// <summary>
        /// Opens the account lookup panel that matches the location combo. The lookup query runs
        /// before the panel becomes visible. If the combo text matches none of the three captions,
        /// nothing happens.
        /// </summary>
        private void button_tah_bul_Click(object sender, EventArgs e)
        {
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                sorguks1();
                groupBoxtah.Visible = false;
                groupBoxks1.Visible = true;                    
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {                
                sorgubs1();
                groupBoxtah.Visible = false;
                groupBoxbs1.Visible = true;                    
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBoxtah.Visible = false;
                groupBoxkks1.Visible = true;                    
            }
        }

        /// <summary>
        /// Goes back from the collection panel to the main grid. The grid is reloaded only if the
        /// cheque or cari counters have moved since this form last synced. Example: another screen
        /// raised Guncelle.cari from 3 to 4 while guncelle_cari is 3, so sorgu runs and both copies
        /// are brought up to date.
        /// </summary>
        private void button_tah_menudencik_Click(object sender, EventArgs e)
        {
            //guncelleme
            bool guncelle = false;
            if (guncelle_cek != Guncelle.cek) guncelle = true;
            if (guncelle_cari != Guncelle.cari) guncelle = true;
            if (guncelle)
            {
                //sorgu
                sorgu();
                //guncel degiskenleri
                guncelle_cek = Guncelle.cek;
                guncelle_cari = Guncelle.cari;
            }

            groupBoxtah.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Each lookup panel's back button hides that panel and shows groupBoxtah again. The bank
        /// and kasa versions below work the same way.
        /// </summary>
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBoxtah.Visible = true;
        }

        /// <summary>
        /// All five KeyDown handlers on the panel pass the event to the same
        /// Zalsatia.sonrakiKontrolKeyDown, along with this form.
        /// </summary>
        private void comboBoxtahalt_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxtahalt_hesapkodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxtahalt_hesapadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxtahalt_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickertahalt_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Changing the location makes the old account invalid. The code, name and secilentahid are
        /// cleared, and a default code is fetched for the new location and the cheque's pt.
        /// secilentahpt is not cleared here; it is overwritten only when a lookup succeeds.
        /// </summary>
        private void comboBoxtahalt_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = "";
            textBoxtahalt_hesapadi.Text = "";
            secilentahid = 0;

            textBoxtahalt_hesapkodu.Text = Zalsatia.hesapKoduGetir(comboBoxtahalt_yer.Text, labeltah_tutar_pt.Text); //varsayılan hesap kodu getiriliyor

            if (textBoxtahalt_hesapkodu.Text != "") textBoxtahalt_hesapkodu_Leave(sender, e); //textboxların doldurulması için
        }

        /// <summary>
        /// Resolves the typed account code against the table for the current location, looking only
        /// at active rows (aktif = 1). On a unique match it sets the name, secilentahpt and
        /// secilentahid. Otherwise it clears the name and sets the id to 0. If the location matches
        /// no caption, no query runs and every field is left as it was.
        /// </summary>
        private void textBoxtahalt_hesapkodu_Leave(object sender, EventArgs e)
        {
            //kodun uygunluğu kontrol ediliyor
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) //kasaya cikis yapilmissa
            {
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                // Exactly one row is required. Two active accounts with the same code count as no
                // match, just like an unknown code.
                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }

            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) //bankaya cikis yapilmissa
            {
                // Bank accounts and card accounts share the banka table and differ only by tur, so
                // the filter keeps a card code from resolving under the bank location.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }

            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) //credicarta cikis yapilmissa
            {
                // Same lookup for card accounts, with tur 'r'.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }

            // The adapter disposed here is whichever was created last. The connection is closed on
            // every path through this handler, as long as no exception is thrown.
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBoxtah.Visible = true;
        }

        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBoxtah.Visible = true;
        }

        /// <summary>
        /// Performs the collection. Three checks must pass first: an account code is present, its
        /// name was resolved (the name is filled only by a successful lookup), and the account's pt
        /// matches the cheque's. Example: a cheque with pt "TL" and an account whose pt is "USD"
        /// shows mesaj2 and returns before opening a connection.
        /// </summary>
        private void button_tah_tahsilet_Click(object sender, EventArgs e)
        {
            //kontroller
            if (textBoxtahalt_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }

            if (textBoxtahalt_hesapadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }

            // secilentahpt comes from the last successful lookup. The comparison is an exact
            // string match with the pt label.
            if (labeltah_tutar_pt.Text != secilentahpt)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }

            //sorgu
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt_hareket = new DataTable();
            // The cheque's type, amount and number are read again from the database by id rather
            // than taken from the text boxes. So the amount in the balance update comes from the
            // database, not from the edited textBoxtah_tutar.
            SqlDataAdapter da_hareket = new SqlDataAdapter("select cs_alver,kur,tutar,pt,cs_no,id from hareket where id=@id", baglanti);
            da_hareket.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da_hareket.Fill(dt_hareket);

            string isaret = "";
            int islem = 0;
            // A received cheque ('a') adds to the account with islem 5, and a given cheque ('v')
            // subtracts with islem 4. The cancel path reverses the sign based on this islem. Any
            // other value leaves isaret empty and islem 0.
            if (dt_hareket.Rows[0]["cs_alver"].ToString() == "a")
            {
                isaret = "+";
                islem = 5;
            }

            if (dt_hareket.Rows[0]["cs_alver"].ToString() == "v")
            {
                isaret = "-";
                islem = 4;
            }

            // textBoxtah_tutar is used only in the log text below. The balance uses this database
            // value.
            decimal tutar = Convert.ToDecimal(dt_hareket.Rows[0]["tutar"]);

            // If the location matches none of the three captions, yer2 stays empty. No balance
            // changes, but the cheque is still marked and a movement is still inserted with an
            // empty yer2.
            string yer2 = "";

            // The balance update, the flag, the new movement and the log share this transaction,
            // so a failure in any of them leaves nothing written.
            SqlTransaction transaction = baglanti.BeginTransaction();

            SqlCommand cmd_komut1 = new SqlCommand();
            SqlCommand cmd_komut2 = new SqlCommand();
            SqlCommand cmd_komut3 = new SqlCommand();

            try
            {
                // Each location updates its own table and records a yer2 code: "k", "b" or "r".
                // The cancel path reads that code back to decide which table to reverse.
                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    cmd_komut1.Connection = baglanti;
                    cmd_komut1.CommandText = "update kasa set bakiye = bakiye " + isaret + " @tutar where id = @id";
                    cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                    cmd_komut1.Parameters.AddWithValue("@id", secilentahid);
                    cmd_komut1.Transaction = transaction;
                    cmd_komut1.ExecuteNonQuery();

                    yer2 = "k";
                }

                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    cmd_komut1.Connection = baglanti;
                    cmd_komut1.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='b' and id = @id";
                    cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                    cmd_komut1.Parameters.AddWithValue("@id", secilentahid);
                    cmd_komut1.Transaction = transaction;
                    cmd_komut1.ExecuteNonQuery();

                    yer2 = "b";
                }

                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    cmd_komut1.Connection = baglanti;
                    cmd_komut1.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='r' and id = @id";
                    cmd_komut1.Parameters.AddWithValue("@tutar", tutar);
                    cmd_komut1.Parameters.AddWithValue("@id", secilentahid);
                    cmd_komut1.Transaction = transaction;
                    cmd_komut1.ExecuteNonQuery();

                    yer2 = "r";
                }

                // Marks the cheque as collected. The cancel path sets the same column back to "n".
                cmd_komut2.Connection = baglanti;
                cmd_komut2.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                cmd_komut2.Parameters.AddWithValue("@cs_tah", "y");
                cmd_komut2.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                cmd_komut2.Transaction = transaction;
                cmd_komut2.ExecuteNonQuery();

                // The new movement uses yer "t" and a yerid equal to the cheque's id. That is
                // exactly the pair the cancel path searches for. yer2 and yerid2 record the
                // account so the balance change can be undone.
                cmd_komut3.Connection = baglanti;
                cmd_komut3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                cmd_komut3.Parameters.AddWithValue("@islem", islem);
                // The picker's date is passed through its short-date string, which drops the time.
                // The time is passed through a short-time string, which Convert.ToDateTime turns
                // into today's date at that time.
                cmd_komut3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickertahalt_tarih.Value.ToShortDateString()));
                cmd_komut3.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                cmd_komut3.Parameters.AddWithValue("@yer", "t");
                // yerkod holds the cheque number followed by a localized suffix. yeradi is left
                // empty and kur is stored as NULL.
                cmd_komut3.Parameters.AddWithValue("@yerkod", dt_hareket.Rows[0]["cs_no"].ToString() + " " + Zalsatia.dil.Get("Standart", "nolucek"));
                cmd_komut3.Parameters.AddWithValue("@yeradi", "");
                cmd_komut3.Parameters.AddWithValue("@yerid", dt_hareket.Rows[0]["id"].ToString()); 
                cmd_komut3.Parameters.AddWithValue("@aciklama", comboBoxtahalt_aciklama.Text);
                cmd_komut3.Parameters.AddWithValue("@kur", DBNull.Value);
                cmd_komut3.Parameters.AddWithValue("@tutar", tutar);
                cmd_komut3.Parameters.AddWithValue("@pt", labeltah_tutar_pt.Text);
                cmd_komut3.Parameters.AddWithValue("@yer2", yer2);
                cmd_komut3.Parameters.AddWithValue("@yerkod2", textBoxtahalt_hesapkodu.Text);
                cmd_komut3.Parameters.AddWithValue("@yeradi2", textBoxtahalt_hesapadi.Text);
                cmd_komut3.Parameters.AddWithValue("@yerid2", secilentahid);
                cmd_komut3.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                cmd_komut3.Transaction = transaction;
                cmd_komut3.ExecuteNonQuery();

                //log kaydı
                if (Ayar.logkaydet)
                {
                    // The log type is "cat" for a received cheque and "cvt" for a given one. The
                    // text is built from the panel's boxes and also includes the chosen account's
                    // code and name.
                    if (textBoxtah_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.logKaydet(baglanti, transaction, "cat", textBoxtah_duztarih.Text + " - " + textBoxtah_carikod.Text + " - " + textBoxtah_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxtah_tutar.Text)) + " " + labeltah_tutar_pt.Text + " - " + textBoxtah_cekno.Text + " - " + textBoxtahalt_hesapkodu.Text + " - " + textBoxtahalt_hesapadi.Text);
                    if (textBoxtah_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.logKaydet(baglanti, transaction, "cvt", textBoxtah_duztarih.Text + " - " + textBoxtah_carikod.Text + " - " + textBoxtah_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxtah_tutar.Text)) + " " + labeltah_tutar_pt.Text + " - " + textBoxtah_cekno.Text + " - " + textBoxtahalt_hesapkodu.Text + " - " + textBoxtahalt_hesapadi.Text);
                }
                
                // Commit happens only after every write, including the log entry, has succeeded.
                transaction.Commit();

                dt_hareket.Dispose();
                da_hareket.Dispose();
                cmd_komut1.Dispose();
                cmd_komut2.Dispose();
                cmd_komut3.Dispose();
                transaction.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                //guncelleme
                Guncelle.cek += 1;
                // Raises the cheque counter and the counter for the account type that changed, and
                // keeps local copies so this form does not treat its own change as an outside one.
                guncelle_cek = Guncelle.cek;
                if (yer2 == "k") { Guncelle.kasa += 1; guncelle_kasa = Guncelle.kasa; }
                if (yer2 == "b") { Guncelle.banka += 1; guncelle_banka = Guncelle.banka; }
                if (yer2 == "r") { Guncelle.kkarti += 1; guncelle_kkarti = Guncelle.kkarti; }
            }
            catch (Exception hata)
            {
                // The transaction is disposed without Commit, which rolls back every write. The
                // user sees the combined error text, and the panel stays open for another try.
                dt_hareket.Dispose();
                da_hareket.Dispose();
                cmd_komut1.Dispose();
                cmd_komut2.Dispose();
                cmd_komut3.Dispose();
                transaction.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // After the success message, the grid is reloaded. The back handler then returns to
            // the main panel. Because guncelle_cek was just synced, it queries again only if the
            // cari counter has moved.
            MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

            sorgu();
            button_tah_menudencik_Click(sender, e);
        }
    }
}
