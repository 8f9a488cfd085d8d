/*
 * Builds a print preview of the account statement shown on this form. It first reads one default
 * print-layout record from the local database and copies it into locals. It then adds these blocks
 * to a C1PrintDocument, in order: a heading table, an account-info table, a copy of c1FlexGrid1
 * laid out by the stored column settings, an optional totals table taken from c1FlexGridt1, and a
 * closing balance line. A progress bar advances once per printed column and once more after the
 * main table. Finally the document is handed to c1PrintPreviewControl1 and the preview panel
 * replaces the input panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Zip;
using System.Net.Http.Formatting;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading;
using System.Linq;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        #region Methodlar.
		private void yazdirCariHesap1u()
        {
            // The wait cursor stays on while the whole document is built; it is set back to
            // Default as the last step of this method.
            Cursor.Current = Cursors.WaitCursor;

            // The connection is used only for the settings query below and is closed before any
            // document work starts.
            SqlConnection baglanti1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable DT = new DataTable();
            SqlDataAdapter DA;
            String formadi = "carihesap1u";
            // Only rows for this form name that are marked varsayilan='e' are selected, and only
            // Rows[0] is read below, so at least one such row must exist for "carihesap1u".
            DA = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy," +
                "antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi" +
                " from yazdirayar where adi=@adi and varsayilan='e'", baglanti1);
            DA.SelectCommand.Parameters.AddWithValue("@adi", formadi);
            DA.Fill(DT);

            int i, j;
            // Each row of sutunbilgi describes one printed column. Index 0 is the grid column
            // name, index 1 is the 1-based output column number, and index 2 is the width in
            // millimetres. The row count therefore sets how many columns are printed and how many
            // progress steps there are.
            string[,] sutunbilgi = Zalsatia.yazdirAyarVeriDiziyeAt(DT.Rows[0]["sutunbilgi"].ToString());

            // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so these setting columns must
            // hold values.
            int sayfagen = Convert.ToInt32(DT.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(DT.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(DT.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(DT.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(DT.Rows[0]["altkenarbos"]);
            String fontadi = DT.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(DT.Rows[0]["fontboy"]);
            // These flags are plain strings compared later: cizgi and toplamyaz against "e",
            // baslikyazsayfa against "t". The antet values and sayfano are only passed on to
            // antetYazdir.
            String antetyaz = DT.Rows[0]["antetyaz"].ToString();
            String antetyazsayfa = DT.Rows[0]["antetyazsayfa"].ToString();
            String sayfano = DT.Rows[0]["sayfano"].ToString();
            String baslikyazsayfa = DT.Rows[0]["baslikyazsayfa"].ToString();
            String toplamyaz = DT.Rows[0]["toplamyaz"].ToString();
            String cizgi = DT.Rows[0]["cizgi"].ToString();

            // Every setting has been copied into a local, so the table, adapter and connection can
            // be released before the slower layout work.
            DT.Dispose();
            DA.Dispose();
            baglanti1.Close();

            progressBar1.Minimum = 0;
            // There is one step per column plus one after the main table is added. Example: 8
            // columns give Maximum 9, the loop ends at 8 (shown as %88 after truncation), and the
            // final step shows %100.
            progressBar1.Maximum = (sutunbilgi.GetLength(0)) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();

            // Refresh forces an immediate repaint, because this method keeps the UI thread busy
            // until it returns.
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            C1.C1Preview.C1PrintDocument document = new C1.C1Preview.C1PrintDocument();

            // The page setup and header values go to antetYazdir before any body content is added
            // to the document.
            Zalsatia.antetYazdir(document, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            // baslik
            C1.C1Preview.RenderTable baslikTable = new C1.C1Preview.RenderTable();
            // "tw" units are twips, 1/1440 inch.
            baslikTable.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            baslikTable.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");            
            //Acilis tarih
            C1.C1Preview.RenderText baslikText = new C1.C1Preview.RenderText();
            // The left cell shows the time the preview was built, not a date taken from the
            // account data.
            baslikText.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            baslikTable.Cells[0, 0].RenderObject = baslikText;
            baslikTable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            baslikTable.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            // Columns 0 and 2 are both fixed at 30mm, so the bold title cell in column 1 sits
            // between two equal side cells.
            baslikTable.Cols[0].Width = "30mm";            
            //Baslik.
            baslikText = new C1.C1Preview.RenderText();
            baslikText.Text = Zalsatia.dil.Get("Yazdır","carihesapekstresi");
            baslikTable.Cells[0, 1].RenderObject = baslikText;
            baslikTable.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12, System.Drawing.FontStyle.Bold);
            baslikTable.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;            
            //Print tarih
            baslikText = new C1.C1Preview.RenderText();
            // The right-hand cell is given empty text, so it only balances the layout.
            baslikText.Text = "";
            baslikTable.Cells[0, 2].RenderObject = baslikText;
            baslikTable.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            baslikTable.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            baslikTable.Cols[2].Width = "30mm";

            document.Body.Children.Add(baslikTable);

            //Cari bilgi
            C1.C1Preview.RenderTable caribilgiTable = new C1.C1Preview.RenderTable();
            caribilgiTable.Style.Padding.Top = new C1.C1Preview.Unit("80tw");
            caribilgiTable.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");
            
            //Cari Kodu
            C1.C1Preview.RenderText carikoduText = new C1.C1Preview.RenderText();
            // Each row of this table pairs the form's caption label in column 0 with the matching
            // textbox value in column 1. Only column 0 gets a fixed width.
            carikoduText.Text = this.label_kodnum.Text;
            caribilgiTable.Cells[0, 0].RenderObject = carikoduText;
            caribilgiTable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            caribilgiTable.Cols[0].Width = "30mm";

            carikoduText = new C1.C1Preview.RenderText();
            carikoduText.Text = this.textBox_kodnum.Text;
            caribilgiTable.Cells[0, 1].RenderObject = carikoduText;
            caribilgiTable.Cells[0, 1].Style.Font = new System.Drawing.Font("Arial", 9);

            //Cari Adi
            C1.C1Preview.RenderText caradiText = new C1.C1Preview.RenderText();
            caradiText.Text = this.label_caradi.Text;
            caribilgiTable.Cells[1, 0].RenderObject = caradiText;
            caribilgiTable.Cells[1, 0].Style.Font = new System.Drawing.Font("Arial", 9);

            caradiText = new C1.C1Preview.RenderText();
            caradiText.Text = this.textBox_caradi.Text;
            caribilgiTable.Cells[1, 1].RenderObject = caradiText;
            caribilgiTable.Cells[1, 1].Style.Font = new System.Drawing.Font("Arial", 9);

            // Bakiye
            String bakiye_alsat = this.textBox_bakiye.Text.Substring(0, this.textBox_bakiye.Text.Length - 4);
            // The result must be parseable by Convert.ToDecimal in the current culture, since it
            // is converted here and again for the closing balance line.
            bakiye_alsat = Zalsatia.gruplandirmayiKaldir(bakiye_alsat);
            String bakiye_pb = this.textBox_bakiye.Text.Substring(this.textBox_bakiye.Text.Length - 3);
            C1.C1Preview.RenderText clbText = new C1.C1Preview.RenderText();
            clbText.Text = this.label_bakiye.Text;
            caribilgiTable.Cells[2, 0].RenderObject = clbText;
            caribilgiTable.Cells[2, 0].Style.Font = new System.Drawing.Font("Arial", 9);

            clbText = new C1.C1Preview.RenderText();
            clbText.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bakiye_alsat)) + " " + Zalsatia.paraBirimiSimgesi(bakiye_pb);
            caribilgiTable.Cells[2, 1].RenderObject = clbText;
            caribilgiTable.Cells[2, 1].Style.Font = new System.Drawing.Font("Arial", 9);

            //Tarih Aralığı
            String tariharalık = "";
            // The checkbox only changes the printed label: either the two picker dates or the
            // localized "all dates" text. The grid data is used as it already stands.
            if (checkBox1.Checked)
                tariharalık = tariharalık + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                tariharalık = tariharalık + Zalsatia.dil.Get("Yazdır","tarihhepsi");
            
            C1.C1Preview.RenderText clbText2 = new C1.C1Preview.RenderText();
            clbText2.Text = Zalsatia.dil.Get("Yazdır","tariharaligi") + " :";
            caribilgiTable.Cells[3, 0].RenderObject = clbText2;
            caribilgiTable.Cells[3, 0].Style.Font = new System.Drawing.Font("Arial", 9);

            clbText2 = new C1.C1Preview.RenderText();
            clbText2.Text = tariharalık;
            caribilgiTable.Cells[3, 1].RenderObject = clbText2;
            caribilgiTable.Cells[3, 1].Style.Font = new System.Drawing.Font("Arial", 9);
            // The extra top padding on row 3 separates the date-range line from the balance line
            // above it.
            caribilgiTable.Rows[3].CellStyle.Padding.Top = new C1.C1Preview.Unit("130tw");
            

            document.Body.Children.Add(caribilgiTable);

            // Grid row j is written to table row j, so table row 0 is free for the column headings
            // and grid row 0 is never copied.
            C1.C1Preview.RenderTable ResultTable1 = new C1.C1Preview.RenderTable();
            ResultTable1.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            // The 70tw right padding is the same amount that is subtracted from every column width
            // after the inner loop.
            ResultTable1.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");


            C1.C1Preview.RenderText resultText = new C1.C1Preview.RenderText();

            

            //Grid-Baslik.
            for (i = 0; i < sutunbilgi.GetLength(0); i++)
            {
                // The table is filled one column at a time: every grid row for this column, then
                // the next column. sutunno - 1 turns the stored 1-based number into a table index,
                // so the order in the settings need not match the printed order.
                String kolonadi = sutunbilgi[i, 0];
                int sutunno = Convert.ToInt32(sutunbilgi[i, 1]);
                decimal genislik = Convert.ToDecimal(sutunbilgi[i, 2]);
                //Baslik yazdir
                resultText = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirCariHesap1(kolonadi));
                ResultTable1.Cells[0, sutunno - 1].RenderObject = resultText;

                //Grid-Icerik.
                for (j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {

                    // kolonadi must name an existing c1FlexGrid1 column.
                    String gridicerik = c1FlexGrid1[j, kolonadi].ToString();
                    // Rows with a non-empty islem cell are formatted by column type: tarih as a
                    // short date, amounts as money, kur as a rate, and pt/bakiyept codes turned
                    // into symbols. Empty cells are skipped before conversion, because Convert
                    // would throw on "".
                    if (c1FlexGrid1[j, "islem"].ToString() != "")
                    {
                        if (kolonadi == "tarih")
                            if (gridicerik != "")
                                gridicerik = Convert.ToDateTime(gridicerik).ToShortDateString();
                        if (kolonadi == "tutar" || kolonadi == "bakiyeborc" || kolonadi == "bakiyealacak")
                            if (gridicerik != "")
                                gridicerik = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(gridicerik));
                        if (kolonadi == "kur")
                            if (gridicerik != "")
                                gridicerik = Zalsatia.kurformatliGosterim(Convert.ToDecimal(gridicerik));                        
                        if (kolonadi == "pt" || kolonadi == "bakiyept")
                            gridicerik = Zalsatia.paraBirimiSimgesi(gridicerik);
                    }

                    // This is the exact opposite test to the block above, so each row goes through
                    // one branch only. Rows with an empty islem get cell-level alignments here.
                    // Their pt, bakiyealacak, bakiyept and yer2 cells are then reformatted below
                    // instead of being treated as currency codes.
                    if (c1FlexGrid1[j, "islem"].ToString() == "")
                    {
                        if (kolonadi == "tarih") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (kolonadi == "tutar") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (kolonadi == "pt") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (kolonadi == "bakiyeborc") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (kolonadi == "bakiyealacak") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (kolonadi == "bakiyept") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (kolonadi == "kur") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (kolonadi == "yer2") ResultTable1.Cells[j, sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        
                        // The pt cell is compared with localized text, so the grid must have been
                        // filled using the same language strings.
                        if (c1FlexGrid1[j, "pt"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar")) //Miktar.
                        {
                            // The row font is set again on every column pass with the same value
                            // each time. Both branches use fontboy - 1, and only the matching rows
                            // are bold.
                            ResultTable1.Rows[j].Style.Font = new System.Drawing.Font(fontadi, (fontboy - 1), System.Drawing.FontStyle.Bold);                            
                        }
                        else
                        {
                            ResultTable1.Rows[j].Style.Font = new System.Drawing.Font(fontadi, (fontboy - 1));
                            if (kolonadi == "pt")
                                if (gridicerik != "")
                                    gridicerik = Zalsatia.stringMiktarFormatla(gridicerik);
                            if (kolonadi == "bakiyealacak")
                                if (gridicerik != "")
                                    gridicerik = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(gridicerik));
                            if (kolonadi == "bakiyept")
                                if (gridicerik != "")
                                    gridicerik = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(gridicerik));
                            if (kolonadi == "yer2")
                                if (gridicerik != "")
                                    gridicerik = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(gridicerik);
                            

                        }
                    }
                    resultText = new C1.C1Preview.RenderText(gridicerik);
                    // With cizgi "e", every data cell gets a bottom border, which draws a line
                    // under each printed row.
                    if (cizgi == "e") resultText.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;

                    ResultTable1.Cells[j, sutunno - 1].RenderObject = resultText;
                }
                //Sutun genisligni ayarla.
                ResultTable1.Cols[sutunno - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");

                // This alignment applies to the whole column. The rows with an empty islem cell
                // also received their own cell alignment inside the inner loop.
                if(kolonadi == "tutar" || kolonadi == "bakiyeborc")
                    ResultTable1.Cols[sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                if (kolonadi == "bakiyealacak")
                    ResultTable1.Cols[sutunno - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

               

                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated, not rounded. The label is recentred because its
                // width changes as the text changes.
                label_progbar.Text = "%" + ((int)((progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            //Baslik sayfa basinda yazdir.
            if (baslikyazsayfa == "t")
                ResultTable1.RowGroups[0, 1].PageHeader = true;

            ResultTable1.Rows[0].Style.FontBold = true;
            ResultTable1.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            ResultTable1.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            ResultTable1.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            ResultTable1.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            // Row 1 is the first data row; the extra padding separates it from the bordered
            // heading row.
            ResultTable1.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");      


            document.Body.Children.Add(ResultTable1);

            // This is the last progress step, so the value now equals Maximum and the label reads
            // %100.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            // The totals block is added only when toplamyaz is "e": a bold captioned separator,
            // then one table row per c1FlexGridt1 row starting from grid row 1.
            if (toplamyaz == "e")
            {

                C1.C1Preview.RenderText toplamText = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır","islemtoplam"));
                toplamText.Style.Font = new System.Drawing.Font(fontadi, fontboy, System.Drawing.FontStyle.Bold);
                toplamText.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                toplamText.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                toplamText.Style.Padding.Top = new C1.C1Preview.Unit("10mm");
                document.Body.Children.Add(toplamText);

                C1.C1Preview.RenderTable ResultTable2 = new C1.C1Preview.RenderTable();
                ResultTable2.Style.Font = new System.Drawing.Font(fontadi, fontboy);
                ResultTable2.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");


                C1.C1Preview.RenderText toplamText2 = new C1.C1Preview.RenderText();

                for (j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    toplamText2 = new C1.C1Preview.RenderText("");
                    // Grid row j goes to table row j - 1. Column 0 is an empty spacer, and columns
                    // 1 to 3 hold the label, the formatted amount and the currency symbol.
                    ResultTable2.Cells[j - 1, 0].RenderObject = toplamText2;
                    ResultTable2.Cells[j - 1, 0].Style.Font = new System.Drawing.Font(fontadi, (fontboy));
                    ResultTable2.Cells[j - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    toplamText2 = new C1.C1Preview.RenderText(c1FlexGridt1[j, "toplam"].ToString());
                    ResultTable2.Cells[j - 1, 1].RenderObject = toplamText2;
                    ResultTable2.Cells[j - 1, 1].Style.Font = new System.Drawing.Font(fontadi, (fontboy));
                    ResultTable2.Cells[j - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    // Convert.ToDecimal throws on empty text, so every totals row needs a numeric
                    // tutar value.
                    toplamText2 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[j, "tutar"].ToString())));
                    ResultTable2.Cells[j - 1, 2].RenderObject = toplamText2;
                    ResultTable2.Cells[j - 1, 2].Style.Font = new System.Drawing.Font(fontadi, (fontboy));
                    ResultTable2.Cells[j - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    toplamText2 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[j, "pt"].ToString()));

                    ResultTable2.Cells[j - 1, 3].RenderObject = toplamText2;
                    ResultTable2.Cells[j - 1, 3].Style.Font = new System.Drawing.Font(fontadi, (fontboy));
                    ResultTable2.Cells[j - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }

                ResultTable2.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");
                // These widths match ResultTable4 below, so the closing balance lines up under the
                // totals columns.
                ResultTable2.Cols[1].Width = "30mm";
                ResultTable2.Cols[2].Width = "35mm";
                ResultTable2.Cols[3].Width = "13mm";
                
                document.Body.Children.Add(ResultTable2);

                
            }
            
            
            // The empty bold text with a bottom border and 10mm top padding serves only as a
            // separator line above the closing balance.
            C1.C1Preview.RenderText aciklamaText = new C1.C1Preview.RenderText("");
            aciklamaText.Style.Font = new System.Drawing.Font(fontadi, fontboy, System.Drawing.FontStyle.Bold);
            aciklamaText.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            aciklamaText.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            aciklamaText.Style.Padding.Top = new C1.C1Preview.Unit("10mm");
            document.Body.Children.Add(aciklamaText);

            // This single-row table repeats the balance shown in the account-info block. It reuses
            // bakiye_alsat and bakiye_pb, so both places show the same figure.
            C1.C1Preview.RenderTable ResultTable4 = new C1.C1Preview.RenderTable();
            ResultTable4.Style.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            ResultTable4.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

            C1.C1Preview.RenderText aciklamaText2 = new C1.C1Preview.RenderText();

            aciklamaText2 = new C1.C1Preview.RenderText("");
            ResultTable4.Cells[0, 0].RenderObject = aciklamaText2;
            ResultTable4.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            ResultTable4.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            aciklamaText2 = new C1.C1Preview.RenderText(label_bakiye.Text);
            ResultTable4.Cells[0, 1].RenderObject = aciklamaText2;
            ResultTable4.Cells[0, 1].Style.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            ResultTable4.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            aciklamaText2 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bakiye_alsat)));
            ResultTable4.Cells[0, 2].RenderObject = aciklamaText2;
            ResultTable4.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            ResultTable4.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            aciklamaText2 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(bakiye_pb));

            ResultTable4.Cells[0, 3].RenderObject = aciklamaText2;
            ResultTable4.Cells[0, 3].Style.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            ResultTable4.Cells[0, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            ResultTable4.Cols[1].Width = "30mm";
            ResultTable4.Cols[2].Width = "35mm";
            ResultTable4.Cols[3].Width = "13mm";

            document.Body.Children.Add(ResultTable4);

            // The document is fully built before it is assigned, so the preview lays it out only
            // once.
            c1PrintPreviewControl1.Document = document;

            // The progress panel and the input group box are hidden and the preview panel is
            // shown; this panel swap is what takes the user to the preview.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
