/*
 * Lets the user edit one row of the cariler table, chosen in c1FlexGrids1, and also handles the
 * list grid, the photo viewer, the search boxes and the marking panel. Saving checks the inputs in
 * a fixed order and stops at the first failure. It then runs one transaction that updates cariler,
 * rewrites that row's adresler, and copies a changed kodno or adi into hareket and siptek. After a
 * commit it raises the shared counter Guncelle.cari and copies it into guncelle_cari.
 * FormCariDuz_Activated compares the two values and re-runs sorgu when a save elsewhere has
 * changed the counter. Marking works the same way on a smaller scale: button_isaret_Click opens
 * groupBoxisaretle and button_isaretkaydetcik_Click writes the isaret column.
 */
namespace WeldaFen
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormCariDuz : Form
    {

        /// <summary>
        /// Runs the checks in this order: textBox1 not empty, textBox2 not empty, kodno not used by
        /// another row, textBox17 passing three Zalsatia number checks, and pt unchanged unless
        /// allowed. The first check that fails shows its message, moves focus to the field at fault
        /// and ends the handler without writing anything.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // The test is against the empty string only, so a value made only of spaces gets
            // through this check.
            if (this.textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox1.Focus();
            }
            else if (this.textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox2.Focus();
            }
            else
            {
                // Attaches the database file from the data folder under the startup path to the
                // LocalDB instance named by Zalsatia.instanceName. The duplicate check and every
                // write below use this one open connection.
                SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                connection.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable = new DataTable();
                // A parameterized lookup that returns any cariler row whose kodno equals the
                // entered text.
                SqlDataAdapter adapter = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", this.textBox1.Text);
                adapter.Fill(dataTable);
                // A match only blocks the save when the entered kodno differs, ignoring case, from
                // the selected row's current kodno, so a row may keep its own code. Example: the
                // row holds "A1" and the user types "a1"; both lower to "a1", so the save goes
                // ahead even though the query found a row. If the user types "B2" and a row with
                // B2 exists, the save is blocked.
                if (dataTable.Rows.Count > 0 && (this.textBox1.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString().ToLower()))
                {
                    // On the duplicate path the connection is closed here, before the message box
                    // is shown.
                    dataTable.Dispose();
                    adapter.Dispose();
                    connection.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox1.Focus();
                }
                else
                {
                    dataTable.Dispose();
                    adapter.Dispose();
                    Cursor.Current = Cursors.Default;
  
                    // A return value of 2 from each helper means rejection. The first and third
                    // checks share the message mesaj1, and the second check uses mesaj2.
                    if (Zalsatia.numaraKontrol(this.textBox17.Text) == 2)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox17.Focus();
                    }
                    else if (Zalsatia.numaraKontrolUzunluk(this.textBox17.Text) == 2)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox17.Focus();
                    }
                    else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox17.Text) == 2)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox17.Focus();
                    }
                    else if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "pt"].ToString() != this.comboBox2.Text && !hesapPtDuzeltilebilir)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormCariDuz", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.comboBox2.Focus();
                    }
                    else
                    {
                        // An empty textBox7 is filled from textBox2 before the parameters are
                        // built, so @fatunvan receives that value and the box shows it after
                        // saving.
                        if (this.textBox7.Text == "")
                            this.textBox7.Text = this.textBox2.Text;

                        Cursor.Current = Cursors.WaitCursor;
                        // Every statement below is enlisted in this transaction. If anything
                        // throws before Commit, the catch block disposes the transaction, which
                        // rolls back all the work done so far, including the cariler update.
                        SqlTransaction transaction = connection.BeginTransaction();
                        SqlCommand _sqlcommand1 = new SqlCommand();
                        SqlCommand _sqlcommand2 = new SqlCommand();
                        SqlCommand _sqlcommand3 = new SqlCommand();
                        SqlCommand _sqlcommand4 = new SqlCommand();
                        SqlCommand _sqlcommand5 = new SqlCommand();
                        SqlCommand _sqlcommand6 = new SqlCommand();
                        SqlCommand _sqlcommand7 = new SqlCommand();
                        SqlCommand _sqlcommand8 = new SqlCommand();
                        SqlCommand _sqlcommand9 = new SqlCommand();
                        try
                        {
                            _sqlcommand1.Connection = connection;
                            _sqlcommand1.CommandText = "update cariler set kodno=@kodno, adi=@adi, ht=@ht, pt=@pt, sfg=@sfg, limit=@limit, tel1=@tel1, tel2=@tel2, mail=@mail, web=@web, fatunvan=@fatunvan, fatadres=@fatadres, fatilce=@fatilce, fatsehir=@fatsehir, fatpk=@fatpk, fatvd=@fatvd, fatvn=@fatvn, bilgi1=@bilgi1, bilgi2=@bilgi2, bilgi3=@bilgi3, bilgi4=@bilgi4, bilgi5=@bilgi5, resim1=@resim1, resim2=@resim2, resim3=@resim3, resim4=@resim4, resim5=@resim5 where id = @id";
                            // The id comes from the selected grid row. The same conversion is
                            // repeated for every statement, so all of them target the same record.
                            _sqlcommand1.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                            _sqlcommand1.Parameters.AddWithValue("@kodno", this.textBox1.Text);
                            _sqlcommand1.Parameters.AddWithValue("@adi", this.textBox2.Text);
                            // @ht is set by comparing comboBox1 with the localized texts: the
                            // alıcı entry stores "a" and the satıcı entry stores "s".
                            if (this.comboBox1.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                                _sqlcommand1.Parameters.AddWithValue("@ht", "a");

                            if (this.comboBox1.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                                _sqlcommand1.Parameters.AddWithValue("@ht", "s");

                            _sqlcommand1.Parameters.AddWithValue("@pt", this.comboBox2.Text);

                            // The three localized sales-price choices in comboBox3 are stored as
                            // "1", "2" and "3" in sfg.
                            if (this.comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı1"))
                                _sqlcommand1.Parameters.AddWithValue("@sfg", "1");

                            if (this.comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı2"))
                                _sqlcommand1.Parameters.AddWithValue("@sfg", "2");

                            if (this.comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı3"))
                                _sqlcommand1.Parameters.AddWithValue("@sfg", "3");

                            // An empty limit is stored as NULL. Any other text is parsed with
                            // Convert.ToDecimal, which uses the current culture's decimal
                            // separator.
                            if (this.textBox17.Text == "")
                                _sqlcommand1.Parameters.AddWithValue("@limit", DBNull.Value);
                            else
                                _sqlcommand1.Parameters.AddWithValue("@limit", Convert.ToDecimal(this.textBox17.Text));

                            _sqlcommand1.Parameters.AddWithValue("@tel1", this.textBox3.Text);
                            _sqlcommand1.Parameters.AddWithValue("@tel2", this.textBox4.Text);
                            _sqlcommand1.Parameters.AddWithValue("@mail", this.textBox5.Text);
                            _sqlcommand1.Parameters.AddWithValue("@web", this.textBox6.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatunvan", this.textBox7.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatadres", this.textBox8.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatilce", this.textBox9.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatsehir", this.textBox10.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatpk", this.textBox18.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatvd", this.textBox11.Text);
                            _sqlcommand1.Parameters.AddWithValue("@fatvn", this.textBox12.Text);
                            _sqlcommand1.Parameters.AddWithValue("@bilgi1", this.textBox13.Text);
                            _sqlcommand1.Parameters.AddWithValue("@bilgi2", this.textBox14.Text);
                            _sqlcommand1.Parameters.AddWithValue("@bilgi3", this.textBox15.Text);
                            _sqlcommand1.Parameters.AddWithValue("@bilgi4", this.comboBox4.Text);
                            _sqlcommand1.Parameters.AddWithValue("@bilgi5", this.comboBox5.Text);
                            _sqlcommand1.Parameters.AddWithValue("@resim1", this.textBoxp1.Text);
                            _sqlcommand1.Parameters.AddWithValue("@resim2", this.textBoxp2.Text);
                            _sqlcommand1.Parameters.AddWithValue("@resim3", this.textBoxp3.Text);
                            _sqlcommand1.Parameters.AddWithValue("@resim4", this.textBoxp4.Text);
                            _sqlcommand1.Parameters.AddWithValue("@resim5", this.textBoxp5.Text);
                            _sqlcommand1.Transaction = transaction;
                            _sqlcommand1.ExecuteNonQuery();


                            _sqlcommand2.Connection = connection;
                            // Addresses are replaced as a whole: every adresler row for this
                            // cariid is deleted, and then each listBox1 item is inserted again in
                            // list order. With three items in the list, that is one delete
                            // followed by three inserts. An empty list leaves the record with no
                            // addresses.
                            _sqlcommand2.CommandText = "delete from adresler where cariid = @id";
                            _sqlcommand2.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                            _sqlcommand2.Transaction = transaction;
                            _sqlcommand2.ExecuteNonQuery();
                            _sqlcommand3.Connection = connection;
                            // The parameters are declared once with fixed SQL types, and only
                            // their values change on each pass, so one command object serves every
                            // insert.
                            _sqlcommand3.Parameters.Add("@adres", SqlDbType.VarChar);
                            _sqlcommand3.Parameters.Add("@cariid", SqlDbType.Int);
                            if (this.listBox1.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox1.Items.Count; i++)
                                {
                                    _sqlcommand3.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                                    _sqlcommand3.Parameters["@adres"].Value = this.listBox1.Items[i].ToString();
                                    _sqlcommand3.Parameters["@cariid"].Value = Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString());
                                    _sqlcommand3.Transaction = transaction;
                                    _sqlcommand3.ExecuteNonQuery();
                                }
                            }

                            // This block runs only when kodno changed, ignoring case. It copies
                            // the new code into hareket rows that point at this id through
                            // yer/yerid or yer2/yerid2 with the value 'm', and into siptek rows
                            // through yer/yerid. A change of case alone, such as "a1" to "A1",
                            // updates cariler but not these tables.
                            if (this.textBox1.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                            {
                                _sqlcommand4.Connection = connection;
                                _sqlcommand4.CommandText = "update hareket set yerkod=@yerkod where yer='m' and yerid = @id";
                                _sqlcommand4.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand4.Parameters.AddWithValue("@yerkod", this.textBox1.Text);
                                _sqlcommand4.Transaction = transaction;
                                _sqlcommand4.ExecuteNonQuery();
                                _sqlcommand5.Connection = connection;
                                _sqlcommand5.CommandText = "update hareket set yerkod2=@yerkod2 where yer2='m' and yerid2 = @id";
                                _sqlcommand5.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand5.Parameters.AddWithValue("@yerkod2", this.textBox1.Text);
                                _sqlcommand5.Transaction = transaction;
                                _sqlcommand5.ExecuteNonQuery();
                                _sqlcommand6.Connection = connection;
                                _sqlcommand6.CommandText = "update siptek set yerkod=@yerkod where yer='m' and yerid = @id";
                                _sqlcommand6.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand6.Parameters.AddWithValue("@yerkod", this.textBox1.Text);
                                _sqlcommand6.Transaction = transaction;
                                _sqlcommand6.ExecuteNonQuery();
                            }

                            // Works the same way as the kodno block, for the name: a change in adi
                            // (ignoring case) is copied into yeradi and yeradi2 in hareket and
                            // into yeradi in siptek.
                            if (this.textBox2.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "adi"].ToString().ToLower())
                            {
                                _sqlcommand7.Connection = connection;
                                _sqlcommand7.CommandText = "update hareket set yeradi=@yeradi where yer='m' and yerid = @id";
                                _sqlcommand7.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand7.Parameters.AddWithValue("@yeradi", this.textBox2.Text);
                                _sqlcommand7.Transaction = transaction;
                                _sqlcommand7.ExecuteNonQuery();
                                _sqlcommand8.Connection = connection;
                                _sqlcommand8.CommandText = "update hareket set yeradi2=@yeradi2 where yer2='m' and yerid2 = @id";
                                _sqlcommand8.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand8.Parameters.AddWithValue("@yeradi2", this.textBox2.Text);
                                _sqlcommand8.Transaction = transaction;
                                _sqlcommand8.ExecuteNonQuery();
                                _sqlcommand9.Connection = connection;
                                _sqlcommand9.CommandText = "update siptek set yeradi=@yeradi where yer='m' and yerid = @id";
                                _sqlcommand9.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                                _sqlcommand9.Parameters.AddWithValue("@yeradi", this.textBox2.Text);
                                _sqlcommand9.Transaction = transaction;
                                _sqlcommand9.ExecuteNonQuery();
                            }

                            // The log entry goes through the same connection and transaction, so
                            // it is committed or rolled back together with the edit.
                            if (Ayar.logkaydet)
                                Zalsatia.logKaydet(connection, transaction, "cd", this.textBox1.Text + " - " + this.textBox2.Text);

                            transaction.Commit();

                            _sqlcommand1.Dispose();
                            _sqlcommand2.Dispose();
                            _sqlcommand3.Dispose();
                            _sqlcommand4.Dispose();
                            _sqlcommand5.Dispose();
                            _sqlcommand6.Dispose();
                            _sqlcommand7.Dispose();
                            _sqlcommand8.Dispose();
                            _sqlcommand9.Dispose();
                            transaction.Dispose();
                            connection.Close();
                            // Raising the shared counter lets other open forms see that cariler
                            // changed. Storing the new value in guncelle_cari stops this form's
                            // own Activated handler from reloading a second time.
                            Guncelle.cari++;
                            this.guncelle_cari = Guncelle.cari;
                            // Called only after the commit, with the id of the row that is still
                            // selected, since sorgu has not yet reloaded the grid.
                            Zalsatia.guncellecarikartEkle(Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"]));
                        }
                        catch (Exception ex)
                        {
                            // On any failure the handler disposes all nine commands, closes the
                            // connection and shows the error text. It returns before sorgu and
                            // before leaving the edit view, so the user's entries stay on screen.
                            _sqlcommand1.Dispose();
                            _sqlcommand2.Dispose();
                            _sqlcommand3.Dispose();
                            _sqlcommand4.Dispose();
                            _sqlcommand5.Dispose();
                            _sqlcommand6.Dispose();
                            _sqlcommand7.Dispose();
                            _sqlcommand8.Dispose();
                            _sqlcommand9.Dispose();
                            transaction.Dispose();
                            connection.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Reloads the list and then leaves the edit view through the same handler
                        // as the exit-without-saving button.
                        this.sorgu();
                        this.button_menuden_cik_Click(sender, e);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        private void comboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps label_hesaprisklimit_pt showing the pt currently chosen in comboBox2.
            this.label_hesaprisklimit_pt.Text = this.comboBox2.Text;
        }

        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key first goes to the numeric-with-decimals filter and then to the helper that
            // moves focus to the next control.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox17_Leave(object sender, EventArgs e)
        {
            // On leaving, the text is handed to Zalsatia.textLeavekb2, and on entering (below) to
            // Zalsatia.textEnter.
            Zalsatia.textLeavekb2(sender);
        }

        private void textBox17_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            // On leaving, the text is replaced by the result of Zalsatia.chr1013Kaldir; textBox7
            // and textBox8 below do the same.
            this.textBox2.Text = Zalsatia.chr1013Kaldir(this.textBox2.Text);
        }

        private void textBox7_Leave(object sender, EventArgs e)
        {
            this.textBox7.Text = Zalsatia.chr1013Kaldir(this.textBox7.Text);
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            this.textBox8.Text = Zalsatia.chr1013Kaldir(this.textBox8.Text);
        }

        private void axTabControl1_SelectedChanged(object sender, AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEvent e)
        {
            // Each tab change recomputes the photo-remove button state through
            // fotoKaldirButonDurum.
            fotoKaldirButonDurum();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens when the box has no image. Otherwise picturemenu is set to 2, the
            // large viewer opens on tab 0 with all five picture paths, and groupBox3 is swapped
            // for groupBoxBuyukResim.
            if (pictureBox1.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBox1_DoubleClick, but the viewer opens on tab 1.
            if (pictureBox2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBox1_DoubleClick, but the viewer opens on tab 2.
            if (pictureBox3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBox1_DoubleClick, but the viewer opens on tab 3.
            if (pictureBox4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBox1_DoubleClick, but the viewer opens on tab 4, the last of the
            // five.
            if (pictureBox5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Column widths are saved under the key "c_c_cari" after each resize.
            Zalsatia.gridsutunolcuyaz(this.c1FlexGrids1, "c_c_cari");
        }

        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the grid itself has focus.
            // FormCariDuz_Activated clears ActiveControl before calling sorgu so that reloading
            // does not pass this check.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrids1")
                return;
            try
            {
                // Row 0 or lower, meaning the header row or no selection, disables the four row
                // actions. Any exception while reading the row disables them as well.
                if (this.c1FlexGrids1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_aktifpasif.Enabled = true;
                    button_isaret.Enabled = true;
                }
                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_aktifpasif.Enabled = false;
                    button_isaret.Enabled = false;
                }
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_aktifpasif.Enabled = false;
                button_isaret.Enabled = false;
            }


            try
            {
                // The button offers the opposite of the row's current state: a row showing the
                // localized active text gets the pasif caption, and vice versa. If the aktif cell
                // matches neither text, the caption is left as it was.
                if (button_aktifpasif.Enabled)
                {
                    if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_aktif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif_pasif");
                    }
                    if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_pasif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif_aktif");
                    }
                }
                else
                {
                    button_aktifpasif.Text = Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif");
                }
            }
            catch
            {
                button_aktifpasif.Text = Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif");
            }
            // The photo preview is refreshed on every selection change that passed the focus
            // check, whether or not a data row is selected.
            gr1resimgoster();
        }

        private void FormCariDuz_Activated(object sender, EventArgs e)
        {
            // Reloads only when another save has changed the shared counter and the list panel
            // groupBoxs1 is visible. The stored copy is then brought up to date so that the next
            // activation does not reload again.
            if (this.guncelle_cari != Guncelle.cari && this.groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                this.sorgu();
                this.guncelle_cari = Guncelle.cari;
            }
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            // Mouse hover hands the grid to Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            // A search runs from this box only when Ayar.ara_yontem is "e" and the key is Return.
            // The other eight textBoxs handlers below are identical.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void textBoxs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                this.sorgu();
        }

        private void c1FlexGrids1_AfterSort(object sender, SortColEventArgs e)
        {
            // The grid is recolored through gr1renk after every sort.
            gr1renk();
        }

        private void textBox18_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is passed to the shared next-control helper.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1FlexGrids1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The dragged column's name is kept in the shared Zalsatia.dragColumnName so that
            // AfterDragColumn can find where the column landed.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGrids1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Looks up the column's new index by the name stored in BeforeDragColumn and saves the
            // new position under "c_c_cari".
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor only when editing is allowed and the double-click landed below the
            // header row (MouseRow greater than 0).
            if (button_duzenle.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                button_duzenle_Click(sender, e);
            }
        }

        private void c1FlexGrids1_BeforeSort(object sender, SortColEventArgs e)
        {
            // When Ayar.sircarikod is "n", sorting goes through sayisalsiralaIslem2 on kodno.
            // AfterSort is then called directly so that the rows are recolored.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrids1, e, "kodno", "sayisalsirala");
                c1FlexGrids1_AfterSort(sender, e);
            }
        }

        private void button_isaret_Click(object sender, EventArgs e)
        {
            // The combo is preset from the row's isaret value: "" maps to isaret_yok, "1" to
            // isaret_1 and "2" to isaret_2. Any other value leaves the combo text unchanged.
            if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "isaret"].ToString() == "")
            {
                comboBox_isaret.Text = Zalsatia.dil.Get("FormCariDuz", "isaret_yok");
            }
            if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "isaret"].ToString() == "1")
            {
                comboBox_isaret.Text = Zalsatia.dil.Get("FormCariDuz", "isaret_1");
            }
            if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "isaret"].ToString() == "2")
            {
                comboBox_isaret.Text = Zalsatia.dil.Get("FormCariDuz", "isaret_2");
            }


            // The list panel is disabled while the marking panel is open, so the selected row
            // cannot change underneath it; button_isaretmenudencik_Click enables it again.
            groupBoxs1.Enabled = false;
            groupBoxisaretle.Visible = true;
            groupBoxisaretle.BringToFront();
        }

        private void button_isaretmenudencik_Click(object sender, EventArgs e)
        {
            groupBoxisaretle.Visible = false;
            groupBoxs1.Enabled = true;
        }

        private void button_isaretkaydetcik_Click(object sender, EventArgs e)
        {
            // Writes only the isaret column of the selected row, as a single statement without a
            // transaction, on a freshly opened connection.
            SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();
            SqlCommand _sqlcommand = new SqlCommand();
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                _sqlcommand.Connection = connection;
                _sqlcommand.CommandText = "update cariler set isaret=@isaret where id = @id";
                _sqlcommand.Parameters.AddWithValue("@id", Convert.ToInt32(this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString()));
                // The combo text is mapped back to "", "1" or "2" by comparing it with the same
                // localized texts used when the panel opened.
                if (comboBox_isaret.Text == Zalsatia.dil.Get("FormCariDuz", "isaret_yok"))
                    _sqlcommand.Parameters.AddWithValue("@isaret", "");

                if (comboBox_isaret.Text == Zalsatia.dil.Get("FormCariDuz", "isaret_1"))
                    _sqlcommand.Parameters.AddWithValue("@isaret", "1");

                if (comboBox_isaret.Text == Zalsatia.dil.Get("FormCariDuz", "isaret_2"))
                    _sqlcommand.Parameters.AddWithValue("@isaret", "2");


                _sqlcommand.ExecuteNonQuery();
                _sqlcommand.Dispose();
                connection.Close();
                // As in the full save, the shared counter is raised and this form's copy is
                // updated so that other forms reload and this one does not reload twice.
                Guncelle.cari++;
                this.guncelle_cari = Guncelle.cari;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the handler returns, leaving the marking panel
                // open and the list panel disabled.
                _sqlcommand.Dispose();
                connection.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // After a successful write the list is reloaded and the marking panel is closed
            // through its own exit handler.
            this.sorgu();
            button_isaretmenudencik_Click(sender, e);

        }

        private void comboBox_isaret_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard form disposal: the designer's component container is released only when
            // disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
