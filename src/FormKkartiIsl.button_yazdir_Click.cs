/*
 * Two click handlers build a print preview: each reads a saved layout row from the yazdirayar
 * table, lays out a heading, a table drawn from a form grid and an optional totals table in a
 * C1PrintDocument, then swaps the list panel for the preview panel. While the grid table is built,
 * a progress box counts one step per configured column plus one final step. The text-change
 * handlers rerun sorgu only in one search mode. The Activated handler compares the form's
 * guncelle_* fields with the shared Guncelle counters and re-queries only the panels that are
 * visible. The KeyDown handlers all pass their key to one shared Zalsatia routine.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using C1.C1Preview;
using RenderTable = C1.C1Preview.RenderTable;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// Builds the preview of the c1FlexGrids1 list: it loads the default 'kkartiliste'
        /// settings, adds the header through Zalsatia.antetYazdir, then a title table, the column
        /// table and, when enabled, a totals table from c1FlexGridt1, and shows the result in
        /// c1PrintPreviewControl1.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Stores 1 in yazdirmenu; button_hare_yazdir_Click stores 2, so the field tells the
            // two previews apart.
            yazdirmenu = 1;
            Cursor.Current = Cursors.WaitCursor;
            // Opens the tt_base0.mdf file in the data folder beside the executable, on the LocalDB
            // instance named by Zalsatia.instanceName; the connection is used only to read the
            // settings and is closed before any layout work starts.
            SqlConnection c_con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            c_con.Open();
            DataTable dt = new DataTable();
            string ad = "kkartiliste";
            // Only the first row of the result is read; if no default row exists for this name,
            // dt.Rows[0] throws before the progress box is shown.
            SqlDataAdapter command = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + ad + "' and varsayilan='e'", c_con);
            command.Fill(dt);
            // Each row of sutunliste is one printed column: [i,0] is the grid column key, [i,1]
            // its 1-based position in the printout and [i,2] its width in millimetres, as the loop
            // below reads them.
            string[,] sutunliste = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose(); command.Dispose(); c_con.Close();

            progressBar1.Minimum = 0;
            // One step per configured column plus one after the table is added, so with 4 columns
            // the maximum is 5 and the bar ends full.
            progressBar1.Maximum = sutunliste.GetLength(0)+1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            C1PrintDocument doc = new C1PrintDocument();
            // Page size, margins, header and page-number options go to antetYazdir before any body
            // object is added to the document.
            Zalsatia.antetYazdir(doc, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);
            // Title strip of one row and three cells: print date and time on the left, the title
            // in the middle, an empty cell on the right.
            RenderTable table = new RenderTable();
            table.Style.Padding.Top = new Unit("110tw");
            table.Style.Padding.Bottom = new Unit("80tw");
            RenderText baslikText = new RenderText();
            // Date and time are taken when the button is pressed, not read from the data.
            baslikText.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table.Cells[0, 0].RenderObject = baslikText;
            table.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            // The two outer cells are fixed at 30mm each, so the title is centred between equal
            // side cells.
            table.Cols[0].Width = "30mm";
            baslikText = new RenderText();
            baslikText.Text = Zalsatia.dil.Get("Yazdır", "kkartilistesi");
            table.Cells[0, 1].RenderObject = baslikText;
            table.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            table.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            baslikText = new RenderText();
            baslikText.Text = "";
            table.Cells[0, 2].RenderObject = baslikText;
            table.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            table.Cols[2].Width = "30mm";
            doc.Body.Children.Add(table);
            // Font and size come from the settings row; every cell gets 70tw of right padding, the
            // same amount taken off each column width below.
            RenderTable table2 = new RenderTable();
            table2.Style.Font = new Font(fontadi, fontboy);
            table2.CellStyle.Padding.Right = "70tw";
            
            RenderText hucreText = new RenderText();
            // Columns are added in settings order, but each lands at the position stored in [i,1],
            // so the printed order follows that number.
            for (int i = 0; i < sutunliste.GetLength(0); i++)
            {
                string kolonadi = sutunliste[i, 0];
                int satirbilgi = Convert.ToInt32(sutunliste[i, 1]);
                decimal genislik = Convert.ToDecimal(sutunliste[i, 2]);
                
                hucreText = new RenderText(Zalsatia.sutunAdiGetirKkarti(kolonadi));
                // The 1-based position becomes the 0-based table column: a stored position of 3
                // fills column 2; row 0 holds the header text.
                table2.Cells[0, satirbilgi - 1].RenderObject = hucreText;

                // Grid rows start at 1, so grid row j becomes table row j and table row 0 stays
                // free for the header.
                for (int j = 1; j < c1FlexGrids1.Rows.Count; j++)
                {
                    string bilgi = c1FlexGrids1[j, kolonadi].ToString();
                    if (kolonadi == "bakiye")
                    {
                        // Only non-empty bakiye values are parsed and formatted; an empty cell
                        // prints as empty.
                        if (bilgi != "") bilgi = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bilgi));
                    }
                    if (kolonadi=="pt")
                    {
                        // Every pt value, empty or not, goes through paraBirimiSimgesi.
                        bilgi = Zalsatia.paraBirimiSimgesi(bilgi);
                    }
                    hucreText = new RenderText(bilgi);
                    // When cizgi is "e" each data cell gets a bottom line; header cells never get
                    // one from this step.
                    if (cizgi == "e") hucreText.Style.Borders.Bottom = LineDef.Default;
                    table2.Cells[j, satirbilgi - 1].RenderObject = hucreText;
                }
                // The millimetre width is turned into twips and then passed with "70tw" to
                // twipCikar, the same 70tw given to each cell as right padding.
                table2.Cols[satirbilgi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");
                // The whole bakiye column is right-aligned, header included.
                if (kolonadi == "bakiye") table2.Cols[satirbilgi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value += 1;
                progressBar1.Refresh();
                // Integer percent of done steps: after 2 of 5 steps, 2/5*100 gives "%40".
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // Re-centres the label after its text changed: a 200-pixel box and a 40-pixel
                // label put it at 80.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // When baslikyazsayfa is "t", row 0 is made the table's page header and repeats at the
            // top of each page.
            if (baslikyazsayfa == "t") table2.RowGroups[0, 1].PageHeader = true;
            table2.Rows[0].Style.FontBold = true;
            table2.Rows[0].Style.Borders.Top = LineDef.Default;
            table2.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table2.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            table2.Rows[0].CellStyle.Padding.Top = "15tw";
            // Extra top padding on the first data row leaves space under the bordered header row.
            table2.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(table2);
            // Final step after the table is in the document; the bar now equals its maximum and
            // the label reads "%100".
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            // Totals appear only when toplamyaz is "e": a bold right-aligned heading 10mm below
            // the table, then one line per row of c1FlexGridt1.
            if (toplamyaz == "e")
            {
                RenderText toplamBaslik = new RenderText(Zalsatia.dil.Get("Yazdır", "bakiyetoplam"));
                toplamBaslik.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                toplamBaslik.Style.TextAlignHorz = AlignHorzEnum.Right;
                toplamBaslik.Style.Borders.Bottom = LineDef.Default;
                toplamBaslik.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(toplamBaslik);
                RenderTable table3 = new RenderTable();
                table3.Style.Font = new Font(fontadi, fontboy);
                table3.CellStyle.Padding.Right = "70tw";
                RenderText toplamText = new RenderText();
                // Grid row i goes to table row i - 1, since the totals table has no header row.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    // Column 0 stays empty, so the figures sit in the two fixed-width columns on
                    // the right.
                    toplamText = new RenderText("");
                    table3.Cells[i - 1, 0].RenderObject = toplamText;
                    table3.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    // toplam is parsed with no empty check, so every totals row must hold a number
                    // or Convert.ToDecimal throws.
                    toplamText = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "toplam"].ToString())));
                    table3.Cells[i - 1, 1].RenderObject = toplamText;
                    table3.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    toplamText = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    table3.Cells[i - 1, 2].RenderObject = toplamText;
                    table3.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                table3.Rows[0].CellStyle.Padding.Top = "70tw";
                table3.Cols[1].Width = "30mm";
                // Fixed widths: 30mm for the amount, 13mm for the currency symbol.
                table3.Cols[2].Width = "13mm";
                doc.Body.Children.Add(table3);
            }

            
            // Giving the document to the preview control shows it; the progress box is then
            // hidden.
            c1PrintPreviewControl1.Document = doc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // Hides the list panel and shows the preview panel in its place.
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview of c1FlexGridhars1 in the same steps as button_yazdir_Click, with the
        /// 'kkartiharliste' settings, an extra date-range line under the title, date and amount
        /// formatting, and a four-column totals table from c1FlexGridt2.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection c_con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            c_con.Open();
            DataTable dt = new DataTable();
            // A separate settings row, so this listing keeps its own columns, margins and flags.
            string ad = "kkartiharliste";
            SqlDataAdapter command = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + ad + "' and varsayilan='e'", c_con);
            command.Fill(dt);
            string[,] sutunliste = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose(); command.Dispose(); c_con.Close();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = sutunliste.GetLength(0)+1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            C1PrintDocument doc = new C1PrintDocument();
            Zalsatia.antetYazdir(doc, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);
            RenderTable table = new RenderTable();
            table.Style.Padding.Top = new Unit("110tw");
            table.Style.Padding.Bottom = new Unit("80tw");
            RenderText baslikText = new RenderText();
            baslikText.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table.Cells[0, 0].RenderObject = baslikText;
            table.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            table.Cols[0].Width = "30mm";
            baslikText = new RenderText();
            baslikText.Text = Zalsatia.dil.Get("Yazdır", "kkartiharlistesi");
            table.Cells[0, 1].RenderObject = baslikText;
            table.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            table.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            baslikText = new RenderText();
            baslikText.Text = "";
            table.Cells[0, 2].RenderObject = baslikText;
            table.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            table.Cols[2].Width = "30mm";
            doc.Body.Children.Add(table);
            // Date-range line placed between the title table and the column table.
            baslikText = new RenderText();
            baslikText.Style.Font = new Font("Arial", 9);
            baslikText.Style.TextAlignHorz = AlignHorzEnum.Left;
            // The -80tw top padding offsets the 80tw bottom padding of the title table, pulling
            // the line up beneath the title.
            baslikText.Style.Padding.Top = new Unit("-80tw");
            baslikText.Style.Padding.Bottom = new Unit("110tw");
            string tarihshow = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // With checkBox1 checked the line shows both picker dates; otherwise it shows the
            // "tarihhepsi" text from Zalsatia.dil.
            if (checkBox1.Checked) tarihshow = tarihshow + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarihshow += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            baslikText.Text = tarihshow;
            doc.Body.Children.Add(baslikText);

            RenderTable table2 = new RenderTable();
            table2.Style.Font = new Font(fontadi, fontboy);
            table2.CellStyle.Padding.Right = "70tw";

            RenderText hucreText = new RenderText();
            for (int i = 0; i < sutunliste.GetLength(0); i++)
            {
                string kolonadi = sutunliste[i, 0];
                int satirbilgi = Convert.ToInt32(sutunliste[i, 1]);
                decimal genislik = Convert.ToDecimal(sutunliste[i, 2]);
                
                hucreText = new RenderText(Zalsatia.sutunAdiGetirKkartihar(kolonadi));
                table2.Cells[0, satirbilgi - 1].RenderObject = hucreText;

                for (int j = 1; j < c1FlexGridhars1.Rows.Count; j++)
                {
                    string bilgi = c1FlexGridhars1[j, kolonadi].ToString();
                    // Non-empty tutar values are parsed and formatted; empty cells stay empty.
                    if (kolonadi=="tutar")
                    {
                        if (bilgi != "") bilgi = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bilgi));   
                    }
                    if (kolonadi =="tarih")
                    {
                        // Non-empty tarih values are reduced to the short date, dropping the time
                        // part.
                        if (bilgi != "") bilgi = Convert.ToDateTime(bilgi).ToShortDateString();
                    }
                    if (kolonadi == "pt")
                    {
                        bilgi = Zalsatia.paraBirimiSimgesi(bilgi);
                    }
                    hucreText = new RenderText(bilgi);
                    if (cizgi == "e") hucreText.Style.Borders.Bottom = LineDef.Default;
                    table2.Cells[j, satirbilgi - 1].RenderObject = hucreText;
                }
                table2.Cols[satirbilgi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");
                // The whole tutar column is right-aligned, header included.
                if (kolonadi == "tutar") table2.Cols[satirbilgi - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            if (baslikyazsayfa == "t") table2.RowGroups[0, 1].PageHeader = true;
            table2.Rows[0].Style.FontBold = true;
            table2.Rows[0].Style.Borders.Top = LineDef.Default;
            table2.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table2.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            table2.Rows[0].CellStyle.Padding.Top = "15tw";
            table2.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(table2);
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            if (toplamyaz == "e")
            {
                RenderText toplamBaslik = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                toplamBaslik.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                toplamBaslik.Style.TextAlignHorz = AlignHorzEnum.Right;
                toplamBaslik.Style.Borders.Bottom = LineDef.Default;
                toplamBaslik.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(toplamBaslik);
                RenderTable table3 = new RenderTable();
                table3.Style.Font = new Font(fontadi, fontboy);
                table3.CellStyle.Padding.Right = "70tw";
                RenderText toplamText = new RenderText();
                // Four columns per totals row: empty, toplam as raw text, tutar formatted,
                // currency symbol.
                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    toplamText = new RenderText("");
                    table3.Cells[i - 1, 0].RenderObject = toplamText;
                    table3.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    // toplam is printed as the grid shows it, with no parsing or formatting.
                    toplamText = new RenderText(c1FlexGridt2[i, "toplam"].ToString());
                    table3.Cells[i - 1, 1].RenderObject = toplamText;
                    table3.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // tutar is parsed with no empty check, so each totals row must hold a number
                    // here.
                    toplamText = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt2[i, "tutar"].ToString())));
                    table3.Cells[i - 1, 2].RenderObject = toplamText;
                    table3.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    toplamText = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt2[i, "pt"].ToString()));
                    table3.Cells[i - 1, 3].RenderObject = toplamText;
                    table3.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    table3.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                table3.Rows[0].CellStyle.Padding.Top = "70tw";
                table3.Cols[1].Width = "30mm";
                table3.Cols[2].Width = "35mm";
                table3.Cols[3].Width = "13mm";
                doc.Body.Children.Add(table3);
            }
            
            c1PrintPreviewControl1.Document = doc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // Hides this listing's panel; the preview panel takes its place.
            groupBoxhars1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Typing reruns sorgu only when Ayar.ara_yontem is "h"; in any other mode this handler
        /// does nothing.
        /// </summary>
        private void textBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgu();
        }

        private void textBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgu();
        }

        /// <summary>
        /// Each guncelle_* field keeps the Guncelle counter value last seen here; when they differ
        /// and the matching panel is visible, the panel is re-queried and the field synced. A
        /// hidden panel keeps the old value, so it refreshes on a later activation when it is
        /// visible.
        /// </summary>
        private void FormKkartiIsl_Activated(object sender, EventArgs e)
        {
            // Cari changes refresh the groupBoxcs1 list through sorgucs1.
            if (guncelle_cari != Guncelle.cari)
            {
                if (groupBoxcs1.Visible)
                {
                    this.ActiveControl = null;
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
            }
            // Shares guncelle_kkarti with the groupBoxkks1 check below; syncing it here stops that
            // check from running.
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                if (groupBoxs1.Visible)
                {
                    this.ActiveControl = null;
                    sorgu();
                    guncelle_kkarti = Guncelle.kkarti;
                }
            }

            if (guncelle_kasa != Guncelle.kasa)
            {
                if (groupBoxks1.Visible)
                {
                    this.ActiveControl = null;
                    sorguks1();
                    guncelle_kasa = Guncelle.kasa;
                    // For kasa, banka, personel and the groupBoxkks1 case, menu_deg 2 also sets
                    // sorguyapharozel; the cari and groupBoxs1 cases never set it.
                    if (menu_deg == 2) sorguyapharozel = true;
                }
            }

            if (guncelle_banka != Guncelle.banka)
            {
                if (groupBoxbs1.Visible)
                {
                    this.ActiveControl = null;
                    sorgubs1();
                    guncelle_banka = Guncelle.banka;
                    if (menu_deg == 2) sorguyapharozel = true;
                }
            }

            // Runs only if the groupBoxs1 block above did not already sync guncelle_kkarti.
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                if (groupBoxkks1.Visible)
                {
                    this.ActiveControl = null;
                    sorgukks1();
                    guncelle_kkarti = Guncelle.kkarti;
                    // Also sets cikarkensorguyap after refreshing this panel.
                    cikarkensorguyap = true;
                    if (menu_deg == 2) sorguyapharozel = true;
                }
            }

            if (guncelle_personel != Guncelle.personel)
            {
                if (groupBoxps1.Visible)
                {
                    this.ActiveControl = null;
                    sorgups1();
                    guncelle_personel = Guncelle.personel;
                    if (menu_deg == 2) sorguyapharozel = true;
                }
            }


            // Collects every reason to rerun sorguhar, so the groupBoxhars1 panel is queried at
            // most once per activation.
            bool sorgulabilir = false;
            // A change to the kkarti_tanim counter reloads the account combo of the groupBoxhars1
            // panel.
            if (guncelle_kkarti_tanim != Guncelle.kkarti_tanim)
            {
                if (groupBoxhars1.Visible)
                {
                    string onceki_secim = comboBoxfhar_hesap.Text;
                    // sorguyap is false while the combo is refilled and the old text put back, and
                    // true again after.
                    sorguyap = false;
                    Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kkart");
                    comboBoxfhar_hesap.Text = onceki_secim;
                    sorguyap = true;
                    if (comboBoxfhar_hesap.Text != onceki_secim)//Hesap secimi değiştiyse sorgulanabilir
                    {
                        sorgulabilir = true;
                    }
                    // Syncing happens even when the restored choice still exists and no query
                    // follows.
                    guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
                }
            }
            

            // A change in any of these five counters while groupBoxhars1 is visible asks for a new
            // query; the kkarti case also sets cikarkensorguyap.
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                if (groupBoxhars1.Visible)
                {
                    sorgulabilir = true;
                    cikarkensorguyap = true;
                }
            }
            if (guncelle_cari != Guncelle.cari)
            {
                if (groupBoxhars1.Visible)
                {
                    sorgulabilir = true;
                }
            }
            if (guncelle_banka != Guncelle.banka)
            {
                if (groupBoxhars1.Visible)
                {
                    sorgulabilir = true;
                }
            }
            if (guncelle_kasa != Guncelle.kasa)
            {
                if (groupBoxhars1.Visible)
                {
                    sorgulabilir = true;
                }
            }
            if (guncelle_personel != Guncelle.personel)
            {
                if (groupBoxhars1.Visible)
                {
                    sorgulabilir = true;
                }
            }
            // One sorguhar call, then all five counters are synced together; kkarti_tanim was
            // synced above.
            if (sorgulabilir)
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
        /// This handler and each KeyDown handler after it hand the key and the form to
        /// Zalsatia.sonrakiKontrolKeyDown, so the key handling for all of these fields is in one
        /// shared routine.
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
