/*
 * Colors the transaction report grid by transaction type and prints it. It registers the named
 * cell styles that the row coloring and the totals grid use, and it builds a C1 print document
 * from the grid contents for on-screen preview. renk looks styles up by name in
 * c1FlexGrid1.Styles, so it relies on gridStilYukle having added them first. yazdirRapor reads the
 * default "raporhareket" layout from the yazdirayar table in a LocalDB database file. It copies
 * each laid-out column of c1FlexGrid1 into a render table, optionally appends the totals from
 * c1FlexGridt1, and hands the document to c1PrintPreviewControl1, with a progress group box shown
 * while it works.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Visits every grid row from 1, since row 0 is the column header. It picks a row style by
        /// comparing the "islem" text against localized labels from Zalsatia.dil, so a row is
        /// colored only when its text equals the label in the current language exactly. Rows with
        /// an islem value get right-aligned amounts. Rows with an empty islem are detail lines, and
        /// each one is styled cell by cell.
        /// </summary>
        void renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {

                // The six tests run one after another without else. If two labels ever translate
                // to the same text, the later style wins.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alacakdekont"];

                // Only tutar and kur are changed here, so the row style set above still decides
                // the colors of every other cell.
                if (c1FlexGrid1[i, "islem"].ToString() != "")
                {
                    c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["saghiza"]);
                    c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghiza"]);
                }

                // Detail lines have an empty islem. Whether the id cell is empty decides between a
                // block heading line and an item line under it.
                if (c1FlexGrid1[i, "islem"].ToString() == "")
                {
                    // No id means a heading line, and all nine listed columns get the centered
                    // heading style.
                    if (c1FlexGrid1[i, "id"].ToString() == "")
                    {
                        c1FlexGrid1.SetCellStyle(i, "yer", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "yerkod", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "yeradi", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "saat", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                        c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);                       
                    }
                    // Item lines use the same detail colors on every cell but different alignment:
                    // yeradi, saat, tutar, pt and kur are right-aligned, and the rest are
                    // left-aligned.
                    if (c1FlexGrid1[i, "id"].ToString() != "")
                    {
                        c1FlexGrid1.SetCellStyle(i, "yer", c1FlexGrid1.Styles["solhizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "yerkod", c1FlexGrid1.Styles["solhizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "yeradi", c1FlexGrid1.Styles["saghizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "saat", c1FlexGrid1.Styles["saghizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["saghizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["saghizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                        c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["solhizakirmizi"]);                       
                    }
                }
            }          
        }

        /// <summary>
        /// Adds every named style the form refers to. Configurable colors come from Ayar values
        /// converted to Int32 and passed to Color.FromArgb(int), which treats the number as packed
        /// ARGB with alpha in the top byte. For example, -16777216 gives opaque black, while
        /// 16711680 (0x00FF0000) gives red with zero alpha.
        /// </summary>
        void gridStilYukle()
        {

            // Each transaction type gets a back/fore color pair. The style names here must match
            // the names renk passes to Styles[...].
            C1.Win.C1FlexGrid.CellStyle stil = c1FlexGrid1.Styles.Add("alışyapıldı");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi2));
            stil = c1FlexGrid1.Styles.Add("satışyapıldı");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi2));
            stil = c1FlexGrid1.Styles.Add("ödemeyapıldı");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi2));
            stil = c1FlexGrid1.Styles.Add("ödemealındı");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi2));
            stil = c1FlexGrid1.Styles.Add("borcdekont");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont2));
            stil = c1FlexGrid1.Styles.Add("alacakdekont");
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont2));

            // This style is for the block heading lines in renk: centered text in an 8-point font
            // with its own color pair.
            stil = c1FlexGrid1.Styles.Add("ürünbaşlık");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            stil.Font = new Font("Microsoft Sans Serif", 8);
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas2));

            // These two styles share one color pair and differ only in alignment, which lets renk
            // align item-line columns independently.
            stil = c1FlexGrid1.Styles.Add("solhizakirmizi");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            stil = c1FlexGrid1.Styles.Add("saghizakirmizi");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun));
            stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));


            stil = c1FlexGrid1.Styles.Add("saghiza");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

            // The highlight styles below use fixed colors, yellow and light red, rather than
            // settings.
            stil = c1FlexGrid1.Styles.Add("bulsarısolhiza");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            stil.BackColor = Color.FromArgb(255, 255, 0);

            stil = c1FlexGrid1.Styles.Add("bulsarısaghiza");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            stil.BackColor = Color.FromArgb(255, 255, 0);

            stil = c1FlexGrid1.Styles.Add("bulkırmızısolhiza");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            stil.BackColor = Color.FromArgb(255, 100, 100);

            stil = c1FlexGrid1.Styles.Add("bulkırmızısaghiza");
            stil.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            stil.BackColor = Color.FromArgb(255, 100, 100);

            stil = c1FlexGrid1.Styles.Add("bulkırmızı");
            stil.BackColor = Color.FromArgb(255, 100, 100);




            // These font-size styles are added to c1FlexGridt1, the totals grid, not to
            // c1FlexGrid1.
            C1.Win.C1FlexGrid.CellStyle stil2 = c1FlexGridt1.Styles.Add("punto5");
            stil2.Font = new Font("Microsoft Sans Serif", 5);
            stil2 = c1FlexGridt1.Styles.Add("punto9");
            stil2.Font = new Font("Microsoft Sans Serif", 9);
        }

        /// <summary>
        /// Builds the print preview in this order: load the layout settings, set up the page and
        /// header, then add a title table, a date-range table, the data table and optionally a
        /// totals section. The wait cursor and progress box stay up until the document is assigned
        /// to the preview control.
        /// </summary>
        void yazdirRapor()
        {
            Cursor.Current = Cursors.WaitCursor;

     
            // Attaches data\tt_base0.mdf under the application folder to the LocalDB instance
            // named by Zalsatia.instanceName, using Windows authentication.
            SqlConnection bb_baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");          
            bb_baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string adi1 = "raporhareket";
                // Selects the layout row named "raporhareket" that is flagged as default with
                // varsayilan='e'. Every value below is read from dt.Rows[0], so at least one such
                // row has to exist.
                da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi1 + "' and varsayilan='e'", bb_baglanti);
                da.Fill(dt);
                // The column list is parsed into a string table. Going by its use below, each row
                // holds a grid column name at [0], a 1-based print position at [1] and a width in
                // millimetres at [2].
                string[,] alan00 = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());

                // The margins and flags are copied into locals so the table and connection can be
                // released below. Flags are compared as text: cizgi and toplamyaz against "e", and
                // baslikyazsayfa against "t".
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

                dt.Dispose();
                da.Dispose();
            bb_baglanti.Close();





            progressBar1.Minimum = 0;
            // There is one step per laid-out column plus one for adding the table. With 4 columns
            // the maximum is 5, so the loop ends at 80% and the final step gives 100%.
            progressBar1.Maximum = alan00.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

           C1.C1Preview.C1PrintDocument doc1 = new C1.C1Preview.C1PrintDocument();
            // Page size, margins and the header/page-number flags go to Zalsatia.antetYazdir
            // before any body content is added to doc1.
            Zalsatia.antetYazdir(doc1, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);


            // ÖZEL

            C1.C1Preview.RenderTable tbl0 = new C1.C1Preview.RenderTable();
            // Padding is given in twips, where 1440tw equal one inch, so 110tw is about 1.9 mm.
            tbl0.Style.Padding.Top = "110tw";
            tbl0.Style.Padding.Bottom = "80tw";



            C1.C1Preview.RenderText sb = new C1.C1Preview.RenderText();

            // The print timestamp sits in the left 30 mm cell. The report title is in the middle
            // cell.
            sb.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tbl0.Cells[0, 0].RenderObject = sb;
            tbl0.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tbl0.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tbl0.Cols[0].Width = "30mm";

            sb = new C1.C1Preview.RenderText();
            sb.Text = Zalsatia.dil.Get("Yazdır", "raporhareket");
            tbl0.Cells[0, 1].RenderObject = sb;
            tbl0.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            tbl0.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // This empty right cell has the same 30 mm width as the timestamp cell, which keeps
            // the title centered on the page.
            sb = new C1.C1Preview.RenderText();
            sb.Text = "";
            tbl0.Cells[0, 2].RenderObject = sb;
            tbl0.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tbl0.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tbl0.Cols[2].Width = "30mm";
            doc1.Body.Children.Add(tbl0);


            // ÖZEL


            C1.C1Preview.RenderTable tblf = new C1.C1Preview.RenderTable();
            tblf.Style.Padding.Top = "80tw";
            tblf.Style.Padding.Bottom = "80tw";

            // With checkBox1 checked, the two pickers' dates are printed as a range. Otherwise the
            // localized "all dates" text is printed.
            string tarihbilgi = "";
            if (checkBox1.Checked)
            {
                tarihbilgi += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            }
            else
            {
                tarihbilgi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            }

            sb = new C1.C1Preview.RenderText();
            sb.Text = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " :";
            tblf.Cells[0, 0].RenderObject = sb;
            tblf.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tblf.Cols[0].Width = "30mm";

            sb = new C1.C1Preview.RenderText();
            sb.Text = tarihbilgi;
            tblf.Cells[0, 1].RenderObject = sb;
            tblf.Cells[0, 1].Style.Font = new Font("Arial", 9);
            tblf.Rows[0].CellStyle.Padding.Top = "130tw";
            doc1.Body.Children.Add(tblf);


            // This is the main data table. Row 0 holds the column titles, and table row p mirrors
            // grid row p.
            C1.C1Preview.RenderTable tbl1 = new C1.C1Preview.RenderTable();
            tbl1.Style.Font = new Font(fontadi, fontboy);
            tbl1.CellStyle.Padding.Right = "70tw";

            C1.C1Preview.RenderText uc = new C1.C1Preview.RenderText();

            // Each pass handles one laid-out column: its title, all of its cells, its width and a
            // progress step.
            for (int i = 0; i < alan00.GetLength(0); i++)
            {
                string alan0 = alan00[i, 0];
                // The position is 1-based, so it is used as cel1 - 1. A column at position 3 lands
                // in table column 2, and the layout order, not the grid order, decides where
                // columns print.
                int cel1 = Convert.ToInt32(alan00[i, 1]);
                decimal gen = Convert.ToDecimal(alan00[i, 2]);
                uc = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporHareket(alan0));
                tbl1.Cells[0, cel1 - 1].RenderObject = uc;


                // Starts at 1 to skip the grid's header row, so grid row p goes into table row p
                // under the title row.
                for (int p = 1; p < c1FlexGrid1.Rows.Count; p++)
                {
                    string ss1;
                    ss1 = c1FlexGrid1[p, alan0].ToString();

                    // Values are reformatted by column. Empty strings are left untouched, because
                    // Convert.ToDateTime and Convert.ToDecimal would throw on "".
                    if (alan0 == "tarih")
                    {
                        if (ss1 != "")
                            ss1 = Convert.ToDateTime(ss1).ToShortDateString();
                    }
                    if (alan0 == "saat")
                    {
                        if (ss1 != "")
                            ss1 = Convert.ToDateTime(ss1).ToShortTimeString();
                    }

                    if (alan0 == "tutar")
                    {
                        if (ss1 != "")
                            ss1 = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(ss1));
                    }
                    if (alan0 == "kur")
                    {
                        if (ss1 != "")
                            ss1 = Zalsatia.kurformatliGosterim(Convert.ToDecimal(ss1));
                    }

                    // The currency column is converted to a symbol even when its text is empty.
                    if (alan0 == "pt")
                        ss1 = Zalsatia.paraBirimiSimgesi(ss1);

                    uc = new C1.C1Preview.RenderText(ss1);

                    // When cizgi is "e", every data cell gets a bottom border, which draws a line
                    // under each printed row.
                    if (cizgi == "e")
                        uc.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;

                    tbl1.Cells[p, cel1 - 1].RenderObject = uc;
                }

                // The millimetre width is converted to twips and passed to twipCikar with "70tw",
                // the same amount set as right padding on tbl1 cells.
                tbl1.Cols[cel1 - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gen), "70tw");


                // Only tutar is right-aligned for the whole column. The other columns use the
                // table's default alignment.
                if (alan0 == "tutar") tbl1.Cols[cel1 - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value++;
                progressBar1.Refresh();
                // The percent is truncated by the int cast. For example, 2 of 7 steps is 28.57,
                // which shows as "%28".
                label_progbar.Text = "%" + ((int)((((double)progressBar1.Value) / (double)progressBar1.Maximum) * 100)).ToString();
                // Centers the label in the group box using its current width after the text
                // change.
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }


            // RowGroups[0, 1] is the group made of row 0 alone. Marking it as page header repeats
            // the column titles at the top of each page when baslikyazsayfa is "t".
            if (baslikyazsayfa == "t")
                tbl1.RowGroups[0, 1].PageHeader = true;
   


            // The title row is bold and has borders above and below it. The first data row gets
            // extra top padding so it stands apart from the titles.
            tbl1.Rows[0].Style.FontBold = true;
            tbl1.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            tbl1.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            tbl1.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tbl1.Rows[0].CellStyle.Padding.Top = "15tw";
            tbl1.Rows[1].CellStyle.Padding.Top = "70tw";

            doc1.Body.Children.Add(tbl1);


            // This final step brings the bar to its maximum after the data table has been added.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((((double)progressBar1.Value) / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();



            // When toplamyaz is "e", a bold, right-aligned "totals" caption with 10 mm top spacing
            // is added, followed by a table built from c1FlexGridt1.
            if(toplamyaz=="e")
            {

                C1.C1Preview.RenderText render = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                render.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                render.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                render.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                render.Style.Padding.Top = "10mm";
                doc1.Body.Children.Add(render);

                C1.C1Preview.RenderTable tbl22 = new C1.C1Preview.RenderTable();

                tbl22.Style.Font = new Font(fontadi, fontboy);
                tbl22.CellStyle.Padding.Right = "70tw";
            
                C1.C1Preview.RenderText uc12 = new C1.C1Preview.RenderText();

                // Starts at 1 to skip the totals grid's header, so grid row i goes into table row
                // i - 1. Column 0 is an empty placeholder, followed by the toplam text, the
                // formatted tutar amount and the currency symbol. The tutar cell must hold a
                // decimal string here, because it is converted with no empty-string check.
                for(int i=1;i<c1FlexGridt1.Rows.Count;i++)
                {
                    uc12 = new C1.C1Preview.RenderText("");
                    tbl22.Cells[i-1, 0].RenderObject = uc12;                   
                    tbl22.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    tbl22.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    uc12 = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    tbl22.Cells[i - 1, 1].RenderObject = uc12;
                    tbl22.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    tbl22.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    uc12 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    tbl22.Cells[i - 1, 2].RenderObject = uc12;
                    tbl22.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    tbl22.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    uc12 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    tbl22.Cells[i - 1, 3].RenderObject = uc12;
                    tbl22.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    tbl22.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }

                // Only the first totals row gets extra top padding, which separates the table from
                // the caption line.
                tbl22.Rows[0].CellStyle.Padding.Top = "70tw";

                // Widths are set for columns 1 to 3 only. Column 0, the empty placeholder, is left
                // without a set width.
                tbl22.Cols[1].Width = "30mm";
                tbl22.Cols[2].Width = "35mm";
                tbl22.Cols[3].Width = "13mm";

                doc1.Body.Children.Add(tbl22);
            }




            




            // Once the document is assigned, the progress box and groupBoxs1 are hidden and the
            // preview group is shown.
            c1PrintPreviewControl1.Document = doc1;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
            
        }








    }
}
