/*
 * Records a money movement between the credit card selected in the card list and another account,
 * and moves between the card list and the movement list. button_kaydet_Click reads `islem_deg`
 * ("gir" or "çık"), which is set elsewhere, and the card row selected in c1FlexGrids1. It
 * validates the entry panel and resolves the counterpart account by its code into `secilenid` and
 * `secilenpt`. It then converts the amount and, inside one SQL transaction, updates both balances
 * and writes linked hareket rows. After a save it raises the Guncelle counters and copies them
 * into the form's guncelle_* fields. It also sets `cikarkensorguyap`, which
 * button_hare_menudencik_Click reads to decide whether to reload the card list when the movement
 * panel closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System.Threading;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// The card side always comes from the current row of c1FlexGrids1. The counterpart kind is
        /// chosen by comparing comboBox_yer.Text with localized strings from Zalsatia.dil, so every
        /// branch below depends on that text matching one of those strings exactly.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Cari, kasa, banka, credit card and personel counterparts are real account rows and
            // need both a code and a name. Gider, gelir and diger use the free text in
            // comboBox_yer2 instead.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (textBox_heko.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
                // An empty name is rejected like an empty code, but focus goes back to the code
                // box rather than the name box.
                if (textBox_head.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // For gider, gelir and diger there is no account row, so the typed place name is the
            // only identity of the counterpart. It is stored in hareket and in the yer table.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
                if (comboBox_yer2.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_yer2.Focus();
                    return;
                }
            }
            // The amount checks run in a fixed order: empty, numeric form, length, then greater
            // than zero. Each helper signals failure by returning 2, and the first failing check
            // stops the save.
            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }
            // The risk-limit question is asked only when money goes out ("çık") to a cari account.
            // The dialog defaults to No (Button2), so pressing Enter cancels the save.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") && islem_deg == "çık")
            {
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_heko.Text))
                {
                    DialogResult cevap3;
                    cevap3 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (cevap3 == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            Cursor.Current = Cursors.WaitCursor;
            // The connection attaches the company's database file from the data folder under the
            // program's startup path to the configured LocalDB instance.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // One table and adapter are shared by every lookup branch below. They are disposed on
            // each failure path and again after the lookups.
            DataTable tablo_ara = new DataTable();
            SqlDataAdapter tablo_ara_adp = new SqlDataAdapter();
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                // Only the cari lookup filters on aktif = 1. The code must match exactly one row,
                // so a missing code and a duplicated code are both rejected.
                tablo_ara_adp = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
                tablo_ara_adp.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                tablo_ara_adp.Fill(tablo_ara);
                if (tablo_ara.Rows.Count == 1)
                {
                    secilenid = Convert.ToInt32(tablo_ara.Rows[0]["id"]);
                    secilenpt = tablo_ara.Rows[0]["pt"].ToString();
                }
                else
                {
                    // On failure the name is cleared and secilenid reset to 0. The connection is
                    // closed before the message box, so it is not held open while the dialog
                    // waits.
                    textBox_head.Text = "";
                    secilenid = 0;
                    tablo_ara.Dispose();
                    tablo_ara_adp.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                // Personel is looked up by code without an active filter.
                tablo_ara_adp = new SqlDataAdapter("select adi,pt,id from personel where kodno = @kodno", baglanti);
                tablo_ara_adp.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                tablo_ara_adp.Fill(tablo_ara);
                if (tablo_ara.Rows.Count == 1)
                {
                    secilenpt = tablo_ara.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo_ara.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                    tablo_ara.Dispose();
                    tablo_ara_adp.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // Kasa is looked up by code without an active filter.
                tablo_ara_adp = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", baglanti);
                tablo_ara_adp.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                tablo_ara_adp.Fill(tablo_ara);
                if (tablo_ara.Rows.Count == 1)
                {
                    secilenpt = tablo_ara.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo_ara.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                    tablo_ara.Dispose();
                    tablo_ara_adp.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // The banka table holds both bank accounts (tur 'b') and credit cards (tur 'r'),
                // so the tur filter keeps a bank code from matching a card.
                tablo_ara_adp = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", baglanti);
                tablo_ara_adp.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                tablo_ara_adp.Fill(tablo_ara);
                if (tablo_ara.Rows.Count == 1)
                {
                    secilenpt = tablo_ara.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo_ara.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                    tablo_ara.Dispose();
                    tablo_ara_adp.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // A credit card counterpart is looked up among tur 'r' rows, the same rows the
                // card list shows.
                tablo_ara_adp = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", baglanti);
                tablo_ara_adp.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                tablo_ara_adp.Fill(tablo_ara);
                if (tablo_ara.Rows.Count == 1)
                {
                    secilenpt = tablo_ara.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo_ara.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                    tablo_ara.Dispose();
                    tablo_ara_adp.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            tablo_ara.Dispose();
            tablo_ara_adp.Dispose();
            // With no account row, the counterpart takes the card's own currency from
            // label_bakiye_pt, so no conversion or rate is applied later, and its id is 0.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
            {
                secilenpt = label_bakiye_pt.Text;
                secilenid = 0;
            }
            // Kasa, banka, credit card and personel counterparts must use the card's currency.
            // Cari is left out of this check, so only a cari counterpart can reach the conversion
            // step with a different currency.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (label_bakiye_pt.Text != secilenpt)
                {
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // A card cannot move money to itself. The resolved counterpart id is compared with
                // the id of the selected grid row.
                if (secilenid == Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]))
                {
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            string islemad = "";
            string isleman = "";
            int islemno = 0;
            int islemno2 = 0;
            // "gir" adds the amount to the card and subtracts it from the counterpart. The
            // card-side hareket row gets islem 5 and the counterpart row islem 4. "çık" mirrors
            // all of this.
            if (islem_deg == "gir")
            {
                islemad = "+";
                isleman = "-";
                islemno = 5;
                islemno2 = 4;
            }
            if (islem_deg == "çık")
            {
                islemad = "-";
                isleman = "+";
                islemno = 4;
                islemno2 = 5;
            }
            // tutar1 is the amount in the card's currency, with grouping separators removed.
            // tutar2 is what the counterpart's balance moves by, and it differs only after
            // conversion.
            Decimal tutar1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
            Decimal tutar2 = tutar1;
            if (secilenpt != "")
            {
                if (label_bakiye_pt.Text != secilenpt)
                {
                    // kurDegeriAl takes the two currency codes joined as card then counterpart,
                    // and sets kurDegeri and kurIsareti. Example: tutar1 250 with "*" and rate
                    // 1.2345 gives 308.625, which rounds away from zero to 308.63. With "/" and
                    // rate 3, 100 gives 33.33.
                    Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                    if (Zalsatia.kurIsareti == "*")
                        tutar2 = Math.Round(tutar2 * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar2 = Math.Round(tutar2 / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
            }
            // The card's id, code and name are taken from the selected grid row. In hareket the
            // card side is always marked with yer letter "r".
            int yerid1 = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
            string yerkod1 = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            string yeradi1 = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
            string yer1 = "";
            string yer2 = "r";
            int sonid1 = 0;
            int sonid2 = 0;
            // Every write below shares this transaction. The catch block never commits, so
            // disposing the transaction there rolls back the balance updates and inserts together.
            SqlTransaction sqlIslem = baglanti.BeginTransaction();
            // All nine commands are created up front so that both the success path and the catch
            // block can dispose every one, including those a branch never used.
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            SqlCommand komut4 = new SqlCommand();
            SqlCommand komut5 = new SqlCommand();
            SqlCommand komut6 = new SqlCommand();
            SqlCommand komut7 = new SqlCommand();
            SqlCommand komut8 = new SqlCommand();
            SqlCommand komut9 = new SqlCommand();
            try
            {
                //kredi karti
                komut1.Connection = baglanti;
                // Only the sign comes from islemad and is spliced into the SQL. The amount and the
                // id are parameters, and tur 'r' limits the update to card rows.
                komut1.CommandText = "update banka set bakiye = bakiye " + islemad + " @tutar where tur='r' and id = @id";
                komut1.Parameters.AddWithValue("@tutar", tutar1);
                komut1.Parameters.AddWithValue("@id", yerid1);
                komut1.Transaction = sqlIslem;
                komut1.ExecuteNonQuery();

                //secilen hesap
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                {
                    // The counterpart balance moves opposite to the card, by the converted tutar2.
                    // yer1 records the counterpart kind as one letter in hareket.yer: m cari, p
                    // personel, k kasa, b banka, r card, d diger, e gelir, i gider.
                    yer1 = "m";
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update cariler set bakiye = bakiye " + isleman + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", secilenid);
                    komut2.Transaction = sqlIslem;
                    komut2.ExecuteNonQuery();
                    // The shared Guncelle counter is raised and the form's own copy set equal to
                    // it. Other parts of the form compare these two values when deciding whether
                    // to reload.
                    Guncelle.cari++;
                    guncelle_cari = Guncelle.cari;
                    Zalsatia.guncellecarikartEkle(secilenid);
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    yer1 = "p";
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update personel set bakiye = bakiye " + isleman + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", secilenid);
                    komut2.Transaction = sqlIslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.personel++;
                    guncelle_personel = Guncelle.personel;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    yer1 = "k";
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update kasa set bakiye = bakiye " + isleman + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", secilenid);
                    komut2.Transaction = sqlIslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    yer1 = "b";
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update banka set bakiye = bakiye " + isleman + " @tutar where tur='b' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", secilenid);
                    komut2.Transaction = sqlIslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    yer1 = "r";
                    komut2.Connection = baglanti;
                    komut2.CommandText = "update banka set bakiye = bakiye " + isleman + " @tutar where tur='r' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", tutar2);
                    komut2.Parameters.AddWithValue("@id", secilenid);
                    komut2.Transaction = sqlIslem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                }
                // Diger, gelir and gider have no balance to update. Only the yer letter and the
                // counter change.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                {
                    yer1 = "d";
                    Guncelle.diger++;
                    guncelle_diger = Guncelle.diger;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir"))
                {
                    yer1 = "e";
                    Guncelle.gelir++;
                    guncelle_gelir = Guncelle.gelir;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    yer1 = "i";
                    Guncelle.gider++;
                    guncelle_gider = Guncelle.gider;
                }

                komut3.Connection = baglanti;
                // The first hareket row describes the counterpart in yer/yerkod/yeradi/yerid and
                // the card in yer2/yerkod2/yeradi2/yerid2. It records tutar1 in the card's
                // currency (pt), even when the counterpart was converted.
                komut3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                komut3.Parameters.AddWithValue("@islem", islemno);
                // Both DateTime values pass through a short-string round trip. The date keeps only
                // the picked day, and saat takes the current clock time to the minute.
                komut3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                komut3.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut3.Parameters.AddWithValue("@yer", yer1);
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    komut3.Parameters.AddWithValue("@yerkod", textBox_heko.Text);
                    komut3.Parameters.AddWithValue("@yeradi", textBox_head.Text);
                    komut3.Parameters.AddWithValue("@yerid", secilenid);
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    komut3.Parameters.AddWithValue("@yerkod", "");
                    komut3.Parameters.AddWithValue("@yeradi", comboBox_yer2.Text);
                    komut3.Parameters.AddWithValue("@yerid", 0);
                }
                komut3.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // Rate and rate sign are stored only when the currencies differ. Otherwise kur is
                // NULL and kurislem empty, which is always the case for gider, gelir and diger.
                if (label_bakiye_pt.Text != secilenpt)
                {
                    Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                    komut3.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    komut3.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    komut3.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut3.Parameters.AddWithValue("@kurislem", "");
                }
                komut3.Parameters.AddWithValue("@tutar", tutar1);
                komut3.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                komut3.Parameters.AddWithValue("@yer2", yer2);
                komut3.Parameters.AddWithValue("@yerkod2", yerkod1);
                komut3.Parameters.AddWithValue("@yeradi2", yeradi1);
                komut3.Parameters.AddWithValue("@yerid2", yerid1);
                komut3.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut3.Transaction = sqlIslem;
                komut3.ExecuteNonQuery();
                komut4.Connection = baglanti;
                // sonid1 is the identity of the row just inserted, read on the same connection and
                // transaction. It links the mirror row below.
                komut4.CommandText = "SELECT @@IDENTITY";
                komut4.Transaction = sqlIslem;
                sonid1 = Convert.ToInt32(komut4.ExecuteScalar());

                //hedef hesap
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    // Only kasa, banka and credit card counterparts get a second, mirrored hareket
                    // row, so cari and personel movements consist of a single row. The mirror
                    // swaps the two sides, uses islemno2, and stores the first row's id in id2.
                    komut5.Connection = baglanti;
                    komut5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)";
                    komut5.Parameters.AddWithValue("@islem", islemno2);
                    komut5.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    komut5.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut5.Parameters.AddWithValue("@yer", yer2);
                    komut5.Parameters.AddWithValue("@yerkod", yerkod1);
                    komut5.Parameters.AddWithValue("@yeradi", yeradi1);
                    komut5.Parameters.AddWithValue("@yerid", yerid1);
                    komut5.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                        komut5.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        komut5.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        komut5.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut5.Parameters.AddWithValue("@kurislem", "");
                    }
                    komut5.Parameters.AddWithValue("@tutar", tutar1);
                    komut5.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                    komut5.Parameters.AddWithValue("@yer2", yer1);
                    komut5.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                    komut5.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                    komut5.Parameters.AddWithValue("@yerid2", secilenid);
                    komut5.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut5.Parameters.AddWithValue("@id2", sonid1);
                    komut5.Transaction = sqlIslem;
                    komut5.ExecuteNonQuery();
                    komut6.Connection = baglanti;
                    komut6.CommandText = "SELECT @@IDENTITY";
                    komut6.Transaction = sqlIslem;
                    sonid2 = Convert.ToInt32(komut6.ExecuteScalar());
                    komut7.Connection = baglanti;
                    // The first row is updated to point back at the mirror, so the pair reference
                    // each other. Example: first row 40 and mirror 41 end with 40.id2 = 41 and
                    // 41.id2 = 40.
                    komut7.CommandText = "update hareket set id2=@id2 where id = " + sonid1;
                    komut7.Parameters.AddWithValue("@id2", sonid2);
                    komut7.Transaction = sqlIslem;
                    komut7.ExecuteNonQuery();
                }

                //diger, gelir ve gider
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    // Deleting and then re-inserting the typed place name keeps a single row per
                    // tur and name in the yer table.
                    komut8.Connection = baglanti;
                    komut8.CommandText = "delete from yer where tur=@tur and adi=@adi";
                    komut8.Parameters.AddWithValue("@tur", yer1);
                    komut8.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    komut8.Transaction = sqlIslem;
                    komut8.ExecuteNonQuery();
                    komut9.Connection = baglanti;
                    komut9.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                    komut9.Parameters.AddWithValue("@tur", yer1);
                    komut9.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    komut9.Transaction = sqlIslem;
                    komut9.ExecuteNonQuery();
                }

                //logkaydet
                if (Ayar.logkaydet == true)
                {
                    // The log entry is written through the same connection and transaction, so it
                    // is committed or rolled back with the movement. "oa" marks money in and "ov"
                    // money out.
                    string ozel1 = "";
                    string ozel2 = "";
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        ozel1 = textBox_heko.Text;
                        ozel2 = textBox_head.Text;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        ozel1 = comboBox_yer.Text;
                        ozel2 = comboBox_yer2.Text;
                    }
                    if (islem_deg == "gir")
                        Zalsatia.logKaydet(baglanti, sqlIslem, "oa", dateTimePicker_tarih.Value.ToShortDateString() + " - " + ozel1 + " - " + ozel2 + " - " + Zalsatia.paraformatliGosterim2(tutar1) + " " + label_bakiye_pt.Text + " - " + yerkod1 + " - " + yeradi1);
                    if (islem_deg == "çık")
                        Zalsatia.logKaydet(baglanti, sqlIslem, "ov", dateTimePicker_tarih.Value.ToShortDateString() + " - " + ozel1 + " - " + ozel2 + " - " + Zalsatia.paraformatliGosterim2(tutar1) + " " + label_bakiye_pt.Text + " - " + yerkod1 + " - " + yeradi1);
                }

                // Commit comes before disposal. The card counter is raised after the commit
                // because every successful save changes the card's balance, whatever the
                // counterpart kind.
                sqlIslem.Commit();
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                komut6.Dispose();
                komut7.Dispose();
                komut8.Dispose();
                komut9.Dispose();
                sqlIslem.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                Guncelle.kkarti++;
                guncelle_kkarti = Guncelle.kkarti;
            }
            catch (Exception hata)
            {
                // On any failure nothing is committed. The method returns before the refresh
                // steps, so the entered values stay on the panel for another try.
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                komut6.Dispose();
                komut7.Dispose();
                komut8.Dispose();
                komut9.Dispose();
                sqlIslem.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The card balance is read back from the database by id rather than computed locally,
            // then formatted for display.
            textBox_bakiye.Text = Zalsatia.bakiyeGetir("banka", "bakiye", yerid1).ToString();
            Zalsatia.textLeavekb2(textBox_bakiye);
            if (islem_deg == "gir")
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (islem_deg == "çık")
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Re-running the place-kind handler refreshes the counterpart fields. The description
            // suggestions are reloaded from hareket rows with islem 4 or 5, the two kinds this
            // method writes.
            comboBox_yer_SelectedValueChanged(sender, e);
            textBox_tutar.Text = "";
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            // The skin is removed from and re-applied to the entry panel's window handle after the
            // refresh.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            // Setting this flag tells button_hare_menudencik_Click to re-run sorgu, so the card
            // list shows the new balances.
            cikarkensorguyap = true;
        }

        private void button_harincele_Click(object sender, EventArgs e)
        {
            // The flag is cleared on entry. Closing the movement panel then reloads the card list
            // only if something sets the flag again while the panel is open.
            cikarkensorguyap = false;
            // The account combo is refilled only when the card-definition counter has moved since
            // the last fill. sorguyap is off while the combo is refilled and back on afterwards.
            if (guncelle_kkarti_tanim != Guncelle.kkarti_tanim)
            {
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kkart");
                sorguyap = true;
                guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
            }
            // The filter is set to the localized "all" entry, then the movement list is queried
            // before the panels are swapped.
            comboBoxfhar_hesap.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguhar();
            groupBoxs1.Visible = false;
            groupBoxhars1.Visible = true;
        }

        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            // The card list is reloaded only when `cikarkensorguyap` is set, which avoids a query
            // when nothing has changed.
            if (cikarkensorguyap)
                sorgu();
            groupBoxhars1.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Column widths are saved under the key "c_c_kkarthar" each time the user resizes a
            // column.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_kkarthar");
        }

        private void comboBoxfhar_hesap_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing another account re-runs the movement query right away.
            sorguhar();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // A date change re-queries only while checkBox1 is checked. When it is unchecked, the
            // date range is ignored until it is checked again.
            if (checkBox1.Checked)
                sorguhar();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the start date: the end date triggers a query only while checkBox1 is
            // checked.
            if (checkBox1.Checked)
                sorguhar();
        }
    }
}
