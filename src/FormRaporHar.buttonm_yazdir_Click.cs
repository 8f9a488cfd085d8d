/*
 * Builds and previews a printed slip for one movement record, and handles the report grid's search
 * box and filter keys. The print handler reads a named layout from the settings database: page
 * size, offsets, field placements and fixed header texts. It then reads the movement row and its
 * counterparty from the current company database. Each placed field is filled from those values,
 * form inputs or form state, and drawn at an absolute millimetre position. The search handlers
 * collect matching grid rows into bulunanDegerList and step through them with
 * urunaraGosterilenIndex.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using C1.C1Preview;
using C1.C1Excel;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Builds the document for the record in yazilacakid and shows it in
        /// c1PrintPreviewControl1, then swaps the settings panel for the preview panel. Each lookup
        /// reads row 0 without checking the row count. The layout name and yazilacakid must
        /// therefore match existing rows, or an IndexOutOfRangeException ends the handler.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // An empty layout name shows a warning and returns before any connection is opened.
            if (comboBoxm_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxm_yazdir_ayar.Focus();
                return;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // Layout settings come from the fixed file tt_base0.mdf in the data folder,
                // attached through the LocalDB instance in Zalsatia.instanceName. The movement
                // data is read later from a separate company file.
                SqlConnection cnn = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnn.Open();

                DataTable dtaz = new DataTable();
                SqlDataAdapter cmdaz;
                DataTable dtazdet = new DataTable();
                SqlDataAdapter cmdazdet;
                DataTable dtazdet2 = new DataTable();

                //SAYFA AYARLARI
                cmdaz = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", cnn);
                // The layout is matched on type 'm' and the exact combo text. If there is no
                // match, dtaz is empty and the Rows[0] read on the next query throws.
                cmdaz.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
                cmdaz.Fill(dtaz);
                //HAREKET AYARLARI
                cmdazdet = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", cnn);
                // Both detail queries use the id of the first matched layout. Field placements go
                // into dtazdet, and header rows with their literal texts go into dtazdet2.
                cmdazdet.SelectCommand.Parameters.AddWithValue("@anaid", dtaz.Rows[0]["id"]);
                cmdazdet.Fill(dtazdet);
                //BASLIK AYARLARI
                SqlDataAdapter cmdazdet2 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", cnn);
                cmdazdet2.SelectCommand.Parameters.AddWithValue("@anaid", dtaz.Rows[0]["id"]);
                cmdazdet2.Fill(dtazdet2);

                // Page width and height are millimetres. solgir and ustgir are millimetre offsets
                // added to every element's converted position, so the whole layout shifts on the
                // paper without editing each field.
                int sayfagen = System.Convert.ToInt32(dtaz.Rows[0]["sayfagen"]);
                int sayfaboy = System.Convert.ToInt32(dtaz.Rows[0]["sayfaboy"]);
                int solgir = System.Convert.ToInt32(dtaz.Rows[0]["solgir"]);
                int ustgir = System.Convert.ToInt32(dtaz.Rows[0]["ustgir"]);
                string fontapdi = dtaz.Rows[0]["fontadi"].ToString();
                string yon = dtaz.Rows[0]["yon"].ToString();


                
                // The company file name comes from Zalsatia.sirketdosyaadi, so the record is read
                // from whichever company database is currently selected.
                SqlConnection cnn3 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnn3.Open();
                DataTable dthar = new DataTable();
                SqlDataAdapter cmdhar;
                cmdhar = new SqlDataAdapter("select yer,yeradi,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", cnn3);
                // The handler expects one hareket row for yazilacakid. Every later read uses only
                // Rows[0].
                cmdhar.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                cmdhar.Fill(dthar);

                DataTable dt3 = new DataTable();
                SqlDataAdapter cmd3;

                // Every printable value starts empty. A layout field whose source is not filled
                // for this counterparty kind then prints blank instead of failing.
                string yerkod = "";
                string yeradi = "";
                string yerunvan = "";
                string yeradres = "";
                string yerilce = "";
                string yersehir = "";
                string yervd = "";
                string yervn = "";
                string yertel1 = "";
                string yertel2 = "";
                string yeremail = "";
                string yerweb = "";
                string yerbilgi1 = "";
                string yerbilgi2 = "";
                string yerbilgi3 = "";
                string yerbilgi4 = "";
                string yerbilgi5 = "";

                string islemadi = "";
                string yeradi2 = "";
                decimal tutar = 0;
                string cs_no = "";
                string cs_tarih = "";
                string cs_banka = "";
                

                // Only islem codes 4 and 5 get a localized caption. Any other code leaves islemadi
                // empty.
                if (dthar.Rows[0]["islem"].ToString() == "4") islemadi = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
                if (dthar.Rows[0]["islem"].ToString() == "5") islemadi = Zalsatia.dil.Get("Standart", "ödemealındı");

                // yer2 codes k, b, r, c and s each map to a localized caption. An unknown code
                // leaves yeradi2 empty.
                if (dthar.Rows[0]["yer2"].ToString() == "k") yeradi2 = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (dthar.Rows[0]["yer2"].ToString() == "b") yeradi2 = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (dthar.Rows[0]["yer2"].ToString() == "r") yeradi2 = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
                if (dthar.Rows[0]["yer2"].ToString() == "c") yeradi2 = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (dthar.Rows[0]["yer2"].ToString() == "s") yeradi2 = Zalsatia.dil.Get("Standart", "yerturu_senet");

                // tutar is decimal, so Convert.ToDecimal throws if the column is DBNull.
                tutar = Convert.ToDecimal(dthar.Rows[0]["tutar"]);
                cs_no = dthar.Rows[0]["cs_no"].ToString();
                // cs_tarih stays text here. It is turned into a date only when printed, and only
                // if it is non-empty.
                cs_tarih = dthar.Rows[0]["cs_tarih"].ToString();
                cs_banka = dthar.Rows[0]["cs_banka"].ToString();
                
                cmd3 = new SqlDataAdapter();
                // These are the defaults for records with no lookup row: title and name both show
                // the retail caption, and perakendeSatisYeri stays "n". The "m" and "p" branches
                // below overwrite them.
                yerunvan = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_perakende");

                // perakendeSatisYeri is a form field recording which source filled the
                // counterparty values. The values are "n" by default, "m" for cariler and "p" for
                // personel.
                perakendeSatisYeri = "n";

                if (dthar.Rows[0]["yer"].ToString() == "m")
                {
                    // For "m" the counterparty comes from cariler by yerid. The invoice columns
                    // supply the title, address, district, city, tax office and tax number.
                    cmd3 = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", cnn3);
                    cmd3.SelectCommand.Parameters.AddWithValue("@id", dthar.Rows[0]["yerid"].ToString());
                    cmd3.Fill(dt3);

                    perakendeSatisYeri = "m";

                    yerkod = dt3.Rows[0]["kodno"].ToString();
                    yeradi = dt3.Rows[0]["adi"].ToString();
                    yerunvan = dt3.Rows[0]["fatunvan"].ToString();
                    yeradres = dt3.Rows[0]["fatadres"].ToString();
                    yerilce = dt3.Rows[0]["fatilce"].ToString();
                    yersehir = dt3.Rows[0]["fatsehir"].ToString();
                    yervd = dt3.Rows[0]["fatvd"].ToString();
                    yervn = dt3.Rows[0]["fatvn"].ToString();
                    yertel1 = dt3.Rows[0]["tel1"].ToString();
                    yertel2 = dt3.Rows[0]["tel2"].ToString();
                    yeremail = dt3.Rows[0]["mail"].ToString();
                    yerweb = dt3.Rows[0]["web"].ToString();
                    yerbilgi1 = dt3.Rows[0]["bilgi1"].ToString();
                    yerbilgi2 = dt3.Rows[0]["bilgi2"].ToString();
                    yerbilgi3 = dt3.Rows[0]["bilgi3"].ToString();
                    yerbilgi4 = dt3.Rows[0]["bilgi4"].ToString();
                    yerbilgi5 = dt3.Rows[0]["bilgi5"].ToString();
                }

                if (dthar.Rows[0]["yer"].ToString() == "p")
                {
                    // personel has fewer columns. The title keeps the retail caption, and
                    // district, city, tax, email, web and bilgi3 to bilgi5 stay empty.
                    cmd3 = new SqlDataAdapter("select kodno,adi,adres,tel1,tel2,bilgi1,bilgi2 from personel where id=@id", cnn3);
                    cmd3.SelectCommand.Parameters.AddWithValue("@id", dthar.Rows[0]["yerid"].ToString());
                    cmd3.Fill(dt3);

                    perakendeSatisYeri = "p";

                    yerkod = dt3.Rows[0]["kodno"].ToString();
                    yeradi = dt3.Rows[0]["adi"].ToString();
                    yeradres = dt3.Rows[0]["adres"].ToString();
                    yertel1 = dt3.Rows[0]["tel1"].ToString();
                    yertel2 = dt3.Rows[0]["tel2"].ToString();
                    yerbilgi1 = dt3.Rows[0]["bilgi1"].ToString();
                    yerbilgi2 = dt3.Rows[0]["bilgi2"].ToString();
                }

                // For e, d and i there is no lookup table. The code field shows the localized kind
                // (income, other or expense), and the name comes straight from the hareket row's
                // yeradi column.
                if (dthar.Rows[0]["yer"].ToString() == "e" || dthar.Rows[0]["yer"].ToString() == "d" || dthar.Rows[0]["yer"].ToString() == "i")
                {
                    if (dthar.Rows[0]["yer"].ToString() == "e") yerkod = Zalsatia.dil.Get("Standart", "yerturu_gelir");
                    if (dthar.Rows[0]["yer"].ToString() == "d") yerkod = Zalsatia.dil.Get("Standart", "yerturu_diger");
                    if (dthar.Rows[0]["yer"].ToString() == "i") yerkod = Zalsatia.dil.Get("Standart", "yerturu_gider");

                    yeradi = dthar.Rows[0]["yeradi"].ToString();
                }

                // This call gets the same id before rendering. islemptYaz, oncekiBakiye_altYaz,
                // sonBakiye_altYaz and bakiyept_altYaz are read in the loop below but are never
                // set in this handler.
                bilgileriYukleYazMak(yazilacakid);
                
                C1.C1Preview.C1PrintDocument c1pdf = new C1.C1Preview.C1PrintDocument();
                
                // Margins are zero, so coordinates are measured from the paper edge and only
                // solgir and ustgir move the content.
                c1pdf.AllowNonReflowableDocs = true;
                c1pdf.PageLayout.PageSettings.Width = new Unit(sayfagen, UnitTypeEnum.Mm);
                c1pdf.PageLayout.PageSettings.Height = new Unit(sayfaboy, UnitTypeEnum.Mm);
                c1pdf.PageLayout.PageSettings.LeftMargin = new Unit(0, UnitTypeEnum.Mm);
                c1pdf.PageLayout.PageSettings.RightMargin = new Unit(0, UnitTypeEnum.Mm);
                c1pdf.PageLayout.PageSettings.TopMargin = new Unit(0, UnitTypeEnum.Mm);
                c1pdf.PageLayout.PageSettings.BottomMargin = new Unit(0, UnitTypeEnum.Mm);
                // "y" in the yon column selects landscape. Any other value keeps the default
                // orientation.
                if (yon == "y") c1pdf.PageLayout.PageSettings.Landscape = true;

                // StartDoc opens the document for RenderDirect, which places each object at
                // absolute coordinates. All placements must happen before EndDoc.
                c1pdf.StartDoc();
                
                string Anameyeri = "";
                int Atop = 0;
                int Aleft = 0;
                int Awidth = 0;
                int Aheight = 0;
                int Afont = 0;
                string Aalign = "";
                string Atip = "";
                int Atext_color = 0;
                int Aback_color = 0;
                // Each field row is one slash-separated string read up to index 10: name, top,
                // left, width, height, font size, alignment, weight flag, text colour, back
                // colour, count. Fewer than 11 parts throws IndexOutOfRangeException, and a
                // non-numeric number part throws FormatException. For example,
                // "gen_tutar/40/120/…" puts the amount at cevir_pixeltomm_do(120)+solgir mm across
                // and cevir_pixeltomm_do(40)+ustgir mm down.
                for (int zz = 0; zz < dtazdet.Rows.Count; zz++)
                {
                    string[] son = dtazdet.Rows[zz]["obje"].ToString().Split(new char[] { '/' });

                    Anameyeri = son[0];
                    Atop = System.Convert.ToInt32(son[1]);
                    Aleft = System.Convert.ToInt32(son[2]);
                    Awidth = System.Convert.ToInt32(son[3]);
                    Aheight = System.Convert.ToInt32(son[4]);
                    Afont = System.Convert.ToInt32(son[5]);
                    Aalign = son[6];
                    Atip = son[7];
                    Atext_color = System.Convert.ToInt32(son[8]);
                    Aback_color = System.Convert.ToInt32(son[9]);
                    string adet = son[10];
                    


                    // TEXT
                    C1.C1Preview.RenderText C1RText = new C1.C1Preview.RenderText();
                    // Positions and sizes are stored in pixels and converted to millimetres. The
                    // page offsets are added to positions only, never to width or height.
                    Unit XLeft = new Unit(Zalsatia.cevir_pixeltomm_do(Aleft) + solgir, UnitTypeEnum.Mm);
                    Unit YUp = new Unit(Zalsatia.cevir_pixeltomm_do(Atop) + ustgir, UnitTypeEnum.Mm);
                    C1RText.Width = new Unit(Zalsatia.cevir_pixeltomm_do(Awidth), UnitTypeEnum.Mm);
                    C1RText.Height = new Unit(Zalsatia.cevir_pixeltomm_do(Aheight), UnitTypeEnum.Mm);
                    C1RText.Style.FontName = fontapdi;
                    C1RText.Style.FontSize = Afont;
                    // Alignment letters are l, c and r, and weight letters are k (bold) and n. Any
                    // other letter leaves the style's default.
                    if (Aalign == "l") C1RText.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (Aalign == "c") C1RText.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (Aalign == "r") C1RText.Style.TextAlignHorz = AlignHorzEnum.Right;
                    if (Atip == "k") C1RText.Style.FontBold = true;
                    if (Atip == "n") C1RText.Style.FontBold = false;
                    // Both colours are packed ARGB integers decoded with Color.FromArgb(int).
                    C1RText.Style.TextColor = Color.FromArgb(Atext_color);
                    C1RText.Style.BackColor = Color.FromArgb(Aback_color);

                    // The header image is loaded from Zalsatia.antet_resim. Any exception while
                    // loading or placing it is caught and ignored, so the rest of the document
                    // still renders without the picture.
                    if (Anameyeri == "gen_antetr")
                    {
                        C1.C1Preview.RenderImage image1 = new C1.C1Preview.RenderImage();
                        try
                        {
                            image1 = new C1.C1Preview.RenderImage(Image.FromFile(Zalsatia.antet_resim));
                            image1.X = new Unit(Zalsatia.cevir_pixeltomm_do(Aleft), UnitTypeEnum.Mm);
                            image1.Y = new Unit(Zalsatia.cevir_pixeltomm_do(Atop), UnitTypeEnum.Mm);
                            image1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(Awidth), UnitTypeEnum.Mm);
                            image1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(Aheight), UnitTypeEnum.Mm);
                            c1pdf.RenderDirect(XLeft, YUp, image1);
                        }
                        catch
                        {

                        }
                    }

                    // Each name below selects one value. A name that matches none leaves the text
                    // empty, but the box is still rendered with its colours and size.
                    if (Anameyeri == "gen_antet1") C1RText.Text = Zalsatia.antet_satir1;
                    if (Anameyeri == "gen_antet2") C1RText.Text = Zalsatia.antet_satir2;
                    if (Anameyeri == "gen_antet3") C1RText.Text = Zalsatia.antet_satir3;

                    if (Anameyeri == "gen_carikod") C1RText.Text = yerkod;
                    if (Anameyeri == "gen_cariadi") C1RText.Text = yeradi;
                    if (Anameyeri == "gen_unvan") C1RText.Text = yerunvan;
                    // The address field prints the address on one line and "district / city" on
                    // the next.
                    if (Anameyeri == "gen_faturaadres") C1RText.Text = yeradres + Environment.NewLine + yerilce + " / " + yersehir;
                    if (Anameyeri == "gen_vd") C1RText.Text = yervd;
                    if (Anameyeri == "gen_vn") C1RText.Text = yervn;
                    if (Anameyeri == "gen_tel1") C1RText.Text = yertel1;
                    if (Anameyeri == "gen_tel2") C1RText.Text = yertel2;
                    if (Anameyeri == "gen_eposta") C1RText.Text = yeremail;
                    if (Anameyeri == "gen_web") C1RText.Text = yerweb;
                    if (Anameyeri == "gen_bilgi1") C1RText.Text = yerbilgi1;
                    if (Anameyeri == "gen_bilgi2") C1RText.Text = yerbilgi2;
                    if (Anameyeri == "gen_bilgi3") C1RText.Text = yerbilgi3;
                    if (Anameyeri == "gen_bilgi4") C1RText.Text = yerbilgi4;
                    if (Anameyeri == "gen_bilgi5") C1RText.Text = yerbilgi5;
                    
                    // Date, time, delivered-by, received-by and the five note fields come from the
                    // form's controls at print time, not from the database.
                    if (Anameyeri == "gen_tarih") C1RText.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                    if (Anameyeri == "gen_saat") C1RText.Text = textBoxm_saat.Text;
                    if (Anameyeri == "gen_teslimeden") C1RText.Text = comboBoxm_teseden.Text;
                    if (Anameyeri == "gen_teslimalan") C1RText.Text = comboBoxm_tesalan.Text;
                    if (Anameyeri == "gen_aciklama1") C1RText.Text = comboBoxm_acik1.Text;
                    if (Anameyeri == "gen_aciklama2") C1RText.Text = comboBoxm_acik2.Text;
                    if (Anameyeri == "gen_aciklama3") C1RText.Text = comboBoxm_acik3.Text;
                    if (Anameyeri == "gen_aciklama4") C1RText.Text = comboBoxm_acik4.Text;
                    if (Anameyeri == "gen_aciklama5") C1RText.Text = comboBoxm_acik5.Text;

                    if (Anameyeri == "gen_islem") C1RText.Text = islemadi;
                    if (Anameyeri == "gen_yer") C1RText.Text = yeradi2;
                    if (Anameyeri == "gen_tutar") C1RText.Text = Zalsatia.paraformatliGosterim2(tutar);
                    if (Anameyeri == "gen_ceksenetno") C1RText.Text = cs_no;
                    // The cheque or note date prints only when it is non-empty. A string that is
                    // not a date makes Convert.ToDateTime throw.
                    if (Anameyeri == "gen_ceksenetkestarih" && cs_tarih != "") C1RText.Text = Convert.ToDateTime(cs_tarih).ToShortDateString();
                    if (Anameyeri == "gen_cekbanka") C1RText.Text = cs_banka;
                    // The amount in words and the currency symbol use islemptYaz. The balance
                    // fields use their own currency, bakiyept_altYaz.
                    if (Anameyeri == "gen_yazitutar") C1RText.Text = Zalsatia.yaziyaCevir(tutar,islemptYaz);
                    if (Anameyeri == "gen_paraturu") C1RText.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                    if (Anameyeri == "gen_oncekibakiye") C1RText.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (Anameyeri == "gen_sonbakiye") C1RText.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (Anameyeri == "gen_bakiyeparaturu") C1RText.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);



                    // The image field already drew its picture above, so its text box is not
                    // rendered.
                    if (Anameyeri != "gen_antetr") c1pdf.RenderDirect(XLeft, YUp, C1RText);
                }


                string basname = "";
                string baslik = "";
                int baslefti = 0;
                int bastopu = 0;
                int basibygen = 0;
                int basibyyuk = 0;
                int baspsiyaz = 0;
                string baspsi = "";
                string baspsikal = "";
                int basrenkyazi = 0;
                int basrenkarka = 0;
                string basren = "";
                string basadet = "";
                //BASLIKLARI OLUSTUR
                for (int zbasx = 0; zbasx < dtazdet2.Rows.Count; zbasx++)
                {
                    string[] dtazbasx = dtazdet2.Rows[zbasx]["baslik"].ToString().Split(new char[] { '/' });



                    basren = dtazdet2.Rows[zbasx]["deger"].ToString();
                    basname = dtazbasx[0];
                    baslefti = System.Convert.ToInt32(dtazbasx[1]);
                    bastopu = System.Convert.ToInt32(dtazbasx[2]);
                    basibygen = System.Convert.ToInt32(dtazbasx[3]);
                    basibyyuk = System.Convert.ToInt32(dtazbasx[4]);
                    baspsiyaz = System.Convert.ToInt32(dtazbasx[5]);
                    baspsi = dtazbasx[6];
                    baspsikal = dtazbasx[7];
                    basrenkyazi = System.Convert.ToInt32(dtazbasx[8]);
                    basrenkarka = System.Convert.ToInt32(dtazbasx[9]);
                    basadet = dtazbasx[10];
                   
                    // TEXT
                    if (basname.Substring(0, 7) == "bas_gen")
                    {
                        C1.C1Preview.RenderText C1RText = new C1.C1Preview.RenderText();
                        // As with field rows, the third part gives X and the second part gives Y.
                        // The variables read those parts under the names bastopu and baslefti, so
                        // both record kinds share one coordinate order.
                        Unit XLeft = new Unit(Zalsatia.cevir_pixeltomm_do(bastopu) + solgir, UnitTypeEnum.Mm);
                        Unit YUp = new Unit(Zalsatia.cevir_pixeltomm_do(baslefti) + ustgir, UnitTypeEnum.Mm);
                        C1RText.Width = new Unit(Zalsatia.cevir_pixeltomm_do(basibygen), UnitTypeEnum.Mm);
                        C1RText.Height = new Unit(Zalsatia.cevir_pixeltomm_do(basibyyuk), UnitTypeEnum.Mm);
                        C1RText.Style.FontName = fontapdi;
                        C1RText.Style.FontSize = baspsiyaz;
                        if (baspsi == "l") C1RText.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (baspsi == "c") C1RText.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (baspsi == "r") C1RText.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (baspsikal == "k") C1RText.Style.FontBold = true;
                        if (baspsikal == "n") C1RText.Style.FontBold = false;
                        C1RText.Style.TextColor = Color.FromArgb(basrenkyazi);
                        C1RText.Style.BackColor = Color.FromArgb(basrenkarka);
                        C1RText.Text = basren;
                        c1pdf.RenderDirect(XLeft, YUp, C1RText);
                    }
                }
                //BASLIKLARI OLUSTUR BITIS

                c1pdf.EndDoc();
                // Orientation is set again after EndDoc, this time in both directions, so the
                // preview is landscape only for "y".
                if (yon == "y") c1pdf.PageLayout.PageSettings.Landscape = true; else c1pdf.PageLayout.PageSettings.Landscape = false;
                c1PrintPreviewControl1.Document = c1pdf;

                // Tables and adapters are disposed and both connections closed after the document
                // is given to the preview.
                dtaz.Dispose();
                dtazdet.Dispose();
                dtazdet2.Dispose();
                dthar.Dispose();
                dt3.Dispose();
                cmdaz.Dispose();
                cmdazdet.Dispose();
                cmdazdet2.Dispose();
                cmdhar.Dispose();
                cmd3.Dispose();
                cnn.Close();
                cnn3.Close();

                // The delivered-by, received-by and five note texts currently in the combos are
                // passed to Zalsatia.aciklamalariKaydet_m.
                Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);
                // Hides the settings panel and shows the preview panel.
                groupBoxm_yazdir.Visible = false;
                groupBox_priview.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // The hovered grid is passed to Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        
        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns sorgu only when Ayar.ara_yontem is "e". The same check is repeated for
            // each filter box below.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }
        
        private void textBox_irsno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBox_fatno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }
        
        private void textBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBox_kullanici_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgu();
        }

        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            // An open search panel is closed first, then sorgu reloads the report.
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void button_urunara_kapat_Click(object sender, EventArgs e)
        {
            urunaraKapat();
        }

        private void comboBox_urunara_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the search column reruns the search with the current text.
            textBox_urunara_TextChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds bulunanDegerList from scratch on each change. Row 0 is skipped as the header.
        /// Only rows with an empty islem and a non-empty id are searched, using a case-insensitive
        /// substring match.
        /// </summary>
        private void textBox_urunara_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bulunanDegerList.Clear();
            if (textBox_urunara.Text != "")
            {
                for (int s = 1; s < c1FlexGrid1.Rows.Count; s++)
                {
                    if (c1FlexGrid1[s, "islem"].ToString() == "" && c1FlexGrid1[s, "id"].ToString() != "")
                    {
                        // The "kodno" caption searches column yer, the "adi" caption searches
                        // yerkod, and the combined caption searches both. With the combined
                        // caption a row can be added twice, once per matching column.
                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_kodno"))
                        {
                            if (c1FlexGrid1[s, "yer"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = s;
                                bd.sutunAdi = "yer";
                                bulunanDegerList.Add(bd);
                            }
                        }

                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_adi"))
                        {
                            if (c1FlexGrid1[s, "yerkod"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = s;
                                bd.sutunAdi = "yerkod";
                                bulunanDegerList.Add(bd);
                            }
                        }

                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi"))
                        {
                            if (c1FlexGrid1[s, "yer"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = s;
                                bd.sutunAdi = "yer";
                                bulunanDegerList.Add(bd);
                            }


                            if (c1FlexGrid1[s, "yerkod"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = s;
                                bd.sutunAdi = "yerkod";
                                bulunanDegerList.Add(bd);
                            }
                        }
                    }
                }
            }

            // With matches, the total and position 1 are shown, the navigation buttons appear, and
            // buldugunuBoya highlights match 0. With none, the controls are hidden and renk()
            // repaints the grid.
            if (bulunanDegerList.Count != 0)
            {
                label_urunara_bulunan.Text = Zalsatia.dil.Get("FormCariKart", "urunara_bulunan") + " " + bulunanDegerList.Count.ToString();
                label_urunara_sayi.Text = "1";
                label_urunara_bulunan.Visible = true;
                label_urunara_sayi.Visible = true;
                button_urunara_geri.Visible = true;
                button_urunara_ileri.Visible = true;
                urunaraGosterilenIndex = 0;
                buldugunuBoya(urunaraGosterilenIndex);
            }
            else
            {
                label_urunara_bulunan.Visible = false;
                label_urunara_sayi.Visible = false;
                button_urunara_geri.Visible = false;
                button_urunara_ileri.Visible = false;
                renk();
            }
            Cursor.Current = Cursors.Default;
        }

        private void button_urunara_geri_Click(object sender, EventArgs e)
        {
            // This handler moves the index by one without clamping it. buldugunuBoya receives the
            // new value as is.
            urunaraGosterilenIndex = urunaraGosterilenIndex - 1;
            buldugunuBoya(urunaraGosterilenIndex);
        }

        private void button_urunara_ileri_Click(object sender, EventArgs e)
        {
            // Forward moves the index up by one in the same way, without a bound check here.
            urunaraGosterilenIndex = urunaraGosterilenIndex + 1;
            buldugunuBoya(urunaraGosterilenIndex);
        }

        private void button_urunara_Click(object sender, EventArgs e)
        {
            // Opening the panel clears the old text and hides the counters and buttons, then
            // brings it to front before showing it. Focus moves to the text box whether or not the
            // panel was already open.
            if (groupBox_urunara.Visible == false)
            {
                textBox_urunara.Text = "";

                label_urunara_bulunan.Visible = false;
                button_urunara_geri.Visible = false;
                button_urunara_ileri.Visible = false;
                label_urunara_sayi.Visible = false;

                groupBox_urunara.BringToFront();

                groupBox_urunara.Visible = true;
            }
            textBox_urunara.Focus();
        }

        private void c1FlexGrid1_AfterSort(object sender, SortColEventArgs e)
        {
            // gr1renk runs after every sort of the grid.
            gr1renk();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when called with disposing true, and the
            // base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
