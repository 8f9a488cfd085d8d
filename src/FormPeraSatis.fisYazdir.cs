/*
 * Prints a sales slip for the movement id in yazilacakid on the printer Ayar.persat_yazici, once
 * per configured copy. The layout comes from a print-settings database as one settings row plus
 * slash-separated element records, grouped as header (ust_), item column (urun_), footer (alt_)
 * and fixed caption (bas_). The sale, its customer and its item lines come from the company
 * database. Each copy is a C1PrintDocument drawn at absolute positions: header and captions first,
 * then item rows down the page, then the footer. A new page with a repeated header starts whenever
 * the next row would cross the footer's top. Footer totals and tax tables come from form fields
 * that this method does not assign.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.C1Preview;
using System.Drawing.Printing;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form
    {
        /// <summary>
        /// Takes no arguments and reads the form's state: yazilacakid, the Ayar print settings,
        /// dateTimePicker1 and the many _altYaz, Yaz and dtYaz footer fields. It writes
        /// perakendeSatisYeri. It returns early, after sending the user to the print settings, when
        /// the printer is not installed or the layout name is unknown. An exception from a query, a
        /// Rows[0] read or a record parse ends it partway through. Exceptions while loading the
        /// logo image or while printing a copy are caught and ignored.
        /// </summary>
        void fisYazdir()
        {
            // Each normal exit path, the two early returns and the end of the method, sets the
            // cursor back to Default.
            Cursor.Current = Cursors.WaitCursor;

            // Stays false unless a name in the installed printer list equals the configured name
            // exactly. The comparison is ordinal and case-sensitive string equality, so a stored
            // name that differs only in letter case counts as not installed.
            bool printer_var_mi = false;
            // InstalledPrinters yields printer names as strings. The loop stops at the first
            // match, so duplicate names in the list make no difference.
            foreach (object printername in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (Ayar.persat_yazici == printername.ToString())
                {
                    printer_var_mi = true;
                    break;
                }
            }

            // When the printer is not installed, nothing is queried or opened yet, so there is
            // nothing to release before returning.
            if (!printer_var_mi)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Calls the settings button's click handler directly, with a placeholder sender
                // and empty event args, to open the print settings. Focus then goes to the printer
                // combo so the user can choose a valid printer.
                button_ayar_Click(new object(), new System.EventArgs());
                comboBoxfa_yazici.Focus();
                return;
            }

            // Print layouts live in tt_base0.mdf in the data folder under the application's
            // startup path, attached to the LocalDB instance named by Zalsatia.instanceName. This
            // connection serves only the five layout queries. It is closed only in the cleanup at
            // the very end, or in the unknown-layout return below.
            SqlConnection c3 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            c3.Open();

            DataTable dt_1 = new DataTable();
            DataTable dt_2 = new DataTable();
            DataTable dt_3 = new DataTable();
            DataTable dt_4 = new DataTable();
            DataTable dt_5 = new DataTable();

            // Selects the layout whose adi equals Ayar.persat_ayar among rows with tur 'b'. If
            // several rows match, only the first returned row is used from here on. Its id is the
            // key for every detail query that follows, and its other columns become the page
            // settings read below.
            SqlDataAdapter a3 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", c3);
            a3.SelectCommand.Parameters.AddWithValue("@adi", Ayar.persat_ayar);
            a3.Fill(dt_1);

            // An unknown layout name ends the method the same way as an uninstalled printer,
            // except that focus goes to the layout combo. Everything created so far is disposed
            // and the layout connection closed here, because the normal cleanup at the end is
            // never reached on this path.
            if (dt_1.Rows.Count == 0)
            {
                dt_1.Dispose();
                dt_2.Dispose();
                dt_3.Dispose();
                dt_4.Dispose();
                dt_5.Dispose();
                a3.Dispose();
                c3.Close();

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                button_ayar_Click(new object(), new System.EventArgs());
                comboBoxfa_yazayar.Focus();
                return;
            }

            // The three detail queries differ only in their LIKE pattern, which splits the
            // layout's elements into header (ust_), item column (urun_) and footer (alt_) groups.
            // In LIKE the underscore itself matches any single character. Each obje is a
            // slash-separated record. Field 0 is the element name, 1 the vertical offset, 2 the
            // horizontal offset, 3 the width and 4 the height. Field 5 is the font size, 6 the
            // alignment letter, 7 the weight letter, 8 and 9 the text and back colours as
            // integers. Field 10 is compared with footer value names further down.
            SqlDataAdapter a3_1 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", c3);
            a3_1.SelectCommand.Parameters.AddWithValue("@anaid", dt_1.Rows[0]["id"]);
            a3_1.SelectCommand.Parameters.AddWithValue("@obje", "ust_%");
            a3_1.Fill(dt_2);

            SqlDataAdapter a3_2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", c3);
            a3_2.SelectCommand.Parameters.AddWithValue("@anaid", dt_1.Rows[0]["id"]);
            a3_2.SelectCommand.Parameters.AddWithValue("@obje", "urun_%");
            a3_2.Fill(dt_3);

            SqlDataAdapter a3_3 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", c3);
            a3_3.SelectCommand.Parameters.AddWithValue("@anaid", dt_1.Rows[0]["id"]);
            a3_3.SelectCommand.Parameters.AddWithValue("@obje", "alt_%");
            a3_3.Fill(dt_4);

            // Each yazdirayar2det2 row pairs a baslik record, laid out like obje but carrying a
            // bas_ name, with a fixed caption text in deger. The first seven characters of the
            // name (bas_ust, bas_sat or bas_alt) decide in which pass the caption is drawn.
            SqlDataAdapter a3_4 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", c3);
            a3_4.SelectCommand.Parameters.AddWithValue("@anaid", dt_1.Rows[0]["id"]);
            a3_4.Fill(dt_5);

            // Settings are read once and reused for every copy. The page width and height are used
            // directly as millimetres in the Unit calls below, as is fa_sayfaboy in the fallback
            // footer limit. fa_solgir and fa_ustgir are added to every converted horizontal and
            // vertical position.
            int fa_sayfagen = Convert.ToInt32(dt_1.Rows[0]["sayfagen"]);
            int fa_sayfaboy = Convert.ToInt32(dt_1.Rows[0]["sayfaboy"]);
            int fa_solgir = Convert.ToInt32(dt_1.Rows[0]["solgir"]);
            int fa_ustgir = Convert.ToInt32(dt_1.Rows[0]["ustgir"]);
            string fa_fontadi = dt_1.Rows[0]["fontadi"].ToString();
            string fa_yon = dt_1.Rows[0]["yon"].ToString();
            double fa_satirara = Convert.ToDouble(dt_1.Rows[0]["satirara"]);
            // Read through Convert.ToInt32, so this gap can only hold a whole number even though
            // it is stored in a double. It is subtracted from the footer limit and added back when
            // the footer follows the last row.
            double fa_satiraltara = Convert.ToInt32(dt_1.Rows[0]["satiraltara"]);
            // These four flags are only ever compared with "e"; any other value, including empty,
            // switches the feature off. fa_nyekun adds a carried-total row at the top of each
            // continuation page. fa_nyekuntoplam prints the running total in the footer slot
            // before a page break. fa_altardisik moves the footer block under the last item row.
            // fa_cizgi adds a bottom border to item cells.
            string fa_nyekun = dt_1.Rows[0]["nyekun"].ToString();
            string fa_nyekuntoplam = dt_1.Rows[0]["nyekuntoplam"].ToString();
            string fa_altardisik = dt_1.Rows[0]["altardisik"].ToString();
            string fa_cizgi = dt_1.Rows[0]["cizgi"].ToString();

            // Sale data comes from the company database file named by Zalsatia.sirketdosyaadi,
            // attached to the same LocalDB instance from the same data folder. Both connections
            // stay open while every copy is built and printed.
            SqlConnection c1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            c1.Open();

            DataTable dt_hr = new DataTable();
            DataTable dt_car = new DataTable();
            DataTable dt_ha = new DataTable();

            // The movement yazilacakid must exist: with no row, Rows[0] throws
            // IndexOutOfRangeException before anything is printed. yer decides whether a customer
            // record is loaded, yerid identifies that customer, and aciklama feeds both the header
            // and the footer.
            SqlDataAdapter ar = new SqlDataAdapter("select yer,yerid,aciklama from hareket where id=@id", c1);
            ar.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            ar.Fill(dt_hr);

            string fa_aciklama1 = dt_hr.Rows[0]["aciklama"].ToString();

            string fa_carikod = "";
            string fa_cariadi = "";
            string fa_unvan = "";
            string fa_faturaadres = "";
            string fa_faturailce = "";
            string fa_faturasehir = "";
            string fa_vd = "";
            string fa_vn = "";
            string fa_tel1 = "";
            string fa_tel2 = "";
            string fa_eposta = "";
            string fa_web = "";
            string fa_bilgi1 = "";
            string fa_bilgi2 = "";
            string fa_bilgi3 = "";
            string fa_bilgi4 = "";
            string fa_bilgi5 = "";

            // Created empty so that the final cleanup can dispose it unconditionally, including on
            // the retail path where no customer query runs.
            SqlDataAdapter ar_car = new SqlDataAdapter();
            // Retail defaults: both the title and the name show the localized retail label, and
            // every other customer field stays an empty string. Any ust_ element bound to those
            // fields then prints as a blank box.
            fa_unvan = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            fa_cariadi = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            // A form-level field, so its value outlives this call. It is "n" unless a customer row
            // is loaded below, in which case it becomes "m".
            perakendeSatisYeri = "n";

            // Only yer "m" loads a customer; any other value keeps the retail defaults.
            if (dt_hr.Rows[0]["yer"].ToString() == "m")
            {
                ar_car = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", c1);
                ar_car.SelectCommand.Parameters.AddWithValue("@id", dt_hr.Rows[0]["yerid"].ToString());
                ar_car.Fill(dt_car);
                perakendeSatisYeri = "m";

                // The customer with id yerid must exist, since Rows[0] is read without a count
                // check. DBNull values in any of these columns become empty strings through
                // ToString.
                fa_carikod = dt_car.Rows[0]["kodno"].ToString();
                fa_cariadi = dt_car.Rows[0]["adi"].ToString();
                fa_unvan = dt_car.Rows[0]["fatunvan"].ToString();
                fa_faturaadres = dt_car.Rows[0]["fatadres"].ToString();
                fa_faturailce = dt_car.Rows[0]["fatilce"].ToString();
                fa_faturasehir = dt_car.Rows[0]["fatsehir"].ToString();
                fa_vd = dt_car.Rows[0]["fatvd"].ToString();
                fa_vn = dt_car.Rows[0]["fatvn"].ToString();
                fa_tel1 = dt_car.Rows[0]["tel1"].ToString();
                fa_tel2 = dt_car.Rows[0]["tel2"].ToString();
                fa_eposta = dt_car.Rows[0]["mail"].ToString();
                fa_web = dt_car.Rows[0]["web"].ToString();
                fa_bilgi1 = dt_car.Rows[0]["bilgi1"].ToString();
                fa_bilgi2 = dt_car.Rows[0]["bilgi2"].ToString();
                fa_bilgi3 = dt_car.Rows[0]["bilgi3"].ToString();
                fa_bilgi4 = dt_car.Rows[0]["bilgi4"].ToString();
                fa_bilgi5 = dt_car.Rows[0]["bilgi5"].ToString();
            }

            // Builds the column list. Each product attribute is a correlated scalar subquery on
            // urunler keyed by hareketdetay.urunid, so a line whose product row no longer matches
            // still appears, with NULL product fields that print as empty text. The aliases kodno,
            // adi, olcu, barkodno, grubu and ozellik1 to ozellik5 are the exact column names read
            // in the item loop.
            string urun_alan = "";
            urun_alan += "(select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, ";
            urun_alan += "(select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, ";
            urun_alan += "(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, ";
            urun_alan += "(select urunler.barkodno from urunler where urunler.id = hareketdetay.urunid) as barkodno, ";
            urun_alan += "(select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu, ";
            urun_alan += "(select urunler.ozellik1 from urunler where urunler.id = hareketdetay.urunid) as ozellik1, ";
            urun_alan += "(select urunler.ozellik2 from urunler where urunler.id = hareketdetay.urunid) as ozellik2, ";
            urun_alan += "(select urunler.ozellik3 from urunler where urunler.id = hareketdetay.urunid) as ozellik3, ";
            urun_alan += "(select urunler.ozellik4 from urunler where urunler.id = hareketdetay.urunid) as ozellik4, ";
            urun_alan += "(select urunler.ozellik5 from urunler where urunler.id = hareketdetay.urunid) as ozellik5, ";
            // The remaining columns come straight from the detail line. They include both
            // birimfiyat1 and toplamtutar, because the item loop can print either a recomputed
            // line total or the stored one.
            urun_alan += "hareketdetay.kdv, ";
            urun_alan += "hareketdetay.otv, ";
            urun_alan += "hareketdetay.oiv, ";
            urun_alan += "hareketdetay.tevkifat, ";
            urun_alan += "hareketdetay.aciklama, ";
            urun_alan += "hareketdetay.iskonto, ";
            urun_alan += "hareketdetay.miktar, ";
            urun_alan += "hareketdetay.birimfiyat1, ";
            urun_alan += "hareketdetay.birimfiyat2, ";
            urun_alan += "hareketdetay.toplamtutar, ";
            urun_alan += "hareketdetay.pt, ";
            urun_alan += "hareketdetay.hambirimfiyat, ";
            urun_alan += "hareketdetay.hesapyontem, ";
            urun_alan += "hareketdetay.depoid, ";
            urun_alan += "hareketdetay.kurfiyat, ";
            urun_alan += "hareketdetay.kurpt";

            // Only lines of this movement with islem 2 or 3 are printed. They are ordered by id,
            // and that order is also what urun_satirno numbers as m + 1.
            SqlDataAdapter ar_ha = new SqlDataAdapter("select " + urun_alan + " from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid order by id", c1);
            ar_ha.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid);
            ar_ha.Fill(dt_ha);

            // Runs once, with the same id, before any copy is built. Every footer value read at
            // the end comes from form fields that nothing in this method assigns: the totals,
            // rounding and balance amounts, the kdvdtYaz, otvdtYaz, oivdtYaz and tevdtYaz tables,
            // and the kdv1Yaz to tevkifat2Yaz flags.
            bilgileriYukleYazBel(yazilacakid);

            // The extra column holds each footer element's distance below the footer's top edge.
            // It is added once, outside the copy loop, because DataTable throws
            // DuplicateNameException when a column name is added twice, which would stop the
            // second copy. The values themselves are refilled for every copy.
            if (fa_altardisik == "e")
            {
                dt_5.Columns.Add("ydeger", System.Type.GetType("System.Double"));
                dt_4.Columns.Add("ydeger", System.Type.GetType("System.Double"));
            }

            // Runs Ayar.persat_kopya times (zz = 1 up to that count); a count of zero or less
            // prints nothing, although all data has already been loaded. Every copy is a fresh
            // document, so its page number starts at 1 and its running total at 0.
            for (int zz = 1; zz < Ayar.persat_kopya + 1; zz++)
            {
                // The whole document is built from RenderDirect calls at fixed positions rather
                // than flowing body content, so non-reflowable output is allowed before StartDoc.
                C1.C1Preview.C1PrintDocument pd = new C1.C1Preview.C1PrintDocument();
                pd.AllowNonReflowableDocs = true;
                // All four margins are zero, so element positions are measured from the paper edge
                // plus the layout's own fa_solgir and fa_ustgir offsets. Only yon "y" switches to
                // landscape; any other value keeps the default orientation.
                pd.PageLayout.PageSettings.Width = new Unit(fa_sayfagen, UnitTypeEnum.Mm);
                pd.PageLayout.PageSettings.Height = new Unit(fa_sayfaboy, UnitTypeEnum.Mm);
                pd.PageLayout.PageSettings.LeftMargin = new Unit(0, UnitTypeEnum.Mm);
                pd.PageLayout.PageSettings.RightMargin = new Unit(0, UnitTypeEnum.Mm);
                pd.PageLayout.PageSettings.TopMargin = new Unit(0, UnitTypeEnum.Mm);
                pd.PageLayout.PageSettings.BottomMargin = new Unit(0, UnitTypeEnum.Mm);
                if (fa_yon == "y") pd.PageLayout.PageSettings.Landscape = true;

                // Opens the document for the direct rendering that follows; every element up to
                // EndDoc is drawn into this copy only.
                pd.StartDoc();

                // Scratch variables reused by every element loop. The yaz_ set holds one parsed
                // obje record, the bas_ set one parsed baslik record, and yaz_yazi a caption's
                // fixed text. Each loop overwrites all of them before use, so no value carries
                // from one element to the next.
                string yaz_obje = "";
                int yaz_uzaklik = 0;
                int yaz_soluzaklik = 0;
                int yaz_genislik = 0;
                int yaz_yukseklik = 0;
                int yaz_fontboyut = 0;
                string yaz_dikeyhiza = "";
                string yaz_fontkalinlik = "";
                int yaz_fontyazirengi = 0;
                int yaz_fontarkarengi = 0;
                string yaz_arkaplanrengi = "";

                string yaz_yazi = "";

                int bas_uzaklik = 0;
                int bas_soluzaklik = 0;
                int bas_genislik = 0;
                int bas_yukseklik = 0;
                int bas_fontboyut = 0;
                string bas_dikeyhiza = "";
                string bas_fontkalinlik = "";
                int bas_fontyazirengi = 0;
                int bas_fontarkarengi = 0;
                string bas_arkaplanrengi = "";

                // Will hold, in millimetres, the lowest point an item row may reach before a new
                // page is started.
                double uzaklik_altkontrol = 0;

                // uzaklik is the top of the next item row in millimetres. toplamfiyat sums the
                // rounded line totals of rows already drawn. sayfasayisi is the current page
                // number shown by ust_sayfano and used by the carried-total row.
                double uzaklik = 0;
                decimal toplamfiyat = 0;
                int sayfasayisi = 1;

                // Draws every header element on the first page. Each record must have at least
                // eleven slash-separated fields, with integers in the fields converted by
                // Convert.ToInt32. Otherwise an IndexOutOfRangeException or FormatException stops
                // the whole print.
                for (int n = 0; n < dt_2.Rows.Count; n++)
                {
                    // The record string is split again for every field. Field 0, the element name,
                    // decides below which value fills the box.
                    yaz_obje = dt_2.Rows[n]["obje"].ToString().Split('/')[0];
                    yaz_uzaklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[1]);
                    yaz_soluzaklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[2]);
                    yaz_genislik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[3]);
                    yaz_yukseklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[4]);
                    yaz_fontboyut = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[5]);
                    yaz_dikeyhiza = dt_2.Rows[n]["obje"].ToString().Split('/')[6];
                    yaz_fontkalinlik = dt_2.Rows[n]["obje"].ToString().Split('/')[7];
                    yaz_fontyazirengi = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[8]);
                    yaz_fontarkarengi = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[9]);
                    yaz_arkaplanrengi = dt_2.Rows[n]["obje"].ToString().Split('/')[10];

                    RenderText yaz = new RenderText();

                    // uzaklik_ combines the horizontal field with fa_solgir, sol_uzaklik_ combines
                    // the vertical field with fa_ustgir, and they go to RenderDirect in that
                    // order. Example: a record beginning ust_vn/40/120, with fa_solgir 5 and
                    // fa_ustgir 3, lands at cevir_pixeltomm_do(120) + 5 across and
                    // cevir_pixeltomm_do(40) + 3 down.
                    Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                    Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                    // Header elements get both width and height from the layout, so their box size
                    // stays fixed however long the text is.
                    yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                    yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);

                    yaz.Style.FontName = fa_fontadi;
                    yaz.Style.FontSize = yaz_fontboyut;

                    // Only the letters l, c and r set the alignment, and only k and n set the
                    // weight. Any other letter leaves the RenderText default in place.
                    if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                    if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                    if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                    // Colours are stored as packed ARGB integers. Color.FromArgb(int) takes alpha
                    // from the top byte, so a stored value whose top byte is zero draws fully
                    // transparent.
                    yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                    yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                    // The logo element loads the image file at Zalsatia.antet_resim afresh on
                    // every page it appears on. If the file cannot be loaded, the exception is
                    // swallowed and that page prints without the logo.
                    if (yaz_obje == "ust_antetr")
                    {
                        RenderImage image = new RenderImage();
                        try
                        {
                            image = new RenderImage(Image.FromFile(Zalsatia.antet_resim));
                            image.X = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik), UnitTypeEnum.Mm);
                            image.Y = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik), UnitTypeEnum.Mm);
                            image.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                            image.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);
                            pd.RenderDirect(uzaklik_, sol_uzaklik_, image);
                        }
                        catch
                        {
                        }
                    }

                    // Names not listed here leave the text empty, but the box is still drawn with
                    // its back colour. A header record with an unrecognised name therefore shows
                    // as a coloured rectangle.
                    if (yaz_obje == "ust_antet1") yaz.Text = Zalsatia.antet_satir1;
                    if (yaz_obje == "ust_antet2") yaz.Text = Zalsatia.antet_satir2;
                    if (yaz_obje == "ust_antet3") yaz.Text = Zalsatia.antet_satir3;
                    if (yaz_obje == "ust_sayfano") yaz.Text = sayfasayisi.ToString();
                    if (yaz_obje == "ust_carikod") yaz.Text = fa_carikod;
                    if (yaz_obje == "ust_cariadi") yaz.Text = fa_cariadi;
                    if (yaz_obje == "ust_unvan") yaz.Text = fa_unvan;
                    // Joins the address, a line break, then district and city separated by " / ".
                    // With fixed box height, the second line shows only if the layout height
                    // leaves room for it.
                    if (yaz_obje == "ust_faturaadres") yaz.Text = fa_faturaadres + System.Environment.NewLine + fa_faturailce + " / " + fa_faturasehir;
                    if (yaz_obje == "ust_vd") yaz.Text = fa_vd;
                    if (yaz_obje == "ust_vn") yaz.Text = fa_vn;
                    if (yaz_obje == "ust_tel1") yaz.Text = fa_tel1;
                    if (yaz_obje == "ust_tel2") yaz.Text = fa_tel2;
                    if (yaz_obje == "ust_eposta") yaz.Text = fa_eposta;
                    if (yaz_obje == "ust_web") yaz.Text = fa_web;
                    if (yaz_obje == "ust_bilgi1") yaz.Text = fa_bilgi1;
                    if (yaz_obje == "ust_bilgi2") yaz.Text = fa_bilgi2;
                    if (yaz_obje == "ust_bilgi3") yaz.Text = fa_bilgi3;
                    if (yaz_obje == "ust_bilgi4") yaz.Text = fa_bilgi4;
                    if (yaz_obje == "ust_bilgi5") yaz.Text = fa_bilgi5;
                    // The date is the form's chosen date, while the time is the clock at print
                    // time. A reprint on a later day can therefore show an earlier date with the
                    // current time.
                    if (yaz_obje == "ust_duzenlemetarih") yaz.Text = dateTimePicker1.Value.ToShortDateString();
                    if (yaz_obje == "ust_duzenlemesaat") yaz.Text = System.DateTime.Now.ToShortTimeString();
                    if (yaz_obje == "ust_aciklama1") yaz.Text = fa_aciklama1;

                    // The logo has already been drawn as an image, so only text elements are
                    // rendered here.
                    if (yaz_obje != "ust_antetr") pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                }

                // Draws the bas_ust captions at their fixed positions, with their stored text, on
                // the first page. Substring(0, 7) requires every baslik name to be at least seven
                // characters long. A shorter name throws ArgumentOutOfRangeException in this and
                // each later caption pass.
                for (int n = 0; n < dt_5.Rows.Count; n++)
                {
                    yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                    yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                    bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                    bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                    bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                    bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                    bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                    bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                    bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                    bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                    bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                    bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                    // bas_sat captions are drawn after the footer limit is computed, and bas_alt
                    // captions are drawn with the footer, so this pass skips both.
                    if (yaz_obje.Substring(0, 7) == "bas_ust")
                    {
                        RenderText yaz = new RenderText();

                        Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                        Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                        yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                        yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                        yaz.Style.FontName = fa_fontadi;
                        yaz.Style.FontSize = bas_fontboyut;

                        if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                        if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                        if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                        yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                        yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                        yaz.Text = yaz_yazi;

                        pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                    }
                }

                // 1000000 is a sentinel meaning no footer element has been found yet. The two
                // loops then lower it to the smallest vertical field among bas_alt captions and
                // every alt_ element, which is the footer block's top edge in layout units.
                // Example: footer tops of 600, 640 and 700 leave 600.
                uzaklik_altkontrol = 1000000;
                for (int n = 0; n < dt_5.Rows.Count; n++)
                {
                    bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);

                    yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                    // Only bas_alt captions count toward the footer's top edge. Header and column
                    // captions are ignored even when they sit lower on the page.
                    if (yaz_obje.Substring(0, 7) == "bas_alt")
                    {
                        if (bas_uzaklik < uzaklik_altkontrol)
                            uzaklik_altkontrol = bas_uzaklik;
                    }
                }

                for (int n = 0; n < dt_4.Rows.Count; n++)
                {
                    yaz_uzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[1]);

                    if (yaz_uzaklik < uzaklik_altkontrol)
                        uzaklik_altkontrol = yaz_uzaklik;
                }

                // With fa_altardisik "e", each footer element records how far it sits below the
                // footer's top edge, so the whole block can later be moved under the last item row
                // while keeping its internal layout. With tops 600, 640 and 700, the stored
                // offsets are 0, 40 and 100.
                if (fa_altardisik == "e")
                {
                    for (int n = 0; n < dt_5.Rows.Count; n++)
                    {
                        yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                        bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);

                        if (yaz_obje.Substring(0, 7) == "bas_alt")
                        {
                            // Offsets stay in layout units here and are converted to millimetres
                            // only when the footer is placed. Non-bas_alt captions keep a null
                            // ydeger, which is never read.
                            if (bas_uzaklik == uzaklik_altkontrol) dt_5.Rows[n]["ydeger"] = 0;
                            if (bas_uzaklik > uzaklik_altkontrol) dt_5.Rows[n]["ydeger"] = bas_uzaklik - uzaklik_altkontrol;
                        }
                    }

                    for (int n = 0; n < dt_4.Rows.Count; n++)
                    {
                        yaz_uzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[1]);

                        if (yaz_uzaklik == uzaklik_altkontrol) dt_4.Rows[n]["ydeger"] = 0;
                        if (yaz_uzaklik > uzaklik_altkontrol) dt_4.Rows[n]["ydeger"] = yaz_uzaklik - uzaklik_altkontrol;
                    }
                }

                // Converts the footer top to millimetres and raises it by fa_satiraltara, which
                // leaves that gap between the last row and the footer. Example: a footer top that
                // converts to 150 mm with fa_satiraltara 5 lets rows reach 145 mm. The sentinel
                // test is needed because converting or reducing the sentinel would produce a
                // meaningless limit.
                if (uzaklik_altkontrol != 1000000)
                    uzaklik_altkontrol = Zalsatia.cevir_pixeltomm_do(uzaklik_altkontrol);

                if (uzaklik_altkontrol != 1000000)
                    uzaklik_altkontrol = uzaklik_altkontrol - fa_satiraltara;

                // With no footer elements at all, rows may run down to 10 mm above the bottom of
                // the page.
                if (uzaklik_altkontrol == 1000000)
                    uzaklik_altkontrol = fa_sayfaboy - 10;

                // Draws the bas_sat captions on the first page at their layout positions. The same
                // pass is repeated after every page break further down.
                for (int n = 0; n < dt_5.Rows.Count; n++)
                {
                    yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                    yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                    bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                    bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                    bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                    bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                    bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                    bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                    bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                    bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                    bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                    bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                    if (yaz_obje.Substring(0, 7) == "bas_sat")
                    {
                        RenderText yaz = new RenderText();

                        Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                        Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                        yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                        yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                        yaz.Style.FontName = fa_fontadi;
                        yaz.Style.FontSize = bas_fontboyut;

                        if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                        if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                        if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                        yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                        yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                        yaz.Text = yaz_yazi;

                        pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                    }
                }

                // Item rows are printed only when the layout defines at least one urun_ column.
                // Without such a column, the sale lines are skipped and uzaklik stays 0. Row 0
                // here is whichever urun_ record the query returned first; that query has no ORDER
                // BY. Only its vertical field is used, as the top of the first item row.
                if (dt_3.Rows.Count > 0)
                {
                    uzaklik = 0;
                    yaz_obje = dt_3.Rows[0]["obje"].ToString().Split('/')[0];
                    uzaklik = Convert.ToDouble(dt_3.Rows[0]["obje"].ToString().Split('/')[1]);
                    uzaklik = Zalsatia.cevir_pixeltomm_do(uzaklik);

                    // Receives the measured height of the row just drawn. It is written after each
                    // row but not read again.
                    double asil_satirbuyuklugu = 0;

                    // m walks the sale lines in dt_ha order. The same index selects the line's
                    // fields inside the column loop and gives the printed row number.
                    for (int m = 0; m < dt_ha.Rows.Count; m++)
                    {
                        // The helper's result is used only in the fit test just below. The spacing
                        // actually applied after the row comes from measuring the cells as they
                        // are drawn.
                        double satirbuyuklugu = Zalsatia.yazdirSatirYukseklikHesapla(dt_3, dt_ha, m, uzaklik, fa_fontadi, pd);

                        // The page break is decided before the row is drawn. Example: uzaklik 138
                        // mm, a 9 mm estimate and a 145 mm limit give 147 > 145, so this row moves
                        // to the next page. At that moment toplamfiyat covers only the rows
                        // already printed, since the current row's total is added after it is
                        // drawn.
                        if (uzaklik + satirbuyuklugu > uzaklik_altkontrol)
                        {
                            // Before leaving the page, writes the running total into the footer
                            // area. Only bas_alt captions whose eleventh field is alt_toplam are
                            // drawn, with their stored text and at their fixed layout positions,
                            // without the fa_altardisik shift.
                            if (fa_nyekuntoplam == "e")
                            {
                                for (int n = 0; n < dt_5.Rows.Count; n++)
                                {
                                    yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                                    yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                                    bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                                    bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                                    bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                                    bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                                    bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                                    bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                                    bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                                    bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                                    bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                                    bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                                    // The eleventh field tags which captions accompany the running
                                    // total. An untagged bas_alt caption is not repeated on
                                    // intermediate pages.
                                    if (yaz_obje.Substring(0, 7) == "bas_alt" && bas_arkaplanrengi == "alt_toplam")
                                    {
                                        RenderText yaz = new RenderText();

                                        Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                        Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                                        yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                                        yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                                        yaz.Style.FontName = fa_fontadi;
                                        yaz.Style.FontSize = bas_fontboyut;

                                        if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                        if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                        if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                        if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                                        if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                                        yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                                        yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                                        yaz.Text = yaz_yazi;

                                        pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                    }
                                }

                                // Footer elements qualify when they are named alt_toplam or tagged
                                // alt_toplam in their eleventh field. Of these, only alt_toplam
                                // and alt_paraturu are drawn, so a tagged element with any other
                                // name is skipped.
                                for (int n = 0; n < dt_4.Rows.Count; n++)
                                {
                                    yaz_obje = dt_4.Rows[n]["obje"].ToString().Split('/')[0];
                                    yaz_uzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[1]);
                                    yaz_soluzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[2]);
                                    yaz_genislik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[3]);
                                    yaz_yukseklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[4]);
                                    yaz_fontboyut = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[5]);
                                    yaz_dikeyhiza = dt_4.Rows[n]["obje"].ToString().Split('/')[6];
                                    yaz_fontkalinlik = dt_4.Rows[n]["obje"].ToString().Split('/')[7];
                                    yaz_fontyazirengi = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[8]);
                                    yaz_fontarkarengi = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[9]);
                                    yaz_arkaplanrengi = dt_4.Rows[n]["obje"].ToString().Split('/')[10];

                                    if (yaz_obje == "alt_toplam" || yaz_arkaplanrengi == "alt_toplam")
                                    {
                                        RenderText yaz = new RenderText();

                                        Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                        Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                                        yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                                        yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);

                                        yaz.Style.FontName = fa_fontadi;
                                        yaz.Style.FontSize = yaz_fontboyut;

                                        if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                        if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                        if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                        if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                                        if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                                        yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                                        yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                                        // Shows toplamfiyat, the sum of the rows printed so far.
                                        // The final footer's alt_toplam instead shows
                                        // toplamtutar_altYaz.
                                        if (yaz_obje == "alt_toplam")
                                        {
                                            yaz.Text = Zalsatia.paraformatliGosterim2(toplamfiyat);
                                            pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                        }
                                        // The currency symbol for the running total comes from the
                                        // sale's islemptYaz, not from the per-line pt used in the
                                        // item rows.
                                        if (yaz_obje == "alt_paraturu")
                                        {
                                            yaz.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                            pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                        }
                                    }
                                }
                            }

                            // The next page's first row starts again at the first urun_ record's
                            // vertical field. That field must be converted again because uzaklik
                            // is kept in millimetres.
                            uzaklik = Convert.ToDouble(dt_3.Rows[0]["obje"].ToString().Split('/')[1]);

                            uzaklik = Zalsatia.cevir_pixeltomm_do(uzaklik);

                            // The page counter is raised right after NewPage, so the header drawn
                            // next prints the new number.
                            pd.NewPage();
                            sayfasayisi++;

                            // Redraws every header element on the new page exactly as on the first
                            // page, including the logo, with ust_sayfano now showing the raised
                            // page number.
                            for (int n = 0; n < dt_2.Rows.Count; n++)
                            {
                                yaz_obje = dt_2.Rows[n]["obje"].ToString().Split('/')[0];
                                yaz_uzaklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[1]);
                                yaz_soluzaklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[2]);
                                yaz_genislik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[3]);
                                yaz_yukseklik = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[4]);
                                yaz_fontboyut = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[5]);
                                yaz_dikeyhiza = dt_2.Rows[n]["obje"].ToString().Split('/')[6];
                                yaz_fontkalinlik = dt_2.Rows[n]["obje"].ToString().Split('/')[7];
                                yaz_fontyazirengi = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[8]);
                                yaz_fontarkarengi = Convert.ToInt32(dt_2.Rows[n]["obje"].ToString().Split('/')[9]);
                                yaz_arkaplanrengi = dt_2.Rows[n]["obje"].ToString().Split('/')[10];

                                RenderText yaz = new RenderText();

                                Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                                yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                                yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);

                                yaz.Style.FontName = fa_fontadi;
                                yaz.Style.FontSize = yaz_fontboyut;

                                if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                                if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                                yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                                yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                                if (yaz_obje == "ust_antetr")
                                {
                                    RenderImage image = new RenderImage();
                                    try
                                    {
                                        image = new RenderImage(Image.FromFile(Zalsatia.antet_resim));
                                        image.X = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik), UnitTypeEnum.Mm);
                                        image.Y = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik), UnitTypeEnum.Mm);
                                        image.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                                        image.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);
                                        pd.RenderDirect(uzaklik_, sol_uzaklik_, image);
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (yaz_obje == "ust_antet1") yaz.Text = Zalsatia.antet_satir1;
                                if (yaz_obje == "ust_antet2") yaz.Text = Zalsatia.antet_satir2;
                                if (yaz_obje == "ust_antet3") yaz.Text = Zalsatia.antet_satir3;
                                if (yaz_obje == "ust_sayfano") yaz.Text = sayfasayisi.ToString();
                                if (yaz_obje == "ust_carikod") yaz.Text = fa_carikod;
                                if (yaz_obje == "ust_cariadi") yaz.Text = fa_cariadi;
                                if (yaz_obje == "ust_unvan") yaz.Text = fa_unvan;
                                if (yaz_obje == "ust_faturaadres") yaz.Text = fa_faturaadres + System.Environment.NewLine + fa_faturailce + " / " + fa_faturasehir;
                                if (yaz_obje == "ust_vd") yaz.Text = fa_vd;
                                if (yaz_obje == "ust_vn") yaz.Text = fa_vn;
                                if (yaz_obje == "ust_tel1") yaz.Text = fa_tel1;
                                if (yaz_obje == "ust_tel2") yaz.Text = fa_tel2;
                                if (yaz_obje == "ust_eposta") yaz.Text = fa_eposta;
                                if (yaz_obje == "ust_web") yaz.Text = fa_web;
                                if (yaz_obje == "ust_bilgi1") yaz.Text = fa_bilgi1;
                                if (yaz_obje == "ust_bilgi2") yaz.Text = fa_bilgi2;
                                if (yaz_obje == "ust_bilgi3") yaz.Text = fa_bilgi3;
                                if (yaz_obje == "ust_bilgi4") yaz.Text = fa_bilgi4;
                                if (yaz_obje == "ust_bilgi5") yaz.Text = fa_bilgi5;
                                if (yaz_obje == "ust_duzenlemetarih") yaz.Text = dateTimePicker1.Value.ToShortDateString();
                                if (yaz_obje == "ust_duzenlemesaat") yaz.Text = System.DateTime.Now.ToShortTimeString();
                                if (yaz_obje == "ust_aciklama1") yaz.Text = fa_aciklama1;

                                if (yaz_obje != "ust_antetr") pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                            }

                            // Repeats the bas_ust captions on the new page.
                            for (int n = 0; n < dt_5.Rows.Count; n++)
                            {
                                yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                                yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                                bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                                bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                                bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                                bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                                bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                                bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                                bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                                bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                                bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                                bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                                if (yaz_obje.Substring(0, 7) == "bas_ust")
                                {
                                    RenderText yaz = new RenderText();

                                    Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                    Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                                    yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                                    yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                                    yaz.Style.FontName = fa_fontadi;
                                    yaz.Style.FontSize = bas_fontboyut;

                                    if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                    if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                                    if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                                    yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                                    yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                                    yaz.Text = yaz_yazi;

                                    pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                }
                            }

                            // Repeats the bas_sat column captions on the new page. bas_alt
                            // captions are not repeated here, so the full footer appears only
                            // once, after the last item row.
                            for (int n = 0; n < dt_5.Rows.Count; n++)
                            {
                                yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                                yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                                bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                                bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                                bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                                bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                                bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                                bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                                bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                                bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                                bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                                bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                                if (yaz_obje.Substring(0, 7) == "bas_sat")
                                {
                                    RenderText yaz = new RenderText();

                                    Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                    Unit sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                                    yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                                    yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                                    yaz.Style.FontName = fa_fontadi;
                                    yaz.Style.FontSize = bas_fontboyut;

                                    if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                    if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                                    if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                                    yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                                    yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                                    yaz.Text = yaz_yazi;

                                    pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                }
                            }

                            // Only takes effect after a page break; the first page never gets this
                            // row.
                            if (fa_nyekun == "e") //Nakliye ön toplamını her sayfada yazdır
                            {
                                // Draws one row at the top of the new item area with every urun_
                                // column at uzaklik, but only urun_adi, urun_toplamfiyat and
                                // urun_paraturu get text; the others print as empty boxes.
                                // Example: on page 3 the name cell reads "2. " plus the localized
                                // label, and the total cell shows the sum of every row on pages 1
                                // and 2.
                                double sayfa_alttoplamiguzunluk = 0;
                                for (int m2 = 0; m2 < dt_3.Rows.Count; m2++)
                                {
                                    yaz_obje = dt_3.Rows[m2]["obje"].ToString().Split('/')[0];
                                    yaz_uzaklik = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[1]);
                                    yaz_soluzaklik = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[2]);
                                    yaz_genislik = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[3]);
                                    yaz_yukseklik = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[4]);
                                    yaz_fontboyut = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[5]);
                                    yaz_dikeyhiza = dt_3.Rows[m2]["obje"].ToString().Split('/')[6];
                                    yaz_fontkalinlik = dt_3.Rows[m2]["obje"].ToString().Split('/')[7];
                                    yaz_fontyazirengi = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[8]);
                                    yaz_fontarkarengi = Convert.ToInt32(dt_3.Rows[m2]["obje"].ToString().Split('/')[9]);
                                    yaz_arkaplanrengi = dt_3.Rows[m2]["obje"].ToString().Split('/')[10];

                                    RenderText yaz = new RenderText();

                                    Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                                    // Every cell uses the running row position rather than its own
                                    // vertical field. No Height is set, so each box takes the
                                    // height its text needs.
                                    Unit sol_uzaklik_ = new Unit(uzaklik + fa_ustgir, UnitTypeEnum.Mm);

                                    yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                                    yaz.Style.FontName = fa_fontadi;
                                    yaz.Style.FontSize = yaz_fontboyut;

                                    if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                                    if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                                    if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                                    yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                                    yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                                    if (yaz_obje == "urun_adi")
                                    {
                                        // sayfasayisi has already been raised, so the printed
                                        // number is the page that just ended.
                                        yaz.Text = (sayfasayisi - 1).ToString() + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                    }

                                    if (yaz_obje == "urun_toplamfiyat")
                                    {
                                        yaz.Text = Zalsatia.paraformatliGosterim2(toplamfiyat);
                                    }

                                    if (yaz_obje == "urun_paraturu")
                                    {
                                        yaz.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                    }

                                    // The cell is added to the body only for CalcSize and removed
                                    // again, so its only output is the RenderDirect call below.
                                    // The tallest cell becomes the height of this row.
                                    pd.Body.Children.Add(yaz);
                                    // The measured height is divided by 11.811 and rounded to one
                                    // decimal, with halves rounded away from zero, before it is
                                    // compared and added to uzaklik.
                                    double tempu = Math.Round(yaz.CalcSize(yaz.Width, yaz.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                                    if (tempu > sayfa_alttoplamiguzunluk) sayfa_alttoplamiguzunluk = tempu;

                                    pd.Body.Children.Remove(yaz);

                                    pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                                }
                                // Moves the next row below the carried row plus fa_satirara.
                                // Example: a tallest cell of 4.2 with fa_satirara 1.5 moves
                                // uzaklik down by 5.7 mm. This row is not part of the fit test, so
                                // the real row that triggered the break starts lower than the test
                                // assumed.
                                uzaklik += sayfa_alttoplamiguzunluk + fa_satirara;
                            }
                        }
                        // Draws the current line: one cell per urun_ column, all at the same row
                        // top uzaklik. The running maximum tracks the tallest measured cell, so a
                        // wrapped long name makes the whole row taller.
                        double urun_satirbuyuklukkontrol = 0;
                        for (int aa = 0; aa < dt_3.Rows.Count; aa++)
                        {
                            yaz_obje = dt_3.Rows[aa]["obje"].ToString().Split('/')[0];
                            yaz_uzaklik = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[1]);
                            yaz_soluzaklik = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[2]);
                            yaz_genislik = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[3]);
                            yaz_yukseklik = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[4]);
                            yaz_fontboyut = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[5]);
                            yaz_dikeyhiza = dt_3.Rows[aa]["obje"].ToString().Split('/')[6];
                            yaz_fontkalinlik = dt_3.Rows[aa]["obje"].ToString().Split('/')[7];
                            yaz_fontyazirengi = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[8]);
                            yaz_fontarkarengi = Convert.ToInt32(dt_3.Rows[aa]["obje"].ToString().Split('/')[9]);
                            yaz_arkaplanrengi = dt_3.Rows[aa]["obje"].ToString().Split('/')[10];

                            RenderText yaz = new RenderText();

                            Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                            Unit sol_uzaklik_ = new Unit(uzaklik + fa_ustgir, UnitTypeEnum.Mm);

                            yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                            yaz.Style.FontName = fa_fontadi;
                            yaz.Style.FontSize = yaz_fontboyut;

                            if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                            if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                            if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                            if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                            if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                            yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                            yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                            // Each column name selects one field of line m; an unknown name leaves
                            // the cell empty. urun_satirno is the 1-based position in dt_ha, not a
                            // stored value.
                            if (yaz_obje == "urun_satirno")
                            {
                                yaz.Text = (m + 1).ToString();
                            }

                            if (yaz_obje == "urun_adi")
                            {
                                yaz.Text = dt_ha.Rows[m]["adi"].ToString();
                            }

                            if (yaz_obje == "urun_kod")
                            {
                                yaz.Text = dt_ha.Rows[m]["kodno"].ToString();
                            }

                            if (yaz_obje == "urun_ozel1")
                            {
                                yaz.Text = dt_ha.Rows[m]["ozellik1"].ToString();
                            }

                            if (yaz_obje == "urun_ozel2")
                            {
                                yaz.Text = dt_ha.Rows[m]["ozellik2"].ToString();
                            }

                            if (yaz_obje == "urun_ozel3")
                            {
                                yaz.Text = dt_ha.Rows[m]["ozellik3"].ToString();
                            }

                            if (yaz_obje == "urun_ozel4")
                            {
                                yaz.Text = dt_ha.Rows[m]["ozellik4"].ToString();
                            }

                            if (yaz_obje == "urun_ozel5")
                            {
                                yaz.Text = dt_ha.Rows[m]["ozellik5"].ToString();
                            }

                            if (yaz_obje == "urun_grup")
                            {
                                yaz.Text = dt_ha.Rows[m]["grubu"].ToString();
                            }

                            if (yaz_obje == "urun_barkodno")
                            {
                                yaz.Text = dt_ha.Rows[m]["barkodno"].ToString();
                            }

                            if (yaz_obje == "urun_aciklama")
                            {
                                yaz.Text = dt_ha.Rows[m]["aciklama"].ToString();
                            }

                            if (yaz_obje == "urun_kdv")
                            {
                                yaz.Text = dt_ha.Rows[m]["kdv"].ToString();
                            }

                            if (yaz_obje == "urun_otv")
                            {
                                yaz.Text = dt_ha.Rows[m]["otv"].ToString();
                            }

                            if (yaz_obje == "urun_oiv")
                            {
                                yaz.Text = dt_ha.Rows[m]["oiv"].ToString();
                            }

                            if (yaz_obje == "urun_tevkifat")
                            {
                                yaz.Text = dt_ha.Rows[m]["tevkifat"].ToString();
                            }

                            if (yaz_obje == "urun_iskonto")
                            {
                                yaz.Text = dt_ha.Rows[m]["iskonto"].ToString();
                            }

                            if (yaz_obje == "urun_miktar")
                            {
                                yaz.Text = dt_ha.Rows[m]["miktar"].ToString();
                            }

                            if (yaz_obje == "urun_olcu")
                            {
                                yaz.Text = dt_ha.Rows[m]["olcu"].ToString();
                            }

                            // Prices go through ToString and Convert.ToDecimal, which parses with
                            // the current culture. A null birimfiyat1 or birimfiyat2 becomes an
                            // empty string and throws FormatException.
                            if (yaz_obje == "urun_birimfiyat")
                            {
                                yaz.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_ha.Rows[m]["birimfiyat1"].ToString()));
                            }

                            if (yaz_obje == "urun_birimfiyatd")
                            {
                                yaz.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_ha.Rows[m]["birimfiyat2"].ToString()));
                            }

                            // The line total is recomputed as birimfiyat1 × miktar, rounded to 2
                            // decimals with halves away from zero, instead of being read from
                            // toplamtutar, which urun_toplamfiyatd prints. Example: 3 × 12.345 =
                            // 37.035 becomes 37.04. The same formula feeds toplamfiyat, so the row
                            // totals and the running total agree.
                            if (yaz_obje == "urun_toplamfiyat")
                            {
                                decimal toplam = Math.Round(Convert.ToDecimal(dt_ha.Rows[m]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_ha.Rows[m]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                                yaz.Text = Zalsatia.paraformatliGosterim2(toplam);
                            }

                            if (yaz_obje == "urun_toplamfiyatd")
                            {
                                // Prints the stored toplamtutar unchanged, so it can differ from
                                // urun_toplamfiyat when the stored value was computed differently.
                                yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt_ha.Rows[m]["toplamtutar"].ToString()));
                            }

                            if (yaz_obje == "urun_paraturu")
                            {
                                // Each line carries its own currency code pt, while the running
                                // and footer totals use the sale's islemptYaz.
                                yaz.Text = Zalsatia.paraBirimiSimgesi(dt_ha.Rows[m]["pt"].ToString());
                            }

                            // An empty or null kurfiyat prints a single space, which avoids
                            // calling Convert.ToDecimal on an empty string. urun_hamparaturu below
                            // handles an empty kurpt the same way.
                            if (yaz_obje == "urun_hamfiyat")
                            {
                                if (dt_ha.Rows[m]["kurfiyat"].ToString() != "")
                                {
                                    yaz.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_ha.Rows[m]["kurfiyat"].ToString()));
                                }
                                else
                                {
                                    yaz.Text = " ";
                                }
                            }
                            if (yaz_obje == "urun_hamparaturu")
                            {
                                if (dt_ha.Rows[m]["kurpt"].ToString() != "")
                                {
                                    yaz.Text = Zalsatia.paraBirimiSimgesi(dt_ha.Rows[m]["kurpt"].ToString());
                                }
                                else
                                {
                                    yaz.Text = " ";
                                }
                            }

                            // Measured exactly like the carried-total row: it is added to the body
                            // for CalcSize, removed again, and its height is divided by 11.811 and
                            // rounded to one decimal.
                            pd.Body.Children.Add(yaz);
                            double temp = Math.Round(yaz.CalcSize(yaz.Width, yaz.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                            if (temp > urun_satirbuyuklukkontrol) urun_satirbuyuklukkontrol = temp;

                            pd.Body.Children.Remove(yaz);

                            // The bottom border is set after measuring, so it does not change the
                            // row height used for spacing.
                            if (fa_cizgi == "e") yaz.Style.Borders.Bottom = LineDef.Default;

                            pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                        }

                        // Spacing uses the measured height, not the fit-test estimate, plus
                        // fa_satirara. Example: cells measuring 4.0, 8.3 and 4.0 with fa_satirara
                        // 1 move the next row down by 9.3 mm.
                        asil_satirbuyuklugu = urun_satirbuyuklukkontrol;

                        uzaklik += (asil_satirbuyuklugu + fa_satirara);

                        // Added only after the row is drawn, so a running total printed at a page
                        // break never includes the row that did not fit on that page.
                        toplamfiyat += Math.Round(Convert.ToDecimal(dt_ha.Rows[m]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_ha.Rows[m]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Draws the bas_alt captions once, after the last item row. With fa_altardisik "e"
                // each caption sits at uzaklik + fa_satiraltara + its converted offset +
                // fa_ustgir; otherwise it stays at its layout position. When no item columns
                // exist, uzaklik is 0 and a following footer starts near the top of the page.
                for (int n = 0; n < dt_5.Rows.Count; n++)
                {
                    yaz_yazi = dt_5.Rows[n]["deger"].ToString();
                    yaz_obje = dt_5.Rows[n]["baslik"].ToString().Split('/')[0];
                    bas_uzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[1]);
                    bas_soluzaklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[2]);
                    bas_genislik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[3]);
                    bas_yukseklik = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[4]);
                    bas_fontboyut = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[5]);
                    bas_dikeyhiza = dt_5.Rows[n]["baslik"].ToString().Split('/')[6];
                    bas_fontkalinlik = dt_5.Rows[n]["baslik"].ToString().Split('/')[7];
                    bas_fontyazirengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[8]);
                    bas_fontarkarengi = Convert.ToInt32(dt_5.Rows[n]["baslik"].ToString().Split('/')[9]);
                    bas_arkaplanrengi = dt_5.Rows[n]["baslik"].ToString().Split('/')[10];

                    if (yaz_obje.Substring(0, 7) == "bas_alt")
                    {
                        RenderText yaz = new RenderText();

                        Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                        Unit sol_uzaklik_;
                        // Example: the last row ends with uzaklik at 92 mm, fa_satiraltara is 5,
                        // the offset converts to 10 mm and fa_ustgir is 3, so the caption lands at
                        // 110 mm. The footer is not checked against the page height, so a long
                        // item list can push it past the page bottom.
                        if (fa_altardisik == "e")
                            sol_uzaklik_ = new Unit(uzaklik + fa_satiraltara + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_5.Rows[n]["ydeger"])) + fa_ustgir, UnitTypeEnum.Mm);
                        else
                            sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(bas_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                        yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_genislik), UnitTypeEnum.Mm);
                        yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yukseklik), UnitTypeEnum.Mm);

                        yaz.Style.FontName = fa_fontadi;
                        yaz.Style.FontSize = bas_fontboyut;

                        if (bas_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (bas_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (bas_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                        if (bas_fontkalinlik == "k") yaz.Style.FontBold = true;
                        if (bas_fontkalinlik == "n") yaz.Style.FontBold = false;

                        yaz.Style.TextColor = Color.FromArgb(bas_fontyazirengi);
                        yaz.Style.BackColor = Color.FromArgb(bas_fontarkarengi);

                        yaz.Text = yaz_yazi;

                        // A caption tagged in its eleventh field with a footer value name is
                        // hidden when that value is absent. alt_iskonto is hidden when both
                        // discount amounts sum to zero. The numbered kdv, otv, oiv and tevkifat
                        // tags are hidden when their flag is false. alt_yuvarlama is hidden when
                        // the rounding amount is zero. Captions with any other tag always print.
                        bool yazdir = true;
                        if (bas_arkaplanrengi == "alt_iskonto")
                            if (iskontotutar_altYaz + altiskontotutar_altYaz == 0.00M) yazdir = false;
                        if (bas_arkaplanrengi == "alt_kdvtutar1")
                            if (kdv1Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_kdvtutar2")
                            if (kdv2Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_kdvtutar3")
                            if (kdv3Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_kdvtutar4")
                            if (kdv4Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_otvtutar1")
                            if (otv1Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_otvtutar2")
                            if (otv2Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_oivtutar1")
                            if (oiv1Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_oivtutar2")
                            if (oiv2Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_tevkifattevkiftutar1")
                            if (tevkifat1Yaz == false) yazdir = false;
                        if (bas_arkaplanrengi == "alt_tevkifattevkiftutar2")
                            if (tevkifat2Yaz == false) yazdir = false;
                        // Compared with 0.00M; decimal equality ignores scale, so a rounding
                        // amount of 0 or 0.0000 also hides the caption.
                        if (bas_arkaplanrengi == "alt_yuvarlama")
                            if (yuvarlamaTutarYaz == 0.00M) yazdir = false;

                        if (yazdir)
                        {
                            pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                        }
                    }
                }

                // Draws every alt_ element once, on the last page, placed the same way as the
                // bas_alt captions: under the last row when fa_altardisik is "e", otherwise at the
                // layout position.
                for (int n = 0; n < dt_4.Rows.Count; n++)
                {
                    yaz_obje = dt_4.Rows[n]["obje"].ToString().Split('/')[0];
                    yaz_uzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[1]);
                    yaz_soluzaklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[2]);
                    yaz_genislik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[3]);
                    yaz_yukseklik = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[4]);
                    yaz_fontboyut = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[5]);
                    yaz_dikeyhiza = dt_4.Rows[n]["obje"].ToString().Split('/')[6];
                    yaz_fontkalinlik = dt_4.Rows[n]["obje"].ToString().Split('/')[7];
                    yaz_fontyazirengi = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[8]);
                    yaz_fontarkarengi = Convert.ToInt32(dt_4.Rows[n]["obje"].ToString().Split('/')[9]);
                    yaz_arkaplanrengi = dt_4.Rows[n]["obje"].ToString().Split('/')[10];

                    RenderText yaz = new RenderText();

                    Unit uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_soluzaklik) + fa_solgir, UnitTypeEnum.Mm);
                    Unit sol_uzaklik_;
                    if (fa_altardisik == "e")
                        sol_uzaklik_ = new Unit(uzaklik + fa_satiraltara + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_4.Rows[n]["ydeger"])) + fa_ustgir, UnitTypeEnum.Mm);
                    else
                        sol_uzaklik_ = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_uzaklik) + fa_ustgir, UnitTypeEnum.Mm);

                    yaz.Width = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_genislik), UnitTypeEnum.Mm);
                    yaz.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yaz_yukseklik), UnitTypeEnum.Mm);

                    yaz.Style.FontName = fa_fontadi;
                    yaz.Style.FontSize = yaz_fontboyut;

                    if (yaz_dikeyhiza == "l") yaz.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (yaz_dikeyhiza == "c") yaz.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (yaz_dikeyhiza == "r") yaz.Style.TextAlignHorz = AlignHorzEnum.Right;

                    if (yaz_fontkalinlik == "k") yaz.Style.FontBold = true;
                    if (yaz_fontkalinlik == "n") yaz.Style.FontBold = false;

                    yaz.Style.TextColor = Color.FromArgb(yaz_fontyazirengi);
                    yaz.Style.BackColor = Color.FromArgb(yaz_fontarkarengi);

                    // Unlike the page-break total, alt_toplam here shows toplamtutar_altYaz.
                    // alt_iskonto adds the line-discount and overall-discount amounts together.
                    if (yaz_obje == "alt_toplam") yaz.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);
                    if (yaz_obje == "alt_iskonto") yaz.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);
                    if (yaz_obje == "alt_aratoplam") yaz.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);
                    // Each numbered tax entry reads a fixed row of its table (kdv rows 0 to 3,
                    // otv, oiv and tevkifat rows 0 to 1), and only when the matching flag is true.
                    // A false flag leaves the cell empty without touching the table.
                    if (yaz_obje == "alt_kdvmatrah1") if (kdv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                    if (yaz_obje == "alt_kdvmatrah2") if (kdv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                    if (yaz_obje == "alt_kdvmatrah3") if (kdv3Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                    if (yaz_obje == "alt_kdvmatrah4") if (kdv4Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));
                    if (yaz_obje == "alt_kdvoran1") if (kdv1Yaz) yaz.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                    if (yaz_obje == "alt_kdvoran2") if (kdv2Yaz) yaz.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                    if (yaz_obje == "alt_kdvoran3") if (kdv3Yaz) yaz.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                    if (yaz_obje == "alt_kdvoran4") if (kdv4Yaz) yaz.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();
                    if (yaz_obje == "alt_kdvtutar1") if (kdv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                    if (yaz_obje == "alt_kdvtutar2") if (kdv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                    if (yaz_obje == "alt_kdvtutar3") if (kdv3Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                    if (yaz_obje == "alt_kdvtutar4") if (kdv4Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));
                    if (yaz_obje == "alt_otvmatrah1") if (otv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                    if (yaz_obje == "alt_otvmatrah2") if (otv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));
                    if (yaz_obje == "alt_otvoran1") if (otv1Yaz) yaz.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                    if (yaz_obje == "alt_otvoran2") if (otv2Yaz) yaz.Text = otvdtYaz.Rows[1]["otvoran"].ToString();
                    if (yaz_obje == "alt_otvtutar1") if (otv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                    if (yaz_obje == "alt_otvtutar2") if (otv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));
                    if (yaz_obje == "alt_oivmatrah1") if (oiv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                    if (yaz_obje == "alt_oivmatrah2") if (oiv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));
                    if (yaz_obje == "alt_oivoran1") if (oiv1Yaz) yaz.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                    if (yaz_obje == "alt_oivoran2") if (oiv2Yaz) yaz.Text = oivdtYaz.Rows[1]["oivoran"].ToString();
                    if (yaz_obje == "alt_oivtutar1") if (oiv1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                    if (yaz_obje == "alt_oivtutar2") if (oiv2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));
                    // The pre-tevkifat subtotal and the first tevkifat row depend on tevkifat1Yaz.
                    // The tevkifat base comes from the kdvmatrah column of tevdtYaz.
                    if (yaz_obje == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);
                    if (yaz_obje == "alt_tevkifatmatrah1") if (tevkifat1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                    if (yaz_obje == "alt_tevkifatmatrah2") if (tevkifat2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));
                    if (yaz_obje == "alt_tevkifattevkiforan1") if (tevkifat1Yaz) yaz.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                    if (yaz_obje == "alt_tevkifattevkiforan2") if (tevkifat2Yaz) yaz.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();
                    if (yaz_obje == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                    if (yaz_obje == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));
                    if (yaz_obje == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz) yaz.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                    if (yaz_obje == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz) yaz.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();
                    if (yaz_obje == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                    if (yaz_obje == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz) yaz.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));
                    if (yaz_obje == "alt_geneltoplam") yaz.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);
                    if (yaz_obje == "alt_yuvarlama") yaz.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                    if (yaz_obje == "alt_yuvarlamasonrasigeneltoplam") yaz.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);
                    // Prints the grand total as text through Zalsatia.yaziyaCevir, using the sale
                    // currency.
                    if (yaz_obje == "alt_yazigeneltoplam") yaz.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                    if (yaz_obje == "alt_paraturu") yaz.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                    // The previous balance, the closing balance and their currency symbol come
                    // from bakiye fields that are independent of this sale's lines.
                    if (yaz_obje == "alt_oncekibakiye") yaz.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (yaz_obje == "alt_sonbakiye") yaz.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (yaz_obje == "alt_bakiyeparaturu") yaz.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                    if (yaz_obje == "alt_aciklama1") yaz.Text = fa_aciklama1;
                    // The three kur_altYaz values are already strings and are printed unchanged.
                    if (yaz_obje == "alt_kur1") yaz.Text = kur1_altYaz;
                    if (yaz_obje == "alt_kur2") yaz.Text = kur2_altYaz;
                    if (yaz_obje == "alt_kur3") yaz.Text = kur3_altYaz;

                    // Applies the same hide rules as for the captions, to the element's own
                    // eleventh field. A label, an amount and a rate can therefore share one tag
                    // and vanish together.
                    bool yazdir = true;
                    if (yaz_arkaplanrengi == "alt_iskonto")
                        if (iskontotutar_altYaz + altiskontotutar_altYaz == 0.00M) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_kdvtutar1")
                        if (kdv1Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_kdvtutar2")
                        if (kdv2Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_kdvtutar3")
                        if (kdv3Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_kdvtutar4")
                        if (kdv4Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_otvtutar1")
                        if (otv1Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_otvtutar2")
                        if (otv2Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_oivtutar1")
                        if (oiv1Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_oivtutar2")
                        if (oiv2Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_tevkifattevkiftutar1")
                        if (tevkifat1Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_tevkifattevkiftutar2")
                        if (tevkifat2Yaz == false) yazdir = false;
                    if (yaz_arkaplanrengi == "alt_yuvarlama")
                        if (yuvarlamaTutarYaz == 0.00M) yazdir = false;

                    if (yazdir)
                    {
                        pd.RenderDirect(uzaklik_, sol_uzaklik_, yaz);
                    }
                }

                // Closes the document. All pages of this copy are complete before it is sent to
                // the printer.
                pd.EndDoc();

                // Printer settings are rebuilt for every copy and point at the configured printer.
                // PaperSize takes hundredths of an inch, so the layout's millimetre size goes
                // through Zalsatia.cevir_mmtoprntinc. The name ttpapersize is only a label.
                PrinterSettings cf = new PrinterSettings();
                cf.PrinterName = Ayar.persat_yazici;

                PaperSize posSize = new PaperSize("ttpapersize", Zalsatia.cevir_mmtoprntinc(fa_sayfagen), Zalsatia.cevir_mmtoprntinc(fa_sayfaboy));

                cf.DefaultPageSettings.PaperSize = posSize;

                // A failure while printing this copy is swallowed. The remaining copies are still
                // attempted, and the cleanup below still runs.
                try
                {
                    pd.Print(cf);
                }
                catch
                {
                }
            }

            // Cleanup runs once, after all copies. It disposes every table and adapter, including
            // the customer adapter that stayed unused for a retail sale, and closes both
            // connections.
            dt_1.Dispose();
            dt_2.Dispose();
            dt_3.Dispose();
            dt_4.Dispose();
            dt_5.Dispose();
            dt_hr.Dispose();
            dt_car.Dispose();
            dt_ha.Dispose();
            a3.Dispose();
            a3_1.Dispose();
            a3_2.Dispose();
            a3_3.Dispose();
            a3_4.Dispose();
            ar.Dispose();
            ar_car.Dispose();
            ar_ha.Dispose();
            c3.Close();
            c1.Close();
            // Restores the cursor changed at the start of the method.
            Cursor.Current = Cursors.Default;
        }
    }
}
