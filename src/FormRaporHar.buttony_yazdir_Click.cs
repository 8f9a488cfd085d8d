/*
 * Builds and shows a print preview of one stored transaction, using a saved layout picked by name
 * in comboBoxy_yazdir_ayar. The handler reads that layout's page settings and its header,
 * product-column, footer and label definitions from tt_base0.mdf. It then reads the transaction's
 * counterparty and detail rows from the company database and places every piece of text at an
 * absolute position in a C1PrintDocument. Product rows are paginated against the top of the
 * footer, with an optional page subtotal and an optional carried-forward line. Footer figures come
 * from form members such as toplamtutar_altYaz and kdvdtYaz, and bilgileriYukleYazBel(yazilacakid)
 * runs before any drawing starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Resources;
using C1.C1Preview;
using System.Data.SqlClient;

namespace WeldaFen
{
	public partial class FormRaporHar : Form
	{
        /// <summary>
        /// Click handler for the print button. It expects yazilacakid to identify an existing
        /// hareket row and the chosen layout name to match a stored layout. Every database read,
        /// layout parse and render call runs synchronously on the UI thread between the wait cursor
        /// being set and being reset.
        /// </summary>
        private void buttony_yazdir_Click(System.Object sender, System.EventArgs e)
        {
            // An empty layout name stops the handler before any connection is opened. Any
            // non-empty text is accepted here and is only checked against the database by the
            // query further down.
            if (comboBoxy_yazdir_ayar.Text == "")
            {
                // The warning uses the localized "mesaj33" text with the program name as caption.
                // Focusing the combo box puts the user straight back on the field that has to be
                // filled in.
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBoxy_yazdir_ayar.Focus();
                return;
            }

            // The wait cursor stays on until the last line of the handler, so it covers the
            // queries, the layout parsing and the document generation.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti; DataTable ds; SqlDataAdapter da; DataTable ds2; SqlDataAdapter da2; DataTable ds3; SqlDataAdapter da3; DataTable ds4; SqlDataAdapter da4; DataTable ds5;
            // Layouts come from tt_base0.mdf in the data folder. The transaction itself is read
            // from the company file named by Zalsatia.sirketdosyaadi over a second connection.
            baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            ds = new DataTable();
            // Only layouts of tur 'b' are searched. Every later read uses ds.Rows[0], so at least
            // one row must match the name; if several match, only the first returned is used.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            da.Fill(ds);
            // The three detail queries split one layout's elements into header (ust), product
            // column (urun) and footer (alt) groups. In SQL LIKE the underscore matches any single
            // character, so each pattern selects names made of the prefix plus at least one more
            // character, which covers every name of the prefix_ form. All three are keyed by the
            // id of the layout row.
            ds2 = new DataTable(); da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti); da2.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]); da2.SelectCommand.Parameters.AddWithValue("@obje", "ust_%"); da2.Fill(ds2);
            ds3 = new DataTable(); da3 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti); da3.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]); da3.SelectCommand.Parameters.AddWithValue("@obje", "urun_%"); da3.Fill(ds3);
            ds4 = new DataTable(); da4 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti); da4.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]); da4.SelectCommand.Parameters.AddWithValue("@obje", "alt_%"); da4.Fill(ds4);
            // yazdirayar2det2 holds free text labels. baslik carries the same slash-separated
            // layout string as the other tables and deger carries the text to print. No prefix
            // filter is applied here; the loops below pick rows by the bas_ust, bas_sat and
            // bas_alt prefixes of the name field.
            SqlDataAdapter da5; ds5 = new DataTable(); da5 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglanti); da5.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]); da5.Fill(ds5);

            // sayfagen and sayfaboy become the paper width and height in millimetres. solgir and
            // ustgir are added in millimetres to every converted horizontal and vertical position,
            // which shifts the whole layout on the sheet.
            int sayfagen = Convert.ToInt32(ds.Rows[0]["sayfagen"]);
            int sayfaboy = Convert.ToInt32(ds.Rows[0]["sayfaboy"]);
            int solgir = Convert.ToInt32(ds.Rows[0]["solgir"]);
            int ustgir = Convert.ToInt32(ds.Rows[0]["ustgir"]);
            string fontadi = ds.Rows[0]["fontadi"].ToString();
            string yon = ds.Rows[0]["yon"].ToString();
            // satirara is the extra vertical gap added after each product row and after the
            // carried-forward line.
            double satirara = Convert.ToDouble(ds.Rows[0]["satirara"]);
            // satiraltara is read through Convert.ToInt32, so a fractional stored value is rounded
            // to a whole number of millimetres before it is kept as a double. It is both
            // subtracted from the row limit and added back when the footer follows the rows.
            double satiraltara = Convert.ToInt32(ds.Rows[0]["satiraltara"]);
            // These four settings act as switches compared against "e": a subtotal at the page
            // bottom, a carried-forward line on the next page, a footer placed right after the
            // last row, and bottom borders on the row cells.
            string nyekun = ds.Rows[0]["nyekun"].ToString();
            string nyekuntoplam = ds.Rows[0]["nyekuntoplam"].ToString();
            string altardisik = ds.Rows[0]["altardisik"].ToString();
            string cizgi = ds.Rows[0]["cizgi"].ToString();
            SqlConnection baglanti2; DataTable ds22; SqlDataAdapter da22; DataTable ds33; SqlDataAdapter da33; DataTable ds44; SqlDataAdapter da44;
            // The second connection opens the company database file named by
            // Zalsatia.sirketdosyaadi in the same data folder. The transaction, its counterparty
            // and its detail rows are all read through this connection.
            baglanti2 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); baglanti2.Open();
            // The transaction row gives the counterparty type yer and its id yerid. ds22.Rows[0]
            // is read right away, so a yazilacakid with no hareket row stops the handler here.
            ds22 = new DataTable(); da22 = new SqlDataAdapter("select yer,yerid from hareket where id=@id", baglanti2); da22.SelectCommand.Parameters.AddWithValue("@id", yazilacakid); da22.Fill(ds22);
            ds33 = new DataTable();
            string kodno44 = ""; string adi44 = ""; string unvan44 = ""; string adres44 = ""; string ilce44 = ""; string sehir44 = ""; string vd44 = ""; string vn44 = ""; string tel144 = ""; string tel244 = ""; string mail44 = ""; string web44 = ""; string bilgi144 = ""; string bilgi244 = ""; string bilgi344 = ""; string bilgi444 = ""; string bilgi544 = "";
            ds44 = new DataTable();
            da44 = new SqlDataAdapter();
            // Until a counterparty is loaded, both the title and the name show the localized
            // "yerturu_perakende" text and every other counterparty field stays empty. That is
            // what the header prints whenever yer is not "m".
            unvan44 = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            adi44 = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            // perakendeSatisYeri is a form member, not a local, so this assignment and the one in
            // the branch below remain visible to other code of the form after the handler returns.
            perakendeSatisYeri = "n";
            // Only yer "m" loads a cariler row, by yerid, and overwrites the defaults with its
            // code, name, invoice title, address, district, city, tax fields, phones, mail, web
            // and five info fields. The row must exist, because every field is read from
            // ds44.Rows[0].
            if (ds22.Rows[0]["yer"].ToString() == "m") { da44 = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanti2); da44.SelectCommand.Parameters.AddWithValue("@id", ds22.Rows[0]["yerid"].ToString()); da44.Fill(ds44); perakendeSatisYeri = "m"; kodno44 = ds44.Rows[0]["kodno"].ToString(); adi44 = ds44.Rows[0]["adi"].ToString(); unvan44 = ds44.Rows[0]["fatunvan"].ToString(); adres44 = ds44.Rows[0]["fatadres"].ToString(); ilce44 = ds44.Rows[0]["fatilce"].ToString(); sehir44 = ds44.Rows[0]["fatsehir"].ToString(); vd44 = ds44.Rows[0]["fatvd"].ToString(); vn44 = ds44.Rows[0]["fatvn"].ToString(); tel144 = ds44.Rows[0]["tel1"].ToString(); tel244 = ds44.Rows[0]["tel2"].ToString(); mail44 = ds44.Rows[0]["mail"].ToString(); web44 = ds44.Rows[0]["web"].ToString(); bilgi144 = ds44.Rows[0]["bilgi1"].ToString(); bilgi244 = ds44.Rows[0]["bilgi2"].ToString(); bilgi344 = ds44.Rows[0]["bilgi3"].ToString(); bilgi444 = ds44.Rows[0]["bilgi4"].ToString(); bilgi544 = ds44.Rows[0]["bilgi5"].ToString(); }
            string urunsor3 = "";
            // Each product column is fetched with its own correlated subquery on urunler by
            // hareketdetay.urunid. A detail row whose product is missing still comes back, with
            // NULL in these columns, and its cells print as empty text.
            urunsor3 += "(select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, ";
            urunsor3 += "(select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, ";
            urunsor3 += "(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, ";
            urunsor3 += "(select urunler.barkodno from urunler where urunler.id = hareketdetay.urunid) as barkodno, ";
            urunsor3 += "(select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu, ";
            urunsor3 += "(select urunler.ozellik1 from urunler where urunler.id = hareketdetay.urunid) as ozellik1, ";
            urunsor3 += "(select urunler.ozellik2 from urunler where urunler.id = hareketdetay.urunid) as ozellik2, ";
            urunsor3 += "(select urunler.ozellik3 from urunler where urunler.id = hareketdetay.urunid) as ozellik3, ";
            urunsor3 += "(select urunler.ozellik4 from urunler where urunler.id = hareketdetay.urunid) as ozellik4, ";
            urunsor3 += "(select urunler.ozellik5 from urunler where urunler.id = hareketdetay.urunid) as ozellik5, ";
            urunsor3 += "hareketdetay.kdv, ";
            urunsor3 += "hareketdetay.otv, ";
            urunsor3 += "hareketdetay.oiv, ";
            urunsor3 += "hareketdetay.tevkifat, ";
            urunsor3 += "hareketdetay.aciklama, ";
            urunsor3 += "hareketdetay.iskonto, ";
            urunsor3 += "hareketdetay.miktar, ";
            urunsor3 += "hareketdetay.birimfiyat1, ";
            urunsor3 += "hareketdetay.birimfiyat2, ";
            urunsor3 += "hareketdetay.toplamtutar, ";
            urunsor3 += "hareketdetay.pt, ";
            urunsor3 += "hareketdetay.hambirimfiyat, ";
            urunsor3 += "hareketdetay.hesapyontem, ";
            urunsor3 += "hareketdetay.depoid, ";
            urunsor3 += "hareketdetay.kurfiyat, ";
            urunsor3 += "hareketdetay.kurpt";
            // Only detail rows with islem 2 or 3 that belong to this transaction are printed. The
            // order by id fixes the print order, which also sets the running row numbers and where
            // the page breaks fall.
            da33 = new SqlDataAdapter("select " + urunsor3 + " from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid order by id", baglanti2); da33.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid); da33.Fill(ds33);

            // The footer loops further down read members such as toplamtutar_altYaz, the kdv, otv,
            // oiv and tevkifat flags and their tables, and islemptYaz, none of which this handler
            // assigns. This call is made with the same transaction id before any of them is used.
            bilgileriYukleYazBel(yazilacakid);

            C1.C1Preview.C1PrintDocument c = new C1.C1Preview.C1PrintDocument();
            // Every object in this document is placed with RenderDirect at fixed coordinates
            // rather than flowed into the body. This flag is set before StartDoc so the document
            // can be built that way.
            c.AllowNonReflowableDocs = true;
            // The page takes the layout's exact size in millimetres with all four margins at zero.
            // Every coordinate below is therefore measured from the paper edge, plus the solgir
            // and ustgir offsets.
            c.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagen, UnitTypeEnum.Mm); c.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboy, UnitTypeEnum.Mm);
            c.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm); c.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);
            c.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm); c.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, UnitTypeEnum.Mm);
            // Only "y" switches the page to landscape. Any other value leaves the default
            // orientation.
            if (yon == "y") c.PageLayout.PageSettings.Landscape = true;
            // StartDoc opens the generation phase. All RenderDirect and NewPage calls below must
            // come after it and before EndDoc.
            c.StartDoc();

            string obje = "";
            // These working variables are shared by every loop in the handler and are overwritten
            // on each parse. A value is only meaningful right after the row that set it has been
            // split.
            int topdeger = 0, soldeger = 0, widthdeger = 0, heightdeger = 0, fontsizedeger = 0;
            string yazimturu = ""; string yazimbol = ""; int fontrengi = 0, fontarkaplani = 0;
            int yopdeger = 0, ysoldeger = 0, ywidthdeger = 0, yheightdeger = 0, yfontsizedeger = 0;
            string ybaslik = ""; string ydeger = ""; string yyazimturu = ""; string yyazimbol = ""; int yfontrengi = 0, yfontarkaplani = 0;
            string satir = "";
            // sayfasayisi counts pages from 1, griltoplam sums the line totals already printed,
            // and sonalteklemegirissatiryukseklik is the vertical cursor for product rows in
            // millimetres, measured without ustgir.
            int sayfasayisi = 1; decimal griltoplam = 0; double sonalteklemegirissatiryukseklik = 0;
            // ilktop always receives the horizontal position (from the left field plus solgir) and
            // ilksol the vertical one (from the top field plus ustgir). RenderDirect takes X first
            // and Y second, so both are passed in that order.
            C1.C1Preview.Unit ilktop, ilksol;
            // First page header: each ust element of the layout is drawn once, in the order the
            // query returned them.
            for (int a = 0; a < ds2.Rows.Count; a++)
            {
                // The layout string is name/top/left/width/height/font size/alignment/bold/text
                // colour/back colour/satir, split on '/'. Fewer than 11 fields throws
                // IndexOutOfRangeException, and a non-integer numeric field throws
                // FormatException. Positions and sizes are pixels converted to mm by
                // Zalsatia.cevir_pixeltomm_do.
                string[] obje_ozellikler = ds2.Rows[a]["obje"].ToString().Split('/');
                obje = obje_ozellikler[0];
                topdeger = Convert.ToInt32(obje_ozellikler[1]);
                soldeger = Convert.ToInt32(obje_ozellikler[2]);
                widthdeger = Convert.ToInt32(obje_ozellikler[3]);
                heightdeger = Convert.ToInt32(obje_ozellikler[4]);
                fontsizedeger = Convert.ToInt32(obje_ozellikler[5]);
                yazimturu = obje_ozellikler[6];
                yazimbol = obje_ozellikler[7];
                fontrengi = Convert.ToInt32(obje_ozellikler[8]);
                fontarkaplani = Convert.ToInt32(obje_ozellikler[9]);
                satir = obje_ozellikler[10];

                C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                // Example: a left field that converts to 20 mm with solgir 5 places the element at
                // X = 25 mm. The top field goes through the same conversion plus ustgir to give Y.
                ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(topdeger)) + ustgir, UnitTypeEnum.Mm);
                t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                // Alignment codes are "l", "c" and "r". Any other code leaves the RenderText
                // default alignment unchanged.
                if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // "k" forces bold and "n" forces normal weight. Any other value keeps the style
                // default.
                if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                // The letterhead image is loaded from the path in Zalsatia.antet_resim and sized
                // with the element's converted box. Any exception while loading or drawing it is
                // swallowed, so a missing or unreadable file leaves that area empty and printing
                // carries on.
                if (obje == "ust_antetr")
                {
                    C1.C1Preview.RenderImage i = new C1.C1Preview.RenderImage();
                    try
                    {
                        i = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                        ((C1.C1Preview.RenderObject)i).X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(soldeger), UnitTypeEnum.Mm);
                        ((C1.C1Preview.RenderObject)i).Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(topdeger), UnitTypeEnum.Mm);
                        ((C1.C1Preview.RenderObject)i).Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                        ((C1.C1Preview.RenderObject)i).Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                        c.RenderDirect(ilktop, ilksol, i);
                    }
                    catch { }
                }
                // Each known header name takes its text from the shared letterhead lines, the
                // counterparty fields loaded above or the form's own controls. A name that matches
                // none of these keeps empty text but is still drawn, so its back colour and box
                // still show.
                if (obje == "ust_antet1") t.Text = Zalsatia.antet_satir1;
                if (obje == "ust_antet2") t.Text = Zalsatia.antet_satir2;
                if (obje == "ust_antet3") t.Text = Zalsatia.antet_satir3;
                // On the first page this prints 1. After each page break the counter is raised
                // before the header is drawn again, so every page shows its own number.
                if (obje == "ust_sayfano") t.Text = sayfasayisi.ToString();
                if (obje == "ust_carikod") t.Text = kodno44;
                if (obje == "ust_cariadi") t.Text = adi44;
                if (obje == "ust_unvan") t.Text = unvan44;
                // The invoice address is printed on two lines: the street address, then the
                // district and city joined by " / ".
                if (obje == "ust_faturaadres") t.Text = adres44 + Environment.NewLine + ilce44 + " / " + sehir44;
                if (obje == "ust_vd") t.Text = vd44;
                if (obje == "ust_vn") t.Text = vn44;
                if (obje == "ust_tel1") t.Text = tel144;
                if (obje == "ust_tel2") t.Text = tel244;
                if (obje == "ust_eposta") t.Text = mail44;
                if (obje == "ust_web") t.Text = web44;
                if (obje == "ust_bilgi1") t.Text = bilgi144;
                if (obje == "ust_bilgi2") t.Text = bilgi244;
                if (obje == "ust_bilgi3") t.Text = bilgi344;
                if (obje == "ust_bilgi4") t.Text = bilgi444;
                if (obje == "ust_bilgi5") t.Text = bilgi544;
                if (obje == "ust_irsaliyeno") t.Text = textBoxy_irs_num.Text;
                // ToShortDateString formats every date with the current culture of the running
                // thread.
                if (obje == "ust_irsaliyetarih") t.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                if (obje == "ust_fiilisevktarih") t.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();
                if (obje == "ust_faturano") t.Text = textBoxy_fat_num.Text;
                if (obje == "ust_faturatarih") t.Text = dateTimePickery_fat_tar.Value.ToShortDateString();
                if (obje == "ust_duzenlemetarih") t.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                if (obje == "ust_duzenlemesaat") t.Text = textBoxy_duz_saa.Text;
                if (obje == "ust_siparisno") t.Text = textBoxy_sip_num.Text;
                if (obje == "ust_sonodetarih") t.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();
                if (obje == "ust_aciklama1") t.Text = comboBoxy_acik1.Text;
                if (obje == "ust_aciklama2") t.Text = comboBoxy_acik2.Text;

                // The letterhead image element was already drawn in its own block, so its unused
                // text object is skipped here.
                if (obje != "ust_antetr") c.RenderDirect(ilktop, ilksol, t);
            }
            // Header labels: each label row is split and fully parsed before its prefix is tested.
            // Because of that, every label row needs eleven valid fields, even rows that this loop
            // does not draw.
            for (int a = 0; a < ds5.Rows.Count; a++)
            {
                ydeger = ds5.Rows[a]["deger"].ToString();
                string[] obje_ozellikler = ds5.Rows[a]["baslik"].ToString().Split('/');
                ybaslik = obje_ozellikler[0];
                yopdeger = Convert.ToInt32(obje_ozellikler[1]);
                ysoldeger = Convert.ToInt32(obje_ozellikler[2]);
                ywidthdeger = Convert.ToInt32(obje_ozellikler[3]);
                yheightdeger = Convert.ToInt32(obje_ozellikler[4]);
                yfontsizedeger = Convert.ToInt32(obje_ozellikler[5]);
                yyazimturu = obje_ozellikler[6];
                yyazimbol = obje_ozellikler[7];
                yfontrengi = Convert.ToInt32(obje_ozellikler[8]);
                yfontarkaplani = Convert.ToInt32(obje_ozellikler[9]);
                satir = obje_ozellikler[10];
                // Substring(0, 7) needs a name of at least seven characters. A shorter name throws
                // ArgumentOutOfRangeException in this loop and in every other label loop.
                if (ybaslik.Substring(0, 7) == "bas_ust")
                {
                    C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                    ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                    ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                    t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                    t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                    ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                    ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                    if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                    if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                    ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                    ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                    t.Text = ydeger;
                    c.RenderDirect(ilktop, ilksol, t);
                }
            }
            // 1000000 marks "no footer element found". The two loops below lower it to the
            // smallest top position of any footer label or footer element, in layout pixels.
            double altgeregisalan = 1000000;
            for (int a = 0; a < ds5.Rows.Count; a++)
            {
                string[] obje_ozellikler = ds5.Rows[a]["baslik"].ToString().Split('/');
                ybaslik = obje_ozellikler[0];
                // Field 1 of the layout string is the top position, even though it is stored in
                // ysoldeger here. Only bas_alt labels take part in the minimum.
                ysoldeger = Convert.ToInt32(obje_ozellikler[1]);
                if (ybaslik.Substring(0, 7) == "bas_alt")
                {
                    if (ysoldeger < altgeregisalan) altgeregisalan = ysoldeger;
                }
            }
            // Every alt element takes part, whatever its name or satir value.
            for (int a = 0; a < ds4.Rows.Count; a++)
            {
                string[] obje_ozellikler = ds4.Rows[a]["obje"].ToString().Split('/');
                topdeger = Convert.ToInt32(obje_ozellikler[1]);
                if (topdeger < altgeregisalan) altgeregisalan = topdeger;
            }
            // When the footer follows the rows, each footer label and element gets a new ydeger
            // column holding its pixel distance below the topmost footer item. This keeps the
            // footer's internal spacing when the whole block is moved up to sit under the last
            // row.
            if (altardisik == "e")
            {
                ds5.Columns.Add("ydeger", typeof(double));
                ds4.Columns.Add("ydeger", typeof(double));
                for (int a = 0; a < ds5.Rows.Count; a++)
                {
                    string[] obje_ozellikler = ds5.Rows[a]["baslik"].ToString().Split('/');
                    ybaslik = obje_ozellikler[0];
                    ysoldeger = Convert.ToInt32(obje_ozellikler[1]);
                    if (ybaslik.Substring(0, 7) == "bas_alt")
                    {
                        // Example: footer items with tops 600, 620 and 650 px get ydeger 0, 20 and
                        // 50. Label rows that are not bas_alt keep DBNull in ydeger and never read
                        // it.
                        if (ysoldeger == altgeregisalan) ds5.Rows[a]["ydeger"] = 0;
                        if (ysoldeger > altgeregisalan) ds5.Rows[a]["ydeger"] = ysoldeger - altgeregisalan;
                    }
                }
                for (int a = 0; a < ds4.Rows.Count; a++)
                {
                    string[] obje_ozellikler = ds4.Rows[a]["obje"].ToString().Split('/');
                    topdeger = Convert.ToInt32(obje_ozellikler[1]);
                    if (topdeger == altgeregisalan) ds4.Rows[a]["ydeger"] = 0;
                    if (topdeger > altgeregisalan) ds4.Rows[a]["ydeger"] = topdeger - altgeregisalan;
                }
            }

            // The pixel minimum is turned into millimetres and reduced by satiraltara. The result
            // is the lowest position a product row may reach on any page. Example: a topmost
            // footer item that converts to 160 mm with satiraltara 5 gives a limit of 155 mm.
            if (altgeregisalan != 1000000) altgeregisalan = Zalsatia.cevir_pixeltomm_do(altgeregisalan);
            if (altgeregisalan != 1000000) altgeregisalan = altgeregisalan - satiraltara;
            // With no footer elements at all, rows may run to 10 mm above the bottom edge of the
            // paper.
            if (altgeregisalan == 1000000) altgeregisalan = sayfaboy - 10;

            // Column labels (bas_sat) are drawn at their fixed layout positions. They are drawn
            // again after every page break.
            for (int a = 0; a < ds5.Rows.Count; a++)
            {
                ydeger = ds5.Rows[a]["deger"].ToString();
                string[] obje_ozellikler = ds5.Rows[a]["baslik"].ToString().Split('/');
                ybaslik = obje_ozellikler[0];
                yopdeger = Convert.ToInt32(obje_ozellikler[1]);
                ysoldeger = Convert.ToInt32(obje_ozellikler[2]);
                ywidthdeger = Convert.ToInt32(obje_ozellikler[3]);
                yheightdeger = Convert.ToInt32(obje_ozellikler[4]);
                yfontsizedeger = Convert.ToInt32(obje_ozellikler[5]);
                yyazimturu = obje_ozellikler[6];
                yyazimbol = obje_ozellikler[7];
                yfontrengi = Convert.ToInt32(obje_ozellikler[8]);
                yfontarkaplani = Convert.ToInt32(obje_ozellikler[9]);
                satir = obje_ozellikler[10];
                if (ybaslik.Substring(0, 7) == "bas_sat")
                {
                    C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                    ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                    ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                    t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                    t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                    ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                    ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                    if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                    if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                    ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                    ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                    t.Text = ydeger;
                    c.RenderDirect(ilktop, ilksol, t);
                }
            }
            // Product rows are printed only if the layout defines at least one urun column
            // element. Without one, no row is drawn, the cursor stays at 0 and griltoplam stays 0.
            if (ds3.Rows.Count > 0)
            {
                sonalteklemegirissatiryukseklik = 0;
                string[] obje_ozellikler = ds3.Rows[0]["obje"].ToString().Split('/');
                // Every page's product area starts at the top position of the first urun element,
                // converted to millimetres. ds3 row 0 depends on the order the query returned the
                // rows.
                sonalteklemegirissatiryukseklik = Convert.ToDouble(obje_ozellikler[1]);
                sonalteklemegirissatiryukseklik = Zalsatia.cevir_pixeltomm_do(sonalteklemegirissatiryukseklik);
                for (int a = 0; a < ds33.Rows.Count; a++)
                {
                    // The height used for the page break decision comes from
                    // Zalsatia.yazdirSatirYukseklikHesapla with the current cursor and the
                    // document. The height that actually advances the cursor is measured
                    // separately while the row is drawn below. Each row is checked only once, so
                    // after a break it is drawn even if it would not fit on the new page either.
                    double satirbuyukluk = Zalsatia.yazdirSatirYukseklikHesapla(ds3, ds33, a, sonalteklemegirissatiryukseklik, fontadi, c);
                    // A page break is decided before row a is drawn, using the height that
                    // Zalsatia.yazdirSatirYukseklikHesapla returns. At this point griltoplam holds
                    // only the rows already printed, so the carried subtotal covers exactly the
                    // page being closed. Example: with the limit at 195 mm, a cursor at 188 mm and
                    // a 9 mm row, 197 > 195, so this row moves to the next page.
                    if (sonalteklemegirissatiryukseklik + satirbuyukluk > altgeregisalan)
                    {
                        // Before leaving the page, the subtotal of the rows printed so far is
                        // drawn, but only when nyekuntoplam is "e".
                        if (nyekuntoplam == "e")
                        {
                            for (int k = 0; k < ds5.Rows.Count; k++)
                            {
                                ydeger = ds5.Rows[k]["deger"].ToString();
                                string[] bas_ozellikler = ds5.Rows[k]["baslik"].ToString().Split('/');
                                ybaslik = bas_ozellikler[0];
                                yopdeger = Convert.ToInt32(bas_ozellikler[1]);
                                ysoldeger = Convert.ToInt32(bas_ozellikler[2]);
                                ywidthdeger = Convert.ToInt32(bas_ozellikler[3]);
                                yheightdeger = Convert.ToInt32(bas_ozellikler[4]);
                                yfontsizedeger = Convert.ToInt32(bas_ozellikler[5]);
                                yyazimturu = bas_ozellikler[6];
                                yyazimbol = bas_ozellikler[7];
                                yfontrengi = Convert.ToInt32(bas_ozellikler[8]);
                                yfontarkaplani = Convert.ToInt32(bas_ozellikler[9]);
                                satir = bas_ozellikler[10];
                                // Only footer labels whose satir field is "alt_toplam" are drawn
                                // here. They stay at their fixed layout positions, even when the
                                // footer otherwise follows the rows.
                                if (ybaslik.Substring(0, 7) == "bas_alt" && satir == "alt_toplam")
                                {
                                    C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                                    ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                                    ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                                    t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                                    t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                                    ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                                    ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                                    if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                                    if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                                    ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                                    ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                                    t.Text = ydeger;
                                    c.RenderDirect(ilktop, ilksol, t);
                                }
                            }
                            for (int k = 0; k < ds4.Rows.Count; k++)
                            {
                                string[] alt_ozellikler = ds4.Rows[k]["obje"].ToString().Split('/');
                                obje = alt_ozellikler[0];
                                topdeger = Convert.ToInt32(alt_ozellikler[1]);
                                soldeger = Convert.ToInt32(alt_ozellikler[2]);
                                widthdeger = Convert.ToInt32(alt_ozellikler[3]);
                                heightdeger = Convert.ToInt32(alt_ozellikler[4]);
                                fontsizedeger = Convert.ToInt32(alt_ozellikler[5]);
                                yazimturu = alt_ozellikler[6];
                                yazimbol = alt_ozellikler[7];
                                fontrengi = Convert.ToInt32(alt_ozellikler[8]);
                                fontarkaplani = Convert.ToInt32(alt_ozellikler[9]);
                                satir = alt_ozellikler[10];
                                // Elements that are on the subtotal line, or are themselves
                                // alt_toplam, are styled here. Of those, only alt_toplam and
                                // alt_paraturu are actually rendered; any other element on that
                                // line is skipped on intermediate pages.
                                if (obje == "alt_toplam" || satir == "alt_toplam")
                                {
                                    C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                                    ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                                    ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(topdeger)) + ustgir, UnitTypeEnum.Mm);
                                    t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                                    t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                                    ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                                    ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                                    if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                                    if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                                    ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                                    ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                                    if (obje == "alt_toplam")
                                    {
                                        // griltoplam does not yet include the row that caused the
                                        // break. Example: rows totalling 100.00 and 50.50 already
                                        // printed give 150.50 here.
                                        t.Text = Zalsatia.paraformatliGosterim2(griltoplam);
                                        c.RenderDirect(ilktop, ilksol, t);
                                    }
                                    if (obje == "alt_paraturu")
                                    {
                                        // The currency symbol comes from the transaction currency
                                        // islemptYaz, not from any single row's pt column.
                                        t.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                        c.RenderDirect(ilktop, ilksol, t);
                                    }
                                }
                            }
                        }
                        // obje_ozellikler is still the split of ds3 row 0 from before the row
                        // loop. The cursor therefore returns to the same start height that the
                        // first page used.
                        sonalteklemegirissatiryukseklik = Convert.ToDouble(obje_ozellikler[1]);
                        sonalteklemegirissatiryukseklik = Zalsatia.cevir_pixeltomm_do(sonalteklemegirissatiryukseklik);
                        // The page counter is raised after NewPage and before the header loop, so
                        // ust_sayfano on the new page shows the new number.
                        c.NewPage();
                        sayfasayisi = sayfasayisi + 1;

                        // The new page repeats the complete header, the header labels and the
                        // column labels, the same way as on the first page, including the
                        // letterhead image with its swallowed load failures.
                        for (int k = 0; k < ds2.Rows.Count; k++)
                        {
                            string[] obje_ozellikler2 = ds2.Rows[k]["obje"].ToString().Split('/');
                            obje = obje_ozellikler2[0];
                            topdeger = Convert.ToInt32(obje_ozellikler2[1]);
                            soldeger = Convert.ToInt32(obje_ozellikler2[2]);
                            widthdeger = Convert.ToInt32(obje_ozellikler2[3]);
                            heightdeger = Convert.ToInt32(obje_ozellikler2[4]);
                            fontsizedeger = Convert.ToInt32(obje_ozellikler2[5]);
                            yazimturu = obje_ozellikler2[6];
                            yazimbol = obje_ozellikler2[7];
                            fontrengi = Convert.ToInt32(obje_ozellikler2[8]);
                            fontarkaplani = Convert.ToInt32(obje_ozellikler2[9]);
                            satir = obje_ozellikler2[10];
                            C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                            ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                            ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(topdeger)) + ustgir, UnitTypeEnum.Mm);
                            t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                            t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                            ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                            ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                            if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                            else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                            if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                            if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                            ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                            ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                            if (obje == "ust_antetr")
                            {
                                C1.C1Preview.RenderImage i = new C1.C1Preview.RenderImage();
                                try
                                {
                                    i = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                                    ((C1.C1Preview.RenderObject)i).X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(soldeger), UnitTypeEnum.Mm);
                                    ((C1.C1Preview.RenderObject)i).Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(topdeger), UnitTypeEnum.Mm);
                                    ((C1.C1Preview.RenderObject)i).Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                                    ((C1.C1Preview.RenderObject)i).Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                                    c.RenderDirect(ilktop, ilksol, i);
                                }
                                catch { }
                            }
                            if (obje == "ust_antet1") t.Text = Zalsatia.antet_satir1;
                            if (obje == "ust_antet2") t.Text = Zalsatia.antet_satir2;
                            if (obje == "ust_antet3") t.Text = Zalsatia.antet_satir3;
                            if (obje == "ust_sayfano") t.Text = sayfasayisi.ToString();
                            if (obje == "ust_carikod") t.Text = kodno44;
                            if (obje == "ust_cariadi") t.Text = adi44;
                            if (obje == "ust_unvan") t.Text = unvan44;
                            if (obje == "ust_faturaadres") t.Text = adres44 + Environment.NewLine + ilce44 + " / " + sehir44;
                            if (obje == "ust_vd") t.Text = vd44;
                            if (obje == "ust_vn") t.Text = vn44;
                            if (obje == "ust_tel1") t.Text = tel144;
                            if (obje == "ust_tel2") t.Text = tel244;
                            if (obje == "ust_eposta") t.Text = mail44;
                            if (obje == "ust_web") t.Text = web44;
                            if (obje == "ust_bilgi1") t.Text = bilgi144;
                            if (obje == "ust_bilgi2") t.Text = bilgi244;
                            if (obje == "ust_bilgi3") t.Text = bilgi344;
                            if (obje == "ust_bilgi4") t.Text = bilgi444;
                            if (obje == "ust_bilgi5") t.Text = bilgi544;
                            if (obje == "ust_irsaliyeno") t.Text = textBoxy_irs_num.Text;
                            if (obje == "ust_irsaliyetarih") t.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                            if (obje == "ust_fiilisevktarih") t.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();
                            if (obje == "ust_faturano") t.Text = textBoxy_fat_num.Text;
                            if (obje == "ust_faturatarih") t.Text = dateTimePickery_fat_tar.Value.ToShortDateString();
                            if (obje == "ust_duzenlemetarih") t.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                            if (obje == "ust_duzenlemesaat") t.Text = textBoxy_duz_saa.Text;
                            if (obje == "ust_siparisno") t.Text = textBoxy_sip_num.Text;
                            if (obje == "ust_sonodetarih") t.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();
                            if (obje == "ust_aciklama1") t.Text = comboBoxy_acik1.Text;
                            if (obje == "ust_aciklama2") t.Text = comboBoxy_acik2.Text;

                            if (obje != "ust_antetr") c.RenderDirect(ilktop, ilksol, t);
                        }
                        for (int k = 0; k < ds5.Rows.Count; k++)
                        {
                            ydeger = ds5.Rows[k]["deger"].ToString();
                            string[] obje_ozellikler2 = ds5.Rows[k]["baslik"].ToString().Split('/');
                            ybaslik = obje_ozellikler2[0];
                            yopdeger = Convert.ToInt32(obje_ozellikler2[1]);
                            ysoldeger = Convert.ToInt32(obje_ozellikler2[2]);
                            ywidthdeger = Convert.ToInt32(obje_ozellikler2[3]);
                            yheightdeger = Convert.ToInt32(obje_ozellikler2[4]);
                            yfontsizedeger = Convert.ToInt32(obje_ozellikler2[5]);
                            yyazimturu = obje_ozellikler2[6];
                            yyazimbol = obje_ozellikler2[7];
                            yfontrengi = Convert.ToInt32(obje_ozellikler2[8]);
                            yfontarkaplani = Convert.ToInt32(obje_ozellikler2[9]);
                            satir = obje_ozellikler2[10];
                            if (ybaslik.Substring(0, 7) == "bas_ust")
                            {
                                C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                                ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                                ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                                t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                                t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                                ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                                ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                                if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                                if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                                ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                                ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                                t.Text = ydeger;
                                c.RenderDirect(ilktop, ilksol, t);
                            }
                        }
                        for (int k = 0; k < ds5.Rows.Count; k++)
                        {
                            ydeger = ds5.Rows[k]["deger"].ToString();
                            string[] obje_ozellikler2 = ds5.Rows[k]["baslik"].ToString().Split('/');
                            ybaslik = obje_ozellikler2[0];
                            yopdeger = Convert.ToInt32(obje_ozellikler2[1]);
                            ysoldeger = Convert.ToInt32(obje_ozellikler2[2]);
                            ywidthdeger = Convert.ToInt32(obje_ozellikler2[3]);
                            yheightdeger = Convert.ToInt32(obje_ozellikler2[4]);
                            yfontsizedeger = Convert.ToInt32(obje_ozellikler2[5]);
                            yyazimturu = obje_ozellikler2[6];
                            yyazimbol = obje_ozellikler2[7];
                            yfontrengi = Convert.ToInt32(obje_ozellikler2[8]);
                            yfontarkaplani = Convert.ToInt32(obje_ozellikler2[9]);
                            satir = obje_ozellikler2[10];
                            if (ybaslik.Substring(0, 7) == "bas_sat")
                            {
                                C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                                ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                                ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                                t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                                t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                                ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                                ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                                if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                                if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                                ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                                ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                                t.Text = ydeger;
                                c.RenderDirect(ilktop, ilksol, t);
                            }
                        }


                        // When nyekun is "e", a carried-forward line is printed as the first row
                        // of the new page, using the same column elements as the product rows.
                        if (nyekun == "e")
                        {
                            double yeniyaziyukseklik = 0;
                            for (int k = 0; k < ds3.Rows.Count; k++)
                            {
                                string[] urun_ozellikler = ds3.Rows[k]["obje"].ToString().Split('/');
                                obje = urun_ozellikler[0];
                                topdeger = Convert.ToInt32(urun_ozellikler[1]);
                                soldeger = Convert.ToInt32(urun_ozellikler[2]);
                                widthdeger = Convert.ToInt32(urun_ozellikler[3]);
                                heightdeger = Convert.ToInt32(urun_ozellikler[4]);
                                fontsizedeger = Convert.ToInt32(urun_ozellikler[5]);
                                yazimturu = urun_ozellikler[6];
                                yazimbol = urun_ozellikler[7];
                                fontrengi = Convert.ToInt32(urun_ozellikler[8]);
                                fontarkaplani = Convert.ToInt32(urun_ozellikler[9]);
                                satir = urun_ozellikler[10];

                                C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                                ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                                // Row cells take their vertical position from the cursor rather
                                // than from their own top field. No height is set, so text wraps
                                // inside the fixed width and the cell grows as needed.
                                ilksol = new C1.C1Preview.Unit(sonalteklemegirissatiryukseklik + ustgir, UnitTypeEnum.Mm);
                                t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                                ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                                ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                                if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                                if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                                ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                                ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                                if (obje == "urun_adi")
                                {
                                    // Example: on page 2 the name column reads "1. " followed by
                                    // the localized "nakliyekun" text. The other columns of this
                                    // line stay empty, except the total and the currency.
                                    t.Text = (sayfasayisi - 1).ToString() + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                }
                                if (obje == "urun_toplamfiyat")
                                {
                                    // The carried-forward amount is the same griltoplam that the
                                    // subtotal showed at the bottom of the previous page.
                                    t.Text = Zalsatia.paraformatliGosterim2(griltoplam);
                                }
                                if (obje == "urun_paraturu")
                                {
                                    t.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                }
                                // The text is added to c.Body only while CalcSize measures it.
                                // Removing it before RenderDirect leaves the body as it was, so
                                // the object is output only by the direct call.
                                c.Body.Children.Add(t);
                                // The measured height is divided by 11.811 and rounded to one
                                // decimal, away from zero. The tallest cell of the line sets how
                                // far the cursor moves.
                                double renderobje2boyu = (double)Math.Round(((C1.C1Preview.RenderObject)t).CalcSize(((C1.C1Preview.RenderObject)t).Width, ((C1.C1Preview.RenderObject)t).Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                                if (renderobje2boyu > yeniyaziyukseklik)
                                    yeniyaziyukseklik = renderobje2boyu;
                                c.Body.Children.Remove(t);
                                c.RenderDirect(ilktop, ilksol, t);
                            }
                            // Example: a start of 60 mm, a tallest cell of 4.2 mm and satirara 1.5
                            // move the cursor to 65.7 mm before the first real row of the page.
                            sonalteklemegirissatiryukseklik = sonalteklemegirissatiryukseklik + yeniyaziyukseklik + satirara;
                        }
                    }


                    // Draws row a: each column element is filled from the detail row, measured,
                    // optionally given a bottom border, and rendered at the current cursor.
                    double maxyaziyukseklik = 0;
                    for (int k = 0; k < ds3.Rows.Count; k++)
                    {
                        string[] urun_ozellikler = ds3.Rows[k]["obje"].ToString().Split('/');
                        obje = urun_ozellikler[0];
                        topdeger = Convert.ToInt32(urun_ozellikler[1]);
                        soldeger = Convert.ToInt32(urun_ozellikler[2]);
                        widthdeger = Convert.ToInt32(urun_ozellikler[3]);
                        heightdeger = Convert.ToInt32(urun_ozellikler[4]);
                        fontsizedeger = Convert.ToInt32(urun_ozellikler[5]);
                        yazimturu = urun_ozellikler[6];
                        yazimbol = urun_ozellikler[7];
                        fontrengi = Convert.ToInt32(urun_ozellikler[8]);
                        fontarkaplani = Convert.ToInt32(urun_ozellikler[9]);
                        satir = urun_ozellikler[10];

                        C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                        ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                        ilksol = new C1.C1Preview.Unit(sonalteklemegirissatiryukseklik + ustgir, UnitTypeEnum.Mm);
                        t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                        ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                        ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                        if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                        if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                        ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                        ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                        if (obje == "urun_satirno")
                        {
                            // Row numbers follow the detail order and run on across pages: the
                            // first row on page 2 continues from the last row on page 1.
                            t.Text = (a + 1).ToString();
                        }
                        if (obje == "urun_adi")
                        {
                            t.Text = ds33.Rows[a]["adi"].ToString();
                        }
                        if (obje == "urun_kod")
                        {
                            t.Text = ds33.Rows[a]["kodno"].ToString();
                        }
                        if (obje == "urun_ozel1")
                        {
                            t.Text = ds33.Rows[a]["ozellik1"].ToString();
                        }
                        if (obje == "urun_ozel2")
                        {
                            t.Text = ds33.Rows[a]["ozellik2"].ToString();
                        }
                        if (obje == "urun_ozel3")
                        {
                            t.Text = ds33.Rows[a]["ozellik3"].ToString();
                        }
                        if (obje == "urun_ozel4")
                        {
                            t.Text = ds33.Rows[a]["ozellik4"].ToString();
                        }
                        if (obje == "urun_ozel5")
                        {
                            t.Text = ds33.Rows[a]["ozellik5"].ToString();
                        }
                        if (obje == "urun_grup")
                        {
                            t.Text = ds33.Rows[a]["grubu"].ToString();
                        }
                        if (obje == "urun_barkodno")
                        {
                            t.Text = ds33.Rows[a]["barkodno"].ToString();
                        }
                        if (obje == "urun_aciklama")
                        {
                            t.Text = ds33.Rows[a]["aciklama"].ToString();
                        }
                        if (obje == "urun_kdv")
                        {
                            t.Text = ds33.Rows[a]["kdv"].ToString();
                        }
                        if (obje == "urun_otv")
                        {
                            t.Text = ds33.Rows[a]["otv"].ToString();
                        }
                        if (obje == "urun_oiv")
                        {
                            t.Text = ds33.Rows[a]["oiv"].ToString();
                        }
                        if (obje == "urun_tevkifat")
                        {
                            t.Text = ds33.Rows[a]["tevkifat"].ToString();
                        }
                        if (obje == "urun_iskonto")
                        {
                            t.Text = ds33.Rows[a]["iskonto"].ToString();
                        }
                        if (obje == "urun_miktar")
                        {
                            t.Text = ds33.Rows[a]["miktar"].ToString();
                        }
                        if (obje == "urun_olcu")
                        {
                            t.Text = ds33.Rows[a]["olcu"].ToString();
                        }
                        if (obje == "urun_birimfiyat")
                        {
                            // Prices are read back from their string form with Convert.ToDecimal,
                            // so a NULL price (empty string) throws FormatException.
                            // Zalsatia.paraformatliGosterimDefault formats unit prices, while the
                            // totals go through paraformatliGosterim2.
                            t.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(ds33.Rows[a]["birimfiyat1"].ToString()));
                        }
                        if (obje == "urun_birimfiyatd")
                        {
                            t.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(ds33.Rows[a]["birimfiyat2"].ToString()));
                        }
                        if (obje == "urun_toplamfiyat")
                        {
                            // The line total is recomputed as price times quantity, rounded to 2
                            // places away from zero. Example: 3 × 12.345 = 37.035 gives 37.04.
                            decimal toplamfiyat = Math.Round(Convert.ToDecimal(ds33.Rows[a]["birimfiyat1"].ToString()) * Convert.ToDecimal(ds33.Rows[a]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                            t.Text = Zalsatia.paraformatliGosterim2(toplamfiyat);
                        }
                        if (obje == "urun_toplamfiyatd")
                        {
                            // This total prints the stored toplamtutar column as it is, with no
                            // recalculation.
                            t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(ds33.Rows[a]["toplamtutar"].ToString()));
                        }
                        if (obje == "urun_paraturu")
                        {
                            // The per-row currency symbol comes from that row's own pt column.
                            t.Text = Zalsatia.paraBirimiSimgesi(ds33.Rows[a]["pt"].ToString());
                        }
                        if (obje == "urun_hamfiyat")
                        {
                            // A row without a foreign-currency price prints a single space instead
                            // of a formatted value.
                            if (ds33.Rows[a]["kurfiyat"].ToString() != "") { t.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(ds33.Rows[a]["kurfiyat"].ToString())); } else { t.Text = " "; }
                        }
                        if (obje == "urun_hamparaturu")
                        {
                            if (ds33.Rows[a]["kurpt"].ToString() != "") { t.Text = Zalsatia.paraBirimiSimgesi(ds33.Rows[a]["kurpt"].ToString()); } else { t.Text = " "; }
                        }
                        c.Body.Children.Add(t);
                        double renderobje2boyu = (double)Math.Round(((C1.C1Preview.RenderObject)t).CalcSize(((C1.C1Preview.RenderObject)t).Width, ((C1.C1Preview.RenderObject)t).Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                        if (renderobje2boyu > maxyaziyukseklik)
                            maxyaziyukseklik = renderobje2boyu;
                        c.Body.Children.Remove(t);
                        // The border is added after measuring, so it is not counted in the row
                        // height.
                        if (cizgi == "e") ((C1.C1Preview.RenderObject)t).Style.Borders.Bottom = LineDef.Default;
                        c.RenderDirect(ilktop, ilksol, t);
                    }
                    // Example: a cursor of 70 mm, a tallest cell of 5.1 mm and satirara 1.5 give
                    // 76.6 mm for the next row.
                    sonalteklemegirissatiryukseklik = sonalteklemegirissatiryukseklik + maxyaziyukseklik + satirara;
                    // Every row adds its rounded price times quantity here, whether or not the
                    // layout has a total column. birimfiyat1 and miktar must therefore parse for
                    // every detail row. The addition comes after the next row's page check, which
                    // is why a subtotal never includes the row that caused the break.
                    griltoplam = griltoplam + Math.Round(Convert.ToDecimal(ds33.Rows[a]["birimfiyat1"].ToString()) * Convert.ToDecimal(ds33.Rows[a]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }

            // Footer labels are drawn once, on the last page only.
            for (int a = 0; a < ds5.Rows.Count; a++)
            {
                ydeger = ds5.Rows[a]["deger"].ToString();
                string[] obje_ozellikler = ds5.Rows[a]["baslik"].ToString().Split('/');
                ybaslik = obje_ozellikler[0];
                yopdeger = Convert.ToInt32(obje_ozellikler[1]);
                ysoldeger = Convert.ToInt32(obje_ozellikler[2]);
                ywidthdeger = Convert.ToInt32(obje_ozellikler[3]);
                yheightdeger = Convert.ToInt32(obje_ozellikler[4]);
                yfontsizedeger = Convert.ToInt32(obje_ozellikler[5]);
                yyazimturu = obje_ozellikler[6];
                yyazimbol = obje_ozellikler[7];
                yfontrengi = Convert.ToInt32(obje_ozellikler[8]);
                yfontarkaplani = Convert.ToInt32(obje_ozellikler[9]);
                satir = obje_ozellikler[10];
                if (ybaslik.Substring(0, 7) == "bas_alt")
                {
                    C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                    ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(ysoldeger)) + solgir, UnitTypeEnum.Mm);
                    // With a following footer, Y = cursor + satiraltara + the label's converted
                    // offset + ustgir. Example: a cursor of 120 mm, satiraltara 5, an offset that
                    // converts to 6 mm and ustgir 10 give 141 mm. Otherwise the label keeps its
                    // fixed layout top.
                    if (altardisik == "e") ilksol = new C1.C1Preview.Unit(sonalteklemegirissatiryukseklik + satiraltara + (Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(ds5.Rows[a]["ydeger"]))) + ustgir, UnitTypeEnum.Mm);
                    else ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(yopdeger)) + ustgir, UnitTypeEnum.Mm);
                    t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ywidthdeger), UnitTypeEnum.Mm);
                    t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yheightdeger), UnitTypeEnum.Mm);
                    ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                    ((C1.C1Preview.RenderObject)t).Style.FontSize = yfontsizedeger;
                    if (yyazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    else if (yyazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    else if (yyazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (yyazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                    if (yyazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                    ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(yfontrengi);
                    ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(yfontarkaplani);
                    t.Text = ydeger;
                    // Visibility depends on the footer line named in the satir field, not on the
                    // element's own name. Every item that shares a satir value is shown or hidden
                    // together.
                    bool gorunur = true;
                    // The discount line is hidden when line discounts plus the overall discount
                    // add up to zero. The tax lines depend on their flags, and the rounding line
                    // is hidden when the rounding amount is zero.
                    if (satir == "alt_iskonto") { if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) { gorunur = false; } }
                    if (satir == "alt_kdvtutar1") { if (!kdv1Yaz) { gorunur = false; } }
                    if (satir == "alt_kdvtutar2") { if (!kdv2Yaz) { gorunur = false; } }
                    if (satir == "alt_kdvtutar3") { if (!kdv3Yaz) { gorunur = false; } }
                    if (satir == "alt_kdvtutar4") { if (!kdv4Yaz) { gorunur = false; } }
                    if (satir == "alt_otvtutar1") { if (!otv1Yaz) { gorunur = false; } }
                    if (satir == "alt_otvtutar2") { if (!otv2Yaz) { gorunur = false; } }
                    if (satir == "alt_oivtutar1") { if (!oiv1Yaz) { gorunur = false; } }
                    if (satir == "alt_oivtutar2") { if (!oiv2Yaz) { gorunur = false; } }
                    if (satir == "alt_tevkifattevkiftutar1") { if (!tevkifat1Yaz) { gorunur = false; } }
                    if (satir == "alt_tevkifattevkiftutar2") { if (!tevkifat2Yaz) { gorunur = false; } }
                    if (satir == "alt_yuvarlama") { if (yuvarlamaTutarYaz == 0m) { gorunur = false; } }
                    if (gorunur)
                    {
                        c.RenderDirect(ilktop, ilksol, t);
                    }
                }
            }
            // Footer elements are drawn once on the last page, positioned the same way as the
            // footer labels above.
            for (int a = 0; a < ds4.Rows.Count; a++)
            {
                string[] alt_ozellikler = ds4.Rows[a]["obje"].ToString().Split('/');
                obje = alt_ozellikler[0];
                topdeger = Convert.ToInt32(alt_ozellikler[1]);
                soldeger = Convert.ToInt32(alt_ozellikler[2]);
                widthdeger = Convert.ToInt32(alt_ozellikler[3]);
                heightdeger = Convert.ToInt32(alt_ozellikler[4]);
                fontsizedeger = Convert.ToInt32(alt_ozellikler[5]);
                yazimturu = alt_ozellikler[6];
                yazimbol = alt_ozellikler[7];
                fontrengi = Convert.ToInt32(alt_ozellikler[8]);
                fontarkaplani = Convert.ToInt32(alt_ozellikler[9]);
                satir = alt_ozellikler[10];

                C1.C1Preview.RenderText t = new C1.C1Preview.RenderText();
                ilktop = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(soldeger)) + solgir, UnitTypeEnum.Mm);
                if (altardisik == "e") ilksol = new C1.C1Preview.Unit(sonalteklemegirissatiryukseklik + satiraltara + (Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(ds4.Rows[a]["ydeger"]))) + ustgir, UnitTypeEnum.Mm);
                else ilksol = new C1.C1Preview.Unit((Zalsatia.cevir_pixeltomm_do(topdeger)) + ustgir, UnitTypeEnum.Mm);
                t.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(widthdeger), UnitTypeEnum.Mm);
                t.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(heightdeger), UnitTypeEnum.Mm);
                ((C1.C1Preview.RenderObject)t).Style.FontName = fontadi;
                ((C1.C1Preview.RenderObject)t).Style.FontSize = fontsizedeger;
                if (yazimturu == "l") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                else if (yazimturu == "c") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                else if (yazimturu == "r") ((C1.C1Preview.RenderObject)t).Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                if (yazimbol == "k") ((C1.C1Preview.RenderObject)t).Style.FontBold = true;
                if (yazimbol == "n") ((C1.C1Preview.RenderObject)t).Style.FontBold = false;
                ((C1.C1Preview.RenderObject)t).Style.TextColor = System.Drawing.Color.FromArgb(fontrengi);
                ((C1.C1Preview.RenderObject)t).Style.BackColor = System.Drawing.Color.FromArgb(fontarkaplani);
                // The footer total uses toplamtutar_altYaz from the form members, not the running
                // griltoplam built while the rows were printed.
                if (obje == "alt_toplam") t.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);
                if (obje == "alt_iskonto") t.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);
                if (obje == "alt_aratoplam") t.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);
                // Each numbered tax element reads the matching row index of its table only while
                // its flag is true. So kdv3Yaz being true requires kdvdtYaz to have at least three
                // rows. With the flag false the text stays empty, and the element is still drawn
                // unless its satir line is hidden.
                if (obje == "alt_kdvmatrah1") if (kdv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                if (obje == "alt_kdvmatrah2") if (kdv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                if (obje == "alt_kdvmatrah3") if (kdv3Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                if (obje == "alt_kdvmatrah4") if (kdv4Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));
                if (obje == "alt_kdvoran1") if (kdv1Yaz) t.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                if (obje == "alt_kdvoran2") if (kdv2Yaz) t.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                if (obje == "alt_kdvoran3") if (kdv3Yaz) t.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                if (obje == "alt_kdvoran4") if (kdv4Yaz) t.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();
                if (obje == "alt_kdvtutar1") if (kdv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                if (obje == "alt_kdvtutar2") if (kdv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                if (obje == "alt_kdvtutar3") if (kdv3Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                if (obje == "alt_kdvtutar4") if (kdv4Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));
                if (obje == "alt_otvmatrah1") if (otv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                if (obje == "alt_otvmatrah2") if (otv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));
                if (obje == "alt_otvoran1") if (otv1Yaz) t.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                if (obje == "alt_otvoran2") if (otv2Yaz) t.Text = otvdtYaz.Rows[1]["otvoran"].ToString();
                if (obje == "alt_otvtutar1") if (otv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                if (obje == "alt_otvtutar2") if (otv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));
                if (obje == "alt_oivmatrah1") if (oiv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                if (obje == "alt_oivmatrah2") if (oiv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));
                if (obje == "alt_oivoran1") if (oiv1Yaz) t.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                if (obje == "alt_oivoran2") if (oiv2Yaz) t.Text = oivdtYaz.Rows[1]["oivoran"].ToString();
                if (obje == "alt_oivtutar1") if (oiv1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                if (obje == "alt_oivtutar2") if (oiv2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));
                // The pre-withholding subtotal is tied to tevkifat1Yaz, the same flag as the first
                // withholding line.
                if (obje == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz) t.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);
                if (obje == "alt_tevkifatmatrah1") if (tevkifat1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                if (obje == "alt_tevkifatmatrah2") if (tevkifat2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));
                if (obje == "alt_tevkifattevkiforan1") if (tevkifat1Yaz) t.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                if (obje == "alt_tevkifattevkiforan2") if (tevkifat2Yaz) t.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();
                if (obje == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                if (obje == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));
                if (obje == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz) t.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                if (obje == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz) t.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();
                if (obje == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                if (obje == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz) t.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));
                if (obje == "alt_geneltoplam") t.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);
                // Rounding and the total after rounding are printed from the form members as they
                // are; the alt_yuvarlama line itself is hidden by the satir check below when the
                // rounding amount is zero.
                if (obje == "alt_yuvarlama") t.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                if (obje == "alt_yuvarlamasonrasigeneltoplam") t.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);
                // The written-out total is produced by Zalsatia.yaziyaCevir from
                // geneltoplam_altYaz and the transaction currency islemptYaz.
                if (obje == "alt_yazigeneltoplam") t.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                if (obje == "alt_paraturu") t.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                // Previous and final balance print with their own currency symbol from
                // bakiyept_altYaz, which can differ from the transaction currency.
                if (obje == "alt_oncekibakiye") t.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (obje == "alt_sonbakiye") t.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (obje == "alt_bakiyeparaturu") t.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                // The five description boxes are printed with whatever text they hold right now,
                // the same text that is saved after printing.
                if (obje == "alt_aciklama1") t.Text = comboBoxy_acik1.Text;
                if (obje == "alt_aciklama2") t.Text = comboBoxy_acik2.Text;
                if (obje == "alt_aciklama3") t.Text = comboBoxy_acik3.Text;
                if (obje == "alt_aciklama4") t.Text = comboBoxy_acik4.Text;
                if (obje == "alt_aciklama5") t.Text = comboBoxy_acik5.Text;
                if (obje == "alt_kur1") t.Text = kur1_altYaz;
                if (obje == "alt_kur2") t.Text = kur2_altYaz;
                if (obje == "alt_kur3") t.Text = kur3_altYaz;
                // This visibility list matches the one in the footer label loop. A new conditional
                // footer line has to be added to both lists, or its labels and values will appear
                // or hide separately.
                bool gorunur = true;
                if (satir == "alt_iskonto") { if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) { gorunur = false; } }
                if (satir == "alt_kdvtutar1") { if (!kdv1Yaz) { gorunur = false; } }
                if (satir == "alt_kdvtutar2") { if (!kdv2Yaz) { gorunur = false; } }
                if (satir == "alt_kdvtutar3") { if (!kdv3Yaz) { gorunur = false; } }
                if (satir == "alt_kdvtutar4") { if (!kdv4Yaz) { gorunur = false; } }
                if (satir == "alt_otvtutar1") { if (!otv1Yaz) { gorunur = false; } }
                if (satir == "alt_otvtutar2") { if (!otv2Yaz) { gorunur = false; } }
                if (satir == "alt_oivtutar1") { if (!oiv1Yaz) { gorunur = false; } }
                if (satir == "alt_oivtutar2") { if (!oiv2Yaz) { gorunur = false; } }
                if (satir == "alt_tevkifattevkiftutar1") { if (!tevkifat1Yaz) { gorunur = false; } }
                if (satir == "alt_tevkifattevkiftutar2") { if (!tevkifat2Yaz) { gorunur = false; } }
                if (satir == "alt_yuvarlama") { if (yuvarlamaTutarYaz == 0m) { gorunur = false; } }

                if (gorunur)
                {
                    c.RenderDirect(ilktop, ilksol, t);
                }
            }
            // EndDoc closes generation. After this no more objects can be drawn into c.
            c.EndDoc();
            // The orientation is set again from yon after generation: landscape for "y", portrait
            // for anything else.
            if (yon == "y") c.PageLayout.PageSettings.Landscape = true; else c.PageLayout.PageSettings.Landscape = false;
            // Assigning the finished document makes the preview control display it.
            c1PrintPreviewControl1.Document = c;

            // Tables and adapters are disposed and both connections are closed only after the
            // document has been handed to the preview control.
            ds.Dispose(); ds2.Dispose(); ds3.Dispose(); ds4.Dispose(); ds5.Dispose(); ds22.Dispose(); ds44.Dispose(); ds33.Dispose(); da.Dispose(); da2.Dispose(); da3.Dispose(); da4.Dispose(); da5.Dispose(); da22.Dispose(); da44.Dispose(); da33.Dispose();
            baglanti.Close(); baglanti2.Close();

            // The current texts of the five description boxes are handed to
            // Zalsatia.aciklamalariKaydet_b once the preview is built.
            Zalsatia.aciklamalariKaydet_b(comboBoxy_acik1.Text, comboBoxy_acik2.Text, comboBoxy_acik3.Text, comboBoxy_acik4.Text, comboBoxy_acik5.Text);
            // The layout selection group is hidden and the preview group is shown, switching the
            // form from choosing a layout to viewing the result.
            groupBoxy_yazdir.Visible = false;
            groupBox_priview.Visible = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
    }
}
