/*
 * Handles the quote form's refresh on activation, its grid resizing and print-panel navigation,
 * and the saving of a quote. When a quote is saved, button_satisyapson_Click first runs
 * teklifKontrol, which checks the account and total and sets secilencariid and secilencaript. In
 * one transaction it then inserts the siptek header through teklifBaslikParametreleri, reads back
 * the new id, and passes that id to teklifSatirlariniYaz, which writes one siptekdetay row per
 * grid line. After the commit it bumps Guncelle.teklif and opens the print options bound to
 * yazilacakid. buttony_menudencik_Click later resets that id and empties the form.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Top of the next item line on the quote print, in mm. buttony_yazdir_Click sets it while
        /// laying out the lines and reads it again for footer elements that follow the last line.
        /// </summary>
        private double ustKonum = 0;

        /// <summary>
        /// Each time the form is activated, its change counters are compared with the global
        /// Guncelle counters, and a visible list is refreshed only if something changed elsewhere.
        /// </summary>
        private void FormTeklifHaz_Activated(object sender, EventArgs e)
        {
            // The local copies are updated only inside this branch, so if the panel is hidden, the
            // pending change is still caught the next time the form is activated with the panel
            // visible.
            if ((Guncelle.urun != guncelle_urun || Guncelle.uretim != guncelle_uretim) && groupBoxus1.Visible == true)
            {
                // Takes focus off any control before the list behind it is reloaded.
                ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            // Same pattern for accounts, which has its own counter and only needs the account
            // panel to be visible.
            if (Guncelle.cari != guncelle_cari && groupBoxcs1.Visible == true)
            {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            // Line items show warehouse names, so the warehouse list is refreshed even when no
            // panel is visible.
            if (Guncelle.depo != guncelle_depo)
            {
                // Clearing the items can lose the shown warehouse, so its text is kept and put
                // back after the reload.
                String adi = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = adi;
                // If the text comes back empty, the combo falls back to the localized
                // main-warehouse label.
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                // Row 0 is the grid header, so data lines start at 1; a grid with Rows.Count of 1
                // has no lines and the loop does nothing.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Each line's name is looked up again by depoid, so a renamed warehouse shows
                    // its new name on existing lines.
                    c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[i, "depoid"]));
                    // A line whose depoid no longer yields a name is moved to the main warehouse
                    // label with depoid 0, the value that teklifSatirlariniYaz later stores.
                    if (c1FlexGrid1[i, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[i, "depoid"] = 0;
                    }
                }
                // Updated only after every line has been refreshed.
                guncelle_depo = Guncelle.depo;
            }
        }

        /// <summary>
        /// Shrinks the enlarged lines grid back above the totals; the reverse of button_asagi_Click.
        /// </summary>
        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;
            // Ends the grid 15 px above the total label. For example, with a label top of 500 and
            // a grid top of 100, the height is 385 and the down button goes to 100 + 385 − 23 =
            // 462.
            this.c1FlexGrid1.Height = this.label_toplam_tutar.Top - this.c1FlexGrid1.Top - 15;
            this.button_asagi.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
            // Puts the line-count label back on the same row as the total label.
            this.label_kalemsatir.Top = this.label_toplam_tutar.Top;
        }

        /// <summary>
        /// Closes the preview and goes back to the print options.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxy_yazdir.Visible = true;
        }

        /// <summary>
        /// Closes the print options of the saved quote. The quote is finished, so the form is
        /// emptied for the next one.
        /// </summary>
        private void buttony_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxy_yazdir.Visible = false;
            // Resetting the id detaches the print options from the quote that was just saved.
            yazilacakid = 0;
            // Keeps only the header row, which removes every line; the next two calls run on the
            // empty grid.
            c1FlexGrid1.Rows.Count = 1;
            gr1butondurum();
            listehesapla();
            // Reuses the cancel-account handler to clear the chosen account rather than repeating
            // its steps here.
            button_carihesabisec_iptalet_Click(sender, e);
            textBox_caheko.Text = "";
            textBox_cahead.Text = "";
            textBox_yu.Text = "";
            comboBox_ac1.Text = "";
            comboBox_ac2.Text = "";
            checkBox1.Checked = false;
            // Sets the date back to the current moment for the next quote.
            dateTimePicker1.Value = DateTime.Now;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Saves the quote (siptek tur 't', durum 4: not sold yet) with its lines in one
        /// transaction, then opens the print options for it.
        /// </summary>
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            // The connection attaches the company database file from the data folder under the
            // program's start-up path on the named LocalDB instance.
            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            // Validation runs before any transaction is opened. If it fails, only the connection
            // is closed and nothing is written.
            if (!teklifKontrol(baglan1))
            {
                baglan1.Close();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The header, its lines and the log entry all share this transaction, so they are
            // committed together or not at all.
            SqlTransaction tran1 = baglan1.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            int anaislemid = 0;
            try
            {
                komut1.Connection = baglan1;
                komut1.Transaction = tran1;
                komut1.CommandText = "insert into siptek (tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@tur,@durum,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@aciklama2,@gectarih,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                komut1.Parameters.AddWithValue("@tur", "t");                              // (s) siparis (t) teklif
                komut1.Parameters.AddWithValue("@durum", 4);                              // 4: not sold yet
                // Must follow teklifKontrol, because the header uses secilencariid and
                // secilencaript, which that method sets.
                teklifBaslikParametreleri(komut1);
                komut1.ExecuteNonQuery();

                komut2.Connection = baglan1;
                // Run on the same connection and transaction right after the insert, so it returns
                // the identity just generated for the new siptek row.
                komut2.CommandText = "SELECT @@IDENTITY";
                komut2.Transaction = tran1;
                anaislemid = Convert.ToInt32(komut2.ExecuteScalar());

                // Every line row carries this id as anaislemid, which ties it to the header.
                teklifSatirlariniYaz(baglan1, tran1, anaislemid);

                // The log entry is written inside the transaction, so it is dropped if the save
                // rolls back.
                if (Ayar.logkaydet)
                {
                    Zalsatia.logKaydet(baglan1, tran1, "tk", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_caheko.Text + " - " + textBox_cahead.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_sogeto.Text)) + " " + comboBoxtpt.Text);
                }
                tran1.Commit();
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Disposing the uncommitted transaction rolls it back, so neither the header nor
                // any lines are kept. The message includes the exception text.
                komut1.Dispose(); komut2.Dispose(); tran1.Dispose(); baglan1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here leaves Guncelle.teklif unchanged and keeps the print options
                // closed.
                return;
            }
            // Other forms that compare a stored copy with this shared counter, as
            // FormTeklifHaz_Activated does, see that a quote was added.
            Guncelle.teklif++;
            // Clears the rate table read during the header write, so the next quote starts with an
            // empty one.
            kurdt.Rows.Clear();

            // The print options start from the saved quote: its id, its dates and its notes.
            yazilacakid = anaislemid;
            // The dates and notes of the saved quote are shown as disabled controls, so they
            // cannot be edited in the print options.
            labely_duz_tar.Enabled = false;
            labely_gecer_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            dateTimePickery_gecer_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;
            dateTimePickery_duz_tar.Value = dateTimePicker1.Value;
            // Matches the header: the validity date is used only when checkBox1 is checked, and
            // otherwise today's date is shown.
            if (checkBox1.Checked) dateTimePickery_gecer_tar.Value = dateTimePicker2.Value; else dateTimePickery_gecer_tar.Value = DateTime.Now.Date;
            Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxy_yazdir_ayar);
            Zalsatia.collectionYukleSartli(comboBoxy_acik1, "aciklama", "adi", "tur = 'b1'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik2, "aciklama", "adi", "tur = 'b2'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik3, "aciklama", "adi", "tur = 'b3'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik4, "aciklama", "adi", "tur = 'b4'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik5, "aciklama", "adi", "tur = 'b5'");
            // Only the first two note combos have values in the quote; the other three keep
            // whatever their loaded lists leave.
            comboBoxy_acik1.Text = comboBox_ac1.Text;
            comboBoxy_acik2.Text = comboBox_ac2.Text;
            // The panel is removed from the skin framework and applied again before it is made
            // visible.
            MdiForm.skinFramework.RemoveWindow(groupBoxy_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxy_yazdir.Handle.ToInt32());
            groupBox3.Visible = false;
            groupBoxy_yazdir.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        #region TEKLIF KAYDET YARDIMCILARI

        /// <summary>
        /// Checks the closing panel before a save: the account code must be given and belong to
        /// an active account, and the final total may not be negative. Sets secilencariid and
        /// secilencaript from the account.
        /// </summary>
        private bool teklifKontrol(SqlConnection baglan1)
        {
            // An empty account code is rejected before any query is run.
            if (textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            DataTable dt_cari = new DataTable();
            // Only accounts whose aktif is 1 match, so a code that belongs to an inactive account
            // gets the same message as an unknown code.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglan1);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);
            da_cari.Dispose();
            if (dt_cari.Rows.Count == 0)
            {
                dt_cari.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_caheko.Focus();
                return false;
            }
            // A negative final total is rejected; a total of zero passes.
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)) < 0)
            {
                dt_cari.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // If several active accounts share the code, the first returned row is used.
            secilencariid = Convert.ToInt32(dt_cari.Rows[0]["id"].ToString());
            secilencaript = dt_cari.Rows[0]["pt"].ToString();
            dt_cari.Dispose();
            return true;
        }

        /// <summary>
        /// Header values shared by every siptek write of this form (all but tur and durum).
        /// </summary>
        private void teklifBaslikParametreleri(SqlCommand komut1)
        {
            // Converting through the short date string drops the time part, so only the day is
            // stored.
            komut1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
            // A time-only string converts to today's date at that time, so the value keeps hours
            // and minutes and drops seconds.
            komut1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
            komut1.Parameters.AddWithValue("@yer", "m");
            komut1.Parameters.AddWithValue("@yerkod", textBox_caheko.Text);
            komut1.Parameters.AddWithValue("@yeradi", textBox_cahead.Text);
            komut1.Parameters.AddWithValue("@yerid", secilencariid);
            komut1.Parameters.AddWithValue("@aciklama", comboBox_ac1.Text);
            komut1.Parameters.AddWithValue("@aciklama2", comboBox_ac2.Text);
            // Without checkBox1 there is no validity date, and the column is stored as null.
            if (checkBox1.Checked) komut1.Parameters.AddWithValue("@gectarih", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
            else komut1.Parameters.AddWithValue("@gectarih", DBNull.Value);
            // A rate is stored only when the quote currency differs from the account's.
            if (comboBoxtpt.Text != secilencaript)
            {
                // The lookup key is the quote currency text followed by the account currency text.
                // The call fills kurDegeri2 and kurIsareti2, which are read on the next lines.
                Zalsatia.kurDegeriAl2(comboBoxtpt.Text + secilencaript, kurdt);
                komut1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                komut1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
            }
            else
            {
                komut1.Parameters.AddWithValue("@kur", DBNull.Value);
                komut1.Parameters.AddWithValue("@kurislem", "");
            }
            // The total is stored after the same grouping removal that teklifKontrol applied in
            // its sign check.
            komut1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_sogeto.Text)));
            komut1.Parameters.AddWithValue("@pt", comboBoxtpt.Text);
            // A discount of zero is stored as null rather than 0.
            if (faturaaltiskontoTutar != 0) komut1.Parameters.AddWithValue("@faiskonto", faturaaltiskontoTutar);
            else komut1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
            // A rounding of zero is likewise stored as null; any other value is stored as entered.
            if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)) != 0) komut1.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text)));
            else komut1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
            // Loads kur1 to kur3 from kurdt; it has to run before they are read below.
            Zalsatia.kurlariDegiskenlereYukle2(kurdt);
            komut1.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
            komut1.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
            komut1.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
            komut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
        }

        /// <summary>
        /// Writes every grid line as a siptekdetay row (islem 3, sale side) of quote anaislemid.
        /// </summary>
        private void teklifSatirlariniYaz(SqlConnection baglan1, SqlTransaction tran1, int anaislemid)
        {
            // One command is built and then reused for every line. The parameters are declared
            // once with fixed types, and only their values change in each pass.
            SqlCommand komut3 = new SqlCommand();
            komut3.Connection = baglan1;
            komut3.Transaction = tran1;
            komut3.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,sf,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@sf,@anaislemid)";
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
            komut3.Parameters.Add("@sf", SqlDbType.VarChar);
            komut3.Parameters.Add("@anaislemid", SqlDbType.Int);
            // Starts at 1 to skip the header row. With no lines, only the header row is saved.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                komut3.Parameters["@islem"].Value = 3;
                // Every line gets the quote's date without its time part, not a date of its own.
                komut3.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                // Product, warehouse, quantity and VAT are required. An empty cell makes the
                // conversion throw, and the caller then rolls back the whole quote.
                komut3.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGrid1[r, "urunid"].ToString());
                komut3.Parameters["@depoid"].Value = Convert.ToInt32(c1FlexGrid1[r, "depoid"].ToString());
                komut3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                // Discount, ÖTV and ÖİV are optional: an empty cell is stored as null.
                if (Convert.ToString(c1FlexGrid1[r, "iskonto"]) != "") komut3.Parameters["@iskonto"].Value = c1FlexGrid1[r, "iskonto"].ToString();
                else komut3.Parameters["@iskonto"].Value = DBNull.Value;
                if (Convert.ToString(c1FlexGrid1[r, "otv"]) != "") komut3.Parameters["@otv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "otv"].ToString());
                else komut3.Parameters["@otv"].Value = DBNull.Value;
                if (Convert.ToString(c1FlexGrid1[r, "oiv"]) != "") komut3.Parameters["@oiv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "oiv"].ToString());
                else komut3.Parameters["@oiv"].Value = DBNull.Value;
                komut3.Parameters["@kdv"].Value = Convert.ToDecimal(c1FlexGrid1[r, "kdv"].ToString());
                // The localized "no withholding" text is stored as "n".
                if (Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == Zalsatia.dil.Get("Standart", "tevkifatyok") || Convert.ToString(c1FlexGrid1[r, "tevkifat"]) == "") komut3.Parameters["@tevkifat"].Value = "n";
                else komut3.Parameters["@tevkifat"].Value = c1FlexGrid1[r, "tevkifat"].ToString();
                // Convert.ToString turns an empty cell into an empty string, so the note is never
                // null.
                komut3.Parameters["@aciklama"].Value = Convert.ToString(c1FlexGrid1[r, "aciklama"]);
                komut3.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(c1FlexGrid1[r, "birimfiyat"].ToString());
                // The net unit price is the line's total divided by its quantity, rounded to the
                // money decimals with midpoints away from zero. For example, a total of 20.25 and
                // a quantity of 2 give 10.125, which is stored as 10.13 with two decimals. A
                // quantity of 0 throws and the save is rolled back.
                komut3.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                komut3.Parameters["@toplamtutar"].Value = Convert.ToDecimal(c1FlexGrid1[r, "geneltoplam"].ToString());
                komut3.Parameters["@pt"].Value = c1FlexGrid1[r, "pt"].ToString();
                komut3.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(c1FlexGrid1[r, "hambirimfiyat"].ToString());
                komut3.Parameters["@hesapyontem"].Value = Convert.ToInt32(c1FlexGrid1[r, "hesapyontem"].ToString());
                // The three currency fields go together: they are filled only when kurpt has a
                // value, and otherwise all three are null.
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
                // Like the note, sf is stored as an empty string when the cell is empty.
                komut3.Parameters["@sf"].Value = Convert.ToString(c1FlexGrid1[r, "sf"]);
                komut3.Parameters["@anaislemid"].Value = anaislemid;
                // Rows are inserted in grid order within the caller's transaction, so a failure on
                // any row discards the rows before it as well.
                komut3.ExecuteNonQuery();
            }
            komut3.Dispose();
        }

        #endregion
    }
}
