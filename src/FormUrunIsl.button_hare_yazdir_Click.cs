/*
 * Exports the product movement grid c1FlexGridhars1 to an Excel file and builds a print preview of
 * the same grid, and wires up search and refresh handlers on the form. The Excel handler writes a
 * title block, the rows of the totals grid c1FlexGridt2, and then the visible grid columns,
 * converting known columns to numbers or dates. The print handler reads the default print settings
 * row from the yazdirayar table and lays out the grid columns it lists in a C1PrintDocument, with
 * an optional totals table, then swaps the grid panel for the preview panel. Both handlers drive
 * the same progressBar1, label_progbar and groupBox_progbar. The column drag handlers share
 * Zalsatia.dragColumnName and must run in before-then-after order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.C1Excel;

namespace WeldaFen
{
	public partial class FormUrunIsl : System.Windows.Forms.Form
    {

        /// <summary>
        /// Asks for a target .xls path, then fills one C1XLBook sheet row by row with the counter
        /// satir. Rows 0, 1, 3, 5 and 7 hold title, timestamp, product info, date range and the
        /// totals heading, and totals start at row 8. If the dialog is cancelled, nothing is shown
        /// or written.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            //Sayfa progress bar kısmı
            progressBar1.Minimum = 0;
            // One progress step is taken per grid row, header row 0 included, so the bar ends
            // exactly at Maximum. With 50 rows, the label reads %50 after 25 rows.
            progressBar1.Maximum = c1FlexGridhars1.Rows.Count; //aktif sayfanın kaç adet excel hücresi varsa tarif ediliyor
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh(); 

            // sty1 is bold text for the title block, sty2 is a two-decimal number format for
            // prices, sty3 is the format for the kur column, and sty4 is bold centered for the
            // grid header row.
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];

            XLStyle sty1 = new XLStyle(book);
            sty1.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);
            XLStyle sty2 = new XLStyle(book);
            sty2.Format = "#,##0.00";
            XLStyle sty3 = new XLStyle(book);
            // The decimal part of this format comes from Zalsatia.karakterOlustur applied to
            // Ayar.kurOndalikBasamak, so kur cells follow the configured decimal setting rather
            // than sty2's two places.
            sty3.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.kurOndalikBasamak, "0");
            XLStyle sty4 = new XLStyle(book);
            sty4.AlignHorz = XLAlignHorzEnum.Center;
            sty4.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);

            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "urunharlistesi");
            sheet[0, 0].Style = sty1;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = sty1;
            string sheet_text = Zalsatia.dil.Get("Yazdır", "urunbilgisi") + " : " + labelfhar_urunbilgi.Text;
            sheet[3, 0].Value = sheet_text;
            sheet[3, 0].Style = sty1;

            sheet_text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // When checkBox1 is checked, the range between dateTimePicker2 and dateTimePicker3 is
            // printed. Otherwise the localized "all dates" text is used. The print handler repeats
            // this same choice.
            if (checkBox1.Checked) sheet_text += dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else sheet_text += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[5, 0].Value = sheet_text;
            sheet[5, 0].Style = sty1;

            sheet[7, 0].Value = Zalsatia.dil.Get("Yazdır", "islemtoplam");
            sheet[7, 0].Style = sty1;

            int satir = 8;
            // Row 0 of c1FlexGridt2 is skipped as its header. Each remaining row becomes one sheet
            // row holding the total label, the amount and the unit. For example, three grid rows
            // yield sheet rows 8 and 9, leaving satir at 10.
            for(int a1 = 1; a1 < c1FlexGridt2.Rows.Count; a1++)
            {
               sheet[satir, 0].Value = c1FlexGridt2[a1, "toplam"].ToString();
               // The amount is converted to decimal so that Excel stores it as a number rather
               // than as text.
               sheet[satir, 1].Value = Convert.ToDecimal(c1FlexGridt2[a1, "miktar"].ToString());
               sheet[satir, 2].Value = c1FlexGridt2[a1, "olcu"].ToString();
               satir++;
            }

            // Leaves one blank sheet row between the totals block and the grid copy. In the
            // example above, the grid header lands on row 11.
            satir++;
            // Starts at i = 0 so the grid header row is copied too. Only data rows (i != 0) get
            // the typed conversions below.
            for (int i = 0; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // x counts only visible columns, so hidden grid columns leave no gap in the sheet.
                int x = 0;
                for (int a = 0; a < c1FlexGridhars1.Cols.Count; a++)
                {
                    if (c1FlexGridhars1.Cols[a].Visible)
                    {
                        // Every visible cell is first written as text. The named-column branches
                        // below then overwrite that value with a typed value on data rows.
                        if (c1FlexGridhars1[i, a] != null) sheet[satir, x].Value = c1FlexGridhars1[i, a].ToString();
                        if (c1FlexGridhars1.Cols[a].Name == "miktar" & i != 0)
                        {
                            // Empty amount cells keep the text value already written. This is the
                            // same for the price, kur, currency and date branches.
                            if (c1FlexGridhars1[i, a].ToString() != "") sheet[satir, x].Value = Convert.ToDecimal(c1FlexGridhars1[i, a].ToString());
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "birimfiyat1" & i != 0)
                        {
                            if (c1FlexGridhars1[i, a].ToString() != "")
                            {
                                sheet[satir, x].Value = Convert.ToDecimal(c1FlexGridhars1[i, a].ToString());
                                sheet[satir, x].Style = sty2;
                            }
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "birimfiyat2" & i != 0)
                        {
                            if (c1FlexGridhars1[i, a].ToString() != "")
                            {
                                sheet[satir, x].Value = Convert.ToDecimal(c1FlexGridhars1[i, a].ToString());
                                sheet[satir, x].Style = sty2;
                            }
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "kurfiyat" & i != 0)
                        {
                            if (c1FlexGridhars1[i, a].ToString() != "")
                            {
                                sheet[satir, x].Value = Convert.ToDecimal(c1FlexGridhars1[i, a].ToString());
                                sheet[satir, x].Style = sty2;
                            }
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "kur" & i != 0)
                        {
                            if (c1FlexGridhars1[i, a].ToString() != "")
                            {
                                // Zalsatia.gruplandirmayiKaldir is applied to the kur text before
                                // the decimal conversion, which the price columns do not do.
                                sheet[satir, x].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridhars1[i, a].ToString()));
                                sheet[satir, x].Style = sty3;
                            }
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "pt" & i != 0)
                        {
                            // Currency code columns are replaced with the result of
                            // Zalsatia.paraBirimiSimgesi.
                            if (c1FlexGridhars1[i, a].ToString() != "") sheet[satir, x].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridhars1[i, a].ToString());
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "kurpt" & i != 0)
                        {
                            if (c1FlexGridhars1[i, a].ToString() != "") sheet[satir, x].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridhars1[i, a].ToString());
                        }
                        if (c1FlexGridhars1.Cols[a].Name == "tarih" & i != 0)
                        {
                            // Dates are parsed and written as short-date text, so the time part is
                            // dropped and the cell holds a string, not a date value.
                            if (c1FlexGridhars1[i, a].ToString() != "") sheet[satir, x].Value = Convert.ToDateTime(c1FlexGridhars1[i, a].ToString()).ToShortDateString();
                        }

                        // The header row gets the bold centered style. It is applied last, so it
                        // also replaces any style set earlier on that row.
                        if (i == 0) sheet[satir, x].Style = sty4;
                        x++;
                    }
                }
                satir++;

             //Progress bar labeli
             Application.DoEvents();
             // Pumping messages with DoEvents can let the cursor revert, so the wait cursor is set
             // again after each call.
             Cursor.Current = Cursors.WaitCursor;
             progressBar1.Value += 1;
             // Percent is Value over Maximum, truncated to an int. For example, 7 of 9 rows gives
             // 77.7, shown as %77.
             label_progbar.Text = "%" + ((int)((double)(progressBar1.Value) / (double)(progressBar1.Maximum) * 100)).ToString();
             // Re-centers the label in the group box, because its width changes with the length of
             // the text.
             label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
             // A repaint is forced only on reaching 100%, so the final state is drawn before the
             // box is hidden. Earlier updates are drawn through DoEvents.
             if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }


            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();


            // The progress box is already hidden before the save. A save failure shows localized
            // messages plus the exception text, resets the cursor and returns.
            try
            {
                book.Save(saveFileDialog1.FileName);
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview from the settings row named urunharliste flagged varsayilan = 'e'.
        /// Only the first returned row is read, and the method expects at least one to exist. All
        /// settings are copied to locals before the connection is closed, and the rest of the
        /// method works without the database.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;

            // Attaches data\tt_base0.mdf under the application folder to the LocalDB instance
            // named by Zalsatia.instanceName.
            SqlConnection sqlbaglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlbaglanti.Open();

            DataTable DtGrup = new DataTable();
            SqlDataAdapter Adtr;

            string ad = "urunharliste";
            Adtr = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", sqlbaglanti);
            Adtr.SelectCommand.Parameters.AddWithValue("@adi", ad);
            Adtr.Fill(DtGrup);

            // Each row of sutunyaz describes one printed column: index 0 is the grid column name,
            // index 1 is its one-based position in the table, and index 2 is the width value used
            // at the end of the column loop.
            string[,] sutunyaz = Zalsatia.yazdirAyarVeriDiziyeAt(DtGrup.Rows[0]["sutunbilgi"].ToString());
            int oge_sayfa = Convert.ToInt32(DtGrup.Rows[0]["sayfagen"]);
            decimal oge_solbosluk = Convert.ToDecimal(DtGrup.Rows[0]["solkenarbos"]);
            decimal oge_sagbosluk = Convert.ToDecimal(DtGrup.Rows[0]["sagkenarbos"]);
            decimal oge_ustbosluk = Convert.ToDecimal(DtGrup.Rows[0]["ustkenarbos"]);
            decimal oge_altbosluk = Convert.ToDecimal(DtGrup.Rows[0]["altkenarbos"]);
            string oge_fontad = DtGrup.Rows[0]["fontadi"].ToString();
            int oge_fontboy = Convert.ToInt32(DtGrup.Rows[0]["fontboy"]);
            string oge_antetyaz = DtGrup.Rows[0]["antetyaz"].ToString();
            string oge_antetyazsayfa = DtGrup.Rows[0]["antetyazsayfa"].ToString();
            string oge_sayfano = DtGrup.Rows[0]["sayfano"].ToString();
            string oge_baslikyazsayfa = DtGrup.Rows[0]["baslikyazsayfa"].ToString();
            string oge_toplamyaz = DtGrup.Rows[0]["toplamyaz"].ToString();
            string oge_cizgi = DtGrup.Rows[0]["cizgi"].ToString();

            DtGrup.Dispose();
            Adtr.Dispose();
            sqlbaglanti.Close();

            //Sayfa progress bar kısmı
            progressBar1.Minimum = 0;
            // One step per printed column plus one after the table is added. With 4 columns,
            // Maximum is 5, so the bar shows %80 after the loop and %100 after the table.
            progressBar1.Maximum = sutunyaz.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            C1.C1Preview.C1PrintDocument c1PrintDocument1 = new C1PrintDocument();
            // Zalsatia.antetYazdir receives the new document together with the page, margin,
            // letterhead and page-number settings before any body content is added.
            Zalsatia.antetYazdir(c1PrintDocument1, oge_sayfa, oge_solbosluk, oge_sagbosluk, oge_ustbosluk, oge_altbosluk, oge_antetyaz, oge_antetyazsayfa, oge_sayfano);
                
            // A three-cell heading row: the timestamp on the left, the bold title in the middle,
            // and an empty right cell. The left and right columns are both 30mm, which keeps the
            // title centered.
            RenderTable rt11 = new RenderTable();
                
            rt11.Style.Padding.Top = new C1.C1Preview.Unit("110tw");

            RenderText text11;
            text11 = new RenderText();
            text11.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rt11.Cells[0, 0].RenderObject = text11;
            rt11.Cells[0, 0].Style.Font = new Font("Arial", 9f);
            rt11.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            rt11.Cols[0].Width = "30mm";
                
            text11 = new RenderText();
            text11.Text = Zalsatia.dil.Get("Yazdır", "urunharlistesi");
            rt11.Cells[0, 1].RenderObject = text11;
            rt11.Cells[0, 1].Style.Font = new Font(oge_fontad, 12f, FontStyle.Bold);
            rt11.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                
            text11 = new RenderText();
            text11.Text = "";
            rt11.Cells[0, 2].RenderObject = text11;
            rt11.Cells[0, 2].Style.Font = new Font("Arial", 9f);
            rt11.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            rt11.Cols[2].Width = "30mm";
                
            c1PrintDocument1.Body.Children.Add(rt11);

            text11 = new RenderText();
            text11.Style.Font = new Font("Arial", 9f);
            text11.Style.TextAlignHorz = AlignHorzEnum.Left;
            text11.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            text11.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) text11.Text += dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else text11.Text += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            c1PrintDocument1.Body.Children.Add(text11);

            text11 = new RenderText();
            text11.Style.Font = new Font("Arial", 9f);
            text11.Style.TextAlignHorz = AlignHorzEnum.Left;
            text11.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            text11.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            text11.Text = Zalsatia.dil.Get("Yazdır", "urunbilgisi") + " : " + labelfhar_urunbilgi.Text;
            c1PrintDocument1.Body.Children.Add(text11);

            // In the main table, row 0 holds column captions and row i holds grid row i. Cells are
            // placed at position minus one, so the order comes from the settings and not from the
            // grid's column order.
            RenderTable tr1 = new RenderTable();
            tr1.Style.Font = new Font(oge_fontad, oge_fontboy);
            tr1.CellStyle.Padding.Right = "70tw";//hücreler arası boşluk

            RenderText rnd = new RenderText();
            for (int x1 = 0; x1 < sutunyaz.GetLength(0); x1++)
            {

                string sutunadi = sutunyaz[x1, 0];
                int sutunsirano = Convert.ToInt32(sutunyaz[x1, 1]);
                decimal sutungen = Convert.ToDecimal(sutunyaz[x1, 2]);
                rnd = new RenderText(Zalsatia.sutunAdiGetirUrunhar(sutunadi));
                // A sutunbilgi position of 0 or less would give a negative cell index here.
                tr1.Cells[0, sutunsirano - 1].RenderObject = rnd;

                for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
                {
                    // Grid cells are read by column name, so every name in sutunbilgi must exist
                    // in c1FlexGridhars1.
                    string rnd_text = c1FlexGridhars1[i, sutunadi].ToString();
                    if (sutunadi == "miktar")
                    {
                        if (rnd_text != "") rnd_text = Zalsatia.stringMiktarFormatla(rnd_text);
                    }
                    if (sutunadi == "birimfiyat1" | sutunadi == "birimfiyat2" | sutunadi == "kurfiyat")
                    {
                        if (rnd_text != "") rnd_text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(rnd_text));
                    }
                    if (sutunadi == "kur")
                    {
                        if (rnd_text != "") rnd_text = Zalsatia.kurformatliGosterim(Convert.ToDecimal(rnd_text));
                    }
                    if (sutunadi == "tarih")
                    {
                        if (rnd_text != "") rnd_text = Convert.ToDateTime(rnd_text).ToShortDateString();
                    }
                    // Unlike the other branches, pt and kurpt go through
                    // Zalsatia.paraBirimiSimgesi even when the text is empty.
                    if (sutunadi == "pt" | sutunadi == "kurpt") rnd_text = Zalsatia.paraBirimiSimgesi(rnd_text);
                    rnd = new RenderText(rnd_text);
                    // A bottom border is drawn under every data cell only when the cizgi setting
                    // is "e".
                    if (oge_cizgi == "e") rnd.Style.Borders.Bottom = LineDef.Default;
                    tr1.Cells[i, sutunsirano - 1].RenderObject = rnd;
                }

                // The configured width is passed through Zalsatia.cevir_mmtotwip and then reduced
                // by 70tw with Zalsatia.twipCikar. This matches the 70tw right padding set on the
                // table's cells.
                tr1.Cols[sutunsirano - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutungen), "70tw");
                // Numeric columns are right-aligned. Text, date and currency-code columns keep the
                // default alignment.
                if (sutunadi == "miktar" | sutunadi == "birimfiyat1" | sutunadi == "birimfiyat2" | sutunadi == "kurfiyat" | sutunadi == "kur")
                    tr1.Cols[sutunsirano - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)(progressBar1.Value) / (double)(progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

                // When the setting is "t", row 0 is marked as a page header, so the captions
                // repeat on every printed page.
                if (oge_baslikyazsayfa == "t") tr1.RowGroups[0, 1].PageHeader = true;

                tr1.Rows[0].Style.FontBold = true;
                tr1.Rows[0].Style.Borders.Top = LineDef.Default;
                tr1.Rows[0].Style.Borders.Bottom = LineDef.Default;
                tr1.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
                tr1.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");//Başlık satırlarının Aşağı yazılması için
                tr1.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");//Grup değiştiği zaman hizalama için

                c1PrintDocument1.Body.Children.Add(tr1);


                // This is the final progress step, taken once after the table is added to the
                // document body.
                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)(progressBar1.Value) / (double)(progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();

                //Genel Miktar Toplamları yazdırma

                if (oge_toplamyaz == "e")
                {
                RenderText rnd1 = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                rnd1.Style.Font = new Font(oge_fontad, oge_fontboy, FontStyle.Bold);
                rnd1.Style.TextAlignHorz = AlignHorzEnum.Right;
                rnd1.Style.Borders.Bottom = LineDef.Default;
                rnd1.Style.Padding.Top = "10mm";
                c1PrintDocument1.Body.Children.Add(rnd1);

                RenderTable rt12 = new RenderTable();
                rt12.Style.Font = new Font(oge_fontad, oge_fontboy);
                rt12.CellStyle.Padding.Right = "70tw";//hücreler arası boşluk

                RenderText rnd2 = new RenderText();
                // Grid row a1 goes to table row a1 - 1, since the grid header row is skipped.
                // Column 0 is left blank, and the label, amount and unit fill columns 1 to 3.
                for (int a1 = 1; a1 < c1FlexGridt2.Rows.Count; a1++)
                {
                    rnd2 = new RenderText("");
                    rt12.Cells[a1 - 1, 0].RenderObject = rnd2;
                    rt12.Cells[a1 - 1, 0].Style.Font = new Font(oge_fontad, oge_fontboy);
                    rt12.Cells[a1 - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    rnd2 = new RenderText(c1FlexGridt2[a1, "toplam"].ToString());
                    rt12.Cells[a1 - 1, 1].RenderObject = rnd2;
                    rt12.Cells[a1 - 1, 1].Style.Font = new Font(oge_fontad, oge_fontboy);
                    rt12.Cells[a1 - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    rnd2 = new RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt2[a1, "miktar"].ToString()));
                    rt12.Cells[a1 - 1, 2].RenderObject = rnd2;
                    rt12.Cells[a1 - 1, 2].Style.Font = new Font(oge_fontad, oge_fontboy);
                    rt12.Cells[a1 - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    rnd2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt2[a1, "olcu"].ToString()));
                    rt12.Cells[a1 - 1, 3].RenderObject = rnd2;
                    rt12.Cells[a1 - 1, 3].Style.Font = new Font(oge_fontad, oge_fontboy);
                    rt12.Cells[a1 - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                rt12.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");//Grup değiştiği zaman hizalama için
                rt12.Cols[1].Width = "30mm";
                rt12.Cols[2].Width = "35mm";
                rt12.Cols[3].Width = "13mm";
                
                c1PrintDocument1.Body.Children.Add(rt12);
                }

                // Assigning the document shows it in the preview control. The grid panel is then
                // hidden and the preview panel shown in its place.
                c1PrintPreviewControl1.Document = c1PrintDocument1;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBoxhars1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The timer turns itself off first, so each enabling leads to at most one call. The
        /// movement query runs only when c1FlexGrids1.Row is above 0, which excludes no selection
        /// and row 0.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            if (c1FlexGrids1.Row > 0) button_sechareketleri_Click(new object(), new System.EventArgs());
        }

        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            // The sender is cast to C1FlexGrid, so this handler only works when wired to grid
            // controls.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
		{
            // Keys.Enter and Keys.Return are the same key value, so either test matches the Enter
            // key. The search runs only when Ayar.ara_yontem is "e". With any other value, Enter
            // does nothing here.
            if((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgu();
		}

		private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            // The location code, location name and description boxes trigger sorguhar instead of
            // sorgu.
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorguhar();
		}

		private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorguhar();
		}
        
        private void textBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorguhar();
        }

        /// <summary>
        /// After every sort, the miktar column is reformatted. When deposorgutext is non-empty, the
        /// extra column names returned by Zalsatia.urunListesiSutunAdlariIsleOlustur are appended
        /// directly to "miktar" and reformatted as well.
        /// </summary>
        private void c1FlexGrids1_AfterSort(object sender, SortColEventArgs e)
        {
            string islenecek_sutunlar = "";
            if (deposorgutext != "")
            {
                islenecek_sutunlar = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGrids1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGrids1, "miktar" + islenecek_sutunlar);
        }

        private void c1FlexGrids1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // Stores the dragged column's name in the shared Zalsatia.dragColumnName, because its
            // index changes once the drag ends.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGrids1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Looks the column up by the stored name to get its new index. The name, the index and
            // the key c_c_urun3 are passed to Zalsatia.gridsutunyeryaz. This depends on
            // BeforeDragColumn having run for the same drag.
            Zalsatia.gridsutunyeryaz(((C1FlexGrid)sender), "c_c_urun3", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void dateTimePicker4_ValueChanged(object sender, EventArgs e)
        {
            // Date changes re-run sorguhar2 only while checkBox2 is checked.
            if( checkBox2.Checked) sorguhar2();
        }

        private void dateTimePicker5_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked) sorguhar2();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking, so the query result follows the checkbox in
            // either direction.
            sorguhar2();
        }
    }
}
