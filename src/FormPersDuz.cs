/*
 * Lists rows of the personel table from a LocalDB database file in a grid and lets the user edit,
 * delete or flip the active flag of the chosen row. The list can be filtered by code text, name
 * text and an all/active/passive choice. sorgu is the only loader: filter changes, save, delete
 * and toggle all end in it, and it clears the selection and disables the row buttons until
 * SelChange enables them again. Editing swaps the list panel groupBoxs1 for the edit panel
 * groupBox1, and the id loaded there is kept in secilenid for the save. After every write the
 * shared counter Guncelle.personel is bumped and the form's copy updated, so Activated reloads
 * only when the counter moved while the form was not active.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    /// <summary>
    /// Edits personnel (menu 1402): lists personel, and edits, deletes or activates/deactivates
    /// the chosen row. New personnel are made in FormPersTan.
    /// </summary>
    public partial class FormPersDuz : Form
    {
        /// <summary>
        /// Copy of the shared counter taken at construction; Activated compares it with
        /// Guncelle.personel to decide whether the list is stale.
        /// </summary>
        int guncelle_personel = Guncelle.personel;
        /// <summary>
        /// Gate checked at the top of sorgu. Load clears it while it fills comboBoxs3, so setting
        /// the combo's text does not run a query through SelectedIndexChanged before the other
        /// combos are ready.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Id of the row opened for editing. button_duzenle_Click sets it and button_kaydet_Click
        /// reads it, so a save always targets the row that was loaded, not the current grid row.
        /// </summary>
        int secilenid = 0;

        public FormPersDuz()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Re-applied on every show, not only the first, so the window and BackColor follow
                // the skin framework held by MdiForm.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Derives panel, grid and button positions from the form size and centres the edit panel.
        /// For an 800x600 form the grid is 600x422, the buttons sit at left 633, and a 400-wide
        /// edit panel gets left 800/2-200-8 = 192. Any error while laying out is swallowed, so a
        /// resize never raises.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrids1.Width = this.Width - 200;
                c1FlexGrids1.Height = this.Height - 178;
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_aktifpasif.Left = this.Width - 167;

                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        private void FormPersDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormPersDuz = false;
        }

        private void FormPersDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "personelduz");

            // Both panels start hidden; the first tick of timer1 shows the list panel and focuses
            // the code filter after Load has finished.
            groupBox1.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormPersDuz_Obje");

            sorguyap = false;
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_tumu"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_pasif"));
            // The default filter is the active entry, so the first list shows only active
            // personnel.
            comboBoxs3.Text = Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif");
            sorguyap = true;

            // The edit panel's combos are filled once here; button_duzenle_Click only sets their
            // Text afterwards.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            Zalsatia.collectionYukle(comboBox_gorevi, "personel", "gorevi");
            Zalsatia.collectionYukle(comboBox_bilgi1, "personel", "bilgi1");
            Zalsatia.collectionYukle(comboBox_bilgi2, "personel", "bilgi2");

            // Runs after sorguyap is true again, so this is the one query made during Load.
            sorgu();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: it disables itself, so the panel is shown and focused only once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
            textBoxs1.Focus();
        }

        private void FormPersDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void FormPersDuz_Activated(object sender, EventArgs e)
        {
            // Reloads only when a save, delete or toggle bumped the counter since this form last
            // synced its copy.
            if (guncelle_personel != Guncelle.personel)
            {
                sorgu();
                guncelle_personel = Guncelle.personel;
            }
        }

        void sorgu()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            // Each call opens its own connection to the company database file attached from the
            // data folder under the program's startup path.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            string eklekomut = "";
            // The combo text is compared with the localized entries. The "all" entry matches
            // neither, so no aktif condition is added; "active" adds aktif = 1.
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif")) eklekomut += " and aktif = 1";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_pasif")) eklekomut += " and aktif = 0";

            DataTable tablo = new DataTable();
            // The CASE turns aktif 1 or 0 into the same localized words the combo shows, and
            // SelChange and the toggle compare cell text against those words. id comes last and is
            // hidden in gr1haz.
            SqlDataAdapter adtr = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2, (CASE aktif WHEN 1 THEN @aktifyazi WHEN 0 THEN @pasifyazi END) AS aktif, id from personel where kodno like @kodno and adi like @adi" + eklekomut + " order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@aktifyazi", Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif"));
            adtr.SelectCommand.Parameters.AddWithValue("@pasifyazi", Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_pasif"));
            // The filter texts are wrapped in % so they match anywhere in kodno or adi. They are
            // passed as parameters, so typed % or _ still act as LIKE wildcards.
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            adtr.Fill(tablo);
            // Both computed columns go in after maas. Inserting at 5 pushes bakiye to 6, and
            // inserting at 6 pushes it to 7, so the order becomes maas, bakiyeborc, bakiyealacak,
            // bakiye(hidden), pt.
            tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            // Splits the signed bakiye into two non-negative columns: 150 gives 150 and 0, -40
            // gives 0 and 40, and 0 gives 0 and 0.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                decimal bakiye = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                tablo.Rows[i]["bakiyeborc"] = bakiye > 0 ? bakiye : 0;
                tablo.Rows[i]["bakiyealacak"] = bakiye < 0 ? Math.Abs(bakiye) : 0;
            }
            c1FlexGrids1.DataSource = tablo;
            gr1haz();
            adtr.Dispose();
            baglanti.Close();

            // After a reload the old row index may point to another person, so the selection is
            // cleared, the row buttons are disabled and the toggle caption is reset.
            c1FlexGrids1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormPersDuz_Obje", "button_aktifpasif");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Captions and formats are set by column name, so they still land correctly after the
        /// SetOrdinal moves. Stored widths are applied last under the key c_c_personel, which
        /// AfterResizeColumn writes.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            c1FlexGrids1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            c1FlexGrids1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            c1FlexGrids1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            c1FlexGrids1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGrids1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            c1FlexGrids1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            c1FlexGrids1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            c1FlexGrids1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_aktif");
            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrids1.Cols["bakiye"].Visible = false;
            c1FlexGrids1.Cols["id"].Visible = false;
            c1FlexGrids1.Cols["maas"].Format = "N2";
            c1FlexGrids1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrids1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_personel");
        }

        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves widths under the same key gr1haz reads, so the user's column sizes survive the
            // next reload.
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_personel");
        }

        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the fixed header, so only a row above 0 is a person; the -1 set by sorgu
            // also disables the buttons.
            bool secili = c1FlexGrids1.Row > 0;
            button_duzenle.Enabled = secili;
            button_sil.Enabled = secili;
            button_aktifpasif.Enabled = secili;
            if (!secili) return;
            // The caption offers the opposite of the row's current state: an active row shows the
            // text for making it passive.
            if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif"))
                button_aktifpasif.Text = Zalsatia.dil.Get("FormPersDuz", "pasifyap");
            else
                button_aktifpasif.Text = Zalsatia.dil.Get("FormPersDuz", "aktifyap");
        }

        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the header row does nothing.
            if (c1FlexGrids1.Row > 0) button_duzenle_Click(sender, e);
        }

        private void textBoxs_TextChanged(object sender, EventArgs e)
        {
            // Live search runs only when Ayar.ara_yontem is "h"; otherwise the query waits for
            // Enter in textBoxs_KeyDown.
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) sorgu();
        }

        private void comboBoxs3_SelectedIndexChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Reloads the row by id from the database instead of reading grid cells, so the fields
        /// show stored values. If the row no longer exists, the list is refreshed and the edit
        /// panel stays closed.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (c1FlexGrids1.Row < 1) return;
            secilenid = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,pt,adres,tel1,tel2,bilgi1,bilgi2 from personel where id = @id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", secilenid);
            da.Fill(dt);
            da.Dispose();
            baglanti.Close();
            if (dt.Rows.Count == 0) { dt.Dispose(); sorgu(); return; }

            textBox_perskodu.Text = dt.Rows[0]["kodno"].ToString();
            textBox_adsoyad.Text = dt.Rows[0]["adi"].ToString();
            // A NULL ibtarih leaves the picker at whatever value it already held, and that value
            // is what a save writes.
            if (dt.Rows[0]["ibtarih"] != DBNull.Value) dateTimePicker_igtarihi.Value = Convert.ToDateTime(dt.Rows[0]["ibtarih"]);
            comboBox_gorevi.Text = dt.Rows[0]["gorevi"].ToString();
            // A NULL maas shows as an empty box, and button_kaydet_Click writes an empty box back
            // as NULL.
            textBox_maas.Text = dt.Rows[0]["maas"] == DBNull.Value ? "" : Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt.Rows[0]["maas"]));
            Zalsatia.comboboxSeciliEleman(comboBox_pt, dt.Rows[0]["pt"].ToString());
            textBox_adres.Text = dt.Rows[0]["adres"].ToString();
            textBox_tel1.Text = dt.Rows[0]["tel1"].ToString();
            textBox_tel2.Text = dt.Rows[0]["tel2"].ToString();
            comboBox_bilgi1.Text = dt.Rows[0]["bilgi1"].ToString();
            comboBox_bilgi2.Text = dt.Rows[0]["bilgi2"].ToString();
            dt.Dispose();

            // Swaps panels; button_vazgec_Click and a successful save swap them back.
            groupBoxs1.Visible = false;
            groupBox1.Visible = true;
            textBox_perskodu.Focus();
        }

        private void button_vazgec_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing; secilenid keeps its value until the next edit is opened.
            groupBox1.Visible = false;
            groupBoxs1.Visible = true;
            c1FlexGrids1.Focus();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Checks run in order: code, name, then the salary only when it is non-empty. A result
            // of 2 from the numeric helpers is treated as a rejection.
            if (textBox_perskodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_perskodu.Focus();
                return;
            }
            if (textBox_adsoyad.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_adsoyad.Focus();
                return;
            }
            if (textBox_maas.Text != "" && (Zalsatia.numaraKontrol(textBox_maas.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_maas.Text) == 2))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_maas.Focus();
                return;
            }
            if (textBox_maas.Text != "" && Zalsatia.numaraKontrolUzunluk(textBox_maas.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_maas.Focus();
                return;
            }

            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Looks for the same code on any other row. Editing id 7 and keeping its own code
            // finds nothing; changing it to a code held by id 9 finds that row and stops the save.
            SqlDataAdapter da = new SqlDataAdapter("select id from personel where kodno = @kodno and id <> @id", baglan);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_perskodu.Text);
            da.SelectCommand.Parameters.AddWithValue("@id", secilenid);
            da.Fill(dt);
            bool varmi = dt.Rows.Count > 0;
            dt.Dispose();
            da.Dispose();
            if (varmi)
            {
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_perskodu.Focus();
                return;
            }

            // The update and the log entry share one transaction, so the log row exists only if
            // the update commits. In the catch the transaction is disposed without Commit, which
            // rolls it back.
            SqlTransaction transaction = baglan.BeginTransaction();
            SqlCommand kmt = new SqlCommand();
            try
            {
                kmt.Connection = baglan;
                kmt.CommandText = "update personel set kodno=@kodno, adi=@adi, ibtarih=@ibtarih, gorevi=@gorevi, maas=@maas, adres=@adres, tel1=@tel1, tel2=@tel2, bilgi1=@bilgi1, bilgi2=@bilgi2 where id=@id";
                kmt.Parameters.AddWithValue("@kodno", textBox_perskodu.Text);
                kmt.Parameters.AddWithValue("@adi", textBox_adsoyad.Text);
                // Converting through the short date string drops the picker's time of day, so only
                // the date is stored.
                kmt.Parameters.AddWithValue("@ibtarih", Convert.ToDateTime(dateTimePicker_igtarihi.Value.ToShortDateString()));
                kmt.Parameters.AddWithValue("@gorevi", comboBox_gorevi.Text);
                // Grouping separators are removed before Convert.ToDecimal; an empty box stores
                // NULL.
                if (textBox_maas.Text == "") kmt.Parameters.AddWithValue("@maas", DBNull.Value); else kmt.Parameters.AddWithValue("@maas", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_maas.Text)));
                kmt.Parameters.AddWithValue("@adres", textBox_adres.Text);
                kmt.Parameters.AddWithValue("@tel1", textBox_tel1.Text);
                kmt.Parameters.AddWithValue("@tel2", textBox_tel2.Text);
                kmt.Parameters.AddWithValue("@bilgi1", comboBox_bilgi1.Text);
                kmt.Parameters.AddWithValue("@bilgi2", comboBox_bilgi2.Text);
                kmt.Parameters.AddWithValue("@id", secilenid);
                kmt.Transaction = transaction;
                kmt.ExecuteNonQuery();

                // Logged under the code "pd" with the new code and name.
                if (Ayar.logkaydet == true) Zalsatia.logKaydet(baglan, transaction, "pd", textBox_perskodu.Text + " - " + textBox_adsoyad.Text);

                transaction.Commit();
                kmt.Dispose();
                transaction.Dispose();
                baglan.Close();
            }
            catch (Exception hata)
            {
                kmt.Dispose();
                transaction.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Bumping the shared counter lets other forms that compare against it reload. Syncing
            // this form's copy stops its own Activated from querying a second time.
            Guncelle.personel++;
            guncelle_personel = Guncelle.personel;
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            groupBox1.Visible = false;
            groupBoxs1.Visible = true;
            sorgu();
        }

        private void button_sil_Click(object sender, EventArgs e)
        {
            if (c1FlexGrids1.Row < 1) return;
            int id = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
            // Code and name are read from the grid before the row is deleted, because the log
            // entry needs them afterwards.
            string kayit = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // The movement check uses a short-lived connection that is closed before any dialog
            // opens. The same connection object is reopened for the delete at 376.
            DataTable table = new DataTable();
            // Personnel with any movement on either side of hareket are kept.
            SqlDataAdapter adapter = new SqlDataAdapter("select id from hareket where (yer = 'p' and yerid = @id) or (yer2 = 'p' and yerid2 = @id)", baglanti);
            adapter.SelectCommand.Parameters.AddWithValue("@id", id);
            adapter.Fill(table);
            bool hareketvar = table.Rows.Count > 0;
            table.Dispose();
            adapter.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;

            if (hareketvar)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Button2 is the default, so pressing Enter answers No and nothing is deleted.
            if (MessageBox.Show(Zalsatia.dil.Get("FormPersDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            Cursor.Current = Cursors.WaitCursor;
            baglanti.Open();
            SqlTransaction transaction = baglanti.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            try
            {
                komut.Connection = baglanti;
                komut.CommandText = "delete from personel where id = @id";
                komut.Parameters.AddWithValue("@id", id);
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                // Logged under the code "ps" in the same transaction as the delete.
                if (Ayar.logkaydet) Zalsatia.logKaydet(baglanti, transaction, "ps", kayit);

                transaction.Commit();
                komut.Dispose();
                transaction.Dispose();
                baglanti.Close();
            }
            catch (Exception hata)
            {
                komut.Dispose();
                transaction.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Guncelle.personel++;
            guncelle_personel = Guncelle.personel;
            Cursor.Current = Cursors.Default;
            sorgu();
        }

        private void button_aktifpasif_Click(object sender, EventArgs e)
        {
            if (c1FlexGrids1.Row < 1) return;
            int id = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
            // The new state comes from the displayed cell text: a cell equal to the active word
            // gives 0, and anything else gives 1.
            int yeniDurum = c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormPersDuz_Combo", "aktifpasif_aktif") ? 0 : 1;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            try
            {
                baglanti.Open();
                // A single update, without the transaction or log entry that save and delete use.
                SqlCommand komut = new SqlCommand("update personel set aktif = @aktif where id = @id", baglanti);
                komut.Parameters.AddWithValue("@aktif", yeniDurum);
                komut.Parameters.AddWithValue("@id", id);
                komut.ExecuteNonQuery();
                komut.Dispose();
                baglanti.Close();
            }
            catch (Exception hata)
            {
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Guncelle.personel++;
            guncelle_personel = Guncelle.personel;
            sorgu();
        }

        private void kontrol_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handler for the edit fields; it passes the form to the Zalsatia helper.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_maas_Enter(object sender, EventArgs e)
        {
            // The salary box's Enter, KeyPress and Leave are handled by Zalsatia helpers. Save
            // removes grouping before parsing, so the box may hold grouped text.
            Zalsatia.textEnter(sender);
        }

        private void textBox_maas_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
        }

        private void textBox_maas_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }
    }
}
