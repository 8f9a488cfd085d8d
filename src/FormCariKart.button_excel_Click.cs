/*
 * Wires up the handlers of an account statement form. A small totals grid (c1FlexGridt1) grows
 * when the pointer enters it and shrinks when it leaves. The Excel button writes the header
 * fields, the totals grid and the visible columns of the main grid (c1FlexGrid1) to an .xls
 * workbook, showing progress as it goes. The print button picks one of six print routines from two
 * combo boxes. A payment panel (groupBox5) looks up a cash, bank or card account by code in a
 * LocalDB file and keeps the result in the form fields secilenpid and secilenppt, which other code
 * reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using AxXtremeSuiteControls;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        private void FormCariKart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the form-level flag konumlandiryap when the form closes, so the flag does not
            // stay set afterwards.
            konumlandiryap = false;
        }

        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the column widths under the key "c_c_t_cari" after the user resizes a column.
            // MouseEnter reads them back with the same key, so the two keys must stay equal.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_cari");
        }

        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            // The expanded layout is placed relative to the form's right and bottom edges. On a
            // form 1000 pixels wide, Left is 1000 - 331 = 669. These sizes and the ones in
            // MouseLeave form a pair.
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 331;
            c1FlexGridt1.Top = this.Height - 411;
            // Removes the row height limit of 15 that MouseLeave sets, so rows can use the larger
            // font.
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Row 0 is the fixed header row, so the style range starts at row 1. The guard skips
            // styling when the grid has only the header row.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Runs after the fixed widths above, so any widths saved under the same key replace
            // them. The compact layout in MouseLeave does not read them.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_cari");
        }

        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            // Puts the compact layout back. Compared with the expanded grid it sits 142 pixels
            // further right (331 - 189) and 95 pixels lower (411 - 316), so the small grid stays
            // near the corner the large one grew from.
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 189;
            c1FlexGridt1.Top = this.Height - 316;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            // The header font drops to 5 points here from 8 in the expanded state, and the data
            // rows switch to the "punto5" style.
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }

        /// <summary>
        /// Asks for a target path and does nothing if the dialog is cancelled. The sheet layout is:
        /// rows 0-1 hold the title and a timestamp, rows 3-5 the code, name and balance, row 7 the
        /// date range, row 9 the totals heading, rows from 10 the totals grid, then one blank row
        /// and the whole main grid, header row included.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdialo = new SaveFileDialog();
            sfdialo.Filter = "Excel file (*.xls)|*.xls";
            sfdialo.OverwritePrompt = true;
            sfdialo.RestoreDirectory = true;
            DialogResult sonuc = sfdialo.ShowDialog();
            if (sonuc != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // Maximum equals the main grid's row count, header included, because the export loop
            // advances the bar once for every row from 0. The bar therefore ends exactly at
            // Maximum.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // create a C1XLBook, it will have one sheet by default
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];

            // create some styles to use in the workbook
            XLStyle stil1 = new XLStyle(book);
            // stil1 is bold for labels. stil2 shows two decimals, stil3 uses the exchange-rate
            // decimals and stil4 the money decimals. stil6 is centered bold for header and total
            // rows, and stil7 only aligns text right.
            stil1.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);
            XLStyle stil2 = new XLStyle(book);
            stil2.Format = "#,##0.00";
            XLStyle stil3 = new XLStyle(book);
            // The decimal part is built by concatenation. If Zalsatia.karakterOlustur returns
            // "0000" for the setting, the format becomes "#,##0.0000".
            stil3.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.kurOndalikBasamak, "0");
            XLStyle stil4 = new XLStyle(book);
            stil4.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.paraOndalikBasamak, "0");
            XLStyle stil6 = new XLStyle(book);
            stil6.AlignHorz = XLAlignHorzEnum.Center;
            stil6.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);
            XLStyle stil7 = new XLStyle(book);
            stil7.AlignHorz = XLAlignHorzEnum.Right;

            // write some data to the sheet
            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "carihesapekstresi");
            sheet[0, 0].Style = stil1;
            // Stamps the export with the current local date and time in short form.
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = stil1;
            sheet[3, 0].Value = label_kodnum.Text;
            sheet[3, 0].Style = stil1;
            sheet[3, 1].Value = textBox_kodnum.Text;

            sheet[4, 0].Value = label_caradi.Text;
            sheet[4, 0].Style = stil1;
            sheet[4, 1].Value = textBox_caradi.Text;
            // Expects the balance text to end with a space and a three-letter currency code. For
            // "1.234,56 EUR" the amount is "1.234,56" (the last four characters are dropped) and
            // the currency is "EUR" (the last three). Text shorter than four characters makes
            // Substring throw.
            string bakiye = textBox_bakiye.Text.Substring(0, textBox_bakiye.Text.Length - 4);
            // Grouping separators are removed first so that Convert.ToDecimal, which uses the
            // current culture, can parse the amount.
            bakiye = Zalsatia.gruplandirmayiKaldir(bakiye);
            string paraBirimi = textBox_bakiye.Text.Substring(textBox_bakiye.Text.Length - 3);
            sheet[5, 0].Value = label_bakiye.Text;
            sheet[5, 0].Style = stil1;
            // Written as a decimal with stil2 so Excel keeps the balance numeric instead of text.
            sheet[5, 1].Value = Convert.ToDecimal(bakiye);
            sheet[5, 1].Style = stil2;
            sheet[5, 2].Value = Zalsatia.paraBirimiSimgesi(paraBirimi);
            string aralik = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // When checkBox1 is checked the range comes from the two date pickers. Otherwise the
            // localized "all dates" text is used.
            if (checkBox1.Checked) aralik += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString(); else aralik += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[7, 0].Value = aralik;
            sheet[7, 0].Style = stil1;
            sheet[9, 0].Value = Zalsatia.dil.Get("Yazdır", "islemtoplam");
            sheet[9, 0].Style = stil1;
            // Row 0 of the totals grid is its header, so copying starts at i = 1. Each total takes
            // three cells: label text, amount as a decimal, and currency symbol.
            int satirIndex = 10;
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                sheet[satirIndex, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                sheet[satirIndex, 1].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i, "tutar"].ToString()));
                sheet[satirIndex, 1].Style = stil2;
                sheet[satirIndex, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                satirIndex++;
            }
            // Leaves one blank row. With three totals written to rows 10-12, satirIndex becomes 13
            // after the loop, then 14, so the statement header lands on row 14.
            satirIndex++;
            // Starts at row 0, so the grid's header captions are exported too. cellIndex counts
            // only visible columns, so hidden columns leave no gaps in the sheet.
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int cellIndex = 0;
                for (int j = 0; j < c1FlexGrid1.Cols.Count; j++)
                {
                    if (c1FlexGrid1.Cols[j].Visible)
                    {
                        // By default every non-null cell is copied as text. The branches below
                        // then replace the value or style for particular columns.
                        if (c1FlexGrid1[i, j] != null) sheet[satirIndex, cellIndex].Value = c1FlexGrid1[i, j].ToString();
                        // Rows with a non-empty "islem" cell are taken as transaction rows. The i
                        // != 0 checks below keep the header row as plain text whenever it reaches
                        // this branch.
                        if (c1FlexGrid1[i, "islem"].ToString() != "") //Eğer işlem formundaki satırlar işlemse
                        {
                            // Amount and balance columns become decimals with two decimal places.
                            // Empty cells keep the text copied above.
                            if ((c1FlexGrid1.Cols[j].Name == "tutar" || c1FlexGrid1.Cols[j].Name == "borc" || c1FlexGrid1.Cols[j].Name == "alacak" || c1FlexGrid1.Cols[j].Name == "bakiyeborc" || c1FlexGrid1.Cols[j].Name == "bakiyealacak") && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                    sheet[satirIndex, cellIndex].Style = stil2;
                                }
                            }
                            // Unit price uses the money-decimal format from the settings (stil4).
                            if (c1FlexGrid1.Cols[j].Name == "birimfiyat" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                    sheet[satirIndex, cellIndex].Style = stil4;
                                }
                            }
                            // Quantity is made numeric but keeps Excel's default number format.
                            if (c1FlexGrid1.Cols[j].Name == "miktar" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                }
                            }
                            // The exchange rate uses the rate-decimal format (stil3).
                            if (c1FlexGrid1.Cols[j].Name == "kur" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                    sheet[satirIndex, cellIndex].Style = stil3;
                                }
                            }
                            // The date is parsed and written back as a short date string, so it
                            // stays text in the sheet rather than becoming an Excel date.
                            if (c1FlexGrid1.Cols[j].Name == "tarih" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Convert.ToDateTime(c1FlexGrid1[i, j].ToString()).ToShortDateString();
                                }
                            }
                            // Currency code columns are replaced by their symbols.
                            if ((c1FlexGrid1.Cols[j].Name == "pt" || c1FlexGrid1.Cols[j].Name == "bakiyept") && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, j].ToString());
                                }
                            }
                            // Discount keeps its text value and is only aligned right.
                            if (c1FlexGrid1.Cols[j].Name == "iskonto" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Style = stil7;
                                }
                            }
                            // The raw price text is passed through
                            // Zalsatia.hamFiyatparaBirimiSimgesiDuzenle and aligned right.
                            if (c1FlexGrid1.Cols[j].Name == "hamfiyat" && i != 0)
                            {
                                if (c1FlexGrid1[i, j].ToString() != "")
                                {
                                    sheet[satirIndex, cellIndex].Value = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(c1FlexGrid1[i, j].ToString());
                                    sheet[satirIndex, cellIndex].Style = stil7;
                                }
                            }
                            // Header captions are centered and bold.
                            if (i == 0)
                            {
                                sheet[satirIndex, cellIndex].Style = stil6;
                            }
                        }
                        // Rows with an empty "islem" cell are summary rows, and their column
                        // layout depends on the statement type. For ekstre1 the row label sits in
                        // "pt"; for ekstre2 it sits in "alacak". If that cell holds the localized
                        // gr1_alt_miktar text, every cell in the row is styled centered bold and
                        // left as text.
                        if (c1FlexGrid1[i, "islem"].ToString() == "")
                        {
                            bool durum = false;
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1")) { if (c1FlexGrid1[i, "pt"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar")) durum = true; }
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2")) { if (c1FlexGrid1[i, "alacak"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar")) durum = true; }
                            if (durum) sheet[satirIndex, cellIndex].Style = stil6;
                            // Otherwise cells are converted column by column. Unlike the
                            // transaction branch there is no empty-text check here, so these cells
                            // are expected to hold numbers.
                            if (!durum)
                            {
                                if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                                {
                                    // In ekstre1 summary rows the "pt" column holds a number, not
                                    // a currency code, so it is parsed rather than mapped to a
                                    // symbol.
                                    if (c1FlexGrid1.Cols[j].Name == "pt")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "bakiyealacak")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                        sheet[satirIndex, cellIndex].Style = stil4;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "bakiyept")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                        sheet[satirIndex, cellIndex].Style = stil2;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "kur")
                                    {
                                        sheet[satirIndex, cellIndex].Style = stil7;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "yer2")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(c1FlexGrid1[i, j].ToString());
                                        sheet[satirIndex, cellIndex].Style = stil7;
                                    }
                                }
                                // For ekstre2 the same summary values sit one column to the left
                                // of their ekstre1 places. "alacak" takes the role of "pt",
                                // bakiyeborc uses stil4, bakiyealacak uses stil2, and "kur" takes
                                // the raw-price handling that "yer2" has in ekstre1.
                                if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                                {
                                    if (c1FlexGrid1.Cols[j].Name == "alacak")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "bakiyeborc")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                        sheet[satirIndex, cellIndex].Style = stil4;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "bakiyealacak")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                                        sheet[satirIndex, cellIndex].Style = stil2;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "bakiyept")
                                    {
                                        sheet[satirIndex, cellIndex].Style = stil7;
                                    }
                                    if (c1FlexGrid1.Cols[j].Name == "kur")
                                    {
                                        sheet[satirIndex, cellIndex].Value = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(c1FlexGrid1[i, j].ToString());
                                        sheet[satirIndex, cellIndex].Style = stil7;
                                    }
                                }
                            }
                        }
                        // Moves to the next sheet column only for visible grid columns, matching
                        // the header layout.
                        cellIndex++;
                    }
                }
                satirIndex++;
                // DoEvents lets the progress bar and label repaint during a long export. The wait
                // cursor is set again because processing messages can bring back the default
                // cursor.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // Integer percentage of rows done. With Value 37 and Maximum 150, 37 / 150 * 100 =
                // 24.67, which truncates to "%24". The label is re-centered because its width
                // changes with the text.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // A repaint is forced only at 100%, so the finished state shows before the panel
                // is hidden.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            // The progress panel is hidden before saving, so it is already gone if the save fails.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // save the workbook
            try
            {
                // Only the save is inside the try block. On failure the cursor is reset, the
                // localized messages are shown with the exception text, and the method returns
                // without writing anything else.
                book.Save(sfdialo.FileName);
            }
            catch (Exception kaydetHata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + kaydetHata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the cursor is reset and no message is shown.
            Cursor.Current = Cursors.Default;
        }

        private void button_priview_Click(object sender, EventArgs e)
        {
            // Closes the preview panel and shows groupBox1 again.
            groupBox_priview.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// The search panel is closed first. ekstre1 and ekstre2 are each split by the
        /// show-products combo into two print routines; ekstre3 and ekstre4 ignore that combo. If
        /// the combo texts match none of these cases, nothing is printed.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") && comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "hayır")) yazdirCariHesap1();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") && comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) yazdirCariHesap1u();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2") && comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "hayır")) yazdirCariHesap2();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2") && comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) yazdirCariHesap2u();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3")) yazdirCariHesap3();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4")) yazdirCariHesap4();
        }

        /// <summary>
        /// Opens the payment panel. cikarkensorguyap is cleared so that closing the panel does not
        /// call sorgu() unless the flag is set again before then.
        /// </summary>
        private void button_paraalver_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            cikarkensorguyap = false;
            // Fills the description combo from hareket.aciklama for rows with islem 4 or 5.
            Zalsatia.collectionYukleSartli(comboBoxp_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            // The skin is removed and applied again on groupBox5's handle, so the panel is
            // re-skinned before it is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox5.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox5.Handle.ToInt32());
            // The direction comes from the account type: a buyer gets "paraal", a seller gets
            // "paraver". Any other type leaves the previous text.
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı")) comboBoxp_pislem.Text = Zalsatia.dil.Get("Standart", "paraal"); //alıcı ise
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı")) comboBoxp_pislem.Text = Zalsatia.dil.Get("Standart", "paraver"); //satıcı ise
            comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            textBoxp_heko.Text = "";
            textBoxp_head.Text = "";
            textBoxp_tutar.Text = "";
            dateTimePickerp_tarih.Value = DateTime.Now;
            // Fills in the default account code for the cash location and the currency
            // cariHesapPt. If a code comes back, the lookup runs at once to fill in the name,
            // currency and id.
            textBoxp_heko.Text = Zalsatia.hesapKoduGetir(comboBoxp_yer.Text, cariHesapPt);
            if (textBoxp_heko.Text != "") textBoxp_heko_Leave(sender, e);
            groupBox4.Visible = false;
            groupBox5.Visible = true;
            textBoxp_tutar.Focus();
        }

        private void buttonp_menuden_cik_Click(object sender, EventArgs e)
        {
            // The list is re-queried on exit only when the flag is set.
            if (cikarkensorguyap) sorgu();
            groupBox5.Visible = false;
            groupBox4.Visible = true;
        }

        private void comboBoxp_pislem_KeyDown(object sender, KeyEventArgs e)
        {
            // All six KeyDown handlers pass to the same Zalsatia helper, giving it the form so it
            // can work with the form's controls.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxp_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_heko_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_head_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxp_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickerp_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxp_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxp_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric filter runs before the helper on every key press.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxp_tutar_Leave(object sender, EventArgs e)
        {
            // Passes the amount box to Zalsatia.textLeavekb2 when focus leaves it.
            Zalsatia.textLeavekb2(sender);
        }

        /// <summary>
        /// Looks up an active account by code in the table that matches the location type: kasa,
        /// banka with tur 'b', or banka with tur 'r'. When exactly one row matches, the name,
        /// currency and id are stored. With zero or several matches the name is cleared and
        /// secilenpid is set to 0, while secilenppt and the currency label keep their old values.
        /// If the location text matches no type, nothing is queried or changed.
        /// </summary>
        private void textBoxp_heko_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtablosu = new DataTable();
            SqlDataAdapter komut = new SqlDataAdapter();
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                komut = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", baglanti);
                // The code is passed as a parameter rather than placed in the SQL text.
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                komut.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                komut.Fill(dtablosu);
                if (dtablosu.Rows.Count == 1)
                {
                    textBoxp_head.Text = dtablosu.Rows[0]["adi"].ToString();
                    secilenppt = dtablosu.Rows[0]["pt"].ToString();
                    labelp_tutar_pt.Text = dtablosu.Rows[0]["pt"].ToString();
                    // secilenpid is 0 when no account is selected. A real account's id replaces it
                    // here.
                    secilenpid = Convert.ToInt32(dtablosu.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                komut = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                komut.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                komut.Fill(dtablosu);
                if (dtablosu.Rows.Count == 1)
                {
                    textBoxp_head.Text = dtablosu.Rows[0]["adi"].ToString();
                    secilenppt = dtablosu.Rows[0]["pt"].ToString();
                    labelp_tutar_pt.Text = dtablosu.Rows[0]["pt"].ToString();
                    secilenpid = Convert.ToInt32(dtablosu.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                komut = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                komut.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                komut.Fill(dtablosu);
                if (dtablosu.Rows.Count == 1)
                {
                    textBoxp_head.Text = dtablosu.Rows[0]["adi"].ToString();
                    secilenppt = dtablosu.Rows[0]["pt"].ToString();
                    labelp_tutar_pt.Text = dtablosu.Rows[0]["pt"].ToString();
                    secilenpid = Convert.ToInt32(dtablosu.Rows[0]["id"]);
                }
                else
                {
                    textBoxp_head.Text = "";
                    secilenpid = 0;
                }
            }
            // The table, adapter and connection are released once the lookup ends.
            dtablosu.Dispose();
            komut.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// When the location changes, the code, name and id are cleared first, so an old account
        /// never stays paired with the new type. The default code for the new type and currency is
        /// then filled in and looked up.
        /// </summary>
        private void comboBoxp_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxp_heko.Text = "";
            textBoxp_head.Text = "";
            secilenpid = 0;
            textBoxp_heko.Text = Zalsatia.hesapKoduGetir(comboBoxp_yer.Text, cariHesapPt);
            if (textBoxp_heko.Text != "") textBoxp_heko_Leave(sender, e);
        }

        private void buttonp_bul_Click(object sender, EventArgs e)
        {
            // Runs the search query for the chosen location type, hides groupBox1 and shows that
            // type's search panel. If the location text matches no type, nothing happens.
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) { sorguks1(); groupBox1.Visible = false; groupBoxks1.Visible = true; }
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) { sorgubs1(); groupBox1.Visible = false; groupBoxbs1.Visible = true; }
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) { sorgukks1(); groupBox1.Visible = false; groupBoxkks1.Visible = true; }
        }
    }
}
