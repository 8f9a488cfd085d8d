/*
 * Writes the order to the database and also carries the grid-layout and list-grid handlers. On
 * save, siparisKontrol validates the account and final total on an open connection and sets
 * secilencariid and secilencaript. One transaction then inserts the siptek header, whose values
 * come from siparisBaslikParametreleri, reads the new identity, writes one siptekdetay row per
 * grid line, and optionally writes a log entry. Nothing is committed unless every step succeeds,
 * and the form is cleared only after the commit. Currency rates come from kurdt, both for the
 * header's account rate and for kur1–kur3.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisHaz
    {
        /// <summary>
        /// Saves the prepared purchase order (siptek tur 's', durum 3: not received yet) with its
        /// lines, then empties the form for the next order.
        /// </summary>
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            // The checks run on the same open connection before any transaction starts; if they
            // fail, the connection is closed and nothing is written.
            if (!siparisKontrol(baglan1))
            {
                baglan1.Close();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The header, the lines and the log share tran1. On an exception the transaction is
            // disposed without Commit, so SQL Server rolls back every insert made so far.
            SqlTransaction tran1 = baglan1.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            try
            {
                komut1.Connection = baglan1;
                komut1.Transaction = tran1;
                komut1.CommandText = "insert into siptek (tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@tur,@durum,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@aciklama2,@gectarih,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                komut1.Parameters.AddWithValue("@tur", "s");                              // (s) siparis (t) teklif
                komut1.Parameters.AddWithValue("@durum", 3);                              // 3: not received yet
                // This must follow siparisKontrol, because the header parameters read the
                // secilencariid and secilencaript values it sets.
                siparisBaslikParametreleri(komut1);
                komut1.ExecuteNonQuery();

                komut2.Connection = baglan1;
                // The identity is read on the same connection and transaction right after the
                // header insert; it becomes anaislemid, which ties every line to this header.
                komut2.CommandText = "SELECT @@IDENTITY";
                komut2.Transaction = tran1;
                int anaislemid = Convert.ToInt32(komut2.ExecuteScalar());

                siparisSatirlariniYaz(baglan1, tran1, anaislemid);

                if (Ayar.logkaydet)
                {
                    // The log text joins the document date, account code, account name, formatted
                    // final total and document currency, under the code "sk".
                    Zalsatia.logKaydet(baglan1, tran1, "sk", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                }
                tran1.Commit();
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
                // The user sees mesaj3, mesaj48 and the exception text; the early return leaves
                // the form untouched so the order can be saved again.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The counter is raised only after a successful commit.
            Guncelle.siparis++;
            // The rates in kurdt belonged to the saved order, so they are dropped before the next
            // one.
            kurdt.Rows.Clear();
            Zalsatia.guncellecarikartEkle(secilencariid);

            // The form is emptied for the next order; a supplier chosen at the start stays.
            textBox_caheko.Text = "";
            textBox_cahead.Text = "";
            comboBox_ac1.Text = "";
            comboBox_ac2.Text = "";
            textBox_geto.Text = "";
            textBox_yu.Text = "";
            textBox_sogeto.Text = "";
            checkBox1.Checked = false;
            // secilencariid is kept only when caribastansecildi is set, so a supplier chosen at
            // the start carries over to the next order.
            if (!caribastansecildi) secilencariid = 0;
            // The grid goes back to its header row, the button states and totals are recalculated
            // for an empty list, and button_geri_Click returns to the line panel.
            c1FlexGrid1.Rows.Count = 1;
            gr1butondurum();
            listehesapla();
            button_geri_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        #region LISTE
        private void button_yukari_Click(object sender, EventArgs e)
        {
            // Short layout: the grid ends 15 px above label_toplam_tutar, and the toggle button
            // sits 23 px above the grid's bottom edge.
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;
            c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
            button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
            label_kalemsatir.Top = label_toplam_tutar.Top;
        }

        private void button_asagi_Click(object sender, EventArgs e)
        {
            // Long layout: the grid reaches 8 px above label_toplam_geneltoplam, comboBoxtpt is
            // hidden, and label_kalemsatir moves down with the grid.
            gridview1uzun = true;
            comboBoxtpt.Visible = false;
            button_asagi.Visible = false;
            button_yukari.Visible = true;
            c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
            button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
            label_kalemsatir.Top = label_toplam_geneltoplam.Top;
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow > 0 ignores double-clicks on the header, and the Enabled check means a line
            // must already be selected.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Column widths are stored under the key "c_c_cari" after every resize.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Only selection changes made while this grid has focus are handled, so changes made
            // by code while another control is active leave the button alone.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;
            try
            {
                if (c1FlexGridcs1.Row > 0) button_cari_seciliyisec.Enabled = true;
                else button_cari_seciliyisec.Enabled = false;
            }
            catch
            {
                // Any exception while reading the row disables the select button.
                button_cari_seciliyisec.Enabled = false;
            }
            // grcs1resimgoster runs after every selection change that reaches this point.
            grcs1resimgoster();
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            if (button_urun_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // This grid's widths are stored under the key "c_c_urun".
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }
        #endregion

        #region KAYIT
        /// <summary>
        /// Checks the order before it is written: an active account code, a non-negative total.
        /// Sets secilencariid/secilencaript from the account. Returns false after its message.
        /// </summary>
        private bool siparisKontrol(SqlConnection baglanti)
        {
            // An empty code is refused before any query is run.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            DataTable caridt = new DataTable();
            // Only active accounts (aktif = 1) pass, whereas textBox_caheko_Leave finds any
            // account with the code.
            SqlDataAdapter caridtadtr = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
            caridtadtr.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            caridtadtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            caridtadtr.Fill(caridt);
            caridtadtr.Dispose();
            if (caridt.Rows.Count == 0)
            {
                caridt.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            // The final total may be zero but not negative. For example, a grand total of 5.00
            // with rounding of -6.00 gives -1.00 and is refused.
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                caridt.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // secilencariid is taken from the account that passed the check, so yerid always
            // matches yerkod even if a different account was picked earlier; secilencaript is that
            // account's currency.
            secilencariid = Convert.ToInt32(caridt.Rows[0]["id"].ToString());
            secilencaript = caridt.Rows[0]["pt"].ToString();
            caridt.Dispose();
            return true;
        }

        /// <summary>
        /// Sets the header values of an siptek insert or update on komut.
        /// </summary>
        private void siparisBaslikParametreleri(SqlCommand komut)
        {
            // The date keeps only its day part through the short-date round trip, and the time is
            // the current time in its short form.
            komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
            komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
            komut.Parameters.AddWithValue("@yer", "m");
            komut.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
            komut.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
            komut.Parameters.AddWithValue("@yerid", secilencariid);
            komut.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
            komut.Parameters.AddWithValue("@aciklama2", comboBox_ac2.Text);
            // The gectarih date is stored only when checkBox1 is ticked; otherwise it is NULL.
            if (checkBox1.Checked) komut.Parameters.AddWithValue("@gectarih", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
            else komut.Parameters.AddWithValue("@gectarih", DBNull.Value);
            // A rate is stored only when the document currency differs from the account's. It is
            // looked up under the two currency codes joined, with kurdt consulted as in the add
            // handler; when the currencies match, kur is NULL and kurislem is empty.
            if (comboBoxtpt.Text != secilencaript)
            {
                Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                komut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                komut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
            }
            else
            {
                komut.Parameters.AddWithValue("@kur", DBNull.Value);
                komut.Parameters.AddWithValue("@kurislem", "");
            }
            // tutar is the final total from textBox_sogeto, which already includes rounding.
            komut.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
            komut.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
            // A zero discount and a zero rounding are both stored as NULL rather than 0.
            if (faturaaltiskontoTutar != 0) komut.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
            else komut.Parameters.AddWithValue("@faiskonto", DBNull.Value);
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0) komut.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
            else komut.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
            // The call fills Zalsatia.kur1–kur3 from kurdt, so it must come before those three
            // parameters are read.
            Zalsatia.kurlariDegiskenlereYukle2(kurdt);
            komut.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
            komut.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
            komut.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
            komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
        }

        /// <summary>
        /// Writes every grid line as an siptekdetay row of order anaislemid (islem 2: purchase
        /// side).
        /// </summary>
        private void siparisSatirlariniYaz(SqlConnection baglanti, SqlTransaction tran, int anaislemid)
        {
            SqlCommand komut3 = new SqlCommand();
            komut3.Connection = baglanti;
            komut3.Transaction = tran;
            komut3.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
            // The parameters are declared once with fixed types, and only their values change per
            // row, so one command serves every line.
            komut3.Parameters.Add("@islem", SqlDbType.Int);
            komut3.Parameters.Add("@tarih", SqlDbType.Date);
            komut3.Parameters.Add("@urunid", SqlDbType.Int);
            komut3.Parameters.Add("@depoid", SqlDbType.Int);
            komut3.Parameters.Add("@miktar", SqlDbType.Decimal);
            komut3.Parameters.Add("@iskonto", SqlDbType.VarChar);
            komut3.Parameters.Add("@otv", SqlDbType.Decimal);
            komut3.Parameters.Add("@oiv", SqlDbType.Decimal);
            komut3.Parameters.Add("@kdv", SqlDbType.Decimal);
            komut3.Parameters.Add("@tevkifat", SqlDbType.VarChar);
            komut3.Parameters.Add("@aciklama", SqlDbType.VarChar);
            komut3.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
            komut3.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
            komut3.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
            komut3.Parameters.Add("@pt", SqlDbType.VarChar);
            komut3.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
            komut3.Parameters.Add("@hesapyontem", SqlDbType.Int);
            komut3.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
            komut3.Parameters.Add("@kurpt", SqlDbType.VarChar);
            komut3.Parameters.Add("@kur", SqlDbType.Decimal);
            komut3.Parameters.Add("@anaislemid", SqlDbType.Int);
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Every line gets islem 2 and the header's date.
                komut3.Parameters["@islem"].Value = 2;
                komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[r, "urunid"].ToString());
                komut3.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[r, "depoid"].ToString());
                komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                // An empty discount, ÖTV or ÖİV cell becomes NULL; a filled ÖTV or ÖİV cell is
                // converted to decimal.
                if (Convert.ToString(c1FlexGrid1[r, "iskonto"]) != "") komut3.Parameters["@iskonto"].Value = c1FlexGrid1[r, "iskonto"].ToString();
                else komut3.Parameters["@iskonto"].Value = DBNull.Value;
                if (Convert.ToString(c1FlexGrid1[r, "otv"]) != "") komut3.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "otv"].ToString());
                else komut3.Parameters["@otv"].Value = DBNull.Value;
                if (Convert.ToString(c1FlexGrid1[r, "oiv"]) != "") komut3.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "oiv"].ToString());
                else komut3.Parameters["@oiv"].Value = DBNull.Value;
                komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                // The tevkifatyok text or an empty cell is written as "n"; any other text is
                // stored as shown.
                if (Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == Zalsatia.dil.Get("Standart", "tevkifatyok") || Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == "") komut3.Parameters["@tevkifat"].Value = "n";
                else komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[r, "tevkifat"].ToString();
                komut3.Parameters["@aciklama"].Value = Convert.ToString(c1FlexGrid1[r, "aciklama"]);
                komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[r, "birimfiyat"].ToString());
                // Example with two money places: geneltoplam 118.00 and miktar 3 give 39.3333,
                // which is rounded to 39.33. The miktar > 0 check when adding keeps the divisor
                // above zero.
                komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // The stored line total is the geneltoplam column, which the add handler does not
                // fill, not toplamfiyat.
                komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString());
                komut3.Parameters["@pt"].Value = c1FlexGrid1[r, "pt"].ToString();
                komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[r, "hesapyontem"].ToString());
                // An empty kurpt marks a line in the document currency, so kurfiyat, kurpt and kur
                // are written as NULL together.
                if (Convert.ToString(c1FlexGrid1[r, "kurpt"]) != "")
                {
                    komut3.Parameters["@kurfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kurfiyat"].ToString());
                    komut3.Parameters["@kurpt"].Value = c1FlexGrid1[r, "kurpt"].ToString();
                    komut3.Parameters["@kur"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kur"].ToString());
                }
                else
                {
                    komut3.Parameters["@kurfiyat"].Value = DBNull.Value;
                    komut3.Parameters["@kurpt"].Value = DBNull.Value;
                    komut3.Parameters["@kur"].Value = DBNull.Value;
                }
                // Every line points to the header id read inside the same transaction.
                komut3.Parameters["@anaislemid"].Value = anaislemid;
                komut3.ExecuteNonQuery();
            }
            komut3.Dispose();
        }
        #endregion
    }
}
