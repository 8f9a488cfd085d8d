/*
 * Saves a sale from the form's grid and, when an amount is entered, a payment, then switches the
 * form to its print options. Checks run first, and each failure shows a localized warning and
 * returns before any transaction is opened. All writes then go through one SqlTransaction on one
 * connection: the hareket header, then a hareketdetay row and stock decrements for each grid row,
 * component rows for produced items, optional product price updates, customer and cash or bank
 * balances, a payment movement, order (siptek) adjustments and logs. After the commit, the shared
 * Guncelle counters are raised. The saved header, found again through yazilacakid, then prefills
 * the print fields over a second connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using XtremeSuiteControls;
using XtremeCommandBars;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Linq;
using AxBARCODEWIZLib;
using B = System.Configuration;
using System.Net.Http;
using Newtonsoft.Json;
using WeldaFen;
using System.Media;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        void button_satisyapson_Click(object sender, EventArgs e)
        {
            // The customer code is checked before anything else. The same code is later looked up
            // in cariler and written as yerkod on the sale and payment movements.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }

            // Payment fields are validated only when an amount was typed. The payment blocks
            // inside the transaction run only when the parsed amount is above zero.
            if (textBox_alode_tutar.Text != "")
            {
                // Each Zalsatia check returns 2 for a rejected value. The amount is checked as a
                // number, then for its length, then for being greater than zero. The first
                // rejection focuses the amount box and stops the save.
                if (Zalsatia.numaraKontrol(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_alode_tutar.Focus();
                    return;
                }

                if (Zalsatia.numaraKontrolUzunluk(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_alode_tutar.Focus();
                    return;
                }

                if (Zalsatia.numaraSifirdanBuyuk(textBox_alode_tutar.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_alode_tutar.Focus();
                    return;
                }

                // A payment needs both a place code and a place name. The code is looked up in
                // kasa or banka inside the transaction, and the code and name are copied onto the
                // payment movement.
                if (textBox_aoyerkod.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_aoyerkod.Focus();
                    return;
                }

                if (textBox_aoyeradi.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_aoyerkod.Focus();
                    return;
                }

                // The payment currency must equal secilenyerpt, the currency held for the chosen
                // place. The warning text depends on the place type, and the place code box gets
                // focus whatever the type.
                if (comboBoxaotpt.Text != secilenyerpt)
                {
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_aoyerkod.Focus();
                    return;
                }
            }

            // Opens the company database file under the data folder of the startup directory,
            // attached to the named LocalDB instance. The customer and invoice lookups below use
            // this connection, and so does the transaction that follows.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt_cariler = new DataTable();
            // The customer must exist with aktif = 1. The row's id and pt are kept because the
            // sale is written against this id, and its currency drives every conversion below.
            SqlDataAdapter da_cariler = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            da_cariler.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cariler.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cariler.Fill(dt_cariler);
            // No active customer has that code, so the adapter, table and connection are released
            // before the warning; nothing has been written yet.
            if (dt_cariler.Rows.Count == 0)
            {
                dt_cariler.Dispose();
                da_cariler.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return;
            }

            // A negative sale total is refused. Zero passes this check, and a zero total later
            // leaves the customer balance untouched, because that update needs a total above zero.
            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An invoice number is optional. When one is given, it must not already appear on a
            // hareket row with islem 3, the same islem value this method writes on its header, so
            // this method will not save a second sale header with that number.
            if (textBox_fano.Text != "")
            {
                DataTable dt_hareket_fatura = new DataTable();
                SqlDataAdapter da_hareket_fatura = new SqlDataAdapter("select faturano from hareket where islem = @islem and faturano = @faturano", baglanti);
                da_hareket_fatura.SelectCommand.Parameters.AddWithValue("@islem", 3);
                da_hareket_fatura.SelectCommand.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                da_hareket_fatura.Fill(dt_hareket_fatura);
                if (dt_hareket_fatura.Rows.Count != 0)
                {
                    dt_cariler.Dispose();
                    dt_hareket_fatura.Dispose();
                    da_cariler.Dispose();
                    da_hareket_fatura.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj65"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_fano.Focus();
                    return;
                }
                dt_hareket_fatura.Dispose();
                da_hareket_fatura.Dispose();
            }

            //risk limiti kontrol
            if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_caheko.Text))
            {
                // When cariHesapRiskLimitiKontrol returns true, the user is asked whether to go
                // on, with No as the default button. Answering No ends the save with nothing
                // written.
                DialogResult cevap;
                cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cevap == DialogResult.No) return;
            }

            // evet records that at least one grid row has no usable sf value. It is only set when
            // an order (siptekId) is being saved with Ayar.satfiyguncelle on. A true value later
            // switches off the price write-back for every row, even after the user chooses to
            // continue.
            bool evet = false;
            //fiyat guncelle kontrol
            if (Ayar.satfiyguncelle && siptekId != 0)
            {
                // Row 0 of the grid is its header row, so data rows start at 1. An empty sf cell,
                // or one whose read throws (a null cell fails on ToString), ends the scan at the
                // first such row.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    try
                    {
                        if (c1FlexGrid1[i, "sf"].ToString() == "")
                        {
                            evet = true;
                            break;
                        }
                    }
                    catch
                    {
                        evet = true;
                        break;
                    }
                }
                // Without sf values the stored prices cannot be updated. The user may still save;
                // No is the default.
                if (evet)
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show(Zalsatia.dil.Get("FormSatisYap", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (cevap == DialogResult.No) return;
                }
            }

            // An empty document type is replaced by the localized belge_yok label, so the belge
            // mapping below still finds a match and writes y.
            if (comboBox_belge.Text == "") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");
            // The wait cursor goes back to default in the catch block, or at the very end after
            // the print fields are loaded.
            Cursor.Current = Cursors.WaitCursor;
            // The customer id and currency come from the row found earlier, not from the text
            // boxes. They are stored in form fields that the currency comparisons below read.
            secilencariid = Convert.ToInt32(dt_cariler.Rows[0]["id"].ToString());
            secilencaript = dt_cariler.Rows[0]["pt"].ToString();
            // Every write and read below joins this one transaction. SqlClient refuses to run a
            // command on a connection with a pending local transaction unless the command's
            // Transaction is set, so each command and each adapter's SelectCommand gets islem
            // before it runs.
            SqlTransaction islem = baglanti.BeginTransaction();

            // The commands and adapters are created before the try so that both the success path
            // and the catch block can dispose them, including any a given sale never used.
            SqlCommand komut = new SqlCommand();
            SqlCommand komut_scalar = new SqlCommand();
            SqlCommand komut_sd = new SqlCommand();
            SqlCommand komut_gd = new SqlCommand();
            SqlCommand komut_id = new SqlCommand();
            SqlCommand komut_ka = new SqlCommand();
            SqlCommand komut_ba = new SqlCommand();
            SqlCommand komut_k = new SqlCommand();
            SqlCommand komut_ha = new SqlCommand();
            SqlCommand komut_ns = new SqlCommand();
            SqlCommand komut_ua = new SqlCommand();
            SqlCommand komut_ua2 = new SqlCommand();
            SqlCommand komut_pe = new SqlCommand();
            SqlCommand komut_pt_siptek = new SqlCommand();
            SqlCommand komut_sb = new SqlCommand();

            DataTable dt_bankalar = new DataTable();
            SqlDataAdapter da_bankalar = new SqlDataAdapter();
            DataTable dt_urunler = new DataTable();
            SqlDataAdapter da_urunler = new SqlDataAdapter();
            DataTable dt_uretimler = new DataTable();
            SqlDataAdapter da_uretimler = new SqlDataAdapter();
            DataTable dt_siptek = new DataTable();
            SqlDataAdapter da_siptek = new SqlDataAdapter();

            try
            {
                // This is the header row of the sale. Its identity becomes yazilacakid, which
                // every detail row stores as anaislemid.
                komut.Connection = baglanti;
                komut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";

                komut.Parameters.AddWithValue("@islem", 3);
                // The date comes from the picker, with its time part dropped by the round trip
                // through the short date string. saat holds the current time, rebuilt the same way
                // from its short time string.
                komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                // The constant m is written as yer alongside the customer's code, name and id. The
                // payment movement below uses the same m.
                komut.Parameters.AddWithValue("@yer", "m");
                komut.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                komut.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                komut.Parameters.AddWithValue("@yerid", secilencariid);

                // The localized label in comboBox_belge is mapped to a short code: belge_irsaliye
                // to i, belge_fatura to f, belge_irs/fat to if, belge_fiş to sf and belge_yok to
                // y. The line whose label matches adds @belge.
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) komut.Parameters.AddWithValue("@belge", "i");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) komut.Parameters.AddWithValue("@belge", "f");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) komut.Parameters.AddWithValue("@belge", "if");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) komut.Parameters.AddWithValue("@belge", "sf");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) komut.Parameters.AddWithValue("@belge", "y");

                komut.Parameters.AddWithValue("@irsaliyeno", textBox_irno.Text);
                komut.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                komut.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                komut.Parameters.AddWithValue("@aciklama2", comboBox_ac12.Text);
                // When the sale currency differs from the customer's, the rate is looked up in
                // kurdt under a pair key of sale currency followed by customer currency
                // (currencies A and B give AB). kurDegeri2 and kurIsareti2 are read after that
                // call and stored as the rate and its operator. The same currency stores a null
                // rate and an empty operator.
                if (comboBoxtpt.Text != secilencaript)
                {
                    //kur degeri al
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
                // A zero invoice-wide discount or a zero rounding amount is stored as NULL rather
                // than 0.
                if (faturaaltiskontoTutar != 0)
                    komut.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
                else
                    komut.Parameters.AddWithValue("@faiskonto", DBNull.Value);

                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0)
                    komut.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
                else
                    komut.Parameters.AddWithValue("@yuvarlama", DBNull.Value);

                // kur1, kur2 and kur3 are read after kurlariDegiskenlereYukle2 runs on kurdt. They
                // are stored on the header together with the current user name in kadi.
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                komut.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                komut.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                komut.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                komut.Transaction = islem;
                komut.ExecuteNonQuery();

                komut_scalar.Connection = baglanti;
                // @@IDENTITY on the same connection and transaction gives the id generated by the
                // insert just above. It is kept in the yazilacakid field, which links the detail
                // rows and is used after the commit to reload this header for printing.
                komut_scalar.CommandText = "SELECT @@IDENTITY";
                komut_scalar.Transaction = islem;
                yazilacakid = Convert.ToInt32(komut_scalar.ExecuteScalar());

                // The detail command's parameters are declared once with fixed SQL types. Only
                // their values change for each grid row, and every value is overwritten before
                // each execute.
                komut_sd.Connection = baglanti;
                komut_sd.Parameters.Add("@islem", SqlDbType.Int);
                komut_sd.Parameters.Add("@tarih", SqlDbType.Date);
                komut_sd.Parameters.Add("@urunid", SqlDbType.Int);
                komut_sd.Parameters.Add("@depoid", SqlDbType.Int);
                komut_sd.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@iskonto", SqlDbType.VarChar);
                komut_sd.Parameters.Add("@otv", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@oiv", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@kdv", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                komut_sd.Parameters.Add("@aciklama", SqlDbType.VarChar);
                komut_sd.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@pt", SqlDbType.VarChar);
                komut_sd.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@hesapyontem", SqlDbType.Int);
                komut_sd.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@kurpt", SqlDbType.VarChar);
                komut_sd.Parameters.Add("@kur", SqlDbType.Decimal);
                komut_sd.Parameters.Add("@anaislemid", SqlDbType.Int);

                // komut_gd lowers the product's total quantity and komut_id lowers its quantity in
                // one depot column. Both reuse their two parameters for every row.
                komut_gd.Connection = baglanti;
                komut_gd.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_gd.Parameters.Add("@urunid", SqlDbType.Int);

                komut_id.Connection = baglanti;
                komut_id.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_id.Parameters.Add("@urunid", SqlDbType.Int);

                // komut_ua2 writes the component rows for produced items. Each row links to both
                // the header and the sale detail row.
                komut_ua2.Connection = baglanti;
                komut_ua2.Parameters.Add("@islem", SqlDbType.Int);
                komut_ua2.Parameters.Add("@tarih", SqlDbType.Date);
                komut_ua2.Parameters.Add("@urunid", SqlDbType.Int);
                komut_ua2.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_ua2.Parameters.Add("@anaislemid", SqlDbType.Int);
                komut_ua2.Parameters.Add("@uretimsatisid", SqlDbType.Int);

                // Each data row is handled in this order: insert the detail, read its id, lower
                // total and depot stock, write component rows for produced items, then optionally
                // update the product's stored price. Any exception jumps to the catch, and nothing
                // from the sale is kept.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    komut_sd.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";

                    komut_sd.Parameters["@islem"].Value = 3;
                    komut_sd.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    komut_sd.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                    komut_sd.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[i, "depoid"].ToString());
                    // miktar is parsed from the cell's text. The same value drives both stock
                    // decrements and, for produced items, the component amounts.
                    komut_sd.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    // The optional columns iskonto, otv and oiv store NULL when the cell text is
                    // empty. iskonto is kept as text, while otv and oiv are parsed as decimals.
                    if (c1FlexGrid1[i, "iskonto"].ToString() != "")
                        komut_sd.Parameters["@iskonto"].Value = c1FlexGrid1[i, "iskonto"].ToString();
                    else
                        komut_sd.Parameters["@iskonto"].Value = DBNull.Value;
                    if (c1FlexGrid1[i, "otv"].ToString() != "")
                        komut_sd.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "otv"].ToString());
                    else
                        komut_sd.Parameters["@otv"].Value = DBNull.Value;
                    if (c1FlexGrid1[i, "oiv"].ToString() != "")
                        komut_sd.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "oiv"].ToString());
                    else
                        komut_sd.Parameters["@oiv"].Value = DBNull.Value;
                    komut_sd.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    // The localized tevkifatyok label is stored as n; any other cell text is
                    // stored unchanged.
                    if (c1FlexGrid1[i, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok"))
                        komut_sd.Parameters["@tevkifat"].Value = "n";
                    else
                        komut_sd.Parameters["@tevkifat"].Value = c1FlexGrid1[i, "tevkifat"].ToString();
                    komut_sd.Parameters["@aciklama"].Value = c1FlexGrid1[i, "aciklama"].ToString();
                    komut_sd.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"].ToString());
                    // birimfiyat2 and birimfiyat3 are per-unit amounts derived from the row
                    // totals, rounded to Ayar.paraOndalikBasamak places with halves away from
                    // zero. With 2 places, geneltoplam 100 over miktar 3 gives 33.33, and 10.005
                    // rounds to 10.01. A zero miktar throws DivideByZeroException, which ends in
                    // the catch with the whole sale rolled back.
                    komut_sd.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    komut_sd.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (c1FlexGrid1[i, "birimfiyatkz"].ToString() != "")
                    {
                        komut_sd.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyatkz"].ToString());
                    }
                    else
                    {
                        komut_sd.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                    }
                    komut_sd.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString());
                    komut_sd.Parameters["@pt"].Value = c1FlexGrid1[i, "pt"].ToString();
                    komut_sd.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    komut_sd.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[i, "hesapyontem"].ToString());
                    // kurfiyat, kurpt and kur are only null-checked. A null cell stores NULL, and
                    // any other cell is parsed from its text.
                    if (c1FlexGrid1[i, "kurfiyat"] != null)
                        komut_sd.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"].ToString());
                    else
                        komut_sd.Parameters["@kurfiyat"].Value = DBNull.Value;
                    if (c1FlexGrid1[i, "kurpt"] != null)
                        komut_sd.Parameters["@kurpt"].Value = c1FlexGrid1[i, "kurpt"].ToString();
                    else
                        komut_sd.Parameters["@kurpt"].Value = DBNull.Value;
                    if (c1FlexGrid1[i, "kur"] != null)
                        komut_sd.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kur"].ToString());
                    else
                        komut_sd.Parameters["@kur"].Value = DBNull.Value;
                    // Every detail row points at the header inserted first, through yazilacakid.
                    komut_sd.Parameters["@anaislemid"].Value = yazilacakid;

                    komut_sd.Transaction = islem;
                    komut_sd.ExecuteNonQuery();

                    // The new hareketdetay id is read right after its insert, before any other
                    // insert on the connection. This lets component rows reference the sale line
                    // in uretimsatisid.
                    komut_ua.Connection = baglanti;
                    komut_ua.CommandText = "SELECT @@IDENTITY";
                    komut_ua.Transaction = islem;
                    int hareketdetayid = Convert.ToInt32(komut_ua.ExecuteScalar());

                    // The total stock column and then the depot's own column are both lowered by
                    // the row's quantity. Both changes are inside the transaction, so a later
                    // failure restores both.
                    komut_gd.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                    komut_gd.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    komut_gd.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());

                    komut_gd.Transaction = islem;
                    komut_gd.ExecuteNonQuery();

                    // Depot 0 maps to the anadepo column, and depot n maps to a column named depo
                    // followed by n; depoid 2 gives depo2. The name is built into the SQL text
                    // because a parameter can carry only a value, not a column name.
                    string depokolonadi_satis = "";
                    if (Convert.ToInt32(c1FlexGrid1[i, "depoid"].ToString()) == 0)
                        depokolonadi_satis = "anadepo";
                    else
                        depokolonadi_satis = "depo" + c1FlexGrid1[i, "depoid"].ToString();

                    komut_id.CommandText = "update urunler set " + depokolonadi_satis + "=" + depokolonadi_satis + " - @miktar where id = @urunid";
                    komut_id.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                    komut_id.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());

                    komut_id.Transaction = islem;
                    komut_id.ExecuteNonQuery();

                    //uretimle depodan dusme
                    if (c1FlexGrid1[i, "uretim"].ToString() == "1")
                    {
                        // For a row whose uretim cell is 1, each recipe row in uretimler for that
                        // product (the product id is used as uretimid) gives an islem 8
                        // hareketdetay row for the component kulurunid. The amount is the sold
                        // quantity times the per-unit component quantity, so selling 4 of an item
                        // that uses 0.5 of a component records 2.
                        dt_uretimler = new DataTable();
                        da_uretimler = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", baglanti);
                        da_uretimler.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                        da_uretimler.SelectCommand.Transaction = islem;
                        da_uretimler.Fill(dt_uretimler);

                        for (int x = 0; x < dt_uretimler.Rows.Count; x++)
                        {
                            komut_ua2.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";

                            komut_ua2.Parameters["@islem"].Value = 8;
                            komut_ua2.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                            komut_ua2.Parameters["@urunid"].Value = Convert.ToInt32(dt_uretimler.Rows[x]["kulurunid"]);
                            komut_ua2.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()) * Convert.ToDecimal(dt_uretimler.Rows[x]["miktar"]);
                            komut_ua2.Parameters["@anaislemid"].Value = yazilacakid;
                            komut_ua2.Parameters["@uretimsatisid"].Value = hareketdetayid;

                            komut_ua2.Transaction = islem;
                            komut_ua2.ExecuteNonQuery();
                        }
                    }
                    //uretimle depodan dusme

                    //hesaplanan fiyatlari guncelleme
                    if (Ayar.satfiyguncelle && iadeId == 0 && !evet)
                    {
                        // Price write-back runs only when Ayar.satfiyguncelle is on, iadeId is 0
                        // and evet stayed false. The product's stored currencies fiyat2pt,
                        // fiyat3pt and fiyat4pt are read inside the transaction to decide which
                        // price can be written.
                        dt_urunler = new DataTable();
                        da_urunler = new SqlDataAdapter("select fiyat2pt,fiyat3pt,fiyat4pt from urunler where id=@urunid", baglanti);
                        da_urunler.SelectCommand.Parameters.AddWithValue("@urunid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                        da_urunler.SelectCommand.Transaction = islem;
                        da_urunler.Fill(dt_urunler);

                        // kurvarmi is true only when the row has a non-empty kurfiyat, meaning the
                        // row also carries a price in the currency kurpt.
                        bool kurvarmi = false;
                        if (c1FlexGrid1[i, "kurfiyat"] != null)
                        {
                            if (c1FlexGrid1[i, "kurfiyat"].ToString() != "") kurvarmi = true;
                        }

                        // islemyapildi marks that a price was chosen. guncellenecekFiyat,
                        // gunceptsi and gcelkdtutu hold the price, its currency and the row's kd
                        // value to write. All of them start fresh for each row.
                        bool islemyapildi = false;
                        decimal guncellenecekFiyat = 0;
                        string gunceptsi = "";
                        string gcelkdtutu = "";
                        //fiyat2pt
                        if (c1FlexGrid1[i, "sf"].ToString() == "1")
                        {
                            // For sf 1 the stored fiyat2 currency is not rewritten, so a price is
                            // taken only when fiyat2pt equals the row's kurpt or its pt. When both
                            // match, the pt check runs second and its price wins.
                            if (kurvarmi)
                            {
                                if (dt_urunler.Rows[0]["fiyat2pt"].ToString() == c1FlexGrid1[i, "kurpt"].ToString())
                                {
                                    islemyapildi = true;
                                    // kd h takes the rate price as it is. kd d scales kurfiyat by
                                    // 1 + kdv/100: kdv 18 gives a factor of 1.18, so kurfiyat 10
                                    // becomes 11.80 after rounding. Any other kd leaves
                                    // guncellenecekFiyat at 0.
                                    if (c1FlexGrid1[i, "kd"].ToString() == "h")
                                    {
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]);
                                    }
                                    if (c1FlexGrid1[i, "kd"].ToString() == "d")
                                    {
                                        decimal kkd = (Convert.ToDecimal(c1FlexGrid1[i, "kdv"]) / 100) + 1;
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * kkd;
                                    }
                                    guncellenecekFiyat = Math.Round(guncellenecekFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                    gunceptsi = dt_urunler.Rows[0]["fiyat2pt"].ToString();
                                    gcelkdtutu = c1FlexGrid1[i, "kd"].ToString();
                                }
                                // In the row's own currency, kd h takes birimfiyat and kd d takes
                                // hambirimfiyat. Both are rounded to the configured decimals.
                                if (dt_urunler.Rows[0]["fiyat2pt"].ToString() == c1FlexGrid1[i, "pt"].ToString())
                                {
                                    islemyapildi = true;
                                    if (c1FlexGrid1[i, "kd"].ToString() == "h")
                                    {
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"]);
                                    }
                                    if (c1FlexGrid1[i, "kd"].ToString() == "d")
                                    {
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"]);
                                    }
                                    guncellenecekFiyat = Math.Round(guncellenecekFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                    gunceptsi = dt_urunler.Rows[0]["fiyat2pt"].ToString();
                                    gcelkdtutu = c1FlexGrid1[i, "kd"].ToString();
                                }
                            }
                            else
                            {
                                // Without a rate price, only the pt match is tried.
                                if (dt_urunler.Rows[0]["fiyat2pt"].ToString() == c1FlexGrid1[i, "pt"].ToString())
                                {
                                    islemyapildi = true;
                                    if (c1FlexGrid1[i, "kd"].ToString() == "h")
                                    {
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"]);
                                    }
                                    if (c1FlexGrid1[i, "kd"].ToString() == "d")
                                    {
                                        guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"]);
                                    }
                                    guncellenecekFiyat = Math.Round(guncellenecekFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                    gunceptsi = dt_urunler.Rows[0]["fiyat2pt"].ToString();
                                    gcelkdtutu = c1FlexGrid1[i, "kd"].ToString();
                                }
                            }
                        }
                        //fiyat3pt
                        if (c1FlexGrid1[i, "sf"].ToString() == "2" || c1FlexGrid1[i, "sf"].ToString() == "3")
                        {
                            // For sf 2 and 3 the stored currency is rewritten along with the
                            // price, so a price is always taken. It is the rate price in kurpt
                            // when present, otherwise the row price in pt.
                            if (kurvarmi)
                            {
                                islemyapildi = true;
                                if (c1FlexGrid1[i, "kd"].ToString() == "h")
                                {
                                    guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]);
                                }
                                if (c1FlexGrid1[i, "kd"].ToString() == "d")
                                {
                                    // The same 1 + kdv/100 scaling as for sf 1: kdv 8 turns
                                    // kurfiyat 50 into 54.00.
                                    decimal kkd = (Convert.ToDecimal(c1FlexGrid1[i, "kdv"]) / 100) + 1;
                                    guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * kkd;
                                }
                                guncellenecekFiyat = Math.Round(guncellenecekFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                gunceptsi = c1FlexGrid1[i, "kurpt"].ToString();
                                gcelkdtutu = c1FlexGrid1[i, "kd"].ToString();
                            }
                            else
                            {
                                islemyapildi = true;
                                if (c1FlexGrid1[i, "kd"].ToString() == "h")
                                {
                                    guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"]);
                                }
                                if (c1FlexGrid1[i, "kd"].ToString() == "d")
                                {
                                    guncellenecekFiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"]);
                                }
                                guncellenecekFiyat = Math.Round(guncellenecekFiyat, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                gunceptsi = c1FlexGrid1[i, "pt"].ToString();
                                gcelkdtutu = c1FlexGrid1[i, "kd"].ToString();
                            }
                        }

                        // Only sf values 1, 2 and 3 have an update statement. Each writes the
                        // price and kd into the matching fiyat column, and sf 2 and 3 also write
                        // the currency into fiyat3pt or fiyat4pt.
                        if (islemyapildi)
                        {
                            // A new command is made for each row because the statement and its
                            // parameter names differ by sf. AddWithValue on one shared command
                            // would keep adding parameters row after row.
                            komut_pe = new SqlCommand();
                            komut_pe.Connection = baglanti;

                            if (c1FlexGrid1[i, "sf"].ToString() == "1")
                            {
                                komut_pe.CommandText = "update urunler set fiyat2=@fiyat2, fiyat2kd=@fiyat2kd where id = @urunid";
                                komut_pe.Parameters.AddWithValue("@fiyat2", guncellenecekFiyat);
                                komut_pe.Parameters.AddWithValue("@fiyat2kd", gcelkdtutu);
                                komut_pe.Parameters.AddWithValue("@urunid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                            }
                            if (c1FlexGrid1[i, "sf"].ToString() == "2")
                            {
                                komut_pe.CommandText = "update urunler set fiyat3=@fiyat3, fiyat3pt=@fiyat3pt, fiyat3kd=@fiyat3kd where id = @urunid";
                                komut_pe.Parameters.AddWithValue("@fiyat3", guncellenecekFiyat);
                                komut_pe.Parameters.AddWithValue("@fiyat3pt", gunceptsi);
                                komut_pe.Parameters.AddWithValue("@fiyat3kd", gcelkdtutu);
                                komut_pe.Parameters.AddWithValue("@urunid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                            }
                            if (c1FlexGrid1[i, "sf"].ToString() == "3")
                            {
                                komut_pe.CommandText = "update urunler set fiyat4=@fiyat4, fiyat4pt=@fiyat4pt, fiyat4kd=@fiyat4kd where id = @urunid";
                                komut_pe.Parameters.AddWithValue("@fiyat4", guncellenecekFiyat);
                                komut_pe.Parameters.AddWithValue("@fiyat4pt", gunceptsi);
                                komut_pe.Parameters.AddWithValue("@fiyat4kd", gcelkdtutu);
                                komut_pe.Parameters.AddWithValue("@urunid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                            }

                            komut_pe.Transaction = islem;
                            komut_pe.ExecuteNonQuery();
                        }
                    }
                    //hesaplanan fiyatlari guncelleme
                }

                //cari islem
                decimal sogeto = Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text));
                // A positive sale total raises the customer's balance. When the sale currency
                // differs from the customer's, the total is converted with the pair rate and
                // rounded to 2 places: 100 with operator * and rate 30 adds 3000.00, and with
                // operator / and rate 4 adds 25.00. An operator other than * or / leaves the total
                // unconverted.
                if (sogeto > 0)
                {
                    komut_ka.Connection = baglanti;
                    komut_ka.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    decimal cari_bugunki_bakiye = sogeto;
                    if (comboBoxtpt.Text != secilencaript)
                    {
                        //secilen pt cari girildi
                        Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                        if (Zalsatia.kurIsareti2 == "*") cari_bugunki_bakiye = Math.Round(cari_bugunki_bakiye * Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti2 == "/") cari_bugunki_bakiye = Math.Round(cari_bugunki_bakiye / Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                    }
                    komut_ka.Parameters.AddWithValue("@tutar", cari_bugunki_bakiye);
                    komut_ka.Parameters.AddWithValue("@cariid", secilencariid);

                    komut_ka.Transaction = islem;
                    komut_ka.ExecuteNonQuery();
                }

                //odeme islem
                decimal odenentutar = Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text));
                // A positive payment lowers the customer's balance by the amount converted from
                // the payment currency into the customer's currency, the same way as the sale
                // total. For example, 50 with operator / and rate 4 subtracts 12.50.
                if (odenentutar > 0)
                {
                    if (comboBoxaotpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxaotpt.Text + secilencaript, kurdt);
                        if (Zalsatia.kurIsareti2 == "*") odenentutar = Math.Round(odenentutar * Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti2 == "/") odenentutar = Math.Round(odenentutar / Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero);
                    }
                    komut_ba.Connection = baglanti;
                    komut_ba.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                    komut_ba.Parameters.AddWithValue("@tutar", odenentutar);
                    komut_ba.Parameters.AddWithValue("@cariid", secilencariid);

                    komut_ba.Transaction = islem;
                    komut_ba.ExecuteNonQuery();
                }

                // The payment amount is parsed again here because odenentutar may now hold the
                // converted value. The cash or bank balance and the payment movement use the
                // amount as entered, in the payment currency.
                if (Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text)) > 0)
                {
                    // The place type label picks the lookup and the yer code. Cash reads kasa and
                    // uses k, bank reads banka rows of tur b and uses b, and card reads banka rows
                    // of tur r and uses r. The id of the first row found for the typed code is
                    // used.
                    int yerid = 0;
                    string yer = "";
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        da_bankalar = new SqlDataAdapter("select id from kasa where kodno = @kodno", baglanti);
                        yer = "k";
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        da_bankalar = new SqlDataAdapter("select id from banka where kodno = @kodno and tur = 'b'", baglanti);
                        yer = "b";
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        da_bankalar = new SqlDataAdapter("select id from banka where kodno = @kodno and tur = 'r'", baglanti);
                        yer = "r";
                    }
                    da_bankalar.SelectCommand.Parameters.AddWithValue("@kodno", textBox_aoyerkod.Text);
                    da_bankalar.SelectCommand.Transaction = islem;
                    da_bankalar.Fill(dt_bankalar);
                    yerid = Convert.ToInt32(dt_bankalar.Rows[0]["id"]);

                    komut_k.Connection = baglanti;
                    // Cash raises kasa.bakiye. Bank and card both raise banka.bakiye, since cards
                    // are looked up as banka rows of tur r.
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) komut_k.CommandText = "update kasa set bakiye = bakiye + @tutar where id = @id";
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) komut_k.CommandText = "update banka set bakiye = bakiye + @tutar where id = @id";
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) komut_k.CommandText = "update banka set bakiye = bakiye + @tutar where id = @id";
                    komut_k.Parameters.AddWithValue("@tutar", Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text)));
                    komut_k.Parameters.AddWithValue("@id", yerid);

                    komut_k.Transaction = islem;
                    komut_k.ExecuteNonQuery();

                    //odeme hareket
                    komut_ha.Connection = baglanti;
                    // This is the payment movement, with islem 5. It records the customer as the
                    // first party and the cash, bank or card place as yer2, with the payment
                    // currency. When that currency differs from the customer's, it also stores the
                    // rate and operator used for the conversion.
                    komut_ha.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";

                    komut_ha.Parameters.AddWithValue("@islem", 5);
                    komut_ha.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                    komut_ha.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut_ha.Parameters.AddWithValue("@yer", "m");
                    komut_ha.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                    komut_ha.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                    komut_ha.Parameters.AddWithValue("@yerid", secilencariid);
                    komut_ha.Parameters.AddWithValue("@aciklama", comboBox_ac2.Text);
                    if (comboBoxaotpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxaotpt.Text + secilencaript, kurdt);
                        komut_ha.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                        komut_ha.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                    }
                    else
                    {
                        komut_ha.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut_ha.Parameters.AddWithValue("@kurislem", "");
                    }
                    // tutar here is the amount as entered, not the converted figure subtracted
                    // from the customer's balance.
                    komut_ha.Parameters.AddWithValue("@tutar", Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text)));
                    komut_ha.Parameters.AddWithValue("@pt", comboBoxaotpt.Text);
                    komut_ha.Parameters.AddWithValue("@yer2", yer);
                    komut_ha.Parameters.AddWithValue("@yerkod2", textBox_aoyerkod.Text);
                    komut_ha.Parameters.AddWithValue("@yeradi2", textBox_aoyeradi.Text);
                    komut_ha.Parameters.AddWithValue("@yerid2", yerid);
                    komut_ha.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                    komut_ha.Transaction = islem;
                    komut_ha.ExecuteNonQuery();
                    //odeme hareket
                }

                //siptek kaydi QTC ve iptal edildi
                if (siptekId != 0)
                {
                    // When the sale came from an order, its siptek row gets durum 2 first. This
                    // happens whether or not the order lines are reduced below.
                    komut_ns.Connection = baglanti;
                    komut_ns.CommandText = "update siptek set durum = 2 where id = @id";

                    komut_ns.Parameters.AddWithValue("@id", siptekId);
                    komut_ns.Transaction = islem;
                    komut_ns.ExecuteNonQuery();

                    // With Ayar.tekeksilt on, the sold quantities are taken off the order's
                    // siptekdetay lines. Two in-memory columns are added: islemyapildi marks lines
                    // that matched a grid row, and yenitoplamtutar holds their new total.
                    if (Ayar.tekeksilt)
                    {
                        da_siptek = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf,anaislemid,id from siptekdetay where anaislemid=" + siptekId, baglanti);
                        da_siptek.SelectCommand.Transaction = islem;
                        da_siptek.Fill(dt_siptek);
                        dt_siptek.Columns.Add("islemyapildi", typeof(string));
                        dt_siptek.Columns.Add("yenitoplamtutar", typeof(decimal));

                        // Each grid row's quantity is used up across the order lines with the same
                        // urunid, in table order. An exact match zeroes the line, a smaller
                        // quantity shrinks it, and a larger one zeroes it and carries the rest to
                        // the next line. Selling 5 against lines of 3 and 4 leaves 0 and 2. Any
                        // quantity left after all lines is dropped.
                        for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                        {
                            decimal ktresultMiktar = Convert.ToDecimal(c1FlexGrid1[j, "miktar"].ToString());
                            for (int u = 0; u < dt_siptek.Rows.Count; u++)
                            {
                                if (c1FlexGrid1[j, "urunid"].ToString() == dt_siptek.Rows[u]["urunid"].ToString() && ktresultMiktar != 0)
                                {
                                    if (ktresultMiktar == Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]))
                                    {
                                        dt_siptek.Rows[u]["miktar"] = 0;
                                        ktresultMiktar = 0;
                                    }
                                    else if (ktresultMiktar < Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]))
                                    {
                                        dt_siptek.Rows[u]["miktar"] = Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]) - ktresultMiktar;
                                        ktresultMiktar = 0;
                                    }
                                    else if (ktresultMiktar > Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]))
                                    {
                                        ktresultMiktar -= Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]);
                                        dt_siptek.Rows[u]["miktar"] = 0;
                                    }
                                    // A new total is computed only for a line that still holds
                                    // quantity, as remaining quantity times birimfiyat2 rounded to
                                    // 2 places; 2 times 12.345 gives 24.69. A zeroed line gets no
                                    // new total because it is deleted below.
                                    if (Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]) != 0)
                                    {
                                        decimal toptu = Math.Round(Convert.ToDecimal(dt_siptek.Rows[u]["miktar"]) * Convert.ToDecimal(dt_siptek.Rows[u]["birimfiyat2"]), 2, MidpointRounding.AwayFromZero);
                                        dt_siptek.Rows[u]["yenitoplamtutar"] = toptu;
                                    }
                                    dt_siptek.Rows[u]["islemyapildi"] = "evet";
                                }
                            }
                        }

                        bool tamamisiptex = true;
                        for (int z = 0; z < dt_siptek.Rows.Count; z++)
                        {
                            // Matched lines are deleted when used up, and otherwise rewritten with
                            // their remaining quantity and new total. Unmatched lines are left as
                            // they are.
                            if (dt_siptek.Rows[z]["islemyapildi"].ToString() == "evet")
                            {
                                if (Convert.ToDecimal(dt_siptek.Rows[z]["miktar"]) == 0)
                                {
                                    komut_pt_siptek = new SqlCommand();
                                    komut_pt_siptek.Connection = baglanti;
                                    komut_pt_siptek.CommandText = "delete siptekdetay where id = @id";

                                    komut_pt_siptek.Parameters.AddWithValue("@id", Convert.ToInt32(dt_siptek.Rows[z]["id"]));
                                    komut_pt_siptek.Transaction = islem;
                                    komut_pt_siptek.ExecuteNonQuery();
                                }
                                else
                                {
                                    komut_pt_siptek = new SqlCommand();
                                    komut_pt_siptek.Connection = baglanti;
                                    komut_pt_siptek.CommandText = "update siptekdetay set miktar=@miktar, toplamtutar=@toplamtutar where id = @id";

                                    komut_pt_siptek.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt_siptek.Rows[z]["miktar"]));
                                    komut_pt_siptek.Parameters.AddWithValue("@toplamtutar", Convert.ToDecimal(dt_siptek.Rows[z]["yenitoplamtutar"]));
                                    komut_pt_siptek.Parameters.AddWithValue("@id", Convert.ToInt32(dt_siptek.Rows[z]["id"]));
                                    komut_pt_siptek.Transaction = islem;
                                    komut_pt_siptek.ExecuteNonQuery();
                                }
                            }
                            // Any line still holding quantity, matched or not, keeps the order
                            // open. Only when none remains is the siptek header deleted.
                            if (Convert.ToDecimal(dt_siptek.Rows[z]["miktar"]) > 0) tamamisiptex = false;
                        }
                        if (tamamisiptex)
                        {
                            komut_sb = new SqlCommand();
                            komut_sb.Connection = baglanti;
                            komut_sb.CommandText = "delete siptek where id = @id";

                            // The first line's anaislemid equals siptekId, because the lines were
                            // selected by that value.
                            komut_sb.Parameters.AddWithValue("@id", Convert.ToInt32(dt_siptek.Rows[0]["anaislemid"]));
                            komut_sb.Transaction = islem;
                            komut_sb.ExecuteNonQuery();
                        }
                        else
                        {
                            // The remaining order total is recalculated.
                            // hesaplananSipTekGenelToplam is reset, then bilgileriYukleSipTekHes
                            // runs on the same connection and transaction, so it sees the line
                            // changes just made. The field is read after that call and written to
                            // siptek.tutar.
                            hesaplananSipTekGenelToplam = 0;
                            bilgileriYukleSipTekHes(Convert.ToInt32(dt_siptek.Rows[0]["anaislemid"]), baglanti, islem);

                            komut_sb = new SqlCommand();
                            komut_sb.Connection = baglanti;
                            komut_sb.CommandText = "update siptek set tutar=@tutar where id = @id";

                            komut_sb.Parameters.AddWithValue("@tutar", hesaplananSipTekGenelToplam);
                            komut_sb.Parameters.AddWithValue("@id", Convert.ToInt32(dt_siptek.Rows[0]["anaislemid"]));
                            komut_sb.Transaction = islem;
                            komut_sb.ExecuteNonQuery();
                        }
                    }
                    // Guncelle.teklif is raised for any sale from an order, before the commit.
                    Guncelle.teklif += 1;
                }
                //siptek kaydi QTC ve iptal edildi

                //log
                if (Ayar.logkaydet)
                {
                    // With Ayar.logkaydet on, a sy entry is logged with the date, customer code
                    // and name, formatted total and currency. A payment adds an oa entry with its
                    // place code and name. Both calls are passed the transaction, like every write
                    // above.
                    Zalsatia.logKaydet(baglanti, islem, "sy", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);

                    if (Zalsatia.decimalZorla2(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text)) > 0)
                    {
                        Zalsatia.logKaydet(baglanti, islem, "oa", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_alode_tutar.Text)) + " " + comboBoxaotpt.Text + " - " + textBox_aoyerkod.Text + " - " + textBox_aoyeradi.Text);
                    }
                }

                islem.Commit(); //islem tamam, maluplari kaydet

                // Everything is released only after Commit has succeeded. An exception thrown by
                // Commit itself still reaches the catch.
                komut.Dispose();
                komut_scalar.Dispose();
                komut_sd.Dispose();
                komut_gd.Dispose();
                komut_id.Dispose();
                komut_ka.Dispose();
                komut_ba.Dispose();
                komut_k.Dispose();
                komut_ha.Dispose();
                komut_ns.Dispose();
                komut_ua2.Dispose();
                komut_ua.Dispose();
                komut_pe.Dispose();
                komut_pt_siptek.Dispose();
                komut_sb.Dispose();

                dt_cariler.Dispose();
                dt_bankalar.Dispose();
                dt_urunler.Dispose();
                dt_uretimler.Dispose();
                dt_siptek.Dispose();
                da_cariler.Dispose();
                da_bankalar.Dispose();
                da_urunler.Dispose();
                da_uretimler.Dispose();
                da_siptek.Dispose();
                islem.Dispose();
                baglanti.Close();

                //guncelle            
                Guncelle.urun += 1;
                // The shared Guncelle counters for products, production, customers and, by place
                // type, cash, bank or cards are raised only after a successful commit. The form's
                // own guncelle_ fields take each new value.
                guncelle_urun = Guncelle.urun;
                Guncelle.uretim += 1;
                guncelle_uretim = Guncelle.uretim;
                Guncelle.cari += 1;
                guncelle_cari = Guncelle.cari;
                if (textBox_alode_tutar.Text != "")
                {
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        Guncelle.kasa += 1;
                        guncelle_kasa = Guncelle.kasa;
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        Guncelle.banka += 1;
                        guncelle_banka = Guncelle.banka;
                    }
                    if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        Guncelle.kkarti += 1;
                        guncelle_kkarti = Guncelle.kkarti;
                    }
                }

                // guncellecarikartEkle is given the id of the customer this sale was written to.
                // The rate table kurdt is then emptied, which happens only on a successful save.
                Zalsatia.guncellecarikartEkle(secilencariid);
                //guncelle
                kurdt.Rows.Clear();
            }
            catch (Exception ex)
            {
                // Any exception in the try lands here. The transaction is disposed without Commit,
                // which rolls back every write made through it: sale, stock, prices, balances,
                // order changes and logs. The user sees mesaj3, mesaj48 and the exception text,
                // and the method returns before the print options are set up.
                Cursor.Current = Cursors.Default;
                komut.Dispose();
                komut_scalar.Dispose();
                komut_sd.Dispose();
                komut_gd.Dispose();
                komut_id.Dispose();
                komut_ka.Dispose();
                komut_ba.Dispose();
                komut_k.Dispose();
                komut_ha.Dispose();
                komut_ns.Dispose();
                komut_ua2.Dispose();
                komut_ua.Dispose();
                komut_pe.Dispose();
                komut_pt_siptek.Dispose();
                komut_sb.Dispose();

                dt_cariler.Dispose();
                dt_bankalar.Dispose();
                dt_urunler.Dispose();
                dt_uretimler.Dispose();
                dt_siptek.Dispose();
                da_cariler.Dispose();
                da_bankalar.Dispose();
                da_urunler.Dispose();
                da_uretimler.Dispose();
                da_siptek.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // With Ayar.ilkhaldonpt on, the sale currency combo returns to its first item after a
            // save.
            if (Ayar.ilkhaldonpt)
            {
                comboBoxtpt.SelectedIndex = 0;
            }

            //yazdirma secenekleri
            Cursor.Current = Cursors.WaitCursor;
            // Every print-option label and input is disabled here, and nothing in this method
            // enables them again.
            labely_irs_num.Enabled = false;
            labely_irs_tar.Enabled = false;
            labely_fii_sev_tar.Enabled = false;
            labely_fat_num.Enabled = false;
            labely_fat_tar.Enabled = false;
            labely_duz_tar.Enabled = false;
            labely_duz_saa.Enabled = false;
            labely_sip_num.Enabled = false;
            labely_son_ode_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            textBoxy_irs_num.Enabled = false;
            dateTimePickery_irs_tar.Enabled = false;
            dateTimePickery_fii_sev_tar.Enabled = false;
            textBoxy_fat_num.Enabled = false;
            dateTimePickery_fat_tar.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            textBoxy_duz_saa.Enabled = false;
            textBoxy_sip_num.Enabled = false;
            dateTimePickery_son_ode_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;
            // dateTimePickery_irs_tar, _fii_sev_tar, _fat_tar and _duz_tar take the sale date.
            // _son_ode_tar takes today, and textBoxy_duz_saa takes the current time as HH:mm, for
            // example 14:05.
            dateTimePickery_irs_tar.Value = dateTimePicker1.Value;
            dateTimePickery_fii_sev_tar.Value = dateTimePicker1.Value;
            dateTimePickery_fat_tar.Value = dateTimePicker1.Value;
            dateTimePickery_duz_tar.Value = dateTimePicker1.Value;
            dateTimePickery_son_ode_tar.Value = DateTime.Now.Date;
            textBoxy_duz_saa.Text = DateTime.Now.ToString("HH:mm");
            Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxy_yazdir_ayar);
            //aciklamalar
            Zalsatia.collectionYukleSartli(comboBoxy_acik1, "aciklama", "adi", "tur = 'b1'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik2, "aciklama", "adi", "tur = 'b2'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik3, "aciklama", "adi", "tur = 'b3'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik4, "aciklama", "adi", "tur = 'b4'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik5, "aciklama", "adi", "tur = 'b5'");
            //aciklamalar bitti

            MdiForm.skinFramework.RemoveWindow(groupBoxy_yazdir.Handle.ToInt32());
            // The skin is removed and applied again on the print group box's window handle before
            // the box is made visible.
            MdiForm.skinFramework.ApplyWindow(groupBoxy_yazdir.Handle.ToInt32());

            // A second connection reads back the header just committed, by yazilacakid. Its two
            // descriptions and its irsaliye and fatura numbers are copied into the print fields.
            // The first connection is already closed at this point.
            SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti2.Open();
            DataTable dt_hareket = new DataTable();
            SqlDataAdapter da_hareket = new SqlDataAdapter("select aciklama,aciklama2,irsaliyeno,faturano from hareket where id=" + yazilacakid.ToString(), baglanti2);
            da_hareket.Fill(dt_hareket);
            comboBoxy_acik1.Text = dt_hareket.Rows[0]["aciklama"].ToString();
            comboBoxy_acik2.Text = dt_hareket.Rows[0]["aciklama2"].ToString();
            textBoxy_irs_num.Text = dt_hareket.Rows[0]["irsaliyeno"].ToString();
            textBoxy_fat_num.Text = dt_hareket.Rows[0]["faturano"].ToString();
            dt_hareket.Dispose();
            da_hareket.Dispose();
            baglanti2.Close();

            // groupBox3 is hidden and the print group is shown in its place, and the wait cursor
            // set above is cleared.
            groupBox3.Visible = false;
            groupBoxy_yazdir.Visible = true;
            Cursor.Current = Cursors.Default;
            //yazdirma secenekleri
        }
    }
}
