/*
 * Saves edits to a produced item shown in the selected row of c1FlexGrid1, then returns the form
 * from the edit panel to the list. The click handler first checks the form fields with Zalsatia
 * helpers. It then opens a LocalDB connection and runs two lookups that can block the save. The
 * writes run in one transaction: the urunler row is updated, its uretimler component rows are
 * replaced by the contents of c1FlexGridku1, and a changed code or name is copied into hareket
 * rows. Only after the commit are the shared Guncelle counters raised, the list reloaded with
 * sorgu and the panels swapped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.IO.Ports;
using System.Web;

namespace WeldaFen
{
    public partial class FormUretimDuz : Form
    {

        #region Buton Kaydet Cik

        /// <summary>
        /// Each early exit before the connection opens shows a localized warning, focuses the
        /// control at fault and returns. Nothing is written and the edit panel stays open. The
        /// checks run in field order, so the first failing field is the one reported.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // Code, name, unit and VAT rate are required, and each is rejected when its text is
            // empty.
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
                return;
            }
            if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
                return;
            }
            if (textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
                return;
            }
            // The VAT rate must pass three checks. numaraKontrol and numaraKontrolUzunluk reject
            // on a result of 2, while numaraSifirVeyaSifirdanBuyuk must return exactly 1. That
            // last test is stricter than the == 2 test used for the optional numeric fields below.
            if (Zalsatia.numaraKontrol(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox3.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
                return;
            }
            // textBox9, textBox6, textBox7 and textBox8 go through the same three helper checks,
            // but each check here rejects only on a result of 2.
            if (Zalsatia.numaraKontrol(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
                return;
            }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
                return;
            }
            // c1FlexGridku1 must hold at least one row beyond row 0. The insert loop below also
            // starts at 1, so a count of 1 means there are no component rows to save.
            if (c1FlexGridku1.Rows.Count == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;                
            }


            // The database is a file under the data folder of the startup path, attached to the
            // LocalDB instance named by Zalsatia.instanceName. The connection stays open for both
            // lookups and the transaction, and it is closed on every exit path after this point.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            // The wait cursor covers only the lookups and is reset before each warning box.
            Cursor.Current = Cursors.WaitCursor;

            DataTable tablo17 = new DataTable();
            // The save is refused if the query returns a row and the typed code differs from the
            // selected row's kodno after both are lowered. For example, editing a row whose kodno
            // is AB1 and typing ab1 passes, because the lowered strings are equal. Typing XY9 when
            // the query finds XY9 is rejected.
            SqlDataAdapter adapter17 = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", baglanti);
            adapter17.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
            adapter17.Fill(tablo17);
            if (tablo17.Rows.Count > 0 && textBox1.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString().ToLower())
            {
                tablo17.Dispose();
                adapter17.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }
            tablo17.Dispose();
            adapter17.Dispose();

            // Changing this combo away from the selected row's fiyat2pt value is refused once
            // hareketdetay has any row with this product's id. Other fields can still be saved in
            // that case, as long as this combo keeps its stored value.
            if (comboBoxpt2.Text != c1FlexGrid1[c1FlexGrid1.Row, "fiyat2pt"].ToString())
            {
                DataTable tablo27 = new DataTable();
                SqlDataAdapter adapter27 = new SqlDataAdapter("select urunid from hareketdetay where urunid = @urunid", baglanti);
                adapter27.SelectCommand.Parameters.AddWithValue("@urunid", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                adapter27.Fill(tablo27);
                if (tablo27.Rows.Count > 0)
                {
                    tablo27.Dispose();
                    adapter27.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    comboBoxpt2.Focus();
                    MessageBox.Show(Zalsatia.dil.Get("FormUretimDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                tablo27.Dispose();
                adapter27.Dispose();
            }


            // No early return remains before the transaction, so the cursor is restored here.
            Cursor.Current = Cursors.Default;


            // All writes below share this transaction. The product update, the component
            // replacement, the hareket renames and the log entry are committed together or not at
            // all.
            SqlTransaction sqlTran = baglanti.BeginTransaction();

            SqlCommand command = new SqlCommand();
            SqlCommand command2 = new SqlCommand();
            SqlCommand command3 = new SqlCommand();
            SqlCommand command4 = new SqlCommand();
            SqlCommand command5 = new SqlCommand();

            try
            {

                command.Connection = baglanti;
                command.CommandText = "update urunler set kodno=@kodno, adi=@adi, olcu=@olcu, kdv=@kdv, barkodno=@barkodno, grubu=@grubu, eumiktar=@eumiktar, fiyat2=@fiyat2, fiyat3=@fiyat3, fiyat4=@fiyat4, fiyat2pt=@fiyat2pt, fiyat3pt=@fiyat3pt, fiyat4pt=@fiyat4pt, fiyat2kd=@fiyat2kd, fiyat3kd=@fiyat3kd, fiyat4kd=@fiyat4kd, ozellik1=@ozellik1, ozellik2=@ozellik2, ozellik3=@ozellik3, ozellik4=@ozellik4, ozellik5=@ozellik5, resim1=@resim1, resim2=@resim2, resim3=@resim3, resim4=@resim4, resim5=@resim5 where id = @id";
                // The id of the selected grid row keys every write, so c1FlexGrid1.Row must still
                // point at the product that was loaded into the form.
                command.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                command.Parameters.AddWithValue("@kodno", textBox1.Text);
                command.Parameters.AddWithValue("@adi", textBox2.Text);
                command.Parameters.AddWithValue("@olcu", comboBox1.Text);
                command.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                command.Parameters.AddWithValue("@barkodno", textBox4.Text);
                command.Parameters.AddWithValue("@grubu", comboBox2.Text);
                // Each optional number is passed through Zalsatia.gruplandirmayiKaldir before
                // Convert.ToDecimal. An empty textBox9 stores DBNull, while an empty price box
                // stores 0.
                if (textBox9.Text != "") command.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox9.Text))); else command.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                if (textBox6.Text != "") command.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox6.Text))); else command.Parameters.AddWithValue("@fiyat2", 0);
                if (textBox7.Text != "") command.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox7.Text))); else command.Parameters.AddWithValue("@fiyat3", 0);
                if (textBox8.Text != "") command.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox8.Text))); else command.Parameters.AddWithValue("@fiyat4", 0);
                command.Parameters.AddWithValue("@fiyat2pt", comboBoxpt2.Text);
                command.Parameters.AddWithValue("@fiyat3pt", comboBoxpt3.Text);
                command.Parameters.AddWithValue("@fiyat4pt", comboBoxpt4.Text);
                // The VAT mode combos are matched against the localized kdvdahil and kdvharic
                // labels and stored as d or h. The stored value therefore does not depend on the
                // interface language.
                if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) command.Parameters.AddWithValue("@fiyat2kd", "d");
                if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic")) command.Parameters.AddWithValue("@fiyat2kd", "h");
                if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) command.Parameters.AddWithValue("@fiyat3kd", "d");
                if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic")) command.Parameters.AddWithValue("@fiyat3kd", "h");
                if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) command.Parameters.AddWithValue("@fiyat4kd", "d");
                if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic")) command.Parameters.AddWithValue("@fiyat4kd", "h");
                command.Parameters.AddWithValue("@ozellik1", comboBox3.Text);
                command.Parameters.AddWithValue("@ozellik2", comboBox4.Text);
                command.Parameters.AddWithValue("@ozellik3", comboBox5.Text);
                command.Parameters.AddWithValue("@ozellik4", comboBox6.Text);
                command.Parameters.AddWithValue("@ozellik5", comboBox7.Text);
                command.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                command.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                command.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                command.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                command.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                command.Transaction = sqlTran;
                command.ExecuteNonQuery();


                command2.Connection = baglanti;
                // Components are replaced, not compared: all uretimler rows for this product are
                // deleted, then one row is inserted per grid row. Without the delete, each save
                // would add the components again.
                command2.CommandText = "delete from uretimler where uretimid = @uretimid";
                command2.Parameters.AddWithValue("@uretimid", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                command2.Transaction = sqlTran;
                command2.ExecuteNonQuery();

                command3.Connection = baglanti;
                // The parameters are declared once with fixed types, and only their values change
                // on each pass. Convert.ToDecimal on a non-numeric miktar cell throws, which ends
                // in the catch block with nothing kept.
                command3.Parameters.Add("@uretimid", SqlDbType.Int);
                command3.Parameters.Add("@kulurunid", SqlDbType.Int);
                command3.Parameters.Add("@miktar", SqlDbType.Decimal);
                for (int k = 1; k < c1FlexGridku1.Rows.Count; k++)
                {
                    command3.CommandText = "insert into uretimler (uretimid, kulurunid, miktar) values (@uretimid, @kulurunid, @miktar)";
                    command3.Parameters["@uretimid"].Value = c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString();
                    command3.Parameters["@kulurunid"].Value = c1FlexGridku1[k, "kulurunid"].ToString();
                    command3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGridku1[k, "miktar"].ToString());
                    command3.Transaction = sqlTran;
                    command3.ExecuteNonQuery();
                }

                // hareket rows with yer 'h' hold a copy of this product's code and name, keyed by
                // yerid. They are rewritten only when the code or name differs case-insensitively
                // from the stored row. A change from abc to ABC updates urunler but leaves hareket
                // as it was.
                if (textBox1.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString().ToLower())
                {
                    command4.Connection = baglanti;
                    command4.CommandText = "update hareket set yerkod=@yerkod where yer='h' and yerid = @yerid";
                    command4.Parameters.AddWithValue("@yerkod", textBox1.Text);
                    command4.Parameters.AddWithValue("@yerid", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    command4.Transaction = sqlTran;
                    command4.ExecuteNonQuery();
                }

                if (textBox2.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString().ToLower())
                {
                    command5.Connection = baglanti;
                    command5.CommandText = "update hareket set yeradi=@yeradi where yer='h' and yerid = @yerid";
                    command5.Parameters.AddWithValue("@yeradi", textBox2.Text);
                    command5.Parameters.AddWithValue("@yerid", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    command5.Transaction = sqlTran;
                    command5.ExecuteNonQuery();
                }



                // The log entry uses the same connection and transaction, so it is kept only if
                // the save commits.
                if (Ayar.logkaydet) Zalsatia.logKaydet(baglanti, sqlTran, "urd", textBox1.Text + " - " + textBox2.Text);


                sqlTran.Commit();

                // The shared Guncelle counters rise only after a successful commit. Copying the
                // new values into this form's guncelle_ fields keeps this form's copies equal to
                // the shared counters.
                Guncelle.uretim = Guncelle.uretim + 1;
                guncelle_uretim = Guncelle.uretim;

                Guncelle.uretim_tanimduz = Guncelle.uretim_tanimduz + 1;
                guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;

            }
            catch (Exception x)
            {
                // Any failure in the writes lands here, including a conversion error, and the
                // message shows the exception text. Returning skips sorgu and the panel switch, so
                // the user stays in the edit panel with their input intact.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + x.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                // This runs after both a commit and a failure. Disposing an uncommitted
                // SqlTransaction rolls it back, so partial writes from a failed save are undone
                // before the connection closes.
                command.Dispose();
                command2.Dispose();
                command3.Dispose();
                command4.Dispose();
                command5.Dispose();
                sqlTran.Dispose();
                baglanti.Close();
            }

            // Reloads the list from the database so the grid shows the saved values, then hides
            // the edit group and shows the list group.
            sorgu();

            groupBox3.Visible = false;
            groupBox1.Visible = true;

        }
        #endregion
    }
}
