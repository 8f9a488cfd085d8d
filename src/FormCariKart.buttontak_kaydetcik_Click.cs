/*
 * Event handlers for the customer card form's groupBoxtak entry panel, its grids and the panel
 * switches. Both save handlers follow the same path: validate the amount and type fields, load the
 * cariler row for formCariKartCariId, then write to the hareket and yer tables inside one
 * SqlTransaction. buttontak_kaydetcik_Click first deletes the hareket row selected in
 * c1FlexGridta1 and inserts its replacement, then closes the panel. buttontak_kaydet_Click only
 * inserts, leaves the panel open and reloads its combo lists. After a successful save, both
 * handlers call sorguta and raise the shared Guncelle.acikhesaptakvim counter, copying it into
 * guncelle_acikhesaptakvim.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Windows.Forms;
using System.Net.Mail;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Formatting;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariKart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hides groupBox7 and shows groupBox4, the reverse of button_takvim_Click, so between them
        /// one of the two boxes is shown at a time.
        /// </summary>
        void buttonta_menudencik_Click(object sender, EventArgs e)
        {
            groupBox7.Visible = false;
            groupBox4.Visible = true;
        }
        /// <summary>
        /// Uses the key "c_c_carikarttak" for c1FlexGridta1, while c1FlexGridtat1 uses
        /// "c_c_t_carikarttak", so the two grids never share column-width data.
        /// </summary>
        void c1FlexGridta1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridta1, "c_c_carikarttak");
        }
        void c1FlexGridta1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        void c1FlexGridta1_SelChange(object sender, EventArgs e)
        {
            // Does nothing unless c1FlexGridta1 itself is the active control, so selection changes
            // raised while focus is elsewhere leave the button states alone.
            if ((this.ActiveControl == null) || (this.ActiveControl.Name != "c1FlexGridta1")) return;
            try
            {
                // Row 0 is the grid's fixed header row, so only a data row enables buttonta_secsil
                // and buttonta_secduz. With no selection, Row is -1 and both stay disabled.
                if (c1FlexGridta1.Row > 0)
                {
                    buttonta_secsil.Enabled = true;
                    buttonta_secduz.Enabled = true;
                }
                else
                {
                    buttonta_secsil.Enabled = false;
                    buttonta_secduz.Enabled = false;
                }
            }
            catch
            {
                // Any exception while reading the selection leaves both buttons disabled, the same
                // result as having no data row.
                buttonta_secsil.Enabled = false;
                buttonta_secduz.Enabled = false;
            }
        }
        void comboBoxtak_islem_KeyDown(object sender, KeyEventArgs e)
        {
            // The panel's combo boxes and date picker pass their key events, together with the
            // form, to the same routine, Zalsatia.sonrakiKontrolKeyDown.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        void dateTimePickertak_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        void comboBoxtak_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        void comboBoxtak_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        void comboBoxtak_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        void textBoxtak_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }
        void textBoxtak_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both calls receive the same KeyPressEventArgs in this order, so sadeceSayiOndalik
            // acts on the key before sonrakiKontrolKeyPress sees it.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        void textBoxtak_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }
        void buttontak_menudencik_Click(object sender, EventArgs e)
        {
            // Closes the entry panel and re-enables groupBox1. buttontak_kaydetcik_Click calls
            // this at the end of a successful save.
            groupBoxtak.Visible = false;
            groupBox1.Enabled = true;
        }
        void buttontak_kaydetcik_Click(object sender, EventArgs e)//ek tahsilat/odeme
        {
            // Validation stops at the first failure and focuses the field at fault. The checks run
            // in this order: empty amount, then numaraKontrol, numaraKontrolUzunluk and
            // numaraSifirdanBuyuk (each rejecting on a return of 2), then an empty
            // comboBoxtak_tur.
            if (textBoxtak_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraSifirdanBuyuk(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (comboBoxtak_tur.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBoxtak_tur.Focus(); return; }//girilmeli
            Cursor.Current = Cursors.WaitCursor;
            // Opens a LocalDB connection that attaches the file named by Zalsatia.sirketdosyaadi
            // from the data folder under the application's startup path. The same string is built
            // again in buttontak_kaydet_Click and for conn_dovup.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt_cari = new DataTable();
            // Reads kodno, adi and id of the cariler row matching formCariKartCariId. The insert
            // below copies these three values into yerkod, yeradi and yerid.
            SqlDataAdapter adapt_cari = new SqlDataAdapter("select kodno,adi,id from cariler where id = @id", conn);
            adapt_cari.SelectCommand.Parameters.AddWithValue("@id", formCariKartCariId);
            adapt_cari.Fill(dt_cari);
            // Anything other than exactly one matching row, including zero when the record is
            // gone, aborts before a transaction is opened. The table, adapter and connection are
            // released and the cursor is restored first.
            if (dt_cari.Rows.Count != 1) { dt_cari.Dispose(); adapt_cari.Dispose(); conn.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // All the commands below join this transaction. A failure at any step jumps to the
            // catch block, where tr is disposed without Commit, which rolls back an
            // SqlTransaction, so the delete and the insert take effect together or not at all.
            SqlTransaction tr = conn.BeginTransaction();
            SqlCommand cmd_sil = new SqlCommand();
            SqlCommand cmd_ara = new SqlCommand();
            SqlCommand cmd_yeni = new SqlCommand();
            SqlCommand cmd_del_yer = new SqlCommand();
            SqlCommand cmd_add_yer = new SqlCommand();
            try
            {
                cmd_sil.Connection = conn;
                cmd_sil.CommandText = "delete from hareket where id = @id";
                // The old row is found through the id column of the grid's current row. The grid
                // is not reloaded until sorguta runs after the commit, so these cell values are
                // still the ones the user selected.
                cmd_sil.Parameters.AddWithValue("@id", c1FlexGridta1[c1FlexGridta1.Row, "id"].ToString());
                cmd_sil.Transaction = tr;
                cmd_sil.ExecuteNonQuery();
                // Only when the deleted row's avtakvimtur is not the açıkhesap text can its yer
                // entry have lost its last user.
                if (c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString() != Zalsatia.dil.Get("Standart", "açıkhesap"))
                {
                    DataTable dt_yer = new DataTable();
                    SqlDataAdapter adapt_ara = new SqlDataAdapter();
                    adapt_ara = new SqlDataAdapter("select id from hareket where avtakvimtur=@avtakvimtur", conn);
                    adapt_ara.SelectCommand.Parameters.AddWithValue("@avtakvimtur", c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString());
                    // The select must join tr: SqlClient rejects a command on a connection that
                    // has a pending local transaction unless the command is enlisted in it.
                    // Enlisting it also means the count already excludes the row deleted above.
                    adapt_ara.SelectCommand.Transaction = tr;
                    adapt_ara.Fill(dt_yer);
                    // Example: if only the deleted row had avtakvimtur "X", the select returns 0
                    // rows and the yer row with tur "t" and adi "X" is removed. If another hareket
                    // row still has "X", its yer entry stays.
                    if (dt_yer.Rows.Count == 0)
                    {
                        cmd_ara.Connection = conn;
                        cmd_ara.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        cmd_ara.Parameters.AddWithValue("@tur", "t");
                        cmd_ara.Parameters.AddWithValue("@adi", c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString());
                        cmd_ara.Transaction = tr;
                        cmd_ara.ExecuteNonQuery();
                    }
                    dt_yer.Dispose();
                    adapt_ara.Dispose();
                }
                cmd_yeni.Connection = conn;
                cmd_yeni.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,avtakvimtur,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@tutar,@pt,@yer2,@cs_alver,@cs_tah,@cs_tarih,@avtakvimtur,@kadi)";
                // Matching comboBoxtak_islem against the alınacak and verilecek texts sets islem
                // to 10 or 11. The same comparison sets cs_alver to "a" or "v" below, and the
                // comboBoxtak_acik reload filters on these two islem values.
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) cmd_yeni.Parameters.AddWithValue("@islem", 10);
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) cmd_yeni.Parameters.AddWithValue("@islem", 11);
                // Date and time are round-tripped through their short string forms, so tarih holds
                // today's date with no time. saat holds today's date with hours and minutes only:
                // at 14:37:52, ToShortTimeString gives "14:37", which converts to today at
                // 14:37:00.
                cmd_yeni.Parameters.AddWithValue("@tarih", Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                cmd_yeni.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                // yer is fixed at "m", yer2 at "t" and cs_tah at "n". The "t" matches the tur
                // value used for this panel's rows in the yer table.
                cmd_yeni.Parameters.AddWithValue("@yer", "m");
                cmd_yeni.Parameters.AddWithValue("@yerkod", dt_cari.Rows[0]["kodno"].ToString());
                cmd_yeni.Parameters.AddWithValue("@yeradi", dt_cari.Rows[0]["adi"].ToString());
                cmd_yeni.Parameters.AddWithValue("@yerid", dt_cari.Rows[0]["id"].ToString());
                cmd_yeni.Parameters.AddWithValue("@aciklama", comboBoxtak_acik.Text);
                // Converted with the current culture. The text has already passed the three
                // numeric checks at the top of the method.
                cmd_yeni.Parameters.AddWithValue("@tutar", Convert.ToDecimal(textBoxtak_tutar.Text));
                cmd_yeni.Parameters.AddWithValue("@pt", comboBoxtak_pt.Text);
                cmd_yeni.Parameters.AddWithValue("@yer2", "t");
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) cmd_yeni.Parameters.AddWithValue("@cs_alver", "a");
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) cmd_yeni.Parameters.AddWithValue("@cs_alver", "v");
                cmd_yeni.Parameters.AddWithValue("@cs_tah", "n");
                // Only the date part of dateTimePickertak_tarih is kept; the short date string
                // drops the time before the conversion.
                cmd_yeni.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePickertak_tarih.Value.ToShortDateString()));
                // Choosing açıkhesap stores an empty avtakvimtur; any other type text is stored as
                // entered. The combo reload in buttontak_kaydet_Click skips empty adi values.
                if (comboBoxtak_tur.Text == Zalsatia.dil.Get("Standart", "açıkhesap")) cmd_yeni.Parameters.AddWithValue("@avtakvimtur", ""); else cmd_yeni.Parameters.AddWithValue("@avtakvimtur", comboBoxtak_tur.Text);
                cmd_yeni.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                cmd_yeni.Transaction = tr;
                cmd_yeni.ExecuteNonQuery();
                // For a named type, any yer row with tur "t" and this adi is deleted before one is
                // inserted. Repeated saves with the same type therefore leave a single yer row for
                // it rather than adding duplicates.
                if (comboBoxtak_tur.Text != Zalsatia.dil.Get("Standart", "açıkhesap"))
                {
                    cmd_del_yer.Connection = conn;
                    cmd_del_yer.CommandText = "delete from yer where tur=@tur and adi=@adi";
                    cmd_del_yer.Parameters.AddWithValue("@tur", "t");
                    cmd_del_yer.Parameters.AddWithValue("@adi", comboBoxtak_tur.Text);
                    cmd_del_yer.Transaction = tr;
                    cmd_del_yer.ExecuteNonQuery();
                    cmd_add_yer.Connection = conn;
                    cmd_add_yer.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                    cmd_add_yer.Parameters.AddWithValue("@tur", "t");
                    cmd_add_yer.Parameters.AddWithValue("@adi", comboBoxtak_tur.Text);
                    cmd_add_yer.Transaction = tr;
                    cmd_add_yer.ExecuteNonQuery();
                }
                tr.Commit();
                dt_cari.Dispose(); adapt_cari.Dispose(); cmd_sil.Dispose(); cmd_ara.Dispose(); cmd_yeni.Dispose(); cmd_del_yer.Dispose(); cmd_add_yer.Dispose(); tr.Dispose(); conn.Close();
                // Runs only after the commit. It raises the shared counter and copies the new
                // value into guncelle_acikhesaptakvim, so this form's copy equals the counter
                // after its own save.
                Guncelle.acikhesaptakvim++;guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;
            }
            catch (Exception ex)
            {
                // On failure, everything is released, including the uncommitted transaction. The
                // error text is shown, and the return skips the refresh and leaves the panel open
                // with its entries intact.
                dt_cari.Dispose(); adapt_cari.Dispose(); cmd_sil.Dispose(); cmd_ara.Dispose(); cmd_yeni.Dispose(); cmd_del_yer.Dispose(); cmd_add_yer.Dispose(); tr.Dispose(); conn.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            // Reached only after a successful commit: the grid is reloaded first, then the panel
            // is closed.
            sorguta();
            buttontak_menudencik_Click(sender, e);
        }
        /// <summary>
        /// Adds a new hareket row without deleting one. Validation, the cariler lookup, the insert
        /// and the yer update match buttontak_kaydetcik_Click, but afterwards the panel stays open,
        /// its combo lists are rebuilt and a confirmation is shown.
        /// </summary>
        void buttontak_kaydet_Click(object sender, EventArgs e)//ekle
        {
            if (textBoxtak_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (Zalsatia.numaraSifirdanBuyuk(textBoxtak_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxtak_tutar.Focus(); return; }
            if (comboBoxtak_tur.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBoxtak_tur.Focus(); return; }//girilmeli
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt_cari = new DataTable();
            SqlDataAdapter adapt_cari = new SqlDataAdapter("select kodno,adi,id from cariler where id = @id", conn);
            adapt_cari.SelectCommand.Parameters.AddWithValue("@id", formCariKartCariId);
            adapt_cari.Fill(dt_cari);
            if (dt_cari.Rows.Count != 1) { dt_cari.Dispose(); adapt_cari.Dispose(); conn.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            SqlTransaction tr = conn.BeginTransaction();
            SqlCommand cmd_yeni = new SqlCommand();
            SqlCommand cmd_del_yer = new SqlCommand();
            SqlCommand cmd_add_yer = new SqlCommand();
            try
            {
                cmd_yeni.Connection = conn;
                cmd_yeni.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,avtakvimtur,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@tutar,@pt,@yer2,@cs_alver,@cs_tah,@cs_tarih,@avtakvimtur,@kadi)";
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) cmd_yeni.Parameters.AddWithValue("@islem", 10);
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) cmd_yeni.Parameters.AddWithValue("@islem", 11);
                cmd_yeni.Parameters.AddWithValue("@tarih", Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                cmd_yeni.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                cmd_yeni.Parameters.AddWithValue("@yer", "m");
                cmd_yeni.Parameters.AddWithValue("@yerkod", dt_cari.Rows[0]["kodno"].ToString());
                cmd_yeni.Parameters.AddWithValue("@yeradi", dt_cari.Rows[0]["adi"].ToString());
                cmd_yeni.Parameters.AddWithValue("@yerid", dt_cari.Rows[0]["id"].ToString());
                cmd_yeni.Parameters.AddWithValue("@aciklama", comboBoxtak_acik.Text);
                cmd_yeni.Parameters.AddWithValue("@tutar", Convert.ToDecimal(textBoxtak_tutar.Text));
                cmd_yeni.Parameters.AddWithValue("@pt", comboBoxtak_pt.Text);
                cmd_yeni.Parameters.AddWithValue("@yer2", "t");
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) cmd_yeni.Parameters.AddWithValue("@cs_alver", "a");
                if (comboBoxtak_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) cmd_yeni.Parameters.AddWithValue("@cs_alver", "v");
                cmd_yeni.Parameters.AddWithValue("@cs_tah", "n");
                cmd_yeni.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePickertak_tarih.Value.ToShortDateString()));
                if (comboBoxtak_tur.Text == Zalsatia.dil.Get("Standart", "açıkhesap")) cmd_yeni.Parameters.AddWithValue("@avtakvimtur", ""); else cmd_yeni.Parameters.AddWithValue("@avtakvimtur", comboBoxtak_tur.Text);
                cmd_yeni.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                cmd_yeni.Transaction = tr;
                cmd_yeni.ExecuteNonQuery();
                if (comboBoxtak_tur.Text != Zalsatia.dil.Get("Standart", "açıkhesap"))
                {
                    cmd_del_yer.Connection = conn;
                    cmd_del_yer.CommandText = "delete from yer where tur=@tur and adi=@adi";
                    cmd_del_yer.Parameters.AddWithValue("@tur", "t");
                    cmd_del_yer.Parameters.AddWithValue("@adi", comboBoxtak_tur.Text);
                    cmd_del_yer.Transaction = tr;
                    cmd_del_yer.ExecuteNonQuery();
                    cmd_add_yer.Connection = conn;
                    cmd_add_yer.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                    cmd_add_yer.Parameters.AddWithValue("@tur", "t");
                    cmd_add_yer.Parameters.AddWithValue("@adi", comboBoxtak_tur.Text);
                    cmd_add_yer.Transaction = tr;
                    cmd_add_yer.ExecuteNonQuery();
                }
                tr.Commit();
                dt_cari.Dispose(); adapt_cari.Dispose(); cmd_yeni.Dispose(); cmd_del_yer.Dispose(); cmd_add_yer.Dispose(); tr.Dispose(); conn.Close();
            }
            catch (Exception ex)
            {
                dt_cari.Dispose(); adapt_cari.Dispose(); cmd_yeni.Dispose(); cmd_del_yer.Dispose(); cmd_add_yer.Dispose(); tr.Dispose(); conn.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            sorguta();
            // Here the counter is raised after sorguta, outside the try. The catch block returns
            // earlier, so a failed save never reaches this line.
            Guncelle.acikhesaptakvim++;guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;
            // Rebuilds the type list from yer so that a name just inserted appears in it. The
            // açıkhesap text comes first, then distinct non-empty adi values with tur "t", in
            // sorted order.
            if (comboBoxtak_tur.Text != Zalsatia.dil.Get("Standart", "açıkhesap"))
            {
                // The typed text is saved before Items.Clear and written back after the reload, so
                // the field still shows the type just used.
                string comboBoxtak_tur_text = comboBoxtak_tur.Text;
                comboBoxtak_tur.Items.Clear();
                comboBoxtak_tur.Items.Add(Zalsatia.dil.Get("Standart", "açıkhesap"));
                SqlConnection conn_dovup = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn_dovup.Open(); DataTable dtf = new DataTable();
                SqlDataAdapter adaptf = new SqlDataAdapter("select distinct adi from yer where adi <> '' and tur='t' order by adi", conn_dovup);
                adaptf.Fill(dtf);
                for (int i = 0; i < dtf.Rows.Count; i++) { comboBoxtak_tur.Items.Add(dtf.Rows[i]["adi"].ToString()); }
                dtf.Dispose(); adaptf.Dispose(); conn_dovup.Close();
                comboBoxtak_tur.Text = comboBoxtak_tur_text;
            }
            if (comboBoxtak_acik.Text != "")
            {
                string comboBoxtak_acik_text = comboBoxtak_acik.Text;
                // Reloads the aciklama list from hareket, limited to islem 10 or 11, the only
                // values the insert writes. The skin is then removed from groupBoxtak and applied
                // again, and the saved text is restored last.
                Zalsatia.collectionYukleSartli(comboBoxtak_acik, "hareket", "aciklama", "(islem = 10 or islem = 11)");
                MdiForm.skinFramework.RemoveWindow(groupBoxtak.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxtak.Handle.ToInt32());
                comboBoxtak_acik.Text = comboBoxtak_acik_text;
            }
            Cursor.Current = Cursors.Default;
            // The success message only appears once the data has been committed and both lists
            // reloaded.
            MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        void c1FlexGridtat1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Uses the same key, "c_c_t_carikarttak", that the MouseEnter handler passes to
            // gridsutunolcuoku.
            Zalsatia.gridsutunolcuyaz(c1FlexGridtat1, "c_c_t_carikarttak");
        }
        void c1FlexGridtat1_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges the summary grid while keeping its bottom-right corner fixed. With the
            // MouseLeave layout, the left edge 610 plus width 128 gives a right edge of 738, and
            // 468 plus 270 here also gives 738. Likewise, Height-378 plus 115 and Height-473 plus
            // 210 both put the bottom at Height-263, so the grid grows up and to the left.
            c1FlexGridtat1.BringToFront();
            c1FlexGridtat1.Width = 270;
            c1FlexGridtat1.Height = 210;
            c1FlexGridtat1.Left = 468;
            c1FlexGridtat1.Top = this.Height - 473;
            // In C1FlexGrid, a MaxSize of 0 removes the row height cap that MouseLeave sets back
            // to 15.
            c1FlexGridtat1.Rows.MaxSize = 0;
            c1FlexGridtat1.Cols["toplam"].Width = 110;
            c1FlexGridtat1.Cols["tutar"].Width = 100;
            c1FlexGridtat1.Cols["pt"].Width = 15;
            c1FlexGridtat1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            c1FlexGridtat1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Row 0 is the header, so the cell style is applied to rows 1 through Count-1, and
            // only when at least one data row exists. This handler uses punto9 and an 8-point
            // header font; MouseLeave uses punto5 and 5 points.
            if (c1FlexGridtat1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridtat1.GetCellRange(1, 0, c1FlexGridtat1.Rows.Count - 1, c1FlexGridtat1.Cols.Count - 1); cr.Style = c1FlexGridtat1.Styles["punto9"];
            }
            // Called last, after the hard-coded widths above, with the key that
            // c1FlexGridtat1_AfterResizeColumn writes under.
            Zalsatia.gridsutunolcuoku(c1FlexGridtat1, "c_c_t_carikarttak");
        }
        void c1FlexGridtat1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the compact layout with fixed column widths. Unlike MouseEnter, it makes no
            // gridsutunolcuoku call, so the widths set here stay in effect.
            c1FlexGridtat1.Width = 128;
            c1FlexGridtat1.Height = 115;
            c1FlexGridtat1.Left = 610;
            c1FlexGridtat1.Top = this.Height - 378;
            c1FlexGridtat1.Rows.MaxSize = 15;
            c1FlexGridtat1.Cols["toplam"].Width = 50;
            c1FlexGridtat1.Cols["tutar"].Width = 50;
            c1FlexGridtat1.Cols["pt"].Width = 15;
            c1FlexGridtat1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5f);
            c1FlexGridtat1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridtat1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridtat1.GetCellRange(1, 0, c1FlexGridtat1.Rows.Count - 1, c1FlexGridtat1.Cols.Count - 1); cr.Style = c1FlexGridtat1.Styles["punto5"];
            }
        }
        /// <summary>
        /// Closes the product search panel if it is open, reloads through sorguta, then swaps
        /// groupBox4 for groupBox7, the reverse of buttonta_menudencik_Click.
        /// </summary>
        void button_takvim_Click(object sender, EventArgs e) { if (groupBox_urunara.Visible) urunaraKapat(); sorguta(); groupBox4.Visible = false; groupBox7.Visible = true; }
    }
}
