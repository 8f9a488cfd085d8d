/*
 * Builds a print preview for the hareket record whose id is yazilacakid, using the page layout the
 * user picked by name in comboBoxy_yazdir_ayar. The layout comes from the settings database as
 * slash-separated strings that give each field's position, size, font and colors. Record, customer
 * and item data come from the company database, and other values come from the form's controls and
 * fields. Every field is placed with RenderDirect at absolute millimetre positions. The order is:
 * header fields and headings, then item rows that flow down the page and break onto new pages that
 * repeat the header, then footer headings and totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Win32;
using AxXtremeCommandBars;
using AxXtremeSuiteControls;
using AxXtremeSkinFramework;
using System.Linq;
using XtremeCommandBars; // commandbars interface.
using System.Net.Http.Headers;
using System.Threading;
using XtremeSuiteControls;
using System.Media;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using Hugin.POS.CompactPrinter.FP300;
using System.Management;

namespace WeldaFen
{
    public partial class FormCariKart
    {
        /// <summary>
        /// Builds the preview only when a layout name is chosen. It expects three rows to exist:
        /// the named layout, the hareket row for yazilacakid and that row's cariler record. Each is
        /// read through Rows[0], so an empty table throws there. Only the logo image is guarded by
        /// a catch, so a malformed layout string stops the whole build.
        /// </summary>
        private void buttony_yazdir_Click(object sender, EventArgs e)
        {
            // An empty layout name ends the handler here, before any connection is opened or
            // anything is drawn.
            if (comboBoxy_yazdir_ayar.Text == "")
            {
                // The warning text comes from the language table through Zalsatia.dil.Get, section
                // "Standart", key "mesaj33". Focus then returns to the combo box so the user can
                // pick a layout.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxy_yazdir_ayar.Focus();
            }
            else
            {
                // The wait cursor stays on until the last line of this branch sets it back to
                // Default.
                Cursor.Current = Cursors.WaitCursor;

                // Settings connection: attaches data\tt_base0.mdf under the application folder to
                // the LocalDB instance named in Zalsatia.instanceName. It stays open for all
                // layout queries and is closed only after the preview has been assigned.
                SqlConnection baglanti_ayar5 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti_ayar5.Open();

                DataTable dt_ayar5 = new DataTable();
                // Reads the header row of the chosen layout, considering only rows with tur 'b'.
                // Its id links the three object lists and the heading list below. Its columns
                // supply page size, margins, font, row gaps and the flags for carry-over rows, the
                // flowing footer and row separators.
                SqlDataAdapter da_ayar5 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,id from yazdirayar2 where tur='b' and adi=@adi", baglanti_ayar5);
                da_ayar5.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
                da_ayar5.Fill(dt_ayar5);

                DataTable dt_ayar_ust = new DataTable();
                // Each detail row holds one encoded field in obje. The three queries split them by
                // name prefix into header fields (ust_), item row cells (urun_) and footer values
                // (alt_), and each drawing section loops over its own table.
                SqlDataAdapter da_ayar_ust = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_ayar5);
                // dt_ayar5 must hold a row. If the chosen name matches no tur 'b' layout, Rows[0]
                // throws IndexOutOfRangeException here, before anything is drawn.
                da_ayar_ust.SelectCommand.Parameters.AddWithValue("@anaid", dt_ayar5.Rows[0]["id"]);
                da_ayar_ust.SelectCommand.Parameters.AddWithValue("@obje", "ust_%");
                da_ayar_ust.Fill(dt_ayar_ust);

                DataTable dt_ayar_urun = new DataTable();
                // Item cells: the first row this query returns also sets where the first item row
                // starts on every page, so its y field matters beyond its own cell.
                SqlDataAdapter da_ayar_urun = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_ayar5);
                da_ayar_urun.SelectCommand.Parameters.AddWithValue("@anaid", dt_ayar5.Rows[0]["id"]);
                da_ayar_urun.SelectCommand.Parameters.AddWithValue("@obje", "urun_%");
                da_ayar_urun.Fill(dt_ayar_urun);

                DataTable dt_ayar_alt = new DataTable();
                // Footer values: their smallest y, together with the bas_alt headings, marks the
                // line that item rows must not pass on a page.
                SqlDataAdapter da_ayar_alt = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid and obje like @obje", baglanti_ayar5);
                da_ayar_alt.SelectCommand.Parameters.AddWithValue("@anaid", dt_ayar5.Rows[0]["id"]);
                da_ayar_alt.SelectCommand.Parameters.AddWithValue("@obje", "alt_%");
                da_ayar_alt.Fill(dt_ayar_alt);

                DataTable dt_ayar2 = new DataTable();
                // Headings are stored apart from objects. baslik holds the encoded position and
                // style, and deger holds the text to print. Names starting with bas_ust print with
                // the header on each page, bas_sat with the row titles on each page, and bas_alt
                // once with the footer.
                SqlDataAdapter da_ayar2 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglanti_ayar5);
                da_ayar2.SelectCommand.Parameters.AddWithValue("@anaid", dt_ayar5.Rows[0]["id"]);
                da_ayar2.Fill(dt_ayar2);

                // Page width and height are used directly as millimetres for the page settings,
                // and sayfaboy also gives the fallback item limit when the layout has no footer.
                // solgir and ustgir are added to every x and y below. They act as the only
                // margins, because the document's own margins are zero.
                int sayfagenis = Convert.ToInt32(dt_ayar5.Rows[0]["sayfagen"]);
                int sayfaboyu = Convert.ToInt32(dt_ayar5.Rows[0]["sayfaboy"]);
                int solkenar = Convert.ToInt32(dt_ayar5.Rows[0]["solgir"]);
                int ustkenar = Convert.ToInt32(dt_ayar5.Rows[0]["ustgir"]);
                string fonttipi = dt_ayar5.Rows[0]["fontadi"].ToString();
                // yon equal to "y" turns the page to landscape; any other value keeps portrait.
                string sayfayon = dt_ayar5.Rows[0]["yon"].ToString();
                // satirara is the vertical gap added after each item row, and satiraltara is the
                // gap kept between the last item row and the footer. Both are added to millimetre
                // values, so they count as millimetres.
                double satirara = Convert.ToDouble(dt_ayar5.Rows[0]["satirara"]);
                double satiraltara = Convert.ToInt32(dt_ayar5.Rows[0]["satiraltara"]);
                // The four flags below count as on only when equal to "e". nyekun prints a
                // carry-over row at the top of each new page, and nyekuntoplam prints the running
                // subtotal in the footer area before a break. altardisik makes the footer follow
                // the last item row, and cizgi draws a line under each item cell.
                string nakliyeekun = dt_ayar5.Rows[0]["nyekun"].ToString();
                string nakliyeekuntoplam = dt_ayar5.Rows[0]["nyekuntoplam"].ToString();
                string altardisik = dt_ayar5.Rows[0]["altardisik"].ToString();
                string urunarakizgi = dt_ayar5.Rows[0]["cizgi"].ToString();

                // Company connection: the same LocalDB instance, but with the database file named
                // by Zalsatia.sirketdosyaadi. It serves the record, customer and item queries.
                SqlConnection baglanti_irsalye5 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti_irsalye5.Open();
                DataTable dt_irsaliye99 = new DataTable();
                // yazilacakid is the hareket id, and its yerid gives the customer id used next.
                // The same id is the anaislemid of the item lines and the argument passed to
                // bilgileriYukleYazBel.
                SqlDataAdapter da_irsaliye99 = new SqlDataAdapter("select yerid from hareket where id=@id", baglanti_irsalye5);
                da_irsaliye99.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                da_irsaliye99.Fill(dt_irsaliye99);

                DataTable dt_cari_bilgileri = new DataTable();
                SqlDataAdapter da_cari_bilgileri = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1" +
                    ",bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanti_irsalye5);
                // The customer data is copied into local strings once, so the first-page header
                // and the repeated header on later pages print identical values. A null column
                // becomes an empty string through ToString.
                da_cari_bilgileri.SelectCommand.Parameters.AddWithValue("@id", dt_irsaliye99.Rows[0]["yerid"].ToString());
                da_cari_bilgileri.Fill(dt_cari_bilgileri);

                string c_carikod = dt_cari_bilgileri.Rows[0]["kodno"].ToString();
                string c_cariadi = dt_cari_bilgileri.Rows[0]["adi"].ToString();
                string c_unvan = dt_cari_bilgileri.Rows[0]["fatunvan"].ToString();
                string c_adres = dt_cari_bilgileri.Rows[0]["fatadres"].ToString();
                string c_ilce = dt_cari_bilgileri.Rows[0]["fatilce"].ToString();
                string c_sehir = dt_cari_bilgileri.Rows[0]["fatsehir"].ToString();
                string c_vergiD = dt_cari_bilgileri.Rows[0]["fatvd"].ToString();
                string c_vergiN = dt_cari_bilgileri.Rows[0]["fatvn"].ToString();
                string c_tel1 = dt_cari_bilgileri.Rows[0]["tel1"].ToString();
                string c_tel2 = dt_cari_bilgileri.Rows[0]["tel2"].ToString();
                string c_mail = dt_cari_bilgileri.Rows[0]["mail"].ToString();
                string c_web = dt_cari_bilgileri.Rows[0]["web"].ToString();
                string c_bilgi1 = dt_cari_bilgileri.Rows[0]["bilgi1"].ToString();
                string c_bilgi2 = dt_cari_bilgileri.Rows[0]["bilgi2"].ToString();
                string c_bilgi3 = dt_cari_bilgileri.Rows[0]["bilgi3"].ToString();
                string c_bilgi4 = dt_cari_bilgileri.Rows[0]["bilgi4"].ToString();
                string c_bilgi5 = dt_cari_bilgileri.Rows[0]["bilgi5"].ToString();

                // Each product column is pulled by its own correlated subquery on urunler by
                // urunid. A line whose product row is missing therefore still appears, with those
                // columns null and printed empty. The hareketdetay columns come straight from the
                // line itself.
                DataTable dt_urunler = new DataTable();
                string yeni_urunselect_irsaliye1 = "";
                yeni_urunselect_irsaliye1 += "(select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, ";
                yeni_urunselect_irsaliye1 += "(select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, ";
                yeni_urunselect_irsaliye1 += "(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, ";
                yeni_urunselect_irsaliye1 += "(select urunler.barkodno from urunler where urunler.id = hareketdetay.urunid) as barkodno, ";
                yeni_urunselect_irsaliye1 += "(select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu, ";
                yeni_urunselect_irsaliye1 += "(select urunler.ozellik1 from urunler where urunler.id = hareketdetay.urunid) as ozellik1, ";
                yeni_urunselect_irsaliye1 += "(select urunler.ozellik2 from urunler where urunler.id = hareketdetay.urunid) as ozellik2, ";
                yeni_urunselect_irsaliye1 += "(select urunler.ozellik3 from urunler where urunler.id = hareketdetay.urunid) as ozellik3, ";
                yeni_urunselect_irsaliye1 += "(select urunler.ozellik4 from urunler where urunler.id = hareketdetay.urunid) as ozellik4, ";
                yeni_urunselect_irsaliye1 += "(select urunler.ozellik5 from urunler where urunler.id = hareketdetay.urunid) as ozellik5, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.kdv, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.otv, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.oiv, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.tevkifat, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.aciklama, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.iskonto, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.miktar, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.birimfiyat1, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.birimfiyat2, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.toplamtutar, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.pt, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.hambirimfiyat, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.hesapyontem, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.depoid, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.kurfiyat, ";
                yeni_urunselect_irsaliye1 += "hareketdetay.kurpt";
                // Only lines with islem 2 or 3 that belong to this record are printed. They are
                // ordered by id, so rows appear in entry order and urun_satirno numbering follows
                // that order.
                SqlDataAdapter da_urunler = new SqlDataAdapter("select " + yeni_urunselect_irsaliye1 + " from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid order by id", baglanti_irsalye5);
                da_urunler.SelectCommand.Parameters.AddWithValue("@anaislemid", yazilacakid);
                da_urunler.Fill(dt_urunler);

                // Called before drawing with the same id. It must stay ahead of the footer loops,
                // which read totals, tax tables and flags such as toplamtutar_altYaz, kdvdtYaz and
                // kdv1Yaz.
                bilgileriYukleYazBel(yazilacakid);

                // The whole document is built from RenderDirect calls at absolute coordinates. All
                // four margins are zero so that solkenar and ustkenar, added to each position, are
                // the only offsets.
                C1.C1Preview.C1PrintDocument printDoc = new C1.C1Preview.C1PrintDocument();
                printDoc.AllowNonReflowableDocs = true;
                printDoc.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagenis, C1.C1Preview.UnitTypeEnum.Mm);
                printDoc.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboyu, C1.C1Preview.UnitTypeEnum.Mm);
                printDoc.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDoc.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDoc.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                printDoc.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);

                // Orientation is set before StartDoc, so every page of the document uses it.
                if (sayfayon == "y")
                    printDoc.PageLayout.PageSettings.Landscape = true;

                // StartDoc opens the document for RenderDirect and NewPage, and the EndDoc after
                // the footer closes it. Every draw call below must stay between the two.
                printDoc.StartDoc();

                // Scratch variables shared by every section. Each loop overwrites them from the
                // current encoded string before use, so no value carries meaning from one loop to
                // the next. sagdeger and yukdeger hold the x and y of the object being drawn.
                string obje = "";
                int yer = 0, xer = 0, genislik = 0, yukseklik = 0, boy = 0;
                string esl = "", bld = "";
                int ac_r = 0, ay_r = 0;
                int boy2 = 0;
                int altu = 0;
                string copy = "";
                string altkod = "";
                // Current page number. It starts at 1 and rises at each item page break.
                // ust_sayfano prints it, and the carry-over row prints the previous page as
                // kac_sayfaolacak - 1.
                int kac_sayfaolacak = 1;
                // Running sum of birimfiyat1 × miktar, each rounded to two places, over the item
                // rows drawn so far. A row is added only after it is drawn, so at a page break the
                // sum covers exactly the rows on earlier pages. The subtotal and the carry-over
                // row print this value.
                decimal birimfiyatt = 0;
                C1.C1Preview.Unit sagdeger, yukdeger;

                //ANTET BÖLÜMÜ BAŞLANGIÇ
                for (int i = 0; i < dt_ayar_ust.Rows.Count; i++)
                {
                    // An encoded object has eleven slash-separated fields: name, y, x, width,
                    // height, font size, alignment (l, c, r), bold (k, n), text color, back color
                    // and a linked name. Fewer fields throw IndexOutOfRangeException, and a
                    // non-numeric number field throws FormatException. Example:
                    // "ust_tel1/40/300/120/20/9/l/n/..." puts tel1 at x 300, y 40 in a 120 × 20
                    // box, 9 point, left-aligned and not bold.
                    string[] b = dt_ayar_ust.Rows[i]["obje"].ToString().Split('/');
                    obje = b[0];
                    yer = Convert.ToInt32(b[1]);
                    xer = Convert.ToInt32(b[2]);
                    genislik = Convert.ToInt32(b[3]);
                    yukseklik = Convert.ToInt32(b[4]);
                    boy = Convert.ToInt32(b[5]);
                    esl = b[6];
                    bld = b[7];
                    ac_r = Convert.ToInt32(b[8]);
                    ay_r = Convert.ToInt32(b[9]);
                    copy = b[10];

                    C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                    // x, y, width and height are stored in layout units and converted with
                    // Zalsatia.cevir_pixeltomm_do before use as millimetres. Only x and y also get
                    // the margin added, because width and height are sizes, not positions.
                    sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                    yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Style.FontName = fonttipi;
                    renderText1.Style.FontSize = boy;
                    // Alignment and bold accept only the listed letters; any other letter leaves
                    // the RenderText default.
                    if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (bld == "k") renderText1.Style.FontBold = true;
                    if (bld == "n") renderText1.Style.FontBold = false;
                    // Color.FromArgb(int) reads the stored integer as a packed ARGB value, so the
                    // alpha byte also comes from the layout. An alpha of zero draws that color
                    // transparent.
                    renderText1.Style.TextColor = Color.FromArgb(ac_r);
                    renderText1.Style.BackColor = Color.FromArgb(ay_r);

                    // The logo object draws an image from the file in Zalsatia.antet_resim instead
                    // of text. Any failure to load or draw it is swallowed, so a missing or
                    // unreadable file only leaves the logo out.
                    if (obje == "ust_antetr")
                    {
                        C1.C1Preview.RenderImage resim1 = new C1.C1Preview.RenderImage();
                        try
                        {
                            resim1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                            resim1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer), C1.C1Preview.UnitTypeEnum.Mm);
                            resim1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer), C1.C1Preview.UnitTypeEnum.Mm);
                            resim1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                            resim1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                            printDoc.RenderDirect(sagdeger, yukdeger, resim1);
                        }
                        catch { }
                    }

                    // Names are compared in full, so at most one of these assignments applies. An
                    // unknown name leaves the text empty, but the box is still drawn with its back
                    // color.
                    if (obje == "ust_antet1") renderText1.Text = Zalsatia.antet_satir1;
                    if (obje == "ust_antet2") renderText1.Text = Zalsatia.antet_satir2;
                    if (obje == "ust_antet3") renderText1.Text = Zalsatia.antet_satir3;
                    if (obje == "ust_sayfano") renderText1.Text = kac_sayfaolacak.ToString();
                    if (obje == "ust_carikod") renderText1.Text = c_carikod;
                    if (obje == "ust_cariadi") renderText1.Text = c_cariadi;
                    if (obje == "ust_unvan") renderText1.Text = c_unvan;
                    // The address field prints on two lines: the street, then the district and
                    // city joined by " / ".
                    if (obje == "ust_faturaadres") renderText1.Text = c_adres + Environment.NewLine + c_ilce + " / " + c_sehir;
                    if (obje == "ust_vd") renderText1.Text = c_vergiD;
                    if (obje == "ust_vn") renderText1.Text = c_vergiN;
                    if (obje == "ust_tel1") renderText1.Text = c_tel1;
                    if (obje == "ust_tel2") renderText1.Text = c_tel2;
                    if (obje == "ust_eposta") renderText1.Text = c_mail;
                    if (obje == "ust_web") renderText1.Text = c_web;
                    if (obje == "ust_bilgi1") renderText1.Text = c_bilgi1;
                    if (obje == "ust_bilgi2") renderText1.Text = c_bilgi2;
                    if (obje == "ust_bilgi3") renderText1.Text = c_bilgi3;
                    if (obje == "ust_bilgi4") renderText1.Text = c_bilgi4;
                    if (obje == "ust_bilgi5") renderText1.Text = c_bilgi5;
                    
                    // Document numbers, dates and descriptions are read from the form's controls
                    // at print time, not from the database, so values edited on the form appear in
                    // the preview. Dates use the current culture's short date format.
                    if (obje == "ust_irsaliyeno") renderText1.Text = textBoxy_irs_num.Text;
                    if (obje == "ust_irsaliyetarih") renderText1.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                    if (obje == "ust_fiilisevktarih") renderText1.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();

                    if (obje == "ust_faturano") renderText1.Text = textBoxy_fat_num.Text;
                    if (obje == "ust_faturatarih") renderText1.Text = dateTimePickery_fat_tar.Value.ToShortDateString();

                    if (obje == "ust_duzenlemetarih") renderText1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                    if (obje == "ust_duzenlemesaat") renderText1.Text = textBoxy_duz_saa.Text;

                    if (obje == "ust_siparisno") renderText1.Text = textBoxy_sip_num.Text;
                    if (obje == "ust_sonodetarih") renderText1.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();

                    if (obje == "ust_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                    if (obje == "ust_aciklama2") renderText1.Text = comboBoxy_acik2.Text;

                    // The logo was already drawn as an image above, so only text objects reach
                    // this RenderDirect.
                    if (obje != "ust_antetr") printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                }
                //ANTET BÖLÜMÜ BİTİŞ

                //BAŞLIK BÖLÜMÜ BAŞLANGIÇ
                for (int i = 0; i < dt_ayar2.Rows.Count; i++)
                {
                    // Heading strings reverse the two style letters relative to object strings.
                    // Field 6, read into bld, is the alignment, and field 7, read into esl, is
                    // bold, so the checks below test bld for l, c, r and esl for k, n. Field 10,
                    // altkod, links a heading to the value it labels.
                    esl = dt_ayar2.Rows[i]["deger"].ToString();
                    string[] b = dt_ayar2.Rows[i]["baslik"].ToString().Split('/');
                    copy = b[0];
                    yer = Convert.ToInt32(b[1]);
                    xer = Convert.ToInt32(b[2]);
                    genislik = Convert.ToInt32(b[3]);
                    yukseklik = Convert.ToInt32(b[4]);
                    boy2 = Convert.ToInt32(b[5]);
                    bld = b[6];
                    esl = b[7];
                    ac_r = Convert.ToInt32(b[8]);
                    ay_r = Convert.ToInt32(b[9]);
                    altkod = b[10];

                    // Substring(0, 7) needs every heading name to be at least seven characters
                    // long; a shorter name throws ArgumentOutOfRangeException. bas_ust headings
                    // are fixed-position header text and are drawn again on each new page.
                    if (copy.Substring(0, 7) == "bas_ust")
                    {
                        C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                        sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Style.FontName = fonttipi;
                        renderText1.Style.FontSize = boy2;
                        if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (esl == "k") renderText1.Style.FontBold = true;
                        if (esl == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = Color.FromArgb(ac_r);
                        renderText1.Style.BackColor = Color.FromArgb(ay_r);
                        // The printed text is the deger column; the encoded string only positions
                        // and styles it.
                        renderText1.Text = dt_ayar2.Rows[i]["deger"].ToString();
                        printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                    }
                }
                //BAŞLIK BÖLÜMÜ BİTİŞ

                double altyukseklikicin = 1000000;
                // altyukseklikicin starts at the sentinel 1000000 and collects the smallest y,
                // still in layout units, of all bas_alt headings and all footer objects. That
                // value is the top edge of the footer block, and item rows must end above it.
                for (int i = 0; i < dt_ayar2.Rows.Count; i++)
                {
                    string[] b = dt_ayar2.Rows[i]["baslik"].ToString().Split('/');
                    copy = b[0];
                    altu = Convert.ToInt32(b[1]);
                    if (copy.Substring(0, 7) == "bas_alt")
                    {
                        if (altu < altyukseklikicin) altyukseklikicin = altu;
                    }
                }
                // Every footer object counts here regardless of its name, because this table holds
                // only alt_ rows.
                for (int i = 0; i < dt_ayar_alt.Rows.Count; i++)
                {
                    string[] b = dt_ayar_alt.Rows[i]["obje"].ToString().Split('/');
                    yer = Convert.ToInt32(b[1]);
                    if (yer < altyukseklikicin) altyukseklikicin = yer;
                }

                // When the footer flows, each footer item keeps its position relative to the top
                // of the footer block. ydeger stores y minus that top, still in layout units,
                // because this runs before altyukseklikicin is converted. Example: items at y 600
                // and 640 get ydeger 0 and 40. Only bas_alt headings get a value, and the other
                // heading rows are never read in flow mode.
                if (altardisik == "e")//ALT BİLGİ ALTA DÜZENLİ İSE ESKİ ALT BİLGİNİN KONUMLARINI VER
                {
                    dt_ayar2.Columns.Add("ydeger", typeof(double));
                    dt_ayar_alt.Columns.Add("ydeger", typeof(double));

                    for (int i = 0; i < dt_ayar2.Rows.Count; i++)
                    {
                        string[] b = dt_ayar2.Rows[i]["baslik"].ToString().Split('/');
                        copy = b[0];
                        altu = Convert.ToInt32(b[1]);

                        if (copy.Substring(0, 7) == "bas_alt")
                        {
                            if (altu == altyukseklikicin) dt_ayar2.Rows[i]["ydeger"] = 0;
                            if (altu > altyukseklikicin) dt_ayar2.Rows[i]["ydeger"] = altu - altyukseklikicin;                           
                        }
                    }
                    for (int i = 0; i < dt_ayar_alt.Rows.Count; i++)
                    {
                        string[] b = dt_ayar_alt.Rows[i]["obje"].ToString().Split('/');
                        yer = Convert.ToInt32(b[1]);
                        if (yer == altyukseklikicin) dt_ayar_alt.Rows[i]["ydeger"] = 0;
                        if (yer > altyukseklikicin) dt_ayar_alt.Rows[i]["ydeger"] = yer - altyukseklikicin;
                    }
                }

                // Turns the footer top into the item limit in millimetres by converting it and
                // then subtracting the gap satiraltara. With no footer items the limit is the page
                // height minus 10. Example: sayfaboy 297 with no footer gives 287, while a footer
                // top that converts to 240 with satiraltara 5 gives 235.
                if (altyukseklikicin != 1000000) altyukseklikicin = Zalsatia.cevir_pixeltomm_do(altyukseklikicin);
                if (altyukseklikicin != 1000000) altyukseklikicin = altyukseklikicin - satiraltara;
                if (altyukseklikicin == 1000000) altyukseklikicin = sayfaboyu - 10;

                //SATIR BAŞLIKLARI BÖLÜMÜ BAŞLANGIÇ
                for (int i = 0; i < dt_ayar2.Rows.Count; i++)
                {
                    esl = dt_ayar2.Rows[i]["deger"].ToString();
                    string[] b = dt_ayar2.Rows[i]["baslik"].ToString().Split('/');
                    copy = b[0];
                    yer = Convert.ToInt32(b[1]);
                    xer = Convert.ToInt32(b[2]);
                    genislik = Convert.ToInt32(b[3]);
                    yukseklik = Convert.ToInt32(b[4]);
                    boy2 = Convert.ToInt32(b[5]);
                    bld = b[6];
                    esl = b[7];
                    ac_r = Convert.ToInt32(b[8]);
                    ay_r = Convert.ToInt32(b[9]);
                    altkod = b[10];

                    // bas_sat headings are the row titles above the item cells; like bas_ust they
                    // are drawn again on each new page.
                    if (copy.Substring(0, 7) == "bas_sat")
                    {
                        C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                        sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Style.FontName = fonttipi;
                        renderText1.Style.FontSize = boy2;
                        if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (esl == "k") renderText1.Style.FontBold = true;
                        if (esl == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = Color.FromArgb(ac_r);
                        renderText1.Style.BackColor = Color.FromArgb(ay_r);
                        renderText1.Text = dt_ayar2.Rows[i]["deger"].ToString();
                        printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                    }
                }
                //SATIR BAŞLIKLARI BÖLÜMÜ BİTİŞ

                double toplamara_nakliye = 0;

                // If the layout has no item cells, no item rows are drawn at all and
                // toplamara_nakliye stays 0. A flowing footer then takes 0 as its base.
                if (dt_ayar_urun.Rows.Count > 0)
                {
                    toplamara_nakliye = 0;
                    // The y field of the first item cell returned marks the top of the first item
                    // row, converted to millimetres. It is the starting y on every page and is
                    // restored after each break.
                    string[] a = dt_ayar_urun.Rows[0]["obje"].ToString().Split('/');
                    toplamara_nakliye = Convert.ToDouble(a[1]);
                    toplamara_nakliye = Zalsatia.cevir_pixeltomm_do(toplamara_nakliye);

                    // enksayfakarakter tracks the height of the tallest cell in the row being
                    // drawn.
                    double enksayfakarakter = 0;
                    for (int i = 0; i < dt_urunler.Rows.Count; i++)
                    {
                        // enyuksek is the row height that Zalsatia.yazdirSatirYukseklikHesapla
                        // reports for row i, given the same layout, font and document. It is used
                        // only to decide whether the row fits before the row is drawn.
                        double enyuksek = Zalsatia.yazdirSatirYukseklikHesapla(dt_ayar_urun, dt_urunler, i, toplamara_nakliye, fonttipi, printDoc);
                        double enyuksek2;
                        // Break rule: if the current y plus this row's height would pass the
                        // limit, the page is closed and the row moves to the next page. Example: y
                        // 220 mm, a row of 8 mm and a limit of 225 mm give 228 > 225, so a break
                        // happens. After a break the row is drawn without a second check.
                        if (toplamara_nakliye + enyuksek > altyukseklikicin)
                        {
                            // Before leaving the page, the running subtotal is printed where the
                            // layout places its footer total. First come any bas_alt headings
                            // linked to alt_toplam, then footer objects named or linked
                            // alt_toplam. Both use their fixed layout y, not the flowing one.
                            if (nakliyeekuntoplam == "e")
                            {
                                for (int k = 0; k < dt_ayar2.Rows.Count; k++)
                                {
                                    esl = dt_ayar2.Rows[k]["deger"].ToString();
                                    string[] b = dt_ayar2.Rows[k]["baslik"].ToString().Split('/');
                                    copy = b[0];
                                    yer = Convert.ToInt32(b[1]);
                                    xer = Convert.ToInt32(b[2]);
                                    genislik = Convert.ToInt32(b[3]);
                                    yukseklik = Convert.ToInt32(b[4]);
                                    boy2 = Convert.ToInt32(b[5]);
                                    bld = b[6];
                                    esl = b[7];
                                    ac_r = Convert.ToInt32(b[8]);
                                    ay_r = Convert.ToInt32(b[9]);
                                    altkod = b[10];

                                    if (copy.Substring(0, 7) == "bas_alt" && altkod == "alt_toplam")
                                    {
                                        C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                        sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                        yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Style.FontName = fonttipi;
                                        renderText1.Style.FontSize = boy2;
                                        if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                        if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                        if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                        if (esl == "k") renderText1.Style.FontBold = true;
                                        if (esl == "n") renderText1.Style.FontBold = false;
                                        renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                        renderText1.Style.BackColor = Color.FromArgb(ay_r);
                                        renderText1.Text = dt_ayar2.Rows[k]["deger"].ToString();
                                        printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                                    }
                                }
                                for (int ii = 0; ii < dt_ayar_alt.Rows.Count; ii++)
                                {
                                    string[] b = dt_ayar_alt.Rows[ii]["obje"].ToString().Split('/');
                                    obje = b[0];
                                    yer = Convert.ToInt32(b[1]);
                                    xer = Convert.ToInt32(b[2]);
                                    genislik = Convert.ToInt32(b[3]);
                                    yukseklik = Convert.ToInt32(b[4]);
                                    boy = Convert.ToInt32(b[5]);
                                    esl = b[6];
                                    bld = b[7];
                                    ac_r = Convert.ToInt32(b[8]);
                                    ay_r = Convert.ToInt32(b[9]);
                                    copy = b[10];

                                    // The condition admits alt_toplam itself and any object whose
                                    // linked field is alt_toplam. Of those, only alt_toplam (the
                                    // subtotal birimfiyatt) and alt_paraturu (the currency symbol
                                    // for islemptYaz) are drawn, so other linked objects are
                                    // skipped here.
                                    if (obje == "alt_toplam" || copy == "alt_toplam")
                                    {
                                        C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                        sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                        yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        renderText1.Style.FontName = fonttipi;
                                        renderText1.Style.FontSize = boy;
                                        if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                        if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                        if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                        if (bld == "k") renderText1.Style.FontBold = true;
                                        if (bld == "n") renderText1.Style.FontBold = false;
                                        renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                        renderText1.Style.BackColor = Color.FromArgb(ay_r);
                                        if (obje == "alt_toplam") { renderText1.Text = Zalsatia.paraformatliGosterim2(birimfiyatt); printDoc.RenderDirect(sagdeger, yukdeger, renderText1); }
                                        if (obje == "alt_paraturu") { renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz); printDoc.RenderDirect(sagdeger, yukdeger, renderText1); }
                                    }
                                }
                            }

                            // New page: the item cursor returns to the first item row's y and the
                            // page counter rises before the header is redrawn, so ust_sayfano
                            // shows the new page number.
                            toplamara_nakliye = Convert.ToDouble(a[1]);
                            toplamara_nakliye = Zalsatia.cevir_pixeltomm_do(toplamara_nakliye);
                            printDoc.NewPage();
                            kac_sayfaolacak++;

                            //ALT SAYFAYA TAŞINACAK OLAN ANTET BÖLÜMÜ BAŞLANGIÇ
                            for (int ii = 0; ii < dt_ayar_ust.Rows.Count; ii++)
                            {
                                // Same header drawing as on the first page, including the logo and
                                // the form values; only the page number differs.
                                string[] b = dt_ayar_ust.Rows[ii]["obje"].ToString().Split('/');
                                obje = b[0];
                                yer = Convert.ToInt32(b[1]);
                                xer = Convert.ToInt32(b[2]);
                                genislik = Convert.ToInt32(b[3]);
                                yukseklik = Convert.ToInt32(b[4]);
                                boy = Convert.ToInt32(b[5]);
                                esl = b[6];
                                bld = b[7];
                                ac_r = Convert.ToInt32(b[8]);
                                ay_r = Convert.ToInt32(b[9]);
                                copy = b[10];

                                C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                renderText1.Style.FontName = fonttipi;
                                renderText1.Style.FontSize = boy;
                                if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                if (bld == "k") renderText1.Style.FontBold = true;
                                if (bld == "n") renderText1.Style.FontBold = false;
                                renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                renderText1.Style.BackColor = Color.FromArgb(ay_r);

                                if (obje == "ust_antetr")
                                {
                                    C1.C1Preview.RenderImage resim1 = new C1.C1Preview.RenderImage();
                                    try
                                    {
                                        resim1 = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                                        resim1.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer), C1.C1Preview.UnitTypeEnum.Mm);
                                        resim1.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer), C1.C1Preview.UnitTypeEnum.Mm);
                                        resim1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                        resim1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                        printDoc.RenderDirect(sagdeger, yukdeger, resim1);
                                    }
                                    catch { }
                                }

                                if (obje == "ust_antet1") renderText1.Text = Zalsatia.antet_satir1;
                                if (obje == "ust_antet2") renderText1.Text = Zalsatia.antet_satir2;
                                if (obje == "ust_antet3") renderText1.Text = Zalsatia.antet_satir3;
                                if (obje == "ust_sayfano") renderText1.Text = (kac_sayfaolacak).ToString();
                                if (obje == "ust_carikod") renderText1.Text = c_carikod;
                                if (obje == "ust_cariadi") renderText1.Text = c_cariadi;
                                if (obje == "ust_unvan") renderText1.Text = c_unvan;
                                if (obje == "ust_faturaadres") renderText1.Text = c_adres + Environment.NewLine + c_ilce + " / " + c_sehir;
                                if (obje == "ust_vd") renderText1.Text = c_vergiD;
                                if (obje == "ust_vn") renderText1.Text = c_vergiN;
                                if (obje == "ust_tel1") renderText1.Text = c_tel1;
                                if (obje == "ust_tel2") renderText1.Text = c_tel2;
                                if (obje == "ust_eposta") renderText1.Text = c_mail;
                                if (obje == "ust_web") renderText1.Text = c_web;
                                if (obje == "ust_bilgi1") renderText1.Text = c_bilgi1;
                                if (obje == "ust_bilgi2") renderText1.Text = c_bilgi2;
                                if (obje == "ust_bilgi3") renderText1.Text = c_bilgi3;
                                if (obje == "ust_bilgi4") renderText1.Text = c_bilgi4;
                                if (obje == "ust_bilgi5") renderText1.Text = c_bilgi5;

                                if (obje == "ust_irsaliyeno") renderText1.Text = textBoxy_irs_num.Text;
                                if (obje == "ust_irsaliyetarih") renderText1.Text = dateTimePickery_irs_tar.Value.ToShortDateString();
                                if (obje == "ust_fiilisevktarih") renderText1.Text = dateTimePickery_fii_sev_tar.Value.ToShortDateString();

                                if (obje == "ust_faturano") renderText1.Text = textBoxy_fat_num.Text;
                                if (obje == "ust_faturatarih") renderText1.Text = dateTimePickery_fat_tar.Value.ToShortDateString();

                                if (obje == "ust_duzenlemetarih") renderText1.Text = dateTimePickery_duz_tar.Value.ToShortDateString();
                                if (obje == "ust_duzenlemesaat") renderText1.Text = textBoxy_duz_saa.Text;

                                if (obje == "ust_siparisno") renderText1.Text = textBoxy_sip_num.Text;
                                if (obje == "ust_sonodetarih") renderText1.Text = dateTimePickery_son_ode_tar.Value.ToShortDateString();

                                if (obje == "ust_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                                if (obje == "ust_aciklama2") renderText1.Text = comboBoxy_acik2.Text;

                                if (obje != "ust_antetr") printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                            }
                            //ALT SAYFAYA TAŞINACAK OLAN ANTET BÖLÜMÜ BİTİŞ

                            //ALT SAYFAYA TAŞINACAK OLAN BAŞLIK BÖLÜMÜ BAŞLANGIÇ
                            for (int ii = 0; ii < dt_ayar2.Rows.Count; ii++)
                            {
                                // Header and row-title headings are drawn again on the new page.
                                // bas_alt headings are not, because the footer is drawn once after
                                // all items.
                                esl = dt_ayar2.Rows[ii]["deger"].ToString();
                                string[] b = dt_ayar2.Rows[ii]["baslik"].ToString().Split('/');
                                copy = b[0];
                                yer = Convert.ToInt32(b[1]);
                                xer = Convert.ToInt32(b[2]);
                                genislik = Convert.ToInt32(b[3]);
                                yukseklik = Convert.ToInt32(b[4]);
                                boy2 = Convert.ToInt32(b[5]);
                                bld = b[6];
                                esl = b[7];
                                ac_r = Convert.ToInt32(b[8]);
                                ay_r = Convert.ToInt32(b[9]);
                                altkod = b[10];

                                if (copy.Substring(0, 7) == "bas_ust")
                                {
                                    C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                    sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = fonttipi;
                                    renderText1.Style.FontSize = boy2;
                                    if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (esl == "k") renderText1.Style.FontBold = true;
                                    if (esl == "n") renderText1.Style.FontBold = false;
                                    renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                    renderText1.Style.BackColor = Color.FromArgb(ay_r);
                                    renderText1.Text = dt_ayar2.Rows[ii]["deger"].ToString();
                                    printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                                }
                            }
                            //ALT SAYFAYA TAŞINACAK OLAN BAŞLIK BÖLÜMÜ BİTİŞ

                            //ALT SAYFAYA TAŞINACAK OLAN SATIR BAŞLIKLARI BÖLÜMÜ BAŞLANGIÇ
                            for (int ii = 0; ii < dt_ayar2.Rows.Count; ii++)
                            {
                                esl = dt_ayar2.Rows[ii]["deger"].ToString();
                                string[] b = dt_ayar2.Rows[ii]["baslik"].ToString().Split('/');
                                copy = b[0];
                                yer = Convert.ToInt32(b[1]);
                                xer = Convert.ToInt32(b[2]);
                                genislik = Convert.ToInt32(b[3]);
                                yukseklik = Convert.ToInt32(b[4]);
                                boy2 = Convert.ToInt32(b[5]);
                                bld = b[6];
                                esl = b[7];
                                ac_r = Convert.ToInt32(b[8]);
                                ay_r = Convert.ToInt32(b[9]);
                                altkod = b[10];

                                if (copy.Substring(0, 7) == "bas_sat")
                                {
                                    C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                    sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = fonttipi;
                                    renderText1.Style.FontSize = boy2;
                                    if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (esl == "k") renderText1.Style.FontBold = true;
                                    if (esl == "n") renderText1.Style.FontBold = false;
                                    renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                    renderText1.Style.BackColor = Color.FromArgb(ay_r);
                                    renderText1.Text = dt_ayar2.Rows[ii]["deger"].ToString();
                                    printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                                }
                            }
                            //ALT SAYFAYA TAŞINACAK OLAN SATIR BAŞLIKLARI BÖLÜMÜ BİTİŞ

                            if (nakliyeekun == "e")
                            {
                                // Carry-over row, only when nyekun is "e". It uses the item cells'
                                // layout at the current y: urun_adi gets the previous page number
                                // and a localized label, urun_toplamfiyat gets the subtotal so far
                                // and urun_paraturu gets the currency symbol. Every other cell is
                                // drawn with empty text. Example: breaking from page 1 gives "1. "
                                // followed by the text for key nakliyekun.
                                enksayfakarakter = 0;
                                for (int ii = 0; ii < dt_ayar_urun.Rows.Count; ii++)
                                {
                                    string[] b = dt_ayar_urun.Rows[ii]["obje"].ToString().Split('/');
                                    obje = b[0];
                                    yer = Convert.ToInt32(b[1]);
                                    xer = Convert.ToInt32(b[2]);
                                    genislik = Convert.ToInt32(b[3]);
                                    yukseklik = Convert.ToInt32(b[4]);
                                    boy = Convert.ToInt32(b[5]);
                                    esl = b[6];
                                    bld = b[7];
                                    ac_r = Convert.ToInt32(b[8]);
                                    ay_r = Convert.ToInt32(b[9]);
                                    copy = b[10];

                                    C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                                    sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    // All cells of a row share the y toplamara_nakliye + ustkenar,
                                    // and only their width is set, so each cell's height follows
                                    // from its text.
                                    yukdeger = new C1.C1Preview.Unit(toplamara_nakliye + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                                    renderText1.Style.FontName = fonttipi;
                                    renderText1.Style.FontSize = boy;
                                    if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                                    if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                                    if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                                    if (bld == "k") renderText1.Style.FontBold = true;
                                    if (bld == "n") renderText1.Style.FontBold = false;
                                    renderText1.Style.TextColor = Color.FromArgb(ac_r);
                                    renderText1.Style.BackColor = Color.FromArgb(ay_r);
                                    if (obje == "urun_adi")
                                    {
                                        renderText1.Text = (kac_sayfaolacak - 1).ToString() + ". " + Zalsatia.dil.Get("Standart", "nakliyekun");
                                    }
                                    if (obje == "urun_toplamfiyat")
                                    {
                                        renderText1.Text = Zalsatia.paraformatliGosterim2(birimfiyatt);
                                    }
                                    if (obje == "urun_paraturu")
                                    {
                                        renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                                    }

                                    printDoc.Body.Children.Add(renderText1);
                                    // Measures the cell while it is a child of the body, then
                                    // removes it before RenderDirect. The height is divided by
                                    // 11.811 and rounded to one decimal, away from zero; for
                                    // example, 59.055 gives 5.0. The tallest cell sets the row's
                                    // step.
                                    double calSizeHeight3A = Math.Round(renderText1.CalcSize(renderText1.Width, renderText1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                                    if (calSizeHeight3A > enksayfakarakter) enksayfakarakter = calSizeHeight3A;
                                    printDoc.Body.Children.Remove(renderText1);
                                    printDoc.RenderDirect(sagdeger, yukdeger, renderText1);

                                }
                                // The next item row starts below the carry-over row plus the usual
                                // gap satirara.
                                toplamara_nakliye += enksayfakarakter + satirara;
                            }
                            //ALT SAYFAYA TAŞINACAK OLAN NAKLİYE SATIRI BÖLÜMÜ BİTİŞ
                        }

                        //ÜRÜN / LİSTE BÖLÜMÜ BAŞLANGIÇ
                        enksayfakarakter = 0;
                        // Draws item row i. Every item cell is laid out at the same y and filled
                        // from the matching column of dt_urunler, and a cell with an unknown name
                        // is drawn with empty text.
                        for (int ii = 0; ii < dt_ayar_urun.Rows.Count; ii++)
                        {
                            string[] b = dt_ayar_urun.Rows[ii]["obje"].ToString().Split('/');
                            obje = b[0];
                            yer = Convert.ToInt32(b[1]);
                            xer = Convert.ToInt32(b[2]);
                            genislik = Convert.ToInt32(b[3]);
                            yukseklik = Convert.ToInt32(b[4]);
                            boy = Convert.ToInt32(b[5]);
                            esl = b[6];
                            bld = b[7];
                            ac_r = Convert.ToInt32(b[8]);
                            ay_r = Convert.ToInt32(b[9]);
                            copy = b[10];


                            C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                            sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                            yukdeger = new C1.C1Preview.Unit(toplamara_nakliye + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                            renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                            renderText1.Style.FontName = fonttipi;
                            renderText1.Style.FontSize = boy;
                            if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                            if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                            if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                            if (bld == "k") renderText1.Style.FontBold = true;
                            if (bld == "n") renderText1.Style.FontBold = false;
                            renderText1.Style.TextColor = Color.FromArgb(ac_r);
                            renderText1.Style.BackColor = Color.FromArgb(ay_r);
                            // Row numbers continue across pages because they come from the loop
                            // index i, not from a per-page count.
                            if (obje == "urun_satirno")
                            {
                                renderText1.Text = (i + 1).ToString();
                            }
                            if (obje == "urun_adi")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["adi"].ToString();
                            }
                            if (obje == "urun_kod")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["kodno"].ToString();
                            }
                            if (obje == "urun_ozel1")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["ozellik1"].ToString();
                            }
                            if (obje == "urun_ozel2")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["ozellik2"].ToString();
                            }
                            if (obje == "urun_ozel3")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["ozellik3"].ToString();
                            }
                            if (obje == "urun_ozel4")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["ozellik4"].ToString();
                            }
                            if (obje == "urun_ozel5")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["ozellik5"].ToString();
                            }
                            if (obje == "urun_grup")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["grubu"].ToString();
                            }
                            if (obje == "urun_barkodno")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["barkodno"].ToString();
                            }
                            if (obje == "urun_aciklama")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["aciklama"].ToString();
                            }
                            if (obje == "urun_kdv")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["kdv"].ToString();
                            }
                            if (obje == "urun_otv")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["otv"].ToString();
                            }
                            if (obje == "urun_oiv")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["oiv"].ToString();
                            }
                            if (obje == "urun_tevkifat")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["tevkifat"].ToString();
                            }
                            if (obje == "urun_iskonto")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["iskonto"].ToString();
                            }
                            if (obje == "urun_miktar")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["miktar"].ToString();
                            }
                            if (obje == "urun_olcu")
                            {
                                renderText1.Text = dt_urunler.Rows[i]["olcu"].ToString();
                            }
                            // Unit prices use paraformatliGosterimDefault and totals use
                            // paraformatliGosterim2. The values are parsed from the column's
                            // string form, so a null column gives an empty string and
                            // Convert.ToDecimal throws FormatException.
                            if (obje == "urun_birimfiyat")
                            {
                                renderText1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_urunler.Rows[i]["birimfiyat1"].ToString()));
                            }
                            if (obje == "urun_birimfiyatd")
                            {
                                renderText1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_urunler.Rows[i]["birimfiyat2"].ToString()));
                            }
                            if (obje == "urun_toplamfiyat")
                            {
                                // The line total is recomputed as birimfiyat1 × miktar, rounded to
                                // two places away from zero; for example, 2.345 × 3 = 7.035
                                // becomes 7.04. urun_toplamfiyatd instead prints the stored
                                // toplamtutar as it is.
                                decimal toplamfiyat = Math.Round(Convert.ToDecimal(dt_urunler.Rows[i]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_urunler.Rows[i]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                                renderText1.Text = Zalsatia.paraformatliGosterim2(toplamfiyat);
                            }
                            if (obje == "urun_toplamfiyatd")
                            {
                                renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt_urunler.Rows[i]["toplamtutar"].ToString()));
                            }
                            if (obje == "urun_paraturu")
                            {
                                renderText1.Text = Zalsatia.paraBirimiSimgesi(dt_urunler.Rows[i]["pt"].ToString());
                            }
                            // The foreign-currency price and its currency print only when the line
                            // has them. An empty value prints a single space.
                            if (obje == "urun_hamfiyat")
                            {
                                if (dt_urunler.Rows[i]["kurfiyat"].ToString() != "")
                                {
                                    renderText1.Text = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(dt_urunler.Rows[i]["kurfiyat"].ToString()));
                                }
                                else
                                    renderText1.Text = " ";
                            }
                            if (obje == "urun_hamparaturu")
                            {
                                if (dt_urunler.Rows[i]["kurpt"].ToString() != "")
                                {
                                    renderText1.Text = Zalsatia.paraBirimiSimgesi(dt_urunler.Rows[i]["kurpt"].ToString());
                                }
                                else
                                    renderText1.Text = " ";
                            }
                            // Measured the same way as the carry-over row. When cizgi is "e", the
                            // bottom border is set only after measuring.
                            printDoc.Body.Children.Add(renderText1);
                            double calSizeHeight3A = Math.Round(renderText1.CalcSize(renderText1.Width, renderText1.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                            if (calSizeHeight3A > enksayfakarakter) enksayfakarakter = calSizeHeight3A;
                            printDoc.Body.Children.Remove(renderText1);

                            if (urunarakizgi == "e") renderText1.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;

                            printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                        }

                        // Advances the cursor by the measured tallest cell plus satirara, not by
                        // enyuksek, so the drawn height decides where the next row starts. The
                        // row's rounded line total joins birimfiyatt only now, after the row is
                        // drawn.
                        enyuksek2 = enksayfakarakter;
                        toplamara_nakliye += enyuksek2 + satirara;
                        birimfiyatt += Math.Round(Convert.ToDecimal(dt_urunler.Rows[i]["birimfiyat1"].ToString()) * Convert.ToDecimal(dt_urunler.Rows[i]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                        //ÜRÜN / LİSTE BÖLÜMÜ BİTİŞ
                    }
                }

                //ALT BAŞLIK BÖLÜMÜ BAŞLANGIÇ
                for (int i = 0; i < dt_ayar2.Rows.Count; i++)
                {
                    // Footer headings: only bas_alt rows are drawn here, once, after all item
                    // rows.
                    esl = dt_ayar2.Rows[i]["deger"].ToString();
                    string[] b = dt_ayar2.Rows[i]["baslik"].ToString().Split('/');
                    copy = b[0];
                    yer = Convert.ToInt32(b[1]);
                    xer = Convert.ToInt32(b[2]);
                    genislik = Convert.ToInt32(b[3]);
                    yukseklik = Convert.ToInt32(b[4]);
                    boy2 = Convert.ToInt32(b[5]);
                    bld = b[6];
                    esl = b[7];
                    ac_r = Convert.ToInt32(b[8]);
                    ay_r = Convert.ToInt32(b[9]);
                    altkod = b[10];

                    if (copy.Substring(0, 7) == "bas_alt")
                    {
                        C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                        sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        // With altardisik "e", a heading sits at the end of the last item row plus
                        // satiraltara plus its converted ydeger offset. Example: cursor 150 mm,
                        // satiraltara 5, an offset converting to 10 and ustkenar 20 give y 185 mm.
                        // Otherwise the heading keeps its fixed layout y.
                        if (altardisik == "e") yukdeger = new C1.C1Preview.Unit(toplamara_nakliye + satiraltara + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_ayar2.Rows[i]["ydeger"])) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        else yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                        renderText1.Style.FontName = fonttipi;
                        renderText1.Style.FontSize = boy2;
                        if (bld == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (bld == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (bld == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (esl == "k") renderText1.Style.FontBold = true;
                        if (esl == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = Color.FromArgb(ac_r);
                        renderText1.Style.BackColor = Color.FromArgb(ay_r);
                        renderText1.Text = dt_ayar2.Rows[i]["deger"].ToString();

                        // A heading is hidden when the value it labels, named in altkod, has
                        // nothing to show: no discount, a tax slot whose flag is false, or a zero
                        // rounding amount. Headings without such a link are always drawn.
                        bool cizilecek = true;
                        if (altkod == "alt_iskonto") if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) cizilecek = false;
                        if (altkod == "alt_kdvtutar1") if (kdv1Yaz == false) cizilecek = false;
                        if (altkod == "alt_kdvtutar2") if (kdv2Yaz == false) cizilecek = false;
                        if (altkod == "alt_kdvtutar3") if (kdv3Yaz == false) cizilecek = false;
                        if (altkod == "alt_kdvtutar4") if (kdv4Yaz == false) cizilecek = false;
                        if (altkod == "alt_otvtutar1") if (otv1Yaz == false) cizilecek = false;
                        if (altkod == "alt_otvtutar2") if (otv2Yaz == false) cizilecek = false;
                        if (altkod == "alt_oivtutar1") if (oiv1Yaz == false) cizilecek = false;
                        if (altkod == "alt_oivtutar2") if (oiv2Yaz == false) cizilecek = false;
                        if (altkod == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz == false) cizilecek = false;
                        if (altkod == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz == false) cizilecek = false;
                        if (altkod == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) cizilecek = false;

                        if (cizilecek)
                        {
                            printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                        }
                    }
                }
                //ALT BAŞLIK BÖLÜMÜ BİTİŞ

                //ALT BİLGİ(GENEL TOPLAM VS.) BÖLÜMÜ BAŞLANGIÇ
                for (int i = 0; i < dt_ayar_alt.Rows.Count; i++)
                {
                    // Footer values are drawn once, on the last page, and are positioned by the
                    // same flow or fixed rule as the footer headings.
                    string[] b = dt_ayar_alt.Rows[i]["obje"].ToString().Split('/');
                    obje = b[0];
                    yer = Convert.ToInt32(b[1]);
                    xer = Convert.ToInt32(b[2]);
                    genislik = Convert.ToInt32(b[3]);
                    yukseklik = Convert.ToInt32(b[4]);
                    boy = Convert.ToInt32(b[5]);
                    esl = b[6];
                    bld = b[7];
                    ac_r = Convert.ToInt32(b[8]);
                    ay_r = Convert.ToInt32(b[9]);
                    copy = b[10];

                    C1.C1Preview.RenderText renderText1 = new C1.C1Preview.RenderText();
                    sagdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(xer) + solkenar, C1.C1Preview.UnitTypeEnum.Mm);
                    if (altardisik == "e") yukdeger = new C1.C1Preview.Unit(toplamara_nakliye + satiraltara + Zalsatia.cevir_pixeltomm_do(Convert.ToDouble(dt_ayar_alt.Rows[i]["ydeger"])) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                    else yukdeger = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yer) + ustkenar, C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(genislik), C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                    renderText1.Style.FontName = fonttipi;
                    renderText1.Style.FontSize = boy;
                    if (esl == "l") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (esl == "c") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (esl == "r") renderText1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (bld == "k") renderText1.Style.FontBold = true;
                    if (bld == "n") renderText1.Style.FontBold = false;
                    renderText1.Style.TextColor = Color.FromArgb(ac_r);
                    renderText1.Style.BackColor = Color.FromArgb(ay_r);

                    // Here alt_toplam prints toplamtutar_altYaz, not the running birimfiyatt used
                    // for page subtotals.
                    if (obje == "alt_toplam") renderText1.Text = Zalsatia.paraformatliGosterim2(toplamtutar_altYaz);

                    // The printed discount is the sum of the line discounts and the overall
                    // discount fields.
                    if (obje == "alt_iskonto") renderText1.Text = Zalsatia.paraformatliGosterim2(iskontotutar_altYaz + altiskontotutar_altYaz);

                    if (obje == "alt_aratoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_altYaz);

                    // Tax values are read from the tables by slot: slot n uses row n - 1, and only
                    // when its flag is true. When the flag is false the text stays empty and that
                    // row is not read.
                    if (obje == "alt_kdvmatrah1") if (kdv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvmatrah"]));
                    if (obje == "alt_kdvmatrah2") if (kdv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvmatrah"]));
                    if (obje == "alt_kdvmatrah3") if (kdv3Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvmatrah"]));
                    if (obje == "alt_kdvmatrah4") if (kdv4Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvmatrah"]));

                    if (obje == "alt_kdvoran1") if (kdv1Yaz) renderText1.Text = kdvdtYaz.Rows[0]["kdvoran"].ToString();
                    if (obje == "alt_kdvoran2") if (kdv2Yaz) renderText1.Text = kdvdtYaz.Rows[1]["kdvoran"].ToString();
                    if (obje == "alt_kdvoran3") if (kdv3Yaz) renderText1.Text = kdvdtYaz.Rows[2]["kdvoran"].ToString();
                    if (obje == "alt_kdvoran4") if (kdv4Yaz) renderText1.Text = kdvdtYaz.Rows[3]["kdvoran"].ToString();

                    if (obje == "alt_kdvtutar1") if (kdv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[0]["kdvtutar"]));
                    if (obje == "alt_kdvtutar2") if (kdv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[1]["kdvtutar"]));
                    if (obje == "alt_kdvtutar3") if (kdv3Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[2]["kdvtutar"]));
                    if (obje == "alt_kdvtutar4") if (kdv4Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(kdvdtYaz.Rows[3]["kdvtutar"]));

                    if (obje == "alt_otvmatrah1") if (otv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvmatrah"]));
                    if (obje == "alt_otvmatrah2") if (otv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvmatrah"]));

                    if (obje == "alt_otvoran1") if (otv1Yaz) renderText1.Text = otvdtYaz.Rows[0]["otvoran"].ToString();
                    if (obje == "alt_otvoran2") if (otv2Yaz) renderText1.Text = otvdtYaz.Rows[1]["otvoran"].ToString();

                    if (obje == "alt_otvtutar1") if (otv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[0]["otvtutar"]));
                    if (obje == "alt_otvtutar2") if (otv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(otvdtYaz.Rows[1]["otvtutar"]));

                    if (obje == "alt_oivmatrah1") if (oiv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivmatrah"]));
                    if (obje == "alt_oivmatrah2") if (oiv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivmatrah"]));

                    if (obje == "alt_oivoran1") if (oiv1Yaz) renderText1.Text = oivdtYaz.Rows[0]["oivoran"].ToString();
                    if (obje == "alt_oivoran2") if (oiv2Yaz) renderText1.Text = oivdtYaz.Rows[1]["oivoran"].ToString();

                    if (obje == "alt_oivtutar1") if (oiv1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[0]["oivtutar"]));
                    if (obje == "alt_oivtutar2") if (oiv2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(oivdtYaz.Rows[1]["oivtutar"]));

                    // tevkifatoncesiaratoplam prints only when the first tevkifat slot is on. The
                    // tevkifat rows supply the base from kdvmatrah, the rates from tevkifat and
                    // tevkifat2, and the amounts from hestevkifat and hestevkifat2.
                    if (obje == "alt_tevkifatoncesiaratoplam") if (tevkifat1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(tevkifatoncesiaratoplam_altYaz);

                    if (obje == "alt_tevkifatmatrah1") if (tevkifat1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["kdvmatrah"]));
                    if (obje == "alt_tevkifatmatrah2") if (tevkifat2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["kdvmatrah"]));


                    if (obje == "alt_tevkifattevkiforan1") if (tevkifat1Yaz) renderText1.Text = tevdtYaz.Rows[0]["tevkifat"].ToString();
                    if (obje == "alt_tevkifattevkiforan2") if (tevkifat2Yaz) renderText1.Text = tevdtYaz.Rows[1]["tevkifat"].ToString();

                    if (obje == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat"]));
                    if (obje == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat"]));

                    if (obje == "alt_tevkifatbeyanoran1") if (tevkifat1Yaz) renderText1.Text = tevdtYaz.Rows[0]["tevkifat2"].ToString();
                    if (obje == "alt_tevkifatbeyanoran2") if (tevkifat2Yaz) renderText1.Text = tevdtYaz.Rows[1]["tevkifat2"].ToString();

                    if (obje == "alt_tevkifatbeyantutar1") if (tevkifat1Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[0]["hestevkifat2"]));
                    if (obje == "alt_tevkifatbeyantutar2") if (tevkifat2Yaz) renderText1.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(tevdtYaz.Rows[1]["hestevkifat2"]));

                    if (obje == "alt_geneltoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(geneltoplam_altYaz);

                    // alt_yuvarlama prints the rounding amount, and
                    // alt_yuvarlamasonrasigeneltoplam prints the total after rounding. A value
                    // linked to alt_yuvarlama is hidden when the amount is zero.
                    if (obje == "alt_yuvarlama") renderText1.Text = Zalsatia.paraformatliGosterim2(yuvarlamaTutarYaz);
                    if (obje == "alt_yuvarlamasonrasigeneltoplam") renderText1.Text = Zalsatia.paraformatliGosterim2(yuvarlamasonrasigeneltoplam_altYaz);

                    // The grand total is also written out in words by Zalsatia.yaziyaCevir, using
                    // the record's currency islemptYaz.
                    if (obje == "alt_yazigeneltoplam") renderText1.Text = Zalsatia.yaziyaCevir(geneltoplam_altYaz, islemptYaz);
                    if (obje == "alt_paraturu") renderText1.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);

                    // Previous and resulting balances are printed with their own currency symbol
                    // from bakiyept_altYaz, which is kept separate from the document currency.
                    if (obje == "alt_oncekibakiye") renderText1.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (obje == "alt_sonbakiye") renderText1.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (obje == "alt_bakiyeparaturu") renderText1.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);

                    // The five description boxes and the three rate strings are printed exactly as
                    // they stand on the form and in its fields.
                    if (obje == "alt_aciklama1") renderText1.Text = comboBoxy_acik1.Text;
                    if (obje == "alt_aciklama2") renderText1.Text = comboBoxy_acik2.Text;
                    if (obje == "alt_aciklama3") renderText1.Text = comboBoxy_acik3.Text;
                    if (obje == "alt_aciklama4") renderText1.Text = comboBoxy_acik4.Text;
                    if (obje == "alt_aciklama5") renderText1.Text = comboBoxy_acik5.Text;

                    if (obje == "alt_kur1") renderText1.Text = kur1_altYaz;
                    if (obje == "alt_kur2") renderText1.Text = kur2_altYaz;
                    if (obje == "alt_kur3") renderText1.Text = kur3_altYaz;


                    // Same hiding rule as for the footer headings, but keyed on the object's
                    // linked field copy rather than on its own name. A value object hides only if
                    // its eleventh field names the value it depends on.
                    bool cizilecek2 = true;
                    if (copy == "alt_iskonto") if (iskontotutar_altYaz + altiskontotutar_altYaz == 0) cizilecek2 = false;
                    if (copy == "alt_kdvtutar1") if (kdv1Yaz == false) cizilecek2 = false;
                    if (copy == "alt_kdvtutar2") if (kdv2Yaz == false) cizilecek2 = false;
                    if (copy == "alt_kdvtutar3") if (kdv3Yaz == false) cizilecek2 = false;
                    if (copy == "alt_kdvtutar4") if (kdv4Yaz == false) cizilecek2 = false;
                    if (copy == "alt_otvtutar1") if (otv1Yaz == false) cizilecek2 = false;
                    if (copy == "alt_otvtutar2") if (otv2Yaz == false) cizilecek2 = false;
                    if (copy == "alt_oivtutar1") if (oiv1Yaz == false) cizilecek2 = false;
                    if (copy == "alt_oivtutar2") if (oiv2Yaz == false) cizilecek2 = false;
                    if (copy == "alt_tevkifattevkiftutar1") if (tevkifat1Yaz == false) cizilecek2 = false;
                    if (copy == "alt_tevkifattevkiftutar2") if (tevkifat2Yaz == false) cizilecek2 = false;
                    if (copy == "alt_yuvarlama") if (yuvarlamaTutarYaz == 0) cizilecek2 = false;

                    if (cizilecek2)
                    {
                        printDoc.RenderDirect(sagdeger, yukdeger, renderText1);
                    }


                }
                //ALT BİLGİ(GENEL TOPLAM VS.) BÖLÜMÜ BİTİŞ

                printDoc.EndDoc();

                // Orientation is applied again after EndDoc and set explicitly to portrait when
                // yon is not "y".
                if (sayfayon == "y") printDoc.PageLayout.PageSettings.Landscape = true;
                else printDoc.PageLayout.PageSettings.Landscape = false;

                // Assigning the finished document to the preview control is what displays it.
                c1PrintPreviewControl1.Document = printDoc;

                // The tables and adapters are released and both connections closed once all values
                // have been drawn into the document.
                dt_ayar5.Dispose();
                dt_ayar_ust.Dispose();
                dt_ayar_urun.Dispose();
                dt_ayar_alt.Dispose();
                dt_ayar2.Dispose();
                dt_irsaliye99.Dispose();
                dt_cari_bilgileri.Dispose();
                dt_urunler.Dispose();
                da_ayar5.Dispose();
                da_ayar_ust.Dispose();
                da_ayar_urun.Dispose();
                da_ayar_alt.Dispose();
                da_ayar2.Dispose();
                da_irsaliye99.Dispose();
                da_cari_bilgileri.Dispose();
                da_urunler.Dispose();
                baglanti_ayar5.Close();
                baglanti_irsalye5.Close();

                // The five description texts are handed to Zalsatia.aciklamalariKaydet_b after the
                // preview is ready.
                Zalsatia.aciklamalariKaydet_b(comboBoxy_acik1.Text, comboBoxy_acik2.Text, comboBoxy_acik3.Text, comboBoxy_acik4.Text, comboBoxy_acik5.Text);

                // Swaps the print-settings group for the preview group so the user sees the
                // result.
                groupBoxy_yazdir.Visible = false;
                groupBox_priview.Visible = true;

                // Restores the normal cursor that was switched to the wait cursor at the start of
                // the build.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
