/*
 * Builds a print preview of the account statement ("carihesapekstresi") for the account shown on
 * this form. It first reads one settings row for the "carihesap3" report from the local database
 * and closes the connection. It then fills a C1PrintDocument top to bottom: heading, date line,
 * account details, a data table from c1FlexGrid1, an optional totals table from c1FlexGridt1, and
 * a closing balance line. While the data table is built, the progress panel advances once per
 * column and once more at the end. Finally the preview control receives the document and the form
 * switches from groupBox1 to groupBox_priview.
 */
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        private void yazdirCariHesap3()
        {
            // The wait cursor is set back to default only at the end of the method, so an
            // exception anywhere below leaves it in place.
            Cursor.Current = Cursors.WaitCursor;

            // YAZIDIRMA İÇİN VT TAN AYAR VERİLERİNİ ÇEK======BAŞLA
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable tableAyar = new DataTable();
            SqlDataAdapter daYazdir;
            string raporAdCarihesap3 = "carihesap3";
            // Only a row whose adi is 'carihesap3' and whose varsayilan flag is 'e' is selected.
            // If several rows match, only Rows[0] is read below. If none match, every Rows[0]
            // access throws IndexOutOfRangeException.
            daYazdir = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + raporAdCarihesap3 + "' and varsayilan='e'", con);
            daYazdir.Fill(tableAyar);

            // VERİ TABANINDA VERİ SÜTUNLARINI BOŞLUKLA AYIRARAK YAZIYORDUK. COOLIPTE AYIRIYORUZ
            string[,] sutunlars3 = Zalsatia.yazdirAyarVeriDiziyeAt(tableAyar.Rows[0]["sutunbilgi"].ToString());

            int sayfagenisligi = Convert.ToInt32(tableAyar.Rows[0]["sayfagen"]);
            decimal s0lkenar = Convert.ToDecimal(tableAyar.Rows[0]["solkenarbos"]);
            decimal sagkenar = Convert.ToDecimal(tableAyar.Rows[0]["sagkenarbos"]);
            decimal ustkenar = Convert.ToDecimal(tableAyar.Rows[0]["ustkenarbos"]);
            decimal altkenar = Convert.ToDecimal(tableAyar.Rows[0]["altkenarbos"]);
            string fontadi = tableAyar.Rows[0]["fontadi"].ToString();
            int fontboyutu = Convert.ToInt32(tableAyar.Rows[0]["fontboy"]);
            string antetyaz = tableAyar.Rows[0]["antetyaz"].ToString();
            string antetYazSayfa = tableAyar.Rows[0]["antetyazsayfa"].ToString();
            string SayfaNo = tableAyar.Rows[0]["sayfano"].ToString();
            string BaslikYazSayfa = tableAyar.Rows[0]["baslikyazsayfa"].ToString();
            string ToplamYaz = tableAyar.Rows[0]["toplamyaz"].ToString();
            string cizgi = tableAyar.Rows[0]["cizgi"].ToString();

            // All settings are copied into locals above, so the table, adapter and connection can
            // be released here before any rendering starts.
            tableAyar.Dispose();
            daYazdir.Dispose();
            con.Close();

            // progress bar 
            progressBar1.Minimum = 0;
            // Maximum is the column count plus one because the bar advances once per column in the
            // loop and once more after the header row is styled. With 5 columns, Maximum is 6, and
            // the last step reaches exactly 6, or 100%.
            progressBar1.Maximum = sutunlars3.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // progress bar ================

            // YAZDIRMA İÇİN VT TAN AYAR VERİLERİNİ ÇEK======BİTİR


            C1PrintDocument c1pd1 = new C1PrintDocument();
            // The still-empty document goes to Zalsatia.antetYazdir with the page width, margins
            // and the antet and page-number flags, before anything is added to the Body.
            Zalsatia.antetYazdir(c1pd1, sayfagenisligi, s0lkenar, sagkenar, ustkenar, altkenar, antetyaz, antetYazSayfa, SayfaNo);


            // BAŞLIK YAZISI & TARİH SAAT======== BAŞLA
            RenderTable table1 = new RenderTable();
            // "tw" values are twips, a C1 unit string. The heading table is one row with three
            // cells: date/time on the left, title in the middle, and an empty right cell.
            table1.Style.Padding.Top = new Unit("110tw");
            table1.Style.Padding.Bottom = new Unit("80tw");

            RenderText txtRender = new RenderText();

            txtRender.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table1.Cells[0, 0].RenderObject = txtRender;
            table1.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table1.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            // Columns 0 and 2 are both fixed at 30mm, so the centred title in column 1 stays
            // centred on the page.
            table1.Cols[0].Width = "30mm";

            txtRender = new RenderText();
            txtRender.Text = Zalsatia.dil.Get("Yazdır", "carihesapekstresi");
            table1.Cells[0, 1].RenderObject = txtRender;
            table1.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            table1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            txtRender = new RenderText();
            txtRender.Text = "";
            table1.Cells[0, 2].RenderObject = txtRender;
            table1.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table1.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            table1.Cols[2].Width = "30mm";

            c1pd1.Body.Children.Add(table1);
            // BAŞLIK YAZISI & TARİH SAAT======== BİTİR


            // YAZDIRMA BAŞLIĞI TABLOSU==========BAŞLA
            table1 = new RenderTable();
            table1.Style.Padding.Top = new Unit("80tw");
            table1.Style.Padding.Bottom = new Unit("80tw");

            txtRender = new RenderText();
            txtRender.Text = label_kodnum.Text;
            table1.Cells[0, 0].RenderObject = txtRender;
            table1.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table1.Cols[0].Width = "30mm";

            txtRender = new RenderText();
            txtRender.Text = textBox_kodnum.Text;
            table1.Cells[0, 1].RenderObject = txtRender;
            table1.Cells[0, 1].Style.Font = new Font("Arial", 9);

            txtRender = new RenderText();
            txtRender.Text = label_caradi.Text;
            table1.Cells[1, 0].RenderObject = txtRender;
            table1.Cells[1, 0].Style.Font = new Font("Arial", 9);

            txtRender = new RenderText();
            txtRender.Text = textBox_caradi.Text;
            table1.Cells[1, 1].RenderObject = txtRender;
            table1.Cells[1, 1].Style.Font = new Font("Arial", 9);

            // The balance text is split by position: everything except the last four characters is
            // the amount, and the last three are the currency code, so one separator character
            // between them is dropped. For example, "1.234,56 ABC" (12 chars) gives "1.234,56" and
            // "ABC". Text shorter than four characters makes Substring throw.
            string cbakiye = textBox_bakiye.Text.Substring(0, textBox_bakiye.Text.Length - 4);
            cbakiye=Zalsatia.gruplandirmayiKaldir(cbakiye);
            string cbakiyByt = textBox_bakiye.Text.Substring(textBox_bakiye.Text.Length-3);

            txtRender = new RenderText();
            txtRender.Text = label_bakiye.Text;
            table1.Cells[2, 0].RenderObject = txtRender;
            table1.Cells[2, 0].Style.Font = new Font("Arial", 9);

            txtRender = new RenderText();
            txtRender.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(cbakiye)) + " " + Zalsatia.paraBirimiSimgesi(cbakiyByt);
            table1.Cells[2, 1].RenderObject = txtRender;
            table1.Cells[2, 1].Style.Font = new Font("Arial", 9);

            string tarihstr="";

            // When checkBox1 is unchecked, the two date pickers are ignored and the localized
            // "tarihhepsi" text is printed instead of a range.
            if (checkBox1.Checked)
                tarihstr += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                tarihstr += Zalsatia.dil.Get("Yazdır", "tarihhepsi");

            txtRender = new RenderText();
            txtRender.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            table1.Cells[3, 0].RenderObject = txtRender;
            table1.Cells[3, 0].Style.Font = new Font("Arial", 9);

            txtRender = new RenderText();
            txtRender.Text = tarihstr;
            table1.Cells[3, 1].RenderObject = txtRender;
            table1.Cells[3, 1].Style.Font = new Font("Arial", 9);
            // Extra top padding separates the date-range row from the three account rows above it.
            table1.Rows[3].CellStyle.Padding.Top = "130tw";

            c1pd1.Body.Children.Add(table1);
            // YAZDIRMA BAŞLIĞI TABLOSU==========BİTİR


            // VERİ TABLOSU === BAŞLANGIÇ
            RenderTable table3 = new RenderTable();
            table3.Style.Font = new Font(fontadi, fontboyutu);
            table3.CellStyle.Padding.Right = "70tw";

            RenderText veriText = new RenderText();

            // sütun başlık atama
            for (int i = 0; i < sutunlars3.GetLength(0); i++)
            {
                string deger = sutunlars3[i, 0];
                // The configured position is 1-based, so it is used as yeriCol - 1 in every table3
                // column index below.
                int yeriCol = Convert.ToInt32(sutunlars3[i, 1]);
                decimal genis = Convert.ToDecimal(sutunlars3[i, 2]);
                veriText = new RenderText(Zalsatia.sutunAdiGetirCariHesap3(deger));
                // Row 0 of table3 holds the column titles, so grid row j is written to table3 row
                // j with the same index, leaving row 0 free.
                table3.Cells[0, yeriCol - 1].RenderObject = veriText;

                // verileri ata
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    // The grid cell is read by column name, so a configured key that is not a
                    // column in c1FlexGrid1 fails here.
                    var gelenDeger = c1FlexGrid1[j, deger].ToString();

                    // Formatting is chosen by column key. Dates, quantities, prices, amounts,
                    // rates and hamfiyat are converted only when the text is non-empty, so blank
                    // cells print blank instead of failing in Convert.
                    if (deger == "tarih")
                    {
                        // Convert.ToDateTime parses with the current culture, and only the short
                        // date part is kept.
                        if (gelenDeger != "") gelenDeger = Convert.ToDateTime(gelenDeger).ToShortDateString();
                    }
                    if (deger == "miktar")
                    {
                        if (gelenDeger != "") gelenDeger = Zalsatia.stringMiktarFormatla(gelenDeger);
                    }
                    if (deger == "birimfiyat")
                    {
                        if (gelenDeger != "") gelenDeger = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(gelenDeger));
                    }
                    if (deger == "tutar" || deger == "bakiyeborc" || deger == "bakiyealacak")
                    {
                        if (gelenDeger != "") gelenDeger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(gelenDeger));
                    }
                    if (deger == "kur")
                    {
                        if (gelenDeger != "") gelenDeger = Zalsatia.kurformatliGosterim(Convert.ToDecimal(gelenDeger));
                    }
                    // Unlike the other branches, pt and bakiyept are passed to paraBirimiSimgesi
                    // even when empty.
                    if (deger == "pt" || deger == "bakiyept") gelenDeger = Zalsatia.paraBirimiSimgesi(gelenDeger);

                    //hamfiyat
                    if (deger == "hamfiyat")
                    {
                        if (gelenDeger != "") gelenDeger = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(gelenDeger);
                    }



                    veriText = new RenderText(gelenDeger);
                    // With cizgi set to "e", every data cell gets a bottom border. Header borders
                    // are set separately on rows 0 below.
                    if (cizgi == "e") veriText.Style.Borders.Bottom = LineDef.Default;
                    table3.Cells[j, yeriCol - 1].RenderObject = veriText;
                }

                // The millimetre width is converted to twips and reduced by 70tw with twipCikar,
                // matching the cell's right padding.
                table3.Cols[yeriCol - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genis), "70tw");
                // Numeric-looking columns, including iskonto even though it gets no value
                // formatting above, are right-aligned for the whole column, header included.
                if (deger == "miktar" || deger == "birimfiyat" || deger == "tutar" || deger == "bakiyeborc" || deger == "bakiyealacak" || deger == "iskonto" || deger=="hamfiyat")
                {
                    table3.Cols[yeriCol - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                }

                // progress bar
                progressBar1.Value += 1;
                progressBar1.Refresh();
                // Percent is Value / Maximum truncated to an int. With Maximum 6 and Value 3, this
                // gives "%50". The label is then re-centred because its width changes with the
                // text.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
                // progress bar==========
            }

            // With BaslikYazSayfa set to "t", the row group starting at row 0 with one row becomes
            // a page header, so the column titles repeat on every page.
            if (BaslikYazSayfa == "t") table3.RowGroups[0, 1].PageHeader = true;


            table3.Rows[0].Style.FontBold = true;
            table3.Rows[0].Style.Borders.Top = LineDef.Default;
            table3.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table3.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            table3.Rows[0].CellStyle.Padding.Top = "15tw";
            // Top padding on row 1 separates the first data row from the bordered title row.
            table3.Rows[1].CellStyle.Padding.Top = "70tw";

            // progress bar
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();
            // progress bar==========

            c1pd1.Body.Children.Add(table3);
            // VERİ TABLOSU === BİTİŞ




            if (ToplamYaz == "e")
            {
                RenderText veriText2 = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                veriText2.Style.Font = new Font(fontadi, fontboyutu, FontStyle.Bold);
                veriText2.Style.TextAlignHorz = AlignHorzEnum.Right;
                veriText2.Style.Borders.Bottom = LineDef.Default;
                veriText2.Style.Padding.Top = "10mm";

                c1pd1.Body.Children.Add(veriText2);

                RenderTable table4 = new RenderTable();
                table4.Style.Font = new Font(fontadi, fontboyutu);
                table4.CellStyle.Padding.Right = "70tw";

                RenderText veriText4 = new RenderText();

                // verileri ata
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    veriText4 = new RenderText("");
                    // Totals-grid row j goes to table4 row j - 1, so this table starts at row 0.
                    // Column 0 is an empty, left-aligned filler cell.
                    table4.Cells[j - 1, 0].RenderObject = veriText4;
                    table4.Cells[j - 1, 0].Style.Font = new Font(fontadi, fontboyutu);
                    table4.Cells[j - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    veriText4 = new RenderText(c1FlexGridt1[j, "toplam"].ToString());
                    table4.Cells[j - 1, 1].RenderObject = veriText4;
                    table4.Cells[j - 1, 1].Style.Font = new Font(fontadi, fontboyutu);
                    table4.Cells[j - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // The tutar cell is parsed with Convert.ToDecimal with no empty check, unlike
                    // the data table, so a blank total here throws.
                    veriText4 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[j, "tutar"].ToString())));
                    table4.Cells[j - 1, 2].RenderObject = veriText4;
                    table4.Cells[j - 1, 2].Style.Font = new Font(fontadi, fontboyutu);
                    table4.Cells[j - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    veriText4 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[j, "pt"].ToString()));
                    table4.Cells[j - 1, 3].RenderObject = veriText4;
                    table4.Cells[j - 1, 3].Style.Font = new Font(fontadi, fontboyutu);
                    table4.Cells[j - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                table4.Rows[0].CellStyle.Padding.Top = "70tw";
                table4.Cols[1].Width = "30mm";
                table4.Cols[2].Width = "35mm";
                table4.Cols[3].Width = "13mm";

                c1pd1.Body.Children.Add(table4);
            }

            // YAZDIRMA SONUCU TABLOSU==========BAŞLA
            RenderText veriText3 = new RenderText("");
            veriText3.Style.Font = new Font(fontadi, fontboyutu, FontStyle.Bold);
            veriText3.Style.TextAlignHorz = AlignHorzEnum.Right;
            veriText3.Style.Borders.Bottom = LineDef.Default;
            veriText3.Style.Padding.Top = "10mm";

            c1pd1.Body.Children.Add(veriText3);

            RenderTable table5 = new RenderTable();
            table5.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table5.CellStyle.Padding.Right = "70tw";

            RenderText txtRender5 = new RenderText();

            txtRender5 = new RenderText("");
            table5.Cells[0, 0].RenderObject = txtRender5;
            table5.Cells[0, 0].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table5.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            txtRender5 = new RenderText(label_bakiye.Text);
            table5.Cells[0, 1].RenderObject = txtRender5;
            table5.Cells[0, 1].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table5.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            // This reuses the amount parsed from textBox_bakiye for the heading section, so the
            // closing balance always matches the one printed near the top.
            txtRender5 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(cbakiye)));
            table5.Cells[0, 2].RenderObject = txtRender5;
            table5.Cells[0, 2].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table5.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

            txtRender5 = new RenderText(Zalsatia.paraBirimiSimgesi(cbakiyByt));
            table5.Cells[0, 3].RenderObject = txtRender5;
            table5.Cells[0, 3].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            table5.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Left;

            table5.Cols[1].Width = "30mm";
            table5.Cols[2].Width = "35mm";
            table5.Cols[3].Width = "13mm";

            c1pd1.Body.Children.Add(table5);
            // YAZDIRMA SONUCU TABLOSU==========BİTİR

            c1PrintPreviewControl1.Document = c1pd1;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // groupBox1 is hidden and groupBox_priview shown, so the preview replaces the form's
            // main panel until something switches them back.
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }
    }
}
