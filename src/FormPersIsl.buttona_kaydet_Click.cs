/*
 * Records deductions from a personnel balance and drives a payment panel for the row selected in
 * c1FlexGridps1. The deduction handler checks the amount, then runs an update on personel and an
 * insert into hareket inside one SqlTransaction. It then re-reads the balance and bumps the shared
 * Guncelle.personel counter. The payment panel fills its fields from the grid and resolves an
 * account code against kasa or banka, either by query or from one of three pick-list grids; both
 * paths write secilenpid and secilenppt. menudeg, cikarkensorguyap and the guncelle_* copies of
 * the static Guncelle counters decide which panel reopens and whether a list is queried again on
 * exit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPersIsl : Form
    {
        /// <summary>
        /// Saves a deduction for the selected personnel row. It checks the amount text, reads kodno
        /// and adi for the row, then within one transaction subtracts the amount from bakiye,
        /// inserts a hareket row with islem 8 and optionally writes a log. On success it shows the
        /// new balance and clears the inputs.
        /// </summary>
        private void buttona_kaydet_Click(object sender, EventArgs e)
        {

            // The checks run in this order and stop at the first failure, each refocusing
            // textBoxa_tutar. An empty text is rejected first; for the three Zalsatia checks, a
            // return value of 2 rejects the text.
            if (textBoxa_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxa_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBoxa_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxa_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBoxa_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxa_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraSifirdanBuyuk(textBoxa_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxa_tutar.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The connection targets a LocalDB instance named by Zalsatia.instanceName and
            // attaches the company file from the data folder under the startup path;
            // textBoxp_heko_Leave builds the same string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            string p1 = "";
            string p2 = "";

            // kod ve adı getir
            DataTable dtpgetir = new DataTable();
            // kodno and adi are read before any write so the hareket row can carry them; if the id
            // no longer matches a row, everything is disposed and the method returns before the
            // transaction starts.
            SqlDataAdapter dagetirp = new SqlDataAdapter("select kodno,adi from personel where id = @id", baglanti);
            // The id comes from the grid's current Row, so a row must be selected when the button
            // is pressed.
            dagetirp.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridps1[c1FlexGridps1.Row, "id"].ToString());
            dagetirp.Fill(dtpgetir);
            if (dtpgetir.Rows.Count == 0)
            {
                dtpgetir.Dispose();
                dagetirp.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj29"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // p1 and p2 hold kodno and adi; they are reused for the hareket columns and the log
            // text.
            p1 = dtpgetir.Rows[0]["kodno"].ToString();
            p2 = dtpgetir.Rows[0]["adi"].ToString();
            dtpgetir.Dispose();
            dagetirp.Dispose();

            // personel bakiyesi güncelle
            decimal p10 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxa_tutar.Text));
            // p10 is the amount after gruplandirmayiKaldir strips the grouping from the text; p11
            // is the row id, used in the update, as yerid and for the balance re-read after
            // commit.
            int p11 = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);
            // Both commands and the log share this transaction, so either all of them commit or
            // none does; disposing an uncommitted SqlTransaction rolls it back.
            SqlTransaction transaction = baglanti.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            try
            {
                komut1.Connection = baglanti;
                // The update is relative to the stored value, e.g. bakiye 500 with tutar 200
                // becomes 300, so a change made elsewhere to the same row is not overwritten.
                komut1.CommandText = "update personel set bakiye = bakiye - @tutar where id = @id";
                komut1.Parameters.AddWithValue("@tutar", p10);
                komut1.Parameters.AddWithValue("@id", p11);
                komut1.Transaction = transaction;
                komut1.ExecuteNonQuery();

                // hareket ekle
                komut2.Connection = baglanti;
                // The movement row records the deduction against the personnel side ("p" with its
                // code, name and id) and a second side "a" that has no code, name or id.
                komut2.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                // islem 8 marks this kind of movement; the suggestion reload at the end of the
                // method filters on the same value.
                komut2.Parameters.AddWithValue("@islem", 8);
                // Rounding through the short date string keeps only the date from the picker.
                komut2.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickera_tarih.Value.ToShortDateString()));
                // The short time string keeps only hours and minutes of the current time, so
                // seconds are dropped.
                komut2.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut2.Parameters.AddWithValue("@yer", "p");
                komut2.Parameters.AddWithValue("@yerkod", p1);
                komut2.Parameters.AddWithValue("@yeradi", p2);
                komut2.Parameters.AddWithValue("@yerid", p11);
                komut2.Parameters.AddWithValue("@aciklama", comboBoxa_acik.Text);
                // kur is stored as NULL; the amount is written unconverted, with its currency text
                // taken from labela_tutar_pt.
                komut2.Parameters.AddWithValue("@kur", DBNull.Value);
                komut2.Parameters.AddWithValue("@tutar", p10);
                komut2.Parameters.AddWithValue("@pt", labela_tutar_pt.Text);
                komut2.Parameters.AddWithValue("@yer2", "a");
                komut2.Parameters.AddWithValue("@yerkod2", "");
                komut2.Parameters.AddWithValue("@yeradi2", "");
                komut2.Parameters.AddWithValue("@yerid2", 0);
                komut2.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut2.Transaction = transaction;
                komut2.ExecuteNonQuery();

                // log ekle
                if (Ayar.logkaydet)
                {
                    // The log goes through the same connection and transaction, so a rollback also
                    // removes it; it is written only when Ayar.logkaydet is set.
                    Zalsatia.logKaydet(baglanti, transaction, "pal", dateTimePickera_tarih.Value.ToShortDateString() + " - " + p1 + " - " + p2 + " - " + Zalsatia.paraformatliGosterim2(p10) + " " + labela_tutar_pt.Text);
                }

                // transaction commit
                transaction.Commit();

                // nesneleri temizle ve bağlantıyı kapat
                komut1.Dispose();
                // Objects are released only after Commit, so a failure anywhere above reaches the
                // catch with the transaction still open.
                komut2.Dispose();
                transaction.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                // çıkarken sorgulaması için
                Guncelle.personel = Guncelle.personel + 1;
                // Bumping the static counter tells other holders of an older copy that personel
                // data changed. This form syncs its own copy right away, so its exit check does
                // not fire again for this save.
                guncelle_personel = Guncelle.personel;
            }
            catch (Exception hata)
            {
                // Disposing the uncommitted transaction rolls back the update and the insert. The
                // method then returns before the balance refresh and the field reset, so the
                // entered values stay on screen.
                komut1.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // bakiye label'ı güncelle
            decimal p12 = Zalsatia.bakiyeGetir("personel", "bakiye", p11);

            // The sign of the balance read back after commit picks the caption. Positive shows
            // "bakiyeborc" with the value. Negative shows "bakiyealacak" with the absolute value,
            // e.g. -150 shows 150. Zero shows "bakiyealacak" with 0.
            if (p12 > 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(p12);
            }

            if (p12 < 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(Math.Abs(p12));
            }

            if (p12 == 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(0);
            }

            // mesaj
            MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reloads the description suggestions from hareket rows with islem 8, so a description
            // typed just now is offered next time.
            Zalsatia.collectionYukleSartli(comboBoxa_acik, "hareket", "aciklama", "islem = 8");
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            textBoxa_tutar.Text = "";
            comboBoxa_acik.Text = "";
            // Marks that the list behind this panel needs a fresh query when the user leaves it.
            cikarkensorguyap = true;
        }

        /// <summary>
        /// Opens the payment panel for the selected grid row. menudeg 1 makes the exit handler
        /// return to groupBoxs1, and cikarkensorguyap is cleared so leaving without a change does
        /// not run a query.
        /// </summary>
        private void button_odemeyap_Click(object sender, EventArgs e)
        {
            menudeg = 1;
            cikarkensorguyap = false;

            textBoxp_perskod.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
            textBoxp_persadi.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();

            labelp_bakiye_pt.Text = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();

            // The balance comes from the grid cell, not from the database. decimalZorla gives the
            // value for the sign test, e.g. "-75" takes the second branch and shows 75.
            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) > 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()));
            }

            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) < 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(Math.Abs(Convert.ToDecimal(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString())));
            }

            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) == 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(0);
            }

            labelp_tutar_pt.Text = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();

            // Description suggestions for payments come from hareket rows with islem 4 or 5.
            Zalsatia.collectionYukleSartli(comboBoxp_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            // Resets the panel to the kasa type and an empty form. hesapKoduGetir then proposes a
            // code for that type and currency, and a non-empty code is resolved at once by calling
            // the Leave handler directly, which fills the name and secilenpid.
            comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            textBoxp_heko.Text = "";
            textBoxp_head.Text = "";
            textBoxp_tutar.Text = "";
            comboBoxp_acik.Text = "";
            dateTimePickerp_tarih.Value = DateTime.Now;
            // Only the plain save button is shown in this mode; buttonp_kaydetcik stays hidden.
            buttonp_kaydet.Visible = true;
            buttonp_kaydetcik.Visible = false;
            textBoxp_heko.Text = Zalsatia.hesapKoduGetir(comboBoxp_yer.Text, labelp_tutar_pt.Text);
            if (textBoxp_heko.Text != "") { textBoxp_heko_Leave(sender, e); }
            groupBoxs1.Visible = false;
            groupBox2.Visible = true;
        }

        /// <summary>
        /// Leaves the payment panel. Any local guncelle_* copy that differs from its Guncelle
        /// counter, or a set sorguyapharozel, sets p9, but p9 only acts when menudeg is 2. When
        /// menudeg is 1, a query runs only if cikarkensorguyap is set.
        /// </summary>
        private void buttonp_menudencik_Click(object sender, EventArgs e)
        {
            bool p9 = false;

            // personel
            if (guncelle_personel != Guncelle.personel)
            {
                // Only a personnel change also sets cikarkensorguyap, so it is the only counter
                // change that triggers sorgu when returning to the groupBoxs1 list; its copy is
                // synced here so the next exit does not count it again.
                p9 = true;
                cikarkensorguyap = true;
                guncelle_personel = Guncelle.personel;
            }

            // kasa
            if (guncelle_kasa != Guncelle.kasa)
            {
                // With menudeg 1 the kasa, banka and kkarti copies are not resynced, so a
                // difference found here stays until an exit with menudeg 2.
                p9 = true;
            }

            // banka
            if (guncelle_banka != Guncelle.banka)
            {
                p9 = true;
            }

            // kkartı
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                p9 = true;
            }

            if (sorguyapharozel)
            {
                p9 = true;
                // sorguyapharozel is one-shot: it is cleared as soon as it has been read.
                sorguyapharozel = false;
            }

            if (p9 == true && menudeg == 2)
            {
                // sorguhar runs once even if several counters changed, and all four copies are
                // then synced so the next exit starts clean.
                sorguhar();
                // çıkarken sorgulaması için
                guncelle_kasa = Guncelle.kasa;
                guncelle_banka = Guncelle.banka;
                guncelle_kkarti = Guncelle.kkarti;
                guncelle_personel = Guncelle.personel;
            }

            // Example: a deduction saved on this panel set cikarkensorguyap, so returning with
            // menudeg 1 runs sorgu. A bare Guncelle.kasa change, e.g. 3 to 4, does not.
            if (cikarkensorguyap && menudeg==1) { sorgu(); }

            groupBox2.Visible = false;
            // The panel that was hidden on entry is shown again, chosen by menudeg.
            if (menudeg == 1) { groupBoxs1.Visible = true; }
            if (menudeg == 2) { groupBoxhars1.Visible = true; }

        }

        /// <summary>
        /// Each KeyDown handler on the payment panel passes its event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown; the handlers differ only in the control they belong to.
        /// </summary>
        private void textBoxp_perskod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_persadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_bakiye_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxp_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_heko_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_head_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxp_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickerp_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_tutar_Enter(object sender, EventArgs e)
        {

            // Enter, KeyPress and Leave of the amount box delegate to Zalsatia helpers.
            Zalsatia.textEnter(sender);
        }

        private void textBoxp_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric filter runs before sonrakiKontrolKeyPress, so the navigation helper sees
            // the key after filtering.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxp_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        /// <summary>
        /// Resolves the typed code in textBoxp_heko against the table that matches the type
        /// caption: kasa, banka rows with tur 'b', or banka rows with tur 'r', always limited to
        /// aktif = 1. If the caption matches none of the three, nothing changes.
        /// </summary>
        private void textBoxp_heko_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // An empty adapter is created so the Dispose at the end has an object even when no
            // branch replaces it.
            SqlDataAdapter da = new SqlDataAdapter();

            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif",baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno",textBoxp_heko.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                // Exactly one match is required. A code with no active row, or with two active
                // rows, clears the name and sets secilenpid to 0, but secilenppt keeps its
                // previous value.
                if (dt.Rows.Count == 1)
                {
                    textBoxp_head.Text= dt.Rows[0]["adi"].ToString();
                    secilenppt = dt.Rows[0]["pt"].ToString();
                    secilenpid= Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }

            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Bank accounts and credit cards share the banka table; only the tur value tells
                // them apart here.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBoxp_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenppt = dt.Rows[0]["pt"].ToString();
                    secilenpid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }

            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBoxp_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenppt = dt.Rows[0]["pt"].ToString();
                    secilenpid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }

            // The three branches share one DataTable; at most one branch runs because the caption
            // can equal only one of the three texts.
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Switching the type drops the old code, name and id first, so an id from the previous
        /// type cannot stay behind. A new code is then proposed for the same currency and resolved.
        /// </summary>
        private void comboBoxp_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxp_heko.Text = "";
            textBoxp_head.Text = "";
            secilenpid = 0;
            textBoxp_heko.Text = Zalsatia.hesapKoduGetir(comboBoxp_yer.Text, labelp_tutar_pt.Text);
            if (textBoxp_heko.Text != "") { textBoxp_heko_Leave(sender, e); }
        }

        /// <summary>
        /// The kasa search boxes requery on every keystroke only when Ayar.ara_yontem is "h"; with
        /// any other value they do nothing on text change.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorguks1(); }
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorguks1(); }
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorguks1(); }
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorguks1(); }
        }

        /// <summary>
        /// Same rule for the six bank search boxes, which all run sorgubs1.
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgubs1(); }
        }

        /// <summary>
        /// Same rule for the six credit card search boxes, which all run sorgukks1.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { sorgukks1(); }
        }

        /// <summary>
        /// Returns from the credit card list to the payment panel without changing any field.
        /// </summary>
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox2.Visible = true;
        }

        /// <summary>
        /// Takes the code, name, id and currency straight from the selected grid row instead of
        /// querying, then returns to the payment panel.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenppt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same as the credit card pick, using the kasa grid.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenppt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Each pick-list grid passes its own key to gridsutunolcuyaz after a column resize.
        /// </summary>
        private void c1FlexGridkks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            // Selection happens only when the pick button is enabled and the pointer is below row
            // 0, so double-clicking the header row does nothing.
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless this grid is the active control. Otherwise the
            // button is enabled only for a data row (Row > 0), and any exception leaves it
            // disabled.
            if (ActiveControl==null) { return; }
            if (ActiveControl.Name != "c1FlexGridkks1") { return; }
            try
            {
                if (c1FlexGridkks1.Row > 0)
                {
                    button_kkar_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kkar_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Returns from the kasa list to the payment panel without changing any field.
        /// </summary>
        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox2.Visible = true;
        }

        private void c1FlexGridks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        /// <summary>
        /// Same rule as the credit card grid: no selection from the header row or while the button
        /// is disabled.
        /// </summary>
        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            // Same focus and row rule as the credit card grid.
            if (ActiveControl == null) { return; }
            if (ActiveControl.Name != "c1FlexGridks1") { return; }
            try
            {
                if (c1FlexGridks1.Row > 0)
                {
                    button_kasa_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kasa_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Returns from the bank list to the payment panel without changing any field.
        /// </summary>
        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox2.Visible = true;
        }

        /// <summary>
        /// Same as the credit card pick, using the bank grid.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenppt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }

        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same focus and row rule as the credit card grid.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null) { return; }
            if (ActiveControl.Name != "c1FlexGridbs1") { return; }
            try
            {
                if (c1FlexGridbs1.Row > 0)
                {
                    button_bank_seciliyisec.Enabled = true;
                }
                else
                {
                    button_bank_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_bank_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the pick-list for the current type caption. The list is queried before its panel
        /// is shown, so it appears already filled; if the caption matches none of the types, the
        /// payment panel stays visible.
        /// </summary>
        private void buttonp_bul_Click(object sender, EventArgs e)
        {
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            { 
                sorguks1(); 
                groupBox2.Visible = false;
                groupBoxks1.Visible = true;
            }

            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                sorgubs1();
                groupBox2.Visible = false;
                groupBoxbs1.Visible = true;
            }

            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBox2.Visible = false;
                groupBoxkks1.Visible = true;
            }
        }
    }
}
