/*
 * Deletes the hareket row selected in c1FlexGrid1 and undoes the bakiye, miktar and link changes
 * that row carried, inside one SqlTransaction on a LocalDB connection. After a permission check
 * and a Yes/No question, it reads the row twice. From the row's islem code it derives '+' or '-'
 * sign strings, and it converts the amount by kur when pt values differ. islem 2/3, 4/5 and 6/7
 * then each run their own branch of updates and deletes. Flags set along the way record which
 * kinds of rows changed; only after Commit are the matching Guncelle counters bumped and the grid
 * reloaded by sorgu, while an exception inside the try disposes everything, rolling back the
 * uncommitted transaction, and shows the error text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Nothing is written to the database before the user answers Yes. The only earlier
        /// database access is a read of cs_tah on its own short-lived connection, used to pick the
        /// question text.
        /// </summary>
        private void button_sil_Click(System.Object sender, System.EventArgs e)
        {
            // The permission flag at index 43 of Zalsatia.kullaniciyetki must be set. Without it
            // the user gets a localized warning and the method leaves before any read or change.
            if (!Zalsatia.kullaniciyetki[43])
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // An open groupBox_urunara panel is closed through urunaraKapat before the question
            // dialog appears.
            if (groupBox_urunara.Visible) urunaraKapat();
            // mesaj19 is the default question text. For c and s rows the block below may swap it
            // for a form-specific text.
            string soru = Zalsatia.dil.Get("Standart", "mesaj19");
            DialogResult cevap;
            // Each tamam_ flag records that a kind of row (kasa, banka, card, cek, senet,
            // personel, diger, gelir, gider) had its data changed. They are read only after
            // Commit, so a rolled-back delete bumps no Guncelle counter.
            bool tamam_kasa = false, tamam_banka = false, tamam_kkarti = false, tamam_cek = false, tamam_senet = false, tamam_personel = false, tamam_diger = false, tamam_gelir = false, tamam_gider = false;
            SqlConnection baglanti;
            DataTable dt_harekettek;
            SqlDataAdapter da_harekettek;
            DataTable dt_urun, dt_hardetek;
            SqlDataAdapter da_urun, da_hardetek;
            DataTable dt_hareketal;
            SqlDataAdapter da_hareketal;
            DataTable dt_carial;
            SqlDataAdapter da_carial;
            DataTable dt_hareket2al;
            SqlDataAdapter da_hareket2al;
            SqlCommand com_urun, com_depo, com_hardetek, com_harektek, com_hardetek2, com_harektek2, com_carial, com_hareketal, com_hareketal2, com_harektek2a, com_cariyeeklestir, com_yersil, com_cstah, com_cariguncelle, com_tahsilsil, com_carial2;
            // The sign strings are pasted into the SQL text as '+' or '-', so one UPDATE template
            // serves both directions. The al pair follows the islem of the first read, and the s
            // pair the islem of the second read of the same row.
            string cariislem_al1, cariislem_al2, cariislem_s1, cariislem_s2;
            // Ids copied out of the second read so its table can be disposed before the
            // transaction starts: yerid2 (second side), yerid (first side), the row's own id and
            // its linked id2.
            int id_yerids, id_yeridalv, id_alvid, id_id2s;
            string yers;
            SqlTransaction transaction;

            // The grid shows localized labels rather than the one-letter codes stored in hareket.
            // The row type is therefore matched against the yerturu_cek and yerturu_senet texts
            // from Zalsatia.dil.
            if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cek") || c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senet"))
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // A separate connection is opened and closed only for this one read. It is
                // finished before the dialog, so no connection stays open while the question waits
                // for the user.
                SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti2.Open();
                DataTable dt_hareketalcs = new DataTable();
                SqlDataAdapter da_hareketalcs = new SqlDataAdapter("select cs_tah from hareket where id = @id", baglanti2);
                da_hareketalcs.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da_hareketalcs.Fill(dt_hareketalcs);
                // An id with no hareket row gives an empty cstah, which keeps the default
                // question.
                string cstah = dt_hareketalcs.Rows.Count > 0 ? dt_hareketalcs.Rows[0]["cs_tah"].ToString() : "";
                dt_hareketalcs.Dispose();
                da_hareketalcs.Dispose();
                baglanti2.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // A cs_tah of 'c' switches the question to mesaj10 of FormCekIsl or FormSenetIsl,
                // chosen by the same label comparison as above.
                if (cstah == "c")
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cek")) soru = Zalsatia.dil.Get("FormCekIsl", "mesaj10");
                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer2"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senet")) soru = Zalsatia.dil.Get("FormSenetIsl", "mesaj10");
                }
            }

            // Button2 (No) is the default, so pressing Enter cancels. Only an explicit Yes lets
            // the delete run.
            cevap = MessageBox.Show(soru, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.No) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Main connection to the company file in the data folder under the startup path. It
            // carries every read and write from here on, including the transaction.
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // Every table, adapter and command is constructed here, before any branch runs.
            // Because none is null, both the success path and the catch path can dispose the full
            // list whichever branches actually used them.
            dt_harekettek = new DataTable();
            da_harekettek = new SqlDataAdapter();
            dt_urun = new DataTable();
            da_urun = new SqlDataAdapter();
            dt_hardetek = new DataTable();
            da_hardetek = new SqlDataAdapter();
            dt_hareket2al = new DataTable();
            da_hareket2al = new SqlDataAdapter();
            dt_hareketal = new DataTable();
            da_hareketal = new SqlDataAdapter();
            dt_carial = new DataTable();
            da_carial = new SqlDataAdapter();
            com_urun = new SqlCommand();
            com_depo = new SqlCommand();
            com_harektek = new SqlCommand();
            com_hardetek = new SqlCommand();
            com_carial = new SqlCommand();
            com_harektek2a = new SqlCommand();
            com_hareketal = new SqlCommand();
            com_hareketal2 = new SqlCommand();
            com_hardetek2 = new SqlCommand();
            com_harektek2 = new SqlCommand();
            com_yersil = new SqlCommand();
            com_cstah = new SqlCommand();
            com_cariguncelle = new SqlCommand();
            com_tahsilsil = new SqlCommand();
            com_cariyeeklestir = new SqlCommand();
            com_carial2 = new SqlCommand();

            // First read of the selected row: islem, both sides (yer/yerid, yer2/yerid2), kur
            // data, the cs_ fields and id2. dt_harekettek stays in use until the end, including
            // for the log text and the refresh after Commit.
            da_harekettek = new SqlDataAdapter("select islem,yer,yerid,yer2,yerid2,kur,kurislem,tutar,pt,cs_alver,cs_tah,cs_no,cs_devir,yerkod2,yeradi2,id2,id from hareket where id = @id", baglanti);
            da_harekettek.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da_harekettek.Fill(dt_harekettek);
            if (dt_harekettek.Rows.Count == 0)
            {
                dt_harekettek.Dispose(); da_harekettek.Dispose(); baglanti.Close(); System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            cariislem_al1 = "";
            cariislem_al2 = "";
            // islem 2, 5 and 7 give al1 '-' and al2 '+'; islem 3, 4 and 6 give the reverse.
            // Example: islem "3" turns the miktar update into miktar + @miktar and the cari update
            // into bakiye - @tutar. Any other islem leaves both strings empty.
            if (dt_harekettek.Rows[0]["islem"].ToString() == "2" || dt_harekettek.Rows[0]["islem"].ToString() == "5" || dt_harekettek.Rows[0]["islem"].ToString() == "7")
            {
                cariislem_al1 = "-";
                cariislem_al2 = "+";
            }
            if (dt_harekettek.Rows[0]["islem"].ToString() == "3" || dt_harekettek.Rows[0]["islem"].ToString() == "4" || dt_harekettek.Rows[0]["islem"].ToString() == "6")
            {
                cariislem_al1 = "+";
                cariislem_al2 = "-";
            }

            // Second read of the same id, this time also taking yeradi. Row 0 is present because
            // the empty result already returned above.
            da_hareket2al = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,id2,id from hareket where id=@id", baglanti);
            da_hareket2al.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da_hareket2al.Fill(dt_hareket2al);
            string yerhareket2 = dt_hareket2al.Rows[0]["yer"].ToString();
            string yer2hareket2 = dt_hareket2al.Rows[0]["yer2"].ToString();
            string pthareket2 = "";
            // Only the five codes m, p, k, b and r name a table with a pt column. Any other yer
            // leaves pthareket2 empty, and an empty pthareket2 skips the conversion below.
            if (yerhareket2 == "m" || yerhareket2 == "p" || yerhareket2 == "k" || yerhareket2 == "b" || yerhareket2 == "r")
            {
                if (yerhareket2 == "m") da_hareketal = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                if (yerhareket2 == "p") da_hareketal = new SqlDataAdapter("select pt from personel where id=@id", baglanti);
                if (yerhareket2 == "k") da_hareketal = new SqlDataAdapter("select pt from kasa where id=@id", baglanti);
                // Codes b and r both live in banka and are told apart by its tur column. The same
                // tur filter is repeated in every banka update further down.
                if (yerhareket2 == "b") da_hareketal = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglanti);
                if (yerhareket2 == "r") da_hareketal = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglanti);
                da_hareketal.SelectCommand.Parameters.AddWithValue("@id", dt_hareket2al.Rows[0]["yerid"].ToString());
                da_hareketal.Fill(dt_hareketal);
                // pt of the first-side row, compared below with the movement's own pt to decide
                // whether tutar needs converting.
                pthareket2 = dt_hareketal.Rows[0]["pt"].ToString();
                dt_hareketal.Dispose();
                da_hareketal.Dispose();
            }
            cariislem_s1 = "";
            cariislem_s2 = "";
            // islem 4 gives s1 '+' and s2 '-'; islem 5 gives the reverse. In the islem 4/5 branch,
            // s1 is applied to the yer2 side and s2 to the yer side.
            int al_islem2 = Convert.ToInt32(dt_hareket2al.Rows[0]["islem"]);
            if (al_islem2 == 4)
            {
                cariislem_s1 = "+";
                cariislem_s2 = "-";
            }
            if (al_islem2 == 5)
            {
                cariislem_s1 = "-";
                cariislem_s2 = "+";
            }
            // al_tutar2 stays as stored and is used for the yer2 side. al_tutara2 is converted for
            // the yer side when pts differ. Example: tutar 100, kurislem '*', kur 32.5 gives
            // 3250.00; kurislem '/', kur 3 gives 33.33 after rounding to two places away from
            // zero.
            decimal al_tutar2 = Convert.ToDecimal(dt_hareket2al.Rows[0]["tutar"]);
            decimal al_tutara2 = al_tutar2;
            string al_pt2 = dt_hareket2al.Rows[0]["pt"].ToString();
            if (pthareket2 != "")
            {
                if (al_pt2 != pthareket2)
                {
                    // kur and kurislem come from dt_harekettek, which is the same row read by the
                    // first query.
                    if (dt_harekettek.Rows[0]["kurislem"].ToString() == "*") al_tutara2 = Math.Round(al_tutara2 * Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                    if (dt_harekettek.Rows[0]["kurislem"].ToString() == "/") al_tutara2 = Math.Round(al_tutara2 / Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }
            id_yerids = Convert.ToInt32(dt_hareket2al.Rows[0]["yerid2"]);
            id_yeridalv = Convert.ToInt32(dt_hareket2al.Rows[0]["yerid"]);
            id_alvid = Convert.ToInt32(dt_hareket2al.Rows[0]["id"]);
            // id2 passes through Zalsatia.decimalZorla before the int conversion. A result of 0
            // later means no linked row is deleted.
            id_id2s = Convert.ToInt32(Zalsatia.decimalZorla(dt_hareket2al.Rows[0]["id2"]));
            // yeradi is kept so that the matching yer entry for d, e and i rows can be found and
            // possibly removed.
            yers = dt_hareket2al.Rows[0]["yeradi"].ToString();
            dt_hareket2al.Dispose();
            da_hareket2al.Dispose();

            // The reads above run outside both the transaction and the try. A selected id that no
            // longer exists in hareket has returned above, before any change is made.
            transaction = baglanti.BeginTransaction();

            try
            {
                // Only islem 2 and 3 carry detail lines in hareketdetay, so only they change
                // urunler.
                if (dt_harekettek.Rows[0]["islem"].ToString() == "2" || dt_harekettek.Rows[0]["islem"].ToString() == "3")
                {
                    // Detail lines are matched by anaislemid and by their own islem of 2 or 3. The
                    // subquery brings each line's urunler.uretim value alongside it.
                    da_urun = new SqlDataAdapter("select urunid,depoid,miktar,id, (select urunler.uretim from urunler where urunler.id=hareketdetay.urunid) as uretim from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid", baglanti);
                    da_urun.SelectCommand.Parameters.AddWithValue("@anaislemid", dt_harekettek.Rows[0]["id"].ToString());
                    // Once a local transaction is pending on baglanti, every command run on it
                    // must carry that transaction or ADO.NET refuses to execute it. That is why
                    // each select and command below sets Transaction.
                    da_urun.SelectCommand.Transaction = transaction;
                    da_urun.Fill(dt_urun);

                    // This is read even when yer is not 'm'. Its pt is used only inside the yer
                    // 'm' block further down.
                    da_hardetek = new SqlDataAdapter("select pt from cariler where id = @id", baglanti);
                    da_hardetek.SelectCommand.Parameters.AddWithValue("@id", dt_harekettek.Rows[0]["yerid"].ToString());
                    da_hardetek.SelectCommand.Transaction = transaction;
                    da_hardetek.Fill(dt_hardetek);

                    com_urun.Connection = baglanti;
                    // Typed parameters are added once outside the loop, and only their values
                    // change per line, so repeated executions never accumulate duplicate
                    // parameters.
                    com_urun.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                    com_urun.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
                    com_depo.Connection = baglanti;
                    com_depo.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                    com_depo.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
                    for (int i = 0; i < dt_urun.Rows.Count; i++)
                    {
                        // al1 sets the direction: islem 2 subtracts each line's miktar from the
                        // urunler total, and islem 3 adds it back.
                        com_urun.CommandText = "update urunler set miktar = miktar " + cariislem_al1 + " @miktar where id = @urunid";
                        com_urun.Parameters["@miktar"].Value = Convert.ToDecimal(dt_urun.Rows[i]["miktar"].ToString());
                        com_urun.Parameters["@urunid"].Value = Convert.ToInt32(dt_urun.Rows[i]["urunid"].ToString());
                        com_urun.Transaction = transaction;
                        com_urun.ExecuteNonQuery();

                        string deposutun = "";
                        // A depoid of 0 maps to the anadepo column and any other id to "depo" plus
                        // that id; for example, depoid 2 gives depo2. Column names cannot be SQL
                        // parameters, so the name is concatenated into the text.
                        if (Convert.ToInt32(dt_urun.Rows[i]["depoid"].ToString()) == 0) deposutun = "anadepo"; else deposutun = "depo" + dt_urun.Rows[i]["depoid"].ToString();

                        // The per-depo column moves in the same direction and by the same miktar
                        // as the total, keeping the two figures in step.
                        com_depo.CommandText = "update urunler set " + deposutun + "=" + deposutun + cariislem_al1 + " @miktar where id = @urunid";
                        com_depo.Parameters["@miktar"].Value = Convert.ToDecimal(dt_urun.Rows[i]["miktar"].ToString());
                        com_depo.Parameters["@urunid"].Value = Convert.ToInt32(dt_urun.Rows[i]["urunid"].ToString());
                        com_depo.Transaction = transaction;
                        com_depo.ExecuteNonQuery();

                        // When the line's uretim value is "1", hareketdetay rows tied to this line
                        // through uretimsatisid are deleted as well.
                        if (dt_urun.Rows[i]["uretim"].ToString() == "1")
                        {
                            com_harektek2a.Connection = baglanti;
                            com_harektek2a.CommandText = "delete from hareketdetay where uretimsatisid = @uretimsatisid";
                            // Clear is needed because this command is reused on every loop pass.
                            // Without it, AddWithValue would add a second @uretimsatisid.
                            com_harektek2a.Parameters.Clear();
                            com_harektek2a.Parameters.AddWithValue("@uretimsatisid", dt_urun.Rows[i]["id"].ToString());
                            com_harektek2a.Transaction = transaction;
                            com_harektek2a.ExecuteNonQuery();
                        }
                    }
                    // After miktar is restored, the hareket row and then its detail lines are
                    // removed. Both deletes share the transaction, so neither survives alone if a
                    // later step fails.
                    com_harektek.Connection = baglanti;
                    com_harektek.CommandText = "delete from hareket where id = @id";
                    com_harektek.Parameters.AddWithValue("@id", dt_harekettek.Rows[0]["id"].ToString());
                    com_harektek.Transaction = transaction;
                    com_harektek.ExecuteNonQuery();
                    com_hardetek.Connection = baglanti;
                    com_hardetek.CommandText = "delete from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid";
                    com_hardetek.Parameters.AddWithValue("@anaislemid", dt_harekettek.Rows[0]["id"].ToString());
                    com_hardetek.Transaction = transaction;
                    com_hardetek.ExecuteNonQuery();

                    // In this branch only a first side of kind 'm' has a cari bakiye to undo.
                    if (dt_harekettek.Rows[0]["yer"].ToString() == "m")
                    {
                        string tutar = "";
                        // The amount is converted with the movement's own kur and kurislem when
                        // the cari's pt differs from the movement's pt. Otherwise tutar is used as
                        // stored.
                        if (dt_hardetek.Rows[0]["pt"].ToString() != dt_harekettek.Rows[0]["pt"].ToString())
                        {
                            if (dt_harekettek.Rows[0]["kurislem"].ToString() == "*") tutar = Math.Round(Convert.ToDecimal(dt_harekettek.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                            else if (dt_harekettek.Rows[0]["kurislem"].ToString() == "/") tutar = Math.Round(Convert.ToDecimal(dt_harekettek.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            tutar = dt_harekettek.Rows[0]["tutar"].ToString();
                        }
                        com_carial.Connection = baglanti;
                        // al2 is '+' for islem 2 and '-' for islem 3, which undoes the bakiye
                        // change of the deleted row.
                        com_carial.CommandText = "update cariler set bakiye = bakiye " + cariislem_al2 + " @tutar where id = @cariid";
                        com_carial.Parameters.AddWithValue("@tutar", Convert.ToDecimal(tutar));
                        com_carial.Parameters.AddWithValue("@cariid", dt_harekettek.Rows[0]["yerid"].ToString());
                        com_carial.Transaction = transaction;
                        com_carial.ExecuteNonQuery();
                    }
                }

                // For islem 4 and 5, both sides' bakiye are undone, the row and its id2 partner
                // are deleted, and follow-up rows tied to c and s entries are unwound.
                if (dt_harekettek.Rows[0]["islem"].ToString() == "4" || dt_harekettek.Rows[0]["islem"].ToString() == "5")
                {
                    // A yer2 side of kind k, b or r is undone at yerid2 with s1 and the
                    // unconverted al_tutar2, and its refresh flag is set.
                    if (yer2hareket2 == "k")
                    {
                        com_hareketal.Connection = baglanti;
                        com_hareketal.CommandText = "update kasa set bakiye = bakiye " + cariislem_s1 + " @tutar where id = @id";
                        com_hareketal.Parameters.AddWithValue("@tutar", al_tutar2);
                        com_hareketal.Parameters.AddWithValue("@id", id_yerids);
                        com_hareketal.Transaction = transaction;
                        com_hareketal.ExecuteNonQuery();

                        tamam_kasa = true;
                    }
                    if (yer2hareket2 == "b")
                    {
                        com_hareketal.Connection = baglanti;
                        com_hareketal.CommandText = "update banka set bakiye = bakiye " + cariislem_s1 + " @tutar where tur='b' and id = @id";
                        com_hareketal.Parameters.AddWithValue("@tutar", al_tutar2);
                        com_hareketal.Parameters.AddWithValue("@id", id_yerids);
                        com_hareketal.Transaction = transaction;
                        com_hareketal.ExecuteNonQuery();

                        tamam_banka = true;
                    }
                    if (yer2hareket2 == "r")
                    {
                        com_hareketal.Connection = baglanti;
                        com_hareketal.CommandText = "update banka set bakiye = bakiye " + cariislem_s1 + " @tutar where tur='r' and id = @id";
                        com_hareketal.Parameters.AddWithValue("@tutar", al_tutar2);
                        com_hareketal.Parameters.AddWithValue("@id", id_yerids);
                        com_hareketal.Transaction = transaction;
                        com_hareketal.ExecuteNonQuery();

                        tamam_kkarti = true;
                    }

                    // A yer side of kind 'm' uses s2 and the converted al_tutara2. A cs_devir of
                    // 'e' skips this bakiye change entirely. No flag is set here, because the cari
                    // refresh after Commit is driven by yer directly.
                    if (yerhareket2 == "m")
                    {
                        if (dt_harekettek.Rows[0]["cs_devir"].ToString() != "e")
                        {
                            com_hareketal2.Connection = baglanti;
                            com_hareketal2.CommandText = "update cariler set bakiye = bakiye " + cariislem_s2 + " @tutar where id = @id";
                            com_hareketal2.Parameters.AddWithValue("@tutar", al_tutara2);
                            com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                            com_hareketal2.Transaction = transaction;
                            com_hareketal2.ExecuteNonQuery();
                        }
                    }

                    // The remaining yer kinds p, k, b and r follow the same pattern against
                    // personel, kasa and banka, each setting its own refresh flag.
                    if (yerhareket2 == "p")
                    {
                        com_hareketal2.Connection = baglanti;
                        com_hareketal2.CommandText = "update personel set bakiye = bakiye " + cariislem_s2 + " @tutar where id = @id";
                        com_hareketal2.Parameters.AddWithValue("@tutar", al_tutara2);
                        com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                        com_hareketal2.Transaction = transaction;
                        com_hareketal2.ExecuteNonQuery();

                        tamam_personel = true;
                    }
                    if (yerhareket2 == "k")
                    {
                        com_hareketal2.Connection = baglanti;
                        com_hareketal2.CommandText = "update kasa set bakiye = bakiye " + cariislem_s2 + " @tutar where id = @id";
                        com_hareketal2.Parameters.AddWithValue("@tutar", al_tutara2);
                        com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                        com_hareketal2.Transaction = transaction;
                        com_hareketal2.ExecuteNonQuery();

                        tamam_kasa = true;
                    }
                    if (yerhareket2 == "b")
                    {
                        com_hareketal2.Connection = baglanti;
                        com_hareketal2.CommandText = "update banka set bakiye = bakiye " + cariislem_s2 + " @tutar where tur='b' and id = @id";
                        com_hareketal2.Parameters.AddWithValue("@tutar", al_tutara2);
                        com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                        com_hareketal2.Transaction = transaction;
                        com_hareketal2.ExecuteNonQuery();

                        tamam_banka = true;
                    }
                    if (yerhareket2 == "r")
                    {
                        com_hareketal2.Connection = baglanti;
                        com_hareketal2.CommandText = "update banka set bakiye = bakiye " + cariislem_s2 + " @tutar where tur='r' and id = @id";
                        com_hareketal2.Parameters.AddWithValue("@tutar", al_tutara2);
                        com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                        com_hareketal2.Transaction = transaction;
                        com_hareketal2.ExecuteNonQuery();

                        tamam_kkarti = true;
                    }

                    // For t and u, yerid points at another hareket row rather than a bakiye row.
                    // That row's cs_tah is set back to 'n'.
                    if (yerhareket2 == "t" || yerhareket2 == "u")
                    {
                        com_hareketal2.Connection = baglanti;
                        com_hareketal2.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                        com_hareketal2.Parameters.AddWithValue("@cs_tah", "n");
                        com_hareketal2.Parameters.AddWithValue("@id", id_yeridalv);
                        com_hareketal2.Transaction = transaction;
                        com_hareketal2.ExecuteNonQuery();

                        if (yerhareket2 == "t")
                        {
                            tamam_cek = true;
                        }
                        if (yerhareket2 == "u")
                        {
                            tamam_senet = true;
                        }
                    }

                    // id_alvid is the selected row's own id, so this delete removes the movement
                    // itself.
                    com_hardetek2.Connection = baglanti;
                    com_hardetek2.CommandText = "delete from hareket where id=@id";
                    com_hardetek2.Parameters.AddWithValue("@id", id_alvid);
                    com_hardetek2.Transaction = transaction;
                    com_hardetek2.ExecuteNonQuery();

                    // When yer2 is neither c nor s, the partner row named by id2 is deleted too.
                    // Rows with c or s are unwound by the cs_tah branch further down instead.
                    if (dt_harekettek.Rows[0]["yer2"].ToString() != "c" && dt_harekettek.Rows[0]["yer2"].ToString() != "s")
                    {
                        if (id_id2s != 0)
                        {
                            com_harektek2.Connection = baglanti;
                            com_harektek2.CommandText = "delete from hareket where id=@id";
                            com_harektek2.Parameters.AddWithValue("@id", id_id2s);
                            com_harektek2.Transaction = transaction;
                            com_harektek2.ExecuteNonQuery();
                        }
                    }

                    // For d, e and i, the yer entry with the same tur and adi is removed once no
                    // hareket row of that kind and name remains. The count runs after the delete
                    // above, so the selected row is no longer included.
                    if (yerhareket2 == "d" || yerhareket2 == "e" || yerhareket2 == "i")
                    {
                        DataTable dt_hareketkontrol = new DataTable();
                        SqlDataAdapter da_hareketkontrol = new SqlDataAdapter();
                        da_hareketkontrol = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglanti);
                        da_hareketkontrol.SelectCommand.Parameters.AddWithValue("@yer", yerhareket2);
                        da_hareketkontrol.SelectCommand.Parameters.AddWithValue("@yeradi", yers);
                        da_hareketkontrol.SelectCommand.Transaction = transaction;
                        da_hareketkontrol.Fill(dt_hareketkontrol);
                        // If any matching row remains, the yer entry stays in place.
                        if (dt_hareketkontrol.Rows.Count == 0)
                        {
                            com_yersil.Connection = baglanti;
                            com_yersil.CommandText = "delete from yer where tur=@tur and adi=@adi";
                            com_yersil.Parameters.AddWithValue("@tur", yerhareket2);
                            com_yersil.Parameters.AddWithValue("@adi", yers);
                            com_yersil.Transaction = transaction;
                            com_yersil.ExecuteNonQuery();
                        }
                        dt_hareketkontrol.Dispose();
                        da_hareketkontrol.Dispose();

                        if (yerhareket2 == "d")
                        {
                            tamam_diger = true;
                        }
                        if (yerhareket2 == "e")
                        {
                            tamam_gelir = true;
                        }
                        if (yerhareket2 == "i")
                        {
                            tamam_gider = true;
                        }
                    }

                    // The cek or senet refresh flag is set whatever cs_tah holds. Only 'y' and 'c'
                    // then lead to further changes.
                    if (dt_harekettek.Rows[0]["yer2"].ToString() == "c" || dt_harekettek.Rows[0]["yer2"].ToString() == "s")
                    {
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "c")
                        {
                            tamam_cek = true;
                        }
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "s")
                        {
                            tamam_senet = true;
                        }
                        // With cs_tah 'y', the row that refers back to this one (yer 't' for c,
                        // 'u' for s, with yerid equal to this id) is found. Its kasa or banka
                        // bakiye is undone, and the row is deleted.
                        if (dt_harekettek.Rows[0]["cs_tah"].ToString() == "y")
                        {
                            string cekyer2 = "";
                            if (dt_harekettek.Rows[0]["yer2"].ToString() == "c")
                            {
                                cekyer2 = "t";
                            }
                            if (dt_harekettek.Rows[0]["yer2"].ToString() == "s")
                            {
                                cekyer2 = "u";
                            }
                            DataTable dt_hareketek_tah = new DataTable();
                            // Rows[0] is read without a count check. An empty result therefore
                            // throws and sends control to the catch, which rolls everything back.
                            SqlDataAdapter da_hareketek_tah = new SqlDataAdapter("select islem,kur,tutar,pt,yer2,yerid2,id from hareket where yer=@yer and yerid=@yerid", baglanti);
                            da_hareketek_tah.SelectCommand.Parameters.AddWithValue("@yer", cekyer2);
                            da_hareketek_tah.SelectCommand.Parameters.AddWithValue("@yerid", dt_harekettek.Rows[0]["id"].ToString());
                            da_hareketek_tah.SelectCommand.Transaction = transaction;
                            da_hareketek_tah.Fill(dt_hareketek_tah);
                            string yer2_tah2 = dt_hareketek_tah.Rows[0]["yer2"].ToString();
                            int islem_tah2 = Convert.ToInt32(dt_hareketek_tah.Rows[0]["islem"]);
                            int yerid_tah2 = Convert.ToInt32(dt_hareketek_tah.Rows[0]["yerid2"]);
                            int id_tah2 = Convert.ToInt32(dt_hareketek_tah.Rows[0]["id"]);
                            string statik_tah2 = "";
                            // islem 4 of the referring row gives '+' and islem 5 gives '-'. Its
                            // tutar is applied unconverted at its yerid2.
                            if (islem_tah2 == 4)
                            {
                                statik_tah2 = "+";
                            }
                            if (islem_tah2 == 5)
                            {
                                statik_tah2 = "-";
                            }
                            decimal tutar_tah2 = Convert.ToDecimal(dt_hareketek_tah.Rows[0]["tutar"]);
                            dt_hareketek_tah.Dispose();
                            da_hareketek_tah.Dispose();
                            if (yer2_tah2 == "k")
                            {
                                com_harektek2.Connection = baglanti;
                                com_harektek2.CommandText = "update kasa set bakiye = bakiye " + statik_tah2 + " @tutar where id = @id";
                                com_harektek2.Parameters.AddWithValue("@tutar", tutar_tah2);
                                com_harektek2.Parameters.AddWithValue("@id", yerid_tah2);
                                com_harektek2.Transaction = transaction;
                                com_harektek2.ExecuteNonQuery();

                                tamam_kasa = true;
                            }
                            if (yer2_tah2 == "b")
                            {
                                com_harektek2.Connection = baglanti;
                                com_harektek2.CommandText = "update banka set bakiye = bakiye " + statik_tah2 + " @tutar where tur='b' and id = @id";
                                com_harektek2.Parameters.AddWithValue("@tutar", tutar_tah2);
                                com_harektek2.Parameters.AddWithValue("@id", yerid_tah2);
                                com_harektek2.Transaction = transaction;
                                com_harektek2.ExecuteNonQuery();

                                tamam_banka = true;
                            }
                            if (yer2_tah2 == "r")
                            {
                                com_harektek2.Connection = baglanti;
                                com_harektek2.CommandText = "update banka set bakiye = bakiye " + statik_tah2 + " @tutar where tur='r' and id = @id";
                                com_harektek2.Parameters.AddWithValue("@tutar", tutar_tah2);
                                com_harektek2.Parameters.AddWithValue("@id", yerid_tah2);
                                com_harektek2.Transaction = transaction;
                                com_harektek2.ExecuteNonQuery();

                                tamam_kkarti = true;
                            }

                            // Deletes the referring row whose bakiye effect was just undone.
                            com_yersil.Connection = baglanti;
                            com_yersil.CommandText = "delete from hareket where id=@id";
                            com_yersil.Parameters.AddWithValue("@id", id_tah2);
                            com_yersil.Transaction = transaction;
                            com_yersil.ExecuteNonQuery();
                        }
                        // With cs_tah 'c', cs_alver 'v' resets cs_tah to 'n' on the row named by
                        // id2. cs_alver 'a' instead unwinds the row whose id2 points back here.
                        if (dt_harekettek.Rows[0]["cs_tah"].ToString() == "c")
                        {
                            if (dt_harekettek.Rows[0]["cs_alver"].ToString() == "v")
                            {
                                com_cstah.Connection = baglanti;
                                com_cstah.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                                com_cstah.Parameters.AddWithValue("@cs_tah", "n");
                                com_cstah.Parameters.AddWithValue("@id", dt_harekettek.Rows[0]["id2"].ToString());
                                com_cstah.Transaction = transaction;
                                com_cstah.ExecuteNonQuery();
                            }
                            if (dt_harekettek.Rows[0]["cs_alver"].ToString() == "a")
                            {
                                DataTable dt_hareketek_tah = new DataTable();
                                // Only the first row with id2 equal to this id is used. Its yerid
                                // names the cari whose bakiye is corrected.
                                SqlDataAdapter da_hareketek_tah = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,id from hareket where id2=@id2", baglanti);
                                da_hareketek_tah.SelectCommand.Parameters.AddWithValue("@id2", dt_harekettek.Rows[0]["id"].ToString());
                                da_hareketek_tah.SelectCommand.Transaction = transaction;
                                da_hareketek_tah.Fill(dt_hareketek_tah);
                                int yerid_tah2 = Convert.ToInt32(dt_hareketek_tah.Rows[0]["yerid"]);
                                int id_tah2 = Convert.ToInt32(dt_hareketek_tah.Rows[0]["id"]);
                                decimal kur = Zalsatia.decimalZorla(dt_hareketek_tah.Rows[0]["kur"].ToString());
                                string kuristemi = dt_hareketek_tah.Rows[0]["kurislem"].ToString();
                                decimal tutar_tah2 = Convert.ToDecimal(dt_hareketek_tah.Rows[0]["tutar"]);
                                string pt_tah2 = dt_hareketek_tah.Rows[0]["pt"].ToString();
                                DataTable dt_cariek_al2 = new DataTable();
                                SqlDataAdapter da_cariekal = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                                da_cariekal.SelectCommand.Parameters.AddWithValue("@id", yerid_tah2);
                                da_cariekal.SelectCommand.Transaction = transaction;
                                da_cariekal.Fill(dt_cariek_al2);
                                string pt_carial = dt_cariek_al2.Rows[0]["pt"].ToString();
                                // The referring row's tutar is converted with its own kur and
                                // kurislem only when its pt differs from the cari's pt. kur goes
                                // through Zalsatia.decimalZorla.
                                if (pt_tah2 != pt_carial)
                                {
                                    if (kuristemi == "*") tutar_tah2 = Math.Round(tutar_tah2 * kur, 2, MidpointRounding.AwayFromZero);
                                    if (kuristemi == "/") tutar_tah2 = Math.Round(tutar_tah2 / kur, 2, MidpointRounding.AwayFromZero);
                                }
                                dt_hareketek_tah.Dispose();
                                dt_cariek_al2.Dispose();
                                da_hareketek_tah.Dispose();
                                da_cariekal.Dispose();

                                com_cariguncelle.Connection = baglanti;
                                // The amount is subtracted here for every row that reaches this
                                // point, whatever its islem.
                                com_cariguncelle.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                                com_cariguncelle.Parameters.AddWithValue("@tutar", tutar_tah2);
                                com_cariguncelle.Parameters.AddWithValue("@id", yerid_tah2);
                                com_cariguncelle.Transaction = transaction;
                                com_cariguncelle.ExecuteNonQuery();

                                com_tahsilsil.Connection = baglanti;
                                com_tahsilsil.CommandText = "delete from hareket where id=@id";
                                com_tahsilsil.Parameters.AddWithValue("@id", id_tah2);
                                com_tahsilsil.Transaction = transaction;
                                com_tahsilsil.ExecuteNonQuery();

                                // Zalsatia.guncellecarikartEkle is called with this cari id inside
                                // the try, before Commit.
                                Zalsatia.guncellecarikartEkle(yerid_tah2);
                            }
                        }
                    }
                }

                // islem 6 and 7 touch only the first-side cari. Its pt is read first, then the row
                // is deleted and the bakiye undone with al2, so islem 6 subtracts and islem 7
                // adds.
                if (dt_harekettek.Rows[0]["islem"].ToString() == "6" || dt_harekettek.Rows[0]["islem"].ToString() == "7")
                {
                    da_carial = new SqlDataAdapter("select pt from cariler where id = @id", baglanti);
                    da_carial.SelectCommand.Parameters.AddWithValue("@id", dt_harekettek.Rows[0]["yerid"].ToString());
                    da_carial.SelectCommand.Transaction = transaction;
                    da_carial.Fill(dt_carial);

                    com_cariyeeklestir.Connection = baglanti;
                    com_cariyeeklestir.CommandText = "delete from hareket where id = @id";
                    com_cariyeeklestir.Parameters.AddWithValue("@id", dt_harekettek.Rows[0]["id"].ToString());
                    com_cariyeeklestir.Transaction = transaction;
                    com_cariyeeklestir.ExecuteNonQuery();

                    string tutar = "";
                    // Same conversion rule as in the islem 2/3 branch: convert only when the
                    // cari's pt differs from the movement's pt.
                    if (dt_carial.Rows[0]["pt"].ToString() != dt_harekettek.Rows[0]["pt"].ToString())
                    {
                        if (dt_harekettek.Rows[0]["kurislem"].ToString() == "*") tutar = Math.Round(Convert.ToDecimal(dt_harekettek.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                        else if (dt_harekettek.Rows[0]["kurislem"].ToString() == "/") tutar = Math.Round(Convert.ToDecimal(dt_harekettek.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(dt_harekettek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                    {
                        tutar = dt_harekettek.Rows[0]["tutar"].ToString();
                    }

                    com_carial2.Connection = baglanti;
                    com_carial2.CommandText = "update cariler set bakiye = bakiye " + cariislem_al2 + " @tutar where id = @cariid";
                    com_carial2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(tutar));
                    com_carial2.Parameters.AddWithValue("@cariid", dt_harekettek.Rows[0]["yerid"].ToString());
                    com_carial2.Transaction = transaction;
                    com_carial2.ExecuteNonQuery();
                }

                // The log write happens before Commit and is handed baglanti and transaction.
                if (Ayar.logkaydet)
                {
                    // yer_ay and yeradi_ay come from the grid's display columns. The yerturu_cari,
                    // kasa, banka, kredikarti and personel kinds log their yerkod and yeradi,
                    // while diger, gelir and gider log the type label itself plus yeradi. Any
                    // other kind leaves both empty.
                    string yer_ay = "";
                    string yeradi_ay = "";
                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        yer_ay = c1FlexGrid1[c1FlexGrid1.Row, "yerkod"].ToString();
                        yeradi_ay = c1FlexGrid1[c1FlexGrid1.Row, "yeradi"].ToString();
                    }
                    if (c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        yer_ay = c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString();
                        yeradi_ay = c1FlexGrid1[c1FlexGrid1.Row, "yeradi"].ToString();
                    }

                    // Each islem gets its own log code. Every message starts with the grid's tarih
                    // in short date form, followed by the place, the tutar formatted by
                    // Zalsatia.paraformatliGosterim2, and pt.
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "2")
                    {
                        Zalsatia.logKaydet(baglanti, transaction, "ays", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString());
                    }
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "3")
                    {
                        // A row whose grid yer equals the yerturu_perakende label logs that label
                        // in place of yer_ay and yeradi_ay.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "sys", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString());
                        }
                        else
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "sys", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString());
                        }
                    }
                    // For islem 4, yer2 picks the code: k, b and r append yerkod2 and yeradi2,
                    // while c and s append cs_no. islem 5 below follows the same split.
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "4")
                    {
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "k" || dt_harekettek.Rows[0]["yer2"].ToString() == "b" || dt_harekettek.Rows[0]["yer2"].ToString() == "r")
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "ovs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["yerkod2"].ToString() + " - " + dt_harekettek.Rows[0]["yeradi2"].ToString());
                        }
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "c")
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "cvs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["cs_no"].ToString());
                        }
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "s")
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "svs", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["cs_no"].ToString());
                        }
                    }
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "5")
                    {
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "k" || dt_harekettek.Rows[0]["yer2"].ToString() == "b" || dt_harekettek.Rows[0]["yer2"].ToString() == "r")
                        {
                            if (c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
                            {
                                Zalsatia.logKaydet(baglanti, transaction, "oas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["yerkod2"].ToString() + " - " + dt_harekettek.Rows[0]["yeradi2"].ToString());
                            }
                            else
                            {
                                Zalsatia.logKaydet(baglanti, transaction, "oas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["yerkod2"].ToString() + " - " + dt_harekettek.Rows[0]["yeradi2"].ToString());
                            }
                        }
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "c")
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "cas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["cs_no"].ToString());
                        }
                        if (dt_harekettek.Rows[0]["yer2"].ToString() == "s")
                        {
                            Zalsatia.logKaydet(baglanti, transaction, "sas", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + dt_harekettek.Rows[0]["cs_no"].ToString());
                        }
                    }
                    // islem 6 and 7 share one code and differ only in the appended borc or alacak
                    // label.
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "6")
                    {
                        Zalsatia.logKaydet(baglanti, transaction, "des", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + Zalsatia.dil.Get("Standart", "borc"));
                    }
                    if (dt_harekettek.Rows[0]["islem"].ToString() == "7")
                    {
                        Zalsatia.logKaydet(baglanti, transaction, "des", Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yer_ay + " - " + yeradi_ay + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_harekettek.Rows[0]["tutar"].ToString())) + " " + dt_harekettek.Rows[0]["pt"].ToString() + " - " + Zalsatia.dil.Get("Standart", "alacak"));
                    }
                }

                // Every change since BeginTransaction becomes permanent only here. An exception
                // before this point reaches the catch with the transaction still uncommitted.
                transaction.Commit();

                // Shared Guncelle counters are incremented only after a successful Commit. For
                // kinds that have a guncelle_ field on this form, that field takes the new counter
                // value.
                if (dt_harekettek.Rows[0]["yer"].ToString() == "m")
                {
                    Zalsatia.guncellecarikartEkle(Convert.ToInt32(dt_harekettek.Rows[0]["yerid"]));
                    Guncelle.cari++;
                    guncelle_cari = Guncelle.cari;
                }

                // urun and uretim counters move for islem 2 and 3, the only kinds whose urunler
                // figures changed.
                if (dt_harekettek.Rows[0]["islem"].ToString() == "2" || dt_harekettek.Rows[0]["islem"].ToString() == "3")
                {
                    Guncelle.urun++;
                    Guncelle.uretim++;
                }

                if (tamam_kasa)
                {
                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                }

                if (tamam_banka)
                {
                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                }

                if (tamam_kkarti)
                {
                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                }
                if (tamam_cek)
                {
                    Guncelle.cek++;
                    guncelle_cek = Guncelle.cek;
                }
                if (tamam_senet)
                {
                    Guncelle.senet++;
                    guncelle_senet = Guncelle.senet;
                }
                if (tamam_personel)
                {
                    Guncelle.personel++;
                    guncelle_personel = Guncelle.personel;
                }
                // diger, gelir and gider counters are bumped without a matching field on this
                // form.
                if (tamam_diger)
                {
                    Guncelle.diger++;
                }
                if (tamam_gelir)
                {
                    Guncelle.gelir++;
                }
                if (tamam_gider)
                {
                    Guncelle.gider++;
                }

                // alisislemi is bumped only for islem 2.
                if (dt_harekettek.Rows[0]["islem"].ToString() == "2")
                {
                    Guncelle.alisislemi++;
                }

                // Every object is disposed whether or not its branch ran. This works because each
                // one was constructed before the try, and the connection is closed last.
                dt_harekettek.Dispose();
                da_harekettek.Dispose();
                dt_urun.Dispose();
                da_urun.Dispose();
                dt_hardetek.Dispose();
                da_hardetek.Dispose();
                dt_hareket2al.Dispose();
                da_hareket2al.Dispose();
                dt_hareketal.Dispose();
                da_hareketal.Dispose();
                dt_carial.Dispose();
                da_carial.Dispose();
                com_urun.Dispose();
                com_depo.Dispose();
                com_harektek.Dispose();
                com_hardetek.Dispose();
                com_carial.Dispose();
                com_harektek2a.Dispose();
                com_hareketal.Dispose();
                com_hareketal2.Dispose();
                com_hardetek2.Dispose();
                com_harektek2.Dispose();
                com_yersil.Dispose();
                com_cstah.Dispose();
                com_cariguncelle.Dispose();
                com_tahsilsil.Dispose();
                com_cariyeeklestir.Dispose();
                com_carial2.Dispose();
                transaction.Dispose();

                baglanti.Close();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // Disposing the uncommitted SqlTransaction rolls back every update and delete made
                // in the try, including the log write it was handed. The connection is then
                // closed.
                dt_harekettek.Dispose();
                da_harekettek.Dispose();
                dt_urun.Dispose();
                da_urun.Dispose();
                dt_hardetek.Dispose();
                da_hardetek.Dispose();
                dt_hareket2al.Dispose();
                da_hareket2al.Dispose();
                dt_hareketal.Dispose();
                da_hareketal.Dispose();
                dt_carial.Dispose();
                da_carial.Dispose();
                com_urun.Dispose();
                com_depo.Dispose();
                com_harektek.Dispose();
                com_hardetek.Dispose();
                com_carial.Dispose();
                com_harektek2a.Dispose();
                com_hareketal.Dispose();
                com_hareketal2.Dispose();
                com_hardetek2.Dispose();
                com_harektek2.Dispose();
                com_yersil.Dispose();
                com_cstah.Dispose();
                com_cariguncelle.Dispose();
                com_tahsilsil.Dispose();
                com_cariyeeklestir.Dispose();
                com_carial2.Dispose();
                transaction.Dispose();

                baglanti.Close();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The message joins two localized texts and the exception's own message, separated
                // by blank lines.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // Returning here skips sorgu, so after a failed delete the grid is not reloaded.
                return;
            }

            // sorgu reloads the grid only after a successful delete, and focus then returns to the
            // grid.
            sorgu();
            c1FlexGrid1.Focus();
        }
    }
}
