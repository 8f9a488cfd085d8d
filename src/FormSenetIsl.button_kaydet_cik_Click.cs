/*
 * Edits the selected grid entry by deleting its old movement row and writing a new one from the
 * form. It also keeps the stored balances of both the old and the new account in step with that
 * change. Input checks run before any database work. The delete, the reversal of the old amount,
 * the insert and the new balance update then share one SqlTransaction on a LocalDB connection, so
 * they commit together or not at all. The old entry is read from the current row of c1FlexGrid1,
 * and the target account comes from the form fields secilencariid and secilencaript. Further
 * handlers rerun searches as filter boxes change, save grid column widths, and copy a chosen
 * bank-grid row into the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// Each check below shows a localized warning, moves focus to the offending control and
        /// returns before a connection is opened, so a failed check leaves nothing to clean up.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_carikod.Focus();
                return;
            }

            if (textBox_cekno.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_cekno.Focus();
                return;
            }

            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }

            //textbox da olusacak hatalari engelleyen script >>>>
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            // Three checks on the amount text run in order: format, length, then greater than
            // zero. A result of 2 from any of them stops the save at the first failure.
            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }

            // A due date earlier than the entry date is allowed only if the user confirms. The
            // default button is the second one (No), so pressing Enter cancels. Example: due date
            // 1 March with entry date 5 March shows the prompt.
            if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
            {
                DialogResult dialogResult1 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult1 == DialogResult.No)
                {
                    dateTimePicker_kestarih.Focus();
                    return;
                }
            }

            // The connection attaches the company database file from the data folder under the
            // startup path. Each early return below closes it, as do both branches of the
            // try/catch.
            SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnection1.Open();

            DataTable data1 = new DataTable();
            // Only the row count of this lookup is used here: the account code must match a row
            // with aktif = 1, or the save stops with a warning.
            SqlDataAdapter da1 = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", sqlConnection1);
            da1.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            da1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da1.Fill(data1);
            if (data1.Rows.Count == 0) { data1.Dispose(); da1.Dispose(); sqlConnection1.Close(); MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_carikod.Focus(); return; }

            //***cari hesap risk limiti hatasti >>>
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
            {
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text))
                {
                    DialogResult dialogResult2 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dialogResult2 == DialogResult.No) { data1.Dispose(); da1.Dispose(); sqlConnection1.Close(); return; }
                }
            }
            //***<<<

            Cursor.Current = Cursors.WaitCursor;

            // Reads the currency code of the account the old entry was posted to (grid column
            // yerid). This decides below whether the old amount needs converting before it is
            // reversed. Rows[0] expects that account row to exist.
            DataTable data2 = new DataTable();
            SqlDataAdapter sqlda2 = new SqlDataAdapter();
            sqlda2 = new SqlDataAdapter("select pt from cariler where id = @id", sqlConnection1);
            sqlda2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
            sqlda2.Fill(data2);
            string xpt = data2.Rows[0]["pt"].ToString();
            data2.Dispose();
            sqlda2.Dispose();

            // All four commands are bound to this transaction, so the old row is not lost unless
            // the new row and both balance updates also succeed.
            SqlTransaction transaction = sqlConnection1.BeginTransaction();
            SqlCommand comd1 = new SqlCommand();
            SqlCommand comd2 = new SqlCommand();
            SqlCommand comd3 = new SqlCommand();
            SqlCommand comd4 = new SqlCommand();

            try
            {
                comd1.Connection = sqlConnection1;
                comd2.Connection = sqlConnection1;
                // Removes the old movement row by the id held in the grid's current row.
                comd1.CommandText = "delete from hareket where id = @id";
                comd1.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                comd1.Transaction = transaction;
                comd1.ExecuteNonQuery(); //Hareket hesap defterinden siliyor


                // The grid shows the amount with grouping characters, which are stripped before
                // the decimal conversion.
                decimal cs_parabirimdeki_tutar1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())); //silinecek çek senedin orjinal tutarı


                string cs_carikek_tutar = "";
                // The old amount is brought into the old account's currency with the rate and
                // operator stored on the old row, rounded to 2 places with midpoint away from
                // zero. Example: 100 with "*" and rate 32.5 gives 3250.00; 100 with "/" and rate 3
                // gives 33.33. If kurislem is neither operator the string stays empty, so the
                // decimal conversion on the next update throws and lands in the catch.
                if (c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() != xpt)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "*")
                        cs_carikek_tutar = Math.Round((cs_parabirimdeki_tutar1 * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString(); //degeri carinin kendi para birimine çevir


                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "/")
                        cs_carikek_tutar = Math.Round((cs_parabirimdeki_tutar1 / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString(); //degeri carinin kendi para birimine çevir
                }
                else
                {
                    cs_carikek_tutar = cs_parabirimdeki_tutar1.ToString();
                }


                // The sign is built into the SQL text because an operator cannot be a parameter,
                // and only "+" or "-" is ever put there. A received entry is added back and a
                // given entry is taken off, undoing the direction applied at the comd4 update.
                string xalver = "";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) xalver = "+";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) xalver = "-";

                //>>>>> hesap defterinden silindikten sonra cari bakiyesini güncelliyor
                comd2.CommandText = "update cariler set bakiye = bakiye " + xalver + " @tutar where id = @cariid";
                comd2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(cs_carikek_tutar)); //cari karttan düşülecek ödemenin orjinal carideki tutarı
                comd2.Parameters.AddWithValue("@cariid", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
                comd2.Transaction = transaction;
                comd2.ExecuteNonQuery();

                // Called with the old account id once its balance is updated. The matching call
                // for the new account follows the comd4 update.
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString()));




                comd3.Connection = sqlConnection1;
                comd4.Connection = sqlConnection1;


                //>>>>>hesap defteri sqlkomutu
                comd3.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";


                // islem is 5 for a received entry and 4 for a given one, chosen by the type text
                // box rather than the old grid row, so the edit can change the entry's type. If
                // the text matches neither label, no @islem parameter is added and the insert
                // fails into the catch.
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) comd3.Parameters.AddWithValue("@islem", 5);
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) comd3.Parameters.AddWithValue("@islem", 4);

                comd3.Parameters.AddWithValue("@yer", "m");
                comd3.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                comd3.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                // The new row goes to the account picked in the form, which may differ from the
                // old row's yerid, so an edit can move an entry between accounts.
                comd3.Parameters.AddWithValue("@yerid", secilencariid);
                // Passing the dates through short-date strings drops their time part. saat keeps
                // only the current short time, carrying today's date.
                comd3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                comd3.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                comd3.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                comd3.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                comd3.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // The stored amount stays in the currency picked in comboBox_pt, with grouping
                // removed. Only the balance update below converts it.
                comd3.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                comd3.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                // kurDegeriAl is given the form currency code followed by the account currency
                // code, and leaves its result in Zalsatia.kurDegeri and Zalsatia.kurIsareti. Those
                // shared values are read right after the call. With matching currencies, kur is
                // stored as NULL and kurislem as an empty string.
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    comd3.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    comd3.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    comd3.Parameters.AddWithValue("@kur", DBNull.Value);
                    comd3.Parameters.AddWithValue("@kurislem", "");
                }
                comd3.Parameters.AddWithValue("@yer2", "s");
                // cs_alver is "a" or "v" from the entry type, and cs_tah is "y" or "n" from the
                // collection text box. A value matching neither label leaves the parameter
                // unadded.
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) comd3.Parameters.AddWithValue("@cs_alver", "a");
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) comd3.Parameters.AddWithValue("@cs_alver", "v");
                if (Zalsatia.dil.Get("Standart", "cs_yapıldı") == textBox_tahsilat.Text) comd3.Parameters.AddWithValue("@cs_tah", "y");
                if (Zalsatia.dil.Get("Standart", "cs_yapılmadı") == textBox_tahsilat.Text) comd3.Parameters.AddWithValue("@cs_tah", "n");
                comd3.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                comd3.Transaction = transaction;
                comd3.ExecuteNonQuery();

                //>>>>>cari kartına kaydet
                decimal cs_parabirimdeki_tutar = Convert.ToDecimal(textBox_tutar.Text); //ODEMEBIRIMINDEKI (dinamik olarak degisir)
                string cs_carikek_tutar2 = "";
                if (comboBox_pt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                    if (Zalsatia.kurIsareti == "*") cs_carikek_tutar2 = Math.Round((cs_parabirimdeki_tutar * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero).ToString(); //degeri carinin kendi para birimine çevir
                    if (Zalsatia.kurIsareti == "/") cs_carikek_tutar2 = Math.Round((cs_parabirimdeki_tutar / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero).ToString(); //degeri carinin kendi para birimine çevir
                }
                else
                {
                    cs_carikek_tutar2 = (cs_parabirimdeki_tutar).ToString();
                }

                comd4.Connection = sqlConnection1;
                // The direction here is the inverse of the reversal: a received entry lowers the
                // balance and a given entry raises it. Combined with the comd2 update, an
                // unchanged entry on the same account nets to zero when the rate is also
                // unchanged.
                if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) comd4.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) comd4.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                comd4.Parameters.AddWithValue("@tutar", Convert.ToDecimal(cs_carikek_tutar2));
                comd4.Parameters.AddWithValue("@cariid", secilencariid);
                comd4.Transaction = transaction;
                comd4.ExecuteNonQuery();

                Zalsatia.guncellecarikartEkle(secilencariid);

                // The log write receives the same connection and transaction, so the log row
                // commits or rolls back with the edit. "sad" is used for received entries and
                // "svd" for given ones.
                if (Ayar.logkaydet)
                {
                    if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan"))
                    {
                        Zalsatia.logKaydet(sqlConnection1, transaction, "sad", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                    }
                    if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen"))
                    {
                        Zalsatia.logKaydet(sqlConnection1, transaction, "svd", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text);
                    }
                }

                // Commit comes before disposing the commands and closing the connection, and the
                // counters below change only after a successful commit.
                transaction.Commit();
                data1.Dispose();
                da1.Dispose();
                comd1.Dispose();
                comd2.Dispose();
                comd3.Dispose();
                comd4.Dispose();
                transaction.Dispose();
                sqlConnection1.Close();

                // The shared Guncelle counters are bumped, and this form's own copies are set to
                // the new values.
                Guncelle.senet++;
                guncelle_senet = Guncelle.senet;
                Guncelle.cari++;
                guncelle_cari = Guncelle.cari;
            }
            catch (Exception ex)
            {
                // Disposing the transaction without Commit rolls back the delete, the insert and
                // both balance updates. The return skips the refresh and the panel close, so the
                // user's input stays on screen.
                Cursor.Current = Cursors.Default;

                data1.Dispose();
                da1.Dispose();
                comd1.Dispose();
                comd2.Dispose();
                comd3.Dispose();
                comd4.Dispose();
                transaction.Dispose();
                sqlConnection1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The list is re-queried only after a successful save, then the edit panel is closed
            // through its own button handler.
            sorgu();
            button_menuden_cik_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Saves the cari grid's column widths under the key "c_c_cari" whenever a column is
        /// resized.
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }



        /// <summary>
        /// With ara_yontem set to "h", every keystroke in any of the six kks filter boxes reruns
        /// sorgukks1. With any other setting these handlers do nothing.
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
        /// The four ks filter boxes share sorguks1 under the same "h" search setting.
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
        /// The six bs filter boxes share sorgubs1 under the same "h" search setting.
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

        /// <summary>
        /// Saves the bank grid's column widths under the key "c_c_banka".
        /// </summary>
        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }

        /// <summary>
        /// MouseRow 0 is the header row, so double-clicking it does not select. The button's
        /// Enabled state also gates the pick.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the bank grid has focus, so filling or
            // refreshing the grid while another control is active leaves the button's state
            // untouched.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridbs1") return;

            try
            {
                // Row 0 is the header, so the button is enabled only on a data row. Any exception
                // while reading the row disables it.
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

        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {

            // Copies the chosen bank row's code and name into the form and keeps its id and
            // currency in secilentahid and secilentahpt. Convert.ToInt32 on the id column throws
            // if that cell cannot be converted.
            textBoxtahalt_hesapkodu.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilentahpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();


            // The bank selection panel is closed through its own button handler once the values
            // are copied.
            button_bank_menudencik_Click(sender, e);
        }


    }
}
