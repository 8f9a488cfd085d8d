/*
 * Saves a sale to a customer account and manages a small print-settings panel, Enter-key searches
 * and grid hover summaries on the same form. The save handler checks the account fields and the
 * risk limit, then runs one transaction on the company database. In it, it inserts a header row
 * into hareket and reads back its identity. For each grid line it inserts a hareketdetay row,
 * lowers the product's total and warehouse stock, and adds component rows for lines marked as
 * production. It then adds the converted total to the account balance and optionally logs the
 * sale. Only after commit does it bump the shared Guncelle counters and reset the form; the
 * settings handlers read and write the ayarlar table in a fixed database file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        // ==================== BUTTON EVENTS ====================

        /// <summary>
        /// Cari hesap tamam butonu click event handler
        /// </summary>
        private void button_cari_tamam_Click(object sender, EventArgs e)
        {
            // Each validation branch shows a message and returns to the code box without opening a
            // connection, so an incomplete account never reaches the database.
            if (textBox_cari_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_cari_hesapkodu.Focus();
            }
            else if (textBox_cari_hesapadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_cari_hesapkodu.Focus();
            }
            else
            {
                // When the risk-limit check returns true, the user must confirm. Button2 (No) is
                // the default, so pressing Enter cancels. No returns before any connection is
                // opened, and Yes falls through to the save. YesNo boxes return no other result,
                // so the switch has no default.
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_cari_hesapkodu.Text))
                {
                    DialogResult cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    switch (cevap)
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // LocalDB attaches the company file found under the data folder next to the
                // executable; the instance and file names come from static Zalsatia fields.
                SqlConnection batbaglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                batbaglanti.Open();

                // All commands, the table, the adapter and the transaction are created before the
                // try so that both the success path and the catch can dispose them.
                SqlCommand cbic = new SqlCommand();
                SqlCommand cbic2 = new SqlCommand();
                SqlCommand cbic3 = new SqlCommand();
                SqlCommand cbic4 = new SqlCommand();
                SqlCommand cbic5 = new SqlCommand();
                SqlCommand cbic6 = new SqlCommand();
                SqlCommand cbic7 = new SqlCommand();
                SqlCommand cbic8 = new SqlCommand();

                // These placeholders exist so the disposal calls always have an object, even when
                // no grid line is a production line; each production line replaces them.
                DataTable dt1 = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter();

                // Everything from the header insert to the log entry runs in this one local
                // transaction, so any exception before Commit leaves the database unchanged.
                SqlTransaction tr = batbaglanti.BeginTransaction();

                try
                {
                    int depoid = 0;
                    // depoIdGetir returns -1 when the warehouse text cannot be resolved. Throwing
                    // sends control to the catch before anything is inserted.
                    depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);

                    if (depoid == -1)
                    {
                        Exception varId = new Exception("Depo Id Alınamadı!");
                        throw varId;
                    }

                    cbic.Connection = batbaglanti;

                    cbic.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                    cbic.Parameters.AddWithValue("@islem", 3);
                    // Round-tripping through ToShortDateString drops the time part, and the string
                    // is parsed back with the current culture.
                    cbic.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                    // The short time string keeps only hours and minutes, so seconds are lost; the
                    // date part becomes today's date.
                    cbic.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    cbic.Parameters.AddWithValue("@yer", "m");
                    cbic.Parameters.AddWithValue("@yerkod", textBox_cari_hesapkodu.Text);
                    cbic.Parameters.AddWithValue("@yeradi", textBox_cari_hesapadi.Text);
                    cbic.Parameters.AddWithValue("@yerid", secilencariid);
                    cbic.Parameters.AddWithValue("@belge", "y");
                    cbic.Parameters.AddWithValue("@irsaliyeno", "");
                    cbic.Parameters.AddWithValue("@faturano", "");
                    cbic.Parameters.AddWithValue("@aciklama", textBox_aciklama.Text);
                    cbic.Parameters.AddWithValue("@aciklama2", "");

                    // When the sale currency differs from the account currency, the rate is looked
                    // up with a key made of comboBox_pt.Text followed by secilencaript.
                    // kurDegeriAl fills the static kurDegeri and kurIsareti, which are read right
                    // after the call.
                    if (comboBox_pt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                        cbic.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        cbic.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        // In the same currency no rate applies, so a database null and an empty
                        // operator are stored.
                        cbic.Parameters.AddWithValue("@kur", DBNull.Value);
                        cbic.Parameters.AddWithValue("@kurislem", "");
                    }

                    cbic.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    cbic.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    cbic.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                    cbic.Parameters.AddWithValue("@yuvarlama", DBNull.Value);

                    // kurlariDegiskenlereYukle refreshes the static kur1..kur3 values that are
                    // stored with the header as a rate snapshot.
                    Zalsatia.kurlariDegiskenlereYukle();
                    cbic.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                    cbic.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                    cbic.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                    cbic.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command is enlisted, so every command here gets tr before it
                    // runs.
                    cbic.Transaction = tr;
                    cbic.ExecuteNonQuery();

                    cbic2.Connection = batbaglanti;
                    // @@IDENTITY on the same connection and transaction returns the last identity
                    // value generated in this session, here the new hareket row. That value links
                    // every detail row below.
                    cbic2.CommandText = "SELECT @@IDENTITY";
                    cbic2.Transaction = tr;
                    Int32 yenikayitid = Convert.ToInt32(cbic2.ExecuteScalar());

                    // The new header id stays in the form field yazilacakid after the method
                    // returns, and it is still set when the receipt is printed at the end.
                    yazilacakid = yenikayitid;

                    // cbic3 declares its typed parameters once; the loop only reassigns values, so
                    // one command serves every grid line.
                    cbic3.Connection = batbaglanti;
                    cbic3.Parameters.Add("@islem", SqlDbType.Int);
                    cbic3.Parameters.Add("@tarih", SqlDbType.Date);
                    cbic3.Parameters.Add("@urunid", SqlDbType.Int);
                    cbic3.Parameters.Add("@depoid", SqlDbType.Int);
                    cbic3.Parameters.Add("@miktar", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@iskonto", SqlDbType.VarChar);
                    cbic3.Parameters.Add("@otv", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@oiv", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@kdv", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                    cbic3.Parameters.Add("@aciklama", SqlDbType.VarChar);
                    cbic3.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@pt", SqlDbType.VarChar);
                    cbic3.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                    cbic3.Parameters.Add("@hesapyontem", SqlDbType.Int);
                    cbic3.Parameters.Add("@anaislemid", SqlDbType.Int);

                    // cbic4 and cbic5 use the same parameter names but are separate commands: one
                    // updates total stock, the other a warehouse column.
                    cbic4.Connection = batbaglanti;
                    cbic4.Parameters.Add("@miktar", SqlDbType.Decimal);
                    cbic4.Parameters.Add("@urunid", SqlDbType.Int);

                    cbic5.Connection = batbaglanti;
                    cbic5.Parameters.Add("@miktar", SqlDbType.Decimal);
                    cbic5.Parameters.Add("@urunid", SqlDbType.Int);

                    cbic7.Connection = batbaglanti;
                    cbic7.Parameters.Add("@islem", SqlDbType.Int);
                    cbic7.Parameters.Add("@tarih", SqlDbType.Date);
                    cbic7.Parameters.Add("@urunid", SqlDbType.Int);
                    cbic7.Parameters.Add("@miktar", SqlDbType.Decimal);
                    cbic7.Parameters.Add("@anaislemid", SqlDbType.Int);
                    cbic7.Parameters.Add("@uretimsatisid", SqlDbType.Int);

                    string depotablosu = "";

                    // Row 0 is the grid's header row, which is why the loop starts at 1 and why
                    // the reset later sets Rows.Count to 1. With no data rows the loop is skipped,
                    // but the header and the balance update are still written.
                    for (int satir = 1; satir < c1FlexGrid1.Rows.Count; satir++)
                    {
                        cbic3.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@anaislemid)";
                        cbic3.Parameters["@islem"].Value = 3;
                        cbic3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                        // Cells are read by column name through ToString. A null cell or
                        // non-numeric text throws here, which lands in the catch and rolls
                        // everything back.
                        cbic3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[satir, "urunid"].ToString());
                        cbic3.Parameters["@depoid"].Value = depoid;
                        cbic3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString());

                        // An empty discount cell is stored as a database null rather than an empty
                        // string.
                        if (c1FlexGrid1[satir, "iskonto"].ToString() != "")
                            cbic3.Parameters["@iskonto"].Value = c1FlexGrid1[satir, "iskonto"].ToString();
                        else
                            cbic3.Parameters["@iskonto"].Value = DBNull.Value;

                        cbic3.Parameters["@otv"].Value = DBNull.Value;
                        cbic3.Parameters["@oiv"].Value = DBNull.Value;
                        cbic3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "kdv"].ToString());

                        // When the cell holds the localized "tevkifatyok" text, "n" is stored; any
                        // other text is stored as shown.
                        if (c1FlexGrid1[satir, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok"))
                            cbic3.Parameters["@tevkifat"].Value = "n";
                        else
                            cbic3.Parameters["@tevkifat"].Value = c1FlexGrid1[satir, "tevkifat"].ToString();

                        cbic3.Parameters["@aciklama"].Value = "";
                        cbic3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "birimfiyat"].ToString());
                        // The net unit price is the line total divided by quantity, rounded to
                        // Ayar.paraOndalikBasamak digits with halves away from zero. For example,
                        // 10 / 3 with 2 digits gives 3.33. A quantity of 0 throws
                        // DivideByZeroException and rolls back the sale.
                        cbic3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[satir, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        // The same rounding applies to the subtotal-based unit price taken from
                        // the aratoplam column.
                        cbic3.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[satir, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        
                        if (c1FlexGrid1[satir, "birimfiyatkz"].ToString() != "")
                        {
                            cbic3.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "birimfiyatkz"].ToString());
                        }
                        else
                        {
                            cbic3.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                        }

                        cbic3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "geneltoplam"].ToString());
                        cbic3.Parameters["@pt"].Value = c1FlexGrid1[satir, "pt"].ToString();
                        cbic3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "hambirimfiyat"].ToString());
                        cbic3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[satir, "hesapyontem"].ToString());
                        cbic3.Parameters["@anaislemid"].Value = yenikayitid;

                        cbic3.Transaction = tr;
                        cbic3.ExecuteNonQuery();

                        // This identity is the detail row just inserted. Production component rows
                        // store it as uretimsatisid so they point back to their sold line.
                        cbic8.Connection = batbaglanti;
                        cbic8.CommandText = "SELECT @@IDENTITY";
                        cbic8.Transaction = tr;
                        int urunsatistableid = Convert.ToInt32(cbic8.ExecuteScalar());

                        // Total stock is reduced by the sold quantity. No lower bound is checked
                        // here, so stock can go negative.
                        cbic4.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                        cbic4.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString());
                        cbic4.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[satir, "urunid"].ToString());
                        cbic4.Transaction = tr;
                        cbic4.ExecuteNonQuery();

                        // The warehouse stock column is chosen from the id: 0 gives anadepo and
                        // any other id gives depo plus the number, for example 2 gives depo2. It
                        // is pasted into the SQL because a column name cannot be a parameter.
                        depotablosu = "";
                        if (depoid == 0)
                            depotablosu = "anadepo";
                        else
                            depotablosu = "depo" + depoid;

                        cbic5.CommandText = "update urunler set " + depotablosu + "=" + depotablosu + " - @miktar where id = @urunid";
                        cbic5.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString());
                        cbic5.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[satir, "urunid"].ToString());
                        cbic5.Transaction = tr;
                        cbic5.ExecuteNonQuery();

                        // Lines whose uretim cell is "1" have their components read from
                        // uretimler, keyed by the sold product's id as uretimid.
                        if (c1FlexGrid1[satir, "uretim"].ToString() == "1")
                        {
                            dt1 = new DataTable();
                            da1 = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", batbaglanti);
                            da1.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[satir, "urunid"].ToString()));
                            // The adapter's select must also carry the transaction, for the same
                            // enlisting rule as the commands.
                            da1.SelectCommand.Transaction = tr;
                            da1.Fill(dt1);

                            for (int svd = 0; svd < dt1.Rows.Count; svd++)
                            {
                                // Component rows fill only these columns, with islem 8, and link
                                // to both the header and the sold detail row.
                                cbic7.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                                cbic7.Parameters["@islem"].Value = 8;
                                cbic7.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                                cbic7.Parameters["@urunid"].Value = Convert.ToInt32(dt1.Rows[svd]["kulurunid"]);
                                // Component quantity is the sold quantity times the per-unit
                                // amount in uretimler; for example, 2 sold with 0.5 per unit gives
                                // 1.
                                cbic7.Parameters["@miktar"].Value = (Convert.ToDecimal(c1FlexGrid1[satir, "miktar"].ToString()) * Convert.ToDecimal(dt1.Rows[svd]["miktar"]));
                                cbic7.Parameters["@anaislemid"].Value = yenikayitid;
                                cbic7.Parameters["@uretimsatisid"].Value = urunsatistableid;
                                cbic7.Transaction = tr;
                                cbic7.ExecuteNonQuery();
                            }
                        }
                    }

                    // The balance amount is converted into the account currency. With operator "*"
                    // it is multiplied by the rate, and with "/" it is divided, rounded to 2
                    // digits. For example, 100 * 1.5 gives 150.00. With any other operator the
                    // string stays empty and Convert.ToDecimal throws, which rolls back the sale.
                    Decimal cistutar = geneltoplam_public;
                    string ciscarisi = "";

                    if (comboBox_pt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);

                        if (Zalsatia.kurIsareti == "*")
                            ciscarisi = Math.Round(cistutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();

                        if (Zalsatia.kurIsareti == "/")
                            ciscarisi = Math.Round(cistutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                        ciscarisi = cistutar.ToString();

                    cbic6.Connection = batbaglanti;
                    // The converted amount is added to the account's balance inside the same
                    // transaction as the stock changes.
                    cbic6.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    cbic6.Parameters.AddWithValue("@tutar", Convert.ToDecimal(ciscarisi));
                    cbic6.Parameters.AddWithValue("@cariid", secilencariid);
                    cbic6.Transaction = tr;
                    cbic6.ExecuteNonQuery();

                    if (Ayar.logkaydet)
                    {
                        // The log entry is written on the same connection and transaction, so it
                        // is committed or rolled back together with the sale.
                        Zalsatia.logKaydet(batbaglanti, tr, "sy", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_cari_hesapkodu.Text + " - " + textBox_cari_hesapadi.Text + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text);
                    }

                    // This is the single commit point. Every exception above it leaves no partial
                    // sale.
                    tr.Commit();

                    cbic.Dispose();
                    cbic2.Dispose();
                    cbic3.Dispose();
                    cbic4.Dispose();
                    cbic5.Dispose();
                    cbic6.Dispose();
                    cbic7.Dispose();
                    cbic8.Dispose();
                    dt1.Dispose();
                    da1.Dispose();
                    tr.Dispose();
                    batbaglanti.Close();

                    // The static Guncelle counters are bumped only after a successful commit, and
                    // the form records the new values in its own fields.
                    Guncelle.urun = Guncelle.urun + 1;
                    guncelle_urun = Guncelle.urun;
                    Guncelle.uretim = Guncelle.uretim + 1;
                    guncelle_uretim = Guncelle.uretim;
                    Guncelle.cari = Guncelle.cari + 1;
                    guncelle_cari = Guncelle.cari;

                    // This runs while secilencariid still holds the sold account's id; the field
                    // is cleared a few lines below.
                    Zalsatia.guncellecarikartEkle(secilencariid);
                }
                catch (System.Exception hata)
                {
                    // Disposing a transaction that was never committed rolls it back. The message
                    // includes the exception text, and the return skips the form reset so the grid
                    // and account fields stay for another try.
                    Cursor.Current = Cursors.Default;
                    cbic.Dispose();
                    cbic2.Dispose();
                    cbic3.Dispose();
                    cbic4.Dispose();
                    cbic5.Dispose();
                    cbic6.Dispose();
                    cbic7.Dispose();
                    cbic8.Dispose();
                    dt1.Dispose();
                    da1.Dispose();
                    tr.Dispose();
                    batbaglanti.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Cursor.Current = Cursors.Default;

                // Clearing the grid down to its header row, then recalculating totals and button
                // states, prepares the form for the next sale.
                c1FlexGrid1.Rows.Count = 1;
                listehesapla();
                gr1butondurum();

                // The account name is copied before the text box is cleared because the success
                // label needs it.
                string satiscariadi = textBox_cari_hesapadi.Text;

                textBox_aciklama.Text = "";
                secilencariid = 0;
                secilencaript = "";
                textBox_cari_hesapkodu.Text = "";
                textBox_cari_hesapadi.Text = "";

                // Disabling and re-enabling timer2 restarts its interval, so the label stays up
                // for a full period.
                timer2.Enabled = false;
                label_bilgiyazi.ForeColor = Color.DarkGreen;
                label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj11") + " " + satiscariadi;
                label_bilgiyazi.Visible = true;
                timer2.Enabled = true;

                textBox_barkodno.Focus();
                button_cari_menucik_Click(sender, e);

                // Receipt printing runs after the reset, while yazilacakid still holds the new
                // header id.
                if (checkBox_fisyazdir.Checked)
                    fisYazdir();

                textBox_parca_tutar.Text = "";
                c1FlexGridParca.Rows.Count = 1;
                button_parca_sil.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the print-setting and printer lists, selects the saved Ayar values, and shows
        /// groupBox6 on top while the main group is disabled.
        /// </summary>
        private void button_ayar_Click(object sender, EventArgs e)
        {
            Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxfa_yazayar);
            Zalsatia.yazicilariYukle(comboBoxfa_yazici);

            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazayar, Ayar.persat_ayar);
            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazici, Ayar.persat_yazici);
            textBoxfa_kopya.Text = Ayar.persat_kopya.ToString();

            groupBox1.Enabled = false;
            groupBox6.Visible = true;
            groupBox6.BringToFront();
        }

        private void labelfa_menudencik_Click(object sender, EventArgs e)
        {
            // Closes the settings panel without saving by re-enabling the main group.
            groupBox1.Enabled = true;
            groupBox6.Visible = false;
        }

        private void labelfa_kaydetcik_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Settings are stored in the fixed file tt_base0.mdf, not in the company file used for
            // sales.
            SqlConnection batbaglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            batbaglanti.Open();

            SqlCommand cbic = new SqlCommand();
            SqlCommand cbic2 = new SqlCommand();
            SqlTransaction tr = batbaglanti.BeginTransaction();

            try
            {
                cbic.Connection = batbaglanti;
                cbic2.Connection = batbaglanti;

                cbic.Transaction = tr;
                cbic2.Transaction = tr;

                // cbic carries the tinyint setting and cbic2 the string settings; cbic2 is reused
                // for two updates by changing its text and value.
                cbic.Parameters.Add("@degbyte", SqlDbType.TinyInt);
                cbic2.Parameters.Add("@degstr", SqlDbType.VarChar);

                cbic2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'persat_ayar'";
                cbic2.Parameters["@degstr"].Value = comboBoxfa_yazayar.Text;
                // Each static Ayar value is set before its update runs, so it holds the new text
                // even if the transaction later rolls back.
                Ayar.persat_ayar = comboBoxfa_yazayar.Text;
                cbic2.ExecuteNonQuery();

                cbic2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'persat_yazici'";
                cbic2.Parameters["@degstr"].Value = comboBoxfa_yazici.Text;
                Ayar.persat_yazici = comboBoxfa_yazici.Text;
                cbic2.ExecuteNonQuery();

                cbic.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'persat_kopya'";
                // The raw text is bound to a tinyint parameter, and Convert.ToByte throws on
                // non-numeric text or values above 255. Either failure goes to the catch.
                cbic.Parameters["@degbyte"].Value = textBoxfa_kopya.Text;
                Ayar.persat_kopya = Convert.ToByte(textBoxfa_kopya.Text);
                cbic.ExecuteNonQuery();

                tr.Commit();

                cbic.Dispose();
                cbic2.Dispose();
                tr.Dispose();

                batbaglanti.Close();
            }
            catch (System.Exception hata)
            {
                cbic.Dispose();
                cbic2.Dispose();
                tr.Dispose();
                batbaglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The panel closes only on success; on failure the catch returns first and the panel
            // stays open.
            labelfa_menudencik_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        // ==================== TEXTBOX KEY DOWN EVENTS ====================

        private void textBoxfa_kopya_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-digit keys are filtered first, then the key is passed on for moving to the next
            // control.
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxfa_kopya_Leave(object sender, EventArgs e)
        {
            // Any value that numaraSifirdanBuyuk does not report as 1 is replaced with "1", and so
            // is anything above 5, which limits copies to 1..5. For example, "0" or "7" both
            // become "1".
            if (Zalsatia.numaraSifirdanBuyuk(textBoxfa_kopya.Text) != 1)
                textBoxfa_kopya.Text = "1";
            if (Convert.ToInt16(textBoxfa_kopya.Text) > 5)
                textBoxfa_kopya.Text = "1";
        }

        private void comboBoxfa_yazayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxfa_yazici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search only when Ayar.ara_yontem is "e"; Keys.Enter and Keys.Return
            // are the same key value. Every us field starts sorguus1.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every cs field starts sorgucs1 under the same Enter rule.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        // ==================== MOUSE HOVER EVENTS ====================

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // The main grid shows its row count and quantity, while the other grids show only the
            // row count.
            Zalsatia.gridSatirSayisiveMiktarGoster(c1FlexGrid1);
        }

        private void c1FlexGrida1_MouseHover(object sender, EventArgs e)
        {
            // Casting sender instead of naming the grid lets this call work for whichever grid
            // raised the event.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
    }
}
