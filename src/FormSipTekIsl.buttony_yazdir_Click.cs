/*
 * Builds a print preview of one order, the siptek row whose id is yazilacakid, from a named layout
 * template when the print button is clicked. The template's page settings and its elements are
 * read from tt_base0.mdf: header (ust_), item-row (urun_) and footer (alt_) elements, plus fixed
 * captions. The order lines and the customer come from the company database, and
 * bilgileriYukleYazBel is called with the same id before any drawing starts. Every element is
 * placed at an absolute position with RenderDirect, in this order: header and column headings,
 * then item rows that flow down the page, starting a new page with a repeated header and optional
 * subtotal and carried-forward lines whenever the next row would reach the footer band. The footer
 * is drawn once after the last row, either at its template position or stacked under the last row,
 * and the finished document is handed to the preview control.
 */
namespace WeldaFen {
    using System;
    using System.Windows.Forms;

    public partial class FormSipTekIsl : Form {
        #region SABLON SECIMLI YAZDIR

        /// <summary>
        /// Everything runs inside this handler before it returns: every query, all layout, and the
        /// text measuring. It relies on yazilacakid already naming an existing siptek row and on
        /// the template combo box holding the name of a stored template.
        /// </summary>
        private void buttony_yazdir_Click(object sender, EventArgs e) {
            // An empty template name stops here with a localized warning and puts focus back on
            // the combo box, before any connection is opened or the cursor changes. Only the exact
            // empty string is caught, so a name made only of spaces passes on and is looked up as
            // it is.
            if (comboBoxy_yazdir_ayar.Text == "") {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxy_yazdir_ayar.Focus();
                return;
            }
            // The wait cursor stays while the queries and the layout run, and it is set back to
            // the default on the last line of the method.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Templates are read from tt_base0.mdf. The order, customer and items come from the
            // company file Zalsatia.sirketdosyaadi.
            System.Data.SqlClient.SqlConnection ticarihizmetbaglan_yazdir_b = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // This connection serves only the five template queries below. It stays open until the
            // end of the method and is closed together with the company connection.
            ticarihizmetbaglan_yazdir_b.Open();

            System.Data.DataTable dt_yazdir_ayar = new System.Data.DataTable();
            // One template row is expected for the chosen name with tur 'b'. Every later read uses
            // Rows[0], so if no row matches, the first Rows[0] access throws
            // IndexOutOfRangeException, and if several match, only the first one returned is used.
            // Its id column links all the element tables below to this template.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_ayar = new System.Data.SqlClient.SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", ticarihizmetbaglan_yazdir_b);
            da_yazdir_ayar.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            da_yazdir_ayar.Fill(dt_yazdir_ayar);

            System.Data.DataTable dt_yazdir_ust = new System.Data.DataTable();
            // Header elements. Each obje value is a slash-separated layout record whose first
            // field is the element key. In SQL LIKE the underscore is itself a one-character
            // wildcard, so 'ust_%' matches any obje that starts with 'ust' followed by at least
            // one more character.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_ust = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", ticarihizmetbaglan_yazdir_b);
            // The template id is bound from the row as an object, and the same value is bound to
            // all four element queries.
            da_yazdir_ust.SelectCommand.Parameters.AddWithValue("@anaid", dt_yazdir_ayar.Rows[0]["id"]);
            da_yazdir_ust.SelectCommand.Parameters.AddWithValue("@obje", "ust_%");
            da_yazdir_ust.Fill(dt_yazdir_ust);

            System.Data.DataTable dt_yazdir_urun = new System.Data.DataTable();
            // Item-row elements: the cell layout repeated for every order line. The order in which
            // they come back matters, because the first one sets the starting y of the item area,
            // and this query has no ORDER BY.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_urun = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", ticarihizmetbaglan_yazdir_b);
            da_yazdir_urun.SelectCommand.Parameters.AddWithValue("@anaid", dt_yazdir_ayar.Rows[0]["id"]);
            da_yazdir_urun.SelectCommand.Parameters.AddWithValue("@obje", "urun_%");
            da_yazdir_urun.Fill(dt_yazdir_urun);

            System.Data.DataTable dt_yazdir_alt = new System.Data.DataTable();
            // Footer elements that carry computed values such as totals, tax lines, balances and
            // descriptions. Their y positions also help decide where the item area must stop.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_alt = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", ticarihizmetbaglan_yazdir_b);
            da_yazdir_alt.SelectCommand.Parameters.AddWithValue("@anaid", dt_yazdir_ayar.Rows[0]["id"]);
            da_yazdir_alt.SelectCommand.Parameters.AddWithValue("@obje", "alt_%");
            da_yazdir_alt.Fill(dt_yazdir_alt);

            System.Data.DataTable dt_yazdir_genel = new System.Data.DataTable();
            // Fixed captions. baslik is the same slash-separated layout record and deger is the
            // literal text to print. The key prefix, bas_ust, bas_sat or bas_alt, puts a caption
            // in the header, the column headings or the footer, so this one table feeds several
            // separate loops.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_genel = new System.Data.SqlClient.SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", ticarihizmetbaglan_yazdir_b);
            da_yazdir_genel.SelectCommand.Parameters.AddWithValue("@anaid", dt_yazdir_ayar.Rows[0]["id"]);
            da_yazdir_genel.Fill(dt_yazdir_genel);

            // Page width and height are used as millimetres for the page size. solgir and ustgir
            // become cslx and custy: offsets added to nearly every element position (never to a
            // width or height), so the whole layout can be shifted on the paper.
            int sayfagenislik = Convert.ToInt32(dt_yazdir_ayar.Rows[0]["sayfagen"]);
            int sayfayukseklik = Convert.ToInt32(dt_yazdir_ayar.Rows[0]["sayfaboy"]);
            int cslx = Convert.ToInt32(dt_yazdir_ayar.Rows[0]["solgir"]);
            int custy = Convert.ToInt32(dt_yazdir_ayar.Rows[0]["ustgir"]);
            // fontadi is the only font name used for every text element on every page, and yon is
            // only ever compared with 'y'.
            string fontadi = dt_yazdir_ayar.Rows[0]["fontadi"].ToString();
            string yon = dt_yazdir_ayar.Rows[0]["yon"].ToString();
            // satirara is the extra gap added after each item line. satiraltara is the gap kept
            // between the last line and the footer band: it is subtracted from the page-break
            // limit, and it is added back when footers are stacked under the lines.
            double ssekv_yazdir = Convert.ToDouble(dt_yazdir_ayar.Rows[0]["satirara"]);
            double stekv_yazdir = Convert.ToInt32(dt_yazdir_ayar.Rows[0]["satiraltara"]);
            // These four settings are flags compared with 'e' below. nyekun turns on the
            // carried-forward line at the top of a new page, nyekuntoplam the subtotal at the
            // bottom before a break, altardisik stacked footers, and cizgi a bottom border under
            // item cells. Any other value, including an empty one, leaves the feature off.
            string hesapnakliyekun_yazdir = dt_yazdir_ayar.Rows[0]["nyekun"].ToString();
            string hesapnakliyekuntoplam_yazdir = dt_yazdir_ayar.Rows[0]["nyekuntoplam"].ToString();
            string altalta_yazdir = dt_yazdir_ayar.Rows[0]["altardisik"].ToString();
            string cizgi_yazdir = dt_yazdir_ayar.Rows[0]["cizgi"].ToString();

            // Second connection, to the company database file named by Zalsatia.sirketdosyaadi. It
            // reads the order header, the customer and the order lines.
            System.Data.SqlClient.SqlConnection ticarihizmetbaglan_yazdir_f = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            ticarihizmetbaglan_yazdir_f.Open();

            System.Data.DataTable dt_yazdir_islem = new System.Data.DataTable();
            // Only yerid is read from the order header; it points to the customer row. The Rows[0]
            // read below requires that a siptek row with this id exists.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_islem = new System.Data.SqlClient.SqlDataAdapter("select yerid from siptek where id=@id", ticarihizmetbaglan_yazdir_f);
            da_yazdir_islem.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            da_yazdir_islem.Fill(dt_yazdir_islem);

            System.Data.DataTable dt_yazdir_cari = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter da_yazdir_cari = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", ticarihizmetbaglan_yazdir_f);
            // The customer id is bound as a string taken from the header row. The customer query
            // also relies on Rows[0] existing.
            da_yazdir_cari.SelectCommand.Parameters.AddWithValue("@id", dt_yazdir_islem.Rows[0]["yerid"].ToString());
            da_yazdir_cari.Fill(dt_yazdir_cari);
            // Customer fields are copied to locals once, so every page's header can reuse them
            // without going back to the table. DBNull values become empty strings through
            // ToString.
            string veri_carikod = dt_yazdir_cari.Rows[0]["kodno"].ToString();
            string veri_cariadi = dt_yazdir_cari.Rows[0]["adi"].ToString();
            string veri_cariunvan = dt_yazdir_cari.Rows[0]["fatunvan"].ToString();
            string veri_cariadres = dt_yazdir_cari.Rows[0]["fatadres"].ToString();
            string veri_cariilce = dt_yazdir_cari.Rows[0]["fatilce"].ToString();
            string veri_carisehir = dt_yazdir_cari.Rows[0]["fatsehir"].ToString();
            string veri_carivd = dt_yazdir_cari.Rows[0]["fatvd"].ToString();
            string veri_carivn = dt_yazdir_cari.Rows[0]["fatvn"].ToString();
            string veri_tel1 = dt_yazdir_cari.Rows[0]["tel1"].ToString();
            string veri_tel2 = dt_yazdir_cari.Rows[0]["tel2"].ToString();
            string veri_eposta = dt_yazdir_cari.Rows[0]["mail"].ToString();
            string veri_web = dt_yazdir_cari.Rows[0]["web"].ToString();
            string veri_bilgi1 = dt_yazdir_cari.Rows[0]["bilgi1"].ToString();
            string veri_bilgi2 = dt_yazdir_cari.Rows[0]["bilgi2"].ToString();
            string veri_bilgi3 = dt_yazdir_cari.Rows[0]["bilgi3"].ToString();
            string veri_bilgi4 = dt_yazdir_cari.Rows[0]["bilgi4"].ToString();
            string veri_bilgi5 = dt_yazdir_cari.Rows[0]["bilgi5"].ToString();

            // Column list for the order-line query. Product data is pulled with one correlated
            // subquery per field, not a join, so a line whose urunid matches no product still
            // comes back, with those columns null and printed as empty text.
            string whereekle2 = "";
            whereekle2 += "(select urunler.kodno from urunler where urunler.id = siptekdetay.urunid) as kodno, ";
            whereekle2 += "(select urunler.adi from urunler where urunler.id = siptekdetay.urunid) as adi, ";
            whereekle2 += "(select urunler.olcu from urunler where urunler.id = siptekdetay.urunid) as olcu, ";
            whereekle2 += "(select urunler.barkodno from urunler where urunler.id = siptekdetay.urunid) as barkodno, ";
            whereekle2 += "(select urunler.grubu from urunler where urunler.id = siptekdetay.urunid) as grubu, ";
            whereekle2 += "(select urunler.ozellik1 from urunler where urunler.id = siptekdetay.urunid) as ozellik1, ";
            whereekle2 += "(select urunler.ozellik2 from urunler where urunler.id = siptekdetay.urunid) as ozellik2, ";
            whereekle2 += "(select urunler.ozellik3 from urunler where urunler.id = siptekdetay.urunid) as ozellik3, ";
            whereekle2 += "(select urunler.ozellik4 from urunler where urunler.id = siptekdetay.urunid) as ozellik4, ";
            whereekle2 += "(select urunler.ozellik5 from urunler where urunler.id = siptekdetay.urunid) as ozellik5, ";
            whereekle2 += "siptekdetay.kdv, ";
            whereekle2 += "siptekdetay.otv, ";
            whereekle2 += "siptekdetay.oiv, ";
            whereekle2 += "siptekdetay.tevkifat, ";
            whereekle2 += "siptekdetay.aciklama, ";
            whereekle2 += "siptekdetay.iskonto, ";
            whereekle2 += "siptekdetay.miktar, ";
            whereekle2 += "siptekdetay.birimfiyat1, ";
            whereekle2 += "siptekdetay.birimfiyat2, ";
            whereekle2 += "siptekdetay.toplamtutar, ";
            whereekle2 += "siptekdetay.pt, ";
            whereekle2 += "siptekdetay.hambirimfiyat, ";
            whereekle2 += "siptekdetay.hesapyontem, ";
            whereekle2 += "siptekdetay.depoid, ";
            whereekle2 += "siptekdetay.kurfiyat, ";
            whereekle2 += "siptekdetay.kurpt";
            System.Data.DataTable dt_yazdir_urundet = new System.Data.DataTable();
            // Only the column list is concatenated into the SQL, and it is built entirely from the
            // constant strings above; the order id is still a parameter. Ordering by id keeps the
            // lines in the sequence they were stored, which is also the order of the printed row
            // numbers.
            System.Data.SqlClient.SqlDataAdapter da_yazdir_urundet = new System.Data.SqlClient.SqlDataAdapter("select " + whereekle2 + " from siptekdetay where anaislemid=@anaislemid order by id", ticarihizmetbaglan_yazdir_f);
            da_yazdir_urundet.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid);
            da_yazdir_urundet.Fill(dt_yazdir_urundet);

            // Called before any drawing starts. The footer loops read fields that this method
            // never assigns: the kdv1Yaz to tevkifat2Yaz flags, the *_altYaz amounts, the
            // kdvdtYaz, otvdtYaz, oivdtYaz and tevdtYaz tables, and islemptYaz. Whatever those
            // fields hold at footer time is what gets printed.
            bilgileriYukleYazBel(yazilacakid);

            C1.C1Preview.C1PrintDocument c1Print1_yazdir = new C1.C1Preview.C1PrintDocument();
            // The page is sized from the template in millimetres. With zero margins on every side,
            // the page origin is the paper edge, so all positioning comes from the template
            // coordinates plus the cslx and custy offsets.
            c1Print1_yazdir.AllowNonReflowableDocs = true;
            c1Print1_yazdir.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagenislik, C1.C1Preview.UnitTypeEnum.Mm);
            c1Print1_yazdir.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfayukseklik, C1.C1Preview.UnitTypeEnum.Mm);
            c1Print1_yazdir.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            c1Print1_yazdir.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            c1Print1_yazdir.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            c1Print1_yazdir.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            // Orientation 'y' turns the page to landscape; the width and height above are applied
            // as given, not swapped. This is set before StartDoc so that it applies to the first
            // page as well.
            if (yon == "y") c1Print1_yazdir.PageLayout.PageSettings.Landscape = true;
            // From here until EndDoc, content is placed with RenderDirect at absolute positions on
            // the current page, and NewPage moves to a fresh page. Nothing flows on its own, so
            // every y is computed by this method.
            c1Print1_yazdir.StartDoc();

            // Scratch variables shared by every loop below. Each loop reassigns the fields it
            // reads from its own record before using them, so only wrn_sy carries a value from one
            // element to the next. The _ar/_r/_k/_a group holds fields of ust_, urun_ and alt_
            // records, and the _u/_ru/_rk/_ku/_au group holds fields of captions.
            string wrnk_ar = "";
            int wrny_ar = 0;
            int wrnx_ar = 0;
            int wrng_ar = 0;
            int wrnu_ar = 0;
            int wrncx_ar = 0;
            string wrng_r = "";
            string wrnb_r = "";
            int wrn_r = 0;
            int wrn_k = 0;
            string wrn_a = "";
            string wrn_j = "";
            string wrn_u = "";
            int wrny_u = 0;
            int wrnx_u = 0;
            int wrng_u = 0;
            int wrnu_u = 0;
            int wrncx_u = 0;
            string wrng_ru = "";
            string wrng_rk = "";
            int wrn_ru = 0;
            int wrn_ku = 0;
            string wrnk_au = "";
            // Current page number. It starts at 1, goes up at each page break, is shown by
            // ust_sayfano, and is also used to label carried-forward lines.
            int wrn_sy = 1;
            //ust dongu basla
            for (int ic_genel = 0; ic_genel < dt_yazdir_ust.Rows.Count; ic_genel++) {
                // Fields of a layout record, by index: 0 key, 1 y, 2 x, 3 width, 4 height, 5 font
                // size, 6 alignment letter, 7 bold letter, 8 text colour, 9 back colour, 10 a
                // second key. A record with fewer than eleven parts throws
                // IndexOutOfRangeException. A numeric field that does not parse throws
                // FormatException from Convert.ToInt32.
                string[] par_parca = dt_yazdir_ust.Rows[ic_genel]["obje"].ToString().Split('/');
                wrnk_ar = par_parca[0];
                wrny_ar = Convert.ToInt32(par_parca[1]);
                wrnx_ar = Convert.ToInt32(par_parca[2]);
                wrng_ar = Convert.ToInt32(par_parca[3]);
                wrnu_ar = Convert.ToInt32(par_parca[4]);
                wrncx_ar = Convert.ToInt32(par_parca[5]);
                wrng_r = par_parca[6];
                wrnb_r = par_parca[7];
                wrn_r = Convert.ToInt32(par_parca[8]);
                wrn_k = Convert.ToInt32(par_parca[9]);
                wrn_a = par_parca[10];

                C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                // Template values pass through Zalsatia.cevir_pixeltomm_do and are then used as
                // millimetres. The page offsets are added to the position only. For example, if x
                // converts to 20 and solgir is 5, the element starts 25 mm from the left edge.
                C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                C1.C1Preview.Unit c1Print_res_ary = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Style.FontName = fontadi;
                // The font size is taken as it is from the record; only the font name comes from
                // the template as a whole.
                c1Print_res_ar.Style.FontSize = wrncx_ar;
                // Alignment letters are l, c and r, and any other letter leaves the library's
                // default alignment. The bold letter works the same way with k and n.
                if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                // Colours are stored as packed 32-bit ARGB integers and passed to
                // Color.FromArgb(int), so the alpha byte is part of the stored value and a stored
                // 0 gives a fully transparent colour.
                c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                // The letterhead image is loaded from Zalsatia.antet_resim on every page. Any
                // failure, such as a missing file, is swallowed and the page prints without the
                // image. No text element is drawn for this key.
                if (wrnk_ar == "ust_antetr") {
                    C1.C1Preview.RenderImage c1Print_res_ar_img = new C1.C1Preview.RenderImage();
                    try {
                        c1Print_res_ar_img = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                        c1Print_res_ar_img.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar), C1.C1Preview.UnitTypeEnum.Mm);
                        c1Print_res_ar_img.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar), C1.C1Preview.UnitTypeEnum.Mm);
                        c1Print_res_ar_img.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                        c1Print_res_ar_img.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                        // The image takes its width and height from the record. It is drawn at the
                        // position passed to RenderDirect, which includes the solgir and ustgir
                        // offsets just as for text elements.
                        c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar_img);
                    } catch {
                    }
                }

                // Each key is checked against every branch with no else, so a known key gets
                // exactly one text. An unknown ust_ key keeps empty text but is still drawn below,
                // with its size and background colour.
                if (wrnk_ar == "ust_antet1") c1Print_res_ar.Text = Zalsatia.antet_satir1;
                if (wrnk_ar == "ust_antet2") c1Print_res_ar.Text = Zalsatia.antet_satir2;
                if (wrnk_ar == "ust_antet3") c1Print_res_ar.Text = Zalsatia.antet_satir3;

                // On the first page this prints 1; the header repeated after each break prints the
                // increased wrn_sy.
                if (wrnk_ar == "ust_sayfano") c1Print_res_ar.Text = wrn_sy.ToString();

                if (wrnk_ar == "ust_carikod") c1Print_res_ar.Text = veri_carikod;
                if (wrnk_ar == "ust_cariadi") c1Print_res_ar.Text = veri_cariadi;
                if (wrnk_ar == "ust_unvan") c1Print_res_ar.Text = veri_cariunvan;
                // The address is built as address, a space, the district, then ' / ' and the city.
                // Empty parts still leave the separators in place.
                if (wrnk_ar == "ust_faturaadres") c1Print_res_ar.Text = veri_cariadres + " " + veri_cariilce + " / " + veri_carisehir;
                if (wrnk_ar == "ust_vd") c1Print_res_ar.Text = veri_carivd;
                if (wrnk_ar == "ust_vn") c1Print_res_ar.Text = veri_carivn;
                if (wrnk_ar == "ust_tel1") c1Print_res_ar.Text = veri_tel1;
                if (wrnk_ar == "ust_tel2") c1Print_res_ar.Text = veri_tel2;
                if (wrnk_ar == "ust_eposta") c1Print_res_ar.Text = veri_eposta;
                if (wrnk_ar == "ust_web") c1Print_res_ar.Text = veri_web;

                if (wrnk_ar == "ust_bilgi1") c1Print_res_ar.Text = veri_bilgi1;
                if (wrnk_ar == "ust_bilgi2") c1Print_res_ar.Text = veri_bilgi2;
                if (wrnk_ar == "ust_bilgi3") c1Print_res_ar.Text = veri_bilgi3;
                if (wrnk_ar == "ust_bilgi4") c1Print_res_ar.Text = veri_bilgi4;
                if (wrnk_ar == "ust_bilgi5") c1Print_res_ar.Text = veri_bilgi5;

                // Dates come from the form's date pickers, not from the database, and are
                // formatted with the current culture's short date pattern.
                if (wrnk_ar == "ust_duzenlemetarih") c1Print_res_ar.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                if (wrnk_ar == "ust_gecerlitarih") c1Print_res_ar.Text = dateTimePickery_gecer_tar.Value.ToShortDateString();

                if (wrnk_ar == "ust_aciklama1") c1Print_res_ar.Text = comboBoxy_acik1.Text;
                if (wrnk_ar == "ust_aciklama2") c1Print_res_ar.Text = comboBoxy_acik2.Text;

                // The image record was already drawn in its own block, so it is the only key kept
                // out of text rendering.
                if (wrnk_ar != "ust_antetr") c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
            }
            //ust dongu son

            //genel dongu basla
            for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                // First caption pass: only bas_ust captions are drawn here, with deger printed as
                // it is. The same table is walked again for the column headings, the footer limit
                // and the footer captions, and each pass picks its own prefix.
                wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                string[] par_parca = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                wrn_j = par_parca[0];
                wrny_u = Convert.ToInt32(par_parca[1]);
                wrnx_u = Convert.ToInt32(par_parca[2]);
                wrng_u = Convert.ToInt32(par_parca[3]);
                wrnu_u = Convert.ToInt32(par_parca[4]);
                wrncx_u = Convert.ToInt32(par_parca[5]);
                wrng_ru = par_parca[6];
                wrng_rk = par_parca[7];
                wrn_ru = Convert.ToInt32(par_parca[8]);
                wrn_ku = Convert.ToInt32(par_parca[9]);
                wrnk_au = par_parca[10];


                // Substring(0, 7) needs a key at least seven characters long. A shorter caption
                // key throws ArgumentOutOfRangeException here and in every other caption loop.
                if (wrn_j.Substring(0, 7) == "bas_ust") {
                    C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                    C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                    C1.C1Preview.Unit c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Style.FontName = fontadi;
                    c1Print_res_res.Style.FontSize = wrncx_u;
                    if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                    if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                    c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                    c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                    c1Print_res_res.Text = wrn_u;
                    c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                }
            }
            //genel dongu son

            double satir_alt_bas_y = 1000000;

            // satir_alt_bas_y starts at 1000000 as a "nothing found" marker. These two loops lower
            // it to the smallest y among footer captions (bas_alt) and footer elements (alt_),
            // still in template units, and that smallest y is the top of the footer band. For
            // example, captions at 800 and 820 and an element at 810 give 800.
            for (int ic_urun = 0; ic_urun < dt_yazdir_genel.Rows.Count; ic_urun++) {
                string[] par_parca = dt_yazdir_genel.Rows[ic_urun]["baslik"].ToString().Split('/');
                wrn_j = par_parca[0];
                wrny_u = Convert.ToInt32(par_parca[1]);
                if (wrn_j.Substring(0, 7) == "bas_alt") {
                    // Only bas_alt captions count here; bas_ust and bas_sat captions never lower
                    // the limit.
                    if (wrny_u < satir_alt_bas_y) satir_alt_bas_y = wrny_u;
                }
            }

            // Every alt_ element counts toward the top of the band, whether or not it turns out
            // visible at print time.
            for (int ic_urun = 0; ic_urun < dt_yazdir_alt.Rows.Count; ic_urun++) {
                string[] par_parca = dt_yazdir_alt.Rows[ic_urun]["obje"].ToString().Split('/');
                wrny_ar = Convert.ToInt32(par_parca[1]);
                if (wrny_ar < satir_alt_bas_y) satir_alt_bas_y = wrny_ar;
            }

            // With stacked footers, each footer item keeps only its distance from the top of the
            // band, stored in a new ydeger column. Continuing the example with a top of 800, items
            // at 800, 810 and 820 get 0, 10 and 20. Every bas_alt caption and alt_ row has a y no
            // lower than the minimum, so all of them get a value; other caption rows keep DBNull,
            // which is never read.
            if (altalta_yazdir == "e") {
                dt_yazdir_genel.Columns.Add("ydeger", typeof(double));
                dt_yazdir_alt.Columns.Add("ydeger", typeof(double));
                for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                    string[] par_parca = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                    wrn_j = par_parca[0];
                    wrny_u = Convert.ToInt32(par_parca[1]);
                    if (wrn_j.Substring(0, 7) == "bas_alt") {
                        if (wrny_u == satir_alt_bas_y) dt_yazdir_genel.Rows[ic_genel]["ydeger"] = 0;
                        if (wrny_u > satir_alt_bas_y) dt_yazdir_genel.Rows[ic_genel]["ydeger"] = (wrny_u - satir_alt_bas_y);
                    }
                }

                for (int ic_urun = 0; ic_urun < dt_yazdir_alt.Rows.Count; ic_urun++) {
                    string[] par_parca = dt_yazdir_alt.Rows[ic_urun]["obje"].ToString().Split('/');
                    wrny_ar = Convert.ToInt32(par_parca[1]);
                    // Every alt_ row took part in finding the minimum, so one of these two
                    // assignments always runs for it.
                    if (wrny_ar == satir_alt_bas_y) dt_yazdir_alt.Rows[ic_urun]["ydeger"] = 0;
                    if (wrny_ar > satir_alt_bas_y) dt_yazdir_alt.Rows[ic_urun]["ydeger"] = (wrny_ar - satir_alt_bas_y);
                }
            }


            // The top of the band is converted to millimetres and the satiraltara gap is
            // subtracted, giving the lowest y an item line may reach. With no footer items at all,
            // the limit falls back to the page height minus 10. The order of these three lines
            // matters: the first two test the marker before the third replaces it.
            if (satir_alt_bas_y != 1000000) satir_alt_bas_y = Zalsatia.cevir_pixeltomm_do(satir_alt_bas_y);
            if (satir_alt_bas_y != 1000000) satir_alt_bas_y -= stekv_yazdir;
            if (satir_alt_bas_y == 1000000) satir_alt_bas_y = sayfayukseklik - 10;

            //genel dongu basla
            for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                // Second caption pass. It draws the bas_sat column headings for the first page at
                // their template positions; the same headings are drawn again after every page
                // break.
                wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                string[] par_parca = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                wrn_j = par_parca[0];
                wrny_u = Convert.ToInt32(par_parca[1]);
                wrnx_u = Convert.ToInt32(par_parca[2]);
                wrng_u = Convert.ToInt32(par_parca[3]);
                wrnu_u = Convert.ToInt32(par_parca[4]);
                wrncx_u = Convert.ToInt32(par_parca[5]);
                wrng_ru = par_parca[6];
                wrng_rk = par_parca[7];
                wrn_ru = Convert.ToInt32(par_parca[8]);
                wrn_ku = Convert.ToInt32(par_parca[9]);
                wrnk_au = par_parca[10];

                if (wrn_j.Substring(0, 7) == "bas_sat") {
                    C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                    C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                    C1.C1Preview.Unit c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Style.FontName = fontadi;
                    c1Print_res_res.Style.FontSize = wrncx_u;
                    if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                    if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                    c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                    c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                    c1Print_res_res.Text = wrn_u;

                    c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                }
            }
            //genel dongu son

            double satirekhesapur_y = 0;
            // Item lines are drawn only when the template has at least one urun_ element. Without
            // any, no order lines are printed and satirekhesapur_y stays 0, so stacked footers
            // then start near the top offset.
            if (dt_yazdir_urun.Rows.Count > 0) {
                satirekhesapur_y = 0;
                string[] par_parca = dt_yazdir_urun.Rows[0]["obje"].ToString().Split('/');
                // The y of the first urun_ record returned, converted to millimetres, becomes the
                // top of the item area on every page. The other urun_ records' y values are never
                // used, because all cells of a line share one y.
                satirekhesapur_y = Convert.ToDouble(par_parca[1]);
                satirekhesapur_y = Zalsatia.cevir_pixeltomm_do(satirekhesapur_y);
                // detener_toplam is the running total of rounded unit price × quantity over the
                // lines already printed, and it feeds the page subtotal and the carried-forward
                // line. sayfaicisatirtopyuk only holds the current line's height.
                decimal detener_toplam = 0;
                double sayfaicisatirtopyuk = 0;

                for (int ic_urun = 0; ic_urun < dt_yazdir_urundet.Rows.Count; ic_urun++) {
                    // The height returned by Zalsatia.yazdirSatirYukseklikHesapla for this line
                    // decides whether the line still fits. It is computed before any cell of the
                    // line is drawn.
                    double enyuksek = Zalsatia.yazdirSatirYukseklikHesapla(dt_yazdir_urun, dt_yazdir_urundet, ic_urun, satirekhesapur_y, fontadi, c1Print1_yazdir);
                    // Page-break test: the line moves to a new page when its top plus its height
                    // would pass the limit. For example, with a limit of 245, a line at 240 that
                    // is 8 high gives 248 and moves on, while a 5-high line ends at exactly 245
                    // and stays. The first line is tested too, so if it alone is too tall, a page
                    // with only header content is emitted first.
                    if (satirekhesapur_y + enyuksek > satir_alt_bas_y) {
                        // Subtotal drawn on the page being left. At this point detener_toplam
                        // covers only the lines already printed, because the current line is added
                        // after it is drawn.
                        if (hesapnakliyekuntoplam_yazdir == "e") {
                            for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                                wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                                string[] par_parca_ust = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                                wrn_j = par_parca_ust[0];
                                wrny_u = Convert.ToInt32(par_parca_ust[1]);
                                wrnx_u = Convert.ToInt32(par_parca_ust[2]);
                                wrng_u = Convert.ToInt32(par_parca_ust[3]);
                                wrnu_u = Convert.ToInt32(par_parca_ust[4]);
                                wrncx_u = Convert.ToInt32(par_parca_ust[5]);
                                wrng_ru = par_parca_ust[6];
                                wrng_rk = par_parca_ust[7];
                                wrn_ru = Convert.ToInt32(par_parca_ust[8]);
                                wrn_ku = Convert.ToInt32(par_parca_ust[9]);
                                wrnk_au = par_parca_ust[10];

                                // Only a bas_alt caption whose field 10 is 'alt_toplam' is drawn
                                // here, at its template y, so it labels the subtotal. All other
                                // footer captions wait for the last page.
                                if (wrn_j.Substring(0, 7) == "bas_alt" && wrnk_au == "alt_toplam") {
                                    C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                                    // The subtotal caption uses its template y plus custy, not the
                                    // running line y.
                                    C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                                    C1.C1Preview.Unit c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_res.Style.FontName = fontadi;
                                    c1Print_res_res.Style.FontSize = wrncx_u;
                                    if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                                    if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                                    c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                                    c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                                    c1Print_res_res.Text = wrn_u;

                                    c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                                }
                            }

                            // Footer elements are filtered the same way: a record qualifies if its
                            // key or its field 10 is 'alt_toplam'.
                            for (int ic_alt = 0; ic_alt < dt_yazdir_alt.Rows.Count; ic_alt++) {

                                string[] par_parca_ust = dt_yazdir_alt.Rows[ic_alt]["obje"].ToString().Split('/');

                                wrnk_ar = par_parca_ust[0];
                                wrny_ar = Convert.ToInt32(par_parca_ust[1]);
                                wrnx_ar = Convert.ToInt32(par_parca_ust[2]);
                                wrng_ar = Convert.ToInt32(par_parca_ust[3]);
                                wrnu_ar = Convert.ToInt32(par_parca_ust[4]);
                                wrncx_ar = Convert.ToInt32(par_parca_ust[5]);
                                wrng_r = par_parca_ust[6];
                                wrnb_r = par_parca_ust[7];
                                wrn_r = Convert.ToInt32(par_parca_ust[8]);
                                wrn_k = Convert.ToInt32(par_parca_ust[9]);
                                wrn_a = par_parca_ust[10];

                                if (wrnk_ar == "alt_toplam" || wrn_a == "alt_toplam") {
                                    C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                                    C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                                    C1.C1Preview.Unit c1Print_res_ary = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar.Style.FontName = fontadi;
                                    c1Print_res_ar.Style.FontSize = wrncx_ar;
                                    if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                                    if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                                    c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                                    c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                                    // The alt_toplam element shows the running subtotal here, not
                                    // the order total printed on the last page. An alt_paraturu
                                    // element is drawn only when its field 10 is 'alt_toplam', and
                                    // it shows the symbol for islemptYaz. Any other qualifying key
                                    // draws nothing.
                                    if (wrnk_ar == "alt_toplam") {
                                        c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(detener_toplam);
                                        c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                                    }

                                    if (wrnk_ar == "alt_paraturu") {
                                        c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                        c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                                    }
                                }
                            }
                        }

                        // par_parca still holds the first urun_ record split before the loop, so
                        // lines on the next page start at the same y as on the first page.
                        satirekhesapur_y = Convert.ToDouble(par_parca[1]);
                        satirekhesapur_y = Zalsatia.cevir_pixeltomm_do(satirekhesapur_y); ;
                        // NewPage comes before wrn_sy++ and before the header loops. Everything
                        // below therefore lands on the new page, and the page number shown is
                        // already the new one.
                        c1Print1_yazdir.NewPage();
                        wrn_sy++;

                        //ust dongu basla
                        for (int ic_genel = 0; ic_genel < dt_yazdir_ust.Rows.Count; ic_genel++) {
                            // Header repeated on the new page, with the same keys and values as
                            // the first page's header loop, including the letterhead image, and
                            // with wrn_sy now one higher.
                            string[] par_parca_ust = dt_yazdir_ust.Rows[ic_genel]["obje"].ToString().Split('/');
                            wrnk_ar = par_parca_ust[0];
                            wrny_ar = Convert.ToInt32(par_parca_ust[1]);
                            wrnx_ar = Convert.ToInt32(par_parca_ust[2]);
                            wrng_ar = Convert.ToInt32(par_parca_ust[3]);
                            wrnu_ar = Convert.ToInt32(par_parca_ust[4]);
                            wrncx_ar = Convert.ToInt32(par_parca_ust[5]);
                            wrng_r = par_parca_ust[6];
                            wrnb_r = par_parca_ust[7];
                            wrn_r = Convert.ToInt32(par_parca_ust[8]);
                            wrn_k = Convert.ToInt32(par_parca_ust[9]);
                            wrn_a = par_parca_ust[10];

                            C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                            C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                            C1.C1Preview.Unit c1Print_res_ary = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                            c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                            c1Print_res_ar.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                            c1Print_res_ar.Style.FontName = fontadi;
                            c1Print_res_ar.Style.FontSize = wrncx_ar;
                            if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                            if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                            if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                            if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                            c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                            c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                            if (wrnk_ar == "ust_antetr") {
                                C1.C1Preview.RenderImage c1Print_res_ar_img = new C1.C1Preview.RenderImage();
                                try {
                                    c1Print_res_ar_img = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                                    c1Print_res_ar_img.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar_img.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar_img.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print_res_ar_img.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                    c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar_img);
                                } catch {
                                }
                            }

                            if (wrnk_ar == "ust_antet1") c1Print_res_ar.Text = Zalsatia.antet_satir1;
                            if (wrnk_ar == "ust_antet2") c1Print_res_ar.Text = Zalsatia.antet_satir2;
                            if (wrnk_ar == "ust_antet3") c1Print_res_ar.Text = Zalsatia.antet_satir3;

                            if (wrnk_ar == "ust_sayfano") c1Print_res_ar.Text = wrn_sy.ToString();

                            if (wrnk_ar == "ust_carikod") c1Print_res_ar.Text = veri_carikod;
                            if (wrnk_ar == "ust_cariadi") c1Print_res_ar.Text = veri_cariadi;
                            if (wrnk_ar == "ust_unvan") c1Print_res_ar.Text = veri_cariunvan;
                            if (wrnk_ar == "ust_faturaadres") c1Print_res_ar.Text = veri_cariadres + " " + veri_cariilce + " / " + veri_carisehir;
                            if (wrnk_ar == "ust_vd") c1Print_res_ar.Text = veri_carivd;
                            if (wrnk_ar == "ust_vn") c1Print_res_ar.Text = veri_carivn;
                            if (wrnk_ar == "ust_tel1") c1Print_res_ar.Text = veri_tel1;
                            if (wrnk_ar == "ust_tel2") c1Print_res_ar.Text = veri_tel2;
                            if (wrnk_ar == "ust_eposta") c1Print_res_ar.Text = veri_eposta;
                            if (wrnk_ar == "ust_web") c1Print_res_ar.Text = veri_web;

                            if (wrnk_ar == "ust_bilgi1") c1Print_res_ar.Text = veri_bilgi1;
                            if (wrnk_ar == "ust_bilgi2") c1Print_res_ar.Text = veri_bilgi2;
                            if (wrnk_ar == "ust_bilgi3") c1Print_res_ar.Text = veri_bilgi3;
                            if (wrnk_ar == "ust_bilgi4") c1Print_res_ar.Text = veri_bilgi4;
                            if (wrnk_ar == "ust_bilgi5") c1Print_res_ar.Text = veri_bilgi5;

                            if (wrnk_ar == "ust_duzenlemetarih") c1Print_res_ar.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                            if (wrnk_ar == "ust_gecerlitarih") c1Print_res_ar.Text = dateTimePickery_gecer_tar.Value.ToShortDateString();

                            if (wrnk_ar == "ust_aciklama1") c1Print_res_ar.Text = comboBoxy_acik1.Text;
                            if (wrnk_ar == "ust_aciklama2") c1Print_res_ar.Text = comboBoxy_acik2.Text;

                            if (wrnk_ar != "ust_antetr") c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                        }
                        //ust dongu son

                        //genel dongu basla
                        for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                            // Captions are drawn again for the new page: bas_ust captions in this
                            // loop, then the bas_sat headings in the next one, matching the first
                            // page.
                            wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                            string[] par_parca_ust = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                            wrn_j = par_parca_ust[0];
                            wrny_u = Convert.ToInt32(par_parca_ust[1]);
                            wrnx_u = Convert.ToInt32(par_parca_ust[2]);
                            wrng_u = Convert.ToInt32(par_parca_ust[3]);
                            wrnu_u = Convert.ToInt32(par_parca_ust[4]);
                            wrncx_u = Convert.ToInt32(par_parca_ust[5]);
                            wrng_ru = par_parca_ust[6];
                            wrng_rk = par_parca_ust[7];
                            wrn_ru = Convert.ToInt32(par_parca_ust[8]);
                            wrn_ku = Convert.ToInt32(par_parca_ust[9]);
                            wrnk_au = par_parca_ust[10];

                            if (wrn_j.Substring(0, 7) == "bas_ust") {
                                C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                                C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                                C1.C1Preview.Unit c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Style.FontName = fontadi;
                                c1Print_res_res.Style.FontSize = wrncx_u;
                                if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                                if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                                c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                                c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                                c1Print_res_res.Text = wrn_u;

                                c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                            }
                        }
                        //genel dongu son

                        for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                            wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                            string[] par_parca_ust = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                            wrn_j = par_parca_ust[0];
                            wrny_u = Convert.ToInt32(par_parca_ust[1]);
                            wrnx_u = Convert.ToInt32(par_parca_ust[2]);
                            wrng_u = Convert.ToInt32(par_parca_ust[3]);
                            wrnu_u = Convert.ToInt32(par_parca_ust[4]);
                            wrncx_u = Convert.ToInt32(par_parca_ust[5]);
                            wrng_ru = par_parca_ust[6];
                            wrng_rk = par_parca_ust[7];
                            wrn_ru = Convert.ToInt32(par_parca_ust[8]);
                            wrn_ku = Convert.ToInt32(par_parca_ust[9]);
                            wrnk_au = par_parca_ust[10];

                            if (wrn_j.Substring(0, 7) == "bas_sat") {
                                C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                                C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                                C1.C1Preview.Unit c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_res.Style.FontName = fontadi;
                                c1Print_res_res.Style.FontSize = wrncx_u;
                                if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                                if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                                c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                                c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                                c1Print_res_res.Text = wrn_u;
                                c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                            }
                        }

                        // Carried-forward line at the top of the new page, drawn at the current
                        // item y with the urun_ cell layout. The urun_adi cell gets the previous
                        // page number, a period and the localized carry text; on page 3, for
                        // example, it starts with '2. '. urun_toplamfiyat gets the running total,
                        // urun_paraturu the currency symbol, and every other cell is drawn empty.
                        if (hesapnakliyekun_yazdir == "e") {
                            double enyuksekalt = 0;
                            for (int ic_alt = 0; ic_alt < dt_yazdir_urun.Rows.Count; ic_alt++) {
                                string[] par_parca_ust = dt_yazdir_urun.Rows[ic_alt]["obje"].ToString().Split('/');
                                wrnk_ar = par_parca_ust[0];
                                wrny_ar = Convert.ToInt32(par_parca_ust[1]);
                                wrnx_ar = Convert.ToInt32(par_parca_ust[2]);
                                wrng_ar = Convert.ToInt32(par_parca_ust[3]);
                                wrnu_ar = Convert.ToInt32(par_parca_ust[4]);
                                wrncx_ar = Convert.ToInt32(par_parca_ust[5]);
                                wrng_r = par_parca_ust[6];
                                wrnb_r = par_parca_ust[7];
                                wrn_r = Convert.ToInt32(par_parca_ust[8]);
                                wrn_k = Convert.ToInt32(par_parca_ust[9]);
                                wrn_a = par_parca_ust[10];

                                C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                                C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                                // Like item cells, these get a template width but no height, so
                                // each cell grows to fit its text. Only the y comes from the
                                // running position rather than from the record.
                                C1.C1Preview.Unit c1Print_res_ary = new C1.C1Preview.Unit(satirekhesapur_y + custy, C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                                c1Print_res_ar.Style.FontName = fontadi;
                                c1Print_res_ar.Style.FontSize = wrncx_ar;
                                if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                                if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                                c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                                c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                                if (wrnk_ar == "urun_adi") {
                                    c1Print_res_ar.Text = (wrn_sy - 1).ToString() + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                }

                                if (wrnk_ar == "urun_toplamfiyat") {
                                    c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(detener_toplam);
                                }

                                if (wrnk_ar == "urun_paraturu") {
                                    c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                }

                                // The cell is attached to the body only while CalcSize measures it
                                // and is removed right after, so only the RenderDirect call below
                                // places it. The measured height is divided by 11.811 and rounded
                                // to one decimal with midpoints away from zero, and the tallest
                                // cell becomes the line height.
                                c1Print1_yazdir.Body.Children.Add(c1Print_res_ar);
                                double ysonuc = Math.Round((c1Print_res_ar.CalcSize(c1Print_res_ar.Width, c1Print_res_ar.Height).Height) / 11.811, 1, MidpointRounding.AwayFromZero);
                                if (ysonuc > enyuksekalt) enyuksekalt = ysonuc;
                                c1Print1_yazdir.Body.Children.Remove(c1Print_res_ar);

                                c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                            }
                            // The carried line takes the height of its tallest cell plus the
                            // satirara gap, which pushes the first order line of the new page
                            // below it.
                            satirekhesapur_y += enyuksekalt + ssekv_yazdir;
                        }
                    }

                    // Draws every urun_ cell of the current order line at the shared y. Keys are
                    // checked against all branches with no else, so an unknown key gives an empty
                    // cell that is still measured and drawn.
                    double enyuksekalt2 = 0;
                    for (int ic_alt = 0; ic_alt < dt_yazdir_urun.Rows.Count; ic_alt++) {
                        string[] par_parca_ust = dt_yazdir_urun.Rows[ic_alt]["obje"].ToString().Split('/');
                        wrnk_ar = par_parca_ust[0];
                        wrny_ar = Convert.ToInt32(par_parca_ust[1]);
                        wrnx_ar = Convert.ToInt32(par_parca_ust[2]);
                        wrng_ar = Convert.ToInt32(par_parca_ust[3]);
                        wrnu_ar = Convert.ToInt32(par_parca_ust[4]);
                        wrncx_ar = Convert.ToInt32(par_parca_ust[5]);
                        wrng_r = par_parca_ust[6];
                        wrnb_r = par_parca_ust[7];
                        wrn_r = Convert.ToInt32(par_parca_ust[8]);
                        wrn_k = Convert.ToInt32(par_parca_ust[9]);
                        wrn_a = par_parca_ust[10];

                        C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                        C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                        C1.C1Preview.Unit c1Print_res_ary = new C1.C1Preview.Unit(satirekhesapur_y + custy, C1.C1Preview.UnitTypeEnum.Mm);
                        c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                        c1Print_res_ar.Style.FontName = fontadi;
                        c1Print_res_ar.Style.FontSize = wrncx_ar;
                        if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                        if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                        c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                        c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                        if (wrnk_ar == "urun_satirno") {
                            // Row numbers count across the whole document from 1 and do not
                            // restart on a new page.
                            c1Print_res_ar.Text = (ic_urun + 1).ToString();
                        }

                        if (wrnk_ar == "urun_adi") {
                            // Product fields come from the correlated subqueries, so a line whose
                            // product is missing gets empty cells here.
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["adi"].ToString();
                        }

                        if (wrnk_ar == "urun_kod") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["kodno"].ToString();
                        }

                        if (wrnk_ar == "urun_ozel1") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["ozellik1"].ToString();
                        }

                        if (wrnk_ar == "urun_ozel2") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["ozellik2"].ToString();
                        }

                        if (wrnk_ar == "urun_ozel3") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["ozellik3"].ToString();
                        }

                        if (wrnk_ar == "urun_ozel4") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["ozellik4"].ToString();
                        }

                        if (wrnk_ar == "urun_ozel5") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["ozellik5"].ToString();
                        }


                        if (wrnk_ar == "urun_grup") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["grubu"].ToString();
                        }

                        if (wrnk_ar == "urun_barkodno") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["barkodno"].ToString();
                        }

                        if (wrnk_ar == "urun_aciklama") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["aciklama"].ToString();
                        }

                        if (wrnk_ar == "urun_kdv") {
                            // kdv, otv, oiv, tevkifat, iskonto and miktar print with the default
                            // ToString of their database type, without the money formatting used
                            // for prices.
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["kdv"].ToString();
                        }

                        if (wrnk_ar == "urun_otv") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["otv"].ToString();
                        }

                        if (wrnk_ar == "urun_oiv") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["oiv"].ToString();
                        }

                        if (wrnk_ar == "urun_tevkifat") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["tevkifat"].ToString();
                        }

                        if (wrnk_ar == "urun_iskonto") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["iskonto"].ToString();
                        }

                        if (wrnk_ar == "urun_miktar") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["miktar"].ToString();
                        }

                        if (wrnk_ar == "urun_olcu") {
                            c1Print_res_ar.Text = dt_yazdir_urundet.Rows[ic_urun]["olcu"].ToString();
                        }

                        if (wrnk_ar == "urun_birimfiyat") {
                            // Unit prices are parsed from their string form by Convert.ToDecimal
                            // under the current culture. A null price becomes an empty string,
                            // which throws FormatException.
                            c1Print_res_ar.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["birimfiyat1"].ToString()));
                        }

                        if (wrnk_ar == "urun_birimfiyatd") {
                            c1Print_res_ar.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["birimfiyat2"].ToString()));
                        }

                        if (wrnk_ar == "urun_toplamfiyat") {
                            // The printed line total is recomputed as birimfiyat1 × miktar,
                            // rounded to two decimals with midpoints away from zero, instead of
                            // being read from storage. For example, 3 × 12.345 = 37.035 prints as
                            // 37.04. urun_toplamfiyatd below prints the stored toplamtutar
                            // instead.
                            decimal enky = Math.Round(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                            c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(enky);
                        }

                        if (wrnk_ar == "urun_toplamfiyatd") {
                            c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["toplamtutar"].ToString()));
                        }

                        if (wrnk_ar == "urun_paraturu") {
                            // The currency symbol comes from each line's own pt column, while the
                            // subtotal and the footer use the order-level islemptYaz.
                            c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(dt_yazdir_urundet.Rows[ic_urun]["pt"].ToString());
                        }

                        if (wrnk_ar == "urun_hamfiyat") {
                            // An empty kurfiyat prints a single space instead of going to
                            // Convert.ToDecimal, which throws on an empty string. urun_hamparaturu
                            // treats an empty kurpt the same way.
                            if (dt_yazdir_urundet.Rows[ic_urun]["kurfiyat"].ToString() != "") {
                                c1Print_res_ar.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["kurfiyat"].ToString()));
                            } else {
                                c1Print_res_ar.Text = " ";
                            }
                        }

                        if (wrnk_ar == "urun_hamparaturu") {
                            if (dt_yazdir_urundet.Rows[ic_urun]["kurpt"].ToString() != "") {
                                c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(dt_yazdir_urundet.Rows[ic_urun]["kurpt"].ToString());
                            } else {
                                c1Print_res_ar.Text = " ";
                            }
                        }

                        // Measured in the same way as the carried-forward cells: the tallest cell
                        // of the line, in the divided units, becomes the line height.
                        c1Print1_yazdir.Body.Children.Add(c1Print_res_ar);
                        double ysonuc = Math.Round((c1Print_res_ar.CalcSize(c1Print_res_ar.Width, c1Print_res_ar.Height).Height) / 11.811, 1, MidpointRounding.AwayFromZero);
                        if (ysonuc > enyuksekalt2) enyuksekalt2 = ysonuc;
                        c1Print1_yazdir.Body.Children.Remove(c1Print_res_ar);

                        // The bottom border is added after measuring, so it does not change the
                        // computed height. It runs under each cell's own width only.
                        if (cizgi_yazdir == "e") c1Print_res_ar.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                        c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                    }

                    // The y moves down by the line's tallest cell plus the satirara gap.
                    sayfaicisatirtopyuk = enyuksekalt2;
                    satirekhesapur_y += sayfaicisatirtopyuk + ssekv_yazdir;
                    // The line joins the running total only after it is drawn, with the same
                    // rounding as urun_toplamfiyat. So the subtotal equals the sum of the printed
                    // line totals, and a line moved to the next page is not counted on the page it
                    // left.
                    detener_toplam += Math.Round(Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_yazdir_urundet.Rows[ic_urun]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }

            //alt dongu basla
            for (int ic_genel = 0; ic_genel < dt_yazdir_genel.Rows.Count; ic_genel++) {
                // Footer captions (bas_alt) are drawn once, on the last page only.
                wrn_u = dt_yazdir_genel.Rows[ic_genel]["deger"].ToString();

                string[] par_parca = dt_yazdir_genel.Rows[ic_genel]["baslik"].ToString().Split('/');
                wrn_j = par_parca[0];
                wrny_u = Convert.ToInt32(par_parca[1]);
                wrnx_u = Convert.ToInt32(par_parca[2]);
                wrng_u = Convert.ToInt32(par_parca[3]);
                wrnu_u = Convert.ToInt32(par_parca[4]);
                wrncx_u = Convert.ToInt32(par_parca[5]);
                wrng_ru = par_parca[6];
                wrng_rk = par_parca[7];
                wrn_ru = Convert.ToInt32(par_parca[8]);
                wrn_ku = Convert.ToInt32(par_parca[9]);
                wrnk_au = par_parca[10];

                if (wrn_j.Substring(0, 7) == "bas_alt") {
                    C1.C1Preview.RenderText c1Print_res_res = new C1.C1Preview.RenderText();
                    C1.C1Preview.Unit c1Print_res_resx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_u) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                    C1.C1Preview.Unit c1Print_res_resy;
                    // Stacked footers start just below the last order line: y = running line y +
                    // satiraltara gap + the converted ydeger offset + custy. Otherwise the caption
                    // keeps its template y. For example, a line y of 150, a gap of 5 and an offset
                    // of 0 give 155 plus custy.
                    if (altalta_yazdir == "e") c1Print_res_resy = new C1.C1Preview.Unit(satirekhesapur_y + stekv_yazdir + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_yazdir_genel.Rows[ic_genel]["ydeger"])) + custy, C1.C1Preview.UnitTypeEnum.Mm); else c1Print_res_resy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_u) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_u), C1.C1Preview.UnitTypeEnum.Mm);
                    c1Print_res_res.Style.FontName = fontadi;
                    c1Print_res_res.Style.FontSize = wrncx_u;
                    if (wrng_ru == "l") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (wrng_ru == "c") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (wrng_ru == "r") c1Print_res_res.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (wrng_rk == "k") c1Print_res_res.Style.FontBold = true;
                    if (wrng_rk == "n") c1Print_res_res.Style.FontBold = false;
                    c1Print_res_res.Style.TextColor = System.Drawing.Color.FromArgb(wrn_ru);
                    c1Print_res_res.Style.BackColor = System.Drawing.Color.FromArgb(wrn_ku);
                    c1Print_res_res.Text = wrn_u;

                    // Visibility is keyed on field 10 of the caption, not on its key. A caption is
                    // left out when its field 10 names a discount whose total is zero, a tax line
                    // whose flag is false, or a rounding amount of zero, so the caption disappears
                    // together with its value.
                    bool altgorunurlukbilgi = true;
                    if (wrnk_au == "alt_iskonto") if ((iskontotutar_altYaz + altiskontotutar_altYaz) == 0) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_kdvtutar1") if (!kdv1Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_kdvtutar2") if (!kdv2Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_kdvtutar3") if (!kdv3Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_kdvtutar4") if (!kdv4Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_otvtutar1") if (!otv1Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_otvtutar2") if (!otv2Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_oivtutar1") if (!oiv1Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_oivtutar2") if (!oiv2Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_tevkifattevkiftutar1") if (!tevkifat1Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_tevkifattevkiftutar2") if (!tevkifat2Yaz) altgorunurlukbilgi = false;
                    if (wrnk_au == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) altgorunurlukbilgi = false;

                    if (altgorunurlukbilgi) {
                        c1Print1_yazdir.RenderDirect(c1Print_res_resx, c1Print_res_resy, c1Print_res_res);
                    }
                }
            }
            //alt dongu son

            //Hesaplamalar icin ek basliklar ekleme adetler sablonda eklenmiyor cunku geriye sorun cikaracak
            for (int ic_ek = 0; ic_ek < dt_yazdir_alt.Rows.Count; ic_ek++) {
                // Footer value elements, positioned exactly like the footer captions above:
                // stacked, or at their template y.
                string[] par_parca_ust = dt_yazdir_alt.Rows[ic_ek]["obje"].ToString().Split('/');
                wrnk_ar = par_parca_ust[0];
                wrny_ar = Convert.ToInt32(par_parca_ust[1]);
                wrnx_ar = Convert.ToInt32(par_parca_ust[2]);
                wrng_ar = Convert.ToInt32(par_parca_ust[3]);
                wrnu_ar = Convert.ToInt32(par_parca_ust[4]);
                wrncx_ar = Convert.ToInt32(par_parca_ust[5]);
                wrng_r = par_parca_ust[6];
                wrnb_r = par_parca_ust[7];
                wrn_r = Convert.ToInt32(par_parca_ust[8]);
                wrn_k = Convert.ToInt32(par_parca_ust[9]);
                wrn_a = par_parca_ust[10];

                C1.C1Preview.RenderText c1Print_res_ar = new C1.C1Preview.RenderText();
                C1.C1Preview.Unit c1Print_res_arx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnx_ar) + cslx, C1.C1Preview.UnitTypeEnum.Mm);
                C1.C1Preview.Unit c1Print_res_ary;
                if (altalta_yazdir == "e") c1Print_res_ary = new C1.C1Preview.Unit(satirekhesapur_y + stekv_yazdir + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_yazdir_alt.Rows[ic_ek]["ydeger"])) + custy, C1.C1Preview.UnitTypeEnum.Mm); else c1Print_res_ary = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrny_ar) + custy, C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrng_ar), C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(wrnu_ar), C1.C1Preview.UnitTypeEnum.Mm);
                c1Print_res_ar.Style.FontName = fontadi;
                c1Print_res_ar.Style.FontSize = wrncx_ar;
                if (wrng_r == "l") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                if (wrng_r == "c") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                if (wrng_r == "r") c1Print_res_ar.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                if (wrnb_r == "k") c1Print_res_ar.Style.FontBold = true;
                if (wrnb_r == "n") c1Print_res_ar.Style.FontBold = false;
                c1Print_res_ar.Style.TextColor = System.Drawing.Color.FromArgb(wrn_r);
                c1Print_res_ar.Style.BackColor = System.Drawing.Color.FromArgb(wrn_k);

                // Here alt_toplam prints toplamtutar_altYaz, not the running subtotal used at page
                // breaks.
                if (wrnk_ar == "alt_toplam") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);
                if (wrnk_ar == "alt_iskonto") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);
                if (wrnk_ar == "alt_aratoplam") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);

                // Tax rows are read by position: kdvdtYaz rows 0 to 3, and otvdtYaz, oivdtYaz and
                // tevdtYaz rows 0 and 1. Each read is guarded by its flag, so a row is indexed
                // only when its flag is true; when the flag is false, the text stays empty.
                if (wrnk_ar == "alt_kdvmatrah1") if (kdv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                if (wrnk_ar == "alt_kdvmatrah2") if (kdv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                if (wrnk_ar == "alt_kdvmatrah3") if (kdv3Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                if (wrnk_ar == "alt_kdvmatrah4") if (kdv4Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));
                if (wrnk_ar == "alt_kdvoran1") if (kdv1Yaz) c1Print_res_ar.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                if (wrnk_ar == "alt_kdvoran2") if (kdv2Yaz) c1Print_res_ar.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                if (wrnk_ar == "alt_kdvoran3") if (kdv3Yaz) c1Print_res_ar.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                if (wrnk_ar == "alt_kdvoran4") if (kdv4Yaz) c1Print_res_ar.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();
                if (wrnk_ar == "alt_kdvtutar1") if (kdv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                if (wrnk_ar == "alt_kdvtutar2") if (kdv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                if (wrnk_ar == "alt_kdvtutar3") if (kdv3Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                if (wrnk_ar == "alt_kdvtutar4") if (kdv4Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));

                if (wrnk_ar == "alt_otvmatrah1") if (otv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                if (wrnk_ar == "alt_otvmatrah2") if (otv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));
                if (wrnk_ar == "alt_otvoran1") if (otv1Yaz) c1Print_res_ar.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                if (wrnk_ar == "alt_otvoran2") if (otv2Yaz) c1Print_res_ar.Text = otvdtYaz.Rows[1]["otvoran"].ToString();
                if (wrnk_ar == "alt_otvtutar1") if (otv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                if (wrnk_ar == "alt_otvtutar2") if (otv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));

                if (wrnk_ar == "alt_oivmatrah1") if (oiv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                if (wrnk_ar == "alt_oivmatrah2") if (oiv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));
                if (wrnk_ar == "alt_oivoran1") if (oiv1Yaz) c1Print_res_ar.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                if (wrnk_ar == "alt_oivoran2") if (oiv2Yaz) c1Print_res_ar.Text = oivdtYaz.Rows[1]["oivoran"].ToString();
                if (wrnk_ar == "alt_oivtutar1") if (oiv1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                if (wrnk_ar == "alt_oivtutar2") if (oiv2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));

                // The amount before tevkifat is shown only when the first tevkifat flag is set.
                if (wrnk_ar == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);

                if (wrnk_ar == "alt_tevkifatmatrah1") if (tevkifat1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                if (wrnk_ar == "alt_tevkifatmatrah2") if (tevkifat2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));
                if (wrnk_ar == "alt_tevkifattevkiforan1") if (tevkifat1Yaz) c1Print_res_ar.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                if (wrnk_ar == "alt_tevkifattevkiforan2") if (tevkifat2Yaz) c1Print_res_ar.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();
                if (wrnk_ar == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                if (wrnk_ar == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));
                if (wrnk_ar == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz) c1Print_res_ar.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                if (wrnk_ar == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz) c1Print_res_ar.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();
                if (wrnk_ar == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                if (wrnk_ar == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz) c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));

                // The grand total, the rounding amount, the total after rounding and the balances
                // all go through paraformatliGosterim2, the same formatter used for line totals.
                if (wrnk_ar == "alt_geneltoplam") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);
                if (wrnk_ar == "alt_yuvarlama") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                if (wrnk_ar == "alt_yuvarlamasonrasigeneltoplam") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);
                // The written-out total comes from Zalsatia.yaziyaCevir with the order currency.
                // It is given geneltoplam_altYaz, not the total after rounding.
                if (wrnk_ar == "alt_yazigeneltoplam") c1Print_res_ar.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                if (wrnk_ar == "alt_paraturu") c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                if (wrnk_ar == "alt_oncekibakiye") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (wrnk_ar == "alt_sonbakiye") c1Print_res_ar.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (wrnk_ar == "alt_bakiyeparaturu") c1Print_res_ar.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                // Description elements read the combo boxes directly; these are the same texts
                // saved at the end of the method.
                if (wrnk_ar == "alt_aciklama1") c1Print_res_ar.Text = comboBoxy_acik1.Text;
                if (wrnk_ar == "alt_aciklama2") c1Print_res_ar.Text = comboBoxy_acik2.Text;
                if (wrnk_ar == "alt_aciklama3") c1Print_res_ar.Text = comboBoxy_acik3.Text;
                if (wrnk_ar == "alt_aciklama4") c1Print_res_ar.Text = comboBoxy_acik4.Text;
                if (wrnk_ar == "alt_aciklama5") c1Print_res_ar.Text = comboBoxy_acik5.Text;
                // kur1_altYaz to kur3_altYaz are strings and are printed unchanged.
                if (wrnk_ar == "alt_kur1") c1Print_res_ar.Text = kur1_altYaz;
                if (wrnk_ar == "alt_kur2") c1Print_res_ar.Text = kur2_altYaz;
                if (wrnk_ar == "alt_kur3") c1Print_res_ar.Text = kur3_altYaz;

                // Visibility here also follows field 10, not the key. An element keyed
                // alt_kdvtutar1 whose flag is false therefore gets no text but is still drawn with
                // its background, unless its field 10 also names alt_kdvtutar1.
                bool altgorunurlukbilgi = true;
                if (wrn_a == "alt_iskonto") if ((iskontotutar_altYaz + altiskontotutar_altYaz) == 0) altgorunurlukbilgi = false;
                if (wrn_a == "alt_kdvtutar1") if (!kdv1Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_kdvtutar2") if (!kdv2Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_kdvtutar3") if (!kdv3Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_kdvtutar4") if (!kdv4Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_otvtutar1") if (!otv1Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_otvtutar2") if (!otv2Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_oivtutar1") if (!oiv1Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_oivtutar2") if (!oiv2Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_tevkifattevkiftutar1") if (!tevkifat1Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_tevkifattevkiftutar2") if (!tevkifat2Yaz) altgorunurlukbilgi = false;
                if (wrn_a == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) altgorunurlukbilgi = false;

                if (altgorunurlukbilgi) {
                    c1Print1_yazdir.RenderDirect(c1Print_res_arx, c1Print_res_ary, c1Print_res_ar);
                }
            }
            //Hesaplamalar icin ek basliklar ekleme adetler sablonda eklenmiyor cunku geriye sorun cikaracak son

            c1Print1_yazdir.EndDoc();
            // After EndDoc the orientation is set again from yon, and any value other than 'y'
            // sets portrait explicitly.
            if (yon == "y") c1Print1_yazdir.PageLayout.PageSettings.Landscape = true;
            else c1Print1_yazdir.PageLayout.PageSettings.Landscape = false;
            // Handing the finished document to the preview control is what displays it; this
            // method does not send it to a printer.
            c1PrintPreviewControl1.Document = c1Print1_yazdir;

            // The tables and adapters are released and both connections closed only once the
            // document is complete, because the layout loops read the tables up to the last footer
            // element.
            dt_yazdir_ayar.Dispose();
            dt_yazdir_ust.Dispose();
            dt_yazdir_urun.Dispose();
            dt_yazdir_alt.Dispose();
            dt_yazdir_genel.Dispose();
            dt_yazdir_islem.Dispose();
            dt_yazdir_cari.Dispose();
            dt_yazdir_urundet.Dispose();
            da_yazdir_ayar.Dispose();
            da_yazdir_ust.Dispose();
            da_yazdir_urun.Dispose();
            da_yazdir_alt.Dispose();
            da_yazdir_genel.Dispose();
            da_yazdir_islem.Dispose();
            da_yazdir_cari.Dispose();
            da_yazdir_urundet.Dispose();
            ticarihizmetbaglan_yazdir_b.Close();
            ticarihizmetbaglan_yazdir_f.Close();

            // The five description texts are passed to Zalsatia.aciklamalariKaydet_b only after
            // the document has been built. Then the options group is hidden and the preview group
            // is shown.
            Zalsatia.aciklamalariKaydet_b(comboBoxy_acik1.Text, comboBoxy_acik2.Text, comboBoxy_acik3.Text, comboBoxy_acik4.Text, comboBoxy_acik5.Text);
            groupBoxy_yazdir.Visible = false;
            groupBox_priview.Visible = true;
            // Puts back the default cursor in place of the wait cursor set at the start.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
