/*
 * Runs the collection step for the row selected in c1FlexGrid1, and a toggle button picks one of
 * two modes. In one mode it opens groupBoxtah, filled from that row, where the user picks the
 * cash, bank or credit-card account that receives the collection. In the other mode it asks for
 * confirmation and then reverses an existing collection inside one SQL transaction: it adjusts the
 * account balance, deletes the linked hareket row, resets cs_tah on the note row and may write a
 * log entry. The account can be filled by typing a code, which is resolved on Leave, by the
 * default code for the place type and currency, or from one of the picker grids. secilentahid and
 * secilentahpt carry the chosen account between these handlers, and the shared Guncelle counters
 * tell other views when to reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
	public partial class FormSenetIsl : Form
	{
        /// <summary>
        /// Chooses its mode by comparing the button caption with two localized strings, so a
        /// caption that matches neither does nothing.
        /// </summary>
        private void button_tahsilet_Click(object sender, EventArgs e)
        {
            if (button_tahsilet.Text == Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet"))
            {
                // Fills the description suggestions from hareket rows whose islem is 4 or 5.
                Zalsatia.collectionYukleSartli(comboBoxtahalt_aciklama, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                MdiForm.skinFramework.RemoveWindow(groupBoxtah.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxtah.Handle.ToInt32());

                // All fields come from c1FlexGrid1.Row, so the current row must be a data row with
                // these columns.
                textBoxtah_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString();
                textBoxtah_tahsilat.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString();
                textBoxtah_carikod.Text = c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString();
                textBoxtah_cariadi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
                // Dates go through ToString and Convert.ToDateTime, so the cell text must parse
                // under the current culture; they are shown as short dates.
                textBoxtah_duztarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString();
                textBoxtah_kestarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "cs_tarih"].ToString()).ToShortDateString();
                textBoxtah_cekno.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString();
                textBoxtah_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
                // Digit grouping is removed before textLeavekb2 formats the amount again.
                textBoxtah_tutar.Text = Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString());
                Zalsatia.textLeavekb2(textBoxtah_tutar);
                labeltah_tutar_pt.Text = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();
                // The place type starts as cash, and the account code, name and description start
                // empty.
                comboBoxtahalt_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                textBoxtahalt_hesapkodu.Text = "";
                textBoxtahalt_hesapadi.Text = "";
                comboBoxtahalt_aciklama.Text = "";
                dateTimePickertahalt_tarih.Value = DateTime.Now;
                //
                textBoxtahalt_hesapkodu.Text = Zalsatia.hesapKoduGetir(comboBoxtahalt_yer.Text, labeltah_tutar_pt.Text);
                // Only a non-empty default code is resolved; the Leave handler then fills the
                // name, secilentahid and secilentahpt.
                if (textBoxtahalt_hesapkodu.Text != "") textBoxtahalt_hesapkodu_Leave(sender, e);
                //
                groupBox1.Visible = false;
                // Swaps the main group for the collection panel; button_tah_menudencik_Click swaps
                // them back.
                groupBoxtah.Visible = true;
            }
            if (button_tahsilet.Text == Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet_iptal"))
            {
                // Button2 makes No the default, so pressing Enter does not reverse the collection.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;

                Cursor.Current = Cursors.WaitCursor;
                // Attaches the company database file from the data folder under the application to
                // the configured LocalDB instance.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt = new DataTable();
                // Finds the collection movement, which is the hareket row with yer 'u' whose yerid
                // equals the id of the selected note.
                SqlDataAdapter da = new SqlDataAdapter("select islem,yerid,kur,tutar,pt,yer2,yerid2,id from hareket where yer='u' and yerid=@yerid", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@yerid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da.Fill(dt);

                // Only the first returned row is used: yer2 picks the account table, yerid2 the
                // account, id the movement to delete and yerid the note row.
                string yer = dt.Rows[0]["yer2"].ToString();
                int islem = Convert.ToInt32(dt.Rows[0]["islem"]);
                int id0 = Convert.ToInt32(dt.Rows[0]["yerid"]);
                int id2 = Convert.ToInt32(dt.Rows[0]["yerid2"]);
                int id3 = Convert.ToInt32(dt.Rows[0]["id"]);

                // The sign is placed into the SQL text while the amount stays a parameter; for
                // example islem 5 with tutar 250 gives "bakiye - @tutar", which lowers account id2
                // by 250.
                string isaret = "";
                if (islem == 4) { isaret = "+"; }
                if (islem == 5) { isaret = "-"; }

                decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);

                // The transaction starts before any write so that the balance change, the delete
                // and the flag reset are committed or dropped together.
                SqlTransaction transaction = baglanti.BeginTransaction();

                SqlCommand komut = new SqlCommand();
                SqlCommand komut1 = new SqlCommand();
                SqlCommand komut0 = new SqlCommand();
                try
                {
                    // k updates kasa; b and r both update banka and differ only by tur. Any other
                    // yer2 skips the balance update, but the delete and the flag reset still run.
                    if (yer == "k")
                    {
                        komut.Connection = baglanti;
                        komut.CommandText = "update kasa set bakiye = bakiye " + isaret + " @tutar where id = @id";
                        komut.Parameters.AddWithValue("@tutar", tutar);
                        komut.Parameters.AddWithValue("@id", id2);
                        // A command on a connection with a pending local transaction must be given
                        // that transaction, or ExecuteNonQuery throws InvalidOperationException.
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }
                    if (yer == "b")
                    {
                        komut.Connection = baglanti;
                        komut.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='b' and id = @id";
                        komut.Parameters.AddWithValue("@tutar", tutar);
                        komut.Parameters.AddWithValue("@id", id2);
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }
                    if (yer == "r")
                    {
                        komut.Connection = baglanti;
                        komut.CommandText = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='r' and id = @id";
                        komut.Parameters.AddWithValue("@tutar", tutar);
                        komut.Parameters.AddWithValue("@id", id2);
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }

                    // Removes the collection movement by its own id.
                    komut1.Connection = baglanti;
                    komut1.CommandText = "delete from hareket where id=@id";
                    komut1.Parameters.AddWithValue("@id", id3);
                    komut1.Transaction = transaction;
                    komut1.ExecuteNonQuery();

                    // Sets cs_tah back to 'n' on the note row itself, since yerid equals the
                    // selected grid id.
                    komut0.Connection = baglanti;
                    komut0.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    komut0.Parameters.AddWithValue("@cs_tah", "n");
                    komut0.Parameters.AddWithValue("@id", id0);
                    komut0.Transaction = transaction;
                    komut0.ExecuteNonQuery();
                    //
                    if (Ayar.logkaydet)
                    {
                        // The log write uses the same connection and transaction, so a failure
                        // there rolls back the whole reversal. The code is "sap" or "svp", chosen
                        // by matching cs_alver against the localized received or given text; if
                        // neither matches, nothing is logged. The entry reads date - code - name -
                        // amount currency - note number.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "sap", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                        }
                        if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "svp", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                        }
                    }
                    //
                    transaction.Commit();
                    // Cleanup runs only after Commit, so disposing here does not undo the work.
                    dt.Dispose();
                    da.Dispose();
                    komut.Dispose();
                    komut1.Dispose();
                    komut0.Dispose();
                    transaction.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    // Bumps the shared note counter and copies it into this form's field, so this
                    // form does not treat its own change as an outside one.
                    Guncelle.senet++;
                    guncelle_senet = Guncelle.senet;
                    // Bumps only the counter of the account type whose balance changed.
                    if (yer == "k") { Guncelle.kasa++; guncelle_kasa = Guncelle.kasa; }
                    if (yer == "b") { Guncelle.banka++; guncelle_banka = Guncelle.banka; }
                    if (yer == "r") { Guncelle.kkarti++; guncelle_kkarti = Guncelle.kkarti; }
                }
                catch (Exception ex)
                {
                    // Disposing the uncommitted transaction and closing the connection roll back
                    // every write made so far.
                    dt.Dispose();
                    da.Dispose();
                    komut.Dispose();
                    komut1.Dispose();
                    komut0.Dispose();
                    transaction.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns before sorgu, so a failed reversal leaves the grid as it was.
                    return;
                }
                // Reloads the note grid after a successful reversal.
                sorgu();
            }
        }

        /// <summary>
        /// Leaves the collection panel and reloads the grid only when the shared senet or cari
        /// counter has moved past this form's snapshot; the snapshots are then brought up to date.
        /// </summary>
        private void button_tah_menudencik_Click(object sender, EventArgs e)
        {
            bool varmi = false;
            if (!(guncelle_senet == Guncelle.senet)) { varmi = true; }
            if (!(guncelle_cari == Guncelle.cari)) { varmi = true; }
            if (varmi)
            {
                sorgu();
                guncelle_senet = Guncelle.senet;
                guncelle_cari = Guncelle.cari;
            }
            groupBoxtah.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Resolves the typed code within the table for the current place type, using only active
        /// accounts. Exactly one match fills the name, secilentahpt and secilentahid. Zero or
        /// duplicate matches clear the name and set secilentahid to 0 but leave secilentahpt
        /// unchanged. Place text matching none of the three types changes nothing.
        /// </summary>
        private void textBoxtahalt_hesapkodu_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            //
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // aktif = 1 limits the lookup to active cash accounts.
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Bank accounts are the banka rows with tur 'b'.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // Credit-card accounts are the banka rows with tur 'r' in the same table.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxtahalt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBoxtahalt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                    secilentahpt = dt.Rows[0]["pt"].ToString();
                    secilentahid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxtahalt_hesapadi.Text = "";
                    secilentahid = 0;
                }
            }
            //
            dt.Dispose();
            // Only the adapter that ran last is disposed here.
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// When the place type changes, the previous account is cleared first, so a code from one
        /// table is never kept under another type.
        /// </summary>
        private void comboBoxtahalt_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = "";
            textBoxtahalt_hesapadi.Text = "";
            secilentahid = 0;
            //
            textBoxtahalt_hesapkodu.Text = Zalsatia.hesapKoduGetir(comboBoxtahalt_yer.Text, labeltah_tutar_pt.Text);
            if (textBoxtahalt_hesapkodu.Text != "") textBoxtahalt_hesapkodu_Leave(sender, e);
        }

        private void comboBoxtahalt_yer_KeyDown(object sender, KeyEventArgs e)
        {
            // Hands key handling to the shared helper together with this form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxtahalt_hesapkodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxtahalt_hesapadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxtahalt_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickertahalt_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Loads the picker that matches the place type and shows it in place of the collection
        /// panel; an unmatched type opens nothing.
        /// </summary>
        private void button_tah_bul_Click(object sender, EventArgs e)
        {
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                sorguks1();
                groupBoxtah.Visible = false;
                groupBoxks1.Visible = true;
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                sorgubs1();
                groupBoxtah.Visible = false;
                groupBoxbs1.Visible = true;
            }
            if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBoxtah.Visible = false;
                groupBoxkks1.Visible = true;
            }
        }

        /// <summary>
        /// Returns from the card picker without changing the chosen account.
        /// </summary>
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBoxtah.Visible = true;
        }

        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBoxtah.Visible = true;
        }

        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBoxtah.Visible = true;
        }

        /// <summary>
        /// The cash grid and the card grid pass different keys, so their column widths are kept
        /// apart.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        private void c1FlexGridkks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        /// <summary>
        /// Copies the picked row straight into the fields and into secilentahid and secilentahpt
        /// without a database lookup, then goes back to the panel.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilentahpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();

            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same as the cash picker, but reads from the credit-card grid.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxtahalt_hesapkodu.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBoxtahalt_hesapadi.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilentahid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilentahpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();

            button_kkar_menudencik_Click(sender, e);
        }

        /// <summary>
        /// MouseRow must be above 0, so a double-click on the header row or outside the rows does
        /// not select anything.
        /// </summary>
        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0) { button_kkar_seciliyisec_Click(sender, e); }
        }

        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            // Reacts only while the grid has focus, so selection changes made by reloading the
            // grid in code leave the button as it was.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridkks1") return;

            try
            {
                // Row 0 is the header, so selecting only becomes possible from row 1 on; any error
                // disables the button.
                if (c1FlexGridkks1.Row > 0) button_kkar_seciliyisec.Enabled = true; else button_kkar_seciliyisec.Enabled = false;
            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }
        }

        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            // Same rule as the card grid: the select button must be enabled and the mouse row must
            // be a data row.
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0) { button_kasa_seciliyisec_Click(sender, e); }
        }

        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            // Same focus guard as the card grid; only changes made by the user update the cash
            // select button.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridks1") return;

            try
            {
                if (c1FlexGridks1.Row > 0) button_kasa_seciliyisec.Enabled = true; else button_kasa_seciliyisec.Enabled = false;
            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }
        }
    }
}
