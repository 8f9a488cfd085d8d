/*
 * Event handlers on FormSenetIsl that act on the row selected in c1FlexGrid1. Each opens its own
 * connection to a LocalDB database attached from the application's data folder.
 * button_tah_tahsilet_Click closes a selected hareket row against a kasa or banka record in one
 * transaction. button_ciroet_Click either fills groupBoxcir from the grid row or, in cancel mode,
 * reverses an earlier ciro. textBoxciralt_hesapkodu_Leave stores the chosen cari's pt and id in
 * secilencirpt and secilencirid, which button_cir_ciroet_Click uses with mastersecilencirid and
 * secilenid to write and link an islem 4 row. After each commit the shared Guncelle counters are
 * incremented and copied into the form's guncelle_ fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// Checks the tah panel, then re-reads the selected grid row. In one transaction it moves
        /// that row's tutar into the kasa or banka record held in secilentahid, marks the row
        /// cs_tah 'y', inserts a new hareket row linking both sides and optionally logs. On success
        /// it shows a message, calls sorgu and then button_tah_menudencik_Click.
        /// </summary>
        private void button_tah_tahsilet_Click(object sender, EventArgs e)
        {
            if (textBoxtahalt_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }
            if (textBoxtahalt_hesapadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }
            // The panel's pt must equal secilentahpt. No kur conversion is done in this method, so
            // a mismatch stops it here, before any connection is opened.
            if (labeltah_tutar_pt.Text != secilentahpt)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxtahalt_hesapkodu.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // The row is fetched again by the grid's id rather than taken from grid cells. Rows[0]
            // is read below, so the row must still exist in hareket.
            SqlDataAdapter da = new SqlDataAdapter("select cs_alver,kur,tutar,pt,cs_no,id from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da.Fill(dt);
            string pht = "";
            int yrt = 0;
            // cs_alver picks both the sign of the bakiye change and the islem of the new row. For
            // example, tutar 250 with 'a' runs "bakiye = bakiye + @tutar" and records islem 5.
            // With 'v' the tutar is subtracted and islem 4 is recorded.
            if (dt.Rows[0]["cs_alver"].ToString() == "a") { pht = "+"; yrt = 5; }
            if (dt.Rows[0]["cs_alver"].ToString() == "v") { pht = "-"; yrt = 4; }
            decimal tt = Convert.ToDecimal(dt.Rows[0]["tutar"]);
            string tur = "";
            // The transaction starts after the read. The bakiye update, the cs_tah update, the
            // insert and the log entry all share it. If any of them throws, the catch disposes the
            // uncommitted transaction, which rolls back every write.
            SqlTransaction trans = baglanti.BeginTransaction();
            SqlCommand cmdyerekle = new SqlCommand();
            SqlCommand cmdyerguncelle = new SqlCommand();
            SqlCommand cmdhareketekle = new SqlCommand();
            try
            {
                // The combo text is compared with three localized labels, and at most one of them
                // can match. tur records the match as 'k', 'b' or 'r'. That value goes into the
                // new row's yer2 and picks which Guncelle counter is bumped. If none match, no
                // bakiye changes, but the row is still marked and the insert still runs with an
                // empty yer2.
                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    cmdyerekle.Connection = baglanti;
                    cmdyerekle.CommandText = "update kasa set bakiye = bakiye " + pht + " @tutar where id = @id";
                    cmdyerekle.Parameters.AddWithValue("@tutar", tt);
                    cmdyerekle.Parameters.AddWithValue("@id", secilentahid);
                    cmdyerekle.Transaction = trans;
                    cmdyerekle.ExecuteNonQuery();
                    tur = "k";
                }
                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    cmdyerekle.Connection = baglanti;
                    // banka holds two kinds of record told apart by tur. This branch uses 'b' and
                    // the next one uses 'r', so an id of the other kind matches no row.
                    cmdyerekle.CommandText = "update banka set bakiye = bakiye " + pht + " @tutar where tur='b' and id = @id";
                    cmdyerekle.Parameters.AddWithValue("@tutar", tt);
                    cmdyerekle.Parameters.AddWithValue("@id", secilentahid);
                    cmdyerekle.Transaction = trans;
                    cmdyerekle.ExecuteNonQuery();
                    tur = "b";
                }
                if (comboBoxtahalt_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    cmdyerekle.Connection = baglanti;
                    cmdyerekle.CommandText = "update banka set bakiye = bakiye " + pht + " @tutar where tur='r' and id = @id";
                    cmdyerekle.Parameters.AddWithValue("@tutar", tt);
                    cmdyerekle.Parameters.AddWithValue("@id", secilentahid);
                    cmdyerekle.Transaction = trans;
                    cmdyerekle.ExecuteNonQuery();
                    tur = "r";
                }
                // Sets the source row's cs_tah to 'y'. The ciro paths below use 'c' and 'n' in the
                // same column.
                cmdyerguncelle.Connection = baglanti;
                cmdyerguncelle.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                cmdyerguncelle.Parameters.AddWithValue("@cs_tah", "y");
                cmdyerguncelle.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                cmdyerguncelle.Transaction = trans;
                cmdyerguncelle.ExecuteNonQuery();

                cmdhareketekle.Connection = baglanti;
                // The new row points back at the source: yer 'u', with yerid set to the source id
                // and yerkod set to its cs_no. It points at the target kasa or banka record
                // through yer2, yerkod2, yeradi2 and yerid2.
                cmdhareketekle.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                cmdhareketekle.Parameters.AddWithValue("@islem", yrt);
                // Formatting and parsing back through ToShortDateString drops the time part of the
                // picked date. @saat keeps only the current time of day at minute precision. For
                // example, 14:35:52 becomes 14:35 on today's date.
                cmdhareketekle.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickertahalt_tarih.Value.ToShortDateString()));
                cmdhareketekle.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                cmdhareketekle.Parameters.AddWithValue("@yer", "u");
                cmdhareketekle.Parameters.AddWithValue("@yerkod", dt.Rows[0]["cs_no"].ToString() + " " + Zalsatia.dil.Get("Standart", "nolusenet"));
                cmdhareketekle.Parameters.AddWithValue("@yeradi", "");
                cmdhareketekle.Parameters.AddWithValue("@yerid", dt.Rows[0]["id"].ToString());
                cmdhareketekle.Parameters.AddWithValue("@aciklama", comboBoxtahalt_aciklama.Text);
                // kur is stored as null because the pt check at the top only lets same-pt amounts
                // through.
                cmdhareketekle.Parameters.AddWithValue("@kur", DBNull.Value);
                cmdhareketekle.Parameters.AddWithValue("@tutar", tt);
                cmdhareketekle.Parameters.AddWithValue("@pt", labeltah_tutar_pt.Text);
                cmdhareketekle.Parameters.AddWithValue("@yer2", tur);
                cmdhareketekle.Parameters.AddWithValue("@yerkod2", textBoxtahalt_hesapkodu.Text);
                cmdhareketekle.Parameters.AddWithValue("@yeradi2", textBoxtahalt_hesapadi.Text);
                cmdhareketekle.Parameters.AddWithValue("@yerid2", secilentahid);
                cmdhareketekle.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                cmdhareketekle.Transaction = trans;
                cmdhareketekle.ExecuteNonQuery();

                // The log kind depends on textBoxtah_tur matching a localized label: "sat" or
                // "svt". If neither label matches, nothing is logged. The entry is written through
                // the same transaction, so it is rolled back together with the data.
                if (Ayar.logkaydet == true)
                {
                    if (textBoxtah_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan"))
                    {
                        Zalsatia.logKaydet(baglanti, trans, "sat", textBoxtah_duztarih.Text + " - " + textBoxtah_carikod.Text + " - " + textBoxtah_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxtah_tutar.Text)) + " " + labeltah_tutar_pt.Text + " - " + textBoxtah_cekno.Text + " - " + textBoxtahalt_hesapkodu.Text + " - " + textBoxtahalt_hesapadi.Text);
                    }
                    if (textBoxtah_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen"))
                    {
                        Zalsatia.logKaydet(baglanti, trans, "svt", textBoxtah_duztarih.Text + " - " + textBoxtah_carikod.Text + " - " + textBoxtah_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxtah_tutar.Text)) + " " + labeltah_tutar_pt.Text + " - " + textBoxtah_cekno.Text + " - " + textBoxtahalt_hesapkodu.Text + " - " + textBoxtahalt_hesapadi.Text);
                    }
                }

                // Commit comes first, so the counters below change only when every write
                // succeeded.
                trans.Commit();
                dt.Dispose(); da.Dispose(); cmdyerekle.Dispose(); cmdyerguncelle.Dispose(); cmdhareketekle.Dispose(); trans.Dispose(); baglanti.Close();
                Cursor.Current = Cursors.Default;
                // The senet counter is always incremented. At most one of the kasa, banka or
                // kkarti counters follows, depending on tur. Each new shared value is copied into
                // this form's own field.
                Guncelle.senet += 1; guncelle_senet = Guncelle.senet;
                if (tur == "k") { Guncelle.kasa += 1; guncelle_kasa = Guncelle.kasa; }
                if (tur == "b") { Guncelle.banka += 1; guncelle_banka = Guncelle.banka; }
                if (tur == "r") { Guncelle.kkarti += 1; guncelle_kkarti = Guncelle.kkarti; }
            }
            catch (Exception ex)
            {
                // Disposing trans without Commit rolls back the writes. The return skips the
                // success message, sorgu and the panel close.
                dt.Dispose(); da.Dispose(); cmdyerekle.Dispose(); cmdyerguncelle.Dispose(); cmdhareketekle.Dispose(); trans.Dispose(); baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            sorgu();
            button_tah_menudencik_Click(sender, e);
        }
        /// <summary>
        /// The button's current text selects the mode. The open text loads the selected row into
        /// groupBoxcir. The cancel text undoes an existing ciro for that row. If the text matches
        /// neither, nothing happens.
        /// </summary>
        private void button_ciroet_Click(object sender, EventArgs e)
        {
            if (button_ciroet.Text == Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet"))
            {
                // Fills the description suggestions from existing aciklama values of hareket rows
                // with islem 4 or 5.
                Zalsatia.collectionYukleSartli(comboBoxciralt_aciklama, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                // Removes and then reapplies MdiForm.skinFramework on groupBoxcir's window handle
                // before the panel is shown.
                MdiForm.skinFramework.RemoveWindow(groupBoxcir.Handle.ToInt32()); MdiForm.skinFramework.ApplyWindow(groupBoxcir.Handle.ToInt32());
                textBoxcir_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_alver"].ToString();
                textBoxcir_tahsilat.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_tah"].ToString();
                textBoxcir_carikod.Text = c1FlexGrid1[c1FlexGrid1.Row, "kodno"].ToString();
                textBoxcir_cariadi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
                textBoxcir_duztarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString();
                textBoxcir_kestarih.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "cs_tarih"].ToString()).ToShortDateString();
                textBoxcir_cekno.Text = c1FlexGrid1[c1FlexGrid1.Row, "cs_no"].ToString();
                textBoxcir_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
                // Grouping is removed from the grid's tutar, and textLeavekb2 then formats the
                // text box value again.
                textBoxcir_tutar.Text = Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[c1FlexGrid1.Row, "tutar"].ToString());
                Zalsatia.textLeavekb2(textBoxcir_tutar);
                labelcir_tutar_pt.Text = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();
                // mastersecilencirid holds the source row's yerid, which is later compared with
                // the target cari id. secilenid holds the source row's id, which becomes id2 of
                // the new row and the key for the back-link update.
                mastersecilencirid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "yerid"]);
                secilenid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                // Clears the target fields so values from an earlier ciro do not show in the new
                // one.
                textBoxciralt_hesapkodu.Text = "";
                textBoxciralt_hesapadi.Text = "";
                comboBoxciralt_aciklama.Text = "";
                dateTimePickerciralt_tarih.Value = DateTime.Now;
                // Swaps the visible panel: groupBox1 is hidden and groupBoxcir is shown.
                groupBox1.Visible = false; groupBoxcir.Visible = true;
            }
            if (button_ciroet.Text == Zalsatia.dil.Get("FormSenetIsl_Obje", "button_ciroet_iptal"))
            {
                // The default button is No, so pressing Enter cancels without changing anything.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) { return; }
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dtpt = new DataTable();
                // dt1 holds the selected row and dt2 the rows whose id2 points at it. A ciro links
                // its two rows both ways through id2, so one of the pair is the islem 4 row and
                // the other is the source row. Rows[0] of both tables is read, so both must exist.
                SqlDataAdapter da1 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,tarih,yerkod,yeradi,cs_no,id2,id from hareket where id=@id", baglanti);
                da1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da1.Fill(dt1);
                SqlDataAdapter da2 = new SqlDataAdapter("select islem,yerid,kur,kurislem,tutar,pt,tarih,yerkod,yeradi,cs_no,id2,id from hareket where id2=@id", baglanti);
                da2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da2.Fill(dt2);
                SqlDataAdapter daptkontrol = new SqlDataAdapter();
                int islem1 = Convert.ToInt32(dt1.Rows[0]["islem"]);
                int islem2 = Convert.ToInt32(dt2.Rows[0]["islem"]);
                int ciro_firmaid = 0;
                int ciro_hareketid1 = 0;
                int ciro_hareketid2 = 0;
                string ciro_hareketkur = "";
                decimal ciro_hareketkurpt;
                ciro_hareketkurpt = 0;
                decimal ciro_hareketkurputar;
                ciro_hareketkurputar = 0;
                string ciro_hareketkurhpt = "";
                string ciro_hareketkurfpt = "";
                string ciro_hareketkurtarih = "";
                // The islem 4 row supplies the cari id, its own id to delete, and through id2 the
                // source row to reset. It also supplies the amount to take back. When its pt
                // differs from the cari's pt, the stored kur is applied the same way as when the
                // ciro was made. For example, tutar 100 with kur 30 gives 3000.00 for '*' and 3.33
                // for '/'.
                if (islem1 == 4)
                {
                    ciro_firmaid = Convert.ToInt32(dt1.Rows[0]["yerid"]);
                    ciro_hareketid1 = Convert.ToInt32(dt1.Rows[0]["id"]);
                    ciro_hareketid2 = Convert.ToInt32(dt1.Rows[0]["id2"]);
                    ciro_hareketkurpt = Zalsatia.decimalZorla(dt1.Rows[0]["kur"].ToString());
                    ciro_hareketkurputar = Convert.ToDecimal(dt1.Rows[0]["tutar"]);
                    ciro_hareketkurhpt = dt1.Rows[0]["pt"].ToString();
                    daptkontrol = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                    daptkontrol.SelectCommand.Parameters.AddWithValue("@id", ciro_firmaid);
                    daptkontrol.Fill(dtpt);
                    ciro_hareketkurfpt = dtpt.Rows[0]["pt"].ToString();
                    if (ciro_hareketkurhpt != ciro_hareketkurfpt)
                    {
                        if (dt1.Rows[0]["kurislem"].ToString() == "*")
                            ciro_hareketkurputar = Math.Round((ciro_hareketkurputar * ciro_hareketkurpt), 2, MidpointRounding.AwayFromZero);
                        if (dt1.Rows[0]["kurislem"].ToString() == "/")
                            ciro_hareketkurputar = Math.Round((ciro_hareketkurputar / ciro_hareketkurpt), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // The same extraction for the case where the row linked through id2 is the islem 4
                // row.
                if (islem2 == 4)
                {
                    ciro_firmaid = Convert.ToInt32(dt2.Rows[0]["yerid"]);
                    ciro_hareketid1 = Convert.ToInt32(dt2.Rows[0]["id"]);
                    ciro_hareketid2 = Convert.ToInt32(dt2.Rows[0]["id2"]);
                    ciro_hareketkurpt = Zalsatia.decimalZorla(dt2.Rows[0]["kur"].ToString());
                    ciro_hareketkurputar = Convert.ToDecimal(dt2.Rows[0]["tutar"]);
                    ciro_hareketkurhpt = dt2.Rows[0]["pt"].ToString();
                    daptkontrol = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                    daptkontrol.SelectCommand.Parameters.AddWithValue("@id", ciro_firmaid);
                    daptkontrol.Fill(dtpt);
                    ciro_hareketkurfpt = dtpt.Rows[0]["pt"].ToString();
                    if (ciro_hareketkurhpt != ciro_hareketkurfpt)
                    {
                        if (dt2.Rows[0]["kurislem"].ToString() == "*")
                            ciro_hareketkurputar = Math.Round((ciro_hareketkurputar * ciro_hareketkurpt), 2, MidpointRounding.AwayFromZero);
                        if (dt2.Rows[0]["kurislem"].ToString() == "/")
                            ciro_hareketkurputar = Math.Round((ciro_hareketkurputar / ciro_hareketkurpt), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // The islem 5 row is used only for the log text. The text is its date, then
                // yerkod, yeradi, the formatted tutar with pt, and cs_no, joined with " - ".
                if (islem1 == 5)
                {
                    ciro_hareketkurtarih = Convert.ToDateTime(dt1.Rows[0]["tarih"].ToString()).ToShortDateString();
                    ciro_hareketkur = dt1.Rows[0]["yerkod"].ToString() + " - " + dt1.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt1.Rows[0]["tutar"].ToString())) + " " + dt1.Rows[0]["pt"].ToString() + " - " + dt1.Rows[0]["cs_no"].ToString();
                }
                if (islem2 == 5)
                {
                    ciro_hareketkurtarih = Convert.ToDateTime(dt2.Rows[0]["tarih"].ToString()).ToShortDateString();
                    ciro_hareketkur = dt2.Rows[0]["yerkod"].ToString() + " - " + dt2.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt2.Rows[0]["tutar"].ToString())) + " " + dt2.Rows[0]["pt"].ToString() + " - " + dt2.Rows[0]["cs_no"].ToString();
                }

                // Three writes share the transaction. The cari bakiye is reduced by the amount
                // computed above, the islem 4 row is deleted, and the source row's cs_tah is set
                // back to 'n'.
                SqlTransaction trans = baglanti.BeginTransaction();
                SqlCommand cmdcariguncelle = new SqlCommand();
                SqlCommand cmdhareketsil = new SqlCommand();
                SqlCommand cmdhareketcsguncelle = new SqlCommand();
                try
                {
                    cmdcariguncelle.Connection = baglanti;
                    cmdcariguncelle.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @id";
                    cmdcariguncelle.Parameters.AddWithValue("@tutar", ciro_hareketkurputar);
                    cmdcariguncelle.Parameters.AddWithValue("@id", ciro_firmaid);
                    cmdcariguncelle.Transaction = trans;
                    cmdcariguncelle.ExecuteNonQuery();

                    cmdhareketsil.Connection = baglanti;
                    cmdhareketsil.CommandText = "delete from hareket where id=@id";
                    cmdhareketsil.Parameters.AddWithValue("@id", ciro_hareketid1);
                    cmdhareketsil.Transaction = trans;
                    cmdhareketsil.ExecuteNonQuery();

                    cmdhareketcsguncelle.Connection = baglanti;
                    cmdhareketcsguncelle.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    cmdhareketcsguncelle.Parameters.AddWithValue("@cs_tah", "n");
                    cmdhareketcsguncelle.Parameters.AddWithValue("@id", ciro_hareketid2);
                    cmdhareketcsguncelle.Transaction = trans;
                    cmdhareketcsguncelle.ExecuteNonQuery();

                    if (Ayar.logkaydet == true)
                    {
                        Zalsatia.logKaydet(baglanti, trans, "sax", ciro_hareketkurtarih + " - " + ciro_hareketkur);
                    }

                    // The cursor is reset only after the commit. Both the senet and the cari
                    // counters then move.
                    trans.Commit();
                    dt1.Dispose(); dt2.Dispose(); dtpt.Dispose(); da1.Dispose(); da2.Dispose(); daptkontrol.Dispose(); cmdcariguncelle.Dispose(); cmdhareketsil.Dispose(); cmdhareketcsguncelle.Dispose(); trans.Dispose(); baglanti.Close(); Cursor.Current = Cursors.Default;
                    Guncelle.senet += 1; guncelle_senet = Guncelle.senet;
                    Guncelle.cari += 1; guncelle_cari = Guncelle.cari;
                }
                catch (Exception ex)
                {
                    dt1.Dispose(); dt2.Dispose(); dtpt.Dispose(); da1.Dispose(); da2.Dispose(); daptkontrol.Dispose(); cmdcariguncelle.Dispose(); cmdhareketsil.Dispose(); cmdhareketcsguncelle.Dispose(); trans.Dispose(); baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Reached only after a successful commit, because the catch returns. This path
                // shows no success message.
                sorgu();
            }

        }
        /// <summary>
        /// Resolves the typed code to an active cariler record. Exactly one match fills the name,
        /// secilencirpt and secilenid. Any other count, such as zero or two active records sharing
        /// a kodno, clears the name and sets secilencirid to 0. In that case secilencirpt keeps its
        /// previous value.
        /// </summary>
        private void textBoxciralt_hesapkodu_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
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
            dt.Dispose(); da.Dispose();
            baglanti.Close();
        }
        /// <summary>
        /// Writes the ciro: a new islem 4 row for the target cari linked to the source row, and an
        /// increase of that cari's bakiye. The new row, the back-link, the bakiye and the log all
        /// go through one transaction.
        /// </summary>
        private void button_cir_ciroet_Click(object sender, EventArgs e)
        {
            if (textBoxciralt_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxciralt_hesapkodu.Focus();
                return;
            }
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // This query only checks that the code exists among active records. The pt and id used
            // below come from secilencirpt and secilencirid.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxciralt_hesapkodu.Text);
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                dt.Dispose(); da.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxciralt_hesapkodu.Focus();
            }
            else
            {
                dt.Dispose(); da.Dispose();
                // mastersecilencirid is the source row's yerid. If it equals the target id, the
                // ciro would go back to the same cari, so the method stops here.
                if (mastersecilencirid == secilencirid)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxciralt_hesapkodu.Focus();
                    return;
                }
                int hrktid = 0;
                
                SqlTransaction trans = baglanti.BeginTransaction();
                SqlCommand cmdprocekle = new SqlCommand();
                SqlCommand cmdprocekleid = new SqlCommand();
                SqlCommand cmdipguncelle = new SqlCommand();
                SqlCommand cmdcariguncelle = new SqlCommand();
                    try
                    {
                        cmdprocekle.Connection = baglanti;
                        cmdprocekleid.Connection = baglanti;
                        // Inserts the ciro row with islem 4, yer 'm', yer2 's', cs_alver 'v' and
                        // cs_tah 'c'. Its id2 is the source row's id. The tutar is taken from the
                        // panel with grouping removed.
                        cmdprocekle.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi,id2) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi,@id2)";
                        cmdprocekle.Parameters.AddWithValue("@islem", 4);
                        cmdprocekle.Parameters.AddWithValue("@yer", "m");
                        cmdprocekle.Parameters.AddWithValue("@yerkod", textBoxciralt_hesapkodu.Text);
                        cmdprocekle.Parameters.AddWithValue("@yeradi", textBoxciralt_hesapadi.Text);
                        cmdprocekle.Parameters.AddWithValue("@yerid", secilencirid);
                        cmdprocekle.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickerciralt_tarih.Value.ToShortDateString()));
                        cmdprocekle.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        cmdprocekle.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(textBoxcir_kestarih.Text));
                        cmdprocekle.Parameters.AddWithValue("@cs_no", textBoxcir_cekno.Text);
                        cmdprocekle.Parameters.AddWithValue("@aciklama", comboBoxciralt_aciklama.Text);
                        cmdprocekle.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir((textBoxcir_tutar.Text))));
                        cmdprocekle.Parameters.AddWithValue("@pt", labelcir_tutar_pt.Text);
                        // When the source pt differs from the target's pt, kurDegeriAl is called
                        // with the two pts joined. It sets kurDegeri and kurIsareti, and both are
                        // stored on the row. The cancel path later reads them back to reverse the
                        // bakiye change.
                        if (labelcir_tutar_pt.Text != secilencirpt)
                        {
                            Zalsatia.kurDegeriAl(labelcir_tutar_pt.Text + secilencirpt);
                            cmdprocekle.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            cmdprocekle.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else
                        {
                            cmdprocekle.Parameters.AddWithValue("@kur", DBNull.Value);
                            cmdprocekle.Parameters.AddWithValue("@kurislem", "");
                        }
                        cmdprocekle.Parameters.AddWithValue("@yer2", "s");
                        cmdprocekle.Parameters.AddWithValue("@cs_alver", "v");
                        cmdprocekle.Parameters.AddWithValue("@cs_tah", "c");
                        cmdprocekle.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        cmdprocekle.Parameters.AddWithValue("@id2", secilenid);
                        cmdprocekle.Transaction = trans;
                        cmdprocekle.ExecuteNonQuery();
                        // SELECT @@IDENTITY on the same connection returns the last identity value
                        // produced in this session, which here is the id of the row just inserted.
                        cmdprocekleid.CommandText = "SELECT @@IDENTITY";
                        cmdprocekleid.Transaction = trans;
                        hrktid = Convert.ToInt32(cmdprocekleid.ExecuteScalar());

                        // Completes the two-way link by setting the source row's id2 to the new
                        // row's id and its cs_tah to 'c'. The cancel path finds the pair by
                        // querying both id and id2.
                        cmdipguncelle.Connection = baglanti;
                        cmdipguncelle.CommandText = "update hareket set id2=@id2, cs_tah=@cs_tah where id = @id";
                        cmdipguncelle.Parameters.AddWithValue("@id2", hrktid);
                        cmdipguncelle.Parameters.AddWithValue("@cs_tah", "c");
                        cmdipguncelle.Parameters.AddWithValue("@id", secilenid);
                        cmdipguncelle.Transaction = trans;
                        cmdipguncelle.ExecuteNonQuery();

                        // The amount added to the cari is converted with the same kur as the
                        // stored row. For example, 100 with kurDegeri 30 and '*' gives 3000.00,
                        // and with '/' gives 3.33. If kurIsareti is neither sign, hmtutar_tk stays
                        // empty and Convert.ToDecimal throws, which rolls the transaction back.
                        decimal txtcariciro_txttoplamTL = Convert.ToDecimal(textBoxcir_tutar.Text);
                        string hmtutar_tk = "";

                        if (labelcir_tutar_pt.Text != secilencirpt)
                        {
                            Zalsatia.kurDegeriAl(labelcir_tutar_pt.Text + secilencirpt);
                            if (Zalsatia.kurIsareti == "*")
                                hmtutar_tk = Math.Round((txtcariciro_txttoplamTL * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero).ToString();
                            if (Zalsatia.kurIsareti == "/")
                                hmtutar_tk = Math.Round((txtcariciro_txttoplamTL / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                            hmtutar_tk = txtcariciro_txttoplamTL.ToString();

                        // Adds the converted amount to the target cari's bakiye. The cancel path
                        // subtracts the same figure.
                        cmdcariguncelle.Connection = baglanti;
                        cmdcariguncelle.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                        cmdcariguncelle.Parameters.AddWithValue("@tutar", Convert.ToDecimal(hmtutar_tk));
                        cmdcariguncelle.Parameters.AddWithValue("@cariid", secilencirid);
                        cmdcariguncelle.Transaction = trans;
                        cmdcariguncelle.ExecuteNonQuery();

                        // Called with the target id before the commit and without the transaction.
                        // It has already run if a later step fails.
                        Zalsatia.guncellecarikartEkle(secilencirid);


                        if (Ayar.logkaydet == true)
                        {
                            // Log kind "sac". The text combines the source row's date, cari,
                            // formatted tutar and pt, and cs_no with the target code and name.
                            Zalsatia.logKaydet(baglanti, trans, "sac", textBoxcir_duztarih.Text + " - " + textBoxcir_carikod.Text + " - " + textBoxcir_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBoxcir_tutar.Text)) + " " + labelcir_tutar_pt.Text + " - " + textBoxcir_cekno.Text + " - " + textBoxciralt_hesapkodu.Text + " - " + textBoxciralt_hesapadi.Text);
                        }

                        trans.Commit();
                        cmdprocekle.Dispose(); cmdprocekleid.Dispose(); cmdipguncelle.Dispose(); cmdcariguncelle.Dispose(); trans.Dispose(); baglanti.Close(); 
                        Guncelle.senet += 1; guncelle_senet = Guncelle.senet;
                        Guncelle.cari += 1; guncelle_cari = Guncelle.cari;
                    }
                    catch (Exception ex)
                    {
                        // Disposing the uncommitted transaction rolls back the insert, the link
                        // update and the bakiye change. The return skips the success message,
                        // sorgu and button_cir_menudencik_Click.
                        Cursor.Current = Cursors.Default;
                        cmdprocekle.Dispose(); cmdprocekleid.Dispose(); cmdipguncelle.Dispose(); cmdcariguncelle.Dispose(); trans.Dispose(); baglanti.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                sorgu();
                button_cir_menudencik_Click(sender, e);
            }
        }
    }
}
