/*
 * Handles the final step of a sale paid in several parts, plus the buttons of the okc panel. When
 * the split rows add up exactly to the sale total, an optional okc step runs first. Then one
 * transaction on the company's LocalDB file writes a header movement, a detail row per sold
 * product, stock decrements, component rows for produced items, and a balance update and movement
 * per payment row. After a commit the form is reset and the shared change counters are bumped. The
 * panel handlers query the device status or void a receipt, and the void resets the same
 * okcSatisDurum flag that the save checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        private void button_parca_tamam_Click(object sender, EventArgs e)
        {
            // Adds up the amounts of the split-payment grid, skipping row 0 (the grid's header
            // row). Each cell's text is parsed with Convert.ToDecimal under the current culture.
            decimal parcali_top_miktar = 0;
            for (int i = 1; i < c1FlexGridParca.Rows.Count; i++)
            {
                parcali_top_miktar = parcali_top_miktar + Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString());
            }

            // The comparison is exact, with no tolerance. With a total of 100.00, parts of 60.00
            // and 40.00 pass, but 60.00 and 39.99 show the warning and return focus to the
            // part-amount box without saving anything.
            if (geneltoplam_public != parcali_top_miktar)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj16"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_parca_tutar.Focus();
            }
            else
            {
                // The wait cursor is set here, so every early return below first puts the default
                // cursor back.
                Cursor.Current = Cursors.WaitCursor;
                // The okc checks and step run only when Ayar.okc_bagli is set. Otherwise the save
                // goes straight to the database.
                if (Ayar.okc_bagli)
                {
                    // The sale is refused if either helper check returns true or the total is
                    // zero. Nothing has been written yet, so returning here leaves no trace.
                    if (urunlerdeSifirVarmi() || parcaliOdemeSifirVarmi() || geneltoplam_public == 0)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Only a zero okcSatisDurum lets a new sale start. It is set back to 0 after a
                    // successful save below and by the receipt-void button.
                    if (Zalsatia.okcSatisDurum != 0)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    byte okcdurum;
                    // Only a result of 5 lets the save continue. Any other byte is shown to the
                    // user together with okcHataMesaji, and the handler stops before opening the
                    // database.
                    okcdurum = okc_parcalisatis();
                    switch (okcdurum)
                    {
                        case 5:
                            {
                                break;
                            }
                        default:
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + okcdurum + " - " + okcHataMesaji, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                    }

                }
                // Every command, table and adapter is created before the try block, so both the
                // success path and the catch block can dispose the same objects.
                SqlConnection baglanti;
                SqlCommand komut, komutvaridmi, komutdegeral, komutkasabakiye, komutkasahareket, komuturuntoplamadet, komuturunicinuretim, komuturunuretimhareketi;
                DataTable tablo;
                SqlDataAdapter da;

                // Attaches the company data file from the data folder under the startup path to
                // the configured LocalDB instance, using Windows authentication. Open and
                // BeginTransaction sit outside the try, so a failure at either point is not
                // handled by the catch below.
                baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                SqlTransaction trans;
                // All inserts and updates below share this one transaction. SqlClient requires
                // every command on a connection with a pending local transaction to have its
                // Transaction set, which is why each command is given trans before it runs.
                trans = baglanti.BeginTransaction();

                komut = new SqlCommand();
                komutvaridmi = new SqlCommand();
                komutdegeral = new SqlCommand();
                komutkasabakiye = new SqlCommand();
                komutkasahareket = new SqlCommand();
                komuturuntoplamadet = new SqlCommand();
                komuturunicinuretim = new SqlCommand();
                komuturunuretimhareketi = new SqlCommand();
                tablo = new DataTable();
                da = new SqlDataAdapter();

                try
                {
                    // 1. Hareket
                    int depoid = 0;
                    // depoIdGetir signals failure with -1. Zero is a valid id, the one mapped to
                    // the anadepo column further down.
                    depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);
                    if (depoid == -1)
                    {
                        Exception hata = new Exception("Depo Id Alınamadı!");
                        throw hata;
                    }
                    komut.Connection = baglanti;
                    // Inserts the header movement row for the whole sale, with islem 3, the full
                    // sale total and the payment-type text from the combo box.
                    komut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@tutar,@pt,@faiskonto,@yuvarlama,@kadi)";
                    komut.Parameters.AddWithValue("@islem", 3);
                    // The round trip through ToShortDateString keeps only the date from the
                    // picker. The time is read from the current clock the same way, so both values
                    // follow the current culture's short formats.
                    komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                    komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut.Parameters.AddWithValue("@yer", "n");
                    komut.Parameters.AddWithValue("@yerkod", "");
                    komut.Parameters.AddWithValue("@yeradi", "");
                    komut.Parameters.AddWithValue("@yerid", 0);
                    komut.Parameters.AddWithValue("@belge", "y");
                    komut.Parameters.AddWithValue("@irsaliyeno", "");
                    komut.Parameters.AddWithValue("@faturano", "");
                    komut.Parameters.AddWithValue("@aciklama", textBox_aciklama.Text);
                    komut.Parameters.AddWithValue("@aciklama2", "");
                    komut.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    komut.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    komut.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                    komut.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                    komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut.Transaction = trans;
                    komut.ExecuteNonQuery();
                    komutvaridmi.Connection = baglanti;
                    // Reads the identity produced by the insert just run on this connection and
                    // transaction. Every detail and component row below carries this id as
                    // anaislemid, and the id is also kept in yazilacakid.
                    komutvaridmi.CommandText = "SELECT @@IDENTITY";
                    komutvaridmi.Transaction = trans;
                    int hareketId;
                    hareketId = Convert.ToInt32(komutvaridmi.ExecuteScalar());
                    yazilacakid = hareketId;

                    // DETAY
                    komutdegeral.Connection = baglanti;
                    // The parameters are declared once with fixed SQL types and then reused for
                    // every grid row, with only their values overwritten in the loop.
                    komutdegeral.Parameters.Add("@islem", SqlDbType.Int);
                    komutdegeral.Parameters.Add("@tarih", SqlDbType.Date);
                    komutdegeral.Parameters.Add("@urunid", SqlDbType.Int);
                    komutdegeral.Parameters.Add("@depoid", SqlDbType.Int);
                    komutdegeral.Parameters.Add("@miktar", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@iskonto", SqlDbType.VarChar);
                    komutdegeral.Parameters.Add("@otv", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@oiv", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@kdv", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                    komutdegeral.Parameters.Add("@aciklama", SqlDbType.VarChar);
                    komutdegeral.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@pt", SqlDbType.VarChar);
                    komutdegeral.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                    komutdegeral.Parameters.Add("@hesapyontem", SqlDbType.Int);
                    komutdegeral.Parameters.Add("@anaislemid", SqlDbType.Int);

                    komuturuntoplamadet.Connection = baglanti;
                    komuturuntoplamadet.Parameters.Add("@miktar", SqlDbType.Decimal);
                    komuturuntoplamadet.Parameters.Add("@urunid", SqlDbType.Int);

                    komuturunicinuretim.Connection = baglanti;
                    komuturunicinuretim.Parameters.Add("@miktar", SqlDbType.Decimal);
                    komuturunicinuretim.Parameters.Add("@urunid", SqlDbType.Int);

                    komuturunuretimhareketi.Connection = baglanti;
                    komuturunuretimhareketi.Parameters.Add("@islem", SqlDbType.Int);
                    komuturunuretimhareketi.Parameters.Add("@tarih", SqlDbType.Date);
                    komuturunuretimhareketi.Parameters.Add("@urunid", SqlDbType.Int);
                    komuturunuretimhareketi.Parameters.Add("@miktar", SqlDbType.Decimal);
                    komuturunuretimhareketi.Parameters.Add("@anaislemid", SqlDbType.Int);
                    komuturunuretimhareketi.Parameters.Add("@uretimsatisid", SqlDbType.Int);

                    // Handles one sold product per grid row, again skipping header row 0. Each row
                    // produces a detail insert, two stock decrements and, for produced items,
                    // extra component rows.
                    for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                    {
                        komutdegeral.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@anaislemid)";
                        komutdegeral.Parameters["@islem"].Value = 3;
                        komutdegeral.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                        komutdegeral.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                        komutdegeral.Parameters["@depoid"].Value = depoid;
                        komutdegeral.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                        // An empty discount cell is stored as NULL rather than as an empty string.
                        if (c1FlexGrid1[i, "iskonto"].ToString() != "") komutdegeral.Parameters["@iskonto"].Value = c1FlexGrid1[i, "iskonto"].ToString();
                        else komutdegeral.Parameters["@iskonto"].Value = DBNull.Value;
                        komutdegeral.Parameters["@otv"].Value = DBNull.Value;
                        komutdegeral.Parameters["@oiv"].Value = DBNull.Value;
                        komutdegeral.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                        // A cell holding the localized text under key tevkifatyok is stored as
                        // "n". Any other text is stored exactly as it appears.
                        if (c1FlexGrid1[i, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) komutdegeral.Parameters["@tevkifat"].Value = "n";
                        else komutdegeral.Parameters["@tevkifat"].Value = c1FlexGrid1[i, "tevkifat"].ToString();
                        komutdegeral.Parameters["@aciklama"].Value = "";
                        komutdegeral.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"].ToString());
                        // The unit price is derived as row total divided by quantity, rounded to
                        // Ayar.paraOndalikBasamak places with halves rounded away from zero. For
                        // example, 10.00 over 3 with 2 places gives 3.33, and 0.125 gives 0.13. A
                        // zero quantity throws here, which sends control to the catch without a
                        // commit.
                        komutdegeral.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        // Works the same way as the line above, but uses the row's aratoplam
                        // column instead of its grand total.
                        komutdegeral.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (c1FlexGrid1[i, "birimfiyatkz"].ToString() != "")
                        {
                            komutdegeral.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyatkz"].ToString());
                        }
                        else
                        {
                            komutdegeral.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                        }
                        komutdegeral.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString());
                        komutdegeral.Parameters["@pt"].Value = c1FlexGrid1[i, "pt"].ToString();
                        komutdegeral.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                        komutdegeral.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[i, "hesapyontem"].ToString());
                        komutdegeral.Parameters["@anaislemid"].Value = hareketId;

                        komutdegeral.Transaction = trans;
                        komutdegeral.ExecuteNonQuery();

                        komutvaridmi.CommandText = "SELECT @@IDENTITY";
                        komutvaridmi.Transaction = trans;
                        int satisHareketId;
                        // Identity of the detail row just inserted. The component rows written for
                        // this product link back to it through uretimsatisid.
                        satisHareketId = Convert.ToInt32(komutvaridmi.ExecuteScalar());

                        // Lowers the product's overall quantity by the sold amount. The next
                        // command lowers the per-warehouse column by the same amount.
                        komuturuntoplamadet.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                        komuturuntoplamadet.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                        komuturuntoplamadet.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                        komuturuntoplamadet.Transaction = trans;
                        komuturuntoplamadet.ExecuteNonQuery();

                        string depobilgisi = "";
                        // Builds the name of the warehouse column, because a column name cannot be
                        // passed as a parameter. Warehouse 0 uses anadepo, and warehouse 2, for
                        // example, uses depo2.
                        if (depoid == 0) depobilgisi = "anadepo";
                        else depobilgisi = "depo" + depoid;
                        komuturunicinuretim.CommandText = "update urunler set " + depobilgisi + "=" + depobilgisi + " - @miktar where id = @urunid";
                        komuturunicinuretim.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                        komuturunicinuretim.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                        komuturunicinuretim.Transaction = trans;
                        komuturunicinuretim.ExecuteNonQuery();

                        // Runs only for products marked "1" in the uretim column. It reads the
                        // product's component list from uretimler, looked up by the product id.
                        if (c1FlexGrid1[i, "uretim"].ToString() == "1")
                        {
                            tablo = new DataTable();
                            da = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", baglanti);
                            da.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                            da.SelectCommand.Transaction = trans;
                            da.Fill(tablo);
                            for (int s = 0; s < tablo.Rows.Count; s++)
                            {
                                komuturunuretimhareketi.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                                komuturunuretimhareketi.Parameters["@islem"].Value = 8;
                                komuturunuretimhareketi.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                                komuturunuretimhareketi.Parameters["@urunid"].Value = Convert.ToInt32(tablo.Rows[s]["kulurunid"]);
                                // The component quantity is the sold quantity times the per-unit
                                // amount from uretimler. Selling 3 of an item whose component
                                // amount is 0.5 writes 1.5.
                                komuturunuretimhareketi.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()) * Convert.ToDecimal(tablo.Rows[s]["miktar"]);
                                komuturunuretimhareketi.Parameters["@anaislemid"].Value = hareketId;
                                komuturunuretimhareketi.Parameters["@uretimsatisid"].Value = satisHareketId;
                                komuturunuretimhareketi.Transaction = trans;
                                komuturunuretimhareketi.ExecuteNonQuery();
                            }
                        }
                    }
                    
                    // LOG KAYDI
                    if (Ayar.logkaydet)
                    {
                        // Writes a "py" log entry through the same connection and transaction, so
                        // the entry is kept or discarded together with the sale.
                        Zalsatia.logKaydet(baglanti, trans, "py", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text);
                    }

                    // 2. Kasa - Kredi K. - Banka Hareketi
                    if (geneltoplam_public > 0)
                    {
                        for (int i = 1; i < c1FlexGridParca.Rows.Count; i++)
                        {
                            // YERID BUL
                            int yerid = 0;
                            DataTable tablo2 = new DataTable();
                            SqlDataAdapter da2 = new SqlDataAdapter();
                            // The localized place label picks the lookup: a cash account in kasa,
                            // a credit card in banka with tur 'r', or a bank in banka with tur
                            // 'b'. The account is matched on both code and name.
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa")) da2 = new SqlDataAdapter("select id from kasa where kodno=@kodno and adi=@adi", baglanti);
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) da2 = new SqlDataAdapter("select id from banka where kodno=@kodno and adi=@adi and tur='r'", baglanti);
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka")) da2 = new SqlDataAdapter("select id from banka where kodno=@kodno and adi=@adi and tur='b'", baglanti);
                            // If the label matched none of the three cases, da2 was built without
                            // a SelectCommand, so this line throws. The catch then reports the
                            // error and the transaction is never committed.
                            da2.SelectCommand.Parameters.AddWithValue("@kodno", c1FlexGridParca[i, "heskod"].ToString());
                            da2.SelectCommand.Parameters.AddWithValue("@adi", c1FlexGridParca[i, "hesadi"].ToString());
                            da2.SelectCommand.Transaction = trans;
                            da2.Fill(tablo2);
                            // An account that cannot be found aborts the whole sale through the
                            // catch, including the product rows already written in this
                            // transaction.
                            if (tablo2.Rows.Count == 0)
                            {
                                Exception hata = new Exception(Zalsatia.dil.Get("Standart", "mesaj21"));
                                throw hata;
                            }
                            yerid = Convert.ToInt32(tablo2.Rows[0]["id"]);
                            tablo2.Dispose();
                            da2.Dispose();

                            komutkasabakiye = new SqlCommand();
                            komutkasabakiye.Connection = baglanti;
                            // Adds the part amount to the balance of the matched cash, card or
                            // bank account. The tur filter repeats the one used in the lookup.
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa")) komutkasabakiye.CommandText = "update kasa set bakiye = bakiye + @tutar where id = @id";
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) komutkasabakiye.CommandText = "update banka set bakiye = bakiye + @tutar where id = @id and tur='r'";
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka")) komutkasabakiye.CommandText = "update banka set bakiye = bakiye + @tutar where id = @id and tur='b'";
                            komutkasabakiye.Parameters.AddWithValue("@tutar", Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString()));
                            komutkasabakiye.Parameters.AddWithValue("@id", yerid);
                            komutkasabakiye.Transaction = trans;
                            komutkasabakiye.ExecuteNonQuery();

                            komutkasahareket = new SqlCommand();
                            komutkasahareket.Connection = baglanti;
                            // Writes one islem 5 movement per payment row, holding the part amount
                            // and the target account in the yer2, yerkod2, yeradi2 and yerid2
                            // fields.
                            komutkasahareket.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                            komutkasahareket.Parameters.AddWithValue("@islem", 5);
                            komutkasahareket.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                            komutkasahareket.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                            komutkasahareket.Parameters.AddWithValue("@yer", "n");
                            komutkasahareket.Parameters.AddWithValue("@yerkod", "");
                            komutkasahareket.Parameters.AddWithValue("@yeradi", "");
                            komutkasahareket.Parameters.AddWithValue("@yerid", 0);
                            komutkasahareket.Parameters.AddWithValue("@aciklama", "");
                            komutkasahareket.Parameters.AddWithValue("@kur", DBNull.Value);
                            komutkasahareket.Parameters.AddWithValue("@tutar", Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString()));
                            komutkasahareket.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                            // An unmatched label has already failed in the lookup above, so
                            // exactly one of these three lines adds @yer2, as k, r or b.
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa")) komutkasahareket.Parameters.AddWithValue("@yer2", "k");
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) komutkasahareket.Parameters.AddWithValue("@yer2", "r");
                            if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka")) komutkasahareket.Parameters.AddWithValue("@yer2", "b");
                            komutkasahareket.Parameters.AddWithValue("@yerkod2", c1FlexGridParca[i, "heskod"].ToString());
                            komutkasahareket.Parameters.AddWithValue("@yeradi2", c1FlexGridParca[i, "hesadi"].ToString());
                            komutkasahareket.Parameters.AddWithValue("@yerid2", yerid);
                            komutkasahareket.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                            komutkasahareket.Transaction = trans;
                            komutkasahareket.ExecuteNonQuery();
                            // LOG KAYDI
                            if (Ayar.logkaydet)
                            {
                                if (geneltoplam_public > 0)
                                {
                                    // Logs one "oa" entry per payment row, including the part
                                    // amount, the account code and the account name.
                                    Zalsatia.logKaydet(baglanti, trans, "oa", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGridParca[i, "tutar"].ToString())) + " " + comboBox_pt.Text + " - " + c1FlexGridParca[i, "heskod"].ToString() + " - " + c1FlexGridParca[i, "hesadi"].ToString());
                                }
                            }
                        }
                    }

                    // The commit happens only after every product and payment write has succeeded,
                    // so the sale is saved completely or not at all.
                    trans.Commit();

                    komut.Dispose();
                    komutvaridmi.Dispose();
                    komutdegeral.Dispose();
                    komutkasabakiye.Dispose();
                    komutkasahareket.Dispose();
                    komuturuntoplamadet.Dispose();
                    komuturunicinuretim.Dispose();
                    komuturunuretimhareketi.Dispose();
                    tablo.Dispose();
                    da.Dispose();
                    trans.Dispose();
                    baglanti.Close();

                    // Increments the shared counters for products, production, cash and cards, and
                    // copies each new value into this form's matching field.
                    Guncelle.urun++;
                    guncelle_urun = Guncelle.urun;
                    Guncelle.uretim++;
                    guncelle_uretim = Guncelle.uretim;
                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                }
                catch (Exception hata)
                {
                    // Reached by any failure inside the try. Disposing the uncommitted
                    // SqlTransaction and closing the connection roll back every write made so far.
                    // The early return keeps the grids and okcSatisDurum exactly as they were.
                    Cursor.Current = Cursors.Default;
                    komut.Dispose();
                    komutvaridmi.Dispose();
                    komutdegeral.Dispose();
                    komutkasabakiye.Dispose();
                    komutkasahareket.Dispose();
                    komuturuntoplamadet.Dispose();
                    komuturunicinuretim.Dispose();
                    komuturunuretimhareketi.Dispose();
                    tablo.Dispose();
                    da.Dispose();
                    trans.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Clears the okc flag so the check near the top of this handler will let the next
                // sale start.
                Zalsatia.okcSatisDurum = 0;
                Cursor.Current = Cursors.Default;
                // Setting the row count to 1 keeps only the header row of the product grid.
                // listehesapla then runs on the emptied list.
                c1FlexGrid1.Rows.Count = 1;
                listehesapla();

                gr1butondurum();

                textBox_aciklama.Text = "";
                // Turning timer2 off and on again restarts its interval from this moment, so the
                // green success text gets a full period on screen.
                timer2.Enabled = false;
                label_bilgiyazi.ForeColor = Color.DarkGreen;
                label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj17") + " " + comboBox_kasa_hesapkodu.Text;
                label_bilgiyazi.Visible = true;
                timer2.Enabled = true;
                textBox_barkodno.Focus();

                // Calls the split panel's close handler directly, passing the same sender and
                // event arguments.
                button_parca_menudencik_Click(sender, e);
                // The receipt is printed only after the database commit, and only when the
                // checkbox is ticked.
                if (checkBox_fisyazdir.Checked) fisYazdir();
                // Empties the part-amount box and reduces the split grid to its header row. The
                // delete button is disabled because no part rows remain.
                textBox_parca_tutar.Text = "";
                c1FlexGridParca.Rows.Count = 1;
                button_parca_sil.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the okc panel: groupBox1 is disabled and groupBox9 is shown on top of it. The
        /// close handler below reverses both steps.
        /// </summary>
        private void button_okc_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = false;
            groupBox9.Visible = true;
            groupBox9.BringToFront();
        }

        private void button_okc_menudencik_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            groupBox9.Visible = false;
        }

        /// <summary>
        /// Shows the device's own status text, replacing it with a localized message when the
        /// status code is 1, 2, 4 or 5. Any exception is logged and its message is shown instead.
        /// The cursor is reset outside the try, so that step always runs.
        /// </summary>
        private void button_okc_cihazdurumu_Click(object sender, EventArgs e)
        {
            string durum = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                CPResponse response = new CPResponse(Printer.CheckPrinterStatus());
                durum = response.StatusMessage;
                if (response.StatusCode == 1) durum = Zalsatia.dil.Get("FormPeraSatis",
                    "mesaj18");
                if (response.StatusCode == 2) durum = Zalsatia.dil.Get("FormPeraSatis", "mesaj19");
                if (response.StatusCode == 4) durum = Zalsatia.dil.Get("FormPeraSatis", "mesaj20");
                if (response.StatusCode == 5) durum = Zalsatia.dil.Get("FormPeraSatis", "mesaj21");
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                durum = ex.Message;
            }

            Cursor.Current = Cursors.Default;
            MessageBox.Show(
                Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine +
                durum, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks the device to void the current receipt. An ErrorCode of 0 logs the returned
        /// parameter and shows the status text (localized for code 1). Any other code shows the
        /// device's error message.
        /// </summary>
        private void button_okc_fisiptal_Click(object sender, EventArgs e)
        {
            string durum = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                CPResponse response = new CPResponse(Printer.VoidReceipt());


                if (response.ErrorCode == 0)
                {
                    // PadRight(12) pads labels in the log to a 12-character column. A label of 12
                    // or more characters, like this one, is left unchanged.
                    Log("İPTAL BELGE NO".PadRight(12, ' ') + ":" + response.GetNextParam()); //documentNumber
                    durum = response.StatusMessage;
                    if (response.StatusCode == 1) durum = Zalsatia.dil.Get("FormPeraSatis",
                        "mesaj18");
                }
                else
                {
                    durum = response.ErrorMessage;
                }

                // Resets the okc flag whenever the void call returns, whatever its ErrorCode. Only
                // an exception skips the reset, and in that case the sale button stays blocked.
                Zalsatia.okcSatisDurum = 0;
            }
            catch (Exception ex)
            {
                // A failed call is logged with its message and shown in the same status box, and
                // okcSatisDurum keeps its old value.
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                durum = ex.Message;
            }

            Cursor.Current = Cursors.Default;
            MessageBox.Show(
                Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine +
                durum, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
