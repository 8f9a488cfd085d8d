/*
 * Handles the actions on a grid of records whose state sits in the localized text of the cs_tah
 * and cs_alver columns. The selection handler turns the action buttons on or off and relabels them
 * from the selected row's state. Delete reads the linked cariler and hareket rows first, then
 * reverses the balance effects and removes the dependent hareket rows, all in one SQL transaction.
 * Edit copies the row into the groupBox2 panel, and the exit button swaps back and calls sorgu()
 * only if the Guncelle counters have moved since this form last synced its guncelle_* copies.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// Runs only while the grid itself has focus, so selection changes made while another
        /// control is active leave the buttons as they are. A data row turns on all five buttons,
        /// and the cs_tah text then relabels or turns off the collect and ciro buttons. A missing
        /// column or a null cell makes ToString throw, and the catch returns the buttons to the off
        /// state.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;

            try
            {
                // Row 0 and below mean the fixed header or no selection, which sends control to
                // the else branch that turns the buttons off.
                if (c1FlexGrid1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_tahsilet.Enabled = true;
                    button_ciroet.Enabled = true;
                    button_secyazdir.Enabled = true;
                    // Every state check compares against translated text from Zalsatia.dil, so the
                    // grid must show cs_tah in the same language. A value matching none of the
                    // three checks leaves all buttons enabled with their current labels.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                    {
                        button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet");
                        button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet_iptal");
                        button_tahsilet.Enabled = false;
                    }
                    // A collected row turns the collect button into its cancel label, and ciro is
                    // turned off for it.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                    {
                        button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet_iptal");
                        button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet");
                        button_ciroet.Enabled = false;

                    }
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                    {
                        button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet");
                        button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet");
                        // A pending row of type cs_verilen cannot be sent to ciro from here, so
                        // only cs_alınan rows keep that button enabled.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) button_ciroet.Enabled = false;
                    }
                }
                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_tahsilet.Enabled = false;
                    button_ciroet.Enabled = false;
                    button_secyazdir.Enabled = false;
                    button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet");
                    button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet");
                }
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_tahsilet.Enabled = false;
                button_ciroet.Enabled = false;
                button_tahsilet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_tahsilet");
                button_ciroet.Text = Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet");
            }
        }

        /// <summary>
        /// Deletes the selected row and reverses what it did. It checks permission and asks for
        /// confirmation, then reads every value the reversal needs before the transaction opens.
        /// All writes and the optional log entry then share one transaction, so any failure leaves
        /// the database as it was before the click.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        { 
            
            // Permission slot 43 gates deletion. Without it a message is shown and nothing is read
            // or written.
            if (!Zalsatia.kullaniciyetki[43]) // senet sil
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            string msjg = "";
            // Endorsed rows get their own confirmation text because deleting them also undoes the
            // linked ciro records.
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi")) msjg = Zalsatia.dil.Get("FormSenetIsl", "mesaj10");
            else msjg = Zalsatia.dil.Get("FormSenetIsl", "mesaj1");

            DialogResult cevap;
            // Button2, which is No here, is the default, so pressing Enter on the dialog cancels
            // the delete.
            cevap = MessageBox.Show(msjg, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;

#pragma warning disable CA2000 // Dispose objects before losing scope
            // Delete runs on its own connection to the LocalDB file named by
            // Zalsatia.sirketdosyaadi. Both the success path and the catch path close it, but an
            // exception thrown before the try (for example, a missing cariler row) leaves it open.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
#pragma warning restore CA2000 // Dispose objects before losing scope
            baglan.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            // The account's pt is read so it can be compared with the row's pt at the point where
            // the account amount is derived.
            da = new SqlDataAdapter("select pt from cariler where id = @id", baglan);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
            da.Fill(dt);
            string yerpara = dt.Rows[0]["pt"].ToString();

            dt.Dispose();
            da.Dispose();



            // These locals stay at their defaults unless the row is collected. They then hold the
            // collection movement's target and amount.
            string yer2 = ""; decimal tutar = 0; int yer2id = 0; int id = 0; string ilk = "";

            // A collected row has a hareket movement with yer='u' and yerid equal to this row's
            // id. Its yer2 and yerid2 name the cash (k), bank (b) or r account that received or
            // paid the money, and its own id is deleted later.
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
            {
                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter("select islem,kur,tutar,pt,yer2,yerid2,id from hareket where yer='u' and yerid=@yerid", baglan);
                da2.SelectCommand.Parameters.AddWithValue("@yerid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da2.Fill(dt2);
                yer2 = dt2.Rows[0]["yer2"].ToString();
                yer2id = Convert.ToInt32(dt2.Rows[0]["yerid2"]);
                id = Convert.ToInt32(dt2.Rows[0]["id"]);

                // Only islem 4 or 5 sets ilk, and ilk is later pasted into the SQL as the operator
                // that restores the target balance. For example, islem 4 with tutar 150 produces
                // bakiye = bakiye + 150.
                if (Convert.ToInt32(dt2.Rows[0]["islem"]) == 4) { ilk = "+"; }
                if (Convert.ToInt32(dt2.Rows[0]["islem"]) == 5) { ilk = "-"; }

                tutar = Convert.ToDecimal(dt2.Rows[0]["tutar"]);
                dt2.Dispose();
                da2.Dispose();
            }


            // These locals describe the linked ciro records and keep their defaults unless the row
            // is endorsed.
            int senid = 0; int cirocariid = 0; int ciroid = 0; string carikur = ""; decimal kur = 0; string kurislem = ""; decimal ciratutar = 0; string ciropt = "";

            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
            {
                // For an endorsed cs_verilen row, the row's own id2 points at the item that was
                // passed on, and that item's cs_tah is later reset to 'n'.
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                {
                    DataTable dt3 = new DataTable();
                    SqlDataAdapter da3 = new SqlDataAdapter("select id2 from hareket where id=@id", baglan);
                    da3.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da3.Fill(dt3);
                    senid = Convert.ToInt32(dt3.Rows[0]["id2"]);
                    dt3.Dispose();
                    da3.Dispose();
                }

                // For an endorsed cs_alınan row, the ciro movement is the hareket row whose id2 is
                // this row's id, and it sits on another account (cirocariid). An empty result
                // throws inside the try and is swallowed, so cirocariid stays 0 and the ciro
                // reversal below is skipped.
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                {
                    try
                    {
                        DataTable dt4 = new DataTable();
                        SqlDataAdapter da4 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,id from hareket where id2=@id2", baglan);
                        da4.SelectCommand.Parameters.AddWithValue("@id2", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        da4.Fill(dt4);
                        cirocariid = Convert.ToInt32(dt4.Rows[0]["yerid"]);
                        ciroid = Convert.ToInt32(dt4.Rows[0]["id"]);
                        kur = Zalsatia.decimalZorla(dt4.Rows[0]["kur"].ToString());
                        kurislem = dt4.Rows[0]["kurislem"].ToString();
                        ciratutar = Convert.ToDecimal(dt4.Rows[0]["tutar"]);
                        ciropt = dt4.Rows[0]["pt"].ToString();

                        DataTable dt5 = new DataTable();
                        SqlDataAdapter da5 = new SqlDataAdapter("select pt from cariler where id=@id", baglan);
                        da5.SelectCommand.Parameters.AddWithValue("@id", cirocariid);
                        da5.Fill(dt5);
                        carikur = dt5.Rows[0]["pt"].ToString();

                        // The ciro amount is converted into the other account's pt when the two
                        // differ. For example, tutar 100 with kur 30 and kurislem "*" gives
                        // 3000.00. Midpoint values round away from zero, so 2.345 becomes 2.35.
                        if (ciropt != carikur)
                        {
                            if (kurislem == "*") ciratutar = Math.Round(ciratutar * kur, 2, MidpointRounding.AwayFromZero);
                            if (kurislem == "/") ciratutar = Math.Round(ciratutar / kur, 2, MidpointRounding.AwayFromZero);
                        }

                        dt4.Dispose();
                        dt5.Dispose();
                        da4.Dispose();
                        da5.Dispose();
                    }
                    catch { }
                }
            }


            // Every command below must have Transaction set to cikar. SqlClient refuses to run a
            // command without it on a connection that has a pending local transaction.
            SqlTransaction cikar = baglan.BeginTransaction();

            SqlCommand komut = new SqlCommand();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            SqlCommand komut4 = new SqlCommand();
            SqlCommand komut5 = new SqlCommand();
            SqlCommand komut6 = new SqlCommand();

            try
            {
                komut.Connection = baglan;
                komut1.Connection = baglan;

                // Removes the selected row's own hareket record. The balance updates below use the
                // values read before this delete.
                komut.CommandText = "delete from hareket where id = @id";
                komut.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                komut.Transaction = cikar;
                komut.ExecuteNonQuery();

                

                // The grid's tutar text goes through gruplandirmayiKaldir before Convert.ToDecimal
                // parses it with the current culture.
                decimal temiztutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString()));

                string carimiktari = "";

                // If the row's pt differs from the account's pt, the row's kur and kurislem
                // convert the amount. For example, 200 with "/" and kur 4 gives 50.00. Any other
                // kurislem leaves carimiktari empty, and the Convert.ToDecimal call below then
                // throws into the catch.
                if (c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() != yerpara)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "*") carimiktari = Math.Round(temiztutar * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    if (c1FlexGrid1[c1FlexGrid1.Row, "kurislem"].ToString() == "/") carimiktari = Math.Round(temiztutar / Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                }
                else carimiktari = temiztutar.ToString();


                // caritutar becomes the SQL operator, "+" for cs_alınan and "-" for cs_verilen. It
                // stays empty for any other cs_alver text.
                string caritutar = "";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) caritutar = "+";
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) caritutar = "-";



                // Rows with cs_devir 'e' leave the account balance unchanged. Edit also refuses
                // those rows.
                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_devir"].ToString() != "e")
                {
                    komut1.Connection = baglan;
                    komut1.CommandText = "update cariler set bakiye = bakiye " + caritutar + " @tutar where id = @cariid";
                    komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(carimiktari));
                    komut1.Parameters.AddWithValue("@cariid", c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
                    komut1.Transaction = cikar;
                    komut1.ExecuteNonQuery();
                }
                
                // Called for the row's account whether or not the balance was updated.
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString()));




                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                {
                

                    komut2.Connection = baglan;
                    komut3.Connection = baglan;

                    // yer2 picks the table and filter: k goes to kasa, b to banka with tur 'b',
                    // and r to banka with tur 'r'. Each branch raises the shared Guncelle counter
                    // and syncs this form's copy, so a comparison like the one in
                    // button_menuden_cik_Click does not see this change as pending.
                    if (yer2 == "k")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update kasa set bakiye = bakiye " + ilk + " @tutar where id = @id";
                        komut2.Parameters.AddWithValue("@tutar", tutar);
                        komut2.Parameters.AddWithValue("@id", yer2id);
                        komut2.Transaction = cikar;
                        komut2.ExecuteNonQuery();
                        Guncelle.kasa++; guncelle_kasa = Guncelle.kasa;
                    }

                    if (yer2 == "b")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update banka set bakiye = bakiye " + ilk + " @tutar where tur='b' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", tutar);
                        komut2.Parameters.AddWithValue("@id", yer2id);
                        komut2.Transaction = cikar;
                        komut2.ExecuteNonQuery();
                        Guncelle.banka++; guncelle_banka = Guncelle.banka;
                    }

                    if (yer2 == "r")
                    {
                        komut2.Connection = baglan;
                        komut2.CommandText = "update banka set bakiye = bakiye " + ilk + " @tutar where tur='r' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", tutar);
                        komut2.Parameters.AddWithValue("@id", yer2id);
                        komut2.Transaction = cikar;
                        komut2.ExecuteNonQuery();
                        Guncelle.kkarti++; guncelle_kkarti = Guncelle.kkarti;
                    }
                    
                    // The collection movement found earlier by yer='u' is removed once its target
                    // balance is restored.
                    komut3.Connection = baglan;
                    komut3.CommandText = "delete from hareket where id=@id";
                    komut3.Parameters.AddWithValue("@id", id);
                    komut3.Transaction = cikar;
                    komut3.ExecuteNonQuery();
                    
                }


                if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {

                    // The item that was passed on gets cs_tah set to 'n'. senid holds the id2 read
                    // before the transaction.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen"))
                    {
                        komut4.Connection = baglan;
                        komut4.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                        komut4.Parameters.AddWithValue("@cs_tah", "n");
                        komut4.Parameters.AddWithValue("@id", senid);
                        komut4.Transaction = cikar;
                        komut4.ExecuteNonQuery();
                    }



                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan"))
                    {
                        // A cirocariid of 0 means the ciro lookup found nothing, so the other
                        // account and its movement are left untouched.
                        if (cirocariid != 0)
                        {
                            komut5.Connection = baglan;
                            // The converted ciro amount is always subtracted from the other
                            // account. Its own sign is not checked.
                            komut5.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                            komut5.Parameters.AddWithValue("@tutar", ciratutar);
                            komut5.Parameters.AddWithValue("@id", cirocariid);
                            komut5.Transaction = cikar;
                            komut5.ExecuteNonQuery();

                            Zalsatia.guncellecarikartEkle(cirocariid);


                            komut6.Connection = baglan;
                            komut6.CommandText = "delete from hareket where id=@id";
                            komut6.Parameters.AddWithValue("@id", ciroid);
                            komut6.Transaction = cikar;
                            komut6.ExecuteNonQuery();
                        }
                    }
                }

                // The log entry is written through the same connection and transaction, so it
                // commits or rolls back together with the delete. cs_alver picks the log code, and
                // the text is built from the row's date, kodno, adi, formatted tutar, pt and
                // cs_no.
                if (Ayar.logkaydet)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.logKaydet(baglan, cikar, "sas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                    if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.logKaydet(baglan, cikar, "svs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString())) + " " + c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString() + " - " + c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString());
                }
          
                // Commit happens before any disposal. The senet and cari counters are raised only
                // after it succeeds.
                cikar.Commit();

                komut.Dispose();
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                komut6.Dispose();
                cikar.Dispose();
                baglan.Close();

                // Raising the shared counters tells other screens that these records changed. The
                // form's own copies are synced because sorgu() runs right after this.
                Guncelle.senet++; guncelle_senet = Guncelle.senet;
                Guncelle.cari++; guncelle_cari = Guncelle.cari;


            }
            catch (Exception hata)
            {
                // Disposing the SqlTransaction without a commit rolls back every write made above.
                // The connection is then closed and the error text is shown.
                Cursor.Current = Cursors.Default;

                komut.Dispose();
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                komut6.Dispose();
                cikar.Dispose();
                baglan.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // After a failure sorgu() is not called, so the grid keeps showing the row.
                return; 
            }

            sorgu();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the edit panel for the selected row. It needs permission slot 44 and refuses rows
        /// that are collected, endorsed, or marked with cs_devir 'e'. The account's kodno, adi and
        /// pt come from cariler, and the other fields are copied from the grid cells.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[44]) // senet duzenle
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_devir"].ToString() == "e")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // secilencariid and secilencaript stay in form fields after this handler returns,
            // holding the account id and its pt.
            secilencariid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"].ToString());
#pragma warning disable CA2000 // Dispose objects before losing scope
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
#pragma warning restore CA2000 // Dispose objects before losing scope
            baglan.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            // dt.Rows[0] throws if the account row is missing. The connection opened above is then
            // not closed, because there is no try here.
            da = new SqlDataAdapter("select kodno,adi,pt from cariler where id = @id", baglan);
            da.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
            da.Fill(dt);
            textBox_carikod.Text = dt.Rows[0]["kodno"].ToString();
            textBox_cariadi.Text = dt.Rows[0]["adi"].ToString();

            secilencaript = dt.Rows[0]["pt"].ToString();

            dt.Dispose();
            da.Dispose();
            baglan.Close();

            // Fills comboBox_acik through collectionYukleSartli from hareket aciklama values where
            // islem is 4 or 5.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // The skin is removed from groupBox2 and applied again before the panel is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            textBox_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString();
            textBox_tahsilat.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString();
            dateTimePicker_duztarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString());
            dateTimePicker_kestarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "cs_tarih"].ToString());
            textBox_cekno.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString();
            comboBox_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
            // The tutar text goes through gruplandirmayiKaldir first and is then passed to
            // textLeavekb2.
            textBox_tutar.Text = Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString());
            Zalsatia.textLeavekb2(textBox_tutar);
            comboBox_pt.Text = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();

            // textBox_cekno gets its cs_no source from rows with yer2 's' and the same type: 'a'
            // for cs_alınan, 'v' for cs_verilen.
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'a'");
            if (c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 's' and cs_alver = 'v'");
            

            // Hiding groupBox1 while showing groupBox2 makes the edit panel take the place of the
            // list.
            groupBox1.Visible = false;
            groupBox2.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the edit panel to the list. sorgu() runs only if the senet or cari counter
        /// moved since this form last synced, and the copies are then synced so the next exit does
        /// not query again.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            bool guncelle = false;
            if (guncelle_senet != Guncelle.senet) { guncelle = true; }
            if (guncelle_cari != Guncelle.cari) { guncelle = true; }


            if (guncelle)
            {
                sorgu();
                guncelle_senet = Guncelle.senet;
                guncelle_cari = Guncelle.cari;
            }

            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Sets carisecmemenu to 1 and replaces groupBox2 with the account picker panel
        /// groupBoxcs1. When Ayar.ara_carigel is set, sorgucs1() runs first so the picker opens
        /// already filled.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            carisecmemenu = 1;
            
            
            if (Ayar.ara_carigel) sorgucs1();
            
            groupBox2.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Searches on every keystroke only when Ayar.ara_yontem is "h". With any other value,
        /// typing runs no query here.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }
    }
}
