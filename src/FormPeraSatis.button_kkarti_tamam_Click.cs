/*
 * Records a retail sale settled against the account picked in comboBox_kkarti_hesapkodu and
 * handles the panel for choosing a customer account on a credit sale. When Ayar.okc_bagli is set,
 * the device sale through okc_kkartisatis must return 5 before anything is written. A single SQL
 * transaction then writes, in order: a header hareket row, one hareketdetay row and two stock
 * decrements per grid line, component rows for lines flagged as produced, a banka balance increase
 * with a second hareket row, and optional log entries. Shared state comes from form fields set
 * elsewhere, such as geneltoplam_public and secilenkkartiid. On commit the Guncelle counters are
 * bumped and the form is reset for the next sale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using C1.Win.C1Input;
using System.Data;
using System.Media;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        void  button_kkarti_tamam_Click(object sender, EventArgs e)
    
    {
        // An empty account code stops the sale before any device or database work, and focus
        // returns to the combo box.
        if (comboBox_kkarti_hesapkodu.Text == "")
        {
            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            comboBox_kkarti_hesapkodu.Focus();
            return;
        }

        // Calls the combo box's selection handler directly, so whatever it sets from the current
        // selection is in place before the account fields are read below.
        comboBox_kkarti_hesapkodu_SelectedValueChanged(sender, e);
            
                #region  post satır 1
                Cursor.Current = Cursors.WaitCursor;

    // The device checks run only when a device is configured. Each failure restores the cursor
    // before showing its message, because the method returns early.
    if (Ayar.okc_bagli)
    {
        // Refuses the sale when urunlerdeSifirVarmi reports true or the grand total is exactly
        // zero.
        if (urunlerdeSifirVarmi() || geneltoplam_public == 0)
        {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // A non-zero okcSatisDurum blocks a new device sale. It is reset to 0 only at the end of
        // the success path.
        if (Zalsatia.okcSatisDurum != 0)
        {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // Only result 5 lets the sale continue. Any other code is shown with okcHataMesaji and
        // nothing is written to the database.
        byte okcSonuc = okc_kkartisatis();
        if (okcSonuc != 5)
        {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + okcSonuc + " - " + okcHataMesaji, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
    }

    // Opens the company database file from the data folder under the startup path, attached to the
    // LocalDB instance named in Zalsatia.instanceName.
    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
    baglanti.Open();
    SqlTransaction myTran;
    // Every write below is enlisted in this one transaction, so the header, detail, stock, balance
    // and log rows are committed together or not at all.
    myTran = baglanti.BeginTransaction();

    // The commands and adapter are created before the try block so that both the success path and
    // the catch can dispose them.
    SqlCommand komut1 = new SqlCommand(); SqlCommand komut2 = new SqlCommand();
    SqlCommand komut3 = new SqlCommand(); SqlCommand komut4 = new SqlCommand();
    SqlCommand komut5 = new SqlCommand(); SqlCommand komut6 = new SqlCommand();
    SqlCommand komut7 = new SqlCommand(); SqlCommand komut8 = new SqlCommand();
    SqlCommand komut9 = new SqlCommand();
    DataTable dt0 = new DataTable(); SqlDataAdapter da0 = new SqlDataAdapter();
    #endregion

    try
    {
        int deponunidsi = 0;
        // depoIdGetir returns -1 on failure, which is raised as an exception so the catch discards
        // the sale. Id 0 is valid and maps to the anadepo column further down.
        deponunidsi = Zalsatia.depoIdGetir(comboBox_depo.Text);
        if (deponunidsi == -1)
        {
            Exception istihtalcikart = new Exception("Depo Id Alınamadı!");
            throw istihtalcikart;
        }


        #region indirilecek parçanın hareket&hareketdetay tablolarına kaydı
        komut1.Connection = baglanti;
        komut1.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kadi)"
                          + " values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@tutar,@pt,@faiskonto,@yuvarlama,@kadi)";
        // islem 3 marks this header, and the same code is written on each detail row below.
        komut1.Parameters.AddWithValue("@islem", 3);
        // The date comes from the picker with its time part dropped. The time comes from the clock
        // cut to hours and minutes, so 14:37:52 is stored as 14:37 on today's date.
        komut1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
        komut1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
        komut1.Parameters.AddWithValue("@yer", "n");
        komut1.Parameters.AddWithValue("@yerkod", "");
        komut1.Parameters.AddWithValue("@yeradi", "");
        komut1.Parameters.AddWithValue("@yerid", 0);
        komut1.Parameters.AddWithValue("@belge", "y");
        komut1.Parameters.AddWithValue("@irsaliyeno", "");
        komut1.Parameters.AddWithValue("@faturano", "");
        komut1.Parameters.AddWithValue("@aciklama", textBox_aciklama.Text);
        komut1.Parameters.AddWithValue("@aciklama2", "");
        komut1.Parameters.AddWithValue("@kur", DBNull.Value);
        komut1.Parameters.AddWithValue("@tutar", geneltoplam_public);
        komut1.Parameters.AddWithValue("@pt", comboBox_pt.Text);
        komut1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
        komut1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
        komut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
        komut1.Transaction = myTran;
        komut1.ExecuteNonQuery();

        komut2.Connection = baglanti;
        // Reads the identity generated by the header insert just run on this connection. That id
        // becomes anaislemid on every detail row and is also kept in yazilacakid.
        komut2.CommandText = "SELECT @@IDENTITY";
        komut2.Transaction = myTran;
        int anaislemid = Convert.ToInt32(komut2.ExecuteScalar());
        yazilacakid = anaislemid;

        // The parameters are declared once with fixed SQL types. The loop only assigns their
        // values for each grid line.
        komut3.Connection = baglanti;
        komut3.Parameters.Add("@islem", System.Data.SqlDbType.Int);
        komut3.Parameters.Add("@tarih", System.Data.SqlDbType.Date);
        komut3.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
        komut3.Parameters.Add("@depoid", System.Data.SqlDbType.Int);
        komut3.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@iskonto", System.Data.SqlDbType.VarChar);
        komut3.Parameters.Add("@otv", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@oiv", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@kdv", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@tevkifat", System.Data.SqlDbType.VarChar);
        komut3.Parameters.Add("@aciklama", System.Data.SqlDbType.VarChar);
        komut3.Parameters.Add("@birimfiyat1", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@birimfiyat2", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@birimfiyat3", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@birimfiyatkz", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@toplamtutar", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@pt", System.Data.SqlDbType.VarChar);
        komut3.Parameters.Add("@hambirimfiyat", System.Data.SqlDbType.Decimal);
        komut3.Parameters.Add("@hesapyontem", System.Data.SqlDbType.Int);
        komut3.Parameters.Add("@anaislemid", System.Data.SqlDbType.Int);

        komut4.Connection = baglanti;
        komut4.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
        komut4.Parameters.Add("@urunid", System.Data.SqlDbType.Int);

        komut6.Connection = baglanti;
        komut6.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
        komut6.Parameters.Add("@urunid", System.Data.SqlDbType.Int);

        komut8.Connection = baglanti;
        komut8.Parameters.Add("@islem", System.Data.SqlDbType.Int);
        komut8.Parameters.Add("@tarih", System.Data.SqlDbType.Date);
        komut8.Parameters.Add("@urunid", System.Data.SqlDbType.Int);
        komut8.Parameters.Add("@miktar", System.Data.SqlDbType.Decimal);
        komut8.Parameters.Add("@anaislemid", System.Data.SqlDbType.Int);
        komut8.Parameters.Add("@uretimsatisid", System.Data.SqlDbType.Int);



        // Starts at 1 because grid row 0 is the header row. The same layout is why setting
        // Rows.Count to 1 after the sale empties the grid.
        for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
        {
            komut3.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,anaislemid)"
                               + " values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@anaislemid)";
            komut3.Parameters["@islem"].Value = 3;
            komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
            komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
            komut3.Parameters["@depoid"].Value = deponunidsi;
            komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
            // An empty discount cell is stored as NULL rather than as an empty string.
            if (c1FlexGrid1[i, "iskonto"].ToString() != "") komut3.Parameters["@iskonto"].Value = c1FlexGrid1[i, "iskonto"].ToString(); else komut3.Parameters["@iskonto"].Value = DBNull.Value;
            komut3.Parameters["@otv"].Value = DBNull.Value;
            komut3.Parameters["@oiv"].Value = DBNull.Value;
            komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());

            // The localized text for "no withholding" is stored as "n". Any other text in the cell
            // is stored as shown.
            if (c1FlexGrid1[i, "tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) komut3.Parameters["@tevkifat"].Value = "n";
            else komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[i, "tevkifat"].ToString();
            komut3.Parameters["@aciklama"].Value = "";
            komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"].ToString());
            // Unit price after all line adjustments is geneltoplam ÷ miktar, rounded away from
            // zero to Ayar.paraOndalikBasamak places. For example, 20.01 ÷ 2 at 2 places gives
            // 10.01. A zero quantity throws DivideByZeroException, which sends the sale to the
            // catch.
            komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            // Same division as birimfiyat2, but uses the line's aratoplam, so the two columns keep
            // both per-unit values.
            komut3.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

            if (c1FlexGrid1[i, "birimfiyatkz"].ToString() != "")
            {
                komut3.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyatkz"].ToString());
            }
            else
            {
                komut3.Parameters["@birimfiyatkz"].Value = DBNull.Value;
            }
            komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString());
            komut3.Parameters["@pt"].Value = c1FlexGrid1[i, "pt"].ToString();
            komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
            komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[i, "hesapyontem"].ToString());
            komut3.Parameters["@anaislemid"].Value = anaislemid;
            komut3.Transaction = myTran; komut3.ExecuteNonQuery();

            // Reads the identity of the detail row just inserted. It is written as uretimsatisid
            // on that line's component rows, tying them to the line they came from.
            komut9.Connection = baglanti;
            komut9.CommandText = "SELECT @@IDENTITY";
            komut9.Transaction = myTran;
            int uretimsatisid = Convert.ToInt32(komut9.ExecuteScalar());
            #endregion

            #region urunlerdeki miktarları guncelle
            // Lowers the product's overall quantity by the amount sold, inside the same
            // transaction.
            komut4.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                komut4.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                komut4.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                komut4.Transaction = myTran;
                komut4.ExecuteNonQuery();

                // Picks the per-depot column: id 0 uses anadepo and id 4 uses depo4. The column
                // name is joined into the SQL text because SQL parameters can hold values, not
                // column names.
                string df = "";
                if (deponunidsi == 0) df = "anadepo";
                else df = "depo" + deponunidsi;

                komut6.CommandText = "update urunler set " + df + "=" + df + " - @miktar where id = @urunid";
                komut6.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                komut6.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString());
                komut6.Transaction = myTran;
                komut6.ExecuteNonQuery();
                //uretimden gelen varsa diğer miktarları düşülecek
                if (c1FlexGrid1[i, "uretim"].ToString() == "1")
                {
                    dt0 = new DataTable();
                    da0 = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid = @uretimid", baglanti);
                    da0.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(c1FlexGrid1[i, "urunid"].ToString()));
                    // The adapter's command has to join the open transaction. SqlClient refuses to
                    // run a command without it on a connection that has a pending local
                    // transaction.
                    da0.SelectCommand.Transaction = myTran;
                    da0.Fill(dt0);
                    for (int uretimict = 0; uretimict < dt0.Rows.Count; uretimict++)
                    {
                        komut8.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid)"
                                          + " values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                        komut8.Parameters["@islem"].Value = 8;
                        komut8.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                        komut8.Parameters["@urunid"].Value = Convert.ToInt32(dt0.Rows[uretimict]["kulurunid"]);
                        komut8.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()) * Convert.ToDecimal(dt0.Rows[uretimict]["miktar"]);
                        komut8.Parameters["@anaislemid"].Value = anaislemid;
                        komut8.Parameters["@uretimsatisid"].Value = uretimsatisid;
                        komut8.Transaction = myTran;
                        komut8.ExecuteNonQuery();
                    }
                }
        }
        #endregion

        #region caridebediyazılacaksa
        // The balance and transfer entries are written only for a positive total. A zero or
        // negative total leaves the banka row unchanged and writes no second hareket row.
        if (geneltoplam_public > 0)
        {
            komut7.Connection = baglanti;
                    // Raises the balance of the selected row, matched by id and limited to rows
                    // with tur 'r'.
                    komut7.CommandText = "update banka set bakiye = bakiye + @tutar where tur='r' and id = @id";
                    komut7.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    komut7.Parameters.AddWithValue("@id", secilenkkartiid);
                    komut7.Transaction = myTran;
                    komut7.ExecuteNonQuery();

                komut5.Connection = baglanti;
                    komut5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi)"
                                      + " values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    // islem 5 records the amount moving from the retail side ('n') to the selected
                    // account ('r'), identified by its code, name and secilenkkartiid.
                    komut5.Parameters.AddWithValue("@islem", 5);
                    komut5.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                    komut5.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut5.Parameters.AddWithValue("@yer", "n");
                    komut5.Parameters.AddWithValue("@yerkod", "");
                    komut5.Parameters.AddWithValue("@yeradi", "");
                    komut5.Parameters.AddWithValue("@yerid", 0);
                    komut5.Parameters.AddWithValue("@aciklama", "");
                    komut5.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut5.Parameters.AddWithValue("@tutar", geneltoplam_public);
                    komut5.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    komut5.Parameters.AddWithValue("@yer2", "r");
                    komut5.Parameters.AddWithValue("@yerkod2", comboBox_kkarti_hesapkodu.Text);
                    komut5.Parameters.AddWithValue("@yeradi2", textBox_kkarti_hesapadi.Text);
                    komut5.Parameters.AddWithValue("@yerid2", secilenkkartiid);
                    komut5.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut5.Transaction = myTran;
                    komut5.ExecuteNonQuery();
                }
        #endregion

        #region sistem kayıt yazılacaksa
        // Log rows are written through the same connection and transaction, so they commit or
        // vanish with the sale. "py" is written for every sale and "oa" only when the total is
        // positive.
        if (Ayar.logkaydet)
        {
            Zalsatia.logKaydet(baglanti, myTran, "py", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text);

            if (geneltoplam_public > 0)
            {
                Zalsatia.logKaydet(baglanti, myTran, "oa", dateTimePicker1.Value.ToShortDateString() + " - " + Zalsatia.dil.Get("Standart", "yerturu_perakende") + " - " + Zalsatia.paraformatliGosterim2(geneltoplam_public) + " " + comboBox_pt.Text + " - " + comboBox_kkarti_hesapkodu.Text + " - " + textBox_kkarti_hesapadi.Text);
                    }
        }
        #endregion

        #region trans
        // Commit must come before the transaction and connection are disposed. Disposing an
        // uncommitted transaction rolls it back.
        myTran.Commit();

        komut1.Dispose();
        komut2.Dispose();
        komut3.Dispose();
        komut4.Dispose();
        komut5.Dispose();
        komut6.Dispose();
        komut7.Dispose();
        komut8.Dispose();
        komut9.Dispose();
        dt0.Dispose();
        da0.Dispose();
        myTran.Dispose();
        baglanti.Close(); baglanti.Dispose();

        #endregion

        // Each shared counter is incremented, and this form's own copy is set to the new value.
        Guncelle.urun = Guncelle.urun + 1; guncelle_urun = Guncelle.urun;
        Guncelle.uretim = Guncelle.uretim + 1; guncelle_uretim = Guncelle.uretim;
        Guncelle.kkarti = Guncelle.kkarti + 1; guncelle_kkarti = Guncelle.kkarti;
    }
    catch (Exception hata)
    {
        // Reached on any failure inside the try block. Disposing the uncommitted transaction rolls
        // back every row written so far. The method returns before the reset, so the grid keeps
        // its lines.
        Cursor.Current = Cursors.Default;
        komut1.Dispose();
        komut2.Dispose();
        komut3.Dispose();
        komut4.Dispose();
        komut5.Dispose();
        komut6.Dispose();
        komut7.Dispose();
        komut8.Dispose();
        komut9.Dispose();
        dt0.Dispose();
        da0.Dispose();
        myTran.Dispose();
        baglanti.Close(); baglanti.Dispose();

        // The message shows the exception text after two localized lines.
        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
    }

    // Runs only after a successful commit. It clears the device sale state and resets the form for
    // the next sale.
    Zalsatia.okcSatisDurum = 0;
    Cursor.Current = Cursors.Default;
    // Keeping only the header row removes all sale lines. listehesapla and gr1butondurum then
    // recompute the totals and button states for the empty list.
    c1FlexGrid1.Rows.Count = 1;
    listehesapla();
    gr1butondurum();
    textBox_aciklama.Text = "";
    // timer2 is stopped before the success text is set and started again afterwards, so its
    // countdown starts fresh for this message.
    timer2.Enabled = false; label_bilgiyazi.ForeColor = Color.DarkGreen; label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj10") + " " + comboBox_kkarti_hesapkodu.Text; label_bilgiyazi.Visible = true; timer2.Enabled = true;
    textBox_barkodno.Focus();
    // Closes the account panel through its own click handler, using the same sender and event
    // arguments.
    button_kkarti_menudencik_Click(sender, e);
    // The receipt prints after the form has been reset, and only when the checkbox is ticked.
    if (checkBox_fisyazdir.Checked) fisYazdir();

                // Clears the part amount box and the part grid, leaving only its header row, and
                // disables the delete button.
                textBox_parca_tutar.Text = "";  c1FlexGridParca.Rows.Count = 1; button_parca_sil.Enabled = false; 
    
        }
        
        /// <summary>
        /// Opens the customer account panel for a credit sale. When selling without stock is not
        /// allowed, stokYeterlimi must pass first, and a date other than today needs the user's
        /// confirmation.
        /// </summary>
        void button_veresiye_Click(object sender, EventArgs e)
        {
            if (!Ayar.urunstokyoksat)
            {
                if (!stokYeterlimi()) return;
            }
            // Compares short date strings to decide whether the picker is on today. The
            // confirmation defaults to No, and No returns focus to the date picker.
            if (dateTimePicker1.Value.ToShortDateString() != DateTime.Now.Date.ToShortDateString())
            {
                DialogResult onay = MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (onay == DialogResult.No)
                {
                    dateTimePicker1.Focus();
                    return;
                }
            }            
            // Swaps the main panel for the customer panel and puts the cursor in the account code
            // box.
            groupBox1.Visible = false;
            groupBox5.Visible = true;
            textBox_cari_hesapkodu.Focus();      
        }
        /// <summary>
        /// Reverses the swap made by button_veresiye_Click and returns to the main panel.
        /// </summary>
        void button_cari_menucik_Click(object sender, EventArgs e)
        {
            groupBox5.Visible = false;
            groupBox1.Visible = true;
        }
        void textBox_cari_hesapkodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Looks up the typed code among active accounts whenever the box loses focus. Exactly one
        /// match fills secilencariid, secilencaript and the name box. No match or several matches
        /// clear all three and set the id to 0.
        /// </summary>
        void textBox_cari_hesapkodu_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_cari_hesapkodu.Text);
            da.Fill(dt);
            if (dt.Rows.Count == 1)
            {
                secilencariid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                secilencaript = dt.Rows[0]["pt"].ToString();
                textBox_cari_hesapadi.Text = dt.Rows[0]["adi"].ToString();
            }
            else
            {
                secilencariid = 0;
                secilencaript = "";
                textBox_cari_hesapadi.Text = "";
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close(); baglanti.Dispose();
        }
        /// <summary>
        /// When Ayar.ara_carigel is set, sorgucs1 runs before the search panel is shown in place of
        /// the customer panel.
        /// </summary>
        void button_cari_bul_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_carigel)
                sorgucs1();

            groupBox5.Visible = false;
            groupBoxcs1.Visible = true;
        }
    
    }
}
