/*
 * Event handlers for the product editing form: a grid, search fields and two overlay panels that
 * change product data in bulk. Selecting a grid row turns the edit, delete and active/inactive
 * buttons on or off, and sets the toggle caption from the row's "aktif" cell. The search fields
 * rerun sorgu on Enter. The price panel rewrites one chosen price column for every grid row inside
 * one transaction. The kdv panel replaces one kdv value with another in urunler rows where uretim
 * = 0. While a panel is shown, groupBoxs1 is disabled, and the panel's menudencik handler
 * re-enables it. After each bulk write the shared Guncelle counters are raised, the form's own
 * copies are synced to them, and sorgu reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace WeldaFen
{
    public partial class FormUrunDuz : Form
    {
        /// <summary>
        /// Acts only while the grid itself has focus, so selection changes made from code while
        /// another control is active leave the buttons as they are. Row 0 is the header, so the
        /// three buttons are enabled only on data rows (Row &gt; 0), and any exception turns them
        /// all off.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl==null)
            {
                return;
            }

            if (ActiveControl.Name!="c1FlexGrids1")
            {
                return;
            }

            try
            {
                if (c1FlexGrids1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_aktifpasif.Enabled = true;
                }

                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_aktifpasif.Enabled = false;
                }
            }

            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_aktifpasif.Enabled = false;
            }

            try
            {
                // The caption offers the opposite of the row's state: an "aktif" cell matching the
                // localized active text shows the make-inactive caption, and the inactive text
                // shows the reverse. If the cell matches neither string, the caption keeps
                // whatever it showed before.
                if (button_aktifpasif.Enabled == true)
                {
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_aktif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif_pasif");
                    }

                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif_aktif");
                    }
                }

                else
                {
                    button_aktifpasif.Text = Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif");
                }
            }

            catch
            {
                button_aktifpasif.Text = Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif");
            }

            // Both early returns above skip this call, so gr1resimgoster runs only when the grid
            // has focus.
            gr1resimgoster();
        }


        private void textBox9_Leave(object sender, EventArgs e)
        {
            textBox9.Text = Zalsatia.miktarondalikbasamakAyarla(textBox9.Text);
        }

        /// <summary>
        /// Requeries only when the shared Guncelle.urun counter has moved past this form's copy and
        /// the main panel is visible. ActiveControl is cleared first, so any SelChange raised while
        /// the grid reloads returns at its first check. Syncing the copy afterwards stops the next
        /// activation from querying again until the counter changes.
        /// </summary>
        private void FormUrunDuz_Activated(object sender, EventArgs e)
        {
            if (guncelle_urun != Guncelle.urun && groupBoxs1.Visible == true)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_urun = Guncelle.urun;
            }
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }


        /// <summary>
        /// With Ayar.ara_yontem set to "e", pressing Enter in a search field runs sorgu. For any
        /// other setting these key handlers do nothing.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        /// <summary>
        /// The six search combo boxes follow the same Enter-to-search rule as the three text boxes
        /// above.
        /// </summary>
        private void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }

        private void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
            }
        }


        /// <summary>
        /// Sorting reorders the rows, so the "miktar" column formatting and gr1renk are applied
        /// again to the new order. BeforeSort also calls this method directly after its own numeric
        /// sort.
        /// </summary>
        private void c1FlexGrids1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            Zalsatia.gridMiktarFormatla2(c1FlexGrids1, "miktar");
            gr1renk();
        }

        private void comboBox8_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox9_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Both helpers receive the same KeyPressEventArgs, with sadeceSayiOndalik first, so
        /// anything it sets on e is already set when sonrakiKontrolKeyPress reads it.
        /// </summary>
        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Disabling groupBoxs1 blocks the main grid and buttons while the price panel sits in
        /// front of them. buttonfd_menudencik_Click reverses both steps.
        /// </summary>
        private void button_fiyatdegistir_Click(object sender, EventArgs e)
        {
            groupBoxs1.Enabled = false;
            groupBoxfiydeg.Visible = true;
            groupBoxfiydeg.BringToFront();
        }

        private void buttonfd_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxfiydeg.Visible = false;
            groupBoxs1.Enabled = true;
        }

        /// <summary>
        /// Validates textBoxfd_oran in order: empty, then numaraKontrol, then numaraKontrolUzunluk,
        /// where a result of 2 from either check rejects the entry. Only after that, and after the
        /// user confirms, does it rewrite the chosen price column for every grid row.
        /// </summary>
        private void buttonfd_tamam_Click(object sender, EventArgs e)
        {
            // The empty-field warning depends on labelfd_oran, which
            // comboBoxfd_tur_SelectedValueChanged sets. The percentage label gets one message and
            // the equalize label another. If the label matches neither, the field only receives
            // focus.
            if (textBoxfd_oran.Text == "")
            {
                if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_oran"))
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_esitle"))
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj55"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                textBoxfd_oran.Focus();
            }

            else if (Zalsatia.numaraKontrol(textBoxfd_oran.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxfd_oran.Focus();
                return;
            }

            else if (Zalsatia.numaraKontrolUzunluk(textBoxfd_oran.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxfd_oran.Focus();
                return;
            }

            else
            {
                // Button2 makes No the default answer, so pressing Enter on the dialog cancels the
                // update.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj56"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                progressBar1.Minimum = 0;
                // Row 0 is the header, so Maximum equals the number of data rows and the loop
                // steps the bar once per row. For example, 51 grid rows give a Maximum of 50.
                progressBar1.Maximum = c1FlexGrids1.Rows.Count-1;
                progressBar1.Value = 0;
                progressBar1.Refresh();

                label_progbar.Text = "%";
                label_progbar.Refresh();

                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();

                // Opens the company database file data\<sirketdosyaadi> under the startup folder
                // on the LocalDB instance named by Zalsatia.instanceName, using Windows
                // authentication.
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                // One command is reused for every row. @fiyat is typed Decimal, while @id has no
                // type set, so SqlClient infers its type from the value assigned in each
                // iteration.
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add("@fiyat", System.Data.SqlDbType.Decimal);
                cmd.Parameters.Add(new SqlParameter { ParameterName = "@id" });
                cmd.Connection = conn;

                // All row updates share this transaction and commit only after the loop ends. If
                // any row fails, the catch disposes the transaction without committing, so none of
                // the new prices are kept.
                SqlTransaction t = conn.BeginTransaction();

                decimal yfiyat = 0;

                try
                {
                    // Starts at 1 to skip the header row.
                    for (int j = 1; j < c1FlexGrids1.Rows.Count; j++)
                    {
                        // The source column follows comboBoxfd_fiyat: alifiy reads fiyat1, satfi1
                        // reads fiyat2, satfi2 reads fiyat3 and satfi3 reads fiyat4. The UPDATE
                        // below writes back into that same column.
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_alifiy"))
                        {
                            yfiyat = Convert.ToDecimal(c1FlexGrids1[j, "fiyat1"]);
                        }

                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi1"))
                        {
                            yfiyat = Convert.ToDecimal(c1FlexGrids1[j, "fiyat2"]);
                        }

                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi2"))
                        {
                            yfiyat = Convert.ToDecimal(c1FlexGrids1[j, "fiyat3"]);
                        }

                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi3"))
                        {
                            yfiyat = Convert.ToDecimal(c1FlexGrids1[j, "fiyat4"]);
                        }

                        // Only the change amount is rounded, to Ayar.paraOndalikBasamak places
                        // with midpoints away from zero. For example, price 19.99, rate 15 and 2
                        // decimals give 19.99 * 15 / 100 = 2.9985, which rounds to 3.00.
                        // Increasing gives 22.99 and decreasing gives 16.99. Convert.ToDecimal
                        // parses the text with the current culture.
                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turartir"))
                        {
                            yfiyat = yfiyat + Math.Round(yfiyat * Convert.ToDecimal(textBoxfd_oran.Text) / 100, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }

                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turazalt"))
                        {
                            yfiyat = yfiyat - Math.Round(yfiyat * Convert.ToDecimal(textBoxfd_oran.Text) / 100, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }

                        // In equalize mode the entered number becomes the new price for every row,
                        // whatever the old value was.
                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turesitle"))
                        {
                            yfiyat = Convert.ToDecimal(textBoxfd_oran.Text);
                        }

                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_alifiy"))
                        {
                            cmd.CommandText = "update urunler set fiyat1 = @fiyat where id = @id";
                        }
                        
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi1"))
                        {
                            cmd.CommandText = "update urunler set fiyat2 = @fiyat where id = @id";
                        }
                        
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi2"))
                        {
                            cmd.CommandText = "update urunler set fiyat3 = @fiyat where id = @id";
                        }

                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi3"))
                        {
                            cmd.CommandText = "update urunler set fiyat4 = @fiyat where id = @id";
                        }
                        
                        // Both parameter values are replaced on each pass, and the row's "id" cell
                        // identifies the urunler row to update.
                        cmd.Parameters["@fiyat"].Value = yfiyat;
                        cmd.Parameters["@id"].Value = c1FlexGrids1[j, "id"];
                        cmd.Transaction = t;
                        cmd.ExecuteNonQuery();

                        // DoEvents lets the form repaint the progress bar during the loop. The
                        // wait cursor is set again because processing messages can return the
                        // cursor to the default.
                        Application.DoEvents();
                        Cursor.Current = Cursors.WaitCursor;

                        progressBar1.Value++;
                        // The percentage is truncated, not rounded. For example, row 7 of 30 gives
                        // 23.33, which shows as "%23". The label is then re-centred in its group
                        // box because its width changes with the text.
                        label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;

                        // The explicit repaint at 100 makes the finished bar visible before the
                        // commit and the grid reload that follow.
                        if (label_progbar.Text == "%" + "100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }

                    }
                    t.Commit();
                }

                catch (Exception er)
                {
                    // On failure the command, transaction and connection are released and the
                    // error text is shown under the localized messages. The handler then returns
                    // before any counter update or requery.
                    Cursor.Current = Cursors.Default;
                    cmd.Dispose();
                    t.Dispose();
                    conn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + er.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                cmd.Dispose();
                t.Dispose();
                conn.Close();

                // Raising the shared counters and syncing this form's copies makes
                // FormUrunDuz_Activated treat the change as already loaded, so sorgu is called
                // here directly instead.
                Guncelle.urun = Guncelle.urun + 1;
                guncelle_urun = Guncelle.urun;

                Guncelle.urun_tanimduz = Guncelle.urun_tanimduz + 1;
                guncelle_urun_tanimduz = Guncelle.urun_tanimduz;

                sorgu();

                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();

                // Hides the price panel and re-enables groupBoxs1 through the same handler as the
                // panel's own close button.
                buttonfd_menudencik_Click(sender, e);

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj58"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Increase and decrease share the percentage label, and equalize gets its own label.
        /// buttonfd_tamam_Click and textBoxfd_oran_Leave both compare against this label text, so
        /// this handler decides how they treat the entered value.
        /// </summary>
        private void comboBoxfd_tur_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turartir") || comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turazalt"))
            {
                labelfd_oran.Text = Zalsatia.dil.Get("Standart", "fiydeg_oran");
            }

            if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turesitle"))
            {
                labelfd_oran.Text = Zalsatia.dil.Get("Standart", "fiydeg_esitle");
            }
        }

        /// <summary>
        /// Only in equalize mode is the field passed through textLeavePara. A percentage stays
        /// exactly as typed.
        /// </summary>
        private void textBoxfd_oran_Leave(object sender, EventArgs e)
        {
            if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_esitle"))
            {
                Zalsatia.textLeavePara(sender);
            }
        }

        /// <summary>
        /// The column name is saved before the drag because the column's index changes on drop. It
        /// is kept in the static Zalsatia.dragColumnName so AfterDragColumn can read it back.
        /// </summary>
        private void c1FlexGrids1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGrids1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Looks up the dropped column by its saved name to get its new index, and passes both
            // to gridsutunyeryaz under the key "c_c_urun1".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun1", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// Opens the editor only when the edit button is enabled and the pointer is over a data
        /// row. MouseRow 0 is the header.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            if (button_duzenle.Enabled==true && c1FlexGrids1.MouseRow>0)
            {
                button_duzenle_Click(sender, e);
            }
        }

        private void c1FlexGrids1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When Ayar.sirurunkod is "n", sayisalsiralaIslem2 handles the sort using the "kodno"
            // and "sayisalsirala" columns, and AfterSort's formatting is then run directly.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrids1, e, "kodno", "sayisalsirala");
                c1FlexGrids1_AfterSort(sender, e);
            }
        }

        private void comboBoxkd_eskikdv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxkd_yenikdv_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// The checks run in order: old value chosen, new value entered, numaraKontrol and
        /// numaraKontrolUzunluk not 2, and numaraSifirVeyaSifirdanBuyuk equal to 1. The else-if
        /// chain stops at the first failure, which focuses the offending field.
        /// </summary>
        private void buttonkd_tamam_Click(object sender, EventArgs e)
        {
            if (comboBoxkd_eskikdv.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxkd_eskikdv.Focus();
            }

            else if (textBoxkd_yenikdv.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkd_yenikdv.Focus();
            }

            else if (Zalsatia.numaraKontrol(textBoxkd_yenikdv.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkd_yenikdv.Focus();
            }

            else if (Zalsatia.numaraKontrolUzunluk(textBoxkd_yenikdv.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkd_yenikdv.Focus();
            }

            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxkd_yenikdv.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkd_yenikdv.Focus();
            }

            else
            {
                // No is the default button here as well, so pressing Enter cancels.
                DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj77"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;

                try
                {
                    // One UPDATE statement changes every urunler row whose uretim is 0 and whose
                    // kdv equals the old value, so no explicit transaction is opened. Rows with
                    // any other uretim value are not touched.
                    cmd.CommandText = "update urunler set kdv = @yenikdv where uretim = 0 and kdv = @eskikdv";
                    cmd.Parameters.AddWithValue("yenikdv", Convert.ToDecimal(textBoxkd_yenikdv.Text));
                    // The combo text comes from kdv values rendered with ToString in
                    // button_kdvdegistir_Click and is parsed back here with the same current
                    // culture.
                    cmd.Parameters.AddWithValue("eskikdv", Convert.ToDecimal(comboBoxkd_eskikdv.Text));
                    cmd.ExecuteNonQuery();
                }

                catch (Exception er)
                {
                    Cursor.Current = Cursors.Default;
                    cmd.Dispose();
                    conn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + er.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                cmd.Dispose();
                conn.Close();

                // Same counter sync as the price update, so activation does not requery a second
                // time after the direct sorgu call.
                Guncelle.urun = Guncelle.urun + 1;
                guncelle_urun = Guncelle.urun;

                Guncelle.urun_tanimduz = Guncelle.urun_tanimduz + 1;
                guncelle_urun_tanimduz = Guncelle.urun_tanimduz;

                sorgu();
                buttonkd_menudencik_Click(sender, e);

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj79"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the old-value combo with each distinct kdv from urunler rows where uretim = 0, in
        /// ascending order. These are the same rows the update in buttonkd_tamam_Click filters on.
        /// It then clears the new-value field and shows the panel over the disabled main group.
        /// </summary>
        private void button_kdvdegistir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();

            DataTable dt1 = new DataTable();
            SqlDataAdapter sda1 = new SqlDataAdapter("select  distinct kdv from urunler where uretim = 0 order by kdv", conn);
            sda1.Fill(dt1);

            comboBoxkd_eskikdv.Items.Clear();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                comboBoxkd_eskikdv.Items.Add(dt1.Rows[i]["kdv"].ToString());
            }

            dt1.Dispose();
            sda1.Dispose();
            conn.Close();

            textBoxkd_yenikdv.Text = "";


            groupBoxs1.Enabled = false;
            groupBoxkdvdeg.Visible = true;
            groupBoxkdvdeg.BringToFront();
        }

        /// <summary>
        /// Closes the kdv panel. buttonkd_tamam_Click also calls this after a successful update.
        /// </summary>
        private void buttonkd_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkdvdeg.Visible = false;
            groupBoxs1.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, on an explicit Dispose
            // call rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
