/*
 * Saves an edited stock-out record (islem 3) in place of the one identified by duzenlenecekId,
 * after checking the account code, the total and any new invoice number. Inside one SQL
 * transaction it first reverses the old record: it returns its quantities to the product and
 * warehouse columns, deletes its production-consumption rows, deletes its header and detail rows,
 * and takes its amount back off the account balance. It then inserts a new header from the form
 * fields and one detail row per grid row, deducts stock, writes consumption rows for produced
 * items, credits the account balance and optionally logs. It shares state with the rest of the
 * form through fields such as perakendeDuzenlemeMod, secilencariid, secilencaript, kurdt and
 * duzEbelge, and closes the form only if the commit succeeds.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
		/// <summary>
		/// Works in three phases: validation with early returns, reversal of the stored record, and
		/// insertion of its replacement. Every database step inside the try block runs on the same
		/// connection and transaction, so a failure at any step ends in the catch block before
		/// Commit is reached.
		/// </summary>
		private void button_satisyapson_Click(object sender, EventArgs e)
        {

			// An empty account code is rejected before any connection is opened, so nothing needs
			// releasing on this path.
			if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_caheko.Focus();
                return;
            }

            // Attaches the company database file from the data folder under the application
            // directory to the LocalDB instance named in Zalsatia.instanceName, using the Windows
            // login.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();

            DataTable dt_cari = new DataTable();
            // Looks up only active accounts with this code. The id and pt columns feed
            // secilencariid and secilencaript further down.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);

            // In retail edit mode a missing account is accepted, because the new header is then
            // saved with yer "n", an empty code and yerid 0.
            if (dt_cari.Rows.Count == 0 && perakendeDuzenlemeMod == false)
            {
                dt_cari.Dispose();
                da_cari.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_caheko.Focus();
                return;
            }
            // Grouping separators are removed before parsing. A negative total is refused, while
            // zero passes here and only skips the balance update later.
            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The duplicate check runs only when a number is entered and it differs from
            // duzFaturaNoText. The record being edited still exists in hareket at this point, so
            // keeping its own number would otherwise count as a clash.
            if (textBox_fano.Text != "" && textBox_fano.Text != duzFaturaNoText)
            {
                DataTable dt_fatura = new DataTable();
                SqlDataAdapter da_fatura = new SqlDataAdapter("select faturano from hareket where islem = @islem and faturano = @faturano", baglanti);
                da_fatura.SelectCommand.Parameters.AddWithValue("@islem", 3);
                da_fatura.SelectCommand.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                da_fatura.Fill(dt_fatura);
                if (dt_fatura.Rows.Count != 0)
                {
                    dt_cari.Dispose();
                    dt_fatura.Dispose();
                    da_cari.Dispose();
                    da_fatura.Dispose();
                    baglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj65"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_fano.Focus();
                    return;
                }
                dt_fatura.Dispose();
                da_fatura.Dispose();
            }

            // An empty document type is replaced by the localized "none" text, so that one of the
            // @belge mappings below matches.
            if (comboBox_belge.Text == "") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");

            //düzeltme**********************************************************************************

            Cursor.Current = Cursors.WaitCursor;

            DataTable dt_duzeltilecek = new DataTable();
            SqlDataAdapter da_duzeltilecek = new SqlDataAdapter();

            // Loads the header being edited. Code below reads Rows[0] unconditionally, so a row
            // with duzenlenecekId must exist.
            da_duzeltilecek = new SqlDataAdapter("select islem,yerid,yerid2,yer2,kur,kurislem,tutar,pt,id,yer from hareket where id = @id", baglanti);
            da_duzeltilecek.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            da_duzeltilecek.Fill(dt_duzeltilecek);

            DataTable dt_duzeltilecek_urun = new DataTable();
            SqlDataAdapter da_duzeltilecek_urun = new SqlDataAdapter();

            DataTable dt_cari_mevcutpt = new DataTable();
            SqlDataAdapter da_cari_mevcutpt = new SqlDataAdapter();

            SqlCommand komut_urun = new SqlCommand();

            SqlCommand komut_urun_depo = new SqlCommand();

            SqlCommand komut_cari = new SqlCommand();

            SqlCommand komut_sil_urun = new SqlCommand();
            SqlCommand komut_sil = new SqlCommand();
            SqlCommand komut_sil_cari = new SqlCommand();

            // These signs are pasted into the reversal SQL: stock is added back with plus, and the
            // old amount is taken off the balance with minus.
            string arti = "+";
            string eksi = "-";

            // In account mode the looked-up id and currency overwrite the form fields. In retail
            // mode the fields keep whatever values they already hold.
            if (perakendeDuzenlemeMod == false)
            {
                secilencariid = Convert.ToInt32(dt_cari.Rows[0]["id"].ToString());
                secilencaript = dt_cari.Rows[0]["pt"].ToString();
            }

			// Once a local transaction is pending on the connection, SqlCommand requires its
			// Transaction property to be set before it runs. That is why every adapter
			// SelectCommand and command below is assigned this transaction.
			SqlTransaction transaction;
			transaction = baglanti.BeginTransaction();

			SqlCommand komut_hareket = new SqlCommand();
            SqlCommand komut_hareket_bul_id = new SqlCommand();
            SqlCommand komut_hareket_detay = new SqlCommand();
            SqlCommand komut_urun_up = new SqlCommand();
            SqlCommand komut_urun_up_depo = new SqlCommand();
            SqlCommand komut_cari_up = new SqlCommand();
            SqlCommand komut_uretim_up = new SqlCommand();
            SqlCommand komut_hareket_bul_id2 = new SqlCommand();
            DataTable dt_uretimici = new DataTable();
            SqlDataAdapter da_uretimici = new SqlDataAdapter();

            try
            {
                // Reads the old detail rows (islem 2 or 3) together with each product's uretim
                // flag, taken from urunler by a subquery.
                da_duzeltilecek_urun = new SqlDataAdapter("select urunid,depoid,miktar,id, (select urunler.uretim from urunler where urunler.id=hareketdetay.urunid) as uretim from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid", baglanti);
                da_duzeltilecek_urun.SelectCommand.Parameters.AddWithValue("@anaislemid", dt_duzeltilecek.Rows[0]["id"]);
                da_duzeltilecek_urun.SelectCommand.Transaction = transaction;
                da_duzeltilecek_urun.Fill(dt_duzeltilecek_urun);

                // The account's current currency is needed only for account records ("m"). It is
                // compared at the balance reversal below with the currency stored on the old
                // header.
                if (dt_duzeltilecek.Rows[0]["yer"].ToString() == "m")
                {
                    da_cari_mevcutpt = new SqlDataAdapter("select pt from cariler where id = @id", baglanti);
                    da_cari_mevcutpt.SelectCommand.Parameters.AddWithValue("@id", dt_duzeltilecek.Rows[0]["yerid"]);
                    da_cari_mevcutpt.SelectCommand.Transaction = transaction;
                    da_cari_mevcutpt.Fill(dt_cari_mevcutpt);
                }

                // Parameters are created once. Only their values and the CommandText change on
                // each pass of the loop.
                komut_urun.Connection = baglanti;

                komut_urun.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_urun.Parameters.Add("@urunid", SqlDbType.Int);

                komut_urun_depo.Connection = baglanti;

                komut_urun_depo.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_urun_depo.Parameters.Add("@urunid", SqlDbType.Int);

                // Each old detail row adds its quantity back both to the product total and to the
                // column of the warehouse it came from.
                for (int donme = 0; donme < dt_duzeltilecek_urun.Rows.Count; donme++)
                {
                    komut_urun.CommandText = "update urunler set miktar = miktar " + arti + " @miktar where id = @urunid";

                    komut_urun.Parameters["@miktar"].Value = Convert.ToDecimal(dt_duzeltilecek_urun.Rows[donme]["miktar"].ToString());
                    komut_urun.Parameters["@urunid"].Value = Convert.ToInt32(dt_duzeltilecek_urun.Rows[donme]["urunid"].ToString());
					komut_urun.Transaction = transaction;
					komut_urun.ExecuteNonQuery();

                    string depo = "";

                    // Derives the warehouse column name: depoid 0 maps to anadepo and any other id
                    // to "depo" plus the id, so depoid 2 updates column depo2.
                    if (Convert.ToInt32(dt_duzeltilecek_urun.Rows[donme]["depoid"].ToString()) == 0) depo = "anadepo"; else depo = "depo" + dt_duzeltilecek_urun.Rows[donme]["depoid"].ToString();

                    komut_urun_depo.CommandText = "update urunler set " + depo + "=" + depo + arti + " @miktar where id = @urunid";

                    komut_urun_depo.Parameters["@miktar"].Value = Convert.ToDecimal(dt_duzeltilecek_urun.Rows[donme]["miktar"].ToString());
                    komut_urun_depo.Parameters["@urunid"].Value = Convert.ToInt32(dt_duzeltilecek_urun.Rows[donme]["urunid"].ToString());
					komut_urun_depo.Transaction = transaction;
					komut_urun_depo.ExecuteNonQuery();

                    // For a produced item, removes the consumption rows that point to this detail
                    // id through uretimsatisid. The insert loop further down writes these rows
                    // when a sale is saved.
                    if (dt_duzeltilecek_urun.Rows[donme]["uretim"].ToString() == "1")
                    {
                        komut_sil_urun.Connection = baglanti;
                        komut_sil_urun.CommandText = "delete from hareketdetay where uretimsatisid = @uretimsatisid";
                        // The same command is reused on every pass, so the old @uretimsatisid is
                        // cleared before AddWithValue adds it again.
                        komut_sil_urun.Parameters.Clear();
                        komut_sil_urun.Parameters.AddWithValue("@uretimsatisid", dt_duzeltilecek_urun.Rows[donme]["id"]);
						komut_sil_urun.Transaction = transaction;
						komut_sil_urun.ExecuteNonQuery();
                    }
                }

                // Deletes the old header. Its detail rows go next with the same id as anaislemid,
                // and the new header gets a fresh identity.
                komut_sil.Connection = baglanti;
                komut_sil.CommandText = "delete from hareket where id = @id";
                komut_sil.Parameters.AddWithValue("@id", dt_duzeltilecek.Rows[0]["id"]);
				komut_sil.Transaction = transaction;
				komut_sil.ExecuteNonQuery();

                komut_sil_cari.Connection = baglanti;
                komut_sil_cari.CommandText = "delete from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid";
                komut_sil_cari.Parameters.AddWithValue("@anaislemid", dt_duzeltilecek.Rows[0]["id"]);
				komut_sil_cari.Transaction = transaction;
				komut_sil_cari.ExecuteNonQuery();

                // Only account records carry a balance to reverse. Retail records ("n") skip this
                // block.
                if (dt_duzeltilecek.Rows[0]["yer"].ToString() == "m")
                {
                    string eksi_toplam = "";
                    // When the account's currency has changed since the old record was saved, the
                    // stored amount is converted with the stored rate. For example, tutar 100 with
                    // kur 30 and "*" subtracts 3000.00, while with "/" it subtracts 3.33. Both
                    // results are rounded to two places away from zero.
                    if (dt_cari_mevcutpt.Rows[0]["pt"].ToString() != dt_duzeltilecek.Rows[0]["pt"].ToString())
                    {
                        if (dt_duzeltilecek.Rows[0]["kurislem"].ToString() == "*")
                            eksi_toplam = Math.Round((Convert.ToDecimal(dt_duzeltilecek.Rows[0]["tutar"].ToString()) *
                                                         Convert.ToDecimal(dt_duzeltilecek.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString();

                        if (dt_duzeltilecek.Rows[0]["kurislem"].ToString() == "/")
                            eksi_toplam = Math.Round((Convert.ToDecimal(dt_duzeltilecek.Rows[0]["tutar"].ToString()) /
                                                         Convert.ToDecimal(dt_duzeltilecek.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else eksi_toplam = dt_duzeltilecek.Rows[0]["tutar"].ToString();

                    komut_cari.Connection = baglanti;
                    komut_cari.CommandText = "update cariler set bakiye = bakiye " + eksi + " @tutar where id = @cariid";
                    komut_cari.Parameters.AddWithValue("@tutar", Convert.ToDecimal(eksi_toplam));
                    komut_cari.Parameters.AddWithValue("@cariid", dt_duzeltilecek.Rows[0]["yerid"].ToString());
					komut_cari.Transaction = transaction;
					komut_cari.ExecuteNonQuery();
                }
				// When the checkbox is ticked, the new header is saved with empty e-document type
				// and number instead of the values carried over into duzEbelge and duzEbelgeno.
				if (checkBox1.Checked)
				{
					duzEbelge = "";
					duzEbelgeno = "";
				}
                komut_hareket.Connection = baglanti;
                // Inserts the replacement header. Its identity is read right after and becomes
                // anaislemid for every new detail row.
                komut_hareket.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi,ebelge,ebelgeno) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi,@ebelge,@ebelgeno)";

                komut_hareket.Parameters.AddWithValue("@islem", 3);
                // Round-tripping through the short date string drops the time part. @saat takes
                // the current time, also cut down to its short-time text.
                komut_hareket.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                komut_hareket.Parameters.AddWithValue("@saat", Convert.ToDateTime(System.DateTime.Now.ToShortTimeString()));

                // Account mode stores the account's code, name and id. Retail mode stores "n" with
                // empty code and name and id 0.
                if (perakendeDuzenlemeMod == false)
                {
                    komut_hareket.Parameters.AddWithValue("@yer", "m");
                    komut_hareket.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
                    komut_hareket.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
                    komut_hareket.Parameters.AddWithValue("@yerid", secilencariid);
                }
                else
                {
                    komut_hareket.Parameters.AddWithValue("@yer", "n");
                    komut_hareket.Parameters.AddWithValue("@yerkod", "");
                    komut_hareket.Parameters.AddWithValue("@yeradi", "");
                    komut_hareket.Parameters.AddWithValue("@yerid", 0);
                }

                // Maps the localized combo text to the stored one- or two-letter document codes.
                // The five texts are compared one by one, and the matching one adds @belge.
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye"))
                    komut_hareket.Parameters.AddWithValue("@belge", "i");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura"))
                    komut_hareket.Parameters.AddWithValue("@belge", "f");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat"))
                    komut_hareket.Parameters.AddWithValue("@belge", "if");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş"))
                    komut_hareket.Parameters.AddWithValue("@belge", "sf");
                if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok"))
                    komut_hareket.Parameters.AddWithValue("@belge", "y");

                komut_hareket.Parameters.AddWithValue("@irsaliyeno", textBox_irno.Text);
                komut_hareket.Parameters.AddWithValue("@faturano", textBox_fano.Text);
                komut_hareket.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
                komut_hareket.Parameters.AddWithValue("@aciklama2", comboBox_ac12.Text);

                if (perakendeDuzenlemeMod == false)
                {
                    // A rate is stored only when the document currency differs from the account
                    // currency. kurDegeriAl2 receives the two codes concatenated, and kurDegeri2
                    // and kurIsareti2 are read right after the call.
                    if (comboBoxtpt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                        komut_hareket.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                        komut_hareket.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                    }
                    else
                    {
                        komut_hareket.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut_hareket.Parameters.AddWithValue("@kurislem", "");
                    }
                }
                else
                {
                    // Retail records store NULL for both rate and operator, while same-currency
                    // account records store NULL rate with an empty operator.
                    komut_hareket.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut_hareket.Parameters.AddWithValue("@kurislem", DBNull.Value);
                }

                komut_hareket.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
                komut_hareket.Parameters.AddWithValue("@pt", comboBoxtpt.Text);

                // A zero discount or zero rounding amount is stored as NULL rather than 0.
                if (faturaaltiskontoTutar != 0)
                    komut_hareket.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
                else
                    komut_hareket.Parameters.AddWithValue("@faiskonto", DBNull.Value);


                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0)
                    komut_hareket.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
                else
                    komut_hareket.Parameters.AddWithValue("@yuvarlama", DBNull.Value);

                // Loads the three reference rates from kurdt into Zalsatia.kur1 to kur3 for
                // storage on the header.
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                komut_hareket.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                komut_hareket.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                komut_hareket.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                komut_hareket.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

				komut_hareket.Parameters.AddWithValue("@ebelge", duzEbelge);
				komut_hareket.Parameters.AddWithValue("@ebelgeno", duzEbelgeno);

                komut_hareket.Transaction = transaction;
                komut_hareket.ExecuteNonQuery();

                komut_hareket_bul_id.Connection = baglanti;
                // Runs in the same transaction right after the insert, so it returns the identity
                // that insert just generated on this connection.
                komut_hareket_bul_id.CommandText = "SELECT @@IDENTITY";
                komut_hareket_bul_id.Transaction = transaction;
                int son_id = Convert.ToInt32(komut_hareket_bul_id.ExecuteScalar());

                komut_hareket_detay.Connection = baglanti;

                // Typed parameters are declared once for the detail insert and given fresh values
                // for each grid row.
                komut_hareket_detay.Parameters.Add("@islem", SqlDbType.Int);
                komut_hareket_detay.Parameters.Add("@tarih", SqlDbType.Date);
                komut_hareket_detay.Parameters.Add("@urunid", SqlDbType.Int);
                komut_hareket_detay.Parameters.Add("@depoid", SqlDbType.Int);
                komut_hareket_detay.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@iskonto", SqlDbType.VarChar);
                komut_hareket_detay.Parameters.Add("@otv", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@oiv", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@kdv", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                komut_hareket_detay.Parameters.Add("@aciklama", SqlDbType.VarChar);
                komut_hareket_detay.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@pt", SqlDbType.VarChar);
                komut_hareket_detay.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@hesapyontem", SqlDbType.Int);
                komut_hareket_detay.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                komut_hareket_detay.Parameters.Add("@kurpt", SqlDbType.VarChar);
                komut_hareket_detay.Parameters.Add("@kur", SqlDbType.Decimal);

                komut_hareket_detay.Parameters.Add("@anaislemid", SqlDbType.Int);

                komut_urun_up.Connection = baglanti;

                komut_urun_up.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_urun_up.Parameters.Add("@urunid", SqlDbType.Int);


                komut_urun_up_depo.Connection = baglanti;

                komut_urun_up_depo.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_urun_up_depo.Parameters.Add("@urunid", SqlDbType.Int);

                komut_uretim_up.Connection = baglanti;
                komut_uretim_up.Parameters.Add("@islem", SqlDbType.Int);
                komut_uretim_up.Parameters.Add("@tarih", SqlDbType.Date);
                komut_uretim_up.Parameters.Add("@urunid", SqlDbType.Int);
                komut_uretim_up.Parameters.Add("@miktar", SqlDbType.Decimal);
                komut_uretim_up.Parameters.Add("@anaislemid", SqlDbType.Int);
                komut_uretim_up.Parameters.Add("@uretimsatisid", SqlDbType.Int);
                // Starts at row 1, skipping the grid's header row. Each remaining row becomes one
                // hareketdetay row linked to son_id.
                for (int donme = 1; donme < c1FlexGrid1.Rows.Count; donme++)
                {
                    komut_hareket_detay.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama," +
                                                                                    "birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat," +
                                                                                    "@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                    komut_hareket_detay.Parameters["@islem"].Value = 3;
                    komut_hareket_detay.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    komut_hareket_detay.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[donme, "urunid"].ToString());
                    komut_hareket_detay.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[donme, "depoid"].ToString());
                    komut_hareket_detay.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString());

                    // Empty discount, ÖTV and ÖİV cells are stored as NULL. KDV is always parsed,
                    // so an empty KDV cell fails the whole save.
                    if (c1FlexGrid1[donme, "iskonto"].ToString() != "") komut_hareket_detay.Parameters["@iskonto"].Value = c1FlexGrid1[donme, "iskonto"].ToString();
                    else komut_hareket_detay.Parameters["@iskonto"].Value = DBNull.Value;

                    if (c1FlexGrid1[donme, "otv"].ToString() != "") komut_hareket_detay.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "otv"].ToString());
                    else komut_hareket_detay.Parameters["@otv"].Value = DBNull.Value;

                    if (c1FlexGrid1[donme, "oiv"].ToString() != "") komut_hareket_detay.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "oiv"].ToString());
                    else komut_hareket_detay.Parameters["@oiv"].Value = DBNull.Value;

                    komut_hareket_detay.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "kdv"].ToString());

                    // The localized "no withholding" text is stored as "n"; any other cell text is
                    // stored as shown.
                    if (c1FlexGrid1[donme, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) komut_hareket_detay.Parameters["@tevkifat"].Value = "n";
                    else komut_hareket_detay.Parameters["@tevkifat"].Value = c1FlexGrid1[donme, "tevkifat"].ToString();

                    komut_hareket_detay.Parameters["@aciklama"].Value = c1FlexGrid1[donme, "aciklama"].ToString();

                    komut_hareket_detay.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "birimfiyat"].ToString());
                    // Stores the unit price derived from the line total. For example, geneltoplam
                    // 100 over miktar 3 with two decimal places gives 33.33. A zero quantity
                    // throws here and ends in the catch block.
                    komut_hareket_detay.Parameters["@birimfiyat2"].Value = Math.Round((Convert.ToDecimal(c1FlexGrid1[donme, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString())), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // Same derivation from the subtotal (aratoplam), rounded to the same number of
                    // money decimals.
                    komut_hareket_detay.Parameters["@birimfiyat3"].Value = Math.Round((Convert.ToDecimal(c1FlexGrid1[donme, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString())), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                    if (c1FlexGrid1[donme, "birimfiyatkz"].ToString() != "")
                    {
                        komut_hareket_detay.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "birimfiyatkz"].ToString());
                    }
                    else
                    {
                        komut_hareket_detay.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                    }

                    komut_hareket_detay.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "geneltoplam"].ToString());
                    komut_hareket_detay.Parameters["@pt"].Value = c1FlexGrid1[donme, "pt"].ToString();
                    komut_hareket_detay.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "hambirimfiyat"].ToString());
                    komut_hareket_detay.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[donme, "hesapyontem"].ToString());
                    // These three columns are tested for null, not for empty text, so an empty
                    // string cell would go to Convert.ToDecimal.
                    if (c1FlexGrid1[donme, "kurfiyat"] != null) komut_hareket_detay.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "kurfiyat"].ToString());
                    else komut_hareket_detay.Parameters["@kurfiyat"].Value = DBNull.Value;
                    if (c1FlexGrid1[donme, "kurpt"] != null) komut_hareket_detay.Parameters["@kurpt"].Value = c1FlexGrid1[donme, "kurpt"].ToString();
                    else komut_hareket_detay.Parameters["@kurpt"].Value = DBNull.Value;
                    if (c1FlexGrid1[donme, "kur"] != null) komut_hareket_detay.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "kur"].ToString());
                    else komut_hareket_detay.Parameters["@kur"].Value = DBNull.Value;
                    komut_hareket_detay.Parameters["@anaislemid"].Value = son_id;

                    komut_hareket_detay.Transaction = transaction;
                    komut_hareket_detay.ExecuteNonQuery();

                    komut_hareket_bul_id2.Connection = baglanti;
                    // Captures the identity of the detail row just inserted. Consumption rows for
                    // produced items point back to it through uretimsatisid.
                    komut_hareket_bul_id2.CommandText = "SELECT @@IDENTITY";
                    komut_hareket_bul_id2.Transaction = transaction;
                    int son_id2 = Convert.ToInt32(komut_hareket_bul_id2.ExecuteScalar());

                    // Deducts the new quantity from the product total. Together with the reversal
                    // above, the net change equals new minus old.
                    komut_urun_up.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";

                    komut_urun_up.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString());
                    komut_urun_up.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[donme, "urunid"].ToString());
					komut_urun_up.Transaction = transaction;
					komut_urun_up.ExecuteNonQuery();

                    string depo = "";
                    if (Convert.ToInt32(c1FlexGrid1[donme, "depoid"].ToString()) == 0) depo = "anadepo"; else depo = "depo" + c1FlexGrid1[donme, "depoid"].ToString();

                    // Uses the same warehouse column naming as the reversal: anadepo for depoid 0,
                    // otherwise depo plus the id.
                    komut_urun_up_depo.CommandText = "update urunler set " + depo + "=" + depo + " - @miktar where id = @urunid";

                    komut_urun_up_depo.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString());
                    komut_urun_up_depo.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[donme, "urunid"].ToString());
					komut_urun_up_depo.Transaction = transaction;
					komut_urun_up_depo.ExecuteNonQuery();

                    // For a produced item, reads its recipe from uretimler, where uretimid is the
                    // sold product's id. It then writes one islem 8 row per component with
                    // quantity equal to the sold quantity times the recipe quantity, for example 5
                    // × 0.2 = 1.0.
                    if (c1FlexGrid1[donme, "uretim"].ToString() == "1")
                    {
                        dt_uretimici = new DataTable();
                        da_uretimici = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", baglanti);
                        da_uretimici.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[donme, "urunid"].ToString()));
                        da_uretimici.SelectCommand.Transaction = transaction;
                        da_uretimici.Fill(dt_uretimici);
                        for (int donme2 = 0; donme2 < dt_uretimici.Rows.Count; donme2++)
                        {
                            komut_uretim_up.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                            komut_uretim_up.Parameters["@islem"].Value = 8;
                            komut_uretim_up.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                            komut_uretim_up.Parameters["@urunid"].Value = Convert.ToInt32(dt_uretimici.Rows[donme2]["kulurunid"]);
                            komut_uretim_up.Parameters["@miktar"].Value = (Convert.ToDecimal(c1FlexGrid1[donme, "miktar"].ToString()) * Convert.ToDecimal(dt_uretimici.Rows[donme2]["miktar"]));
                            // Linking to both the header and the sale line lets a later edit
                            // delete exactly these rows through the uretimsatisid delete in the
                            // reversal loop.
                            komut_uretim_up.Parameters["@anaislemid"].Value = son_id;
                            komut_uretim_up.Parameters["@uretimsatisid"].Value = son_id2;
                            komut_uretim_up.Transaction = transaction;
                            komut_uretim_up.ExecuteNonQuery();
                        }
                    }
                }

                // Credits the account with the new total, converted to the account's currency when
                // the two differ. For example, 100 at rate 30 with "*" adds 3000.00. Retail
                // records skip this step.
                if (perakendeDuzenlemeMod == false)
                {
                    decimal tutar2 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text));

                    // A zero total leaves the balance untouched, so no rate lookup is done.
                    if (tutar2 != 0)
                    {
                        string toplam = "";

                        if (comboBoxtpt.Text != secilencaript)
                        {
                            Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);

                            if (Zalsatia.kurIsareti2 == "*") toplam = Math.Round((tutar2 * Zalsatia.kurDegeri2), 2, MidpointRounding.AwayFromZero).ToString();
                            if (Zalsatia.kurIsareti2 == "/") toplam = Math.Round((tutar2 / Zalsatia.kurDegeri2), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else toplam = tutar2.ToString();

                        komut_cari_up.Connection = baglanti;
                        komut_cari_up.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                        komut_cari_up.Parameters.AddWithValue("@tutar", Convert.ToDecimal(toplam));
                        komut_cari_up.Parameters.AddWithValue("@cariid", secilencariid);
                        komut_cari_up.Transaction = transaction;
                        komut_cari_up.ExecuteNonQuery();
                    }
                }
                // The log row is written on the same connection and transaction, so it is kept
                // only if the commit succeeds. "syd" is used for account records and "pyd" for
                // retail ones.
                if (Ayar.logkaydet)
                {
                    if (perakendeDuzenlemeMod == false)
                    {
                        Zalsatia.logKaydet(baglanti, transaction, "syd", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                    }
                    else
                    {
                        Zalsatia.logKaydet(baglanti, transaction, "pyd", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                    }
                }
                // Only past this point do the reversal and the replacement take effect together.
                transaction.Commit();

                dt_duzeltilecek.Dispose();
                da_duzeltilecek.Dispose();
                dt_duzeltilecek_urun.Dispose();
                da_duzeltilecek_urun.Dispose();
                dt_cari_mevcutpt.Dispose();
                da_cari_mevcutpt.Dispose();
                komut_urun.Dispose();
                komut_urun_depo.Dispose();
                komut_urun_up.Dispose();
                komut_sil.Dispose();
                komut_sil_cari.Dispose();
                komut_cari.Dispose();
                komut_hareket.Dispose();
                komut_hareket_bul_id.Dispose();
                komut_hareket_detay.Dispose();
                komut_urun_up_depo.Dispose();
                komut_cari_up.Dispose();
                komut_uretim_up.Dispose();
                komut_hareket_bul_id2.Dispose();
                komut_sil_urun.Dispose();
                dt_cari.Dispose();
                da_cari.Dispose();
                dt_uretimici.Dispose();
                da_uretimici.Dispose();
                transaction.Dispose();
                baglanti.Close();

                // Bumps the static product, production and account counters and stores the new
                // values in this form's own fields.
                Guncelle.urun += 1;
                guncelle_urun = Guncelle.urun;
                Guncelle.uretim += 1;
                guncelle_uretim = Guncelle.uretim;
                Guncelle.cari += 1;
                guncelle_cari = Guncelle.cari;

                // Passes both the old record's account id and the newly selected account id to
                // guncellecarikartEkle, since an edit may have moved the record between accounts.
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(dt_duzeltilecek.Rows[0]["yerid"].ToString()));
                Zalsatia.guncellecarikartEkle(secilencariid);

                // Empties the rate table used for this save.
                kurdt.Rows.Clear();
            }
            catch (Exception ex)
            {
                // Every object created before the try is released here too. Disposing the
                // transaction without a commit rolls back the work done so far.
                Cursor.Current = Cursors.Default;

                dt_duzeltilecek.Dispose();
                da_duzeltilecek.Dispose();
                dt_duzeltilecek_urun.Dispose();
                da_duzeltilecek_urun.Dispose();
                dt_cari_mevcutpt.Dispose();
                da_cari_mevcutpt.Dispose();
                komut_urun.Dispose();
                komut_urun_depo.Dispose();
                komut_urun_up.Dispose();
                komut_sil.Dispose();
                komut_sil_cari.Dispose();
                komut_cari.Dispose();
                komut_hareket.Dispose();
                komut_hareket_bul_id.Dispose();
                komut_hareket_detay.Dispose();
                komut_urun_up_depo.Dispose();
                komut_cari_up.Dispose();
                komut_uretim_up.Dispose();
                komut_hareket_bul_id2.Dispose();
                komut_sil_urun.Dispose();
                dt_cari.Dispose();
                da_cari.Dispose();
                dt_uretimici.Dispose();
                da_uretimici.Dispose();
                transaction.Dispose();
                baglanti.Close();

                // Shows the localized failure text with the exception message, then returns and
                // leaves the form open so the user can retry.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reached only after a successful commit. The form then closes itself through
            // kendiniKapat.
            Cursor.Current = Cursors.Default;
            kendiniKapat();
        }
    }
}
