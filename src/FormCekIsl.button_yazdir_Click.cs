/*
 * Exports the check list in c1FlexGrid1 and the totals in c1FlexGridt1 to an Excel workbook, and
 * builds a printable C1PrintDocument from print settings stored in a LocalDB database. The print
 * document is shown in c1PrintPreviewControl1, and the form swaps groupBox1 for groupBox_priview
 * while it is shown; button_priview_Click swaps them back. The guncelle_* fields hold the last
 * seen values of the matching Guncelle members, so button_priview_Click and FormCekIsl_Activated
 * can re-run the sorgu* loaders only when those values have changed. The KeyDown handlers and the
 * print layout selector handle the entry fields of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.C1Preview;
using C1.Win.C1Preview;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using C1.C1Zip;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Writes a title, a timestamp and the totals block to the first sheet, then every row of
        /// c1FlexGrid1, keeping only visible columns. Row 0 of c1FlexGrid1 is written as a bold,
        /// centred heading with no type conversion, and its data rows follow it directly.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            DialogResult result = saveFileDialog1.ShowDialog();
            // Cancelling returns before the cursor or progress box change, so nothing needs
            // restoring.
            if (result != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The row loop below increments the bar once per grid row, header row included, so
            // Value ends exactly at Maximum.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            //HÜCRE STİLLERİ----------------------------
            C1XLBook c1x = new C1XLBook();
            // Sheet cells are addressed as [row, column], both zero-based.
            XLSheet xSheet = c1x.Sheets[0];

            XLStyle stilbaslik = new XLStyle(c1x);
            stilbaslik.Font = new Font(c1x.DefaultFont.Name, c1x.DefaultFont.Size, FontStyle.Bold);

            XLStyle stil2 = new XLStyle(c1x);
            // Amounts are stored as decimals with this format, so they stay numeric in the sheet
            // instead of becoming text.
            stil2.Format = "#,##0.00";
            
            XLStyle stilgenbaslik = new XLStyle(c1x);
            stilgenbaslik.AlignHorz = XLAlignHorzEnum.Center;
            stilgenbaslik.Font = new Font(c1x.DefaultFont.Name, c1x.DefaultFont.Size, FontStyle.Bold);
            
            //-----------------------------------
            xSheet[0, 0].Value = Zalsatia.dil.Get("Yazdır","ceklistesi");
            xSheet[0, 0].Style = stilbaslik;
            xSheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            xSheet[1, 0].Style = stilbaslik;
            xSheet[3, 0].Value = Zalsatia.dil.Get("Yazdır", "cektoplam");
            xSheet[3, 0].Style = stilbaslik;
            // Rows 0 and 1 hold the title and timestamp, row 2 stays empty, row 3 holds the totals
            // label, and totals start at row 4; sr always points at the next free row.
            int sr = 4;
            // Row 0 of c1FlexGridt1 is skipped. With 3 grid rows, totals go to sheet rows 4 and 5
            // and sr ends at 6.
            for (int i1 = 1; i1 < c1FlexGridt1.Rows.Count; i1++)
            {
                xSheet[sr, 0].Value = c1FlexGridt1[i1, "toplam"].ToString();
                
                // Every totals row must have a tutar that converts to decimal after
                // gruplandirmayiKaldir, because this conversion has no empty check and sits
                // outside the try block.
                xSheet[sr, 1].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i1, "tutar"].ToString()));
                xSheet[sr, 1].Style = stil2;
                

                xSheet[sr, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i1, "pt"].ToString());
                sr++;
            }
            // Leaves one empty row between the totals and the main table; in the example above the
            // main table starts at row 7.
            sr++;
            
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                // x counts only visible columns, so hidden columns leave no empty sheet columns.
                int x = 0;
                for (int i2 = 0; i2 < c1FlexGrid1.Cols.Count; i2++)
                {
                    
                    
                    if (c1FlexGrid1.Cols[i2].Visible)
                    {
                        // A null cell is skipped here, and the tutar, date and pt checks below
                        // skip it as well.
                        if (c1FlexGrid1[i, i2] != null) xSheet[sr, x].Value = c1FlexGrid1[i, i2].ToString();

                        // i != 0 keeps the heading row as plain text; for data rows the string
                        // written above is replaced by a typed value.
                        if (c1FlexGrid1.Cols[i2].Name == "tutar" && i != 0)
                        {
                            if (c1FlexGrid1[i, i2] != null && c1FlexGrid1[i, i2].ToString() != "")
                            {
                                xSheet[sr, x].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, i2].ToString()));
                                xSheet[sr, x].Style = stil2;
                            }
                        }
                        if ((c1FlexGrid1.Cols[i2].Name == "tarih" || c1FlexGrid1.Cols[i2].Name == "cs_tarih") && i != 0)
                        {
                            if (c1FlexGrid1[i, i2] != null && c1FlexGrid1[i, i2].ToString() != "")
                            {
                                // Dates are written as short-date strings, so the sheet receives
                                // text, not date values.
                                xSheet[sr, x].Value = Convert.ToDateTime(c1FlexGrid1[i, i2].ToString()).ToShortDateString();
                            }
                        }
                        if (c1FlexGrid1.Cols[i2].Name == "pt" && i != 0)
                        {
                            if (c1FlexGrid1[i, i2] != null && c1FlexGrid1[i, i2].ToString() != "")
                            {
                                xSheet[sr, x].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, i2].ToString());
                            }
                        }
                        

                        // The heading style is set after the value, and only for row 0.
                        if (i == 0)
                        {
                            xSheet[sr, x].Style = stilgenbaslik;
                        }

                        x++;
                    }
                }

                sr++;
                // DoEvents lets the progress box repaint during a long export, and the wait cursor
                // is set again after it because message processing can reset Cursor.Current.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // The cast truncates: with 200 rows, after 50 steps 50/200*100 = 25 and the label
                // reads "%25"; after 3 of 7 steps it reads "%42".
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                // The label is centred again on each step because its width changes with the text.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // An explicit refresh is needed only at 100%, since no further DoEvents call
                // follows the last row.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            // The progress box is hidden before saving, so it is gone whether the save succeeds or
            // fails.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                // Any exception from Save is shown in a message box. The cursor is reset inside
                // the catch because its return skips the reset at the end.
                c1x.Save(saveFileDialog1.FileName);
            }
            catch (Exception o)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16")+Environment.NewLine+Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + o.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the default "cekliste" row from yazdirayar and builds the document in order: the
        /// heading from antetYazdir, a date/title row, the main table laid out by sutunbilgi, and
        /// optional totals. It then puts the document in the preview.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Attaches data\tt_base0.mdf under the startup folder to the LocalDB instance named by
            // Zalsatia.instanceName.
            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\"+Zalsatia.instanceName+"; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            DataTable dtak = new DataTable();

            SqlDataAdapter da;


            string seciliyazdirayar = "cekliste";
            
            // Only rows with varsayilan='e' match. If several match, the first is used; if none
            // match, Rows[0] below throws.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@adi", seciliyazdirayar);
            da.Fill(dtak);

            string[,] sutunListesi;
            // Each row of sutunListesi describes one printed column: [i,0] is the grid column
            // name, [i,1] its 1-based position, and [i,2] a width passed to cevir_mmtotwip.
            sutunListesi = Zalsatia.yazdirAyarVeriDiziyeAt(dtak.Rows[0]["sutunbilgi"].ToString());

            int sgenisligi = Convert.ToInt32(dtak.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dtak.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dtak.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dtak.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dtak.Rows[0]["altkenarbos"]);
            string fontadi = dtak.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dtak.Rows[0]["fontboy"]);

            string antetyaz = dtak.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dtak.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dtak.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dtak.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dtak.Rows[0]["toplamyaz"].ToString();
            string cizgi = dtak.Rows[0]["cizgi"].ToString();

            // All settings are copied into locals first, so the connection can close before
            // rendering.
            dtak.Dispose();
            da.Dispose();
            sqlcon.Close();

            progressBar1.Minimum = 0;
            // One step per printed column plus one final step after the table is added. With 5
            // columns Maximum is 6, the column loop reaches 5/6 = 83%, and the final step reaches
            // 100%.
            progressBar1.Maximum = sutunListesi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            //--------------------------------------------------------

            C1PrintDocument ldoc = new C1PrintDocument();
            // antetYazdir receives the document and page settings before any table is added to
            // ldoc.Body.
            Zalsatia.antetYazdir(ldoc, sgenisligi, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);
            // One-row table with the date and time on the left, the title in the centre and an
            // empty cell on the right. Columns 0 and 2 are fixed at 30mm and column 1 has no width
            // set. "tw" units are twips.
            RenderTable tabloust = new RenderTable();
            tabloust.Style.Padding.Top = new Unit("110tw");
            tabloust.Style.Padding.Bottom = new Unit("80tw");

            RenderText metin = new RenderText();
            metin.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tabloust.Cells[0, 0].RenderObject = metin;
            tabloust.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tabloust.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloust.Cols[0].Width = (Unit)"30mm";

            metin = new RenderText();
            metin.Text = Zalsatia.dil.Get("Yazdır","ceklistesi");
            tabloust.Cells[0, 1].RenderObject = metin;
            tabloust.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            tabloust.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            metin = new RenderText();
            metin.Text = "";
            tabloust.Cells[0, 2].RenderObject = metin;
            tabloust.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tabloust.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloust.Cols[2].Width = (Unit)"30mm";

            ldoc.Body.Children.Add(tabloust);

            //------------------------------
            RenderTable gtabloust = new RenderTable();
            gtabloust.Style.Font = new Font(fontadi, fontboy);
            gtabloust.CellStyle.Padding.Right = (Unit)"70tw";

            RenderText gmetin = new RenderText();

            // For each configured column, the heading goes in row 0 and each c1FlexGrid1 data row
            // i2 goes in table row i2, all at column position-1. If two columns share a position,
            // the later one overwrites the earlier one's cells.
            for (int i = 0; i < sutunListesi.GetLength(0); i++)
            {
                string sutunadi = sutunListesi[i, 0];
                int sutunsirasi = Convert.ToInt32(sutunListesi[i, 1]);
                decimal sutunirisligi = Convert.ToDecimal(sutunListesi[i, 2]);
                
                gmetin = new RenderText(Zalsatia.sutunAdiGetirCek(sutunadi));
                gtabloust.Cells[0, sutunsirasi - 1].RenderObject = gmetin;

                for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
                {
                    // Every configured column name must exist in c1FlexGrid1, and its cells must
                    // be non-null, because ToString is called with no null check here.
                    string sutunVeri = c1FlexGrid1[i2, sutunadi].ToString();
                    if (sutunadi == "tutar")
                    {
                        // Empty tutar and date text is printed as is. pt text is always passed to
                        // paraBirimiSimgesi, even when empty.
                        if (sutunVeri!="") sutunVeri = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sutunVeri));
                    }
                     if (sutunadi == "tarih" || sutunadi == "cs_tarih"  )
                    {
                       if (sutunVeri!="") sutunVeri = Convert.ToDateTime(sutunVeri).ToShortDateString();
                    }
                     if (sutunadi == "pt") sutunVeri = Zalsatia.paraBirimiSimgesi(sutunVeri);
                    

                    gmetin = new RenderText(sutunVeri);
                    // With cizgi "e", every data cell gets a bottom line; the heading row gets its
                    // lines later.
                    if (cizgi=="e") gmetin.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;


                    gtabloust.Cells[i2, sutunsirasi - 1].RenderObject = gmetin;
                }
                // The same 70tw set as right cell padding is subtracted from the converted width.
                // Amount columns are right-aligned.
                gtabloust.Cols[sutunsirasi - 1].Width = (Unit)Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutunirisligi),"70tw");
                if (sutunadi=="tutar") gtabloust.Cols[sutunsirasi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }



            // With baslikyazsayfa "t", the row group that starts at row 0 with count 1 becomes a
            // page header, so the heading row repeats on every page.
            if (baslikyazsayfa=="t") gtabloust.RowGroups[0, 1].PageHeader = true;

            gtabloust.Rows[0].Style.FontBold = true;
            gtabloust.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            
            gtabloust.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            gtabloust.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            gtabloust.Rows[0].CellStyle.Padding.Top = (Unit)"15tw";

            // Extra top padding on the first data row separates it from the bordered heading row.
            gtabloust.Rows[1].CellStyle.Padding.Top = (Unit)"70tw";

           

            ldoc.Body.Children.Add(gtabloust);

            //----------------

            progressBar1.Value++;
            // The increment just above is the extra step counted in Maximum, so the bar ends at
            // 100%.
            progressBar1.Refresh();
            label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            //TOPLAMLAR

            if (toplamyaz=="e")
            {
                // Added only when toplamyaz is "e": a bold, right-aligned, underlined label with
                // 10mm top space, followed by a four-column table with one row per totals row.
                RenderText dmetin = new RenderText(Zalsatia.dil.Get("Yazdır","cektoplam"));

                dmetin.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                dmetin.Style.TextAlignHorz = AlignHorzEnum.Right;
                dmetin.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                dmetin.Style.Padding.Top = (Unit)"10mm";
                ldoc.Body.Children.Add(dmetin);
                
                RenderTable dtabloust = new RenderTable();
                dtabloust.Style.Font = new Font(fontadi, fontboy);
                dtabloust.CellStyle.Padding.Right = (Unit)"70tw";

                RenderText dmetin2 = new RenderText();
                for (int i1 = 1; i1 < c1FlexGridt1.Rows.Count; i1++)
                {
                    dmetin2 = new RenderText("");
                    // Totals grid row i1 goes to table row i1-1, because grid row 0 is skipped.
                    // The first column of each row holds only an empty text.
                    dtabloust.Cells[i1 - 1, 0].RenderObject = dmetin2;
                    dtabloust.Cells[i1 - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    dtabloust.Cells[i1 - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    dmetin2 = new RenderText(c1FlexGridt1[i1, "toplam"].ToString());
                    dtabloust.Cells[i1 - 1, 1].RenderObject = dmetin2;
                    dtabloust.Cells[i1 - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    dtabloust.Cells[i1 - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Here tutar text is converted directly, without gruplandirmayiKaldir, so it
                    // must parse as a decimal as stored.
                    dmetin2 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i1, "tutar"].ToString())));
                    dtabloust.Cells[i1 - 1, 2].RenderObject = dmetin2;
                    dtabloust.Cells[i1 - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    dtabloust.Cells[i1 - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    dmetin2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i1, "pt"].ToString()));
                    dtabloust.Cells[i1 - 1, 3].RenderObject = dmetin2;
                    dtabloust.Cells[i1 - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    dtabloust.Cells[i1 - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                    
                }
                
                dtabloust.Rows[0].CellStyle.Padding.Top = (Unit)"70tw";
                // Column 0 has no width set; columns 1 to 3 have fixed widths.
                dtabloust.Cols[1].Width = (Unit)"30mm";
                dtabloust.Cols[2].Width = (Unit)"35mm";
                dtabloust.Cols[3].Width = (Unit)"13mm";
                ldoc.Body.Children.Add(dtabloust);
            }

            
            // The finished document goes to the preview, and the list group box is then swapped
            // for the preview group box.
            c1PrintPreviewControl1.Document = ldoc;

            //---------------------------




            
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBox1.Visible = false;
            groupBox_priview.Visible = true;



            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the preview to the list. It re-runs sorgu only if Guncelle.cek or
        /// Guncelle.cari differs from the stored copy, then stores the current values so the next
        /// comparison sees no change.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            bool yenile = false;
            
            if (guncelle_cek !=Guncelle.cek)
            {
                yenile = true;
            }

            if (guncelle_cari != Guncelle.cari)
            {
                yenile = true;
            }

           

            if (yenile)
            {

                sorgu();

                guncelle_cek = Guncelle.cek;
                guncelle_cari = Guncelle.cari;

            }

            groupBox_priview.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// On activation, each visible panel is reloaded when the Guncelle value it tracks has
        /// changed: groupBox1 for cek or cari, groupBoxcs1 for cari, groupBoxks1 for kasa,
        /// groupBoxbs1 for banka and groupBoxkks1 for kkarti. Order matters: if groupBox1 reloads
        /// on a cari change, guncelle_cari is updated first, so sorgucs1 is skipped in the same
        /// call.
        /// </summary>
        private void FormCekIsl_Activated(object sender, EventArgs e)
        {
            bool yenile = false;
            
            if (guncelle_cek != Guncelle.cek &&  groupBox1.Visible)
            {
                yenile = true;
            }

            if (guncelle_cari != Guncelle.cari && groupBox1.Visible)
            {
                yenile = true;
            }
           

            if (yenile)
            {
                // Focus is cleared before every reload, here and in each branch below.
                this.ActiveControl = null;
                sorgu();

                guncelle_cek = Guncelle.cek;
                guncelle_cari = Guncelle.cari;
            }

            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();

                guncelle_cari = Guncelle.cari;
            }

            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();

                guncelle_kasa = Guncelle.kasa;
            }

            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                this.ActiveControl = null;
                sorgubs1();

                guncelle_banka = Guncelle.banka;
            }

            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)
            {
                this.ActiveControl = null;
                sorgukks1();

                guncelle_kkarti = Guncelle.kkarti;
            }
        }

        /// <summary>
        /// Each KeyDown handler here passes its event and the form to
        /// Zalsatia.sonrakiKontrolKeyDown; none adds logic of its own.
        /// </summary>
        private void comboBoxm_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickerm_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxm_saat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_teseden_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_tesalan_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Disables all nine label/input pairs, then loads the layout whose tur is 'm' and whose
        /// name is the combo box text. It re-enables only the pairs that the layout's
        /// yazdirayar2det rows list, so any pair not listed stays disabled.
        /// </summary>
        private void comboBoxm_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            labelm_tarih.Enabled = false;
            labelm_saat.Enabled = false;
            labelm_teseden.Enabled = false;
            labelm_tesalan.Enabled = false;
            labelm_acik1.Enabled = false;
            labelm_acik2.Enabled = false;
            labelm_acik3.Enabled = false;
            labelm_acik4.Enabled = false;
            labelm_acik5.Enabled = false;

            dateTimePickerm_tarih.Enabled = false;
            textBoxm_saat.Enabled = false;
            comboBoxm_teseden.Enabled = false;
            comboBoxm_tesalan.Enabled = false;
            comboBoxm_acik1.Enabled = false;
            comboBoxm_acik2.Enabled = false;
            comboBoxm_acik3.Enabled = false;
            comboBoxm_acik4.Enabled = false;
            comboBoxm_acik5.Enabled = false;

            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            DataTable dtkayitgetir = new DataTable();
            SqlDataAdapter da;

            DataTable dtkayitgetir2 = new DataTable();

            // Only the id of the first matching row is read, to fetch the detail rows. If no
            // layout matches, Rows[0] throws.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);

            da.Fill(dtkayitgetir);

            SqlDataAdapter da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dtkayitgetir.Rows[0]["id"]);

            da2.Fill(dtkayitgetir2);


            for (int i = 0; i < dtkayitgetir2.Rows.Count; i++)
            {
                // The part before the first '/' selects the pair; text without a '/' is used
                // whole. Duplicate entries just enable the same pair again.
                string[] splitsonuc = dtkayitgetir2.Rows[i]["obje"].ToString().Split('/');

                string objeadi = splitsonuc[0];

                if (objeadi == "gen_tarih")
                {
                    labelm_tarih.Enabled = true;
                    dateTimePickerm_tarih.Enabled = true;
                }
                if (objeadi == "gen_saat")
                {
                    labelm_saat.Enabled = true;
                    textBoxm_saat.Enabled = true;
                }
                if (objeadi == "gen_teslimeden")
                {
                    labelm_teseden.Enabled = true;
                    comboBoxm_teseden.Enabled = true;
                }
                if (objeadi == "gen_teslimalan")
                {
                    labelm_tesalan.Enabled = true;
                    comboBoxm_tesalan.Enabled = true;
                }
                if (objeadi == "gen_aciklama1")
                {
                    labelm_acik1.Enabled = true;
                    comboBoxm_acik1.Enabled = true;
                }
                if (objeadi == "gen_aciklama2")
                {
                    labelm_acik2.Enabled = true;
                    comboBoxm_acik2.Enabled = true;
                }
                if (objeadi == "gen_aciklama3")
                {
                    labelm_acik3.Enabled = true;
                    comboBoxm_acik3.Enabled = true;
                }
                if (objeadi == "gen_aciklama4")
                {
                    labelm_acik4.Enabled = true;
                    comboBoxm_acik4.Enabled = true;
                }
                if (objeadi == "gen_aciklama5")
                {
                    labelm_acik5.Enabled = true;
                    comboBoxm_acik5.Enabled = true;
                }

            }

            // Tables and adapters are disposed before the connection closes and the cursor is
            // restored.
            dtkayitgetir.Dispose();
            dtkayitgetir2.Dispose();
            da.Dispose();
            da2.Dispose();

            sqlcon.Close();

            Cursor.Current = Cursors.Default;
        }
    }
}
