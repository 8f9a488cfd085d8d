/*
 * Maps a short field key to the heading text of one grid column, with one static method per grid
 * section. Each method compares the key against its own fixed list of literals and returns the
 * text that dil.Get gives for that method's section string and a derived entry key. The same key,
 * such as "pt" or "kadi", can therefore yield different text depending on which method is called.
 * The methods keep no state of their own and do not call one another, so call order does not
 * matter. A key a method does not list comes back as an empty string. The product method alone
 * also builds headings from a pattern, handing "depoN" keys to depoAdiGetir and upper-casing the
 * result.
 */
using Microsoft.Win32;
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WeldaFen
{
    internal partial class Zalsatia
    {
        /// <summary>
        /// FormCariKart Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirCariHesap4(string giren_deg)
        {
            // dondur starts empty, so any unlisted key returns "". That includes a different
            // letter case such as "Tarih", because == on strings is ordinal and case-sensitive. A
            // null key fails every test and also returns "". The tests are separate ifs, not
            // else-if, so all 24 run on every call. Because no two literals are equal, at most one
            // assignment fires and their order does not change the result.
            string dondur = "";
            if (giren_deg == "islem") dondur = dil.Get("FormCariKart_Grid", "gr1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormCariKart_Grid", "gr1_tarih");
            // The item-level keys kodno through birimfiyat read entries with the gr1_alt_ prefix.
            // The account-level keys around them use plain gr1_, so the prefix alone tells the two
            // groups apart in the lookup.
            if (giren_deg == "kodno") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_adi");
            if (giren_deg == "miktar") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
            if (giren_deg == "olcu") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
            if (giren_deg == "iskonto") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
            if (giren_deg == "hamfiyat") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
            if (giren_deg == "satiraciklama") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
            // The input key and the entry key differ here: "birimfiyat" reads gr1_alt_birfiyat.
            // Renaming either side alone changes which entry is read.
            if (giren_deg == "birimfiyat") dondur = dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
            if (giren_deg == "borc") dondur = dil.Get("FormCariKart_Grid", "gr1_borc");
            if (giren_deg == "alacak") dondur = dil.Get("FormCariKart_Grid", "gr1_alacak");
            // "pt" reads gr1_tutar_pt, not gr1_pt as in the cash, bank, card, cheque and personnel
            // methods. The shared key name does not imply a shared entry name.
            if (giren_deg == "pt") dondur = dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            // The balance keys map to abbreviated entries (bakiyeborc to gr1_bakborc, bakiyealacak
            // to gr1_bakalacak). sutunAdiGetirPersonel instead reads gr1_bakiyeborc for the same
            // key.
            if (giren_deg == "bakiyeborc") dondur = dil.Get("FormCariKart_Grid", "gr1_bakborc");
            if (giren_deg == "bakiyealacak") dondur = dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            if (giren_deg == "bakiyept") dondur = dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            if (giren_deg == "kur") dondur = dil.Get("FormCariKart_Grid", "gr1_kur");
            if (giren_deg == "yer2") dondur = dil.Get("FormCariKart_Grid", "gr1_yer2");
            if (giren_deg == "belge") dondur = dil.Get("FormCariKart_Grid", "gr1_belge");
            if (giren_deg == "ebelge") dondur = dil.Get("FormCariKart_Grid", "gr1_ebelge");
            // From here on, the input keys and entry keys diverge: irsaliyeno reads gr1_irsno,
            // faturano gr1_fatno, aciklama gr1_acik and kadi gr1_kulla. sutunAdiGetirRaporHareket
            // and sutunAdiGetirRaporAlSatHareket use the same abbreviations under their own
            // sections.
            if (giren_deg == "irsaliyeno") dondur = dil.Get("FormCariKart_Grid", "gr1_irsno");
            if (giren_deg == "faturano") dondur = dil.Get("FormCariKart_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") dondur = dil.Get("FormCariKart_Grid", "gr1_acik");
            if (giren_deg == "kadi") dondur = dil.Get("FormCariKart_Grid", "gr1_kulla");
            return dondur;
        }

        /// <summary>
        /// FormUrunIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirUrun(string giren_deg)
        {
            // A null key throws NullReferenceException here, unlike in the other methods. The
            // exact-match tests pass quietly on null, but the prefix test at the end reads
            // giren_deg.Length. There are 26 exact keys plus that prefix rule, and all of them are
            // evaluated on every call.
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormUrunIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormUrunIsl_Grid", "gr1_adi");
            if (giren_deg == "miktar") dondur = dil.Get("FormUrunIsl_Grid", "gr1_miktar");
            if (giren_deg == "olcu") dondur = dil.Get("FormUrunIsl_Grid", "gr1_olcu");
            if (giren_deg == "kdv") dondur = dil.Get("FormUrunIsl_Grid", "gr1_kdv");
            if (giren_deg == "barkodno") dondur = dil.Get("FormUrunIsl_Grid", "gr1_barkodno");
            if (giren_deg == "grubu") dondur = dil.Get("FormUrunIsl_Grid", "gr1_grubu");
            if (giren_deg == "fiyat1") dondur = dil.Get("FormUrunIsl_Grid", "gr1_fiyat1");
            // The fiyat1pt to fiyat4kd keys are listed but set an empty heading. That is the same
            // value an unknown key returns, so a caller cannot tell a listed-but-blank column from
            // an unrecognised one by the result.
            if (giren_deg == "fiyat1pt") dondur = "";
            if (giren_deg == "fiyat1kd") dondur = "";
            if (giren_deg == "fiyat2") dondur = dil.Get("FormUrunIsl_Grid", "gr1_fiyat2");
            if (giren_deg == "fiyat2pt") dondur = "";
            if (giren_deg == "fiyat2kd") dondur = "";
            if (giren_deg == "fiyat3") dondur = dil.Get("FormUrunIsl_Grid", "gr1_fiyat3");
            if (giren_deg == "fiyat3pt") dondur = "";
            if (giren_deg == "fiyat3kd") dondur = "";
            if (giren_deg == "fiyat4") dondur = dil.Get("FormUrunIsl_Grid", "gr1_fiyat4");
            if (giren_deg == "fiyat4pt") dondur = "";
            if (giren_deg == "fiyat4kd") dondur = "";
            // eumiktar and the five ozellik keys follow the plain gr1_ plus key pattern. For
            // example, "ozellik3" reads gr1_ozellik3.
            if (giren_deg == "eumiktar") dondur = dil.Get("FormUrunIsl_Grid", "gr1_eumiktar");
            if (giren_deg == "ozellik1") dondur = dil.Get("FormUrunIsl_Grid", "gr1_ozellik1");
            if (giren_deg == "ozellik2") dondur = dil.Get("FormUrunIsl_Grid", "gr1_ozellik2");
            if (giren_deg == "ozellik3") dondur = dil.Get("FormUrunIsl_Grid", "gr1_ozellik3");
            if (giren_deg == "ozellik4") dondur = dil.Get("FormUrunIsl_Grid", "gr1_ozellik4");
            if (giren_deg == "ozellik5") dondur = dil.Get("FormUrunIsl_Grid", "gr1_ozellik5");
            // This key reads the Standart section rather than FormUrunIsl_Grid and upper-cases the
            // text. string.ToUpper() uses the current culture, so under a Turkish culture a
            // lowercase "i" becomes "İ". "anadepo" does not begin with "depo", so the prefix test
            // that follows leaves this value in place.
            if (giren_deg == "anadepo") dondur = dil.Get("Standart", "anadepo").ToUpper();
            // Any key of five or more characters that begins with "depo" is read as a warehouse
            // number, so "depo3" becomes heading for warehouse 3 via depoAdiGetir. The suffix must
            // parse as a 16-bit integer; "depox" or "depo99999" throws from Convert.ToInt16. The
            // exact key "depo" is excluded by the length check, so it stays empty here.
            if (giren_deg.Length > 4 && giren_deg.Substring(0, 4) == "depo") dondur = depoAdiGetir(Convert.ToInt16(giren_deg.Substring(4))).ToUpper();
            // The prefix test runs after every exact match and overwrites dondur when it fires. An
            // exact key added above that begins with "depo" and is longer than four characters
            // would be replaced by it, and a non-numeric suffix would then throw. Convert.ToInt16
            // accepts a sign and leading zeros, so "depo-1" passes -1 and "depo03" passes 3 to
            // depoAdiGetir.
            return dondur;
        }

        /// <summary>
        /// FormUrunIsl Stok Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirUrunhar(string giren_deg)
        {
            // "depo" is an exact key here and reads grhars1_depo. This method has no prefix rule,
            // so "depo3" returns "" here even though sutunAdiGetirUrun resolves it. A null key
            // returns "". All 14 tests run on each call.
            string dondur = "";
            if (giren_deg == "islem") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
            if (giren_deg == "depo") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_depo");
            if (giren_deg == "miktar") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
            if (giren_deg == "olcu") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
            if (giren_deg == "birimfiyat1") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            if (giren_deg == "birimfiyat2") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
            // "pt" and, further down, "kurpt" are listed only to give an empty heading, which is
            // indistinguishable from an unknown key.
            if (giren_deg == "pt") dondur = "";
            if (giren_deg == "yerkod") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            // kurfiyat and kur are separate entries. Since == compares whole strings, "kur" never
            // matches the "kurfiyat" or "kurpt" lines.
            if (giren_deg == "kurfiyat") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_kurfiyat");
            if (giren_deg == "kurpt") dondur = "";
            if (giren_deg == "kur") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_kur");
            if (giren_deg == "aciklama") dondur = dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
            return dondur;
        }
        /// <summary>
        /// FormKasaIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirKasa(string giren_deg)
        {
            // Seven keys are read under FormKasaIsl_Grid, each as gr1_ followed by the key
            // unchanged, so "bilgi1" reads gr1_bilgi1. Unlisted or null keys give "".
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormKasaIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormKasaIsl_Grid", "gr1_adi");
            if (giren_deg == "bakiye") dondur = dil.Get("FormKasaIsl_Grid", "gr1_bakiye");
            // "pt" and "pt_yazayar" are separate whole-string matches, so "pt_yazayar" fires only
            // its own line and is not caught by the "pt" test.
            if (giren_deg == "pt") dondur = dil.Get("FormKasaIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormKasaIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "bilgi1") dondur = dil.Get("FormKasaIsl_Grid", "gr1_bilgi1");
            if (giren_deg == "bilgi2") dondur = dil.Get("FormKasaIsl_Grid", "gr1_bilgi2");
            return dondur;
        }
        /// <summary>
        /// FormKasaIsl Kasa Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirKasahar(string giren_deg)
        {
            // The movement keys use the grhars1_ prefix. This 12-key list matches
            // sutunAdiGetirBankahar and sutunAdiGetirKkartihar exactly, and only the section
            // string differs. A key added to one of the three is not seen by the others.
            string dondur = "";
            // The suffixed keys yerkod2 and yeradi2 read their own entries, distinct from yerkod
            // and yeradi further down.
            if (giren_deg == "yerkod2") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_yerkod2");
            if (giren_deg == "yeradi2") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_yeradi2");
            if (giren_deg == "islem") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_pt_yazayar");
            if (giren_deg == "yer") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_yer");
            if (giren_deg == "yerkod") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_yeradi");
            if (giren_deg == "aciklama") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormKasaIsl_Grid", "grhars1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormBankaIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirBanka(string giren_deg)
        {
            // This 11-key list matches sutunAdiGetirKkarti exactly apart from the section string.
            // It extends the sutunAdiGetirKasa list with subekodu, subeadi, hesapno and iban.
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormBankaIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormBankaIsl_Grid", "gr1_adi");
            if (giren_deg == "bakiye") dondur = dil.Get("FormBankaIsl_Grid", "gr1_bakiye");
            if (giren_deg == "pt") dondur = dil.Get("FormBankaIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormBankaIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "subekodu") dondur = dil.Get("FormBankaIsl_Grid", "gr1_subekodu");
            if (giren_deg == "subeadi") dondur = dil.Get("FormBankaIsl_Grid", "gr1_subeadi");
            if (giren_deg == "hesapno") dondur = dil.Get("FormBankaIsl_Grid", "gr1_hesapno");
            // Like every key here, "iban" reads gr1_ followed by the key under FormBankaIsl_Grid.
            if (giren_deg == "iban") dondur = dil.Get("FormBankaIsl_Grid", "gr1_iban");
            if (giren_deg == "bilgi1") dondur = dil.Get("FormBankaIsl_Grid", "gr1_bilgi1");
            if (giren_deg == "bilgi2") dondur = dil.Get("FormBankaIsl_Grid", "gr1_bilgi2");
            return dondur;
        }
        /// <summary>
        /// FormBankaIsl Banka Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirBankahar(string giren_deg)
        {
            // Same 12 movement keys and grhars1_ entries as sutunAdiGetirKasahar, read under
            // FormBankaIsl_Grid. An unknown or null key returns "".
            string dondur = "";
            if (giren_deg == "yerkod2") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_yerkod2");
            if (giren_deg == "yeradi2") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_yeradi2");
            if (giren_deg == "islem") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_pt_yazayar");
            if (giren_deg == "yer") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_yer");
            if (giren_deg == "yerkod") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_yeradi");
            if (giren_deg == "aciklama") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormBankaIsl_Grid", "grhars1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormKkartiIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirKkarti(string giren_deg)
        {
            // Same 11 keys as sutunAdiGetirBanka, read under FormKkartiIsl_Grid. The entry key is
            // gr1_ followed by the input key throughout.
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_adi");
            if (giren_deg == "bakiye") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_bakiye");
            if (giren_deg == "pt") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "subekodu") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_subekodu");
            if (giren_deg == "subeadi") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_subeadi");
            if (giren_deg == "hesapno") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_hesapno");
            if (giren_deg == "iban") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_iban");
            if (giren_deg == "bilgi1") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_bilgi1");
            if (giren_deg == "bilgi2") dondur = dil.Get("FormKkartiIsl_Grid", "gr1_bilgi2");
            return dondur;
        }
        /// <summary>
        /// FormKkartiIsl Kredikartı Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirKkartihar(string giren_deg)
        {
            // Same 12 movement keys as the cash and bank movement methods, read under
            // FormKkartiIsl_Grid with the grhars1_ prefix.
            string dondur = "";
            if (giren_deg == "yerkod2") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod2");
            if (giren_deg == "yeradi2") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi2");
            if (giren_deg == "islem") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_pt_yazayar");
            if (giren_deg == "yer") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_yer");
            if (giren_deg == "yerkod") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi");
            if (giren_deg == "aciklama") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormKkartiIsl_Grid", "grhars1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormCekIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirCek(string giren_deg)
        {
            // 13 keys read under FormCekIsl_Grid with gr1_ followed by the key, including the
            // cs_-prefixed ones. For example, "cs_tarih" reads gr1_cs_tarih.
            string dondur = "";
            if (giren_deg == "cs_alver") dondur = dil.Get("FormCekIsl_Grid", "gr1_cs_alver");
            if (giren_deg == "cs_tah") dondur = dil.Get("FormCekIsl_Grid", "gr1_cs_tah");
            if (giren_deg == "kodno") dondur = dil.Get("FormCekIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormCekIsl_Grid", "gr1_adi");
            if (giren_deg == "tarih") dondur = dil.Get("FormCekIsl_Grid", "gr1_tarih");
            if (giren_deg == "cs_tarih") dondur = dil.Get("FormCekIsl_Grid", "gr1_cs_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormCekIsl_Grid", "gr1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormCekIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormCekIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "cs_no") dondur = dil.Get("FormCekIsl_Grid", "gr1_cs_no");
            // "cs_banka" exists only in this method. sutunAdiGetirSenet, which otherwise lists the
            // same keys, returns "" for it.
            if (giren_deg == "cs_banka") dondur = dil.Get("FormCekIsl_Grid", "gr1_cs_banka");
            if (giren_deg == "aciklama") dondur = dil.Get("FormCekIsl_Grid", "gr1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormCekIsl_Grid", "gr1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormSenetIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirSenet(string giren_deg)
        {
            // The 12 keys of sutunAdiGetirCek minus cs_banka, read under FormSenetIsl_Grid. An
            // unknown or null key returns "".
            string dondur = "";
            if (giren_deg == "cs_alver") dondur = dil.Get("FormSenetIsl_Grid", "gr1_cs_alver");
            if (giren_deg == "cs_tah") dondur = dil.Get("FormSenetIsl_Grid", "gr1_cs_tah");
            if (giren_deg == "kodno") dondur = dil.Get("FormSenetIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormSenetIsl_Grid", "gr1_adi");
            if (giren_deg == "tarih") dondur = dil.Get("FormSenetIsl_Grid", "gr1_tarih");
            if (giren_deg == "cs_tarih") dondur = dil.Get("FormSenetIsl_Grid", "gr1_cs_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormSenetIsl_Grid", "gr1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormSenetIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormSenetIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "cs_no") dondur = dil.Get("FormSenetIsl_Grid", "gr1_cs_no");
            if (giren_deg == "aciklama") dondur = dil.Get("FormSenetIsl_Grid", "gr1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormSenetIsl_Grid", "gr1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormPersIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirPersonel(string giren_deg)
        {
            // 14 keys read under FormPersIsl_Grid, each as gr1_ followed by the key.
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormPersIsl_Grid", "gr1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormPersIsl_Grid", "gr1_adi");
            if (giren_deg == "ibtarih") dondur = dil.Get("FormPersIsl_Grid", "gr1_ibtarih");
            if (giren_deg == "gorevi") dondur = dil.Get("FormPersIsl_Grid", "gr1_gorevi");
            if (giren_deg == "maas") dondur = dil.Get("FormPersIsl_Grid", "gr1_maas");
            // Here "bakiyeborc" reads gr1_bakiyeborc and "bakiyealacak" reads gr1_bakiyealacak.
            // This is unlike sutunAdiGetirCariHesap4, which maps the same keys to abbreviated
            // entries.
            if (giren_deg == "bakiyeborc") dondur = dil.Get("FormPersIsl_Grid", "gr1_bakiyeborc");
            if (giren_deg == "bakiyealacak") dondur = dil.Get("FormPersIsl_Grid", "gr1_bakiyealacak");
            if (giren_deg == "pt") dondur = dil.Get("FormPersIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormPersIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "adres") dondur = dil.Get("FormPersIsl_Grid", "gr1_adres");
            if (giren_deg == "tel1") dondur = dil.Get("FormPersIsl_Grid", "gr1_tel1");
            if (giren_deg == "tel2") dondur = dil.Get("FormPersIsl_Grid", "gr1_tel2");
            if (giren_deg == "bilgi1") dondur = dil.Get("FormPersIsl_Grid", "gr1_bilgi1");
            if (giren_deg == "bilgi2") dondur = dil.Get("FormPersIsl_Grid", "gr1_bilgi2");
            return dondur;
        }
        /// <summary>
        /// FormPersIsl Personel Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirPersonelhar(string giren_deg)
        {
            // The movement grid shares the FormPersIsl_Grid section with sutunAdiGetirPersonel but
            // uses the grhars1_ prefix. That way "kodno" here reads grhars1_kodno, not gr1_kodno.
            string dondur = "";
            if (giren_deg == "kodno") dondur = dil.Get("FormPersIsl_Grid", "grhars1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormPersIsl_Grid", "grhars1_adi");
            if (giren_deg == "islem") dondur = dil.Get("FormPersIsl_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormPersIsl_Grid", "grhars1_tarih");
            if (giren_deg == "tutar") dondur = dil.Get("FormPersIsl_Grid", "grhars1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormPersIsl_Grid", "grhars1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormPersIsl_Grid", "grhars1_pt_yazayar");
            // The location keys exist only in their suffixed form yer2, yerkod2 and yeradi2. Plain
            // "yer", "yerkod" or "yeradi" return "" in this method.
            if (giren_deg == "yer2") dondur = dil.Get("FormPersIsl_Grid", "grhars1_yer2");
            if (giren_deg == "yerkod2") dondur = dil.Get("FormPersIsl_Grid", "grhars1_yerkod2");
            if (giren_deg == "yeradi2") dondur = dil.Get("FormPersIsl_Grid", "grhars1_yeradi2");
            if (giren_deg == "aciklama") dondur = dil.Get("FormPersIsl_Grid", "grhars1_aciklama");
            if (giren_deg == "kadi") dondur = dil.Get("FormPersIsl_Grid", "grhars1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormSipTekIsl Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirSiptek(string giren_deg)
        {
            // 13 keys read under FormSipTekIsl_Grid as gr1_ followed by the key. An unknown or
            // null key returns "".
            string dondur = "";
            if (giren_deg == "tur") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_tur");
            if (giren_deg == "durum") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_durum");
            if (giren_deg == "tarih") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_tarih");
            if (giren_deg == "yerkod") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_yeradi");
            if (giren_deg == "tutar") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_tutar");
            if (giren_deg == "pt") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_pt");
            if (giren_deg == "pt_yazayar") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_pt_yazayar");
            if (giren_deg == "kur") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_kur");
            if (giren_deg == "aciklama") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_aciklama");
            // "aciklama" and "aciklama2" are distinct whole-string matches with separate entries.
            if (giren_deg == "aciklama2") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_aciklama2");
            if (giren_deg == "gectarih") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_gectarih");
            if (giren_deg == "kadi") dondur = dil.Get("FormSipTekIsl_Grid", "gr1_kadi");
            return dondur;
        }
        /// <summary>
        /// FormRaporHar Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirRaporHareket(string giren_deg)
        {
            // 16 keys read under FormRaporHar_Grid. Most keys append unchanged to gr1_, with the
            // exceptions noted below.
            string dondur = "";
            if (giren_deg == "islem") dondur = dil.Get("FormRaporHar_Grid", "gr1_islem");
            if (giren_deg == "yer") dondur = dil.Get("FormRaporHar_Grid", "gr1_yer");
            if (giren_deg == "yerkod") dondur = dil.Get("FormRaporHar_Grid", "gr1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormRaporHar_Grid", "gr1_yeradi");
            if (giren_deg == "tarih") dondur = dil.Get("FormRaporHar_Grid", "gr1_tarih");
            if (giren_deg == "saat") dondur = dil.Get("FormRaporHar_Grid", "gr1_saat");
            if (giren_deg == "tutar") dondur = dil.Get("FormRaporHar_Grid", "gr1_tutar");
            // "pt" reads gr1_tutar_pt, matching the sutunAdiGetirCariHesap4 mapping rather than
            // the plain gr1_pt used elsewhere.
            if (giren_deg == "pt") dondur = dil.Get("FormRaporHar_Grid", "gr1_tutar_pt");
            if (giren_deg == "kur") dondur = dil.Get("FormRaporHar_Grid", "gr1_kur");
            if (giren_deg == "yer2") dondur = dil.Get("FormRaporHar_Grid", "gr1_yer2");
            if (giren_deg == "belge") dondur = dil.Get("FormRaporHar_Grid", "gr1_belge");
            if (giren_deg == "ebelge") dondur = dil.Get("FormRaporHar_Grid", "gr1_ebelge");
            // Four keys map to abbreviated entries: irsaliyeno to gr1_irsno, faturano to
            // gr1_fatno, aciklama to gr1_acik and kadi to gr1_kulla.
            if (giren_deg == "irsaliyeno") dondur = dil.Get("FormRaporHar_Grid", "gr1_irsno");
            if (giren_deg == "faturano") dondur = dil.Get("FormRaporHar_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") dondur = dil.Get("FormRaporHar_Grid", "gr1_acik");
            if (giren_deg == "kadi") dondur = dil.Get("FormRaporHar_Grid", "gr1_kulla");
            return dondur;
        }
        /// <summary>
        /// FormRaporAlSatHar Kayıttaki ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirRaporAlSatHareket(string giren_deg)
        {
            // 17 keys read under FormRaporAlSatHar_Grid. All tests run on each call, and an
            // unknown or null key returns "".
            string dondur = "";
            if (giren_deg == "tarih") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_tarih");
            if (giren_deg == "islem") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_islem");
            if (giren_deg == "yer") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_yer");
            if (giren_deg == "yerkod") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_yeradi");
            // fatvn, toplam, vergi and geneltoplam read gr1_ followed by the key unchanged.
            if (giren_deg == "fatvn") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_fatvn");
            if (giren_deg == "toplam") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_toplam");
            if (giren_deg == "vergi") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_vergi");
            if (giren_deg == "geneltoplam") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_geneltoplam");
            // "pt" is listed only to give an empty heading, the same result as an unknown key.
            if (giren_deg == "pt") dondur = "";
            if (giren_deg == "kur") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_kur");
            if (giren_deg == "belge") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_belge");
            if (giren_deg == "ebelge") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_ebelge");
            // Same abbreviations as in sutunAdiGetirRaporHareket: irsno, fatno, acik and kulla.
            if (giren_deg == "irsaliyeno") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_irsno");
            if (giren_deg == "faturano") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_fatno");
            if (giren_deg == "aciklama") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_acik");
            if (giren_deg == "kadi") dondur = dil.Get("FormRaporAlSatHar_Grid", "gr1_kulla");
            return dondur;
        }
        /// <summary>
        /// FormRaporUrunHar Stok Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirRaporUrunHareket(string giren_deg)
        {
            // 18 keys read under FormRaporUrunHar_Grid with the grhars1_ prefix. Only ozellik1 to
            // ozellik3 are listed, so "ozellik4" returns "" here although sutunAdiGetirUrun knows
            // it.
            string dondur = "";
            if (giren_deg == "islem") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_islem");
            if (giren_deg == "tarih") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_tarih");
            if (giren_deg == "tur") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_tur");
            if (giren_deg == "kodno") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_adi");
            if (giren_deg == "grubu") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_grubu");
            if (giren_deg == "ozellik1") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik1");
            if (giren_deg == "ozellik2") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik2");
            if (giren_deg == "ozellik3") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik3");
            // "depo" is an exact key here. There is no prefix rule, so "depo2" returns "".
            if (giren_deg == "depo") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_depo");
            if (giren_deg == "miktar") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_miktar");
            if (giren_deg == "olcu") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_olcu");
            if (giren_deg == "birimfiyat1") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat1");
            if (giren_deg == "birimfiyat2") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat2");
            // "pt" yields an empty heading, indistinguishable from an unknown key.
            if (giren_deg == "pt") dondur = "";
            if (giren_deg == "yerkod") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_yerkod");
            if (giren_deg == "yeradi") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_yeradi");
            if (giren_deg == "aciklama") dondur = dil.Get("FormRaporUrunHar_Grid", "grhars1_aciklama");
            return dondur;
        }
        /// <summary>
        /// FormRaporUrunSevHar Stok Hareketlerine ait ilgili değişkene ait sütun adını geri döndürür
        /// </summary>
        public static string sutunAdiGetirRaporUrunSevHareket(string giren_deg)
        {
            // 9 keys read under FormRaporUrunSevHar_Grid with the grhars1_ prefix.
            string dondur = "";
            if (giren_deg == "tarih") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tarih");
            // cikisdepo and girisdepo are exact matches. This method has no "depo" key, and a
            // "depoN" key returns "".
            if (giren_deg == "cikisdepo") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_cikisdepo");
            if (giren_deg == "girisdepo") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_girisdepo");
            if (giren_deg == "tur") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tur");
            if (giren_deg == "kodno") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_kodno");
            if (giren_deg == "adi") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_adi");
            if (giren_deg == "miktar") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_miktar");
            if (giren_deg == "olcu") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_olcu");
            if (giren_deg == "aciklama") dondur = dil.Get("FormRaporUrunSevHar_Grid", "grhars1_aciklama");
            return dondur;
        }
    }
}
