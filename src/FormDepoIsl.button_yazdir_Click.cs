/*
 * Drives the event handling of a stock-operation form. Grid selection changes turn the edit,
 * delete and select buttons on and off, and the quantity cell in c1FlexGrid2 is checked around
 * each edit. Filter changes and Enter presses rerun sorgu() or sorguus1(). On activation, the
 * depot combo boxes are refilled when the shared Guncelle counters differ from the copies this
 * form keeps. c1FlexGrid1 can be exported to an .xls workbook or rendered into a C1 print preview
 * whose layout comes from the default "depoislemliste" row of the yazdirayar table. BeforeEdit and
 * AfterEdit share Zalsatia.gridcelldegerDecimal, so a rejected quantity can fall back to the value
 * the cell held before the edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Preview;
using C1.C1Excel;
using System.Globalization;

namespace WeldaFen
{
    public partial class FormDepoIsl : Form
    {
        #region Program Grid controller

        /// <summary>
        /// Runs only while c1FlexGrid1 itself has focus, so selection moves made in code while
        /// another control is active leave the buttons as they are. Row 0 is the header, so edit
        /// and delete are enabled only for a data row (Row &gt; 0). With no selection (Row -1) or
        /// on any exception, both buttons are disabled.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                if (c1FlexGrid1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                }
                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                }
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
            }
        }

        /// <summary>
        /// The same call is made for c1FlexGridus1 with the key "c_c_urun", so each grid passes its
        /// own key and the two never share column widths.
        /// </summary>
        private void c1FlexGrid2_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_depokulurun");
        }

        /// <summary>
        /// Follows the same focus guard and Row &gt; 0 rule as c1FlexGrid1, but drives only the
        /// remove-selected-product button.
        /// </summary>
        private void c1FlexGrid2_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid2") return;
            try
            {
                if (c1FlexGrid2.Row > 0)
                {
                    
                    button_securunsil.Enabled = true;
                }
                else
                {
                    button_securunsil.Enabled = false;
                }
            }
            catch
            {
                
                button_securunsil.Enabled = false;
            }
        }

        /// <summary>
        /// The three checks run in order, and each one tests the text left by the one before it.
        /// Any check that returns something other than 1 puts back the value captured in
        /// BeforeEdit. For example, if the cell held 5 and the user typed text that fails
        /// numaraSifirdanBuyuk, the cell goes back to 5. The surviving value is then always passed
        /// through miktarondalikbasamakAyarla. The handler reads c1FlexGrid2.Row, so it acts on the
        /// current row.
        /// </summary>
        private void c1FlexGrid2_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

            if (!(Zalsatia.numaraKontrol(c1FlexGrid2[c1FlexGrid2.Row, "miktar"].ToString()) == 1)) c1FlexGrid2[c1FlexGrid2.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            if (!(Zalsatia.numaraKontrolUzunluk(c1FlexGrid2[c1FlexGrid2.Row, "miktar"].ToString()) == 1)) c1FlexGrid2[c1FlexGrid2.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            if (!(Zalsatia.numaraSifirdanBuyuk(c1FlexGrid2[c1FlexGrid2.Row, "miktar"].ToString()) == 1)) c1FlexGrid2[c1FlexGrid2.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            c1FlexGrid2[c1FlexGrid2.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid2[c1FlexGrid2.Row, "miktar"].ToString());
        }

        /// <summary>
        /// Captures the quantity before editing so AfterEdit has a fallback value. If the cell is
        /// null or cannot be converted with the current culture, the fallback becomes 1.
        /// </summary>
        private void c1FlexGrid2_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, "miktar"].ToString());
            }
            catch
            {
                Zalsatia.gridcelldegerDecimal = 1;
            }
        }

        /// <summary>
        /// Filters keystrokes only in the "miktar" column. Digits, control characters such as
        /// Backspace and the current culture's currency decimal separator are let through, and
        /// everything else is swallowed. In a culture whose separator is "," a comma is accepted
        /// and a period is rejected.
        /// </summary>
        private void c1FlexGrid2_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            if (c1FlexGrid2.Cols[c1FlexGrid2.Col].Name == "miktar")
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
        }

        /// <summary>
        /// Every edit in c1FlexGrid2 uses the same text box editor, whatever the column.
        /// </summary>
        private void c1FlexGrid2_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            c1FlexGrid2.Editor = c1FlexGrid2TextBox;
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click counts only on a data row under the mouse (MouseRow > 0) and only
            // when the select button is already enabled. It then does exactly what clicking that
            // button does.
            if (button_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
            {
                button_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        /// <summary>
        /// Uses the same focus guard and Row &gt; 0 rule as the other grids. grus1resimgoster runs
        /// after every handled selection change, including the exception path, but not when the
        /// early return fires.
        /// </summary>
        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1") return;
            try
            {
                if (c1FlexGridus1.Row > 0)
                {
                    button_seciliyisec.Enabled = true;
                }
                else
                {
                    button_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_seciliyisec.Enabled = false;
            }

            grus1resimgoster();
        }
        #endregion

        #region Programın Controllerleri
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // A date change reruns the query only while checkBox1 is checked. The same checkbox
            // decides whether the Excel and print headers show this date range or the "all dates"
            // text.
            if (checkBox1.Checked) sorgu();
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorgu();
        }

        private void textBoxs_aciklama_TextChanged(object sender, EventArgs e)
        {
            // With ara_yontem "h" the search reruns on every text change. With "e" it waits for
            // Enter in textBoxs_aciklama_KeyDown.
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxf_cik_yap_depo_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }
        private void comboBoxf_gir_yap_depo_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void FormDepoIsl_Activated(object sender, EventArgs e)
        {
            // groupBoxus1 is reloaded only when another part of the program has moved
            // Guncelle.urun or Guncelle.uretim past the copies held here. Clearing ActiveControl
            // first keeps the focus-guarded SelChange handlers from reacting to the reload.
            // Updating the copies afterwards makes the next activation skip the reload until the
            // counters change again.
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible)
            {
                ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }

            // Refills comboBox1 and comboBox2 from the depot list while keeping their current
            // text. Because this block updates guncelle_depo, the groupBox1 block below sees no
            // change in the same activation.
            if (guncelle_depo != Guncelle.depo && groupBox2.Visible)
            {
                string cikar=comboBox1.Text;
                string ad = comboBox2.Text;
                comboBox1.Items.Clear();
                comboBox2.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBox1);
                Zalsatia.depocomboboxYukle(comboBox2);
                comboBox1.Text = cikar;
                comboBox2.Text = ad;
                guncelle_depo = Guncelle.depo;
                cikarkensorguyapdepo = true;
            }
            // sorguyap is false while the filter combos are cleared and refilled, and the
            // SelectedValueChanged handlers call sorgu() on each selection change during that
            // time. The flag is set back to true just before the one explicit sorgu() call.
            if (guncelle_depo != Guncelle.depo && groupBox1.Visible)
            {
                string cikar = comboBoxf_cik_yap_depo.Text;
                string gir = comboBoxf_gir_yap_depo.Text;
                sorguyap = false;
                comboBoxf_cik_yap_depo.Items.Clear();
                comboBoxf_gir_yap_depo.Items.Clear();
                // The "tümü" entry is added before the depots, so it is always the first item.
                comboBoxf_cik_yap_depo.Items.Add(Zalsatia.dil.Get("Standart","tümü"));
                comboBoxf_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                Zalsatia.depocomboboxYukle(comboBoxf_cik_yap_depo);
                Zalsatia.depocomboboxYukle(comboBoxf_gir_yap_depo);
                comboBoxf_cik_yap_depo.Text = cikar;
                comboBoxf_gir_yap_depo.Text = gir;
                // A saved text that is empty falls back to the "tümü" entry, so the filter never
                // ends up blank.
                if (comboBoxf_cik_yap_depo.Text == "") comboBoxf_cik_yap_depo.Text = Zalsatia.dil.Get("Standart","tümü");
                if (comboBoxf_gir_yap_depo.Text == "") comboBoxf_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                sorguyap = true;
                sorgu();
                guncelle_depo = Guncelle.depo;
                // comboBox1 and comboBox2 are reloaded here too, because guncelle_depo is already
                // up to date. The groupBox2 block will not run later for this same change.
                comboBox1.Items.Clear();
                comboBox2.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBox1);
                Zalsatia.depocomboboxYukle(comboBox2);
            }
        }
        #endregion

        #region Buttonlar

        #region button_excel_Click
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog save_file_dialog = new SaveFileDialog();

            save_file_dialog.Filter = "Excel file (*.xls)|*.xls";
            save_file_dialog.OverwritePrompt = true;
            save_file_dialog.RestoreDirectory = true;

            DialogResult result = save_file_dialog.ShowDialog();
            if (!(result == DialogResult.OK))
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The maximum counts every grid row, header included, because the loop below steps the
            // bar once per grid row.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1XLBook excelBook = new C1XLBook();

            XLStyle style3 = new XLStyle(excelBook);
            style3.Font = new Font(excelBook.DefaultFont.Name, excelBook.DefaultFont.Size, FontStyle.Bold);

            XLStyle style1 = new XLStyle(excelBook);
            style1.AlignHorz = XLAlignHorzEnum.Center;
            style1.Font = new Font(excelBook.DefaultFont.Name, excelBook.DefaultFont.Size, FontStyle.Bold);

            // Rows 0, 1 and 3 of the sheet hold the title, the export time and the date-range
            // line, and row 2 stays empty.
            XLSheet excelSheet = excelBook.Sheets[0];
            excelSheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "depoislemlistesi");
            excelSheet[0, 0].Style = style3;
            excelSheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            excelSheet[1, 0].Style = style3;

            string tarihara = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) tarihara = tarihara + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else tarihara += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            excelSheet[3, 0].Value = tarihara;
            excelSheet[3, 0].Style = style3;

            // Grid rows start at sheet row 5, leaving row 4 empty between the date-range line and
            // the data.
            int exceli = 4;
            exceli+=1;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int cc = 0;
                // Hidden grid columns are skipped, and cc packs the visible ones into adjoining
                // sheet columns. If grid columns 0 and 2 are visible and column 1 is hidden, they
                // land in sheet columns 0 and 1.
                for (int c = 0; c < c1FlexGrid1.Cols.Count; c++)
                {
                    if (c1FlexGrid1.Cols[c].Visible)
                    {
                        if (c1FlexGrid1[i, c] != null) excelSheet[exceli, cc].Value = c1FlexGrid1[i, c].ToString();

                        // Values in the "tarih" column are rewritten as short dates, except in
                        // grid row 0, which holds the column captions. Empty date cells keep their
                        // raw text.
                        if (c1FlexGrid1.Cols[c].Name == "tarih" && i != 0)
                        {
                            if (c1FlexGrid1[i, c].ToString() != "")
                            {
                            excelSheet[exceli, cc].Value = Convert.ToDateTime(c1FlexGrid1[i, c].ToString()).ToShortDateString();
                            }
                        }

                        if (i == 0)
                        {
                            excelSheet[exceli, cc].Style = style1;
                        }

                        cc+=1;
                    }
                }
                exceli+=1;
                // DoEvents lets the progress box repaint during the loop, and the wait cursor is
                // set again after it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value+=1;
                // The percentage is truncated. After 3 of 40 rows, 3/40*100 = 7.5 becomes "%7".
                label_progbar.Text = "%" + ((int)((progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // If saving fails, the user sees a warning that includes the exception message, and no
            // file is written. The cursor is reset on both paths.
            try
            {
                excelBook.Save(save_file_dialog.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region button_priview_Click
        private void button_priview_Click(object sender, EventArgs e)
        {
            // Runs the same depot refresh as the groupBox1 block in FormDepoIsl_Activated, so a
            // depot change made while the preview was open is picked up before the filter panel is
            // shown again.
            if (guncelle_depo != Guncelle.depo)
            {
                string cikar = comboBoxf_cik_yap_depo.Text;
                string gir = comboBoxf_gir_yap_depo.Text;
                sorguyap = false;
                comboBoxf_cik_yap_depo.Items.Clear();
                comboBoxf_gir_yap_depo.Items.Clear();
                comboBoxf_cik_yap_depo.Items.Add(Zalsatia.dil.Get("Standart","tümü"));
                comboBoxf_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                Zalsatia.depocomboboxYukle(comboBoxf_cik_yap_depo);
                Zalsatia.depocomboboxYukle(comboBoxf_gir_yap_depo);
                comboBoxf_cik_yap_depo.Text = cikar;
                comboBoxf_gir_yap_depo.Text = gir;
                if (comboBoxf_cik_yap_depo.Text == "") comboBoxf_cik_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                if (comboBoxf_gir_yap_depo.Text == "") comboBoxf_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                sorguyap = true;
                sorgu();
                guncelle_depo = Guncelle.depo;
                comboBox1.Items.Clear();
                comboBox2.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBox1);
                Zalsatia.depocomboboxYukle(comboBox2);
            }
            // Reverses the panel swap made at the end of button_yazdir_Click.
            groupBox_priview.Visible = false;
            groupBox1.Visible = true;
        }
        #endregion

        #region button_yazdir_Click
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable tab = new DataTable();
            SqlDataAdapter da1;
            string adi = "depoislemliste";
            // Only the first row matching adi and varsayilan='e' is read, so at least one such row
            // must exist.
            da1 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", con);
            da1.Fill(tab);
            // In each row of dizi, [d,0] is used as a c1FlexGrid1 column name, [d,1] as a 1-based
            // table column position and [d,2] as the width passed to cevir_mmtotwip.
            string[,] dizi = Zalsatia.yazdirAyarVeriDiziyeAt(tab.Rows[0]["sutunbilgi"].ToString());
            int sayfagenislik = Convert.ToInt32(tab.Rows[0]["sayfagen"]);
            decimal solkenarbosluk = Convert.ToDecimal(tab.Rows[0]["solkenarbos"]);
            decimal sagkenarbosluk = Convert.ToDecimal(tab.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosluk = Convert.ToDecimal(tab.Rows[0]["ustkenarbos"]);
            decimal altkenarbosluk = Convert.ToDecimal(tab.Rows[0]["altkenarbos"]);
            string fontadi = tab.Rows[0]["fontadi"].ToString();
            int fontboyutu = Convert.ToInt32(tab.Rows[0]["fontboy"]);
            string antetyaz = tab.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = tab.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = tab.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = tab.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = tab.Rows[0]["toplamyaz"].ToString();
            string dikeycizgi = tab.Rows[0]["cizgi"].ToString();
            tab.Dispose();
            da1.Dispose();
            con.Close();

            progressBar1.Minimum = 0;
            // There is one step per printed column plus a final step after the table is added.
            // With 6 columns the maximum is 7: the loop ends at "%85" and the last step shows
            // "%100".
            progressBar1.Maximum = dizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1PrintDocument doc = new C1PrintDocument();
            // The page header and margins are set on the document before any body content is
            // added.
            Zalsatia.antetYazdir(doc, sayfagenislik, solkenarbosluk, sagkenarbosluk, ustkenarbosluk, altkenarbosluk, antetyaz, antetyazsayfa, sayfano);

            // This is a one-row, three-cell title band. The left cell shows the print time and the
            // right cell is empty, and both are fixed at 30mm so the middle cell holding the title
            // stays centered. Padding is given in twips ("tw").
            RenderTable tGen = new RenderTable();
            tGen.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            tGen.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");

            RenderText rText1 = new RenderText();
            rText1.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tGen.Cells[0, 0].RenderObject = rText1;
            tGen.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tGen.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Center;
            tGen.Cols[0].Width = "30mm";

            rText1 = new RenderText();
            rText1.Text = Zalsatia.dil.Get("Yazdır", "depoislemlistesi");
            tGen.Cells[0, 1].RenderObject = rText1;
            tGen.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            tGen.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rText1 = new RenderText();
            rText1.Text = "";
            tGen.Cells[0, 2].RenderObject = rText1;
            tGen.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tGen.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            tGen.Cols[2].Width = "30mm";

            doc.Body.Children.Add(tGen);

            rText1 = new RenderText();
            rText1.Style.Font = new Font("Arial", 9);
            rText1.Style.TextAlignHorz = AlignHorzEnum.Left;
            // The negative top padding of -80tw cancels the 80tw bottom padding of the title band,
            // pulling the date-range line up under the title.
            rText1.Style.Padding.Top = new C1.C1Preview.Unit("-80tw");
            rText1.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            string tarihara = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) tarihara = tarihara + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else tarihara += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            rText1.Text = tarihara;
            doc.Body.Children.Add(rText1);

            RenderTable tGen2 = new RenderTable();
            tGen2.Style.Font = new Font(fontadi, fontboyutu);
            // Every cell gets 70tw of right padding. The width set below subtracts the same 70tw,
            // so padding plus content stays within the configured column width.
            tGen2.CellStyle.Padding.Right = "70tw";

            RenderText rText2 = new RenderText();

            // Table columns are placed by sira, not by d, so the order of rows in dizi does not
            // decide the printed order. Table row 0 gets the caption, and grid row i (from 1) maps
            // to table row i.
            for (int d = 0; d < dizi.GetLength(0); d++)
            {
                string sutun = dizi[d, 0];
                int sira = Convert.ToInt32(dizi[d, 1]);
                decimal boyut = Convert.ToDecimal(dizi[d, 2]);
                rText2 = new RenderText(Zalsatia.sutunAdiGetirDepoIslem(sutun));
                tGen2.Cells[0, sira - 1].RenderObject = rText2;

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    string cellValue = c1FlexGrid1[i, sutun].ToString();
                    if (sutun == "tarih")
                    {
                        if (cellValue != "") cellValue = Convert.ToDateTime(cellValue).ToShortDateString();
                    }
                    rText2 = new RenderText(cellValue);
                    // A cizgi value of "e" draws a bottom border under every data cell.
                    if (dikeycizgi == "e") rText2.Style.Borders.Bottom = LineDef.Default;
                    tGen2.Cells[i, sira - 1].RenderObject = rText2;
                }
                tGen2.Cols[sira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(boyut), "70tw");
                progressBar1.Value+=1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }

            // With baslikyazsayfa set to "t", row 0 becomes the page header, so the caption row
            // repeats on each printed page.
            if (baslikyazsayfa == "t") tGen2.RowGroups[0, 1].PageHeader = true;

            tGen2.Rows[0].Style.FontBold = true;
            tGen2.Rows[0].Style.Borders.Top = LineDef.Default;
            tGen2.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tGen2.Rows[0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tGen2.Rows[0].CellStyle.Padding.Top = "15tw";

            // The first data row gets extra top padding, which separates it from the border under
            // the caption row.
            tGen2.Rows[1].CellStyle.Padding.Top = "70tw";

            doc.Body.Children.Add(tGen2);
            progressBar1.Value+=1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();

            // The finished document goes into the preview control, and the filter panel is swapped
            // for the preview panel. button_priview_Click swaps them back.
            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #endregion

        #region MouseHover Grid Event
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // The cast needs this handler to be attached to a C1FlexGrid. All three grids share
            // the same call.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGrid2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        #endregion

        #region Arama Event
        private void textBoxs_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            // In "e" search mode, pressing Enter in the description box reruns the main list query
            // sorgu(). The handlers below rerun the product list query sorguus1() instead.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        #endregion

        #region Ürün Listesi

        #region sort
        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When deposorgutext is empty, only the plain "miktar" column name is passed for
            // formatting. Otherwise the suffix from urunListesiSutunAdlariIsleOlustur is appended
            // to it. grus1renk runs after formatting on every sort.
            string mikyazdir = "";
            if (deposorgutext != "")
            {

                mikyazdir = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + mikyazdir);

            grus1renk();
        }
        #endregion

        #endregion

        #region Ürün Tanımla
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormUrunTan keeps a single instance. The first click opens FormUrunTan as
            // a child of the "MdiForm" window and sets the flag, and later clicks focus the open
            // form.
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan frm = new FormUrunTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }
        #endregion
        #region drag drop
        private void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // The column name is stored instead of its index, because the index changes during the
            // drag.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            
            // After the drop, the new index is looked up by the stored name and passed with the
            // key "c_c_urun".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        #endregion



        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the product grid works like a double-click, but only while the select
            // button is enabled.
            if (button_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_seciliyisec_Click(sender, e);
            }

        }

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // With sirurunkod set to "n", sorting goes through sayisalsiralaIslem2 on the "kodno"
            // column. AfterSort is then called directly so the quantity formatting and grus1renk
            // run after this sort too.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }
    }
}
