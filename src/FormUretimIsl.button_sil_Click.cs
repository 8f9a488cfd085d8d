/*
 * Deletes the production record selected in the grid and reverses its stock effects. It first
 * checks a user permission flag and asks for confirmation. Before opening a transaction, it reads
 * the data the deletes will destroy: the produced product, the entry depot, the linked movement
 * header id and the consumed-component rows. Inside one transaction it removes the record, its
 * detail rows and its movement rows. It then subtracts the produced quantity from the product's
 * stock and adds each component's used quantity back to its stock. The grid is refreshed only when
 * the transaction commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WeldaFen;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        private void button_sil_Click(object sender, EventArgs e)
        {
            // When the permission flag at index 43 is false, the user is warned and nothing is
            // read or changed.
            if (!Zalsatia.kullaniciyetki[43])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Button2 (No) is the default, so pressing Enter cancels the delete.
            DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormUretimIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Opens the company data file from the data folder under the startup path, attached to
            // the configured LocalDB instance; this one connection serves every query and command
            // below.
            SqlConnection selectConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            selectConnection.Open();
            int urunid = 0;
            int girisdepoid = 0;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            // The produced product id and the entry depot must be read now, because the header row
            // is deleted first inside the transaction; the code assumes the selected id exists,
            // since Rows[0] is read without a count check.
            sqlDataAdapter = new SqlDataAdapter("select uretimid,girisdepoid from uretimisl where id = @id", selectConnection);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
            sqlDataAdapter.Fill(dataTable);
            urunid = Convert.ToInt32(dataTable.Rows[0]["uretimid"]);
            girisdepoid = Convert.ToInt32(dataTable.Rows[0]["girisdepoid"]);
            dataTable.Dispose();
            sqlDataAdapter.Dispose();
            string girissutun = "";
            // A depot id of 0 maps to the column anadepo and any other id to depoN, so girisdepoid
            // 3 gives the column depo3.
            girissutun = ((girisdepoid == 0) ? "anadepo" : ("depo" + girisdepoid));
            int    anaislemid = 0;
            DataTable dataTable2 = new DataTable();
            SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter();
            // The islem 5 movement carries the anaislemid of the header row deleted last; it must
            // be read here, since the islem 4/5 rows are deleted inside the transaction. A run
            // with no such row leaves the id at 0, so no hareket row is removed.
            sqlDataAdapter2 = new SqlDataAdapter("select anaislemid from hareketdetay where islem=5 and uretimislemid = @id", selectConnection);
            sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
            sqlDataAdapter2.Fill(dataTable2);
            if (dataTable2.Rows.Count > 0) anaislemid = Convert.ToInt32(dataTable2.Rows[0]["anaislemid"]);
            dataTable2.Dispose();
            sqlDataAdapter2.Dispose();
            DataTable dataTable3 = new DataTable();
            SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter();
            // Component rows are read before the transaction because the uretimisldetay delete
            // below removes them; each row supplies the product, its used quantity and its exit
            // depot.
            sqlDataAdapter3 = new SqlDataAdapter("select kulurunid,miktar,kullanilanmiktar,cikisdepoid from uretimisldetay where uretimislemid = @id", selectConnection);
            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
            sqlDataAdapter3.Fill(dataTable3);
            // All deletes and stock updates run under this one transaction, so either every change
            // is kept or none is.
            SqlTransaction sqlTransaction = selectConnection.BeginTransaction();
            SqlCommand     sqlCommand     = new SqlCommand();
            SqlCommand     sqlCommand2    = new SqlCommand();
            SqlCommand     sqlCommand3    = new SqlCommand();
            SqlCommand     sqlCommand4    = new SqlCommand();
            SqlCommand     sqlCommand5    = new SqlCommand();
            SqlCommand     sqlCommand6    = new SqlCommand();
            SqlCommand     sqlCommand7    = new SqlCommand();
            SqlCommand     sqlCommand8    = new SqlCommand();
            SqlCommand     sqlCommand9    = new SqlCommand();
            try
            {
                sqlCommand.Connection  = selectConnection;
                sqlCommand2.Connection = selectConnection;
                sqlCommand3.Connection = selectConnection;
                sqlCommand4.Connection = selectConnection;
                sqlCommand5.Connection = selectConnection;
                sqlCommand6.Connection = selectConnection;
                sqlCommand7.Connection = selectConnection;
                sqlCommand8.Connection = selectConnection;
                sqlCommand9.Connection = selectConnection;
                // Deletes the header, then its detail rows, then the islem 4 and 5 movement rows,
                // all keyed by the grid row's id.
                sqlCommand.CommandText = "delete from uretimisl where id = @id";
                sqlCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                sqlCommand.Transaction = sqlTransaction;
                sqlCommand.ExecuteNonQuery();
                sqlCommand2.CommandText = "delete from uretimisldetay where uretimislemid = @id";
                sqlCommand2.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                sqlCommand2.Transaction = sqlTransaction;
                sqlCommand2.ExecuteNonQuery();
                sqlCommand8.CommandText = "delete from hareketdetay where (islem = 4 or islem = 5) and uretimislemid = @id";
                sqlCommand8.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                sqlCommand8.Transaction = sqlTransaction;
                sqlCommand8.ExecuteNonQuery();
                // The quantity comes from the grid's miktar cell, not from the database, and is
                // subtracted from the produced product's total stock.
                sqlCommand4.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                sqlCommand4.Parameters.AddWithValue("@miktar", Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()));
                sqlCommand4.Parameters.AddWithValue("@urunid", urunid);
                sqlCommand4.Transaction = sqlTransaction;
                sqlCommand4.ExecuteNonQuery();
                // Same quantity taken from the entry depot column; with girissutun depo3 the
                // statement becomes depo3=depo3 - @miktar.
                sqlCommand5.CommandText = "update urunler set " + girissutun + "=" + girissutun + " - @miktar where id = @urunid";
                sqlCommand5.Parameters.AddWithValue("@miktar", Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()));
                sqlCommand5.Parameters.AddWithValue("@urunid", urunid);
                sqlCommand5.Transaction = sqlTransaction;
                sqlCommand5.ExecuteNonQuery();
                // Parameters for the loop commands are created once and only their values are
                // reset on each pass.
                sqlCommand6.Parameters.Add("@miktar", SqlDbType.Decimal);
                sqlCommand6.Parameters.Add("@urunid", SqlDbType.Int);
                sqlCommand7.Parameters.Add("@miktar", SqlDbType.Decimal);
                sqlCommand7.Parameters.Add("@urunid", SqlDbType.Int);
                for (int i = 0; i < dataTable3.Rows.Count; i++)
                {
                    // Each consumed component gets its used quantity (kullanilanmiktar) added back
                    // to its total stock, undoing the consumption.
                    sqlCommand6.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                    sqlCommand6.Parameters["@miktar"].Value = Convert.ToDecimal(dataTable3.Rows[i]["kullanilanmiktar"].ToString());
                    sqlCommand6.Parameters["@urunid"].Value = Convert.ToInt32(dataTable3.Rows[i]["kulurunid"].ToString());
                    sqlCommand6.Transaction = sqlTransaction;
                    sqlCommand6.ExecuteNonQuery();
                    string cikissutun = "";
                    // The exit depot column is chosen per component with the same rule as the
                    // entry column, so each component can be restored to a different depot.
                    cikissutun = ((Convert.ToInt32(dataTable3.Rows[i]["cikisdepoid"].ToString()) == 0) ? "anadepo" : ("depo" + dataTable3.Rows[i]["cikisdepoid"].ToString()));
                    sqlCommand7.CommandText = "update urunler set " + cikissutun + "=" + cikissutun + " + @miktar where id = @urunid";
                    sqlCommand7.Parameters["@miktar"].Value = Convert.ToDecimal(dataTable3.Rows[i]["kullanilanmiktar"].ToString());
                    sqlCommand7.Parameters["@urunid"].Value = Convert.ToInt32(dataTable3.Rows[i]["kulurunid"].ToString());
                    sqlCommand7.Transaction = sqlTransaction;
                    sqlCommand7.ExecuteNonQuery();
                }
                // The islem=9 condition limits the delete to a movement header of that kind with
                // the id read before the transaction.
                sqlCommand9.CommandText = "delete from hareket where islem=9 and id = " + anaislemid;
                sqlCommand9.Transaction = sqlTransaction;
                sqlCommand9.ExecuteNonQuery();
                // Commit happens only after every statement has run; any exception before this
                // point goes to the catch block with nothing committed.
                sqlTransaction.Commit();
                sqlCommand.Dispose();
                sqlCommand2.Dispose();
                sqlCommand3.Dispose();
                sqlCommand4.Dispose();
                sqlCommand5.Dispose();
                sqlCommand6.Dispose();
                sqlCommand7.Dispose();
                sqlCommand8.Dispose();
                sqlCommand9.Dispose();
                dataTable3.Dispose();
                sqlDataAdapter3.Dispose();
                sqlTransaction.Dispose();
                selectConnection.Close();
                // Incremented only after a successful commit.
                Guncelle.urun++;
            }
            catch (Exception ex)
            {
                // The transaction is disposed without being committed, and disposing an
                // uncommitted SqlTransaction rolls back every delete and update made above.
                Cursor.Current = Cursors.Default;
                sqlCommand.Dispose();
                sqlCommand2.Dispose();
                sqlCommand3.Dispose();
                sqlCommand4.Dispose();
                sqlCommand5.Dispose();
                sqlCommand6.Dispose();
                sqlCommand7.Dispose();
                sqlCommand8.Dispose();
                sqlCommand9.Dispose();
                dataTable3.Dispose();
                sqlDataAdapter3.Dispose();
                sqlTransaction.Dispose();
                selectConnection.Close();
                // Shows the standard error texts followed by the exception message, then returns,
                // so sorgu is not called and the grid keeps its current rows.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reached only after the commit and the connection close, so sorgu runs on data that
            // no longer contains the deleted record.
            sorgu();
            Cursor.Current = Cursors.Default;
        }
    }
}
