/*
 * Replaces a saved stock movement with the one currently in the form, and wires a few layout and
 * grid event handlers. The save handler first checks the account code, the total and the invoice
 * number outside any transaction. Inside one transaction it then undoes the old movement: it takes
 * the old quantities back out of product stock, deletes the old header and detail rows, and adds
 * the old amount back to the old account's balance. Next it inserts the new header and one detail
 * row for each grid line, adds those quantities to stock and takes the new total off the chosen
 * account's balance. Shared refresh counters are raised only after the commit succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        /// <summary>
        /// On success the edited movement is fully replaced and the form closes. Any failure inside
        /// the transaction leaves the database as it was and keeps the form open.
        /// </summary>
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            // An empty account code stops here, before any connection is opened.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBox_caheko.Focus();
            }
            else
            {
                // The database file is attached from the data folder under the startup path, using
                // the configured LocalDB instance. The validation queries below run on this
                // connection before the transaction starts.
                SqlConnection m_SqlConn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                m_SqlConn.Open();
                // Only an active account (aktif = 1) with exactly this code counts. Row 0 supplies
                // the account id and currency (pt) used for the rest of the save.
                DataTable carikartdt = new DataTable(); SqlDataAdapter carikartsda = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", m_SqlConn); carikartsda.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text); carikartsda.SelectCommand.Parameters.AddWithValue("@aktif", 1); carikartsda.Fill(carikartdt);
                if (carikartdt.Rows.Count == 0)
                {
                    // No match means nothing to save, so the connection is closed before the
                    // warning is shown.
                    carikartdt.Dispose(); carikartsda.Dispose(); m_SqlConn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBox_caheko.Focus();
                }
                else if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
                {
                    // A negative total is rejected. Text that is not numeric throws in the
                    // Convert.ToDecimal above, which sits outside the try block, so no message box
                    // from this method is shown for it.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The duplicate check is skipped when the invoice number is empty or still
                    // equals duzFaturaNoText. Without that skip, an unchanged number would match
                    // the movement being edited and block the save.
                    if (textBox_fano.Text != "" && textBox_fano.Text != duzFaturaNoText)
                    {
                        DataTable hktkontroldt = new DataTable();
                        SqlDataAdapter hktkontrolsda = new SqlDataAdapter("select faturano from hareket where islem = @islem and faturano = @faturano and yerid = @yerid", m_SqlConn);
                        hktkontrolsda.SelectCommand.Parameters.AddWithValue("@islem", 2);
                        hktkontrolsda.SelectCommand.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                        // The duplicate test is limited to movements of type 2 for the same
                        // account, so another account may use the same number.
                        hktkontrolsda.SelectCommand.Parameters.AddWithValue("@yerid", Convert.ToInt32(carikartdt.Rows[0]["id"].ToString()));
                        hktkontrolsda.Fill(hktkontroldt);
                        if (hktkontroldt.Rows.Count != 0)
                        {
                            // Returning here is safe because no transaction has been started yet.
                            carikartdt.Dispose(); hktkontroldt.Dispose(); carikartsda.Dispose(); hktkontrolsda.Dispose(); m_SqlConn.Close();
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj65"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBox_fano.Focus();
                            return;
                        }
                        hktkontroldt.Dispose(); hktkontrolsda.Dispose();
                    }

                    // An empty document type becomes the localized "none" text so that it maps to
                    // the code "y" when the header is inserted.
                    if (comboBox_belge.Text == "") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");
                    Cursor.Current = Cursors.WaitCursor;

                    #region duzeltme
                    DataTable duzenlenenhakdt = new DataTable();
                    SqlDataAdapter duzenlenenhaksda = new SqlDataAdapter();

                    // Loads the header of the movement being edited. If duzenlenecekId matches no
                    // row, the first Rows[0] access inside the try throws, and the catch reports
                    // it.
                    duzenlenenhaksda = new SqlDataAdapter("select islem,yerid,yerid2,yer2,kur,kurislem,tutar,pt,id from hareket where id = @id", m_SqlConn);
                    duzenlenenhaksda.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
                    duzenlenenhaksda.Fill(duzenlenenhakdt);
                    DataTable duzenlenenhakdetdt = new DataTable();
                    SqlDataAdapter duzenlenenhakdetsda = new SqlDataAdapter();
                    DataTable carikart1 = new DataTable();
                    SqlDataAdapter carikart1sda = new SqlDataAdapter();

                    SqlCommand command = new SqlCommand();
                    SqlCommand command2 = new SqlCommand();
                    SqlCommand command3 = new SqlCommand();
                    SqlCommand command4 = new SqlCommand();
                    SqlCommand command5 = new SqlCommand();

                    // These signs are spliced into the SQL text. Old detail quantities are
                    // subtracted from stock and the old amount is added back to the balance, which
                    // reverses the effect of the saved movement.
                    string islem1 = "-";
                    string islem2 = "+";

                    // The chosen account's id and currency are stored in form fields so that the
                    // insert and balance code below can use them.
                    secilencariid = Convert.ToInt32(carikartdt.Rows[0]["id"].ToString());
                    secilencaript = carikartdt.Rows[0]["pt"].ToString();
                    // Every statement from here to Commit joins this transaction. Without
                    // Transaction set on a command, SqlClient throws because the connection has a
                    // pending local transaction.
                    SqlTransaction kesinkayit = m_SqlConn.BeginTransaction();

                    SqlCommand command6 = new SqlCommand();

                    SqlCommand command7 = new SqlCommand();
                    SqlCommand command8 = new SqlCommand();
                    SqlCommand command9 = new SqlCommand();
                    SqlCommand command10 = new SqlCommand();
                    SqlCommand command11 = new SqlCommand();

                    try
                    {
                        // ------------------------------------------ EDITLE // Eski kayit temizlik

                        duzenlenenhakdetsda = new SqlDataAdapter("select urunid,depoid,miktar from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid", m_SqlConn); duzenlenenhakdetsda.SelectCommand.Parameters.AddWithValue("@anaislemid", duzenlenenhakdt.Rows[0]["id"]); duzenlenenhakdetsda.SelectCommand.Transaction = kesinkayit; duzenlenenhakdetsda.Fill(duzenlenenhakdetdt);
                        // The old account's current currency is read so it can be compared with
                        // the currency stored on the old movement.
                        carikart1sda = new SqlDataAdapter("select pt from cariler where id = @id", m_SqlConn); carikart1sda.SelectCommand.Parameters.AddWithValue("@id", duzenlenenhakdt.Rows[0]["yerid"]); carikart1sda.SelectCommand.Transaction = kesinkayit; carikart1sda.Fill(carikart1);

                        // Both commands get their parameters once and only new values per row.
                        // command updates total stock and command2 updates the stock column of one
                        // depot.
                        command.Connection = m_SqlConn; command.Parameters.Add("@miktar", SqlDbType.Decimal); command.Parameters.Add("@urunid", SqlDbType.Int);
                        command2.Connection = m_SqlConn; command2.Parameters.Add("@miktar", SqlDbType.Decimal); command2.Parameters.Add("@urunid", SqlDbType.Int);
                        for (int i = 0; i < duzenlenenhakdetdt.Rows.Count; i++)
                        {
                            command.CommandText = "update urunler set miktar = miktar " + islem1 + " @miktar where id = @urunid";
                            command.Parameters["@miktar"].Value = Convert.ToDecimal(duzenlenenhakdetdt.Rows[i]["miktar"].ToString());
                            command.Parameters["@urunid"].Value = Convert.ToInt32(duzenlenenhakdetdt.Rows[i]["urunid"].ToString()); command.Transaction = kesinkayit; command.ExecuteNonQuery();
                            string deponumarasi = "";
                            // Each depot has its own column: depoid 0 maps to "anadepo" and depoid
                            // 3 to "depo3", which gives "update urunler set depo3=depo3- @miktar
                            // where id = @urunid".
                            if (Convert.ToInt32(duzenlenenhakdetdt.Rows[i]["depoid"].ToString()) == 0) deponumarasi = "anadepo"; else deponumarasi = "depo" + duzenlenenhakdetdt.Rows[i]["depoid"].ToString();
                            command2.CommandText = "update urunler set " + deponumarasi + "=" + deponumarasi + islem1 + " @miktar where id = @urunid";
                            command2.Parameters["@miktar"].Value = Convert.ToDecimal(duzenlenenhakdetdt.Rows[i]["miktar"].ToString());
                            command2.Parameters["@urunid"].Value = Convert.ToInt32(duzenlenenhakdetdt.Rows[i]["urunid"].ToString()); command2.Transaction = kesinkayit; command2.ExecuteNonQuery();
                        }

                        // The old header and its type 2 and 3 detail rows are deleted after their
                        // quantities are reversed. The new rows are inserted fresh rather than
                        // updated.
                        command3.Connection = m_SqlConn; command3.CommandText = "delete from hareket where id = @id"; command3.Parameters.AddWithValue("@id", duzenlenenhakdt.Rows[0]["id"]); command3.Transaction = kesinkayit; command3.ExecuteNonQuery();
                        command4.Connection = m_SqlConn; command4.CommandText = "delete from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid"; command4.Parameters.AddWithValue("@anaislemid", duzenlenenhakdt.Rows[0]["id"]);
                        command4.Transaction = kesinkayit; command4.ExecuteNonQuery();

                        string eskiTutarCari = "";
                        // When the old account's currency differs from the movement's, the old
                        // amount is converted with the rate and operator stored on the movement.
                        // For example, tutar 100 with kur 30 and "*" gives 3000.00, and with "/"
                        // gives 3.33.
                        if (carikart1.Rows[0]["pt"].ToString() != duzenlenenhakdt.Rows[0]["pt"].ToString())
                        {
                            if (duzenlenenhakdt.Rows[0]["kurislem"].ToString() == "*") eskiTutarCari = (Math.Round((Convert.ToDecimal(duzenlenenhakdt.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(duzenlenenhakdt.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString());
                            if (duzenlenenhakdt.Rows[0]["kurislem"].ToString() == "/") eskiTutarCari = (Math.Round((Convert.ToDecimal(duzenlenenhakdt.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(duzenlenenhakdt.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString());
                        }
                        else eskiTutarCari = duzenlenenhakdt.Rows[0]["tutar"].ToString();

                        // The old amount goes back onto the old account (yerid), which may differ
                        // from the account now chosen.
                        command5.Connection = m_SqlConn; command5.CommandText = "update cariler set bakiye = bakiye " + islem2 + " @tutar where id = @cariid";
                        command5.Parameters.AddWithValue("@tutar", Convert.ToDecimal(eskiTutarCari));
                        command5.Parameters.AddWithValue("@cariid", duzenlenenhakdt.Rows[0]["yerid"].ToString()); command5.Transaction = kesinkayit; command5.ExecuteNonQuery();

                        command6.Connection = m_SqlConn;
                        command6.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                        command6.Parameters.AddWithValue("@islem", 2);
                        // Only the date part of the picker is kept, and the time is the current
                        // clock time to the minute.
                        command6.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                        command6.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        command6.Parameters.AddWithValue("@yer", "m");
                        command6.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                        command6.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                        command6.Parameters.AddWithValue("@yerid", secilencariid);
                        // The localized combo text is mapped to a short code. If it matches none
                        // of the five texts, @belge is never added and the insert throws. The
                        // catch then reports the error and no commit happens.
                        if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) command6.Parameters.AddWithValue("@belge", "i");
                        if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) command6.Parameters.AddWithValue("@belge", "f");
                        if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) command6.Parameters.AddWithValue("@belge", "if");
                        if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) command6.Parameters.AddWithValue("@belge", "sf");
                        if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) command6.Parameters.AddWithValue("@belge", "y");
                        command6.Parameters.AddWithValue("@irsaliyeno", textBox_irno.Text);
                        command6.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                        command6.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                        command6.Parameters.AddWithValue("@aciklama2", comboBox_ac12.Text);
                        // When the document currency differs from the account's currency, the rate
                        // looked up for the combined pair key is stored with the header. When they
                        // match, kur is NULL and kurislem is empty.
                        if (comboBoxtpt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                            command6.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                            command6.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                        }
                        else
                        {
                            command6.Parameters.AddWithValue("@kur", DBNull.Value);
                            command6.Parameters.AddWithValue("@kurislem", "");
                        }
                        // The amount is stored in the document currency (comboBoxtpt). Conversion
                        // to the account's currency happens later, for the balance update only.
                        command6.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
                        command6.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
                        // A zero invoice discount or a zero rounding amount is stored as NULL
                        // instead of 0.
                        if (faturaaltiskontoTutar != 0) command6.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar); else command6.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                        if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0) command6.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text))); else command6.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                        // The three rates in kurdt are loaded into Zalsatia.kur1 to kur3 before
                        // they are read, so each header keeps a snapshot of the rates.
                        Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                        command6.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                        command6.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                        command6.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                        command6.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        command6.Transaction = kesinkayit; command6.ExecuteNonQuery();

                        command7.Connection = m_SqlConn;
                        command7.CommandText = "SELECT @@IDENTITY"; command7.Transaction = kesinkayit;
                        // SELECT @@IDENTITY returns the last identity value produced on this
                        // connection in any scope. Each detail row below is linked to the new
                        // header through this id.
                        int eklenenanaislemid = Convert.ToInt32(command7.ExecuteScalar());

                        // Typed parameters are declared once and reused, and only their values
                        // change for each grid row.
                        command8.Connection = m_SqlConn;
                        command8.Parameters.Add("@islem", SqlDbType.Int);
                        command8.Parameters.Add("@tarih", SqlDbType.Date);
                        command8.Parameters.Add("@urunid", SqlDbType.Int);
                        command8.Parameters.Add("@depoid", SqlDbType.Int);
                        command8.Parameters.Add("@miktar", SqlDbType.Decimal);
                        command8.Parameters.Add("@iskonto", SqlDbType.VarChar);
                        command8.Parameters.Add("@otv", SqlDbType.Decimal);
                        command8.Parameters.Add("@oiv", SqlDbType.Decimal);
                        command8.Parameters.Add("@kdv", SqlDbType.Decimal);
                        command8.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                        command8.Parameters.Add("@aciklama", SqlDbType.VarChar);
                        command8.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                        command8.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                        command8.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                        command8.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                        command8.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                        command8.Parameters.Add("@pt", SqlDbType.VarChar);
                        command8.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                        command8.Parameters.Add("@hesapyontem", SqlDbType.Int);
                        command8.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                        command8.Parameters.Add("@kurpt", SqlDbType.VarChar);
                        command8.Parameters.Add("@kur", SqlDbType.Decimal);
                        command8.Parameters.Add("@anaislemid", SqlDbType.Int);

                        command9.Connection = m_SqlConn;
                        command9.Parameters.Add("@miktar", SqlDbType.Decimal); command9.Parameters.Add("@urunid", SqlDbType.Int);
                        command10.Connection = m_SqlConn;
                        command10.Parameters.Add("@miktar", SqlDbType.Decimal); command10.Parameters.Add("@urunid", SqlDbType.Int);
                        // The loop starts at row 1, so grid row 0 is never written. Each remaining
                        // row becomes one detail record plus two stock increments.
                        for (int yinele = 1; yinele < c1FlexGrid1.Rows.Count; yinele++)
                        {
                            command8.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                            command8.Parameters["@islem"].Value = 2;
                            command8.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                            command8.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[yinele, "urunid"].ToString());
                            command8.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[yinele, "depoid"].ToString());
                            command8.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "miktar"].ToString());
                            // Empty discount, ÖTV and ÖİV cells are stored as NULL, while an empty
                            // KDV cell throws in Convert.ToDecimal.
                            if (c1FlexGrid1[yinele, "iskonto"].ToString() != "") command8.Parameters["@iskonto"].Value = c1FlexGrid1[yinele, "iskonto"].ToString(); else command8.Parameters["@iskonto"].Value = DBNull.Value;
                            if (c1FlexGrid1[yinele, "otv"].ToString() != "") command8.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "otv"].ToString()); else command8.Parameters["@otv"].Value = DBNull.Value;
                            if (c1FlexGrid1[yinele, "oiv"].ToString() != "") command8.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "oiv"].ToString()); else command8.Parameters["@oiv"].Value = DBNull.Value;
                            command8.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "kdv"].ToString());
                            // The localized "no withholding" text is stored as "n", and any other
                            // value is stored as shown in the grid.
                            if (c1FlexGrid1[yinele, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) command8.Parameters["@tevkifat"].Value = "n"; else command8.Parameters["@tevkifat"].Value = c1FlexGrid1[yinele, "tevkifat"].ToString();
                            command8.Parameters["@aciklama"].Value = c1FlexGrid1[yinele, "aciklama"].ToString();
                            command8.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "birimfiyat"].ToString());
                            // The net unit prices are derived by dividing a row total by the
                            // quantity. For example, geneltoplam 118 and miktar 4 give 29.5,
                            // rounded to Ayar.paraOndalikBasamak places. A quantity of 0 throws
                            // and undoes the whole save.
                            command8.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[yinele, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[yinele, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            command8.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[yinele, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[yinele, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            if (c1FlexGrid1[yinele, "birimfiyatkz"].ToString() != "")
                            {
                                command8.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "birimfiyatkz"].ToString());
                            }
                            else
                            {
                                command8.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                            }
                            command8.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "geneltoplam"].ToString());
                            command8.Parameters["@pt"].Value = c1FlexGrid1[yinele, "pt"].ToString();
                            command8.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "hambirimfiyat"].ToString());
                            command8.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[yinele, "hesapyontem"].ToString());
                            // These three cells are tested for null rather than for empty text, so
                            // an empty string reaches Convert.ToDecimal.
                            if (c1FlexGrid1[yinele, "kurfiyat"] != null) command8.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "kurfiyat"].ToString()); else command8.Parameters["@kurfiyat"].Value = DBNull.Value;
                            if (c1FlexGrid1[yinele, "kurpt"] != null) command8.Parameters["@kurpt"].Value = c1FlexGrid1[yinele, "kurpt"].ToString(); else command8.Parameters["@kurpt"].Value = DBNull.Value;
                            if (c1FlexGrid1[yinele, "kur"] != null) command8.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "kur"].ToString()); else command8.Parameters["@kur"].Value = DBNull.Value;
                            command8.Parameters["@anaislemid"].Value = eklenenanaislemid;
                            command8.Transaction = kesinkayit; command8.ExecuteNonQuery();

                            command9.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                            command9.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "miktar"].ToString());
                            command9.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[yinele, "urunid"].ToString()); command9.Transaction = kesinkayit; command9.ExecuteNonQuery();
                            string deponumarasi = "";
                            // The depot column is chosen the same way as in the reversal loop, but
                            // here the quantity is added.
                            if (Convert.ToInt32(c1FlexGrid1[yinele, "depoid"].ToString()) == 0) deponumarasi = "anadepo"; else deponumarasi = "depo" + c1FlexGrid1[yinele, "depoid"].ToString();
                            command10.CommandText = "update urunler set " + deponumarasi + "=" + deponumarasi + " + @miktar where id = @urunid";
                            command10.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[yinele, "miktar"].ToString());
                            command10.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[yinele, "urunid"].ToString()); command10.Transaction = kesinkayit; command10.ExecuteNonQuery();
                        }

                        decimal kesinTutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text));
                        // A zero total leaves the account balance untouched.
                        if (kesinTutar != 0)
                        {
                            string tutarcarifiyat = "";
                            if (comboBoxtpt.Text != secilencaript)
                            {
                                Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                                // The new total is converted into the account's currency before it
                                // is subtracted. For example, 250 at rate 30 with "*" takes
                                // 7500.00 off the balance, and with "/" takes 8.33.
                                if (Zalsatia.kurIsareti2 == "*") tutarcarifiyat = (Math.Round((kesinTutar * Zalsatia.kurDegeri2), 2, MidpointRounding.AwayFromZero)).ToString();
                                if (Zalsatia.kurIsareti2 == "/") tutarcarifiyat = (Math.Round((kesinTutar / Zalsatia.kurDegeri2), 2, MidpointRounding.AwayFromZero)).ToString();
                            }
                            else tutarcarifiyat = kesinTutar.ToString();

                            command11.Connection = m_SqlConn;
                            command11.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                            command11.Parameters.AddWithValue("@tutar", Convert.ToDecimal(tutarcarifiyat));
                            command11.Parameters.AddWithValue("@cariid", secilencariid);
                            command11.Transaction = kesinkayit; command11.ExecuteNonQuery();
                        }

                        // The log entry is written inside the same transaction, so if logging
                        // fails, the whole save is undone.
                        if (Ayar.logkaydet)
                        {
                            Zalsatia.logKaydet(m_SqlConn, kesinkayit, "ayd", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                        }

                        // Nothing above is permanent until this commit.
                        kesinkayit.Commit();

                        duzenlenenhakdt.Dispose(); duzenlenenhaksda.Dispose();
                        duzenlenenhakdetdt.Dispose(); duzenlenenhakdetsda.Dispose();
                        carikart1.Dispose(); carikart1sda.Dispose();
                        command.Dispose(); command2.Dispose(); command3.Dispose();
                        command4.Dispose(); command5.Dispose(); command6.Dispose();
                        command7.Dispose(); command8.Dispose(); command9.Dispose();
                        command10.Dispose(); command11.Dispose();
                        carikartdt.Dispose(); carikartsda.Dispose();
                        kesinkayit.Dispose(); m_SqlConn.Close();

                        // Each shared counter is raised and the form keeps its own copy, so other
                        // screens can tell that product, production or account data changed.
                        Guncelle.urun++;
                        guncelle_urun = Guncelle.urun;
                        Guncelle.uretim++;
                        guncelle_uretim = Guncelle.uretim;
                        Guncelle.cari++;
                        guncelle_cari = Guncelle.cari;
                        Guncelle.alisislemi++;
                        // Both the old and the new account are queued for refresh, since both
                        // balances may have changed.
                        Zalsatia.guncellecarikartEkle(Convert.ToInt32(duzenlenenhakdt.Rows[0]["yerid"].ToString()));
                        Zalsatia.guncellecarikartEkle(secilencariid);
                        // The rate rows are cleared only after a successful save.
                        kurdt.Rows.Clear();
                    }
                    catch (Exception myerror)
                    {
                        // The transaction is disposed without a commit, which rolls back every
                        // change made in the try block.
                        Cursor.Current = Cursors.Default;

                        duzenlenenhakdt.Dispose(); duzenlenenhaksda.Dispose();
                        duzenlenenhakdetdt.Dispose(); duzenlenenhakdetsda.Dispose();
                        carikart1.Dispose(); carikart1sda.Dispose();
                        command.Dispose(); command2.Dispose(); command3.Dispose();
                        command4.Dispose(); command5.Dispose(); command6.Dispose();
                        command7.Dispose(); command8.Dispose(); command9.Dispose();
                        command10.Dispose(); command11.Dispose();
                        carikartdt.Dispose(); carikartsda.Dispose();
                        kesinkayit.Dispose(); m_SqlConn.Close();

                        // The error text is appended to two localized messages, and the method
                        // returns so the form stays open for another attempt.
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + myerror.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    #endregion
                    Cursor.Current = Cursors.Default;
                    // The form is closed only after a successful commit.
                    kendiniKapat();
                }
            }
        }

        /// <summary>
        /// Switches to the shorter grid and shows the currency combo again. The grid ends 15 pixels
        /// above the total label, and the toggle button sits 23 pixels above the grid's bottom
        /// edge.
        /// </summary>
        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;
            c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
            button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
            label_kalemsatir.Top = label_toplam_tutar.Top;
        }

        /// <summary>
        /// Switches to the taller grid, which reaches to 8 pixels above the grand total label, and
        /// hides the currency combo that the taller grid covers.
        /// </summary>
        private void button_asagi_Click(object sender, EventArgs e)
        {
            gridview1uzun = true;
            comboBoxtpt.Visible = false;
            button_asagi.Visible = false;
            button_yukari.Visible = true;
            c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
            button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
            label_kalemsatir.Top = label_toplam_geneltoplam.Top;
        }

        private void comboBox_belge_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling, such as moving to the next control, is passed to the shared helper
            // with this form as its context.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow must be greater than 0, so double-clicking the header row or empty space
            // does nothing. The select button must also be enabled, matching what a click on it
            // would allow.
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // The column widths of the account grid are saved under the key "c_c_cari" each time a
            // column is resized.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

    }
}
