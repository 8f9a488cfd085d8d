/*
 * Builds a print preview of the profit/loss report and switches the form between its report,
 * customer lookup, large-image and preview panels. The print handler reads the default print
 * settings row from the local database and closes the connection. It then lays out a
 * C1PrintDocument from c1FlexGrid1 and, optionally, from the totals grid c1FlexGridt1, and hands
 * the document to the preview control. The customer chosen in the lookup panel is written into
 * textBoxfrap_cari and secilenid, and the report header prints that text when checkBox2 is
 * checked. The lookup grid is re-queried through sorgucs1 whenever guncelle_cari no longer equals
 * Guncelle.cari, and the two are brought back in step after each refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using C1.Win.C1FlexGrid;

using C1.C1Excel;

using C1.C1Preview;

namespace WeldaFen {
    public partial class FormRaporKarZar : Form {

        /// <summary>
        /// Works in a fixed order: read the settings, build the page heading, add the filter lines,
        /// add the column table and the optional totals table, then show the preview. A yazdirayar
        /// row with adi 'raporkarzarar' and varsayilan 'e' must exist, because Rows[0] throws on an
        /// empty result.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the tt_base0.mdf file from the data folder under the application's startup
            // path to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();

            DataTable DataSet2 = new DataTable();
            SqlDataAdapter myCommand;
            string ad = "raporkarzarar";
            // Only the first returned row is read, so if several rows are marked default, the one
            // used depends on the order the query returns them in.
            myCommand = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + ad + "' and varsayilan='e'", SqlConnection1);
            myCommand.Fill(DataSet2);
            // As the loop below uses it, each row of sutun describes one printed column: [i,0] is
            // the grid column key, [i,1] the 1-based print position and [i,2] the width in
            // millimetres.
            string[,] sutun = Zalsatia.yazdirAyarVeriDiziyeAt(DataSet2.Rows[0]["sutunbilgi"].ToString());

            int gen = Convert.ToInt32(DataSet2.Rows[0]["sayfagen"]);
            decimal solkenar = Convert.ToDecimal(DataSet2.Rows[0]["solkenarbos"]);
            decimal sagkenar = Convert.ToDecimal(DataSet2.Rows[0]["sagkenarbos"]);
            decimal ustkenar = Convert.ToDecimal(DataSet2.Rows[0]["ustkenarbos"]);
            decimal altkenar = Convert.ToDecimal(DataSet2.Rows[0]["altkenarbos"]);
            string font_ozellik = DataSet2.Rows[0]["fontadi"].ToString();
            int font_boyut = Convert.ToInt32(DataSet2.Rows[0]["fontboy"]);
            string ustbaslik = DataSet2.Rows[0]["antetyaz"].ToString();
            string ustbaslik_sayfa = DataSet2.Rows[0]["antetyazsayfa"].ToString();
            string sayfa_no = DataSet2.Rows[0]["sayfano"].ToString();
            string baslik_sayfa = DataSet2.Rows[0]["baslikyazsayfa"].ToString();
            string toplamalt_goster = DataSet2.Rows[0]["toplamyaz"].ToString();
            string cizgi = DataSet2.Rows[0]["cizgi"].ToString();

            // Every setting is now held in a local, so the adapter, table and connection are
            // released before any layout work starts.
            DataSet2.Dispose();
            myCommand.Dispose();

            SqlConnection1.Close();


            progressBar1.Minimum = 0;
            // The count is one step per configured column plus one final step after the table is
            // added. For example, 5 columns give Maximum 6, so the label reads %83 after the loop
            // and %100 at the end.
            progressBar1.Maximum = sutun.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();


            // Page width, margins and heading options go to Zalsatia.antetYazdir before any body
            // content is added to doc.
            Zalsatia.antetYazdir(doc, gen, solkenar, sagkenar, ustkenar, altkenar, ustbaslik, ustbaslik_sayfa, sayfa_no);

            //tarihler
            // ******************************************
            RenderTable table12 = new RenderTable();
            //başlık boşluk bırak
            table12.Style.Padding.Top = new C1.C1Preview.Unit("110tw");


            //tarih saat
            RenderText rtext = new C1.C1Preview.RenderText();
            // The top table holds the print date and time in a 30 mm left cell, the localized
            // report title in the middle and an empty 30 mm right cell.
            rtext.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table12.Cells[0, 0].RenderObject = rtext;
            table12.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table12.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            table12.Cols[0].Width = "30mm";

            //form adı
            rtext = new C1.C1Preview.RenderText();
            rtext.Text = Zalsatia.dil.Get("Yazdır", "raporkarzarar");
            table12.Cells[0, 1].RenderObject = rtext;
            table12.Cells[0, 1].Style.Font = new Font(font_ozellik, 12, FontStyle.Bold);
            table12.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rtext = new C1.C1Preview.RenderText();
            rtext.Text = "";
            table12.Cells[0, 2].RenderObject = rtext;
            table12.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table12.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            // The empty right column matches the 30 mm date column, which keeps the middle title
            // cell balanced between them.
            table12.Cols[2].Width = "30mm";

            doc.Body.Children.Add(table12);
            // *****************************************



            rtext = new C1.C1Preview.RenderText();
            rtext.Style.Font = new Font("Arial", 9);
            rtext.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtext.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            // The selected dates appear only when checkBox1 is checked; otherwise the localized
            // "all dates" text is printed.
            string aa = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) aa += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else aa += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            rtext.Text = aa;
            doc.Body.Children.Add(rtext);

            rtext = new C1.C1Preview.RenderText();
            rtext.Style.Font = new Font("Arial", 9);
            rtext.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtext.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            // The 110tw bottom padding separates the two filter lines from the column table that
            // follows.
            rtext.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            string bb = Zalsatia.dil.Get("FormRaporKarZar", "satisyeri") + " : ";
            // textBoxfrap_cari holds the "kodno - adi" text set by button_cari_seciliyisec_Click
            // when a customer was picked in the lookup panel.
            if (checkBox2.Checked) bb += textBoxfrap_cari.Text;
            else bb += Zalsatia.dil.Get("FormRaporKarZar", "satishepsi");
            rtext.Text = bb;
            doc.Body.Children.Add(rtext);


            C1.C1Preview.RenderTable table1 = new C1.C1Preview.RenderTable();
            table1.Style.Font = new Font(font_ozellik, font_boyut);
            // The 70-twip right padding between columns is subtracted again from each column width
            // below, so padding plus width equals the configured millimetre width.
            table1.CellStyle.Padding.Right = "70tw";                 //sutunlar arasi

            C1.C1Preview.RenderText tab = new C1.C1Preview.RenderText();
            // Each settings entry fills one table column: its header goes in row 0 and grid rows 1
            // to Rows.Count-1 go in the same row numbers. Grid row 0 is the grid's header, which
            // is why j starts at 1.
            for (int i = 0; i < sutun.GetLength(0); i++) {

                string aci = sutun[i, 0];
                int gosterim_sira = Convert.ToInt32(sutun[i, 1]);
                decimal gen_mm = Convert.ToDecimal(sutun[i, 2]);


                tab = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporKarZarar(aci));
                // Print positions are 1-based, so position 1 lands in table column 0. Two entries
                // with the same position write into the same column, and the later entry wins.
                table1.Cells[0, gosterim_sira - 1].RenderObject = tab;

                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++) {
                    //icerik ya da formatlari

                    string aa15 = c1FlexGrid1[j, aci].ToString();

                    // The quantity columns go through stringMiktarFormatla. Empty cells stay empty
                    // so blank quantities don't print as zero.
                    if (aci == "devreden" || aci == "eklenen" || aci == "devekl" || aci == "satilan" || aci == "kalan") {
                        if (aa15 != "") aa15 = Zalsatia.stringMiktarFormatla(aa15);
                    }

                    // The money columns are parsed with Convert.ToDecimal using the current
                    // culture and then formatted by paraformatliGosterim2. Empty cells are
                    // skipped, because parsing an empty string would throw.
                    if (aci == "deveklstokdegeri" || aci == "satmaltopalisdegeri" || aci == "toplamsatisdegeri" || aci == "devrkalanstokdegeri" || aci == "brutkar") {
                        if (aa15 != "") aa15 = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(aa15));
                    }

                    // The fiyat2pt column is always replaced by paraBirimiSimgesi's result for its
                    // text, including when that text is empty.
                    if (aci == "fiyat2pt") aa15 = Zalsatia.paraBirimiSimgesi(aa15);

                    tab = new C1.C1Preview.RenderText(aa15);
                    // When the cizgi setting is "e", a line is drawn under every data cell, which
                    // separates the rows.
                    if (cizgi == "e") tab.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    table1.Cells[j, gosterim_sira - 1].RenderObject = tab;
                }
                // The configured millimetre width is converted to twips and reduced by the 70tw
                // column padding set on the table.
                table1.Cols[gosterim_sira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gen_mm), "70tw");
                // All ten numeric columns handled above are right-aligned so that their digits
                // line up.
                if (aci == "devreden" || aci == "eklenen" || aci == "devekl" || aci == "satilan" || aci == "kalan" || aci == "deveklstokdegeri" || aci == "satmaltopalisdegeri" || aci == "toplamsatisdegeri" || aci == "devrkalanstokdegeri" || aci == "brutkar")
                    table1.Cols[gosterim_sira - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                // The percentage is Value divided by Maximum times 100, truncated by the int cast.
                // For example, 2 of 6 gives 33.
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // The label is re-centred in the group box after its text changes.
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }
            // When baslik_sayfa is "t", the single-row group starting at row 0 becomes a page
            // header, so the column titles repeat on every page.
            if (baslik_sayfa == "t") table1.RowGroups[0, 1].PageHeader = true;
            table1.Rows[0].Style.FontBold = true;
            table1.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            table1.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            table1.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;


            //dikey hizalama
            table1.Rows[0].CellStyle.Padding.Top = "15tw";
            // The extra top padding on the first data row keeps it clear of the header's bottom
            // border.
            table1.Rows[1].CellStyle.Padding.Top = "70tw";

            doc.Body.Children.Add(table1);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();

            // The totals block is built only when the toplamyaz setting is "e". It reads
            // c1FlexGridt1, not the main grid.
            if (toplamalt_goster == "e") {
                rtext = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                rtext.Style.Font = new Font(font_ozellik, font_boyut, FontStyle.Bold);
                rtext.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rtext.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                rtext.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(rtext);

                C1.C1Preview.RenderTable table2 = new C1.C1Preview.RenderTable();
                table2.Style.Font = new Font(font_ozellik, font_boyut);
                table2.CellStyle.Padding.Right = "70tw";                 //sutunlar arasi

                // The totals table has no header row, so grid row i goes to table row i-1. Column
                // 0 is an empty spacer, column 1 the label, column 2 the value and column 3 the
                // unit.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++) {

                    tab = new C1.C1Preview.RenderText("");
                    table2.Cells[i - 1, 0].RenderObject = tab;
                    table2.Cells[i - 1, 0].Style.Font = new Font(font_ozellik, font_boyut);
                    table2.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;


                    tab = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    table2.Cells[i - 1, 1].RenderObject = tab;
                    table2.Cells[i - 1, 1].Style.Font = new Font(font_ozellik, font_boyut);
                    table2.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    // A row counts as money only when its label text exactly equals one of the
                    // five localized money-total names. Money values are parsed and formatted as
                    // currency; any other value is formatted as a quantity.
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar"))
                        tab = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "miktartutar"].ToString())));
                    else tab = new C1.C1Preview.RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt1[i, "miktartutar"].ToString()));

                    table2.Cells[i - 1, 2].RenderObject = tab;
                    table2.Cells[i - 1, 2].Style.Font = new Font(font_ozellik, font_boyut);
                    table2.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    // The same label test chooses the unit cell: money rows get
                    // paraBirimiSimgesi's result, and other rows print olcupt as it is.
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar"))
                        tab = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "olcupt"].ToString()));
                    else tab = new C1.C1Preview.RenderText(c1FlexGridt1[i, "olcupt"].ToString());

                    table2.Cells[i - 1, 3].RenderObject = tab;
                    table2.Cells[i - 1, 3].Style.Font = new Font(font_ozellik, font_boyut);
                    table2.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }

                //dikey hizalama
                table2.Rows[0].CellStyle.Padding.Top = "70tw";

                //boyutlar
                table2.Cols[1].Width = "30mm";
                // Only columns 1 to 3 get fixed widths. The spacer column 0 is left to the table's
                // own sizing.
                table2.Cols[2].Width = "35mm";
                table2.Cols[3].Width = "13mm";

                doc.Body.Children.Add(table2);
            }

            //direk dosyayı priview'da gösteriyor
            c1PrintPreviewControl1.Document = doc;

            // Hides the progress box and the report panel and shows the preview panel that now
            // holds doc.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the preview to the report panel. The preview control keeps its document
        /// until the next print.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e) {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Hover shows the row count of whichever grid raised the event, through
        /// Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e) {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxcs1_TextChanged(object sender, EventArgs e) {
            // The text filters re-run sorgucs1 on every keystroke only when Ayar.ara_yontem is
            // "h". In any other mode, typing does not query by itself.
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e) {
            // Unlike the text boxes, the combo box always re-queries, whatever the search mode.
            sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e) {
            // With the picture panel shown, the grid width is the form width minus 342 instead of
            // minus 200, leaving 142 pixels for groupBoxcs2. grcs1resimgoster then refreshes the
            // pictures for the current row.
            if (check_cari_resgos.Checked) {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            } else {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }
            grcs1resimgoster();
        }


        //////
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e) {
            // Each picture box opens the large-image viewer at its own tab index, from 0 for box 1
            // to 4 for box 5. All five image paths of the current row are passed, and nothing
            // happens when the box has no image.
            if (pictureBoxcs1.Image != null) {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e) {
            if (pictureBoxcs2.Image != null) {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e) {
            if (pictureBoxcs3.Image != null) {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e) {
            if (pictureBoxcs4.Image != null) {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e) {
            if (pictureBoxcs5.Image != null) {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //////

        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e) {
            // Saves the lookup grid's column widths under the key "c_c_cari" after the user
            // resizes a column.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e) {
            // Double-click selects a customer only when the select button is enabled and the mouse
            // is on a data row. MouseRow 0 is the header, and a negative value means outside the
            // rows.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0) {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e) {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e) {
            // Selection changes are ignored unless the grid itself has focus. This lets
            // programmatic refreshes, such as the Activated handler's (which clears ActiveControl
            // first), run without touching the button or the pictures.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;
            try {
                // Row 0 is the header, so only rows above 0 enable selection. Any exception while
                // checking also leaves the button disabled.
                if (c1FlexGridcs1.Row > 0) {
                    button_cari_seciliyisec.Enabled = true;
                } else {
                    button_cari_seciliyisec.Enabled = false;
                }
            } catch {
                button_cari_seciliyisec.Enabled = false;
            }
            grcs1resimgoster();
        }

        private void button_cari_seciliyisec_Click(object sender, EventArgs e) {
            // The selected customer's "kodno - adi" text and id are stored for the report, and the
            // shared exit handler then switches back to the report panel.
            textBoxfrap_cari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + " - " + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"]);
            button_cari_menudencik_Click(sender, e);
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e) {
            groupBoxcs1.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e) {
            // The lookup list is refreshed on leaving the image viewer only if guncelle_cari is
            // out of step with Guncelle.cari. Syncing the two afterwards prevents a second
            // refresh.
            if (guncelle_cari != Guncelle.cari) {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_caribul_Click(object sender, EventArgs e) {
            // The lookup list is always re-queried before its panel is shown, so it opens with
            // current data.
            sorgucs1();
            groupBoxs1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void FormRaporKarZar_Activated(object sender, EventArgs e) {
            // When the form regains focus, a stale lookup list is refreshed only if its panel is
            // visible. ActiveControl is cleared first so that SelChange ignores the selection
            // events raised during the refill.
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible) {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
        }

        private void button_rap_goster_Click(object sender, EventArgs e) {
            // Runs the report query that fills the grids used by the print handler.
            sorgu();
        }
    }
}
