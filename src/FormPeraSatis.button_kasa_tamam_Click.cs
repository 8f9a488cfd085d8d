/*
 * Saves the retail sale listed in c1FlexGrid1 against the chosen kasa account when the kasa
 * confirm button is clicked, then resets the form for the next sale. The handler checks its inputs
 * first. When Ayar.okc_bagli is set, it sends the sale through okc_nakitsatis, and only a result
 * of 5 lets it go on. The database work runs in one SqlTransaction. It writes a hareket header
 * row, then for each grid row a hareketdetay row, two stock decrements in urunler and, for uretim
 * items, one hareketdetay row per uretimler component. When the total is positive it also raises
 * the kasa balance and adds a second hareket row, then writes the log. After commit it bumps the
 * shared Guncelle counters, clears the grid, sets Zalsatia.okcSatisDurum back to kapali and may
 * print a receipt.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Any failure before the transaction returns early with a warning and writes nothing. A
        /// database failure returns from the catch block, so none of the form reset at the end runs
        /// and the grid keeps its rows for another try.
        /// </summary>
        private void button_kasa_tamam_Click(object sender, EventArgs e)
        {
            // An empty account code stops the save and puts focus back on the combo box, so no OKC
            // call or database work happens without a kasa.
            if (comboBox_kasa_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_kasa_hesapkodu.Focus();
                return;
            }
            // Runs the combo box's change handler directly, so its work runs against the current
            // text even if no selection event fired since the code was typed.
            comboBox_kasa_hesapkodu_SelectedValueChanged(sender, e);
            // The wait cursor stays until the end of the handler, and each early return sets it
            // back to Default before showing its message.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            /* OKC Baðlýysa Önce Onu Kontrol Et */
            if (Ayar.okc_bagli)
            {
                // On the OKC path, a zero-priced line or a zero grand total blocks the sale before
                // anything is sent to the device.
                if (urunlerdeSifirVarmi() || geneltoplam_public == 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Any okcSatisDurum other than kapali blocks a new OKC sale. Only a successful
                // save, at the end of this handler, sets it back to kapali.
                if (Zalsatia.okcSatisDurum != enumOkcSatisDurum.kapali)
                {
                    /* Kapalý Olmadýðý Zaman Sonlandýrýlmamýþ Satýþ Olabilir */
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                byte Result;
                // The byte returned by okc_nakitsatis decides the outcome: 5 continues to the
                // database, and any other value is shown with okcHataMesaji and aborts.
                Result = okc_nakitsatis();
                /* Geri Dönen sonucu burada deðerlendir */
                if (Result != 5)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    // The warning shows the numeric result code followed by okcHataMesaji, so the
                    // two can be read together.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Result + " - " + okcHataMesaji, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            /* OKC Baðlýysa Önce Onu Deðerlendir */

            /* SQL Hazýrlanýyor */
            SqlConnection cnn = new SqlConnection
                (@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // The connection attaches the company database file from the data folder under the
            // application start path on the named LocalDB instance. It is opened before the try
            // block, so a failure to open is not caught here.
            cnn.Open();
            // Every command below is bound to this one transaction, so the header, detail, stock,
            // kasa and log writes either all commit or all roll back.
            SqlTransaction tran = cnn.BeginTransaction();
            SqlCommand command1 = new SqlCommand();
            SqlCommand command21 = new SqlCommand();
            SqlCommand command22 = new SqlCommand();
            SqlCommand command3 = new SqlCommand();
            SqlCommand command4 = new SqlCommand();
            SqlCommand command5 = new SqlCommand();
            SqlCommand command61 = new SqlCommand();
            SqlCommand command62 = new SqlCommand();
            SqlCommand command63 = new SqlCommand();
            // The table and adapter are created here so both exit paths can dispose them even when
            // no uretim row was read; the loop replaces them for each uretim line.
            DataTable uretimGetirTablosu = new DataTable();
            SqlDataAdapter uretimGetirAdaptoru = new SqlDataAdapter();
            /* SQL Hazýrlaniyor */

            try
            {
                Int32 depoid = 0;
                // depoIdGetir maps the depot combo text to an id. A result of -1 is turned into an
                // exception so the catch block cleans up and reports it, while 0 is a valid id
                // used below.
                depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);
                if (depoid == -1)
                {
                    Exception hata = new Exception("Depo Id Alınamadı!");
                    throw hata;
                }

                /* Hareket Tablosuna Kayýt */
                command1.Connection = cnn;
                // The header row for the whole sale carries the grand total and the payment text
                // in comboBox_pt, with islem set to 3.
                command1.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kadi) " +
                    "values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@tutar,@pt,@faiskonto,@yuvarlama,@kadi)";
                command1.Parameters.AddWithValue("@islem", 3);
                // Formatting the picker value as a short date string and parsing it back drops the
                // time part, so tarih holds midnight of the chosen day.
                command1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                // The same round trip through ToShortTimeString keeps today's date with the
                // current hour and minute and drops the seconds.
                command1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                command1.Parameters.AddWithValue("@yer", "n");
                command1.Parameters.AddWithValue("@yerkod", "");
                command1.Parameters.AddWithValue("@yeradi", "");
                command1.Parameters.AddWithValue("@yerid", 0);
                command1.Parameters.AddWithValue("@belge", "y");
                command1.Parameters.AddWithValue("@irsaliyeno", "");
                command1.Parameters.AddWithValue("@faturano", "");
                command1.Parameters.AddWithValue("@aciklama", textBox_aciklama.Text);
                command1.Parameters.AddWithValue("@aciklama2", "");
                command1.Parameters.AddWithValue("@kur", DBNull.Value);
                command1.Parameters.AddWithValue("@tutar", geneltoplam_public);
                command1.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                command1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                command1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                command1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                command1.Transaction = tran;
                command1.ExecuteNonQuery();
                /* Hareket Tablosuna Kayýt */

                /* Son Eklenen Id'yi Al */
                command21.Connection = cnn;
                // @@IDENTITY is read inside the same transaction right after the insert to get the
                // new header id. It is also stored in yazilacakid for use outside this method.
                command21.CommandText = "SELECT @@IDENTITY";
                command21.Transaction = tran;
                Int32 hareketInsertIdDegeri;
                hareketInsertIdDegeri = Convert.ToInt32(command21.ExecuteScalar());
                yazilacakid = hareketInsertIdDegeri;
                /* Son Eklenen Id'yi Al */

                /* Hareket_detay Tablosuna Kayýt */
                command22.Connection = cnn;
                // The detail parameters are declared once with fixed SQL types, and only their
                // values change for each grid row.
                command22.Parameters.Add("@islem", System.Data.SqlDbType.Int);
                command22.Parameters.Add("@tarih", System.Data.SqlDbType.Date);
                command22.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
                command22.Parameters.Add("@depoid", System.Data.SqlDbType.Int);
                command22.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@iskonto", System.Data.SqlDbType.VarChar);
                command22.Parameters.Add("@otv", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@oiv", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@kdv", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@tevkifat", System.Data.SqlDbType.VarChar);
                command22.Parameters.Add("@aciklama", System.Data.SqlDbType.VarChar);
                command22.Parameters.Add("@birimfiyat1", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@birimfiyat2", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@birimfiyat3", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@birimfiyatkz", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@toplamtutar", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@pt", System.Data.SqlDbType.VarChar);
                command22.Parameters.Add("@hambirimfiyat", System.Data.SqlDbType.Decimal);
                command22.Parameters.Add("@hesapyontem", System.Data.SqlDbType.Int);
                command22.Parameters.Add("@anaislemid", System.Data.SqlDbType.Int);

                /* Urunler Tablosundan Miktar Düþme için */
                command3.Connection = cnn;
                command3.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                command3.Parameters.Add("@urunid", System.Data.SqlDbType.Int);

                /* Urunler Tablosundan Miktar Düþme için */
                command4.Connection = cnn;
                command4.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                command4.Parameters.Add("@urunid", System.Data.SqlDbType.Int);

                /* Urunler Ýçinden Çýkarýlacak Ürünlerin Girilmesi Ýçin */
                command5.Connection = cnn;
                command5.Parameters.Add("@islem", System.Data.SqlDbType.Int);
                command5.Parameters.Add("@tarih", System.Data.SqlDbType.Date);
                command5.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
                command5.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
                command5.Parameters.Add("@anaislemid", System.Data.SqlDbType.Int);
                command5.Parameters.Add("@uretimsatisid", System.Data.SqlDbType.Int);

                /* DataGrid Row/Satýr Sayýsý Kadar Dön */
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Starts the loop over the sale lines. It begins at grid row 1, the same row
                    // count the reset at the end keeps (Rows.Count = 1), so row 0 is never saved
                    // as a line.
                    command22.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,anaislemid) " +
                            "values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@anaislemid)";
                    command22.Parameters["@islem"].Value = 3;
                    command22.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    command22.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                    command22.Parameters["@depoid"].Value = depoid;
                    command22.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    // An empty discount cell is stored as NULL; anything else is stored as the
                    // cell text unchanged.
                    if (c1FlexGrid1[i, "iskonto"].ToString() != "") command22.Parameters["@iskonto"].Value = c1FlexGrid1[i, "iskonto"].ToString();
                    else command22.Parameters["@iskonto"].Value = DBNull.Value;
                    command22.Parameters["@otv"].Value = DBNull.Value;
                    command22.Parameters["@oiv"].Value = DBNull.Value;
                    command22.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    // A tevkifat cell equal to the localized "tevkifatyok" text is stored as "n",
                    // and any other text is stored as shown.
                    if (c1FlexGrid1[i, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok"))
                        command22.Parameters["@tevkifat"].Value = "n";
                    else
                        command22.Parameters["@tevkifat"].Value = c1FlexGrid1[i, "tevkifat"].ToString();
                    command22.Parameters["@aciklama"].Value = "";
                    command22.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"].ToString());
                    // birimfiyat2 is the line grand total divided by quantity, rounded to
                    // Ayar.paraOndalikBasamak places with halves away from zero. For example,
                    // 10.00 over 3 with 2 places gives 3.33, and 2.5 over 2 with 1 place gives
                    // 1.25, which becomes 1.3.
                    command22.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // birimfiyat3 uses the same division and rounding on the aratoplam column
                    // instead of geneltoplam.
                    command22.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // An empty birimfiyatkz cell becomes NULL rather than failing decimal
                    // conversion.
                    if (c1FlexGrid1[i, "birimfiyatkz"].ToString() != "")
                    {
                        command22.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyatkz"].ToString());
                    }
                    else
                    {
                        command22.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                    }
                    command22.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString());
                    command22.Parameters["@pt"].Value = c1FlexGrid1[i, "pt"].ToString();
                    command22.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    command22.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[i, "hesapyontem"].ToString());
                    // anaislemid ties each detail row to the header inserted above.
                    command22.Parameters["@anaislemid"].Value = hareketInsertIdDegeri;

                    command22.Transaction = tran;
                    command22.ExecuteNonQuery();

                    /* Son Eklenen Id'yi Al */
                    command63.Connection = cnn;
                    command63.CommandText = "SELECT @@IDENTITY";
                    command63.Transaction = tran;

                    Int32 hareketDetayInsertIdDegeri;
                    // The new detail id is read right after the insert, before any other insert in
                    // the loop, because component rows for this line point back to it through
                    // uretimsatisid.
                    hareketDetayInsertIdDegeri = Convert.ToInt32(command63.ExecuteScalar());
                    /* Son Eklenen Id'yi Al */
                    /* Hareket_detay Tablosuna Kayýt */


                    /* Urunler Tablosundan Miktar Düþülüyor */
                    command3.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                    // The sold quantity is taken off the product's overall miktar column.
                    command3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    command3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                    command3.Transaction = tran;
                    command3.ExecuteNonQuery();
                    /* Urunler Tablosundan Miktar Düþülüyor */

                    /* Depoya Göre Miktar Da Dinlenmeli */
                    string depofield = "";
                    // The per-depot stock column name is built from the depot id: 0 gives anadepo,
                    // and for example 2 gives depo2.
                    if (depoid == 0) depofield = "anadepo";
                    else depofield = "depo" + depoid;

                    // With depoid 2 this runs "update urunler set depo2=depo2 - @miktar where id =
                    // @urunid", so the depot column drops by the same amount as the overall stock.
                    command4.CommandText = "update urunler set " + depofield + "=" + depofield + " - @miktar where id = @urunid";
                    command4.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    command4.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                    command4.Transaction = tran;
                    command4.ExecuteNonQuery();
                    /* Depoya Göre Miktar Da Dinlenmeli */

                    /* Urunler için Eðer Satýlan Ürünler Üret Ise Diðerleri Ýse Uygula */
                    if (c1FlexGrid1[i, "uretim"].ToString() == "1")
                    {
                        // A fresh table per uretim line keeps component rows of earlier lines from
                        // piling up in the same table.
                        uretimGetirTablosu = new DataTable();
                        uretimGetirAdaptoru = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", cnn);
                        uretimGetirAdaptoru.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                        // The select must be enlisted in the open transaction, because SqlClient
                        // rejects a command on a connection with a pending local transaction
                        // unless its Transaction is set.
                        uretimGetirAdaptoru.SelectCommand.Transaction = tran;
                        uretimGetirAdaptoru.Fill(uretimGetirTablosu);

                        // Each component row read from uretimler gets one hareketdetay row with
                        // islem 8. A product with no rows in uretimler produces none.
                        for (int z = 0; z < uretimGetirTablosu.Rows.Count; z++)
                        {
                            command5.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) " +
                            "values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                            command5.Parameters["@islem"].Value = 8;
                            command5.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                            command5.Parameters["@urunid"].Value = Convert.ToInt32(uretimGetirTablosu.Rows[z]["kulurunid"]);
                            // The component quantity is the sold quantity times the quantity per
                            // unit from uretimler. For example, selling 2 of an item that uses 0.5
                            // of a component records 1.0.
                            command5.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()) * Convert.ToDecimal(uretimGetirTablosu.Rows[z]["miktar"]);
                            command5.Parameters["@anaislemid"].Value = hareketInsertIdDegeri;
                            // uretimsatisid links the component row to the sold line's detail row,
                            // and anaislemid links it to the same header.
                            command5.Parameters["@uretimsatisid"].Value = hareketDetayInsertIdDegeri;
                            command5.Transaction = tran;
                            command5.ExecuteNonQuery();
                        }
                    }
                    /* Urunler için Eðer Satýlan Ürünler Üret Ise Diðerleri Ýse Uygula */
                }
                /* DataGrid Row/Satýr Sayýsý Kadar Dön */

                /* Kasaya Kayýt */
                if (geneltoplam_public > 0)
                {
                    // This block runs only for a positive grand total, so a zero or negative total
                    // leaves the kasa balance unchanged and adds no second hareket row.
                    command61.Connection = cnn;
                    command61.CommandText = "update kasa set bakiye = bakiye + @tutar where id = @id";
                    // The kasa row is picked by secilenkasaid, and its balance is raised by the
                    // grand total.
                    command61.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    command61.Parameters.AddWithValue("@id", secilenkasaid);
                    command61.Transaction = tran;
                    command61.ExecuteNonQuery();


                    command62.Connection = cnn;
                    // The second hareket row has islem 5 and records the money moving to the kasa,
                    // with the account code, its name and secilenkasaid as the second party.
                    command62.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) " +
                    "values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    command62.Parameters.AddWithValue("@islem", 5);
                    command62.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                    command62.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    command62.Parameters.AddWithValue("@yer", "n");
                    command62.Parameters.AddWithValue("@yerkod", "");
                    command62.Parameters.AddWithValue("@yeradi", "");
                    command62.Parameters.AddWithValue("@yerid", 0);
                    command62.Parameters.AddWithValue("@aciklama", "");
                    command62.Parameters.AddWithValue("@kur", DBNull.Value);
                    command62.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    command62.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    command62.Parameters.AddWithValue("@yer2", "k");
                    command62.Parameters.AddWithValue("@yerkod2", comboBox_kasa_hesapkodu.Text);
                    command62.Parameters.AddWithValue("@yeradi2", textBox_kasa_hesapadi.Text);
                    command62.Parameters.AddWithValue("@yerid2", secilenkasaid);
                    command62.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    command62.Transaction = tran;
                    command62.ExecuteNonQuery();
                }
                /* Kasaya Kayýt */

                /* Log Kaydet */
                if (Ayar.logkaydet)
                {
                    // The log entries are written through the same connection and transaction, so
                    // they are kept or dropped together with the sale. The second entry is written
                    // only when the kasa was updated.
                    Zalsatia.logKaydet(cnn, tran, "py", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text);
                    if (geneltoplam_public > 0)
                    {
                        Zalsatia.logKaydet(cnn, tran, "oa", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text + " - " + comboBox_kasa_hesapkodu.Text + " - " + textBox_kasa_hesapadi.Text);
                    }
                }
                /* Log Kaydet */

                tran.Commit();
                // Commands, adapter, table and transaction are disposed only after Commit, and the
                // connection is closed last.
                command1.Dispose();
                command21.Dispose();
                command22.Dispose();
                command3.Dispose();
                command4.Dispose();
                command5.Dispose();
                command61.Dispose();
                command62.Dispose();
                command63.Dispose();
                uretimGetirTablosu.Dispose();
                uretimGetirAdaptoru.Dispose();
                tran.Dispose();
                cnn.Close();
                /* Sql Ýþlemi Sonu */

                /* Güncelleme Sayýsý Arttýrýlýyor */
                Guncelle.urun += 1;
                // The shared urun, uretim and kasa counters each go up by one, and the form's own
                // copies are set to the new values.
                guncelle_urun = Guncelle.urun;
                Guncelle.uretim += 1;
                guncelle_uretim = Guncelle.uretim;
                Guncelle.kasa += 1;
                guncelle_kasa = Guncelle.kasa;
                /* Güncelleme Sayýsý Arttýrýlýyor */

            }
            catch (Exception ex)
            {
                // Disposing the uncommitted transaction rolls back every write made so far,
                // including earlier grid rows, before the connection is closed.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                command1.Dispose();
                command21.Dispose();
                command22.Dispose();
                command3.Dispose();
                command4.Dispose();
                command5.Dispose();
                command61.Dispose();
                command62.Dispose();
                command63.Dispose();
                uretimGetirTablosu.Dispose();
                uretimGetirAdaptoru.Dispose();
                tran.Dispose();
                cnn.Close();

                // The message joins two localized texts with the exception text. The early return
                // also skips the okcSatisDurum reset below.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message,
                                Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a committed sale reaches this line, which marks the OKC sale state as closed
            // again.
            Zalsatia.okcSatisDurum = enumOkcSatisDurum.kapali;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Setting the row count to 1 removes every sale line and keeps row 0, which the save
            // loop skips.
            c1FlexGrid1.Rows.Count = 1;
            // listehesapla runs after the grid is cleared, so it works on an empty list.
            listehesapla();
            gr1butondurum();
            textBox_aciklama.Text = "";

            // Turning timer2 off and then on again restarts its interval for the new status text.
            timer2.Enabled = false;
            label_bilgiyazi.ForeColor = Color.DarkGreen;
            // The green status text joins a localized message with the account code the sale was
            // saved to.
            label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj9") + " " + comboBox_kasa_hesapkodu.Text;
            label_bilgiyazi.Visible = true;
            timer2.Enabled = true;
            // Focus goes back to the barcode box so the next sale can start right away.
            textBox_barkodno.Focus();
            // Calls the kasa menu close handler directly, as if its button had been clicked.
            button_kasa_menudencik_Click(sender, e);

            // The receipt is printed only after a successful commit and only when the checkbox is
            // ticked.
            if (checkBox_fisyazdir.Checked)
                fisYazdir();

            // The parca amount box and the parca grid are cleared as well, and their delete button
            // is disabled because no rows are left.
            textBox_parca_tutar.Text = "";
            c1FlexGridParca.Rows.Count = 1;
            button_parca_sil.Enabled = false;
        }
    }
}
