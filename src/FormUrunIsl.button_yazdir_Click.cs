/*
 * Builds a print preview and an XLS export of the product list, and moves the user between the
 * product list, its movement panel and the preview. button_yazdir_Click reads the default
 * "urunliste" print profile from tt_base0.mdf. It then fills a C1PrintDocument with a heading row,
 * a table of the profile's columns taken from c1FlexGrids1, and optional quantity totals from
 * c1FlexGridt1, and shows the preview panel. button_excel_Click writes the same totals and every
 * visible column of c1FlexGrids1 into a workbook. The form keeps its own guncelle_* values and
 * compares them with the matching values on Guncelle; when one differs it reruns sorgu, sorguhar
 * or sorguhar2 and copies the Guncelle values back. yazdirmenu records which panel opened the
 * preview so button_priview_Click can return to it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.C1Excel;
using C1.C1Preview;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace WeldaFen {
    public partial class FormUrunIsl : Form {

        /// <summary>
        /// Only Rows[0] of the settings query is read, so at least one row with adi "urunliste" and
        /// varsayilan 'e' must exist, or the indexer throws before anything is drawn.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // The value 1 tells button_priview_Click to return to the product list panel
            // (groupBoxs1) rather than to the movements panel.
            yazdirmenu = 1;
            // Print settings live in tt_base0.mdf, unlike the product notes in
            // button_sechareketleri_Click, which come from the company file named by
            // Zalsatia.sirketdosyaadi.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable okunan = new DataTable();

            string ad = "urunliste";
            SqlDataAdapter listele = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", baglanti);
            listele.SelectCommand.Parameters.AddWithValue("@adi", ad);
            listele.Fill(okunan);
            // As the loop below uses it, each row of sutunlar holds a grid column name at [i,0], a
            // 1-based target table column at [i,1] and a width at [i,2].
            string[,] sutunlar = Zalsatia.yazdirAyarVeriDiziyeAt(okunan.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(okunan.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(okunan.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(okunan.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(okunan.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(okunan.Rows[0]["altkenarbos"]);
            string fontadi = okunan.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(okunan.Rows[0]["fontboy"]);
            string antetyaz = okunan.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = okunan.Rows[0]["antetyazsayfa"].ToString();
            string sayfaNoYaz = okunan.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = okunan.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = okunan.Rows[0]["toplamyaz"].ToString();
            string cizgi = okunan.Rows[0]["cizgi"].ToString();
            // Every setting is copied into a local first, so the connection can be closed before
            // the slower rendering work starts.
            okunan.Dispose();
            listele.Dispose();
            baglanti.Close();

            progressBar1.Minimum = 0;
            // The maximum is one step per configured column plus one step after the table is
            // added; with 5 columns it is 6, and the label reads %16 after the first column
            // ((int)(1/6*100)).
            progressBar1.Maximum = sutunlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            
            C1PrintDocument doc = new C1PrintDocument();
	
            // The letterhead and page setup are applied to doc before any body content is added,
            // so they come ahead of the heading table.
            Zalsatia.antetYazdir(doc, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfaNoYaz);
//----üst info              
            RenderTable tableHEAD = new RenderTable();
            // Padding is given in twips (1/1440 inch), so 110tw is about 1.94mm.
            tableHEAD.Style.Padding.Top = new Unit("110tw");
            tableHEAD.Style.Padding.Bottom = new Unit("80tw");
            RenderText text = new RenderText();
            text.Text = DateTime.Now.ToShortDateString()+" " + DateTime.Now.ToShortTimeString();
            tableHEAD.Cells[0, 0].RenderObject = text;
            tableHEAD.Cells[0, 0].Style.Font = new Font("Arial", 9.0F);
            tableHEAD.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tableHEAD.Cols[0].Width = "30mm";

            text = new RenderText();
            text.Text = Zalsatia.dil.Get("Yazdır", "urunlistesi");
            tableHEAD.Cells[0, 1].RenderObject = text;
            tableHEAD.Cells[0, 1].Style.Font = new Font(fontadi, 12.0F, FontStyle.Bold);
            tableHEAD.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            text = new RenderText();
            // The right cell gets an empty text so that column 2 exists and can take its 30mm
            // width.
            text.Text = "";
            tableHEAD.Cells[0, 2].RenderObject = text;
            tableHEAD.Cells[0, 2].Style.Font = new Font("Arial", 9.0F);
            tableHEAD.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            tableHEAD.Cols[2].Width = "30mm";
            doc.Body.Children.Add(tableHEAD);
    
//----//üst info bitiş
//bilgi grid
            RenderTable table = new RenderTable();
            table.Style.Font = new Font(fontadi, fontboy);
            table.CellStyle.Padding.Right = "70tw";
            RenderText r = new RenderText();
            // Row 0 of the table gets each column's display name from sutunAdiGetirUrun. Data rows
            // ii copy grid rows ii, because grid row 0 is its own header. col - 1 turns the
            // 1-based setting into a 0-based table index.
            for (int i = 0; i < sutunlar.GetLength(0); i++) {
                string d = sutunlar[i, 0];
                int col = Convert.ToInt32(sutunlar[i, 1]);
                decimal cw = Convert.ToDecimal(sutunlar[i, 2]);
                r = new RenderText(Zalsatia.sutunAdiGetirUrun(d));
                table.Cells[0, col - 1].RenderObject = r;
                for(int ii = 1;ii<c1FlexGrids1.Rows.Count;ii++){
                    try {
                        // The grid is indexed by column name. A null cell, an unknown name or a
                        // price that Convert.ToDecimal cannot parse throws here, and the empty
                        // catch leaves just that table cell blank.
                        string t = c1FlexGrids1[ii, d].ToString();
                        // Quantity and per-warehouse columns (those depoAdiVarmi accepts) are
                        // reformatted; empty strings stay empty.
                        if (d =="miktar" || Zalsatia.depoAdiVarmi(d)) {
                            if(t !="")t= Zalsatia.stringMiktarFormatla(t);
                        }
                        if (d=="fiyat1"||d=="fiyat2"||d=="fiyat3"||d=="fiyat4") {
                            if(t !="")t = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(t));   
                        }
                        // Currency-type columns go through paraBirimiSimgesi even when empty.
                        if (d =="fiyat1pt" ||d =="fiyat2pt" || d == "fiyat3pt"||d == "fiyat4pt"){
                            t = Zalsatia.paraBirimiSimgesi(t);
                        }
                        r = new RenderText(t);
                        // When cizgi is "e", each data cell gets a bottom border, which draws a
                        // line under every row.
                        if(cizgi=="e")r.Style.Borders.Bottom = LineDef.Default;
                        table.Cells[ii, col - 1].RenderObject = r;
                    } catch {
                        
                    }
                }
                // The configured width cw goes through cevir_mmtotwip, then twipCikar takes off
                // the 70tw cell padding.
                table.Cols[col - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(cw),"70tw");
                // eumiktar is right-aligned with the other numeric columns even though the loop
                // above does not reformat it.
                if(d=="miktar"||d=="fiyat1"||d=="fiyat2"||d=="fiyat3"||d=="fiyat4"||d=="eumiktar"||Zalsatia.depoAdiVarmi(d))table.Cols[col - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text ="%"+ ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // With "t", RowGroups[0, 1] (start row 0, one row) marks the column-title row as a
            // page header, so it repeats on each page.
            if (baslikyazsayfa == "t")table.RowGroups[0, 1].PageHeader = true; 
            table.Rows[0].Style.FontBold = true;
            table.Rows[0].Style.Borders.Top = LineDef.Default; 
            table.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            // The title row gets a small top gap inside its borders, and the first data row gets
            // 70tw so it sits clear of the bottom border.
            table.Rows[0].CellStyle.Padding.Top = "15tw";
            table.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(table);
            // This last step makes Value equal Maximum, so the label reaches %100 once the table
            // is in the document.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text ="%"+ ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            
            // With toplamyaz "e", a bold underlined title and a three-column table are added: an
            // empty spacer, the formatted toplammiktar, and the olcu text.
            if (toplamyaz == "e") {
                var m1 = new RenderText(Zalsatia.dil.Get("Yazdır", "miktartoplam"));
                m1.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                m1.Style.TextAlignHorz = AlignHorzEnum.Right;
                m1.Style.Borders.Bottom = LineDef.Default;
                m1.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(m1);
                RenderTable m2 = new RenderTable();
                m2.Style.Font = new Font(fontadi, fontboy);
                m2.CellStyle.Padding.Right = "70tw";
                RenderText m3 = new RenderText();
                // Totals-grid row i lands in table row i-1, because row 0 of c1FlexGridt1 is its
                // header.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++) {
                    m3 = new RenderText("");
                    m2.Cells[i-1, 0].RenderObject = m3;
                    m2.Cells[i-1, 0].Style.Font = new Font(fontadi, fontboy);
                    m2.Cells[i-1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                    m3 = new RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt1[i, "toplammiktar"].ToString()));
                    m2.Cells[i-1, 1].RenderObject = m3;
                    m2.Cells[i-1, 1].Style.Font = new Font(fontadi, fontboy);
                    m2.Cells[i-1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                    m3 = new RenderText(c1FlexGridt1[i, "olcu"].ToString());
                    m2.Cells[i-1, 2].RenderObject = m3;
                    m2.Cells[i-1, 2].Style.Font = new Font(fontadi, fontboy);
                    m2.Cells[i-1, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                m2.Rows[0].CellStyle.Padding.Top = "70tw";
                // Only columns 1 and 2 get fixed widths; the empty column 0 is left unsized.
                m2.Cols[1].Width = "30mm";
                m2.Cols[2].Width = "15mm";
                doc.Body.Children.Add(m2);
            }

            // The list panel is hidden and the preview panel shown; button_priview_Click reverses
            // this swap.
            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        private void button_excel_Click(object sender, EventArgs e) {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel file (*.xls)|*.xls";
            save.OverwritePrompt = true;
            save.RestoreDirectory = true;
            DialogResult rs = save.ShowDialog();
            if (rs == System.Windows.Forms.DialogResult.OK) {
                Cursor.Current = Cursors.WaitCursor;

                progressBar1.Minimum = 0;
                // The maximum is the full row count, header included, and Value goes up once per
                // row, so it ends at %100.
                progressBar1.Maximum = c1FlexGrids1.Rows.Count;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();

                C1XLBook c1XLBook = new C1XLBook();
                XLSheet sheet = c1XLBook.Sheets[0];

                XLStyle titleStyle = new XLStyle(c1XLBook);
                titleStyle.Font = new Font(c1XLBook.DefaultFont.Name, c1XLBook.DefaultFont.Size, FontStyle.Bold);

                XLStyle parafmtstyle = new XLStyle(c1XLBook);
                // The decimal part of the money format is built by karakterOlustur from
                // Ayar.paraOndalikBasamak and "0"; if that yields "00", the format is #,##0.00.
                parafmtstyle.Format = "#,##0."+Zalsatia.karakterOlustur(Ayar.paraOndalikBasamak,"0");

                XLStyle headerstyle = new XLStyle(c1XLBook);
                headerstyle.AlignHorz = XLAlignHorzEnum.Center;
                headerstyle.Font = new Font(c1XLBook.DefaultFont.Name, c1XLBook.DefaultFont.Size, FontStyle.Bold);
                
                // Sheet layout: row 0 title, row 1 date and time, row 2 blank, row 3 totals
                // heading, totals from row 4, one blank row, then the list with its header.
                sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "urunlistesi");
                sheet[0, 0].Style = titleStyle;
                sheet[1, 0].Value = DateTime.Now.ToShortDateString()+" " + DateTime.Now.ToShortTimeString();
                sheet[1, 0].Style = titleStyle;

                sheet[3, 0].Value = Zalsatia.dil.Get("Yazdır", "miktartoplam");
                sheet[3, 0].Style = titleStyle;
                int excelrow = 4;
                for (int i1 = 1; i1 < c1FlexGridt1.Rows.Count; i1++) {
                    // toplammiktar is stored as a decimal so Excel treats it as a number; a value
                    // that cannot be converted throws out of the handler before any file is saved.
                    sheet[excelrow, 0].Value = Convert.ToDecimal(c1FlexGridt1[i1, "toplammiktar"].ToString());
                    sheet[excelrow, 1].Value = c1FlexGridt1[i1, "olcu"].ToString();
                    excelrow++;
                }

                // This leaves one blank row between the totals block and the list.
                excelrow++;
                // i starts at 0 so the grid's header row is exported. The numeric branches require
                // i != 0, so header captions fall into the text branch and then get headerstyle.
                for (int i = 0; i < c1FlexGrids1.Rows.Count; i++) {
                    int excelcol = 0;
                    // excelcol moves only for visible columns, so hidden grid columns leave no
                    // gaps in the sheet.
                    for (int i1 = 0; i1 < c1FlexGrids1.Cols.Count; i1++) {
                        if (c1FlexGrids1.Cols[i1].Visible == true) {
                            if ((c1FlexGrids1.Cols[i1].Name == "miktar" || c1FlexGrids1.Cols[i1].Name == "eumiktar" || c1FlexGrids1.Cols[i1].Name == "kdv" || c1FlexGrids1.Cols[i1].Name == "fiyat1" || c1FlexGrids1.Cols[i1].Name == "fiyat2" || c1FlexGrids1.Cols[i1].Name == "fiyat3" || c1FlexGrids1.Cols[i1].Name == "fiyat4" || Zalsatia.depoAdiVarmi(c1FlexGrids1.Cols[i1].Name)) && i != 0) {
                                if (c1FlexGrids1[i, i1].ToString() != "") {
                                    // The display text goes through gruplandirmayiKaldir before
                                    // Convert.ToDecimal, so the cell holds a number. Empty cells
                                    // are skipped, and only the four price columns also get the
                                    // money format.
                                    sheet[excelrow, excelcol].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[i, i1].ToString()));
                                    if (c1FlexGrids1.Cols[i1].Name == "fiyat1" || c1FlexGrids1.Cols[i1].Name == "fiyat2" || c1FlexGrids1.Cols[i1].Name == "fiyat3" || c1FlexGrids1.Cols[i1].Name == "fiyat4") sheet[excelrow, excelcol].Style = parafmtstyle;
                                }
                            } else if ((c1FlexGrids1.Cols[i1].Name == "fiyat1pt" || c1FlexGrids1.Cols[i1].Name == "fiyat2pt" || c1FlexGrids1.Cols[i1].Name == "fiyat3pt" || c1FlexGrids1.Cols[i1].Name == "fiyat4pt") && i != 0) {
                                // Currency-type columns are written as the text returned by
                                // paraBirimiSimgesi.
                                sheet[excelrow, excelcol].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrids1[i, i1].ToString());
                            }else{
                                // Every other column is copied as text; null cells are left unset.
                                if(c1FlexGrids1[i, i1]!=null)sheet[excelrow, excelcol].Value = c1FlexGrids1[i, i1].ToString();
                            }
                            if (i == 0  ) {
                                sheet[excelrow, excelcol].Style = headerstyle;
                            }
                            excelcol++;
                        }
                    }
                    excelrow++;

                    // DoEvents lets the form handle pending messages during the loop. The wait
                    // cursor is set again afterwards because message handling can reset
                    // Cursor.Current.
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                    progressBar1.Value++;
                    label_progbar.Text ="%"+ ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                    label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                    // The bar and label are refreshed explicitly only at %100; the steps in
                    // between rely on the repaints done during DoEvents.
                    if (label_progbar.Text == "%100") {
                        progressBar1.Refresh();
                        label_progbar.Refresh();
                    }
                }
                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();
                // If Save fails, the cursor is restored first, then a translated warning with the
                // exception message is shown and the handler returns.
                try {
                    c1XLBook.Save(save.FileName);
                } catch (Exception xp) {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + xp.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the preview and reopens the panel recorded in yazdirmenu, rerunning its query
        /// only if the related Guncelle values changed while the preview was open.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e) {
            groupBox_priview.Visible = false;
            if (yazdirmenu == 1) {//STOK SEÇİMDEN YAZDIR DENMİSE
                if (guncelle_urun != Guncelle.urun){
                    sorgu();
                    guncelle_urun = Guncelle.urun;
                }
                groupBoxs1.Visible = true;
            }
            if (yazdirmenu == 2) {//STOK HAREKETLERİNDEN YAZDIR DENMİSE
                bool harekettekistokguncelle = false;
                // A change in the product value also sets cikarkensorguyap, so that leaving the
                // movements panel later reruns sorgu.
                if (guncelle_urun != Guncelle.urun) {
                    harekettekistokguncelle = true;
                    cikarkensorguyap = true;//veri seçimdeide bu dğeerler değişmiş olabileceğinden sorguya alalım
                }
                if (guncelle_uretim != Guncelle.uretim) {
                    harekettekistokguncelle = true;
                }
                if (guncelle_depo != Guncelle.depo) {
                    harekettekistokguncelle = true;
                }
                if (guncelle_cari != Guncelle.cari) {
                    harekettekistokguncelle = true;
                }
                if (harekettekistokguncelle) {
                    // Clearing ActiveControl makes c1FlexGridhars1_SelChange return at once, so
                    // selection changes made while sorguhar refills the grid do not toggle the
                    // edit buttons.
                    this.ActiveControl = null;
                    sorguhar();
                    guncelle_urun = Guncelle.urun;
                    guncelle_uretim = Guncelle.uretim;
                    guncelle_depo = Guncelle.depo;
                    guncelle_cari = Guncelle.cari;
                }
               groupBoxhars1.Visible = true;
            }
            groupBox_priview.Visible = false;
        }

 /// <summary>
 /// Resyncs whichever panel is showing when the form is activated. The list panel reruns sorgu, the
 /// movements panel reruns sorguhar, and an enabled groupBoxhars2 reruns sorguhar2 on product or
 /// warehouse changes only.
 /// </summary>
 private void FormUrunIsl_Activated(object sender, EventArgs e) {
            // This block copies Guncelle.urun back when the list is visible, so the product checks
            // in the later blocks then see no change.
            if (guncelle_urun != Guncelle.urun && groupBoxs1.Visible) {
                this.ActiveControl = null;
                sorgu();
                guncelle_urun = Guncelle.urun;
            }


            bool harekettekistokguncelle = false;
            if (guncelle_urun != Guncelle.urun && groupBoxhars1.Visible) {
                harekettekistokguncelle = true;
                cikarkensorguyap = true;//veri seçimdeide bu dğeerler değişmiş olabileceğinden sorguya alalım
            }
            if (guncelle_uretim != Guncelle.uretim && groupBoxhars1.Visible) {
                harekettekistokguncelle = true;
            }
            if (guncelle_depo != Guncelle.depo && groupBoxhars1.Visible) {
                harekettekistokguncelle = true;
            }
            if (guncelle_cari != Guncelle.cari && groupBoxhars1.Visible) {
                harekettekistokguncelle = true;
            }
            if (harekettekistokguncelle) {
                this.ActiveControl = null;
                sorguhar();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
                guncelle_cari = Guncelle.cari;
            }

            // The groupBoxhars2 check looks only at the product and warehouse values, and copies
            // back only those two.
            bool harekettekistokduzenlekontrol = false;
            if (guncelle_urun != Guncelle.urun && groupBoxhars2.Visible && groupBoxhars2.Enabled) {
                harekettekistokduzenlekontrol = true;
                cikarkensorguyap = true;//veri seçimdeide bu dğeerler değişmiş olabileceğinden sorguya alalım
            }
            
            if (guncelle_depo != Guncelle.depo && groupBoxhars2.Visible && groupBoxhars2.Enabled) {
                harekettekistokduzenlekontrol = true;
            }
            if (harekettekistokduzenlekontrol) {
                this.ActiveControl = null;
                sorguhar2();
                guncelle_urun = Guncelle.urun;
                guncelle_depo = Guncelle.depo;
                
            }
        }
        /// <summary>
        /// Opens the movements panel for the current list row. cikarkensorguyap starts false, so
        /// returning to the list does not requery unless something changes meanwhile.
        /// </summary>
        private void button_sechareketleri_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            cikarkensorguyap = false;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtx = new DataTable();
            SqlDataAdapter listelenotx = new SqlDataAdapter("select uknot from urunler where id = @id", baglanti);
            // The note is looked up by the current row's id; the query must return a row, or
            // Rows[0] throws.
            listelenotx.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            listelenotx.Fill(dtx);
            textBox_not.Text = dtx.Rows[0]["uknot"].ToString();
            // An empty note is replaced by the translated placeholder text.
            if (textBox_not.Text == "") textBox_not.Text = Zalsatia.dil.Get("Standart", "notyazi");
            dtx.Dispose();
            listelenotx.Dispose();
            baglanti.Close();

            // sorguhar runs after the note is loaded; the panel label then shows the row's kodno
            // and adi joined by " - ".
            sorguhar();
            labelfhar_urunbilgi.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString() +" - "+ c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();

            groupBoxs1.Visible = false;
            groupBoxhars1.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns to the list. sorgu reruns if the product value changed or if cikarkensorguyap
        /// was set earlier while in the movements panel.
        /// </summary>
        private void button_hare_menudencik_Click(object sender, EventArgs e) {
            if (guncelle_urun != Guncelle.urun) {
                cikarkensorguyap = true;
                guncelle_urun = Guncelle.urun;
            }
            if(cikarkensorguyap)sorgu();

            groupBoxhars1.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            sorguhar();
        }

        /// <summary>
        /// Date changes only refilter when checkBox1 is checked; toggling the checkbox itself
        /// always refilters.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e) {
            if (checkBox1.Checked)sorguhar();
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e) {
            if (checkBox1.Checked)sorguhar();
        }

        /// <summary>
        /// The text filters requery on each keystroke only when Ayar.ara_yontem is "h".
        /// </summary>
        private void textBox_yerkod_TextChanged(object sender, EventArgs e) {
            if(Ayar.ara_yontem=="h")sorguhar();
        }

        private void textBox_yeradi_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h")sorguhar();
        }

        private void textBox_acik_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h")sorguhar();
        }

        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e) {
            sorguhar();
        }

        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e) {//yataycizgiyeürtün boyduktan sonra sutunları tekrar ayarlar
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }

        /// <summary>
        /// MouseRow &gt; 0 ignores double-clicks on the header row and outside the rows. The
        /// movements panel opens only while button_sechareketleri is enabled.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e) {
            if (button_sechareketleri.Enabled && c1FlexGrids1.MouseRow > 0) {
                button_sechareketleri_Click(sender, e);
            }
        }

        private void c1FlexGridhars1_SelChange(object sender, EventArgs e) {
            // The handler reacts only when this grid has focus, so selection changes made by code
            // while ActiveControl is null are ignored.
            if (this.ActiveControl == null || this.ActiveControl.Name !="c1FlexGridhars1")return;
            try {//devir gir ve dügmesi aktif edilecek
                if (c1FlexGridhars1.Row > 0) {
                    // Delete and edit are enabled only for rows whose islem text equals one of the
                    // two translated strings; the header row or a null islem (caught below)
                    // disables both.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi") || c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı")) {
                        button_hare_sil.Enabled = true;
                        button_hare_duzenle.Enabled = true;
                    } else {
                        button_hare_sil.Enabled = false;
                        button_hare_duzenle.Enabled = false;
                    }
                }else {
                    button_hare_sil.Enabled = false;
                    button_hare_duzenle.Enabled = false;
                }
            } catch {
                button_hare_sil.Enabled = false;
                button_hare_duzenle.Enabled = false;
            }
        }
    }
}
