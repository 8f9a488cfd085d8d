/*
 * Lists the current user's active reminders that are due up to today, read from a LocalDB database
 * file, and lets the user edit or delete them. The form has two panels: a grid panel that a timer
 * reveals shortly after load, and a centered edit panel shown over it while a row is edited. Every
 * successful insert, update or delete bumps the shared counter Guncelle.hatirlat and copies it
 * into this form's own field. On activation the form compares the two values and reloads the grid
 * when they differ.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using XtremeSkinFramework;
using WeldaFen;

namespace WeldaFen {
    public partial class FormHatirlat2 : Form {
        /// <summary>
        /// Snapshot of the shared change counter as of the last load or write by this form. A
        /// mismatch means the counter moved elsewhere since then, which triggers a reload in
        /// Activated and in button_menudencik_Click.
        /// </summary>
        int guncelle_hatirlat = Guncelle.hatirlat;
        public FormHatirlat2() {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes and positions the controls from the current form size. For example, at width 1000
        /// the grid panel becomes 961 wide, the buttons sit at left 833, and the 510-wide edit
        /// panel gets left 1000/2 - 255 - 8 = 237. Any exception during layout is swallowed.
        /// </summary>
        void konumlandir() {
            try {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;

                c1FlexGrids1.Width = this.Width - 200;
                c1FlexGrids1.Height = this.Height - 98;
                button_secduzenle.Left = this.Width - 167;
                button_secsil.Left = this.Width - 167;
                button_yeninot.Left = this.Width - 167;

                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            } catch { }
        }

        /// <summary>
        /// Rebuilds the grid from scratch each time, using a new connection, a fresh DataTable and
        /// new headers. It then clears the selection and disables the edit and delete buttons,
        /// because after a reload no row is selected.
        /// </summary>
        void sorgu() {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();

            DataTable dt = new DataTable();
            // Both sides are converted with style 104, which reads day.month.year. The text in
            // @bugun is therefore formatted explicitly in that order. Only active
            // rows (durum = 1) of the current user are kept, so the durum column always shows the
            // yes text.
            SqlDataAdapter da = new SqlDataAdapter("select tarih, " +
                "(CASE durum WHEN 1 THEN @evet WHEN 0 THEN @hayir END) AS durum," +
                "noth,id from hatirlat where kid = @kid and durum = 1 " +
                "and convert(datetime,tarih,104)<=convert(datetime,@bugun,104) order by tarih", conn);
            da.SelectCommand.Parameters.AddWithValue("@evet", Zalsatia.dil.Get("Standart", "evet") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@hayir", Zalsatia.dil.Get("Standart", "hayır") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
            // Invariant culture keeps the dot separators and Western digits that style 104
            // expects, whatever the user's regional settings are.
            da.SelectCommand.Parameters.AddWithValue("@bugun", DateTime.Now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
            da.Fill(dt);
            c1FlexGrids1.DataSource = dt;
            // Must run after the DataSource is set, because the named columns it touches exist
            // only once the table is bound.
            gr1haz();

            da.Dispose();
            conn.Close();
            // A row of -1 means nothing is selected, so the enabled state of the buttons below
            // matches the empty selection.
            c1FlexGrids1.Row = -1;
            button_secduzenle.Enabled = false;
            button_secsil.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Replaces the header captions with localized text and hides the id column, whose values
        /// are still read by the delete and update handlers. It then restores the saved column
        /// widths under the key c_c_hatirla, the same key that AfterResizeColumn writes to.
        /// </summary>
        void gr1haz() {
            c1FlexGrids1[0, "tarih"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_tarih");
            c1FlexGrids1[0, "durum"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_durum");
            c1FlexGrids1[0, "noth"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_noth");
            c1FlexGrids1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrids1.Cols["id"].Visible = false;
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_hatirla");
        }
        /// <summary>
        /// Registers a named cell style whose colors come from the stored settings as ARGB
        /// integers. It is called once, from Load, since adding the same style name twice would not
        /// be a fresh setup.
        /// </summary>
        void gridStilYukle() {
            C1.Win.C1FlexGrid.CellStyle kırmızı = c1FlexGrids1.Styles.Add("kırmızı");
            kırmızı.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            kırmızı.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }
        /// <summary>
        /// Applies the skin to the window handle each time the form becomes visible and takes the
        /// form's back color from the skin's button-face color.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible) {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.COLOR_BTNFACE);
            }
        }
        /// <summary>
        /// Clears the shared open flag for this form so the rest of the program sees it as closed.
        /// </summary>
        private void FormHatirlat2_FormClosed(object sender, FormClosedEventArgs e) { FormOnOff.FormHatirlat2 = false; }

        /// <summary>
        /// Both panels start hidden; the grid panel appears on the first timer tick, 300 ms later.
        /// The localized object texts are loaded before the combo items are added, and the two
        /// items are the same yes and no texts that the save handlers compare against.
        /// </summary>
        void FormHatirlat2_Load(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "hatirlatici");

            groupBox1.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormHatirlat_Obje");

            comboBox_hatirlat.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_hatirlat.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));

            gridStilYukle();
            sorgu();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot tick: the timer turns itself off after revealing the grid panel.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) { groupBoxs1.Visible = true; timer1.Enabled = false; }

        private void FormHatirlat2_Resize(object sender, EventArgs e) { konumlandir(); }

        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) { Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_hatirla"); }

        /// <summary>
        /// Selection changes made while another control has focus are ignored, such as those during
        /// a rebind. Row 0 is the fixed header row, so only Row &gt; 0 counts as a data row and
        /// enables editing and deletion.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e) {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrids1") return;
            try {
                if (c1FlexGrids1.Row > 0) { button_secduzenle.Enabled = true; button_secsil.Enabled = true; } 
                else { button_secduzenle.Enabled = false; button_secsil.Enabled = false; }
            } catch { button_secduzenle.Enabled = false; button_secsil.Enabled = false; }
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender); }

        /// <summary>
        /// Closes the edit panel and re-enables the grid. It reloads only if the shared counter
        /// moved while the panel was open, because Activated skips reloading while the grid panel
        /// is disabled.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e) { 
            if (guncelle_hatirlat != Guncelle.hatirlat) { sorgu(); guncelle_hatirlat = Guncelle.hatirlat; } 
            groupBoxs1.Enabled = true; groupBox1.Visible = false; 
        }

        /// <summary>
        /// Copies the selected row into the edit panel. The combo is a DropDownList, so setting
        /// Text selects the item with matching text. Showing the save-and-exit button instead of
        /// plain save makes saving an update of this row, and disabling the grid panel keeps the
        /// row selection fixed while editing.
        /// </summary>
        private void button_secduzenle_Click(object sender, EventArgs e) {
            dateTimePicker_tarih.Value = Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "tarih"]);
            comboBox_hatirlat.Text = c1FlexGrids1[c1FlexGrids1.Row, "durum"].ToString();
            textBox_not.Text = c1FlexGrids1[c1FlexGrids1.Row, "noth"].ToString();
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;
            groupBoxs1.Enabled = false;
            groupBox1.Visible = true; groupBox1.BringToFront();
            button_menudencik.Focus();
        }

        private void dateTimePicker_tarih_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox_hatirlat_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }

        /// <summary>
        /// Inserts a new reminder. An empty note is rejected before any connection is opened. The
        /// combo text is mapped back to 1 or 0 by comparing it with the same localized yes and no
        /// strings used to fill the combo.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e) {
            if (textBox_not.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_not.Focus(); return; }
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            try {
                cmd.Connection = conn;
                cmd.CommandText = "insert into hatirlat (tarih,durum,noth,kid) values (@tarih,@durum,@noth,@kid)";
                cmd.Parameters.AddWithValue("@tarih", dateTimePicker_tarih.Value);
                if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "evet")) { cmd.Parameters.AddWithValue("@durum", 1); }
                if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "hayır")) { cmd.Parameters.AddWithValue("@durum", 0); }
                cmd.Parameters.AddWithValue("@noth", textBox_not.Text);
                cmd.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                conn.Close();
                // Bumping the shared counter tells other open views to reload. Syncing the local
                // copy right after stops this form's own Activated handler from reloading again.
                Guncelle.hatirlat = Guncelle.hatirlat + 1;
                guncelle_hatirlat = Guncelle.hatirlat;
            } catch (Exception hata) { cmd.Dispose(); conn.Close(); MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            sorgu();
            Cursor.Current = Cursors.WaitCursor;
            MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The note is cleared and refocused so the next reminder can be typed at once.
            textBox_not.Text = "";
            textBox_not.Focus();
        }

        /// <summary>
        /// Asks for confirmation, with No as the default button, then deletes by the hidden id of
        /// the current row.
        /// </summary>
        private void button_secsil_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes) {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                try {
                    cmd.Connection = conn;
                    cmd.CommandText = "delete from hatirlat where id = @id";
                    cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    conn.Close();
                    // The shared counter is bumped and synced locally, as in the insert path.
                    Guncelle.hatirlat = Guncelle.hatirlat + 1;
                    guncelle_hatirlat = Guncelle.hatirlat;
                } catch (Exception hata) { cmd.Dispose(); conn.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                sorgu();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates the row being edited, identified by the hidden id of the grid's current row,
        /// with the same note check and yes/no mapping as the insert.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e) {
            if (textBox_not.Text == "") { MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_not.Focus(); return; }
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            try {
                cmd.Connection = conn;
                cmd.CommandText = "update hatirlat set tarih=@tarih, " +
                    "durum=@durum, noth=@noth where id = @id";
                cmd.Parameters.AddWithValue("@tarih", dateTimePicker_tarih.Value);
                if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "evet")) { cmd.Parameters.AddWithValue("@durum", 1); }
                if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "hayır")) { cmd.Parameters.AddWithValue("@durum", 0); }
                cmd.Parameters.AddWithValue("@noth", textBox_not.Text);
                cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                conn.Close();
                Guncelle.hatirlat = Guncelle.hatirlat + 1;
                guncelle_hatirlat = Guncelle.hatirlat;
            } catch (Exception hata) { cmd.Dispose(); conn.Close(); MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // After the reload, button_menudencik_Click closes the panel. Since the local counter
            // was already synced, that call does not reload a second time.
            sorgu();
            button_menudencik_Click(sender, e);
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Reloads when another part of the program changed the shared counter, but not while the
        /// edit panel is open and the grid panel is disabled. This way a pending edit keeps the row
        /// it was opened for.
        /// </summary>
        private void FormHatirlat2_Activated(object sender, EventArgs e) {
            if (guncelle_hatirlat != Guncelle.hatirlat && groupBoxs1.Enabled) {
                // With no active control, the SelChange handler ignores the selection changes
                // caused by the rebind.
                ActiveControl = null;
                sorgu();
                guncelle_hatirlat = Guncelle.hatirlat;
            }
        }
    }
}
