/*
 * Handles the bank-movement part of FormBankaIsl. Filter inputs re-run sorguhar. A selection in
 * the movement grid enables the edit, delete and print buttons, and a double-click on the account
 * grid opens that account's movements. The delete button reverses and removes a movement: it reads
 * the hareket row, works out the signs and any currency-converted amount for the counterpart, then
 * updates balances, deletes the row and its linked row, removes an unused yer entry and writes a
 * log, all inside one SQL transaction. Each kind of record touched gets its shared Guncelle
 * counter bumped, and the form's own guncelle_* field is set to match.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using System.Net.Http;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using C1.C1Zip;
using XtremeSkinFramework;
using XtremeCommandBars;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace WeldaFen
{
	public partial class FormBankaIsl : Form
	{
        /// <summary>
        /// Any change of the selected value re-runs sorguhar, whatever Ayar.ara_yontem holds,
        /// unlike the text boxes below.
        /// </summary>
        private void comboBoxfhar_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        private void textBox_yerkod_TextChanged(object sender, EventArgs e)
        {
            // Typing filters live only when Ayar.ara_yontem is "h"; with any other value a text
            // change does nothing here.
            if (Ayar.ara_yontem == "h") sorguhar();
        }

        private void textBox_yeradi_TextChanged(object sender, EventArgs e)
        {
            // Same live-filter rule as the code box, applied to the name box.
            if (Ayar.ara_yontem == "h") sorguhar();
        }

        private void textBox_acik_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }

        private void c1FlexGridhars1_SelChange(object sender, EventArgs e)
        {
            // Selection changes that happen while another control has focus are ignored, so the
            // buttons keep their current state.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridhars1") return;
            try
            {
                // Row 0 is the grid's header row, so only data rows enable editing and deleting.
                if (c1FlexGridhars1.Row > 0)
                {
                    button_hare_duzenle.Enabled = true;
                    button_hare_sil.Enabled = true;
                    // The yer cell holds a localized label, so it is compared against label text
                    // from Zalsatia.dil. Printing is offered only for cari, perakende, personel,
                    // diger, gelir and gider rows; any other label, such as the kasa or banka ones
                    // used in the delete log, disables it.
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
                // Any failure while reading the cell, such as a null value whose ToString throws,
                // leaves all three buttons disabled.
                button_hare_duzenle.Enabled = false;
                button_hare_sil.Enabled = false;
                button_secyazdir.Enabled = false;
            }
        }

        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only while button_paragir is enabled and the mouse is over a data row rather
            // than the header.
            if (button_paragir.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                // The bank account combo is refilled only when the shared banka_tanim counter has
                // moved on since this form last loaded it.
                if (guncelle_banka_tanim != Guncelle.banka_tanim)
                {
                    // sorguyap is cleared during the refill and restored after it. The counter
                    // value is then stored, so later double-clicks skip the reload until the
                    // counter changes again.
                    sorguyap = false;
                    Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "banka");
                    sorguyap = true;
                    guncelle_banka_tanim = Guncelle.banka_tanim;
                }
                // Picks the account by the kodno of the current Row, runs sorguhar with
                // cikarkensorguyap cleared, then swaps the account list for the movement list.
                comboBoxfhar_hesap.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
                cikarkensorguyap = false;
                sorguhar();
                groupBoxs1.Visible = false;
                groupBoxhars1.Visible = true;
            }
        }

        private void button_hare_sil_Click(object sender, EventArgs e)
        {
            // Slot 43 of Zalsatia.kullaniciyetki gates deleting; without it the user sees mesaj30
            // and nothing changes.
            if (!Zalsatia.kullaniciyetki[43])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //silme yetkisi işlemi

            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The question defaults to No (Button2), so pressing Enter cancels the delete.
            if (result == DialogResult.No)
                return;

            Cursor.Current = Cursors.WaitCursor;


            // Attaches the company database file from the data folder under the program directory
            // to the configured LocalDB instance; both the success path and the error path close
            // this connection.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            DataTable tablo2 = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter();
            SqlDataAdapter da2 = new SqlDataAdapter();

            // Loads the selected movement by its grid id. Every later step works from this single
            // row, Rows[0].
            da = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,yerkod2,yeradi2,id2,id from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(tablo);

            string tur = tablo.Rows[0]["yer"].ToString();
            string pt2 = "";
            // For counterparts stored in cariler, personel, kasa or banka (m, p, k, b, r), the
            // counterpart's pt is read so a currency mismatch can be detected. For any other yer,
            // pt2 stays empty and no conversion happens.
            if (tur == "m" || tur == "p" || tur == "k" || tur == "b" || tur == "r")
            {
                if (tur == "m") da2 = new SqlDataAdapter("select pt from cariler where id=@id", baglanti);
                if (tur == "p") da2 = new SqlDataAdapter("select pt from personel where id=@id", baglanti);
                if (tur == "k") da2 = new SqlDataAdapter("select pt from kasa where id=@id", baglanti);
                if (tur == "b") da2 = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglanti);
                if (tur == "r") da2 = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglanti);
                da2.SelectCommand.Parameters.AddWithValue("@id", tablo.Rows[0]["yerid"].ToString());
                da2.Fill(tablo2);
                pt2 = tablo2.Rows[0]["pt"].ToString();
                tablo2.Dispose();
                da2.Dispose();
            }

            // Deleting reverses the movement. For islem 4 the bank gets tutar added back and the
            // counterpart has it subtracted; for islem 5 it is the other way round. The signs are
            // pasted into the update text, while the amounts stay parameters.
            string bankaisaret = "";
            string karsiisaret = "";
            int islemkodu = Convert.ToInt32(tablo.Rows[0]["islem"]);
            if (islemkodu == 4)
            {
                bankaisaret = "+";
                karsiisaret = "-";
            }
            if (islemkodu == 5)
            {
                bankaisaret = "-";
                karsiisaret = "+";
            }

            // tutar is in the movement's currency pt and is applied to the bank; tutar2 is the
            // amount the counterpart balance is adjusted by.
            decimal tutar, tutar2;
            tutar = Convert.ToDecimal(tablo.Rows[0]["tutar"]);
            tutar2 = tutar;
            string pt1 = tablo.Rows[0]["pt"].ToString();
            // Converts only when the counterpart's currency differs: kurislem "*" multiplies by
            // kur, "/" divides, and the result is rounded to 2 places away from zero. Example:
            // with tutar 100, kur 1.2345 and "*" the result is 123.45; kur 3 with "/" gives 33.33
            // (100/3 = 33.333...). Any other kurislem leaves tutar2 equal to tutar.
            if (pt2 != "")
            {
                if (pt1 != pt2)
                {
                    if (tablo.Rows[0]["kurislem"].ToString() == "*") tutar2 = Math.Round(tutar2 * Convert.ToDecimal(tablo.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                    if (tablo.Rows[0]["kurislem"].ToString() == "/") tutar2 = Math.Round(tutar2 / Convert.ToDecimal(tablo.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }
            // yerid2 is the bank account whose balance changes and yerid is the counterpart's id,
            // so ykod holds the bank id and ykod2 the counterpart id.
            int ykod = Convert.ToInt32(tablo.Rows[0]["yerid2"]);
            int ykod2 = Convert.ToInt32(tablo.Rows[0]["yerid"]);
            int id1 = Convert.ToInt32(tablo.Rows[0]["id"]);
            // id2 points to a linked hareket row that is deleted along with this one. The value
            // passes through decimalZorla first, and a result of 0 means no linked row is deleted.
            int karsiid = Convert.ToInt32(Zalsatia.decimalZorla(tablo.Rows[0]["id2"]));

            // yeradi is kept so the yer entry of a d, e or i counterpart can be looked up after
            // the row is gone.
            string isimyer = tablo.Rows[0]["yeradi"].ToString();

            tablo.Dispose();
            da.Dispose();

            // Every update, delete and log write below runs in this transaction, so balances and
            // rows change together or not at all.
            SqlTransaction eslem = baglanti.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            SqlCommand komut4 = new SqlCommand();
            SqlCommand komut5 = new SqlCommand();
            string log_ted = "";
            try
            {
                komut.Connection = baglanti;
                // The bank side always targets a banka row with tur 'b' and uses the unconverted
                // tutar.
                komut.CommandText = "update banka set bakiye = bakiye " + bankaisaret + " @tutar where tur='b' and id = @id";
                komut.Parameters.AddWithValue("@tutar", tutar);
                komut.Parameters.AddWithValue("@id", ykod);
                komut.Transaction = eslem;
                komut.ExecuteNonQuery();

                // At most one of these branches runs. Each updates the counterpart's balance by
                // tutar2 with the opposite sign, bumps its shared Guncelle counter and copies the
                // new value into the form's own field. This is the same stored-counter comparison
                // used for guncelle_banka_tanim.
                if (tur == "m")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update cariler set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.cari = Guncelle.cari + 1;
                    guncelle_cari = Guncelle.cari;
                    Zalsatia.guncellecarikartEkle(ykod2);
                }
                if (tur == "p")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update personel set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.personel = Guncelle.personel + 1;
                    guncelle_personel = Guncelle.personel;
                }
                if (tur == "k")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update kasa set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kasa = Guncelle.kasa + 1;
                    guncelle_kasa = Guncelle.kasa;
                }
                if (tur == "b")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='b' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.banka = Guncelle.banka + 1;
                    guncelle_banka = Guncelle.banka;
                }
                // r rows live in the banka table too, told apart by tur='r', and are counted under
                // Guncelle.kkarti.
                if (tur == "r")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='r' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kkarti = Guncelle.kkarti + 1;
                    guncelle_kkarti = Guncelle.kkarti;
                }
                // For t and u the counterpart id names another hareket row rather than an account,
                // so its cs_tah flag is reset to "n" instead of a balance being changed.
                if (tur == "t" || tur == "u")
                {
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    komut2.Parameters.AddWithValue("@cs_tah", "n");
                    komut2.Parameters.AddWithValue("@id", ykod2);
                    komut2.Transaction = eslem;
                    komut2.ExecuteNonQuery();
                    if (tur == "t")
                    {
                        Guncelle.cek = Guncelle.cek + 1;
                        guncelle_cek = Guncelle.cek;
                    }
                    if (tur == "u")
                    {
                        Guncelle.senet = Guncelle.senet + 1;
                        guncelle_senet = Guncelle.senet;
                    }

                    // The referenced row is read after the flag update to build log_ted as date -
                    // yerkod - yeradi - formatted amount pt - cs_no. The select must carry the
                    // transaction, because SqlClient rejects commands that are not enlisted in a
                    // connection's pending local transaction.
                    DataTable tablo3 = new DataTable();
                    SqlDataAdapter da3 = new SqlDataAdapter();
                    da3 = new SqlDataAdapter("select tarih,yerkod,yeradi,tutar,pt,cs_no from hareket where id = @id", baglanti);
                    da3.SelectCommand.Transaction = eslem;
                    da3.SelectCommand.Parameters.AddWithValue("@id", ykod2);
                    da3.Fill(tablo3);
                    log_ted = Convert.ToDateTime(tablo3.Rows[0]["tarih"].ToString()).ToShortDateString() + " - " + tablo3.Rows[0]["yerkod"].ToString() + " - " + tablo3.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(tablo3.Rows[0]["tutar"].ToString())) + " " + tablo3.Rows[0]["pt"].ToString() + " - " + tablo3.Rows[0]["cs_no"].ToString();
                    tablo3.Dispose();
                    da3.Dispose();
                }


                // The movement row itself is deleted only after the balances are adjusted; nothing
                // is committed yet.
                komut3.Connection = baglanti;
                komut3.CommandText = "delete from hareket where id=@id";
                komut3.Parameters.AddWithValue("@id", id1);
                komut3.Transaction = eslem;
                komut3.ExecuteNonQuery();

                if (karsiid != 0)
                {
                    komut4.Connection = baglanti;
                    komut4.CommandText = "delete from hareket where id=@id";
                    komut4.Parameters.AddWithValue("@id", karsiid);
                    komut4.Transaction = eslem;
                    komut4.ExecuteNonQuery();
                }

                // For d, e and i the counterpart is only a name in the yer table. Once the delete
                // leaves no hareket row with the same yer and yeradi, the yer entry itself is
                // removed. Example: if this was the last movement naming a given gider entry, that
                // entry is deleted too.
                if (tur == "d" || tur == "e" || tur == "i")
                {
                    DataTable dt = new DataTable();
                    SqlDataAdapter da1 = new SqlDataAdapter();
                    da1 = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglanti);
                    da1.SelectCommand.Parameters.AddWithValue("@yer", tur);
                    da1.SelectCommand.Parameters.AddWithValue("@yeradi", isimyer);
                    da1.SelectCommand.Transaction = eslem;
                    da1.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        komut5.Connection = baglanti;
                        komut5.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        komut5.Parameters.AddWithValue("@tur", tur);
                        komut5.Parameters.AddWithValue("@adi", isimyer);
                        komut5.Transaction = eslem;
                        komut5.ExecuteNonQuery();
                    }

                    dt.Dispose();
                    da1.Dispose();

                    if (tur == "d")
                    {
                        Guncelle.diger = Guncelle.diger + 1;
                        guncelle_diger = Guncelle.diger;
                    }
                    if (tur == "e")
                    {
                        Guncelle.gelir = Guncelle.gelir + 1;
                        guncelle_gelir = Guncelle.gelir;
                    }
                    if (tur == "i")
                    {
                        Guncelle.gider = Guncelle.gider + 1;
                        guncelle_gider = Guncelle.gider;
                    }
                }

                // Logging takes the display labels and the date from the grid's current row and
                // the stored codes from tablo, and passes the open transaction to logKaydet.
                if (Ayar.logkaydet)
                {
                    string log_yer = "";
                    string log_yer2 = "";
                    // Account-type rows log their code and name, while diger, gelir and gider rows
                    // log the localized type label in place of a code. Any other label leaves both
                    // values empty.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        log_yer = c1FlexGridhars1[c1FlexGridhars1.Row, "yerkod"].ToString();
                        log_yer2 = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        log_yer = c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString();
                        log_yer2 = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }

                    // For islem 4, t and u rows log log_ted under their own codes; other rows are
                    // logged only when yer2 is k, b or r.
                    if (tablo.Rows[0]["islem"].ToString() == "4")
                    {
                        if (tablo.Rows[0]["yer"].ToString() == "t" || tablo.Rows[0]["yer"].ToString() == "u")
                        {
                            if (tablo.Rows[0]["yer"].ToString() == "t") Zalsatia.logKaydet(baglanti, eslem, "cvp", log_ted);
                            if (tablo.Rows[0]["yer"].ToString() == "u") Zalsatia.logKaydet(baglanti, eslem, "svp", log_ted);
                        }
                        else
                        {
                            if (tablo.Rows[0]["yer2"].ToString() == "k" || tablo.Rows[0]["yer2"].ToString() == "b" || tablo.Rows[0]["yer2"].ToString() == "r") Zalsatia.logKaydet(baglanti, eslem, "ovs", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + log_yer + " - " + log_yer2 + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(tablo.Rows[0]["tutar"].ToString())) + " " + tablo.Rows[0]["pt"].ToString() + " - " + tablo.Rows[0]["yerkod2"].ToString() + " - " + tablo.Rows[0]["yeradi2"].ToString());
                        }
                    }
                    // islem 5 follows the same pattern with its own codes.
                    if (tablo.Rows[0]["islem"].ToString() == "5")
                    {
                        if (tablo.Rows[0]["yer"].ToString() == "t" || tablo.Rows[0]["yer"].ToString() == "u")
                        {
                            if (tablo.Rows[0]["yer"].ToString() == "t") Zalsatia.logKaydet(baglanti, eslem, "cap", log_ted);
                            if (tablo.Rows[0]["yer"].ToString() == "u") Zalsatia.logKaydet(baglanti, eslem, "sap", log_ted);
                        }
                        else
                        {
                            if (tablo.Rows[0]["yer2"].ToString() == "k" || tablo.Rows[0]["yer2"].ToString() == "b" || tablo.Rows[0]["yer2"].ToString() == "r")
                            {
                                // Perakende rows carry no code or name here, so the localized
                                // perakende label stands in for both.
                                if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
                                {
                                    Zalsatia.logKaydet(baglanti, eslem, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(tablo.Rows[0]["tutar"].ToString())) + " " + tablo.Rows[0]["pt"].ToString() + " - " + tablo.Rows[0]["yerkod2"].ToString() + " - " + tablo.Rows[0]["yeradi2"].ToString());
                                }
                                else
                                {
                                    Zalsatia.logKaydet(baglanti, eslem, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + log_yer + " - " + log_yer2 + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(tablo.Rows[0]["tutar"].ToString())) + " " + tablo.Rows[0]["pt"].ToString() + " - " + tablo.Rows[0]["yerkod2"].ToString() + " - " + tablo.Rows[0]["yeradi2"].ToString());
                                }
                            }
                        }
                    }
                }

                // After the commit, the commands, transaction and connection are released, and the
                // shared banka counter is bumped once more for the bank side.
                eslem.Commit();
                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                eslem.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                Guncelle.banka = Guncelle.banka + 1;
                guncelle_banka = Guncelle.banka;

            }
            catch (Exception ex)
            {
                // Disposing the uncommitted transaction rolls it back, so no balance or row change
                // from this attempt remains. The user then sees mesaj3 and mesaj48 with the
                // exception text.
                komut.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                eslem.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The early return skips the refresh, leaving the movement list as it was.
                return;
            }
            // On success, cikarkensorguyap is set back and sorguhar re-runs to reload the movement
            // list.
            cikarkensorguyap = true;
            sorguhar();
        }


    }
}
