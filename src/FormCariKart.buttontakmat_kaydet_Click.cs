/*
 * Handles actions on the customer account card: opening a return form from the selected movement
 * row, saving the note text, Enter-key shortcuts in the selection grids, redrawing grids after a
 * sort, and a panel that generates installment rows. The installment flow runs in order.
 * buttonta_taksitmatik_Click fills the panel's combos, shows groupBoxtakmat and disables
 * groupBox1. The KeyDown/KeyPress handlers move focus from field to field.
 * buttontakmat_kaydet_Click validates the input, reads the customer row, and inserts one hareket
 * row per month inside a single transaction. buttontakmat_menudencik_Click hides the panel again.
 * The state these handlers share is formCariKartCariId, which selects the customer, and the
 * LocalDB connection string built from Zalsatia fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Compares the islem cell of the current c1FlexGrid1 row with two localized strings; a
        /// "satışyapıldı" row opens FormAlisYap and an "alışyapıldı" row opens FormSatisYap, and a
        /// row matching neither does nothing.
        /// </summary>
        private void button_iade_Click(object sender, EventArgs e)
        {
            //eğer işlem satış yapıldı ise
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
            {
                //açık ise kapat
                FormAlisYap m = (FormAlisYap)Application.OpenForms["FormAlisYap"];
                // When FormOnOff says the form is open, that instance is closed through
                // kendiniKapat before a new one is created, so the old instance is not left beside
                // the new one.
                if (FormOnOff.FormAlisYap) m.kendiniKapat();

                //formu aç
                FormAlisYap fit = new FormAlisYap();
                // MdiParent is assigned before Show so the new form opens inside the MdiForm
                // window.
                fit.MdiParent = Application.OpenForms["MdiForm"];
                fit.Show();
                // The flag is set here so the next call knows an instance exists and closes it
                // first.
                FormOnOff.FormAlisYap = true;

                //bilgileri yükle
                fit.iadeId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                fit.bilgileriYukle2();
            }
            //eğer işlem alış yapıldı ise
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
            {
                //açık ise kapat
                FormSatisYap m = (FormSatisYap)Application.OpenForms["FormSatisYap"];
                if (FormOnOff.FormSatisYap) m.kendiniKapat();

                //formu aç
                FormSatisYap fit = new FormSatisYap();
                fit.MdiParent = Application.OpenForms["MdiForm"];
                fit.Show();
                FormOnOff.FormSatisYap = true;

                //bilgileri yükle
                fit.iadeId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                fit.bilgileriYukle2();
            }
        }

        /// <summary>
        /// Runs on every text change, so each keystroke sends one UPDATE that writes the whole note
        /// text into cariler.cknot for the row whose id is formCariKartCariId.
        /// </summary>
        private void textBox_not_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //bağlantıyı aç
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlCommand komut = new SqlCommand();

            try
            {
                komut.Connection = baglanti;
                komut.CommandText = "update cariler set cknot=@cknot where id = @id";
                // AddWithValue takes its SQL type from the .NET string value, so no size or type
                // is declared for the note.
                komut.Parameters.AddWithValue("@cknot", textBox_not.Text);
                komut.Parameters.AddWithValue("@id", formCariKartCariId);
                komut.ExecuteNonQuery();

                komut.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // On failure the cursor is reset and the resources are released before the
                // message, and the early return skips the cursor reset at the end of the method.
                Cursor.Current = Cursors.Default;

                komut.Dispose();
                baglanti.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Enter fires the selection button's click handler only while that button is enabled, so
        /// the keyboard can do no more than the mouse; sender and e are passed through unchanged.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            //eğer button açık ise 
            if (button_kkar_seciliyisec.Enabled == true)
            {
                //eğer enter tuşuna basıldı ise
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    button_kkar_seciliyisec_Click(sender, e);
                }
            }
        }

        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            //eğer button açık ise 
            if (button_bank_seciliyisec.Enabled == true)
            {
                //eğer enter tuşuna basıldı ise
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    button_bank_seciliyisec_Click(sender, e);
                }
            }
        }

        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            //eğer button açık ise 
            if (button_kasa_seciliyisec.Enabled == true)
            {
                //eğer enter tuşuna basıldı ise
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    button_kasa_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Sorting changes the row order, so grta1renk runs again after every sort.
        /// </summary>
        private void c1FlexGridta1_AfterSort(object sender, SortColEventArgs e)
        {
            //grid rengiyle ilgili
            grta1renk();
        }

        /// <summary>
        /// Same re-run after a sort for c1FlexGrid1, through gr1renk.
        /// </summary>
        private void c1FlexGrid1_AfterSort(object sender, SortColEventArgs e)
        {
            //grid rengiyle ilgili
            gr1renk();
        }

        private void buttonta_taksitmatik_Click(object sender, EventArgs e)
        {
            // The type list is rebuilt on each opening: the localized "açıkhesap" entry comes
            // first, then every distinct non-empty adi in yer with tur='t', sorted by name.
            comboBoxtakmat_tur.Items.Clear();
            comboBoxtakmat_tur.Items.Add(Zalsatia.dil.Get("Standart", "açıkhesap"));
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct adi from yer where adi <> '' and tur='t' order by adi", baglanti);
            da.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBoxtakmat_tur.Items.Add(dt.Rows[i]["adi"].ToString());
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
            // "açıkhesap" is the default type; with it, the saved rows get an empty avtakvimtur
            // and yer is not touched.
            comboBoxtakmat_tur.Text = Zalsatia.dil.Get("Standart", "açıkhesap");

            // Suggests descriptions taken from earlier hareket rows with islem 10 or 11, the two
            // values buttontakmat_kaydet_Click writes.
            Zalsatia.collectionYukleSartli(comboBoxtakmat_acik, "hareket", "aciklama", "(islem = 10 or islem = 11)");
            // The skin is removed and applied again on groupBoxtakmat after its contents change.
            MdiForm.skinFramework.RemoveWindow((int)groupBoxtakmat.Handle); MdiForm.skinFramework.ApplyWindow((int)groupBoxtakmat.Handle);

            // The default direction follows textBox_hestur: "alıcı" gives "alınacak" and "satıcı"
            // gives "verilecek"; any other value leaves the combo as it was.
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı")) comboBoxtakmat_islem.Text = Zalsatia.dil.Get("Standart", "alınacak");
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı")) comboBoxtakmat_islem.Text = Zalsatia.dil.Get("Standart", "verilecek");
            comboBoxtakmat_pt.Text = cariHesapPt;
            buttontakmat_kaydet.Visible = true;

            // While the panel is up, groupBox1 stays disabled; buttontakmat_menudencik_Click
            // enables it again.
            groupBox1.Enabled = false;
            groupBoxtakmat.BringToFront();
            groupBoxtakmat.Visible = true;
            comboBoxtakmat_islem.Focus();
        }

        /// <summary>
        /// Each KeyDown handler in the panel hands the key to sonrakiKontrolKeyDown with this form,
        /// so moving between fields works the same way in every control.
        /// </summary>
        private void comboBoxtakmat_islem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickertakmat_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxtakmat_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// The amount box first passes the key through sadeceSayiOndalik, then through
        /// sonrakiKontrolKeyPress for moving focus.
        /// </summary>
        private void textBoxtakmat_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxtakmat_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void comboBoxtakmat_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The count box uses sadeceSayi instead of sadeceSayiOndalik, because the count is later
        /// read with Convert.ToInt32.
        /// </summary>
        private void textBoxtakmat_sayi_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void comboBoxtakmat_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxtakmat_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Only hides the panel and re-enables groupBox1; nothing typed in the panel is cleared.
        /// </summary>
        private void buttontakmat_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxtakmat.Visible = false;
            groupBox1.Enabled = true;
        }

        /// <summary>
        /// The else-if chain stops at the first failed check, shows its message and focuses that
        /// field, so the user sees one message per click; the database is only reached when every
        /// check passes.
        /// </summary>
        private void buttontakmat_kaydet_Click(object sender, EventArgs e)
        {
            if (textBoxtakmat_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBoxtakmat_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxtakmat_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxtakmat_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_tutar.Focus();
            }
            else if (textBoxtakmat_sayi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_sayi.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBoxtakmat_sayi.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_sayi.Focus();
            }
            else if (Zalsatia.decimalZorla(textBoxtakmat_sayi.Text) > 100)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_sayi.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxtakmat_sayi.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxtakmat_sayi.Focus();
            }
            else if (comboBoxtakmat_tur.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBoxtakmat_tur.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                //bağlantıyı aç
                SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt = new DataTable();
                // The customer is read again by formCariKartCariId so that each row gets the
                // current kodno, adi and id; anything other than exactly one row goes to the
                // mesaj28 branch.
                SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,id from cariler where id = @id", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@id", formCariKartCariId);
                da.Fill(dt);

                //cari bulunabildiyse
                if (dt.Rows.Count == 1)
                {
                    // All installment inserts, and the yer updates, share one transaction, so they
                    // are committed together or not at all.
                    SqlTransaction transaction = baglanti.BeginTransaction();
                    SqlCommand komut = new SqlCommand();
                    SqlCommand komut_1 = new SqlCommand();
                    SqlCommand komut_2 = new SqlCommand();

                    // The parameters are declared once with their SQL types, and only their values
                    // change on each loop pass, so the same three command objects serve every
                    // installment.
                    komut.Parameters.Add("@islem", SqlDbType.Int);
                    komut.Parameters.Add("@tarih", SqlDbType.DateTime);
                    komut.Parameters.Add("@saat", SqlDbType.DateTime);
                    komut.Parameters.Add("@yer", SqlDbType.VarChar);
                    komut.Parameters.Add("@yerkod", SqlDbType.VarChar);
                    komut.Parameters.Add("@yeradi", SqlDbType.VarChar);
                    komut.Parameters.Add("@yerid", SqlDbType.Int);
                    komut.Parameters.Add("@aciklama", SqlDbType.VarChar);
                    komut.Parameters.Add("@tutar", SqlDbType.Decimal);
                    komut.Parameters.Add("@pt", SqlDbType.VarChar);
                    komut.Parameters.Add("@yer2", SqlDbType.VarChar);
                    komut.Parameters.Add("@cs_alver", SqlDbType.VarChar);
                    komut.Parameters.Add("@cs_tah", SqlDbType.VarChar);
                    komut.Parameters.Add("@cs_tarih", SqlDbType.DateTime);
                    komut.Parameters.Add("@avtakvimtur", SqlDbType.VarChar);
                    komut.Parameters.Add("@kadi", SqlDbType.VarChar);
                    komut_1.Parameters.Add("@tur", SqlDbType.VarChar);
                    komut_1.Parameters.Add("@adi", SqlDbType.VarChar);
                    komut_2.Parameters.Add("@tur", SqlDbType.VarChar);
                    komut_2.Parameters.Add("@adi", SqlDbType.VarChar);

                    try
                    {
                        // Example: count "12" and amount "250" insert 12 hareket rows of 250 each,
                        // and i runs from 0 to 11 as the month offset for cs_tarih.
                        for (int i = 0; i < System.Convert.ToInt32(textBoxtakmat_sayi.Text); i++)
                        {
                            komut.Connection = baglanti;
                            komut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,avtakvimtur,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@tutar,@pt,@yer2,@cs_alver,@cs_tah,@cs_tarih,@avtakvimtur,@kadi)";
                            // islem becomes 10 for "alınacak" and 11 for "verilecek"; cs_alver
                            // below follows the same choice with "a" or "v".
                            if (comboBoxtakmat_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) komut.Parameters["@islem"].Value = 10;
                            if (comboBoxtakmat_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) komut.Parameters["@islem"].Value = 11;
                            // The round trip through a short date string and a short time string
                            // truncates the values: tarih keeps only today's date, and saat keeps
                            // the time to the minute.
                            komut.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            komut.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            // yer and yer2 take fixed values on every row, and cs_tah is fixed to
                            // "n" a few lines below.
                            komut.Parameters["@yer"].Value = "m";
                            komut.Parameters["@yerkod"].Value = dt.Rows[0]["kodno"].ToString();
                            komut.Parameters["@yeradi"].Value = dt.Rows[0]["adi"].ToString();
                            komut.Parameters["@yerid"].Value = dt.Rows[0]["id"].ToString();
                            komut.Parameters["@aciklama"].Value = comboBoxtakmat_acik.Text;
                            komut.Parameters["@tutar"].Value = Convert.ToDecimal(textBoxtakmat_tutar.Text);
                            komut.Parameters["@pt"].Value = comboBoxtakmat_pt.Text;
                            komut.Parameters["@yer2"].Value = "t";
                            if (comboBoxtakmat_islem.Text == Zalsatia.dil.Get("Standart", "alınacak")) komut.Parameters["@cs_alver"].Value = "a";
                            if (comboBoxtakmat_islem.Text == Zalsatia.dil.Get("Standart", "verilecek")) komut.Parameters["@cs_alver"].Value = "v";
                            komut.Parameters["@cs_tah"].Value = "n";
                            // Each due date is the chosen date moved i months forward, with the
                            // time removed; AddMonths clamps to the end of a shorter month, so 31
                            // January plus one month gives the last day of February.
                            komut.Parameters["@cs_tarih"].Value = Convert.ToDateTime(dateTimePickertakmat_tarih.Value.AddMonths(i).ToShortDateString());
                            // "açıkhesap" is stored as an empty avtakvimtur; any other type is
                            // stored as the combo text.
                            if (comboBoxtakmat_tur.Text == Zalsatia.dil.Get("Standart", "açıkhesap")) komut.Parameters["@avtakvimtur"].Value = ""; else komut.Parameters["@avtakvimtur"].Value = comboBoxtakmat_tur.Text;
                            komut.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            komut.Transaction = transaction;
                            komut.ExecuteNonQuery();

                            //eğer taksit türü açık hesap taksit türü değil ise takvime yeni ekle
                            if (comboBoxtakmat_tur.Text != Zalsatia.dil.Get("Standart", "açıkhesap"))
                            {
                                komut_1.Connection = baglanti;
                                komut_1.CommandText = "delete from yer where tur=@tur and adi=@adi";
                                komut_1.Parameters["@tur"].Value = "t";
                                komut_1.Parameters["@adi"].Value = comboBoxtakmat_tur.Text;
                                komut_1.Transaction = transaction;
                                komut_1.ExecuteNonQuery();

                                komut_2.Connection = baglanti;
                                komut_2.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                                komut_2.Parameters["@tur"].Value = "t";
                                komut_2.Parameters["@adi"].Value = comboBoxtakmat_tur.Text;
                                komut_2.Transaction = transaction;
                                komut_2.ExecuteNonQuery();
                            }
                        }

                        // The commit comes only after the loop, so a failure on any installment
                        // leaves no rows from this save.
                        transaction.Commit();

                        // On success the resources are released here, and the refresh steps after
                        // the try run next.
                        dt.Dispose();
                        da.Dispose();
                        komut.Dispose();
                        komut_1.Dispose();
                        komut_2.Dispose();
                        transaction.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception ex)
                    {
                        // The transaction is disposed without a commit, and that rolls it back;
                        // the return skips the refresh and the success message.
                        dt.Dispose();
                        da.Dispose();
                        komut.Dispose();
                        komut_1.Dispose();
                        komut_2.Dispose();
                        transaction.Dispose();
                        baglanti.Close();

                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // sorguta runs, then the shared Guncelle.acikhesaptakvim counter is increased,
                    // and its new value is stored in this form's guncelle_acikhesaptakvim so the
                    // two match after this form's own change.
                    sorguta();
                    Guncelle.acikhesaptakvim += 1;
                    guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;

                    //eğer taksit türü açık hesap taksit değil ise takvime kayıt eklendi
                    if (comboBoxtakmat_tur.Text != Zalsatia.dil.Get("Standart", "açıkhesap"))
                    {
                        // The type list is rebuilt so that a new type name just written to yer
                        // appears in it; the user's choice is kept in secilitur and restored after
                        // the rebuild.
                        string secilitur = comboBoxtakmat_tur.Text;

                        comboBoxtakmat_tur.Items.Clear();
                        comboBoxtakmat_tur.Items.Add(Zalsatia.dil.Get("Standart", "açıkhesap"));
                        SqlConnection baglanti_1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                        baglanti_1.Open();
                        DataTable dt_1 = new DataTable();
                        SqlDataAdapter da_1 = new SqlDataAdapter("select distinct adi from yer where adi <> '' and tur='t' order by adi", baglanti_1);
                        da_1.Fill(dt_1);
                        for (int i = 0; i < dt_1.Rows.Count; i++)
                        {
                            comboBoxtakmat_tur.Items.Add(dt_1.Rows[i]["adi"].ToString());
                        }
                        dt_1.Dispose();
                        da_1.Dispose();
                        baglanti_1.Close();
                        comboBoxtakmat_tur.Text = secilitur;
                    }

                    //collectiondan dolduruldu
                    if (comboBoxtakmat_acik.Text != "")
                    {
                        // The description suggestions are reloaded so the text just saved is among
                        // them, and the current text is put back afterwards.
                        string seciliaciklama = comboBoxtakmat_acik.Text;

                        Zalsatia.collectionYukleSartli(comboBoxtakmat_acik, "hareket", "aciklama", "(islem = 10 or islem = 11)");
                        MdiForm.skinFramework.RemoveWindow((int)groupBoxtak.Handle); MdiForm.skinFramework.ApplyWindow((int)groupBoxtak.Handle);

                        comboBoxtakmat_acik.Text = seciliaciklama;
                    }

                    Cursor.Current = Cursors.Default;
                    // After a successful save the panel stays open with the same values, so
                    // another batch can be entered or the panel closed.
                    MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // No unique customer row was found, so the transaction is never started and
                    // only the read resources are released.
                    dt.Dispose();
                    da.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose, then passes to the base Form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
