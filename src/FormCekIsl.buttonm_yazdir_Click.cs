/*
 * Builds a one-page printable receipt for a single transaction and shows it in a preview control,
 * and holds small event handlers for the same form. button_secyazdir_Click must run first: it
 * stores the selected grid row's id in yazilacakid, fills the print-options panel and shows it.
 * buttonm_yazdir_Click then reads a named layout from the settings database, reads the transaction
 * from the company database (and, for "m" rows, its account), and draws every laid-out object at
 * an absolute position on a C1PrintDocument. buttonm_menudencik_Click returns to the list,
 * refreshing it only when the shared Guncelle counters have moved since the last sync. The KeyDown
 * handlers re-run a search on Enter, and the MouseHover handlers pass their grid to
 * Zalsatia.gridSatirSayisiGoster.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Renders the receipt for the transaction in yazilacakid using the layout named in
        /// comboBoxm_yazdir_ayar, assigns it to c1PrintPreviewControl1 and switches from the
        /// options panel to the preview panel. All drawing uses absolute positions, so nothing
        /// flows from one object to the next.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // With no layout name chosen, the method warns, puts focus back on the combo box and
            // returns without touching either database.
            if (comboBoxm_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxm_yazdir_ayar.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // First connection, to the settings file tt_base0.mdf in the data folder under the
                // startup path; the LocalDB instance comes from Zalsatia.instanceName.
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConn.Open();
                System.Data.DataTable ds = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da;
                System.Data.DataTable ds2 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da2;
                System.Data.DataTable ds3 = new System.Data.DataTable();
                // Layout header lookup limited to tur 'm' and the chosen name. Only Rows[0] is
                // used from here on, so the name must match at least one row; with no match,
                // Rows[0] throws before any drawing starts.
                da = new System.Data.SqlClient.SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", sqlConn);
                da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
                da.Fill(ds);
                // ds2 gets one row per field object of the layout and ds3 one row per fixed
                // caption; both are keyed by the header id read from Rows[0].
                da2 = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", sqlConn);
                da2.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]);
                da2.Fill(ds2);
                System.Data.SqlClient.SqlDataAdapter da3 = new System.Data.SqlClient.SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", sqlConn);
                da3.SelectCommand.Parameters.AddWithValue("@anaid", ds.Rows[0]["id"]);
                da3.Fill(ds3);
                // Page width and height are used in millimetres when the page is set up, and the
                // two offsets are added to every object's X and Y below, moving the whole layout
                // together.
                int yazma_kagit_g = Convert.ToInt32(ds.Rows[0]["sayfagen"]);
                int yazma_kagit_y = Convert.ToInt32(ds.Rows[0]["sayfaboy"]);
                int yazma_kagit_x = Convert.ToInt32(ds.Rows[0]["solgir"]);
                int yazma_kagit_yuksekligi = Convert.ToInt32(ds.Rows[0]["ustgir"]);
                string yazma_font = ds.Rows[0]["fontadi"].ToString();
                string yazma_yon = ds.Rows[0]["yon"].ToString();
                // This connection uses the current company's database file
                // (Zalsatia.sirketdosyaadi), not the settings file.
                System.Data.SqlClient.SqlConnection sqlConn2 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConn2.Open();
                System.Data.DataTable ds5 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da4;
                System.Data.DataTable ds6 = new System.Data.DataTable();
                // Loads the transaction selected in button_secyazdir_Click; it must exist, since
                // Rows[0] is read unguarded in the lines that follow.
                da4 = new System.Data.SqlClient.SqlDataAdapter("select yer,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", sqlConn2);
                da4.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                da4.Fill(ds5);
                System.Data.SqlClient.SqlDataAdapter da5;
                string carikodu_yaz = "";
                string cariadi_yaz = "";
                string cariunvan_yaz = "";
                string cariadres_yaz = "";
                string cariilce_yaz = "";
                string carisehir_yaz = "";
                string carivd_yaz = "";
                string carivn_yaz = "";
                string caritel1_yaz = "";
                string caritel2_yaz = "";
                string cariemail_yaz = "";
                string cariweb_yaz = "";
                string caribilgi1_yaz = "";
                string caribilgi2_yaz = "";
                string caribilgi3_yaz = "";
                string caribilgi4_yaz = "";
                string caribilgi5_yaz = "";
                string formislem = "";
                string formyer = "";
                decimal formtutar = 0;
                string cskestarih = "";
                string csno = "";
                string csbanka = "";
                // Only islem codes "4" and "5" get a localized label; any other code leaves
                // formislem empty, so a gen_islem object prints blank.
                if (ds5.Rows[0]["islem"].ToString() == "4") formislem = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
                if (ds5.Rows[0]["islem"].ToString() == "5") formislem = Zalsatia.dil.Get("Standart", "ödemealındı");
                // The one-letter yer2 code picks a localized place label; a code not listed here
                // leaves formyer empty.
                if (ds5.Rows[0]["yer2"].ToString() == "k") formyer = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (ds5.Rows[0]["yer2"].ToString() == "b") formyer = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (ds5.Rows[0]["yer2"].ToString() == "r") formyer = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
                if (ds5.Rows[0]["yer2"].ToString() == "c") formyer = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (ds5.Rows[0]["yer2"].ToString() == "s") formyer = Zalsatia.dil.Get("Standart", "yerturu_senet");
                // tutar feeds both the numeric (gen_tutar) and the written-out (gen_yazitutar)
                // amount.
                formtutar = Convert.ToDecimal(ds5.Rows[0]["tutar"]);
                csno = ds5.Rows[0]["cs_no"].ToString();
                // The date stays a string here and is converted only when a gen_ceksenetkestarih
                // object is drawn and the string is not empty.
                cskestarih = ds5.Rows[0]["cs_tarih"].ToString();
                csbanka = ds5.Rows[0]["cs_banka"].ToString();
                // An empty adapter is created up front so that da5 is assigned, and can be
                // disposed at the end, even when no account is loaded.
                da5 = new System.Data.SqlClient.SqlDataAdapter();
                // Defaults for a transaction without an account: the localized retail label stands
                // in for both the title and the name, all other account fields stay empty, and
                // perakendeSatisYeri is "n".
                cariunvan_yaz = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                cariadi_yaz = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                perakendeSatisYeri = "n";
                // Only yer "m" loads an account, looked up by yerid; that account row must exist,
                // because ds6.Rows[0] is read directly.
                if (ds5.Rows[0]["yer"].ToString() == "m")
                {
                    da5 = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", sqlConn2);
                    da5.SelectCommand.Parameters.AddWithValue("@id", ds5.Rows[0]["yerid"].ToString());
                    da5.Fill(ds6);
                    perakendeSatisYeri = "m";
                    carikodu_yaz = ds6.Rows[0]["kodno"].ToString();
                    cariadi_yaz = ds6.Rows[0]["adi"].ToString();
                    cariunvan_yaz = ds6.Rows[0]["fatunvan"].ToString();
                    cariadres_yaz = ds6.Rows[0]["fatadres"].ToString();
                    cariilce_yaz = ds6.Rows[0]["fatilce"].ToString();
                    carisehir_yaz = ds6.Rows[0]["fatsehir"].ToString();
                    carivd_yaz = ds6.Rows[0]["fatvd"].ToString();
                    carivn_yaz = ds6.Rows[0]["fatvn"].ToString();
                    caritel1_yaz = ds6.Rows[0]["tel1"].ToString();
                    caritel2_yaz = ds6.Rows[0]["tel2"].ToString();
                    cariemail_yaz = ds6.Rows[0]["mail"].ToString();
                    cariweb_yaz = ds6.Rows[0]["web"].ToString();
                    caribilgi1_yaz = ds6.Rows[0]["bilgi1"].ToString();
                    caribilgi2_yaz = ds6.Rows[0]["bilgi2"].ToString();
                    caribilgi3_yaz = ds6.Rows[0]["bilgi3"].ToString();
                    caribilgi4_yaz = ds6.Rows[0]["bilgi4"].ToString();
                    caribilgi5_yaz = ds6.Rows[0]["bilgi5"].ToString();
                }
                // Called after perakendeSatisYeri has been set to "m" or "n" and before any
                // drawing, so whatever it prepares for the gen_* cases below is already in place.
                bilgileriYukleYazMak(yazilacakid);
                C1.C1Preview.C1PrintDocument mydoc = new C1.C1Preview.C1PrintDocument();
                // All four margins are zero, so each object's position is measured from the paper
                // edge plus solgir and ustgir.
                mydoc.AllowNonReflowableDocs = true;
                mydoc.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(yazma_kagit_g, C1.C1Preview.UnitTypeEnum.Mm);
                mydoc.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(yazma_kagit_y, C1.C1Preview.UnitTypeEnum.Mm);
                mydoc.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                mydoc.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                mydoc.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                mydoc.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                // Only yon "y" sets landscape; the orientation is applied again after EndDoc.
                if (yazma_yon == "y")
                    mydoc.PageLayout.PageSettings.Landscape = true;
                // Every RenderDirect call below must fall between StartDoc and EndDoc.
                mydoc.StartDoc();
                string tur = "";
                int yukseklik = 0;
                int soldangit = 0;
                int width = 0;
                int height = 0;
                int fontsize = 0;
                string alingn = "";
                string fontbold = "";
                int fontcolor = 0;
                int backcolor = 0;
                string deger = "";
                string tur2 = "";
                int yukseklik2 = 0;
                int soldangit2 = 0;
                int width2 = 0;
                int height2 = 0;
                int fontsize2 = 0;
                string alingn2 = "";
                string fontbold2 = "";
                int fontcolor2 = 0;
                int backcolor2 = 0;
                string boyut = "";
                C1.C1Preview.Unit Unit_KagitOlcusuX1, Unit_KagitOlcusuY1;
                // Each ds2 row holds one slash-separated obje string with at least eleven parts:
                // type, top, left, width, height, font size, align code, bold code, text ARGB,
                // back ARGB, boyut. For example, "gen_tutar/40/120/200/20/10/r/k/-16777216/-1/0"
                // gives a right-aligned bold 10-point amount in opaque black on white. Fewer parts
                // throw IndexOutOfRangeException, and a non-numeric field throws FormatException.
                for (int t = 0; t < ds2.Rows.Count; t++)
                {
                    string[] split = ds2.Rows[t]["obje"].ToString().Split(new Char[] { '/' });
                    tur = split[0]; yukseklik = Convert.ToInt32(split[1]); soldangit = Convert.ToInt32(split[2]); width = Convert.ToInt32(split[3]); height = Convert.ToInt32(split[4]);
                    fontsize = Convert.ToInt32(split[5]); alingn = split[6]; fontbold = split[7]; fontcolor = Convert.ToInt32(split[8]); backcolor = Convert.ToInt32(split[9]);
                    boyut = split[10];
                    C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText();
                    // Only the position gets the page offsets. If cevir_pixeltomm_do(120) returned
                    // 31.75 and solgir were 5, the object would be drawn 36.75 mm from the left
                    // edge.
                    Unit_KagitOlcusuX1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(soldangit) + yazma_kagit_x, C1.C1Preview.UnitTypeEnum.Mm);
                    Unit_KagitOlcusuY1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik) + yazma_kagit_yuksekligi, C1.C1Preview.UnitTypeEnum.Mm);
                    // Width and height are converted the same way but get no offset.
                    rt.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width), C1.C1Preview.UnitTypeEnum.Mm); ;
                    rt.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height), C1.C1Preview.UnitTypeEnum.Mm); ;
                    rt.Style.FontName = yazma_font;
                    rt.Style.FontSize = fontsize;
                    // Align codes other than "l", "c" and "r", and bold codes other than "k" and
                    // "n", leave the library's default style in place.
                    if (alingn == "l")
                        rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (alingn == "c")
                        rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (alingn == "r")
                        rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (fontbold == "k")
                        rt.Style.FontBold = true;
                    if (fontbold == "n")
                        rt.Style.FontBold = false;
                    // Colours are stored as signed 32-bit ARGB integers, so -1 is opaque white.
                    rt.Style.TextColor = Color.FromArgb(fontcolor);
                    rt.Style.BackColor = Color.FromArgb(backcolor);
                    // The header-image object is drawn as a RenderImage at the offset position
                    // instead of as text; its RenderText is never drawn.
                    if (tur == "gen_antetr")
                    {
                        C1.C1Preview.RenderImage ren = new C1.C1Preview.RenderImage();
                        try
                        {
                            // The header image path comes from Zalsatia.antet_resim. If the file
                            // is missing or unreadable, the empty catch skips only the image, and
                            // the rest of the receipt still renders.
                            ren = new C1.C1Preview.RenderImage(Image.FromFile(Zalsatia.antet_resim));
                            ren.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(soldangit), C1.C1Preview.UnitTypeEnum.Mm);
                            ren.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik), C1.C1Preview.UnitTypeEnum.Mm);
                            ren.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width), C1.C1Preview.UnitTypeEnum.Mm);
                            ren.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height), C1.C1Preview.UnitTypeEnum.Mm);
                            mydoc.RenderDirect(Unit_KagitOlcusuX1, Unit_KagitOlcusuY1, ren);
                        }
                        catch
                        {
                        }
                    }
                    // Exactly one branch can match a given type. An unknown type leaves rt.Text
                    // unset, yet the box is still drawn with its size and colours.
                    if (tur == "gen_antet1") rt.Text = Zalsatia.antet_satir1;
                    if (tur == "gen_antet2") rt.Text = Zalsatia.antet_satir2;
                    if (tur == "gen_antet3") rt.Text = Zalsatia.antet_satir3;
                    if (tur == "gen_carikod") rt.Text = carikodu_yaz;
                    if (tur == "gen_cariadi") rt.Text = cariadi_yaz;
                    if (tur == "gen_unvan") rt.Text = cariunvan_yaz;
                    // The address spans two lines, with district and city joined by " / "; with no
                    // account both are empty, so the second line is just " / ".
                    if (tur == "gen_faturaadres") rt.Text = cariadres_yaz + Environment.NewLine + cariilce_yaz + " / " + carisehir_yaz;
                    if (tur == "gen_vd") rt.Text = carivd_yaz;
                    if (tur == "gen_vn") rt.Text = carivn_yaz;
                    if (tur == "gen_tel1") rt.Text = caritel1_yaz;
                    if (tur == "gen_tel2") rt.Text = caritel2_yaz;
                    if (tur == "gen_eposta") rt.Text = cariemail_yaz;
                    if (tur == "gen_web") rt.Text = cariweb_yaz;
                    if (tur == "gen_bilgi1") rt.Text = caribilgi1_yaz;
                    if (tur == "gen_bilgi2") rt.Text = caribilgi2_yaz;
                    if (tur == "gen_bilgi3") rt.Text = caribilgi3_yaz;
                    if (tur == "gen_bilgi4") rt.Text = caribilgi4_yaz;
                    if (tur == "gen_bilgi5") rt.Text = caribilgi5_yaz;
                    // These values come from the options panel controls at print time, not from
                    // the database.
                    if (tur == "gen_tarih") rt.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                    if (tur == "gen_saat") rt.Text = textBoxm_saat.Text;
                    if (tur == "gen_teslimeden") rt.Text = comboBoxm_teseden.Text;
                    if (tur == "gen_teslimalan") rt.Text = comboBoxm_tesalan.Text;
                    if (tur == "gen_aciklama1") rt.Text = comboBoxm_acik1.Text;
                    if (tur == "gen_aciklama2") rt.Text = comboBoxm_acik2.Text;
                    if (tur == "gen_aciklama3") rt.Text = comboBoxm_acik3.Text;
                    if (tur == "gen_aciklama4") rt.Text = comboBoxm_acik4.Text;
                    if (tur == "gen_aciklama5") rt.Text = comboBoxm_acik5.Text;
                    if (tur == "gen_islem") rt.Text = formislem;
                    if (tur == "gen_yer") rt.Text = formyer;
                    // The amount is formatted by paraformatliGosterim2; the written-out form and
                    // the currency symbol use islemptYaz.
                    if (tur == "gen_tutar") rt.Text = Zalsatia.paraformatliGosterim2(formtutar);
                    if (tur == "gen_ceksenetno") rt.Text = csno;
                    // A non-empty cs_tarih that Convert.ToDateTime cannot parse throws
                    // FormatException here.
                    if (tur == "gen_ceksenetkestarih" && cskestarih != "") rt.Text = Convert.ToDateTime(cskestarih).ToShortDateString();
                    if (tur == "gen_cekbanka") rt.Text = csbanka;
                    if (tur == "gen_yazitutar") rt.Text = Zalsatia.yaziyaCevir(formtutar, islemptYaz);
                    if (tur == "gen_paraturu") rt.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                    // The balance values and bakiyept_altYaz are form fields read only here; they
                    // are not set anywhere in this method.
                    if (tur == "gen_oncekibakiye") rt.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (tur == "gen_sonbakiye") rt.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (tur == "gen_bakiyeparaturu") rt.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                    // Skips the text box for the header-image object, which was already drawn as a
                    // picture above.
                    if (tur != "gen_antetr")
                        mydoc.RenderDirect(Unit_KagitOlcusuX1, Unit_KagitOlcusuY1, rt);
                }
                // Second pass over the fixed captions: baslik uses the same eleven-part layout
                // string as obje, and deger is printed verbatim as the text.
                for (int t = 0; t < ds3.Rows.Count; t++)
                {
                    deger = ds3.Rows[t]["deger"].ToString();
                    string[] split2 = ds3.Rows[t]["baslik"].ToString().Split(new Char[] { '/' });
                    tur2 = split2[0]; yukseklik2 = Convert.ToInt32(split2[1]); soldangit2 = Convert.ToInt32(split2[2]); width2 = Convert.ToInt32(split2[3]); height2 = Convert.ToInt32(split2[4]);
                    fontsize2 = Convert.ToInt32(split2[5]); alingn2 = split2[6]; fontbold2 = split2[7]; fontcolor2 = Convert.ToInt32(split2[8]); backcolor2 = Convert.ToInt32(split2[9]);
                    boyut = split2[10];
                    // Substring(0, 7) needs a type at least seven characters long, or it throws
                    // ArgumentOutOfRangeException. Only types starting with "bas_gen" are drawn;
                    // all other rows are skipped.
                    if (tur2.Substring(0, 7) == "bas_gen")
                    {
                        C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText();
                        Unit_KagitOlcusuX1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(soldangit2) + yazma_kagit_x, C1.C1Preview.UnitTypeEnum.Mm);
                        Unit_KagitOlcusuY1 = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(yukseklik2) + yazma_kagit_yuksekligi, C1.C1Preview.UnitTypeEnum.Mm);
                        rt.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width2), C1.C1Preview.UnitTypeEnum.Mm); ;
                        rt.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height2), C1.C1Preview.UnitTypeEnum.Mm); ;
                        rt.Style.FontName = yazma_font;
                        rt.Style.FontSize = fontsize2;
                        if (alingn2 == "l")
                            rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (alingn2 == "c")
                            rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (alingn2 == "r")
                            rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (fontbold2 == "k")
                            rt.Style.FontBold = true;
                        if (fontbold2 == "n")
                            rt.Style.FontBold = false;
                        rt.Style.TextColor = Color.FromArgb(fontcolor2);
                        rt.Style.BackColor = Color.FromArgb(backcolor2);
                        rt.Text = deger;
                        mydoc.RenderDirect(Unit_KagitOlcusuX1, Unit_KagitOlcusuY1, rt);
                    }
                }
                // EndDoc closes the document; landscape is set again afterwards, and only "y"
                // turns it on.
                mydoc.EndDoc();
                if (yazma_yon == "y")
                    mydoc.PageLayout.PageSettings.Landscape = true;
                else
                    mydoc.PageLayout.PageSettings.Landscape = false;
                // The preview control now owns the finished document; the data tables, adapters
                // and both connections are released next.
                c1PrintPreviewControl1.Document = mydoc;
                ds.Dispose();
                ds2.Dispose();
                ds3.Dispose();
                ds5.Dispose();
                ds6.Dispose();
                da.Dispose();
                da2.Dispose();
                da3.Dispose();
                da4.Dispose();
                da5.Dispose();
                sqlConn.Close();
                sqlConn2.Close();
                // Saves the delivered-by, received-by and five description texts through
                // aciklamalariKaydet_m, only after a successful render.
                Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);
                groupBoxm_yazdir.Visible = false;
                groupBox_priview.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Leaves the print panel for the list. The list is re-queried only when guncelle_cek or
        /// guncelle_cari differs from the shared Guncelle counters, and the local copies are then
        /// resynced so the next return does not query again.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            bool guncelleme = false;
            if (guncelle_cek != Guncelle.cek)
            {
                guncelleme = true;
            }
            if (guncelle_cari != Guncelle.cari)
            {
                guncelleme = true;
            }
            if (guncelleme == true)
            {
                sorgu();
                guncelle_cek = Guncelle.cek;
                guncelle_cari = Guncelle.cari;
            }
            groupBoxm_yazdir.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Each hover handler casts sender to C1FlexGrid, so it may only be attached to grid
        /// controls.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Prepares the print panel for the grid's current row: it stores the row id for
        /// buttonm_yazdir_Click, fills the layout and description combo boxes, and shows the panel
        /// in place of the list.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The current row's id column must hold a number; yazilacakid keeps it until the next
            // selection.
            yazilacakid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
            // Disabling these controls locks the date, time, delivered-by, received-by and
            // description values, which buttonm_yazdir_Click later prints and saves.
            labelm_tarih.Enabled = false;
            labelm_saat.Enabled = false;
            labelm_teseden.Enabled = false;
            labelm_tesalan.Enabled = false;
            labelm_acik1.Enabled = false;
            labelm_acik2.Enabled = false;
            labelm_acik3.Enabled = false;
            labelm_acik4.Enabled = false;
            labelm_acik5.Enabled = false;
            dateTimePickerm_tarih.Enabled = false;
            textBoxm_saat.Enabled = false;
            comboBoxm_teseden.Enabled = false;
            comboBoxm_tesalan.Enabled = false;
            comboBoxm_acik1.Enabled = false;
            comboBoxm_acik2.Enabled = false;
            comboBoxm_acik3.Enabled = false;
            comboBoxm_acik4.Enabled = false;
            comboBoxm_acik5.Enabled = false;
            // The date comes from the row's tarih column, while the time is the current clock in
            // 24-hour "HH:mm" form.
            dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
            textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");
            Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);
            // Each combo box gets the aciklama entries of its own tur code: te and ta for the two
            // delivery fields, m1 to m5 for the five descriptions.
            Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
            Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");
            // Removing and then reapplying the skin on the group box handle refreshes its
            // appearance after the controls were filled.
            MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());
            // Reads the transaction's own aciklama from the company database and puts it in the
            // first description box, overwriting any text it held.
            System.Data.SqlClient.SqlConnection sqlConn1 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConn1.Open();
            System.Data.DataTable ds1 = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select aciklama from hareket where id=@id", sqlConn1);
            da1.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            da1.Fill(ds1);
            comboBoxm_acik1.Text = ds1.Rows[0]["aciklama"].ToString();
            ds1.Dispose();
            da1.Dispose();
            sqlConn1.Close();
            groupBox1.Visible = false;
            groupBoxm_yazdir.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// With search mode "e", pressing Enter re-runs sorgu. Keys.Enter and Keys.Return are the
        /// same key code, so either test matches the same key.
        /// </summary>
        private void textBoxf_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_heskodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_hesadi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_cekno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void comboBoxf_banka_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        /// <summary>
        /// The textBoxcs fields trigger sorgucs1 instead of sorgu, under the same Enter-only rule.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        /// <summary>
        /// The textBoxks fields trigger sorguks1 on Enter when the search mode is "e".
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        /// <summary>
        /// The textBoxkks fields trigger sorgukks1 on Enter when the search mode is "e".
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
    }
}
