/*
 * Saves warehouse transfers. Two buttons call sevkiyatKaydet, passing 0 for a new transfer or the
 * selected list row's id for an edit, and return to the list only when it returns true.
 * sevkiyatKaydet validates the panel and resolves both warehouse names to ids through depoIdBul.
 * It then maps those ids to stock column names in urunler. When editing, it reads the old transfer
 * before the transaction starts. Inside one transaction it reverses the old stock moves, writes
 * the header, lines and new moves, and commits or rolls back as a whole. Small handlers reformat
 * the quantity, store column widths and forward Enter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormDepoIsl : Form
    {
        /// <summary>
        /// Saves a new transfer and returns to the list.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // 0 tells sevkiyatKaydet to insert a new header. On false the panel stays open with
            // its input untouched.
            if (sevkiyatKaydet(0))
            {
                // cikarkensorguyap is set only after a successful save and before
                // button_menuden_cik_Click runs.
                cikarkensorguyap = true;
                button_menuden_cik_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the transfer opened by button_duzenle_Click (the selected list row) and returns
        /// to the list.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and -1 means nothing is selected. In both cases nothing is saved
            // and no message is shown.
            if (c1FlexGrid1.Row < 1) return;
            // The id is read from the list grid's current row at save time, so the list selection
            // must still be the transfer that was opened for editing.
            if (sevkiyatKaydet(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString())))
            {
                cikarkensorguyap = true;
                button_menuden_cik_Click(sender, e);
            }
        }

        /// <summary>
        /// Warehouse name to id: the main warehouse caption is 0, any other name is looked up in
        /// depolar (-1 when not found).
        /// </summary>
        private int depoIdBul(string depoadi, SqlConnection baglan)
        {
            // The main warehouse is recognized by its translated caption, not by a row in depolar,
            // and maps to id 0.
            if (depoadi == Zalsatia.dil.Get("Standart", "anadepo")) return 0;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
            da.SelectCommand.Parameters.AddWithValue("@adi", depoadi);
            da.Fill(dt);
            // When several rows share the name, the first one returned is used. No match yields
            // -1, which the caller reports as an invalid selection.
            int id = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["id"]) : -1;
            dt.Dispose();
            da.Dispose();
            return id;
        }

        /// <summary>
        /// Writes the transfer in the panel: sevkiyat header, one hareketdetay line (islem 1) per
        /// product line, and the stock moved from the source warehouse column to the target one.
        /// With duzenlenecekId &gt; 0 the old lines of that transfer are undone first, as the
        /// delete does, and its header row is updated in place. Returns true when committed.
        /// </summary>
        private bool sevkiyatKaydet(int duzenlenecekId)
        {
            // Checks run in order and stop at the first failure; each shows its message and
            // focuses the field to correct. No connection is opened until all of them pass.
            if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus(); return false;
            }
            if (comboBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox2.Focus(); return false;
            }
            // The two boxes are compared by display text, so the same warehouse picked in both is
            // refused before any lookup.
            if (comboBox1.Text == comboBox2.Text)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox2.Focus(); return false;
            }
            // Row 0 of c1FlexGrid2 is its header, so fewer than two rows means no product line has
            // been added.
            if (c1FlexGrid2.Rows.Count < 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkb.Focus(); return false;
            }

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            int cikisdepoid = depoIdBul(comboBox1.Text, baglan);
            int girisdepoid = depoIdBul(comboBox2.Text, baglan);
            // Shows mesaj1 when the source name is unknown, otherwise mesaj2, reusing the
            // empty-field messages. The connection is closed before the message appears.
            if (cikisdepoid < 0 || girisdepoid < 0)
            {
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", cikisdepoid < 0 ? "mesaj1" : "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Column names cannot be parameters; they are built from warehouse ids only.
            string cikissutun = cikisdepoid == 0 ? "anadepo" : "depo" + cikisdepoid;
            // Id 0 maps to anadepo and id 4 maps to depo4, so urunler must have one stock column
            // for each warehouse id used here.
            string girissutun = girisdepoid == 0 ? "anadepo" : "depo" + girisdepoid;

            // The old transfer's warehouses and lines, read before anything is changed.
            string eskicikissutun = "", eskigirissutun = "";
            DataTable eskisatirlar = new DataTable();
            // Edit only. The old warehouses and lines are read before the transaction begins,
            // because the undo below must use the stored values, not the panel's new ones.
            if (duzenlenecekId > 0)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select cikisdepoid,girisdepoid from sevkiyat where id = @id", baglan);
                da.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                da.Fill(dt);
                int eskicikis = Convert.ToInt32(dt.Rows[0]["cikisdepoid"]);
                int eskigiris = Convert.ToInt32(dt.Rows[0]["girisdepoid"]);
                dt.Dispose(); da.Dispose();
                eskicikissutun = eskicikis == 0 ? "anadepo" : "depo" + eskicikis;
                eskigirissutun = eskigiris == 0 ? "anadepo" : "depo" + eskigiris;
                // islem = 1 limits the read to transfer lines. The delete below uses the same
                // filter, so exactly the rows read here are undone and removed.
                SqlDataAdapter da2 = new SqlDataAdapter("select urunid, miktar from hareketdetay where islem = 1 and anaislemid = @id", baglan);
                da2.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                da2.Fill(eskisatirlar);
                da2.Dispose();
            }

            // Everything from here to Commit is one unit: the stock changes, the line delete, the
            // header write and the new lines either all persist or none do.
            SqlTransaction trans = baglan.BeginTransaction();
            SqlCommand baslik = new SqlCommand();
            SqlCommand kimlik = new SqlCommand();
            SqlCommand detay = new SqlCommand();
            SqlCommand stok = new SqlCommand();
            baslik.Connection = baglan;
            kimlik.Connection = baglan;
            detay.Connection = baglan;
            stok.Connection = baglan;
            try
            {
                // stok is reused for every stock update. Its two parameters are created once; only
                // their values and the CommandText change per statement.
                stok.Parameters.Add("@miktar", SqlDbType.Decimal);
                stok.Parameters.Add("@urunid", SqlDbType.Int);
                int sevkiyatid = duzenlenecekId;
                if (duzenlenecekId > 0)
                {
                    // Undo the old lines: back into the old source, out of the old target.
                    for (int i = 0; i < eskisatirlar.Rows.Count; i++)
                    {
                        // Example: an old line moved 5 units of product 7 from anadepo to depo3.
                        // This statement adds 5 back to anadepo, and the next subtracts 5 from
                        // depo3, leaving stock as it was before that transfer.
                        stok.CommandText = "update urunler set " + eskicikissutun + "=" + eskicikissutun + " + @miktar where id = @urunid";
                        stok.Parameters["@miktar"].Value = Convert.ToDecimal(eskisatirlar.Rows[i]["miktar"].ToString());
                        stok.Parameters["@urunid"].Value = Convert.ToInt32(eskisatirlar.Rows[i]["urunid"].ToString());
                        stok.Transaction = trans;
                        stok.ExecuteNonQuery();
                        stok.CommandText = "update urunler set " + eskigirissutun + "=" + eskigirissutun + " - @miktar where id = @urunid";
                        // The second statement reuses the parameter values and the transaction
                        // already set above.
                        stok.ExecuteNonQuery();
                    }
                    // The old lines are deleted, not updated, and are rewritten in full from the
                    // panel below. A product removed from the panel therefore simply gets no new
                    // line.
                    SqlCommand sil = new SqlCommand("delete from hareketdetay where islem = 1 and anaislemid = @id", baglan, trans);
                    sil.Parameters.AddWithValue("@id", duzenlenecekId);
                    sil.ExecuteNonQuery();
                    sil.Dispose();

                    // The header keeps its id on edit, so sevkiyatid stays duzenlenecekId and the
                    // new lines attach to the same header.
                    baslik.CommandText = "update sevkiyat set cikisdepoid=@cikisdepoid, girisdepoid=@girisdepoid, tarih=@tarih, aciklama=@aciklama, kadi=@kadi where id = @id";
                    baslik.Parameters.AddWithValue("@id", duzenlenecekId);
                }
                else
                {
                    baslik.CommandText = "insert into sevkiyat (cikisdepoid,girisdepoid,tarih,aciklama,kadi) values (@cikisdepoid,@girisdepoid,@tarih,@aciklama,@kadi)";
                }
                baslik.Parameters.AddWithValue("@cikisdepoid", cikisdepoid);
                baslik.Parameters.AddWithValue("@girisdepoid", girisdepoid);
                // Converting through the short date string drops the time of day: a picker value
                // of 14:35 on some day is stored as midnight of that day. Both conversions use the
                // current culture.
                baslik.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                baslik.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                baslik.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                baslik.Transaction = trans;
                baslik.ExecuteNonQuery();
                if (duzenlenecekId == 0)
                {
                    // Read on the same connection and transaction right after the insert, this
                    // yields the new sevkiyat id that the lines use as anaislemid.
                    kimlik.CommandText = "SELECT @@IDENTITY";
                    kimlik.Transaction = trans;
                    sevkiyatid = Convert.ToInt32(kimlik.ExecuteScalar());
                }

                detay.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid) values (@islem,@tarih,@urunid,@miktar,@anaislemid)";
                detay.Parameters.Add("@islem", SqlDbType.Int);
                detay.Parameters.Add("@tarih", SqlDbType.Date);
                detay.Parameters.Add("@urunid", SqlDbType.Int);
                detay.Parameters.Add("@miktar", SqlDbType.Decimal);
                detay.Parameters.Add("@anaislemid", SqlDbType.Int);
                // Starts at 1 to skip the header row. Each panel line produces one hareketdetay
                // row and two stock updates.
                for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
                {
                    int urunid = Convert.ToInt32(c1FlexGrid2[i, "urunid"].ToString());
                    // The cell text goes through Zalsatia.gruplandirmayiKaldir and then
                    // Convert.ToDecimal, which parses with the current culture. A value that
                    // cannot be parsed throws, and the catch rolls back the whole save.
                    decimal miktar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid2[i, "miktar"].ToString()));
                    detay.Parameters["@islem"].Value = 1;
                    detay.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    detay.Parameters["@urunid"].Value = urunid;
                    detay.Parameters["@miktar"].Value = miktar;
                    detay.Parameters["@anaislemid"].Value = sevkiyatid;
                    detay.Transaction = trans;
                    detay.ExecuteNonQuery();

                    // New move: the quantity leaves the source column and enters the target
                    // column. With source anadepo, target depo2 and miktar 3, anadepo drops by 3
                    // and depo2 rises by 3.
                    stok.CommandText = "update urunler set " + cikissutun + "=" + cikissutun + " - @miktar where id = @urunid";
                    stok.Parameters["@miktar"].Value = miktar;
                    stok.Parameters["@urunid"].Value = urunid;
                    stok.Transaction = trans;
                    stok.ExecuteNonQuery();
                    stok.CommandText = "update urunler set " + girissutun + "=" + girissutun + " + @miktar where id = @urunid";
                    stok.ExecuteNonQuery();
                }

                // Commit happens only after every statement has succeeded, and the counter update
                // below runs only on this path.
                trans.Commit();
                baslik.Dispose(); kimlik.Dispose(); detay.Dispose(); stok.Dispose();
                eskisatirlar.Dispose();
                trans.Dispose();
                baglan.Close();
                // Guncelle.urun is a shared counter. It is raised after a committed save, and this
                // form's guncelle_urun is set to the new value.
                Guncelle.urun++;
                guncelle_urun = Guncelle.urun;
            }
            catch (Exception hata)
            {
                // Disposing the uncommitted transaction rolls back every change made in the try,
                // including the undo of an edited transfer's old lines, so the database keeps its
                // previous state. The exception text is shown under the standard messages.
                baslik.Dispose(); kimlik.Dispose(); detay.Dispose(); stok.Dispose();
                eskisatirlar.Dispose();
                trans.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            Cursor.Current = Cursors.Default;
            return true;
        }

        private void textBoxmi_Leave(object sender, EventArgs e)
        {
            // Runs on every focus loss and replaces the typed quantity with the result of
            // Zalsatia.miktarondalikbasamakAyarla.
            textBoxmi.Text = Zalsatia.miktarondalikbasamakAyarla(textBoxmi.Text);
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each column resize passes the list grid to Zalsatia.gridsutunolcuyaz under key
            // c_c_depoisl.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_depoisl");
        }

        // Enter moves to the next field of the transfer panel.
        private void comboBox1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox3_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxkb_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxua_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
    }
}
