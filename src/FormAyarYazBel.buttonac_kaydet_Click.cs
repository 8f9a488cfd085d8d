/*
 * Copies or imports a print-layout settings record, together with its two child tables, into the
 * local database, and edits the header labels placed on that layout. buttonac_kaydet_Click has two
 * modes, chosen by islemmenudeg. Mode 1 duplicates the record selected in c1FlexGrid1 under a new
 * name. Mode 2 rebuilds a record from three delimited lines in the file at dlgFileNameDeg. Both
 * modes check that the name is unused, insert the parent row, read its identity and insert child
 * rows with that id as anaid, all in one transaction, and then call sorgu and
 * buttonac_menudencik_Click. Header labels carry their section in their name and their colors and
 * related object in their Tag, and buttonob_degistir_Click reads both back. The Enter handlers
 * save ilkdeger_deg so that the Leave handlers can restore it when the input is invalid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Excel;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;


namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {


        /// <summary>
        /// Saves the settings named in textBoxac_ayaradi according to islemmenudeg; values other
        /// than 1 and 2 fall through both blocks and nothing happens. The grid is refreshed and the
        /// panel closed only when the commit succeeds, because every failure path returns first.
        /// </summary>
        private void buttonac_kaydet_Click(object sender, EventArgs e)
        {


            // Mode 1 copies the parent row whose id is in the grid's current row, along with all
            // its yazdirayar2det and yazdirayar2det2 rows.
            if (islemmenudeg == 1)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Attaches tt_base0.mdf from the data folder beside the executable to the LocalDB
                // instance named by Zalsatia.instanceName; mode 2 builds the same string.
                SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data" + @"\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnn.Open();

                Cursor.Current = Cursors.WaitCursor;
                DataTable dt34 = new DataTable();
                // Uniqueness is checked only among rows whose tur is 'b', so the same name under
                // another tur does not block the save.
                SqlDataAdapter da34 = new SqlDataAdapter("select adi from yazdirayar2 where tur='b' and adi = @adi", cnn);
                da34.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                da34.Fill(dt34);
                if (dt34.Rows.Count > 0)
                {
                    // This exit happens before the try block, so it releases the adapter and
                    // closes the connection itself.
                    dt34.Dispose(); da34.Dispose(); cnn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxac_ayaradi.Focus();
                    return;
                }
                dt34.Dispose(); da34.Dispose();

                DataTable dt39 = new DataTable();
                // Reads the source parent row by the grid's id. Rows[0] is first touched inside
                // the try below, so a missing row raises an exception that the catch reports.
                SqlDataAdapter da39 = new SqlDataAdapter("select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim from yazdirayar2 where id = @id", cnn);
                da39.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da39.Fill(dt39);

                DataTable dt40 = new DataTable();
                // The child rows are read in full before the transaction starts, so these reads
                // are not part of it.
                SqlDataAdapter da40 = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid", cnn);
                da40.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da40.Fill(dt40);

                DataTable dt41 = new DataTable();
                SqlDataAdapter da41 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid", cnn);
                da41.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da41.Fill(dt41);

                // All inserts share this transaction. When the catch disposes it without a commit,
                // the inserts already made are rolled back.
                SqlTransaction transaction = cnn.BeginTransaction();
                SqlCommand command2 = new SqlCommand();
                SqlCommand command3 = new SqlCommand();
                SqlCommand command4 = new SqlCommand();
                SqlCommand command5 = new SqlCommand();

                try
                {
                    command2.Connection = cnn;
                    // Copies every column of the source row except two: the name comes from the
                    // text box and tur is set to "b".
                    command2.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@satirara,@satiraltara,@nyekun,@nyekuntoplam,@altardisik,@cizgi,@resim)";
                    command2.Parameters.AddWithValue("@tur", "b");
                    command2.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    // sayfagen, sayfaboy and satirara are converted to decimal through their
                    // string form under the current culture; the other columns are passed as
                    // strings.
                    command2.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(dt39.Rows[0]["sayfagen"].ToString()));
                    command2.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(dt39.Rows[0]["sayfaboy"].ToString()));
                    command2.Parameters.AddWithValue("@solgir", dt39.Rows[0]["solgir"].ToString());
                    command2.Parameters.AddWithValue("@ustgir", dt39.Rows[0]["ustgir"].ToString());
                    command2.Parameters.AddWithValue("@fontadi", dt39.Rows[0]["fontadi"].ToString());
                    command2.Parameters.AddWithValue("@yon", dt39.Rows[0]["yon"].ToString());
                    command2.Parameters.AddWithValue("@satirara", Convert.ToDecimal(dt39.Rows[0]["satirara"].ToString()));
                    command2.Parameters.AddWithValue("@satiraltara", dt39.Rows[0]["satiraltara"].ToString());
                    command2.Parameters.AddWithValue("@nyekun", dt39.Rows[0]["nyekun"].ToString());
                    command2.Parameters.AddWithValue("@nyekuntoplam", dt39.Rows[0]["nyekuntoplam"].ToString());
                    command2.Parameters.AddWithValue("@altardisik", dt39.Rows[0]["altardisik"].ToString());
                    command2.Parameters.AddWithValue("@cizgi", dt39.Rows[0]["cizgi"].ToString());
                    command2.Parameters.AddWithValue("@resim", dt39.Rows[0]["resim"].ToString());
                    command2.Transaction = transaction;
                    command2.ExecuteNonQuery();

                    command3.Connection = cnn;
                    // @@IDENTITY returns the last identity value generated on this connection. It
                    // is read right after the parent insert, inside the same transaction, and
                    // becomes the anaid of every child row.
                    command3.CommandText = "SELECT @@IDENTITY";
                    command3.Transaction = transaction;
                    int newIdentity = Convert.ToInt32(command3.ExecuteScalar());


                    command4.Connection = cnn;
                    // The parameters are created once, and only their values change per row; the
                    // command text is reassigned on each pass with the same text.
                    command4.Parameters.Add("@obje", SqlDbType.VarChar);
                    command4.Parameters.Add("@anaid", SqlDbType.Int);
                    // Each source detail row becomes one insert. For example, three rows give
                    // three inserts, all with anaid = newIdentity; with no rows, only the parent
                    // is copied.
                    for (int l = 0; l <= dt40.Rows.Count - 1; l++)
                    {
                        command4.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                        command4.Parameters["@obje"].Value = dt40.Rows[l]["obje"].ToString();
                        command4.Parameters["@anaid"].Value = newIdentity;
                        command4.Transaction = transaction;
                        command4.ExecuteNonQuery();
                    }

                    command5.Connection = cnn;
                    command5.Parameters.Add("@baslik", SqlDbType.VarChar);
                    command5.Parameters.Add("@deger", SqlDbType.VarChar);
                    command5.Parameters.Add("@anaid", SqlDbType.Int);
                    // Copies the baslik/deger pairs the same way, one insert per source row, all
                    // pointing at the new parent id.
                    for (int l = 0; l <= dt41.Rows.Count - 1; l++)
                    {
                        command5.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                        command5.Parameters["@baslik"].Value = dt41.Rows[l]["baslik"].ToString();
                        command5.Parameters["@deger"].Value = dt41.Rows[l]["deger"].ToString();
                        command5.Parameters["@anaid"].Value = newIdentity;
                        command5.Transaction = transaction;
                        command5.ExecuteNonQuery();
                    }

                    // Commits before anything is disposed. After this point, disposing the
                    // transaction no longer undoes the inserts.
                    transaction.Commit();
                    dt39.Dispose();
                    dt40.Dispose();
                    dt41.Dispose();
                    da39.Dispose();
                    da40.Dispose();
                    da41.Dispose();
                    command2.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command5.Dispose();
                    transaction.Dispose();
                    cnn.Close();
                }
                catch (Exception ex)
                {
                    dt39.Dispose();
                    dt40.Dispose();
                    dt41.Dispose();
                    da39.Dispose();
                    da40.Dispose();
                    da41.Dispose();
                    command2.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command5.Dispose();
                    transaction.Dispose();
                    cnn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reloads the list so the new copy appears, then leaves the sub-panel through its
                // own button handler.
                sorgu();
                this.buttonac_menudencik_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }


            if (islemmenudeg == 2)
            {

                string hafiza1 = "";
                string hafiza2 = "";
                string hafiza3 = "";

                SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data" + @"\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnn.Open();
                // The table and adapter exist before the try block so that the catch can dispose
                // them whatever step fails.
                DataTable dt18 = new DataTable();
                SqlDataAdapter da18 = new SqlDataAdapter();
                // The transaction is opened before the file is read. Any command run on this
                // connection afterwards, including the name check, must be given this transaction.
                SqlTransaction transaction = cnn.BeginTransaction();
                SqlCommand command2 = new SqlCommand();
                SqlCommand command3 = new SqlCommand();
                SqlCommand command4 = new SqlCommand();
                SqlCommand command5 = new SqlCommand();

                try
                {

                #region dosya ac

                // Only the first three lines are read. If the file is shorter, ReadLine returns
                // null, and the Split below throws, which is caught and reported.
                FileStream objFileStream = new FileStream(dlgFileNameDeg, FileMode.Open, FileAccess.Read);
                    StreamReader objStreamReader = new StreamReader(objFileStream);
                    hafiza1 = objStreamReader.ReadLine();
                    hafiza2 = objStreamReader.ReadLine();
                    hafiza3 = objStreamReader.ReadLine();
                    objStreamReader.Close();
                    objFileStream.Close();

                #endregion


                #region hafizayi bol

                // Each line is split on the literal "|%&" with empty entries kept, so field
                // positions stay fixed even when a field is blank.
                string[] dizge1 = hafiza1.Split(new string[] { "|%&" }, StringSplitOptions.None);
                string[] dizge2 = hafiza2.Split(new string[] { "|%&" }, StringSplitOptions.None);
                string[] dizge3 = hafiza3.Split(new string[] { "|%&" }, StringSplitOptions.None);

                // A file whose first field is not "b" is refused with mesaj61 before anything is
                // inserted.
                if (dizge1[0] != "b")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #endregion


                #region ayar ekle

                Cursor.Current = Cursors.WaitCursor;
                dt18 = new DataTable();
                // The same name check as in mode 1. Its SelectCommand gets the open transaction,
                // because SqlClient refuses a command on a connection with a pending local
                // transaction unless the command is enlisted in it.
                da18 = new SqlDataAdapter("select adi from yazdirayar2 where tur='b' and adi = @adi", cnn);
                da18.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                da18.SelectCommand.Transaction = transaction;
                da18.Fill(dt18);
                if (dt18.Rows.Count > 0)
                {
                    dt18.Dispose(); da18.Dispose(); cnn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxac_ayaradi.Focus();
                    return;
                }
                dt18.Dispose(); da18.Dispose();

                command2.Connection = cnn;
                command2.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@satirara,@satiraltara,@nyekun,@nyekuntoplam,@altardisik,@cizgi,@resim)";
                // Index 1 of the first line is not read; the name comes from the text box instead.
                // Indices 2 to 14 fill the columns in the same order as the mode 1 insert. For
                // example, with "b|%&X|%&210|%&297|%&...", sayfagen is 210 and sayfaboy is 297.
                command2.Parameters.AddWithValue("@tur", dizge1[0]);
                command2.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                // These three decimals are parsed under the current culture, so a file written
                // with a different decimal separator can fail here and be reported by the catch.
                command2.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(dizge1[2]));
                command2.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(dizge1[3]));
                command2.Parameters.AddWithValue("@solgir", dizge1[4]);
                command2.Parameters.AddWithValue("@ustgir", dizge1[5]);
                command2.Parameters.AddWithValue("@fontadi", dizge1[6]);
                command2.Parameters.AddWithValue("@yon", dizge1[7]);
                command2.Parameters.AddWithValue("@satirara", Convert.ToDecimal(dizge1[8]));
                command2.Parameters.AddWithValue("@satiraltara", dizge1[9]);
                command2.Parameters.AddWithValue("@nyekun", dizge1[10]);
                command2.Parameters.AddWithValue("@nyekuntoplam", dizge1[11]);
                command2.Parameters.AddWithValue("@altardisik", dizge1[12]);
                command2.Parameters.AddWithValue("@cizgi", dizge1[13]);
                command2.Parameters.AddWithValue("@resim", dizge1[14]);
                command2.Transaction = transaction;
                command2.ExecuteNonQuery();

                command3.Connection = cnn;
                command3.CommandText = "SELECT @@IDENTITY";
                command3.Transaction = transaction;
                int newIdentity = Convert.ToInt32(command3.ExecuteScalar());

                command4.Connection = cnn;
                command4.Parameters.Add("@obje", SqlDbType.VarChar);
                command4.Parameters.Add("@anaid", SqlDbType.Int);
                // An empty second line means there are no detail rows. Without this check,
                // "".Split returns one empty string, and one row with an empty obje would be
                // inserted.
                if (hafiza2 != "")
                {
                    for (int l = 0; l <= dizge2.Length - 1; l++)
                    {
                        command4.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                        command4.Parameters["@obje"].Value = dizge2[l];
                        command4.Parameters["@anaid"].Value = newIdentity;
                        command4.Transaction = transaction;
                        command4.ExecuteNonQuery();
                    }
                }

                command5.Connection = cnn;
                command5.Parameters.Add("@baslik", SqlDbType.VarChar);
                command5.Parameters.Add("@deger", SqlDbType.VarChar);
                command5.Parameters.Add("@anaid", SqlDbType.Int);
                // Same guard for the third line. For an empty line, dizge3 would be [""], and
                // dizge4[1] below would throw.
                if (hafiza3 != "")
                {
                    for (int l = 0; l <= dizge3.Length - 1; l++)
                    {

                        // "Title|%#Value" gives ["Title", "Value"]. An entry without "|%#" gives
                        // one element, so dizge4[1] throws and the whole import is rolled back
                        // through the catch.
                        string[] dizge4 = dizge3[l].Split(new string[] { "|%#" }, StringSplitOptions.None);
                        command5.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                        command5.Parameters["@baslik"].Value = dizge4[0];
                        command5.Parameters["@deger"].Value = dizge4[1];
                        command5.Parameters["@anaid"].Value = newIdentity;
                        command5.Transaction = transaction;
                        command5.ExecuteNonQuery();

                    }
                }

                // Commits parent and children together. From here on, a later failure no longer
                // removes the imported rows.
                transaction.Commit();
                dt18.Dispose(); 
                da18.Dispose();
                command2.Dispose(); 
                command3.Dispose(); 
                command4.Dispose(); 
                command5.Dispose();




                #endregion


                    #region yükle

                    // The transaction and connection are released only after the commit, and then
                    // the list is refreshed and the sub-panel closed as in mode 1.
                    transaction.Dispose();
                    cnn.Close();

                    sorgu();
                    this.buttonac_menudencik_Click(sender, e);
                    Cursor.Current = Cursors.Default;

                    #endregion

                }
                catch (Exception ex)
                {
                    // Restores the cursor, releases everything created before the try and disposes
                    // the uncommitted transaction, then shows the localized error text followed by
                    // ex.Message.
                    Cursor.Current = Cursors.Default;
                    dt18.Dispose(); da18.Dispose(); command2.Dispose(); command3.Dispose(); command4.Dispose(); command5.Dispose();
                    transaction.Dispose();
                    cnn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
        }



        /// <summary>
        /// Key handling is passed to Zalsatia.sonrakiKontrolKeyDown with this form; the other
        /// KeyDown handlers below make the same call.
        /// </summary>
        private void textBoxac_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        /// <summary>
        /// Opens groupBox7 in add mode: the add button is shown, the save button hidden, the
        /// related object reset to the localized "none" text and the title cleared. groupBox2 stays
        /// disabled until buttonbe_menudencik_Click enables it again.
        /// </summary>
        private void button_baslikekle_Click(object sender, EventArgs e)
        {
            comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");

            buttonbe_ekle.Visible = true;
            buttonbe_kaydetcik.Visible = false;

            textBoxbe_baslik.Text = "";

            groupBox2.Enabled = false;
            groupBox7.Visible = true;
            groupBox7.BringToFront();

            textBoxbe_baslik.Focus();
        }




        /// <summary>
        /// Closes the header panel and enables groupBox2 again; this is the counterpart of the add
        /// and edit openings.
        /// </summary>
        private void buttonbe_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = true;
            groupBox7.Visible = false;
        }


        private void textBoxbe_baslik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_hizalama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_punto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        private void comboBoxbe_stil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Saves the value on entry so that the Leave handler can put it back. ilkdeger_deg is
        /// shared by the width, height and line-spacing boxes, so it holds whichever box was
        /// entered last.
        /// </summary>
        private void textBoxbe_genislik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(textBoxbe_genislik.Text);
        }




        private void textBoxbe_yukseklik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(textBoxbe_yukseklik.Text);
        }


        /// <summary>
        /// Keystrokes are first filtered by sadeceSayiOndalik and then passed to
        /// sonrakiKontrolKeyPress.
        /// </summary>
        private void textBoxbe_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxbe_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Invalid text is replaced by the saved value, then rounded to one decimal away from zero
        /// (12.35 becomes 12.4). The range 2–100 is checked after rounding, so 1.96 becomes 2.0 and
        /// is kept.
        /// </summary>
        private void textBoxbe_genislik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(textBoxbe_genislik.Text) != 1) textBoxbe_genislik.Text = ilkdeger_deg.ToString();
            textBoxbe_genislik.Text = Math.Round(Convert.ToDecimal(textBoxbe_genislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(textBoxbe_genislik.Text) < 2) textBoxbe_genislik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(textBoxbe_genislik.Text) > 100) textBoxbe_genislik.Text = ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Same steps as the width box, but the upper limit is 150.
        /// </summary>
        private void textBoxbe_yukseklik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(textBoxbe_yukseklik.Text) != 1) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
            textBoxbe_yukseklik.Text = Math.Round(Convert.ToDecimal(textBoxbe_yukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(textBoxbe_yukseklik.Text) < 2) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(textBoxbe_yukseklik.Text) > 150) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Builds a new header label from the panel fields and places it on pictureBox1. An empty
        /// title is refused before anything is created.
        /// </summary>
        private void buttonbe_ekle_Click(object sender, EventArgs e)
        {
            if (textBoxbe_baslik.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxbe_baslik.Focus();
                return;
            }

            // Width and height are entered in millimetres and converted to pixels with
            // Zalsatia.cevir_mmtopixel.
            Label lbl = new Label();
            lbl.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_genislik.Text.ToString()));
            lbl.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_yukseklik.Text.ToString()));
            lbl.Text = textBoxbe_baslik.Text;
            // The name is "bas_", a three-letter section code and the number from baslikAdiSayi,
            // for example "bas_ust3". buttonob_degistir_Click depends on the "bas_" prefix and on
            // characters 4–6 being the section code.
            string nam = "bas_";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust")) nam += "ust";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir")) nam += "sat";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt")) nam += "alt";
            nam += baslikAdiSayi().ToString();
            lbl.Name = nam;
            // "y" marks that there is no related object; otherwise the key comes from
            // yazdirObjeListBul with mode 0 and type "b".
            string iliskiliAdi1 = "";
            if (comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok"))
                iliskiliAdi1 = "y";
            else
                iliskiliAdi1 = Zalsatia.yazdirObjeListBul(comboBoxbe_ilisikobje.Text,0,"b");
            // The Tag is "fore/back/related", with colors as ARGB integers. Black text on white
            // with no related object gives "-16777216/-1/y", and buttonob_degistir_Click splits it
            // on '/' in this order.
            lbl.Tag = c1ColorPickerbe_yazirenk.Color.ToArgb().ToString() + "/" + c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + "/" + iliskiliAdi1;
            lbl.BorderStyle = BorderStyle.FixedSingle;
            // The label shares contextMenuStrip1 and the form's mouse and Enter handlers with the
            // other labels.
            lbl.ContextMenuStrip = contextMenuStrip1;
            lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
            lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
            lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
            lbl.Enter += new EventHandler(lbl_Enter);
            // The font family comes from comboBox_yazifont and the size from the punto combo as an
            // integer. If the style matches neither localized text, the label keeps its default
            // font.
            if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
            else if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);

            // Alignment is chosen the same way; an unmatched text leaves the default alignment.
            if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) lbl.TextAlign = ContentAlignment.MiddleLeft;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) lbl.TextAlign = ContentAlignment.MiddleRight;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) lbl.TextAlign = ContentAlignment.MiddleCenter;

            // The label cannot be resized below 8×8 pixels.
            lbl.MinimumSize = new Size(8, 8);
            pictureBox1.Controls.Add(lbl);
            lbl.BringToFront();
            // The label is handed to MoveAndResize_Bel only after it has been added to
            // pictureBox1.
            MoveAndResize_Bel.Init(lbl);
            MoveAndResize_Bel.WorkType = MoveAndResize_Bel.MoveOrResize.MoveAndResize;



            panel1.Focus();

            MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only the title is cleared, so the next header keeps the size, font, colors and
            // section already chosen.
            textBoxbe_baslik.Text = "";

        }




        /// <summary>
        /// Opens the edit panel for labelHafiza. Names without the "bas_" prefix fill groupBox3,
        /// and "bas_" names fill groupBox7; the two conditions are complementary, so exactly one
        /// block runs. A name shorter than four characters makes Substring throw.
        /// </summary>
        private void buttonob_degistir_Click(object sender, EventArgs e)
        {


            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {

            // Maps the label name back to its list text with yazdirObjeListBul in mode 1.
            cbMakro.Text = Zalsatia.yazdirObjeListBul(labelHafiza.Name, 1,"b");
            // Sizes are shown in millimetres, converted back from the label's pixel size.
            tbIlkGenislik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            tbIlkYukseklik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            if (labelHafiza.TextAlign.ToString() == "MiddleRight") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            if (labelHafiza.TextAlign.ToString() == "MiddleLeft") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            if (labelHafiza.TextAlign.ToString() == "MiddleCenter") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            cbIlkBoyut.Text = labelHafiza.Font.Size.ToString();
            if (labelHafiza.Font.Style.ToString() == "Bold") cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            if (labelHafiza.Font.Style.ToString() == "Regular") cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            // Splits the Tag built when the label was created into fore color, back color and
            // related key.
            string[] s = labelHafiza.Tag.ToString().Split(new Char[] { '/' });
            c1ColorPickeroe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(s[0]));
            c1ColorPickeroe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(s[1]));

            if (s[2] == "y")
                comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
            else
                comboBoxoe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(s[2],1,"b");


            bEkle.Visible = false;
            buttonoe_kaydetcik.Visible = true;
            groupBox2.Enabled = false;
            groupBox3.Visible = true;
            groupBox3.BringToFront();
            }


            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {

            textBoxbe_baslik.Text = labelHafiza.Text;
            // Characters 4–6 of the name give the section; for example, "bas_sat2" selects the
            // product-row text.
            if (labelHafiza.Name.ToString().Substring(4, 3) == "ust") comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust");
            if (labelHafiza.Name.ToString().Substring(4, 3) == "sat") comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir");
            if (labelHafiza.Name.ToString().Substring(4, 3) == "alt") comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt");

            // Sizes are converted back to millimetres for the header panel's width and height
            // boxes.
            textBoxbe_genislik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            textBoxbe_yukseklik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();


            if (labelHafiza.TextAlign.ToString() == "MiddleRight") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            if (labelHafiza.TextAlign.ToString() == "MiddleLeft") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            if (labelHafiza.TextAlign.ToString() == "MiddleCenter") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");

            comboBoxbe_punto.Text = labelHafiza.Font.Size.ToString();


            if (labelHafiza.Font.Style.ToString() == "Bold") comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            if (labelHafiza.Font.Style.ToString() == "Regular") comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");

            // Restores the colors and related object from the Tag, in the same order that
            // buttonbe_ekle_Click wrote them.
            string[] s = labelHafiza.Tag.ToString().Split(new Char[] { '/' });
            c1ColorPickerbe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(s[0]));
            c1ColorPickerbe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(s[1]));

            if (s[2] == "y")
                comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
            else
                comboBoxbe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(s[2],1,"b");

            // Edit mode shows the save button instead of the add button, which is the reverse of
            // button_baslikekle_Click.
            buttonbe_ekle.Visible = false;
            buttonbe_kaydetcik.Visible = true;
            groupBox2.Enabled = false;
            groupBox7.Visible = true;
            groupBox7.BringToFront();
            }


        }

        private void textBox_satirara_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Empty, non-positive or above-30 input is replaced by the saved value. Rounding to one
        /// decimal happens only when the text contains the culture's currency decimal separator, so
        /// in a comma culture "2,25" becomes 2,3 while "3" stays as typed.
        /// </summary>
        private void textBox_satirara_Leave(object sender, EventArgs e)
        {
            if (textBox_satirara.Text == "") textBox_satirara.Text = ilkdeger_deg.ToString();
            if (Zalsatia.numaraSifirdanBuyuk(textBox_satirara.Text) != 1) textBox_satirara.Text = ilkdeger_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_satirara.Text) > 30) textBox_satirara.Text = ilkdeger_deg.ToString();
            if (textBox_satirara.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()) != -1)
                textBox_satirara.Text = Math.Round(Convert.ToDecimal(textBox_satirara.Text), 1, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// Saves the current line spacing for the Leave handler. If the text is not a decimal,
        /// Convert throws here.
        /// </summary>
        private void textBox_satirara_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(textBox_satirara.Text);

        }


    }








}
