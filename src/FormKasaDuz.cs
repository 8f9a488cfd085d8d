/*
 * Lists rows of the kasa table in a grid, filtered by four text boxes and an active/passive combo,
 * and lets the user edit, delete, switch aktif, or make the selected row varsayilan. Every action
 * opens its own LocalDB connection, writes inside one transaction, increments Guncelle.kasa and
 * Guncelle.kasa_tanim on success, and then calls sorgu to rebuild the grid. Two panels take turns
 * on screen: groupBoxs1 holds the list and groupBox1 holds the edit fields. The sorguyap flag lets
 * Load fill the combo without querying. The guncelle_kasa snapshot lets Activated and
 * button_menuden_cik_Click reload only when the shared counter has moved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormKasaDuz : Form
    {
        /// <summary>
        /// Each time the form becomes visible, its window handle goes to MdiForm.skinFramework and
        /// the form's background takes the 3D face colour that the skin framework reports.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Runs on every hide/show cycle, not only the first show, so a window that is
                // shown again is styled again.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLOR_3DFACE);
            }
        }

        /// <summary>
        /// While false, sorgu returns at once. Load clears it while filling comboBoxs3, because
        /// setting the combo's Text raises SelectedValueChanged, which calls sorgu.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Last value of the shared Guncelle.kasa counter that this form has acted on. Each write
        /// handler here copies the new counter value back, so this form's own changes don't trigger
        /// a second reload in Activated.
        /// </summary>
        int guncelle_kasa = Guncelle.kasa;

        public FormKasaDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the panels from the outer form size. Worked example with Width 1024 and Height
        /// 768: groupBoxs1 becomes 985 x 713, the grid 824 x 590, the four action buttons sit at
        /// Left 857, and the 530 x 242 edit panel is centred at Left 512-265-8 = 239 and Top
        /// 384-121-22 = 241.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                c1FlexGrids1.Width = Width - 200;
                c1FlexGrids1.Height = Height - 178;
                button_duzenle.Left = Width - 167;
                button_sil.Left = Width - 167;
                button_aktifpasif.Left = Width - 167;
                button_varsayilan.Left = Width - 167;
                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        /// <summary>
        /// Reloads the grid from the database with the current filters, then puts the form back
        /// into a no-selection state. Callers depend on this reset after every write.
        /// </summary>
        void sorgu()
        {
            // Only Load's combo fill clears the flag; every other caller queries.
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            // Builds the same LocalDB connection string as every other handler here: the instance
            // named by Zalsatia.instanceName and a database file under a data folder beside the
            // executable.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable table = new DataTable();
            SqlDataAdapter adapter;

            String eklekomut = "";
            // The combo is matched by its displayed text against the same Get results that Load
            // put into it. The "tümü" entry matches neither test, so no aktif condition is added.
            // Only these fixed literals are appended to the SQL.
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_aktif")) eklekomut += " and aktif = 1";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_pasif")) eklekomut += " and aktif = 0";

            // Each filter is wrapped in %, so an empty box gives '%%'. That matches any non-NULL
            // value, but a row whose kodno, adi, bilgi1 or bilgi2 is NULL never passes LIKE. Typed
            // % or _ also act as wildcards. The CASE columns turn aktif 1/0 into display texts and
            // varsayilan 1 into the evet text (0 into an empty string). gr1renk, SelChange and
            // button_sil_Click compare grid cells against exactly these texts.
            adapter = new SqlDataAdapter("select kodno,adi,bakiye,pt,bilgi1,bilgi2, (CASE aktif WHEN 1 THEN @aktifyazi WHEN 0 THEN @pasifyazi END) AS aktif, (CASE varsayilan WHEN 1 THEN @evetyazi WHEN 0 THEN '' END) AS varsayilan, id from kasa where kodno like @kodno and adi like @adi and bilgi1 like @bilgi1 and bilgi2 like @bilgi2" + eklekomut + " order by adi", baglanti);
            adapter.SelectCommand.Parameters.AddWithValue("@aktifyazi", Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_aktif"));
            adapter.SelectCommand.Parameters.AddWithValue("@pasifyazi", Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_pasif"));
            adapter.SelectCommand.Parameters.AddWithValue("@evetyazi", Zalsatia.dil.Get("Standart", "evet"));
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxs3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxs4.Text + "%");
            adapter.Fill(table);

            // Binding replaces the grid's columns with the table's columns. gr1haz has to run
            // after this because it addresses the columns by name.
            c1FlexGrids1.DataSource = table;

            gr1haz();

            adapter.Dispose();
            baglanti.Close();

            // Clears the selection so that no stale row keeps the action buttons enabled. They
            // stay disabled until SelChange sees a real data row again.
            c1FlexGrids1.Row = -1;

            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_varsayilan.Enabled = false;
            // Resets the toggle button to its neutral caption. button_aktifpasif_Click reads the
            // caption to decide what to write, so this caption matches neither branch there.
            button_aktifpasif.Text = Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prepares the freshly bound grid. It writes header captions into fixed row 0, styles the
        /// header, hides id (still readable by the handlers), and formats bakiye with N2. For
        /// example, 1234.5 shows as 1,234.50 under a culture that uses those separators. It then
        /// restores saved column widths under the key c_c_kasa, the key AfterResizeColumn saves
        /// under, and colours the rows.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_adi");
            c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bakiye");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_pt");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bilgi2");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_aktif");
            c1FlexGrids1[0, "varsayilan"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_varsayilan");
            c1FlexGrids1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrids1.Cols["id"].Visible = false;
            c1FlexGrids1.Cols["bakiye"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_kasa");
            gr1renk();
        }

        /// <summary>
        /// Starts at 1 to skip the header row. Each row's style is cleared first, so a row that is
        /// no longer passive loses its red. It is then set to the kırmızı style when its aktif cell
        /// equals the passive text. The style must already exist, so gridStilYukle has to run
        /// before the first sorgu.
        /// </summary>
        void gr1renk()
        {
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                c1FlexGrids1.Rows[i].Style = null;
                if (c1FlexGrids1[i, "aktif"].ToString() == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_pasif"))
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["kırmızı"];
                }
            }
        }

        /// <summary>
        /// Creates the named kırmızı cell style once, during Load. Ayar.renk_pasif and
        /// Ayar.renk_pasif2 are converted to ints and read as ARGB values for the back and fore
        /// colours.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle newStyle1;
            newStyle1 = c1FlexGrids1.Styles.Add("kırmızı");
            newStyle1.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            newStyle1.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }

        /// <summary>
        /// Clears FormOnOff.FormKasaDuz when the form closes.
        /// </summary>
        private void FormKasaDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormKasaDuz = false;
        }

        /// <summary>
        /// Load order matters. Both panels are hidden and placed, the timer is started to reveal
        /// the list, captions and the grid style are loaded, the filter combo is filled with
        /// querying suppressed, and then exactly one initial sorgu runs with the "all" filter.
        /// </summary>
        private void FormKasaDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "kasaduzenle");

            groupBox1.Visible = false;

            groupBoxs1.Visible = false;
            konumlandir();
            // The timer (300 ms interval) reveals groupBoxs1 on its first tick, after the initial
            // query and layout have run.
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormKasaDuz_Obje");

            gridStilYukle();

            // Without this, setting comboBoxs3.Text below would run sorgu through
            // SelectedValueChanged, giving a second query beside the explicit call after the fill.
            sorguyap = false;
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_tümü"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_aktif"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_pasif"));
            comboBoxs3.Text = Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_tümü");
            sorguyap = true;

            sorgu();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: it shows the list panel and disables itself, so it never fires again for
        /// this form instance.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormKasaDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// When Ayar.ara_yontem is "h" the grid is requeried on every change to a filter box. In
        /// "e" mode the KeyDown handlers query only on Enter.
        /// </summary>
        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Deletes the selected kasa row. It first looks in hareket for any row that points at this
        /// id, either as yer 'k' with yerid or as yer2 'k' with yerid2. If one is found it only
        /// warns with mesaj2. Otherwise it asks for confirmation, with No as the default button,
        /// and deletes inside a transaction.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select id from hareket where (yer = 'k' and yerid = @id) or (yer2 = 'k' and yerid2 = @id)", baglanti);
            // The id comes from the selected grid row. The button is only enabled when SelChange
            // saw Row greater than 0.
            adapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            adapter.Fill(table);

            if (table.Rows.Count > 0)
            {
                table.Dispose();
                adapter.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("FormKasaDuz", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                table.Dispose();
                adapter.Dispose();
                // The connection is closed before the confirmation dialog, so it isn't held open
                // while the user decides. The same object is reopened below.
                baglanti.Close();
                Cursor.Current = Cursors.Default;

                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormKasaDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    baglanti.Open();

                    // Everything from here to Commit is atomic. If the delete, the varsayilan
                    // handover or the log write throws, Commit is never reached, and disposing the
                    // uncommitted transaction rolls it back.
                    SqlTransaction transaction = baglanti.BeginTransaction();
                    SqlCommand komut = new System.Data.SqlClient.SqlCommand();
                    SqlCommand komut2 = new System.Data.SqlClient.SqlCommand();

                    try
                    {
                        komut.Connection = baglanti;
                        komut.CommandText = "delete from kasa where id = @id";
                        komut.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();

                        // The grid is not reloaded until sorgu at the end, so its cells still
                        // describe the deleted row. If that row was the default for its pt, the
                        // lowest-id active row with the same pt takes over. For example, with
                        // remaining active ids 4 and 9, row 4 becomes varsayilan. If no active row
                        // remains, the pt is left with no default.
                        if (c1FlexGrids1[c1FlexGrids1.Row, "varsayilan"].ToString() == Zalsatia.dil.Get("Standart", "evet"))
                        {
                            table = new DataTable();
                            adapter = new SqlDataAdapter("select id from kasa where pt=@pt and aktif=1 order by id", baglanti);
                            // SqlClient requires a command on a connection with a pending local
                            // transaction to carry that transaction. Running the query inside it
                            // also makes it see the delete.
                            adapter.SelectCommand.Transaction = transaction;
                            adapter.SelectCommand.Parameters.AddWithValue("pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                            adapter.Fill(table);

                            if (table.Rows.Count > 0)
                            {
                                komut2.Connection = baglanti;
                                komut2.CommandText = "update kasa set varsayilan=1 where id = @id";
                                komut2.Parameters.AddWithValue("@id", table.Rows[0]["id"].ToString());
                                komut2.Transaction = transaction;
                                komut2.ExecuteNonQuery();
                            }

                            table.Dispose();
                            adapter.Dispose();
                        }

                        // The log entry, code "ks" with "kodno - adi" of the deleted row, is
                        // written on the same connection and transaction. It commits or rolls back
                        // together with the delete.
                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglanti, transaction, "ks", c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString());

                        transaction.Commit();

                        komut.Dispose();
                        komut2.Dispose();
                        transaction.Dispose();
                        baglanti.Close();

                        // Bumping the shared counters tells other forms that kasa data changed.
                        // Copying the value into guncelle_kasa stops this form's own Activated
                        // from reloading again.
                        Guncelle.kasa++;
                        guncelle_kasa = Guncelle.kasa;
                        Guncelle.kasa_tanim++;
                    }
                    catch (Exception ex)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        transaction.Dispose();
                        baglanti.Close();
                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // Runs after both success and failure, so the grid and buttons are always
                    // rebuilt from the database after a delete attempt.
                    sorgu();

                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the edit panel for the selected row. Each edit field is passed to
        /// Zalsatia.collectionYukle with the kasa column it edits, and comboBox_pt is passed to
        /// Zalsatia.parabirimicomboboxYukle. The current values are then read from the database by
        /// id, not from grid cells, and the panels are swapped.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Zalsatia.collectionYukle(textBox_kasakod, "kasa", "kodno");
            Zalsatia.collectionYukle(textBox_kasaadi, "kasa", "adi");
            Zalsatia.collectionYukle(textBox_bilgi1, "kasa", "bilgi1");
            Zalsatia.collectionYukle(textBox_bilgi2, "kasa", "bilgi2");
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select kodno,adi,pt,bilgi1,bilgi2 from kasa where id = @id", baglanti);
            adapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            adapter.Fill(table);

            textBox_kasakod.Text = table.Rows[0]["kodno"].ToString();
            textBox_kasaadi.Text = table.Rows[0]["adi"].ToString();
            // comboBox_pt is disabled in the designer, and button_kaydet_cik_Click never writes
            // pt, so the pt shown here is display only.
            comboBox_pt.Text = table.Rows[0]["pt"].ToString();
            textBox_bilgi1.Text = table.Rows[0]["bilgi1"].ToString();
            textBox_bilgi2.Text = table.Rows[0]["bilgi2"].ToString();

            table.Dispose();
            adapter.Dispose();
            baglanti.Close();

            groupBoxs1.Visible = false;
            groupBox1.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The edit-panel KeyDown handlers all pass the key, the control and this form to
        /// Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_kasakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Leaves the edit panel without saving. Activated skips reloads while the list is hidden,
        /// so any change to Guncelle.kasa made elsewhere during editing is picked up here before
        /// the list is shown again.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            if (guncelle_kasa != Guncelle.kasa)
            {
                sorgu();
                guncelle_kasa = Guncelle.kasa;
            }

            groupBox1.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Saves the edit panel. kodno and adi must be non-empty; whitespace alone passes. A code
        /// that already exists in kasa is rejected unless it equals, ignoring case, the code the
        /// selected row already has. Example: renaming K01 to k01 passes, while typing K02 when
        /// another row holds K02 shows mesaj4.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            if (textBox_kasakod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_kasakod.Focus();
            }
            else if (textBox_kasaadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_kasaadi.Focus();
            }
            else
            {
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // The connection opened here serves both the duplicate check and, on the save
                // path, the transaction, which is why it is not closed in the else branch.
                baglanti.Open();

                Cursor.Current = Cursors.WaitCursor;
                DataTable table = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter("select kodno from kasa where kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_kasakod.Text);
                adapter.Fill(table);
                if (table.Rows.Count > 0 && textBox_kasakod.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                {
                    table.Dispose();
                    adapter.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_kasakod.Focus();
                }
                else
                {
                    table.Dispose();
                    adapter.Dispose();
                    Cursor.Current = Cursors.Default;

                    SqlTransaction transaction = baglanti.BeginTransaction();
                    SqlCommand komut = new System.Data.SqlClient.SqlCommand();
                    SqlCommand komut2 = new System.Data.SqlClient.SqlCommand();
                    SqlCommand komut3 = new System.Data.SqlClient.SqlCommand();

                    try
                    {
                        komut.Connection = baglanti;
                        // Only kodno, adi, bilgi1 and bilgi2 are written; pt, aktif and varsayilan
                        // stay as they are.
                        komut.CommandText = "update kasa set kodno=@kodno, adi=@adi, bilgi1=@bilgi1, bilgi2=@bilgi2  where id = @id";
                        komut.Parameters.AddWithValue("@kodno", textBox_kasakod.Text);
                        komut.Parameters.AddWithValue("@adi", textBox_kasaadi.Text);
                        komut.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                        komut.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                        komut.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());

                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();

                        // The grid still holds the values from before the save, so this compares
                        // the old code with the new one, ignoring case. When they differ, the new
                        // code is copied into hareket rows that reference this kasa on either
                        // side, yerkod for yer and yerkod2 for yer2.
                        if (textBox_kasakod.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                        {
                            komut2.Connection = baglanti;
                            komut2.CommandText = "update hareket set yerkod=@yerkod where yer='k' and yerid = @yerid";
                            komut2.Parameters.AddWithValue("@yerkod", textBox_kasakod.Text);
                            komut2.Parameters.AddWithValue("@yerid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();

                            komut3.Connection = baglanti;
                            komut3.CommandText = "update hareket set yerkod2=@yerkod2 where yer2='k' and yerid2 = @yerid2";
                            komut3.Parameters.AddWithValue("@yerkod2", textBox_kasakod.Text);
                            komut3.Parameters.AddWithValue("@yerid2", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                            komut3.Transaction = transaction;
                            komut3.ExecuteNonQuery();
                        }

                        // Same propagation for the name, into yeradi and yeradi2. komut2 and
                        // komut3 still hold the parameters added in the block above, so new names
                        // (@yerid_ad, @yerid2_ad) are used to avoid a name clash within one
                        // command.
                        if (textBox_kasaadi.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString().ToLower())
                        {
                            komut2.Connection = baglanti;
                            komut2.CommandText = "update hareket set yeradi=@yeradi where yer='k' and yerid = @yerid_ad";
                            komut2.Parameters.AddWithValue("@yeradi", textBox_kasaadi.Text);
                            komut2.Parameters.AddWithValue("@yerid_ad", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();

                            komut3.Connection = baglanti;
                            komut3.CommandText = "update hareket set yeradi2=@yeradi2 where yer2='k' and yerid2 = @yerid2_ad";
                            komut3.Parameters.AddWithValue("@yeradi2", textBox_kasaadi.Text);
                            komut3.Parameters.AddWithValue("@yerid2_ad", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                            komut3.Transaction = transaction;
                            komut3.ExecuteNonQuery();
                        }

                        // Logs with code "kd" and the new "kodno - adi" text, inside the same
                        // transaction.
                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglanti, transaction, "kd", textBox_kasakod.Text + " - " + textBox_kasaadi.Text);

                        transaction.Commit();

                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        transaction.Dispose();
                        baglanti.Close();

                        Guncelle.kasa++;
                        guncelle_kasa = Guncelle.kasa;
                        Guncelle.kasa_tanim++;
                    }
                    catch (Exception ex)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        transaction.Dispose();
                        baglanti.Close();

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // On failure the method returns with the edit panel still open and the
                        // typed values kept, and no reload runs.
                        return;
                    }

                    // Reloads before swapping panels, so the list already shows the saved values
                    // when it appears.
                    sorgu();
                    groupBox1.Visible = false;
                    groupBoxs1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Saves the widths under c_c_kasa after every column resize; gr1haz reads them back on
        /// each reload.
        /// </summary>
        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_kasa");
        }

        /// <summary>
        /// Enables the action buttons for the selected data row. Selection changes are ignored
        /// unless the grid has focus. This keeps programmatic resets, such as Row = -1 in sorgu and
        /// the reload in Activated after ActiveControl is cleared, from re-enabling buttons. Row 0
        /// is the header, so only Row greater than 0 counts.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrids1") return;

            try
            {
                if (c1FlexGrids1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_aktifpasif.Enabled = true;

                    // A row can be made default only when it is active and its varsayilan cell is
                    // the empty string, meaning it is not already the default.
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_aktif") && c1FlexGrids1[c1FlexGrids1.Row, "varsayilan"].ToString() == "")
                        button_varsayilan.Enabled = true;
                    else
                        button_varsayilan.Enabled = false;
                }
                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_aktifpasif.Enabled = false;
                    button_varsayilan.Enabled = false;
                }
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_aktifpasif.Enabled = false;
                button_varsayilan.Enabled = false;
            }

            // The toggle caption names the opposite of the row's state: an active row shows the
            // passive caption and a passive row the active caption. button_aktifpasif_Click reads
            // this caption to choose the value it writes.
            try
            {
                if (button_aktifpasif.Enabled)
                {
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_aktif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif_pasif");
                    }
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKasaDuz_Combo", "aktifpasif_pasif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif_aktif");
                    }
                }
                else
                {
                    button_aktifpasif.Text = Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif");
                }
            }
            catch
            {
                button_aktifpasif.Text = Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif");
            }
        }

        /// <summary>
        /// When the form regains focus, it reloads only if another write has moved Guncelle.kasa
        /// and the list panel is showing. Clearing ActiveControl first makes SelChange ignore the
        /// selection reset that sorgu performs.
        /// </summary>
        private void FormKasaDuz_Activated(object sender, EventArgs e)
        {
            if (guncelle_kasa != Guncelle.kasa && groupBoxs1.Visible)
            {
                ActiveControl = null;
                sorgu();
                guncelle_kasa = Guncelle.kasa;
            }
        }

        /// <summary>
        /// Switches the selected row's aktif state, chosen from the button caption: the "_aktif"
        /// caption writes 1 and the "_pasif" caption writes 0. The row always loses varsayilan.
        /// Then, in the same transaction, if no active row of the same pt is still default, the
        /// lowest-id active one becomes default. Example: deactivating default row 3 while active
        /// rows 5 and 8 both have varsayilan 0 makes row 5 the default.
        /// </summary>
        private void button_aktifpasif_Click(object sender, EventArgs e)
        {
            string neyazilsin = "";
            string nedeger = "";

            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif_aktif"))
            {
                neyazilsin = Zalsatia.dil.Get("FormKasaDuz", "mesaj3");
                nedeger = "1";
            }
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormKasaDuz_Obje", "button_aktifpasif_pasif"))
            {
                neyazilsin = Zalsatia.dil.Get("FormKasaDuz", "mesaj4");
                nedeger = "0";
            }

            DialogResult dr = MessageBox.Show(neyazilsin, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                SqlTransaction transaction = baglanti.BeginTransaction();
                SqlCommand komut = new System.Data.SqlClient.SqlCommand();
                SqlCommand komut2 = new System.Data.SqlClient.SqlCommand();

                try
                {
                    komut.Connection = baglanti;
                    // nedeger is spliced into the SQL text as the literal chosen above; the id
                    // goes in as a parameter.
                    komut.CommandText = "update kasa set aktif = " + nedeger + " ,varsayilan=0 where id = @id";
                    komut.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    komut.Transaction = transaction;
                    komut.ExecuteNonQuery();

                    DataTable table = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter("select varsayilan,id from kasa where pt=@pt and aktif=1 order by id", baglanti);
                    // Runs on the transaction so it sees the update just made, including this
                    // row's new aktif value and cleared varsayilan.
                    adapter.SelectCommand.Transaction = transaction;
                    adapter.SelectCommand.Parameters.AddWithValue("pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                    adapter.Fill(table);

                    if (table.Rows.Count > 0)
                    {
                        bool varsayilankontrol = false;
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // The loop stops at the first row whose varsayilan is 1. Only when
                            // none is found is a new default assigned.
                            if (Convert.ToInt32(table.Rows[i]["varsayilan"]) == 1)
                            {
                                varsayilankontrol = true;
                                break;
                            }
                        }

                        if (!varsayilankontrol)
                        {
                            komut2.Connection = baglanti;
                            komut2.CommandText = "update kasa set varsayilan=1 where id = @id";
                            komut2.Parameters.AddWithValue("@id", table.Rows[0]["id"].ToString());
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();
                        }
                    }

                    table.Dispose();
                    adapter.Dispose();

                    transaction.Commit();

                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglanti.Close();

                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                    Guncelle.kasa_tanim++;
                }
                catch (Exception ex)
                {
                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglanti.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On failure the method returns without reloading, so the grid keeps its
                    // current rows and selection.
                    return;
                }

                sorgu();
            }
        }

        /// <summary>
        /// Any change of the status filter requeries, apart from the fill in Load, which sorguyap
        /// blocks.
        /// </summary>
        private void comboBoxs3_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Hovering over the grid passes it to Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// In "e" search mode the filter boxes query only when Enter is pressed, not on each
        /// change.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        /// <summary>
        /// Sorting reorders the rows, so the passive colouring is applied again to match the new
        /// order.
        /// </summary>
        private void c1FlexGrids1_AfterSort(object sender, SortColEventArgs e)
        {
            gr1renk();
        }

        /// <summary>
        /// Makes the selected row the only varsayilan for its pt. After confirmation it clears
        /// varsayilan on every row with that pt, active or not, then sets it on the selected row.
        /// Both updates share one transaction, so no other reader sees a state with two defaults or
        /// none. SelChange enables this button only for active rows that are not already default.
        /// </summary>
        private void button_varsayilan_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormKasaDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No) return;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            SqlTransaction transaction = baglanti.BeginTransaction();
            SqlCommand komut = new System.Data.SqlClient.SqlCommand();
            SqlCommand komut2 = new System.Data.SqlClient.SqlCommand();

            try
            {
                komut.Connection = baglanti;
                komut.CommandText = "update kasa set varsayilan=0 where pt=@pt ";
                komut.Parameters.AddWithValue("@pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                komut2.Connection = baglanti;
                komut2.CommandText = "update kasa set varsayilan=1 where id = @id";
                komut2.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                komut2.Transaction = transaction;
                komut2.ExecuteNonQuery();

                transaction.Commit();

                komut.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglanti.Close();

                Guncelle.kasa++;
                guncelle_kasa = Guncelle.kasa;
                Guncelle.kasa_tanim++;
            }
            catch (Exception ex)
            {
                komut.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglanti.Close();

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            sorgu();
        }

        /// <summary>
        /// A double-click opens the editor only when a data row is selected and the pointer is over
        /// a data row. MouseRow 0 is the header and -1 is outside the rows, so those do nothing.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            if (button_duzenle.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                button_duzenle_Click(sender, e);
            }
        }
    }
}
