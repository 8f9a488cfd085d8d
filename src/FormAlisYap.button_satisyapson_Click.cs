/*
 * Records a goods purchase from a current account as one database transaction when the save button
 * is clicked. The handler first checks the form inputs, the account and the invoice number. It
 * then writes a header row to hareket and one hareketdetay row per grid line, and adds each line's
 * quantity to the product's total and warehouse stock. It moves the account balance and, if one
 * was entered, records the payment and the balance of the place it was paid from. It also draws
 * down a linked order. After commit it closes every command, table and adapter, bumps the shared
 * Guncelle counters, and either resets the form or closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// Every validation failure shows a localized message, moves focus to the offending field
        /// and returns before any database write. On success the form is either cleared for the
        /// next purchase or closed, depending on siptekId, iadeId and eBelgeIsleniyor.
        /// </summary>
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            // The account code is the only field required before anything else is checked, because
            // the account lookup below runs on it.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_caheko.Focus();
                return;
            }

            // The payment block is optional. An empty payment amount skips all checks on the
            // amount, payment place code, payment place name and payment currency.
            if (textBox_alode_tutar.Text != "")
            {
                // The helper checks return 2 to mean rejection: first the number format, then its
                // length, then that it is above zero. The first failing check decides the message.
                if (Zalsatia.numaraKontrol(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_alode_tutar.Focus();
                    return;
                }
                if (Zalsatia.numaraKontrolUzunluk(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_alode_tutar.Focus();
                    return;
                }
                if (Zalsatia.numaraSifirdanBuyuk(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_alode_tutar.Focus();
                    return;
                }
                if (textBox_aoyerkod.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_aoyerkod.Focus();
                    return;
                }
                if (textBox_aoyeradi.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_aoyerkod.Focus();
                    return;
                }
                // The payment currency must equal secilenyerpt. On a mismatch, the message shown
                // depends on which of the three place types is selected, and focus goes back to
                // the place code in every case.
                if (comboBoxaotpt.Text != secilenyerpt)
                {
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                        MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                        MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                        MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_aoyerkod.Focus();
                    return;
                }
            }

            // Opens a LocalDB connection that attaches the company database file from the data
            // folder under the startup path. This single connection is later passed to
            // KaynaklariKapat and closed there, or closed by hand on the early returns that
            // follow.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable cariTablo = new DataTable();
            // Only active accounts match (aktif = 1). The row supplies the id that becomes the
            // foreign key on every row written, and pt, which is the account currency used for
            // conversion.
            SqlDataAdapter cariAdapter = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            cariAdapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            cariAdapter.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            cariAdapter.Fill(cariTablo);

            if (cariTablo.Rows.Count == 0)
            {
                cariTablo.Dispose();
                cariAdapter.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_caheko.Focus();
                return;
            }

            // A negative total is refused before any writes. Commas and other grouping are removed
            // first so that a value like "1.250,00" can be converted.
            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0m)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An invoice number may appear only once per account among hareket rows with islem 2.
            // An empty invoice number skips this check, so many purchases without invoice numbers
            // can exist for the same account.
            if (textBox_fano.Text != "")
            {
                DataTable faturaTablo = new DataTable();
                SqlDataAdapter faturaAdapter = new SqlDataAdapter("select faturano from hareket where islem = @islem and faturano = @faturano and yerid = @yerid", baglanti);
                faturaAdapter.SelectCommand.Parameters.AddWithValue("@islem", 2);
                faturaAdapter.SelectCommand.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                faturaAdapter.SelectCommand.Parameters.AddWithValue("@yerid", Convert.ToInt32(cariTablo.Rows[0]["id"].ToString()));
                faturaAdapter.Fill(faturaTablo);
                if (faturaTablo.Rows.Count != 0)
                {
                    cariTablo.Dispose();
                    faturaTablo.Dispose();
                    cariAdapter.Dispose();
                    faturaAdapter.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj65"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_fano.Focus();
                    return;
                }
                faturaTablo.Dispose();
                faturaAdapter.Dispose();
            }

            // An empty document type is stored as the "no document" choice, so exactly one of the
            // mappings to the @belge code below matches in that case.
            if (comboBox_belge.Text == "") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");
            Cursor.Current = Cursors.WaitCursor;
            // The account id and currency are copied into form fields here, before the transaction
            // starts. Later steps use them for currency comparisons, and the form reset uses them.
            secilencariid = Convert.ToInt32(cariTablo.Rows[0]["id"].ToString());
            secilencaript = cariTablo.Rows[0]["pt"].ToString();

            // Every command, table and adapter is created before the try block. This lets both the
            // catch path and the success path pass the same full set to KaynaklariKapat, whatever
            // step failed.
            SqlTransaction islem = baglanti.BeginTransaction();
            SqlCommand hareketKomut = new SqlCommand();
            SqlCommand kimlikKomut = new SqlCommand();
            SqlCommand detayKomut = new SqlCommand();
            SqlCommand stokKomut = new SqlCommand();
            SqlCommand depoKomut = new SqlCommand();
            SqlCommand cariBorcKomut = new SqlCommand();
            SqlCommand cariAlacakKomut = new SqlCommand();
            SqlCommand odemeYeriKomut = new SqlCommand();
            SqlCommand odemeHareketKomut = new SqlCommand();
            SqlCommand siparisKomut = new SqlCommand();
            SqlCommand fiyatKomut = new SqlCommand();
            SqlCommand siparisDetayKomut = new SqlCommand();
            SqlCommand siparisGuncelleKomut = new SqlCommand();
            DataTable odemeYeriTablo = new DataTable();
            SqlDataAdapter odemeYeriAdapter = new SqlDataAdapter();
            DataTable siparisDetayTablo = new DataTable();
            SqlDataAdapter siparisDetayAdapter = new SqlDataAdapter();

            try
            {
                // Formatting the picker value as a short date and parsing it back drops the time
                // part. The header, the detail rows and the payment row then all share the same
                // date-only value.
                DateTime islemTarihi = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());

                hareketKomut.Connection = baglanti;
                hareketKomut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                hareketKomut.Parameters.AddWithValue("@islem", 2);
                hareketKomut.Parameters.AddWithValue("@tarih", islemTarihi);
                // The time of day is formatted and parsed in the same way, so it keeps hours and
                // minutes only.
                hareketKomut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                hareketKomut.Parameters.AddWithValue("@yer", "m");
                hareketKomut.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                hareketKomut.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                hareketKomut.Parameters.AddWithValue("@yerid", secilencariid);
                // Each localized document type text maps to a short code stored in the belge
                // column: "i", "f", "if", "sf" or "y".
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) hareketKomut.Parameters.AddWithValue("@belge", "i");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) hareketKomut.Parameters.AddWithValue("@belge", "f");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) hareketKomut.Parameters.AddWithValue("@belge", "if");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) hareketKomut.Parameters.AddWithValue("@belge", "sf");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) hareketKomut.Parameters.AddWithValue("@belge", "y");
                hareketKomut.Parameters.AddWithValue("@irsaliyeno", textBox_irno.Text);
                hareketKomut.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                hareketKomut.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                hareketKomut.Parameters.AddWithValue("@aciklama2", comboBox_ac12.Text);
                // When the document currency differs from the account currency, kurDegeriAl2 looks
                // up the pair key in kurdt, built as document currency plus account currency. That
                // lookup fills kurDegeri2 and kurIsareti2, which are stored as the rate and the
                // operator. Same currency stores a NULL rate and an empty operator.
                if (comboBoxtpt.Text != secilencaript)
                {
                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                    hareketKomut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                    hareketKomut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                }
                else
                {
                    hareketKomut.Parameters.AddWithValue("@kur", DBNull.Value);
                    hareketKomut.Parameters.AddWithValue("@kurislem", "");
                }
                hareketKomut.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
                hareketKomut.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
                // A zero invoice discount or rounding amount is stored as NULL instead of 0. The
                // rounding text is forced to a decimal only for this test and converted normally
                // when stored.
                if (faturaaltiskontoTutar != 0m)
                    hareketKomut.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
                else
                    hareketKomut.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0m)
                    hareketKomut.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
                else
                    hareketKomut.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                // Loads the three reference rates from kurdt into Zalsatia.kur1 to kur3. Each
                // hareket row keeps these rates as they were at the moment of the purchase.
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                hareketKomut.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                hareketKomut.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                hareketKomut.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                hareketKomut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                hareketKomut.Transaction = islem;
                hareketKomut.ExecuteNonQuery();

                kimlikKomut.Connection = baglanti;
                // Returns the identity of the hareket insert just run on this connection and
                // transaction. That value becomes anaislemid on every detail row, which ties the
                // lines to their header.
                kimlikKomut.CommandText = "SELECT @@IDENTITY";
                kimlikKomut.Transaction = islem;
                int hareketId = Convert.ToInt32(kimlikKomut.ExecuteScalar());

                detayKomut.Connection = baglanti;
                detayKomut.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                // The detail command's parameters are declared once with explicit SQL types.
                // Inside the loop only their values change, so the same command runs once per grid
                // row without piling up duplicate parameters.
                detayKomut.Parameters.Add("@islem", SqlDbType.Int);
                detayKomut.Parameters.Add("@tarih", SqlDbType.Date);
                detayKomut.Parameters.Add("@urunid", SqlDbType.Int);
                detayKomut.Parameters.Add("@depoid", SqlDbType.Int);
                detayKomut.Parameters.Add("@miktar", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@iskonto", SqlDbType.VarChar);
                detayKomut.Parameters.Add("@otv", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@oiv", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@kdv", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                detayKomut.Parameters.Add("@aciklama", SqlDbType.VarChar);
                detayKomut.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@pt", SqlDbType.VarChar);
                detayKomut.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@hesapyontem", SqlDbType.Int);
                detayKomut.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@kurpt", SqlDbType.VarChar);
                detayKomut.Parameters.Add("@kur", SqlDbType.Decimal);
                detayKomut.Parameters.Add("@anaislemid", SqlDbType.Int);
                detayKomut.Transaction = islem;

                // The stock command adds the purchased quantity to the product's overall miktar.
                // The warehouse command below adds the same quantity to one warehouse column, so
                // the two totals move together.
                stokKomut.Connection = baglanti;
                stokKomut.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                stokKomut.Parameters.Add("@miktar", SqlDbType.Decimal);
                stokKomut.Parameters.Add("@urunid", SqlDbType.Int);
                stokKomut.Transaction = islem;

                depoKomut.Connection = baglanti;
                depoKomut.Parameters.Add("@miktar", SqlDbType.Decimal);
                depoKomut.Parameters.Add("@urunid", SqlDbType.Int);
                depoKomut.Transaction = islem;

                // Row 0 of the grid is its header row, so data rows start at index 1. An empty
                // purchase has Rows.Count 1 and writes no detail rows.
                for (int satir = 1; satir < c1FlexGrid1.Rows.Count; satir++)
                {
                    int urunId = Convert.ToInt32(c1FlexGrid1[satir, "urunid"].ToString());
                    int depoId = Convert.ToInt32(c1FlexGrid1[satir, "depoid"].ToString());
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString());
                    string iskonto = c1FlexGrid1[satir, "iskonto"].ToString();
                    string otv = c1FlexGrid1[satir, "otv"].ToString();
                    string oiv = c1FlexGrid1[satir, "oiv"].ToString();
                    string tevkifat = c1FlexGrid1[satir, "tevkifat"].ToString();
                    string birimFiyatKz = c1FlexGrid1[satir, "birimfiyatkz"].ToString();
                    decimal genelToplam = Convert.ToDecimal(c1FlexGrid1[satir, "geneltoplam"].ToString());
                    object kurFiyat = c1FlexGrid1[satir, "kurfiyat"];
                    object kurPt = c1FlexGrid1[satir, "kurpt"];
                    object kur = c1FlexGrid1[satir, "kur"];

                    detayKomut.Parameters["@islem"].Value = 2;
                    detayKomut.Parameters["@tarih"].Value = islemTarihi;
                    detayKomut.Parameters["@urunid"].Value = urunId;
                    detayKomut.Parameters["@depoid"].Value = depoId;
                    detayKomut.Parameters["@miktar"].Value = miktar;
                    // Empty discount, special consumption tax, communication tax or fixed-price
                    // texts become NULL. Any non-empty tax or fixed-price text must convert to a
                    // decimal, or the exception ends the whole transaction.
                    detayKomut.Parameters["@iskonto"].Value = iskonto != "" ? (object)iskonto : DBNull.Value;
                    detayKomut.Parameters["@otv"].Value = otv != "" ? (object)Convert.ToDecimal(otv) : DBNull.Value;
                    detayKomut.Parameters["@oiv"].Value = oiv != "" ? (object)Convert.ToDecimal(oiv) : DBNull.Value;
                    detayKomut.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "kdv"].ToString());
                    // The localized "no withholding" text is stored as "n". Any other withholding
                    // text is stored unchanged.
                    detayKomut.Parameters["@tevkifat"].Value = tevkifat == Zalsatia.dil.Get("Standart", "tevkifatyok") ? "n" : tevkifat;
                    detayKomut.Parameters["@aciklama"].Value = c1FlexGrid1[satir, "aciklama"].ToString();
                    detayKomut.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "birimfiyat"].ToString());
                    // birimfiyat2 is the line grand total divided by the quantity, and birimfiyat3
                    // uses the subtotal the same way. Both are rounded away from zero to
                    // Ayar.paraOndalikBasamak places. For example, a total of 118.00 over 3 units
                    // at 2 places gives 39.33. A quantity of zero throws here, and the catch block
                    // then undoes the whole purchase.
                    detayKomut.Parameters["@birimfiyat2"].Value = Math.Round(genelToplam / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    detayKomut.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[satir, "aratoplam"].ToString()) / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    detayKomut.Parameters["@birimfiyatkz"].Value = birimFiyatKz != "" ? (object)Convert.ToDecimal(birimFiyatKz) : DBNull.Value;
                    detayKomut.Parameters["@toplamtutar"].Value = genelToplam;
                    detayKomut.Parameters["@pt"].Value = c1FlexGrid1[satir, "pt"].ToString();
                    detayKomut.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "hambirimfiyat"].ToString());
                    detayKomut.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[satir, "hesapyontem"].ToString());
                    // The currency price, currency and rate cells are tested only for null. A null
                    // cell is stored as NULL, while a non-null cell is converted.
                    detayKomut.Parameters["@kurfiyat"].Value = kurFiyat != null ? (object)Convert.ToDecimal(kurFiyat.ToString()) : DBNull.Value;
                    detayKomut.Parameters["@kurpt"].Value = kurPt != null ? (object)kurPt.ToString() : DBNull.Value;
                    detayKomut.Parameters["@kur"].Value = kur != null ? (object)Convert.ToDecimal(kur.ToString()) : DBNull.Value;
                    detayKomut.Parameters["@anaislemid"].Value = hareketId;
                    detayKomut.ExecuteNonQuery();

                    stokKomut.Parameters["@miktar"].Value = miktar;
                    stokKomut.Parameters["@urunid"].Value = urunId;
                    stokKomut.ExecuteNonQuery();

                    // A column name cannot be passed as a parameter, so the warehouse column is
                    // built into the SQL text. Warehouse 0 maps to anadepo and warehouse 3 maps to
                    // depo3. The column name comes from the integer depoId, and the quantity and
                    // product id stay as parameters.
                    string depoKolon = depoId == 0 ? "anadepo" : "depo" + depoId;
                    depoKomut.CommandText = "update urunler set " + depoKolon + "=" + depoKolon + " + @miktar where id = @urunid";
                    depoKomut.Parameters["@miktar"].Value = miktar;
                    depoKomut.Parameters["@urunid"].Value = urunId;
                    depoKomut.ExecuteNonQuery();

                    // When purchase prices should update product prices (Ayar.alfiyguncelle) and
                    // the purchase is not a return (iadeId == 0), each line overwrites the
                    // product's fiyat1, its currency and its kd flag.
                    if (Ayar.alfiyguncelle && iadeId == 0)
                    {
                        bool kurFiyatVar = kurFiyat != null && kurFiyat.ToString() != "";
                        string kd = c1FlexGrid1[satir, "kd"].ToString();
                        decimal yeniFiyat = 0m;
                        string yeniFiyatPt;

                        // kd "h" takes the price as given. kd "d" adds VAT to the currency price,
                        // so a currency price of 100 with 18 VAT gives 100 × 1.18 = 118. With no
                        // currency price, "d" takes hambirimfiyat as it stands. Any kd value other
                        // than "h" or "d" leaves the new price at 0.
                        if (kurFiyatVar)
                        {
                            if (kd == "h")
                                yeniFiyat = Convert.ToDecimal(kurFiyat);
                            if (kd == "d")
                            {
                                decimal kdvCarpan = Convert.ToDecimal(c1FlexGrid1[satir, "kdv"]) / 100m + 1m;
                                yeniFiyat = Convert.ToDecimal(kurFiyat) * kdvCarpan;
                            }
                            // The stored price currency follows the source of the price. It is the
                            // line's currency when a currency price exists, and the line's own
                            // currency otherwise.
                            yeniFiyatPt = kurPt.ToString();
                        }
                        else
                        {
                            if (kd == "h")
                                yeniFiyat = Convert.ToDecimal(c1FlexGrid1[satir, "birimfiyat"]);
                            if (kd == "d")
                                yeniFiyat = Convert.ToDecimal(c1FlexGrid1[satir, "hambirimfiyat"]);
                            yeniFiyatPt = c1FlexGrid1[satir, "pt"].ToString();
                        }
                        yeniFiyat = Math.Round(yeniFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                        // A new command is built for each line because AddWithValue would
                        // otherwise add the same parameter names a second time on the next
                        // iteration. fiyatKomut then holds only the last one for disposal.
                        fiyatKomut = new SqlCommand();
                        fiyatKomut.Connection = baglanti;
                        fiyatKomut.CommandText = "update urunler set fiyat1=@fiyat1, fiyat1pt=@fiyat1pt, fiyat1kd=@fiyat1kd where id = @urunid";
                        fiyatKomut.Parameters.AddWithValue("@fiyat1", yeniFiyat);
                        fiyatKomut.Parameters.AddWithValue("@fiyat1pt", yeniFiyatPt);
                        fiyatKomut.Parameters.AddWithValue("@fiyat1kd", kd);
                        fiyatKomut.Parameters.AddWithValue("@urunid", urunId);
                        fiyatKomut.Transaction = islem;
                        fiyatKomut.ExecuteNonQuery();
                    }
                }

                // The purchase total is converted into the account currency before it is taken off
                // the balance. With operator "*" and rate 30, a total of 100 becomes 3000.00; with
                // "/" and rate 4, it becomes 25.00. Both results are rounded to 2 places. A total
                // of zero leaves the balance untouched.
                decimal cariTutar = Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text));
                if (cariTutar > 0m)
                {
                    if (comboBoxtpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                        if (Zalsatia.kurIsareti2 == "*") cariTutar = Math.Round(cariTutar * Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti2 == "/") cariTutar = Math.Round(cariTutar / Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                    }
                    cariBorcKomut.Connection = baglanti;
                    // The purchase lowers the account balance by the converted total. A payment,
                    // below, raises it by the converted payment amount, so a fully paid purchase
                    // leaves the balance where it was.
                    cariBorcKomut.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                    cariBorcKomut.Parameters.AddWithValue("@tutar", cariTutar);
                    cariBorcKomut.Parameters.AddWithValue("@cariid", secilencariid);
                    cariBorcKomut.Transaction = islem;
                    cariBorcKomut.ExecuteNonQuery();
                }

                // The raw payment amount is kept separately from its converted copy. The cash box
                // or bank is charged in the payment currency, while the account is credited in the
                // account currency.
                decimal odemeTutari = Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text));
                decimal cariOdemeTutari = odemeTutari;
                if (cariOdemeTutari > 0m)
                {
                    // This conversion uses the payment currency, not the document currency,
                    // against the account currency. kurDegeri2 and kurIsareti2 are therefore
                    // overwritten with the payment pair.
                    if (comboBoxaotpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxaotpt.Text + secilencaript, kurdt);
                        if (Zalsatia.kurIsareti2 == "*") cariOdemeTutari = Math.Round(cariOdemeTutari * Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti2 == "/") cariOdemeTutari = Math.Round(cariOdemeTutari / Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                    }
                    cariAlacakKomut.Connection = baglanti;
                    cariAlacakKomut.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    cariAlacakKomut.Parameters.AddWithValue("@tutar", cariOdemeTutari);
                    cariAlacakKomut.Parameters.AddWithValue("@cariid", secilencariid);
                    cariAlacakKomut.Transaction = islem;
                    cariAlacakKomut.ExecuteNonQuery();
                }

                // A payment above zero debits the chosen place and adds a second hareket row with
                // islem 4. That row records the account in the yer columns and the cash box, bank
                // or card in the yer2 columns.
                if (odemeTutari > 0m)
                {
                    string odemeYeriTuru = "";
                    // The place type picks the table: kasa for a cash box, banka with tur 'b' for
                    // a bank, and banka with tur 'r' for a credit card. The same choice gives the
                    // one-letter yer2 code stored on the payment row.
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        odemeYeriAdapter = new SqlDataAdapter("select id from kasa where kodno = @kodno", baglanti);
                        odemeYeriTuru = "k";
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        odemeYeriAdapter = new SqlDataAdapter("select id from banka where kodno = @kodno and tur = 'b'", baglanti);
                        odemeYeriTuru = "b";
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        odemeYeriAdapter = new SqlDataAdapter("select id from banka where kodno = @kodno and tur = 'r'", baglanti);
                        odemeYeriTuru = "r";
                    }
                    odemeYeriAdapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_aoyerkod.Text);
                    odemeYeriAdapter.SelectCommand.Transaction = islem;
                    odemeYeriAdapter.Fill(odemeYeriTablo);
                    // The first matching row's id is used. If no row matches the place code,
                    // indexing Rows[0] throws and the catch block undoes the whole purchase.
                    int odemeYeriId = Convert.ToInt32(odemeYeriTablo.Rows[0]["id"]);

                    odemeYeriKomut.Connection = baglanti;
                    // Cash box, bank and credit card all have their balance lowered by the
                    // unconverted payment amount.
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) odemeYeriKomut.CommandText = "update kasa set bakiye = bakiye - @tutar where id = @id";
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) odemeYeriKomut.CommandText = "update banka set bakiye = bakiye - @tutar where id = @id";
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) odemeYeriKomut.CommandText = "update banka set bakiye = bakiye - @tutar where id = @id";
                    odemeYeriKomut.Parameters.AddWithValue("@tutar", odemeTutari);
                    odemeYeriKomut.Parameters.AddWithValue("@id", odemeYeriId);
                    odemeYeriKomut.Transaction = islem;
                    odemeYeriKomut.ExecuteNonQuery();

                    odemeHareketKomut.Connection = baglanti;
                    odemeHareketKomut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    odemeHareketKomut.Parameters.AddWithValue("@islem", 4);
                    odemeHareketKomut.Parameters.AddWithValue("@tarih", islemTarihi);
                    odemeHareketKomut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    odemeHareketKomut.Parameters.AddWithValue("@yer", "m");
                    odemeHareketKomut.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                    odemeHareketKomut.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                    odemeHareketKomut.Parameters.AddWithValue("@yerid", secilencariid);
                    odemeHareketKomut.Parameters.AddWithValue("@aciklama", comboBox_ac2.Text);
                    // The payment row stores the rate and operator for payment currency against
                    // account currency, or a NULL rate with an empty operator when the two
                    // currencies are the same.
                    if (comboBoxaotpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxaotpt.Text + secilencaript, kurdt);
                        odemeHareketKomut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                        odemeHareketKomut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                    }
                    else
                    {
                        odemeHareketKomut.Parameters.AddWithValue("@kur", DBNull.Value);
                        odemeHareketKomut.Parameters.AddWithValue("@kurislem", "");
                    }
                    odemeHareketKomut.Parameters.AddWithValue("@tutar", odemeTutari);
                    odemeHareketKomut.Parameters.AddWithValue("@pt", comboBoxaotpt.Text);
                    odemeHareketKomut.Parameters.AddWithValue("@yer2", odemeYeriTuru);
                    odemeHareketKomut.Parameters.AddWithValue("@yerkod2", textBox_aoyerkod.Text);
                    odemeHareketKomut.Parameters.AddWithValue("@yeradi2", textBox_aoyeradi.Text);
                    odemeHareketKomut.Parameters.AddWithValue("@yerid2", odemeYeriId);
                    odemeHareketKomut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    odemeHareketKomut.Transaction = islem;
                    odemeHareketKomut.ExecuteNonQuery();
                }

                // For a purchase created from an order (siptekId not 0), the order header is set
                // to durum 1. With Ayar.sipeksilt, the received quantities are also taken off the
                // order's lines.
                if (siptekId != 0)
                {
                    siparisKomut.Connection = baglanti;
                    siparisKomut.CommandText = "update siptek set durum = 1 where id = @id";
                    siparisKomut.Parameters.AddWithValue("@id", siptekId);
                    siparisKomut.Transaction = islem;
                    siparisKomut.ExecuteNonQuery();

                    if (Ayar.sipeksilt)
                    {
                        // The order lines are loaded inside the same transaction. Two working
                        // columns are added: islemyapildi marks lines this purchase touched, and
                        // yenitoplamtutar holds each touched line's recalculated total.
                        siparisDetayAdapter = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf,anaislemid,id from siptekdetay where anaislemid = @anaislemid", baglanti);
                        siparisDetayAdapter.SelectCommand.Parameters.AddWithValue("@anaislemid", siptekId);
                        siparisDetayAdapter.SelectCommand.Transaction = islem;
                        siparisDetayAdapter.Fill(siparisDetayTablo);
                        siparisDetayTablo.Columns.Add("islemyapildi", typeof(string));
                        siparisDetayTablo.Columns.Add("yenitoplamtutar", typeof(decimal));

                        // Each grid line's quantity is spread over the order lines for the same
                        // product in table order until it runs out. For example, 10 received
                        // against lines of 6 and 8 sets the first to 0 with 4 left over, then sets
                        // the second to 8 − 4 = 4.
                        for (int satir = 1; satir < c1FlexGrid1.Rows.Count; satir++)
                        {
                            decimal kalanMiktar = Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString());
                            string urunId = c1FlexGrid1[satir, "urunid"].ToString();
                            foreach (DataRow detay in siparisDetayTablo.Rows)
                            {
                                // Lines for other products are skipped. Once the received quantity
                                // is used up, any later matching lines are skipped too and stay
                                // unmarked.
                                if (urunId != detay["urunid"].ToString() || kalanMiktar == 0m)
                                    continue;

                                decimal siparisMiktari = Convert.ToDecimal(detay["miktar"]);
                                if (kalanMiktar == siparisMiktari)
                                {
                                    detay["miktar"] = 0;
                                    kalanMiktar = 0m;
                                }
                                else if (kalanMiktar < siparisMiktari)
                                {
                                    detay["miktar"] = siparisMiktari - kalanMiktar;
                                    kalanMiktar = 0m;
                                }
                                else
                                {
                                    kalanMiktar -= siparisMiktari;
                                    detay["miktar"] = 0;
                                }

                                // A line with quantity left gets a new total of remaining quantity
                                // × birimfiyat2, rounded to 2 places. A line reduced to 0 needs no
                                // total, because it is deleted below.
                                if (Convert.ToDecimal(detay["miktar"]) != 0m)
                                {
                                    decimal yeniToplam = Math.Round(Convert.ToDecimal(detay["miktar"]) * Convert.ToDecimal(detay["birimfiyat2"]), 2, MidpointRounding.AwayFromZero);
                                    detay["yenitoplamtutar"] = yeniToplam;
                                }
                                detay["islemyapildi"] = "evet";
                            }
                        }

                        // Touched lines at 0 are deleted and other touched lines are updated. The
                        // order counts as complete only if no line, touched or not, still has a
                        // quantity above 0.
                        bool siparisTamamlandi = true;
                        foreach (DataRow detay in siparisDetayTablo.Rows)
                        {
                            if (detay["islemyapildi"].ToString() == "evet")
                            {
                                siparisDetayKomut = new SqlCommand();
                                siparisDetayKomut.Connection = baglanti;
                                if (Convert.ToDecimal(detay["miktar"]) == 0m)
                                {
                                    siparisDetayKomut.CommandText = "delete siptekdetay where id = @id";
                                }
                                else
                                {
                                    siparisDetayKomut.CommandText = "update siptekdetay set miktar=@miktar, toplamtutar=@toplamtutar where id = @id";
                                    siparisDetayKomut.Parameters.AddWithValue("@miktar", Convert.ToDecimal(detay["miktar"]));
                                    siparisDetayKomut.Parameters.AddWithValue("@toplamtutar", Convert.ToDecimal(detay["yenitoplamtutar"]));
                                }
                                siparisDetayKomut.Parameters.AddWithValue("@id", Convert.ToInt32(detay["id"]));
                                siparisDetayKomut.Transaction = islem;
                                siparisDetayKomut.ExecuteNonQuery();
                            }
                            if (Convert.ToDecimal(detay["miktar"]) > 0m) siparisTamamlandi = false;
                        }

                        // The order id is read back from the first loaded line, whose anaislemid
                        // equals siptekId because of the query's filter.
                        int siparisId = Convert.ToInt32(siparisDetayTablo.Rows[0]["anaislemid"]);
                        // A complete order is deleted. Otherwise hesaplananSipTekGenelToplam is
                        // zeroed, bilgileriYukleSipTekHes runs on the same connection and
                        // transaction, and the field's resulting value is written as the order's
                        // new tutar.
                        if (siparisTamamlandi)
                        {
                            siparisGuncelleKomut = new SqlCommand();
                            siparisGuncelleKomut.Connection = baglanti;
                            siparisGuncelleKomut.CommandText = "delete siptek where id = @id";
                            siparisGuncelleKomut.Parameters.AddWithValue("@id", siparisId);
                            siparisGuncelleKomut.Transaction = islem;
                            siparisGuncelleKomut.ExecuteNonQuery();
                        }
                        else
                        {
                            hesaplananSipTekGenelToplam = 0m;
                            bilgileriYukleSipTekHes(siparisId, baglanti, islem);
                            siparisGuncelleKomut = new SqlCommand();
                            siparisGuncelleKomut.Connection = baglanti;
                            siparisGuncelleKomut.CommandText = "update siptek set tutar=@tutar where id = @id";
                            siparisGuncelleKomut.Parameters.AddWithValue("@tutar", hesaplananSipTekGenelToplam);
                            siparisGuncelleKomut.Parameters.AddWithValue("@id", siparisId);
                            siparisGuncelleKomut.Transaction = islem;
                            siparisGuncelleKomut.ExecuteNonQuery();
                        }
                    }
                    // The shared order counter is bumped whenever an order was linked, whether or
                    // not its lines were reduced.
                    Guncelle.siparis++;
                }

                // Log rows are written on the open transaction, so they are committed or discarded
                // together with the purchase. The "ov" payment entry is added only when a payment
                // was made.
                if (Ayar.logkaydet)
                {
                    Zalsatia.logKaydet(baglanti, islem, "ay", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                    if (odemeTutari > 0m)
                    {
                        Zalsatia.logKaydet(baglanti, islem, "ov", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_alode_tutar.Text)) + " " + comboBoxaotpt.Text + " - " + textBox_aoyerkod.Text + " - " + textBox_aoyeradi.Text);
                    }
                }

                // Nothing before this commit is permanent. An exception at any earlier step jumps
                // to the catch block, and none of the writes are committed.
                islem.Commit();
            }
            catch (Exception ex)
            {
                // On failure every resource is released, including the uncommitted transaction.
                // The message shows the exception text, and the handler returns without bumping
                // counters or resetting the form.
                Cursor.Current = Cursors.Default;
                KaynaklariKapat(baglanti, islem, cariTablo, cariAdapter, odemeYeriTablo, odemeYeriAdapter, siparisDetayTablo, siparisDetayAdapter,
                    hareketKomut, kimlikKomut, detayKomut, stokKomut, depoKomut, cariBorcKomut, cariAlacakKomut,
                    odemeYeriKomut, odemeHareketKomut, siparisKomut, fiyatKomut, siparisDetayKomut, siparisGuncelleKomut);
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // On success the same set of resources is released, but only after the commit.
            KaynaklariKapat(baglanti, islem, cariTablo, cariAdapter, odemeYeriTablo, odemeYeriAdapter, siparisDetayTablo, siparisDetayAdapter,
                hareketKomut, kimlikKomut, detayKomut, stokKomut, depoKomut, cariBorcKomut, cariAlacakKomut,
                odemeYeriKomut, odemeHareketKomut, siparisKomut, fiyatKomut, siparisDetayKomut, siparisGuncelleKomut);

            // Each shared Guncelle counter is bumped and its new value copied into the form's own
            // guncelle_ field. Products, production and accounts always change. Only the counter
            // for the payment place type changes, and only when a payment amount was entered.
            Guncelle.urun++;
            guncelle_urun = Guncelle.urun;
            Guncelle.uretim++;
            guncelle_uretim = Guncelle.uretim;
            Guncelle.cari++;
            guncelle_cari = Guncelle.cari;
            if (textBox_alode_tutar.Text != "")
            {
                if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                }
                if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                }
                if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                }
            }
            // After the counters, the account id is passed to guncellecarikartEkle, and the rate
            // rows in kurdt are cleared so that the next purchase starts with an empty rate table.
            Zalsatia.guncellecarikartEkle(secilencariid);
            kurdt.Rows.Clear();

            // When Ayar.ilkhaldonpt is set, the document currency drop-down returns to its first
            // entry after a save.
            if (Ayar.ilkhaldonpt)
            {
                comboBoxtpt.SelectedIndex = 0;
            }
            MessageBox.Show(Zalsatia.dil.Get("FormAlisYap", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Only a plain purchase, with no linked order and no return, clears the inputs for the
            // next entry. Setting Rows.Count to 1 leaves just the header row in the grid. The
            // account id is kept if the form was opened with a preselected account
            // (caribastansecildi).
            if (siptekId == 0 && iadeId == 0)
            {
                textBox_caheko.Text = "";
                textBox_cahead.Text = "";
                comboBox_belge.SelectedIndex = -1;
                textBox_irno.Text = "";
                textBox_fano.Text = "";
                comboBox_ac1.Text = "";
                comboBox_ac12.Text = "";
                textBox_geto.Text = "";
                textBox_yu.Text = "";
                textBox_sogeto.Text = "";
                textBox_alode_tutar.Text = "";
                textBox_aoyerkod.Text = "";
                textBox_aoyeradi.Text = "";
                comboBox_ac2.Text = "";
                textBox_katu.Text = "";
                if (!caribastansecildi) secilencariid = 0;
                c1FlexGrid1.Rows.Count = 1;
                gr1butondurum();
                listehesapla();
                // When line descriptions are in use, the description list is reloaded from saved
                // hareketdetay rows, and the skin is removed and reapplied to groupBox2.
                if (Ayar.aciklama_var)
                {
                    Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");
                    MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
                }
                button_geri_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }

            // While an incoming electronic document is being processed, the open FormEbelgeGel is
            // told the document was handled. This form then closes and focus returns to that
            // window. The code expects FormEbelgeGel to be open.
            if (eBelgeIsleniyor)
            {
                FormEbelgeGel ebelgeForm = (FormEbelgeGel)Application.OpenForms["FormEbelgeGel"];
                ebelgeForm.ebelgeGelenIslendiBilgisiGuncelle();
                kendiniKapat();
                ebelgeForm.Focus();
            }

            // A purchase made from an order or a return closes the form after saving, since its
            // inputs were not cleared above.
            if (siptekId != 0 || iadeId != 0)
            {
                kendiniKapat();
            }
        }

        /// <summary>
        /// Disposes every given resource in order, then disposes the transaction and closes the
        /// connection. The params array lets both call sites pass all commands, tables and
        /// adapters. Objects that were created but never used are disposed as well.
        /// </summary>
        private static void KaynaklariKapat(SqlConnection baglanti, SqlTransaction islem, params IDisposable[] kaynaklar)
        {
            foreach (IDisposable kaynak in kaynaklar)
            {
                kaynak.Dispose();
            }
            islem.Dispose();
            baglanti.Close();
        }
    }
}
