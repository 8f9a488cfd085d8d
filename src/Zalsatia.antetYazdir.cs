/*
 * Builds and measures C1PrintDocument output for printing. antetYazdir sets page size, margins and
 * an optional text or image letterhead with page numbers. yazdirSatirYukseklikHesapla finds how
 * tall one product row will print by briefly adding field objects to the same document body and
 * measuring them. yaziyaCevir spells a money amount out in Turkish words, and the sutunAdiGetir
 * helpers turn column keys into localized headers through dil.Get. The shared static members
 * yazdirObjeList, antet_satir1 to antet_satir3 and antet_resim come from elsewhere in the partial
 * class; they are only read here.
 */
using C1.C1Preview;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;

namespace WeldaFen

{
    partial class Zalsatia
    {

        /// <summary>
        /// Two-way lookup over yazdirObjeList, limited to entries whose Tur equals tur_deg. With
        /// cikan_sutun 0 it matches giren_deg against GorunenDeger and returns AsilDeger; with 1 it
        /// matches AsilDeger and returns GorunenDeger. The break makes the first matching entry
        /// win, so later duplicates are never reached. No match, or any other cikan_sutun, returns
        /// the empty string, which is the same result an entry with an empty value would give.
        /// </summary>
        public static string yazdirObjeListBul(string giren_deg, byte cikan_sutun, string tur_deg)
        {
            // Stays empty unless a matching entry is found.
            string d = "";
            for (int gen = 0; gen < yazdirObjeList.Count; gen++)
            {
                if (cikan_sutun == 0)
                {
                    if (yazdirObjeList[gen].GorunenDeger == giren_deg && yazdirObjeList[gen].Tur == tur_deg)
                    {
                        d = yazdirObjeList[gen].AsilDeger; break;
                    }
                }
                if (cikan_sutun == 1)
                {
                    if (yazdirObjeList[gen].AsilDeger == giren_deg && yazdirObjeList[gen].Tur == tur_deg)
                    {
                        d = yazdirObjeList[gen].GorunenDeger; break;
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Returns the height of one product row as the largest measured height among all field
        /// objects listed in objeDt. Each objeDt row describes one printed field. It is built as a
        /// RenderText with that field's position, width, font and alignment, filled with product
        /// uruni's value from urunDt, then measured on doc and removed again. urunDt must have a
        /// row at index uruni and every column the used keys read. An empty objeDt returns 0.
        /// </summary>
        public static double yazdirSatirYukseklikHesapla(DataTable objeDt, DataTable urunDt, int uruni, double urunSatirYDeger, string fontadi_deg, C1PrintDocument doc)
        {
            double enYuksekDeger = 0;
            for (int satir = 0; satir < objeDt.Rows.Count; satir++) //yazdırılan objelerin satır numaraları alınıyor
            {
                // The obje string needs at least eight '/'-separated parts: a field key, five
                // integers, an alignment code and a weight code. Fewer parts throw
                // IndexOutOfRangeException, and a non-numeric integer part makes Convert.ToInt32
                // throw FormatException. For example "urun_adi/10/50/200/9/10/l/k" gives key
                // urun_adi, X built from 50, width built from 200, font size 10, left aligned and
                // bold.
                string[] urun_bilgiler = objeDt.Rows[satir]["obje"].ToString().Split('/');
                string urun_bilgi1 = urun_bilgiler[0];
                int urun1_X = Convert.ToInt32(urun_bilgiler[1]);
                int urun1_W = Convert.ToInt32(urun_bilgiler[2]);
                int urun1_G = Convert.ToInt32(urun_bilgiler[3]);
                int urun1_FontBoyut = Convert.ToInt32(urun_bilgiler[4]);
                int urun1_FontKalinlik = Convert.ToInt32(urun_bilgiler[5]);
                string urun1_FontGm = urun_bilgiler[6];
                string urun1_FontKm = urun_bilgiler[7];

                RenderText ornek_metinObje = new RenderText();
                // X and Width come from parts 2 and 3 passed through cevir_pixeltomm_do and are
                // taken as millimetres. Y is the caller's row position, already in millimetres.
                // The width matters because the text is measured within it, so longer text in a
                // narrow field measures taller.
                ornek_metinObje.X = new Unit(cevir_pixeltomm_do(urun1_W), UnitTypeEnum.Mm);
                ornek_metinObje.Y = new Unit(urunSatirYDeger, UnitTypeEnum.Mm);
                ornek_metinObje.Width = new Unit(cevir_pixeltomm_do(urun1_G), UnitTypeEnum.Mm);
                ornek_metinObje.Style.FontName = fontadi_deg;
                // The font size is taken from part 5 of the obje string.
                ornek_metinObje.Style.FontSize = urun1_FontKalinlik;
                // Any code other than l, c or r leaves the style's default horizontal alignment.
                if (urun1_FontGm == "l") { ornek_metinObje.Style.TextAlignHorz = AlignHorzEnum.Left; }
                if (urun1_FontGm == "c") { ornek_metinObje.Style.TextAlignHorz = AlignHorzEnum.Center; }
                if (urun1_FontGm == "r") { ornek_metinObje.Style.TextAlignHorz = AlignHorzEnum.Right; }

                // Only k sets bold and only n clears it; any other weight code keeps the default.
                if (urun1_FontKm == "k") { ornek_metinObje.Style.FontBold = true; }
                if (urun1_FontKm == "n") { ornek_metinObje.Style.FontBold = false; }
                // Each key fills Text from one urunDt column. A key that matches none of these
                // branches leaves Text at its default, and the object is still measured.
                if (urun_bilgi1 == "urun_satirno")
                {
                    // uruni is zero-based, so the first product prints as 1.
                    ornek_metinObje.Text = (uruni + 1).ToString();
                }
                if (urun_bilgi1 == "urun_adi")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["adi"].ToString();
                }
                if (urun_bilgi1 == "urun_kod")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["kodno"].ToString();
                }
                if (urun_bilgi1 == "urun_ozel1")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["ozellik1"].ToString();
                }
                if (urun_bilgi1 == "urun_ozel2")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["ozellik2"].ToString();
                }
                if (urun_bilgi1 == "urun_ozel3")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["ozellik3"].ToString();
                }
                if (urun_bilgi1 == "urun_ozel4")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["ozellik4"].ToString();
                }
                if (urun_bilgi1 == "urun_ozel5")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["ozellik5"].ToString();
                }
                if (urun_bilgi1 == "urun_grup")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["grubu"].ToString();
                }
                if (urun_bilgi1 == "urun_barkodno")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["barkodno"].ToString();
                }
                if (urun_bilgi1 == "urun_aciklama")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["aciklama"].ToString();
                }
                if (urun_bilgi1 == "urun_kdv")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["kdv"].ToString();
                }
                if (urun_bilgi1 == "urun_otv")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["otv"].ToString();
                }
                if (urun_bilgi1 == "urun_oiv")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["oiv"].ToString();
                }
                if (urun_bilgi1 == "urun_tevkifat")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["tevkifat"].ToString();
                }
                if (urun_bilgi1 == "urun_iskonto")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["iskonto"].ToString();
                }
                if (urun_bilgi1 == "urun_miktar")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["miktar"].ToString();
                }
                if (urun_bilgi1 == "urun_olcu")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["olcu"].ToString();
                }
                // Money columns go through Convert.ToDecimal on their string form. This follows
                // the current culture and throws FormatException on an empty or non-numeric value.
                if (urun_bilgi1 == "urun_birimfiyat")
                {
                    ornek_metinObje.Text = paraformatliGosterimDefault(Convert.ToDecimal(urunDt.Rows[uruni]["birimfiyat1"].ToString()));
                }
                if (urun_bilgi1 == "urun_birimfiyatd") //KDV'siz birim fiyat
                {
                    ornek_metinObje.Text = paraformatliGosterimDefault(Convert.ToDecimal(urunDt.Rows[uruni]["birimfiyat2"].ToString()));
                }
                if (urun_bilgi1 == "urun_toplamfiyat")
                {
                    // The total is computed, not read: birimfiyat1 times miktar, rounded to two
                    // places away from zero. For example 12.345 × 3 = 37.035 becomes 37.04. It is
                    // shown with paraformatliGosterim2 rather than the default money format used
                    // for unit prices.
                    decimal toplamfiyat = Math.Round(Convert.ToDecimal(urunDt.Rows[uruni]["birimfiyat1"].ToString()) * Convert.ToDecimal(urunDt.Rows[uruni]["miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                    ornek_metinObje.Text = paraformatliGosterim2(toplamfiyat);
                }
                if (urun_bilgi1 == "urun_toplamfiyatd")
                {
                    // Unlike urun_toplamfiyat, this shows the stored toplamtutar column without
                    // recomputing it.
                    ornek_metinObje.Text = paraformatliGosterim2(Convert.ToDecimal(urunDt.Rows[uruni]["toplamtutar"].ToString()));
                }
                if (urun_bilgi1 == "urun_paraturu")
                {
                    ornek_metinObje.Text = urunDt.Rows[uruni]["pt"].ToString();
                }
                if (urun_bilgi1 == "urun_hamfiyat")
                {
                    // kurfiyat may be empty. The check keeps the empty string away from
                    // Convert.ToDecimal, and a single space is printed in its place.
                    if (urunDt.Rows[uruni]["kurfiyat"].ToString() != "")
                    {
                        ornek_metinObje.Text = paraformatliGosterimDefault(Convert.ToDecimal(urunDt.Rows[uruni]["kurfiyat"].ToString()));
                    }
                    else
                    {
                        ornek_metinObje.Text = " ";
                    }
                }
                if (urun_bilgi1 == "urun_hamparaturu")
                {
                    // An empty kurpt is likewise replaced by a single space.
                    if (urunDt.Rows[uruni]["kurpt"].ToString() != "")
                    {
                        ornek_metinObje.Text = urunDt.Rows[uruni]["kurpt"].ToString();
                    }
                    else
                    {
                        ornek_metinObje.Text = " ";
                    }
                }
                // The object is attached to the body only for CalcSize and detached right after,
                // so the Add and Remove must stay paired. Otherwise every measured field would
                // stay in the printed document.
                doc.Body.Children.Add(ornek_metinObje);
                // The measured height is divided by 11.811 and rounded to one decimal away from
                // zero. For example 59.055 gives 5.0, and 60.5 gives 5.1 (60.5 / 11.811 ≈ 5.122).
                double ornek_metinObjeYukseklik = Math.Round(ornek_metinObje.CalcSize(ornek_metinObje.Width, ornek_metinObje.Height).Height / 11.811, 1, MidpointRounding.AwayFromZero);
                // Keeps the tallest field, so the row's height is that of its tallest text.
                if (ornek_metinObjeYukseklik > enYuksekDeger) { enYuksekDeger = ornek_metinObjeYukseklik; }
                doc.Body.Children.Remove(ornek_metinObje);
            }

            return enYuksekDeger;
        }

        /// <summary>
        /// Spells a decimal amount in Turkish words: integer words, a currency label, then the two
        /// fraction digits in words and a sub-unit label. Words are joined without spaces. TRY uses
        /// " TRY " and " Kr"; any other pt uses " pt " and " Cents". Worked example: 1250.75 with
        /// TRY gives "BinİkiYüzElli TRY YetmişBeş Kr".
        /// </summary>
        public static string yaziyaCevir(decimal tutar, string pt)
        {
            string kurPt1 = " TRY "; string kurPt2 = " Kr";
            if (pt != "TRY")
            {
                kurPt1 = " " + pt + " "; kurPt2 = " Cents";
            }
            // F2 gives exactly two decimals. The replace turns a point separator into a comma and
            // leaves a comma as it is, so the IndexOf below finds the separator under either
            // culture style.
            string tutarStr = tutar.ToString("F2").Replace('.', ',');
            // strTam holds the integer digits and strKus exactly two fraction digits. For example
            // "1250,75" splits into "1250" and "75".
            string strTam = tutarStr.Substring(0, tutarStr.IndexOf(','));
            string strKus = tutarStr.Substring(tutarStr.IndexOf(',') + 1, 2);
            string tutarYaziylaStr = "";
            // Each index equals the digit's value, and index 0 is empty, so zero digits add no
            // word.
            string[] birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
            string[] onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
            // Group names run from the highest group down. The last, empty entry is the units
            // group.
            string[] bgruplar = { "Katrilyon", "Trilyon", "Milyar", "Milyon", "Bin", "" };
            int grupSayisi = 6;
            // Left-padding to 18 digits lines the number up with six three-digit groups, so "1250"
            // becomes "000000000000001250". The loop reads only these 18 characters, which covers
            // integer parts of up to 18 digits.
            strTam = strTam.PadLeft(grupSayisi * 3, '0');
            // Each pass writes one group: hundreds digit plus Yüz, tens word, units word, then the
            // group name. For example group "250" gives İkiYüz + Elli + "" = İkiYüzElli.
            for (int i = 0; i < grupSayisi * 3; i += 3)
            {
                string tmpSayi;
                tmpSayi = "";
                if (strTam.Substring(i, 1) != "0")
                    tmpSayi += birler[Convert.ToInt32(strTam.Substring(i, 1))] + "Yüz";
                // One hundred is written Yüz, not BirYüz, so 100 reads Yüz and 150 reads YüzElli.
                if (tmpSayi == "BirYüz")
                    tmpSayi = "Yüz";
                tmpSayi += onlar[Convert.ToInt32(strTam.Substring(i + 1, 1))];
                tmpSayi += birler[Convert.ToInt32(strTam.Substring(i + 2, 1))];
                // An all-zero group gets no name. So 1000000 reads BirMilyon, with nothing added
                // for the empty Bin and units groups.
                if (tmpSayi != "")
                    tmpSayi += bgruplar[i / 3];
                // Likewise 1000 reads Bin rather than BirBin. This only catches a Bin group of
                // exactly one, so 1000000 keeps BirMilyon and 21000 reads YirmiBirBin.
                if (tmpSayi == "BirBin")
                    tmpSayi = "Bin";

                tutarYaziylaStr += tmpSayi;
            }

            // A zero integer part gets no currency label. So 0.50 with TRY gives "Elli Kr", and
            // 0.00 gives an empty string.
            if (tutarYaziylaStr != "")
                tutarYaziylaStr += kurPt1;


            // The length before any fraction words, used below to tell whether any were added.
            int tamKisimUzunluk = tutarYaziylaStr.Length;
            // The fraction is read as a tens digit then a units digit. For example "75" gives
            // Yetmiş + Beş, and "05" gives only Beş.
            if (strKus.Substring(0, 1) != "0")
                tutarYaziylaStr += onlar[Convert.ToInt32(strKus.Substring(0, 1))];
            if (strKus.Substring(1, 1) != "0")
                tutarYaziylaStr += birler[Convert.ToInt32(strKus.Substring(1, 1))];

            // The sub-unit label is added only when fraction words were written. So 12.00 gives
            // "Onİki TRY ", ending with the label's trailing space.
            if (tutarYaziylaStr.Length > tamKisimUzunluk)
                tutarYaziylaStr += kurPt2;

            return tutarYaziylaStr;

        }

        //A4 E-arşiv faturada
        public static void antetYazdir(C1PrintDocument doc, int sayfagen_deg, decimal solkenarbos_deg, decimal sagkenarbos_deg, decimal ustkenarbos_deg, decimal altkenarbos_deg, string antetyaz_deg, string antetyazsayfa_deg, string sayfano_deg)
        {
            // Paper, width and margins are set on the document's current layout. The width is
            // written as "<n>mm", and each margin is given in millimetres and stored as the string
            // form of cevir_mmtotwip's result. The header is then chosen by three codes:
            // antetyaz_deg is ey (text lines), er (image) or h (none); antetyazsayfa_deg is t
            // (every page) or i (first page only); sayfano_deg e adds a page-number line.
            doc.PageLayout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            doc.PageLayout.PageSettings.Width = sayfagen_deg.ToString() + "mm";
            doc.PageLayout.PageSettings.LeftMargin = cevir_mmtotwip(solkenarbos_deg).ToString();
            doc.PageLayout.PageSettings.RightMargin = cevir_mmtotwip(sagkenarbos_deg).ToString();
            doc.PageLayout.PageSettings.TopMargin = cevir_mmtotwip(ustkenarbos_deg).ToString();
            doc.PageLayout.PageSettings.BottomMargin = cevir_mmtotwip(altkenarbos_deg).ToString();

            // When neither a letterhead nor a page number is wanted, no header is built and only
            // the page settings above apply. Code values not tested below also leave the header
            // unset.
            if (antetyaz_deg != "h" || sayfano_deg != "h")
            {
                if (antetyaz_deg == "ey") //e-yazı
                {
                    if (antetyazsayfa_deg == "t") //tüm sayfalara yaz
                    {
                        RenderTable tumSayfaYaziAntetTable = new RenderTable();
                        tumSayfaYaziAntetTable.Style.Font = new System.Drawing.Font("Arial", 10);

                        RenderText antetYaziBilgileri;
                        int sayaci = 0;
                        if (antet_satir1.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir1;
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri; sayaci++;
                        }
                        if (antet_satir2.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir2;
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            sayaci++;
                        }
                        if (antet_satir3.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir3;
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            sayaci++;
                        }
                        // The bottom border goes under the last letterhead row only when at least
                        // one row exists. With no rows, sayaci - 1 would be -1.
                        if (sayaci > 0)
                            tumSayfaYaziAntetTable.Rows[sayaci - 1].Style.Borders.Bottom = LineDef.Default;
                        // The page-number row goes right after the letterhead rows: row 2 in the
                        // example above, or row 0 if there are none. [PageNo] and [PageCount] are
                        // C1 tags filled in per page at render time, and the label text comes from
                        // dil.Get.
                        if (sayfano_deg == "e")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            tumSayfaYaziAntetTable.Cells[sayaci, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                        }
                        // As the header of the document's layout, the table repeats at the top of
                        // every page.
                        doc.PageLayout.PageHeader = tumSayfaYaziAntetTable;


                    }
                    if (antetyazsayfa_deg == "i") //ilk sayfaya yaz
                    {
                        // Two headers are built. The first-page table gets the letterhead and page
                        // number; the other-pages table gets only the page number and stays empty
                        // when sayfano_deg is not e.
                        RenderTable ilkSayfaYaziAntetTable = new RenderTable();
                        RenderTable ilkSayfayaHaricYaziAntetTable = new RenderTable();
                        ilkSayfaYaziAntetTable.Style.Font = new System.Drawing.Font("Arial", 10);

                        RenderText antetYaziBilgileri;
                        int sayaci = 0;
                        if (antet_satir1.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir1;
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri; sayaci++;
                        }
                        if (antet_satir2.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir2;
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            sayaci++;
                        }
                        if (antet_satir3.ToString() != "")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = antet_satir3;
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            sayaci++;
                        }
                        if (sayaci > 0)
                            ilkSayfaYaziAntetTable.Rows[sayaci - 1].Style.Borders.Bottom = LineDef.Default;
                        if (sayfano_deg == "e")
                        {
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].RenderObject = antetYaziBilgileri;
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            ilkSayfaYaziAntetTable.Cells[sayaci, 0].Style.Font = new System.Drawing.Font("Arial", 9);

                            // A separate RenderText is made for the other-pages table instead of
                            // placing the first table's object a second time.
                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            ilkSayfayaHaricYaziAntetTable.Cells[0, 0].RenderObject = antetYaziBilgileri;
                            ilkSayfayaHaricYaziAntetTable.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            ilkSayfayaHaricYaziAntetTable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                        }
                        // Each new PageLayout gets fresh C1PageSettings. Paper, width and margins
                        // are repeated here so both layouts match the values set at the top.
                        PageLayout ilkSayfaPageLayout = new PageLayout();
                        ilkSayfaPageLayout.PageSettings = new C1PageSettings();
                        ilkSayfaPageLayout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                        ilkSayfaPageLayout.PageSettings.Width = sayfagen_deg.ToString() + "mm";
                        ilkSayfaPageLayout.PageSettings.LeftMargin = cevir_mmtotwip(solkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.RightMargin = cevir_mmtotwip(sagkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.TopMargin = cevir_mmtotwip(ustkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.BottomMargin = cevir_mmtotwip(altkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageHeader = ilkSayfaYaziAntetTable;
                        // FirstPage applies this layout to page one only.
                        doc.PageLayouts.FirstPage = ilkSayfaPageLayout;

                        PageLayout digerSayfalarPageLayout = new PageLayout();
                        digerSayfalarPageLayout.PageSettings = new C1PageSettings();
                        digerSayfalarPageLayout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                        digerSayfalarPageLayout.PageSettings.Width = sayfagen_deg.ToString() + "mm";
                        digerSayfalarPageLayout.PageSettings.LeftMargin = cevir_mmtotwip(solkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.RightMargin = cevir_mmtotwip(sagkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.TopMargin = cevir_mmtotwip(ustkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.BottomMargin = cevir_mmtotwip(altkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageHeader = ilkSayfayaHaricYaziAntetTable;
                        // Default is the layout used for every page after the first.
                        doc.PageLayouts.Default = digerSayfalarPageLayout;

                    }
                }
                if (antetyaz_deg == "er") //e-resim
                {
                    if (antetyazsayfa_deg == "t") //tüm sayfalara yaz
                    {
                        RenderTable tumSayfaYaziAntetTable = new RenderTable();
                        // The image is loaded from the antet_resim path. If loading throws, the
                        // exception is swallowed and the empty RenderImage made first stays in the
                        // cell, so the header is still built without an image.
                        RenderImage antetResimi = new RenderImage();
                        try
                        {
                            antetResimi = new RenderImage(System.Drawing.Image.FromFile(antet_resim));
                        }
                        catch { }


                        tumSayfaYaziAntetTable.Cells[0, 0].RenderObject = antetResimi;
                        // With stretching off in both directions, the image is not scaled to fill
                        // the cell.
                        tumSayfaYaziAntetTable.Cells[0, 0].Style.ImageAlign.StretchHorz = false;
                        tumSayfaYaziAntetTable.Cells[0, 0].Style.ImageAlign.StretchVert = false;

                        // In the image header the page number sits at row 1, under the image in
                        // row 0.
                        if (sayfano_deg == "e")
                        {
                            RenderText antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            tumSayfaYaziAntetTable.Cells[1, 0].RenderObject = antetYaziBilgileri;
                            tumSayfaYaziAntetTable.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            tumSayfaYaziAntetTable.Cells[1, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                        }
                        doc.PageLayout.PageHeader = tumSayfaYaziAntetTable;

                    }
                    if (antetyazsayfa_deg == "i") //ilk sayfaya yaz
                    {
                        // Same split as the text version: the image and page number go on page
                        // one, and only the page number goes on later pages.
                        RenderTable ilkSayfaResimAntetTable = new RenderTable();
                        RenderTable ilkSayfayaHaricResimAntetTable = new RenderTable();
                        RenderImage antetResimi = new RenderImage();
                        try
                        {
                            antetResimi = new RenderImage(System.Drawing.Image.FromFile(antet_resim));
                        }
                        catch { }

                        // Image cell settings match the every-page image header above.
                        ilkSayfaResimAntetTable.Cells[0, 0].RenderObject = antetResimi;
                        ilkSayfaResimAntetTable.Cells[0, 0].Style.ImageAlign.StretchHorz = false;
                        ilkSayfaResimAntetTable.Cells[0, 0].Style.ImageAlign.StretchVert = false;

                        if (sayfano_deg == "e")
                        {
                            RenderText antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            ilkSayfaResimAntetTable.Cells[1, 0].RenderObject = antetYaziBilgileri;
                            ilkSayfaResimAntetTable.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            ilkSayfaResimAntetTable.Cells[1, 0].Style.Font = new System.Drawing.Font("Arial", 9);

                            antetYaziBilgileri = new RenderText();
                            antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                            ilkSayfayaHaricResimAntetTable.Cells[0, 0].RenderObject = antetYaziBilgileri;
                            ilkSayfayaHaricResimAntetTable.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                            ilkSayfayaHaricResimAntetTable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                        }
                        // Same repeated page settings as in the text first-page branch, for the
                        // same reason.
                        PageLayout ilkSayfaPageLayout = new PageLayout();
                        ilkSayfaPageLayout.PageSettings = new C1PageSettings();
                        ilkSayfaPageLayout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                        ilkSayfaPageLayout.PageSettings.Width = sayfagen_deg.ToString() + "mm";
                        ilkSayfaPageLayout.PageSettings.LeftMargin = cevir_mmtotwip(solkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.RightMargin = cevir_mmtotwip(sagkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.TopMargin = cevir_mmtotwip(ustkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageSettings.BottomMargin = cevir_mmtotwip(altkenarbos_deg).ToString();
                        ilkSayfaPageLayout.PageHeader = ilkSayfaResimAntetTable;
                        doc.PageLayouts.FirstPage = ilkSayfaPageLayout;

                        PageLayout digerSayfalarPageLayout = new PageLayout();
                        digerSayfalarPageLayout.PageSettings = new C1PageSettings();
                        digerSayfalarPageLayout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                        digerSayfalarPageLayout.PageSettings.Width = sayfagen_deg.ToString() + "mm";
                        digerSayfalarPageLayout.PageSettings.LeftMargin = cevir_mmtotwip(solkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.RightMargin = cevir_mmtotwip(sagkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.TopMargin = cevir_mmtotwip(ustkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageSettings.BottomMargin = cevir_mmtotwip(altkenarbos_deg).ToString();
                        digerSayfalarPageLayout.PageHeader = ilkSayfayaHaricResimAntetTable;
                        doc.PageLayouts.Default = digerSayfalarPageLayout;
                    }
                }

                // With no letterhead, the only header left is the page number, shown on every
                // page.
                if (antetyaz_deg == "h")
                {
                    if (sayfano_deg == "e")
                    {
                        // A one-cell table holding the right-aligned page number in Arial 9.
                        RenderTable tumSayfaAntetTable = new RenderTable();
                        RenderText antetYaziBilgileri = new RenderText();
                        antetYaziBilgileri.Text = dil.Get("Standart", "sayfa") + " [PageNo] / [PageCount]";
                        tumSayfaAntetTable.Cells[0, 0].RenderObject = antetYaziBilgileri;
                        tumSayfaAntetTable.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                        tumSayfaAntetTable.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
                        doc.PageLayout.PageHeader = tumSayfaAntetTable;
                    }
                }

            }
        }

        /// <summary>
        /// Subtracts one twip string from another, so "1440tw" minus "200tw" returns "1240tw".
        /// Every "tw" is stripped before parsing, so plain numbers such as "1440" work too. Other
        /// text or non-integer values make Convert.ToInt32 throw FormatException. The result can be
        /// negative: "100tw" minus "300tw" gives "-200tw".
        /// </summary>
        public static string twipCikar(string giren_deg, string cikacaktwip)
        {
            //giren deg ve sonrakı siri çikatır
            string degis = giren_deg;
            giren_deg = giren_deg.Replace("tw", "");
            cikacaktwip = cikacaktwip.Replace("tw", "");

            degis = (Convert.ToInt32(giren_deg) - Convert.ToInt32(cikacaktwip)).ToString() + "tw";
            return degis;
        }

        /// <summary>
        /// Maps a column key to its localized header in the FormCariLis_Grid section. The keys are
        /// distinct, so at most one branch applies, and an unknown key returns the empty string.
        /// Several resource keys are shortened forms (fatunvan uses gr1_fatunv, bakiyeborc uses
        /// gr1_bakborc). New columns need the exact resource key, not one derived from the column
        /// key.
        /// </summary>
        public static string sutunAdiGetirCariListe(string giren_deg)
        {
            string sutunAdi = "";
            if (giren_deg == "kodno") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_kodno");

            if (giren_deg == "adi") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_adi");
            if (giren_deg == "ht") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_ht");
            if (giren_deg == "pt") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_pt_yazayar");
            if (giren_deg == "sfg") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_sfg");
            if (giren_deg == "limit") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_limit");
            if (giren_deg == "tel1") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_tel1");
            if (giren_deg == "tel2") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_tel2");
            if (giren_deg == "mail") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_mail");
            if (giren_deg == "web") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_web");
            if (giren_deg == "fatunvan") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatunv");
            if (giren_deg == "fatadres") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatadr");
            if (giren_deg == "fatilce") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatilce");
            if (giren_deg == "fatsehir") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatsehir");
            if (giren_deg == "fatvd") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatvd");
            if (giren_deg == "fatvn") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_fatvn");
            if (giren_deg == "bilgi1") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bilgi1");
            if (giren_deg == "bilgi2") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bilgi2");
            if (giren_deg == "bilgi3") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bilgi3");
            if (giren_deg == "bilgi4") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bilgi4");
            if (giren_deg == "bilgi5") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bilgi5");
            if (giren_deg == "bakiyeborc") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bakborc");
            if (giren_deg == "bakiyealacak") sutunAdi = dil.Get("FormCariLis_Grid", "gr1_bakalacak");

            return sutunAdi;
        }
        /// <summary>
        /// Header lookup in the FormCariKart_Grid section for a column set with a single tutar
        /// amount column; pt maps to gr1_tutar_pt. Unknown keys return the empty string.
        /// </summary>
        public static string sutunAdiGetirCariHesap1(string giren_deg)
        {
            string sutunAdi = "";
            if (giren_deg == "islem") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_islem");
            if (giren_deg == "tarih") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tarih");
            if (giren_deg == "tutar") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tutar");
            if (giren_deg == "pt") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            if (giren_deg == "bakiyeborc") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakborc");
            if (giren_deg == "bakiyealacak") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            if (giren_deg == "bakiyept") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            if (giren_deg == "kur") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kur");
            if (giren_deg == "yer2") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_yer2");
            if (giren_deg == "belge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_belge");
            if (giren_deg == "ebelge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_ebelge");
            if (giren_deg == "irsaliyeno") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_irsno");
            if (giren_deg == "faturano") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_acik");
            if (giren_deg == "kadi") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kulla");
            return sutunAdi;
        }
        /// <summary>
        /// Same as sutunAdiGetirCariHesap1, except that the tutar column is replaced by separate
        /// borc and alacak columns. Every other key maps to the same resource key.
        /// </summary>
        public static string sutunAdiGetirCariHesap2(string giren_deg)
        {
            string sutunAdi = "";
            if (giren_deg == "islem") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_islem");
            if (giren_deg == "tarih") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tarih");
            if (giren_deg == "borc") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_borc");
            if (giren_deg == "alacak") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alacak");
            if (giren_deg == "pt") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            if (giren_deg == "bakiyeborc") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakborc");
            if (giren_deg == "bakiyealacak") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            if (giren_deg == "bakiyept") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            if (giren_deg == "kur") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kur");
            if (giren_deg == "yer2") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_yer2");
            if (giren_deg == "belge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_belge");
            if (giren_deg == "ebelge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_ebelge");
            if (giren_deg == "irsaliyeno") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_irsno");
            if (giren_deg == "faturano") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_acik");
            if (giren_deg == "kadi") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kulla");
            return sutunAdi;
        }
        /// <summary>
        /// Same section again, for a column set that adds line-item columns mapped to gr1_alt_ keys
        /// alongside tutar and the shared columns. Here kodno and adi map to gr1_alt_kodno and
        /// gr1_alt_adi, and birimfiyat maps to gr1_alt_birfiyat.
        /// </summary>
        public static string sutunAdiGetirCariHesap3(string giren_deg)
        {
            string sutunAdi = "";
            if (giren_deg == "islem") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_islem");
            if (giren_deg == "tarih") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tarih");
            if (giren_deg == "kodno") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
            if (giren_deg == "adi") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_adi");
            if (giren_deg == "miktar") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
            if (giren_deg == "olcu") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
            if (giren_deg == "iskonto") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
            if (giren_deg == "hamfiyat") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
            if (giren_deg == "satiraciklama") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
            if (giren_deg == "birimfiyat") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
            if (giren_deg == "tutar") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tutar");
            if (giren_deg == "pt") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            if (giren_deg == "bakiyeborc") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakborc");
            if (giren_deg == "bakiyealacak") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            if (giren_deg == "bakiyept") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            if (giren_deg == "kur") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kur");
            if (giren_deg == "yer2") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_yer2");
            if (giren_deg == "belge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_belge");
            if (giren_deg == "ebelge") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_ebelge");
            if (giren_deg == "irsaliyeno") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_irsno");
            if (giren_deg == "faturano") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_acik");
            if (giren_deg == "kadi") sutunAdi = dil.Get("FormCariKart_Grid", "gr1_kulla");
            return sutunAdi;
        }

    }



}
