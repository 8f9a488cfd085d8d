/*
 * Saves the general settings form in one pass. It first checks the six change-amount boxes, then
 * writes every setting to the ayarlar table of the local database inside a single transaction,
 * copying each value into the matching static field of Ayar as it goes. When the ordered currency
 * string differs from the last one read, the kur table is rebuilt with one row per currency pair
 * before the settings rows are written. If any statement or conversion throws, a reflection
 * snapshot of Ayar and the saved currency string are put back and the user is warned. After a
 * commit, currencies, timers and themes are refreshed, and the program either restarts or closes
 * the other child forms.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;

namespace WeldaFen
{
    public partial class FormAyarGen : System.Windows.Forms.Form
    {
        #region Programla İlgili İşlemler
        /// <summary>
        /// Click handler for the save button. The early returns all come before the connection is
        /// opened, so each one leaves both the database and the Ayar fields untouched. Any new
        /// input check must also go before the connection code, or it would run after changes have
        /// started.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // paraBirimiKontrolHataVarmi runs before any other check. When it reports an error,
            // the handler stops without showing a message of its own and without touching the
            // database.
            if (paraBirimiKontrolHataVarmi()) return;

            // Each change-amount box goes through three checks in a fixed order: numaraKontrol,
            // numaraKontrolUzunluk, then numaraSifirVeyaSifirdanBuyuk. A result of 2 from any of
            // them stops the save at the first failing check, so one click shows at most one
            // warning. Example: if box 1 passes and box 2 fails the length check, all three checks
            // on box 1 have run, box 2 shows mesaj2, and boxes 3 to 6 are never examined.
            if (Zalsatia.numaraKontrol(textBox_paraustu1.Text) == 2)
            {
                // Tab index 2 is brought to the front before the warning, so the box that receives
                // focus afterwards is on the visible page when the user closes the message.
                axTabControl1.Item(2).Selected = true;
                // The text comes from the Standart section of the language table. mesaj1 is shared
                // by the format check and the zero-or-greater check; only the length check uses
                // mesaj2.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu1.Focus();
                return;
            }
            // The length check runs only after the format check on the same text has passed. Its
            // branch differs from the other two only in the message key.
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu1.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu1.Focus();
                return;
            }
            // This is the third and last check on box 1, reached only when the text passed both
            // the format and the length checks.
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu1.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu1.Focus();
                return;
            }

            // Box 2 repeats the same three-check sequence. Nothing here loops over the boxes, so a
            // change to the rules must be copied into all six groups by hand.
            if (Zalsatia.numaraKontrol(textBox_paraustu2.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu2.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu2.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu2.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu2.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu2.Focus();
                return;
            }

            // Box 3 uses the same checks and still switches to tab index 2, since all six boxes
            // are reached through that page.
            if (Zalsatia.numaraKontrol(textBox_paraustu3.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu3.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu3.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu3.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu3.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu3.Focus();
                return;
            }

            // Box 4 follows the same order. A failure here returns before boxes 5 and 6 are looked
            // at.
            if (Zalsatia.numaraKontrol(textBox_paraustu4.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu4.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu4.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu4.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu4.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu4.Focus();
                return;
            }

            // Box 5 is validated the same way. Only the focused control differs from the groups
            // above.
            if (Zalsatia.numaraKontrol(textBox_paraustu5.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu5.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu5.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu5.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu5.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu5.Focus();
                return;
            }

            // Box 6 is the last field checked before saving. Every other control is read directly
            // inside the try block, so bad numeric text elsewhere shows up as an exception handled
            // by the catch, not as one of these warnings.
            if (Zalsatia.numaraKontrol(textBox_paraustu6.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu6.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_paraustu6.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu6.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_paraustu6.Text) == 2)
            {
                axTabControl1.Item(2).Selected = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_paraustu6.Focus();
                return;
            }




            // Builds the currency string that is saved: the combo's current text first, then every
            // other item in list order, joined with slashes. Example: with items TRY, USD and EUR
            // and USD selected at index 1, the result is USD, then TRY and EUR appended, giving
            // USD/TRY/EUR. The first position always holds the selected entry, and this one string
            // drives both the kur rebuild and the parabirimleri setting.
            string parabirimleri_string = comboBox_varparbir.Text;
            // The loop skips the index equal to SelectedIndex so the selected code is not added
            // twice. When nothing is selected, SelectedIndex is -1, no item is skipped, and every
            // item follows the combo text.
            for (int i = 0; i < comboBox_varparbir.Items.Count; i++)
            {
                if (i != comboBox_varparbir.SelectedIndex)
                    parabirimleri_string += "/" + comboBox_varparbir.Items[i].ToString();
            }


            // When either the device choice or its id is empty, the connected flag is forced to
            // the localized no text. The okc_bagli update further down reads this combo, so the
            // forced value is the one that gets stored.
            if (comboBox_okccihaz.Text == "" || textBox_okccihazid.Text == "")
                comboBox_okcbagli.Text = Zalsatia.dil.Get("Standart", "hayır");

            // The same forcing applies to a TCP/IP connection that has no address or no port. The
            // connection type is recognised by comparing the visible localized label, not by an
            // item index.
            if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantitcpip") && (textBox_okcipadres.Text == "" || textBox_okcport.Text == ""))
                comboBox_okcbagli.Text = Zalsatia.dil.Get("Standart", "hayır");

            // The same applies to a serial connection missing its port name or baud rate. All
            // three checks can only switch the flag off; none of them switches it on.
            if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantiseriport") && (textBox_okcseriport.Text == "" || textBox_okcbaudrate.Text == ""))
                comboBox_okcbagli.Text = Zalsatia.dil.Get("Standart", "hayır");




            // The wait cursor set here is reset both in the catch block and after the refresh work
            // that follows a commit. The validation returns above never change the cursor.
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the file tt_base0.mdf from the data folder under the program directory to
            // the LocalDB instance named by Zalsatia.instanceName, using Windows authentication.
            // The same string is built again later for the read-back connection, so a change to
            // the file location must be made in both places.
            SqlConnection sqlCon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Open runs before the try block and before the snapshot is taken. Nothing has been
            // changed in memory or in the database at this point.
            sqlCon.Open();
            // Five commands share this one connection and transaction. sqlComUpdate handles the
            // tinyint settings, sqlComUpdate2 the string settings, sqlComUpdate3 the int settings,
            // sqlComUpdate4 the kur rebuild and sqlComUpdate5 the currency symbols. They are
            // declared before the try so that both the success path and the catch can dispose
            // them.
            SqlCommand sqlComUpdate = new SqlCommand();
            SqlCommand sqlComUpdate2 = new SqlCommand();
            SqlCommand sqlComUpdate3 = new SqlCommand();
            SqlCommand sqlComUpdate4 = new SqlCommand();
            SqlCommand sqlComUpdate5 = new SqlCommand();
            // dt and da are created here so the catch can always dispose them, even when the kur
            // branch never runs. Inside that branch, da is replaced with an adapter that runs a
            // real query.
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlTransaction transaction;
            // Every command below must have this transaction assigned. While a local transaction
            // is pending on the connection, SqlCommand throws InvalidOperationException for any
            // command that is not enlisted in it.
            transaction = sqlCon.BeginTransaction();
            // Snapshot of every static field of Ayar, public or not, except readonly and const
            // ones, keyed by FieldInfo. The catch writes these values back, which undoes the
            // in-memory assignment made next to each update. Values of reference type are restored
            // as references, so replacing a field is undone but changes made inside the object it
            // points to are not. Static properties are not captured.
            var ayarYedek = typeof(Ayar).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            // The currency string is saved separately because it belongs to Zalsatia, outside the
            // Ayar snapshot, and it is overwritten during the parabirimleri update.
            string paraBirimleriYedek = Zalsatia.okunanParaBirimleri;

            try
            {
                // The kur table is rebuilt only when the new currency string differs from the last
                // one read, and the comparison includes order. Putting the same codes in a
                // different order therefore also triggers a rebuild.
                if (Zalsatia.okunanParaBirimleri != parabirimleri_string)
                {
                    // The current rates are read inside the transaction so their values can be
                    // carried over to pairs that still exist. The adapter must be enlisted in the
                    // transaction for the same reason as the commands.
                    da = new SqlDataAdapter("select miktar,kod1,kod2,deger,zaman,sira from kur order by sira", sqlCon);
                    da.SelectCommand.Transaction = transaction;
                    da.Fill(dt);

                    // kodlar holds the new codes in saved order, so index 0 is the selected
                    // currency.
                    string[] kodlar = parabirimleri_string.Split('/');
                    // kurlar is a scratch table shaped like kur. The full replacement set is built
                    // here before any old row is deleted.
                    DataTable kurlar = new DataTable();
                    kurlar.Columns.Add("miktar", typeof(decimal));
                    kurlar.Columns.Add("kod1", typeof(string));
                    kurlar.Columns.Add("kod2", typeof(string));
                    kurlar.Columns.Add("deger", typeof(decimal));
                    kurlar.Columns.Add("zaman", typeof(DateTime));
                    kurlar.Columns.Add("sira", typeof(Int16));

                    // sayac numbers the new rows from 1 in the order they are generated, and that
                    // number becomes each row's sira.
                    int sayac = 1;
                    // Generates one row for each unordered pair: for every code i, each later code
                    // u becomes kod1 and kodlar[i] becomes kod2, giving n(n-1)/2 rows for n codes.
                    // Example: USD/TRY/EUR yields (TRY, USD) with sira 1, (EUR, USD) with sira 2
                    // and (EUR, TRY) with sira 3. A list with a single code yields no rows, so kur
                    // is left empty after the delete.
                    for (int i = 0; i < kodlar.Length; i++)
                    {
                        // The last code has no later partner, so this guard only skips an inner
                        // loop that would not run anyway.
                        if (i != kodlar.Length - 1)
                        {
                            for (int u = i + 1; u < kodlar.Length; u++)
                            {
                                DataRow yeniSatir = kurlar.NewRow();
                                // A new pair defaults to an amount of 1 and a value of 1, stamped
                                // with the current time. These defaults remain only when the
                                // matching loop below finds no old row.
                                yeniSatir["miktar"] = 1;
                                yeniSatir["kod1"] = kodlar[u];
                                yeniSatir["kod2"] = kodlar[i];
                                yeniSatir["deger"] = 1;
                                yeniSatir["zaman"] = DateTime.Now;
                                yeniSatir["sira"] = sayac;
                                kurlar.Rows.Add(yeniSatir);
                                sayac++;
                            }
                        }
                    }

                    // Carries miktar, deger and zaman over from the old row with the same kod1 and
                    // kod2, compared as strings. The match depends on order: an old (USD, TRY) row
                    // does not match a new (TRY, USD) row, so that pair starts from the defaults.
                    // sira is not copied, so surviving pairs take their new position number.
                    for (int i = 0; i < kurlar.Rows.Count; i++)
                    {
                        for (int u = 0; u < dt.Rows.Count; u++)
                        {

                            if (kurlar.Rows[i]["kod1"].ToString() == dt.Rows[u]["kod1"].ToString() && kurlar.Rows[i]["kod2"].ToString() == dt.Rows[u]["kod2"].ToString())
                            {
                                kurlar.Rows[i]["miktar"] = dt.Rows[u]["miktar"];
                                kurlar.Rows[i]["deger"] = dt.Rows[u]["deger"];
                                kurlar.Rows[i]["zaman"] = dt.Rows[u]["zaman"];
                                // break stops at the first match in sira order. If dt held the
                                // same pair twice, only the earlier row would be used.
                                break;
                            }
                        }
                    }


                    sqlComUpdate4.Connection = sqlCon;
                    sqlComUpdate4.Transaction = transaction;

                    // All old rows are deleted before the inserts. Because this runs inside the
                    // transaction, a later failure anywhere in the handler brings the old rates
                    // back when the transaction is abandoned.
                    sqlComUpdate4.CommandText = "delete from kur";
                    sqlComUpdate4.ExecuteNonQuery();

                    // The parameters are declared once and only their values change for each row.
                    // The command text is assigned on every pass, but it is the same insert each
                    // time.
                    sqlComUpdate4.Parameters.Add("@miktar", SqlDbType.Decimal);
                    sqlComUpdate4.Parameters.Add("@kod1", SqlDbType.VarChar);
                    sqlComUpdate4.Parameters.Add("@kod2", SqlDbType.VarChar);
                    sqlComUpdate4.Parameters.Add("@deger", SqlDbType.Decimal);
                    sqlComUpdate4.Parameters.Add("@zaman", SqlDbType.Date);
                    // sira is sent as text through a varchar parameter, using the string form of
                    // the Int16 held in kurlar.
                    sqlComUpdate4.Parameters.Add("@sira", SqlDbType.VarChar);

                    for (int u = 0; u < kurlar.Rows.Count; u++)
                    {
                        sqlComUpdate4.CommandText = "insert into kur (miktar,kod1,kod2,deger,zaman,sira) values (@miktar,@kod1,@kod2,@deger,@zaman,@sira)";
                        // Amounts go through ToString and back through Convert.ToDecimal. Both
                        // steps use the current culture, so the round trip returns the same
                        // number.
                        sqlComUpdate4.Parameters["@miktar"].Value = Convert.ToDecimal(kurlar.Rows[u]["miktar"].ToString());
                        sqlComUpdate4.Parameters["@kod1"].Value = kurlar.Rows[u]["kod1"].ToString();
                        sqlComUpdate4.Parameters["@kod2"].Value = kurlar.Rows[u]["kod2"].ToString();
                        sqlComUpdate4.Parameters["@deger"].Value = Convert.ToDecimal(kurlar.Rows[u]["deger"].ToString());
                        // zaman is either the carried-over time from the old row or the
                        // DateTime.Now stamp given when the pair was created.
                        sqlComUpdate4.Parameters["@zaman"].Value = Convert.ToDateTime(kurlar.Rows[u]["zaman"]);
                        sqlComUpdate4.Parameters["@sira"].Value = kurlar.Rows[u]["sira"].ToString();
                        sqlComUpdate4.Transaction = transaction;
                        sqlComUpdate4.ExecuteNonQuery();
                    }
                    // Only the scratch table is disposed here. dt stays alive until the disposal
                    // block, which runs on both the success and the failure path.
                    kurlar.Dispose();
                    // Guncelle.kur is incremented once per rebuild, after all of this rebuild's
                    // inserts have been queued in the transaction.
                    Guncelle.kur++;
                }




                // From here on, the settings updates run whether or not the kur table was rebuilt.
                // Each command is given the shared connection and transaction before it is first
                // executed.
                sqlComUpdate.Connection = sqlCon;
                sqlComUpdate2.Connection = sqlCon;
                sqlComUpdate3.Connection = sqlCon;
                sqlComUpdate.Transaction = transaction;
                sqlComUpdate2.Transaction = transaction;
                sqlComUpdate3.Transaction = transaction;

                sqlComUpdate5.Connection = sqlCon;
                sqlComUpdate5.Transaction = transaction;
                sqlComUpdate5.Parameters.Add("@simge", SqlDbType.NVarChar);
                sqlComUpdate5.Parameters.Add("@kod", SqlDbType.VarChar);
                // Writes each symbol from the currency grid back to parabirimleri, starting at row
                // 1 so row 0 is skipped. Rows are matched on the kod cell. A code with no
                // parabirimleri row updates nothing and raises no error, so the loop goes on.
                for (int u = 1; u < c1Flexvarpar2.Rows.Count; u++)
                {
                    sqlComUpdate5.CommandText = "update parabirimleri set simge=@simge where kod=@kod";
                    sqlComUpdate5.Parameters["@simge"].Value = c1Flexvarpar2[u, "simge"].ToString();
                    sqlComUpdate5.Parameters["@kod"].Value = c1Flexvarpar2[u, "kod"].ToString();
                    sqlComUpdate5.ExecuteNonQuery();
                }


                // Each command gets exactly one named parameter, which is reused for all of its
                // settings. Only Value changes between statements, so every update text must use
                // that command's parameter name.
                sqlComUpdate3.Parameters.Add("@degint", SqlDbType.Int);


                sqlComUpdate.Parameters.Add("@degbyte", SqlDbType.TinyInt);
                sqlComUpdate2.Parameters.Add("@degstr", SqlDbType.VarChar);


                // Yes/no pattern used by most settings below: the combo text is compared with the
                // localized yes text. A match stores 1 and sets the Ayar field to true. Any other
                // text, including an empty one, stores 0 and sets it to false, so the stored byte
                // and the in-memory flag always agree.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'uru_kod_oto'";
                if (comboBox_urkodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.uru_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.uru_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // Same pattern for uru_barkod_oto. The key in the WHERE clause must match the name
                // used when settings are read back; an update that matches no row changes nothing
                // and does not throw.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'uru_barkod_oto'";
                if (comboBox_urbarkodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.uru_barkod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.uru_barkod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // urt_kod_oto: here the ayarlar key and the Ayar field share a name. Elsewhere
                // they differ, so the key in the SQL text decides which row is written.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'urt_kod_oto'";
                if (comboBox_urtkodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.urt_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.urt_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // urt_barkod_oto uses its own combo; each flag is written with its own
                // ExecuteNonQuery before the command text is reused.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'urt_barkod_oto'";
                if (comboBox_urtbarkodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.urt_barkod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.urt_barkod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The code-generation flags for cari, kasa, banka, card and personnel records
                // follow in a row, each with its own combo and key but otherwise identical.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'car_kod_oto'";
                if (comboBox_carikodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.car_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.car_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kas_kod_oto'";
                if (comboBox_kasakodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.kas_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.kas_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ban_kod_oto'";
                if (comboBox_bankakodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ban_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ban_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // kka_kod_oto is fed by comboBox_kkartikodotver. The key prefix and the combo name
                // do not share a spelling, so pair them by reading each block, not by searching
                // for a common name.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kka_kod_oto'";
                if (comboBox_kkartikodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.kka_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.kka_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'per_kod_oto'";
                if (comboBox_perskodotver.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.per_kod_oto = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.per_kod_oto = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // Decimal-place counts are converted with Convert.ToByte twice, once for the
                // parameter and once for Ayar. Text that is not a whole number from 0 to 255
                // throws FormatException or OverflowException, which sends control to the catch
                // and undoes everything. Example: 2 is stored as tinyint 2 and
                // Ayar.paraOndalikBasamak becomes 2. The key fiy_bas_say and the field name
                // differ.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'fiy_bas_say'";
                sqlComUpdate.Parameters["@degbyte"].Value = Convert.ToByte(comboBox_fiybassay.Text);
                Ayar.paraOndalikBasamak = Convert.ToByte(comboBox_fiybassay.Text);
                sqlComUpdate.ExecuteNonQuery();

                // Decimal places for rates follow the same byte conversion, saved under
                // kur_bas_say and held in Ayar.kurOndalikBasamak.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kur_bas_say'";
                sqlComUpdate.Parameters["@degbyte"].Value = Convert.ToByte(comboBox_kurbassay.Text);
                Ayar.kurOndalikBasamak = Convert.ToByte(comboBox_kurbassay.Text);
                sqlComUpdate.ExecuteNonQuery();

                // Decimal places for quantities are saved under mik_bas_say and held in
                // Ayar.miktarOndalikBasamak.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'mik_bas_say'";
                sqlComUpdate.Parameters["@degbyte"].Value = Convert.ToByte(comboBox_mikbassay.Text);
                Ayar.miktarOndalikBasamak = Convert.ToByte(comboBox_mikbassay.Text);
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'otv_var'";
                if (comboBox_otv.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.otv_var = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.otv_var = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // Mode settings map two localized texts to 1 and 2 instead of using the yes/no
                // pattern. There is no else branch, so Ayar.otv_mod keeps its current value when
                // the text matches neither.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'otv_mod'";
                if (comboBox_otvsekli.Text == Zalsatia.dil.Get("FormAyarGen", "otvharic"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.otv_mod = 1;
                }
                if (comboBox_otvsekli.Text == Zalsatia.dil.Get("FormAyarGen", "otvdahil"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.otv_mod = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'oiv_var'";
                if (comboBox_oiv.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.oiv_var = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.oiv_var = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // oiv_mod uses the same two-value mapping, taking its labels from the FormAyarGen
                // section rather than Standart.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'oiv_mod'";
                if (comboBox_oivsekli.Text == Zalsatia.dil.Get("FormAyarGen", "oivharic"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.oiv_mod = 1;
                }
                if (comboBox_oivsekli.Text == Zalsatia.dil.Get("FormAyarGen", "oivdahil"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.oiv_mod = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'tevkifat_var'";
                if (comboBox_tevkifat.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.tevkifat_var = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.tevkifat_var = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'aciklama_var'";
                if (comboBox_aciklama.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.aciklama_var = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.aciklama_var = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'anaekran_ac'";
                if (comboBox_anaekranac.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.anaekran_ac = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.anaekran_ac = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'stokerkuyr_ac'";
                if (comboBox_stokerkuyrac.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.stokerkuyr_ac = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.stokerkuyr_ac = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // hamfiyatkur is a plain yes/no flag. Like the others, it does not depend on
                // whether the kur table was rebuilt earlier in this transaction.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'hamfiyatkur'";
                if (comboBox_hamfiyatkur.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.hamfiyatkur = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.hamfiyatkur = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The ayarlar key is dovizkuroto_popup_gos, while the Ayar field is
                // dovizkuroto_popupgos; the two names differ by one underscore.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'dovizkuroto_popup_gos'";
                if (comboBox_dovizkurotobilgos.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.dovizkuroto_popupgos = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.dovizkuroto_popupgos = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ilkurunpt'";
                if (comboBox_ilkurunpt.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ilkurunpt = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ilkurunpt = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ilkhaldonpt'";
                if (comboBox_ilkhaldonpt.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ilkhaldonpt = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ilkhaldonpt = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'alfiyguncelle'";
                if (comboBox_alfiyguncelle.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.alfiyguncelle = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.alfiyguncelle = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'satfiyguncelle'";
                if (comboBox_satfiyguncelle.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.satfiyguncelle = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.satfiyguncelle = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The two stock-shortage flags, one for sales and one for production, are saved
                // separately. Each stores 1 only when its own combo shows the yes text.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'urunstokyoksat'";
                if (comboBox_urunstokyoksat.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.urunstokyoksat = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.urunstokyoksat = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'urunstokyokuret'";
                if (comboBox_urunstokyokuret.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.urunstokyokuret = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.urunstokyokuret = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kabakkkodgos'";
                if (comboBox_kabakkkodgos.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.kabakkkodgos = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.kabakkkodgos = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'cariurungoster'";
                if (comboBox_cariurungoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.cariurungoster = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.cariurungoster = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // logkaydet changes only the stored flag and Ayar.logkaydet. Any effect on logging
                // happens in code that reads the field later.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'logkaydet'";
                if (comboBox_logkaydet.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.logkaydet = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.logkaydet = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'sipeksilt'";
                if (comboBox_sipeksilt.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.sipeksilt = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.sipeksilt = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'tekeksilt'";
                if (comboBox_tekeksilt.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.tekeksilt = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.tekeksilt = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'persat_fisyaz'";
                if (comboBox_perfisyazdir.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.persat_fisyaz = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.persat_fisyaz = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The row key is terazi, while the Ayar field is terazitani.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'terazi'";
                if (comboBox_terazitani.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.terazitani = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.terazitani = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // Unlike the flags above, the parameter receives the raw text and the provider
                // converts it to tinyint when the update runs, while Ayar.persat_kopya is parsed
                // with Convert.ToByte first. Text that is not a number therefore throws at the
                // Convert.ToByte line, before the update executes.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'persat_kopya'";
                sqlComUpdate.Parameters["@degbyte"].Value = textBoxfa_kopya.Text;
                Ayar.persat_kopya = Convert.ToByte(textBoxfa_kopya.Text);
                sqlComUpdate.ExecuteNonQuery();

                // The discount-digits setting follows the same raw-text pattern: the update is
                // sent the combo text and the Ayar field holds the parsed byte.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'persat_iskoranbas'";
                sqlComUpdate.Parameters["@degbyte"].Value = comboBox_periskbasamak.Text;
                Ayar.persat_iskoranbas = Convert.ToByte(comboBox_periskbasamak.Text);
                sqlComUpdate.ExecuteNonQuery();

                // intyed_yap decides, after commit, whether the backup timer of the main window is
                // switched on or off.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'intyed_yap'";
                if (comboBox_yedekintsunyed.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.intyed_yap = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.intyed_yap = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'intyed_popup_gos'";
                if (comboBox_yedekpopupgos.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.intyed_popupgos = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.intyed_popupgos = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // These collection settings store 1 for kol_evet and 0 for kol_hayır. With no else
                // branch, text matching neither leaves the Ayar field unchanged.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunkod'";
                if (comboBox_kolurunkod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunkod = 1;
                }
                if (comboBox_kolurunkod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunkod = 0;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunadi'";
                if (comboBox_kolurunadi.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunadi = 1;
                }
                if (comboBox_kolurunadi.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunadi = 0;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunbarkod'";
                if (comboBox_kolurunbarkod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunbarkod = 1;
                }
                if (comboBox_kolurunbarkod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunbarkod = 0;
                }
                sqlComUpdate.ExecuteNonQuery();

                // kol_urunoz1 to kol_urunoz5 also accept kol_liste, stored as 2, which gives them
                // three states: 0, 1 and 2.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunoz1'";
                if (comboBox_kolurunozel1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunoz1 = 1;
                }
                if (comboBox_kolurunozel1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunoz1 = 0;
                }
                if (comboBox_kolurunozel1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunoz1 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunoz2'";
                if (comboBox_kolurunozel2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunoz2 = 1;
                }
                if (comboBox_kolurunozel2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunoz2 = 0;
                }
                if (comboBox_kolurunozel2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunoz2 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunoz3'";
                if (comboBox_kolurunozel3.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunoz3 = 1;
                }
                if (comboBox_kolurunozel3.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunoz3 = 0;
                }
                if (comboBox_kolurunozel3.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunoz3 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunoz4'";
                if (comboBox_kolurunozel4.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunoz4 = 1;
                }
                if (comboBox_kolurunozel4.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunoz4 = 0;
                }
                if (comboBox_kolurunozel4.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunoz4 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunoz5'";
                if (comboBox_kolurunozel5.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunoz5 = 1;
                }
                if (comboBox_kolurunozel5.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunoz5 = 0;
                }
                if (comboBox_kolurunozel5.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunoz5 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The two cari collection settings are two-state like the first three; they have
                // no kol_liste branch.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_carikod'";
                if (comboBox_kolcarikod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_carikod = 1;
                }
                if (comboBox_kolcarikod.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_carikod = 0;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_cariadi'";
                if (comboBox_kolcariadi.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_cariadi = 1;
                }
                if (comboBox_kolcariadi.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_cariadi = 0;
                }
                sqlComUpdate.ExecuteNonQuery();

                // kol_urunsatacik and the purchase, sale and payment description settings after it
                // are three-state, with 2 for kol_liste.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_urunsatacik'";
                if (comboBox_kolurunsatacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_urunsatacik = 1;
                }
                if (comboBox_kolurunsatacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_urunsatacik = 0;
                }
                if (comboBox_kolurunsatacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_urunsatacik = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_alisacik1'";
                if (comboBox_kolalisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_alisacik1 = 1;
                }
                if (comboBox_kolalisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_alisacik1 = 0;
                }
                if (comboBox_kolalisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_alisacik1 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_alisacik2'";
                if (comboBox_kolalisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_alisacik2 = 1;
                }
                if (comboBox_kolalisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_alisacik2 = 0;
                }
                if (comboBox_kolalisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_alisacik2 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_satisacik1'";
                if (comboBox_kolsatisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_satisacik1 = 1;
                }
                if (comboBox_kolsatisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_satisacik1 = 0;
                }
                if (comboBox_kolsatisyapacik1.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_satisacik1 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_satisacik2'";
                if (comboBox_kolsatisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_satisacik2 = 1;
                }
                if (comboBox_kolsatisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_satisacik2 = 0;
                }
                if (comboBox_kolsatisyapacik2.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_satisacik2 = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'kol_odemeacik'";
                if (comboBox_kolodemeacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.koleksiyon_odemeacik = 1;
                }
                if (comboBox_kolodemeacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_hayır"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.koleksiyon_odemeacik = 0;
                }
                if (comboBox_kolodemeacik.Text == Zalsatia.dil.Get("FormAyarGen", "kol_liste"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 2;
                    Ayar.koleksiyon_odemeacik = 2;
                }
                sqlComUpdate.ExecuteNonQuery();

                // The e-document flags below use the Standart yes text, not the collection labels,
                // and take only 0 or 1.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_irsnotyaz'";
                if (comboBox_efirsnotyaz.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_irsnotyaz = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_irsnotyaz = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_gentoptryyaz'";
                if (comboBox_efgentoptryyaz.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_gentoptryyaz = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_gentoptryyaz = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // ef_kurhas uses the same Convert.ToByte path as the decimal-place settings, so
                // its text must be a whole number from 0 to 255.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_kurhas'";
                sqlComUpdate.Parameters["@degbyte"].Value = Convert.ToByte(comboBox_efkurhas.Text);
                Ayar.ef_kurhas = Convert.ToByte(comboBox_efkurhas.Text);
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_mailgon'";
                if (comboBox_efmailgon.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_mailgon = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_mailgon = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_sonbak'";
                if (comboBox_efsonbak.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_sonbak = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_sonbak = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_kurbil'";
                if (comboBox_efkurbil.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_kurbil = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_kurbil = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_kurbil2'";
                if (comboBox_efkur2bil.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_kurbil2 = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_kurbil2 = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'ef_ebelgeonay'";
                if (comboBox_efonay.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.ef_ebelgeonay = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.ef_ebelgeonay = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // otoguncelle is stored like any other flag. Nothing else in this handler reads it
                // after the save.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'otoguncelle'";
                if (comboBox_otoguncelle.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.otoguncelle = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.otoguncelle = false;
                }
                sqlComUpdate.ExecuteNonQuery();

                // okc_bagli reads the combo after the forcing done before the transaction, so a
                // device with missing connection details is always stored as not connected.
                sqlComUpdate.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'okc_bagli'";
                if (comboBox_okcbagli.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 1;
                    Ayar.okc_bagli = true;
                }
                else
                {
                    sqlComUpdate.Parameters["@degbyte"].Value = 0;
                    Ayar.okc_bagli = false;
                }
                sqlComUpdate.ExecuteNonQuery();



                // String settings start here on sqlComUpdate2, and each choice becomes a short
                // code. karzararuret_yontem stores u or s. With no else branch, a text that
                // matches neither leaves Ayar.karzaruretyontem as it was.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'karzararuret_yontem'";
                if (comboBox_karzaruretyontem.Text == Zalsatia.dil.Get("Standart", "karzaruret_uretim"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "u";
                    Ayar.karzaruretyontem = "u";
                }
                if (comboBox_karzaruretyontem.Text == Zalsatia.dil.Get("Standart", "karzaruret_satis"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "s";
                    Ayar.karzaruretyontem = "s";
                }
                sqlComUpdate2.ExecuteNonQuery();

                // urunsec_yontem stores k for the code-number choice and b for the barcode choice.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'urunsec_yontem'";
                if (comboBox_varurunsecme.Text == Zalsatia.dil.Get("Standart", "urunsecyontem_kodno"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "k";
                    Ayar.urunsec_yontem = "k";
                }
                if (comboBox_varurunsecme.Text == Zalsatia.dil.Get("Standart", "urunsecyontem_barkodno"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "b";
                    Ayar.urunsec_yontem = "b";
                }
                sqlComUpdate2.ExecuteNonQuery();

                // ara_yontem stores h or e, depending on which localized search label is shown.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ara_yontem'";
                if (comboBox_arakulyon.Text == Zalsatia.dil.Get("Standart", "arakulyontem_hemen"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "h";
                    Ayar.ara_yontem = "h";
                }
                if (comboBox_arakulyon.Text == Zalsatia.dil.Get("Standart", "arakulyontem_enter"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "e";
                    Ayar.ara_yontem = "e";
                }
                sqlComUpdate2.ExecuteNonQuery();

                // dovizkuroto maps four texts to h, a, s and o. After commit, the value h is the
                // one that switches the exchange-rate timer off.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'dovizkuroto'";
                if (comboBox_dovizkuroto.Text == Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_hayir"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "h";
                    Ayar.dovizkuroto = "h";
                }
                if (comboBox_dovizkuroto.Text == Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_alis"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "a";
                    Ayar.dovizkuroto = "a";
                }
                if (comboBox_dovizkuroto.Text == Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_satis"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "s";
                    Ayar.dovizkuroto = "s";
                }
                if (comboBox_dovizkuroto.Text == Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_ortalama"))
                {
                    sqlComUpdate2.Parameters["@degstr"].Value = "o";
                    Ayar.dovizkuroto = "o";
                }
                sqlComUpdate2.ExecuteNonQuery();

                // The numbering settings use a local string that starts empty, so a text that
                // matches neither option stores an empty string in both the row and Ayar, unlike
                // the branches above.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'sirurunkod'";
                string s1 = "";
                if (comboBox_sirurunkod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s1 = "n";
                if (comboBox_sirurunkod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s1 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s1;
                Ayar.sirurunkod = s1;
                sqlComUpdate2.ExecuteNonQuery();

                // The production-code numbering follows the same n, a or empty mapping, kept in
                // s2.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'siruretkod'";
                string s2 = "";
                if (comboBox_siruretkod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s2 = "n";
                if (comboBox_siruretkod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s2 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s2;
                Ayar.siruretkod = s2;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'sircarikod'";
                string s3 = "";
                if (comboBox_sircarikod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s3 = "n";
                if (comboBox_sircarikod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s3 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s3;
                Ayar.sircarikod = s3;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'sirperskod'";
                string s4 = "";
                if (comboBox_sirperskod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s4 = "n";
                if (comboBox_sirperskod.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s4 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s4;
                Ayar.sirperskod = s4;
                sqlComUpdate2.ExecuteNonQuery();

                // Cheque and note numbering use the same labels, so both combos must offer the
                // same two localized texts.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'sircekno'";
                string s5 = "";
                if (comboBox_sircekno.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s5 = "n";
                if (comboBox_sircekno.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s5 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s5;
                Ayar.sircekno = s5;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'sirsenetno'";
                string s6 = "";
                if (comboBox_sirsenetno.Text == Zalsatia.dil.Get("FormAyarGen", "sir_numerik"))
                    s6 = "n";
                if (comboBox_sirsenetno.Text == Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"))
                    s6 = "a";
                sqlComUpdate2.Parameters["@degstr"].Value = s6;
                Ayar.sirsenetno = s6;
                sqlComUpdate2.ExecuteNonQuery();

                // The currency string is written and Zalsatia.okunanParaBirimleri is updated
                // together. If anything later fails, the catch restores the old string from
                // paraBirimleriYedek, so it stays equal to the committed row.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'parabirimleri'";
                sqlComUpdate2.Parameters["@degstr"].Value = parabirimleri_string;
                Zalsatia.okunanParaBirimleri = parabirimleri_string;
                sqlComUpdate2.ExecuteNonQuery();

                // The change amounts are stored exactly as typed; they were already checked at the
                // top of the handler.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu1'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu1.Text;
                Ayar.para_ustu1 = textBox_paraustu1.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu2'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu2.Text;
                Ayar.para_ustu2 = textBox_paraustu2.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu3'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu3.Text;
                Ayar.para_ustu3 = textBox_paraustu3.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu4'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu4.Text;
                Ayar.para_ustu4 = textBox_paraustu4.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu5'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu5.Text;
                Ayar.para_ustu5 = textBox_paraustu5.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'para_ustu6'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_paraustu6.Text;
                Ayar.para_ustu6 = textBox_paraustu6.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The print layout and printer names are stored as their visible combo texts, with
                // no mapping to codes.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'persat_ayar'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBoxfa_yazayar.Text;
                Ayar.persat_ayar = comboBoxfa_yazayar.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'persat_yazici'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBoxfa_yazici.Text;
                Ayar.persat_yazici = comboBoxfa_yazici.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The backup server name and password boxes are copied into the row and into Ayar
                // without any change.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'intyed_sun_adi'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_yedekintsunadi.Text;
                Ayar.intyed_sun_adi = textBox_yedekintsunadi.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'intyed_sun_sif'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_yedekintsunsif.Text;
                Ayar.intyed_sun_sif = textBox_yedekintsunsif.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // Theme labels map to fixed codes. An unmatched text stores an empty string. A
                // later if would override an earlier one only if two localized labels were
                // identical.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'gor_geneltema'";
                string s7 = "";
                if (comboBox_geneltema.Text == Zalsatia.dil.Get("FormAyarGen", "geneltema_gri1")) s7 = "gri1";
                if (comboBox_geneltema.Text == Zalsatia.dil.Get("FormAyarGen", "geneltema_gri2")) s7 = "gri2";
                if (comboBox_geneltema.Text == Zalsatia.dil.Get("FormAyarGen", "geneltema_mavi")) s7 = "mavi";
                sqlComUpdate2.Parameters["@degstr"].Value = s7;
                Ayar.gor_geneltema = s7;
                sqlComUpdate2.ExecuteNonQuery();

                // The menu theme has eight choices, all mapped the same way. The menu-theme and
                // general-theme settings are applied to the main window only after commit.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'gor_menutema'";
                string s8 = "";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_gri1")) s8 = "gri1";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_gri2")) s8 = "gri2";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_gri3")) s8 = "gri3";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_mavi1")) s8 = "mavi1";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_mavi2")) s8 = "mavi2";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_mavi3")) s8 = "mavi3";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_siyah1")) s8 = "siyah1";
                if (comboBox_menutema.Text == Zalsatia.dil.Get("FormAyarGen", "menutema_siyah2")) s8 = "siyah2";
                sqlComUpdate2.Parameters["@degstr"].Value = s8;
                Ayar.gor_menutema = s8;
                sqlComUpdate2.ExecuteNonQuery();

                // The tab position is stored as t, b, l or r, and the main window reads it through
                // commandbartabworkspaceYer after the save.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'gor_tabyeri'";
                string s9 = "";
                if (comboBox_label_acikpenbaryer.Text == Zalsatia.dil.Get("FormAyarGen", "tabyer_ust")) s9 = "t";
                if (comboBox_label_acikpenbaryer.Text == Zalsatia.dil.Get("FormAyarGen", "tabyer_alt")) s9 = "b";
                if (comboBox_label_acikpenbaryer.Text == Zalsatia.dil.Get("FormAyarGen", "tabyer_sol")) s9 = "l";
                if (comboBox_label_acikpenbaryer.Text == Zalsatia.dil.Get("FormAyarGen", "tabyer_sag")) s9 = "r";
                sqlComUpdate2.Parameters["@degstr"].Value = s9;
                Ayar.gor_tabyeri = s9;
                sqlComUpdate2.ExecuteNonQuery();

                // The menu type is stored as s or r. After commit, it is compared with simdikiMenu
                // to decide whether the program must restart.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'gor_menutip'";
                string s10 = "";
                if (comboBox_menutipi.Text == Zalsatia.dil.Get("FormAyarGen", "menutipi_standart"))
                    s10 = "s";
                if (comboBox_menutipi.Text == Zalsatia.dil.Get("FormAyarGen", "menutipi_serit"))
                    s10 = "r";
                sqlComUpdate2.Parameters["@degstr"].Value = s10;
                Ayar.gor_menutip = s10;
                sqlComUpdate2.ExecuteNonQuery();

                // The bar theme is stored as its visible combo text, not as a mapped code.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'gor_bartema'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_acikpenbartema.Text;
                Ayar.gor_bartema = comboBox_acikpenbartema.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // Colours are stored as the decimal text of Color.ToArgb, a signed 32-bit ARGB
                // value. Example: opaque white is 0xFFFFFFFF, which ToArgb returns as -1, so the
                // row holds -1; opaque black is stored as -16777216. ToArgb is called twice, for
                // the row and for Ayar, and both calls produce the same text.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_carialici'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcarialici.Color.ToArgb().ToString();
                Ayar.renk_carialici = c1ColorPicker_renkcarialici.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // Most colours come in pairs, the second with a 2 suffix. Each member of a pair
                // has its own picker, row and field, so changing one leaves the other as it was.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_carialici2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcarialici2.Color.ToArgb().ToString();
                Ayar.renk_carialici2 = c1ColorPicker_renkcarialici2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_carisatici'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcarisatici.Color.ToArgb().ToString();
                Ayar.renk_carisatici = c1ColorPicker_renkcarisatici.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_carisatici2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcarisatici2.Color.ToArgb().ToString();
                Ayar.renk_carisatici2 = c1ColorPicker_renkcarisatici2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_cariisaret1'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcariisaret1.Color.ToArgb().ToString();
                Ayar.renk_cariisaret1 = c1ColorPicker_renkcariisaret1.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // cariisaret12 is the partner of cariisaret1 and cariisaret22 the partner of
                // cariisaret2; the 2 is appended to the whole name.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_cariisaret12'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcariisaret12.Color.ToArgb().ToString();
                Ayar.renk_cariisaret12 = c1ColorPicker_renkcariisaret12.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_cariisaret2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcariisaret2.Color.ToArgb().ToString();
                Ayar.renk_cariisaret2 = c1ColorPicker_renkcariisaret2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_cariisaret22'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcariisaret22.Color.ToArgb().ToString();
                Ayar.renk_cariisaret22 = c1ColorPicker_renkcariisaret22.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // The passive-product colour pair is stored under renk_pasif, while its pickers
                // are named renkpasifurun.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_pasif'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpasifurun.Color.ToArgb().ToString();
                Ayar.renk_pasif = c1ColorPicker_renkpasifurun.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_pasif2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpasifurun2.Color.ToArgb().ToString();
                Ayar.renk_pasif2 = c1ColorPicker_renkpasifurun2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_uretim'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkuretim.Color.ToArgb().ToString();
                Ayar.renk_uretim = c1ColorPicker_renkuretim.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_uretim2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkuretim2.Color.ToArgb().ToString();
                Ayar.renk_uretim2 = c1ColorPicker_renkuretim2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alverbugun'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalverbugun.Color.ToArgb().ToString();
                Ayar.renk_alverbugun = c1ColorPicker_renkalverbugun.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alverbugun2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalverbugun2.Color.ToArgb().ToString();
                Ayar.renk_alverbugun2 = c1ColorPicker_renkalverbugun2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alvergecmis'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalvergecmis.Color.ToArgb().ToString();
                Ayar.renk_alvergecmis = c1ColorPicker_renkalvergecmis.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alvergecmis2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalvergecmis2.Color.ToArgb().ToString();
                Ayar.renk_alvergecmis2 = c1ColorPicker_renkalvergecmis2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alisyapildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalisyapildi.Color.ToArgb().ToString();
                Ayar.renk_alisyapildi = c1ColorPicker_renkalisyapildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alisyapildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalisyapildi2.Color.ToArgb().ToString();
                Ayar.renk_alisyapildi2 = c1ColorPicker_renkalisyapildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_satisyapildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksatisyapildi.Color.ToArgb().ToString();
                Ayar.renk_satisyapildi = c1ColorPicker_renksatisyapildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_satisyapildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksatisyapildi2.Color.ToArgb().ToString();
                Ayar.renk_satisyapildi2 = c1ColorPicker_renksatisyapildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_odemeyapildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkodemeyapildi.Color.ToArgb().ToString();
                Ayar.renk_odemeyapildi = c1ColorPicker_renkodemeyapildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_odemeyapildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkodemeyapildi2.Color.ToArgb().ToString();
                Ayar.renk_odemeyapildi2 = c1ColorPicker_renkodemeyapildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_odemealindi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkodemealindi.Color.ToArgb().ToString();
                Ayar.renk_odemealindi = c1ColorPicker_renkodemealindi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_odemealindi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkodemealindi2.Color.ToArgb().ToString();
                Ayar.renk_odemealindi2 = c1ColorPicker_renkodemealindi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_borcdekont'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkborcdekont.Color.ToArgb().ToString();
                Ayar.renk_borcdekont = c1ColorPicker_renkborcdekont.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_borcdekont2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkborcdekont2.Color.ToArgb().ToString();
                Ayar.renk_borcdekont2 = c1ColorPicker_renkborcdekont2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alacakdekont'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalacakdekont.Color.ToArgb().ToString();
                Ayar.renk_alacakdekont = c1ColorPicker_renkalacakdekont.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_alacakdekont2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkalacakdekont2.Color.ToArgb().ToString();
                Ayar.renk_alacakdekont2 = c1ColorPicker_renkalacakdekont2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // The transaction-detail colours come in two pairs, one for the header row and one
                // for item rows.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islemdetayurunbas'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislemdetayurunbas.Color.ToArgb().ToString();
                Ayar.renk_islemdetayurunbas = c1ColorPicker_renkislemdetayurunbas.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islemdetayurunbas2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislemdetayurunbas2.Color.ToArgb().ToString();
                Ayar.renk_islemdetayurunbas2 = c1ColorPicker_renkislemdetayurunbas2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islemdetayurun'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislemdetayurun.Color.ToArgb().ToString();
                Ayar.renk_islemdetayurun = c1ColorPicker_renkislemdetayurun.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islemdetayurun2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislemdetayurun2.Color.ToArgb().ToString();
                Ayar.renk_islemdetayurun2 = c1ColorPicker_renkislemdetayurun2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_paragirdi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkparagirdi.Color.ToArgb().ToString();
                Ayar.renk_paragirdi = c1ColorPicker_renkparagirdi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_paragirdi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkparagirdi2.Color.ToArgb().ToString();
                Ayar.renk_paragirdi2 = c1ColorPicker_renkparagirdi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_paracikti'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkparacikti.Color.ToArgb().ToString();
                Ayar.renk_paracikti = c1ColorPicker_renkparacikti.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_paracikti2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkparacikti2.Color.ToArgb().ToString();
                Ayar.renk_paracikti2 = c1ColorPicker_renkparacikti2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelalacaklandirma'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelalacaklandirma.Color.ToArgb().ToString();
                Ayar.renk_personelalacaklandirma = c1ColorPicker_renkpersonelalacaklandirma.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelalacaklandirma2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelalacaklandirma2.Color.ToArgb().ToString();
                Ayar.renk_personelalacaklandirma2 = c1ColorPicker_renkpersonelalacaklandirma2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelodemeyapildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelodemeyapildi.Color.ToArgb().ToString();
                Ayar.renk_personelodemeyapildi = c1ColorPicker_renkpersonelodemeyapildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelodemeyapildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelodemeyapildi2.Color.ToArgb().ToString();
                Ayar.renk_personelodemeyapildi2 = c1ColorPicker_renkpersonelodemeyapildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelodemealindi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelodemealindi.Color.ToArgb().ToString();
                Ayar.renk_personelodemealindi = c1ColorPicker_renkpersonelodemealindi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_personelodemealindi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkpersonelodemealindi2.Color.ToArgb().ToString();
                Ayar.renk_personelodemealindi2 = c1ColorPicker_renkpersonelodemealindi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // The cheque colours cover received and given items, each in states with
                // collection, without collection and endorsed, every state as a pair.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinantahsilatyok'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinantahsilatyok.Color.ToArgb().ToString();
                Ayar.renk_csalinantahsilatyok = c1ColorPicker_renkcsalinantahsilatyok.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinantahsilatyok2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinantahsilatyok2.Color.ToArgb().ToString();
                Ayar.renk_csalinantahsilatyok2 = c1ColorPicker_renkcsalinantahsilatyok2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinantahsilatvar'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinantahsilatvar.Color.ToArgb().ToString();
                Ayar.renk_csalinantahsilatvar = c1ColorPicker_renkcsalinantahsilatvar.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinantahsilatvar2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinantahsilatvar2.Color.ToArgb().ToString();
                Ayar.renk_csalinantahsilatvar2 = c1ColorPicker_renkcsalinantahsilatvar2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinanciroedildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinanciroedildi.Color.ToArgb().ToString();
                Ayar.renk_csalinanciroedildi = c1ColorPicker_renkcsalinanciroedildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csalinanciroedildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsalinanciroedildi2.Color.ToArgb().ToString();
                Ayar.renk_csalinanciroedildi2 = c1ColorPicker_renkcsalinanciroedildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilentahsilatyok'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilentahsilatyok.Color.ToArgb().ToString();
                Ayar.renk_csverilentahsilatyok = c1ColorPicker_renkcsverilentahsilatyok.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilentahsilatyok2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilentahsilatyok2.Color.ToArgb().ToString();
                Ayar.renk_csverilentahsilatyok2 = c1ColorPicker_renkcsverilentahsilatyok2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilentahsilatvar'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilentahsilatvar.Color.ToArgb().ToString();
                Ayar.renk_csverilentahsilatvar = c1ColorPicker_renkcsverilentahsilatvar.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilentahsilatvar2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilentahsilatvar2.Color.ToArgb().ToString();
                Ayar.renk_csverilentahsilatvar2 = c1ColorPicker_renkcsverilentahsilatvar2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilenciroedildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilenciroedildi.Color.ToArgb().ToString();
                Ayar.renk_csverilenciroedildi = c1ColorPicker_renkcsverilenciroedildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_csverilenciroedildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkcsverilenciroedildi2.Color.ToArgb().ToString();
                Ayar.renk_csverilenciroedildi2 = c1ColorPicker_renkcsverilenciroedildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_urungirdi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkurungirdi.Color.ToArgb().ToString();
                Ayar.renk_urungirdi = c1ColorPicker_renkurungirdi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_urungirdi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkurungirdi2.Color.ToArgb().ToString();
                Ayar.renk_urungirdi2 = c1ColorPicker_renkurungirdi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_uruncikti'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkuruncikti.Color.ToArgb().ToString();
                Ayar.renk_uruncikti = c1ColorPicker_renkuruncikti.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_uruncikti2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkuruncikti2.Color.ToArgb().ToString();
                Ayar.renk_uruncikti2 = c1ColorPicker_renkuruncikti2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_siparisalinmadi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksiparisalinmadi.Color.ToArgb().ToString();
                Ayar.renk_siparisalinmadi = c1ColorPicker_renksiparisalinmadi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_siparisalinmadi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksiparisalinmadi2.Color.ToArgb().ToString();
                Ayar.renk_siparisalinmadi2 = c1ColorPicker_renksiparisalinmadi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_siparisalindi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksiparisalindi.Color.ToArgb().ToString();
                Ayar.renk_siparisalindi = c1ColorPicker_renksiparisalindi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_siparisalindi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renksiparisalindi2.Color.ToArgb().ToString();
                Ayar.renk_siparisalindi2 = c1ColorPicker_renksiparisalindi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_teklifsatilmadi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkteklifsatilmadi.Color.ToArgb().ToString();
                Ayar.renk_teklifsatilmadi = c1ColorPicker_renkteklifsatilmadi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_teklifsatilmadi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkteklifsatilmadi2.Color.ToArgb().ToString();
                Ayar.renk_teklifsatilmadi2 = c1ColorPicker_renkteklifsatilmadi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_teklifsatildi'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkteklifsatildi.Color.ToArgb().ToString();
                Ayar.renk_teklifsatildi = c1ColorPicker_renkteklifsatildi.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_teklifsatildi2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkteklifsatildi2.Color.ToArgb().ToString();
                Ayar.renk_teklifsatildi2 = c1ColorPicker_renkteklifsatildi2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // The picker is named renkislenengelenbelge, while the key and the Ayar field are
                // renk_islenengelenebelge; the names differ by one letter.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islenengelenebelge'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislenengelenbelge.Color.ToArgb().ToString();
                Ayar.renk_islenengelenebelge = c1ColorPicker_renkislenengelenbelge.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'renk_islenengelenebelge2'";
                sqlComUpdate2.Parameters["@degstr"].Value = c1ColorPicker_renkislenengelenbelge2.Color.ToArgb().ToString();
                Ayar.renk_islenengelenebelge2 = c1ColorPicker_renkislenengelenbelge2.Color.ToArgb().ToString();
                sqlComUpdate2.ExecuteNonQuery();

                // The e-document connection settings below are copied verbatim from their boxes
                // and combos, with no mapping or check.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_hizsag'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efhizsag.Text;
                Ayar.ef_hizsag = comboBox_efhizsag.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_seradr'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efseradr.Text;
                Ayar.ef_seradr = textBox_efseradr.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_kuladi'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efkuladi.Text;
                Ayar.ef_kuladi = textBox_efkuladi.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_sifre'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efsifre.Text;
                Ayar.ef_sifre = textBox_efsifre.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_unvan'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efunvan.Text;
                Ayar.ef_unvan = textBox_efunvan.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_adres'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efadres.Text;
                Ayar.ef_adres = textBox_efadres.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_il'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efil.Text;
                Ayar.ef_il = textBox_efil.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_ilce'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efilce.Text;
                Ayar.ef_ilce = textBox_efilce.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_tcknvkn'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_eftcknvkn.Text;
                Ayar.ef_tcknvkn = textBox_eftcknvkn.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_verdai'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efverdai.Text;
                Ayar.ef_verdai = textBox_efverdai.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_ticsicno'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efticsicno.Text;
                Ayar.ef_ticsicno = textBox_efticsicno.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_merno'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efmerno.Text;
                Ayar.ef_merno = textBox_efmerno.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_telefon'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_eftelefon.Text;
                Ayar.ef_telefon = textBox_eftelefon.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_eposta'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efeposta.Text;
                Ayar.ef_eposta = textBox_efeposta.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_webadr'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efwebadr.Text;
                Ayar.ef_webadr = textBox_efwebadr.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The four series combos store their visible text. After commit,
                // efSeriYoksaAyariSil runs on the saved state.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_efaser'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efefaser.Text;
                Ayar.ef_efaser = comboBox_efefaser.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_earser'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efearser.Text;
                Ayar.ef_earser = comboBox_efearser.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_eihser'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efeihser.Text;
                Ayar.ef_eihser = comboBox_efeihser.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_eirser'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efeirser.Text;
                Ayar.ef_eirser = comboBox_efeirser.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_urnmaigb'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efurnmaigb.Text;
                Ayar.ef_urnmaigb = textBox_efurnmaigb.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_urnmaipk'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efurnmaipk.Text;
                Ayar.ef_urnmaipk = textBox_efurnmaipk.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The settings with an _irs suffix hold the dispatch-note copies of the two item
                // fields above, fed by boxes with an ei prefix.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_urnmaigb_irs'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_eiurnmaigb.Text;
                Ayar.ef_urnmaigb_irs = textBox_eiurnmaigb.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_urnmaipk_irs'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_eiurnmaipk.Text;
                Ayar.ef_urnmaipk_irs = textBox_eiurnmaipk.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // ef_senaryo stores te or ti, and an empty string when neither label matches.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_senaryo'";
                string s11 = "";
                if (comboBox_efsenaryo.Text == Zalsatia.dil.Get("Standart", "ebelge_sen_temel"))
                    s11 = "te";
                if (comboBox_efsenaryo.Text == Zalsatia.dil.Get("Standart", "ebelge_sen_ticari"))
                    s11 = "ti";
                sqlComUpdate2.Parameters["@degstr"].Value = s11;
                Ayar.ef_senaryo = s11;
                sqlComUpdate2.ExecuteNonQuery();

                // ef_fattip stores s for the sale label and i for the return label.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_fattip'";
                string s12 = "";
                if (comboBox_effattip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_satış"))
                    s12 = "s";
                if (comboBox_effattip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_iade"))
                    s12 = "i";
                sqlComUpdate2.Parameters["@degstr"].Value = s12;
                Ayar.ef_fattip = s12;
                sqlComUpdate2.ExecuteNonQuery();

                // The exemption code and description saved here are also recorded by
                // ebelgeIstTevKaydet after commit when both are filled.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_vermuakod'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_efvermuakod.Text;
                Ayar.ef_vermuakod = comboBox_efvermuakod.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_vermuaaci'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efvermuaaci.Text;
                Ayar.ef_vermuaaci = textBox_efvermuaaci.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_tevkod'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_eftevkod.Text;
                Ayar.ef_tevkod = comboBox_eftevkod.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_tevaci'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_eftevaci.Text;
                Ayar.ef_tevaci = textBox_eftevaci.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The seven note fields are saved one row each, in order from ef_not1 to ef_not7.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not1'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot1.Text;
                Ayar.ef_not1 = textBox_efnot1.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not2'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot2.Text;
                Ayar.ef_not2 = textBox_efnot2.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not3'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot3.Text;
                Ayar.ef_not3 = textBox_efnot3.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not4'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot4.Text;
                Ayar.ef_not4 = textBox_efnot4.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not5'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot5.Text;
                Ayar.ef_not5 = textBox_efnot5.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not6'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot6.Text;
                Ayar.ef_not6 = textBox_efnot6.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_not7'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_efnot7.Text;
                Ayar.ef_not7 = textBox_efnot7.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The item-name add-on accepts single parts or ordered pairs. A pair label is the
                // two single labels joined by one space, and the stored code joins the two codes
                // the same way. Example: the kodno label, a space and the aciklama label store k
                // a, while the reverse order stores a k. Any other text stores an empty string.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_urukodekl'";
                string s13 = "";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("Standart", "hayır"))
                    s13 = "h";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"))
                    s13 = "k";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"))
                    s13 = "o1";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"))
                    s13 = "a";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"))
                    s13 = "k o1";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"))
                    s13 = "o1 k";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"))
                    s13 = "k a";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"))
                    s13 = "a k";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"))
                    s13 = "o1 a";
                if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"))
                    s13 = "a o1";
                sqlComUpdate2.Parameters["@degstr"].Value = s13;
                Ayar.ef_urukodekl = s13;
                sqlComUpdate2.ExecuteNonQuery();

                // The name position is stored as l or r, from the Standart left and right labels.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_uruadyer'";
                string s14 = "";
                if (comboBox_efuruadyer.Text == Zalsatia.dil.Get("Standart", "sol"))
                    s14 = "l";
                if (comboBox_efuruadyer.Text == Zalsatia.dil.Get("Standart", "sag"))
                    s14 = "r";
                sqlComUpdate2.Parameters["@degstr"].Value = s14;
                Ayar.ef_uruadyer = s14;
                sqlComUpdate2.ExecuteNonQuery();

                // The buyer code setting maps no, code number, barcode and features 1 to 5 to h,
                // k, b and o1 to o5.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_alicikod'";
                string s15 = "";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("Standart", "hayır"))
                    s15 = "h";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_kodno"))
                    s15 = "k";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_barkodno"))
                    s15 = "b";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1"))
                    s15 = "o1";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2"))
                    s15 = "o2";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3"))
                    s15 = "o3";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4"))
                    s15 = "o4";
                if (comboBox_efalicikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5"))
                    s15 = "o5";
                sqlComUpdate2.Parameters["@degstr"].Value = s15;
                Ayar.ef_alicikod = s15;
                sqlComUpdate2.ExecuteNonQuery();

                // The seller code setting uses the same labels and codes as the buyer code but is
                // stored separately.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'ef_saticikod'";
                string s16 = "";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("Standart", "hayır"))
                    s16 = "h";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_kodno"))
                    s16 = "k";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_barkodno"))
                    s16 = "b";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1"))
                    s16 = "o1";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2"))
                    s16 = "o2";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3"))
                    s16 = "o3";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4"))
                    s16 = "o4";
                if (comboBox_efsaticikod.Text == Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5"))
                    s16 = "o5";
                sqlComUpdate2.Parameters["@degstr"].Value = s16;
                Ayar.ef_saticikod = s16;
                sqlComUpdate2.ExecuteNonQuery();

                // The language labels are themselves localized for the language in use, so which
                // keys to compare depends on Ayar.dil before the change. Example: running in
                // English and choosing the German entry matches dil_ingilizce_almanca and stores
                // de. The tr, en and de branches cover the three languages handled here.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'dil'";
                if (Ayar.dil == "tr")
                {
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_turkce_turkce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "tr";
                        Ayar.dil = "tr";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_turkce_ingilizce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "en";
                        Ayar.dil = "en";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_turkce_almanca"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "de";
                        Ayar.dil = "de";
                    }
                }
                else if (Ayar.dil == "en")
                {
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_turkce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "tr";
                        Ayar.dil = "tr";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_ingilizce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "en";
                        Ayar.dil = "en";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_almanca"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "de";
                        Ayar.dil = "de";
                    }
                }
                else if (Ayar.dil == "de")
                {
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_almanca_turkce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "tr";
                        Ayar.dil = "tr";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_almanca_ingilizce"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "en";
                        Ayar.dil = "en";
                    }
                    if (comboBox_dil.Text == Zalsatia.dil.Get("FormAyarGen", "dil_almanca_almanca"))
                    {
                        sqlComUpdate2.Parameters["@degstr"].Value = "de";
                        Ayar.dil = "de";
                    }
                }
                // One execute covers every branch. The new Ayar.dil is compared with simdikiDil
                // after commit to decide whether to restart.
                sqlComUpdate2.ExecuteNonQuery();

                // The device and id are stored as entered, including the empty values that made
                // the connected flag go off earlier.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_cihaz'";
                sqlComUpdate2.Parameters["@degstr"].Value = comboBox_okccihaz.Text;
                Ayar.okc_cihaz = comboBox_okccihaz.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_id'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_okccihazid.Text;
                Ayar.okc_id = textBox_okccihazid.Text;
                sqlComUpdate2.ExecuteNonQuery();

                // The connection type is stored as tcpip or seriport, and as an empty string when
                // neither label matches.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_baglanti'";
                string s17 = "";
                if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantitcpip"))
                    s17 = "tcpip";
                if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantiseriport"))
                    s17 = "seriport";
                sqlComUpdate2.Parameters["@degstr"].Value = s17;
                Ayar.okc_baglanti = s17;
                sqlComUpdate2.ExecuteNonQuery();

                // The address, port, serial port and baud rate are all saved whichever connection
                // type is chosen, so switching types later keeps the other values.
                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_tcpip'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_okcipadres.Text;
                Ayar.okc_tcpip = textBox_okcipadres.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_tcpport'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_okcport.Text;
                Ayar.okc_tcpport = textBox_okcport.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_seriport'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_okcseriport.Text;
                Ayar.okc_seriport = textBox_okcseriport.Text;
                sqlComUpdate2.ExecuteNonQuery();

                sqlComUpdate2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'okc_seribaudrate'";
                sqlComUpdate2.Parameters["@degstr"].Value = textBox_okcbaudrate.Text;
                Ayar.okc_seribaudrate = textBox_okcbaudrate.Text;
                sqlComUpdate2.ExecuteNonQuery();


                // The integer settings use sqlComUpdate3 and Convert.ToInt32. Text that is not a
                // number, or is outside the Int32 range, throws into the catch. Example: 30 in the
                // local backup minutes box stores 30.
                sqlComUpdate3.CommandText = "update ayarlar set degint=@degint where ayar = 'lokalyed_yed_dak'";
                sqlComUpdate3.Parameters["@degint"].Value = Convert.ToInt32(textBox_yedekbilsikdak.Text);
                Ayar.lokalyed_yed_dak = Convert.ToInt32(textBox_yedekbilsikdak.Text);
                sqlComUpdate3.ExecuteNonQuery();

                sqlComUpdate3.CommandText = "update ayarlar set degint=@degint where ayar = 'lokalyed_sil_gun'";
                sqlComUpdate3.Parameters["@degint"].Value = Convert.ToInt32(textBox_yedekbilsilgun.Text);
                Ayar.lokalyed_sil_gun = Convert.ToInt32(textBox_yedekbilsilgun.Text);
                sqlComUpdate3.ExecuteNonQuery();

                sqlComUpdate3.CommandText = "update ayarlar set degint=@degint where ayar = 'intyed_yed_dak'";
                sqlComUpdate3.Parameters["@degint"].Value = Convert.ToInt32(textBox_yedekintsikdak.Text);
                Ayar.intyed_yed_dak = Convert.ToInt32(textBox_yedekintsikdak.Text);
                sqlComUpdate3.ExecuteNonQuery();

                // Commit makes every update, and the kur rebuild if it ran, durable at once. If
                // any statement before it threw, none of them is kept.
                transaction.Commit();

                // The commands, adapter and table are disposed and the connection is closed only
                // after commit, and the catch repeats this same list.
                sqlComUpdate.Dispose();
                sqlComUpdate2.Dispose();
                sqlComUpdate3.Dispose();
                sqlComUpdate4.Dispose();
                sqlComUpdate5.Dispose();
                dt.Dispose();
                da.Dispose();
                transaction.Dispose();
                sqlCon.Close();
            }
            catch (Exception ex)
            {
                // Puts back every Ayar field captured before the try, undoing the in-memory
                // assignments made for the settings written before the failure. Example: if
                // converting ef_kurhas throws, uru_kod_oto and all the flags set before it return
                // to their earlier values.
                foreach (var ayarAlan in ayarYedek)
                    ayarAlan.Key.SetValue(null, ayarAlan.Value);
                // The currency string goes back to its value from before the save, so the next
                // comparison sees the row that is still stored.
                Zalsatia.okunanParaBirimleri = paraBirimleriYedek;
                sqlComUpdate.Dispose();
                sqlComUpdate2.Dispose();
                sqlComUpdate3.Dispose();
                sqlComUpdate4.Dispose();
                sqlComUpdate5.Dispose();
                dt.Dispose();
                da.Dispose();
                // Disposing the uncommitted transaction rolls it back, which also undoes the kur
                // delete and inserts. Closing the connection has the same effect on any pending
                // work.
                transaction.Dispose();
                sqlCon.Close();
                Cursor.Current = Cursors.Default;
                // The message joins the generic failure text, a second localized line and the
                // exception message. The return then skips the refresh, the restart and the
                // form-closing steps.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }



            // These calls run after commit and outside the try, so anything they throw is not
            // handled by the catch above and cannot undo the saved settings.
            Zalsatia.efSeriYoksaAyariSil();

            // An exemption code and its description are recorded only when both are filled, under
            // the tag vm; the withholding pair below uses te.
            if (comboBox_efvermuakod.Text != "" && textBox_efvermuaaci.Text != "")
                Zalsatia.ebelgeIstTevKaydet(comboBox_efvermuakod.Text, textBox_efvermuaaci.Text, "vm");
            if (comboBox_eftevkod.Text != "" && textBox_eftevaci.Text != "")
                Zalsatia.ebelgeIstTevKaydet(comboBox_eftevkod.Text, textBox_eftevaci.Text, "te");



            // Rebuilds the in-memory currency list from the committed string in the same order, so
            // index 0 is the entry that was selected. The list is cleared first so codes removed
            // from the string do not remain.
            string[] kodlar2 = Zalsatia.okunanParaBirimleri.Split('/');
            Zalsatia.paraBirimleriList.Clear();
            for (int i = 0; i < kodlar2.Length; i++)
            {
                paraBirimleri pb = new paraBirimleri();
                pb.kod = kodlar2[i];
                Zalsatia.paraBirimleriList.Add(pb);
            }

            // A second connection, with no transaction, reads the symbols just committed. The
            // first connection is already closed at this point.
            SqlConnection sqlCon2 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlCon2.Open();
            DataTable dt2 = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter("select kod,simge from parabirimleri", sqlCon2);
            da2.Fill(dt2);
            // Each list entry takes the simge of the parabirimleri row with the same kod. An entry
            // whose code has no row keeps the default value of simge.
            for (int i = 0; i < Zalsatia.paraBirimleriList.Count; i++)
            {
                for (int u = 0; u < dt2.Rows.Count; u++)
                {
                    if (Zalsatia.paraBirimleriList[i].kod == dt2.Rows[u]["kod"].ToString())
                    {
                        Zalsatia.paraBirimleriList[i].simge = dt2.Rows[u]["simge"].ToString();
                        break;
                    }
                }
            }
            dt2.Dispose();
            da2.Dispose();
            sqlCon2.Dispose();

            // The combo is emptied and refilled by parabirimicomboboxYukle, so its items follow
            // the refreshed list.
            comboBox_varparbir.Items.Clear();
            Zalsatia.parabirimicomboboxYukle(comboBox_varparbir);

            // The main MDI window is found by its form name. Its timers and appearance are updated
            // to the new settings without a restart.
            MdiForm mdiform = (MdiForm)Application.OpenForms["MdiForm"];
            // The backup timer follows intyed_yap. Turning it on also resets
            // internetYedegiTimerSayac to 0, so counting starts again from the save.
            if (Ayar.intyed_yap)
            {
                mdiform.intYedekTimerDurum(true);
                Zalsatia.internetYedegiTimerSayac = 0;
            }
            else
            {
                mdiform.intYedekTimerDurum(false);
            }

            // Any dovizkuroto value other than h, such as a, s or o, turns the rate timer on and
            // resets its counter to 0.
            if (Ayar.dovizkuroto != "h")
            {
                mdiform.dovizKurGuncelleTimerDurum(true);
                Zalsatia.dovizKurGuncelleTimerSayac = 0;
            }
            else
            {
                mdiform.dovizKurGuncelleTimerDurum(false);
            }

            // The command bar and general themes are applied from the Ayar fields just saved.
            mdiform.commandbarTema();
            mdiform.genelTema();

            // The tab workspace is moved to match gor_tabyeri.
            mdiform.commandbartabworkspaceYer();

            Cursor.Current = Cursors.Default;

            // simdikiDil and simdikiMenu hold the language and menu type this form compares
            // against. If either differs from the saved values, the program exits after setting
            // dilDegisikligiVar, and the rest of the handler is skipped.
            if (simdikiDil == Ayar.dil && simdikiMenu == Ayar.gor_menutip)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // dilDegisikligiVar is set before Exit, so it holds true while the program shuts
                // down.
                Zalsatia.dilDegisikligiVar = true;
                Hide();
                // Hide runs before Exit so this form disappears while the program closes. The
                // return makes sure the form-closing loop below never runs during shutdown.
                Application.Exit();
                return;
            }

            // Closes every open form except Form1 and MdiForm, including this settings form.
            // Closing removes the form from Application.OpenForms, so the count and the index both
            // step back. Example: with Form1, MdiForm, A and B open, i=2 closes A, the list
            // shrinks to three, i comes back to 2 and next closes B, and the loop ends.
            int formSayisi = Application.OpenForms.Count;
            for (int i = 0; i < formSayisi; i++)
            {
                // An error while closing one form is swallowed so the loop still reaches the
                // remaining forms.
                try
                {
                    if (Application.OpenForms[i].Name.ToString() != "Form1" && Application.OpenForms[i].Name.ToString() != "MdiForm")
                    {
                        Application.OpenForms[i].Close();
                        formSayisi--;
                        i--;
                    }
                }
                catch
                {
                }
            }

            // The home screen is reopened only when entry 57 of kullaniciyetki is set and
            // anaekran_ac is on. FormOnOff.FormAnaEkran is set to true right after Show.
            if (Zalsatia.kullaniciyetki[57] && Ayar.anaekran_ac)
            {
                FormAnaEkran f1 = new FormAnaEkran();
                // The new home screen is placed inside the main window by setting MdiForm as its
                // MDI parent before it is shown.
                f1.MdiParent = Application.OpenForms["MdiForm"];
                f1.Show();
                FormOnOff.FormAnaEkran = true;
            }

        }
        #endregion
    }
}
