/*
 * Keeps named settings records, each a verialayar row with child rows in verialayar2 linked
 * through anaid, and handles the form's input controls around them. Most key handlers pass their
 * event and the form to Zalsatia.sonrakiKontrolKeyDown. The two starting-number boxes also filter
 * keypresses and fall back to "1" when they lose focus holding text that is not an integer.
 * Choosing the kind in comboBox_tur decides which of the two field panels is shown. The grid's
 * current row drives both deleting a record and copying it under a new name. Each of these runs
 * its writes in one transaction and then calls sorgu.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Every KeyDown handler from here through comboBoxu_ozel5 hands the event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown and holds no logic of its own, so behaviour shared by
        /// these fields is decided in that one call.
        /// </summary>
        private void comboBox_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_kodnum_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_uruadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_olcbir_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_kdvora_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_barnum_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_grubu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_erkuymik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_alifiy_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_alifiy_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_alifiy_kdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi1_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi1_kdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi2_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi2_kdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi3_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_satfi3_kdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_mevcutmiktar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_biralfiyat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_depo_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_ozel1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_ozel2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_ozel3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_ozel4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_ozel5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Zalsatia.sadeceSayi runs first with the same event args, so sonrakiKontrolKeyPress sees
        /// them only after that call has had its turn.
        /// </summary>
        private void textBoxu_baslangic_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        /// <summary>
        /// Convert.ToInt32 throws on empty text, on text that is not a whole number, and on values
        /// outside the Int32 range, for example "" or "99999999999". Any such case resets the box
        /// to "1", while a valid number is left exactly as typed.
        /// </summary>
        private void textBoxu_baslangic_Leave(object sender, EventArgs e)
        {
            try
            {
                var sayi = Convert.ToInt32(textBoxu_baslangic.Text);
            }
            catch (Exception)
            {
                textBoxu_baslangic.Text = "1";
            }
        }
        /// <summary>
        /// The selected text is compared with the localized "otomatik" string, so the match follows
        /// the current language. Picking it shows the starting-number label and box and resets the
        /// box to "1" each time it is chosen. Any other choice hides them but keeps their last
        /// text.
        /// </summary>
        private void comboBoxu_kodnum_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxu_kodnum.Text == Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"))
            {
                labelu_baslangic.Visible = true;
                textBoxu_baslangic.Visible = true;
                textBoxu_baslangic.Text = "1";
            }
            else
            {
                labelu_baslangic.Visible = false;
                textBoxu_baslangic.Visible = false;
            }
        }
        /// <summary>
        /// The price-with-tax pair forwards keys the same way as the other product-side fields.
        /// </summary>
        private void comboBoxu_biralfiyat_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxu_biralfiyat_kdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// The account-side handlers (comboBoxc_*) down to comboBoxc_bilgi5 forward their key
        /// events exactly like the product-side ones, with the same helper and the form as target.
        /// </summary>
        private void comboBoxc_kodnum_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_caradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_hestur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_partur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_safigr_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_hesrisklimit_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_eposta_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_web_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatunv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatadr_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatilce_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatseh_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatpk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatvd_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_fatvn_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bakiyesi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bakiyetur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bilgi3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bilgi4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxc_bilgi5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// The two checks are separate ifs against localized texts. When one matches, the other
        /// panel is hidden, so only one is visible. Text matching neither leaves both panels as
        /// they were.
        /// </summary>
        private void comboBox_tur_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
            {
                panel_cari.Visible = false;
                panel_urun.Visible = true;
            }
            if (comboBox_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
            {
                panel_urun.Visible = false;
                panel_cari.Visible = true;
            }
        }
        /// <summary>
        /// Runs ComboboxSutunYukle, then urunComboboxYokEsitle, then cariComboboxYokEsitle under a
        /// wait cursor. It then disables timer2, so each time the timer is enabled this work runs
        /// once.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ComboboxSutunYukle();
            urunComboboxYokEsitle();
            cariComboboxYokEsitle();
            timer2.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Mirrors the product-side rule: the localized "otomatik" choice shows the account
        /// starting-number box and resets it to "1", and any other choice hides it.
        /// </summary>
        private void comboBoxc_kodnum_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxc_kodnum.Text == Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"))
            {
                labelc_baslangic.Visible = true;
                textBoxc_baslangic.Visible = true;
                textBoxc_baslangic.Text = "1";
            }
            else
            {
                labelc_baslangic.Visible = false;
                textBoxc_baslangic.Visible = false;
            }
        }
        private void textBoxc_baslangic_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        /// <summary>
        /// Same fallback as the product-side box: text that Convert.ToInt32 rejects, including
        /// empty text and overflow, is replaced by "1".
        /// </summary>
        private void textBoxc_baslangic_Leave(object sender, EventArgs e)
        {
            try
            {
                var sayi = Convert.ToInt32(textBoxc_baslangic.Text);
            }
            catch (Exception)
            {
                textBoxc_baslangic.Text = "1";
            }
        }
        private void button_sil_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter on the prompt cancels the
            // delete.
            DialogResult cevap = MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == System.Windows.Forms.DialogResult.No) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The database file is attached from the data folder under the program's startup
            // folder, on the LocalDB instance named in Zalsatia.instanceName.
            SqlConnection sqlbaglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlbaglan.Open();
            // Both deletes share one transaction, so the header and its children are removed
            // together or not at all. One removes the verialayar row by id, the other every
            // verialayar2 row whose anaid equals that id. Example: selected id 7 removes header 7
            // and all rows with anaid 7.
            SqlTransaction trans = sqlbaglan.BeginTransaction();
            SqlCommand com = new SqlCommand();
            SqlCommand com2 = new SqlCommand();
            try
            {
                com.Connection = sqlbaglan;
                com.CommandText = "delete from verialayar where id = @id";
                // The id comes from the grid's current row, read once per parameter and passed as
                // a string, so both commands target the same record.
                com.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                com2.Connection = sqlbaglan;
                com2.CommandText = "delete from verialayar2 where anaid = @anaid";
                com2.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                com.Transaction = trans;
                com.ExecuteNonQuery();
                com2.Transaction = trans;
                com2.ExecuteNonQuery();
                trans.Commit();
                com.Dispose();
                com2.Dispose();
                trans.Dispose();
                sqlbaglan.Close();
            }
            catch (Exception h)
            {
                com.Dispose();
                com2.Dispose();
                trans.Dispose();
                sqlbaglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + h.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // sorgu is called on both the success and the failure path, after any error message
            // has been closed.
            sorgu();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Starts a copy by putting the selected row's adi into the name box as the starting text.
        /// It locks groupBox1 and brings groupBox6 to the front, then places the caret after the
        /// text so the name can be extended directly.
        /// </summary>
        private void button_cogalt_Click(object sender, EventArgs e)
        {
            textBoxco_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            groupBox1.Enabled = false;
            groupBox6.Visible = true;
            groupBox6.BringToFront();
            textBoxco_ayaradi.Focus();
            textBoxco_ayaradi.SelectionStart = textBoxco_ayaradi.TextLength;
        }
        /// <summary>
        /// Closes the copy panel and unlocks groupBox1. The save handler calls this too, after a
        /// successful copy.
        /// </summary>
        private void buttonco_menudencik_Click(object sender, EventArgs e)
        {
            groupBox6.Visible = false;
            groupBox1.Enabled = true;
        }
        private void buttonco_kaydetcik_Click(object sender, EventArgs e)
        {
            // An empty name stops the copy with a message and focus back in the box. A name of
            // only spaces is not caught by this check.
            if (textBoxco_ayaradi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxco_ayaradi.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.SqlClient.SqlConnection sqlbaglan = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlbaglan.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt1 = new DataTable();
                // Uniqueness is checked by an exact match on adi before anything is written. If a
                // record already has the name, the panel stays open with focus in the box so
                // another name can be tried.
                System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select adi from verialayar where adi = @adi", sqlbaglan);
                da1.SelectCommand.Parameters.AddWithValue("@adi", textBoxco_ayaradi.Text);
                da1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    dt1.Dispose();
                    da1.Dispose();
                    sqlbaglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxco_ayaradi.Focus();
                }
                else
                {
                    // The source record's child rows are read into dt11 before BeginTransaction.
                    // Once a transaction is open on the connection, commands on it must be
                    // enlisted, and this adapter's command is not.
                    DataTable dt11 = new DataTable();
                    System.Data.SqlClient.SqlDataAdapter da11 = new System.Data.SqlClient.SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", sqlbaglan);
                    da11.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da11.Fill(dt11);
                    System.Data.SqlClient.SqlTransaction trans = sqlbaglan.BeginTransaction();
                    System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand();
                    System.Data.SqlClient.SqlCommand com2 = new System.Data.SqlClient.SqlCommand();
                    System.Data.SqlClient.SqlCommand com3 = new System.Data.SqlClient.SqlCommand();
                    try
                    {
                        com.Connection = sqlbaglan;
                        com.CommandText = "insert into verialayar (tur,adi) values (@tur,@adi)";
                        // The grid shows the localized kind text, which is mapped back to the
                        // stored code "u" or "c". If the text matches neither, @tur is never added
                        // and the insert throws, which lands in the catch below.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString() == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun")) { com.Parameters.AddWithValue("@tur", "u"); }
                        if (c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString() == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari")) { com.Parameters.AddWithValue("@tur", "c"); }
                        com.Parameters.AddWithValue("@adi", textBoxco_ayaradi.Text);
                        com.Transaction = trans;
                        com.ExecuteNonQuery();
                        com2.Connection = sqlbaglan;
                        // SELECT @@IDENTITY runs on the same connection and transaction right
                        // after the insert. The value it returns becomes anaid for every copied
                        // child row.
                        com2.CommandText = "SELECT @@IDENTITY";
                        com2.Transaction = trans;
                        int ano = Convert.ToInt32(com2.ExecuteScalar());
                        // Each source child row is copied with its deger and sutun under the new
                        // header id. Example: source rows (A,1) and (B,2) under id 7, with 12
                        // returned for the new header, give (A,1,12) and (B,2,12). A source with
                        // no child rows produces only the header.
                        for (int who = 0; who < dt11.Rows.Count; who++)
                        {
                            // A fresh command per row gives each insert its own three parameters.
                            // Reusing one command would add @deger, @sutun and @anaid again on the
                            // next pass.
                            com3 = new System.Data.SqlClient.SqlCommand();
                            com3.Connection = sqlbaglan;
                            com3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                            com3.Parameters.AddWithValue("@deger", dt11.Rows[who]["deger"].ToString());
                            com3.Parameters.AddWithValue("@sutun", dt11.Rows[who]["sutun"].ToString());
                            com3.Parameters.AddWithValue("@anaid", ano);
                            com3.Transaction = trans;
                            com3.ExecuteNonQuery();
                        }
                        // Commit makes the new header and all its copied rows visible together;
                        // nothing from this copy is kept if any insert before it threw.
                        trans.Commit();
                        dt1.Dispose();
                        dt11.Dispose();
                        da1.Dispose();
                        da11.Dispose();
                        com.Dispose();
                        com2.Dispose();
                        com3.Dispose();
                        sqlbaglan.Close();
                    }
                    catch (Exception h)
                    {
                        dt1.Dispose();
                        dt11.Dispose();
                        da1.Dispose();
                        da11.Dispose();
                        com.Dispose();
                        com2.Dispose();
                        com3.Dispose();
                        sqlbaglan.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + h.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // After a successful copy the list is refreshed by sorgu before the panel
                    // closes. The close handler receives this handler's sender and e unchanged.
                    sorgu();
                    buttonco_menudencik_Click(sender, e);
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
