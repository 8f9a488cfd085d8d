/*
 * Builds a printable report from the c1FlexGrids1 grid and shows it in c1PrintPreviewControl1. It
 * also colours the grid's rows and marks search hits in it. yazdirSipTekListeu reads the default
 * print settings for the "sipteklisteu" mode from the yazdirayar table. It then adds a title
 * table, a date-range line and a main table with one printed column per settings entry, formatting
 * each value by row kind, plus an optional totals table from c1FlexGridt1, and moves a progress
 * bar forward per column. renk resets every grid row's style from its durum, tur and id values.
 * buldugunuBoya first calls renk to clear any earlier highlight, then paints one entry of
 * bulunanDegerList and scrolls to it, and urunaraKapat uses renk the same way before hiding the
 * search box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Excel;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;

namespace WeldaFen
{
    public partial class FormSipTekIsl : Form
    {
        private void yazdirSipTekListeu()
        {
            // The wait cursor stays on while the whole document is built and is switched back to
            // the default only at the very end of the method.
            Cursor.Current = Cursors.WaitCursor;
            
            // Attaches tt_base0.mdf from the data folder under the application's startup path to
            // the LocalDB instance named by Zalsatia.instanceName. The connection serves only the
            // settings query and is closed before any rendering starts.
            SqlConnection conn2 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn2.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            String mod, anayaricek;
            mod = "sipteklisteu";
            // Selects the settings rows for this mode that are marked varsayilan='e'. Only Rows[0]
            // is read below, so at least one row must match or the indexing throws.
            anayaricek = "select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + mod + "' and varsayilan='e'";
            da = new SqlDataAdapter(anayaricek, conn2);
            da.Fill(dt);

            // Each row of dizi describes one printed column: [,0] is the grid column name, [,1] is
            // the 1-based position in the printed table, and [,2] is the width that is later
            // passed to cevir_mmtotwip.
            string[,] dizi = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            // The settings are copied into locals so the connection can be closed before the long
            // render. toplamyaz and cizgi are later compared with "e", and baslikyazsayfa with
            // "t".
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

            dt.Dispose(); da.Dispose(); conn2.Close();

            progressBar1.Minimum = 0;
            // There is one step per configured column plus one final step after the main table is
            // added. Example: with 5 columns, Maximum is 6; Value is 5 (83%) after the loop and 6
            // (100%) once the table is in the document.
            progressBar1.Maximum = dizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            // Each control is refreshed straight away because the whole build runs inside this one
            // method on the form's thread.
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible=true;
            groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();

            // Margins, page size and header flags go to Zalsatia.antetYazdir, which receives the
            // document before any body content is added.
            Zalsatia.antetYazdir(doc, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            // The title row has three cells: a 30 mm timestamp on the left, the localized title
            // centred in the middle column, and an empty 30 mm cell on the right, so the middle
            // column sits between two equal widths.
            C1.C1Preview.RenderTable rtable = new C1.C1Preview.RenderTable();
            rtable.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            rtable.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");

            C1.C1Preview.RenderText cell1 = new C1.C1Preview.RenderText();
            cell1.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rtable.Cells[0, 0].RenderObject = cell1;
            rtable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            rtable.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rtable.Cols[0].Width = "30mm";

            cell1 = new C1.C1Preview.RenderText();
            cell1.Text = Zalsatia.dil.Get("Yazdır", "sipteklistesi");
            rtable.Cells[0, 1].RenderObject = cell1;
            rtable.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12, FontStyle.Bold);
            rtable.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            cell1 = new C1.C1Preview.RenderText();
            cell1.Text = "";
            rtable.Cells[0, 2].RenderObject = cell1;
            rtable.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            rtable.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rtable.Cols[2].Width = "30mm";

            doc.Body.Children.Add(rtable);

            // The top padding of -80tw cancels the 80tw bottom padding of the title table above,
            // pulling this line up against it.
            cell1 = new C1.C1Preview.RenderText();
            cell1.Style.Font = new System.Drawing.Font("Arial", 9);
            cell1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            cell1.Style.Padding.Top = new C1.C1Preview.Unit("-80tw");
            cell1.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            
            
            String yaz = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // With checkBox1 ticked, the range from dateTimePicker1 to dateTimePicker2 is printed;
            // otherwise the localized tarihhepsi text is used. This line only labels the output:
            // the grid rows below are printed as they are.
            if (checkBox1.Checked)
                yaz = yaz + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                yaz+=Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            cell1.Text = yaz;
            doc.Body.Children.Add(cell1);



            // In the main table, row 0 holds the column headers and printed row r holds grid row
            // r, because the loops start at grid row 1. The 70tw right padding of each cell
            // matches the 70tw that twipCikar takes off each column width.
            C1.C1Preview.RenderTable table = new C1.C1Preview.RenderTable();
            table.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            table.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

            C1.C1Preview.RenderText cell = new C1.C1Preview.RenderText();

            // Columns are filled one at a time, and each walks all grid rows. The printed position
            // comes from dizi[col,1], not from col, so dizi entries may come in any order.
            for (int col = 0; col < dizi.GetLength(0); col++)
            {
                    String hucreadi = dizi[col,0]; int hucrear = Convert.ToInt32(dizi[col, 1]); decimal genislik = Convert.ToDecimal(dizi[col, 2]);
                    cell = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirSiptek(hucreadi));
                    table.Cells[0, hucrear-1].RenderObject = cell;
                    for (int row = 1; row < c1FlexGrids1.Rows.Count; row++)
                    {
                      // ToString is called on the raw cell, so every listed column needs a
                      // non-null value in every grid row, including empty ones.
                      String siptekgridnofiltre = c1FlexGrids1[row, hucreadi].ToString();

                      // Rows with a non-empty tur have tutar, kur, tarih and gectarih reformatted
                      // only when the value is not empty. Convert.ToDecimal and Convert.ToDateTime
                      // would fail on an empty string.
                      if (c1FlexGrids1[row, "tur"].ToString() != "")
                        {
                            if (hucreadi == "tutar")
                            {
                                if (siptekgridnofiltre != "")
                                    siptekgridnofiltre = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(siptekgridnofiltre));
                            }

                            if (hucreadi == "kur")
                            {
                                if (siptekgridnofiltre != "")
                                    siptekgridnofiltre = Zalsatia.kurformatliGosterim(Convert.ToDecimal(siptekgridnofiltre));
                            }

                            if (hucreadi == "tarih" || hucreadi == "gectarih")
                            {
                                if (siptekgridnofiltre != "")
                                    siptekgridnofiltre = Convert.ToDateTime(siptekgridnofiltre).ToShortDateString();
                            }

                            // pt is passed through paraBirimiSimgesi even when it is empty.
                            if (hucreadi == "pt")
                                siptekgridnofiltre = Zalsatia.paraBirimiSimgesi(siptekgridnofiltre);

                        }


                        
                        // Rows with an empty tur are the ones renk styles as ürünbaşlık or red
                        // rows. Their printed alignment per column matches those grid styles:
                        // durum, tarih, yeradi and aciklama2 left; yerkod, tutar, pt, kur and
                        // aciklama right.
                        if (c1FlexGrids1[row, "tur"].ToString() == "")
                        {

                            if (hucreadi == "durum")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                            if (hucreadi == "tarih")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                            if (hucreadi == "yerkod")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                            if (hucreadi == "yeradi")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                            if (hucreadi == "tutar")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                            if (hucreadi == "pt")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                            if (hucreadi == "kur")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                            if (hucreadi == "aciklama")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                            if (hucreadi == "aciklama2")
                                table.Cells[row, hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                            

                            // If the row's yerkod equals the localized gr1_alt_miktar text, the
                            // row is printed bold one point smaller and its values are left
                            // unformatted. Other such rows are one point smaller and plain, with
                            // yerkod, tutar, pt and aciklama reformatted. Example: fontboy 9 gives
                            // 8 pt in both cases.
                            if (c1FlexGrids1[row, "yerkod"].ToString() == Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_miktar") )
                            {
                                table.Rows[row].Style.Font = new System.Drawing.Font(fontadi, fontboy - 1, FontStyle.Bold);
                            }
                            else
                            {
                                table.Rows[row].Style.Font = new System.Drawing.Font(fontadi, fontboy - 1);

                                if (hucreadi == "yerkod")
                                {
                                    if (siptekgridnofiltre != "")
                                        siptekgridnofiltre = Zalsatia.stringMiktarFormatla(siptekgridnofiltre);

                                }

                                if (hucreadi == "tutar")
                                {
                                    if (siptekgridnofiltre != "")
                                        siptekgridnofiltre = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(siptekgridnofiltre));
                                }

                                // In these rows pt holds a number and is formatted as money. In
                                // rows with tur it is instead turned into a symbol.
                                if (hucreadi == "pt")
                                {
                                    if (siptekgridnofiltre != "")
                                        siptekgridnofiltre = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(siptekgridnofiltre));
                                }

                                if (hucreadi == "aciklama")
                                {
                                    if (siptekgridnofiltre != "")
                                        siptekgridnofiltre = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(siptekgridnofiltre);
                                }
                            }
                        }

                        // Every row, whatever its tur, reaches this point with its text either
                        // unchanged or reformatted by the branches above.
                        cell = new C1.C1Preview.RenderText(siptekgridnofiltre);


                      // When cizgi is "e", only data cells get this bottom line; the header row's
                      // borders are set after the loop.
                      if (cizgi == "e") cell.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;



                      table.Cells[row, hucrear-1].RenderObject = cell;
                 }

                 // The configured width is converted by cevir_mmtotwip, and the same 70tw used as
                 // cell right padding is then removed with twipCikar.
                 table.Cols[hucrear-1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");

                // The tutar column is also right-aligned at column level, which covers rows with
                // tur, since those get no cell alignment above.
                if (hucreadi == "tutar") table.Cols[hucrear-1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value += 1;progressBar1.Refresh();
                // The ratio is computed in double and truncated by the int cast. Example: Value 2
                // of Maximum 6 gives 0.333…, shown as %33.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // The label is re-centred in the group box after each update because the width of
                // its text changes.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();

            }

            // When baslikyazsayfa is "t", row 0 is marked as a page header, so the column titles
            // repeat on each page.
            if (baslikyazsayfa == "t") table.RowGroups[0, 1].PageHeader = true;

            table.Rows[0].Style.FontBold = true;
            table.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            table.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            table.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            table.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            // This extra top padding separates the first data row from the line under the header
            // row.
            table.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");

            doc.Body.Children.Add(table);

            progressBar1.Value += 1; progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            #region Toplama yapmak
            // The totals section is added only when toplamyaz is "e": a bold, right-aligned
            // caption with a bottom line, then a table built from c1FlexGridt1.
            if (toplamyaz=="e")
            {
                C1.C1Preview.RenderText cellt;


                cellt = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                cellt.Style.Font = new System.Drawing.Font(fontadi, fontboy, FontStyle.Bold);
                cellt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                cellt.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                cellt.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(cellt);



                C1.C1Preview.RenderTable tablet = new C1.C1Preview.RenderTable();
                tablet.Style.Font = new System.Drawing.Font(fontadi, fontboy);
                tablet.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

                C1.C1Preview.RenderText cellt2 = new C1.C1Preview.RenderText();

                // Each c1FlexGridt1 row after its header is printed one row higher, starting at
                // printed row 0. Column 0 is an empty cell with no set width. Then come tur,
                // durum, tutar as money and pt as a symbol; tutar must convert to decimal.
                for (int row = 1; row < c1FlexGridt1.Rows.Count; row++)
                {
                    cellt2 = new C1.C1Preview.RenderText("");
                    tablet.Cells[row - 1, 0].RenderObject = cellt2;
                    tablet.Cells[row - 1, 0].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablet.Cells[row - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    cellt2 = new C1.C1Preview.RenderText(c1FlexGridt1[row, "tur"].ToString());
                    tablet.Cells[row - 1, 1].RenderObject = cellt2;
                    tablet.Cells[row - 1, 1].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablet.Cells[row - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    cellt2 = new C1.C1Preview.RenderText(c1FlexGridt1[row, "durum"].ToString());
                    tablet.Cells[row - 1, 2].RenderObject = cellt2;
                    tablet.Cells[row - 1, 2].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablet.Cells[row - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    cellt2 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[row,"tutar"].ToString())));
                    tablet.Cells[row - 1, 3].RenderObject = cellt2;
                    tablet.Cells[row - 1, 3].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablet.Cells[row - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    cellt2 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[row, "pt"].ToString()));
                    tablet.Cells[row - 1, 4].RenderObject = cellt2;
                    tablet.Cells[row - 1, 4].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablet.Cells[row - 1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }

                // Only the first totals row gets the extra top gap; columns 1 to 4 get fixed
                // widths, and column 0 is given none.
                tablet.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");
                tablet.Cols[1].Width = "30mm";
                tablet.Cols[2].Width = "30mm";
                tablet.Cols[3].Width = "35mm";
                tablet.Cols[4].Width = "13mm";


                doc.Body.Children.Add(tablet);
            }
            #endregion

            // The document is handed to the preview only after all content is built. The progress
            // box and groupBoxs1 are then hidden and groupBox_priview is shown.
            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;


            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Resets every data row's styles. First the whole row style is set from durum, compared
        /// with four localized texts; the last match wins. Rows with tur get right-aligned tutar
        /// and kur, and their other cells are cleared so the row style shows. Rows without tur get
        /// ürünbaşlık on every listed cell when id is empty, or the red styles when it is not.
        /// Cells not listed here keep their styles.
        /// </summary>
        private void renk()
        {
            // Starts at 1 to skip the grid's header row.
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart","alınmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalinmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "alındı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalindi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satılmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatilmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satıldı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatildi"];

                if (c1FlexGrids1[i, "tur"].ToString() != "")
                {
                    c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["saghiza"]);
                    c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["saghiza"]);
                    c1FlexGrids1.SetCellStyle(i, "durum", null);
                    c1FlexGrids1.SetCellStyle(i, "tarih", null);
                    c1FlexGrids1.SetCellStyle(i, "yerkod", null);
                    c1FlexGrids1.SetCellStyle(i, "yeradi", null);
                    c1FlexGrids1.SetCellStyle(i, "pt", null);
                    c1FlexGrids1.SetCellStyle(i, "aciklama", null);
                    c1FlexGrids1.SetCellStyle(i, "aciklama2", null);
                }

                if (c1FlexGrids1[i, "tur"].ToString() == "")
                {
                    if (c1FlexGrids1[i, "id"].ToString()=="")
                    {
                        c1FlexGrids1.SetCellStyle(i, "durum", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "tarih", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "yerkod", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "yeradi", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "pt", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "aciklama", c1FlexGrids1.Styles["ürünbaşlık"]);
                        c1FlexGrids1.SetCellStyle(i, "aciklama2", c1FlexGrids1.Styles["ürünbaşlık"]);
                    }

                    if (c1FlexGrids1[i, "id"].ToString()!="")
                    {
                        c1FlexGrids1.SetCellStyle(i, "durum", c1FlexGrids1.Styles["solhizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "tarih", c1FlexGrids1.Styles["solhizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "yerkod", c1FlexGrids1.Styles["saghizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "yeradi", c1FlexGrids1.Styles["solhizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["saghizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "pt", c1FlexGrids1.Styles["saghizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["saghizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "aciklama", c1FlexGrids1.Styles["saghizakirmizi"]);
                        c1FlexGrids1.SetCellStyle(i, "aciklama2", c1FlexGrids1.Styles["solhizakirmizi"]);
                    }

                }
            }
        }

        /// <summary>
        /// Shows the 1-based position of the hit at boyanacakIndex. The back button is disabled on
        /// the first hit and the forward button on the last. The method then finds the hit's grid
        /// row and column in bulunanDegerList and highlights it.
        /// </summary>
        private void buldugunuBoya(int boyanacakIndex)
        {
            int index=0;
            string sutunAdi="";

            label_urunara_sayi.Text = (boyanacakIndex + 1).ToString();
            if (boyanacakIndex == 0) { button_urunara_geri.Enabled = false; } else { button_urunara_geri.Enabled = true; }
            if (boyanacakIndex == bulunanDegerList.Count - 1) { button_urunara_ileri.Enabled = false; } else { button_urunara_ileri.Enabled = true; }

            // If boyanacakIndex matches no entry, index stays 0 and sutunAdi stays empty.
            for (int i = 0; i < bulunanDegerList.Count; i++)
            {
                if (boyanacakIndex == i)
                {
                    index = bulunanDegerList[i].indexDeg;
                    sutunAdi = bulunanDegerList[i].sutunAdi;
                    break;
                }
            }
           
            // renk runs before painting, so only the current hit stays highlighted and the
            // previous one is reset.
            renk();

            
            // The listed cells of the hit's row get the bulkırmızı styles, aligned the same way as
            // in renk. The matched column is set last, so bulsarısolhiza replaces the row style
            // for that one cell.
            c1FlexGrids1.SetCellStyle(index, "durum", c1FlexGrids1.Styles["bulkırmızısolhiza"]);
            c1FlexGrids1.SetCellStyle(index, "tarih", c1FlexGrids1.Styles["bulkırmızısolhiza"]);
            c1FlexGrids1.SetCellStyle(index, "yerkod", c1FlexGrids1.Styles["bulkırmızısaghiza"]);
            c1FlexGrids1.SetCellStyle(index, "yeradi", c1FlexGrids1.Styles["bulkırmızısolhiza"]);
            c1FlexGrids1.SetCellStyle(index, "tutar", c1FlexGrids1.Styles["bulkırmızısaghiza"]);
            c1FlexGrids1.SetCellStyle(index, "pt", c1FlexGrids1.Styles["bulkırmızısaghiza"]);
            c1FlexGrids1.SetCellStyle(index, "kur", c1FlexGrids1.Styles["bulkırmızısaghiza"]);
            c1FlexGrids1.SetCellStyle(index, "aciklama", c1FlexGrids1.Styles["bulkırmızısaghiza"]);
            c1FlexGrids1.SetCellStyle(index, "aciklama2", c1FlexGrids1.Styles["bulkırmızısolhiza"]);
            c1FlexGrids1.SetCellStyle(index, sutunAdi, c1FlexGrids1.Styles["bulsarısolhiza"]);

            // The number of visible rows is estimated as the grid height divided by 22.6, rounded
            // by Convert.ToInt32. Example: Height 452 gives 20. A hit at row 30 sets TopRow to 30
            // - 10 = 20, putting it mid-view; a hit at row 12 sets TopRow to 0.
            int gridsatirsay = Convert.ToInt32(c1FlexGrids1.Height / 22.6);
            if (index >= gridsatirsay)
            {
                c1FlexGrids1.TopRow = index - gridsatirsay / 2;
            }
            else
            {
                c1FlexGrids1.TopRow = 0;

            }

        }

        /// <summary>
        /// Clears any search highlight through renk, then hides the search box.
        /// </summary>
        private void urunaraKapat()
        {
            renk();
            groupBox_urunara.Visible = false;
        }
    }
}
