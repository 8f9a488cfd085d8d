/*
 * Saves an edited quote to the local database as one unit of work. teklifKontrol validates the
 * closing panel and fills secilencariid and secilencaript. teklifBaslikParametreleri reads those
 * fields, so it must run after the check. Inside one transaction the siptek header is updated,
 * every siptekdetay line of duzenlenecekId is deleted, and teklifSatirlariniYaz re-inserts the
 * grid rows. An optional log entry follows, then the commit. kurdt, the form's rate table, feeds
 * both the header parameters and the static Zalsatia rate fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// Saves the changes to the quote being edited (duzenlenecekId) in one transaction: the
        /// header is updated in place, keeping its type, status and number, and its lines are
        /// replaced by the grid's. The form closes after a successful commit.
        /// </summary>
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            // The connection attaches the company database file from the data folder under the
            // startup path to the named LocalDB instance.
            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            // Must come before teklifBaslikParametreleri, which puts secilencariid into @yerid and
            // compares against secilencaript. On failure the connection is closed and nothing is
            // written.
            if (!teklifKontrol(baglan1))
            {
                baglan1.Close();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The update, the delete, the line inserts and the log all use tran1. If any of them
            // throws, tran1 is disposed without a commit, so the header and its old lines stay as
            // they were.
            SqlTransaction tran1 = baglan1.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            try
            {
                komut1.Connection = baglan1;
                komut1.Transaction = tran1;
                komut1.CommandText = "update siptek set tarih=@tarih,saat=@saat,yer=@yer,yerkod=@yerkod,yeradi=@yeradi,yerid=@yerid,aciklama=@aciklama,aciklama2=@aciklama2,gectarih=@gectarih,kur=@kur,kurislem=@kurislem,tutar=@tutar,pt=@pt,faiskonto=@faiskonto,yuvarlama=@yuvarlama,kur1=@kur1,kur2=@kur2,kur3=@kur3,kadi=@kadi where id=@id";
                // Adds every placeholder of the update except @id, which is added next. A
                // placeholder added to the SQL must also be added in the helper.
                teklifBaslikParametreleri(komut1);
                komut1.Parameters.AddWithValue("@id", duzenlenecekId);
                komut1.ExecuteNonQuery();

                komut2.Connection = baglan1;
                komut2.Transaction = tran1;
                // Deleting before re-inserting leaves the quote's lines equal to the grid rows.
                // Grid rows the user removed do not survive the save.
                komut2.CommandText = "delete from siptekdetay where anaislemid=@anaislemid";
                komut2.Parameters.AddWithValue("@anaislemid", duzenlenecekId);
                komut2.ExecuteNonQuery();

                teklifSatirlariniYaz(baglan1, tran1, duzenlenecekId);

                // The log write receives tran1, so it is committed or rolled back together with
                // the quote.
                if (Ayar.logkaydet)
                {
                    Zalsatia.logKaydet(baglan1, tran1, "td", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                }
                tran1.Commit();
                // The success path disposes its own objects. The catch block repeats the disposal
                // because an exception skips this line.
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
                // Shows the localized messages plus the exception text. The form stays open with
                // its grid intact, so the user can retry.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The counter is raised only after a successful commit.
            Guncelle.teklif++;
            kurdt.Rows.Clear();
            Cursor.Current = Cursors.Default;
            kendiniKapat();
        }

        #region TEKLIF KAYDET YARDIMCILARI

        /// <summary>
        /// Checks the closing panel before a save: the account code must be given and belong to
        /// an active account, and the final total may not be negative. Sets secilencariid and
        /// secilencaript from the account.
        /// </summary>
        private bool teklifKontrol(SqlConnection baglan1)
        {
            // An empty code is rejected before any query runs, and focus returns to the code box.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            DataTable dt_cari = new DataTable();
            // Only rows with aktif = 1 are read, so a passive account is reported the same way as
            // an unknown code.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglan1);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);
            da_cari.Dispose();
            if (dt_cari.Rows.Count == 0)
            {
                dt_cari.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            // A zero total passes. Only a value below zero, after the text goes through
            // gruplandirmayiKaldir and decimalZorla, blocks the save.
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                dt_cari.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // If several active accounts share the code, the first returned row decides the id and
            // currency.
            secilencariid = Convert.ToInt32(dt_cari.Rows[0]["id"].ToString());
            secilencaript = dt_cari.Rows[0]["pt"].ToString();
            dt_cari.Dispose();
            return true;
        }

        /// <summary>
        /// Header values shared by every siptek write of this form (all but tur and durum).
        /// </summary>
        private void teklifBaslikParametreleri(SqlCommand komut1)
        {
            // Formatting to a short date string and parsing it back drops the time part. For
            // example, a picker value of 15:30 on some day becomes midnight of that day.
            komut1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
            // saat is the current clock time, not a value from the form. The short time string
            // drops the seconds.
            komut1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
            komut1.Parameters.AddWithValue("@yer", "m");
            komut1.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
            komut1.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
            komut1.Parameters.AddWithValue("@yerid", secilencariid);
            komut1.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
            komut1.Parameters.AddWithValue("@aciklama2", comboBox_ac2.Text);
            // When checkBox1 is cleared, gectarih is stored as NULL instead of the picker's date.
            if (checkBox1.Checked) komut1.Parameters.AddWithValue("@gectarih", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
            else komut1.Parameters.AddWithValue("@gectarih", DBNull.Value);
            // A rate is stored only when the quote currency differs from the account's.
            if (comboBoxtpt.Text != secilencaript)
            {
                // The lookup key is the quote currency followed by the account currency, e.g.
                // "USD" + "TRY" gives "USDTRY". The call must come before kurDegeri2 and
                // kurIsareti2 are read, because those static fields are read right after it.
                Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                komut1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                komut1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
            }
            else
            {
                komut1.Parameters.AddWithValue("@kur", DBNull.Value);
                komut1.Parameters.AddWithValue("@kurislem", "");
            }
            // Stores the final total shown in textBox_sogeto, the same text teklifKontrol already
            // checked for a negative value.
            komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
            komut1.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
            // A zero document-level discount is stored as NULL rather than 0.
            if (faturaaltiskontoTutar != 0) komut1.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
            else komut1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
            // The rounding amount follows the same rule: zero after parsing is stored as NULL, and
            // any other value as a decimal.
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0) komut1.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
            else komut1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
            // Fills the static kur1, kur2 and kur3 fields from kurdt. It must run before the three
            // reads below.
            Zalsatia.kurlariDegiskenlereYukle2(kurdt);
            komut1.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
            komut1.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
            komut1.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
            komut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
        }

        /// <summary>
        /// Writes every grid line as a siptekdetay row (islem 3, sale side) of quote anaislemid.
        /// </summary>
        private void teklifSatirlariniYaz(SqlConnection baglan1, SqlTransaction tran1, int anaislemid)
        {
            // One command is reused for all rows. Parameters are created once with fixed SQL
            // types, and only their values change per row.
            SqlCommand komut3 = new SqlCommand();
            komut3.Connection = baglan1;
            komut3.Transaction = tran1;
            komut3.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,sf,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@sf,@anaislemid)";
            komut3.Parameters.Add("@islem", SqlDbType.Int);
            komut3.Parameters.Add("@tarih", SqlDbType.Date);
            komut3.Parameters.Add("@urunid", SqlDbType.Int);
            komut3.Parameters.Add("@depoid", SqlDbType.Int);
            komut3.Parameters.Add("@miktar", SqlDbType.Decimal);
            komut3.Parameters.Add("@iskonto", SqlDbType.VarChar);
            komut3.Parameters.Add("@otv", SqlDbType.Decimal);
            komut3.Parameters.Add("@oiv", SqlDbType.Decimal);
            komut3.Parameters.Add("@kdv", SqlDbType.Decimal);
            komut3.Parameters.Add("@tevkifat", SqlDbType.VarChar);
            komut3.Parameters.Add("@aciklama", SqlDbType.VarChar);
            komut3.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
            komut3.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
            komut3.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
            komut3.Parameters.Add("@pt", SqlDbType.VarChar);
            komut3.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
            komut3.Parameters.Add("@hesapyontem", SqlDbType.Int);
            komut3.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
            komut3.Parameters.Add("@kurpt", SqlDbType.VarChar);
            komut3.Parameters.Add("@kur", SqlDbType.Decimal);
            komut3.Parameters.Add("@sf", SqlDbType.VarChar);
            komut3.Parameters.Add("@anaislemid", SqlDbType.Int);
            // Starts at row 1, so row 0, the grid's header row, is skipped. An empty grid inserts
            // nothing and saves the quote without lines.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                komut3.Parameters["@islem"].Value = 3;
                komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[r, "urunid"].ToString());
                komut3.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[r, "depoid"].ToString());
                komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                // An empty discount cell is stored as NULL. A non-empty one is kept as text,
                // because @iskonto is VarChar.
                if (Convert.ToString(c1FlexGrid1[r, "iskonto"]) != "") komut3.Parameters["@iskonto"].Value = c1FlexGrid1[r, "iskonto"].ToString();
                else komut3.Parameters["@iskonto"].Value = DBNull.Value;
                // ÖTV and ÖİV follow the same pattern: an empty cell becomes NULL, anything else
                // must parse as a decimal. KDV, by contrast, is always parsed.
                if (Convert.ToString(c1FlexGrid1[r, "otv"]) != "") komut3.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "otv"].ToString());
                else komut3.Parameters["@otv"].Value = DBNull.Value;
                if (Convert.ToString(c1FlexGrid1[r, "oiv"]) != "") komut3.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "oiv"].ToString());
                else komut3.Parameters["@oiv"].Value = DBNull.Value;
                komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                // The localized "no withholding" text is stored as "n".
                if (Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == Zalsatia.dil.Get("Standart", "tevkifatyok") || Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == "") komut3.Parameters["@tevkifat"].Value = "n";
                else komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[r, "tevkifat"].ToString();
                komut3.Parameters["@aciklama"].Value = Convert.ToString(c1FlexGrid1[r, "aciklama"]);
                komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[r, "birimfiyat"].ToString());
                // The net unit price is the line total divided by the quantity, rounded away from
                // zero to Ayar.paraOndalikBasamak places. For example, 100 / 3 at 2 places gives
                // 33.33, and 10.005 gives 10.01. A zero quantity throws, and the whole save rolls
                // back.
                komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString());
                komut3.Parameters["@pt"].Value = c1FlexGrid1[r, "pt"].ToString();
                komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[r, "hesapyontem"].ToString());
                // The foreign-currency trio is written only when kurpt is filled. Otherwise
                // kurfiyat, kurpt and kur are all stored as NULL.
                if (Convert.ToString(c1FlexGrid1[r, "kurpt"]) != "")
                {
                    komut3.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kurfiyat"].ToString());
                    komut3.Parameters["@kurpt"].Value = c1FlexGrid1[r, "kurpt"].ToString();
                    komut3.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kur"].ToString());
                }
                else
                {
                    komut3.Parameters["@kurfiyat"].Value = DBNull.Value;
                    komut3.Parameters["@kurpt"].Value = DBNull.Value;
                    komut3.Parameters["@kur"].Value = DBNull.Value;
                }
                // Convert.ToString turns a null cell into an empty string, not NULL.
                komut3.Parameters["@sf"].Value = Convert.ToString(c1FlexGrid1[r, "sf"]);
                komut3.Parameters["@anaislemid"].Value = anaislemid;
                // An exception on any row propagates to the caller's catch. The rollback there
                // also removes the rows already inserted by earlier iterations.
                komut3.ExecuteNonQuery();
            }
            komut3.Dispose();
        }

        #endregion
    }
}
