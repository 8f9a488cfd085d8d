/*
 * Saves an edited movement row of the hareket table and supplies the pick-list handlers around it.
 * The save handler validates the form, checks that the account exists and is active, and asks for
 * confirmation when the second date falls before the first or when a risk limit applies. It then
 * runs a single transaction on one connection: it reverses the old row's effect on its account's
 * balance, deletes that row, inserts the replacement, applies the new amount to the newly selected
 * account and optionally writes a log entry. The other handlers save grid column widths and re-run
 * searches as text is typed. For the kasa, banka and kkart grids, they enable a select button only
 * while that grid has focus on a data row, and they copy the picked row into the shared
 * secilentah* fields.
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

        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            #region Kontroller
            // Each check stops at the first failure: it shows a localized message, moves focus to
            // the offending control and returns before any database work, so nothing is opened or
            // changed yet.
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_carikod.Focus();
                return;
            }
            if (textBox_cekno.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_cekno.Focus();
                return;
            }
            if (comboBox_banka.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_banka.Focus();
                return;
            }
            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
                return;
            }
            // The numaraKontrol, numaraKontrolUzunluk and numaraSifirdanBuyuk helpers all signal a
            // failed check by returning 2; any other value lets the save continue.
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
                return;
            }
            #endregion
            DialogResult cevap2;
            // Only the date parts are compared. A second date earlier than the first is allowed,
            // but only after the user answers Yes. The dialog defaults to No, so pressing Enter
            // cancels and returns focus to that picker.
            if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
            {
                cevap2 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cevap2 == DialogResult.No)
                {
                    dateTimePicker_kestarih.Focus();
                    return;
                }
            }


            //varmi?
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // The connection opened here is shared by the lookups, the transaction and the log
            // call below. Every exit path after this point closes it.
            baglanti.Open();
            DataTable dt = new DataTable();
            // The account code must match a row whose aktif is 1. The active flag is passed as a
            // parameter, like the code itself.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(dt);
            // When no row matches, the adapter, table and connection are released before
            // returning, because nothing has been written yet.
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                da.Dispose();
                baglanti.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_carikod.Focus();
                return;
            }
            //borclu ve risklimiti varsa
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
            {
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text) == true)
                {
                    DialogResult cevap4 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (cevap4 == DialogResult.No)
                    {
                        dt.Dispose();
                        da.Dispose();
                        baglanti.Close();
                        return;
                    }
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            //onceki cari yerini bulalim
            DataTable dt_yer = new DataTable();
            SqlDataAdapter da_yer = new SqlDataAdapter();
            // Fetches the pt of the account the old row was booked against, identified by the grid
            // row's yerid. The reversal below compares it with the row's own pt to decide whether
            // a rate conversion is needed.
            da_yer = new SqlDataAdapter("select pt from cariler where id = @id", baglanti);
            da_yer.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
            da_yer.Fill(dt_yer);
            string onceki_cari_pt = dt_yer.Rows[0]["pt"].ToString();
            dt_yer.Dispose();
            da_yer.Dispose();

            //have values then write them to database
            SqlTransaction transaction;
            // From here until Commit, every command is enlisted in this transaction. If any step
            // throws, the catch block disposes the transaction and closes the connection without
            // committing, so the delete, both balance updates, the insert and the log entry are
            // all discarded together.
            transaction = baglanti.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            SqlCommand komut4 = new SqlCommand();
            try
            {
                komut.Connection = baglanti;
                komut2.Connection = baglanti;

                // Removes the old movement by the grid row's id. The same komut object is reused
                // for the balance reversal just below.
                komut.CommandText = "delete from hareket where id = @id";
                komut.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                // The grid shows the amount with grouping separators, so they are removed before
                // the text is parsed as a decimal.
                Decimal tutar_degeri1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString()));
                string yazilacak_tutar_degeri1 = "";
                // The amount is converted only when the row's pt differs from the old account's
                // pt. It uses the rate and operator saved on the row itself, not a fresh lookup.
                // For example, an amount of 100 with kur 30 gives 3000.00 under "*" and 3.33 under
                // "/" (100 / 30 = 3.333…, rounded to 2 places, with midpoint values moving away
                // from zero). If kurislem is neither symbol, the string stays empty and the
                // Convert.ToDecimal call below throws, which ends the save in the catch block.
                if (c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() != onceki_cari_pt)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "*")
                        yazilacak_tutar_degeri1 = Math.Round(tutar_degeri1 * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "/")
                        yazilacak_tutar_degeri1 = Math.Round(tutar_degeri1 / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                }
                else
                    yazilacak_tutar_degeri1 = tutar_degeri1.ToString();

                // Reverses the old entry's balance effect. New alınan entries subtract from the
                // balance and new verilen entries add to it (see komut3 below), so here an alınan
                // amount is added back and a verilen amount is taken off. The sign is one of two
                // fixed literals joined into the SQL; the amount stays a parameter.
                string sonek = "";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) sonek = "+";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) sonek = "-";
                komut.Connection = baglanti;
                komut.CommandText = "update cariler set bakiye = bakiye " + sonek + " @tutar where id = @cariid";
                komut.Parameters.AddWithValue("@tutar", Convert.ToDecimal(yazilacak_tutar_degeri1));
                komut.Parameters.AddWithValue("@cariid", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                // The helper is called with the old account's id, just after that account's
                // balance changes.
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString()));

                komut2.Connection = baglanti;
                komut3.Connection = baglanti;
  
                
                // The replacement row is always written for the account currently chosen on the
                // form (secilencariid), which may differ from the old row's account.
                komut2.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                // textBox_tur selects the operation code: 5 for alınan, 4 for verilen. The same
                // test also decides @cs_alver below. If the text matches neither label, @islem is
                // never added, so the insert fails and the catch block ends the save.
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) komut2.Parameters.AddWithValue("@islem", 5);
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) komut2.Parameters.AddWithValue("@islem", 4);
                komut2.Parameters.AddWithValue("@yer", "m");
                komut2.Parameters.AddWithValue("@yerkod",textBox_carikod.Text);
                komut2.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                komut2.Parameters.AddWithValue("@yerid", secilencariid);
                // Converting through the short-date string removes the time of day, so only the
                // calendar date is stored.
                komut2.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                // Only the current hour and minute survive. Parsing a time-only string gives
                // today's date with that time, with seconds set to zero.
                komut2.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut2.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                komut2.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                komut2.Parameters.AddWithValue("@cs_banka", comboBox_banka.Text);
                komut2.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // The stored amount is the typed value in the form's own currency (comboBox_pt),
                // with grouping removed. Conversion applies only to the balance update further
                // down.
                komut2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                komut2.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                // When the form's currency differs from the chosen account's, kurDegeriAl is
                // called with the two codes joined into one key. It sets the shared
                // Zalsatia.kurDegeri and Zalsatia.kurIsareti, which are read immediately
                // afterwards. Same-currency rows store a NULL rate and an empty operator.
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    komut2.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    komut2.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    komut2.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut2.Parameters.AddWithValue("@kurislem", "");
                }
                komut2.Parameters.AddWithValue("@yer2", "c");
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) komut2.Parameters.AddWithValue("@cs_alver", "a");
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) komut2.Parameters.AddWithValue("@cs_alver", "v");
                // @cs_tah becomes y or n depending on which localized label textBox_tahsilat
                // shows. If it shows neither, the parameter is missing and the insert throws.
                if (Zalsatia.dil.Get("Standart", "cs_yapıldı") == textBox_tahsilat.Text) komut2.Parameters.AddWithValue("@cs_tah", "y");
                if (Zalsatia.dil.Get("Standart", "cs_yapılmadı") == textBox_tahsilat.Text) komut2.Parameters.AddWithValue("@cs_tah", "n");
                komut2.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut2.Transaction = transaction;
                komut2.ExecuteNonQuery();

                // Computes the amount to apply to the new account's balance in that account's
                // currency. It repeats the rate lookup so that kurDegeri and kurIsareti hold the
                // same pair used for the inserted row. For example, 250 with kurDegeri 4 and
                // operator "/" gives 62.50.
                Decimal tutar_degeri = Convert.ToDecimal(textBox_tutar.Text);
                string yazilacak_tutar_degeri = "";
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    if (Zalsatia.kurIsareti == "*")
                        yazilacak_tutar_degeri = Math.Round(tutar_degeri * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    if (Zalsatia.kurIsareti == "/")
                        yazilacak_tutar_degeri = Math.Round(tutar_degeri / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                }
                else
                    yazilacak_tutar_degeri = tutar_degeri.ToString();


                komut3.Connection = baglanti;
                // This is the opposite direction to the reversal above: alınan subtracts from the
                // account's balance and verilen adds to it. The command text is set only when
                // textBox_tur matches one of the two labels.
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) komut3.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) komut3.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                komut3.Parameters.AddWithValue("@tutar", Convert.ToDecimal(yazilacak_tutar_degeri));
                komut3.Parameters.AddWithValue("@cariid", secilencariid);
                komut3.Transaction = transaction;
                komut3.ExecuteNonQuery();

                // The helper is called with the new account's id, as it was for the old account
                // after the reversal.
                Zalsatia.guncellecarikartEkle(secilencariid);




                // Logging happens only when Ayar.logkaydet is set. It receives the open connection
                // and transaction, so the log entry commits or is discarded together with the data
                // changes. The code "cad" or "cvd" follows textBox_tur. The message joins the
                // date, code, name, formatted amount, currency and number.
                if (Ayar.logkaydet)
                {
                    if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan"))
                    {
                        //cek alindi
                        Zalsatia.logKaydet(baglanti, transaction, "cad", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                    }

                    if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen"))
                    {
                        //cek verildi
                        Zalsatia.logKaydet(baglanti, transaction, "cvd", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                    }
                }



                // Commit is the last database step. Everything before it is undone if an exception
                // escapes, and nothing after it touches the data.
                transaction.Commit();

                dt.Dispose();
                da.Dispose();
                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                transaction.Dispose();
                baglanti.Close();

                // Increments the shared Guncelle counters for cek and cari data and copies the new
                // values into this form's own fields.
                Guncelle.cek++;
                guncelle_cek = Guncelle.cek;

                Guncelle.cari++;
                guncelle_cari = Guncelle.cari;
            }
            catch (Exception ex)
            {
                // On failure, the cursor is restored and the objects are disposed. Because the
                // transaction is never committed, disposing it leaves the database as it was
                // before the save. The user sees the localized error text followed by the
                // exception message.
                Cursor.Current = Cursors.Default;

                dt.Dispose();
                da.Dispose();
                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                transaction.Dispose();
                baglanti.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            
            // After a successful save, sorgu is called again and then button_menuden_cik_Click is
            // invoked with the same sender and arguments. The wait cursor is cleared only after
            // both have run.
            sorgu();

            
            button_menuden_cik_Click(sender, e);

            Cursor.Current = Cursors.Default;
           

        }
        #region c1FlexGridcs1
        /// <summary>
        /// Each resize of a column saves the grid's column widths under the key "c_c_cari". The
        /// other AfterResizeColumn handlers do the same with their own keys.
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        #endregion
        #region hesaphrkts
        /// <summary>
        /// The six kks search boxes re-run sorgukks1 on every keystroke, but only when
        /// Ayar.ara_yontem is "h". In any other mode, typing alone does not query.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }
        /// <summary>
        /// The four ks search boxes follow the same rule, calling sorguks1 only when
        /// Ayar.ara_yontem is "h".
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        /// <summary>
        /// The six bs search boxes follow the same rule, calling sorgubs1 only when Ayar.ara_yontem
        /// is "h".
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }
        #endregion
        #region bhesapsec
        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }


        /// <summary>
        /// A double-click selects the row only when the select button is already enabled and the
        /// pointer is on a data row. MouseRow is 0 on the header row and -1 outside any row, so
        /// both are excluded.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled == true && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Selection changes are ignored unless this grid is the active control, so changes made
        /// while focus is elsewhere leave the button's state alone. Row 0 is the header, so the
        /// button is enabled only for rows 1 and up. Any exception while reading the row disables
        /// it.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGridbs1") return;
            try
            {
                if (c1FlexGridbs1.Row > 0)
                {
                    button_bank_seciliyisec.Enabled = true;
                }
                else
                {
                    button_bank_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_bank_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the selected banka row's kodno and adi into the two text boxes, and its id and pt
        /// into secilentahid and secilentahpt. The id must convert to Int32. Then it runs the banka
        /// panel's close handler.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilentahpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }
        #endregion
        #region kasahesapsec
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }
        #endregion
        #region kkarthesapsec
        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }
        #endregion
        #region ksec
        /// <summary>
        /// Behaves like the banka selection but reads from c1FlexGridks1 and closes with
        /// button_kasa_menudencik_Click. It writes to the same shared fields, so the last pick from
        /// any of the three grids wins.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilentahpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();

            button_kasa_menudencik_Click(sender, e);
        }
        #endregion
        #region kksec
        /// <summary>
        /// Behaves like the other two selection handlers, reading from c1FlexGridkks1 and
        /// overwriting the same shared secilentah* fields and text boxes.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilentahpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();

            button_kkar_menudencik_Click(sender, e);
        }
        /// <summary>
        /// Uses the same rule as the banka grid: an enabled button and a data row under the pointer
        /// are both required.
        /// </summary>
        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled == true && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Uses the same focus rule as the banka grid. The kkart select button is enabled only
        /// while c1FlexGridkks1 is active and its current row is a data row.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGridkks1") return;
            try
            {
                if (c1FlexGridkks1.Row > 0)
                {
                    button_kkar_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kkar_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }
        }
        #endregion
        #region ksec
        /// <summary>
        /// Uses the same rule as the other grids: an enabled button and a data row under the
        /// pointer are both required.
        /// </summary>
        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled == true && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Uses the same focus rule as the other grids. The kasa select button is enabled only
        /// while c1FlexGridks1 is active and its current row is a data row, and any exception
        /// disables it.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGridks1") return;
            try
            {
                if (c1FlexGridks1.Row > 0)
                {
                    button_kasa_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kasa_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }
        }



        #endregion
    }
}
