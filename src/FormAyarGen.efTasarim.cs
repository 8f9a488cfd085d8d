/*
 * Lets the user reset a long set of colour pickers to fixed default colours, and passes key
 * presses from several pickers, combo boxes and text boxes to one shared helper. It also stores or
 * removes three XSLT design texts in the etasarim table. The three load handlers and the three
 * delete handlers follow one pattern and differ only in the tur code ("f", "h" or "i") and in the
 * text box and delete button they update. Each handler opens its own connection and transaction
 * and runs a delete, plus an insert for loads, inside it. It commits before it touches the screen,
 * so the text box and button change only after a successful commit. The class also overrides
 * Dispose to release its designer components.
 */
using System;
using System.Windows.Forms;

#region FormAyarGen
namespace WeldaFen 
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// Sets every colour picker named below to a fixed value once the user confirms. It only
        /// sets picker colours and writes nothing to a database or file itself.
        /// </summary>
        private void button_varsayilanrenkler_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so No is preselected and pressing Enter at the prompt leaves
            // the colours unchanged.
            DialogResult diyalogsonuc = MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // A YesNo box returns only Yes or No, so any answer other than No goes on to reset the
            // colours.
            if (diyalogsonuc == DialogResult.No) return;

            // CARİ ANA EKRAN - ÇİFT TIKLANAN CARİ RENKLERİ
            c1ColorPicker_renkcarialici.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-3342388"));
            // Every picker ending in 2 in this method gets "-16777216", except renkcariisaret12
            // and renkcariisaret22, which get "-1".
            c1ColorPicker_renkcarialici2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // CARİ ANA EKRAN - ÇİFT TIKLANAN CARİ RENKLERİ
            c1ColorPicker_renkcarisatici.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-52"));
            c1ColorPicker_renkcarisatici2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // PLASİYER - İŞARETLİ CARİLER
            c1ColorPicker_renkcariisaret1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkcariisaret12.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-1"));
            // This pair follows the same layout as the one above: a literal for the first picker
            // and "-1" for its suffix-2 partner.
            c1ColorPicker_renkcariisaret2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16776985"));
            c1ColorPicker_renkcariisaret22.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-1"));

            // ÜRÜN ANA EKRAN - ÇİFT TIKLANAN PASİF ÜRÜN RENKLERİ
            c1ColorPicker_renkpasifurun.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-274995"));
            c1ColorPicker_renkpasifurun2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ÜRÜN ANA EKRAN - ÇİFT TIKLANAN REÇETELİ ÜRÜN RENKLERİ
            c1ColorPicker_renkuretim.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-263219"));
            c1ColorPicker_renkuretim2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ALVER GÜN - BUGÜN YAPILACAKLAR
            c1ColorPicker_renkalverbugun.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-1644801"));
            c1ColorPicker_renkalverbugun2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ALVER GÜN - GEÇMİŞ
            c1ColorPicker_renkalvergecmis.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-6426"));
            c1ColorPicker_renkalvergecmis2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ALIŞ-SATIŞ FATURALARI
            c1ColorPicker_renkalisyapildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-106"));
            c1ColorPicker_renkalisyapildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renksatisyapildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-4259906"));
            c1ColorPicker_renksatisyapildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ÖDEME-TAHSİLAT
            c1ColorPicker_renkodemeyapildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-46"));
            c1ColorPicker_renkodemeyapildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkodemealindi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-1638426"));
            c1ColorPicker_renkodemealindi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // DEKONTLAR
            c1ColorPicker_renkborcdekont.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2171137"));
            c1ColorPicker_renkborcdekont2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkalacakdekont.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-6972"));
            c1ColorPicker_renkalacakdekont2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // FATURA İŞLEMLERİ
            c1ColorPicker_renkislemdetayurunbas.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-986896"));
            c1ColorPicker_renkislemdetayurunbas2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            // "-5141" is reused for renkcsverilentahsilatvar in the ÇEK SENET group.
            c1ColorPicker_renkislemdetayurun.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-5141"));
            c1ColorPicker_renkislemdetayurun2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // PARA
            c1ColorPicker_renkparagirdi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2949166"));
            c1ColorPicker_renkparagirdi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            // "-11566" is also the default for renkpersonelodemeyapildi and renkuruncikti.
            c1ColorPicker_renkparacikti.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-11566"));
            c1ColorPicker_renkparacikti2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // PERSONEL
            c1ColorPicker_renkpersonelalacaklandirma.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2960641"));
            c1ColorPicker_renkpersonelalacaklandirma2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkpersonelodemeyapildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-11566"));
            c1ColorPicker_renkpersonelodemeyapildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkpersonelodemealindi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2949166"));
            c1ColorPicker_renkpersonelodemealindi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ÇEK SENET
            c1ColorPicker_renkcsalinantahsilatyok.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-4915276"));
            c1ColorPicker_renkcsalinantahsilatyok2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkcsalinantahsilatvar.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-1310741"));
            c1ColorPicker_renkcsalinantahsilatvar2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            // renkcsalinanciroedildi and renkcsverilenciroedildi both get "-76".
            c1ColorPicker_renkcsalinanciroedildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-76"));
            c1ColorPicker_renkcsalinanciroedildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkcsverilentahsilatyok.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-19276"));
            c1ColorPicker_renkcsverilentahsilatyok2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkcsverilentahsilatvar.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-5141"));
            c1ColorPicker_renkcsverilentahsilatvar2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkcsverilenciroedildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-76"));
            c1ColorPicker_renkcsverilenciroedildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // ÜRÜN GİRDİ-ÇIKTI
            c1ColorPicker_renkurungirdi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2949166"));
            c1ColorPicker_renkurungirdi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkuruncikti.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-11566"));
            c1ColorPicker_renkuruncikti2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // SİPARİŞ
            c1ColorPicker_renksiparisalinmadi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-46"));
            c1ColorPicker_renksiparisalinmadi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renksiparisalindi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-106"));
            c1ColorPicker_renksiparisalindi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // TEKLİF
            c1ColorPicker_renkteklifsatilmadi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-2949166"));
            c1ColorPicker_renkteklifsatilmadi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
            c1ColorPicker_renkteklifsatildi.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-6881386"));
            c1ColorPicker_renkteklifsatildi2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));

            // İŞLENEN BELGE
            c1ColorPicker_renkislenengelenbelge.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-4915276"));
            c1ColorPicker_renkislenengelenbelge2.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32("-16777216"));
        }

        /// <summary>
        /// Passes the key event, its sender and this form to Zalsatia.sonrakiKontrolKeyDown. Any
        /// key handling for this picker lives in that one shared method, not here.
        /// </summary>
        private void c1ColorPicker_renksiparisalinmadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Same forwarding as the handler above. Only the control that raises the event differs,
        /// and it reaches the helper as sender.
        /// </summary>
        private void c1ColorPicker_renksiparisalinmadi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Forwards to the shared helper with this form as the third argument, so the helper gets
        /// the form that owns the control.
        /// </summary>
        private void c1ColorPicker_renksiparisalindi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renksiparisalindi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The teklif picker handlers use the same one-line forwarding. To change one control's
        /// behaviour you must replace its handler, because editing the helper changes every control
        /// that uses it.
        /// </summary>
        private void c1ColorPicker_renkteklifsatilmadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkteklifsatilmadi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkteklifsatildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkteklifsatildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Forwards key presses from the first islenengelenbelge picker. Its suffix-2 partner below
        /// does the same.
        /// </summary>
        private void c1ColorPicker_renkislenengelenbelge_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkislenengelenbelge2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The combo boxes also forward to the same helper, so pickers, combo boxes and text boxes
        /// share one key-handling path.
        /// </summary>
        private void comboBox_cariurungoster_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Same forwarding for comboBox_efonay.
        /// </summary>
        private void comboBox_efonay_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_logkaydet_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Same forwarding for comboBox_efalicikod. comboBox_efsaticikod below does the same.
        /// </summary>
        private void comboBox_efalicikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_efsaticikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The three design text boxes forward keys the same way. Their text is set only by the
        /// load and delete handlers further down.
        /// </summary>
        private void textBox_efefaturatasarim_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_efeihracattasarim_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_efeirsaliyetasarim_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Replaces the stored design of tur "f" with the text of a chosen file, then shows the
        /// localized ef_tasarimyuklu text and enables the matching delete button.
        /// </summary>
        private void button_efefaturatasarim_yukle_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The filter has one display name and one pattern, *.XSLT, so files with other
            // extensions are not listed by default.
            openFileDialog1.Filter = "Xslt Files(*.XSLT)|*.XSLT";
            DialogResult dialogResult = openFileDialog1.ShowDialog();
            // Cancelling the dialog returns before the cursor changes or any connection opens.
            if (dialogResult != DialogResult.OK) return;

            // The wait cursor is set only after the file dialog closes, so it does not show while
            // the user is choosing a file.
            Cursor.Current = Cursors.WaitCursor;
            // Each handler opens its own connection to the LocalDB instance named in
            // Zalsatia.instanceName, attaching data\tt_base0.mdf under the program folder. All
            // handlers here build the same string, so they all work on the same database file.
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // The delete and insert both run in this transaction, so the table never keeps the old
            // row removed without the new one added.
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlCommand cmd_XsltTasarimKaydet = new System.Data.SqlClient.SqlCommand();
            try
            {
                // The file is read inside the try block, before any command runs. An unreadable
                // file goes to the catch while the table is still unchanged.
                String tasarim = System.IO.File.ReadAllText(openFileDialog1.FileName);

                cmd_XsltTasarimSil.Connection = baglanti;
                // Removes every row with this tur code before the insert, so after a commit the
                // new text is the only row this handler leaves for that code.
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // The same "f" code must be used in the delete here, in the insert below and in
                // button_efefaturatasarim_sil_Click, or those handlers would work on different
                // rows.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "f");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                cmd_XsltTasarimKaydet.Connection = baglanti;
                cmd_XsltTasarimKaydet.CommandText = "insert into etasarim (tur,tasarim) values(@tur,@tasarim)";
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tur", "f");
                // AddWithValue with a string stores the whole file text as a Unicode string
                // parameter; the text is not parsed or checked as XSLT here.
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tasarim", tasarim);
                cmd_XsltTasarimKaydet.Transaction = islem;
                cmd_XsltTasarimKaydet.ExecuteNonQuery();

                // The commit comes only after both commands succeed. In the catch path the
                // transaction is disposed without a commit, and SqlTransaction rolls back on
                // Dispose, so the earlier design stays.
                islem.Commit();
                // The commands and the transaction are disposed before the connection is closed.
                // The catch block repeats the same order.
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // Restores the normal cursor before the modal message so the user is not left with
                // a wait cursor while reading it.
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
                // The message joins two localized Standart texts and the exception message, with
                // blank lines between them. The early return then skips the screen updates below.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The text box shows a localized marker, not the file name or its content, so it only
            // tells the user whether a design is stored.
            textBox_efefaturatasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
            button_efefaturatasarim_sil.Enabled = true;

            // Restores the cursor on the success path. The catch block above does the same before
            // it returns.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the stored design of tur "f" after confirmation, then clears the text box and
        /// disables this delete button.
        /// </summary>
        private void button_efefaturatasarim_sil_Click(object sender, EventArgs e)
        {
            // The mesaj17 prompt defaults to No, like the colour reset, so Enter does not delete.
            DialogResult diyalogsonuc = MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj17"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (diyalogsonuc == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // The single delete still runs in a transaction, so an error before the commit leaves
            // the row in place through the same dispose-and-rollback path.
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            try
            {
                cmd_XsltTasarimSil.Connection = baglanti;
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // This uses the same "f" code that button_efefaturatasarim_yukle_Click writes.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "f");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                // Commits before the screen is updated, so the cleared text box means the delete
                // has been saved.
                islem.Commit();
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Empty text and a disabled delete button mark that no design is stored. The load
            // handler sets them the other way after a successful save.
            textBox_efefaturatasarim.Text = "";
            button_efefaturatasarim_sil.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does the same load as button_efefaturatasarim_yukle_Click but with tur "h", and updates
        /// textBox_efeihracattasarim and button_efeihracattasarim_sil.
        /// </summary>
        private void button_efeihracattasarim_yukle_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Xslt Files(*.XSLT)|*.XSLT";
            DialogResult dialogResult = openFileDialog1.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlCommand cmd_XsltTasarimKaydet = new System.Data.SqlClient.SqlCommand();
            try
            {
                // Reading the file first means a read error leaves the "h" row untouched.
                String tasarim = System.IO.File.ReadAllText(openFileDialog1.FileName);

                cmd_XsltTasarimSil.Connection = baglanti;
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // "h" must match the insert below and button_efeihracattasarim_sil_Click.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "h");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                cmd_XsltTasarimKaydet.Connection = baglanti;
                cmd_XsltTasarimKaydet.CommandText = "insert into etasarim (tur,tasarim) values(@tur,@tasarim)";
                // The insert uses the same "h" code as the delete above, so it replaces exactly
                // the rows that were just removed.
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tur", "h");
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tasarim", tasarim);
                cmd_XsltTasarimKaydet.Transaction = islem;
                cmd_XsltTasarimKaydet.ExecuteNonQuery();

                // The commit covers both commands, and a failure before it rolls back when the
                // transaction is disposed in the catch.
                islem.Commit();
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only reached after a commit, because the catch returns early.
            textBox_efeihracattasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
            button_efeihracattasarim_sil.Enabled = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does the same load with tur "i", and updates textBox_efeirsaliyetasarim and
        /// button_efeirsaliyetasarim_sil.
        /// </summary>
        private void button_efeirsaliyetasarim_yukle_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Xslt Files(*.XSLT)|*.XSLT";
            DialogResult dialogResult = openFileDialog1.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlCommand cmd_XsltTasarimKaydet = new System.Data.SqlClient.SqlCommand();
            try
            {
                // A read failure here goes to the catch before any "i" row is deleted.
                String tasarim = System.IO.File.ReadAllText(openFileDialog1.FileName);

                cmd_XsltTasarimSil.Connection = baglanti;
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // "i" must match the insert below and button_efeirsaliyetasarim_sil_Click.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "i");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                cmd_XsltTasarimKaydet.Connection = baglanti;
                cmd_XsltTasarimKaydet.CommandText = "insert into etasarim (tur,tasarim) values(@tur,@tasarim)";
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tur", "i");
                cmd_XsltTasarimKaydet.Parameters.AddWithValue("@tasarim", tasarim);
                cmd_XsltTasarimKaydet.Transaction = islem;
                cmd_XsltTasarimKaydet.ExecuteNonQuery();

                // The commit comes after both commands. Without it, disposing the transaction
                // would undo the delete and insert.
                islem.Commit();
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                cmd_XsltTasarimKaydet.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Marks the text box as loaded and enables deletion only after the commit above.
            textBox_efeirsaliyetasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
            button_efeirsaliyetasarim_sil.Enabled = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the stored "h" design after confirmation, using the same steps as
        /// button_efefaturatasarim_sil_Click.
        /// </summary>
        private void button_efeihracattasarim_sil_Click(object sender, EventArgs e)
        {
            DialogResult diyalogsonuc = MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj17"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (diyalogsonuc == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            try
            {
                cmd_XsltTasarimSil.Connection = baglanti;
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // The same "h" code that button_efeihracattasarim_yukle_Click writes.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "h");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                // Commits before the text box is cleared, so the screen reflects the saved state.
                islem.Commit();
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Clears the marker and disables deletion, the reverse of what the "h" load handler
            // sets.
            textBox_efeihracattasarim.Text = "";
            button_efeihracattasarim_sil.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the stored "i" design after confirmation, using the same steps as the other two
        /// delete handlers.
        /// </summary>
        private void button_efeirsaliyetasarim_sil_Click(object sender, EventArgs e)
        {
            DialogResult diyalogsonuc = MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj17"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (diyalogsonuc == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlTransaction islem = baglanti.BeginTransaction();

            System.Data.SqlClient.SqlCommand cmd_XsltTasarimSil = new System.Data.SqlClient.SqlCommand();
            try
            {
                cmd_XsltTasarimSil.Connection = baglanti;
                cmd_XsltTasarimSil.CommandText = "delete from etasarim where tur=@tur";
                // The same "i" code that button_efeirsaliyetasarim_yukle_Click writes.
                cmd_XsltTasarimSil.Parameters.AddWithValue("@tur", "i");
                cmd_XsltTasarimSil.Transaction = islem;
                cmd_XsltTasarimSil.ExecuteNonQuery();

                // A failure before this commit is rolled back when the catch disposes the
                // transaction.
                islem.Commit();
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                cmd_XsltTasarimSil.Dispose();
                islem.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Clears the marker and disables deletion, the reverse of what the "i" load handler
            // sets.
            textBox_efeirsaliyetasarim.Text = "";
            button_efeirsaliyetasarim_sil.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Releases the designer components container only when called with disposing true, then
        /// always passes the call on to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path disposing is false, so managed components are left alone. A
            // null check covers a form that has no components container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases so the form's own window and resources are
            // released.
            base.Dispose(disposing);
        }
    }
}
#endregion
