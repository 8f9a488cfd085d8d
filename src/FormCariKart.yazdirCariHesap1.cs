/*
 * Builds a printable account statement from the form's current data and shows it in the print
 * preview control. The layout comes from the default carihesap1 row of yazdirayar: page width,
 * margins, font, flags, and a packed column list. That column list decides which c1FlexGrid1
 * columns are copied into the main table, and at what position and width. Render objects are
 * appended to the document body in print order: the shared heading from Zalsatia.antetYazdir, a
 * title row, an account info block, the transaction table, optional totals from c1FlexGridt1, and
 * a closing balance row. A progress box is shown while columns are processed, then swapped for the
 * preview group.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        #region "CARI HESAP EKSTRESI YAZDIR"
        /// <summary>
        /// Runs synchronously on the UI thread, so the progress controls are repainted through
        /// explicit Refresh calls rather than waiting for the message loop.
        /// </summary>
        private void yazdirCariHesap1()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Opens the LocalDB instance named by Zalsatia.instanceName, attaching the database
            // file from the data folder beside the executable. The connection serves only the
            // settings query and is closed before rendering starts.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            string yazdir_adi = "carihesap1";
            // Only the row marked varsayilan 'e' for this print name is wanted. If none matches,
            // dt.Rows[0] below throws IndexOutOfRangeException before any UI change.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdir_adi + "' and varsayilan='e'", baglanti);
            da.Fill(dt);
            // Each row of the unpacked array holds, as used below, a grid column name at index 0,
            // a 1-based target column at index 1, and a width for cevir_mmtotwip at index 2.
            string[,] yaz_alan_dizi = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            // Numeric settings go through Convert, so a NULL in any of these columns throws
            // InvalidCastException here.
            int yaz_sag_sol_gen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal yaz_kenarbosluk_sol = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal yaz_kenarbosluk_sag = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal yaz_kenarbosluk_ust = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal yaz_kenarbosluk_alt = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string yaz_font_adi = dt.Rows[0]["fontadi"].ToString();
            int yaz_font_boyut = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            // Flags stay as strings and are later compared with single literal letters, so any
            // other value, empty included, leaves the feature off.
            string yaz_antet_yaz = dt.Rows[0]["antetyaz"].ToString();
            string yaz_antet_ilk_sayfaya = dt.Rows[0]["antetyazsayfa"].ToString();
            string yaz_sayfa_no = dt.Rows[0]["sayfano"].ToString();
            string yaz_baslik_ilk_sayfaya = dt.Rows[0]["baslikyazsayfa"].ToString();
            string yaz_toplam_islem = dt.Rows[0]["toplamyaz"].ToString();
            string yaz_cizgi = dt.Rows[0]["cizgi"].ToString();

            // The settings are now held in locals, so the table, adapter and connection are
            // released before the slower document building.
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            #region "PROGRESS BAR DEGERLERINI AYARLA"

            progressBar1.Minimum = 0;
            // There is one step per printed column plus one final step after the table is added.
            // Example: 4 columns gives Maximum 5, and the bar reaches 5 only after the last
            // increment.
            progressBar1.Maximum = yaz_alan_dizi.GetLength(0) + 1; //dizi boyutu + 1 
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            // BringToFront keeps the progress box above the grid and other groups while it is
            // visible.
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            #endregion "PROGRESS BAR DEGERLERINI AYARLA"
            
            // Every later block is added to myPrintDoc.Body in sequence, so the order of the Add
            // calls is the printed order.
            C1.C1Preview.C1PrintDocument myPrintDoc = new C1.C1Preview.C1PrintDocument();

            // Receives the raw page-width, margin and flag values. It runs before any body content
            // is added, so whatever it places comes first.
            Zalsatia.antetYazdir(myPrintDoc, yaz_sag_sol_gen, yaz_kenarbosluk_sol, yaz_kenarbosluk_sag, yaz_kenarbosluk_ust, yaz_kenarbosluk_alt, yaz_antet_yaz, yaz_antet_ilk_sayfaya, yaz_sayfa_no);

            // Ucuncu satir: Baslik tablosu
            RenderTable rndTable2 = new RenderTable();
            // Units are twips (1/1440 inch). For example, 110tw is about 1.9mm above the title
            // row.
            rndTable2.Style.Padding.Top = new Unit("110tw");
            rndTable2.Style.Padding.Bottom = new Unit("80tw");

            RenderText rndText2 = new RenderText();
            // The timestamp is taken when the document is built, using the current culture's short
            // date and time formats.
            rndText2.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            rndTable2.Cells[0, 0].RenderObject = rndText2;
            rndTable2.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rndTable2.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            // Columns 0 and 2 are both fixed at 30mm and column 1 takes the remaining width, so
            // the bold title is centred between the timestamp and an empty balancing cell.
            rndTable2.Cols[0].Width = "30mm";

            rndText2 = new RenderText();
            rndText2.Text = Zalsatia.dil.Get("Yazdır", "carihesapekstresi");
            rndTable2.Cells[0, 1].RenderObject = rndText2;
            rndTable2.Cells[0, 1].Style.Font = new Font(yaz_font_adi, 12, FontStyle.Bold);
            rndTable2.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rndText2 = new RenderText();
            rndText2.Text = "";
            rndTable2.Cells[0, 2].RenderObject = rndText2;
            rndTable2.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rndTable2.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            rndTable2.Cols[2].Width = "30mm";

            // Add everything to the documnet
            myPrintDoc.Body.Children.Add(rndTable2);
            
            // Dorduncu satir: Cari bilgileri, Tarih tablosu
            RenderTable rndTable = new RenderTable();
            rndTable.Style.Padding.Top = new Unit("80tw");
            rndTable.Style.Padding.Bottom = new Unit("80tw"); //aradaki bosluk

            rndText2 = new RenderText();
            // Each info row pairs the form's label text in column 0 with the matching text box
            // value in column 1.
            rndText2.Text = label_kodnum.Text;
            rndTable.Cells[0, 0].RenderObject = rndText2;
            rndTable.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rndTable.Cols[0].Width = "30mm";

            rndText2 = new RenderText();
            rndText2.Text = textBox_kodnum.Text;  //texboxlar
            rndTable.Cells[0, 1].RenderObject = rndText2;
            rndTable.Cells[0, 1].Style.Font = new Font("Arial", 9);

            rndText2 = new RenderText();
            rndText2.Text = label_caradi.Text;
            rndTable.Cells[1, 0].RenderObject = rndText2;
            rndTable.Cells[1, 0].Style.Font = new Font("Arial", 9);

            rndText2 = new RenderText();
            rndText2.Text = textBox_caradi.Text;  //texboxlar
            rndTable.Cells[1, 1].RenderObject = rndText2;
            rndTable.Cells[1, 1].Style.Font = new Font("Arial", 9);

            // Assumes the text ends in a separator plus a 3-character currency code. Example:
            // "1.250,00 TRY" has length 12, giving "1.250,00" here and "TRY" below. Shorter text
            // makes Substring throw.
            string car_bakiye = textBox_bakiye.Text.Substring(0, textBox_bakiye.Text.Length - 4);
            car_bakiye = Zalsatia.gruplandirmayiKaldir(car_bakiye);
            string car_bakiye_parabirimi = textBox_bakiye.Text.Substring(textBox_bakiye.Text.Length - 3);

            rndText2 = new RenderText();
            rndText2.Text = label_bakiye.Text;
            rndTable.Cells[2, 0].RenderObject = rndText2;
            rndTable.Cells[2, 0].Style.Font = new Font("Arial", 9);

            rndText2 = new RenderText();
            // The same car_bakiye and currency code are reused for the closing balance row.
            rndText2.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(car_bakiye)) + " " + Zalsatia.paraBirimiSimgesi(car_bakiye_parabirimi);
            rndTable.Cells[2, 1].RenderObject = rndText2;
            rndTable.Cells[2, 1].Style.Font = new Font("Arial", 9);

            string tarih_araligi = "";
            // The range text comes from the two pickers only when checkBox1 is ticked; otherwise
            // it is the localized tarihhepsi text.
            if (checkBox1.Checked == true)
            {
                tarih_araligi = tarih_araligi + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            }
            else
            {
                tarih_araligi = tarih_araligi + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            }

            rndText2 = new RenderText();
            rndText2.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            rndTable.Cells[3, 0].RenderObject = rndText2;
            rndTable.Cells[3, 0].Style.Font = new Font("Arial", 9);

            rndText2 = new RenderText();
            rndText2.Text = tarih_araligi;
            rndTable.Cells[3, 1].RenderObject = rndText2;
            rndTable.Cells[3, 1].Style.Font = new Font("Arial", 9);

            // Adds extra space above the date-range row to separate it from the account fields.
            rndTable.Rows[3].CellStyle.Padding.Top = "130tw"; //aradaki bosluk

            // Add everything to the documnet
            myPrintDoc.Body.Children.Add(rndTable);

            //yeni tablo grid tablo
            RenderTable rndTable3 = new RenderTable();
            // The font is set at table level so every data cell inherits the configured face and
            // size.
            rndTable3.Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
            // This 70tw right padding is the same amount subtracted from each column width below.
            rndTable3.CellStyle.Padding.Right = "70tw"; //her hucrenin sag paddingi

            //yeni ekran tablo
            RenderText rndText = new RenderText();

            //grid sutun daki basliklar
            for (int sil = 0; sil < yaz_alan_dizi.GetLength(0); sil++)
            {
                // Reads one configured column: the grid column name, its 1-based position in the
                // printed table, and its width.
                string yaz_alan_deger = yaz_alan_dizi[sil, 0];
                int yaz_aktif_grid_sutun = Convert.ToInt32(yaz_alan_dizi[sil, 1]);
                decimal yaz_aktif_sutun_genislik = Convert.ToDecimal(yaz_alan_dizi[sil, 2]);


                // The header text goes into table row 0. The position is shifted to 0-based
                // because RenderTable columns start at 0.
                rndText = new RenderText(Zalsatia.sutunAdiGetirCariHesap1(yaz_alan_deger));
                rndTable3.Cells[0, yaz_aktif_grid_sutun - 1].RenderObject = rndText;

                // Starts at grid row 1, and grid row i maps to table row i, so table row 0 stays
                // free for the header written above.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Cells are read by column name; a cell holding null makes ToString throw.
                    string aktif_deger = c1FlexGrid1[i, yaz_alan_deger].ToString();
                    if (yaz_alan_deger == "tarih")
                    {
                        // Empty dates stay empty; anything else is reparsed and reprinted as a
                        // short date.
                        if (aktif_deger != "") aktif_deger = Convert.ToDateTime(aktif_deger).ToShortDateString();
                    }
                    if (yaz_alan_deger == "tutar" || yaz_alan_deger == "bakiyeborc" || yaz_alan_deger == "bakiyealacak")
                    {
                        // Only non-empty amount cells are converted to decimal and reformatted.
                        if (aktif_deger != "") aktif_deger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(aktif_deger));
                    }
                    if (yaz_alan_deger == "kur")
                    {
                        if (aktif_deger != "") aktif_deger = Zalsatia.kurformatliGosterim(Convert.ToDecimal(aktif_deger));
                    }
                    // Currency columns are passed through paraBirimiSimgesi even when empty.
                    if (yaz_alan_deger == "pt" || yaz_alan_deger == "bakiyept") aktif_deger = Zalsatia.paraBirimiSimgesi(aktif_deger);

                    rndText = new RenderText(aktif_deger);
                    // With the line flag "e", each data cell gets its own bottom border, drawing a
                    // rule under every row.
                    if (yaz_cizgi == "e") rndText.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    rndTable3.Cells[i, yaz_aktif_grid_sutun - 1].RenderObject = rndText;
                }


                // Converts the configured width to twips and removes the 70tw padding. Example:
                // 25mm is about 1417tw, so the column gets about 1347tw.
                rndTable3.Cols[yaz_aktif_grid_sutun - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip( yaz_aktif_sutun_genislik), "70tw");
                // Amount columns are right-aligned so their digits line up.
                if (yaz_alan_deger == "tutar" || yaz_alan_deger == "bakiyeborc" || yaz_alan_deger == "bakiyealacak") rndTable3.Cols[yaz_aktif_grid_sutun - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                //progress bar artis
                progressBar1.Value++;
                progressBar1.Refresh();
                // Integer percentage from double division, truncated. Example: Value 2 of Maximum
                // 5 shows %40.
                label_progbar.Text = "%" + ((int)(((Double)progressBar1.Value / (Double)progressBar1.Maximum) * 100)).ToString();
                // The text width changes as digits are added, so the label is recentred on every
                // update.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // With the flag "t", row 0 is marked as a page header, so C1 repeats the column titles
            // at the top of each page the table spans.
            if (yaz_baslik_ilk_sayfaya == "t") rndTable3.RowGroups[0, 1].PageHeader = true;

            // Styles the header row: bold text with rules above and below, plus a small top
            // padding.
            rndTable3.Rows[0].Style.FontBold = true;
            rndTable3.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rndTable3.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rndTable3.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            rndTable3.Rows[0].CellStyle.Padding.Top = "15tw";
            // The first data row gets extra top padding to separate it from the header rules.
            rndTable3.Rows[1].CellStyle.Padding.Top = "70tw";

            // Add everything to the documnet
            myPrintDoc.Body.Children.Add(rndTable3);

            // This final step brings Value to Maximum, so the label reaches %100.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((Double)progressBar1.Value / (Double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            //GENEL TOPLAM DEGERLERI
            if (yaz_toplam_islem == "e")
            {
                // The totals block is built only when the toplamyaz flag is "e".
                RenderText genel_toplam = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                genel_toplam.Style.Font = new Font(yaz_font_adi, yaz_font_boyut, FontStyle.Bold);
                genel_toplam.Style.TextAlignHorz = AlignHorzEnum.Right;
                genel_toplam.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                genel_toplam.Style.Padding.Top = "10mm";

                myPrintDoc.Body.Children.Add(genel_toplam);

                RenderTable rndGentopTable = new RenderTable();
                rndGentopTable.Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
                rndGentopTable.CellStyle.Padding.Right = "70tw"; //her hucrenin sag paddingi


                RenderText rndgentopText = new RenderText();
                // The totals grid's row 0 is skipped and the table has no header, so grid row i
                // lands in table row i-1.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    rndgentopText = new RenderText("");
                    // Column 0 is left empty and unsized, so it absorbs the spare width and pushes
                    // the three value columns to the right.
                    rndGentopTable.Cells[i - 1, 0].RenderObject = rndgentopText;
                    rndGentopTable.Cells[i - 1, 0].Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
                    rndGentopTable.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    rndgentopText = new RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    rndGentopTable.Cells[i - 1, 1].RenderObject = rndgentopText;
                    rndGentopTable.Cells[i - 1, 1].Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
                    rndGentopTable.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // The tutar cell must parse as a decimal, or Convert throws.
                    rndgentopText = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    rndGentopTable.Cells[i - 1, 2].RenderObject = rndgentopText;
                    rndGentopTable.Cells[i - 1, 2].Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
                    rndGentopTable.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    rndgentopText = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    rndGentopTable.Cells[i - 1, 3].RenderObject = rndgentopText;
                    rndGentopTable.Cells[i - 1, 3].Style.Font = new Font(yaz_font_adi, yaz_font_boyut);
                    rndGentopTable.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                rndGentopTable.Rows[0].CellStyle.Padding.Top = "70tw";
                // These widths match the balance table below, so the total and balance columns
                // line up vertically.
                rndGentopTable.Cols[1].Width = "30mm";
                rndGentopTable.Cols[2].Width = "35mm";
                rndGentopTable.Cols[3].Width = "13mm";

                // Add everything to the documnet
                myPrintDoc.Body.Children.Add(rndGentopTable);
            }

            // Besinci satir: BOSLUK
            rndText = new RenderText("");
            // Empty text with a bottom border and 10mm top padding draws a separator rule below
            // the preceding content.
            rndText.Style.Font = new Font(yaz_font_adi, yaz_font_boyut, FontStyle.Bold);
            rndText.Style.TextAlignHorz = AlignHorzEnum.Right;
            rndText.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rndText.Style.Padding.Top = "10mm";
            // Add everything to the documnet
            myPrintDoc.Body.Children.Add(rndText);

            //Bakiye
            RenderTable rndBakiyeTable = new RenderTable();
            rndBakiyeTable.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            rndBakiyeTable.CellStyle.Padding.Right = "70tw"; //her hucrenin sag paddingi

            //yeni ekran tablo
            RenderText rndBakiyeText = new RenderText();
            rndBakiyeText = new RenderText("");
            rndBakiyeTable.Cells[0, 0].RenderObject = rndBakiyeText;
            rndBakiyeTable.Cells[0, 0].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            rndBakiyeTable.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rndBakiyeText = new RenderText(label_bakiye.Text);
            rndBakiyeTable.Cells[0, 1].RenderObject = rndBakiyeText;
            rndBakiyeTable.Cells[0, 1].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            rndBakiyeTable.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Reuses the balance text already split from textBox_bakiye for the info block.
            rndBakiyeText = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(car_bakiye)));
            rndBakiyeTable.Cells[0, 2].RenderObject = rndBakiyeText;
            rndBakiyeTable.Cells[0, 2].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            rndBakiyeTable.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rndBakiyeText = new RenderText(Zalsatia.paraBirimiSimgesi(car_bakiye_parabirimi));
            rndBakiyeTable.Cells[0, 3].RenderObject = rndBakiyeText;
            rndBakiyeTable.Cells[0, 3].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            rndBakiyeTable.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Widths are the same 30/35/13mm as the totals table, with column 0 again taking the
            // remainder.
            rndBakiyeTable.Cols[1].Width = "30mm";
            rndBakiyeTable.Cols[2].Width = "35mm";
            rndBakiyeTable.Cols[3].Width = "13mm";

            // Add everything to the documnet
            myPrintDoc.Body.Children.Add(rndBakiyeTable);

            //print priview goruntuluyor
            c1PrintPreviewControl1.Document = myPrintDoc;

            // Hides the progress box and groupBox1 and shows the preview group in their place.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBox1.Visible = false;

            groupBox_priview.Visible = true;

            // Restores the cursor set at the start of the method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        #endregion "CARI HESAP EKSTRESI YAZDIR"

    }
}
