/*
 * Builds a print preview of a quotation from a saved page layout. The click handler reads the
 * layout from one database: the page settings, the header (ust_), item column (urun_) and footer
 * (alt_) entries, and the fixed captions. It reads the quotation header, customer and lines from
 * the company database. Every element is placed at an absolute position on a C1PrintDocument with
 * RenderDirect, so this method works out all positions in mm itself. Item lines flow down from the
 * first urun_ entry's top. A page break redraws the header and captions and can carry a running
 * total forward. Footer amounts come from the ...Yaz fields filled by bilgileriYukleYazBel, which
 * runs before any drawing.
 */
namespace WeldaFen
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using C1.C1Preview;

    public partial class FormTeklifHaz : System.Windows.Forms.Form
    {
        #region Yazdir

        /// <summary>
        /// Runs when the print button is clicked. The combo text picks a saved layout by name, and
        /// the form member yazilacakid must already hold the id of the quotation to print, because
        /// both the header query and the line query filter on it. All queries run first and fill
        /// their tables. Drawing follows in a fixed order: the first-page header, the captions, the
        /// item lines with any page breaks, and then the footer on the last page. The finished
        /// document is handed to the preview control.
        /// </summary>
        private void buttony_yazdir_Click(System.Object sender, System.EventArgs e)
        {
            // An empty layout name stops here, before any connection is opened.
            if (comboBoxy_yazdir_ayar.Text == "")
            {
                // The warning text is looked up in the language table under Standart/mesaj33.
                // Nothing else runs on this path: no connection is opened, no document is built,
                // and the panels stay as they are.
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus moves back to the layout combo so the user can pick a name and press the
                // button again.
                comboBoxy_yazdir_ayar.Focus();
            }
            else
            {
                // The wait cursor is set directly on Cursor.Current and is set back to Default as
                // the last step of this branch. This covers the whole run of queries and drawing.
                Cursor.Current = Cursors.WaitCursor;

                // The print settings come from tt_base0.mdf, and the document and customer data
                // come from the company file in sirketdosyaadi. Both are attached through the same
                // LocalDB instance.
                SqlConnection baglanti_base0 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // This connection stays open for the whole method, next to the company connection
                // opened later. Both are closed together only after the preview has been assigned.
                baglanti_base0.Open();

                // dtayar2 holds the page-level settings of the chosen layout: page size, margins,
                // font, orientation, line spacing and the four e-flags read below. Only its first
                // row is ever used.
                System.Data.DataTable dtayar2 = new System.Data.DataTable();
                // Only layouts of type 'b' are searched, so a layout with the same name saved
                // under another type is not picked up. The name is passed as the parameter @adi,
                // not joined into the SQL text. The id column is what ties this row to all of its
                // detail rows.
                SqlDataAdapter dayar2 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam," +
                "altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", baglanti_base0);
                dayar2.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
                dayar2.Fill(dtayar2);

                // dtayar2det1 receives the header entries of this layout, one slash-separated obje
                // string per row. The query has no ORDER BY, so the entries are drawn in whatever
                // order the database returns them.
                System.Data.DataTable dtayar2det1 = new System.Data.DataTable();
                SqlDataAdapter dayar2det1 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_base0);
                // Every detail query uses the first matching setting row. The combo text must
                // match a saved setting of type 'b', or Rows[0] throws.
                dayar2det1.SelectCommand.Parameters.AddWithValue("@anaid", dtayar2.Rows[0]["id"]);
                // The prefix pattern selects the header entries by the type written at the start
                // of each obje string. That type is also the first field the loops below split
                // out.
                dayar2det1.SelectCommand.Parameters.AddWithValue("@obje", "ust_%");
                dayar2det1.Fill(dtayar2det1);

                // dtayar2det2 receives the item column entries. The first row returned also sets
                // the height at which item lines start on every page.
                System.Data.DataTable dtayar2det2 = new System.Data.DataTable();
                SqlDataAdapter dayar2det2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_base0);
                dayar2det2.SelectCommand.Parameters.AddWithValue("@anaid", dtayar2.Rows[0]["id"]);
                // The urun_ pattern selects the item column entries in the same way the header
                // pattern selects ust_ entries.
                dayar2det2.SelectCommand.Parameters.AddWithValue("@obje", "urun_%");
                dayar2det2.Fill(dtayar2det2);

                // dtayar2det3 receives the footer value entries. They are used for the final
                // footer and, when nyekuntoplam is "e", for the carried total drawn at each page
                // break.
                System.Data.DataTable dtayar2det3 = new System.Data.DataTable();
                SqlDataAdapter dayar2det3 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_base0);
                dayar2det3.SelectCommand.Parameters.AddWithValue("@anaid", dtayar2.Rows[0]["id"]);
                // The alt_ pattern selects every footer value entry, and all of them take part in
                // finding the footer start below.
                dayar2det3.SelectCommand.Parameters.AddWithValue("@obje", "alt_%");
                dayar2det3.Fill(dtayar2det3);

                // dtayar2det4 comes from a different table. Each row pairs a slash-separated
                // layout string in baslik with the caption text to print in deger. Its tag decides
                // whether the caption belongs to the header, the item columns or the footer.
                System.Data.DataTable dtayar2det4 = new System.Data.DataTable();
                SqlDataAdapter dayar2det4 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglanti_base0);
                dayar2det4.SelectCommand.Parameters.AddWithValue("@anaid", dtayar2.Rows[0]["id"]);
                // All four detail tables are filled before anything is drawn, so the drawing loops
                // and the page-break code work only on these in-memory copies.
                dayar2det4.Fill(dtayar2det4);

                // Page width and height are read as whole millimetres. Convert.ToInt32 throws on a
                // DBNull value, so these columns must be filled for every saved layout.
                int sayfagen = System.Convert.ToInt32(dtayar2.Rows[0]["sayfagen"]);
                int sayfaboy = System.Convert.ToInt32(dtayar2.Rows[0]["sayfaboy"]);
                // solgir and ustgir become solmar and ustmar, the left and top offsets in mm added
                // to every placed element. The page's own margins are set to zero further down.
                int solmar = System.Convert.ToInt32(dtayar2.Rows[0]["solgir"]);
                int ustmar = System.Convert.ToInt32(dtayar2.Rows[0]["ustgir"]);
                // A single font name is used for every element of the document. Only the size and
                // the bold weight vary per entry.
                string font = dtayar2.Rows[0]["fontadi"].ToString();
                // yon is compared only with "y", which turns on landscape. Any other value,
                // including an empty one, leaves the page in portrait.
                string yon = dtayar2.Rows[0]["yon"].ToString();
                // satirara is the gap in mm added below every item line, and also below the
                // carry-over line printed at the top of a continued page.
                double satirara = System.Convert.ToDouble(dtayar2.Rows[0]["satirara"]);
                // The spacing above the footer is read as a whole number.
                double satiraltara = System.Convert.ToInt32(dtayar2.Rows[0]["satiraltara"]);
                // nyekun, nyekuntoplam, altardisik and cizgi are flags. Each is tested only
                // against "e", so any other stored value counts as off.
                string nyekun = dtayar2.Rows[0]["nyekun"].ToString();
                string nyekuntoplam = dtayar2.Rows[0]["nyekuntoplam"].ToString();
                string altardisik = dtayar2.Rows[0]["altardisik"].ToString();
                string cizgi = dtayar2.Rows[0]["cizgi"].ToString();

                // The company database file is named by Zalsatia.sirketdosyaadi, so the same
                // layout prints against whichever company file that member names. It uses the same
                // LocalDB instance as the settings file.
                SqlConnection baglanti_base = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti_base.Open();

                System.Data.DataTable dt_s_fis_yazdir_kontor = new System.Data.DataTable();
                // Only yerid is taken from the quotation header here, and it is used solely to
                // find the customer row.
                SqlDataAdapter da_s_fis_yazdir_kontor = new SqlDataAdapter("select yerid from siptek where id=@id", baglanti_base);
                da_s_fis_yazdir_kontor.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                da_s_fis_yazdir_kontor.Fill(dt_s_fis_yazdir_kontor);

                System.Data.DataTable dt_faturaunvan_yaz = new System.Data.DataTable();
                // The customer row is read once. Its fields are kept in locals because the header
                // is drawn again after every page break and must show the same values.
                SqlDataAdapter da_faturaunvan_yaz = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanti_base);
                // The customer is found through the yerid of the quotation header, so a quotation
                // with no matching header or customer throws on Rows[0].
                da_faturaunvan_yaz.SelectCommand.Parameters.AddWithValue("@id", dt_s_fis_yazdir_kontor.Rows[0]["yerid"].ToString());
                da_faturaunvan_yaz.Fill(dt_faturaunvan_yaz);
                // DataRow values are turned into text with ToString, and DBNull gives an empty
                // string. A customer field left empty in the database therefore prints as a blank
                // box instead of throwing.
                String CariKodu = dt_faturaunvan_yaz.Rows[0]["kodno"].ToString();
                String CariAdi = dt_faturaunvan_yaz.Rows[0]["adi"].ToString();

                String CariUnvan = dt_faturaunvan_yaz.Rows[0]["fatunvan"].ToString();

                String CariAdres = dt_faturaunvan_yaz.Rows[0]["fatadres"].ToString();
                String CariIlce = dt_faturaunvan_yaz.Rows[0]["fatilce"].ToString();
                String CariSehir = dt_faturaunvan_yaz.Rows[0]["fatsehir"].ToString();

                // The tax office and tax number go to the header entries ust_vd and ust_vn.
                String CariVD = dt_faturaunvan_yaz.Rows[0]["fatvd"].ToString();
                String CariVN = dt_faturaunvan_yaz.Rows[0]["fatvn"].ToString();

                String CariTelefon1 = dt_faturaunvan_yaz.Rows[0]["tel1"].ToString();
                String CariTelefon2 = dt_faturaunvan_yaz.Rows[0]["tel2"].ToString();
                String CariEposta = dt_faturaunvan_yaz.Rows[0]["mail"].ToString();
                String CariWeb = dt_faturaunvan_yaz.Rows[0]["web"].ToString();

                // The five free info fields of the customer map one to one to the header types
                // ust_bilgi1 to ust_bilgi5.
                String CariBilgi1 = dt_faturaunvan_yaz.Rows[0]["bilgi1"].ToString();
                String CariBilgi2 = dt_faturaunvan_yaz.Rows[0]["bilgi2"].ToString();
                String CariBilgi3 = dt_faturaunvan_yaz.Rows[0]["bilgi3"].ToString();
                String CariBilgi4 = dt_faturaunvan_yaz.Rows[0]["bilgi4"].ToString();
                String CariBilgi5 = dt_faturaunvan_yaz.Rows[0]["bilgi5"].ToString();

                System.Data.DataTable dt_s_fis_yazdir = new System.Data.DataTable();
                // Each product column is fetched by its own scalar subquery keyed on
                // siptekdetay.urunid. A line whose product row is missing still appears in the
                // result, with those product columns null, and they print as empty text.
                string sqlstr = "";
                sqlstr += "(select urunler.kodno from urunler where urunler.id = siptekdetay.urunid) as kodno, ";
                sqlstr += "(select urunler.adi from urunler where urunler.id = siptekdetay.urunid) as adi, ";
                sqlstr += "(select urunler.olcu from urunler where urunler.id = siptekdetay.urunid) as olcu, ";
                sqlstr += "(select urunler.barkodno from urunler where urunler.id = siptekdetay.urunid) as barkodno, ";
                sqlstr += "(select urunler.grubu from urunler where urunler.id = siptekdetay.urunid) as grubu, ";
                sqlstr += "(select urunler.ozellik1 from urunler where urunler.id = siptekdetay.urunid) as ozellik1, ";
                sqlstr += "(select urunler.ozellik2 from urunler where urunler.id = siptekdetay.urunid) as ozellik2, ";
                sqlstr += "(select urunler.ozellik3 from urunler where urunler.id = siptekdetay.urunid) as ozellik3, ";
                sqlstr += "(select urunler.ozellik4 from urunler where urunler.id = siptekdetay.urunid) as ozellik4, ";
                sqlstr += "(select urunler.ozellik5 from urunler where urunler.id = siptekdetay.urunid) as ozellik5, ";
                // The tax, discount and price columns come straight from the stored line. Only
                // some of them are printed, each through the urun_ type that names it.
                sqlstr += "siptekdetay.kdv, ";
                sqlstr += "siptekdetay.otv, ";
                sqlstr += "siptekdetay.oiv, ";
                sqlstr += "siptekdetay.tevkifat, ";
                sqlstr += "siptekdetay.aciklama, ";
                sqlstr += "siptekdetay.iskonto, ";
                sqlstr += "siptekdetay.miktar, ";
                sqlstr += "siptekdetay.birimfiyat1, ";
                sqlstr += "siptekdetay.birimfiyat2, ";
                sqlstr += "siptekdetay.toplamtutar, ";
                // pt is the currency of this single line, and urun_paraturu prints its symbol. The
                // carried totals use the document currency islemptYaz instead.
                sqlstr += "siptekdetay.pt, ";
                sqlstr += "siptekdetay.hambirimfiyat, ";
                sqlstr += "siptekdetay.hesapyontem, ";
                // kurfiyat and kurpt are read as possibly empty: the drawing code checks both for
                // an empty string before formatting them.
                sqlstr += "siptekdetay.depoid, ";
                sqlstr += "siptekdetay.kurfiyat, ";
                sqlstr += "siptekdetay.kurpt";
                // The lines are ordered by id, so the row numbers printed by urun_satirno (i + 1)
                // follow the order in which the lines were stored.
                SqlDataAdapter da_s_fis_yazdir = new SqlDataAdapter("select " + sqlstr + " from siptekdetay where anaislemid=@anaislemid order by id", baglanti_base);
                // anaislemid ties the lines to the same quotation id that selected the header row,
                // so lines and header always belong to one quotation.
                da_s_fis_yazdir.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid);
                da_s_fis_yazdir.Fill(dt_s_fis_yazdir);

                // This is called before any drawing. The footer section below reads the ...Yaz
                // totals, flags and tax tables.
                bilgileriYukleYazBel(yazilacakid);

                // The document is built in memory and shown only in the preview control at the
                // end. This method does not send it to a printer.
                C1PrintDocument printDocument1 = new C1PrintDocument();
                // Direct placement with RenderDirect requires a document that is not reflowable.
                printDocument1.AllowNonReflowableDocs = true;
                // The page size comes straight from the layout, in whole millimetres, for both
                // width and height.
                printDocument1.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagen, UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboy, UnitTypeEnum.Mm);
                // All page margins are zero. Every position already has the left margin solmar and
                // top margin ustmar from the settings added explicitly.
                printDocument1.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);
                printDocument1.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);

                // There is no else branch here. The orientation is set again, with an explicit
                // false, after EndDoc.
                if (yon == "y") printDocument1.PageLayout.PageSettings.Landscape = true;

                // StartDoc opens the document for direct rendering. Every RenderDirect and NewPage
                // call below must come between it and EndDoc.
                printDocument1.StartDoc();

                // These holders are shared by all the drawing loops and are overwritten from each
                // parsed entry before use. Which of renderDirect_tip and renderDirect_tur receives
                // the first field depends on the string format: obje strings put the type first,
                // while baslik strings put the section tag first.
                String renderDirect_tip = "";
                int renderDirect_top = 0;
                int renderDirect_left = 0;
                int renderDirect_width = 0;
                int renderDirect_height = 0;
                int renderDirect_fontsize = 0;
                String renderDirect_aciklama = "";
                String renderDirect_kalinlik = "";
                int renderDirect_rencode = 0;
                int renderDirect_backcolor = 0;
                String renderDirect_tur = "";
                String renderDirect_deger = "";

                // The page counter starts at 1 and is increased only at page breaks inside the
                // line loop.
                int yazilansayfasayisi = 1;

                // x1 and y1 hold the absolute position, in mm, of the element being placed. They
                // are reassigned before every RenderDirect call.
                Unit x1, y1;
                // irs_genel_toplam is the running sum of the line totals drawn so far. It feeds
                // only the carried total at page breaks and the carry-over line. The final footer
                // total comes from toplamtutar_altYaz instead.
                decimal irs_genel_toplam = 0;

                // First-page header: each ust_ entry becomes one text box, or the header image, at
                // its saved position plus the margins.
                foreach (System.Data.DataRow dr in dtayar2det1.Rows)
                {
                    // Each layout entry is 11 slash-separated fields: type, top, left, width,
                    // height, font size, alignment (l/c/r), weight (k bold / n normal), text
                    // colour, back colour, and a second tag. Positions and sizes are in layout
                    // pixels and are converted to mm. An entry with fewer fields, or with
                    // non-numeric values in the numeric slots, throws.
                    string[] _texts = dr["obje"].ToString().Split('/');
                    renderDirect_tip = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                    renderDirect_aciklama = _texts[6];
                    renderDirect_kalinlik = _texts[7];
                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                    renderDirect_tur = _texts[10];

                    RenderText renderText1 = new RenderText();

                    // The stored offsets are converted with cevir_pixeltomm_do and the margins are
                    // added afterwards, so solmar and ustmar are in mm while the stored values are
                    // not. For example, with solmar 10, a stored left of 0 puts the element 10 mm
                    // from the page edge.
                    x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                    y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                    // Only the position gets the margins. Width and height are converted from the
                    // stored size and nothing is added to them.
                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                    renderText1.Style.FontName = font;
                    // The font size is taken as a whole number from the entry, so sizes between
                    // whole points cannot be stored in this format.
                    renderText1.Style.FontSize = renderDirect_fontsize;
                    // An alignment letter other than l, c or r sets no alignment, and the library
                    // default stays in place.
                    if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                    // A weight letter other than k or n leaves the bold setting at its default.
                    if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                    if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                    // FromArgb with a single int also takes the alpha from the top byte, so a
                    // stored 0 gives a fully transparent colour.
                    renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                    renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                    if (renderDirect_tip == "ust_antetr")
                    {
                        // This empty RenderImage is replaced inside the try once the file loads.
                        // It is never drawn on its own.
                        RenderImage renderImage1 = new RenderImage();

                        try
                        {
                            // If the image file is missing or unreadable, only the image is left
                            // out and the rest of the header is still printed.
                            renderImage1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                            renderImage1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left), UnitTypeEnum.Mm);
                            renderImage1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top), UnitTypeEnum.Mm);
                            renderImage1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                            renderImage1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                            printDocument1.RenderDirect(x1, y1, renderImage1);
                        }
                        catch { }
                    }
                    // Each ust_ type picks exactly one text source. An ust_ type that none of
                    // these lines names is still drawn, as an empty box with the entry's size,
                    // style and back colour.
                    if (renderDirect_tip == "ust_antet1") renderText1.Text = Zalsatia.antet_satir1;
                    if (renderDirect_tip == "ust_antet2") renderText1.Text = Zalsatia.antet_satir2;
                    if (renderDirect_tip == "ust_antet3") renderText1.Text = Zalsatia.antet_satir3;
                    // On the first page this prints 1. The page-break code redraws the header
                    // after increasing the counter, so later pages show 2, 3 and so on.
                    if (renderDirect_tip == "ust_sayfano") renderText1.Text = yazilansayfasayisi.ToString();
                    if (renderDirect_tip == "ust_carikod") renderText1.Text = CariKodu;
                    if (renderDirect_tip == "ust_cariadi") renderText1.Text = CariAdi;
                    if (renderDirect_tip == "ust_unvan") renderText1.Text = CariUnvan;
                    // The address is joined as address, a space, district, " / ", city. For
                    // example, "Main St 5", "Center" and "Town" print as "Main St 5 Center /
                    // Town". Empty parts still leave their separators in place.
                    if (renderDirect_tip == "ust_faturaadres") renderText1.Text = CariAdres + " " + CariIlce + " / " + CariSehir;
                    if (renderDirect_tip == "ust_vd") renderText1.Text = CariVD;
                    if (renderDirect_tip == "ust_vn") renderText1.Text = CariVN;
                    if (renderDirect_tip == "ust_tel1") renderText1.Text = CariTelefon1;
                    if (renderDirect_tip == "ust_tel2") renderText1.Text = CariTelefon2;
                    if (renderDirect_tip == "ust_eposta") renderText1.Text = CariEposta;
                    if (renderDirect_tip == "ust_web") renderText1.Text = CariWeb;
                    if (renderDirect_tip == "ust_bilgi1") renderText1.Text = CariBilgi1;
                    if (renderDirect_tip == "ust_bilgi2") renderText1.Text = CariBilgi2;
                    if (renderDirect_tip == "ust_bilgi3") renderText1.Text = CariBilgi3;
                    if (renderDirect_tip == "ust_bilgi4") renderText1.Text = CariBilgi4;
                    if (renderDirect_tip == "ust_bilgi5") renderText1.Text = CariBilgi5;

                    // Both dates are read from the form's pickers at print time and formatted with
                    // ToShortDateString, which follows the current culture.
                    if (renderDirect_tip == "ust_duzenlemetarih") renderText1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                    if (renderDirect_tip == "ust_gecerlitarih") renderText1.Text = dateTimePickery_gecer_tar.Value.ToShortDateString();
                    // The header notes print whatever is typed in the combos at the moment of
                    // printing, not only values chosen from their lists.
                    if (renderDirect_tip == "ust_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                    if (renderDirect_tip == "ust_aciklama2") renderText1.Text = comboBoxy_acik2.Text;

                    // The ust_antetr entry is an image. It never gets a text box, even when the
                    // image file cannot be loaded.
                    if (renderDirect_tip != "ust_antetr") printDocument1.RenderDirect(x1, y1, renderText1);
                }

                // Header captions are drawn here. Only dtayar2det4 rows whose tag starts with
                // bas_ust are placed now. bas_sat captions are drawn after the footer limit has
                // been computed, and bas_alt captions only on the last page.
                foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                {
                    // deger is read for every row, including rows that the section test then
                    // skips.
                    renderDirect_deger = dr["deger"].ToString();

                    // The caption rows in yazdirayar2det2 use the same 11 fields, but the order of
                    // the two tags is swapped. The section tag (bas_ust, bas_sat or bas_alt) comes
                    // first and the object type comes last. The text to print is taken from deger.
                    string[] _texts = dr["baslik"].ToString().Split('/');

                    renderDirect_tur = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                    renderDirect_aciklama = _texts[6];
                    renderDirect_kalinlik = _texts[7];
                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                    renderDirect_tip = _texts[10];

                    // The section is chosen by the first 7 characters of the tag. A tag shorter
                    // than 7 characters makes Substring throw.
                    if (renderDirect_tur.Substring(0, 7) == "bas_ust")
                    {
                        RenderText renderText1 = new RenderText();

                        x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                        y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                        renderText1.Style.FontName = font;
                        renderText1.Style.FontSize = renderDirect_fontsize;
                        if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                        if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                        renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                        // Captions print their stored text exactly as it is, with no lookup and no
                        // formatting.
                        renderText1.Text = renderDirect_deger;

                        printDocument1.RenderDirect(x1, y1, renderText1);
                    }
                }

                // min_top_alt becomes the top of the highest footer element, taken from both the
                // bas_alt entries in dtayar2det4 and every alt_ entry in dtayar2det3. It starts at
                // 1000000, which stands for "no footer element found". The value stays in layout
                // pixels here and is converted to mm below.
                double min_top_alt = 1000000;
                // This first pass reads only the tag and the top of each caption. The remaining
                // fields of bas_alt rows are not needed to find the footer start.
                for (int i = 0; i < dtayar2det4.Rows.Count; i++)
                {
                    string[] _texts = dtayar2det4.Rows[i]["baslik"].ToString().Split('/');
                    renderDirect_tur = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    // Only bas_alt captions count toward the footer start. Header and column
                    // captions are ignored here.
                    if (renderDirect_tur.Substring(0, 7) == "bas_alt")
                    {
                        if (renderDirect_top < min_top_alt) min_top_alt = renderDirect_top;
                    }
                }
                // Every footer value entry counts, with no tag test, because the query filled
                // dtayar2det3 only with alt_ entries.
                for (int i = 0; i < dtayar2det3.Rows.Count; i++)
                {
                    string[] _texts = dtayar2det3.Rows[i]["obje"].ToString().Split('/');
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    // For example, alt_ tops of 520 and 480 together with a bas_alt top of 500
                    // leave min_top_alt at 480.
                    if (renderDirect_top < min_top_alt) min_top_alt = renderDirect_top;
                }

                // When altardisik is "e", the footer follows the last item line instead of sitting
                // at fixed tops. Each footer element keeps only its distance below the highest
                // footer element, stored in the added "ydeger" column. For example, footer tops of
                // 400 and 430 px give ydeger values of 0 and 30.
                if (altardisik == "e")
                {
                    // The added ydeger columns exist only in the in-memory tables for this print.
                    // Nothing is written back to the database.
                    dtayar2det4.Columns.Add("ydeger", typeof(double));
                    dtayar2det3.Columns.Add("ydeger", typeof(double));
                    // Rows that are not bas_alt keep a null ydeger. They are never positioned from
                    // it, because the final caption loop reads ydeger only for bas_alt rows.
                    for (int i = 0; i < dtayar2det4.Rows.Count; i++)
                    {
                        string[] _texts = dtayar2det4.Rows[i]["baslik"].ToString().Split('/');
                        renderDirect_tur = _texts[0];
                        renderDirect_top = System.Convert.ToInt32(_texts[1]);
                        if (renderDirect_tur.Substring(0, 7) == "bas_alt")
                        {
                            // No bas_alt top can be below min_top_alt, since min_top_alt is the
                            // smallest top of these same rows. Every bas_alt row therefore gets a
                            // value from one of these two tests.
                            if (renderDirect_top == min_top_alt) dtayar2det4.Rows[i]["ydeger"] = 0;
                            if (renderDirect_top > min_top_alt) dtayar2det4.Rows[i]["ydeger"] = renderDirect_top - min_top_alt;
                        }
                    }
                    // All alt_ entries get a ydeger, because all of them took part in the minimum
                    // above.
                    for (int i = 0; i < dtayar2det3.Rows.Count; i++)
                    {
                        string[] _texts = dtayar2det3.Rows[i]["obje"].ToString().Split('/');
                        renderDirect_top = System.Convert.ToInt32(_texts[1]);
                        if (renderDirect_top == min_top_alt) dtayar2det3.Rows[i]["ydeger"] = 0;
                        if (renderDirect_top > min_top_alt) dtayar2det3.Rows[i]["ydeger"] = renderDirect_top - min_top_alt;
                    }
                }

                // The order of these three lines matters. The pixel value is converted to mm first
                // and then reduced by satiraltara, so the break happens that much above the
                // footer. The sentinel test on the second line only works because a real converted
                // top never equals 1000000. With no footer elements at all, the limit falls back
                // to 10 mm above the page height.
                if (min_top_alt != 1000000) min_top_alt = Zalsatia.cevir_pixeltomm_do(min_top_alt);
                // For example, if a footer top of 480 converts to 127 mm and satiraltara is 5, the
                // break limit becomes 122 mm. That limit is in the same frame as ustKonum, which
                // also leaves out ustmar.
                if (min_top_alt != 1000000) min_top_alt = min_top_alt - satiraltara;
                if (min_top_alt == 1000000) min_top_alt = sayfaboy - 10;

                // Column captions for the item area are drawn once here, at their saved positions.
                // They do not move with the lines, and they are drawn again after each page break.
                foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                {
                    renderDirect_deger = dr["deger"].ToString();

                    string[] _texts = dr["baslik"].ToString().Split('/');

                    renderDirect_tur = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                    renderDirect_aciklama = _texts[6];
                    renderDirect_kalinlik = _texts[7];
                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                    renderDirect_tip = _texts[10];

                    if (renderDirect_tur.Substring(0, 7) == "bas_sat")
                    {
                        RenderText renderText1 = new RenderText();

                        x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                        y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                        renderText1.Style.FontName = font;
                        renderText1.Style.FontSize = renderDirect_fontsize;
                        if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                        if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                        renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                        renderText1.Text = renderDirect_deger;

                        printDocument1.RenderDirect(x1, y1, renderText1);
                    }
                }

                // Item lines are laid out only if the layout has at least one urun_ entry. Its
                // first entry's top is where lines start on every page.
                if (dtayar2det2.Rows.Count > 0)
                {
                    // ustKonum is a member of the form, not a local, so it is reset here before
                    // use. It holds the top of the next item line in mm without the top margin,
                    // which is added only at each placement.
                    ustKonum = 0;

                    // _texts_ilk stays in scope for the whole line loop, so every new page can
                    // restart lines at the same top.
                    string[] _texts_ilk = dtayar2det2.Rows[0]["obje"].ToString().Split('/');

                    // Only the top of the first urun_ entry is used. The tops of the other urun_
                    // entries are ignored, since every cell of a line is placed at ustKonum.
                    ustKonum = System.Convert.ToDouble(_texts_ilk[1]);
                    ustKonum = Zalsatia.cevir_pixeltomm_do(ustKonum);

                    double sonSatirYuksekligi = 0;

                    // Lines are processed in the order of the query, which is ordered by id. The
                    // index i is also used for the printed row number.
                    for (int i = 0; i < dt_s_fis_yazdir.Rows.Count; i++)
                    {
                        // Each line's height is measured before it is drawn, so the page-break
                        // decision can use it.
                        double satiryuksekligi = Zalsatia.yazdirSatirYukseklikHesapla(dtayar2det2, dt_s_fis_yazdir, i, ustKonum, font, printDocument1);

                        // A page break is taken before drawing line i when its measured height,
                        // added to the current top, would cross the footer start in min_top_alt
                        // (both in mm). The line is then drawn on the new page, so a line is never
                        // split. If a single line is taller than the space between the first line
                        // top and the footer start, it still gets drawn after the break and runs
                        // into the footer area.
                        if (ustKonum + satiryuksekligi > min_top_alt)
                        {
                            // Before moving to a new page, the running total of the lines already
                            // printed is drawn at the alt_toplam position when nyekuntoplam is
                            // "e". The footer's real totals are drawn only once, after the last
                            // line.
                            if (nyekuntoplam == "e")
                            {
                                // The carried-total caption is drawn at its saved top before
                                // NewPage, so it lands on the page being closed. It stays at its
                                // saved position even when altardisik is "e", because here y1
                                // always comes from the stored top.
                                foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                                {
                                    renderDirect_deger = dr["deger"].ToString();

                                    string[] _texts = dr["baslik"].ToString().Split('/');

                                    renderDirect_tur = _texts[0];
                                    // All eleven fields are parsed for every caption row, although
                                    // only the tag, the type and the layout fields of the matched
                                    // row are used.
                                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                    renderDirect_aciklama = _texts[6];
                                    renderDirect_kalinlik = _texts[7];
                                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                    renderDirect_tip = _texts[10];

                                    // Only the bas_alt caption tied to alt_toplam is repeated at a
                                    // page break, so that the carried-over total has its label.
                                    if (renderDirect_tur.Substring(0, 7) == "bas_alt" && renderDirect_tip == "alt_toplam")
                                    {
                                        RenderText renderText1 = new RenderText();

                                        x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                        y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                        renderText1.Style.FontName = font;
                                        renderText1.Style.FontSize = renderDirect_fontsize;
                                        if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                        if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                        if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                        if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                        if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                                        renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                        renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                        renderText1.Text = renderDirect_deger;

                                        printDocument1.RenderDirect(x1, y1, renderText1);
                                    }
                                }

                                // The carried-total value entries also use their saved footer tops
                                // and go onto the page being closed, next to the caption drawn
                                // above.
                                foreach (System.Data.DataRow dr in dtayar2det3.Rows)
                                {
                                    string[] _texts = dr["obje"].ToString().Split('/');

                                    renderDirect_tip = _texts[0];
                                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                    renderDirect_aciklama = _texts[6];
                                    renderDirect_kalinlik = _texts[7];
                                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                    renderDirect_tur = _texts[10];

                                    // In dtayar2det3 the first field is the object type and the
                                    // last field is the second tag. The alt_toplam entry is
                                    // matched through either of them. Only the alt_toplam and
                                    // alt_paraturu types get text here.
                                    if (renderDirect_tur == "alt_toplam" || renderDirect_tip == "alt_toplam")
                                    {
                                        RenderText renderText1 = new RenderText();

                                        x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                        y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                        renderText1.Style.FontName = font;
                                        renderText1.Style.FontSize = renderDirect_fontsize;
                                        if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                        if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                        if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                        if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                        if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                                        renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                        renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                        // The text is chosen only by renderDirect_tip. An entry
                                        // that matched through its second tag but has a different
                                        // type is skipped without drawing.
                                        if (renderDirect_tip == "alt_toplam")
                                        {
                                            // The carried total covers only the lines already
                                            // drawn. For example, after lines of 20.25 and 3.35 it
                                            // shows 23.60 as formatted by paraformatliGosterim2.
                                            renderText1.Text = Zalsatia.paraformatliGosterim2(irs_genel_toplam);
                                            printDocument1.RenderDirect(x1, y1, renderText1);
                                        }
                                        if (renderDirect_tip == "alt_paraturu")
                                        {
                                            // The carried amount uses the document currency
                                            // islemptYaz, not the currency of any single line.
                                            renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                            printDocument1.RenderDirect(x1, y1, renderText1);
                                        }
                                    }
                                }
                            }

                            // After a break, the line top goes back to the top of the first urun_
                            // entry on the new page. This uses the same pixel-to-mm conversion as
                            // at the start, so every page begins its lines at the same height.
                            ustKonum = System.Convert.ToDouble(_texts_ilk[1]);
                            ustKonum = Zalsatia.cevir_pixeltomm_do(ustKonum);

                            // The header, the bas_ust captions and the bas_sat captions are drawn
                            // again on every new page, after the page number has been increased.
                            // This way, ust_sayfano shows the new page number.
                            printDocument1.NewPage();
                            yazilansayfasayisi = yazilansayfasayisi + 1;

                            // This repeats the first-page header loop step for step, so a change
                            // to how the header is drawn has to be made in both places.
                            foreach (System.Data.DataRow dr in dtayar2det1.Rows)
                            {
                                string[] _texts = dr["obje"].ToString().Split('/');
                                renderDirect_tip = _texts[0];
                                renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                renderDirect_aciklama = _texts[6];
                                renderDirect_kalinlik = _texts[7];
                                renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                renderDirect_tur = _texts[10];

                                RenderText renderText1 = new RenderText();

                                x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                                renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                renderText1.Style.FontName = font;
                                renderText1.Style.FontSize = renderDirect_fontsize;
                                if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                                renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                if (renderDirect_tip == "ust_antetr")
                                {
                                    RenderImage renderImage1 = new RenderImage();

                                    try
                                    {
                                        // The image is loaded from the file again for each new
                                        // page, and a failed load leaves out only the image, as on
                                        // the first page.
                                        renderImage1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                                        renderImage1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left), UnitTypeEnum.Mm);
                                        renderImage1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top), UnitTypeEnum.Mm);
                                        renderImage1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                        renderImage1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                        printDocument1.RenderDirect(x1, y1, renderImage1);
                                    }
                                    catch { }
                                }
                                if (renderDirect_tip == "ust_antet1") renderText1.Text = Zalsatia.antet_satir1;
                                if (renderDirect_tip == "ust_antet2") renderText1.Text = Zalsatia.antet_satir2;
                                if (renderDirect_tip == "ust_antet3") renderText1.Text = Zalsatia.antet_satir3;
                                // The counter was increased just before this loop, so the first
                                // page after a break shows 2.
                                if (renderDirect_tip == "ust_sayfano") renderText1.Text = yazilansayfasayisi.ToString();
                                if (renderDirect_tip == "ust_carikod") renderText1.Text = CariKodu;
                                if (renderDirect_tip == "ust_cariadi") renderText1.Text = CariAdi;
                                if (renderDirect_tip == "ust_unvan") renderText1.Text = CariUnvan;
                                if (renderDirect_tip == "ust_faturaadres") renderText1.Text = CariAdres + " " + CariIlce + " / " + CariSehir;
                                if (renderDirect_tip == "ust_vd") renderText1.Text = CariVD;
                                if (renderDirect_tip == "ust_vn") renderText1.Text = CariVN;
                                if (renderDirect_tip == "ust_tel1") renderText1.Text = CariTelefon1;
                                if (renderDirect_tip == "ust_tel2") renderText1.Text = CariTelefon2;
                                if (renderDirect_tip == "ust_eposta") renderText1.Text = CariEposta;
                                if (renderDirect_tip == "ust_web") renderText1.Text = CariWeb;
                                if (renderDirect_tip == "ust_bilgi1") renderText1.Text = CariBilgi1;
                                if (renderDirect_tip == "ust_bilgi2") renderText1.Text = CariBilgi2;
                                if (renderDirect_tip == "ust_bilgi3") renderText1.Text = CariBilgi3;
                                if (renderDirect_tip == "ust_bilgi4") renderText1.Text = CariBilgi4;
                                if (renderDirect_tip == "ust_bilgi5") renderText1.Text = CariBilgi5;

                                if (renderDirect_tip == "ust_duzenlemetarih") renderText1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                                if (renderDirect_tip == "ust_gecerlitarih") renderText1.Text = dateTimePickery_gecer_tar.Value.ToShortDateString();
                                if (renderDirect_tip == "ust_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                                if (renderDirect_tip == "ust_aciklama2") renderText1.Text = comboBoxy_acik2.Text;

                                if (renderDirect_tip != "ust_antetr") printDocument1.RenderDirect(x1, y1, renderText1);
                            }

                            // Header captions are repeated at their saved positions, in the same
                            // way as on the first page.
                            foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                            {
                                renderDirect_deger = dr["deger"].ToString();

                                string[] _texts = dr["baslik"].ToString().Split('/');

                                renderDirect_tur = _texts[0];
                                renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                renderDirect_aciklama = _texts[6];
                                renderDirect_kalinlik = _texts[7];
                                renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                renderDirect_tip = _texts[10];

                                if (renderDirect_tur.Substring(0, 7) == "bas_ust")
                                {
                                    RenderText renderText1 = new RenderText();

                                    x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                    y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = font;
                                    renderText1.Style.FontSize = renderDirect_fontsize;
                                    if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                    if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                    if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                                    renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                    renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                    renderText1.Text = renderDirect_deger;

                                    printDocument1.RenderDirect(x1, y1, renderText1);
                                }
                            }

                            // Column captions are repeated so that each continued page has its own
                            // column headings above the lines.
                            foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                            {
                                renderDirect_deger = dr["deger"].ToString();

                                string[] _texts = dr["baslik"].ToString().Split('/');

                                renderDirect_tur = _texts[0];
                                renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                renderDirect_aciklama = _texts[6];
                                renderDirect_kalinlik = _texts[7];
                                renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                renderDirect_tip = _texts[10];

                                if (renderDirect_tur.Substring(0, 7) == "bas_sat")
                                {
                                    RenderText renderText1 = new RenderText();

                                    x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                    y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = font;
                                    renderText1.Style.FontSize = renderDirect_fontsize;
                                    if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                    if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                    if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                                    renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                    renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                    renderText1.Text = renderDirect_deger;

                                    printDocument1.RenderDirect(x1, y1, renderText1);
                                }
                            }

                            // When nyekun is "e", a carry-over line is drawn first on the new
                            // page. It shows the previous page number with the carried-over
                            // caption, plus the running total and currency in the urun_toplamfiyat
                            // and urun_paraturu columns. Its height then moves ustKonum down before
                            // the real line is drawn.
                            if (nyekun == "e")
                            {
                                // maxHeight collects the tallest measured cell of the carry-over
                                // row, in the same rounded units as the item line heights.
                                double maxHeight = 0;

                                // Every urun_ column is drawn for the carry-over row, but only
                                // three types get text. The other columns are drawn as empty boxes
                                // with their style, and they still count toward the row height.
                                foreach (System.Data.DataRow dr in dtayar2det2.Rows)
                                {
                                    string[] _texts = dr["obje"].ToString().Split('/');
                                    renderDirect_tip = _texts[0];
                                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                                    renderDirect_aciklama = _texts[6];
                                    renderDirect_kalinlik = _texts[7];
                                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                                    renderDirect_tur = _texts[10];

                                    RenderText renderText1 = new RenderText();

                                    x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                                    // The carry-over row sits at the restarted ustKonum, which is
                                    // the top of the first urun_ entry on the new page.
                                    y1 = new C1.C1Preview.Unit(ustKonum + ustmar, UnitTypeEnum.Mm);

                                    // No height is set on these cells, so the measured height
                                    // follows the text and the width. A long caption that wraps
                                    // makes the row taller.
                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = font;
                                    renderText1.Style.FontSize = renderDirect_fontsize;
                                    if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                                    if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                                    if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                                    if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                                    if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;

                                    renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                                    renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                                    if (renderDirect_tip == "urun_adi")
                                    {
                                        // yazilansayfasayisi has already been increased, so
                                        // subtracting 1 names the page the total is carried from.
                                        renderText1.Text = (yazilansayfasayisi - 1).ToString() + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                    }
                                    // For example, if the lines before the break add up to 150.00,
                                    // the carry-over row on page 2 shows "1. " plus the caption in
                                    // the urun_adi column and 150.00 in the total column.
                                    if (renderDirect_tip == "urun_toplamfiyat")
                                    {
                                        renderText1.Text = Zalsatia.paraformatliGosterim2(irs_genel_toplam);
                                    }
                                    if (renderDirect_tip == "urun_paraturu")
                                    {
                                        renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                    }

                                    // CalcSize measures the text while it is temporarily a child
                                    // of the body. It is removed again right after, so it is not
                                    // also flowed as normal document content, and is then placed
                                    // with RenderDirect. The measured height is divided by 11.811
                                    // and rounded to one decimal before it is added to ustKonum.
                                    printDocument1.Body.Children.Add(renderText1);
                                    double renderheight1 = Math.Round(renderText1.CalcSize(renderText1.Width, renderText1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                                    if (renderheight1 > maxHeight) maxHeight = renderheight1;
                                    printDocument1.Body.Children.Remove(renderText1);

                                    printDocument1.RenderDirect(x1, y1, renderText1);
                                }

                                // The break test for line i ran before this row was added, so the
                                // space this row takes is not part of that test. Line i is then
                                // drawn below the carry-over row.
                                ustKonum = ustKonum + maxHeight + satirara;
                            }
                        }

                        // Drawing pass for line i. Every urun_ entry becomes one cell at the
                        // shared top ustKonum and its own left offset, and the tallest cell
                        // decides the row height.
                        double maxHeight1 = 0;
                        foreach (System.Data.DataRow dr in dtayar2det2.Rows)
                        {
                            string[] _texts = dr["obje"].ToString().Split('/');
                            renderDirect_tip = _texts[0];
                            renderDirect_top = System.Convert.ToInt32(_texts[1]);
                            renderDirect_left = System.Convert.ToInt32(_texts[2]);
                            renderDirect_width = System.Convert.ToInt32(_texts[3]);
                            renderDirect_height = System.Convert.ToInt32(_texts[4]);
                            renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                            renderDirect_aciklama = _texts[6];
                            renderDirect_kalinlik = _texts[7];
                            renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                            renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                            renderDirect_tur = _texts[10];

                            RenderText renderText1 = new RenderText();

                            x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                            // All cells of a line share this one y, so they stay aligned at the
                            // top however tall each cell turns out to be.
                            y1 = new C1.C1Preview.Unit(ustKonum + ustmar, UnitTypeEnum.Mm);

                            renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                            renderText1.Style.FontName = font;
                            renderText1.Style.FontSize = renderDirect_fontsize;
                            if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                            if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                            if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                            if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                            if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                            renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                            renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                            // The row number is never reset at a page break. For example, the
                            // first line on page 2 after ten lines on page 1 shows 11.
                            if (renderDirect_tip == "urun_satirno") renderText1.Text = (i + 1).ToString();
                            if (renderDirect_tip == "urun_adi") renderText1.Text = dt_s_fis_yazdir.Rows[i]["adi"].ToString();
                            if (renderDirect_tip == "urun_kod") renderText1.Text = dt_s_fis_yazdir.Rows[i]["kodno"].ToString();
                            if (renderDirect_tip == "urun_ozel1") renderText1.Text = dt_s_fis_yazdir.Rows[i]["ozellik1"].ToString();
                            if (renderDirect_tip == "urun_ozel2") renderText1.Text = dt_s_fis_yazdir.Rows[i]["ozellik2"].ToString();
                            if (renderDirect_tip == "urun_ozel3") renderText1.Text = dt_s_fis_yazdir.Rows[i]["ozellik3"].ToString();
                            if (renderDirect_tip == "urun_ozel4") renderText1.Text = dt_s_fis_yazdir.Rows[i]["ozellik4"].ToString();
                            if (renderDirect_tip == "urun_ozel5") renderText1.Text = dt_s_fis_yazdir.Rows[i]["ozellik5"].ToString();
                            if (renderDirect_tip == "urun_grup") renderText1.Text = dt_s_fis_yazdir.Rows[i]["grubu"].ToString();
                            if (renderDirect_tip == "urun_barkodno") renderText1.Text = dt_s_fis_yazdir.Rows[i]["barkodno"].ToString();
                            if (renderDirect_tip == "urun_aciklama") renderText1.Text = dt_s_fis_yazdir.Rows[i]["aciklama"].ToString();
                            // Tax rates, discount and quantity are printed with the plain ToString
                            // of the stored value, so their format follows the column type and the
                            // current culture.
                            if (renderDirect_tip == "urun_kdv") renderText1.Text = dt_s_fis_yazdir.Rows[i]["kdv"].ToString();
                            if (renderDirect_tip == "urun_otv") renderText1.Text = dt_s_fis_yazdir.Rows[i]["otv"].ToString();
                            if (renderDirect_tip == "urun_oiv") renderText1.Text = dt_s_fis_yazdir.Rows[i]["oiv"].ToString();
                            if (renderDirect_tip == "urun_tevkifat") renderText1.Text = dt_s_fis_yazdir.Rows[i]["tevkifat"].ToString();
                            if (renderDirect_tip == "urun_iskonto") renderText1.Text = dt_s_fis_yazdir.Rows[i]["iskonto"].ToString();
                            if (renderDirect_tip == "urun_miktar") renderText1.Text = dt_s_fis_yazdir.Rows[i]["miktar"].ToString();
                            if (renderDirect_tip == "urun_olcu") renderText1.Text = dt_s_fis_yazdir.Rows[i]["olcu"].ToString();
                            // Unit prices use the default money format, while line totals use
                            // paraformatliGosterim2.
                            if (renderDirect_tip == "urun_birimfiyat") renderText1.Text = Zalsatia.paraformatliGosterimDefault(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["birimfiyat1"].ToString()));
                            // Prices are turned into text and parsed back with Convert.ToDecimal,
                            // which reads them in the current culture. An empty birimfiyat1 or
                            // birimfiyat2 throws here, unlike kurfiyat, which is checked below.
                            if (renderDirect_tip == "urun_birimfiyatd") renderText1.Text = Zalsatia.paraformatliGosterimDefault(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["birimfiyat2"].ToString()));
                            if (renderDirect_tip == "urun_toplamfiyat")
                            {
                                // The line total is computed here as birimfiyat1 × miktar rounded
                                // half away from zero to 2 decimals, for example 2 × 10.125 =
                                // 20.25. This is the same formula used for irs_genel_toplam, so
                                // the printed lines add up to the carried total. The stored
                                // toplamtutar column is shown only through urun_toplamfiyatd.
                                decimal satirtoplam = Math.Round(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["birimfiyat1"].ToString()) * System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                                renderText1.Text = Zalsatia.paraformatliGosterim2(satirtoplam);
                            }
                            // urun_toplamfiyatd prints toplamtutar exactly as stored, with no
                            // recalculation from price and quantity.
                            if (renderDirect_tip == "urun_toplamfiyatd") renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["toplamtutar"].ToString()));
                            // Each line prints the symbol of its own currency, pt, so lines in
                            // different currencies show different symbols.
                            if (renderDirect_tip == "urun_paraturu") renderText1.Text = Zalsatia.paraBirimiSimgesi(dt_s_fis_yazdir.Rows[i]["pt"].ToString());
                            if (renderDirect_tip == "urun_hamfiyat")
                            {
                                // An empty kurfiyat or kurpt prints a single space, so the field
                                // is still measured and drawn with a blank value.
                                if (dt_s_fis_yazdir.Rows[i]["kurfiyat"].ToString() != "") renderText1.Text = Zalsatia.paraformatliGosterimDefault(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["kurfiyat"].ToString()));
                                else renderText1.Text = " ";
                            }
                            if (renderDirect_tip == "urun_hamparaturu")
                            {
                                // kurpt goes through the same currency symbol helper as pt, but
                                // only when it is not empty.
                                if (dt_s_fis_yazdir.Rows[i]["kurpt"].ToString() != "") renderText1.Text = Zalsatia.paraBirimiSimgesi(dt_s_fis_yazdir.Rows[i]["kurpt"].ToString());
                                else renderText1.Text = " ";
                            }

                            // The row height is the tallest of all item fields in the row, so a
                            // field that wraps pushes the next line down by its full height. The
                            // bottom border is added only after measuring, so it does not change
                            // the measured height.
                            printDocument1.Body.Children.Add(renderText1);
                            double renderheight1 = Math.Round(renderText1.CalcSize(renderText1.Width, renderText1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                            if (renderheight1 > maxHeight1) maxHeight1 = renderheight1;
                            printDocument1.Body.Children.Remove(renderText1);
                            // With cizgi set to "e", every cell of the row gets a bottom border.
                            // Because the cells sit side by side, their borders form a rule under
                            // the line wherever cells exist.
                            if (cizgi == "e") renderText1.Style.Borders.Bottom = LineDef.Default;

                            // The cell is drawn after measuring and after the optional border, at
                            // the left from its entry and the top shared by the row.
                            printDocument1.RenderDirect(x1, y1, renderText1);
                        }
                        // The next line starts below the tallest field of this line plus the gap
                        // satirara. For example, a top of 40, a maximum height of 4.2 and satirara
                        // 1.5 give a next top of 45.7.
                        sonSatirYuksekligi = maxHeight1;
                        ustKonum = ustKonum + sonSatirYuksekligi + satirara;
                        // The running total is increased only after line i has been drawn. Because
                        // of this, the carried total printed at a page break covers the earlier
                        // lines only, not the line that triggered the break. Each line adds
                        // quantity × unit price rounded to 2 places, so 3 × 1.115 = 3.345 adds
                        // 3.35.
                        irs_genel_toplam = irs_genel_toplam + Math.Round(System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["birimfiyat1"].ToString()) * System.Convert.ToDecimal(dt_s_fis_yazdir.Rows[i]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Footer captions are drawn once, after all lines, so they appear only on the last
                // page.
                foreach (System.Data.DataRow dr in dtayar2det4.Rows)
                {
                    renderDirect_deger = dr["deger"].ToString();

                    string[] _texts = dr["baslik"].ToString().Split('/');

                    renderDirect_tur = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                    renderDirect_aciklama = _texts[6];
                    renderDirect_kalinlik = _texts[7];
                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                    renderDirect_tip = _texts[10];

                    // Only bas_alt rows are footer captions. The header and column captions were
                    // already drawn earlier.
                    if (renderDirect_tur.Substring(0, 7) == "bas_alt")
                    {
                        RenderText renderText1 = new RenderText();

                        x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                        // In following mode, the footer top is the end of the last line (ustKonum)
                        // plus satiraltara, plus this element's own ydeger converted to mm. This
                        // keeps the footer's internal spacing unchanged. Otherwise the element is
                        // drawn at its saved top. ydeger exists only when altardisik is "e", so it
                        // is read only in that branch.
                        if (altardisik == "e") y1 = new C1.C1Preview.Unit(ustKonum + satiraltara + Zalsatia.cevir_pixeltomm_do(System.Convert.ToDouble(dtayar2det4.Rows[dtayar2det4.Rows.IndexOf(dr)]["ydeger"])) + ustmar, UnitTypeEnum.Mm);
                        else y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                        renderText1.Style.FontName = font;
                        renderText1.Style.FontSize = renderDirect_fontsize;
                        if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                        if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                        // The caption text is set before the suppression tests, so whether it
                        // shows depends only on its type and the flags below.
                        renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor); renderText1.Text = renderDirect_deger;
                        // ciz starts as true, so any caption type not named in the tests below is
                        // always drawn.
                        bool ciz = true;
                        // A footer caption is left out when the amount it labels is not present.
                        // This covers a zero total discount, a tax slot whose flag is off, and a
                        // zero rounding amount. It keeps captions from appearing without values.
                        if (renderDirect_tip == "alt_iskonto") if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) ciz = false;
                        if (renderDirect_tip == "alt_kdvtutar1") if (kdv1Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_kdvtutar2") if (kdv2Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_kdvtutar3") if (kdv3Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_kdvtutar4") if (kdv4Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_otvtutar1") if (otv1Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_otvtutar2") if (otv2Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_oivtutar1") if (oiv1Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_oivtutar2") if (oiv2Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz == false) ciz = false;
                        if (renderDirect_tip == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz == false) ciz = false;
                        // The rounding amount is compared with exactly 0, so any positive or
                        // negative amount shows the caption and only zero hides it.
                        if (renderDirect_tip == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) ciz = false;
                        if (ciz)
                        {
                            printDocument1.RenderDirect(x1, y1, renderText1);
                        }
                    }
                }
                // Footer values: every alt_ entry is drawn on the last page, either at its saved
                // top or, in following mode, below the last line.
                foreach (System.Data.DataRow dr in dtayar2det3.Rows)
                {
                    string[] _texts = dr["obje"].ToString().Split('/');

                    renderDirect_tip = _texts[0];
                    renderDirect_top = System.Convert.ToInt32(_texts[1]);
                    renderDirect_left = System.Convert.ToInt32(_texts[2]);
                    renderDirect_width = System.Convert.ToInt32(_texts[3]);
                    renderDirect_height = System.Convert.ToInt32(_texts[4]);
                    renderDirect_fontsize = System.Convert.ToInt32(_texts[5]);
                    renderDirect_aciklama = _texts[6];
                    renderDirect_kalinlik = _texts[7];
                    renderDirect_rencode = System.Convert.ToInt32(_texts[8]);
                    renderDirect_backcolor = System.Convert.ToInt32(_texts[9]);
                    renderDirect_tur = _texts[10];

                    // A new RenderText is created for each entry, so an alt_ type that none of the
                    // lines below names is drawn with empty text and its own style.
                    RenderText renderText1 = new RenderText();

                    x1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_left) + solmar, UnitTypeEnum.Mm);
                    // This works the same way as the bas_alt footer entries, so footer values and
                    // footer captions keep their relative layout when the footer follows the
                    // lines.
                    if (altardisik == "e") y1 = new C1.C1Preview.Unit(ustKonum + satiraltara + Zalsatia.cevir_pixeltomm_do(System.Convert.ToDouble(dtayar2det3.Rows[dtayar2det3.Rows.IndexOf(dr)]["ydeger"])) + ustmar, UnitTypeEnum.Mm);
                    else y1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_top) + ustmar, UnitTypeEnum.Mm);

                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_width), UnitTypeEnum.Mm);
                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(renderDirect_height), UnitTypeEnum.Mm);
                    renderText1.Style.FontName = font;
                    renderText1.Style.FontSize = renderDirect_fontsize;
                    if (renderDirect_aciklama == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (renderDirect_aciklama == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (renderDirect_aciklama == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                    if (renderDirect_kalinlik == "k") renderText1.Style.FontBold = true;
                    if (renderDirect_kalinlik == "n") renderText1.Style.FontBold = false;
                    renderText1.Style.TextColor = System.Drawing.Color.FromArgb(renderDirect_rencode);
                    renderText1.Style.BackColor = System.Drawing.Color.FromArgb(renderDirect_backcolor);

                    // In the footer, alt_toplam prints the document total toplamtutar_altYaz, not
                    // the running irs_genel_toplam used at page breaks.
                    if (renderDirect_tip == "alt_toplam") renderText1.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);
                    // The line discounts and the overall discount are added together and printed
                    // as one amount. For example, 5.00 and 2.50 print as 7.50.
                    if (renderDirect_tip == "alt_iskonto") renderText1.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);
                    if (renderDirect_tip == "alt_aratoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);

                    // The numbered tax slots map to table rows by position: slot 1 is row 0, slot
                    // 2 is row 1, and so on. The row is read only when its flag is true, so the
                    // flag must only be true when that row exists.
                    if (renderDirect_tip == "alt_kdvmatrah1") if (kdv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                    if (renderDirect_tip == "alt_kdvmatrah2") if (kdv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                    if (renderDirect_tip == "alt_kdvmatrah3") if (kdv3Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                    if (renderDirect_tip == "alt_kdvmatrah4") if (kdv4Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));
                    // Rates are printed with the plain ToString of the stored value and get no
                    // money formatting.
                    if (renderDirect_tip == "alt_kdvoran1") if (kdv1Yaz == true) renderText1.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                    if (renderDirect_tip == "alt_kdvoran2") if (kdv2Yaz == true) renderText1.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                    if (renderDirect_tip == "alt_kdvoran3") if (kdv3Yaz == true) renderText1.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                    if (renderDirect_tip == "alt_kdvoran4") if (kdv4Yaz == true) renderText1.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();
                    if (renderDirect_tip == "alt_kdvtutar1") if (kdv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                    if (renderDirect_tip == "alt_kdvtutar2") if (kdv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                    if (renderDirect_tip == "alt_kdvtutar3") if (kdv3Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                    if (renderDirect_tip == "alt_kdvtutar4") if (kdv4Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));

                    // otv and oiv have two slots each, against four for kdv, and each slot reads
                    // the row at its position.
                    if (renderDirect_tip == "alt_otvmatrah1") if (otv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                    if (renderDirect_tip == "alt_otvmatrah2") if (otv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));
                    if (renderDirect_tip == "alt_otvoran1") if (otv1Yaz == true) renderText1.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                    if (renderDirect_tip == "alt_otvoran2") if (otv2Yaz == true) renderText1.Text = otvdtYaz.Rows[1]["otvoran"].ToString();
                    if (renderDirect_tip == "alt_otvtutar1") if (otv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                    if (renderDirect_tip == "alt_otvtutar2") if (otv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));

                    if (renderDirect_tip == "alt_oivmatrah1") if (oiv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                    if (renderDirect_tip == "alt_oivmatrah2") if (oiv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));
                    if (renderDirect_tip == "alt_oivoran1") if (oiv1Yaz == true) renderText1.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                    if (renderDirect_tip == "alt_oivoran2") if (oiv2Yaz == true) renderText1.Text = oivdtYaz.Rows[1]["oivoran"].ToString();
                    if (renderDirect_tip == "alt_oivtutar1") if (oiv1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                    if (renderDirect_tip == "alt_oivtutar2") if (oiv2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));

                    // The subtotal before withholding is printed only when the first withholding
                    // slot is active.
                    if (renderDirect_tip == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);
                    // Withholding slots take their base from the kdvmatrah column of tevdtYaz, row
                    // 0 for slot 1 and row 1 for slot 2.
                    if (renderDirect_tip == "alt_tevkifatmatrah1") if (tevkifat1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                    if (renderDirect_tip == "alt_tevkifatmatrah2") if (tevkifat2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));
                    // The withholding rate tevkifat is paired with the amount hestevkifat, and the
                    // second rate tevkifat2 with hestevkifat2. All of them come from the same row
                    // of tevdtYaz.
                    if (renderDirect_tip == "alt_tevkifattevkiforan1") if (tevkifat1Yaz == true) renderText1.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                    if (renderDirect_tip == "alt_tevkifattevkiforan2") if (tevkifat2Yaz == true) renderText1.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();
                    if (renderDirect_tip == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                    if (renderDirect_tip == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));
                    if (renderDirect_tip == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz == true) renderText1.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                    if (renderDirect_tip == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz == true) renderText1.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();
                    if (renderDirect_tip == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                    if (renderDirect_tip == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz == true) renderText1.Text = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));

                    if (renderDirect_tip == "alt_geneltoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);
                    // The rounding amount and the total after rounding are separate fields. The
                    // general total above is printed as it was before rounding.
                    if (renderDirect_tip == "alt_yuvarlama") renderText1.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                    if (renderDirect_tip == "alt_yuvarlamasonrasigeneltoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);
                    // The general total is also printed in words in the currency of the document.
                    if (renderDirect_tip == "alt_yazigeneltoplam") renderText1.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                    if (renderDirect_tip == "alt_paraturu") renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);

                    // The balances use their own currency field, bakiyept_altYaz, for
                    // alt_bakiyeparaturu, separate from the document currency islemptYaz.
                    if (renderDirect_tip == "alt_oncekibakiye") renderText1.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (renderDirect_tip == "alt_sonbakiye") renderText1.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (renderDirect_tip == "alt_bakiyeparaturu") renderText1.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);

                    // Footer notes 1 and 2 are the same combo texts that the header can show
                    // through ust_aciklama1 and ust_aciklama2.
                    if (renderDirect_tip == "alt_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                    if (renderDirect_tip == "alt_aciklama2") renderText1.Text = comboBoxy_acik2.Text;
                    if (renderDirect_tip == "alt_aciklama3") renderText1.Text = comboBoxy_acik3.Text;
                    if (renderDirect_tip == "alt_aciklama4") renderText1.Text = comboBoxy_acik4.Text;
                    if (renderDirect_tip == "alt_aciklama5") renderText1.Text = comboBoxy_acik5.Text;

                    // The exchange-rate texts are printed as stored strings, with no formatting
                    // here.
                    if (renderDirect_tip == "alt_kur1") renderText1.Text = kur1_altYaz;
                    if (renderDirect_tip == "alt_kur2") renderText1.Text = kur2_altYaz;
                    if (renderDirect_tip == "alt_kur3") renderText1.Text = kur3_altYaz;

                    // This uses the same suppression rules as the captions, but tested against the
                    // second tag (renderDirect_tur). A value entry is hidden only when that tag
                    // names the suppressed amount.
                    bool ciz1 = true;
                    // For example, an entry whose second tag is alt_kdvtutar2 is hidden when
                    // kdv2Yaz is false, even if its own type is a rate or a base.
                    if (renderDirect_tur == "alt_iskonto") if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) ciz1 = false;
                    if (renderDirect_tur == "alt_kdvtutar1") if (kdv1Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_kdvtutar2") if (kdv2Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_kdvtutar3") if (kdv3Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_kdvtutar4") if (kdv4Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_otvtutar1") if (otv1Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_otvtutar2") if (otv2Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_oivtutar1") if (oiv1Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_oivtutar2") if (oiv2Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz == false) ciz1 = false;
                    if (renderDirect_tur == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) ciz1 = false;
                    if (ciz1)
                    {
                        // Entries that pass the tests are drawn, including those whose text stayed
                        // empty because their flag was off, unless their second tag hides them.
                        printDocument1.RenderDirect(x1, y1, renderText1);
                    }
                }

                // EndDoc closes direct rendering, and nothing more can be placed on the document
                // after this call.
                printDocument1.EndDoc();

                // The orientation is set again after EndDoc, following yon, before the document is
                // handed to the preview control.
                if (yon == "y") printDocument1.PageLayout.PageSettings.Landscape = true;
                else printDocument1.PageLayout.PageSettings.Landscape = false;

                // Assigning the document shows it in the preview control. The document is not
                // disposed here, because the control keeps using it.
                c1PrintPreviewControl1.Document = printDocument1;

                // The tables are disposed only after all drawing is done, because the page-break
                // code reads them up to the last line.
                dtayar2.Dispose();
                dtayar2det1.Dispose();
                dtayar2det2.Dispose();
                dtayar2det3.Dispose();
                dtayar2det4.Dispose();
                dt_s_fis_yazdir_kontor.Dispose();
                dt_faturaunvan_yaz.Dispose();
                dt_s_fis_yazdir.Dispose();

                // The adapters are disposed after their tables. None of them is used again after
                // filling.
                dayar2.Dispose();
                dayar2det1.Dispose();
                dayar2det2.Dispose();
                dayar2det3.Dispose();
                dayar2det4.Dispose();
                da_s_fis_yazdir.Dispose();
                da_s_fis_yazdir_kontor.Dispose();
                da_faturaunvan_yaz.Dispose();

                // Both connections are closed last, after every table has been filled and every
                // element drawn.
                baglanti_base0.Close();
                baglanti_base.Close();

                // The five note texts are saved after a successful layout, so they can be picked
                // again for later prints.
                Zalsatia.aciklamalariKaydet_b(comboBoxy_acik1.Text, comboBoxy_acik2.Text, comboBoxy_acik3.Text, comboBoxy_acik4.Text, comboBoxy_acik5.Text);

                // The print setting panel is replaced by the preview only after the document is
                // complete.
                groupBoxy_yazdir.Visible = false;
                // The preview panel is shown only once the document is complete and assigned.
                groupBox_priview.Visible = true;

                // The wait cursor set at the start is cleared as the final step of a complete
                // print.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
