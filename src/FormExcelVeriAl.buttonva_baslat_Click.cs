/*
 * Validates an import configured on this form, then hands it to one of four routines. The start
 * and check buttons read the mapping rows stored in verialayar2 for the row selected in
 * c1FlexGrid1 and turn each deger value into a presence flag. They refuse to continue when the
 * chosen mode and record type lack a required mapping, and they require a file path and a sheet
 * name. They then call urunYeniKayit, urunGuncelle, cariYeniKayit or cariGuncelle. The two
 * handlers differ only in the value they write to the shared field kontrolislem before that call:
 * 2 for start, 1 for check. The other handlers save the message rows of c1FlexGrid2 to a text
 * file, swap two group boxes, and pass grid events to Zalsatia helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        private void buttonva_baslat_Click(object sender, EventArgs e)
        {
            // Set before any check or call, so kontrolislem already holds 2 when the import
            // routine runs, even if an earlier click by the check button left it at 1.
            kontrolislem = 2;
            // There is one flag per mapping key the checks know about. Each starts false, so a key
            // with no row in the mapping table counts as unmapped.
            Boolean kontrol_u_kodnum = false; Boolean kontrol_u_uruadi = false; Boolean kontrol_u_olcbir = false; Boolean kontrol_u_kdvora = false; Boolean kontrol_u_mevcutmiktar = false;
            Boolean kontrol_c_kodnum = false; Boolean kontrol_c_caradi = false; Boolean kontrol_c_hestur = false; Boolean kontrol_c_partur = false; Boolean kontrol_c_safigr = false; Boolean kontrol_c_bakiyesi = false;
            Cursor.Current = Cursors.WaitCursor;
            // The database file is attached from the data folder beside the executable, on the
            // LocalDB instance named in Zalsatia.instanceName.
            SqlConnection baglanti0 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti0.Open();
            Cursor.Current = Cursors.WaitCursor;
            System.Data.DataTable Tablo_varia1 = new System.Data.DataTable();
            // Only deger is read below; sutun is fetched but not used in this method.
            SqlDataAdapter Adaptor_varia1 = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", baglanti0);
            // The mapping set is chosen by the id cell of whichever c1FlexGrid1 row is current
            // when the button is clicked. The value is passed as text.
            Adaptor_varia1.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            Adaptor_varia1.Fill(Tablo_varia1);

            // Each mapping row is compared against all eleven keys. A deger matching none of them
            // is ignored, and a repeated key just sets its flag true again. An empty table leaves
            // every flag false, so a new product or cari record stops at the first check with
            // mesaj6 or mesaj11.
            for (int k1 = 0; k1 < Tablo_varia1.Rows.Count; k1++)
            {
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_kodnum") { kontrol_u_kodnum = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_uruadi") { kontrol_u_uruadi = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_olcbir") { kontrol_u_olcbir = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_kdvora") { kontrol_u_kdvora = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_mevcutmiktar") { kontrol_u_mevcutmiktar = true; }

                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_kodnum") { kontrol_c_kodnum = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_caradi") { kontrol_c_caradi = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_hestur") { kontrol_c_hestur = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_partur") { kontrol_c_partur = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_safigr") { kontrol_c_safigr = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_bakiyesi") { kontrol_c_bakiyesi = true; }
            }

            // Mode and record type are matched against texts from Zalsatia.dil, so the controls
            // must hold exactly the current language's strings. If no mode matches, no check
            // applies and no import routine runs.
            if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit"))
            {
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // The required keys are tested in a fixed order, and only the first missing
                    // one is reported before returning. Example: with mappings u_kodnum, u_uruadi
                    // and u_olcbir, the checks reach u_kdvora, show mesaj9 and stop.
                    // u_mevcutmiktar is not required here.
                    if (kontrol_u_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_uruadi == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_olcbir == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_kdvora == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    // A new cari record needs five keys; c_bakiyesi is not among them. The order
                    // decides which warning the user sees first.
                    if (kontrol_c_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_caradi == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_hestur == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_partur == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_safigr == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
            }
            if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle"))
            {
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // An update of products cannot proceed without u_kodnum mapped.
                    if (kontrol_u_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // This message is informational only. There is no return, so the run continues
                    // after the user closes it.
                    if (kontrol_u_mevcutmiktar == true) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj17"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // Rows.Count counts every mapping row, not only known keys. When u_kodnum is
                    // the single row, the key is the only mapped column and mesaj18 stops the run.
                    // Example: rows u_kodnum and u_uruadi give a count of 2, and the run goes on.
                    if (kontrol_u_kodnum == true && Tablo_varia1.Rows.Count == 1) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj18"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    // An update of cari records needs c_kodnum mapped. Unlike a new record, no
                    // other cari key is required.
                    if (kontrol_c_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj16"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    // As with u_mevcutmiktar, a mapped c_bakiyesi only triggers an information
                    // message and does not stop the run.
                    if (kontrol_c_bakiyesi == true) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    // This is the cari counterpart of the single-key test. With c_kodnum as the
                    // only mapping row, mesaj18 is shown and the method returns.
                    if (kontrol_c_kodnum == true && Tablo_varia1.Rows.Count == 1) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj18"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
            }

            // The file and sheet checks come after the mapping checks, so mapping warnings are
            // shown first. An empty path is reported before an empty sheet name, and only one of
            // the two messages appears per click.
            if (textBoxva_exceldosya.Text == "")
            {
                Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus moves to the empty field so the user can fill it in directly.
                textBoxva_exceldosya.Focus();
            }
            else if (comboBoxva_sayfa.Text == "")
            {
                Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxva_sayfa.Focus();
            }
            else
            {
                // The mapping table, adapter and connection are released on this branch before the
                // routine call. The routine therefore runs with this connection already closed.
                Tablo_varia1.Dispose();
                Adaptor_varia1.Dispose();
                baglanti0.Close();

                // Mode and type are compared again, pair by pair, so each of the four routines
                // runs only for its own combination. If the texts match no pair, nothing runs and
                // only the cursor is reset.
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun")) { urunYeniKayit(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun")) { urunGuncelle(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari")) { cariYeniKayit(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari")) { cariGuncelle(); }
                // The cursor is reset after whichever routine ran has returned.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This hides groupBox4 and shows groupBox3 again, without touching any grid or data.
        /// </summary>
        private void buttonra_menudencik_Click(object sender, EventArgs e)
        {
            groupBox4.Visible = false;
            groupBox3.Visible = true;
        }


        /// <summary>
        /// Writes each message row of c1FlexGrid2 to a text file the user picks. Cancelling the
        /// dialog returns before any file is opened.
        /// </summary>
        private void buttonra_kaydet_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            // The dialog asks before reusing an existing file name. FileMode.Create below then
            // empties that file and rewrites it.
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            // Starts at 1 to skip row 0, which in a C1FlexGrid is by default the fixed header row.
            // Only data rows are written.
            for (int k = 1; k < c1FlexGrid2.Rows.Count; k++)
            {
                // Each line pairs the satirno and hata cells, separated by "   -   ". For example,
                // row 12 with a hata text gives "12   -   " followed by that text.
                sw.WriteLine(c1FlexGrid2[k, "satirno"].ToString() + "   -   " + c1FlexGrid2[k, "hata"].ToString());
            }
            // The writer is flushed and closed before the stream, so buffered lines reach the file
            // before the stream is released.
            sw.Flush();
            sw.Close();
            fs.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The grid that raised the event is passed on, so the helper receives c1FlexGrid2 itself.
        /// </summary>
        private void c1FlexGrid2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// Runs after every column resize. It passes the grid together with the fixed key
        /// "c_c_verialrap" to the Zalsatia helper.
        /// </summary>
        private void c1FlexGrid2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_verialrap");
        }

        /// <summary>
        /// Runs the same mapping checks, input checks and dispatch as buttonva_baslat_Click. The
        /// only difference is the value written to kontrolislem.
        /// </summary>
        private void buttonva_kontrol_Click(object sender, EventArgs e)
        {
            // The value 1 is what separates this run from a start run, where the field holds 2,
            // when the same routine is called.
            kontrolislem = 1;
            Boolean kontrol_u_kodnum = false; Boolean kontrol_u_uruadi = false; Boolean kontrol_u_olcbir = false; Boolean kontrol_u_kdvora = false; Boolean kontrol_u_mevcutmiktar = false;
            Boolean kontrol_c_kodnum = false; Boolean kontrol_c_caradi = false; Boolean kontrol_c_hestur = false; Boolean kontrol_c_partur = false; Boolean kontrol_c_safigr = false; Boolean kontrol_c_bakiyesi = false;
            Cursor.Current = Cursors.WaitCursor;
            // This uses the same LocalDB connection string as the start handler.
            SqlConnection baglanti0 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti0.Open();
            Cursor.Current = Cursors.WaitCursor;
            System.Data.DataTable Tablo_varia1 = new System.Data.DataTable();
            SqlDataAdapter Adaptor_varia1 = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", baglanti0);
            // As in the start handler, the mapping set comes from the current row of c1FlexGrid1
            // at click time.
            Adaptor_varia1.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            Adaptor_varia1.Fill(Tablo_varia1);

            // Unknown keys are ignored, and an empty result leaves every flag false.
            for (int k1 = 0; k1 < Tablo_varia1.Rows.Count; k1++)
            {
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_kodnum") { kontrol_u_kodnum = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_uruadi") { kontrol_u_uruadi = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_olcbir") { kontrol_u_olcbir = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_kdvora") { kontrol_u_kdvora = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "u_mevcutmiktar") { kontrol_u_mevcutmiktar = true; }

                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_kodnum") { kontrol_c_kodnum = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_caradi") { kontrol_c_caradi = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_hestur") { kontrol_c_hestur = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_partur") { kontrol_c_partur = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_safigr") { kontrol_c_safigr = true; }
                if (Tablo_varia1.Rows[k1]["deger"].ToString() == "c_bakiyesi") { kontrol_c_bakiyesi = true; }
            }

            // These are the same required-key checks as for a start run, in the same order and
            // with the same messages.
            if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit"))
            {
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    if (kontrol_u_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_uruadi == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_olcbir == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_u_kdvora == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    if (kontrol_c_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_caradi == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_hestur == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_partur == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    if (kontrol_c_safigr == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
            }
            if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle"))
            {
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    if (kontrol_u_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // This is informational only, so the check run continues after the message.
                    if (kontrol_u_mevcutmiktar == true) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj17"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                {
                    // A mapping set whose only row is u_kodnum stops here with mesaj18.
                    if (kontrol_u_kodnum == true && Tablo_varia1.Rows.Count == 1) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj18"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    if (kontrol_c_kodnum == false) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj16"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    if (kontrol_c_bakiyesi == true) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                if (textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                {
                    if (kontrol_c_kodnum == true && Tablo_varia1.Rows.Count == 1) { Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj18"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }
            }

            // The file path and sheet name are checked only after the mapping checks have passed.
            if (textBoxva_exceldosya.Text == "")
            {
                Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxva_exceldosya.Focus();
            }
            else if (comboBoxva_sayfa.Text == "")
            {
                Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxva_sayfa.Focus();
            }
            else
            {
                // As in the start handler, the mapping resources are released only on this branch,
                // right before the routine is called.
                Tablo_varia1.Dispose();
                Adaptor_varia1.Dispose();
                baglanti0.Close();

                // This dispatch is identical to the start handler's, so a check run calls the same
                // routine with kontrolislem set to 1.
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun")) { urunYeniKayit(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun")) { urunGuncelle(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari")) { cariYeniKayit(); }
                if (comboBoxva_islem.Text == Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle") && textBoxva_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari")) { cariGuncelle(); }
                Cursor.Current = Cursors.Default;
            }
        }

        #region windows body
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer added no components. It is disposed only on
            // an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose always runs, whether or not components existed.
            base.Dispose(disposing);
        }
        #endregion
    }
}
