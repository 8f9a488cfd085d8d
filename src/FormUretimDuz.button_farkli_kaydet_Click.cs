/*
 * Handles the production-recipe screen. It saves the entered product as a new urunler row with
 * uretim 1, plus its component rows in uretimler, and it deletes a listed recipe. It also switches
 * between the recipe panel groupBox3, the product picker groupBoxus1, the quantity prompt
 * groupBoxus3 and the large-picture panel. Components collect in c1FlexGridku1 through a picker
 * selection and a quantity entry, and the save loop reads that grid back. Each database write runs
 * inside one SqlTransaction. A successful write bumps Guncelle.uretim and copies it to
 * guncelle_uretim, which button_buyres_mencik_Click compares later to decide whether to re-query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUretimDuz : Form
    {
        /// <summary>
        /// One else-if chain runs the checks, so only the first failing field gets a message and
        /// focus. The database is touched only after every check passes and the component grid
        /// holds rows. textBox1, textBox2, comboBox1 and textBox3 must not be empty. textBox9,
        /// textBox6, textBox7 and textBox8 are not checked for emptiness here; the insert later
        /// maps an empty value to DBNull for eumiktar or to 0 for the three prices.
        /// </summary>
        private void button_farkli_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                // Message texts come from Zalsatia.dil by form section and key, and every box uses
                // Zalsatia.programadi as its caption.
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
            }
            else if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
            }
            else if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
            }
            else if (textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox3.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (c1FlexGridku1.Rows.Count == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // DB
                SqlConnection cnn = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // Opens the LocalDB instance named by Zalsatia.instanceName and attaches the
                // company database file from the data folder beside the executable. The same
                // connection serves the duplicate check and, if that passes, the transaction.
                cnn.Open();
                // Fazla kayıt onlemek icin
                Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable1 = new DataTable();
                // Looks up textBox1's code in urunler before any insert. This lookup runs before
                // BeginTransaction, so it is not part of the transaction that follows.
                SqlDataAdapter dataAdapter1 = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", cnn);
                dataAdapter1.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                dataAdapter1.Fill(dataTable1);
                // Any existing row with this kodno stops the save: resources are released, the
                // connection is closed and focus returns to the code box so the user can change
                // it.
                if (dataTable1.Rows.Count > 0)
                {
                    dataTable1.Dispose();
                    dataAdapter1.Dispose();
                    cnn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox1.Focus();
                }
                else
                {
                    dataTable1.Dispose();
                    dataAdapter1.Dispose();
                    Cursor.Current = Cursors.Default;

                    // All inserts below share sqlTrans. Either the product row, every component
                    // row and the optional log entry are committed together, or disposing the
                    // uncommitted transaction in the catch discards them all.
                    SqlTransaction sqlTrans = cnn.BeginTransaction();
                    SqlCommand myCommand = new SqlCommand();
                    SqlCommand myCommand2 = new SqlCommand();
                    SqlCommand myCommand3 = new SqlCommand();

                    try
                    {
                        myCommand.Connection = cnn;
                        // Writes the finished product with miktar 0, uretim 1 and aktif 1. The
                        // optional price and quantity texts pass through gruplandirmayiKaldir
                        // before Convert.ToDecimal.
                        myCommand.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat2,fiyat3,fiyat4,fiyat2pt,fiyat3pt,fiyat4pt,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat2,@fiyat3,@fiyat4,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                        myCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                        myCommand.Parameters.AddWithValue("@adi", textBox2.Text);
                        myCommand.Parameters.AddWithValue("@miktar", 0);
                        myCommand.Parameters.AddWithValue("@olcu", comboBox1.Text);
                        // Convert.ToDecimal throws a FormatException when the text is not a number
                        // in the current culture. That lands in the catch below, which reports it
                        // and rolls back.
                        myCommand.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                        myCommand.Parameters.AddWithValue("@barkodno", textBox4.Text);
                        myCommand.Parameters.AddWithValue("@grubu", comboBox2.Text);
                        if (textBox9.Text != "")
                            myCommand.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox9.Text)));
                        else
                            myCommand.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        if (textBox6.Text != "")
                            myCommand.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox6.Text)));
                        else
                            myCommand.Parameters.AddWithValue("@fiyat2", 0);
                        if (textBox7.Text != "")
                            myCommand.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox7.Text)));
                        else
                            myCommand.Parameters.AddWithValue("@fiyat3", 0);
                        if (textBox8.Text != "")
                            myCommand.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox8.Text)));
                        else
                            myCommand.Parameters.AddWithValue("@fiyat4", 0);
                        myCommand.Parameters.AddWithValue("@fiyat2pt", comboBoxpt2.Text);
                        myCommand.Parameters.AddWithValue("@fiyat3pt", comboBoxpt3.Text);
                        myCommand.Parameters.AddWithValue("@fiyat4pt", comboBoxpt4.Text);
                        // Maps the localized including-tax and excluding-tax captions to the
                        // stored codes d and h. A parameter is added only on a match, so a combo
                        // text equal to neither caption leaves that @fiyatNkd undeclared.
                        // ExecuteNonQuery then throws, and the catch reports the error and rolls
                        // back.
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) myCommand.Parameters.AddWithValue("@fiyat2kd", "d");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic")) myCommand.Parameters.AddWithValue("@fiyat2kd", "h");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) myCommand.Parameters.AddWithValue("@fiyat3kd", "d");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic")) myCommand.Parameters.AddWithValue("@fiyat3kd", "h");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) myCommand.Parameters.AddWithValue("@fiyat4kd", "d");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic")) myCommand.Parameters.AddWithValue("@fiyat4kd", "h");
                        myCommand.Parameters.AddWithValue("@ozellik1", comboBox3.Text);
                        myCommand.Parameters.AddWithValue("@ozellik2", comboBox4.Text);
                        myCommand.Parameters.AddWithValue("@ozellik3", comboBox5.Text);
                        myCommand.Parameters.AddWithValue("@ozellik4", comboBox6.Text);
                        myCommand.Parameters.AddWithValue("@ozellik5", comboBox7.Text);
                        myCommand.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                        myCommand.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                        myCommand.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                        myCommand.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                        myCommand.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                        myCommand.Parameters.AddWithValue("@uretim", 1);
                        myCommand.Parameters.AddWithValue("@aktif", 1);
                        myCommand.Transaction = sqlTrans;
                        myCommand.ExecuteNonQuery();

                        myCommand2.Connection = cnn;
                        // SELECT @@IDENTITY returns the last identity value generated on this
                        // connection, here the id of the urunler row just inserted. It becomes
                        // uretimid, the same key button_sil_Click uses to delete the component
                        // rows.
                        myCommand2.CommandText = "SELECT @@IDENTITY";
                        myCommand2.Transaction = sqlTrans;
                        
                        int uretimid = Convert.ToInt32(myCommand2.ExecuteScalar());

                        myCommand3.Connection = cnn;
                        
                        // The three parameters are declared once with fixed SQL types, and only
                        // their values change per row, so one command serves the whole loop.
                        myCommand3.Parameters.Add("@uretimid", SqlDbType.Int);
                        myCommand3.Parameters.Add("@kulurunid", SqlDbType.Int);
                        myCommand3.Parameters.Add("@miktar", SqlDbType.Decimal);

                        // Starts at 1 to skip the header. For example, a grid with 4 rows gives 3
                        // uretimler inserts, each pairing uretimid with the picked product id from
                        // kulurunid and its quantity from miktar. A null cell makes ToString
                        // throw, and any conversion or SQL failure aborts the loop, so the catch
                        // also discards the product row.
                        for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                        {
                            myCommand3.CommandText = "insert into uretimler (uretimid, kulurunid, miktar) values (@uretimid, @kulurunid, @miktar)";
                            myCommand3.Parameters["@uretimid"].Value = uretimid;
                            myCommand3.Parameters["@kulurunid"].Value = c1FlexGridku1[i, "kulurunid"].ToString();
                            myCommand3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString());
                            myCommand3.Transaction = sqlTrans;
                            myCommand3.ExecuteNonQuery();
                        }

                        // log
                        if (Ayar.logkaydet)
                            Zalsatia.logKaydet(cnn, sqlTrans, "urt", textBox1.Text + " - " + textBox2.Text);
                        // The log entry goes through the same connection and transaction before
                        // Commit, so it survives only if the save does.
                        sqlTrans.Commit();

                        myCommand.Dispose();
                        myCommand2.Dispose();
                        myCommand3.Dispose();
                        sqlTrans.Dispose();
                        cnn.Close();
                        // Guncelle.uretim acts as a shared change counter. Copying it into
                        // guncelle_uretim marks this form as already current, so the comparison in
                        // button_buyres_mencik_Click skips a needless reload, while any holder of
                        // an older copy sees a mismatch.
                        Guncelle.uretim++;
                        guncelle_uretim = Guncelle.uretim;
                    }
                    catch (Exception ex)
                    {
                        // Failure path: disposing the transaction without Commit undoes everything
                        // written above. The message shows the localized error texts followed by
                        // ex.Message, and return skips the combo refresh and the success message.
                        myCommand.Dispose();
                        myCommand2.Dispose();
                        myCommand3.Dispose();
                        sqlTrans.Dispose();
                        cnn.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // combolara yukle
                    Cursor.Current = Cursors.WaitCursor;
                    // collectionYukle gets each control with the urunler column it draws on. The
                    // current combo texts are saved first and written back after the reloads and
                    // the skin reapply, so the values of the recipe just saved stay on screen.
                    string olcu = comboBox1.Text;
                    string grubu = comboBox2.Text;
                    string ozellik1 = comboBox3.Text;
                    string ozellik2 = comboBox4.Text;
                    string ozellik3 = comboBox5.Text;
                    string ozellik4 = comboBox6.Text;
                    string ozellik5 = comboBox7.Text;
                    Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
                    Zalsatia.collectionYukle(textBox2, "urunler", "adi");
                    Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
                    Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
                    Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");
                    Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
                    Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
                    Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
                    Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
                    Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");
                    // The skin on groupBox3 is removed and applied again through its window handle
                    // once the reloads finish.
                    MdiForm.skinFramework.RemoveWindow(this.groupBox3.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(this.groupBox3.Handle.ToInt32());
                    comboBox1.Text = olcu;
                    comboBox2.Text = grubu;
                    comboBox3.Text = ozellik1;
                    comboBox4.Text = ozellik2;
                    comboBox5.Text = ozellik3;
                    comboBox6.Text = ozellik4;
                    comboBox7.Text = ozellik5;
                    Cursor.Current = Cursors.Default;
                    // cikarkensorguyap is set only on this success path, after the commit and the
                    // combo refresh.
                    cikarkensorguyap = true;

                    // Focus returns to the code box so another recipe can be entered with a new
                    // code.
                    MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox1.Focus();
                }
            }
        }

        /// <summary>
        /// Deletes the recipe selected in c1FlexGrid1, identified by its id column. A product
        /// referenced in hareketdetay is refused before any confirmation. Otherwise the user must
        /// confirm, with No preselected, and the urunler row and its uretimler component rows are
        /// deleted in one transaction with an optional log entry, then the list is reloaded by
        /// sorgu().
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection cnn = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn.Open();
            DataTable dataTable1 = new DataTable();
            SqlDataAdapter dataAdapter1 = new SqlDataAdapter("select urunid from hareketdetay where urunid = @id", cnn); // hareketdetaya baglı
            // The grid cell is passed as a string parameter, and this lookup runs on its own
            // before any transaction is opened.
            dataAdapter1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            dataAdapter1.Fill(dataTable1);
            if (dataTable1.Rows.Count > 0)
            {
                dataTable1.Dispose();
                dataAdapter1.Dispose();
                cnn.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormUretimDuz", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            dataTable1.Dispose();
            dataAdapter1.Dispose();
            cnn.Close();
            Cursor.Current = Cursors.Default;
            // The connection is closed while the dialog is open and reopened only after Yes, so no
            // connection is held while the user decides.
            DialogResult dialogResult;
            dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormUretimDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                cnn.Open();
                SqlTransaction sqlTrans = cnn.BeginTransaction();
                SqlCommand myCommand = new SqlCommand();
                SqlCommand myCommand2 = new SqlCommand();
                try
                {
                    myCommand.Connection = cnn;
                    myCommand.Transaction = sqlTrans;
                    // Both deletes use the same id: first the product row in urunler, then the
                    // component rows whose uretimid equals it, matching how the save path links
                    // them.
                    myCommand.CommandText = "delete from urunler where id = @id";
                    myCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    myCommand.ExecuteNonQuery();

                    myCommand2.Connection = cnn;
                    myCommand2.Transaction = sqlTrans;
                    myCommand2.CommandText = "delete from uretimler where uretimid = @id";
                    myCommand2.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    myCommand2.ExecuteNonQuery();

                    if (Ayar.logkaydet)
                        Zalsatia.logKaydet(cnn, sqlTrans, "urs", c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString());
                    
                    sqlTrans.Commit();
                    // Same shared-counter update as after a save: other holders of Guncelle.uretim
                    // see a change, and this form's own copy stays current.
                    Guncelle.uretim++;
                    guncelle_uretim = Guncelle.uretim;
                }
                catch (Exception ex)
                {
                    // The catch resets the cursor and returns before sorgu(), but the finally
                    // block still disposes the commands and transaction and closes the connection.
                    // Disposing without Commit undoes both deletes.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    myCommand.Dispose();
                    myCommand2.Dispose();
                    sqlTrans.Dispose();
                    cnn.Close();
                }
                // Reached only after a successful Commit, so the list is reloaded only when the
                // delete went through.
                sorgu();
                Cursor.Current = Cursors.Default;                    
            }
            }
        }

        private void comboBoxs7_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the comboBoxs7 selection re-runs the recipe list query straight away.
            sorgu();
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // Closes the large-picture panel and returns to the panel recorded in picturemenu: 1
            // the recipe panel, 2 the product picker, 3 the recipe list. Any other value shows
            // none of them.
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1 ) groupBox3.Visible = true;
            if (picturemenu == 2 )
            {
                // Lazy reload: the query runs only when the stored counter lags the shared one.
                // For example, guncelle_uretim 5 against Guncelle.uretim 6 triggers sorgu() and
                // then stores 6, so returning again without changes skips it.
                if (guncelle_urun != Guncelle.urun )
                {
                    sorguus1();
                    guncelle_urun = Guncelle.urun;
                }
                groupBoxus1.Visible = true; 
            }
            if (picturemenu == 3) 
            {
                if (guncelle_uretim != Guncelle.uretim)
                {
                    sorgu();
                    guncelle_uretim = Guncelle.uretim;
                }
                groupBox1.Visible = true;
            }
        }


        // ürünler
        private void button_securuncikart_Click(object sender, EventArgs e)
        {
            // After confirmation with No preselected, removes the selected component row. Row 0 is
            // the header, so a Row of 0 or -1 removes nothing, and any exception from Remove is
            // ignored. The selection is then cleared and this button disabled. The remove-all
            // button stays enabled only while at least one component row remains beyond the
            // header.
            DialogResult dialogResult;
            dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    if (c1FlexGridku1.Row > 0)
                    {
                        c1FlexGridku1.Rows.Remove(c1FlexGridku1.Row);
                    }
                }
                catch { }
                c1FlexGridku1.Row = -1;
                button_securuncikart.Enabled = false;
                if (c1FlexGridku1.Rows.Count == 1)
                {
                    button_tumunusil.Enabled = false;
                }
                else
                {
                    button_tumunusil.Enabled = true;
                }
            }
        }

        private void button_urunekle_Click(object sender, EventArgs e)
        {
            // Refreshes the product list with sorguus1 before swapping the recipe panel for the
            // product picker, so the picker reflects the latest products.
            sorguus1();
            groupBox3.Visible = false;
            groupBoxus1.Visible = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the picture side panel by check_resgos2 and resizes the picker grid
            // to leave room for it. With a form 1000 pixels wide, the grid is 658 wide when the
            // panel shows and 800 when it is hidden. grus1resimgoster runs afterwards in both
            // cases.
            if (check_resgos2.Checked)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            }
            grus1resimgoster();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Leaves the picker without adding anything: the recipe panel returns and the picker
            // selection is cleared.
            groupBox3.Visible = true;
            groupBoxus1.Visible = false;
            c1FlexGridus1.Row = -1;
        }

        private void button_seciliyisec_Click(object sender, EventArgs e)
        {
            // Opens the quantity prompt over the picker and disables the picker. The row selected
            // in c1FlexGridus1 then cannot change until button_miktarcik_Click or
            // button_miktartamam_Click closes the prompt.
            groupBoxus3.Visible = true;
            groupBoxus1.Enabled = false;
            groupBoxus3.BringToFront();
        }

        private void button_miktarcik_Click(object sender, EventArgs e)
        {
            // Cancels the quantity prompt and re-enables the picker with its selection unchanged;
            // nothing is added to the component grid.
            groupBoxus3.Visible = false;
            groupBoxus1.Enabled = true;
        }

        private void button_miktartamam_Click(object sender, EventArgs e)
        {
            // Checks the quantity, then appends the picker's selected product as a component row.
            // This check uses numaraSifirdanBuyuk, not numaraSifirVeyaSifirdanBuyuk, and requires
            // a result of exactly 1.
            if (textBoxus1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxus1.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBoxus1.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxus1.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxus1.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxus1.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxus1.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxus1.Focus();
            }
            else
            {
                // Rows.Add appends at the end, so Rows.Count - 1 addresses the new row. The
                // picker's id column is stored as kulurunid, which the save loop writes to
                // uretimler. miktar is kept as the typed text and converted to decimal only at
                // save time.
                c1FlexGridku1.Rows.Add();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kodno"] = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "adi"] = c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "miktar"] = textBoxus1.Text;
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "olcu"] = c1FlexGridus1[c1FlexGridus1.Row, "olcu"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kulurunid"] = c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString();
                // Closes both picker panels, clears the quantity box for the next pick and returns
                // to the recipe panel. The buttons are then set the same way as after a removal.
                groupBoxus3.Visible = false;
                groupBoxus1.Enabled = true;
                groupBoxus1.Visible = false;
                textBoxus1.Text = "";
                c1FlexGridku1.Row = -1;
                button_securuncikart.Enabled = false;
                if (c1FlexGridku1.Rows.Count == 1)
                {
                    button_tumunusil.Enabled = false;
                }
                else
                {
                    button_tumunusil.Enabled = true;
                }
                groupBox3.Visible = true;
            }
        }

        private void textBox2s1_TextChanged(object sender, EventArgs e)
        {
            // With Ayar.ara_yontem set to h, each edit in this search box re-runs sorguus1 at
            // once; any other setting does nothing here. The seven handlers below follow the same
            // rule for the other search fields.
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBox2s2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBox2s3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBox2s1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBox2s2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBox2s3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBox2s4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBox2s5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
    }
}
