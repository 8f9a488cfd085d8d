/*
 * Edits an existing product row chosen in the grid c1FlexGrids1 and saves the form's fields back
 * to the urunler table. The save handler first validates the inputs one at a time, stopping at the
 * first failure with a localized warning and moving focus to that field. It then opens a LocalDB
 * connection and checks that the product code is not already used by another product. If the
 * second price's pt value has changed, it checks that the product has no rows in hareketdetay. The
 * update and an optional log entry run in one transaction, and the shared Guncelle counters are
 * bumped before the grid is reloaded and the form closed.
 */
namespace WeldaFen
{
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using Microsoft.VisualBasic.PowerPacks;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class FormUrunDuz : Form
    {
        /// <summary>
        /// Needs the grid's current row to be the product being edited, because that row supplies
        /// the id for the WHERE clause, the original kodno and the original fiyat2pt value.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order and only the first failing one is reported; the code,
            // name, unit and tax fields are required, and the remaining numeric fields may be left
            // empty.
            if (this.textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox1.Focus();
            }
            else if (this.textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox2.Focus();
            }
            else if (this.comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox1.Focus();
            }
            else if (this.textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox3.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox3.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox9.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox5.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox6.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox7.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrol(this.textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox8.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(this.textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox8.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox8.Focus();
            }
            else
            {
                // Attaches the company database file from the data folder under the application's
                // startup path to the configured LocalDB instance.
                var cs = "Data Source=(LocalDB)\\" + Zalsatia.instanceName +
                         "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi +
                         "'; Integrated Security=True; Connect Timeout=30; Encrypt=False";
                SqlConnection sqlConnection = new SqlConnection(cs);
                sqlConnection.Open();
                // The wait cursor stays on while the lookup queries run, and each exit path below
                // resets it.
                Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable = new DataTable();
                // The code is passed as a parameter, so its text is never spliced into the SQL.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", this.textBox1.Text);
                sqlDataAdapter.Fill(dataTable);
                // A hit counts as a clash only when the entered code differs, ignoring case, from
                // the selected row's current kodno. Example: while editing "A10", saving "a10"
                // finds a row, but "a10" equals "a10" so the save goes on; saving "B20" when "B20"
                // already exists is rejected.
                if (dataTable.Rows.Count > 0 && this.textBox1.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                {
                    // Every early exit releases the table and adapter and closes the connection
                    // before warning, because the method returns without reaching the later
                    // cleanup.
                    dataTable.Dispose();
                    sqlDataAdapter.Dispose();
                    sqlConnection.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox1.Focus();
                }
                else
                {
                    // On the success path the connection stays open, because the usage check and
                    // the transaction below reuse it.
                    dataTable.Dispose();
                    sqlDataAdapter.Dispose();
                    // The usage check runs only when the pt value for the second price differs
                    // from the one stored in the grid row, so edits that leave it unchanged skip
                    // the extra query.
                    if (this.comboBoxpt2.Text != this.c1FlexGrids1[this.c1FlexGrids1.Row, "fiyat2pt"].ToString())
                    {
                        DataTable dataTable2 = new DataTable();
                        // Looks up detail rows in hareketdetay that point at this product's id.
                        var q1 = new SqlDataAdapter("select urunid from hareketdetay where urunid = @urunid", sqlConnection);
                        q1.SelectCommand.Parameters.AddWithValue("@urunid", this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString());
                        q1.Fill(dataTable2);
                        // Any matching row blocks the whole save and leaves the database
                        // untouched.
                        if (dataTable2.Rows.Count > 0)
                        {
                            dataTable2.Dispose();
                            q1.Dispose();
                            sqlConnection.Close();
                            Cursor.Current = Cursors.Default;
                            this.comboBoxpt2.Focus();
                            MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Returns here so the update below is never reached.
                            return;
                        }
                        dataTable2.Dispose();
                        q1.Dispose();
                    }
                    // The cursor is reset before the transaction starts, so an error message from
                    // the catch block shows with the normal cursor.
                    Cursor.Current = Cursors.Default;
                    // The update and the optional log insert share this transaction, so either
                    // both are kept or neither is.
                    SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                    SqlCommand sqlCommand = new SqlCommand();
                    try
                    {
                        sqlCommand.Connection = sqlConnection;
                        // Rewrites every editable column of the product in one statement, matched
                        // by id only.
                        sqlCommand.CommandText = "update urunler set kodno=@kodno, adi=@adi, olcu=@olcu, kdv=@kdv, barkodno=@barkodno, grubu=@grubu, eumiktar=@eumiktar, fiyat1=@fiyat1, fiyat2=@fiyat2, fiyat3=@fiyat3, fiyat4=@fiyat4, fiyat1pt=@fiyat1pt, fiyat2pt=@fiyat2pt, fiyat3pt=@fiyat3pt, fiyat4pt=@fiyat4pt, fiyat1kd=@fiyat1kd, fiyat2kd=@fiyat2kd, fiyat3kd=@fiyat3kd, fiyat4kd=@fiyat4kd, ozellik1=@ozellik1, ozellik2=@ozellik2, ozellik3=@ozellik3, ozellik4=@ozellik4, ozellik5=@ozellik5, resim1=@resim1, resim2=@resim2, resim3=@resim3, resim4=@resim4, resim5=@resim5 where id = @id";
                        // The id comes from the grid row, not from a text box, so changing the
                        // code in textBox1 still updates the same record.
                        sqlCommand.Parameters.AddWithValue("@id", this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString());
                        sqlCommand.Parameters.AddWithValue("@kodno", this.textBox1.Text);
                        sqlCommand.Parameters.AddWithValue("@adi", this.textBox2.Text);
                        sqlCommand.Parameters.AddWithValue("@olcu", this.comboBox1.Text);
                        // The tax value has already passed validation and goes to
                        // Convert.ToDecimal as typed, without the gruplandirmayiKaldir step used
                        // for the other numeric fields.
                        sqlCommand.Parameters.AddWithValue("@kdv", Convert.ToDecimal(this.textBox3.Text));
                        sqlCommand.Parameters.AddWithValue("@barkodno", this.textBox4.Text);
                        sqlCommand.Parameters.AddWithValue("@grubu", this.comboBox2.Text);
                        // An empty eumiktar field is stored as NULL, while an empty price field
                        // below is stored as 0.
                        if (this.textBox9.Text != "")
                        {
                            // The text goes through Zalsatia.gruplandirmayiKaldir before
                            // Convert.ToDecimal, and the same order applies to each price field.
                            sqlCommand.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox9.Text)));
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        }
                        if (this.textBox5.Text != "")
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat1", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox5.Text)));
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat1", 0);
                        }
                        if (this.textBox6.Text != "")
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox6.Text)));
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat2", 0);
                        }
                        if (this.textBox7.Text != "")
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox7.Text)));
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat3", 0);
                        }
                        if (this.textBox8.Text != "")
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox8.Text)));
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat4", 0);
                        }
                        // The four pt values are stored as the combo box text, exactly as shown.
                        sqlCommand.Parameters.AddWithValue("@fiyat1pt", this.comboBoxpt1.Text);
                        sqlCommand.Parameters.AddWithValue("@fiyat2pt", this.comboBoxpt2.Text);
                        sqlCommand.Parameters.AddWithValue("@fiyat3pt", this.comboBoxpt3.Text);
                        sqlCommand.Parameters.AddWithValue("@fiyat4pt", this.comboBoxpt4.Text);
                        // Each kd combo box is compared with the localized text of the "kdvdahil"
                        // and "kdvharic" entries and stored as "d" or "h", so the column holds a
                        // code that does not depend on the language.
                        if (this.comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat1kd", "d");
                        }
                        if (this.comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat1kd", "h");
                        }
                        if (this.comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat2kd", "d");
                        }
                        if (this.comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat2kd", "h");
                        }
                        if (this.comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat3kd", "d");
                        }
                        if (this.comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat3kd", "h");
                        }
                        if (this.comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat4kd", "d");
                        }
                        if (this.comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            sqlCommand.Parameters.AddWithValue("@fiyat4kd", "h");
                        }
                        // The five ozellik values and the five resim paths are saved as raw text,
                        // and empty boxes are saved as empty strings.
                        sqlCommand.Parameters.AddWithValue("@ozellik1", this.comboBox3.Text);
                        sqlCommand.Parameters.AddWithValue("@ozellik2", this.comboBox4.Text);
                        sqlCommand.Parameters.AddWithValue("@ozellik3", this.comboBox5.Text);
                        sqlCommand.Parameters.AddWithValue("@ozellik4", this.comboBox6.Text);
                        sqlCommand.Parameters.AddWithValue("@ozellik5", this.comboBox7.Text);
                        sqlCommand.Parameters.AddWithValue("@resim1", this.textBoxp1.Text);
                        sqlCommand.Parameters.AddWithValue("@resim2", this.textBoxp2.Text);
                        sqlCommand.Parameters.AddWithValue("@resim3", this.textBoxp3.Text);
                        sqlCommand.Parameters.AddWithValue("@resim4", this.textBoxp4.Text);
                        sqlCommand.Parameters.AddWithValue("@resim5", this.textBoxp5.Text);
                        // The command must be enlisted in the open transaction before it runs,
                        // because SqlClient refuses to run a command on a connection with a
                        // pending transaction unless the command is tied to it.
                        sqlCommand.Transaction = sqlTransaction;
                        sqlCommand.ExecuteNonQuery();
                        // The log entry uses the same connection and transaction, so it commits or
                        // rolls back together with the update.
                        if (Ayar.logkaydet)
                        {
                            Zalsatia.logKaydet(sqlConnection, sqlTransaction, "ud", this.textBox1.Text + " - " + this.textBox2.Text);
                        }
                        // Commit comes before disposal and before closing the connection, because
                        // disposing an uncommitted SqlTransaction rolls it back.
                        sqlTransaction.Commit();
                        sqlCommand.Dispose();
                        sqlTransaction.Dispose();
                        sqlConnection.Close();
                        // The static counters in Guncelle are incremented, and this form keeps
                        // copies of the new values in its own fields.
                        Guncelle.urun++;
                        this.guncelle_urun = Guncelle.urun;
                        Guncelle.urun_tanimduz++;
                        this.guncelle_urun_tanimduz = Guncelle.urun_tanimduz;
                    }
                    catch (Exception ex)
                    {
                        // Disposing the transaction without a commit rolls back the update and any
                        // log row, and the connection is then closed.
                        sqlCommand.Dispose();
                        sqlTransaction.Dispose();
                        sqlConnection.Close();
                        // The message combines two localized texts with the exception's own
                        // message, separated by blank lines.
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Returns so a failed save neither reloads the grid nor closes the form.
                        return;
                    }
                    // Runs only after a committed save: sorgu is called first, then the same
                    // handler as the exit-to-menu button.
                    this.sorgu();
                    this.button_menuden_cik_Click(sender, e);
                }
            }
        }
    }
}
