/*
 * Builds a print preview of a sales document from a stored layout. The layout named in
 * comboBoxy_yazdir_ayar is read from the settings database as '/'-separated element strings,
 * grouped as top (ust_), product-row (urun_), bottom (alt_) and fixed-caption (bas_) entries. The
 * party, the line items and the footer figures come from the company database and the form's
 * fields. Each element is placed at an absolute position with RenderDirect, in millimetres,
 * shifted by the layout's left and top offsets. Product rows flow down from the first urun_
 * element's y. When the next row would cross the top of the bottom block, the page is broken and
 * the header and column captions are drawn again. The bottom block is drawn last, either at its
 * designed positions or floated just below the last product row, and the finished document goes to
 * c1PrintPreviewControl1.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    partial class FormSatisYap
    {
        /// <summary>
        /// Runs the whole build inside the click handler: it loads the layout and the document
        /// data, draws all pages and hands the document to the preview. Only after that are the
        /// tables, adapters and connections released and the preview panel shown.
        /// </summary>
        private void buttony_yazdir_Click(object sender, EventArgs e)
        {
            // An empty layout name stops here with a warning taken from the language table.
            // Nothing is queried or drawn in that case.
            if (comboBoxy_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Focus returns to the layout combo box so the user can pick a layout and press
                // the button again.
                comboBoxy_yazdir_ayar.Focus();
            }
            else
            {
                // Set before the database work starts; it is restored only as the very last step
                // of this branch.
                Cursor.Current = Cursors.WaitCursor;

                // Layout definitions live in tt_base0.mdf under the data folder next to the
                // executable, attached through the LocalDB instance named by
                // Zalsatia.instanceName. This connection serves only the four layout queries and
                // is closed near the end.
                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();

                System.Data.DataTable dtYazici = new System.Data.DataTable();
                // Only layouts with tur 'b' are matched, by exact name. Every later step reads
                // Rows[0] of this result, so the chosen name must exist; if several rows share the
                // name, the first one returned is used.
                SqlDataAdapter adaptorYazici = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", baglan);
                adaptorYazici.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
                adaptorYazici.Fill(dtYazici);

                // The three detail queries differ only in the prefix pattern and split the
                // layout's elements into top, product and bottom groups. Each obje value is one
                // '/'-separated string that the loops below parse field by field. No ORDER BY is
                // given, so the database decides the row order.
                SqlDataAdapter adaptor_ust = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglan);
                adaptor_ust.SelectCommand.Parameters.AddWithValue("@anaid", dtYazici.Rows[0]["id"]);
                adaptor_ust.SelectCommand.Parameters.AddWithValue("@obje", "ust_%");
                System.Data.DataTable dt_ust = new System.Data.DataTable();
                adaptor_ust.Fill(dt_ust);

                SqlDataAdapter adaptor_urun = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglan);
                adaptor_urun.SelectCommand.Parameters.AddWithValue("@anaid", dtYazici.Rows[0]["id"]);
                adaptor_urun.SelectCommand.Parameters.AddWithValue("@obje", "urun_%");
                System.Data.DataTable dt_urun = new System.Data.DataTable();
                adaptor_urun.Fill(dt_urun);

                SqlDataAdapter adaptor_alt = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglan);
                adaptor_alt.SelectCommand.Parameters.AddWithValue("@anaid", dtYazici.Rows[0]["id"]);
                adaptor_alt.SelectCommand.Parameters.AddWithValue("@obje", "alt_%");
                System.Data.DataTable dt_alt = new System.Data.DataTable();
                adaptor_alt.Fill(dt_alt);

                // Caption rows carry the same '/'-separated layout in baslik plus a literal
                // caption text in deger. The prefix of baslik (bas_ust, bas_sat or bas_alt)
                // decides in which pass the caption is drawn.
                SqlDataAdapter adaptor_baslik = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglan);
                adaptor_baslik.SelectCommand.Parameters.AddWithValue("@anaid", dtYazici.Rows[0]["id"]);
                System.Data.DataTable dt_baslik = new System.Data.DataTable();
                adaptor_baslik.Fill(dt_baslik);

                // sayfagen and sayfaboy become the page width and height in millimetres. solgir
                // and ustgir are added to every element's x and y, which is why the document's own
                // margins are set to zero below.
                int sayfagen = Convert.ToInt32(dtYazici.Rows[0]["sayfagen"]);
                int sayfaboy = Convert.ToInt32(dtYazici.Rows[0]["sayfaboy"]);
                int solgir = Convert.ToInt32(dtYazici.Rows[0]["solgir"]);
                int ustgir = Convert.ToInt32(dtYazici.Rows[0]["ustgir"]);
                string fontadi = dtYazici.Rows[0]["fontadi"].ToString();
                string yon = dtYazici.Rows[0]["yon"].ToString();
                // satirara is the vertical gap added after each product row, and satiraltara is
                // the gap kept between the last product row and the bottom block. Both are added
                // to converted positions, so they act as millimetres.
                double satirara = Convert.ToDouble(dtYazici.Rows[0]["satirara"]);
                double satiraltara = Convert.ToInt32(dtYazici.Rows[0]["satiraltara"]);
                // The four flags below are compared only with the literal "e". nyekun adds a
                // carried-forward row at the top of each continuation page, nyekuntoplam prints
                // the running total on the page being left, altardisik floats the bottom block
                // below the products, and cizgi draws a bottom border under each product cell. Any
                // other value, including an empty one, leaves the feature off.
                string nyekun = dtYazici.Rows[0]["nyekun"].ToString();
                string nyekuntoplam = dtYazici.Rows[0]["nyekuntoplam"].ToString();
                string altardisik = dtYazici.Rows[0]["altardisik"].ToString();
                string cizgiguncelle = dtYazici.Rows[0]["cizgi"].ToString();

                // The company database file is named by Zalsatia.sirketdosyaadi in the same data
                // folder. The document, party and line-item queries all run on this second
                // connection.
                SqlConnection baglanFirma = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanFirma.Open();

                System.Data.DataTable dtYazilacak = new System.Data.DataTable();
                // The document row with id yazilacakid supplies yerid, the id of the party in
                // cariler. Rows[0] is read at once, so the document row must exist.
                SqlDataAdapter adaptorYazilacak = new SqlDataAdapter("select yerid from hareket where id=@id", baglanFirma);
                adaptorYazilacak.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                adaptorYazilacak.Fill(dtYazilacak);

                System.Data.DataTable dtYer = new System.Data.DataTable();
                SqlDataAdapter adaptorYer = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanFirma);
                // yerid is passed in its string form. The matching cariler row must exist, because
                // its fields are copied into locals below without a row-count check and feed the
                // ust_ elements on every page.
                adaptorYer.SelectCommand.Parameters.AddWithValue("@id", dtYazilacak.Rows[0]["yerid"].ToString());
                adaptorYer.Fill(dtYer);

                // DBNull fields become empty strings through ToString, so a missing party detail
                // prints as blank text rather than failing.
                string y_kodno = dtYer.Rows[0]["kodno"].ToString();
                string y_adi = dtYer.Rows[0]["adi"].ToString();
                string y_fatunvan = dtYer.Rows[0]["fatunvan"].ToString();
                string y_fatadres = dtYer.Rows[0]["fatadres"].ToString();
                string y_fatilce = dtYer.Rows[0]["fatilce"].ToString();
                string y_fatsehir = dtYer.Rows[0]["fatsehir"].ToString();
                string y_fatvd = dtYer.Rows[0]["fatvd"].ToString();
                string y_fatvn = dtYer.Rows[0]["fatvn"].ToString();
                string y_tel1 = dtYer.Rows[0]["tel1"].ToString();
                string y_tel2 = dtYer.Rows[0]["tel2"].ToString();
                string y_mail = dtYer.Rows[0]["mail"].ToString();
                string y_web = dtYer.Rows[0]["web"].ToString();
                string y_bilgi1 = dtYer.Rows[0]["bilgi1"].ToString();
                string y_bilgi2 = dtYer.Rows[0]["bilgi2"].ToString();
                string y_bilgi3 = dtYer.Rows[0]["bilgi3"].ToString();
                string y_bilgi4 = dtYer.Rows[0]["bilgi4"].ToString();
                string y_bilgi5 = dtYer.Rows[0]["bilgi5"].ToString();

                // Each product attribute comes from its own correlated subquery on urunler, keyed
                // by hareketdetay.urunid, so a line whose product row is gone still appears with
                // those columns null. The remaining columns come straight from hareketdetay. The
                // last entry has no trailing comma because the list is placed directly before
                // "from".
                string urunalan = "";
                urunalan += "(select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, ";
                urunalan += "(select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, ";
                urunalan += "(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, ";
                urunalan += "(select urunler.barkodno from urunler where urunler.id = hareketdetay.urunid) as barkodno, ";
                urunalan += "(select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu, ";
                urunalan += "(select urunler.ozellik1 from urunler where urunler.id = hareketdetay.urunid) as ozellik1, ";
                urunalan += "(select urunler.ozellik2 from urunler where urunler.id = hareketdetay.urunid) as ozellik2, ";
                urunalan += "(select urunler.ozellik3 from urunler where urunler.id = hareketdetay.urunid) as ozellik3, ";
                urunalan += "(select urunler.ozellik4 from urunler where urunler.id = hareketdetay.urunid) as ozellik4, ";
                urunalan += "(select urunler.ozellik5 from urunler where urunler.id = hareketdetay.urunid) as ozellik5, ";
                urunalan += "hareketdetay.kdv, ";
                urunalan += "hareketdetay.otv, ";
                urunalan += "hareketdetay.oiv, ";
                urunalan += "hareketdetay.tevkifat, ";
                urunalan += "hareketdetay.aciklama, ";
                urunalan += "hareketdetay.iskonto, ";
                urunalan += "hareketdetay.miktar, ";
                urunalan += "hareketdetay.birimfiyat1, ";
                urunalan += "hareketdetay.birimfiyat2, ";
                urunalan += "hareketdetay.toplamtutar, ";
                urunalan += "hareketdetay.pt, ";
                urunalan += "hareketdetay.hambirimfiyat, ";
                urunalan += "hareketdetay.hesapyontem, ";
                urunalan += "hareketdetay.depoid, ";
                urunalan += "hareketdetay.kurfiyat, ";
                urunalan += "hareketdetay.kurpt";

                System.Data.DataTable dtYazilacaklar = new System.Data.DataTable();
                // Only fixed text is concatenated into the command; the single variable value goes
                // through @anaislemid. Lines with islem 2 or 3 that belong to this document come
                // back in id order, which sets both the printing sequence and the number shown by
                // urun_satirno.
                SqlDataAdapter adaptorYazilacaklar = new SqlDataAdapter("select " + urunalan + " from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid order by id", baglanFirma);
                adaptorYazilacaklar.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid);
                adaptorYazilacaklar.Fill(dtYazilacaklar);

                // Called with the same document id before any drawing. The bottom-block pass at
                // the end reads the form's ..._altYaz totals, the kdv/otv/oiv/tevkifat flags and
                // the kdvdtYaz, otvdtYaz, oivdtYaz and tevdtYaz tables, so this call has to stay
                // ahead of that pass.
                bilgileriYukleYazBel(yazilacakid);

                // RenderDirect, used for every element below, places objects at absolute
                // positions, which makes the document non-reflowable; AllowNonReflowableDocs
                // permits that.
                C1.C1Preview.C1PrintDocument printDocument1 = new C1.C1Preview.C1PrintDocument();
                printDocument1.AllowNonReflowableDocs = true;
                printDocument1.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagen, C1.C1Preview.UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboy, C1.C1Preview.UnitTypeEnum.Mm);
                // All four margins are zero. Horizontal and vertical offsets come instead from
                // solgir and ustgir, which are added to each element's coordinates.
                printDocument1.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                // Only "y" selects landscape; any other yon keeps the default orientation.
                // StartDoc comes after all page settings and before the first RenderDirect.
                if (yon == "y") printDocument1.PageLayout.PageSettings.Landscape = true;
                printDocument1.StartDoc();

                // These r_ variables are scratch values shared by every element loop below. Each
                // loop overwrites all of them from the row it parses, so nothing carries over from
                // one element to the next.
                string r_obje = "";
                int r_pozisyony = 0;
                int r_pozisyonx = 0;
                int r_yukseklik = 0;
                int r_genislik = 0;
                int r_fontboyut = 0;
                string r_konum = "";
                string r_fontkalinlik = "";
                int r_yaziRenk = 0;
                int r_arkaRenk = 0;
                string r_fark = "";

                // The same scratch set for caption rows, plus r_baslik for the element name and
                // r_baslik_deger for the caption text taken from deger.
                int r_baslik_pozisyony = 0;
                int r_baslik_pozisyonx = 0;
                int r_baslik_yukseklik = 0;
                int r_baslik_genislik = 0;
                int r_baslik_fontboyut = 0;
                string r_baslik_konum = "";
                string r_baslik_fontkalinlik = "";
                int r_baslik_yaziRenk = 0;
                int r_baslik_arkaRenk = 0;
                string r_baslik_fark = "";
                string r_baslik = "";
                string r_baslik_deger = "";

                C1.C1Preview.Unit xa1;
                C1.C1Preview.Unit ya1;
                // sayaclar is the current page number shown by ust_sayfano; it starts at 1 and
                // rises on each page break. urn_genelToplam is the running sum of rounded line
                // amounts for rows already printed. r_urun_baslangic is the y, in millimetres and
                // without ustgir, where the next product row starts.
                int sayaclar = 1;
                decimal urn_genelToplam = 0;
                double r_urun_baslangic = 0;
                //-----ilk_ust
                for (int i = 0; i < dt_ust.Rows.Count; i++)
                {
                    // Fields by index: 0 name, 1 y, 2 x, 3 width, 4 height, 5 font size, 6
                    // alignment (l, c, r), 7 weight (k bold, n normal), 8 text colour, 9 back
                    // colour, 10 fark, a link name used for grouping and visibility. Positions and
                    // sizes are designer pixels, and at least eleven fields are required or an
                    // index throws. For "ust_cariadi/120/40/300/20/..." the box is 300 wide and 20
                    // high at x 40, y 120.
                    string[] hangiBolge_satir = dt_ust.Rows[i]["obje"].ToString().Split('/');
                    r_obje = hangiBolge_satir[0];
                    r_pozisyony = Convert.ToInt32(hangiBolge_satir[1]);
                    r_pozisyonx = Convert.ToInt32(hangiBolge_satir[2]);
                    r_yukseklik = Convert.ToInt32(hangiBolge_satir[4]);
                    r_genislik = Convert.ToInt32(hangiBolge_satir[3]);
                    r_fontboyut = Convert.ToInt32(hangiBolge_satir[5]);
                    r_konum = hangiBolge_satir[6];
                    r_fontkalinlik = hangiBolge_satir[7];
                    r_yaziRenk = Convert.ToInt32(hangiBolge_satir[8]);
                    r_arkaRenk = Convert.ToInt32(hangiBolge_satir[9]);
                    r_fark = hangiBolge_satir[10];

                    C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                    // Pixel values go through Zalsatia.cevir_pixeltomm_do and the result is used
                    // as millimetres. x and y also get the layout offsets; width and height do
                    // not.
                    xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                    ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Style.FontName = fontadi;
                    txtd1.Style.FontSize = r_fontboyut;
                    // Alignment and weight are set only for the listed codes; any other code keeps
                    // the library's default style.
                    if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                    if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                    // Color.FromArgb(int) reads its argument as a packed 32-bit ARGB value, so
                    // fields 8 and 9 hold colours in that integer form; for example -1 gives
                    // opaque white.
                    txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                    txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                    // The letterhead image element draws Zalsatia.antet_resim instead of text. The
                    // text box built above is still created, but the condition at the end of the
                    // loop skips it.
                    if (r_obje == "ust_antetr")
                    {
                        C1.C1Preview.RenderImage img1 = new C1.C1Preview.RenderImage();

                        try
                        {
                            // Image.FromFile throws on a missing or unreadable file, and the empty
                            // catch lets the page be drawn without the image in that case. The
                            // image is placed at xa1 and ya1, which include the layout offsets.
                            img1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                            img1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx), C1.C1Preview.UnitTypeEnum.Mm);
                            img1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony), C1.C1Preview.UnitTypeEnum.Mm);
                            img1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                            img1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                            printDocument1.RenderDirect(xa1, ya1, img1);
                        }
                        catch
                        {
                        }
                    }

                    // Names are compared for equality, so at most one of these assignments matches
                    // a given element. A name not listed here leaves the text unset.
                    if (r_obje == "ust_antet1") txtd1.Text = Zalsatia.antet_satir1;
                    if (r_obje == "ust_antet2") txtd1.Text = Zalsatia.antet_satir2;
                    if (r_obje == "ust_antet3") txtd1.Text = Zalsatia.antet_satir3;

                    // Shows sayaclar, which is 1 on the first page. The copy of this block in the
                    // page-break branch runs after the counter is raised, so continuation pages
                    // show 2, 3 and so on.
                    if (r_obje == "ust_sayfano") txtd1.Text = sayaclar.ToString();

                    if (r_obje == "ust_carikod") txtd1.Text = y_kodno;
                    if (r_obje == "ust_cariadi") txtd1.Text = y_adi;
                    if (r_obje == "ust_unvan") txtd1.Text = y_fatunvan;
                    // Address, district and city are joined as the address, a new line, then
                    // "district / city", so the box needs room for two lines. With an empty
                    // district the second line starts with " / ".
                    if (r_obje == "ust_faturaadres") txtd1.Text = y_fatadres + System.Environment.NewLine + y_fatilce + " / " + y_fatsehir;
                    if (r_obje == "ust_vd") txtd1.Text = y_fatvd;
                    if (r_obje == "ust_vn") txtd1.Text = y_fatvn;
                    if (r_obje == "ust_tel1") txtd1.Text = y_tel1;
                    if (r_obje == "ust_tel2") txtd1.Text = y_tel2;
                    if (r_obje == "ust_eposta") txtd1.Text = y_mail;
                    if (r_obje == "ust_web") txtd1.Text = y_web;
                    if (r_obje == "ust_bilgi1") txtd1.Text = y_bilgi1;
                    if (r_obje == "ust_bilgi2") txtd1.Text = y_bilgi2;
                    if (r_obje == "ust_bilgi3") txtd1.Text = y_bilgi3;
                    if (r_obje == "ust_bilgi4") txtd1.Text = y_bilgi4;
                    if (r_obje == "ust_bilgi5") txtd1.Text = y_bilgi5;

                    // These values are read from the form's controls at print time, not from the
                    // database, so edits not yet saved on the form still appear on the printout.
                    // Dates use the short date format of the current culture.
                    if (r_obje == "ust_irsaliyeno") txtd1.Text = textBoxy_irs_num.Text;
                    if (r_obje == "ust_irsaliyetarih") txtd1.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                    if (r_obje == "ust_fiilisevktarih") txtd1.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();
                    if (r_obje == "ust_faturano") txtd1.Text = textBoxy_fat_num.Text;
                    if (r_obje == "ust_faturatarih") txtd1.Text = dateTimePickery_fat_tar.Value.ToShortDateString();
                    if (r_obje == "ust_duzenlemetarih") txtd1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                    if (r_obje == "ust_duzenlemesaat") txtd1.Text = textBoxy_duz_saa.Text;
                    if (r_obje == "ust_siparisno") txtd1.Text = textBoxy_sip_num.Text;
                    if (r_obje == "ust_sonodetarih") txtd1.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();
                    if (r_obje == "ust_aciklama1") txtd1.Text = comboBoxy_acik1.Text;
                    if (r_obje == "ust_aciklama2") txtd1.Text = comboBoxy_acik2.Text;

                    // Every non-image element is drawn, including one whose name matched nothing.
                    // Such an element prints as an empty box that still shows its back colour.
                    if (r_obje != "ust_antetr") printDocument1.RenderDirect(xa1, ya1, txtd1);
                }
                //---ilk_ust_bitti

                //-----baslik
                for (int i = 0; i < dt_baslik.Rows.Count; i++)
                {
                    // The first caption pass draws only bas_ust captions, at fixed positions.
                    // bas_sat and bas_alt rows are skipped here and handled by later passes.
                    r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                    string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                    r_baslik = hangiBolge_baslik[0];
                    r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                    r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                    r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                    r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                    r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                    r_baslik_konum = hangiBolge_baslik[6];
                    r_baslik_fontkalinlik = hangiBolge_baslik[7];
                    r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                    r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                    r_baslik_fark = hangiBolge_baslik[10];
                    // Caption names must be at least seven characters long, since Substring(0, 7)
                    // throws on a shorter name.
                    if (r_baslik.Substring(0, 7) == "bas_ust")
                    {
                        C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                        xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                        ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Style.FontName = fontadi;
                        txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                        if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                        if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                        txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                        txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                        txtd_baslik.Text = r_baslik_deger;

                        printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                    }
                }
                // 1000000 marks "no bottom element found". The two loops lower it to the smallest
                // y, in designer pixels, among bas_alt captions and all alt_ elements. For
                // example, bas_alt at 700, alt_toplam at 690 and alt_kdvtutar1 at 720 give 690.
                double satirEnDusuk = 1000000;
                for (int i = 0; i < dt_baslik.Rows.Count; i++)
                {
                    string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                    r_baslik = hangiBolge_baslik[0];
                    r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                    if (r_baslik.Substring(0, 7) == "bas_alt")
                    {
                        if (r_baslik_pozisyony < satirEnDusuk) satirEnDusuk = r_baslik_pozisyony;
                    }
                }
                // Every alt_ element counts toward this minimum, even one that the visibility
                // rules hide later.
                for (int i = 0; i < dt_alt.Rows.Count; i++)
                {
                    string[] hangiBolge = dt_alt.Rows[i]["obje"].ToString().Split('/');
                    r_pozisyony = Convert.ToInt32(hangiBolge[1]);
                    if (r_pozisyony < satirEnDusuk) satirEnDusuk = r_pozisyony;
                }
                // In floating mode each bas_alt caption and alt_ element stores, in a new ydeger
                // column, its offset in pixels from the top of the bottom block. With a minimum of
                // 690, elements at 690 and 720 get 0 and 30. This must run before satirEnDusuk is
                // converted to millimetres below, since both sides of the subtraction are still
                // pixels here.
                if (altardisik == "e")
                {
                    // The ydeger columns exist only when altardisik is "e". The two positioning
                    // steps at the end read them only under the same flag.
                    dt_baslik.Columns.Add("ydeger", typeof(double));
                    dt_alt.Columns.Add("ydeger", typeof(double));

                    for (int i = 0; i < dt_baslik.Rows.Count; i++)
                    {
                        string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                        r_baslik = hangiBolge_baslik[0];
                        r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                        if (r_baslik.Substring(0, 7) == "bas_alt")
                        {
                            // satirEnDusuk is the minimum over these same rows, so every bas_alt
                            // row gets 0 or a positive offset. Rows with other caption prefixes
                            // keep a null ydeger, which is never read.
                            if (r_baslik_pozisyony == satirEnDusuk) dt_baslik.Rows[i]["ydeger"] = 0;
                            if (r_baslik_pozisyony > satirEnDusuk) dt_baslik.Rows[i]["ydeger"] = r_baslik_pozisyony - satirEnDusuk;
                        }
                    }

                    for (int i = 0; i < dt_alt.Rows.Count; i++)
                    {
                        string[] hangiBolge = dt_alt.Rows[i]["obje"].ToString().Split('/');
                        r_pozisyony = Convert.ToInt32(hangiBolge[1]);
                        if (r_pozisyony == satirEnDusuk) dt_alt.Rows[i]["ydeger"] = 0;
                        if (r_pozisyony > satirEnDusuk) dt_alt.Rows[i]["ydeger"] = r_pozisyony - satirEnDusuk;
                    }
                }
                // The limit becomes the top of the bottom block in millimetres minus satiraltara,
                // so a product row must end at least that gap above the block. If the converted
                // top were 180 mm and satiraltara 5, the limit would be 175 mm. ustgir stays out
                // of both sides of the later comparison, since r_urun_baslangic excludes it too.
                if (satirEnDusuk != 1000000) satirEnDusuk = Zalsatia.cevir_pixeltomm_do(satirEnDusuk);
                if (satirEnDusuk != 1000000) satirEnDusuk = satirEnDusuk - satiraltara;
                // With no bottom elements at all, the limit is the page height less 10, in the
                // same millimetre units as sayfaboy.
                if (satirEnDusuk == 1000000) satirEnDusuk = sayfaboy - 10;
                //-----baslik
                for (int i = 0; i < dt_baslik.Rows.Count; i++)
                {
                    r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                    string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                    r_baslik = hangiBolge_baslik[0];
                    r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                    r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                    r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                    r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                    r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                    r_baslik_konum = hangiBolge_baslik[6];
                    r_baslik_fontkalinlik = hangiBolge_baslik[7];
                    r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                    r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                    r_baslik_fark = hangiBolge_baslik[10];
                    if (r_baslik.Substring(0, 7) == "bas_sat")
                    {
                        C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                        xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                        ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Style.FontName = fontadi;
                        txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                        if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                        if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                        txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                        txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                        txtd_baslik.Text = r_baslik_deger;

                        printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                    }
                }
                //------------urun
                if (dt_urun.Rows.Count > 0)
                {
                    r_urun_baslangic = 0;
                    // The product area's start y comes from whichever urun_ row is first in
                    // dt_urun. Every product cell is then drawn at the running r_urun_baslangic,
                    // so the other urun_ elements' own y values are ignored and should match this
                    // one.
                    string[] hangiBolge_urun = dt_urun.Rows[0]["obje"].ToString().Split('/');
                    r_urun_baslangic = Convert.ToDouble(hangiBolge_urun[1]);
                    r_urun_baslangic = Zalsatia.cevir_pixeltomm_do(r_urun_baslangic);

                    // Holds only the height of the most recently printed row, not a total for the
                    // page.
                    double sayfadakiToplamUrunYuksekligi = 0;

                    for (int k = 0; k < dtYazilacaklar.Rows.Count; k++)
                    {
                        // Zalsatia.yazdirSatirYukseklikHesapla returns the height row k will need,
                        // given the product layout, the row data, the font and the document. It is
                        // compared with satirEnDusuk, so it is in the same millimetre units.
                        double artanYukseklik = Zalsatia.yazdirSatirYukseklikHesapla(dt_urun, dtYazilacaklar, k, r_urun_baslangic, fontadi, printDocument1);
                        // The break test runs before row k is drawn. With the row starting at 170
                        // mm, a height of 8 and a limit of 175, 178 exceeds 175, so the page ends
                        // and row k goes to the top of the product area on the next page. The test
                        // runs once per row, so a row taller than the whole product area is still
                        // drawn after one break.
                        if (r_urun_baslangic + artanYukseklik > satirEnDusuk)
                        {
                            // Running total on the outgoing page: bas_alt captions whose fark is
                            // alt_toplam and the matching alt_ elements are drawn at their
                            // designed positions, not floated, even in floating mode. At this
                            // point urn_genelToplam covers rows 0 to k-1, because row k's amount
                            // is added only after that row is printed.
                            if (nyekuntoplam == "e")
                            {
                                for (int i = 0; i < dt_baslik.Rows.Count; i++)
                                {
                                    r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                                    string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                                    r_baslik = hangiBolge_baslik[0];
                                    r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                                    r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                                    r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                                    r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                                    r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                                    r_baslik_konum = hangiBolge_baslik[6];
                                    r_baslik_fontkalinlik = hangiBolge_baslik[7];
                                    r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                                    r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                                    r_baslik_fark = hangiBolge_baslik[10];
                                    // The caption must carry the bas_alt prefix and a fark field
                                    // of exactly alt_toplam to be drawn here.
                                    if (r_baslik.Substring(0, 7) == "bas_alt" && r_baslik_fark == "alt_toplam")
                                    {
                                        C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                                        xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                        ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd_baslik.Style.FontName = fontadi;
                                        txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                                        if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                        if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                        if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                        if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                                        if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                                        txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                                        txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                                        txtd_baslik.Text = r_baslik_deger;

                                        printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                                    }
                                }
                                for (int i = 0; i < dt_alt.Rows.Count; i++)
                                {
                                    string[] hangiBolge = dt_alt.Rows[i]["obje"].ToString().Split('/');
                                    r_obje = hangiBolge[0];
                                    r_pozisyony = Convert.ToInt32(hangiBolge[1]);
                                    r_pozisyonx = Convert.ToInt32(hangiBolge[2]);
                                    r_yukseklik = Convert.ToInt32(hangiBolge[4]);
                                    r_genislik = Convert.ToInt32(hangiBolge[3]);
                                    r_fontboyut = Convert.ToInt32(hangiBolge[5]);
                                    r_konum = hangiBolge[6];
                                    r_fontkalinlik = hangiBolge[7];
                                    r_yaziRenk = Convert.ToInt32(hangiBolge[8]);
                                    r_arkaRenk = Convert.ToInt32(hangiBolge[9]);
                                    r_fark = hangiBolge[10];
                                    // An element qualifies by its name or by its fark, but only
                                    // alt_toplam and alt_paraturu produce output. alt_toplam
                                    // prints the running total, and alt_paraturu, which needs fark
                                    // alt_toplam to get this far, prints the currency symbol of
                                    // islemptYaz. Other qualifying elements are built and
                                    // discarded.
                                    if (r_obje == "alt_toplam" || r_fark == "alt_toplam")
                                    {
                                        C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                                        xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                        ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        txtd1.Style.FontName = fontadi;
                                        txtd1.Style.FontSize = r_fontboyut;
                                        if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                        if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                        if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                        if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                                        if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                                        txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                                        txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                                        if (r_obje == "alt_toplam")
                                        {
                                            txtd1.Text = Zalsatia.paraformatliGosterim2(urn_genelToplam);
                                            printDocument1.RenderDirect(xa1, ya1, txtd1);
                                        }
                                        if (r_obje == "alt_paraturu")
                                        {
                                            txtd1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                            printDocument1.RenderDirect(xa1, ya1, txtd1);
                                        }
                                    }
                                }
                            }

                            // The product area restarts at the same designed y on the new page.
                            // This has to happen before the carried-forward row below, which is
                            // placed at r_urun_baslangic.
                            r_urun_baslangic = Convert.ToDouble(hangiBolge_urun[1]);
                            r_urun_baslangic = Zalsatia.cevir_pixeltomm_do(r_urun_baslangic);

                            // Everything rendered after NewPage goes to the new page, so the
                            // header, bas_ust and bas_sat passes are repeated in full below. The
                            // counter rises before them so that ust_sayfano shows the new page
                            // number.
                            printDocument1.NewPage();
                            sayaclar++;

                            // Repeats the first-page header loop line for line. A new ust_ element
                            // has to be added in both places, or it will appear only on the first
                            // page or only on continuation pages.
                            for (int i = 0; i < dt_ust.Rows.Count; i++)
                            {
                                string[] hangiBolge_satir = dt_ust.Rows[i]["obje"].ToString().Split('/');
                                r_obje = hangiBolge_satir[0];
                                r_pozisyony = Convert.ToInt32(hangiBolge_satir[1]);
                                r_pozisyonx = Convert.ToInt32(hangiBolge_satir[2]);
                                r_yukseklik = Convert.ToInt32(hangiBolge_satir[4]);
                                r_genislik = Convert.ToInt32(hangiBolge_satir[3]);
                                r_fontboyut = Convert.ToInt32(hangiBolge_satir[5]);
                                r_konum = hangiBolge_satir[6];
                                r_fontkalinlik = hangiBolge_satir[7];
                                r_yaziRenk = Convert.ToInt32(hangiBolge_satir[8]);
                                r_arkaRenk = Convert.ToInt32(hangiBolge_satir[9]);
                                r_fark = hangiBolge_satir[10];

                                C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                                xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                txtd1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                txtd1.Style.FontName = fontadi;
                                txtd1.Style.FontSize = r_fontboyut;
                                if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                                if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                                txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                                txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                                if (r_obje == "ust_antetr")
                                {
                                    C1.C1Preview.RenderImage img1 = new C1.C1Preview.RenderImage();

                                    try
                                    {
                                        img1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                                        img1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx), C1.C1Preview.UnitTypeEnum.Mm);
                                        img1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony), C1.C1Preview.UnitTypeEnum.Mm);
                                        img1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        img1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        printDocument1.RenderDirect(xa1, ya1, img1);
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (r_obje == "ust_antet1") txtd1.Text = Zalsatia.antet_satir1;
                                if (r_obje == "ust_antet2") txtd1.Text = Zalsatia.antet_satir2;
                                if (r_obje == "ust_antet3") txtd1.Text = Zalsatia.antet_satir3;

                                if (r_obje == "ust_sayfano") txtd1.Text = sayaclar.ToString();

                                if (r_obje == "ust_carikod") txtd1.Text = y_kodno;
                                if (r_obje == "ust_cariadi") txtd1.Text = y_adi;
                                if (r_obje == "ust_unvan") txtd1.Text = y_fatunvan;
                                if (r_obje == "ust_faturaadres") txtd1.Text = y_fatadres + System.Environment.NewLine + y_fatilce + " / " + y_fatsehir;
                                if (r_obje == "ust_vd") txtd1.Text = y_fatvd;
                                if (r_obje == "ust_vn") txtd1.Text = y_fatvn;
                                if (r_obje == "ust_tel1") txtd1.Text = y_tel1;
                                if (r_obje == "ust_tel2") txtd1.Text = y_tel2;
                                if (r_obje == "ust_eposta") txtd1.Text = y_mail;
                                if (r_obje == "ust_web") txtd1.Text = y_web;
                                if (r_obje == "ust_bilgi1") txtd1.Text = y_bilgi1;
                                if (r_obje == "ust_bilgi2") txtd1.Text = y_bilgi2;
                                if (r_obje == "ust_bilgi3") txtd1.Text = y_bilgi3;
                                if (r_obje == "ust_bilgi4") txtd1.Text = y_bilgi4;
                                if (r_obje == "ust_bilgi5") txtd1.Text = y_bilgi5;

                                if (r_obje == "ust_irsaliyeno") txtd1.Text = textBoxy_irs_num.Text;
                                if (r_obje == "ust_irsaliyetarih") txtd1.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                                if (r_obje == "ust_fiilisevktarih") txtd1.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();
                                if (r_obje == "ust_faturano") txtd1.Text = textBoxy_fat_num.Text;
                                if (r_obje == "ust_faturatarih") txtd1.Text = dateTimePickery_fat_tar.Value.ToShortDateString();
                                if (r_obje == "ust_duzenlemetarih") txtd1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                                if (r_obje == "ust_duzenlemesaat") txtd1.Text = textBoxy_duz_saa.Text;
                                if (r_obje == "ust_siparisno") txtd1.Text = textBoxy_sip_num.Text;
                                if (r_obje == "ust_sonodetarih") txtd1.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();
                                if (r_obje == "ust_aciklama1") txtd1.Text = comboBoxy_acik1.Text;
                                if (r_obje == "ust_aciklama2") txtd1.Text = comboBoxy_acik2.Text;

                                if (r_obje != "ust_antetr") printDocument1.RenderDirect(xa1, ya1, txtd1);
                            }
                            // Redraws the bas_ust captions for the new page at the same fixed
                            // positions as on the first page.
                            for (int i = 0; i < dt_baslik.Rows.Count; i++)
                            {
                                r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                                string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                                r_baslik = hangiBolge_baslik[0];
                                r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                                r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                                r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                                r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                                r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                                r_baslik_konum = hangiBolge_baslik[6];
                                r_baslik_fontkalinlik = hangiBolge_baslik[7];
                                r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                                r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                                r_baslik_fark = hangiBolge_baslik[10];
                                if (r_baslik.Substring(0, 7) == "bas_ust")
                                {
                                    C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                                    xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Style.FontName = fontadi;
                                    txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                                    if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                                    if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                                    txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                                    txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                                    txtd_baslik.Text = r_baslik_deger;

                                    printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                                }
                            }
                            // The bas_sat column captions follow the bas_ust captions. Both passes
                            // parse every caption row and skip the other prefixes.
                            for (int i = 0; i < dt_baslik.Rows.Count; i++)
                            {
                                r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                                string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                                r_baslik = hangiBolge_baslik[0];
                                r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                                r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                                r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                                r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                                r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                                r_baslik_konum = hangiBolge_baslik[6];
                                r_baslik_fontkalinlik = hangiBolge_baslik[7];
                                r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                                r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                                r_baslik_fark = hangiBolge_baslik[10];
                                if (r_baslik.Substring(0, 7) == "bas_sat")
                                {
                                    C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                                    xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd_baslik.Style.FontName = fontadi;
                                    txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                                    if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                                    if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                                    txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                                    txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                                    txtd_baslik.Text = r_baslik_deger;

                                    printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                                }
                            }
                            // Carried-forward row at the top of the continuation page: each urun_
                            // element is drawn once at the current start y. urun_adi holds the
                            // previous page number and a localized label, urun_toplamfiyat the
                            // running total and urun_paraturu the document currency; other product
                            // elements print empty. The row's height is its tallest cell, and the
                            // start y then moves past it as for an ordinary row.
                            if (nyekun == "e")
                            {
                                double nakliyeYukseklik = 0;
                                for (int i = 0; i < dt_urun.Rows.Count; i++)
                                {
                                    string[] hangiBolge_satir = dt_urun.Rows[i]["obje"].ToString().Split('/');
                                    r_obje = hangiBolge_satir[0];
                                    r_pozisyony = Convert.ToInt32(hangiBolge_satir[1]);
                                    r_pozisyonx = Convert.ToInt32(hangiBolge_satir[2]);
                                    r_yukseklik = Convert.ToInt32(hangiBolge_satir[4]);
                                    r_genislik = Convert.ToInt32(hangiBolge_satir[3]);
                                    r_fontboyut = Convert.ToInt32(hangiBolge_satir[5]);
                                    r_konum = hangiBolge_satir[6];
                                    r_fontkalinlik = hangiBolge_satir[7];
                                    r_yaziRenk = Convert.ToInt32(hangiBolge_satir[8]);
                                    r_arkaRenk = Convert.ToInt32(hangiBolge_satir[9]);
                                    r_fark = hangiBolge_satir[10];

                                    C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                                    xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    // x comes from the element's design; y is the running start of
                                    // the product area plus ustgir.
                                    ya1 = new C1.C1Preview.Unit(r_urun_baslangic + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    txtd1.Style.FontName = fontadi;
                                    txtd1.Style.FontSize = r_fontboyut;
                                    if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                                    if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                                    txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                                    txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                                    if (r_obje == "urun_adi")
                                    {
                                        // On page 3, for instance, this prints "2. " followed by
                                        // the nakliyekun text from the language table.
                                        txtd1.Text = (sayaclar - 1) + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                    }
                                    if (r_obje == "urun_toplamfiyat")
                                    {
                                        txtd1.Text = Zalsatia.paraformatliGosterim2(urn_genelToplam);
                                    }
                                    if (r_obje == "urun_paraturu")
                                    {
                                        txtd1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                    }


                                    // The box is added to the document body, measured with
                                    // CalcSize at a fixed width and an open height so it grows
                                    // with its text, then removed again before RenderDirect draws
                                    // it directly.
                                    printDocument1.Body.Children.Add(txtd1);
                                    // The measured height is divided by 11.811 and rounded to one
                                    // decimal, halves away from zero. The result is compared with
                                    // the tallest cell so far and later added to r_urun_baslangic.
                                    double satirBoyutu = Math.Round(txtd1.CalcSize(txtd1.Width, txtd1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                                    if (satirBoyutu > nakliyeYukseklik) nakliyeYukseklik = satirBoyutu;
                                    printDocument1.Body.Children.Remove(txtd1);


                                    printDocument1.RenderDirect(xa1, ya1, txtd1);
                                }
                                // For example, a start at 40 mm, a tallest cell of 6.3 and
                                // satirara 1.5 put the first real product row at 47.8 mm.
                                r_urun_baslangic = r_urun_baslangic + nakliyeYukseklik + satirara;
                            }
                        }


                        // Draws row k as one box per urun_ element, at that element's x and the
                        // running y, with the width from the layout and the height left to grow
                        // with the text. nakliyeYukseklik1 collects the tallest measured cell so
                        // the next row clears all of them.
                        double nakliyeYukseklik1 = 0;
                        for (int i = 0; i < dt_urun.Rows.Count; i++)
                        {
                            string[] hangiBolge_satir = dt_urun.Rows[i]["obje"].ToString().Split('/');
                            r_obje = hangiBolge_satir[0];
                            r_pozisyony = Convert.ToInt32(hangiBolge_satir[1]);
                            r_pozisyonx = Convert.ToInt32(hangiBolge_satir[2]);
                            r_yukseklik = Convert.ToInt32(hangiBolge_satir[4]);
                            r_genislik = Convert.ToInt32(hangiBolge_satir[3]);
                            r_fontboyut = Convert.ToInt32(hangiBolge_satir[5]);
                            r_konum = hangiBolge_satir[6];
                            r_fontkalinlik = hangiBolge_satir[7];
                            r_yaziRenk = Convert.ToInt32(hangiBolge_satir[8]);
                            r_arkaRenk = Convert.ToInt32(hangiBolge_satir[9]);
                            r_fark = hangiBolge_satir[10];

                            C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                            xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                            // The y is the running r_urun_baslangic plus ustgir, not the element's
                            // own y field.
                            ya1 = new C1.C1Preview.Unit(r_urun_baslangic + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                            txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                            txtd1.Style.FontName = fontadi;
                            txtd1.Style.FontSize = r_fontboyut;
                            if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                            if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                            if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                            if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                            txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                            txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                            if (r_obje == "urun_satirno")
                            {
                                // The row number is k+1 counted over every printed line on all
                                // pages, so numbering continues after a page break instead of
                                // restarting.
                                txtd1.Text = (k + 1).ToString();
                            }
                            if (r_obje == "urun_adi")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["adi"].ToString();
                            }
                            if (r_obje == "urun_kod")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["kodno"].ToString();
                            }
                            if (r_obje == "urun_ozel1")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["ozellik1"].ToString();
                            }
                            if (r_obje == "urun_ozel2")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["ozellik2"].ToString();
                            }
                            if (r_obje == "urun_ozel3")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["ozellik3"].ToString();
                            }
                            if (r_obje == "urun_ozel4")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["ozellik4"].ToString();
                            }
                            if (r_obje == "urun_ozel5")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["ozellik5"].ToString();
                            }
                            if (r_obje == "urun_grup")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["grubu"].ToString();
                            }
                            if (r_obje == "urun_barkodno")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["barkodno"].ToString();
                            }
                            if (r_obje == "urun_aciklama")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["aciklama"].ToString();
                            }
                            if (r_obje == "urun_kdv")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["kdv"].ToString();
                            }
                            if (r_obje == "urun_otv")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["otv"].ToString();
                            }
                            if (r_obje == "urun_oiv")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["oiv"].ToString();
                            }
                            if (r_obje == "urun_tevkifat")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["tevkifat"].ToString();
                            }
                            if (r_obje == "urun_iskonto")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["iskonto"].ToString();
                            }
                            if (r_obje == "urun_miktar")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["miktar"].ToString();
                            }
                            if (r_obje == "urun_olcu")
                            {
                                txtd1.Text = dtYazilacaklar.Rows[k]["olcu"].ToString();
                            }
                            if (r_obje == "urun_birimfiyat")
                            {
                                // Prices go through ToString and Convert.ToDecimal in the current
                                // culture. A null birimfiyat1 or birimfiyat2 becomes an empty
                                // string, which makes Convert.ToDecimal throw, so these columns
                                // must hold values for any layout that shows them.
                                txtd1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dtYazilacaklar.Rows[k]["birimfiyat1"].ToString()));
                            }
                            if (r_obje == "urun_birimfiyatd")
                            {
                                txtd1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dtYazilacaklar.Rows[k]["birimfiyat2"].ToString()));
                            }
                            if (r_obje == "urun_toplamfiyat")
                            {
                                // The line amount is recomputed as birimfiyat1 times miktar,
                                // rounded to two places with halves away from zero: 12.345 × 3 =
                                // 37.035 prints as 37.04. This is the same figure added to
                                // urn_genelToplam, while urun_toplamfiyatd prints the stored
                                // toplamtutar instead.
                                decimal urunTutari = Math.Round(Convert.ToDecimal(dtYazilacaklar.Rows[k]["birimfiyat1"].ToString()) * Convert.ToDecimal(dtYazilacaklar.Rows[k]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                                txtd1.Text = Zalsatia.paraformatliGosterim2(urunTutari);
                            }
                            if (r_obje == "urun_toplamfiyatd")
                            {
                                txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dtYazilacaklar.Rows[k]["toplamtutar"].ToString()));
                            }
                            if (r_obje == "urun_paraturu")
                            {
                                // Each row shows its own currency from pt, while the
                                // carried-forward row and the running-total elements use the
                                // document's islemptYaz.
                                txtd1.Text = Zalsatia.paraBirimiSimgesi(dtYazilacaklar.Rows[k]["pt"].ToString());
                            }
                            if (r_obje == "urun_hamfiyat")
                            {
                                // A null kurfiyat reads as an empty string, so the cell gets a
                                // single space and nothing is parsed. The same rule applies to
                                // kurpt below.
                                if (dtYazilacaklar.Rows[k]["kurfiyat"].ToString() != "")
                                {
                                    txtd1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dtYazilacaklar.Rows[k]["kurfiyat"].ToString()));
                                }
                                else
                                {
                                    txtd1.Text = " ";
                                }
                            }
                            if (r_obje == "urun_hamparaturu")
                            {
                                if (dtYazilacaklar.Rows[k]["kurpt"].ToString() != "")
                                {
                                    txtd1.Text = Zalsatia.paraBirimiSimgesi(dtYazilacaklar.Rows[k]["kurpt"].ToString());
                                }
                                else
                                {
                                    txtd1.Text = " ";
                                }
                            }


                            // Measured the same way as the carried-forward row: the box is
                            // attached to the body so CalcSize works, its height is divided by
                            // 11.811 and rounded to one decimal, and it is detached before
                            // RenderDirect.
                            printDocument1.Body.Children.Add(txtd1);
                            double satirBoyutu = Math.Round(txtd1.CalcSize(txtd1.Width, txtd1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                            if (satirBoyutu > nakliyeYukseklik1) nakliyeYukseklik1 = satirBoyutu;
                            printDocument1.Body.Children.Remove(txtd1);
                            // The bottom border is set after measuring, so it never affects the
                            // computed row height.
                            if (cizgiguncelle == "e") txtd1.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;

                            printDocument1.RenderDirect(xa1, ya1, txtd1);
                        }

                        // The next row starts below the tallest cell plus satirara: cells of 4.2
                        // and 8.5 with satirara 1 move the start down by 9.5.
                        sayfadakiToplamUrunYuksekligi = nakliyeYukseklik1;
                        r_urun_baslangic = r_urun_baslangic + sayfadakiToplamUrunYuksekligi + satirara;

                        // Added only after row k is drawn, so a page break before row k+1 carries
                        // forward the total of rows 0 to k. It uses the same rounded product as
                        // urun_toplamfiyat, so the carried total equals the sum of the printed
                        // line amounts.
                        urn_genelToplam += Math.Round(Convert.ToDecimal(dtYazilacaklar.Rows[k]["birimfiyat1"].ToString()) * Convert.ToDecimal(dtYazilacaklar.Rows[k]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                }
                //------------baslik
                for (int i = 0; i < dt_baslik.Rows.Count; i++)
                {
                    r_baslik_deger = dt_baslik.Rows[i]["deger"].ToString();
                    string[] hangiBolge_baslik = dt_baslik.Rows[i]["baslik"].ToString().Split('/');
                    r_baslik = hangiBolge_baslik[0];
                    r_baslik_pozisyony = Convert.ToInt32(hangiBolge_baslik[1]);
                    r_baslik_pozisyonx = Convert.ToInt32(hangiBolge_baslik[2]);
                    r_baslik_yukseklik = Convert.ToInt32(hangiBolge_baslik[4]);
                    r_baslik_genislik = Convert.ToInt32(hangiBolge_baslik[3]);
                    r_baslik_fontboyut = Convert.ToInt32(hangiBolge_baslik[5]);
                    r_baslik_konum = hangiBolge_baslik[6];
                    r_baslik_fontkalinlik = hangiBolge_baslik[7];
                    r_baslik_yaziRenk = Convert.ToInt32(hangiBolge_baslik[8]);
                    r_baslik_arkaRenk = Convert.ToInt32(hangiBolge_baslik[9]);
                    r_baslik_fark = hangiBolge_baslik[10];
                    if (r_baslik.Substring(0, 7) == "bas_alt")
                    {
                        C1.C1Preview.RenderText txtd_baslik = new C1.C1Preview.RenderText();
                        xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                        // In floating mode the caption's y is the end of the products, plus
                        // satiraltara, plus its converted ydeger offset, plus ustgir; otherwise it
                        // keeps its designed y. If the products end at 120 mm with satiraltara 5,
                        // a caption with an offset of 30 pixels goes to 125 mm plus the converted
                        // 30 pixels plus ustgir.
                        if (altardisik == "e") ya1 = new C1.C1Preview.Unit((r_urun_baslangic) + (satiraltara) + (Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_baslik.Rows[i]["ydeger"]))) + ustgir, C1.C1Preview.UnitTypeEnum.Mm); else ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_baslik_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        txtd_baslik.Style.FontName = fontadi;
                        txtd_baslik.Style.FontSize = r_baslik_fontboyut;
                        if (r_baslik_konum == "l") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (r_baslik_konum == "c") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (r_baslik_konum == "r") txtd_baslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (r_baslik_fontkalinlik == "k") txtd_baslik.Style.FontBold = true;
                        if (r_baslik_fontkalinlik == "n") txtd_baslik.Style.FontBold = false;
                        txtd_baslik.Style.TextColor = System.Drawing.Color.FromArgb(r_baslik_yaziRenk);
                        txtd_baslik.Style.BackColor = System.Drawing.Color.FromArgb(r_baslik_arkaRenk);

                        txtd_baslik.Text = r_baslik_deger;
                        // A caption is hidden when the value it labels is absent, and its fark
                        // field names that value. With fark alt_iskonto it disappears when both
                        // discount totals are zero, with alt_kdvtutar2 when kdv2Yaz is false, and
                        // with alt_yuvarlama when the rounding amount is zero.
                        bool goster = true;

                        if (r_baslik_fark == "alt_iskonto" && iskontotutar_altYaz+altiskontotutar_altYaz == 0) goster = false;
                        if (r_baslik_fark == "alt_kdvtutar1" && !kdv1Yaz) goster = false;
                        if (r_baslik_fark == "alt_kdvtutar2" && !kdv2Yaz) goster = false;
                        if (r_baslik_fark == "alt_kdvtutar3" && !kdv3Yaz) goster = false;
                        if (r_baslik_fark == "alt_kdvtutar4" && !kdv4Yaz) goster = false;
                        if (r_baslik_fark == "alt_otvtutar1" && !otv1Yaz) goster = false;
                        if (r_baslik_fark == "alt_otvtutar2" && !otv2Yaz) goster = false;
                        if (r_baslik_fark == "alt_oivtutar1" && !oiv1Yaz) goster = false;
                        if (r_baslik_fark == "alt_oivtutar2" && !oiv2Yaz) goster = false;
                        if (r_baslik_fark == "alt_tevkifattevkiftutar1" && !tevkifat1Yaz) goster = false;
                        if (r_baslik_fark == "alt_tevkifattevkiftutar2" && !tevkifat2Yaz) goster = false;
                        if (r_baslik_fark == "alt_yuvarlama" && yuvarlamaTutarYaz == 0) goster = false;
                        if (goster)
                        {
                            printDocument1.RenderDirect(xa1, ya1, txtd_baslik);
                        }
                    }

                }

                //-----alt
                for (int i = 0; i < dt_alt.Rows.Count; i++)
                {
                    string[] hangiBolge = dt_alt.Rows[i]["obje"].ToString().Split('/');
                    r_obje = hangiBolge[0];
                    r_pozisyony = Convert.ToInt32(hangiBolge[1]);
                    r_pozisyonx = Convert.ToInt32(hangiBolge[2]);
                    r_yukseklik = Convert.ToInt32(hangiBolge[4]);
                    r_genislik = Convert.ToInt32(hangiBolge[3]);
                    r_fontboyut = Convert.ToInt32(hangiBolge[5]);
                    r_konum = hangiBolge[6];
                    r_fontkalinlik = hangiBolge[7];
                    r_yaziRenk = Convert.ToInt32(hangiBolge[8]);
                    r_arkaRenk = Convert.ToInt32(hangiBolge[9]);
                    r_fark = hangiBolge[10];

                    C1.C1Preview.RenderText txtd1 = new C1.C1Preview.RenderText();
                    xa1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyonx) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                    // The same position rule as for the bas_alt captions, so a value and its
                    // caption keep their designed vertical distance when floated.
                    if (altardisik == "e") ya1 = new C1.C1Preview.Unit((r_urun_baslangic) + (satiraltara) + (Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_alt.Rows[i]["ydeger"]))) + ustgir, C1.C1Preview.UnitTypeEnum.Mm); else ya1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_pozisyony) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_genislik), C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(r_yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                    txtd1.Style.FontName = fontadi;
                    txtd1.Style.FontSize = r_fontboyut;
                    if (r_konum == "l") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (r_konum == "c") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (r_konum == "r") txtd1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (r_fontkalinlik == "k") txtd1.Style.FontBold = true;
                    if (r_fontkalinlik == "n") txtd1.Style.FontBold = false;
                    txtd1.Style.TextColor = System.Drawing.Color.FromArgb(r_yaziRenk);
                    txtd1.Style.BackColor = System.Drawing.Color.FromArgb(r_arkaRenk);

                    if (r_obje == "alt_toplam") txtd1.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);
                    if (r_obje == "alt_iskonto") txtd1.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);
                    if (r_obje == "alt_aratoplam") txtd1.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);
                    // Tax rows are read by fixed index, row 0 for the first rate up to row 3 for
                    // the fourth, and only when the matching flag is true. With the flag false the
                    // text stays unset, and the box is still drawn unless its fark hides it below.
                    if (r_obje == "alt_kdvmatrah1") if (kdv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                    if (r_obje == "alt_kdvmatrah2") if (kdv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                    if (r_obje == "alt_kdvmatrah3") if (kdv3Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                    if (r_obje == "alt_kdvmatrah4") if (kdv4Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));
                    if (r_obje == "alt_kdvoran1") if (kdv1Yaz) txtd1.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                    if (r_obje == "alt_kdvoran2") if (kdv2Yaz) txtd1.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                    if (r_obje == "alt_kdvoran3") if (kdv3Yaz) txtd1.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                    if (r_obje == "alt_kdvoran4") if (kdv4Yaz) txtd1.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();
                    if (r_obje == "alt_kdvtutar1") if (kdv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                    if (r_obje == "alt_kdvtutar2") if (kdv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                    if (r_obje == "alt_kdvtutar3") if (kdv3Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                    if (r_obje == "alt_kdvtutar4") if (kdv4Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));

                    if (r_obje == "alt_otvmatrah1") if (otv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                    if (r_obje == "alt_otvmatrah2") if (otv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));
                    if (r_obje == "alt_otvoran1") if (otv1Yaz) txtd1.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                    if (r_obje == "alt_otvoran2") if (otv2Yaz) txtd1.Text = otvdtYaz.Rows[1]["otvoran"].ToString();
                    if (r_obje == "alt_otvtutar1") if (otv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                    if (r_obje == "alt_otvtutar2") if (otv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));

                    if (r_obje == "alt_oivmatrah1") if (oiv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                    if (r_obje == "alt_oivmatrah2") if (oiv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));
                    if (r_obje == "alt_oivoran1") if (oiv1Yaz) txtd1.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                    if (r_obje == "alt_oivoran2") if (oiv2Yaz) txtd1.Text = oivdtYaz.Rows[1]["oivoran"].ToString();
                    if (r_obje == "alt_oivtutar1") if (oiv1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                    if (r_obje == "alt_oivtutar2") if (oiv2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));

                    // The pre-withholding subtotal is tied to tevkifat1Yaz, so it appears only
                    // when the first withholding entry is shown.
                    if (r_obje == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);
                    if (r_obje == "alt_tevkifatmatrah1") if (tevkifat1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                    if (r_obje == "alt_tevkifatmatrah2") if (tevkifat2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));
                    if (r_obje == "alt_tevkifattevkiforan1") if (tevkifat1Yaz) txtd1.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                    if (r_obje == "alt_tevkifattevkiforan2") if (tevkifat2Yaz) txtd1.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();
                    if (r_obje == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                    if (r_obje == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));
                    if (r_obje == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz) txtd1.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                    if (r_obje == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz) txtd1.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();
                    if (r_obje == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                    if (r_obje == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz) txtd1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));

                    if (r_obje == "alt_geneltoplam") txtd1.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);
                    if (r_obje == "alt_yuvarlama") txtd1.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                    if (r_obje == "alt_yuvarlamasonrasigeneltoplam") txtd1.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);
                    // Built by Zalsatia.yaziyaCevir from geneltoplam_altYaz and the document
                    // currency islemptYaz.
                    if (r_obje == "alt_yazigeneltoplam") txtd1.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                    if (r_obje == "alt_paraturu") txtd1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                    // The balance fields use bakiyept_altYaz for their currency symbol, which is
                    // kept separate from the document currency islemptYaz.
                    if (r_obje == "alt_oncekibakiye") txtd1.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (r_obje == "alt_sonbakiye") txtd1.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (r_obje == "alt_bakiyeparaturu") txtd1.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                    // All five description combo boxes are read at print time; their texts are
                    // saved after rendering by aciklamalariKaydet_b.
                    if (r_obje == "alt_aciklama1") txtd1.Text = comboBoxy_acik1.Text;
                    if (r_obje == "alt_aciklama2") txtd1.Text = comboBoxy_acik2.Text;
                    if (r_obje == "alt_aciklama3") txtd1.Text = comboBoxy_acik3.Text;
                    if (r_obje == "alt_aciklama4") txtd1.Text = comboBoxy_acik4.Text;
                    if (r_obje == "alt_aciklama5") txtd1.Text = comboBoxy_acik5.Text;

                    if (r_obje == "alt_kur1") txtd1.Text = kur1_altYaz;
                    if (r_obje == "alt_kur2") txtd1.Text = kur2_altYaz;
                    if (r_obje == "alt_kur3") txtd1.Text = kur3_altYaz;

                    // The same hiding rules as for the captions, applied through the element's
                    // fark. The two lists have to match so that a label and its value appear or
                    // vanish together.
                    bool goster1 = true;

                    if (r_fark == "alt_iskonto" && iskontotutar_altYaz+altiskontotutar_altYaz == 0) goster1 = false;
                    if (r_fark == "alt_kdvtutar1" && !kdv1Yaz) goster1 = false;
                    if (r_fark == "alt_kdvtutar2" && !kdv2Yaz) goster1 = false;
                    if (r_fark == "alt_kdvtutar3" && !kdv3Yaz) goster1 = false;
                    if (r_fark == "alt_kdvtutar4" && !kdv4Yaz) goster1 = false;
                    if (r_fark == "alt_otvtutar1" && !otv1Yaz) goster1 = false;
                    if (r_fark == "alt_otvtutar2" && !otv2Yaz) goster1 = false;
                    if (r_fark == "alt_oivtutar1" && !oiv1Yaz) goster1 = false;
                    if (r_fark == "alt_oivtutar2" && !oiv2Yaz) goster1 = false;
                    if (r_fark == "alt_tevkifattevkiftutar1" && !tevkifat1Yaz) goster1 = false;
                    if (r_fark == "alt_tevkifattevkiftutar2" && !tevkifat2Yaz) goster1 = false;
                    if (r_fark == "alt_yuvarlama" && yuvarlamaTutarYaz == 0) goster1 = false;

                    if (goster1)
                    {
                        printDocument1.RenderDirect(xa1, ya1, txtd1);
                    }
                }

                // EndDoc closes the document after the last page. The orientation is then set
                // again from yon: landscape for "y", portrait otherwise.
                printDocument1.EndDoc();
                if (yon == "y") printDocument1.PageLayout.PageSettings.Landscape = true; else printDocument1.PageLayout.PageSettings.Landscape = false;

                // Assigning the document lets the preview control display it; the panel swap below
                // makes the preview visible.
                c1PrintPreviewControl1.Document = printDocument1;

                // Tables and adapters are disposed and both connections closed only on this normal
                // path. None of these objects is used after the document has been handed to the
                // preview.
                dtYazici.Dispose();
                dt_ust.Dispose();
                dt_urun.Dispose();
                dt_alt.Dispose();
                dt_baslik.Dispose();
                dtYazilacak.Dispose();
                dtYer.Dispose();
                dtYazilacaklar.Dispose();
                adaptorYazici.Dispose();
                adaptor_ust.Dispose();
                adaptor_urun.Dispose();
                adaptor_alt.Dispose();
                adaptor_baslik.Dispose();
                adaptorYazilacak.Dispose();
                adaptorYer.Dispose();
                adaptorYazilacaklar.Dispose();
                baglan.Close();
                baglanFirma.Close();

                // The five description texts are stored after rendering. Then the layout-selection
                // box is hidden and the preview box is shown.
                Zalsatia.aciklamalariKaydet_b(comboBoxy_acik1.Text, comboBoxy_acik2.Text, comboBoxy_acik3.Text, comboBoxy_acik4.Text, comboBoxy_acik5.Text);
                groupBoxy_yazdir.Visible = false;
                groupBox_priview.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
