/*
 * Builds print previews of two on-screen grids, and refreshes the form's lists when the form
 * regains focus. Each print button reads one saved print-settings row by report name and turns its
 * column list into a 2D array. It then lays out a header, a title strip, a grid table and an
 * optional totals table in a C1PrintDocument, which is shown in c1PrintPreviewControl1. A progress
 * bar advances once per configured column, plus once when the grid table is attached. The
 * Activated handler compares the form's own update stamps with the shared Guncelle values, reloads
 * lists whose group box is visible and then syncs the stamps. The remaining handlers pass key
 * presses to Zalsatia.sonrakiKontrolKeyDown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Builds the preview for the c1FlexGrids1 list from the "kasaliste" settings row, then
        /// swaps the list group box for the preview group box.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Records 1 for this print; button_hare_yazdir_Click records 2 for its own.
            yazdirmenu = 1;
            Cursor.Current = Cursors.WaitCursor;

            // The connection is used only to read the settings. Everything after the Close works
            // from local variables, so layout never touches the database.
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False";
            cn.Open();
            DataTable dt_as = new DataTable();
            SqlDataAdapter da_as;
            string adi = "kasaliste";
            // Only the row marked varsayilan='e' for this report name is used. A matching row must
            // exist, because Rows[0] is read without checking the row count.
            da_as = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", cn);
            da_as.Fill(dt_as);
            // dizi has one row per printed column: [i,0] is the grid column name, [i,1] its
            // 1-based print position and [i,2] its width before conversion to twips.
            string[,] dizi = Zalsatia.yazdirAyarVeriDiziyeAt(dt_as.Rows[0]["sutunbilgi"].ToString());
            int sy_gen = Convert.ToInt32(dt_as.Rows[0]["sayfagen"]);
            decimal sol_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["solkenarbos"]);
            decimal sag_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["sagkenarbos"]);
            decimal ust_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["ustkenarbos"]);
            decimal alt_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["altkenarbos"]);
            string font_ad = dt_as.Rows[0]["fontadi"].ToString();
            int font_boy = Convert.ToInt32(dt_as.Rows[0]["fontboy"]);
            string antetyaz = dt_as.Rows[0]["antetyaz"].ToString();
            string antetyazsy = dt_as.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt_as.Rows[0]["sayfano"].ToString();
            string barisyazsy = dt_as.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt_as.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt_as.Rows[0]["cizgi"].ToString();
            dt_as.Dispose();
            da_as.Dispose();
            cn.Close();

            // Maximum is the column count plus one: one step per column in the loop below, and a
            // last step after the table is added. With 5 columns, Maximum is 6 and the bar is full
            // only after that last step.
            progressBar1.Minimum = 0; progressBar1.Maximum = dizi.GetLength(0) + 1;
            progressBar1.Value = 0; progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
            // The shared header setup goes in before any body content. It takes the page width,
            // the four margins and the header and page-number flags from the settings row.
            Zalsatia.antetYazdir(doc, sy_gen, sol_kenarbosluk, sag_kenarbosluk, ust_kenarbosluk,
                alt_kenarbosluk, antetyaz, antetyazsy, sayfano);

            // Title strip: a 30mm date/time cell on the left, the title in the configured font at
            // 12pt bold in the middle, and an empty 30mm cell on the right. The empty cell puts
            // equal widths on both sides of the centred title.
            C1.C1Preview.RenderTable rt_baslik = new C1.C1Preview.RenderTable();
            rt_baslik.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            rt_baslik.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");
            C1.C1Preview.RenderText rts_baslik = new C1.C1Preview.RenderText();
            // The date and time are taken when the document is built, not when it is printed.
            rts_baslik.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            rt_baslik.Cells[0, 0].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rt_baslik.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt_baslik.Cols[0].Width = "30mm";

            rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Text = Zalsatia.dil.Get("Yazdır", "kasalistesi");
            rt_baslik.Cells[0, 1].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 1].Style.Font = new Font(font_ad, 12, FontStyle.Bold);
            rt_baslik.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Text = "";
            rt_baslik.Cells[0, 2].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rt_baslik.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt_baslik.Cols[2].Width = "30mm";

            doc.Body.Children.Add(rt_baslik);

            //GRID YAZDIRMAYA BASLAMA

            C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
            // Every cell gets 70tw of right padding, and that padding is subtracted from each
            // column width below.
            rt.Style.Font = new System.Drawing.Font(font_ad, font_boy);
            rt.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");
            C1.C1Preview.RenderText rts = new C1.C1Preview.RenderText();
            // Columns are visited in settings order but placed by their sira value, so the order
            // of the settings array need not match the print order.
            for (int i = 0; i < dizi.GetLength(0); i++)
            {
                string adi1=dizi[i, 0];
                int sira = Convert.ToInt32(dizi[i, 1]);
                decimal gen = Convert.ToDecimal(dizi[i, 2]);
                rts = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirKasa(adi1));
                // Table row 0 holds the headings from sutunAdiGetirKasa, and sira 1 lands in table
                // column 0. Grid row j goes to table row j, because the loop starts at grid row 1.
                rt.Cells[0, sira - 1].RenderObject = rts;
                for (int j = 1; j < c1FlexGrids1.Rows.Count; j++)
                {
                    // Cells are read by column name, so each adi1 in the settings must exist as a
                    // column of c1FlexGrids1.
                    string sutundeger = c1FlexGrids1[j, adi1].ToString();
                    // bakiye values are formatted as money only when they are non-empty. An empty
                    // cell stays blank instead of reaching Convert.ToDecimal.
                    if (adi1 == "bakiye") { if(sutundeger!="") sutundeger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sutundeger)); }
                    // A pt code is replaced by the currency symbol that paraBirimiSimgesi returns
                    // for it.
                    if (adi1 == "pt") sutundeger = Zalsatia.paraBirimiSimgesi(sutundeger);
                    rts = new C1.C1Preview.RenderText(sutundeger);
                    // A rule is drawn under each data cell only when cizgi is "e".
                    if (cizgi=="e")  rts.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    rt.Cells[j, sira - 1].RenderObject = rts;
                }
                // The width comes from cevir_mmtotwip, minus 70tw, so that the cell plus its 70tw
                // right padding fills the configured width. If the conversion yields 1134tw, the
                // column gets 1064tw.
                rt.Cols[sira - 1].Width = new C1.C1Preview.Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gen),"70tw"));
                // Only the bakiye column is right-aligned, so that amounts line up on their last
                // digit.
                if (adi1 == "bakiye") rt.Cols[sira - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                progressBar1.Value++; progressBar1.Refresh();
                // Percentage example: with Maximum 6 and Value 3, 3/6*100 is 50 and the label
                // reads "%50". The int cast truncates, so 1/6 shows "%16", not "%17".
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)(progressBar1.Maximum)) * 100)).ToString();
                // The label is re-centred in its group box after each text change.
                label_progbar.Left = groupBox_progbar.Width/2 - label_progbar.Width/2;
                label_progbar.Refresh();
            }
            // When baslikyazsayfa is "t", row 0 is marked as the page header, so the headings
            // repeat on every page the table spans.
            if (barisyazsy == "t") rt.RowGroups[0, 1].PageHeader = true;
            rt.Rows[0].Style.FontBold = true;
            rt.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            rt.Rows[0].CellStyle.Padding.Top = "15tw";
            // Extra top padding on the first data row sets it apart from the rule under the
            // headings.
            rt.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(rt);
            // The final progress step brings Value up to Maximum once the table is in the
            // document.
            progressBar1.Value++; progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)(progressBar1.Maximum)) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            //GRID YAZDIRMAYA SON

            //TOPLAM YAZDIRMAYA BASLAMA
            if (toplamyaz == "e")
            {
                // Drawn only when toplamyaz is "e": a bold, right-aligned caption with a 10mm gap
                // above and a rule below, followed by a table built from c1FlexGridt1.
                C1.C1Preview.RenderText rts_t = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "bakiyetoplam"));
                rts_t.Style.Font = new Font(font_ad, font_boy, FontStyle.Bold);
                rts_t.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rts_t.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                rts_t.Style.Padding.Top = new C1.C1Preview.Unit("10mm");
                doc.Body.Children.Add(rts_t);

                C1.C1Preview.RenderTable rt_topla = new C1.C1Preview.RenderTable();
                rt_topla.Style.Font = new System.Drawing.Font(font_ad, font_boy);
                rt_topla.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");
                rts_t = new C1.C1Preview.RenderText();
                // Grid row i, counting from 1, maps to table row i-1. That row gets an empty cell
                // in column 0, the formatted toplam in column 1 and the pt symbol in column 2.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    rts_t = new C1.C1Preview.RenderText("");
                    rt_topla.Cells[i - 1, 0].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 0].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    // Here there is no check for empty text. Every toplam cell must parse as a
                    // decimal, or Convert.ToDecimal throws.
                    rts_t = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "toplam"].ToString())));
                    rt_topla.Cells[i - 1, 1].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 1].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rts_t = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    rt_topla.Cells[i - 1, 2].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 2].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                rt_topla.Rows[0].CellStyle.Padding.Top = "70tw";

                // Only the amount and symbol columns get fixed widths, 30mm and 13mm; column 0 has
                // no width set.
                rt_topla.Cols[1].Width = "30mm";
                rt_topla.Cols[2].Width = "13mm";

                doc.Body.Children.Add(rt_topla);
            }
            //TOPLAM YAZDIRMAYA SON

            c1PrintPreviewControl1.Document = doc;
            // Hides the progress box and the list, then shows the preview; the cursor is reset
            // last.
            groupBox_progbar.Visible=false; groupBox_progbar.Refresh();
            groupBoxs1.Visible=false;
            groupBox_priview.Visible=true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Follows the same steps as button_yazdir_Click, but for c1FlexGridhars1 with the
        /// "kasaharliste" settings. It adds a date-range line under the title and builds a
        /// four-column totals table from c1FlexGridt2.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False";
            cn.Open();
            DataTable dt_as = new DataTable();
            SqlDataAdapter da_as;
            string adi = "kasaharliste";
            da_as = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", cn);
            da_as.Fill(dt_as);
            string[,] dizi = Zalsatia.yazdirAyarVeriDiziyeAt(dt_as.Rows[0]["sutunbilgi"].ToString());
            int sy_gen = Convert.ToInt32(dt_as.Rows[0]["sayfagen"]);
            decimal sol_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["solkenarbos"]);
            decimal sag_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["sagkenarbos"]);
            decimal ust_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["ustkenarbos"]);
            decimal alt_kenarbosluk = Convert.ToDecimal(dt_as.Rows[0]["altkenarbos"]);
            string font_ad = dt_as.Rows[0]["fontadi"].ToString();
            int font_boy = Convert.ToInt32(dt_as.Rows[0]["fontboy"]);
            string antetyaz = dt_as.Rows[0]["antetyaz"].ToString();
            string antetyazsy = dt_as.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt_as.Rows[0]["sayfano"].ToString();
            string barisyazsy = dt_as.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt_as.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt_as.Rows[0]["cizgi"].ToString();
            dt_as.Dispose();
            da_as.Dispose();
            cn.Close();

            // The progress range uses the same rule as the first print: one step per column, plus
            // one for attaching the table.
            progressBar1.Minimum = 0; progressBar1.Maximum = dizi.GetLength(0) + 1;
            progressBar1.Value = 0; progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
            Zalsatia.antetYazdir(doc, sy_gen, sol_kenarbosluk, sag_kenarbosluk, ust_kenarbosluk,
                alt_kenarbosluk, antetyaz, antetyazsy, sayfano);

            C1.C1Preview.RenderTable rt_baslik = new C1.C1Preview.RenderTable();
            rt_baslik.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            rt_baslik.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");
            C1.C1Preview.RenderText rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            rt_baslik.Cells[0, 0].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rt_baslik.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt_baslik.Cols[0].Width = "30mm";

            rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Text = Zalsatia.dil.Get("Yazdır", "kasaharlistesi");
            rt_baslik.Cells[0, 1].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 1].Style.Font = new Font(font_ad, 12, FontStyle.Bold);
            rt_baslik.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Text = "";
            rt_baslik.Cells[0, 2].RenderObject = rts_baslik;
            rt_baslik.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rt_baslik.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt_baslik.Cols[2].Width = "30mm";

            doc.Body.Children.Add(rt_baslik);

            // Date-range line: its -80tw top padding cancels the title table's 80tw bottom
            // padding. Its own 110tw bottom padding spaces it from the grid below.
            rts_baslik = new C1.C1Preview.RenderText();
            rts_baslik.Style.Font = new Font("Arial", 9);
            rts_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rts_baslik.Style.Padding.Top = new C1.C1Preview.Unit("-80tw");
            rts_baslik.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");

            string tarih = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // When checkBox1 is checked, the line shows both picker dates as "start - end".
            // Otherwise, the localized tarihhepsi text follows the caption.
            if (checkBox1.Checked)
                tarih = tarih + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else 
                tarih += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            rts_baslik.Text = tarih;
            doc.Body.Children.Add(rts_baslik);


            //GRID YAZDIRMAYA BASLAMA

            C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
            rt.Style.Font = new System.Drawing.Font(font_ad, font_boy);
            rt.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

            C1.C1Preview.RenderText rts = new C1.C1Preview.RenderText();

            for (int i = 0; i < dizi.GetLength(0); i++)
            {
                string adi1 = dizi[i, 0];
                int sira = Convert.ToInt32(dizi[i, 1]);
                decimal gen = Convert.ToDecimal(dizi[i, 2]);
                // Headings come from sutunAdiGetirKasahar; the rows still map from grid row j to
                // table row j.
                rts = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirKasahar(adi1));
                rt.Cells[0, sira - 1].RenderObject = rts;
                for (int j = 1; j < c1FlexGridhars1.Rows.Count; j++)
                {
                    string sutundeger = c1FlexGridhars1[j, adi1].ToString();
                    // tutar and tarih are reformatted only when they are non-empty. tarih text is
                    // parsed as a date and cut to its short date form, which drops any time part.
                    if (adi1 == "tutar") { if(sutundeger!="") sutundeger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sutundeger)); }
                    if (adi1 == "tarih") { if (sutundeger!="")  sutundeger = Convert.ToDateTime(sutundeger).ToShortDateString(); }
                    if (adi1 == "pt") sutundeger = Zalsatia.paraBirimiSimgesi(sutundeger);

                    rts = new C1.C1Preview.RenderText(sutundeger);
                    if(cizgi=="e")  rts.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    rt.Cells[j, sira - 1].RenderObject = rts;
                }
                rt.Cols[sira - 1].Width = new C1.C1Preview.Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gen),"70tw"));
                // Only tutar is right-aligned in this table.
                if (adi1 == "tutar") rt.Cols[sira - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                
                progressBar1.Value++; progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)(progressBar1.Maximum)) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // The same page-header rule as the first print applies: headings repeat only when
            // baslikyazsayfa is "t".
            if (barisyazsy == "t") rt.RowGroups[0, 1].PageHeader = true;
            rt.Rows[0].Style.FontBold = true; 
            rt.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            rt.Rows[0].CellStyle.Padding.Top = "15tw";
            rt.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(rt);
            progressBar1.Value++; progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)(progressBar1.Maximum)) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            //GRID YAZDIRMAYA SON

            //TOPLAM YAZDIRMAYA BASLAMA
            if (toplamyaz == "e")
            {
                // The totals caption uses the localized islemtoplam text, with the same styling as
                // the first print's totals caption.
                C1.C1Preview.RenderText rts_t = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır","islemtoplam"));
                rts_t.Style.Font = new Font(font_ad, font_boy, FontStyle.Bold);
                rts_t.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rts_t.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                rts_t.Style.Padding.Top = new C1.C1Preview.Unit("10mm");
                doc.Body.Children.Add(rts_t);

                C1.C1Preview.RenderTable rt_topla = new C1.C1Preview.RenderTable();
                rt_topla.Style.Font = new System.Drawing.Font(font_ad, font_boy);
                rt_topla.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

                rts_t = new C1.C1Preview.RenderText();
                // Row i-1 gets an empty column 0, the toplam text exactly as the grid shows it,
                // the tutar formatted as money, and the pt symbol.
                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    rts_t = new C1.C1Preview.RenderText("");
                    rt_topla.Cells[i - 1, 0].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 0].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    rts_t = new C1.C1Preview.RenderText(c1FlexGridt2[i, "toplam"].ToString());
                    rt_topla.Cells[i-1, 1].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 1].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    // Every tutar cell in c1FlexGridt2 must parse as a decimal, or
                    // Convert.ToDecimal throws.
                    rts_t = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt2[i, "tutar"].ToString())));
                    rt_topla.Cells[i - 1, 2].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 2].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rts_t = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt2[i, "pt"].ToString()));
                    rt_topla.Cells[i - 1, 3].RenderObject = rts_t;
                    rt_topla.Cells[i - 1, 3].Style.Font = new Font(font_ad, font_boy);
                    rt_topla.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                rt_topla.Rows[0].CellStyle.Padding.Top = "70tw";

                // Fixed widths of 30, 35 and 13mm are set for the three filled columns.
                rt_topla.Cols[1].Width = "30mm";
                rt_topla.Cols[2].Width = "35mm";
                rt_topla.Cols[3].Width = "13mm";

                doc.Body.Children.Add(rt_topla);
            }
            //TOPLAM YAZDIRMAYA SON

            c1PrintPreviewControl1.Document = doc;
            // Hides the progress box and groupBoxhars1, then shows the preview.
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            groupBoxhars1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs on every activation. Each guncelle_ field is this form's copy of a shared Guncelle
        /// value. When the two differ and the matching group box is visible, that list is requeried
        /// and the copy is synced, so the next activation skips it.
        /// </summary>
        private void FormKasaIsl_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                // Focus is cleared before each reload.
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            // This block syncs guncelle_kasa, so if groupBoxs1 was also visible, the later kasa
            // checks see no difference.
            if (guncelle_kasa != Guncelle.kasa && groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_kasa = Guncelle.kasa;
            }
            // Besides reloading, this block sets cikarkensorguyap and, when menu_deg is 2,
            // sorguyapharozel.
            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
                cikarkensorguyap = true;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                this.ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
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

            // The local sorguyap collects whether the movement list needs a requery. It is a
            // separate variable from the field this.sorguyap set below.
            bool sorguyap = false;
            if (guncelle_kasa_tanim != Guncelle.kasa_tanim && groupBoxhars1.Visible)
            {
                // The combo is refilled by hesapcomboboxYukle and its old text restored while the
                // field this.sorguyap is false, then the field is set back to true. If the old
                // text does not take after the refill, the movement list is requeried.
                string adi = comboBoxfhar_hesap.Text;
                this.sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kasa");
                comboBoxfhar_hesap.Text = adi;
                this.sorguyap = true;
                if (comboBoxfhar_hesap.Text != adi)
                {
                    sorguyap = true; 
                }
                guncelle_kasa_tanim = Guncelle.kasa_tanim;
            }
            // A changed kasa, cari, banka, kkarti or personel stamp sets one flag. The movement
            // list is therefore queried at most once, however many of them changed.
            if (guncelle_kasa != Guncelle.kasa  && groupBoxhars1.Visible)
            {
                sorguyap = true; 
                cikarkensorguyap = true;
            }
            if (guncelle_cari != Guncelle.cari && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_banka != Guncelle.banka && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_personel != Guncelle.personel && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            // One sorguhar call covers every change. Afterwards all five stamps it depends on are
            // synced; guncelle_kasa_tanim was already synced above.
            if (sorguyap)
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

        #region istisnalar

        /// <summary>
        /// Each KeyDown handler in this region forwards to Zalsatia.sonrakiKontrolKeyDown with the
        /// form, so all these controls share one key behaviour.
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

        #endregion
    }
}
