/*
 * Builds a print preview of the account statement shown on the form. It reads the default print
 * settings row for 'carihesap2u' from the local database. It then assembles a C1PrintDocument from
 * a title band, an account info block, a table copied cell by cell from c1FlexGrid1 using the
 * configured column list, an optional totals block from c1FlexGridt1, and a closing balance line.
 * A progress box is updated while the grid columns are copied. The finished document goes to
 * c1PrintPreviewControl1, and the preview group replaces groupBox1. The grids and text boxes must
 * already be filled before this runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using C1.Win.C1Preview;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Everything runs on the UI thread with no message pumping until the method returns, so
        /// the explicit Refresh calls on the progress controls are what make them repaint during
        /// the column loop.
        /// </summary>
        private void yazdirCariHesap2u()
        {
            Cursor.Current = Cursors.WaitCursor;

            string conStrDb;
            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches
            // data\tt_base0.mdf under the application folder; the connection is only used to read
            // the settings row and is closed right after.
            conStrDb = "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False";
            SqlConnection conDb = new SqlConnection(conStrDb);
            conDb.Open();

            string sql;
            const string secilen = "carihesap2u";
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            // All later layout choices come from the first row of this result: page setting,
            // margins, font, header, total and line flags, and the column list. At least one
            // default row for the report name must exist, or dt.Rows[0] throws.
            sql = "select " +
                "sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy," +
                "antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi " +
                "from yazdirayar " +
                "where adi='" + secilen + "' and varsayilan='e'";

            da = new SqlDataAdapter(sql, conDb); da.Fill(dt);

            // Each row of kolonlar is one printed column, as the loop below reads it: index 0 is
            // the grid column name, index 1 its 1-based position in the printout, and index 2 its
            // width in millimetres.
            String[,] kolonlar = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());

            da.Dispose();
            conDb.Close();

            progressBar1.Minimum = 0;
            // One progress step per printed column, plus one after the main table is added; with 5
            // columns Maximum is 6.
            progressBar1.Maximum = kolonlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // Header printing is delegated to Zalsatia.antetYazdir with the page setting, the four
            // margins and three header flags from the settings row, before any body content is
            // added.
            C1PrintDocument c1doc = new C1PrintDocument();
            // anteti yazdir
            Zalsatia.antetYazdir(c1doc,
                    Convert.ToInt32(dt.Rows[0]["sayfagen"]), // sayfa geneli
                    Convert.ToDecimal(dt.Rows[0]["solkenarbos"]),
                    Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]),
                    Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]),
                    Convert.ToDecimal(dt.Rows[0]["altkenarbos"]),
                    dt.Rows[0]["antetyaz"].ToString(),
                    dt.Rows[0]["antetyazsayfa"].ToString(),
                    dt.Rows[0]["sayfano"].ToString());
            // Three-cell title band: print date and time at bottom left, the localized statement
            // title centred in bold 12pt of the configured font, and an empty right cell with the
            // same 30mm width as the left so the title stays centred.
            RenderTable table_to_print_antet = new RenderTable();
            table_to_print_antet.Style.Padding.Top = new Unit("110tw");
            table_to_print_antet.Style.Padding.Bottom = new Unit("80tw");
            RenderText text_3 = new RenderText();

            // Sol taraf
            text_3.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table_to_print_antet.Cells[0, 0].RenderObject = text_3;
            table_to_print_antet.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table_to_print_antet.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            table_to_print_antet.Cols[0].Width = "30mm";

            // orta

            text_3 = new RenderText();
            text_3.Text = Zalsatia.dil.Get("Yazdır", "carihesapekstresi");
            table_to_print_antet.Cells[0, 1].RenderObject = text_3;
            table_to_print_antet.Cells[0, 1].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), 12, FontStyle.Bold);
            table_to_print_antet.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            // sag
            text_3 = new RenderText();
            text_3.Text = "";
            table_to_print_antet.Cells[0, 2].RenderObject = text_3;
            table_to_print_antet.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table_to_print_antet.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            table_to_print_antet.Cols[2].Width = "30mm";

            c1doc.Body.Children.Add(table_to_print_antet);

            // en alttada mevcut bakiyemiz
            table_to_print_antet = new RenderTable();
            // Second block is a two-column label/value table with four rows: account code, account
            // name, current balance and the date range of the listing.
            table_to_print_antet.Style.Padding.Top = new Unit("80tw");
            table_to_print_antet.Style.Padding.Bottom = new Unit("80tw");
            text_3 = new RenderText();

            // 1. satir kodu
            text_3.Text = label_kodnum.Text; // kod ve no
            table_to_print_antet.Cells[0, 0].RenderObject = text_3;
            table_to_print_antet.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table_to_print_antet.Cols[0].Width = "30mm";
            text_3 = new RenderText();
            text_3.Text = textBox_kodnum.Text;
            table_to_print_antet.Cells[0, 1].RenderObject = text_3;
            table_to_print_antet.Cells[0, 1].Style.Font = new Font("Arial", 9);

            // 2. satir adi
            text_3 = new RenderText();
            text_3.Text = label_caradi.Text;
            table_to_print_antet.Cells[1, 0].RenderObject = text_3;
            table_to_print_antet.Cells[1, 0].Style.Font = new Font("Arial", 9);

            text_3 = new RenderText();
            text_3.Text = textBox_caradi.Text;
            table_to_print_antet.Cells[1, 1].RenderObject = text_3;
            table_to_print_antet.Cells[1, 1].Style.Font = new Font("Arial", 9);


            // The balance text is split by position: all but the last four characters is the
            // amount, and the last three are the currency code, with one separator between them.
            // For "1.250,00 ABC" (12 chars) the amount is "1.250,00" and the code is "ABC". The
            // text needs at least four characters or Substring throws. The amount then goes
            // through gruplandirmayiKaldir before Convert.ToDecimal, here and again in the final
            // balance row.
            String sbakiyeyaz = textBox_bakiye.Text.Substring(0, textBox_bakiye.Text.Length - 4);
            sbakiyeyaz = Zalsatia.gruplandirmayiKaldir(sbakiyeyaz);
            String sbakiyept = textBox_bakiye.Text.Substring(textBox_bakiye.Text.Length - 3);

            // 3. satir mevcut bakiye
            text_3 = new RenderText();
            text_3.Text = label_bakiye.Text;
            table_to_print_antet.Cells[2, 0].RenderObject = text_3;
            table_to_print_antet.Cells[2, 0].Style.Font = new Font("Arial", 9);
            text_3 = new RenderText();
            text_3.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sbakiyeyaz)) + " " + Zalsatia.paraBirimiSimgesi(sbakiyept);
            table_to_print_antet.Cells[2, 1].RenderObject = text_3;
            table_to_print_antet.Cells[2, 1].Style.Font = new Font("Arial", 9);

            // 4. tarih aralýgý
            String tarih_araligi = "";
            // Checked checkBox1 prints the two picker dates as "from - to"; otherwise the
            // localized "all dates" text is shown.
            if (checkBox1.Checked == true) tarih_araligi = tarih_araligi + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarih_araligi = tarih_araligi + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            text_3 = new RenderText();
            text_3.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            table_to_print_antet.Cells[3, 0].RenderObject = text_3;
            table_to_print_antet.Cells[3, 0].Style.Font = new Font("Arial", 9);

            text_3 = new RenderText();
            text_3.Text = tarih_araligi;
            table_to_print_antet.Cells[3, 1].RenderObject = text_3;
            table_to_print_antet.Cells[3, 1].Style.Font = new Font("Arial", 9);
            // Extra top padding separates the date range row from the three rows above it.
            table_to_print_antet.Rows[3].CellStyle.Padding.Top = "130tw";

            c1doc.Body.Children.Add(table_to_print_antet);

            // 3 a. tabloyu yazdir ve geri kalani

            RenderTable table_to_print = new RenderTable();
            // The configured font and size apply to the whole main table; the 70tw right padding
            // on every cell is the same amount later taken off each column width.
            table_to_print.Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
            table_to_print.CellStyle.Padding.Right = "70tw";
            RenderText text_1 = new RenderText();
            RenderText text_2;

            // One pass per configured column: write its header, copy and format every grid row
            // into it, set its width, then advance the progress bar.
            for (int i = 0; i < kolonlar.GetLength(0); i++)
            {
                String kolonadi = kolonlar[i, 0];
                int sirasi = Convert.ToInt32(kolonlar[i, 1]);
                decimal genislik = Convert.ToDecimal(kolonlar[i, 2]);

                text_1 = new RenderText(Zalsatia.sutunAdiGetirCariHesap2(kolonadi));
                // Row 0 holds the headers; sirasi - 1 turns the 1-based position into a column
                // index, so the configured order, not the grid's order, decides where each column
                // lands.
                table_to_print.Cells[0, sirasi - 1].RenderObject = text_1;

                // Grid rows start at 1 and keep the same index in the printed table, so grid row j
                // becomes print row j, directly under the header row.
                for (int j = 1; j < ((RowColCollection)c1FlexGrid1.Rows).Count; j++)
                {
                    String text_old = c1FlexGrid1[j, kolonadi].ToString();

                    // A non-empty islem marks a transaction row. It gets date, money, rate and
                    // currency-symbol formatting, and empty cells are skipped so Convert is never
                    // given an empty string.
                    if (c1FlexGrid1[j, "islem"].ToString() != "")
                    {

                        if (kolonadi == "tarih")
                        {
                            if (text_old != "")
                                text_old = Convert.ToDateTime(text_old).ToShortDateString();
                        }

                        if (kolonadi == "borc" || kolonadi == "alacak" || kolonadi == "bakiyeborc" || kolonadi == "bakiyealacak")
                        {
                            if (text_old != "")
                                text_old = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(text_old));
                        }
                        if (kolonadi == "kur")
                        {
                            if (text_old != "")
                                text_old = Zalsatia.kurformatliGosterim(Convert.ToDecimal(text_old));
                        }

                        if (kolonadi == "pt" || kolonadi == "bakiyept")
                            text_old = Zalsatia.paraBirimiSimgesi(text_old);
                    }

                    // Rows with an empty islem are treated as summary rows. They get fixed
                    // per-column alignment, a font one point smaller than the configured size, and
                    // their own number formatting.
                    if (c1FlexGrid1[j, "islem"].ToString() == "")
                    {
                        if (kolonadi == "tarih") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (kolonadi == "borc") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (kolonadi == "alacak") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (kolonadi == "pt") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (kolonadi == "bakiyeborc") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (kolonadi == "bakiyealacak") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (kolonadi == "bakiyept") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                        if (kolonadi == "kur") table_to_print.Cells[j, sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                        // The summary row whose alacak cell equals the localized gr1_alt_miktar
                        // text is set bold, and its values are left unformatted. The row font is
                        // assigned again for every column, with the same result each time.
                        if (c1FlexGrid1[j, "alacak"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar"))
                        {
                            table_to_print.Rows[j].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]) - 1, FontStyle.Bold);
                        }
                        else
                        {
                            table_to_print.Rows[j].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]) - 1);
                            if (kolonadi == "alacak")
                            {
                                if (text_old != "")
                                    text_old = Zalsatia.stringMiktarFormatla(text_old);
                            }
                            if (kolonadi == "bakiyeborc")
                            {
                                if (text_old != "")
                                    text_old = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(text_old));
                            }

                            if (kolonadi == "bakiyealacak")
                            {
                                if (text_old != "")
                                    text_old = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(text_old));
                            }

                            if (kolonadi == "kur")
                            {
                                if (text_old != "")
                                    text_old = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(text_old);
                            }
                        }
                    }

                    // Each cell gets a fresh RenderText; when cizgi is 'e', every body cell also
                    // gets a bottom rule.
                    text_2 = new RenderText(text_old.ToString());
                    if (dt.Rows[0]["cizgi"].ToString() == "e")
                        text_2.Style.Borders.Bottom = LineDef.Default;
                    table_to_print.Cells[j, sirasi - 1].RenderObject = text_2;
                }
                // The configured millimetre width is converted to twips, and 70tw is taken off,
                // matching the right cell padding set on the table.
                table_to_print.Cols[sirasi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");

                // Money columns are right-aligned at column level once all their cells are placed.
                if (kolonadi == "borc" || kolonadi == "alacak" || kolonadi == "bakiyeborc" || kolonadi == "bakiyealacak")
                    table_to_print.Cols[sirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                progressBar1.Value++;
                progressBar1.Refresh();
                // The percent is Value / Maximum times 100; for example, 3 of 6 gives %50. The int
                // cast truncates, so 1 of 6 shows %16.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // Recentres the label in the group box, since its width changes with the text.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // tablo basliklarini tekrarlamak icin
            if (dt.Rows[0]["baslikyazsayfa"].ToString() == "t")
                table_to_print.RowGroups[0, 1].PageHeader = true;

            // When baslikyazsayfa was 't', row 0 was just marked as a page header so it repeats on
            // each page; this flag is tested against 't', while the other flags use 'e'. The
            // header row is bold with rules above and below, and the top padding on row 1 spaces
            // the first data row from the lower rule.
            table_to_print.Rows[0].Style.FontBold = true;
            table_to_print.Rows[0].Style.Borders.Top = LineDef.Default;
            table_to_print.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table_to_print.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            table_to_print.Rows[0].CellStyle.Padding.Top = "15tw";
            table_to_print.Rows[1].CellStyle.Padding.Top = "70tw";

            c1doc.Body.Children.Add(table_to_print);

            // This final step brings Value to Maximum, so the label shows %100.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            // -----------------------------------------------------------------
            // islemler tutarlar
            // islem1 islem2
            if (dt.Rows[0]["toplamyaz"].ToString() == "e")
            {
                // Printed only when toplamyaz is 'e': a bold, right-aligned caption with a bottom
                // rule and 10mm space above, followed by a table of totals.
                RenderText text = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                text.Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]), FontStyle.Bold);
                text.Style.TextAlignHorz = AlignHorzEnum.Right;
                text.Style.Borders.Bottom = LineDef.Default;
                text.Style.Padding.Top = "10mm";

                c1doc.Body.Children.Add(text);
                RenderTable table = new RenderTable();
                table.Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
                table.CellStyle.Padding.Right = "70tw";

                text_3 = new RenderText();

                // Grid row i goes to table row i - 1, since this table has no header. Column 0 is
                // an empty spacer, followed by the total name, the formatted tutar and the
                // currency symbol. tutar must parse as a decimal.
                for (int i = 1; i < ((RowColCollection)c1FlexGridt1.Rows).Count; i++)
                {
                    text_3 = new RenderText("");
                    table.Cells[i - 1, 0].RenderObject = text_3;
                    table.Cells[i - 1, 0].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
                    table.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    // adi yaz
                    text_3 = new RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    table.Cells[i - 1, 1].RenderObject = text_3;
                    table.Cells[i - 1, 1].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
                    table.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // miktari yaz
                    text_3 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    table.Cells[i - 1, 2].RenderObject = text_3;
                    table.Cells[i - 1, 2].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
                    table.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;


                    text_3 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    table.Cells[i - 1, 3].RenderObject = text_3;
                    table.Cells[i - 1, 3].Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]));
                    table.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                table.Rows[0].CellStyle.Padding.Top = "70tw";

                // The widths 30mm, 35mm and 13mm match table2 below, so the totals and the final
                // balance line up in the same columns.
                table.Cols[1].Width = "30mm";
                table.Cols[2].Width = "35mm";
                table.Cols[3].Width = "13mm";

                c1doc.Body.Children.Add(table);
            }

            // An empty bold text with a bottom border and 10mm top padding draws the separator
            // rule above the final balance.
            text_1 = new RenderText("");
            text_1.Style.Font = new Font(dt.Rows[0]["fontadi"].ToString(), Convert.ToInt32(dt.Rows[0]["fontboy"]), FontStyle.Bold);
            text_1.Style.TextAlignHorz = AlignHorzEnum.Right;
            text_1.Style.Borders.Bottom = LineDef.Default;
            text_1.Style.Padding.Top = "10mm";
            c1doc.Body.Children.Add(text_1);

            // The final balance row reuses sbakiyeyaz and sbakiyept from the balance text box,
            // printed in fixed Arial 10 bold rather than the configured font.
            RenderTable table2 = new RenderTable();
            table2.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table2.CellStyle.Padding.Right = "70tw";

            RenderText text_4 = new RenderText();

            // 1. kolon
            text_4 = new RenderText("");
            table2.Cells[0, 0].RenderObject = text_4;
            table2.Cells[0, 0].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table2.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // 2. kolon BAKIYE:
            text_4 = new RenderText(label_bakiye.Text);
            table2.Cells[0, 1].RenderObject = text_4;
            table2.Cells[0, 1].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table2.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            // 3. kolon 
            text_4 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sbakiyeyaz)));
            table2.Cells[0, 2].RenderObject = text_4;
            table2.Cells[0, 2].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table2.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

            text_4 = new RenderText(Zalsatia.paraBirimiSimgesi(sbakiyept));
            table2.Cells[0, 3].RenderObject = text_4;
            table2.Cells[0, 3].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table2.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Left;

            table2.Cols[1].Width = "30mm";
            table2.Cols[2].Width = "35mm";
            table2.Cols[3].Width = "13mm";

            c1doc.Body.Children.Add(table2);

            // Assigning the document to the preview control is what displays it; the progress box
            // is then hidden, and the preview group replaces groupBox1.
            c1PrintPreviewControl1.Document = c1doc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBox1.Visible = false;
            groupBox_priview.Visible = true;

            // Restores the cursor that was set to wait at the start.
            Cursor.Current = Cursors.Default;
        }
    }
}
