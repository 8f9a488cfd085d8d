/*
 * Handlers for a form that lists notes in c1FlexGrid1, where the selected row (c1FlexGrid1.Row)
 * drives every action. Editing checks the row's state, then copies it and its account record into
 * the groupBox2 panel. Leaving that panel reloads the grid with sorgu only if the static counters
 * Guncelle.cek or Guncelle.cari have moved past the form's own copies. Deleting removes the note's
 * hareket row in one transaction and reverses what the note caused: the account balance, a linked
 * collection movement with its kasa or banka balance, or an endorsement. After a commit it bumps
 * the shared counters and reloads. Selection changes enable the buttons and set their labels
 * according to the row's cs_tah state.
 */
namespace WeldaFen
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Returns after one message when the flag at index 0x2c of kullaniciyetki is false, when
        /// cs_tah equals the localized "cs_yapıldı" or "cs_ciroedildi" text, or when cs_devir is
        /// "e". Otherwise it opens the edit panel. These checks compare the cell against text from
        /// dil.Get, so the grid cell must hold that same localized text for them to match.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[0x2c])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_devir"].ToString() == "e")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The wait cursor is set before the database read and the combo loading. It is
                // reset at the end of this branch.
                Cursor.Current = Cursors.WaitCursor;
                // The account id is stored in a field, not a local, so it is still there after
                // this handler returns. Convert.ToInt32 throws if the yerid cell is empty or not
                // numeric.
                this.secilencariid = Convert.ToInt32(this.c1FlexGrid1[this.c1FlexGrid1.Row, "yerid"].ToString());
                // Attaches the company data file from the data folder under the startup path to
                // the LocalDB instance named by instanceName. button_sil_Click builds the same
                // connection string.
                SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                connection.Open();
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                // Reads the account's code, name and pt by its id. If no cariler row has that id,
                // Rows[0] throws and the panels are never switched.
                adapter = new SqlDataAdapter("select kodno,adi,pt from cariler where id = @id", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@id", this.secilencariid);
                adapter.Fill(dataTable);
                this.textBox_carikod.Text = dataTable.Rows[0]["kodno"].ToString();
                this.textBox_cariadi.Text = dataTable.Rows[0]["adi"].ToString();
                // The account's pt goes into a field rather than a control, so the currency stays
                // available to the form after the panel is filled.
                this.secilencaript = dataTable.Rows[0]["pt"].ToString();
                dataTable.Dispose();
                adapter.Dispose();
                connection.Close();
                // The combo lists are filled before the grid values are written into them on the
                // lines below. The explanation list draws hareket.aciklama only from rows with
                // islem 4 or 5, and the bank list draws hareket.cs_banka.
                Zalsatia.collectionYukleSartli(this.comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                Zalsatia.collectionYukle(this.comboBox_banka, "hareket", "cs_banka");
                // The skin is removed from groupBox2's window handle and applied again before the
                // panel is made visible.
                MdiForm.skinFramework.RemoveWindow(this.groupBox2.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(this.groupBox2.Handle.ToInt32());
                this.textBox_tur.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString();
                this.textBox_tahsilat.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString();
                // Both dates are parsed from cell text with Convert.ToDateTime, which uses the
                // current culture. A cell that does not parse throws here.
                this.dateTimePicker_duztarih.Value = Convert.ToDateTime(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tarih"].ToString());
                this.dateTimePicker_kestarih.Value = Convert.ToDateTime(this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tarih"].ToString());
                this.textBox_cekno.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_no"].ToString();
                this.comboBox_banka.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_banka"].ToString();
                this.comboBox_acik.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "aciklama"].ToString();
                // The grid shows tutar with digit grouping. The grouping is stripped before the
                // text goes into textBox_tutar, and textLeavekb2 is then run on that box.
                this.textBox_tutar.Text = Zalsatia.gruplandirmayiKaldir(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tutar"].ToString());
                Zalsatia.textLeavekb2(this.textBox_tutar);
                this.comboBox_pt.Text = this.c1FlexGrid1[this.c1FlexGrid1.Row, "pt"].ToString();
                // The check number box gets its values from hareket.cs_no for rows with yer2 'c'
                // that match the row's direction: 'a' for the localized "cs_alınan" and 'v' for
                // "cs_verilen". If cs_alver matches neither, no list is loaded.
                if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                {
                    Zalsatia.collectionYukleSartli(this.textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'a'");
                }
                if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                {
                    Zalsatia.collectionYukleSartli(this.textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'v'");
                }
                // Hides the grid panel and shows the edit panel. button_menuden_cik_Click switches
                // them back.
                this.groupBox1.Visible = false;
                this.groupBox2.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns from the edit panel to the grid. guncelle_cek and guncelle_cari are this form's
        /// copies of the static counters Guncelle.cek and Guncelle.cari. If either counter differs
        /// from its copy, sorgu runs once and both copies catch up. For example, with guncelle_cek
        /// at 3 and Guncelle.cek at 4, sorgu runs and guncelle_cek becomes 4. If both match, the
        /// grid is left as it is.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            bool yenile = false;
            if (this.guncelle_cek != Guncelle.cek)
            {
                yenile = true;
            }
            if (this.guncelle_cari != Guncelle.cari)
            {
                yenile = true;
            }
            if (yenile)
            {
                this.sorgu();
                this.guncelle_cek = Guncelle.cek;
                this.guncelle_cari = Guncelle.cari;
            }
            this.groupBox2.Visible = false;
            this.groupBox1.Visible = true;
        }

        /// <summary>
        /// Guarded by the flag at index 0x2b of kullaniciyetki. After the user confirms, it reads
        /// everything it needs first, with no transaction open. It then deletes the note, reverses
        /// its balance effects and writes the log inside one transaction. It commits only if every
        /// step succeeds, then bumps the shared counters and reloads with sorgu.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[0x2b])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Endorsed notes get a different confirmation text (mesaj10) from all other states
                // (mesaj1).
                string mesaj = "";
                if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {
                    mesaj = Zalsatia.dil.Get("FormCekIsl", "mesaj10");
                }
                else
                {
                    mesaj = Zalsatia.dil.Get("FormCekIsl", "mesaj1");
                }
                // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter
                // at the prompt does not delete.
                if (MessageBox.Show(mesaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    connection.Open();
                    DataTable dataTable = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    // The account's currency is read so the note amount can be converted into it
                    // before the balance is reversed. If the account row is missing, Rows[0]
                    // throws before any change is made.
                    adapter = new SqlDataAdapter("select pt from cariler where id = @id", connection);
                    adapter.SelectCommand.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "yerid"].ToString());
                    adapter.Fill(dataTable);
                    string caript = dataTable.Rows[0]["pt"].ToString();
                    dataTable.Dispose();
                    adapter.Dispose();
                    // These defaults are used only when the note is in the collected state. They
                    // are filled from the collection movement just below.
                    string tahsilatyer2 = "";
                    decimal tahsilattutar = new decimal();
                    int tahsilatyerid = 0;
                    int baglihareketid = 0;
                    string tahsilatisaret = "";
                    // For a collected note, the collection movement is the hareket row with yer
                    // 't' whose yerid is this note's id. Its yer2 picks which balance table was
                    // credited, yerid2 gives that record's id, and its id is kept so the row can
                    // be deleted. Only the first matching row is used. A missing row throws here,
                    // before the transaction begins.
                    if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                    {
                        DataTable table2 = new DataTable();
                        SqlDataAdapter adapter2 = new SqlDataAdapter("select islem,kur,tutar,pt,yer2,yerid2,id from hareket where yer='t' and yerid=@yerid", connection);
                        adapter2.SelectCommand.Parameters.AddWithValue("@yerid", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                        adapter2.Fill(table2);
                        tahsilatyer2 = table2.Rows[0]["yer2"].ToString();
                        tahsilatyerid = Convert.ToInt32(table2.Rows[0]["yerid2"]);
                        baglihareketid = Convert.ToInt32(table2.Rows[0]["id"]);
                        // Operation 4 is reversed with "+" and operation 5 with "-". If islem is
                        // any other value, tahsilatisaret stays empty and the later kasa or banka update
                        // text ends up as "bakiye  @tutar", which fails and rolls the transaction
                        // back.
                        if (Convert.ToInt32(table2.Rows[0]["islem"]) == 4)
                        {
                            tahsilatisaret = "+";
                        }
                        if (Convert.ToInt32(table2.Rows[0]["islem"]) == 5)
                        {
                            tahsilatisaret = "-";
                        }
                        // tahsilattutar is the collection movement's own amount. It is applied to
                        // the kasa or banka balance without any currency conversion.
                        tahsilattutar = Convert.ToDecimal(table2.Rows[0]["tutar"]);
                        table2.Dispose();
                        adapter2.Dispose();
                    }
                    // Endorsement values. They stay at these defaults unless the note is in the
                    // endorsed state and its matching branch below reads them.
                    decimal cirotutar = 0M;
                    int ciroedilenid = 0;
                    int cirocariid = 0;
                    string cirocaript = "";
                    decimal cirokur = 0M;
                    string cirokurislem = "";
                    string ciropt = "";
                    if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                    {
                        // For an endorsed note that was given out, the note's own id2 holds the id
                        // of the linked hareket row. The transaction later sets that row's cs_tah
                        // to "n". If id2 is null or the row is missing, Convert.ToInt32 or Rows[0]
                        // throws before any change is made.
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                        {
                            DataTable table3 = new DataTable();
                            SqlDataAdapter adapter3 = new SqlDataAdapter("select id2 from hareket where id=@id", connection);
                            adapter3.SelectCommand.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                            adapter3.Fill(table3);
                            ciroedilenid = Convert.ToInt32(table3.Rows[0]["id2"]);
                            table3.Dispose();
                            adapter3.Dispose();
                        }
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                        {
                            try
                            {
                                DataTable table4 = new DataTable();
                                // An endorsed received note has a movement on the endorsee's
                                // account that points back to the note through id2. Its account,
                                // rate, rate direction, amount and currency are captured here so
                                // the endorsement can be reversed. If anything fails, cirocariid stays 0
                                // and the endorsee reversal below is skipped.
                                SqlDataAdapter adapter4 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,id from hareket where id2=@id2", connection);
                                adapter4.SelectCommand.Parameters.AddWithValue("@id2", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                                adapter4.Fill(table4);
                                cirocariid = Convert.ToInt32(table4.Rows[0]["yerid"]);
                                // baglihareketid is shared with the collection path. For an endorsed note it
                                // holds the endorsement movement's id, and for a collected note it
                                // holds the collection movement's id. The two states are
                                // exclusive, so only one of them sets it.
                                baglihareketid = Convert.ToInt32(table4.Rows[0]["id"]);
                                cirokur = Zalsatia.decimalZorla(table4.Rows[0]["kur"].ToString());
                                cirokurislem = table4.Rows[0]["kurislem"].ToString();
                                cirotutar = Convert.ToDecimal(table4.Rows[0]["tutar"]);
                                ciropt = table4.Rows[0]["pt"].ToString();
                                DataTable table5 = new DataTable();
                                // Reads the endorsee account's currency. The movement amount is
                                // converted only when this differs from the movement's pt.
                                SqlDataAdapter adapter5 = new SqlDataAdapter("select pt from cariler where id=" + cirocariid, connection);
                                adapter5.Fill(table5);
                                cirocaript = table5.Rows[0]["pt"].ToString();
                                // Same rounding rule as the main amount, 2 places and half away
                                // from zero. For example, 50.00 at kur 30 gives 1500.00 with "*"
                                // and 1.67 with "/". When kurislem is neither, cirotutar keeps the
                                // stored amount.
                                if (ciropt != cirocaript)
                                {
                                    if (cirokurislem == "*")
                                    {
                                        cirotutar = Math.Round(cirotutar * cirokur, 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (cirokurislem == "/")
                                    {
                                        cirotutar = Math.Round(cirotutar / cirokur, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                table4.Dispose();
                                table5.Dispose();
                                adapter4.Dispose();
                                adapter5.Dispose();
                            }
                            catch
                            {
                            }
                        }
                    }
                    // The transaction starts only after all reads. Each command below sets
                    // Transaction = transaction because ADO.NET refuses to execute a command on a
                    // connection with a pending local transaction unless the command is enlisted
                    // in it.
                    SqlTransaction transaction = connection.BeginTransaction();
                    SqlCommand command = new SqlCommand();
                    SqlCommand command2 = new SqlCommand();
                    SqlCommand command3 = new SqlCommand();
                    SqlCommand command4 = new SqlCommand();
                    SqlCommand command5 = new SqlCommand();
                    SqlCommand command6 = new SqlCommand();
                    SqlCommand command7 = new SqlCommand();
                    try
                    {
                        command.Connection = connection;
                        command2.Connection = connection;
                        // The note's own row is deleted first. Every later step inside this try
                        // undoes an effect of that note, so everything is committed together or
                        // not at all.
                        command.CommandText = "delete from hareket where id = @id";
                        command.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                        // The amount comes from the grid text with its digit grouping removed,
                        // parsed in the current culture.
                        decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tutar"].ToString()));
                        string caritutar = "";
                        // The amount must be expressed in the account's own currency before it is
                        // reversed. When the note's currency differs from the account's, it is
                        // converted with the stored rate and rounded to 2 places, half away from
                        // zero. For example, 100.00 at rate 32.5 with "*" gives 3250.00, and with
                        // "/" gives 3.08. When the currencies match, the amount is used as is. If
                        // kurislem is neither "*" nor "/", caritutar stays empty and Convert.ToDecimal
                        // throws inside the try, which rolls the whole delete back.
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "pt"].ToString() != caript)
                        {
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurislem"].ToString() == "*")
                            {
                                caritutar = Math.Round(tutar * Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurislem"].ToString() == "/")
                            {
                                caritutar = Math.Round(tutar / Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                        else
                        {
                            caritutar = tutar.ToString();
                        }
                        // A received note is reversed with "+" and a given note with "-". The sign
                        // is placed directly into the update text.
                        string cariisaret = "";
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                        {
                            cariisaret = "+";
                        }
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                        {
                            cariisaret = "-";
                        }
                        // Carried-over notes (cs_devir "e") leave the account balance unchanged.
                        // Only their row is removed. button_duzenle_Click refuses to edit these
                        // same notes.
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_devir"].ToString() != "e")
                        {
                            command2.Connection = connection;
                            command2.CommandText = "update cariler set bakiye = bakiye " + cariisaret + " @tutar where id = @cariid";
                            command2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(caritutar));
                            command2.Parameters.AddWithValue("@cariid", this.c1FlexGrid1[this.c1FlexGrid1.Row, "yerid"].ToString());
                            command2.Transaction = transaction;
                            command2.ExecuteNonQuery();
                        }
                        // guncellecarikartEkle is called with the note's account id whether or not
                        // the balance was updated above.
                        Zalsatia.guncellecarikartEkle(Convert.ToInt32(this.c1FlexGrid1[this.c1FlexGrid1.Row, "yerid"].ToString()));
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                        {
                            command3.Connection = connection;
                            command4.Connection = connection;
                            // yer2 of the collection movement picks the target. 'k' updates kasa.
                            // 'b' and 'r' both update banka, told apart by tur. Each branch bumps
                            // its own shared counter and copies it into this form's field. Any
                            // other yer2 changes no balance, but the collection movement is still
                            // deleted below.
                            if (tahsilatyer2 == "k")
                            {
                                command3.Connection = connection;
                                command3.CommandText = "update kasa set bakiye = bakiye " + tahsilatisaret + " @tutar where id = @id";
                                command3.Parameters.AddWithValue("@tutar", tahsilattutar);
                                command3.Parameters.AddWithValue("@id", tahsilatyerid);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                                Guncelle.kasa++;
                                this.guncelle_kasa = Guncelle.kasa;
                            }
                            if (tahsilatyer2 == "b")
                            {
                                command3.Connection = connection;
                                command3.CommandText = "update banka set bakiye = bakiye " + tahsilatisaret + " @tutar where tur='b' and id = @id";
                                command3.Parameters.AddWithValue("@tutar", tahsilattutar);
                                command3.Parameters.AddWithValue("@id", tahsilatyerid);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                                Guncelle.banka++;
                                this.guncelle_banka = Guncelle.banka;
                            }
                            if (tahsilatyer2 == "r")
                            {
                                command3.Connection = connection;
                                command3.CommandText = "update banka set bakiye = bakiye " + tahsilatisaret + " @tutar where tur='r' and id = @id";
                                command3.Parameters.AddWithValue("@tutar", tahsilattutar);
                                command3.Parameters.AddWithValue("@id", tahsilatyerid);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                                Guncelle.kkarti++;
                                this.guncelle_kkarti = Guncelle.kkarti;
                            }
                            // Removes the collection movement found before the transaction began.
                            // Its id was stored in baglihareketid.
                            command4.Connection = connection;
                            command4.CommandText = "delete from hareket where id=@id";
                            command4.Parameters.AddWithValue("@id", baglihareketid);
                            command4.Transaction = transaction;
                            command4.ExecuteNonQuery();
                        }
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                        {
                            // A given, endorsed note sets the linked row from id2 to cs_tah "n".
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                            {
                                command5.Connection = connection;
                                command5.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                                command5.Parameters.AddWithValue("@cs_tah", "n");
                                command5.Parameters.AddWithValue("@id", ciroedilenid);
                                command5.Transaction = transaction;
                                command5.ExecuteNonQuery();
                            }
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                            {
                                // cirocariid is 0 when the endorsement movement could not be found. In
                                // that case neither the endorsee's balance nor its movement row is
                                // touched, and only the note itself is removed.
                                if (cirocariid != 0)
                                {
                                    command6.Connection = connection;
                                    // The endorsee's balance is always reduced, using the
                                    // converted cirotutar. The endorsement movement is then
                                    // deleted, and the endorsee's id is passed to
                                    // guncellecarikartEkle.
                                    command6.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                                    command6.Parameters.AddWithValue("@tutar", cirotutar);
                                    command6.Parameters.AddWithValue("@id", cirocariid);
                                    command6.Transaction = transaction;
                                    command6.ExecuteNonQuery();
                                    Zalsatia.guncellecarikartEkle(cirocariid);
                                    command7.Connection = connection;
                                    command7.CommandText = "delete from hareket where id=@id";
                                    command7.Parameters.AddWithValue("@id", baglihareketid);
                                    command7.Transaction = transaction;
                                    command7.ExecuteNonQuery();
                                }
                            }
                        }
                        // The log entry is written only when Ayar.logkaydet is set. It uses the
                        // same connection and transaction, so it is committed or undone together
                        // with the delete. The code is "cas" for received notes and "cvs" for
                        // given ones. The text is the short date, kodno, adi, the formatted amount
                        // with its pt, and cs_no, separated by " - ".
                        if (Ayar.logkaydet)
                        {
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                            {
                                Zalsatia.logKaydet(connection, transaction, "cas", Convert.ToDateTime(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "kodno"].ToString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tutar"].ToString())) + " " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "pt"].ToString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_no"].ToString());
                            }
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                            {
                                Zalsatia.logKaydet(connection, transaction, "cvs", Convert.ToDateTime(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "kodno"].ToString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(this.c1FlexGrid1[this.c1FlexGrid1.Row, "tutar"].ToString())) + " " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "pt"].ToString() + " - " + this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_no"].ToString());
                            }
                        }
                        // Once the commit has succeeded, both shared counters are bumped and this
                        // form's copies are synced. That way button_menuden_cik_Click will not
                        // reload again for this delete, and sorgu below does the refresh.
                        transaction.Commit();
                        command.Dispose();
                        command2.Dispose();
                        command3.Dispose();
                        command4.Dispose();
                        command5.Dispose();
                        command6.Dispose();
                        command7.Dispose();
                        transaction.Dispose();
                        connection.Close();
                        Guncelle.cek++;
                        this.guncelle_cek = Guncelle.cek;
                        Guncelle.cari++;
                        this.guncelle_cari = Guncelle.cari;
                    }
                    catch (Exception exception)
                    {
                        // On any exception in the try block, the transaction is disposed without a
                        // Commit, so SQL Server rolls back every change made in it. The user sees
                        // mesaj3, mesaj48 and the exception text. The return skips sorgu, so the
                        // grid keeps its old contents.
                        Cursor.Current = Cursors.Default;
                        command.Dispose();
                        command2.Dispose();
                        command3.Dispose();
                        command4.Dispose();
                        command5.Dispose();
                        command6.Dispose();
                        command7.Dispose();
                        transaction.Dispose();
                        connection.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exception.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Reached only after a successful commit. It reloads the grid so the deleted
                    // note disappears.
                    this.sorgu();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs only while the grid itself is the active control, so selection changes while focus
        /// is elsewhere leave the buttons alone. Row 0 counts as no selection, so every action
        /// button is disabled and both labels go back to their defaults.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if ((this.ActiveControl != null) && (this.ActiveControl.Name == "c1FlexGrid1"))
            {
                try
                {
                    if (this.c1FlexGrid1.Row > 0)
                    {
                        // All buttons are enabled first. The state checks below then disable the
                        // ones that do not apply and set the labels of the collect and endorse
                        // buttons.
                        this.button_duzenle.Enabled = true;
                        this.button_sil.Enabled = true;
                        this.button_tahsilet.Enabled = true;
                        this.button_ciroet.Enabled = true;
                        this.button_secyazdir.Enabled = true;
                        // Endorsed: collect is disabled and the endorse button shows its cancel
                        // label. Collected: the collect button shows its cancel label and endorse
                        // is disabled. Not collected: both labels are the defaults, and endorse is
                        // disabled for given notes.
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                        {
                            this.button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet");
                            this.button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet_iptal");
                            this.button_tahsilet.Enabled = false;
                        }
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                        {
                            this.button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet_iptal");
                            this.button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet");
                            this.button_ciroet.Enabled = false;
                        }
                        if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                        {
                            this.button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet");
                            this.button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet");
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                            {
                                this.button_ciroet.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        this.button_duzenle.Enabled = false;
                        this.button_sil.Enabled = false;
                        this.button_tahsilet.Enabled = false;
                        this.button_ciroet.Enabled = false;
                        this.button_secyazdir.Enabled = false;
                        this.button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet");
                        this.button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet");
                    }
                }
                catch
                {
                    // Any exception while reading the row disables the edit, delete, collect and
                    // endorse buttons and resets both labels. button_secyazdir keeps its current
                    // state.
                    this.button_duzenle.Enabled = false;
                    this.button_sil.Enabled = false;
                    this.button_tahsilet.Enabled = false;
                    this.button_ciroet.Enabled = false;
                    this.button_tahsilet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_tahsilet");
                    this.button_ciroet.Text = Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet");
                }
            }
        }
    }
}
