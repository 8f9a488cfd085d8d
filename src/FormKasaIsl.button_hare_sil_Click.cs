/*
 * Lets the user browse a cash box's movements and delete one of them, undoing its effect on every
 * balance it touched. Filter controls and the checkbox rerun sorguhar, which reloads the movement
 * grid. Selection changes enable or disable the edit, delete and print buttons. Double-clicking a
 * cash box in the account list switches to that box's movement list. The delete handler reads the
 * stored movement, converts its amount into the other side's currency when needed, then reverses
 * balances, deletes rows and writes a log entry in one transaction. Shared Guncelle counters,
 * copied into matching guncelle_ fields, record which lists changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Toggling the checkbox reruns sorguhar, which reloads the movement grid with the current
        /// filters.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        /// <summary>
        /// Changing the place-type filter reloads the grid straight away, whatever the search mode.
        /// </summary>
        private void comboBoxfhar_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        /// <summary>
        /// The three text filters reload on every keystroke only when Ayar.ara_yontem is "h"; in
        /// any other mode, typing alone does not reload the grid.
        /// </summary>
        private void textBox_yerkod_TextChanged(object sender, EventArgs e)
        {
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
        /// Acts only when the movement grid itself has focus, so selection changes caused by
        /// reloading the grid from code leave the buttons as they are.
        /// </summary>
        private void c1FlexGridhars1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridhars1") return;

            try
            {
                // Row 0 is the grid's header, so a positive Row means a data row is selected; edit
                // and delete are enabled for any data row.
                if (c1FlexGridhars1.Row > 0)
                {
                    button_hare_duzenle.Enabled = true;
                    button_hare_sil.Enabled = true;
                    // Printing is enabled only when the row's displayed yer text matches one of
                    // six localized labels: cari, perakende, personel, diger, gelir or gider.
                    // Kasa, banka and other types leave printing disabled. The grid shows
                    // translated labels, so the comparison goes through dil.Get.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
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
                // Any failure while reading the cell falls back to all three buttons disabled.
                button_hare_duzenle.Enabled = false;
                button_hare_sil.Enabled = false;
                button_secyazdir.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only while button_paragir is enabled and the double-click lands on a data row below
        /// the header.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            if (button_paragir.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                // The account combobox is reloaded only when Guncelle.kasa_tanim has moved on
                // since the last load. sorguyap is cleared around the reload and set again
                // afterwards, and the local counter is then synced.
                if (guncelle_kasa_tanim != Guncelle.kasa_tanim)
                {
                    sorguyap = false;
                    Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kasa");
                    sorguyap = true;
                    guncelle_kasa_tanim = Guncelle.kasa_tanim;
                }
                // Putting the clicked row's kodno into the combobox selects the cash box.
                // cikarkensorguyap is cleared before sorguhar runs, and the account list is then
                // swapped for the movement list.
                comboBoxfhar_hesap.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
                cikarkensorguyap = false;
                sorguhar();
                groupBoxs1.Visible = false;
                groupBoxhars1.Visible = true;
            }
        }

        /// <summary>
        /// Entry 43 of kullaniciyetki must be true, and the user must confirm; the confirmation
        /// dialog has No as its default button.
        /// </summary>
        private void button_hare_sil_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[43] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult cikis = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cikis == DialogResult.No) return;
            Cursor.Current = Cursors.WaitCursor;
            // Opens a LocalDB connection to the company database file in the data folder next to
            // the executable. The same connection carries the reads here and the later
            // transaction.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlDataAdapter da2 = new SqlDataAdapter();
            // Loads the movement using the id taken from the selected grid row. If no row matches,
            // Rows[0] throws before any transaction exists.
            da = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerid2,yerkod2,yeradi2,id2,id from hareket where id=@id", baglan);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dt);
            // yer is the stored type code of the other side. For m, p, k, b and r, that side has
            // its own balance, so its currency pt is read into ekpt from cariler, personel, kasa
            // or banka; b and r are told apart by banka.tur. For other codes ekpt stays empty.
            string tur = dt.Rows[0]["yer"].ToString();
            string ekpt = "";
            if (tur == "m" || tur == "p" || tur == "k" || tur == "b" || tur == "r")
            {
                if (tur == "m") da2 = new SqlDataAdapter("select pt from cariler where id=@id", baglan);
                if (tur == "p") da2 = new SqlDataAdapter("select pt from personel where id=@id", baglan);
                if (tur == "k") da2 = new SqlDataAdapter("select pt from kasa where id=@id", baglan);
                if (tur == "b") da2 = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglan);
                if (tur == "r") da2 = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglan);
                da2.SelectCommand.Parameters.AddWithValue("@id", dt.Rows[0]["yerid"].ToString());
                da2.Fill(dt2);
                ekpt = dt2.Rows[0]["pt"].ToString();
                dt2.Dispose();
                da2.Dispose();
            }
            string kasaisaret = "";
            string karsiisaret = "";
            // For islem 4, tutar is added back to the cash box and TL is subtracted from the other
            // side; islem 5 does the reverse.
            int islemkodu = Convert.ToInt32(dt.Rows[0]["islem"]);
            if (islemkodu == 4)
            {
                kasaisaret = "+";
                karsiisaret = "-";
            }
            else if (islemkodu == 5)
            {
                kasaisaret = "-";
                karsiisaret = "+";
            }
            // tutar is in the movement's currency, pt. TL equals tutar unless the other side has a
            // currency and it differs from pt. In that case kurislem chooses whether to multiply
            // or divide by kur, rounding to 2 places away from zero. Example: tutar 100, kur 30.5
            // and "*" give TL 3050.00; with "/" and kur 3, 100/3 becomes 33.33.
            decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
            decimal TL = tutar;
            string pt = dt.Rows[0]["pt"].ToString();

            if (ekpt != "")
            {
                if (pt != ekpt)
                {
                    if (dt.Rows[0]["kurislem"].ToString() == "*") TL = Math.Round((TL * Convert.ToDecimal(dt.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero);
                    if (dt.Rows[0]["kurislem"].ToString() == "/") TL = Math.Round((TL / Convert.ToDecimal(dt.Rows[0]["kur"].ToString())), 2, MidpointRounding.AwayFromZero);
                }
            }

            // yerid2 is the cash box whose balance is reversed and yerid is the other side. id is
            // the movement itself, and id2, after decimalZorla, is a paired movement, where 0
            // means no paired row to delete.
            int yid2 = Convert.ToInt32(dt.Rows[0]["yerid2"]);
            int yid = Convert.ToInt32(dt.Rows[0]["yerid"]);
            int hid = Convert.ToInt32(dt.Rows[0]["id"]);
            int headid = Convert.ToInt32(Zalsatia.decimalZorla(dt.Rows[0]["id2"]));
            string yeradi = dt.Rows[0]["yeradi"].ToString();
            dt.Dispose();
            da.Dispose();
            // Everything from here to Commit runs in one transaction on baglan. The balance
            // updates, deletes and log entry are therefore all kept together or all rolled back
            // together.
            SqlTransaction islem = baglan.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            SqlCommand komut3 = new SqlCommand();
            SqlCommand komut4 = new SqlCommand();
            SqlCommand komut5 = new SqlCommand();
            string stroka = "";
            try
            {
                komut1.Connection = baglan;
                // The cash box is reversed by the raw tutar in its own currency, while the linked
                // record below is reversed by TL with the opposite sign. For islem 4 the cash box
                // gets "+" and the linked record gets "-"; for islem 5 it is the other way round.
                // For any other islem, kasaisaret and karsiisaret stay empty, the statement fails,
                // and execution lands in the catch before anything is committed.
                komut1.CommandText = "update kasa set bakiye = bakiye " + kasaisaret + " @tutar where id = @id";
                komut1.Parameters.AddWithValue("@tutar", tutar);
                komut1.Parameters.AddWithValue("@id", yid2);
                komut1.Transaction = islem;
                komut1.ExecuteNonQuery();

                // Each balance-holding type updates its own table by TL with karsiisaret. It then
                // raises the matching Guncelle counter and copies the new value into this form's
                // guncelle_ field. Cariler rows are also passed to guncellecarikartEkle.
                if (tur == "m")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update cariler set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", TL);
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
                    komut2.ExecuteNonQuery();
                    Guncelle.cari = Guncelle.cari + 1;
                    guncelle_cari = Guncelle.cari;
                    Zalsatia.guncellecarikartEkle(yid);
                }

                if (tur == "p")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update personel set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", TL);
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
                    komut2.ExecuteNonQuery();
                    Guncelle.personel = Guncelle.personel + 1;
                    guncelle_personel = Guncelle.personel;
                }

                if (tur == "k")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update kasa set bakiye = bakiye " + karsiisaret + " @tutar where id = @id";
                    komut2.Parameters.AddWithValue("@tutar", TL);
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kasa = Guncelle.kasa + 1;
                    guncelle_kasa = Guncelle.kasa;
                }

                // b and r both update banka, filtered by tur so that an id cannot hit the other
                // kind. r raises the kkarti counter rather than banka.
                if (tur == "b")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='b' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", TL);
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
                    komut2.ExecuteNonQuery();
                    Guncelle.banka = Guncelle.banka + 1;
                    guncelle_banka = Guncelle.banka;
                }

                if (tur == "r")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update banka set bakiye = bakiye " + karsiisaret + " @tutar where tur='r' and id = @id";
                    komut2.Parameters.AddWithValue("@tutar", TL);
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
                    komut2.ExecuteNonQuery();
                    Guncelle.kkarti = Guncelle.kkarti + 1;
                    guncelle_kkarti = Guncelle.kkarti;
                }

                // For t and u, yerid points at another hareket row rather than a balance table.
                // That row's cs_tah is set back to "n", and no balance other than the cash box
                // changes.
                if (tur == "t" || tur == "u")
                {
                    komut2.Connection = baglan;
                    komut2.CommandText = "update hareket set cs_tah = @cs_tah where id = @id";
                    komut2.Parameters.AddWithValue("@cs_tah", "n");
                    komut2.Parameters.AddWithValue("@id", yid);
                    komut2.Transaction = islem;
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
                    DataTable dt5 = new DataTable();
                    SqlDataAdapter da5 = new SqlDataAdapter();
                    // That row's date, code, name, formatted amount, currency and cs_no are joined
                    // into stroka for the log.
                    da5 = new SqlDataAdapter("select tarih,yerkod,yeradi,tutar,pt,cs_no from hareket where id = @id", baglan);
                    // SqlClient rejects commands on a connection with a pending local transaction
                    // unless they are enlisted in it, so this read is given the transaction.
                    da5.SelectCommand.Transaction = islem;
                    da5.SelectCommand.Parameters.AddWithValue("@id", yid);
                    da5.Fill(dt5);
                    stroka = Convert.ToDateTime(dt5.Rows[0]["tarih"].ToString()).ToShortDateString() + " - " + dt5.Rows[0]["yerkod"].ToString() + " - " + dt5.Rows[0]["yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt5.Rows[0]["tutar"].ToString())) + " " + dt5.Rows[0]["pt"].ToString() + " - " + dt5.Rows[0]["cs_no"].ToString();
                    dt5.Dispose();
                    da5.Dispose();
                }

                // The movement itself is deleted after the balance updates. When headid is
                // nonzero, the paired movement is deleted in the same transaction.
                komut3.Connection = baglan;
                komut3.CommandText = "delete from hareket where id=@id";
                komut3.Parameters.AddWithValue("@id", hid);
                komut3.Transaction = islem;
                komut3.ExecuteNonQuery();

                if (headid != 0)
                {
                    komut4.Connection = baglan;
                    komut4.CommandText = "delete from hareket where id=@id";
                    komut4.Parameters.AddWithValue("@id", headid);
                    komut4.Transaction = islem;
                    komut4.ExecuteNonQuery();
                }

                // For d, e and i, the other side is a named entry in yer rather than a balance.
                // The entry is removed once no hareket row with the same type and name remains.
                // The count runs after the delete above, so the row just removed is not counted.
                if (tur == "d" || tur == "e" || tur == "i")
                {
                    DataTable dt4 = new DataTable();
                    SqlDataAdapter da4 = new SqlDataAdapter();
                    da4 = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglan);
                    da4.SelectCommand.Parameters.AddWithValue("@yer", tur);
                    da4.SelectCommand.Parameters.AddWithValue("@yeradi", yeradi);
                    // Enlisted in the transaction for the same reason as the read above.
                    da4.SelectCommand.Transaction = islem;
                    da4.Fill(dt4);
                    if (dt4.Rows.Count == 0)
                    {
                        komut5.Connection = baglan;
                        komut5.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        komut5.Parameters.AddWithValue("@tur", tur);
                        komut5.Parameters.AddWithValue("@adi", yeradi);
                        komut5.Transaction = islem;
                        komut5.ExecuteNonQuery();
                    }
                    dt4.Dispose();
                    da4.Dispose();
                    // Each of the three types raises its own counter, whether or not the yer entry
                    // was removed.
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

                // Logging happens only when Ayar.logkaydet is set. The grid label decides which
                // code and name go into the text: cari, kasa, banka, kredikarti and personel rows
                // use the row's yerkod, while diger, gelir and gider rows use the label itself as
                // the code.
                if (Ayar.logkaydet)
                {
                    string yrdkod = "";
                    string yrdadi = "";
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_banka") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        yrdkod = c1FlexGridhars1[c1FlexGridhars1.Row, "yerkod"].ToString();
                        yrdadi = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir") | c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        yrdkod = c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString();
                        yrdadi = c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi"].ToString();
                    }

                    // The log code depends on islem and yer. For islem 4, t logs cvp and u logs
                    // svp, each with stroka. Any other type is logged as ovs only when yer2 is k,
                    // b or r, with the date, code, name, amount, currency and the yer2 side's code
                    // and name.
                    if (dt.Rows[0]["islem"].ToString() == "4")
                    {
                        if (dt.Rows[0]["yer"].ToString() == "t" || dt.Rows[0]["yer"].ToString() == "u")
                        {
                            if (dt.Rows[0]["yer"].ToString() == "t")
                            {
                                // logKaydet receives the same connection and transaction, so the
                                // entry is committed or rolled back together with the delete.
                                Zalsatia.logKaydet(baglan, islem, "cvp", stroka);
                            }
                            if (dt.Rows[0]["yer"].ToString() == "u")
                            {
                                Zalsatia.logKaydet(baglan, islem, "svp", stroka);
                            }
                        }
                        else
                        {
                            if (dt.Rows[0]["yer2"].ToString() == "k" | dt.Rows[0]["yer2"].ToString() == "b" | dt.Rows[0]["yer2"].ToString() == "r")
                            {
                                Zalsatia.logKaydet(baglan, islem, "ovs", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yrdkod + " - " + yrdadi + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt.Rows[0]["tutar"].ToString())) + " " + dt.Rows[0]["pt"].ToString() + " - " + dt.Rows[0]["yerkod2"].ToString() + " - " + dt.Rows[0]["yeradi2"].ToString());
                            }
                        }
                    }
                    // islem 5 mirrors the case above, using cap, sap and oas as its codes.
                    if (dt.Rows[0]["islem"].ToString() == "5")
                    {
                        if (dt.Rows[0]["yer"].ToString() == "t" || dt.Rows[0]["yer"].ToString() == "u")
                        {
                            if (dt.Rows[0]["yer"].ToString() == "t")
                            {
                                Zalsatia.logKaydet(baglan, islem, "cap", stroka);
                            }
                            if (dt.Rows[0]["yer"].ToString() == "u")
                            {
                                Zalsatia.logKaydet(baglan, islem, "sap", stroka);
                            }
                        }
                        else
                        {
                            if (dt.Rows[0]["yer2"].ToString() == "k" | dt.Rows[0]["yer2"].ToString() == "b" | dt.Rows[0]["yer2"].ToString() == "r")
                            {
                                // Perakende rows have no code and name of their own, so the
                                // localized perakende label fills that place in the text.
                                if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
                                {
                                    Zalsatia.logKaydet(baglan, islem, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt.Rows[0]["tutar"].ToString())) + " " + dt.Rows[0]["pt"].ToString() + " - " + dt.Rows[0]["yerkod2"].ToString() + " - " + dt.Rows[0]["yeradi2"].ToString());
                                }
                                else
                                {
                                    Zalsatia.logKaydet(baglan, islem, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString()).ToShortDateString() + " - " + yrdkod + " - " + yrdadi + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(dt.Rows[0]["tutar"].ToString())) + " " + dt.Rows[0]["pt"].ToString() + " - " + dt.Rows[0]["yerkod2"].ToString() + " - " + dt.Rows[0]["yeradi2"].ToString());
                                }
                            }
                        }
                    }
                }

                // After the commit, the kasa counter is raised for every type, because the cash
                // box balance changes on every successful delete.
                islem.Commit();
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                islem.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                Guncelle.kasa = Guncelle.kasa + 1;
                guncelle_kasa = Guncelle.kasa;
            }
            catch (Exception err)
            {
                komut1.Dispose();
                komut2.Dispose();
                komut3.Dispose();
                komut4.Dispose();
                komut5.Dispose();
                islem.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + err.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a successful delete reaches this point; cikarkensorguyap is set again and the
            // grid reloads without the deleted row.
            cikarkensorguyap = true;
            sorguhar();
        }
    }
}
