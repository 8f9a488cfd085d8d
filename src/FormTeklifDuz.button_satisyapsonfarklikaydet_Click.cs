/*
 * Saves the form's current document as a new record. It first checks that the account code is
 * filled in and belongs to an active row in cariler, and that the total is not negative. In one
 * transaction it then inserts a header row into siptek, reads back that row's identity value, and
 * inserts one siptekdetay row per grid row linked to it through anaislemid. It can also write a
 * log entry, then commits. The handler sets the form fields secilencariid and secilencaript, reads
 * and then clears kurdt, and on success increments Guncelle.teklif and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        private void button_satisyapsonfarklikaydet_Click(object sender, EventArgs e)
        {
            // An empty account code is rejected before any connection is opened, so this early
            // return has nothing to release.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"),
                    Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }

            // The connection targets a LocalDB instance and attaches the company database file
            // from the data folder under the start-up path. Once opened, it must be closed on
            // every return path below.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtL = new DataTable();
            // Only active accounts (aktif = 1) match. If several rows share the code, only the
            // first row (Rows[0]) is used.
            SqlDataAdapter sdaL = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            sdaL.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            sdaL.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            sdaL.Fill(dtL);
            // These early exits come before the try block, so each one releases the table, the
            // adapter and the connection itself.
            if (dtL.Rows.Count == 0)
            {
                dtL.Dispose();
                sdaL.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"),
                    Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }

            // The total is parsed after gruplandirmayiKaldir strips digit grouping.
            // Convert.ToDecimal throws on unparseable text, and this call sits outside the try
            // block.
            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                dtL.Dispose();
                sdaL.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"),
                    Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Keeps the account's id and pt in form fields. pt is compared below with the pt
            // chosen in comboBoxtpt.
            secilencariid = Convert.ToInt32(dtL.Rows[0]["id"].ToString());
            secilencaript = dtL.Rows[0]["pt"].ToString();

            // The header insert, the detail inserts and the log entry all share this transaction,
            // so they are committed together or not at all.
            SqlTransaction transaction = baglanti.BeginTransaction();

            SqlCommand komut = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();

            try
            {
                komut.Connection = baglanti;
                komut.CommandText = "insert into siptek (tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@tur,@durum,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@aciklama2,@gectarih,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                // tur "t", durum 4 and yer "m" are fixed values for every record saved by this
                // handler.
                komut.Parameters.AddWithValue("@tur", "t");
                komut.Parameters.AddWithValue("@durum", 4);
                // Round-tripping through ToShortDateString drops the time part, so only the picked
                // date is stored. The saat line below likewise keeps only the current hour and
                // minute.
                komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut.Parameters.AddWithValue("@yer", "m");
                komut.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                komut.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                komut.Parameters.AddWithValue("@yerid", secilencariid);
                komut.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                komut.Parameters.AddWithValue("@aciklama2", comboBox_ac2.Text);
                // gectarih is written only when checkBox1 is checked. Otherwise it is NULL.
                if (checkBox1.Checked)
                    komut.Parameters.AddWithValue("@gectarih", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
                else
                    komut.Parameters.AddWithValue("@gectarih", DBNull.Value);
                // When the chosen pt differs from the account's, for example "X" against "Y",
                // kurDegeriAl2 receives "XY" and kurdt. Its results are then read from kurDegeri2
                // and kurIsareti2, so that call must come first. With equal pt values, kur is NULL
                // and kurislem is an empty string.
                if (comboBoxtpt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                    komut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                    komut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                }
                else
                {
                    komut.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut.Parameters.AddWithValue("@kurislem", "");
                }

                komut.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
                komut.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
                // A zero discount or zero rounding amount is stored as NULL rather than 0.
                if (faturaaltiskontoTutar != 0)
                    komut.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
                else
                    komut.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0)
                    komut.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
                else
                    komut.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                // kurlariDegiskenlereYukle2 fills kur1, kur2 and kur3 from kurdt, so it must run
                // before those three are read.
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                komut.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                komut.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                komut.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                komut2.Connection = baglanti;
                // Run on the same connection and transaction right after the insert, @@IDENTITY
                // yields the id just generated. It becomes anaislemid for every detail row.
                komut2.CommandText = "SELECT @@IDENTITY";
                komut2.Transaction = transaction;
                Int32 sonid = Convert.ToInt32(komut2.ExecuteScalar());

                komut3.Connection = baglanti;
                // Each parameter is declared once with its SQL type. The loop only reassigns
                // values, so the same names are never added twice.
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
                // Starting at 1 skips grid row 0, the header row. A grid with no data rows still
                // saves the header row.
                for (int s = 1; s < c1FlexGrid1.Rows.Count; s++)
                {
                    komut3.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,sf,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@sf,@anaislemid)";
                    // islem is always 3 for these detail rows.
                    komut3.Parameters["@islem"].Value = 3;
                    komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[s, "urunid"].ToString());
                    komut3.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[s, "depoid"].ToString());
                    komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[s, "miktar"].ToString());
                    // An empty iskonto, otv or oiv cell becomes NULL. kdv has no such check and
                    // must hold a number.
                    if (c1FlexGrid1[s, "iskonto"].ToString() != "")
                        komut3.Parameters["@iskonto"].Value = c1FlexGrid1[s, "iskonto"].ToString();
                    else
                        komut3.Parameters["@iskonto"].Value = DBNull.Value;
                    if (c1FlexGrid1[s, "otv"].ToString() != "")
                        komut3.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[s, "otv"].ToString());
                    else
                        komut3.Parameters["@otv"].Value = DBNull.Value;
                    if (c1FlexGrid1[s, "oiv"].ToString() != "")
                        komut3.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[s, "oiv"].ToString());
                    else
                        komut3.Parameters["@oiv"].Value = DBNull.Value;
                    komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[s, "kdv"].ToString());
                    // A tevkifat cell showing the localized "tevkifatyok" text is stored as "n".
                    // Any other text is stored as shown.
                    if (c1FlexGrid1[s, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok"))
                        komut3.Parameters["@tevkifat"].Value = "n";
                    else
                        komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[s, "tevkifat"].ToString();
                    komut3.Parameters["@aciklama"].Value = c1FlexGrid1[s, "aciklama"].ToString();
                    komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[s, "birimfiyat"].ToString());
                    // birimfiyat2 is geneltoplam divided by miktar, rounded to
                    // Ayar.paraOndalikBasamak places with midpoints away from zero. With 2 places,
                    // 100 / 3 gives 33.33 and 0.125 gives 0.13. A zero miktar throws here, and the
                    // catch discards the whole save.
                    komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[s, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[s, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[s, "geneltoplam"].ToString());
                    komut3.Parameters["@pt"].Value = c1FlexGrid1[s, "pt"].ToString();
                    komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[s, "hambirimfiyat"].ToString());
                    komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[s, "hesapyontem"].ToString());
                    // kurfiyat, kurpt and kur are tested for a null cell, not an empty string.
                    // Unset cells become NULL.
                    if (c1FlexGrid1[s, "kurfiyat"] != null)
                        komut3.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[s, "kurfiyat"].ToString());
                    else
                        komut3.Parameters["@kurfiyat"].Value = DBNull.Value;
                    if (c1FlexGrid1[s, "kurpt"] != null)
                        komut3.Parameters["@kurpt"].Value = c1FlexGrid1[s, "kurpt"].ToString();
                    else
                        komut3.Parameters["@kurpt"].Value = DBNull.Value;
                    if (c1FlexGrid1[s, "kur"] != null)
                        komut3.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[s, "kur"].ToString());
                    else
                        komut3.Parameters["@kur"].Value = DBNull.Value;
                    komut3.Parameters["@sf"].Value = c1FlexGrid1[s, "sf"].ToString();
                    // Links the detail row to the header row inserted above.
                    komut3.Parameters["@anaislemid"].Value = sonid;
                    komut3.Transaction = transaction;
                    komut3.ExecuteNonQuery();
                }

                // The log entry goes through the same connection and transaction, so it is
                // committed or discarded with the record. It holds the date, account code and
                // name, formatted total and pt.
                if (Ayar.logkaydet)
                {
                    Zalsatia.logKaydet(baglanti, transaction, "td", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text +
                        " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                }

                // Nothing becomes permanent until this commit. An exception in any earlier step
                // jumps to the catch without committing.
                transaction.Commit();

                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                dtL.Dispose();
                sdaL.Dispose();
                transaction.Dispose();
                baglanti.Close();

                // The counter is incremented only after a successful commit. kurdt is emptied so
                // the next save starts with no rates.
                Guncelle.teklif++;
                kurdt.Rows.Clear();
            }
            catch (Exception hata)
            {
                // The transaction is disposed without Commit, so the inserts made so far are
                // rolled back. The error text is shown and the form stays open.
                Cursor.Current = Cursors.Default;
                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                dtL.Dispose();
                sdaL.Dispose();
                transaction.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") +
                    Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.Default;
            // Reached only after a successful commit, because the catch block returns.
            kendiniKapat();
        }

        /// <summary>
        /// Designer-style disposal: owned components are released only when disposing is true, then
        /// the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
