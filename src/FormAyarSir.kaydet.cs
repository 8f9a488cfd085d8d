/*
 * Manages the list of companies: each one has a row in the klasorler table of the shared tt_base0
 * database and its own database file ttd_<code>.mdf in the data folder, both on the LocalDB
 * instance named by Zalsatia.instanceName. Adding a company checks the code against klasorler and
 * the server's file list, inserts the row, creates and scripts the database, then seeds one kasa
 * row per currency inside it. Editing runs the same checks but leaves out the edited row. When the
 * code changes, editing takes the database offline, moves and re-registers its files, renames it,
 * and rewrites klasorler and yetkiler2. Deleting drops the database and then removes its rows. The
 * grid's current row (c1FlexGrid1.Row) is the record being edited or deleted, and the text boxes
 * hold the values to be saved.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        /// <summary>
        /// Doubles every closing bracket so the value can sit inside a [ ] quoted T-SQL identifier.
        /// For example, "a]b" becomes "a]]b", so "[ttd_a]]b]" names the database ttd_a]b. A null
        /// argument throws.
        /// </summary>
        private static string koseliKacis(string deger)
        {
            return deger.Replace("]", "]]");
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' string literal, as in the
        /// FILENAME clauses and the AttachDbFilename value. For example, "a'b" becomes "a''b".
        /// </summary>
        private static string tirnakKacis(string deger)
        {
            return deger.Replace("'", "''");
        }
        // Two codes or file names that differ only in letter case are one to the file system and
        // the server (i and I) and to the Turkish_CI_AS registry columns (i and İ, ı and I).
        private static bool ayniAd(string deger1, string deger2)
        {
            // Tries an ordinal case-insensitive match first, then compares the tr-TR upper-case
            // forms. For example, "kasi" and "KASİ" fail the first test because İ is not I, but
            // under tr-TR "kasi" upper-cases to "KASİ", so the two strings are treated as the
            // same.
            return string.Equals(deger1, deger2, StringComparison.OrdinalIgnoreCase) || deger1.ToUpper(new CultureInfo("tr-TR")) == deger2.ToUpper(new CultureInfo("tr-TR"));
        }
        // Takes back a new company whose creation failed at step adim (1: its klasorler row is
        // written, 2: its database exists too), on the closed tt_base0 connection. The pool is
        // cleared first, because the failed script may have left the pooled connection in the new
        // database, which DROP DATABASE needs free.
        private void yeniSirketiGeriAl(SqlConnection baglanti, int adim)
        {
            // A step of 0 means the insert itself failed, so nothing was written and there is
            // nothing to undo.
            if (adim == 0) return;
            // Any error during the take-back is swallowed, so the caller still shows the error
            // from the original failure.
            try
            {
                // The caller closed the connection before this call, so it is reopened here on a
                // fresh pool.
                SqlConnection.ClearPool(baglanti); baglanti.Open();
                SqlCommand komut = new SqlCommand("delete from klasorler where dosyaadi=@dosyaadi", baglanti);
                // Matches on the same file name the insert wrote, built from the current
                // textBox_kodu text. The text box therefore must still hold the code being added,
                // which holds because the call comes straight from the catch block.
                komut.Parameters.AddWithValue("@dosyaadi", "ttd_" + textBox_kodu.Text + ".mdf");
                komut.ExecuteNonQuery();
                // The DROP text is set in every case but runs only when the step is 2, meaning
                // CREATE DATABASE had succeeded.
                komut.CommandText = "DROP DATABASE [ttd_" + koseliKacis(textBox_kodu.Text) + "]";
                if (adim > 1) komut.ExecuteNonQuery();
                komut.Dispose();
            }
            catch (Exception) { }
            // Runs whether or not the cleanup succeeded, so the connection is always left closed.
            baglanti.Close();
        }
        /// <summary>
        /// Switches the panel into edit mode for the grid's current row: it shows the save-and-exit
        /// button instead of the add button and copies the row's fields into the text boxes.
        /// button_kaydetcik_Click later reads id, kod and dosyaadi from the same grid row, so the
        /// selection must not move while editing.
        /// </summary>
        private void button_secduzenle_Click(object sender, EventArgs e)
        {
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;
            button_devret.Visible = false;
            textBox_kodu.Text = c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString();
            textBox_adi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            textBox_antet1.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir1"].ToString();
            textBox_antet2.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir2"].ToString();
            textBox_antet3.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir3"].ToString();
            textBox_antetr.Text = c1FlexGrid1[c1FlexGrid1.Row, "resim"].ToString();
            // The old image is cleared first, so a row without a resim path does not keep showing
            // the previous company's picture.
            pictureBox1.Image = null;
            if (textBox_antetr.Text != "") pictureBox1.ImageLocation = textBox_antetr.Text;
            fotoKaldirButonDurum();
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            textBox_kodu.Focus();
        }
        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            // Only the chosen file's full path is kept, not a copy; that path is what later goes
            // into the resim column. Cancelling leaves the text box and picture unchanged.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            DialogResult dr = dialog.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                textBox_antetr.Text = dialog.FileName;
                pictureBox1.ImageLocation = textBox_antetr.Text;
                fotoKaldirButonDurum();
            }
        }
        private void button_fotokal_Click(object sender, EventArgs e)
        {
            // No is the default button, and only Yes clears the stored path and the shown picture.
            DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                textBox_antetr.Text = "";
                pictureBox1.Image = null;
            }
            fotoKaldirButonDurum();
        }
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // The code is checked before the name, and each check puts focus on the empty field.
            // The test is exact equality with an empty string.
            if (textBox_kodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kodu.Focus();
            }
            else if (textBox_adi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_adi.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens the shared registry database by attaching tt_base0.mdf from the data
                // folder under the application directory.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                // Reads every klasorler row. A clash is reported if the new code matches any
                // existing kod, or if its file name matches any dosyaadi, using ayniAd. For
                // example, the code "abc" gives the file name "ttd_abc.mdf".
                DataTable tablo = new DataTable(); SqlDataAdapter adtr = new SqlDataAdapter("select kod,dosyaadi from klasorler", baglanti); adtr.Fill(tablo);
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    if (ayniAd(textBox_kodu.Text, tablo.Rows[i]["kod"].ToString()) ||
                        ayniAd("ttd_" + textBox_kodu.Text + ".mdf", tablo.Rows[i]["dosyaadi"].ToString()))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kodu.Focus();
                        return;
                    }
                }
                // sys.master_files lists the files of every database on the instance. This also
                // catches a ttd_ file that belongs to a database with no klasorler row.
                tablo = new DataTable(); adtr = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files", baglanti); adtr.Fill(tablo);//serverlarin dosya adlarini alir
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    // The text after the last backslash is the bare file name:
                    // "C:\x\data\ttd_abc.mdf" gives "ttd_abc.mdf". With no backslash, LastIndexOf
                    // returns -1 and the whole string is used.
                    if (ayniAd("ttd_" + textBox_kodu.Text + ".mdf", tablo.Rows[i]["physical_name"].ToString().Substring(tablo.Rows[i]["physical_name"].ToString().LastIndexOf('\\') + 1)))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kodu.Focus();
                        return;
                    }
                }
                tablo.Dispose(); adtr.Dispose();
                SqlCommand komut = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();
                // Records progress for yeniSirketiGeriAl: 0 means nothing was written, 1 means the
                // klasorler row exists, and 2 means the database exists too.
                int adim = 0;
                try
                {
                    komut.Connection = baglanti;
                    // The klasorler row is inserted before the database is created. If CREATE
                    // DATABASE or the schema script fails, the catch block takes back the row and
                    // the database made so far.
                    komut.CommandText = "insert into klasorler (kod,adi,satir1,satir2,satir3,resim,dosyaadi) values(@kod,@adi,@satir1,@satir2,@satir3,@resim,@dosyaadi)";
                    komut.Parameters.AddWithValue("@kod", textBox_kodu.Text);
                    komut.Parameters.AddWithValue("@adi", textBox_adi.Text);
                    komut.Parameters.AddWithValue("@satir1", textBox_antet1.Text);
                    komut.Parameters.AddWithValue("@satir2", textBox_antet2.Text);
                    komut.Parameters.AddWithValue("@satir3", textBox_antet3.Text);
                    komut.Parameters.AddWithValue("@resim", textBox_antetr.Text);
                    komut.Parameters.AddWithValue("@dosyaadi", "ttd_" + textBox_kodu.Text + ".mdf");
                    // The step is raised only after ExecuteNonQuery returns, so a failed insert
                    // leaves it at 0.
                    komut.ExecuteNonQuery(); komut.Dispose(); adim = 1;
                    komut2.Connection = baglanti;
                    // Names both the database and its primary logical file ttd_<code>.
                    // button_kaydetcik_Click relies on this when it derives the logical name from
                    // dosyaadi. The Turkish_CI_AS collation matches the comparison ayniAd uses.
                    komut2.CommandText = "CREATE DATABASE [ttd_" + koseliKacis(textBox_kodu.Text) + "] ON PRIMARY (NAME = [ttd_" + koseliKacis(textBox_kodu.Text) + "], FILENAME = '" + tirnakKacis(Application.StartupPath + "\\data\\ttd_" + textBox_kodu.Text + ".mdf") + "') COLLATE Turkish_CI_AS;";
                    komut2.ExecuteNonQuery(); adim = 2;
                    // Runs the script returned by Zalsatia.sqlVeriTabaniOlustur for the new name
                    // on the same tt_base0 connection. If it fails, the step is still 2, so the
                    // take-back drops the new database.
                    komut2.CommandText = Zalsatia.sqlVeriTabaniOlustur("ttd_" + textBox_kodu.Text);
                    komut2.ExecuteNonQuery();
                    komut2.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    // Closed here because yeniSirketiGeriAl clears the pool and reopens the
                    // connection itself.
                    komut.Dispose(); baglanti.Close();
                    yeniSirketiGeriAl(baglanti, adim);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Second phase: a new connection attaches the new company's own file, so the kasa
                // rows go into that database, not into tt_base0.
                baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + tirnakKacis(Application.StartupPath + "\\data\\ttd_" + textBox_kodu.Text + ".mdf") + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                // Every kasa insert runs in one transaction, so either each currency gets its row
                // or none does. An empty currency list commits with no rows.
                SqlTransaction tran = baglanti.BeginTransaction(); SqlCommand komut3 = new SqlCommand();
                try
                {
                    komut3.Connection = baglanti;
                    // The parameters are declared once with fixed SQL types, and only their values
                    // change on each pass of the loop.
                    komut3.Parameters.Add("@kodno", SqlDbType.VarChar); komut3.Parameters.Add("@adi", SqlDbType.VarChar); komut3.Parameters.Add("@bakiye", SqlDbType.Decimal); komut3.Parameters.Add("@pt", SqlDbType.VarChar); komut3.Parameters.Add("@bilgi1", SqlDbType.VarChar); komut3.Parameters.Add("@bilgi2", SqlDbType.VarChar); komut3.Parameters.Add("@aktif", SqlDbType.TinyInt);
                    for (int i = 0; i < Zalsatia.paraBirimleriList.Count; i++)
                    {
                        komut3.CommandText = "insert into kasa (kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif) values(@kodno,@adi,@bakiye,@pt,@bilgi1,@bilgi2,@aktif)";
                        // kodno and adi are the currency code, a space and the localized
                        // "kasayazi" text. For example, with code "TL" and text "K", both become
                        // "TL K".
                        komut3.Parameters["@kodno"].Value = Zalsatia.paraBirimleriList[i].kod + " " + Zalsatia.dil.Get("Standart", "kasayazi");
                        komut3.Parameters["@adi"].Value = Zalsatia.paraBirimleriList[i].kod + " " + Zalsatia.dil.Get("Standart", "kasayazi");
                        komut3.Parameters["@bakiye"].Value = 0;
                        komut3.Parameters["@pt"].Value = Zalsatia.paraBirimleriList[i].kod;
                        komut3.Parameters["@bilgi1"].Value = "";
                        komut3.Parameters["@bilgi2"].Value = "";
                        komut3.Parameters["@aktif"].Value = 1;
                        // The command must carry the transaction, because SqlCommand refuses to
                        // run on a connection that has a pending transaction the command is not
                        // enlisted in.
                        komut3.Transaction = tran;
                        komut3.ExecuteNonQuery();
                    }
                    tran.Commit(); komut3.Dispose(); tran.Dispose(); baglanti.Close();
                }
                catch (Exception hata)
                {
                    // Disposing an uncommitted SqlTransaction rolls it back. The company row and
                    // the database from the first phase are kept, so the counter is still raised
                    // and the grid is reloaded.
                    komut3.Dispose(); tran.Dispose(); baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Guncelle.sirket++;
                    sorgu();
                    return;
                }
                // On success, the counter is raised, a confirmation is shown, the grid is reloaded
                // and the edit panel is left through its exit handler.
                Guncelle.sirket++;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                sorgu();
                button_menudencik_Click(sender, e);
            }
        }
        private void textBox_kodu_Leave(object sender, EventArgs e)
        {
            // Removes the characters Windows forbids in file names, because the code becomes part
            // of ttd_<code>.mdf, and then trims spaces. For example, " a/b: " becomes "ab".
            textBox_kodu.Text = textBox_kodu.Text.Replace("/", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("\\", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("*", ""); textBox_kodu.Text = textBox_kodu.Text.Replace(":", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("?", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("\"", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("<", ""); textBox_kodu.Text = textBox_kodu.Text.Replace(">", ""); textBox_kodu.Text = textBox_kodu.Text.Replace("|", "");
            textBox_kodu.Text = textBox_kodu.Text.Trim();
        }
        private void button_secsil_Click(object sender, EventArgs e)
        {
            // The company that is currently open, Zalsatia.sirketklasorkodu, cannot be deleted.
            // The comparison is exact and case-sensitive.
            if (Zalsatia.sirketklasorkodu == c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString())
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // No is the default, and answering No leaves everything untouched.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                SqlCommand komut = new SqlCommand(); SqlCommand komut2 = new SqlCommand();
                SqlCommand komut3 = new SqlCommand();
                try
                {
                    komut3.Connection = baglanti;
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and rolls
                    // back their open work, so the DROP that follows is not blocked by them.
                    komut3.CommandText = "ALTER DATABASE [ttd_" + koseliKacis(c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString()) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                    komut3.ExecuteNonQuery();
                    komut3.CommandText = "DROP DATABASE [ttd_" + koseliKacis(c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString()) + "]";
                    komut3.ExecuteNonQuery();
                    // The klasorler row and the company's yetkiler2 rows are removed only after
                    // the drop has succeeded. If the drop throws, the catch block returns and the
                    // rows stay.
                    komut.Connection = baglanti; komut.CommandText = "delete from klasorler where kod=@kod"; komut.Parameters.AddWithValue("@kod", c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString()); komut.ExecuteNonQuery();
                    komut2.Connection = baglanti; komut2.CommandText = "delete from yetkiler2 where sirket=@sirket"; komut2.Parameters.AddWithValue("@sirket", c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString()); komut2.ExecuteNonQuery();
                    komut.Dispose(); komut2.Dispose(); komut3.Dispose(); baglanti.Close();
                    // The counter is raised only on this success path; a failure skips it and also
                    // skips the grid reload.
                    Guncelle.sirket++;
                }
                catch (Exception hata)
                {
                    komut.Dispose(); komut2.Dispose();
                    komut3.Dispose(); baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
            }
        }
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            if (textBox_kodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kodu.Focus();
            }
            else if (textBox_adi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_adi.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                // id is read as well, so the row being edited can be skipped; otherwise its own
                // unchanged code would be reported as a clash.
                DataTable tablo = new DataTable(); SqlDataAdapter adtr = new SqlDataAdapter("select kod,dosyaadi,id from klasorler", baglanti); adtr.Fill(tablo);
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString() != tablo.Rows[i]["id"].ToString())
                    {
                        if (ayniAd(textBox_kodu.Text, tablo.Rows[i]["kod"].ToString()) ||
                            ayniAd("ttd_" + textBox_kodu.Text + ".mdf", tablo.Rows[i]["dosyaadi"].ToString()))
                        {
                            tablo.Dispose(); adtr.Dispose(); baglanti.Close();
                            MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_kodu.Focus();
                            return;
                        }
                    }
                }
                tablo.Dispose(); adtr.Dispose();
                tablo = new DataTable(); adtr = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files", baglanti); adtr.Fill(tablo);//serverlarin dosya adlarini alir
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    // Files whose bare name exactly equals the edited row's stored dosyaadi are
                    // skipped, so the company's own database file is not counted against it.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString() != tablo.Rows[i]["physical_name"].ToString().Substring(tablo.Rows[i]["physical_name"].ToString().LastIndexOf('\\') + 1))
                    {
                        if (ayniAd("ttd_" + textBox_kodu.Text + ".mdf", tablo.Rows[i]["physical_name"].ToString().Substring(tablo.Rows[i]["physical_name"].ToString().LastIndexOf('\\') + 1)))
                        {
                            tablo.Dispose(); adtr.Dispose(); baglanti.Close();
                            MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_kodu.Focus();
                            return;
                        }
                    }
                }
                tablo.Dispose(); adtr.Dispose();
                // Drops the last four characters (".mdf") to get the logical file name; for
                // example, "ttd_abc.mdf" gives "ttd_abc". This matches the NAME set when the
                // database was created.
                string dosyaadi = c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString().Substring(0, c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString().Length - 4);
                string dosyaadieski = "";
                string dosyalocationeski = "";
                string logdosyaadieski = "";
                string logdosyalocationeski = "";
                bool dosyayolnameac = false;
                // The rename path runs only when the code text differs from the grid's kod. The
                // comparison is exact, so a change in letter case alone also renames the files and
                // the database.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString() != textBox_kodu.Text)
                {
                    dosyayolnameac = true;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj76").Replace("...", Zalsatia.programadivy), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (dosyayolnameac)
                {
                    // Looks up the current logical name and physical path of the data file, then
                    // of the log file under the logical name with "_log" added. The move and the
                    // rollback both need these paths.
                    tablo = new DataTable(); adtr = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files where name=@name", baglanti); adtr.SelectCommand.Parameters.AddWithValue("@name", dosyaadi); adtr.Fill(tablo);//serverlarin dosya adlarini alir
                    dosyaadieski = tablo.Rows[0]["name"].ToString();
                    dosyalocationeski = tablo.Rows[0]["physical_name"].ToString();
                    tablo.Dispose(); adtr.Dispose();
                    tablo = new DataTable(); adtr = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files where name=@name", baglanti); adtr.SelectCommand.Parameters.AddWithValue("@name", dosyaadi + "_log"); adtr.Fill(tablo);//serverlarin dosya adlarini alir
                    logdosyaadieski = tablo.Rows[0]["name"].ToString();
                    logdosyalocationeski = tablo.Rows[0]["physical_name"].ToString();
                    tablo.Dispose(); adtr.Dispose();
                }
                if (dosyayolnameac)
                {
                    // The new file goes in the same folder as the old one. An existing file at
                    // that path stops the edit before anything is changed.
                    string yeniPath = Path.GetDirectoryName(dosyalocationeski) + "\\ttd_" + textBox_kodu.Text + ".mdf";
                    if (File.Exists(yeniPath))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kodu.Focus();
                        return;
                    }
                }
                SqlCommand komut = new SqlCommand(); SqlCommand komut2 = new SqlCommand();
                SqlCommand komut3 = new SqlCommand(); SqlCommand komut4 = new SqlCommand();
                string query = "";
                // These flags tell the catch block how far the rename got. cevrimdisi is true
                // while the database may be offline; mdfTasindi and ldfTasindi are true while a
                // file sits at its new path but the database still points at the old one.
                bool cevrimdisi = false, mdfTasindi = false, ldfTasindi = false;
                // Holds the old database name, ttd_<old code>, which the statements use until
                // MODIFY NAME runs.
                string database = "ttd_" + c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString();
                try
                {
                    if (dosyayolnameac)
                    {
                        query = "";
                        // The files can only be moved while the database is offline. cevrimdisi is
                        // set before the batch runs, so even a partly run batch makes the catch
                        // block try to bring it back online.
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE" + System.Environment.NewLine;
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] SET OFFLINE" + System.Environment.NewLine;
                        cevrimdisi = true;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        string yeniPath = Path.GetDirectoryName(dosyalocationeski) + "\\ttd_" + textBox_kodu.Text + ".mdf";
                        string yeniLogPath = Path.GetDirectoryName(logdosyalocationeski) + "\\ttd_" + textBox_kodu.Text + "_log.ldf";
                        // Moves the data file, then the log file, setting each flag right after
                        // its own move succeeds.
                        File.Move(dosyalocationeski, yeniPath); mdfTasindi = true;
                        File.Move(logdosyalocationeski, yeniLogPath); ldfTasindi = true;
                        query = "";
                        // MODIFY FILE points the catalog at the new paths; the change takes effect
                        // when the database comes back online.
                        query += "ALTER DATABASE  [" + koseliKacis(database) + "] MODIFY FILE (Name='" + tirnakKacis(dosyaadieski) + "', FILENAME='" + tirnakKacis(yeniPath) + "')" + System.Environment.NewLine;
                        query += "ALTER DATABASE  [" + koseliKacis(database) + "] MODIFY FILE (Name='" + tirnakKacis(dosyaadieski) + "_log', FILENAME='" + tirnakKacis(yeniLogPath) + "')" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        // The files and the catalog now agree, so the flags are cleared and a
                        // later failure does not move the files back.
                        mdfTasindi = false; ldfTasindi = false;
                        query = "";
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] SET ONLINE" + System.Environment.NewLine;
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] SET MULTI_USER" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        cevrimdisi = false;
                        query = "";
                        // Single-user mode is set again to get exclusive access for MODIFY NAME.
                        // From the next statement on, the database is addressed by its new name.
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        query = "";
                        query += "ALTER DATABASE [" + koseliKacis(database) + "] MODIFY NAME = [ttd_" + koseliKacis(textBox_kodu.Text) + "];" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        query = "";
                        query += "ALTER DATABASE [ttd_" + koseliKacis(textBox_kodu.Text) + "] SET MULTI_USER" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                        query = "";
                        // The logical file names are renamed to match the new code, so a later
                        // rename can find them again as dosyaadi without ".mdf" and the same name
                        // with "_log".
                        query += "ALTER DATABASE [ttd_" + koseliKacis(textBox_kodu.Text) + "] MODIFY FILE ( NAME = [" + koseliKacis(dosyaadieski) + "], NEWNAME = [ttd_" + koseliKacis(textBox_kodu.Text) + "] )" + System.Environment.NewLine;
                        query += "ALTER DATABASE [ttd_" + koseliKacis(textBox_kodu.Text) + "] MODIFY FILE ( NAME = [" + koseliKacis(dosyaadieski) + "_log], NEWNAME = [ttd_" + koseliKacis(textBox_kodu.Text) + "_log] )" + System.Environment.NewLine;
                        komut2.Connection = baglanti; komut2.CommandText = query; komut2.ExecuteNonQuery();
                    }
                    komut3.Connection = baglanti;
                    // The dosyaadi column is written only when the files were renamed.
                    if (dosyayolnameac) komut3.CommandText = "update klasorler set kod=@kod, adi=@adi, satir1=@satir1, satir2=@satir2, satir3=@satir3, resim=@resim, dosyaadi=@dosyaadi where id=@id";
                    else komut3.CommandText = "update klasorler set kod=@kod, adi=@adi, satir1=@satir1, satir2=@satir2, satir3=@satir3, resim=@resim where id=@id";
                    komut3.Parameters.AddWithValue("@kod", textBox_kodu.Text);
                    komut3.Parameters.AddWithValue("@adi", textBox_adi.Text);
                    komut3.Parameters.AddWithValue("@satir1", textBox_antet1.Text);
                    komut3.Parameters.AddWithValue("@satir2", textBox_antet2.Text);
                    komut3.Parameters.AddWithValue("@satir3", textBox_antet3.Text);
                    komut3.Parameters.AddWithValue("@resim", textBox_antetr.Text);
                    if (dosyayolnameac) komut3.Parameters.AddWithValue("@dosyaadi", "ttd_" + textBox_kodu.Text + ".mdf");
                    komut3.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    komut3.ExecuteNonQuery();
                    if (dosyayolnameac)
                    {
                        // Permission rows are keyed by company code, so they are moved from the
                        // old code to the new one.
                        komut4.Connection = baglanti; komut4.CommandText = "update yetkiler2 set sirket=@sirket where sirket=@eskisirket";
                        komut4.Parameters.AddWithValue("@sirket", textBox_kodu.Text);
                        komut4.Parameters.AddWithValue("@eskisirket", c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString());
                        komut4.ExecuteNonQuery();
                    }
                    komut.Dispose(); komut2.Dispose(); komut3.Dispose(); komut4.Dispose(); baglanti.Close();
                    Guncelle.sirket++;
                    // If the edited company is the one that is open, the global company state is
                    // updated. The MDI window title is rebuilt from the program name, company
                    // name, user, short date and the current culture's day name.
                    if (Zalsatia.sirketklasorkodu == c1FlexGrid1[c1FlexGrid1.Row, "kod"].ToString())
                    {
                        Zalsatia.sirketklasorkodu = textBox_kodu.Text;
                        Zalsatia.sirketklasoradi = textBox_adi.Text;
                        Zalsatia.antet_satir1 = textBox_antet1.Text;
                        Zalsatia.antet_satir2 = textBox_antet2.Text;
                        Zalsatia.antet_satir3 = textBox_antet3.Text;
                        Zalsatia.antet_resim = textBox_antetr.Text;
                        if (dosyayolnameac) Zalsatia.sirketdosyaadi = "ttd_" + textBox_kodu.Text + ".mdf";
                        MdiForm mdiform = (MdiForm)Application.OpenForms["MdiForm"];
                        mdiform.Text = Zalsatia.programadi + "  -  " + Zalsatia.sirketklasoradi + "  -  " + Zalsatia.kullanici + "  -  " + DateTime.Now.ToShortDateString() + "  -  " + CultureInfo.CurrentCulture.DateTimeFormat.DayNames[(int)DateTime.Now.DayOfWeek];
                    }
                }
                catch (Exception hata)
                {
                    // Undo runs only if the offline stage was reached. Files are moved back in
                    // reverse order (log first), and then the old database is brought back online.
                    // Errors during undo are swallowed. A failure after SET ONLINE has cleared
                    // cevrimdisi only reports the error.
                    if (cevrimdisi)
                    {
                        try
                        {
                            if (ldfTasindi) File.Move(Path.GetDirectoryName(logdosyalocationeski) + "\\ttd_" + textBox_kodu.Text + "_log.ldf", logdosyalocationeski);
                            if (mdfTasindi) File.Move(Path.GetDirectoryName(dosyalocationeski) + "\\ttd_" + textBox_kodu.Text + ".mdf", dosyalocationeski);
                            // komut2 already has its connection from the rename steps, so only the
                            // text is set.
                            komut2.CommandText = "ALTER DATABASE [" + koseliKacis(database) + "] SET ONLINE" + System.Environment.NewLine + "ALTER DATABASE [" + koseliKacis(database) + "] SET MULTI_USER" + System.Environment.NewLine;
                            komut2.ExecuteNonQuery();
                        }
                        catch (Exception) { }
                    }
                    komut.Dispose(); komut2.Dispose(); komut3.Dispose(); komut4.Dispose(); baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // On success, the grid is reloaded and the edit panel is left.
                Cursor.Current = Cursors.Default;
                sorgu();
                button_menudencik_Click(sender, e);
            }
        }
        private void button_secasstdenaktar_Click(object sender, EventArgs e)
        {
            // Fills both yes/no lists with literal "Evet" and "Hayır" items; the first defaults to
            // "Hayır" and the second to "Evet".
            comboBox_asstaktaruag.Items.Clear(); comboBox_asstaktaruag.Items.Add("Evet"); comboBox_asstaktaruag.Items.Add("Hayır"); comboBox_asstaktaruag.Text = "Hayır";
            comboBox_asstaktarcag.Items.Clear(); comboBox_asstaktarcag.Items.Add("Evet"); comboBox_asstaktarcag.Items.Add("Hayır"); comboBox_asstaktarcag.Text = "Evet";
            label_asstaktarbilgi.Text = ""; label_asstaktarbilgi2.Text = "";
            // The main group is disabled while the transfer panel is shown on top of it.
            // button_asstaktarmenudencik_Click reverses both.
            groupBox1.Enabled = false; groupBox_asstaktar.Visible = true; groupBox_asstaktar.BringToFront();
        }
        private void button_asstaktarmenudencik_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = true; groupBox_asstaktar.Visible = false;
        }
        private void button_asstaktaryolsec_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Mdb Dosyası |*.mdb";
            // The chosen path is copied whatever the dialog result. On cancel, FileName is empty,
            // so the box is cleared.
            dialog.ShowDialog(); textBox_asstaktaryol.Text = dialog.FileName;
        }
    }
}
