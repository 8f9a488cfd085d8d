/*
 * Handles the account list and edit panel of the form: deleting an account, saving the edit panel
 * as a new account, editing the shipping address list and choosing account photos. Every database
 * change runs in one SqlTransaction on a LocalDB connection to the company file. After a commit
 * the shared counter Guncelle.cari is raised, so this window and others can tell that accounts
 * changed. The form's copy guncelle_cari and the cikarkensorguyap flag decide whether leaving the
 * edit panel reruns sorgu. adresekleduzelt tells the shared address dialog whether to add or
 * replace an entry, and photos are kept only as paths chosen by the selected tab.
 */
namespace WeldaFen
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class FormCariDuz : Form
    {
        /// <summary>
        /// Leaves the edit panel for the list; the list is queried again only when an account
        /// changed meanwhile (here or in another window).
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // Guncelle.cari is a counter shared across windows, and guncelle_cari holds the value
            // this form last saw. A mismatch, for example 5 against 4 after another window saved,
            // forces a requery. The copy is then brought up to date, so the next exit does not
            // requery again.
            if (guncelle_cari != Guncelle.cari)
            {
                cikarkensorguyap = true;
                guncelle_cari = Guncelle.cari;
            }
            // The flag is cleared after use, so it affects only one exit;
            // button_farkli_kaydet_Click sets it to force the requery even when the counters
            // already match.
            if (cikarkensorguyap) sorgu();
            cikarkensorguyap = false;
            // Hiding both the address dialog and the edit panel and showing the list panel returns
            // the form to its list state.
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Deletes the selected account with its shipping addresses, only when no movement refers
        /// to it (as a main or second party).
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            // Row values below 1 are rejected, so with no data row selected nothing is read or
            // deleted.
            if (c1FlexGrids1.Row < 1) return;
            // The code and name are read now, before sorgu can reload the grid, because they go
            // into the log entry.
            int cariid = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            string kodno = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            string adi = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable table = new DataTable();
            // Any movement row pointing at the account through either of its yer/yerid pairs
            // blocks deletion; only the number of rows found is used.
            SqlDataAdapter adap = new SqlDataAdapter("select id from hareket where (yer = 'm' and yerid = @id) or (yer2 = 'm' and yerid2 = @id)", conn);
            adap.SelectCommand.Parameters.AddWithValue("@id", cariid);
            adap.Fill(table);
            int hareketSayisi = table.Rows.Count;
            table.Dispose();
            adap.Dispose();
            // The connection is closed while the confirmation box waits and is reopened
            // afterwards, so it is not held open across the user's answer.
            conn.Close();
            Cursor.Current = Cursors.Default;

            if (hareketSayisi > 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariDuz", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult sec = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sec != DialogResult.Yes) return;

            Cursor.Current = Cursors.WaitCursor;
            conn.Open();
            // The addresses are deleted before the account row inside one transaction; on an
            // exception the transaction is disposed without Commit, so neither delete is kept.
            SqlTransaction sqltran = conn.BeginTransaction();
            SqlCommand cmd1 = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            try
            {
                cmd1.Connection = conn;
                cmd1.CommandText = "delete from adresler where cariid = @id";
                cmd1.Parameters.AddWithValue("@id", cariid);
                cmd1.Transaction = sqltran;
                cmd1.ExecuteNonQuery();

                cmd2.Connection = conn;
                cmd2.CommandText = "delete from cariler where id = @id";
                cmd2.Parameters.AddWithValue("@id", cariid);
                cmd2.Transaction = sqltran;
                cmd2.ExecuteNonQuery();

                // The log entry uses the same connection and transaction, so it is committed only
                // together with the deletion.
                if (Ayar.logkaydet) Zalsatia.logKaydet(conn, sqltran, "cs", kodno + " - " + adi);

                sqltran.Commit();
                cmd1.Dispose();
                cmd2.Dispose();
                sqltran.Dispose();
                conn.Close();

                // Raising the shared counter tells other windows about the change. Copying it into
                // guncelle_cari keeps the exit handler from requerying a second time, since sorgu
                // already runs below.
                Guncelle.cari++;
                guncelle_cari = Guncelle.cari;
            }
            catch (Exception hata)
            {
                cmd1.Dispose();
                cmd2.Dispose();
                sqltran.Dispose();
                conn.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the requery, so the list stays as it was before the
                // attempt.
                return;
            }
            sorgu();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the data in the edit panel as a new account (with its shipping addresses and no
        /// opening balance), with the checks of the account definition screen.
        /// </summary>
        private void button_farkli_kaydet_Click(object sender, EventArgs e)
        {
            // The code and the name are both required; each failed check focuses its field and
            // stops before anything is written.
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
                return;
            }
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable dttemp = new DataTable();
            // The account code must be unique: any existing row with the same kodno stops the
            // save.
            SqlDataAdapter dataAdaptertemp = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", baglanti);
            dataAdaptertemp.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
            dataAdaptertemp.Fill(dttemp);
            int ayniKod = dttemp.Rows.Count;
            dttemp.Dispose();
            dataAdaptertemp.Dispose();
            Cursor.Current = Cursors.Default;
            if (ayniKod > 0)
            {
                // Every early return after the connection has opened closes it first.
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }
            // The text of textBox17 goes into limit; a result of 2 from either check rejects it,
            // and the length check below rejects it the same way.
            if (Zalsatia.numaraKontrol(textBox17.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox17.Text) == 2)
            {
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox17.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox17.Text) == 2)
            {
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox17.Focus();
                return;
            }
            // An empty invoice title takes the account name, as on the definition screen.
            if (textBox7.Text == "") textBox7.Text = textBox2.Text;

            Cursor.Current = Cursors.WaitCursor;
            // The account row, its addresses and the log entry are written in one transaction, so
            // a failure leaves none of them.
            SqlTransaction trans = baglanti.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            try
            {
                komut1.Connection = baglanti;
                komut1.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,aktif) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@aktif)";
                komut1.Parameters.AddWithValue("@kodno", textBox1.Text);
                komut1.Parameters.AddWithValue("@adi", textBox2.Text);
                // bakiye is always 0 and aktif always 1, whatever the edited account's values
                // were.
                komut1.Parameters.AddWithValue("@bakiye", 0m);
                // The combo texts are compared with the localized strings, so the stored codes
                // (a/s for ht, 1/2/3 for sfg) do not depend on the display language.
                if (comboBox1.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                    komut1.Parameters.AddWithValue("@ht", "a");
                if (comboBox1.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                    komut1.Parameters.AddWithValue("@ht", "s");
                komut1.Parameters.AddWithValue("@pt", comboBox2.Text);
                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı1"))
                    komut1.Parameters.AddWithValue("@sfg", "1");
                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı2"))
                    komut1.Parameters.AddWithValue("@sfg", "2");
                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı3"))
                    komut1.Parameters.AddWithValue("@sfg", "3");
                // An empty box stores NULL; otherwise the text passes through gruplandirmayiKaldir
                // before Convert.ToDecimal.
                if (textBox17.Text == "")
                    komut1.Parameters.AddWithValue("@limit", DBNull.Value);
                else
                    komut1.Parameters.AddWithValue("@limit", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox17.Text)));
                komut1.Parameters.AddWithValue("@tel1", textBox3.Text);
                komut1.Parameters.AddWithValue("@tel2", textBox4.Text);
                komut1.Parameters.AddWithValue("@mail", textBox5.Text);
                komut1.Parameters.AddWithValue("@web", textBox6.Text);
                komut1.Parameters.AddWithValue("@fatunvan", textBox7.Text);
                komut1.Parameters.AddWithValue("@fatadres", textBox8.Text);
                komut1.Parameters.AddWithValue("@fatilce", textBox9.Text);
                komut1.Parameters.AddWithValue("@fatsehir", textBox10.Text);
                komut1.Parameters.AddWithValue("@fatpk", textBox18.Text);
                komut1.Parameters.AddWithValue("@fatvd", textBox11.Text);
                komut1.Parameters.AddWithValue("@fatvn", textBox12.Text);
                komut1.Parameters.AddWithValue("@bilgi1", textBox13.Text);
                komut1.Parameters.AddWithValue("@bilgi2", textBox14.Text);
                komut1.Parameters.AddWithValue("@bilgi3", textBox15.Text);
                komut1.Parameters.AddWithValue("@bilgi4", comboBox4.Text);
                komut1.Parameters.AddWithValue("@bilgi5", comboBox5.Text);
                komut1.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                komut1.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                komut1.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                komut1.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                komut1.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                komut1.Parameters.AddWithValue("@aktif", 1);
                komut1.Transaction = trans;
                komut1.ExecuteNonQuery();

                komut2.Connection = baglanti;
                // SELECT @@IDENTITY on the same connection and transaction returns the identity
                // just generated, and that value becomes the cariid of every address row.
                komut2.CommandText = "SELECT @@IDENTITY";
                komut2.Transaction = trans;
                int pkid = Convert.ToInt32(komut2.ExecuteScalar());

                komut3.Connection = baglanti;
                // The parameters are typed once and only their values change for each list item,
                // so one command serves every address; an empty list writes no address rows.
                komut3.Parameters.Add("@adres", SqlDbType.VarChar);
                komut3.Parameters.Add("@cariid", SqlDbType.Int);
                for (int liste = 0; liste < listBox1.Items.Count; liste++)
                {
                    komut3.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                    komut3.Parameters["@adres"].Value = listBox1.Items[liste].ToString();
                    komut3.Parameters["@cariid"].Value = pkid;
                    komut3.Transaction = trans;
                    komut3.ExecuteNonQuery();
                }
                // As in the delete, the log entry joins the transaction and is committed with it.
                if (Ayar.logkaydet)
                    Zalsatia.logKaydet(baglanti, trans, "ct", textBox1.Text + " - " + textBox2.Text);
                trans.Commit();
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                trans.Dispose();
                baglanti.Close();
            }
            catch (Exception hata)
            {
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                trans.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Unlike the delete, guncelle_cari is not updated here. The exit handler then finds
            // the mismatch, copies the counter and requeries; cikarkensorguyap forces that requery
            // as well.
            Guncelle.cari++;
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            cikarkensorguyap = true;
            // Calling the exit handler returns to the list and reruns sorgu, so the new account
            // appears in the list.
            button_menuden_cik_Click(sender, e);
        }

        // Shipping addresses of the edited account (kept in listBox1, written by the save).
        private void button_adresekle_Click(object sender, EventArgs e)
        {
            // adresekleduzelt tells button_tamam_Click what to do: 1 appends a new address and 2
            // replaces the selected one.
            adresekleduzelt = 1;
            textBox16.Text = "";
            // The edit panel stays disabled while the address dialog is open; button_cik_Click
            // enables it again.
            groupBox3.Enabled = false;
            groupBox2.BringToFront();
            groupBox2.Visible = true;
            textBox16.Focus();
        }

        private void button_adresduz_Click(object sender, EventArgs e)
        {
            // Without a selected address there is nothing to edit, so the dialog does not open.
            if (listBox1.SelectedIndex < 0) return;
            adresekleduzelt = 2;
            textBox16.Text = listBox1.SelectedItem.ToString();
            groupBox3.Enabled = false;
            groupBox2.BringToFront();
            groupBox2.Visible = true;
            textBox16.Focus();
            // The caret is placed at the end, so typing continues after the existing text.
            textBox16.SelectionStart = textBox16.TextLength;
        }

        private void button_cik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox3.Enabled = true;
        }

        private void button_tamam_Click(object sender, EventArgs e)
        {
            // An empty address is refused and the dialog stays open.
            if (textBox16.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox16.Focus();
                return;
            }
            if (adresekleduzelt == 1)
            {
                listBox1.Items.Add(textBox16.Text);
            }
            if (adresekleduzelt == 2)
            {
                // Removing and inserting at the same index keeps the edited address in its place
                // in the list.
                int index = listBox1.SelectedIndex;
                listBox1.Items.RemoveAt(index);
                listBox1.Items.Insert(index, textBox16.Text);
            }
            button_cik_Click(sender, e);
            // The selection is cleared after the change, and adresButonDurum then sets the buttons
            // for a list with nothing selected.
            listBox1.SelectedIndex = -1;
            adresButonDurum();
        }

        private void button_adressil_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            DialogResult dres = MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dres == DialogResult.Yes)
            {
                // The address is removed only from listBox1; the database changes only when the
                // account is saved.
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                adresButonDurum();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            adresButonDurum();
        }

        private void textBox16_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling goes to the shared helper, which is given this form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        // Photos of the edited account: only the file path is kept (resim1..5).
        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The selected tab index picks which of the five path and picture pairs changes;
                // an index outside 0..4 changes nothing.
                TextBox[] yollar = { textBoxp1, textBoxp2, textBoxp3, textBoxp4, textBoxp5 };
                PictureBox[] kutular = { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5 };
                int sekme = axTabControl1.SelectedItem;
                if (sekme >= 0 && sekme < 5)
                {
                    yollar[sekme].Text = ofd.FileName;
                    // The picture box loads from the chosen path, and only that path string is
                    // later saved as resim1..5.
                    kutular[sekme].ImageLocation = yollar[sekme].Text;
                }
                fotoKaldirButonDurum();
            }
        }

        private void button_fotokal_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter keeps the photo.
            DialogResult dres = MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dres == DialogResult.Yes)
            {
                TextBox[] yollar = { textBoxp1, textBoxp2, textBoxp3, textBoxp4, textBoxp5 };
                PictureBox[] kutular = { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5 };
                int sekme = axTabControl1.SelectedItem;
                if (sekme >= 0 && sekme < 5)
                {
                    // Clearing the path text is what removes the photo from the saved account; the
                    // picture box is only emptied for display.
                    yollar[sekme].Text = "";
                    kutular[sekme].Image = null;
                }
            }
            // This also runs when the user answers No, so the remove button state is refreshed
            // either way.
            fotoKaldirButonDurum();
        }

        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            // The large view gets all five paths and the current tab index, so it can open on the
            // same photo.
            Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
            // 2 = return to the edit panel when the large view closes.
            picturemenu = 2;
            // The edit panel is hidden while the large view is shown.
            groupBox3.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
}
