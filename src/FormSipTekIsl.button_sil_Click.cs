/*
 * Runs the order and quote list screen: on load it fills the filter combo boxes with translated
 * labels, lays out the controls and calls sorgu to fill c1FlexGrids1. Filter controls call sorgu
 * again when they change. Selecting a grid row enables the delete, edit, convert and print
 * buttons, and those handlers read the selected row's id, tur, tarih, yerkod, yeradi, tutar and pt
 * cells. Deletion removes the record and its detail rows in one transaction, optionally writes a
 * log entry, increments the shared Guncelle counters and re-queries. The grid c1FlexGridt1 is
 * enlarged on mouse enter and shrunk back on mouse leave.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic; // C# listeleri kullanabilmek için
using System.Threading;
using System.Drawing;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormSipTekIsl : Form
    {
        private void FormSipTekIsl_Load(object sender, EventArgs e)
        {
            // The wait cursor set here stays until the end of the method, after the initial sorgu
            // call has filled the grid.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "siparisteklifislemleri");
            // groupBoxs1 stays hidden for the whole load and is shown only on the first tick of
            // timer1, which is enabled near the end of this method.
            groupBoxs1.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxy_yazdir.Visible = false;
            groupBoxptdeg.Visible = false;
            groupBox_urunara.Visible = false;
            gridStilYukle();
            // sorguyap is switched off while the combo boxes are filled and their initial Text is
            // set, and switched back on before the single explicit sorgu call at the end.
            sorguyap = false;

            // Each combo box gets its default as translated text, so later comparisons against
            // these values must also go through Zalsatia.dil.
            comboBoxf_durum.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_durum.Items.Add(Zalsatia.dil.Get("Standart", "alındısatıldı"));
            comboBoxf_durum.Items.Add(Zalsatia.dil.Get("Standart", "alınmadısatılmadı"));
            comboBoxf_durum.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "sipariş"));
            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "teklif"));
            comboBoxf_tur.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urunlerigoster.Text = Zalsatia.dil.Get("Standart", "hayır");

            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
            comboBox_birimfiyatlar.Text = Zalsatia.dil.Get("Standart", "kdvharic");

            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno"));
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            comboBox_urunara.Text = Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi");

            sorguyap = true;

            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormSipTekIsl_Obje");
            // Fills the currency list used by the price-type panel; button_alsat_Click later sets
            // its Text from the selected row's pt cell.
            Zalsatia.parabirimicomboboxYukle(comboBoxptd_toptut);
            sorgu();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void FormSipTekIsl_Resize(object sender, EventArgs e)
        {
            // Resizing repeats the same layout pass as load, so control positions always follow
            // the current form size.
            konumlandir();
        }

        private void FormSipTekIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears this form's open flag in FormOnOff, the same kind of flag the edit handler
            // checks before closing an existing edit form.
            FormOnOff.FormSipTekIsl = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it shows the main panel and disables itself, so this runs only once
            // per load.
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        //-------------------------------------

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e) { if (checkBox1.Checked) { sorgu(); } }

        /// <summary>
        /// Date changes trigger a query only while checkBox1 is checked; toggling checkBox1 itself
        /// always triggers one.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e) { if (checkBox1.Checked) { sorgu(); } }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) { sorgu(); }

        private void comboBoxf_durum_SelectedValueChanged(object sender, EventArgs e) { sorgu(); }

        private void comboBoxf_tur_SelectedValueChanged(object sender, EventArgs e) { sorgu(); }

        /// <summary>
        /// The text filters re-query on every change only when Ayar.ara_yontem is "h"; with any
        /// other value, typing does not refresh the grid.
        /// </summary>
        private void textBoxf_yerkod_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { sorgu(); } }

        private void textBoxf_yeradi_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { sorgu(); } }

        private void textBoxf_acik_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { sorgu(); } }

        //-------------------------------------

        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves the main grid's column widths under the key "c_c_siptek"; c1FlexGridt1 uses
            // its own key.
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_siptek");
        }

        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if ((this.ActiveControl == null) || (this.ActiveControl.Name != "c1FlexGrids1")) { return; } //Focus bu nesnede değilse işlem yapma
            try
            {
                // Row 0 is the fixed header row, so only values above 0 point at a data record.
                if (c1FlexGrids1.Row > 0)
                {
                    button_alsat.Enabled = true;
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_secyazdir.Enabled = true;
                    // The row type is matched against the translated labels, so the grid's "tur"
                    // column must hold the same localized text as Zalsatia.dil returns. If it
                    // holds neither label, the button text is left unchanged.
                    if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş")) { button_alsat.Text = Zalsatia.dil.Get("FormSipTekIsl_Obje", "button_alsat_al"); }
                    if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif")) { button_alsat.Text = Zalsatia.dil.Get("FormSipTekIsl_Obje", "button_alsat_sat"); }
                }
                else
                {
                    // With no record selected, the convert button is disabled and its text
                    // is reset.
                    button_alsat.Enabled = false;
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_secyazdir.Enabled = false;
                    button_alsat.Text = Zalsatia.dil.Get("FormSipTekIsl_Obje", "button_alsat");
                }
            }
            catch
            {
                // Any exception while reading the row, such as ToString on an empty cell, falls
                // back to the same no-selection state.
                button_alsat.Enabled = false;
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_secyazdir.Enabled = false;
                button_alsat.Text = Zalsatia.dil.Get("FormSipTekIsl_Obje", "button_alsat");
            }
        }

        private void button_sil_Click(object sender, EventArgs e)
        {
            // Permission slot 43 gates deletion, and slot 44 gates editing in
            // button_duzenle_Click.
            if (Zalsatia.kullaniciyetki[43] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (groupBox_urunara.Visible) { urunaraKapat(); }
            string uyari = "";
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş")) { uyari = Zalsatia.dil.Get("FormSipTekIsl", "mesaj1"); }
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif")) { uyari = Zalsatia.dil.Get("FormSipTekIsl", "mesaj2"); }
            // The default button is Button2, so pressing Enter answers No and cancels the delete.
            DialogResult result = MessageBox.Show(uyari, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.No) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Attaches the company data file from the data folder under the program's startup path
            // to the named LocalDB instance.
            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            // Both deletes and the log entry share this transaction, so they are committed
            // together or not at all; disposing it without Commit in the catch block rolls the
            // changes back.
            SqlTransaction sqltra = sqlcon.BeginTransaction();

            SqlCommand sqlcmd = new SqlCommand();
            SqlCommand sqlcmd2 = new SqlCommand();

            try
            {
                sqlcmd.Connection = sqlcon;
                sqlcmd.CommandText = "delete from siptek where id = @id";
                // The id is taken from the selected grid row and passed as its string form; the
                // same value selects the detail rows through anaislemid.
                sqlcmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                sqlcmd.Transaction = sqltra;
                sqlcmd.ExecuteNonQuery();

                sqlcmd2.Connection = sqlcon;
                sqlcmd2.CommandText = "delete from siptekdetay where anaislemid = @id";
                sqlcmd2.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                sqlcmd2.Transaction = sqltra;
                sqlcmd2.ExecuteNonQuery();

                // The log call receives the open connection and transaction, so a failed log write
                // also undoes the deletes.
                if (Ayar.logkaydet)
                {
                    if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş"))
                    {
                        // Order deletions are logged with code "ss" and quote deletions with "ts";
                        // the text joins the short date, yerkod, yeradi and the formatted amount
                        // with " - ", followed by the pt currency.
                        Zalsatia.logKaydet(sqlcon, sqltra, "ss", Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "yerkod"].ToString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrids1[c1FlexGrids1.Row, "tutar"].ToString())) + " " + c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                    }
                    if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif"))
                    {
                        Zalsatia.logKaydet(sqlcon, sqltra, "ts", Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "tarih"].ToString()).ToShortDateString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "yerkod"].ToString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "yeradi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGrids1[c1FlexGrids1.Row, "tutar"].ToString())) + " " + c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                    }
                }

                // Nothing is permanent until this commit; any exception before it lands in the
                // catch block.
                sqltra.Commit();

                sqlcmd.Dispose();
                sqlcmd2.Dispose();
                sqltra.Dispose();
                sqlcon.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The grid row is still readable here because the grid is refreshed only after the
                // try block; the matching shared counter is incremented and this form's own field
                // is set to the new value.
                if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş"))
                { Guncelle.siparis++; guncelle_siparis = Guncelle.siparis; }
                if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif"))
                { Guncelle.teklif++; guncelle_teklif = Guncelle.teklif; }
            }
            catch (Exception ex)
            {
                sqlcmd.Dispose();
                sqlcmd2.Dispose(); 
                sqltra.Dispose();
                sqlcon.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The message joins two translated texts with the exception text; return skips
                // sorgu, so the grid keeps showing the record.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sorgu(); //Görsel olarak silme işlemini de gerçekleştir
        }

        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[44] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (groupBox_urunara.Visible) { urunaraKapat(); }
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş"))
            {
                // Only one edit form of each type is kept: an already open one is closed through
                // kendiniKapat before a new one is created.
                FormSiparisDuz kontrol = (FormSiparisDuz)System.Windows.Forms.Application.OpenForms["FormSiparisDuz"];
                if (FormOnOff.FormSiparisDuz) { kontrol.kendiniKapat(); }

                FormSiparisDuz n = new FormSiparisDuz();
                // The new form is shown as an MDI child of the form registered as "MdiForm" before
                // its data is loaded.
                n.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"]; n.Show();
                FormOnOff.FormSiparisDuz = true;
                // duzenlenecekId must be set before bilgileriYukle, which loads the record with
                // that id into the edit form.
                n.duzenlenecekId = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                n.bilgileriYukle();
            }
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif"))
            {
                FormTeklifDuz kontrol = (FormTeklifDuz)System.Windows.Forms.Application.OpenForms["FormTeklifDuz"];
                if (FormOnOff.FormTeklifDuz) { kontrol.kendiniKapat(); }

                FormTeklifDuz n = new FormTeklifDuz();
                n.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"]; n.Show();
                FormOnOff.FormTeklifDuz = true;
                n.duzenlenecekId = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                n.bilgileriYukle();
            }
        }

        private void button_alsat_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) { urunaraKapat(); }
            // Opens the price-type panel preset to the row's currency and disables groupBoxs1, so
            // the list cannot change while the panel is open.
            comboBoxptd_toptut.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
            groupBoxs1.Enabled = false;
            groupBoxptdeg.Visible = true; groupBoxptdeg.BringToFront();
        }

        //-------------------------------------

        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves the widths of c1FlexGridt1 under "c_c_t_siptek"; the enlarged view reads them
            // back on mouse enter.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_siptek");
        }

        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();

            // Position is measured from the form's bottom-right corner. Enlarged: right edge at
            // Width-319+270 = Width-49 and bottom at Height-282+210 = Height-72. Shrunk:
            // Width-177+128 = Width-49 and Height-187+115 = Height-72, so the grid grows up and to
            // the left around a fixed corner.
            c1FlexGridt1.Width = 270; //Enlarge grid
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - (319);
            c1FlexGridt1.Top = this.Height - (282);
            c1FlexGridt1.Rows.MaxSize = 0; //Allow Autosize

            // These widths are only starting values for the enlarged view; the saved widths read
            // at the end of this method replace them.
            c1FlexGridt1.Cols["tur"].Width = 60;
            c1FlexGridt1.Cols["durum"].Width = 65;
            c1FlexGridt1.Cols["tutar"].Width = 85;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Skipped when only the header row exists; otherwise rows 1 to the last, across every
            // column, get the "punto9" style.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Runs after the fixed widths, so widths the user saved in the enlarged view take
            // effect.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_siptek");
        }

        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - (177);
            c1FlexGridt1.Top = this.Height - (187);
            // Caps row height at 15 again, undoing the autosize allowed on mouse enter.
            c1FlexGridt1.Rows.MaxSize = 15;

            //Normal boyut için de varsayılan kolon genişlikleri
            c1FlexGridt1.Cols["tur"].Width = 30;
            c1FlexGridt1.Cols["durum"].Width = 35;
            c1FlexGridt1.Cols["tutar"].Width = 35;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Shrinking applies the fixed widths and the "punto5" style and reads no saved widths,
            // so the small view always looks the same.
            if (c1FlexGridt1.Rows.Count > 1) 
            {
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
    }
}
