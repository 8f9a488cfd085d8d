/*
 * Shrinks the summary grid back to a small corner box when the mouse leaves it, exports the report
 * to an .xls workbook, and stores column widths after a column resize. The export writes a
 * localized header block, then the summary grid's label, amount and unit rows, then every visible
 * column of the main grid. Known quantity and value columns are written as decimals. Summary rows
 * are recognized by comparing their "toplam" text with five localized labels, and the same check
 * picks the number style on screen and in the workbook. A progress group box stays visible while
 * the sheet is filled and is hidden before saving.
 */
using System;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            // Left and Top are taken from the form's current size, so the box stays near the
            // bottom-right corner. The 5pt fixed font and the 15 pixel row limit keep it compact.
            c1FlexGridt1.Left = Width - 177;
            c1FlexGridt1.Top = Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["miktartutar"].Width = 40;
            c1FlexGridt1.Cols["olcupt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5f);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // With only the header row, the range from row 1 to Count-1 would be empty, so styling
            // is skipped.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange r = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                r.Style = c1FlexGridt1.Styles["punto5"];
                // Starts at row 0, so the header text is compared too. Rows whose label matches
                // one of the five value labels get punto5N2 on miktartutar, and the rest keep
                // punto5.
                for (int l = 0; l < c1FlexGridt1.Rows.Count; l++)
                {
                    if (c1FlexGridt1[l, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") || c1FlexGridt1[l, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri") || c1FlexGridt1[l, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") || c1FlexGridt1[l, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri") || c1FlexGridt1[l, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar")) c1FlexGridt1.SetCellStyle(l, "miktartutar", c1FlexGridt1.Styles["punto5N2"]);
                }
            }
        }

        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Excel file (*.xls)|*.xls";
            sd.OverwritePrompt = true;
            sd.RestoreDirectory = true;
            DialogResult r = sd.ShowDialog();
            // Cancelling leaves the form untouched and writes no file.
            if (r != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // Maximum equals the main grid's row count, and the grid loop adds one per row, so
            // Value reaches Maximum on the last row.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // A new book holds one sheet, at index 0.
            C1XLBook kitap = new C1XLBook();
            XLSheet sayfa = kitap.Sheets[0];
            XLStyle stilbasbold = new XLStyle(kitap);
            stilbasbold.Font = new Font
                (kitap.DefaultFont.Name, kitap.DefaultFont.Size, FontStyle.Bold);
            XLStyle stiltutar = new XLStyle(kitap);
            stiltutar.Format = "#,##0.00";
            // Used only for the main grid's header row (i == 0): centered and bold.
            XLStyle stiltarih = new XLStyle(kitap);
            stiltarih.AlignHorz = XLAlignHorzEnum.Center;
            stiltarih.Font = new Font(kitap.DefaultFont.Name, kitap.DefaultFont.Size, FontStyle.Bold);
            //Baslik
            sayfa[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporkarzarar");
            sayfa[0, 0].Style = stilbasbold;
            //Tarih
            sayfa[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sayfa[1, 0].Style = stilbasbold;
            //Tarih Aralığı
            string tarihaltbilgi = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // The period is shown only when checkBox1 is checked; otherwise the localized "all"
            // text follows. Sheet rows 2 and 5 stay blank as spacers.
            if (checkBox1.Checked) tarihaltbilgi = tarihaltbilgi + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarihaltbilgi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sayfa[3, 0].Value = tarihaltbilgi;
            sayfa[3, 0].Style = stilbasbold;
            //Satış Yeri
            string satisyeri = Zalsatia.dil.Get("FormRaporKarZar", "satisyeri") + " : ";
            if (checkBox2.Checked) satisyeri += textBoxfrap_cari.Text;
            else satisyeri += Zalsatia.dil.Get("FormRaporKarZar", "satishepsi");
            sayfa[4, 0].Value = satisyeri;
            sayfa[4, 0].Style = stilbasbold;
            sayfa[6, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam"); ;
            sayfa[6, 0].Style = stilbasbold;
            // Summary rows start at sheet row 7, right under the title in row 6. j starts at 1,
            // which skips the summary grid's header row.
            int sr3 = 7;
            for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
            {
                sayfa[sr3, 0].Value = c1FlexGridt1[j, "toplam"].ToString();
                // The text is parsed with the current culture, so every data row's miktartutar
                // must hold a number.
                sayfa[sr3, 1].Value = Convert.ToDecimal(c1FlexGridt1[j, "miktartutar"].ToString());
                if (c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar")) sayfa[sr3, 1].Style = stiltutar;
                // Value rows get the money format, and their unit text is passed through
                // Zalsatia.paraBirimiSimgesi. Other rows copy olcupt as plain text.
                if (c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri") || c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar")) sayfa[sr3, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[j, "olcupt"].ToString());
                else sayfa[sr3, 2].Value = c1FlexGridt1[j, "olcupt"].ToString();
                sr3++;
            }
            // Leaves one blank row between the summary block and the main grid.
            sr3++;
            //grid
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                // j counts only visible columns, so hidden columns leave no gap. Example: if
                // column 1 is hidden, grid columns 0 and 2 land in sheet columns 0 and 1.
                int j = 0;
                for (int sa = 0; sa < c1FlexGrid1.Cols.Count; sa++)
                {
                    if (c1FlexGrid1.Cols[sa].Visible)
                    {
                        // Plain text is written first. The blocks below overwrite it with a
                        // decimal for known numeric columns.
                        if (c1FlexGrid1[i, sa] != null) sayfa[sr3, j].Value = c1FlexGrid1[i, sa].ToString();
                        // i != 0 keeps the header captions as text.
                        if ((c1FlexGrid1.Cols[sa].Name == "devreden" || c1FlexGrid1.Cols[sa].Name == "eklenen" || c1FlexGrid1.Cols[sa].Name == "devekl" || c1FlexGrid1.Cols[sa].Name == "satilan" || c1FlexGrid1.Cols[sa].Name == "kalan") && i != 0)
                        {
                            // Empty cells keep the empty text already written and are not parsed.
                            if (c1FlexGrid1[i, sa] != null && c1FlexGrid1[i, sa].ToString() != "")
                            {
                                sayfa[sr3, j].Value = Convert.ToDecimal(c1FlexGrid1[i, sa].ToString());
                            }
                        }
                        // Value columns get both a decimal and the two-decimal thousands format.
                        if ((c1FlexGrid1.Cols[sa].Name == "deveklstokdegeri" || c1FlexGrid1.Cols[sa].Name == "satmaltopalisdegeri" || c1FlexGrid1.Cols[sa].Name == "toplamsatisdegeri" || c1FlexGrid1.Cols[sa].Name == "devrkalanstokdegeri" || c1FlexGrid1.Cols[sa].Name == "brutkar") && i != 0)
                        {
                            if (c1FlexGrid1[i, sa] != null && c1FlexGrid1[i, sa].ToString() != "")
                            {
                                sayfa[sr3, j].Value = Convert.ToDecimal(c1FlexGrid1[i, sa].ToString());
                                sayfa[sr3, j].Style = stiltutar;
                            }
                        }

                        if ((c1FlexGrid1.Cols[sa].Name == "fiyat2pt") && i != 0)
                        {
                            if (c1FlexGrid1[i, sa] != null && c1FlexGrid1[i, sa].ToString() != "")
                            {
                                sayfa[sr3, j].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, sa].ToString());
                            }
                        }

                        // None of the numeric branches run for row 0, so this header style is
                        // never overwritten.
                        if (i == 0)
                        {
                            sayfa[sr3, j].Style = stiltarih;
                        }
                        j++;
                    }
                }
                sr3++;
                // Lets the form repaint during the long loop. The cursor is set again because
                // processing messages can reset it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // Worked in double and then truncated. Example: 7 of 30 rows gives 23.33, shown as
                // %23.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // Re-centers the label in the group box each time its text changes.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // Repaints at 100% so the finished state shows before the box is hidden.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            // Hidden before saving, so no progress is shown while the file is written.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            try
            {
                // If saving fails, the message shows the error text, the cursor is reset and the
                // method returns.
                kitap.Save(sd.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Runs after each column resize and stores the widths under the key "c_c_rapkarzar".
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapkarzar");
        }
    }
}
