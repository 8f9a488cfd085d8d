/*
 * Builds print previews of the bank list and the bank movement list from the contents of on-screen
 * grids. It also re-runs the queries of the visible panels when the form is activated after shared
 * update values change, and passes key presses on entry controls to a shared next-control helper.
 * Both print handlers take the same path: they read the default print-settings row for a named
 * layout from the local database and show a progress box. They then fill a C1PrintDocument with a
 * header, a title table, a data table built column by column from a column spec, and an optional
 * totals table, and finally give it to the preview control and swap the visible panels. Shared
 * state lives in form fields: yazdirmenu records which list was last printed, and the guncelle_*
 * fields hold the last values of Guncelle's fields that this form has acted on.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using C1.Win.C1FlexGrid;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        /// <summary>
        /// Builds the preview of the bank list from c1FlexGrids1 and stores 1 in yazdirmenu; the
        /// movement-list handler below stores 2 instead. The wait cursor is set first because the
        /// settings query and document building run on the UI thread.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 1;
            Cursor.Current = Cursors.WaitCursor;
            // Opens the LocalDB instance named by Zalsatia.instanceName, attaching the data file
            // from the data folder under the application's startup path, and uses Windows
            // authentication.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
                
            DataTable ayarTablo1 = new DataTable();
            SqlDataAdapter ayarTablo1Adapter;
            String ayarAdi="bankaliste";
            // Selects only the row for this layout name whose varsayilan is 'e', with the name
            // passed as a parameter. If no such row exists, Rows[0] below throws an
            // IndexOutOfRangeException before anything is drawn.
            ayarTablo1Adapter = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", baglanti);
            ayarTablo1Adapter.SelectCommand.Parameters.AddWithValue("@adi", ayarAdi);
            ayarTablo1Adapter.Fill(ayarTablo1);
            // The column spec becomes a two-dimensional array with one row per printed column:
            // [k,0] is the grid column name, [k,1] is the 1-based position in the printed table,
            // and [k,2] is the width value that is later passed to cevir_mmtotwip.
            String[,] sutunlar = Zalsatia.yazdirAyarVeriDiziyeAt(ayarTablo1.Rows[0]["sutunbilgi"].ToString());
            int yazdirSayfa = Convert.ToInt32(ayarTablo1.Rows[0]["sayfagen"]);
            decimal yazdirSol = Convert.ToDecimal(ayarTablo1.Rows[0]["solkenarbos"]);
            decimal yazdirSag = Convert.ToDecimal(ayarTablo1.Rows[0]["sagkenarbos"]);
            decimal yazdirUst = Convert.ToDecimal(ayarTablo1.Rows[0]["ustkenarbos"]);
            decimal yazdirAlt = Convert.ToDecimal(ayarTablo1.Rows[0]["altkenarbos"]);
            string yazdirFontAdi = ayarTablo1.Rows[0]["fontadi"].ToString();
            int yazdirFontBoy = Convert.ToInt32(ayarTablo1.Rows[0]["fontboy"]);
            string yazdirAntetYaz = ayarTablo1.Rows[0]["antetyaz"].ToString();
            string yazdirAntetYazSayfa = ayarTablo1.Rows[0]["antetyazsayfa"].ToString();
            string yazdirSayfaNo = ayarTablo1.Rows[0]["sayfano"].ToString();
            string yazdirBaslikYazSayfa = ayarTablo1.Rows[0]["baslikyazsayfa"].ToString();
            string yazdirToplamYaz = ayarTablo1.Rows[0]["toplamyaz"].ToString();
            string yazdirCizgi = ayarTablo1.Rows[0]["cizgi"].ToString();
            // Every setting has already been copied into locals, so the table, adapter and
            // connection can be released before the slower document building starts.
            ayarTablo1.Dispose();
            ayarTablo1Adapter.Dispose();
            baglanti.Close();


            progressBar1.Minimum = 0;
            // One progress step is counted per printed column, plus one final step after the table
            // is added. For example, with 5 columns Maximum is 6, and after 3 columns the label
            // shows %50, because 3/6*100 = 50.
            progressBar1.Maximum = sutunlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            // Refresh is called on each control because the handler keeps the UI thread busy, so
            // nothing would repaint until it returns.
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

            C1PrintDocument doc = new C1PrintDocument();
            // Page size, margins, the letterhead flags and the page-number flag are passed to
            // antetYazdir and applied to doc before any body content is added.
            Zalsatia.antetYazdir(doc, yazdirSayfa, yazdirSol, yazdirSag, yazdirUst, yazdirAlt, yazdirAntetYaz, yazdirAntetYazSayfa, yazdirSayfaNo);

            // A single-row title table: the date and time on the left, the localized title in the
            // middle, and an empty right cell. The outer columns are both fixed at 30mm, which
            // leaves the title between two equal side columns.
            RenderTable tablo1 = new RenderTable();
            tablo1.Style.Padding.Top = new Unit("110tw");
            tablo1.Style.Padding.Bottom = new Unit("80tw");
            RenderText textAden;
            textAden = new RenderText();
            textAden.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tablo1.Cells[0, 0].RenderObject = textAden;
            tablo1.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tablo1.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Center;
            tablo1.Cols[0].Width = "30mm";

            textAden = new RenderText();
            textAden.Text = Zalsatia.dil.Get("Yazdır", "bankalistesi");
            tablo1.Cells[0, 1].RenderObject = textAden;
            tablo1.Cells[0, 1].Style.Font = new Font(yazdirFontAdi, 12, FontStyle.Bold);
            tablo1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            
            textAden = new RenderText();
            textAden.Text = "";
            tablo1.Cells[0, 2].RenderObject = textAden;
            tablo1.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tablo1.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            tablo1.Cols[2].Width = "30mm";
            doc.Body.Children.Add(tablo1);

            // Data table: row 0 holds the column captions and rows 1 onward hold the grid rows.
            // Each column's position comes from sutunlar[k,1] minus one, so position 1 lands in
            // table column 0. If two spec rows share a position, the later one overwrites the
            // cells of the earlier one.
            C1.C1Preview.RenderTable tablo2 = new C1.C1Preview.RenderTable();
            tablo2.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
            tablo2.CellStyle.Padding.Right = "70tw";
            RenderText texta = new RenderText();
            for (int k = 0; k < sutunlar.GetLength(0); k++)
            {
                String sutunAdi = sutunlar[k, 0];
                int excelSatirIndeksi = Convert.ToInt32(sutunlar[k, 1]);
                decimal eniCM = Convert.ToDecimal(sutunlar[k, 2]);

                texta = new RenderText(Zalsatia.sutunAdiGetirBanka(sutunAdi));
                tablo2.Cells[0, excelSatirIndeksi - 1].RenderObject = texta;

                // Grid row 0 is skipped, and each grid row n is written to table row n, just under
                // the caption row 0.
                for (int satirlar = 1; satirlar < c1FlexGrids1.Rows.Count; satirlar++)
                {
                    string metin = c1FlexGrids1[satirlar, sutunAdi].ToString();
                    // An empty balance cell stays empty. Any other value is parsed with
                    // Convert.ToDecimal using the current culture and reformatted by
                    // paraformatliGosterim2.
                    if (sutunAdi == "bakiye") {
                        if (metin!="") metin = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(metin));
                    }
                    // The pt column holds a currency code that paraBirimiSimgesi replaces with the
                    // text to print.
                    if (sutunAdi == "pt")
                        metin = Zalsatia.paraBirimiSimgesi(metin);
                    texta = new RenderText(metin);
                    // A bottom rule under every data cell is drawn only when the cizgi setting is
                    // exactly "e".
                    if (yazdirCizgi == "e") texta.Style.Borders.Bottom = LineDef.Default;
                    tablo2.Cells[satirlar, excelSatirIndeksi - 1].RenderObject = texta;
                }
                // The configured width is converted to twips, and the 70 twips that equal the
                // right padding given to every cell in this table are then subtracted.
                tablo2.Cols[excelSatirIndeksi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(eniCM), "70tw");
                if (sutunAdi == "bakiye") tablo2.Cols[excelSatirIndeksi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated to an integer. The label is then re-centred inside
                // the group box, because its width changes with the text.
                label_progbar.Text = "%" + ((int)((progressBar1.Value * 1.0 / progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();
            }

            // RowGroups[0, 1] covers only the caption row. Marking it as a page header repeats it
            // on every page, but only when baslikyazsayfa is "t"; the other flags test for "e".
            if (yazdirBaslikYazSayfa == "t") tablo2.RowGroups[0, 1].PageHeader = true;
            tablo2.Rows[0].Style.FontBold = true;
            tablo2.Rows[0].Style.Borders.Top = LineDef.Default;
            tablo2.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tablo2.Rows[0].Style.TextAlignVert = AlignVertEnum.Bottom;
            // Only the caption row and the first data row get extra top padding, which spaces the
            // captions from the rule above them and the data from the rule below them.
            tablo2.Rows[0].CellStyle.Padding.Top = "15tw";
            tablo2.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(tablo2);
            // This is the final progress step reserved by Maximum, so the bar reaches 100% once
            // the data table is in the document.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((progressBar1.Value * 1.0 / progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();


            // The totals block is added only when toplamyaz is "e". It prints a bold right-aligned
            // caption with a rule under it and 10mm of space above it, followed by a totals table.
            if (yazdirToplamYaz == "e")
            {
                RenderText textb = new RenderText(Zalsatia.dil.Get("Yazdır", "bakiyetoplam"));
                textb.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy, FontStyle.Bold);
                textb.Style.TextAlignHorz = AlignHorzEnum.Right;
                textb.Style.Borders.Bottom = LineDef.Default;
                textb.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(textb);

                C1.C1Preview.RenderTable tablobs = new C1.C1Preview.RenderTable();
                tablobs.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                tablobs.CellStyle.Padding.Right = "70tw";
                RenderText textobs = new RenderText();
                // Row 0 of c1FlexGridt1 is skipped, and grid row n becomes totals row n-1. Each
                // row has an empty column 0, the money-formatted toplam value in column 1 and the
                // currency symbol in column 2.
                for (int bits = 1; bits < c1FlexGridt1.Rows.Count; bits++)
                {
                    textobs = new RenderText("");
                    tablobs.Cells[bits - 1, 0].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 0].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    textobs = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[bits, "toplam"].ToString())));
                    tablobs.Cells[bits - 1, 1].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 1].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    textobs = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[bits, "pt"].ToString()));
                    tablobs.Cells[bits - 1, 2].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 2].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                // Only columns 1 and 2 are given fixed widths; column 0 holds only the empty
                // cells.
                tablobs.Rows[0].CellStyle.Padding.Top = "70tw";
                tablobs.Cols[1].Width = "30mm";
                tablobs.Cols[2].Width = "13mm";

                doc.Body.Children.Add(tablobs);
            }
            // The finished document goes to the preview control. The progress box and the list
            // panel groupBoxs1 are then hidden and the preview panel is shown.
            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            this.groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview of the bank movement list from c1FlexGridhars1, using the settings
        /// row named "bankaharliste". It follows the same steps as the bank list, plus a date-range
        /// line and a four-column totals table.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
         
            DataTable ayarTablo1 = new DataTable();
            SqlDataAdapter ayarTablo1Adapter;
            String ayarAdi = "bankaharliste";
            ayarTablo1Adapter = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", baglanti);
            ayarTablo1Adapter.SelectCommand.Parameters.AddWithValue("@adi", ayarAdi);
            ayarTablo1Adapter.Fill(ayarTablo1);
            String[,] sutunlar = Zalsatia.yazdirAyarVeriDiziyeAt(ayarTablo1.Rows[0]["sutunbilgi"].ToString());
            int yazdirSayfa = Convert.ToInt32(ayarTablo1.Rows[0]["sayfagen"]);
            decimal yazdirSol = Convert.ToDecimal(ayarTablo1.Rows[0]["solkenarbos"]);
            decimal yazdirSag = Convert.ToDecimal(ayarTablo1.Rows[0]["sagkenarbos"]);
            decimal yazdirUst = Convert.ToDecimal(ayarTablo1.Rows[0]["ustkenarbos"]);
            decimal yazdirAlt = Convert.ToDecimal(ayarTablo1.Rows[0]["altkenarbos"]);
            string yazdirFontAdi = ayarTablo1.Rows[0]["fontadi"].ToString();
            int yazdirFontBoy = Convert.ToInt32(ayarTablo1.Rows[0]["fontboy"]);
            string yazdirAntetYaz = ayarTablo1.Rows[0]["antetyaz"].ToString();
            string yazdirAntetYazSayfa = ayarTablo1.Rows[0]["antetyazsayfa"].ToString();
            string yazdirSayfaNo = ayarTablo1.Rows[0]["sayfano"].ToString();
            string yazdirBaslikYazSayfa = ayarTablo1.Rows[0]["baslikyazsayfa"].ToString();
            string yazdirToplamYaz = ayarTablo1.Rows[0]["toplamyaz"].ToString();
            string yazdirCizgi = ayarTablo1.Rows[0]["cizgi"].ToString();
            ayarTablo1.Dispose();
            ayarTablo1Adapter.Dispose();
            baglanti.Close();

            
            progressBar1.Minimum = 0;
            progressBar1.Maximum = sutunlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

            C1PrintDocument doc = new C1PrintDocument();
            Zalsatia.antetYazdir(doc, yazdirSayfa, yazdirSol, yazdirSag, yazdirUst, yazdirAlt, yazdirAntetYaz, yazdirAntetYazSayfa, yazdirSayfaNo);

            RenderTable tablo1 = new RenderTable();
            tablo1.Style.Padding.Top = new Unit("110tw");
            tablo1.Style.Padding.Bottom = new Unit("80tw");
            RenderText textAden;
            textAden = new RenderText();
            textAden.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tablo1.Cells[0, 0].RenderObject = textAden;
            tablo1.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tablo1.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Center;
            tablo1.Cols[0].Width = "30mm";

            textAden = new RenderText();
            textAden.Text = Zalsatia.dil.Get("Yazdır", "bankaharlistesi");
            tablo1.Cells[0, 1].RenderObject = textAden;
            tablo1.Cells[0, 1].Style.Font = new Font(yazdirFontAdi, 12, FontStyle.Bold);
            tablo1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            textAden = new RenderText();
            textAden.Text = "";
            tablo1.Cells[0, 2].RenderObject = textAden;
            tablo1.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tablo1.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            tablo1.Cols[2].Width = "30mm";
            doc.Body.Children.Add(tablo1);

            // The date-range line sits under the title table. Its -80tw top padding offsets the
            // 80tw bottom padding of that table.
            textAden = new RenderText();
            textAden.Style.Font = new Font("Arial", 9);
            textAden.Style.TextAlignHorz = AlignHorzEnum.Left;
            textAden.Style.Padding.Top = new Unit("-80tw");
            textAden.Style.Padding.Bottom = new Unit("110tw");
            string metincozumle = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // When checkBox1 is checked, the line shows the two picker dates as short dates;
            // otherwise it shows the localized text for all dates.
            if (checkBox1.Checked) metincozumle = metincozumle + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
                else metincozumle = metincozumle + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            textAden.Text = metincozumle;
            doc.Body.Children.Add(textAden);

            C1.C1Preview.RenderTable tablo2 = new C1.C1Preview.RenderTable();
            tablo2.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
            tablo2.CellStyle.Padding.Right = "70tw";
            RenderText texta = new RenderText();
            for (int k = 0; k < sutunlar.GetLength(0); k++)
            {
                String sutunAdi = sutunlar[k, 0];
                int excelSatirIndeksi = Convert.ToInt32(sutunlar[k, 1]);
                decimal eniCM = Convert.ToDecimal(sutunlar[k, 2]);

                texta = new RenderText(Zalsatia.sutunAdiGetirBankahar(sutunAdi));
                tablo2.Cells[0, excelSatirIndeksi - 1].RenderObject = texta;

                for (int satirlar = 1; satirlar < c1FlexGridhars1.Rows.Count; satirlar++)
                {
                    string metin = c1FlexGridhars1[satirlar, sutunAdi].ToString();
                    // An empty amount stays empty; any other amount is parsed with the current
                    // culture and money-formatted.
                    if (sutunAdi == "tutar")
                    {
                        if (metin != "") metin = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(metin));
                    }
                    // A non-empty date is parsed with Convert.ToDateTime and printed as a short
                    // date only, so any time of day is dropped.
                    if (sutunAdi == "tarih")
                    {
                        if (metin != "") metin = Convert.ToDateTime(metin).ToShortDateString();
                    }
                    if (sutunAdi == "pt")
                        metin = Zalsatia.paraBirimiSimgesi(metin);
                    texta = new RenderText(metin);
                    if (yazdirCizgi == "e") texta.Style.Borders.Bottom = LineDef.Default;
                    tablo2.Cells[satirlar, excelSatirIndeksi - 1].RenderObject = texta;
                }
                tablo2.Cols[excelSatirIndeksi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(eniCM), "70tw");
                // Only the amount column is right-aligned.
                if (sutunAdi == "tutar") tablo2.Cols[excelSatirIndeksi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
    
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((progressBar1.Value * 1.0 / progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();
            }

            if (yazdirBaslikYazSayfa == "t") tablo2.RowGroups[0, 1].PageHeader = true;
            tablo2.Rows[0].Style.FontBold = true;
            tablo2.Rows[0].Style.Borders.Top = LineDef.Default;
            tablo2.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tablo2.Rows[0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tablo2.Rows[0].CellStyle.Padding.Top = "15tw";
            tablo2.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(tablo2);
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((progressBar1.Value * 1.0 / progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();


            // The movement totals table has four columns: an empty cell, the toplam text as it
            // stands in the grid, the money-formatted tutar and the currency symbol. Row 0 of
            // c1FlexGridt2 is skipped, as in the bank-list totals.
            if (yazdirToplamYaz == "e")
            {
                RenderText textb = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                textb.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy, FontStyle.Bold);
                textb.Style.TextAlignHorz = AlignHorzEnum.Right;
                textb.Style.Borders.Bottom = LineDef.Default;
                textb.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(textb);

                C1.C1Preview.RenderTable tablobs = new C1.C1Preview.RenderTable();
                tablobs.Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                tablobs.CellStyle.Padding.Right = "70tw";
                RenderText textobs = new RenderText();
                for (int bits = 1; bits < c1FlexGridt2.Rows.Count; bits++)
                {
                    textobs = new RenderText("");
                    tablobs.Cells[bits-1, 0].RenderObject = textobs;
                    tablobs.Cells[bits-1, 0].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits-1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                    
                    textobs = new RenderText(c1FlexGridt2[bits, "toplam"].ToString());
                    tablobs.Cells[bits - 1, 1].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 1].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                    
                    textobs = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt2[bits, "tutar"].ToString()))); 
                    tablobs.Cells[bits-1, 2].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 2].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                    
                    textobs = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt2[bits, "pt"].ToString()));
                    tablobs.Cells[bits - 1, 3].RenderObject = textobs;
                    tablobs.Cells[bits - 1, 3].Style.Font = new Font(yazdirFontAdi, yazdirFontBoy);
                    tablobs.Cells[bits - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                // Column 0 gets no fixed width. Columns 1 to 3 are fixed at 30, 35 and 13 mm.
                tablobs.Rows[0].CellStyle.Padding.Top = "70tw";
                tablobs.Cols[1].Width = "30mm";
                tablobs.Cols[2].Width = "35mm";
                tablobs.Cols[3].Width = "13mm";
                
                doc.Body.Children.Add(tablobs);
            }
            // Here the list panel hidden is groupBoxhars1, the movement list, rather than
            // groupBoxs1.
            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            groupBoxhars1.Visible = false;
            this.groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The bank list query re-runs on every text change only when Ayar.ara_yontem is "h". With
        /// any other value, typing here does not query.
        /// </summary>
        private void textBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu(); 
        }

        private void textBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// For each panel, the stored guncelle_* value is compared with the current Guncelle field.
        /// When they differ and that panel is visible, focus is cleared, the panel's query runs and
        /// the stored value is updated. Hidden panels keep their old value, so they refresh on a
        /// later activation while visible.
        /// </summary>
        private void FormBankaIsl_Activated(object sender, EventArgs e)
        {
            if(guncelle_cari!=Guncelle.cari && groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            if (guncelle_banka != Guncelle.banka && groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_banka = Guncelle.banka;
            }
            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            // guncelle_banka is shared with the groupBoxs1 block above. If that block already ran
            // during this activation, the values now match and this block is skipped.
            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                this.ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
                cikarkensorguyap = true;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)
            {
                this.ActiveControl = null;
                sorgukks1();
                guncelle_kkarti = Guncelle.kkarti;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            if (guncelle_personel != Guncelle.personel && groupBoxps1.Visible)
            {
                this.ActiveControl = null;
                sorgups1();
                guncelle_personel = Guncelle.personel;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            
            // The movement panel collects every reason for a refresh into sorguyaphec, so sorguhar
            // runs at most once per activation, however many values changed.
            bool sorguyaphec = false;
            if (guncelle_banka_tanim != Guncelle.banka_tanim && groupBoxhars1.Visible)
            {
                // The account list is reloaded with sorguyap set to false, and the previously
                // chosen text is put back. If that text does not stick after the reload, a
                // movement refresh is queued.
                string eskisecilenhesap= comboBoxfhar_hesap.Text;
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "banka");
                comboBoxfhar_hesap.Text = eskisecilenhesap;
                sorguyap = true;
                if (comboBoxfhar_hesap.Text != eskisecilenhesap)
                {
                    sorguyaphec = true;
                }
                guncelle_banka_tanim = Guncelle.banka_tanim;

            }
            // The banka, cari, kasa, kkarti and personel changes each queue a refresh only while
            // the movement panel is visible. A banka change also sets cikarkensorguyap.
            if (guncelle_banka != Guncelle.banka && groupBoxhars1.Visible)
            {
                sorguyaphec = true;
                cikarkensorguyap = true;

            }
            if (guncelle_cari != Guncelle.cari && groupBoxhars1.Visible)
            {
                sorguyaphec = true;
            }
            if (guncelle_kasa != Guncelle.kasa && groupBoxhars1.Visible)
            {
                sorguyaphec = true;
            }
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxhars1.Visible)
            {
                sorguyaphec = true;
            }
            if (guncelle_personel != Guncelle.personel && groupBoxhars1.Visible)
            {
                sorguyaphec = true;
            }
            // After one sorguhar, all five stored values are set to the current ones.
            // guncelle_banka_tanim is not among them because it was updated when the account list
            // was reloaded.
            if (sorguyaphec)
            {
                this.ActiveControl = null;
                sorguhar();
                guncelle_kasa = Guncelle.kasa;
                guncelle_cari = Guncelle.cari;
                guncelle_banka = Guncelle.banka;
                guncelle_kkarti = Guncelle.kkarti;
                guncelle_personel = Guncelle.personel;
            }

        }

        /// <summary>
        /// Each of these KeyDown handlers passes the control, the key event and this form to
        /// sonrakiKontrolKeyDown, so all these entry controls share one key-handling rule.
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
    }
}
