/*
 * Saves the order on this form as a sale in one database transaction. It checks that an account
 * code is entered, that it matches an active account and that the total is not negative. It then
 * writes one header row to siptek, reads back the new header id and writes one siptekdetay row per
 * grid line linked to that id, with an optional log entry. Nothing is committed unless every
 * insert succeeds; on success the form closes, on failure it stays open with the error shown. The
 * class's Dispose override releases designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        private void button_satisyapsonfarklikaydet_Click(object sender, EventArgs e)
        {
            // An empty account code stops the save before any connection is opened, so nothing
            // needs cleaning up on this path.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }
            // Opens the company database file from the data folder under the startup path on the
            // configured LocalDB instance; the same connection carries the lookup and the whole
            // transaction.
            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            DataTable caridt = new DataTable();
            SqlDataAdapter caridtadtr = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglan1);
            caridtadtr.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);    // dikkat aktif carileri getirsin
            caridtadtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            caridtadtr.Fill(caridt);
            // No active account with this code means the save cannot link the order, so everything
            // opened so far is released before warning and returning.
            if (caridt.Rows.Count == 0)
            {
                caridt.Dispose(); caridtadtr.Dispose(); baglan1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }
            // Only a negative total is rejected; a zero total passes and is saved. Group
            // separators are stripped first so the text parses as a decimal.
            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                caridt.Dispose(); caridtadtr.Dispose(); baglan1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The account id and currency are kept in form fields because the header insert and
            // the currency comparison below read them.
            secilencariid = Convert.ToInt32(caridt.Rows[0]["id"].ToString());
            secilencaript = caridt.Rows[0]["pt"].ToString();
            // Every insert, the identity read and the log write run inside this transaction so the
            // header and its detail rows are saved together or not at all.
            SqlTransaction tran1 = baglan1.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            try
            {
                komut1.Connection = baglan1;
                komut1.CommandText = "insert into siptek (tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@tur,@durum,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@aciklama2,@gectarih,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                komut1.Parameters.AddWithValue("@tur", "s");                              // (s) siparis (t) teklif
                komut1.Parameters.AddWithValue("@durum", 3);                              // 0 normal 1 odeme eksik 2 odeme tamam 3 satis yapildi
                // Passing the picker value through a short date string drops its time part, so
                // only the calendar date is stored.
                komut1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                // The short time string drops seconds, and converting it back adds today's date;
                // 14:37:52 is stored as 14:37 today.
                komut1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut1.Parameters.AddWithValue("@yer", "m");         // m-cari  k-kasa   b-banka

                komut1.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                komut1.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                komut1.Parameters.AddWithValue("@yerid", secilencariid);
                komut1.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                komut1.Parameters.AddWithValue("@aciklama2", comboBox_ac2.Text);

                if (checkBox1.Checked) komut1.Parameters.AddWithValue("@gectarih", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
                else komut1.Parameters.AddWithValue("@gectarih", DBNull.Value);


                // An exchange rate is stored only when the order currency differs from the account
                // currency. The lookup receives the two codes joined, order currency first, and
                // leaves its result in the shared kurDegeri2 and kurIsareti2 fields, which must be
                // read right after it.
                if (comboBoxtpt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                    komut1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                    komut1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                }
                else
                {
                    komut1.Parameters.AddWithValue("@kur", DBNull.Value);
                    // With matching currencies the rate is null but the operation sign is an empty
                    // string rather than null.
                    komut1.Parameters.AddWithValue("@kurislem", "");
                }

                komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
                komut1.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
                // A zero invoice-level discount or rounding amount is stored as NULL rather than
                // 0.
                if (faturaaltiskontoTutar != 0) komut1.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
                else komut1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0) komut1.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
                else komut1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);

                // This call fills the shared kur1, kur2 and kur3 fields from kurdt; it has to run
                // before they are read on the next lines.
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                komut1.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                komut1.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                komut1.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                komut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut1.Transaction = tran1;
                komut1.ExecuteNonQuery();

                komut2.Connection = baglan1;
                komut2.CommandText = "SELECT @@IDENTITY";
                komut2.Transaction = tran1;
                // Reads the identity created by the header insert on the same connection and
                // transaction; every detail row stores it as anaislemid to tie it to this header.
                int anaislemid = Convert.ToInt32(komut2.ExecuteScalar());

                komut3.Connection = baglan1;
                // The parameters and their SQL types are declared once; the loop only resets their
                // values for each grid row.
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
                komut3.Parameters.Add("@anaislemid", SqlDbType.Int);

                // Row 0 of the grid is skipped; each later row becomes one detail record.
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    komut3.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                    komut3.Parameters["@islem"].Value = 2;
                    komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[r, "urunid"].ToString());
                    komut3.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[r, "depoid"].ToString());
                    komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                    // Empty discount, special consumption tax and communication tax cells are
                    // stored as NULL; VAT, quantity and prices have no such fallback and must
                    // parse.
                    if (c1FlexGrid1[r, "iskonto"].ToString() != "") komut3.Parameters["@iskonto"].Value = c1FlexGrid1[r, "iskonto"].ToString();
                    else komut3.Parameters["@iskonto"].Value = DBNull.Value;
                    if (c1FlexGrid1[r, "otv"].ToString() != "") komut3.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "otv"].ToString());
                    else komut3.Parameters["@otv"].Value = DBNull.Value;
                    if (c1FlexGrid1[r, "oiv"].ToString() != "") komut3.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "oiv"].ToString());
                    else komut3.Parameters["@oiv"].Value = DBNull.Value;
                    komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                    // The localized "no withholding" label is stored as the code "n"; any other
                    // text is stored unchanged.
                    if (c1FlexGrid1[r, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) komut3.Parameters["@tevkifat"].Value = "n";
                    else komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[r, "tevkifat"].ToString();
                    komut3.Parameters["@aciklama"].Value = c1FlexGrid1[r, "aciklama"].ToString();
                    komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[r, "birimfiyat"].ToString());
                    // The second unit price is the line's grand total divided by its quantity,
                    // rounded to the configured money decimals with halves rounded away from zero;
                    // a total of 100 over a quantity of 3 with two decimals gives 33.33. A zero
                    // quantity throws, so the catch runs and nothing is committed.
                    komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString());
                    komut3.Parameters["@pt"].Value = c1FlexGrid1[r, "pt"].ToString();
                    komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                    komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[r, "hesapyontem"].ToString());

                    // The exchange rate cells are tested for null, not for empty text, and a null
                    // cell is stored as NULL.
                    if (c1FlexGrid1[r, "kurfiyat"] != null) komut3.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kurfiyat"].ToString());
                    else komut3.Parameters["@kurfiyat"].Value = DBNull.Value;
                    if (c1FlexGrid1[r, "kurpt"] != null) komut3.Parameters["@kurpt"].Value = c1FlexGrid1[r, "kurpt"].ToString();
                    else komut3.Parameters["@kurpt"].Value = DBNull.Value;
                    if (c1FlexGrid1[r, "kur"] != null) komut3.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kur"].ToString());
                    else komut3.Parameters["@kur"].Value = DBNull.Value;

                    komut3.Parameters["@anaislemid"].Value = anaislemid;
                    komut3.Transaction = tran1;
                    komut3.ExecuteNonQuery();
                }
                if (Ayar.logkaydet)
                {

                    // The log entry is written through the same transaction, so it is kept or
                    // discarded together with the order. It holds the date, account code and name,
                    // and the formatted total with its currency.
                    Zalsatia.logKaydet(baglan1, tran1, "sd", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);


                }
                // The commit comes only after the header, every detail row and the log entry
                // succeed.
                tran1.Commit();
                komut1.Dispose(); komut2.Dispose(); komut3.Dispose(); caridt.Dispose(); caridtadtr.Dispose(); tran1.Dispose(); baglan1.Close();
                // After a successful save the Guncelle.siparis counter is incremented and the rate
                // table is emptied so the next use starts without old rates.
                Guncelle.siparis++; kurdt.Rows.Clear();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // The transaction is disposed without a commit, which rolls back any header or
                // detail rows already inserted, and the connection is closed.
                komut1.Dispose(); komut2.Dispose(); komut3.Dispose(); caridt.Dispose(); caridtadtr.Dispose(); tran1.Dispose(); baglan1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here keeps the form open with its data, so the user can correct it and
                // try again.
                return;
            }
            Cursor.Current = Cursors.Default;
            // The form closes itself only after a committed save.
            kendiniKapat();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer's non-visual components; it is released
            // only on an explicit dispose, and the base form is disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
