/*
 * Edits an existing debit or credit entry (islem 6 or 7) in the hareket table and keeps the
 * account balance in cariler consistent with it. The caller sets duzenlenecekId and calls
 * bilgileriYukle, which fills the controls and remembers the entry's account id and that account's
 * currency in secilencariid and secilencaript. Because Load fills the islem and currency drop-down
 * lists and sets islem to borc, bilgileriYukle only selects the stored values correctly when it
 * runs after Load. On save, button_kaydetcik_Click validates the amount and then, in one
 * transaction, deletes the old row, reverses its balance effect, applies the new amount and
 * inserts a replacement row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;

namespace WeldaFen
{
    public partial class FormDekontDuz : Form
    {
        /// <summary>
        /// Reapplies the skin each time the form becomes visible, so the window handle and
        /// background colour follow the shared skin framework.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }

        /// <summary>
        /// Account id taken from the loaded entry; the new amount is booked against this account
        /// and the inserted row refers to it.
        /// </summary>
        private int secilencariid = 0;
        /// <summary>
        /// Currency code of the account itself, compared with the entry's chosen currency to decide
        /// whether a rate conversion is needed on save.
        /// </summary>
        private string secilencaript = "";
        /// <summary>
        /// Id of the hareket row being edited; must be set before bilgileriYukle, and save reads
        /// the same row again by this id.
        /// </summary>
        public int duzenlenecekId = 0;

        public FormDekontDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing raises FormClosed, which clears the open-form flag.
        /// </summary>
        public void kendiniKapat()
        {
            Close();
        }

        /// <summary>
        /// Expects exactly the row with duzenlenecekId to exist; if the query returns no row,
        /// Rows[0] throws before any control is filled.
        /// </summary>
        public void bilgileriYukle()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection VeriBaglantisi = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");


            VeriBaglantisi.Open();
            DataTable bilgi = new DataTable();


            SqlDataAdapter bilgi_cmd;
            bilgi_cmd = new SqlDataAdapter("select islem,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama from hareket where id=" + duzenlenecekId, VeriBaglantisi);
            bilgi_cmd.Fill(bilgi);


            DataTable bilgi2 = new DataTable();
            // The account's own currency can differ from the currency the entry was written in, so
            // it is read separately from cariler.
            SqlDataAdapter bilgi2_cmd = new SqlDataAdapter("select pt from cariler where id=" + Convert.ToInt32(bilgi.Rows[0]["yerid"]), VeriBaglantisi);
            bilgi2_cmd.Fill(bilgi2);


            textBox_kodno.Text = bilgi.Rows[0]["yerkod"].ToString();
            textBox_caradi.Text = bilgi.Rows[0]["yeradi"].ToString();
            secilencariid = Convert.ToInt32(bilgi.Rows[0]["yerid"]);


            // Maps the stored operation code back to the localized text: 6 selects borc, 7 selects
            // alacak; any other code leaves the selection Load made.
            if ((bilgi.Rows[0]["islem"].ToString()) == "6") comboBox_islem.Text = Zalsatia.dil.Get("Standart", "borc");
            if ((bilgi.Rows[0]["islem"].ToString()) == "7") comboBox_islem.Text = Zalsatia.dil.Get("Standart", "alacak");

            textBox_tutar.Text = bilgi.Rows[0]["tutar"].ToString();
            // Runs the same formatting that the Leave handler applies, so the loaded amount looks
            // like one the user typed and left.
            Zalsatia.textLeavekb2(textBox_tutar);
            // The entry's currency, which may differ from secilencaript.
            comboBox_tutar_pt.Text = bilgi.Rows[0]["pt"].ToString();

            dateTimePicker1.Value = Convert.ToDateTime(bilgi.Rows[0]["tarih"]);

            comboBox_aciklama.Text = bilgi.Rows[0]["aciklama"].ToString();

            secilencaript = bilgi2.Rows[0]["pt"].ToString();


            bilgi.Dispose();
            bilgi2.Dispose();
            bilgi_cmd.Dispose();
            bilgi2_cmd.Dispose();
            VeriBaglantisi.Close();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Centres the group box in the form with small fixed offsets; for example a width of 1024
        /// gives 512 - 273 - 8 = 231 for Left. Any exception during positioning is ignored.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch {}
        }

        private void FormDekontDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormDekontDuz = false;
        }

        /// <summary>
        /// The group box is hidden here and made visible by the timer, so the controls appear only
        /// after the form has loaded and been laid out.
        /// </summary>
        private void FormDekontDuz_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


            this.Text = Zalsatia.dil.Get("Menu", "dekontduz");


            groupBox1.Visible = false;


            konumlandir();


            timer1.Enabled = true;

            
            Zalsatia.dil.loadFormObjects(this, "FormDekontDuz_Obje");

            // Offers as suggestions the descriptions already used on debit and credit entries
            // (islem 6 or 7).
            Zalsatia.collectionYukleSartli(comboBox_aciklama, "hareket", "aciklama", "(islem = 6 or islem = 7)");//kullanılanlar combuboxa

            // Items must exist before bilgileriYukle selects one, since this combo is a
            // DropDownList and cannot take free text.
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "borc"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alacak"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "borc");

            Zalsatia.parabirimicomboboxYukle(comboBox_tutar_pt);


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// One-shot: disabling the timer on its first tick, 300 ms after Load, means the group box
        /// is shown once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Each input shares sonrakiKontrolKeyDown with the form for keyboard navigation between
        /// controls.
        /// </summary>
        private void textBox_kodno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_caradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_islem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// The digit and decimal filter runs before the navigation helper for every key pressed in
        /// the amount box.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void comboBox_tutar_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            kendiniKapat();
        }

        /// <summary>
        /// Each check warns, returns focus to the amount box and stops before the database is
        /// touched; only input that passes all four checks reaches the save.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
                return;
            }

            // A result of 2 from these helpers is treated as a failure; the same convention holds
            // for the length and greater-than-zero checks below.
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


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection VeriBaglantisi = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");


            VeriBaglantisi.Open();

            DataTable bilgi = new DataTable();
            SqlDataAdapter bilgi_cmd;
            bilgi_cmd = new SqlDataAdapter();
            // Reads the old row's operation, currencies, rate and rate operator, which are needed
            // to undo its effect on the balance.
            bilgi_cmd = new SqlDataAdapter("select islem,yerid,yerid2,yer2,kur,kurislem,tutar,pt,id from hareket where id = " + duzenlenecekId, VeriBaglantisi);
            bilgi_cmd.Fill(bilgi);


            // Started after the old row is read; every later command is attached to it, so the
            // delete, both balance updates, the insert and the log commit or roll back together.
            SqlTransaction transaction = VeriBaglantisi.BeginTransaction();


            DataTable cpt = new DataTable();
            SqlDataAdapter cpt_cmd = new SqlDataAdapter();

            SqlCommand hareket_delete = new SqlCommand();
            SqlCommand cariler_minus_update = new SqlCommand();

            SqlCommand cariler_plus_update = new SqlCommand();
            SqlCommand hareket_insert = new SqlCommand();


            // Reversal sign for the old entry: a credit (7) was subtracted from the balance, so it
            // is added back; a debit (6) was added, so it is subtracted. These are the opposite of
            // the signs in reftopla.
            string bakiyearti = "";

            if (bilgi.Rows[0]["islem"].ToString() == "7")//alacak
            {
                bakiyearti = "+";
            }

            if (bilgi.Rows[0]["islem"].ToString() == "6")//borç
            {
                bakiyearti = "-";
            }


            try
            {
                cpt_cmd = new SqlDataAdapter("select pt from cariler where id = " + bilgi.Rows[0]["yerid"].ToString(), VeriBaglantisi);
                cpt_cmd.SelectCommand.Transaction = transaction;
                cpt_cmd.Fill(cpt);




                hareket_delete.Connection = VeriBaglantisi;
                hareket_delete.CommandText = "delete from hareket where id = " + bilgi.Rows[0]["id"] +"";
                hareket_delete.Transaction = transaction;
                hareket_delete.ExecuteNonQuery();


                String milinecek = "";

                // The old amount is converted into the account's currency with the rate stored on
                // the old row, rounded to 2 decimals away from zero. Example: 100 with kur 32.5
                // and "*" gives 3250.00; 100 with kur 3 and "/" gives 33.33.
                if (cpt.Rows[0]["pt"].ToString() != bilgi.Rows[0]["pt"].ToString())//para birimleri farklı ise
                {
                    if (bilgi.Rows[0]["kurislem"].ToString() == "*") milinecek = (Math.Round(Convert.ToDecimal(bilgi.Rows[0]["tutar"].ToString()) * Convert.ToDecimal(bilgi.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero)).ToString();
                    if (bilgi.Rows[0]["kurislem"].ToString() == "/") milinecek = (Math.Round(Convert.ToDecimal(bilgi.Rows[0]["tutar"].ToString()) / Convert.ToDecimal(bilgi.Rows[0]["kur"].ToString()), 2, MidpointRounding.AwayFromZero)).ToString();
                }
                else//para birimleri aynı ise
                {
                    milinecek = bilgi.Rows[0]["tutar"].ToString();
                }




                // Undoes the old entry on the account it was booked to, using the converted
                // amount.
                cariler_minus_update.Connection = VeriBaglantisi;
                cariler_minus_update.CommandText = "update cariler set bakiye = bakiye "+bakiyearti+" @tutar where id = @cariid";
                cariler_minus_update.Parameters.AddWithValue("@tutar", Convert.ToDecimal(milinecek));
                cariler_minus_update.Parameters.AddWithValue("@cariid", bilgi.Rows[0]["yerid"].ToString());                
                cariler_minus_update.Transaction = transaction;
                cariler_minus_update.ExecuteNonQuery();
              

                // Digit grouping is removed from the typed amount before conversion to decimal.
                decimal topla = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));



                if (comboBox_tutar_pt.Text != secilencaript)//para birimleri farklı ise
                {
                    // kurDegeriAl is keyed by the entry currency followed by the account currency
                    // and sets kurIsareti and kurDegeri, which the next two lines read; the new
                    // amount uses the current rate, not the one stored on the old row.
                    Zalsatia.kurDegeriAl(comboBox_tutar_pt.Text + secilencaript);

                    if (Zalsatia.kurIsareti == "*") topla = Math.Round((topla * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") topla = Math.Round((topla / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }


                String reftopla="";

                // Sign for applying the new entry: borc adds to the balance, alacak subtracts.
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borc")) reftopla = "+";
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacak")) reftopla = "-";

                cariler_plus_update.Connection = VeriBaglantisi;
                cariler_plus_update.CommandText = "update cariler set bakiye = bakiye "+reftopla+" @tutar where id = @cariid";
                cariler_plus_update.Parameters.AddWithValue("@tutar", topla);
                cariler_plus_update.Parameters.AddWithValue("@cariid", secilencariid);
                cariler_plus_update.Transaction = transaction;
                cariler_plus_update.ExecuteNonQuery();

                    



                        // The edit is stored as a fresh row inserted after the old one was
                        // deleted, not as an update in place.
                        hareket_insert.Connection = VeriBaglantisi;
                        hareket_insert.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kur,kurislem,aciklama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kur,@kurislem,@aciklama,@kadi)";

                        if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borc")) hareket_insert.Parameters.AddWithValue("@islem", 6);
                        if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacak")) hareket_insert.Parameters.AddWithValue("@islem", 7);

                        // Converting through the short date and short time strings keeps only the
                        // date in tarih and only hours and minutes of the current time in saat.
                        hareket_insert.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                        hareket_insert.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        hareket_insert.Parameters.AddWithValue("@yer", "m");
                        hareket_insert.Parameters.AddWithValue("@yerkod", textBox_kodno.Text);
                        hareket_insert.Parameters.AddWithValue("@yeradi", textBox_caradi.Text);
                        hareket_insert.Parameters.AddWithValue("@yerid", secilencariid);

                        // The stored amount is the typed amount in the entry's own currency; only
                        // the balance update uses the converted value.
                        hareket_insert.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                        hareket_insert.Parameters.AddWithValue("@pt", comboBox_tutar_pt.Text);
                        // The rate and its operator are stored only when currencies differ;
                        // otherwise kur is NULL and kurislem empty, and a later edit of this row
                        // takes the same-currency branch, which does not read them.
                        if (comboBox_tutar_pt.Text != secilencaript)//para birimleri farklı ise
                        {
                            Zalsatia.kurDegeriAl(comboBox_tutar_pt.Text + secilencaript);

                            hareket_insert.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            hareket_insert.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else//para birimleri aynı ise
                        {
                            hareket_insert.Parameters.AddWithValue("@kur", DBNull.Value);
                            hareket_insert.Parameters.AddWithValue("@kurislem", "");
                        }
                        hareket_insert.Parameters.AddWithValue("@aciklama", comboBox_aciklama.Text);
                        hareket_insert.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                        hareket_insert.Transaction = transaction;
                        hareket_insert.ExecuteNonQuery();



                        // The log entry is written with the same transaction, so it is kept only
                        // if the whole edit commits.
                        if (Ayar.logkaydet)
                        {
                            Zalsatia.logKaydet(VeriBaglantisi, transaction, "ded", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_kodno.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_tutar_pt.Text + " - " + comboBox_islem.Text);
                        }



                        // Commit happens before the cleanup and before the account is reported for
                        // refresh, so the refresh step only runs for a saved edit.
                        transaction.Commit();
                        bilgi.Dispose();
                        bilgi_cmd.Dispose();
                        cpt.Dispose();
                        cpt_cmd.Dispose();
                        hareket_delete.Dispose();
                        cariler_minus_update.Dispose();
                        transaction.Dispose();
                        VeriBaglantisi.Close();

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                        // Bumps the shared Guncelle.cari counter and passes the edited account id
                        // to guncellecarikartEkle.
                        Guncelle.cari++;
                        Zalsatia.guncellecarikartEkle(secilencariid);
            }
            catch(Exception ex)
            {
                // Disposing the uncommitted transaction and closing the connection roll back every
                // step made so far, so the old row and both balances stay as they were; the form
                // stays open and the error text is shown.
                bilgi.Dispose();
                bilgi_cmd.Dispose();
                cpt.Dispose();
                cpt_cmd.Dispose();
                hareket_delete.Dispose();
                cariler_minus_update.Dispose();
                transaction.Dispose();
                VeriBaglantisi.Close();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
 
            // Reached only after a successful commit, so the form closes only when the edit has
            // been saved.
            kendiniKapat();
        }

        
    }
}
