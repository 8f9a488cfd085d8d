/*
 * Handles the credit-card movement view on this form. Filter controls re-run the movement query,
 * and selecting a row in the movement grid enables or disables the edit, delete and print buttons.
 * Double-clicking a card in the card grid switches to that card's movements. The delete handler
 * reverses one movement inside a single SQL transaction: it restores the card balance (banka rows
 * with tur 'r') and the counter account or cheque/note row, deletes the movement and its paired
 * row, removes a place entry no longer in use, and optionally writes a log line. After a commit it
 * raises the shared Guncelle counters and calls sorguhar to refresh the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// Checkbox and place-combo changes always re-run the movement query, whatever the search
        /// mode is.
        /// </summary>
        void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorguhar();
        }
        private void comboBoxfhar_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }
        private void textBox_yerkod_TextChanged(object sender, EventArgs e)
        {
            // The text filters re-query on every keystroke only when Ayar.ara_yontem is "h". With
            // any other value, typing does not run sorguhar.
            if (Ayar.ara_yontem == "h") sorguhar();
        }
        private void textBox_yeradi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }
        private void textBox_acik_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }

        /// <summary>
        /// Reacts only while the movement grid itself has focus. Selection changes raised while
        /// another control is active, such as when the grid is refilled from code, leave the
        /// buttons as they are.
        /// </summary>
        private void c1FlexGridhars1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridhars1") return;
            try
            {
                // Row 0 is the header row, so only a data row enables editing and deleting.
                if (c1FlexGridhars1.Row > 0)
                {
                    button_hare_duzenle.Enabled = true;
                    button_hare_sil.Enabled = true;
                    // Print is enabled only when the row's displayed place type equals one of six
                    // translated labels: cari, perakende, personel, diger, gelir or gider. Kasa,
                    // banka, credit card and any other text disable it. The grid must therefore
                    // hold the same localized strings that Zalsatia.dil returns.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        button_secyazdir.Enabled = true;
                    }
                    else
                    {
                        button_secyazdir.Enabled = false;
                    }
                }
                else
                {
                    button_hare_duzenle.Enabled = false;
                    button_hare_sil.Enabled = false;
                    button_secyazdir.Enabled = false;
                }
            }
            catch
            {
                button_hare_duzenle.Enabled = false;
                button_hare_sil.Enabled = false;
                button_secyazdir.Enabled = false;
            }
        }
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when button_paragir is enabled and the mouse is over a data row, not the
            // header.
            if (button_paragir.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                //STANDART
                if (guncelle_kkarti_tanim != Guncelle.kkarti_tanim)
                {
                    // sorguyap is cleared while the account combo is refilled and set again
                    // afterwards. The reload happens only when Guncelle.kkarti_tanim has moved
                    // past the local copy, meaning card definitions changed since the last load.
                    sorguyap = false;
                    Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kkart");
                    sorguyap = true;
                    guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
                }
                // Uses the selected Row rather than MouseRow to take the card code that the
                // movement query will filter on.
                comboBoxfhar_hesap.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();

                // cikarkensorguyap is set to false before this query and set back to true at the
                // end of a successful delete. The movement group box then replaces the card list.
                cikarkensorguyap = false;
                sorguhar();
                groupBoxs1.Visible = false;
                groupBoxhars1.Visible = true;
            }
        }
        private void button_hare_sil_Click(object sender, EventArgs e)
        {
            //KULLANICI YETKİ
            if (Zalsatia.kullaniciyetki[43] == false) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            //KULLANICI YETKİ

            DialogResult soru = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The confirmation defaults to the second button (No), so pressing Enter cancels the
            // delete.
            if (soru == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;

            // Opens the company database file from the data folder under the startup path, through
            // the LocalDB instance named in Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt_hareketcek = new DataTable();
            DataTable dt_hesapcek = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlDataAdapter da2 = new SqlDataAdapter();

            // Loads the movement whose id is in the selected grid row. Every value used for the
            // reversal comes from this single row.
            da = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,yerkod2,yeradi2,id2,id from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dt_hareketcek);
            string yer = dt_hareketcek.Rows[0]["yer"].ToString();
            string pt = "";
            // Only cari (m), personel (p), kasa (k), bank (b) and card (r) counter accounts have a
            // currency to look up. For other place types pt stays empty, and the currency
            // conversion below is skipped.
            if (yer == "m" || yer == "p" || yer == "k" || yer == "b" || yer == "r")
            {
                // Each letter maps to its own table. Bank and card accounts share the banka table
                // and are told apart by tur.
                if (yer == "m") da2 = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                if (yer == "p") da2 = new SqlDataAdapter("select pt from personel where id=@id", baglanti);
                if (yer == "k") da2 = new SqlDataAdapter("select pt from kasa where id=@id", baglanti);
                if (yer == "b") da2 = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglanti);
                if (yer == "r") da2 = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglanti);

                da2.SelectCommand.Parameters.AddWithValue("@id", dt_hareketcek.Rows[0]["yerid"].ToString());
                da2.Fill(dt_hesapcek);
                pt = dt_hesapcek.Rows[0]["pt"].ToString();
                dt_hesapcek.Dispose();
                da2.Dispose();
            }

            string kartisaret = "";
            string karsiisaret = "";

            // islem 4 is undone by adding to the card and subtracting from the counter account,
            // and islem 5 the other way round. For example, an islem 4 row of 100 raises the card
            // balance by 100 and lowers the counter account by 100.
            int islemkodu = Convert.ToInt32(dt_hareketcek.Rows[0]["islem"]);
            if (islemkodu == 4)
            {
                kartisaret = "+";
                karsiisaret = "-";
            }
            if (islemkodu == 5)
            {
                kartisaret = "-";
                karsiisaret = "+";
            }

            decimal tutar = Convert.ToDecimal(dt_hareketcek.Rows[0]["tutar"]);

            // The card side is always reversed by the raw tutar. Only the other account
            // uses aktarilan, which may be converted into that account's currency.
            decimal aktarilan = tutar;
            //aktarılan değer ile hareketpt para kur eşit ise bu değer metinler (banklar kasa personel için)
            //eşit değil ise aktarılan dövüz işlem görmüş değer olacak. yani ; direk doviz evet kredi karti banka kasa personelden olanlar
            string hareketpt = dt_hareketcek.Rows[0]["pt"].ToString();

            //doviz ayarlama
            //birbirinden farklı paralar arası işlem
            if (pt != "") // loglardan geliyorsa bazen bos dönebiliyor. O zaman para birimi ile ilgili işlem yapmaya gerek yok
            {
                // Conversion happens only when the movement currency differs from the counter
                // account's currency. Example: tutar 100 and kur 30 with kurislem "*" gives
                // aktarilan 3000.00. With "/" it gives 100/30 = 3.333…, which rounds to 3.33 (two
                // decimals, midpoints away from zero). Any other kurislem leaves aktarilan equal
                // to tutar.
                if (hareketpt != pt)
                {
                    if (dt_hareketcek.Rows[0]["kurislem"].ToString() == "*") aktarilan = Math.Round(aktarilan * Convert.ToDecimal(dt_hareketcek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                    if (dt_hareketcek.Rows[0]["kurislem"].ToString() == "/") aktarilan = Math.Round(aktarilan / Convert.ToDecimal(dt_hareketcek.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }
            //doviz ayarlama

            int i_yb2 = Convert.ToInt32(dt_hareketcek.Rows[0]["yerid2"]);
            // yerid2 (read above) identifies the card, and yerid identifies the counter account or
            // the cheque/note movement.
            int i_y = Convert.ToInt32(dt_hareketcek.Rows[0]["yerid"]);
            int i_id = Convert.ToInt32(dt_hareketcek.Rows[0]["id"]);
            // id2 goes through Zalsatia.decimalZorla before the integer conversion. A result of 0
            // means no paired movement is deleted below.
            int i_id2 = Convert.ToInt32(Zalsatia.decimalZorla(dt_hareketcek.Rows[0]["id2"]));
            string yer_adi = dt_hareketcek.Rows[0]["yeradi"].ToString();
            dt_hareketcek.Dispose();
            da.Dispose();

            // Every update, delete and log write from here to Commit shares this transaction, so
            // either all of them take effect or none do.
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand guncelle = new SqlCommand();
            SqlCommand guncelle2 = new SqlCommand();
            SqlCommand guncelle_sil = new SqlCommand();
            SqlCommand guncelle_sil2 = new SqlCommand();
            SqlCommand delete = new SqlCommand();
            string vadeli_metin = "";
            try
            {
                //kkartı bakiye tekrar düzelt
                guncelle.Connection = baglanti;
                // The card is the yerid2 side of the movement. If islem is neither 4 nor 5,
                // kartisaret is empty and the statement has no operator, so execution throws, the
                // catch runs and nothing is committed.
                guncelle.CommandText = "update banka set bakiye = bakiye " + kartisaret + " @tutar where tur='r' and id = @id";

                guncelle.Parameters.AddWithValue("@tutar", tutar);
                guncelle.Parameters.AddWithValue("@id", i_yb2);
                guncelle.Transaction = tran;
                guncelle.ExecuteNonQuery();

                // Exactly one of the following branches runs for the counter side, chosen by yer.
                // Each one applies the converted aktarilan, not the raw tutar.
                if (yer == "m")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update cariler set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    guncelle2.Parameters.AddWithValue("@tutar", aktarilan);
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    // Raising the shared counter and keeping the form's copy equal to it follows
                    // the pattern checked in c1FlexGrids1_DoubleClick, where a mismatch triggers a
                    // reload.
                    Guncelle.cari++;
                    guncelle_cari = Guncelle.cari;

                    // The affected cari id is also passed to Zalsatia.guncellecarikartEkle.
                    Zalsatia.guncellecarikartEkle(i_y);
                }
                if (yer == "p")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update personel set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    guncelle2.Parameters.AddWithValue("@tutar", aktarilan);
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    Guncelle.personel++;
                    guncelle_personel = Guncelle.personel;

                }
                if (yer == "k")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update kasa set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    guncelle2.Parameters.AddWithValue("@tutar", aktarilan);
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;

                }
                if (yer == "b")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='b' and id = @id";
                    guncelle2.Parameters.AddWithValue("@tutar", aktarilan);
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;

                }
                // The counter account can itself be a card in the same banka table with tur 'r'.
                // This branch raises the kkarti counter, which is raised again after the commit.
                if (yer == "r")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='r' and id = @id";
                    guncelle2.Parameters.AddWithValue("@tutar", aktarilan);
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;

                }
                // For cheques (t) and notes (u), yerid points to another hareket row instead of a
                // balance. Reversal only sets that row's cs_tah back to "n", and no amount is
                // moved.
                if (yer == "t" || yer == "u")
                {
                    guncelle2.Connection = baglanti;
                    guncelle2.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    guncelle2.Parameters.AddWithValue("@cs_tah", "n");
                    guncelle2.Parameters.AddWithValue("@id", i_y);
                    guncelle2.Transaction = tran;
                    guncelle2.ExecuteNonQuery();

                    if (yer == "t")
                    {
                        Guncelle.cek++;
                        guncelle_cek = Guncelle.cek;
                    }
                    if (yer == "u")
                    {
                        Guncelle.senet++;
                        guncelle_senet = Guncelle.senet;
                    }

                    DataTable dt_log = new DataTable();
                    SqlDataAdapter da_log = new SqlDataAdapter();
                    da_log = new SqlDataAdapter("select tarih,yerkod,yeradi,tutar,pt,cs_no from hareket where id = @id", baglanti);
                    // A command on a connection with a pending local transaction must be enlisted
                    // in it, otherwise SqlClient refuses to execute it.
                    da_log.SelectCommand.Transaction = tran;

                    da_log.SelectCommand.Parameters.AddWithValue("@id", i_y);
                    da_log.Fill(dt_log);
                    // The log text is built as "date - code - name - formatted amount currency -
                    // document number" from the cheque/note row. It is used only by the cheque and
                    // note log entries below.
                    vadeli_metin = Convert.ToDateTime(dt_log.Rows[0]["tarih"].ToString()).ToShortDateString() + " - " + dt_log.Rows[0]["yerkod"].ToString() + " - " + dt_log.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_log.Rows[0]["tutar"].ToString())) + " " + dt_log.Rows[0]["pt"].ToString() + " - " + dt_log.Rows[0]["cs_no"].ToString();
                    dt_log.Dispose();
                    da_log.Dispose();
                }

                //Durum silinsin
                delete.Connection = baglanti;
                // Removes the movement itself. It runs after the balance updates, which used
                // values already copied into locals.
                delete.CommandText = "delete from hareket where id=@id";
                delete.Parameters.AddWithValue("@id", i_id);
                delete.Transaction = tran;
                delete.ExecuteNonQuery();

                //karşı hareketi kaldır
                // hesaptan hesaba ise siliniyor
                if (i_id2 != 0)
                {
                    // Removes the paired movement created for account-to-account transfers, so
                    // both halves disappear together.
                    guncelle_sil.Connection = baglanti;
                    guncelle_sil.CommandText = "delete from hareket where id=@id";
                    guncelle_sil.Parameters.AddWithValue("@id", i_id2);
                    guncelle_sil.Transaction = tran;
                    guncelle_sil.ExecuteNonQuery();
                }
                //karşı hareketi kaldır

                //yeri kaldır
                if (yer == "d" || yer == "e" || yer == "i")
                {
                    // For diger, gelir and gider places, this check runs after the delete, so the
                    // removed movement is not counted. The place entry in the yer table is dropped
                    // only when no remaining movement uses the same type and name.
                    DataTable dt_yerkontrol = new DataTable();
                    SqlDataAdapter da_yerkontrol = new SqlDataAdapter();
                    da_yerkontrol = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglanti);
                    da_yerkontrol.SelectCommand.Parameters.AddWithValue("@yer", yer);
                    da_yerkontrol.SelectCommand.Parameters.AddWithValue("@yeradi", yer_adi);
                    da_yerkontrol.SelectCommand.Transaction = tran;
                    da_yerkontrol.Fill(dt_yerkontrol);

                    if (dt_yerkontrol.Rows.Count == 0)
                    {
                        guncelle_sil2.Connection = baglanti;
                        guncelle_sil2.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        guncelle_sil2.Parameters.AddWithValue("@tur", yer);
                        guncelle_sil2.Parameters.AddWithValue("@adi", yer_adi);
                        guncelle_sil2.Transaction = tran;
                        guncelle_sil2.ExecuteNonQuery();
                    }
                    dt_yerkontrol.Dispose();
                    da_yerkontrol.Dispose();

                    if (yer == "d")
                    {
                        Guncelle.diger++;
                        guncelle_diger = Guncelle.diger;
                    }
                    if (yer == "e")
                    {
                        Guncelle.gelir++;
                        guncelle_gelir = Guncelle.gelir;
                    }
                    if (yer == "i")
                    {
                        Guncelle.gider++;
                        guncelle_gider = Guncelle.gider;
                    }

                }
                //yeri kaldır

                //LOG KLASÖRÜNE KAYIT
                //STANDART
                if (Ayar.logkaydet == true)
                {
                    //ilk define
                    string log_metin;
                    string aciklama;

                    // The log label depends on the grid's translated place type. Account types use
                    // the row's code and name, and diger, gelir and gider use the type label and
                    // name. Any other type leaves both empty.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        log_metin = c1FlexGridhars1[c1FlexGridhars1.Row, "yerkod"].ToString();
                        aciklama = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }
                    else if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        log_metin = c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString();
                        aciklama = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }
                    else
                    {
                        log_metin = "";
                        aciklama = "";
                    }

                    // islem is compared here as text ("4" and "5"), unlike the integer check used
                    // for the signs.
                    if (dt_hareketcek.Rows[0]["islem"].ToString() == "4")
                    {
                        if (dt_hareketcek.Rows[0]["yer"].ToString() == "t" || dt_hareketcek.Rows[0]["yer"].ToString() == "u")
                        {
                            //3.TEKRARLANAN
                            //ÇEK
                            //STANDART
                            if (dt_hareketcek.Rows[0]["yer"].ToString() == "t")
                            {
                                // Cheque and note reversals log under their own codes: "cvp" and
                                // "svp" for islem 4, and "cap" and "sap" for islem 5.
                                Zalsatia.logKaydet(baglanti, tran, "cvp", vadeli_metin);
                            }
                            //ÇEK
                            //STANDART

                            //SENET
                            //STANDART
                            if (dt_hareketcek.Rows[0]["yer"].ToString() == "u")
                            {
                                Zalsatia.logKaydet(baglanti, tran, "svp", vadeli_metin);
                            }
                            //SENET
                            //STANDART
                            //3.TEKRARLANAN
                        }
                        else
                        {
                            //2.TEKRARLANAN
                            //STANDART
                            if (dt_hareketcek.Rows[0]["yer2"].ToString() == "k" || dt_hareketcek.Rows[0]["yer2"].ToString() == "b" || dt_hareketcek.Rows[0]["yer2"].ToString() == "r")
                            {
                                // For islem 4 outside cheques and notes, a log line is written
                                // only when yer2 is kasa, bank or card. It is built as "date -
                                // label - name - amount currency - yerkod2 - yeradi2".
                                Zalsatia.logKaydet(baglanti, tran, "ovs", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + log_metin + " - " + aciklama + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_hareketcek.Rows[0]["tutar"].ToString())) + " " + dt_hareketcek.Rows[0]["pt"].ToString() + " - " + dt_hareketcek.Rows[0]["yerkod2"].ToString() + " - " + dt_hareketcek.Rows[0]["yeradi2"].ToString());
                            }
                            //STANDART
                            //2.TEKRARLANAN
                        }
                    }
                    if (dt_hareketcek.Rows[0]["islem"].ToString() == "5")
                    {
                        //TEŞLİM CEK TEŞLİM SENET
                        //STANDART
                        if (dt_hareketcek.Rows[0]["yer"].ToString() == "t" || dt_hareketcek.Rows[0]["yer"].ToString() == "u")
                        {
                            //3.Tekrarlanan
                            if (dt_hareketcek.Rows[0]["yer"].ToString() == "t")
                            {
                                Zalsatia.logKaydet(baglanti, tran, "cap", vadeli_metin);
                            }
                            if (dt_hareketcek.Rows[0]["yer"].ToString() == "u")
                            {
                                Zalsatia.logKaydet(baglanti, tran, "sap", vadeli_metin);
                            }
                            //3.Tekrarlanan
                        }
                        else
                        {
                            //2.Tekrarlanan
                            if (dt_hareketcek.Rows[0]["yer2"].ToString() == "k" || dt_hareketcek.Rows[0]["yer2"].ToString() == "b" || dt_hareketcek.Rows[0]["yer2"].ToString() == "r")
                            {
                                //3.Tekrarlanan
                                if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
                                {
                                    // A retail (perakende) row has no account code, so the
                                    // translated perakende label takes the place of the code and
                                    // name.
                                    Zalsatia.logKaydet(baglanti, tran, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_hareketcek.Rows[0]["tutar"].ToString())) + " " + dt_hareketcek.Rows[0]["pt"].ToString() + " - " + dt_hareketcek.Rows[0]["yerkod2"].ToString() + " - " + dt_hareketcek.Rows[0]["yeradi2"].ToString());
                                }
                                else
                                {
                                    Zalsatia.logKaydet(baglanti, tran, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + log_metin + " - " + aciklama + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt_hareketcek.Rows[0]["tutar"].ToString())) + " " + dt_hareketcek.Rows[0]["pt"].ToString() + " - " + dt_hareketcek.Rows[0]["yerkod2"].ToString() + " - " + dt_hareketcek.Rows[0]["yeradi2"].ToString());
                                }
                                //3.Tekrarlanan
                            }
                        }
                        //STANDART
                        //TEŞLİM CEK TEŞLİM SENET
                    }
                }
                //LOG KLASÖRÜNE KAYIT

                tran.Commit();
                // The commands are disposed only after Commit, since disposing them does not
                // affect the committed work.
                guncelle.Dispose();
                guncelle2.Dispose();
                delete.Dispose();
                guncelle_sil.Dispose();
                guncelle_sil2.Dispose();

                tran.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;

                // The card counter is raised after every successful delete, because the card
                // balance always changes.
                Guncelle.kkarti++;
                guncelle_kkarti = Guncelle.kkarti;
            }
            catch (Exception ex)
            {
                // The transaction is disposed without a Commit, which rolls back every update and
                // delete made above.
                delete.Dispose();
                guncelle.Dispose();
                guncelle2.Dispose();
                guncelle_sil.Dispose();
                guncelle_sil2.Dispose();
                tran.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                // The message shows two translated texts followed by the exception message.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the list refresh, and cikarkensorguyap keeps the value it
                // had before the delete.
                return;
            }

            // Resets cikarkensorguyap and re-runs the query, so the deleted movement disappears
            // from the grid.
            cikarkensorguyap = true;
            sorguhar();
        }
    }
}
