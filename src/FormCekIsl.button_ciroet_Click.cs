/*
 * Handles the panel flow for linking a selected cheque row from the main grid (c1FlexGrid1) to
 * another account, and for undoing such a link. button_ciroet_Click either fills groupBoxcir from
 * the selected row or, after confirmation, deletes the linked islem 4 row and reverses its balance
 * change. button_cir_ciroet_Click reads that panel back, inserts the new hareket row, cross-links
 * it to the source row through id2, and credits the target cariler balance, all in one
 * transaction. Fields mastersecilencirid, secilenid, secilencirid and secilencirpt carry state
 * between these handlers, so the panel must be opened and the target code resolved before the
 * insert. The guncelle_cek and guncelle_cari copies are compared with the Guncelle counters to
 * decide when to re-query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Behaviour depends on the button's current caption, compared against localized strings:
        /// one caption opens the panel, the other cancels an existing link. These are two
        /// independent if blocks, so a caption that matches neither string does nothing.
        /// </summary>
        private void button_ciroet_Click(object sender, EventArgs e)
        {
            if (button_ciroet.Text == Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet"))
            {
                // Called with table hareket, column aciklama and the filter islem 4 or 5 to feed
                // the description combo on the panel.
                Zalsatia.collectionYukleSartli(comboBoxciralt_aciklama, "hareket", "aciklama", "(islem = 4 or islem = 5)");

                // The skin is removed from the panel's window handle and then applied again before
                // the panel is shown.
                MdiForm.skinFramework.RemoveWindow(groupBoxcir.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxcir.Handle.ToInt32());

                // Every value here comes from the grid's current row. button_cir_ciroet_Click
                // later reads several of these boxes back (kestarih, cekno, banka, tutar and the
                // pt label) to build the new row, so they must stay as filled here.
                textBoxcir_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString();
                textBoxcir_tahsilat.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString();

                textBoxcir_carikod.Text = c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString();
                textBoxcir_cariadi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();

                // Dates are turned into strings, parsed, and then written as short dates, so the
                // display follows the current culture's short date format.
                textBoxcir_duztarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString();
                textBoxcir_kestarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "cs_tarih"].ToString()).ToShortDateString();
                textBoxcir_cekno.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString();
                textBoxcir_banka.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_banka"].ToString();
                textBoxcir_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();

                // Grouping is stripped before textLeavekb2 formats the box; the insert path strips
                // grouping again with gruplandirmayiKaldir before it converts the text to decimal.
                textBoxcir_tutar.Text = Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString());
                Zalsatia.textLeavekb2(textBoxcir_tutar);

                labelcir_tutar_pt.Text = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();

                // mastersecilencirid holds the source row's account (yerid), and the insert
                // refuses a target with the same id. secilenid is the source row id; it becomes
                // id2 of the new row and is the row updated to point back.
                mastersecilencirid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"]);
                secilenid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                // Target inputs are cleared so a previous selection's code, name or description is
                // not shown again.
                textBoxciralt_hesapkodu.Text = "";
                textBoxciralt_hesapadi.Text = "";
                comboBoxciralt_aciklama.Text = "";
                dateTimePickerciralt_tarih.Value = DateTime.Now;

                // Swaps the main panel for the transfer panel; button_cir_menudencik_Click swaps
                // them back.
                groupBox1.Visible = false;
                groupBoxcir.Visible = true;
            }

            if (button_ciroet.Text == Zalsatia.dil.Get("FormCekIsl_Obje", "button_ciroet_iptal"))
            {
                // Button2 (No) is the default, so pressing Enter on the prompt does not cancel the
                // link.
                DialogResult rslt = MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (rslt == DialogResult.No)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                // Attaches the company database file under the application's data folder to the
                // LocalDB instance; the same connection string is built in each handler below.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt3 = new DataTable();

                // dt1 receives the selected row itself and dt2 the rows whose id2 points at it.
                // Because the insert path cross-links both rows, one of them is the islem 4 row to
                // remove and the other is the original.
                SqlDataAdapter da1 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,tarih,yerkod,yeradi,cs_no,id2,id from hareket where id=@id", baglanti);
                da1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da1.Fill(dt1);

                SqlDataAdapter da2 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,tarih,yerkod,yeradi,cs_no,id2,id from hareket where id2=@id", baglanti);
                da2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da2.Fill(dt2);

                SqlDataAdapter da3 = new SqlDataAdapter();

                // Row 0 of both tables is read without a count check and before the try block, so
                // each lookup must return at least one row.
                int master_islem = Convert.ToInt32(dt1.Rows[0]["islem"]);
                int alt_islem = Convert.ToInt32(dt2.Rows[0]["islem"]);

                int yerid = 0;
                int id = 0;
                int id2 = 0;

                string yerpt = "";
                decimal yerkur = 0;
                decimal yertutar = 0;

                string ytpt = "";

                string logstr = "";

                // The islem 4 row supplies the balance reversal: its account, its own id (deleted
                // below) and its id2 (the original row). If both rows were islem 4, the dt2 block
                // below would overwrite these values.
                if (master_islem == 4)
                {
                    yerid = Convert.ToInt32(dt1.Rows[0]["yerid"]);
                    id = Convert.ToInt32(dt1.Rows[0]["id"]);
                    id2 = Convert.ToInt32(dt1.Rows[0]["id2"]);
                    yerkur = Zalsatia.decimalZorla(dt1.Rows[0]["kur"].ToString());
                    yertutar = Convert.ToDecimal(dt1.Rows[0]["tutar"]);
                    ytpt = dt1.Rows[0]["pt"].ToString();
                    // The account's currency code (pt) is compared with the row's pt to decide
                    // whether the stored rate must be applied.
                    da3 = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                    da3.SelectCommand.Parameters.AddWithValue("@id", yerid);
                    da3.Fill(dt3);
                    yerpt = dt3.Rows[0]["pt"].ToString();

                    // Only a currency mismatch triggers conversion. For example, tutar 100, kur 30
                    // and kurislem "*" give 3000.00, while "/" gives 100 / 30 = 3.333…, rounded to
                    // 3.33. Any other kurislem leaves the amount unconverted.
                    if (ytpt != yerpt)
                    {
                        if (dt1.Rows[0]["kurislem"].ToString() == "*")
                            yertutar = Math.Round(yertutar * yerkur, 2, MidpointRounding.AwayFromZero);

                        if (dt1.Rows[0]["kurislem"].ToString() == "/")
                            yertutar = Math.Round(yertutar / yerkur, 2, MidpointRounding.AwayFromZero);
                    }
                }

                if (alt_islem == 4)
                {
                    yerid = Convert.ToInt32(dt2.Rows[0]["yerid"]);
                    id = Convert.ToInt32(dt2.Rows[0]["id"]);
                    id2 = Convert.ToInt32(dt2.Rows[0]["id2"]);
                    yerkur = Zalsatia.decimalZorla(dt2.Rows[0]["kur"].ToString());
                    yertutar = Convert.ToDecimal(dt2.Rows[0]["tutar"]);
                    ytpt = dt2.Rows[0]["pt"].ToString();
                    da3 = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                    da3.SelectCommand.Parameters.AddWithValue("@id", yerid);
                    da3.Fill(dt3);
                    yerpt = dt3.Rows[0]["pt"].ToString();

                    if (ytpt != yerpt)
                    {
                        if (dt2.Rows[0]["kurislem"].ToString() == "*")
                            yertutar = Math.Round(yertutar * yerkur, 2, MidpointRounding.AwayFromZero);

                        if (dt2.Rows[0]["kurislem"].ToString() == "/")
                            yertutar = Math.Round(yertutar / yerkur, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // The log line describes the islem 5 row: date, account code, name, formatted
                // amount with currency, and cheque number.
                if (master_islem == 5)
                {
                    logstr = Convert.ToDateTime(dt1.Rows[0]["tarih"].ToString()).ToShortDateString() + " - " + dt1.Rows[0]["yerkod"].ToString() + " - " + dt1.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt1.Rows[0]["tutar"].ToString())) + " " + dt1.Rows[0]["pt"].ToString() + " - " + dt1.Rows[0]["cs_no"].ToString();
                }

                if (alt_islem == 5)
                {
                    logstr = Convert.ToDateTime(dt2.Rows[0]["tarih"].ToString()).ToShortDateString() + " - " + dt2.Rows[0]["yerkod"].ToString() + " - " + dt2.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt2.Rows[0]["tutar"].ToString())) + " " + dt2.Rows[0]["pt"].ToString() + " - " + dt2.Rows[0]["cs_no"].ToString();
                }

                // The balance update, the delete, the flag reset and the optional log entry share
                // this transaction, so they commit together or not at all.
                SqlTransaction trans;
                trans = baglanti.BeginTransaction();

                SqlCommand sorgu1 = new SqlCommand();
                SqlCommand sorgu2 = new SqlCommand();
                SqlCommand sorgu4 = new SqlCommand();

                try
                {
                    sorgu1.Connection = baglanti;
                    // Subtracts the same converted amount that button_cir_ciroet_Click added to
                    // the target account, so the balance returns to its value before the link.
                    sorgu1.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                    sorgu1.Parameters.AddWithValue("@tutar", yertutar);
                    sorgu1.Parameters.AddWithValue("@id", yerid);
                    sorgu1.Transaction = trans;
                    sorgu1.ExecuteNonQuery();

                    sorgu2.Connection = baglanti;
                    sorgu2.CommandText = "delete from hareket where id=@id";
                    sorgu2.Parameters.AddWithValue("@id", id);
                    sorgu2.Transaction = trans;
                    sorgu2.ExecuteNonQuery();

                    sorgu4.Connection = baglanti;
                    // id2 of the deleted islem 4 row points to the original row, whose cs_tah goes
                    // back from "c" to "n".
                    sorgu4.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    sorgu4.Parameters.AddWithValue("@cs_tah", "n");
                    sorgu4.Parameters.AddWithValue("@id", id2);
                    sorgu4.Transaction = trans;
                    sorgu4.ExecuteNonQuery();

                    if (Ayar.logkaydet)
                    {
                        // The log write is given the open connection and transaction, so it
                        // commits or rolls back with the other statements.
                        Zalsatia.logKaydet(baglanti, trans, "cax", logstr);
                    }

                    trans.Commit();

                    dt1.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();

                    da1.Dispose();
                    da2.Dispose();
                    da3.Dispose();

                    sorgu1.Dispose();
                    sorgu2.Dispose();
                    sorgu4.Dispose();

                    trans.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    // The shared counters are bumped for other readers, and this form's copies are
                    // synced, so button_cir_menudencik_Click will not re-query for this form's own
                    // change.
                    Guncelle.cek++;
                    guncelle_cek = Guncelle.cek;
                    Guncelle.cari++;
                    guncelle_cari = Guncelle.cari;
                }
                catch (Exception ex)
                {
                    // Disposing the uncommitted SqlTransaction rolls it back, so no balance,
                    // delete or flag change persists after an error.
                    dt1.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();

                    da1.Dispose();
                    da2.Dispose();
                    da3.Dispose();

                    sorgu1.Dispose();
                    sorgu2.Dispose();
                    sorgu4.Dispose();

                    trans.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The early return skips sorgu(), so the grid keeps its current contents after
                    // a failure.
                    return;
                }

                // Runs only after a successful commit, so the grid no longer shows the removed
                // link.
                sorgu();
            }
        }

        /// <summary>
        /// Leaves the transfer panel. A re-query runs only if either Guncelle counter differs from
        /// this form's copy, meaning a write happened since the last sync; the copies are then
        /// resynced.
        /// </summary>
        private void button_cir_menudencik_Click(object sender, EventArgs e)
        {
            bool degisim = false;

            if (guncelle_cek != Guncelle.cek)
            {
                degisim = true;
            }

            if (guncelle_cari != Guncelle.cari)
            {
                degisim = true;
            }

            if (degisim)
            {
                sorgu();
                guncelle_cek = Guncelle.cek;
                guncelle_cari = Guncelle.cari;
            }

            groupBoxcir.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// These four KeyDown handlers all pass the key and this form to sonrakiKontrolKeyDown.
        /// </summary>
        private void textBoxciralt_hesapkodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxciralt_hesapadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxciralt_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickerciralt_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Resolves the typed account code against active cariler rows. Exactly one match sets the
        /// name box, secilencirpt and secilencirid. No match, or more than one, clears the name and
        /// sets secilencirid to 0, but leaves secilencirpt at its previous value.
        /// </summary>
        private void textBoxciralt_hesapkodu_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxciralt_hesapkodu.Text);
            da.Fill(dt);

            if (dt.Rows.Count == 1)
            {
                textBoxciralt_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                secilencirpt = dt.Rows[0]["pt"].ToString();

                secilencirid = Convert.ToInt32(dt.Rows[0]["id"]);
            }
            else
            {
                textBoxciralt_hesapadi.Text = "";
                secilencirid = 0;
            }

            dt.Dispose();
            da.Dispose();

            baglanti.Close();
        }

        /// <summary>
        /// carisecmemenu is set to 2 before sorgucs1 runs, and groupBoxcs1 then replaces this
        /// panel.
        /// </summary>
        private void button_cir_bul_Click(object sender, EventArgs e)
        {
            carisecmemenu = 2;
            sorgucs1();

            groupBoxcir.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// The insert is reached only after three checks pass: the code is not empty, an active
        /// account has that code, and that account's id is not the source account's id.
        /// </summary>
        private void button_cir_ciroet_Click(object sender, EventArgs e)
        {
            if (textBoxciralt_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxciralt_hesapkodu.Focus(); ;
            }
            else
            {
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxciralt_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);

                // The existence check uses the typed code. The insert itself uses secilencirid and
                // secilencirpt, which textBoxciralt_hesapkodu_Leave set, so those fields must
                // match the typed code.
                if (dt.Rows.Count == 0)
                {
                    // Each rejection closes the connection before showing its message, since no
                    // transaction has been opened yet.
                    dt.Dispose();
                    da.Dispose();

                    baglanti.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxciralt_hesapkodu.Focus(); ;
                }
                else
                {
                    dt.Dispose();
                    da.Dispose();

                    // Linking a cheque back to the account it came from is rejected.
                    if (mastersecilencirid == secilencirid)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBoxciralt_hesapkodu.Focus(); ;
                    }
                    else
                    {
                        int son_hareket_id = 0;

                        SqlTransaction trans;
                        trans = baglanti.BeginTransaction();

                        SqlCommand sorgu1 = new SqlCommand();
                        SqlCommand sorgu2 = new SqlCommand();
                        SqlCommand sorgu3 = new SqlCommand();
                        SqlCommand sorgu5 = new SqlCommand();

                        try
                        {
                            sorgu1.Connection = baglanti;
                            sorgu2.Connection = baglanti;
                            // The new row is written with islem 4, yer "m", yer2 "c", cs_alver "v"
                            // and cs_tah "c", with id2 set to the source row. The cancel path
                            // locates this row by that id2.
                            sorgu1.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi,id2) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi,@id2)";
                            sorgu1.Parameters.AddWithValue("@islem", 4);
                            sorgu1.Parameters.AddWithValue("@yer", "m");
                            sorgu1.Parameters.AddWithValue("@yerkod", textBoxciralt_hesapkodu.Text);
                            sorgu1.Parameters.AddWithValue("@yeradi", textBoxciralt_hesapadi.Text);
                            sorgu1.Parameters.AddWithValue("@yerid", secilencirid);
                            // The picker value is reduced to its date part by round-tripping
                            // through a short date string. The current time is parsed from a short
                            // time string, which yields today's date with the minutes-precision
                            // time.
                            sorgu1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickerciralt_tarih.Value.ToShortDateString()));
                            sorgu1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                            sorgu1.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(textBoxcir_kestarih.Text));
                            sorgu1.Parameters.AddWithValue("@cs_no", textBoxcir_cekno.Text);
                            sorgu1.Parameters.AddWithValue("@cs_banka", textBoxcir_banka.Text);
                            sorgu1.Parameters.AddWithValue("@aciklama", comboBoxciralt_aciklama.Text);

                            sorgu1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxcir_tutar.Text)));

                            sorgu1.Parameters.AddWithValue("@pt", labelcir_tutar_pt.Text);
                            // When the cheque currency differs from the target's, kurDegeriAl is
                            // called with the two codes joined and fills kurDegeri and kurIsareti.
                            // These are stored as kur and kurislem, which the cancel path uses to
                            // repeat the conversion. Equal currencies store a null rate and an
                            // empty sign.
                            if (labelcir_tutar_pt.Text != secilencirpt)
                            {
                                Zalsatia.kurDegeriAl(labelcir_tutar_pt.Text + secilencirpt);
                                sorgu1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                                sorgu1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                            }
                            else
                            {
                                sorgu1.Parameters.AddWithValue("@kur", DBNull.Value);
                                sorgu1.Parameters.AddWithValue("@kurislem", "");
                            }
                            sorgu1.Parameters.AddWithValue("@yer2", "c");
                            sorgu1.Parameters.AddWithValue("@cs_alver", "v");
                            sorgu1.Parameters.AddWithValue("@cs_tah", "c");
                            sorgu1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                            sorgu1.Parameters.AddWithValue("@id2", secilenid);

                            sorgu1.Transaction = trans;
                            sorgu1.ExecuteNonQuery();

                            sorgu2.Connection = baglanti;
                            // Returns the identity generated on this connection, read inside the
                            // same transaction right after the insert.
                            sorgu2.CommandText = "SELECT @@IDENTITY";
                            sorgu2.Transaction = trans;

                            son_hareket_id = Convert.ToInt32(sorgu2.ExecuteScalar());

                            sorgu3.Connection = baglanti;
                            // The source row now points at the new row and is marked "c", so the
                            // two rows reference each other through id2.
                            sorgu3.CommandText = "update hareket set id2=@id2, cs_tah=@cs_tah where id = @id";
                            sorgu3.Parameters.AddWithValue("@id2", son_hareket_id);
                            sorgu3.Parameters.AddWithValue("@cs_tah", "c");
                            sorgu3.Parameters.AddWithValue("@id", secilenid);
                            sorgu3.Transaction = trans;
                            sorgu3.ExecuteNonQuery();

                            // Converts the amount for the target balance using the same rate
                            // lookup as above. For example, 250 with kurIsareti "/" and kurDegeri
                            // 20 gives 12.50. The result passes through a string s and is
                            // converted back to decimal.
                            decimal arytl = Convert.ToDecimal(textBoxcir_tutar.Text);
                            string s = "";

                            if (labelcir_tutar_pt.Text != secilencirpt)
                            {
                                Zalsatia.kurDegeriAl(labelcir_tutar_pt.Text + secilencirpt);
                                if (Zalsatia.kurIsareti == "*")
                                    s = Math.Round(arytl * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                                if (Zalsatia.kurIsareti == "/")
                                    s = Math.Round(arytl / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                                s = arytl.ToString();

                            sorgu5.Connection = baglanti;
                            // Credits the target account; the cancel path subtracts the same
                            // converted amount.
                            sorgu5.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                            sorgu5.Parameters.AddWithValue("@tutar", Convert.ToDecimal(s));
                            sorgu5.Parameters.AddWithValue("@cariid", secilencirid);
                            sorgu5.Transaction = trans;
                            sorgu5.ExecuteNonQuery();

                            // Called with the target account id after its balance update and
                            // before the commit.
                            Zalsatia.guncellecarikartEkle(secilencirid);

                            if (Ayar.logkaydet)
                            {
                                // The log line records source date, code, name, amount with
                                // currency and cheque number, followed by the target code and
                                // name.
                                Zalsatia.logKaydet(baglanti, trans, "cac", textBoxcir_duztarih.Text + " - " + textBoxcir_carikod.Text + " - " + textBoxcir_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxcir_tutar.Text)) + " " + labelcir_tutar_pt.Text + " - " + textBoxcir_cekno.Text + " - " + textBoxciralt_hesapkodu.Text + " - " + textBoxciralt_hesapadi.Text);
                            }

                            trans.Commit();

                            sorgu1.Dispose();
                            sorgu2.Dispose();
                            sorgu3.Dispose();
                            sorgu5.Dispose();

                            trans.Dispose();
                            baglanti.Close();

                            // Syncing the local copies here means the button_cir_menudencik_Click
                            // call below will not run sorgu() a second time.
                            Guncelle.cek++;
                            guncelle_cek = Guncelle.cek;
                            Guncelle.cari++;
                            guncelle_cari = Guncelle.cari;
                        }
                        catch (Exception ex)
                        {
                            // Disposing the uncommitted transaction rolls back the insert and both
                            // updates.
                            Cursor.Current = Cursors.Default;

                            sorgu1.Dispose();
                            sorgu2.Dispose();
                            sorgu3.Dispose();
                            sorgu5.Dispose();

                            trans.Dispose();
                            baglanti.Close();

                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // On success the grid is re-queried and button_cir_menudencik_Click
                        // returns to the main panel.
                        MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        sorgu();
                        button_cir_menudencik_Click(sender, e);
                    }

                }

            }
        }

        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves the column widths under the key c_c_t_cekisl; c1FlexGridt1_MouseEnter reads
            // them back after setting its defaults.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_cekisl");
        }

        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges the summary grid while keeping it anchored to the bottom-right corner. For
            // a form 1000 wide, Left is 1000 - 270 - 49 = 681. Rows.MaxSize is 0 here, compared
            // with 15 on leave.
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - c1FlexGridt1.Width - 49;
            c1FlexGridt1.Top = this.Height - c1FlexGridt1.Height - 72;
            c1FlexGridt1.Rows.MaxSize = 0;

            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The style is applied only from row 1 onward, so the fixed header row keeps the Fixed
            // style. The count check skips the range when the grid has only the header.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }

            // Saved widths are read after the defaults above, so they replace those defaults.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_cekisl");
        }

        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            // Shrinks the grid back using the same corner formula, so its right and bottom edges
            // stay in place. For a form 1000 wide, Left is 1000 - 128 - 49 = 823.
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - c1FlexGridt1.Width - 49;
            c1FlexGridt1.Top = this.Height - c1FlexGridt1.Height - 72;
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                // Data rows switch to the small punto5 style to match the 5-point header font in
                // the collapsed view.
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
    }
}
