/*
 * Runs the two bulk-edit panels of the production product list. The price panel rewrites one
 * chosen price column for every row of c1FlexGrid1: it raises or lowers it by a percentage, or
 * sets it to a fixed value. The kdv panel replaces one kdv rate with another on all urunler rows
 * where uretim = 1. Both panels write to the LocalDB file in the startup path's data folder, then
 * bump the static Guncelle.uretim and Guncelle.uretim_tanimduz counters, copy them into this
 * form's fields and call sorgu. The remaining handlers open FormUrunTan once, pass new column
 * positions after a drag to Zalsatia.gridsutunyeryaz, and route Enter, double-click and sort
 * events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUretimDuz : Form
    {
        #region -> Fiyat Değiştir

        /// <summary>
        /// Keeps the caption of the value box in step with the chosen mode. Both percentage modes
        /// share the fiydeg_oran caption and the fixed-value mode uses fiydeg_esitle. Later
        /// handlers test this caption rather than the combo, so it acts as the panel's mode flag.
        /// </summary>
        private void comboBoxfd_tur_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turartir") || comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turazalt"))
                labelfd_oran.Text = Zalsatia.dil.Get("Standart", "fiydeg_oran");
            if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turesitle"))
                labelfd_oran.Text = Zalsatia.dil.Get("Standart", "fiydeg_esitle");
        }
        /// <summary>
        /// Closes the price panel and re-enables groupBox1. buttonfd_tamam_Click also calls it
        /// after a successful update.
        /// </summary>
        private void buttonfd_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxfiydeg.Visible = false;
            groupBox1.Enabled = true;
        }
        /// <summary>
        /// Calls Zalsatia.textLeavePara only when the caption shows fixed-value mode. A percentage
        /// entry is left as typed.
        /// </summary>
        private void textBoxfd_oran_Leave(object sender, EventArgs e)
        {
            if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_esitle"))
                Zalsatia.textLeavePara(sender);
        }
        /// <summary>
        /// Validates the value box, asks for confirmation, then updates the selected price column
        /// for every grid row inside one transaction.
        /// </summary>
        private void buttonfd_tamam_Click(object sender, EventArgs e)
        {
            // The warning for an empty box is picked by the caption, so a percentage and a fixed
            // value each get their own message.
            if (textBoxfd_oran.Text == "")
            {
                if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_oran"))
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (labelfd_oran.Text == Zalsatia.dil.Get("Standart", "fiydeg_esitle"))
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj55"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxfd_oran.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBoxfd_oran.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxfd_oran.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxfd_oran.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxfd_oran.Focus();
            }
            else
            {
                // The default button is No (Button2), so pressing Enter at this prompt cancels the
                // update.
                DialogResult sonuc = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj57"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (sonuc == System.Windows.Forms.DialogResult.No)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                progressBar1.Minimum = 0;
                // Row 0 is the grid header, so the maximum equals the number of data rows. With 11
                // rows the bar runs from 0 to 10, one step per update.
                progressBar1.Maximum = c1FlexGrid1.Rows.Count - 1;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath.ToString() + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                SqlCommand komut = new SqlCommand();
                komut.Parameters.Add("@fiyat", SqlDbType.Decimal);
                komut.Parameters.Add("@id", SqlDbType.Int);
                komut.Connection = baglan;

                SqlTransaction ts;
                // All per-row updates share this transaction, so either every row is changed or
                // none is.
                ts = baglan.BeginTransaction();

                // sonuc2 is declared outside the loop. Each row reloads it from the price column
                // picked in comboBoxfd_fiyat before the mode is applied.
                decimal sonuc2 = 0;
                try
                {
                    for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                    {
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_alifiy")) sonuc2 = Convert.ToDecimal(c1FlexGrid1[i, "fiyat1"]);
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi1")) sonuc2 = Convert.ToDecimal(c1FlexGrid1[i, "fiyat2"]);
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi2")) sonuc2 = Convert.ToDecimal(c1FlexGrid1[i, "fiyat3"]);
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi3")) sonuc2 = Convert.ToDecimal(c1FlexGrid1[i, "fiyat4"]);

                        // Only the change is rounded, to Ayar.paraOndalikBasamak places, and is
                        // then added to the unrounded price. For example, 19.99 raised by 15% with
                        // two places gives 2.9985, which rounds to 3.00, so the new price is
                        // 22.99.
                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turartir")) sonuc2 = sonuc2 + Math.Round((sonuc2 * Convert.ToDecimal(textBoxfd_oran.Text) / 100), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turazalt")) sonuc2 = sonuc2 - Math.Round((sonuc2 * Convert.ToDecimal(textBoxfd_oran.Text) / 100), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        // The fixed-value mode ignores the old price and writes the typed value to
                        // every row.
                        if (comboBoxfd_tur.Text == Zalsatia.dil.Get("Standart", "fiydeg_turesitle")) sonuc2 = Convert.ToDecimal(textBoxfd_oran.Text);

                        // The column in the UPDATE follows the same combo choice as the read
                        // above. So the value read from fiyat1 to fiyat4 is written back to that
                        // same column, keyed by the row's id.
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_alifiy")) komut.CommandText = "update urunler set fiyat1 = @fiyat where id = @id";
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi1")) komut.CommandText = "update urunler set fiyat2 = @fiyat where id = @id";
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi2")) komut.CommandText = "update urunler set fiyat3 = @fiyat where id = @id";
                        if (comboBoxfd_fiyat.Text == Zalsatia.dil.Get("Standart", "fiydeg_satfi3")) komut.CommandText = "update urunler set fiyat4 = @fiyat where id = @id";

                        // The two parameters were created once before the loop. Only their values
                        // change per row, so one command object serves every row.
                        komut.Parameters["@fiyat"].Value = sonuc2;
                        komut.Parameters["@id"].Value = c1FlexGrid1[i, "id"];
                        komut.Transaction = ts;
                        komut.ExecuteNonQuery();

                        // DoEvents lets the window repaint during a long loop. The wait cursor is
                        // set again right after because processing messages can restore the
                        // default cursor.
                        Application.DoEvents();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        progressBar1.Value++;
                        // Integer percentage of rows done. With a maximum of 10, after the third
                        // row the label shows %30.
                        label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                        // The label's width changes with its text, so it is re-centred in the
                        // group box after every update.
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        // The last step is repainted explicitly so that %100 is visible before the
                        // panel is hidden.
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    // Commit is reached only when every row's ExecuteNonQuery succeeded.
                    ts.Commit();
                }
                catch (Exception hata)
                {
                    // On any error the transaction is disposed without a commit, which rolls back
                    // all rows already updated in this run. The error text is then shown to the
                    // user.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    komut.Dispose();
                    ts.Dispose();
                    baglan.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + "\r\n\r\n" + Zalsatia.dil.Get("Standart", "mesaj48") + "\r\n" + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                komut.Dispose();
                ts.Dispose();
                baglan.Close();

                // Each counter is incremented and the new value is stored in this form's own
                // field, so the form's copy equals the static counter.
                Guncelle.uretim++;
                guncelle_uretim = Guncelle.uretim;

                Guncelle.uretim_tanimduz++;
                guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;

                // sorgu runs only after the commit and after the connection is closed.
                sorgu();

                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();

                buttonfd_menudencik_Click(sender, e);

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj59"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion

        #region -> Diğer İşlemler

        /// <summary>
        /// Allows only one FormUrunTan at a time. The FormOnOff flag decides whether to create a
        /// new MDI child under MdiForm or focus the instance already open.
        /// </summary>
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan formadi = new FormUrunTan();
                formadi.MdiParent = Application.OpenForms["MdiForm"];
                formadi.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }
        /// <summary>
        /// Stores the dragged column's name in the static Zalsatia.dragColumnName. The matching
        /// AfterDragColumn handler looks up the new index by that name, so it needs this value set
        /// first.
        /// </summary>
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGrid1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }
        /// <summary>
        /// Reports the moved column's new index to gridsutunyeryaz under the key c_c_urun2. The key
        /// c_c_urun1 is used for c1FlexGridus1.
        /// </summary>
        private void c1FlexGrid1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun2", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun1", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        /// <summary>
        /// Enter acts like button_seciliyisec only while that button is enabled.
        /// </summary>
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// MouseRow must be above 0, which excludes the header row and any click below the last
        /// row.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            if (button_duzenle.Enabled && c1FlexGrid1.MouseRow > 0)
            {
                button_duzenle_Click(sender, e);
            }
        }
        /// <summary>
        /// When the setting equals "n", sayisalsiralaIslem2 handles the kodno sort. AfterSort is
        /// then called directly, since the grid's own AfterSort would not follow.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.siruretkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);
            }
        }

        #endregion

        #region -> Kdv Değiştir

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
        /// Opens the kdv panel. It first fills the old-rate combo with each distinct kdv of urunler
        /// rows with uretim = 1, in ascending order, and clears the new-rate box.
        /// </summary>
        private void button_kdvdegistir_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath.ToString() + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dtable = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter("select  distinct kdv from urunler where uretim = 1 order by kdv", baglan);
            sda.Fill(dtable);
            comboBoxkd_eskikdv.Items.Clear();
            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                comboBoxkd_eskikdv.Items.Add(dtable.Rows[i]["kdv"].ToString());
            }
            dtable.Dispose();
            sda.Dispose();
            baglan.Close();

            textBoxkd_yenikdv.Text = "";

            // groupBox1 stays disabled until buttonkd_menudencik_Click re-enables it.
            groupBox1.Enabled = false;

            groupBoxkdvdeg.Visible = true;
            groupBoxkdvdeg.BringToFront();
        }
        private void buttonkd_tamam_Click(object sender, EventArgs e)
        {
            // Checks run in order: old rate chosen, new rate entered, numeric, length, then zero
            // or positive. Only the first failing check shows its message and moves focus.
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
                // The default button is No, so pressing Enter cancels.
                DialogResult sonuc = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj78"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (sonuc == System.Windows.Forms.DialogResult.No)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath.ToString() + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

                baglan.Open();
                SqlCommand komut = new SqlCommand();
                komut.Connection = baglan;

                try
                {
                    // One UPDATE changes every uretim = 1 row whose kdv equals the old rate, so no
                    // transaction is opened here. Rows outside that filter keep their rate.
                    komut.CommandText = "update urunler set kdv = @yenikdv where uretim = 1 and kdv = @eskikdv";
                    komut.Parameters.AddWithValue("yenikdv", Convert.ToDecimal(textBoxkd_yenikdv.Text));
                    komut.Parameters.AddWithValue("eskikdv", Convert.ToDecimal(comboBoxkd_eskikdv.Text));
                    komut.ExecuteNonQuery();
                }
                catch (Exception hata)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    komut.Dispose();
                    baglan.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + "\r\n\r\n" + Zalsatia.dil.Get("Standart", "mesaj48") + "\r\n" + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                komut.Dispose();
                baglan.Close();

                // The counters are handled the same way as after the price update, before sorgu
                // reloads.
                Guncelle.uretim++;
                guncelle_uretim = Guncelle.uretim;

                Guncelle.uretim_tanimduz++;
                guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;

                sorgu();

                buttonkd_menudencik_Click(sender, e);

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj80"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Hides the kdv panel and re-enables groupBox1.
        /// </summary>
        private void buttonkd_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkdvdeg.Visible = false;
            groupBox1.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, meaning an explicit Dispose call
            // rather than finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
