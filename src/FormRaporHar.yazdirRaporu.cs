/*
 * Builds a print preview of the rows shown in c1FlexGrid1, and also runs the form's load,
 * search-highlight and option-change handlers. yazdirRaporu reads one saved print-settings row
 * from the yazdirayar table and uses it to lay out a C1PrintDocument. The document gets a header
 * block, a date-range line and a main table with one column per configured entry. When enabled, a
 * totals table copied from c1FlexGridt1 follows, and the result goes to c1PrintPreviewControl1.
 * FormRaporHar_Load creates the three named columns of c1FlexGridt1 that the totals section reads
 * later. buldugunuBoya and urunaraKapat share bulunanDegerList and both call renk() before
 * changing cell styles.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Preview;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Runs synchronously on the UI thread, so the progress bar and label are refreshed by hand
        /// after each step instead of waiting for the message loop. If a value cannot be converted
        /// or a grid cell is null, the exception escapes and the wait cursor and progress box stay
        /// as they are.
        /// </summary>
        private void yazdirRaporu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Attaches tt_base0.mdf from the data folder under the application's start-up path to
            // the LocalDB instance named by Zalsatia.instanceName, using Windows authentication.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string yazdirayaradi = "raporhareketu";
            // Only the settings row whose adi is "raporhareketu" and whose varsayilan is 'e' is
            // wanted; the name goes in as a parameter rather than being joined into the SQL text.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", baglan);
            da.SelectCommand.Parameters.AddWithValue("@adi", yazdirayaradi);
            da.Fill(dt);
            // Only row 0 is read, so at least one matching row must exist, or dt.Rows[0] throws
            // IndexOutOfRangeException. Each row of yd describes one printed column: [i,0] is the
            // grid column name, [i,1] its 1-based position and [i,2] its width in millimetres.
            string[,] yd = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            // These flags are tested later against literal codes: toplamyaz and cizgi against "e",
            // baslikyazsayfa against "t".
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            // Every setting is copied into a local first, so the table, adapter and connection can
            // be released before any layout work starts.
            dt.Dispose();
            da.Dispose();
            baglan.Close();

            progressBar1.Minimum = 0;
            // One step per configured column plus one final step after the main table is added.
            // With 5 columns the maximum is 6, and the bar reaches 100% only after the table is in
            // the document.
            progressBar1.Maximum = yd.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1PrintDocument ReportDocument = new C1PrintDocument();
            // The page setup and letterhead are handed to Zalsatia.antetYazdir before any body
            // content is added, so they apply to the whole document.
            Zalsatia.antetYazdir(ReportDocument, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);
            // The first header table has three cells: the current date and time on the left, the
            // localized title in the middle and an empty cell on the right. Both outer columns are
            // fixed at 30mm, so the title column takes the remaining width and stays centred.
            RenderTable table0 = new RenderTable();
            // "tw" units are twips, 1/1440 inch, so 110tw is about 1.94mm of space above the
            // header.
            table0.Style.Padding.Top = new Unit("110tw");
            table0.Style.Padding.Bottom = new Unit("80tw");
            RenderText text0 = new RenderText();
            text0.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table0.Cells[0, 0].RenderObject = text0;
            table0.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table0.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            table0.Cols[0].Width = "30mm";
            text0 = new RenderText();
            text0.Text = Zalsatia.dil.Get("Yazdır", "raporhareket");
            table0.Cells[0, 1].RenderObject = text0;
            table0.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            table0.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            text0 = new RenderText();
            text0.Text = "";
            table0.Cells[0, 2].RenderObject = text0;
            table0.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table0.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            table0.Cols[2].Width = "30mm";
            ReportDocument.Body.Children.Add(table0);

            table0 = new RenderTable();
            table0.Style.Padding.Top = new Unit("80tw");
            table0.Style.Padding.Bottom = new Unit("80tw");
            // When checkBox1 is ticked, the line shows the two pickers' short dates joined by " -
            // ". Otherwise it shows the localized "tarihhepsi" text.
            string tarihbilgi = "";
            if (checkBox1.Checked) tarihbilgi = tarihbilgi + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarihbilgi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            text0 = new RenderText();
            text0.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            table0.Cells[0, 0].RenderObject = text0;
            table0.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table0.Cols[0].Width = "30mm";

            text0 = new RenderText();
            text0.Text = tarihbilgi;
            table0.Cells[0, 1].RenderObject = text0;
            table0.Cells[0, 1].Style.Font = new Font("Arial", 9);
            // The extra 130tw of row padding applies to both cells, pushing the date line lower
            // than the table's own 80tw top padding.
            table0.Rows[0].CellStyle.Padding.Top = new Unit("130tw");
            ReportDocument.Body.Children.Add(table0);

            // In the main table, row 0 holds the column titles and row j holds grid row j. Grid
            // row 0 is never copied because the inner loop starts at 1.
            RenderTable table = new RenderTable();
            table.Style.Font = new Font(fontadi, fontboy);
            // This 70tw right padding is why every column width below is reduced by the same 70tw.
            table.CellStyle.Padding.Right = new Unit("70tw");
            RenderText text;
            // The loop runs over the configured columns, not over the grid's columns. Each one
            // lands at table column sira - 1, so two entries with the same position write into the
            // same cells and the later one wins.
            for (int i = 0; i < yd.GetLength(0); i++)
            {
                string sutunadi = yd[i, 0];
                int sira = Convert.ToInt32(yd[i, 1]);
                decimal enmm = Convert.ToDecimal(yd[i, 2]);

                text = new RenderText(Zalsatia.sutunAdiGetirRaporHareket(sutunadi));
                table.Cells[0, sira - 1].RenderObject = text;

                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    // Every configured column name, and the "islem" column, must exist in
                    // c1FlexGrid1 and hold non-null values, because ToString is called on each
                    // cell.
                    string deger = c1FlexGrid1[j, sutunadi].ToString();
                    // Rows with a non-empty islem value are movement rows. tarih is cut to a short
                    // date, saat to a short time, and tutar and kur go through their Zalsatia
                    // formatters. pt is passed to paraBirimiSimgesi even when it is empty.
                    if (c1FlexGrid1[j, "islem"].ToString() != "")
                    {
                        if (sutunadi == "tarih")
                        {
                            if (deger != "") deger = Convert.ToDateTime(deger).ToShortDateString();
                        }
                        if (sutunadi == "saat")
                        {
                            if (deger != "") deger = Convert.ToDateTime(deger).ToShortTimeString();
                        }
                        if (sutunadi == "tutar")
                        {
                            if (deger != "") deger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(deger));
                        }
                        if (sutunadi == "kur")
                        {
                            if (deger != "") deger = Zalsatia.kurformatliGosterim(Convert.ToDecimal(deger));
                        }
                        if (sutunadi == "pt") deger = Zalsatia.paraBirimiSimgesi(deger);
                    }
                    // Rows with an empty islem value get per-column alignment and a font one point
                    // smaller than fontboy. For example, a setting of 10 prints these rows at 9pt.
                    if (c1FlexGrid1[j, "islem"].ToString() == "")
                    {
                        if (sutunadi == "yer") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (sutunadi == "yerkod") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (sutunadi == "yeradi") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (sutunadi == "tarih") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (sutunadi == "saat") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (sutunadi == "tutar") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (sutunadi == "pt") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (sutunadi == "kur") table.Cells[j, sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                        // A row whose yeradi text equals the localized "gr1_alt_miktar" label is
                        // printed in bold, and its values are left exactly as the grid shows them.
                        if (c1FlexGrid1[j, "yeradi"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar"))
                        {
                            table.Rows[j].Style.Font = new Font(fontadi, fontboy - 1, FontStyle.Bold);
                        }
                        else
                        {
                            table.Rows[j].Style.Font = new Font(fontadi, fontboy - 1);
                            if (sutunadi == "yeradi")
                            {
                                if (deger != "") deger = Zalsatia.stringMiktarFormatla(deger);
                            }
                            if (sutunadi == "saat")
                            {
                                // In these rows the saat column is parsed as a decimal, not as a
                                // time. Text that does not parse throws FormatException.
                                if (deger != "") deger = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(deger));
                            }
                            if (sutunadi == "tutar")
                            {
                                if (deger != "") deger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(deger));
                            }
                            if (sutunadi == "kur")
                            {
                                if (deger != "") deger = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(deger);
                            }
                        }
                    }
                    text = new RenderText(deger);
                    // When cizgi is "e", every data cell gets a bottom border. Header cells get
                    // their borders from the row style set after the loop.
                    if (cizgi == "e") text.Style.Borders.Bottom = LineDef.Default;
                    table.Cells[j, sira - 1].RenderObject = text;
                }
                // The width from yd is converted from millimetres to twips and reduced by 70tw
                // through the two Zalsatia helpers. This offsets the 70tw right padding on every
                // cell.
                table.Cols[sira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(enmm), "70tw");
                if (sutunadi == "tutar") table.Cols[sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated, not rounded. At step 2 of 6, 2/6*100 = 33.3, so the
                // label shows "%33".
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // The label's width changes with its text, so it is re-centred inside the group
                // box after each update.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // When baslikyazsayfa is "t", the row group starting at row 0 with a count of 1 is
            // marked as a page header, so the column titles repeat at the top of every page.
            if (baslikyazsayfa == "t") table.RowGroups[0, 1].PageHeader = true;
            table.Rows[0].Style.FontBold = true;
            table.Rows[0].Style.Borders.Top = LineDef.Default;
            table.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            table.Rows[0].CellStyle.Padding.Top = "15tw";

            // The first data row gets 70tw of extra top padding to separate it from the bordered
            // title row.
            table.Rows[1].CellStyle.Padding.Top = "70tw";
            ReportDocument.Body.Children.Add(table);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            // The totals block is added only when toplamyaz is "e". It is a bold right-aligned
            // caption with a bottom border, 10mm below the main table, followed by one table row
            // per data row of c1FlexGridt1.
            if (toplamyaz == "e")
            {
                RenderText text1 = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                text1.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                text1.Style.TextAlignHorz = AlignHorzEnum.Right;
                text1.Style.Borders.Bottom = LineDef.Default;
                text1.Style.Padding.Top = "10mm";
                ReportDocument.Body.Children.Add(text1);

                RenderTable table1 = new RenderTable();
                table1.Style.Font = new Font(fontadi, fontboy);
                table1.CellStyle.Padding.Right = new Unit("70tw");
                RenderText text2 = new RenderText();
                // Grid row i maps to table row i - 1, because grid row 0 holds the titles set in
                // FormRaporHar_Load. Column 0 is always an empty cell; columns 1 to 3 take toplam,
                // the formatted tutar and the currency symbol for pt.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    text2 = new RenderText("");
                    table1.Cells[i - 1, 0].RenderObject = text2;
                    table1.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    table1.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    text2 = new RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    table1.Cells[i - 1, 1].RenderObject = text2;
                    table1.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    table1.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Every tutar cell must convert to decimal, or Convert.ToDecimal throws.
                    text2 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    table1.Cells[i - 1, 2].RenderObject = text2;
                    table1.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    table1.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                    text2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    table1.Cells[i - 1, 3].RenderObject = text2;
                    table1.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    table1.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                // If c1FlexGridt1 has only its title row, the loop adds no rows before Rows[0] is
                // styled here.
                table1.Rows[0].CellStyle.Padding.Top = new Unit("70tw");
                table1.Cols[1].Width = "30mm";
                table1.Cols[2].Width = "35mm";
                table1.Cols[3].Width = "13mm";
                ReportDocument.Body.Children.Add(table1);
            }

            // The finished document is handed to the preview, the progress box and groupBoxs1 are
            // hidden, and the preview group is shown in their place.
            c1PrintPreviewControl1.Document = ReportDocument;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows match number boyanacakIndex from bulunanDegerList: it updates the 1-based counter
        /// and the back/forward buttons, styles the matched row and cell, and scrolls the grid
        /// toward them.
        /// </summary>
        private void buldugunuBoya(int boyanacakIndex)
        {
            int satirindex = 0;
            string sutunAdi = "";

            // The counter is 1-based, so index 0 shows "1".
            label_urunara_sayi.Text = (boyanacakIndex + 1).ToString();
            // Back is disabled on the first match and forward on the last. A list with one entry
            // disables both.
            if (boyanacakIndex == 0)
            {
                button_urunara_geri.Enabled = false;
            }
            else
            {
                button_urunara_geri.Enabled = true;
            }
            if (boyanacakIndex == bulunanDegerList.Count - 1)
            {
                button_urunara_ileri.Enabled = false;
            }
            else
            {
                button_urunara_ileri.Enabled = true;
            }

            // If no entry has index boyanacakIndex, satirindex stays 0 and sutunAdi stays empty.
            for (int i = 0; i < bulunanDegerList.Count; i++)
            {
                if (boyanacakIndex == i)
                {
                    satirindex = bulunanDegerList[i].indexDeg;
                    sutunAdi = bulunanDegerList[i].sutunAdi;
                    break;
                }
            }

            // renk() runs before the styles below are set, so the match styles are applied on top
            // of whatever renk() sets.
            renk();
            // The same row gets a style on all nine listed columns. Columns that use the "solhiza"
            // style variant and columns that use the "saghiza" variant keep the same alignment
            // split as the print code.
            c1FlexGrid1.SetCellStyle(satirindex, "yer", c1FlexGrid1.Styles["bulkırmızısolhiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "yerkod", c1FlexGrid1.Styles["bulkırmızısolhiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "yeradi", c1FlexGrid1.Styles["bulkırmızısaghiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "tarih", c1FlexGrid1.Styles["bulkırmızısolhiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "saat", c1FlexGrid1.Styles["bulkırmızısaghiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "tutar", c1FlexGrid1.Styles["bulkırmızısaghiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "pt", c1FlexGrid1.Styles["bulkırmızısaghiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "kur", c1FlexGrid1.Styles["bulkırmızısaghiza"]);
            c1FlexGrid1.SetCellStyle(satirindex, "yer2", c1FlexGrid1.Styles["bulkırmızısolhiza"]);

            // This line must come after the row styling, because it overrides one cell of that row
            // with the "bulsarısolhiza" style.
            c1FlexGrid1.SetCellStyle(satirindex, sutunAdi, c1FlexGrid1.Styles["bulsarısolhiza"]);

            // The grid height is divided by 22.6 to estimate how many rows fit on screen. A height
            // of 452 gives 20 rows.
            int gridGorunenSatir = System.Convert.ToInt32(c1FlexGrid1.Height / 22.6);

            // A match beyond the first screenful is scrolled to about the middle of the view. With
            // 20 visible rows and a match in row 50, TopRow becomes 50 - 10 = 40. Earlier matches
            // reset the view to the top.
            if (satirindex >= gridGorunenSatir)
            {
                c1FlexGrid1.TopRow = satirindex - gridGorunenSatir / 2;
            }
            else
            {
                c1FlexGrid1.TopRow = 0;
            }
        }

        /// <summary>
        /// Calls renk() before hiding the search box, so the grid styling is redone when the search
        /// closes.
        /// </summary>
        private void urunaraKapat()
        {
            renk();
            groupBox_urunara.Visible = false;
        }

        private void FormRaporHar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets the static FormOnOff.FormRaporHar flag to false when this form closes.
            FormOnOff.FormRaporHar = false;
        }

        /// <summary>
        /// Hides every panel first, lays out the controls and starts timer1, which shows groupBoxs1
        /// on its first tick. It then fills the combo boxes with localized texts and prepares both
        /// grids.
        /// </summary>
        private void FormRaporHar_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "raporhar");
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxy_yazdir.Visible = false;
            groupBoxm_yazdir.Visible = false;
            groupBox_urunara.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormRaporHar_Obje");


            // sorguyap is held false while the combo boxes are filled and their texts are set, and
            // it is set back to true afterwards.
            sorguyap = false;

            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "satışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemeyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemealındı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "borcdekont"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alacakdekont"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            comboBox_belge.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_fatura"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_arşiv"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_ihracat"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_irsaliye"));
            comboBox_ebelge.Text = Zalsatia.dil.Get("Standart", "tümü");


            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urunlerigoster.Text = Zalsatia.dil.Get("Standart", "hayır");
            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
            comboBox_birimfiyatlar.Text = Zalsatia.dil.Get("Standart", "kdvharic");

            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno"));
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            comboBox_urunara.Text = Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi");

            Zalsatia.yercomboboxYukle2(comboBox_yer);

            sorguyap = true;

            // The main grid starts with no rows and Row -1, so nothing is selected. The delete,
            // edit and selected-print buttons start disabled.
            c1FlexGrid1.Rows.Count = 0;
            c1FlexGrid1.Row = -1;
            button_sil.Enabled = false;
            button_duzenle.Enabled = false;
            button_secyazdir.Enabled = false;

            // Creates the three named columns toplam, tutar and pt that yazdirRaporu's totals
            // section reads by name. Row 0 holds their localized titles, and Rows.Count = 1 leaves
            // only that title row.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            // Uses the same rule as comboBox_urunlerigoster_SelectedValueChanged. The combo was
            // just set to "hayır", so sorting starts as Free.
            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) c1FlexGrid1.AllowSorting = AllowSortingEnum.None;
            else c1FlexGrid1.AllowSorting = AllowSortingEnum.Free;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: shows groupBoxs1 and disables itself on the first tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporHar_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the grid and the key "c_c_raphar" to Zalsatia.gridsutunolcuyaz after each column
        /// resize.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_raphar");
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_islem_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_belge_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// "evet" enables the unit-price option and the search button and turns sorting off. Any
        /// other text disables them and allows free sorting.
        /// </summary>
        private void comboBox_urunlerigoster_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                labelf_birimfiyatlar.Enabled = true;
                comboBox_birimfiyatlar.Enabled = true;
                button_urunara.Enabled = true;
                c1FlexGrid1.AllowSorting = AllowSortingEnum.None;
            }
            else
            {
                labelf_birimfiyatlar.Enabled = false;
                comboBox_birimfiyatlar.Enabled = false;
                button_urunara.Enabled = false;
                c1FlexGrid1.AllowSorting = AllowSortingEnum.Free;
            }
            // An open search box is closed through urunaraKapat, so renk() also runs.
            if (groupBox_urunara.Visible) urunaraKapat();
        }

        private void comboBox_birimfiyatlar_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void textBox_irsno_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_fatno_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_aciklama_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_kullanici_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the totals grid and the key "c_c_t_raphar" to Zalsatia.gridsutunolcuyaz, a
        /// different key from the main grid's.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_raphar");
        }
    }
}
