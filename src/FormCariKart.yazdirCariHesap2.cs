/*
 * Builds the print preview of a current-account statement from the default `carihesap2` print
 * settings and what the form currently shows. One row of the `yazdirayar` table is read from the
 * LocalDB database, giving page width, margins, fonts, flags and column layout. The connection is
 * then closed, and a C1PrintDocument is assembled in a fixed order: letterhead, title row, info
 * block, main table from `c1FlexGrid1`, optional totals table from `c1FlexGridt1`, and final
 * balance table. A progress bar advances once per configured column and once more after the main
 * table is added. The finished document is handed to `c1PrintPreviewControl1`, and the visible
 * panels are swapped.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hugin.Common;
using System.IO.Ports;


namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Reads form controls and both grids directly, so it must run on the UI thread after the
        /// grids and the balance box are filled; all flag columns are compared to literal strings
        /// ("e" or "t"), and any other value turns that option off.
        /// </summary>
        private void yazdirCariHesap2()
        {
            //yazdirme ayarlarini al
            Cursor.Current = Cursors.WaitCursor;
            // The database file is attached from the data folder beside the executable on the
            // LocalDB instance named in Zalsatia.instanceName.
            SqlConnection cc = new SqlConnection(@"Data Source=(LocalDB)\"
                    + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf"
                    + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // The connection is only needed to read the settings row and is closed before drawing
            // starts, so the slow rendering work holds no database connection.
            cc.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adapter;
            string adi = "carihesap2";
            // Only the row marked as the default (`varsayilan='e'`) is read, and only `dt.Rows[0]`
            // is used; if no such row exists, `Rows[0]` throws and nothing is drawn.
            adapter = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", cc);
            adapter.Fill(dt);
            // Each row of `kolonlar` describes one printed column: index 0 is the grid column
            // name, index 1 its 1-based position, index 2 its width in millimetres, as the loop
            // below uses them.
            string[,] kolonlar = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagenisligi = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbosluk = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbosluk = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosluk = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbosluk = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboyu = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            adapter.Dispose();
            cc.Close();
            //çize başlamadan önce progresbar hazırlığı yapıyoruz
            progressBar1.Minimum = 0;
            // Maximum is the column count plus one, matching one step per column and a final step
            // after the table is added; with 5 columns the maximum is 6 and the bar ends at
            // exactly 6.
            progressBar1.Maximum = kolonlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //dökümana antet yazalım
            C1.C1Preview.C1PrintDocument c1PrintDocument1 = new C1.C1Preview.C1PrintDocument();
            // The letterhead goes in first, with page width, the four margins and the
            // `antetyaz`/`antetyazsayfa`/`sayfano` flags, so the body objects added below follow
            // it.
            Zalsatia.antetYazdir(c1PrintDocument1, sayfagenisligi, solkenarbosluk, sagkenarbosluk, ustkenarbosluk, altkenarbosluk, antetyaz, antetyazsayfa, sayfano);
            // Title row: date and time on the left, the localised statement title in the middle,
            // an empty cell on the right. Both side columns are 30mm, so the title sits centred in
            // the remaining width. Padding values are in twips ("tw").
            C1.C1Preview.RenderTable tblk = new C1.C1Preview.RenderTable();
            C1.C1Preview.RenderText ltxt = new C1.C1Preview.RenderText();
            tblk.Style.Padding.Top = "110tw";
            tblk.Style.Padding.Bottom = "80tw";
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            tblk.Cells[0, 0].RenderObject = ltxt;
            tblk.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tblk.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tblk.Cols[0].Width = "30mm";
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = Zalsatia.dil.Get("Yazdır", "carihesapekstresi");
            tblk.Cells[0, 1].RenderObject = ltxt;
            tblk.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            tblk.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = "";
            tblk.Cells[0, 2].RenderObject = ltxt;
            tblk.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tblk.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tblk.Cols[2].Width = "30mm";
            c1PrintDocument1.Body.Children.Add(tblk);
            //tarih belirle sayfasi
            tblk = new C1.C1Preview.RenderTable();
            tblk.Style.Padding.Top = "80tw";
            tblk.Style.Padding.Bottom = "80tw";
            ltxt = new C1.C1Preview.RenderText();
            // Info block, one label/value pair per row: account code (row 0), account name (row
            // 1), balance (row 2) and date range (row 3). The texts are copied from the form's
            // labels and text boxes.
            ltxt.Text = label_kodnum.Text;
            tblk.Cells[0, 0].RenderObject = ltxt;
            tblk.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tblk.Cols[0].Width = "30mm";
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = textBox_kodnum.Text;
            tblk.Cells[0, 1].RenderObject = ltxt;
            tblk.Cells[0, 1].Style.Font = new Font("Arial", 9);

            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = label_caradi.Text;
            tblk.Cells[1, 0].RenderObject = ltxt;
            tblk.Cells[1, 0].Style.Font = new Font("Arial", 9);

            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = textBox_caradi.Text;
            tblk.Cells[1, 1].RenderObject = ltxt;
            tblk.Cells[1, 1].Style.Font = new Font("Arial", 9);


            //bakiye
            string bkylokal = textBox_bakiye.Text.Substring(0, textBox_bakiye.Text.Length - 4);
            bkylokal = Zalsatia.gruplandirmayiKaldir(bkylokal);
            string pybirimilokal = textBox_bakiye.Text.Substring(textBox_bakiye.Text.Length - 3);
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = label_bakiye.Text;
            tblk.Cells[2, 0].RenderObject = ltxt;
            tblk.Cells[2, 0].Style.Font = new Font("Arial", 9);
            ltxt = new C1.C1Preview.RenderText();
            // The amount is parsed from `bkylokal` and formatted again, so the printed figure
            // follows `paraformatliGosterim2` rather than the text box's own formatting;
            // `bkylokal` is reused for the final balance table.
            ltxt.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bkylokal)) + " " + Zalsatia.paraBirimiSimgesi(pybirimilokal);
            tblk.Cells[2, 1].RenderObject = ltxt;
            tblk.Cells[2, 1].Style.Font = new Font("Arial", 9);

            string tarihstrng = "";
            // When `checkBox1` is checked, the printed range is the two picker dates; otherwise
            // the localised "all dates" text is shown.
            if (checkBox1.Checked)//tarih filtresi yeni
                tarihstrng += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarihstrng += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            tblk.Cells[3, 0].RenderObject = ltxt;
            tblk.Cells[3, 0].Style.Font = new Font("Arial", 9);
            ltxt = new C1.C1Preview.RenderText();
            ltxt.Text = tarihstrng;
            tblk.Cells[3, 1].RenderObject = ltxt;
            tblk.Cells[3, 1].Style.Font = new Font("Arial", 9);

            // Extra top padding separates the date-range row from the three rows above it.
            tblk.Rows[3].CellStyle.Padding.Top = "130tw";
            c1PrintDocument1.Body.Children.Add(tblk);
            //ana body tablo sayfasi baslangici
            C1.C1Preview.RenderTable tbl = new C1.C1Preview.RenderTable();
            // Main table font and size come from the settings row; the 70tw right padding applies
            // to every cell and is subtracted again from each column width below.
            tbl.Style.Font = new Font(fontadi, fontboyu);
            tbl.CellStyle.Padding.Right = "70tw";
            //begin header of columns for first row
            ltxt = new C1.C1Preview.RenderText();

            //colon isimlerinin basliklari verisi inilecek
            //burdaki format sutundaki verileri icin ayri olacak
            for (int j = 0; j < kolonlar.GetLength(0); ++j)
            {
                //j : 0 ==> ad
                //j : 1 ==> sira
                //j : 2 ==> genislik
                string aad = kolonlar[j, 0];//ad
                // `asira` is 1-based, so the table column is `asira - 1`; printed column order
                // follows the stored position, not the order of `kolonlar`. For example, an entry
                // with position 3 lands in column index 2.
                int asira = Convert.ToInt32(kolonlar[j, 1]);//sira
                decimal agenislik = Convert.ToDecimal(kolonlar[j, 2]);//genislik
                ltxt = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirCariHesap2(aad));
                // Row 0 of the table holds the headings. Data rows start at grid row 1, so table
                // row i mirrors grid row i.
                tbl.Cells[0, asira - 1].RenderObject = ltxt;

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    //format met
                    string formatstr = c1FlexGrid1[i, aad].ToString();
                    // Per-column formatting: dates become short dates, money columns go through
                    // `paraformatliGosterim2`, `kur` through `kurformatliGosterim`. Empty strings
                    // are left untouched in these columns so blank cells do not fail conversion.
                    if (aad == "tarih") { if (formatstr != "") formatstr = Convert.ToDateTime(formatstr).ToShortDateString(); }
                    if (aad == "borc" || aad == "alacak" || aad == "bakiyeborc" || aad == "bakiyealacak") { if (formatstr != "") formatstr = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(formatstr)); }
                    if (aad == "kur") { if (formatstr != "") formatstr = Zalsatia.kurformatliGosterim(Convert.ToDecimal(formatstr)); }
                    // `pt` and `bakiyept` are always passed to `paraBirimiSimgesi`, even when
                    // empty.
                    if (aad == "pt" || aad == "bakiyept") formatstr = Zalsatia.paraBirimiSimgesi(formatstr);
                    //format met sonu
                    ltxt = new C1.C1Preview.RenderText(formatstr);
                    // With the `cizgi` flag set to "e", every data cell gets a bottom border,
                    // drawing a line under each row.
                    if (cizgi == "e") ltxt.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;

                    tbl.Cells[i, asira - 1].RenderObject = ltxt;
                }
                // The configured millimetre width is converted to twips, and `twipCikar` is
                // applied with "70tw", the same amount as the per-cell right padding.
                tbl.Cols[asira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(agenislik), "70tw");
                // Money columns are right-aligned so their digits line up; other columns keep the
                // default alignment.
                if (aad == "borc" || aad == "alacak" || aad == "bakiyeborc" ||
                    aad == "bakiyealacak") tbl.Cols[asira - 1].Style.TextAlignHorz =
                            C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value++;
                progressBar1.Refresh();
                // Percentage is truncated by the int cast; for example, value 4 of maximum 6 gives
                // 66.66, shown as "%66".
                label_progbar.Text = "%" + ((int)(progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // The label is re-centred in the group box because its text, and so its width, has
                // just changed.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            //basliklari yazdir ayarla baslik sayfasi
            if (baslikyazsayfa == "t") tbl.RowGroups[0, 1].PageHeader = true;
            tbl.Rows[0].Style.FontBold = true;
            tbl.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            tbl.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            tbl.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tbl.Rows[0].CellStyle.Padding.Top = "15tw";
            tbl.Rows[1].CellStyle.Padding.Top = "70tw";
            c1PrintDocument1.Body.Children.Add(tbl);
            // This last step brings the bar to its maximum once the main table is in the document.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            //toplam yazdirma
            if (toplamyaz == "e")
            {
                // The totals caption is right-aligned and underlined, with 10mm top padding
                // separating it from the main table.
                ltxt = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                ltxt.Style.Font = new Font(fontadi, fontboyu, FontStyle.Bold);
                ltxt.Style.TextAlignHorz =
                        C1.C1Preview.AlignHorzEnum.Right;

                ltxt.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                ltxt.Style.Padding.Top = "10mm";
                c1PrintDocument1.Body.Children.Add(ltxt);
                //tablo kismi
                C1.C1Preview.RenderTable tbl2 = new C1.C1Preview.RenderTable();
                tbl2.Style.Font = new Font(fontadi, fontboyu);
                tbl2.CellStyle.Padding.Right = "70tw";
                ltxt = new C1.C1Preview.RenderText();
                // One totals row per `c1FlexGridt1` row from 1 onward, written to row i-1 so the
                // table starts at row 0. Column 0 stays empty and unsized, pushing columns 1–3 to
                // the right edge.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    ltxt = new C1.C1Preview.RenderText("");
                    tbl2.Cells[i - 1, 0].RenderObject = ltxt;
                    tbl2.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboyu);
                    tbl2.Cells[i - 1, 0].Style.TextAlignHorz =
                             C1.C1Preview.AlignHorzEnum.Left;

                    ltxt = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    tbl2.Cells[i - 1, 1].RenderObject = ltxt;
                    tbl2.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboyu);
                    tbl2.Cells[i - 1, 1].Style.TextAlignHorz =
                             C1.C1Preview.AlignHorzEnum.Right;

                    // `tutar` is converted with `Convert.ToDecimal`, so an empty or non-numeric
                    // value in that grid cell throws here.
                    ltxt = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    tbl2.Cells[i - 1, 2].RenderObject = ltxt;
                    tbl2.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboyu);
                    tbl2.Cells[i - 1, 2].Style.TextAlignHorz =
                             C1.C1Preview.AlignHorzEnum.Right;

                    ltxt = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    tbl2.Cells[i - 1, 3].RenderObject = ltxt;
                    tbl2.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboyu);
                    tbl2.Cells[i - 1, 3].Style.TextAlignHorz =
                             C1.C1Preview.AlignHorzEnum.Left;
                }
                tbl2.Rows[0].CellStyle.Padding.Top = "70tw";
                // The widths 30mm, 35mm and 13mm match those of the final balance table, so totals
                // and final balance line up column by column.
                tbl2.Cols[1].Width = "30mm";
                tbl2.Cols[2].Width = "35mm";
                tbl2.Cols[3].Width = "13mm";
                c1PrintDocument1.Body.Children.Add(tbl2);

            }
            //en son bakiye eklenecek
            ltxt = new C1.C1Preview.RenderText("");
            ltxt.Style.Font = new Font(fontadi, fontboyu, FontStyle.Bold);
            ltxt.Style.TextAlignHorz =
                    C1.C1Preview.AlignHorzEnum.Right;
            ltxt.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            ltxt.Style.Padding.Top = "10mm";
            c1PrintDocument1.Body.Children.Add(ltxt);
            //son bakiye tablosu
            C1.C1Preview.RenderTable tbl3 = new C1.C1Preview.RenderTable();
            tbl3.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            tbl3.CellStyle.Padding.Right = "70tw";
            ltxt = new C1.C1Preview.RenderText();
            ltxt = new C1.C1Preview.RenderText("");
            tbl3.Cells[0, 0].RenderObject = ltxt;
            tbl3.Cells[0, 0].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            tbl3.Cells[0, 0].Style.TextAlignHorz =
                     C1.C1Preview.AlignHorzEnum.Left;
            ltxt = new C1.C1Preview.RenderText(label_bakiye.Text);
            tbl3.Cells[0, 1].RenderObject = ltxt;
            tbl3.Cells[0, 1].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            tbl3.Cells[0, 1].Style.TextAlignHorz =
                     C1.C1Preview.AlignHorzEnum.Right;
            ltxt = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bkylokal)));
            tbl3.Cells[0, 2].RenderObject = ltxt;
            tbl3.Cells[0, 2].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            tbl3.Cells[0, 2].Style.TextAlignHorz =
                     C1.C1Preview.AlignHorzEnum.Right;
            ltxt = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(pybirimilokal));
            tbl3.Cells[0, 3].RenderObject = ltxt;
            tbl3.Cells[0, 3].Style.Font = new Font("Arial", 10, FontStyle.Bold);
            tbl3.Cells[0, 3].Style.TextAlignHorz =
                     C1.C1Preview.AlignHorzEnum.Left;
            tbl3.Cols[1].Width = "30mm";
            tbl3.Cols[2].Width = "35mm";
            tbl3.Cols[3].Width = "13mm";
            c1PrintDocument1.Body.Children.Add(tbl3);
            // The preview is shown only after the whole document is built; the progress box and
            // `groupBox1` are hidden and `groupBox_priview` is shown in their place.
            c1PrintPreviewControl1.Document = c1PrintDocument1;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;
            // The wait cursor set at the start is reset only on this path; an exception earlier in
            // the method leaves this line unreached.
            Cursor.Current = Cursors.Default;
        }

    }
}
