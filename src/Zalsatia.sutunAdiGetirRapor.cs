/*
 * Maps internal grid column names to localized header captions, formats quantity cells and
 * quantity strings to the configured number of decimal places, and builds warehouse column lists
 * from the company database. Each caption method compares the name against a fixed list, looks the
 * match up in one section of Zalsatia.dil, and returns an empty string for names it does not list.
 * The two grid formatters and the string formatter treat text containing the culture's decimal
 * separator followed by nine zeros as a whole number. The two database methods read the depolar
 * table over a LocalDB connection built from instanceName and sirketdosyaadi. They produce "depo"
 * + id column names, which sutunAdiGetirRaporStokErkUyr turns back into warehouse captions.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Globalization;
using Newtonsoft.Json;

namespace WeldaFen
{
   partial class Zalsatia
    {
        /// <summary>
        /// Looks the name up in the "FormRaporKarZar_Grid" section under key "gr1_" + name. The
        /// checks are separate ifs, not else-ifs, so every one runs, but the literals are distinct
        /// and at most one matches. Example: "brutkar" returns dil.Get("FormRaporKarZar_Grid",
        /// "gr1_brutkar"), while "xyz" or null matches nothing and returns the empty starting
        /// value.
        /// </summary>
        public static string sutunAdiGetirRaporKarZarar(string giren_deg)
        {
            // Empty is the result for every unlisted name, so a caller cannot tell an unknown
            // column from one mapped to an empty caption.
            string karsonucu = "";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kodno");
            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_adi");
            if (giren_deg == "grubu")
                karsonucu = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_grubu");
            if (giren_deg == "ozellik1")
                karsonucu =  Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik1");
            if (giren_deg == "ozellik2")
                karsonucu =Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik2");
            if (giren_deg == "ozellik3")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik3");
            if (giren_deg == "devreden")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devreden");
            if (giren_deg == "eklenen")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_eklenen");
            if (giren_deg == "devekl")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devekl");
            if (giren_deg == "satilan")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satilan");
            if (giren_deg == "kalan")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kalan");
            if (giren_deg == "olcu")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_olcu");
            if (giren_deg == "deveklstokdegeri")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_deveklstokdegeri");
            if (giren_deg == "satmaltopalisdegeri")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satmaltopalisdegeri");
            if (giren_deg == "toplamsatisdegeri")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_toplamsatisdegeri");
            if (giren_deg == "devrkalanstokdegeri")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devrkalanstokdegeri");
            if (giren_deg == "brutkar")
                karsonucu=Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_brutkar");
            // fiyat2pt gets an empty caption, the same value an unknown name would get, so that
            // column's header text is blank.
            if (giren_deg == "fiyat2pt")
                karsonucu= "";

            return karsonucu;
        }
        /// <summary>
        /// Uses the same pattern as the method above but against the "FormRaporBak_Grid" section
        /// with "gr1_" keys. "pt" and any unlisted name give an empty caption, and a null name also
        /// returns empty because == with null is simply false.
        /// </summary>
        public static string sutunAdiGetirRaporBakiye(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_kodno");
            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_adi");
            if (giren_deg == "ht")
                karsonucu = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_ht");
            if (giren_deg == "borc")
                karsonucu = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_borc");
            if (giren_deg == "alacak")
                karsonucu = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_alacak");
            if (giren_deg == "bakiyeborc")
                karsonucu=Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyeborc");
            if (giren_deg == "bakiyealacak")
                karsonucu= Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyealacak");
            if (giren_deg == "pt")
                karsonucu = "";

            return karsonucu;
        }
        /// <summary>
        /// Uses the same lookup against "FormRaporBabs_Grid" with "gr1_" keys. The invoice count
        /// and base amount columns have separate purchase ("al") and sales ("sat") keys, and "pt"
        /// yields an empty caption.
        /// </summary>
        public static string sutunAdiGetirRaporBabs(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_adi");

            if (giren_deg == "ht")
                karsonucu = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_ht");

            if (giren_deg == "alfatmatrah")
                karsonucu = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatmatrah");

            if (giren_deg == "satfatmatrah")
                karsonucu=Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatmatrah");

            if (giren_deg == "alfatadet")
                karsonucu=Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatadet");

            if (giren_deg == "satfatadet")
                karsonucu=Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatadet");

            if (giren_deg == "pt")
                karsonucu= "";

            return karsonucu;
        }
        /// <summary>
        /// Uses the same lookup against "FormRaporAlver_Grid". The "pt" check sits between the
        /// others, but order does not matter here because every check compares against a different
        /// literal.
        /// </summary>
        public static string sutunAdiGetirRaporAlver(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "cs_alver")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_alver");

            if (giren_deg == "yerkod")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yerkod");

            if (giren_deg == "yeradi")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yeradi");

            if (giren_deg == "ht")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_ht");

            if (giren_deg == "cs_tarih")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_tarih");

            if (giren_deg == "tutar")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tutar");

            if (giren_deg == "pt")
                karsonucu = "";

            if (giren_deg == "tur")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tur");

            if (giren_deg == "aciklama")
                karsonucu = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_aciklama");

            return karsonucu;
        }
        /// <summary>
        /// This is the largest mapping, and every entry uses the "FormRaporKdv_Grid" section with
        /// "gr1_" keys. Each rate column (kdv, otv, oiv) and its amount column (…tutar) is a
        /// separate key, so adding a column means adding a check here with its own key.
        /// </summary>
        public static string sutunAdiGetirRaporKdv(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "islem")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_islem");

            if (giren_deg == "tarih")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tarih");

            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_olcu");

            if (giren_deg == "kdv")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdv");

            if (giren_deg == "otv")
                karsonucu =Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otv");
            if (giren_deg == "oiv")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oiv");

            if (giren_deg == "tevkifat")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tevkifat");

            if (giren_deg == "iskonto")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_iskonto");

            if (giren_deg == "birimfiyat1")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_birimfiyat1");

            if (giren_deg == "toplam")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_toplam");

            if (giren_deg == "kdvtutar")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdvtutar");

            if (giren_deg == "otvtutar")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otvtutar");

            if (giren_deg == "oivtutar")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oivtutar");

            if (giren_deg == "geneltoplam")
                karsonucu=Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_geneltoplam");

            // "pt" gives a blank header, like any name not listed.
            if (giren_deg == "pt")
                karsonucu= "";


            if (giren_deg == "yer")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yer");

            if (giren_deg == "yerkod")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yerkod");

            if (giren_deg == "yeradi")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yeradi");

            if (giren_deg == "fatvn")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_fatvn");

            if (giren_deg == "faturano")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_faturano");

            if (giren_deg == "belge")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_belge");

            if (giren_deg == "ebelge")
                karsonucu = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_ebelge");

            return karsonucu;
        }
        /// <summary>
        /// Uses the same lookup against "FormRaporSonIsl_Grid". Both "pt" and "sonislempt" return
        /// an empty caption, so those two columns carry no header text.
        /// </summary>
        public static string sutunAdiGetirRaporSonIsl(string giren_deg)
        {
            string karsonucu="";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_adi");

            if (giren_deg == "ht")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_ht");

            if (giren_deg == "pt")
                karsonucu = "";

            if (giren_deg == "bakiyeborc")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyeborc");

            if (giren_deg == "bakiyealacak")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyealacak");

            if (giren_deg == "sonislem")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislem");

            if (giren_deg == "sonislemtutar")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtutar");

            if (giren_deg == "sonislempt")
                karsonucu = "";

            if (giren_deg == "sonislemtarih")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtarih");

            if (giren_deg == "gecengun")
                karsonucu = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_gecengun");

            return karsonucu;
        }
        /// <summary>
        /// Uses the same lookup against "FormRaporDep_Grid" with "gr1_" keys. Unlike
        /// sutunAdiGetirRaporStokErkUyr, it has no warehouse columns, so "anadepo" or "depo7"
        /// return an empty caption here.
        /// </summary>
        public static string sutunAdiGetirRaporDepo(string giren_deg)
        {
            string karsonucu = "";
            // The "uretim" column is looked up under key "gr1_tur", not "gr1_uretim", so its
            // caption comes from the tur entry.
            if (giren_deg == "uretim")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_tur");

            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_olcu");

            if (giren_deg == "barkodno")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_barkodno");

            if (giren_deg == "grubu")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_grubu");

            if (giren_deg == "ozellik1")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik1");

            if (giren_deg == "ozellik2")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik2");

            if (giren_deg == "ozellik3")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik3");

            if (giren_deg == "ozellik4")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik4");

            if (giren_deg == "ozellik5")
                karsonucu = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik5");

            return karsonucu;
        }
        /// <summary>
        /// Reads the "FormDepoIsl_Grid" section with "gr2_" keys. sutunAdiGetirDepoIslem reads the
        /// same section with "gr1_" keys, so the two grids share one section and differ only by key
        /// prefix.
        /// </summary>
        public static string sutunAdiGetirRaporDepoSev(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_olcu");

            if (giren_deg == "barkodno")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_barkodno");

            if (giren_deg == "grubu")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_grubu");

            return karsonucu;
        }
        /// <summary>
        /// Captions come from "UrunSecmeListesi_Grid" with "gr1_" keys, and "uretim" again uses
        /// "gr1_tur". This is the only mapping method that also names warehouse columns. Price
        /// helper columns ending in "pt" or "kd" get an empty caption.
        /// </summary>
        public static string sutunAdiGetirRaporStokErkUyr(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "uretim")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");

            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");

            if (giren_deg == "kdv")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");

            if (giren_deg == "barkodno")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");

            if (giren_deg == "grubu")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");

            if (giren_deg == "fiyat1")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");

            if (giren_deg == "fiyat1pt")
                karsonucu = "";

            if (giren_deg == "fiyat1kd")
                karsonucu = "";

            if (giren_deg == "fiyat2")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");

            if (giren_deg == "fiyat2pt")
                karsonucu = "";

            if (giren_deg == "fiyat2kd")
                karsonucu = "";

            if (giren_deg == "fiyat3")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");

            if (giren_deg == "fiyat3pt")
                karsonucu = "";

            if (giren_deg == "fiyat3kd")
                karsonucu = "";

            if (giren_deg == "fiyat4")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");

            if (giren_deg == "fiyat4pt")
                karsonucu = "";

            if (giren_deg == "fiyat4kd")
                karsonucu = "";

            if (giren_deg == "eumiktar")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");

            if (giren_deg == "ozellik1")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");

            if (giren_deg == "ozellik2")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");

            if (giren_deg == "ozellik3")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");

            if (giren_deg == "ozellik4")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");

            if (giren_deg == "ozellik5")
                karsonucu = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

           

            // The main warehouse caption comes from the shared "Standart" section and is
            // uppercased. urunListesiSutunAdlariIsleOlustur writes the same uppercased text into
            // row 0 of the product grid.
            if (giren_deg == "anadepo")
                karsonucu = Zalsatia.dil.Get("Standart", "anadepo").ToUpper();

            // Any name longer than "depo" that starts with it is read as "depo" followed by a
            // warehouse id, for example "depo7" gives id 7; "depo" alone gets no caption. The text
            // after the prefix must parse as an Int16, so a non-numeric suffix makes
            // Convert.ToInt16 throw. A null name also throws here on Length, while the earlier
            // checks simply return false for null.
            if (giren_deg.Length > 4 && giren_deg.Substring(0, 4) == "depo")
                karsonucu = depoAdiGetir(Convert.ToInt16(giren_deg.Substring(4))).ToUpper();


            return karsonucu;
        }
        /// <summary>
        /// Uses the same column set as sutunAdiGetirRaporStokErkUyr, but against
        /// "FormRaporStokTanDeg_Grid" and without warehouse columns. It adds the purchase and sales
        /// price history columns (…har and …dah) as separate keys.
        /// </summary>
        public static string sutunAdiGetirRaporStokTandeg(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "uretim")
                karsonucu= Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_tur");

            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_olcu");

            if (giren_deg == "kdv")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kdv");

            if (giren_deg == "barkodno")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_barkodno");

            if (giren_deg == "grubu")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_grubu");

            if (giren_deg == "fiyat1")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1");

            if (giren_deg == "fiyat1pt")
                karsonucu = "";

            if (giren_deg == "fiyat1kd")
                karsonucu = "";

            if (giren_deg == "fiyat2")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2");

            if (giren_deg == "fiyat2pt")
                karsonucu = "";

            if (giren_deg == "fiyat2kd")
                karsonucu = "";

            if (giren_deg == "fiyat3")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3");

            if (giren_deg == "fiyat3pt")
                karsonucu = "";

            if (giren_deg == "fiyat3kd")
                karsonucu = "";

            if (giren_deg == "fiyat4")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4");

            if (giren_deg == "fiyat4pt")
                karsonucu = "";

            if (giren_deg == "fiyat4kd")
                karsonucu = "";

            if (giren_deg == "eumiktar")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_eumiktar");

            if (giren_deg == "ozellik1")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik1");

            if (giren_deg == "ozellik2")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik2");

            if (giren_deg == "ozellik3")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik3");

            if (giren_deg == "ozellik4")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik4");

            if (giren_deg == "ozellik5")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik5");

            if (giren_deg == "alfiyhar")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiyhar");

            if (giren_deg == "alfiydah")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiydah");

            if (giren_deg == "satfiy1har")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1har");

            if (giren_deg == "satfiy1dah")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1dah");

            if (giren_deg == "satfiy2har")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2har");

            if (giren_deg == "satfiy2dah")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2dah");

            if (giren_deg == "satfiy3har")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3har");

            if (giren_deg == "satfiy3dah")
                karsonucu = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3dah");

            return karsonucu;
        }
        /// <summary>
        /// Uses "gr1_" keys from "FormDepoIsl_Grid" for the transfer list. "cikisdepo" and
        /// "girisdepo" are two distinct warehouse columns.
        /// </summary>
        public static string sutunAdiGetirDepoIslem(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "cikisdepo")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_cikisdepo");

            if (giren_deg == "girisdepo")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_girisdepo");

            if (giren_deg == "tarih")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_tarih");

            if (giren_deg == "aciklama")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_aciklama");

            if (giren_deg == "kadi")
                karsonucu = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_kadi");

            return karsonucu;
        }
        /// <summary>
        /// Uses the same lookup against "FormUretimIsl_Grid" with "gr1_" keys; unlisted names
        /// return empty.
        /// </summary>
        public static string sutunAdiGetirUretimIslem(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_adi");

            if (giren_deg == "miktar")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_miktar");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_olcu");

            if (giren_deg == "tarih")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_tarih");

            if (giren_deg == "girisdepo")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_girisdepo");

            if (giren_deg == "aciklama")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_aciklama");

            if (giren_deg == "kadi")
                karsonucu = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kadi");

            return karsonucu;
        }
        /// <summary>
        /// Uses keys with the "grut1_" prefix in "FormCariKart_Grid", which this section shares
        /// with sutunAdiGetirCariHesapTakvim and its "grta1_" keys.
        /// </summary>
        public static string sutunAdiGetirCariHesapUrunTop(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "islem")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_islem");

            if (giren_deg == "kodno")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_kodno");

            if (giren_deg == "adi")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_adi");

            if (giren_deg == "toplam")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_toplam");

            if (giren_deg == "olcu")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_olcu");

            return karsonucu;
        }
        /// <summary>
        /// Uses keys with the "grta1_" prefix in "FormCariKart_Grid"; "pt" gives an empty caption.
        /// </summary>
        public static string sutunAdiGetirCariHesapTakvim(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "islemgor")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_islemgor");

            if (giren_deg == "cs_tarih")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_cs_tarih");

            if (giren_deg == "tutar")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_tutar");

            if (giren_deg == "pt")
                karsonucu = "";

            if (giren_deg == "avtakvimtur")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_avtakvimtur");

            if (giren_deg == "aciklama")
                karsonucu = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_aciklama");

            return karsonucu;
        }
        public static string sutunAdiGetirLogKayit(string giren_deg)
        {
            string karsonucu = "";
            if (giren_deg == "islem")
                karsonucu = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_islem");

            // The "zaman" column takes its caption from key "gr1_tarih", so the name and key
            // differ here.
            if (giren_deg == "zaman")
                karsonucu = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_tarih");

            if (giren_deg == "aciklama")
                karsonucu = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_aciklama");

            if (giren_deg == "kadi")
                karsonucu = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_kadi");

            return karsonucu;
        }
        /// <summary>
        /// Restyles each comma-separated column of sutunadlari in every row below the header,
        /// depending on whether the cell's text marks a whole number. The column names must match
        /// the grid's column names exactly, because Split(',') keeps any spaces around the commas
        /// and the indexer looks columns up by the resulting strings.
        /// </summary>
        public static void gridMiktarFormatla(C1FlexGrid gridadi, string sutunadlari)
        {
            // "decimal1" shows whole numbers with no fractional part, and "##0" always shows at
            // least one digit, so zero shows as "0".
            CellStyle Decimal0 = gridadi.Styles.Add("decimal1");
            Decimal0.Format = "##0";

            CellStyle Decimal3 = gridadi.Styles.Add("decimal2");
            string deger1 = "";
            // Appends one "0" per configured decimal place. With Ayar.miktarOndalikBasamak = 3 the
            // format becomes "##0.000", so 2.5 shows as 2,500 in a culture that uses a comma
            // separator.
            for (int i = 0; i < Ayar.miktarOndalikBasamak; i++)
            {
                deger1 = deger1 + "0";
            }
            Decimal3.Format = "##0." + deger1;
            // Replaces the style of rows 1 to the last row, across all columns, with Styles[null]
            // before restyling, so a style set on a cell by an earlier call does not remain. Any
            // exception from building or assigning the range is discarded and the method carries
            // on.
            try {
                C1.Win.C1FlexGrid.CellRange r = gridadi.GetCellRange(1, 0, gridadi.Rows.Count - 1, gridadi.Cols.Count - 1);
                r.Style = gridadi.Styles[null];
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
            // The marker is the current culture's currency decimal separator followed by nine
            // zeros, for example ",000000000". A cell whose text contains it, such as
            // "12,000000000", gets "decimal1" and shows 12. "12,500000000" lacks the marker and
            // gets "decimal2". The marker uses the currency separator, so the check depends on it
            // matching the separator used in the cell text.
            String ondalikvirgulbasamak = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToString() + "000000000";
            string[] sutunadlari_ = sutunadlari.Split(',');
            // Row 0 is the header and is skipped. Each cell value is turned into text with
            // ToString, so a cell holding null throws a NullReferenceException.
            for (int i = 1; i < gridadi.Rows.Count; i++)
            {
                for (int j = 0; j < sutunadlari_.Length; j++)
                {
                    if (gridadi[i, sutunadlari_[j]].ToString().IndexOf(ondalikvirgulbasamak) == -1)
                        gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal2"]);
                    else
                        gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal1"]);
                }
            }
        }
        /// <summary>
        /// Applies the same whole-number styling as gridMiktarFormatla. It also flags rows whose
        /// "miktar" is at or below "eumiktar": those rows get red, bold copies of the two number
        /// styles on the named columns and the "kirmizi" style on "olcu". The grid must have
        /// "miktar", "eumiktar" and "olcu" columns.
        /// </summary>
        public static void gridMiktarFormatla2(C1FlexGrid gridadi, string sutunadlari)
        {
            CellStyle Decimal0 = gridadi.Styles.Add("decimal1");
            Decimal0.Format = "##0";

            CellStyle Decimal3 = gridadi.Styles.Add("decimal2");
            string deger1 = "";
            for (int i = 0; i < Ayar.miktarOndalikBasamak; i++)
            {
                deger1 = deger1 + "0";
            }
            Decimal3.Format = "##0." + deger1;

            // The two red styles copy the formats of decimal1 and decimal2 and add the shared fore
            // colour and bold 9-point font, so a flagged cell keeps its number layout.
            CellStyle Decimal1kirmizi = gridadi.Styles.Add("decimal1_kirmizi");
            Decimal1kirmizi.Format = "##0";
            Decimal1kirmizi.ForeColor = Color.FromArgb(204, 8, 50);
            Decimal1kirmizi.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);

            CellStyle Decimal3kirmizi = gridadi.Styles.Add("decimal2_kirmizi");
            Decimal3kirmizi.Format = "##0." + deger1;
            Decimal3kirmizi.ForeColor = Color.FromArgb(204, 8, 50);
            Decimal3kirmizi.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);

            CellStyle kirmizi = gridadi.Styles.Add("kirmizi");
            kirmizi.ForeColor = Color.FromArgb(204, 8, 50);
            kirmizi.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            // As in gridMiktarFormatla, all data rows are reset to Styles[null] first and any
            // exception is discarded.
            try
            {
                C1.Win.C1FlexGrid.CellRange r = gridadi.GetCellRange(1, 0, gridadi.Rows.Count - 1, gridadi.Cols.Count - 1);
                r.Style = gridadi.Styles[null];
            }catch(Exception ex)
            {
                ex.ToString();
            }

            String ondalikvirgulbasamak = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToString() + "000000000";
            string[] sutunadlari_ = sutunadlari.Split(',');
            for (int i = 1; i < gridadi.Rows.Count; i++)
            {
                bool kirmizimi = false;
                // A row is flagged only when eumiktar has text, so an empty eumiktar leaves the
                // row unflagged whatever miktar holds. Example: miktar 3 with eumiktar 5 flags the
                // row, and miktar 5 with eumiktar 5 also flags it because the test is <=; miktar 6
                // does not. Text in either cell that Convert.ToDecimal cannot parse throws.
                if (gridadi[i, "eumiktar"].ToString() != "")
                {
                    if (Convert.ToDecimal(gridadi[i, "miktar"]) <= Convert.ToDecimal(gridadi[i, "eumiktar"]))
                        kirmizimi = true;
                }
                for (int j = 0; j < sutunadlari_.Length; j++)
                {
                    if (kirmizimi)
                    {
                        if (gridadi[i, sutunadlari_[j]].ToString().IndexOf(ondalikvirgulbasamak) == -1)
                            gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal2_kirmizi"]);
                        else
                            gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal1_kirmizi"]);
                        // This runs after each named column's style is set, so if sutunadlari also
                        // lists "olcu", that cell ends with the plain "kirmizi" style rather than
                        // a red number style.
                        gridadi.SetCellStyle(i, "olcu", gridadi.Styles["kirmizi"]);
                    }
                    else
                    {
                        if (gridadi[i, sutunadlari_[j]].ToString().IndexOf(ondalikvirgulbasamak) == -1)
                            gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal2"]);
                        else
                            gridadi.SetCellStyle(i, sutunadlari_[j], gridadi.Styles["decimal1"]);
                    }
                }
            }
        }
        /// <summary>
        /// Returns a quantity string ready for display. If the text contains the culture's
        /// separator followed by nine zeros, that marker is removed, so "12,000000000" becomes
        /// "12". Otherwise the text is parsed with the current culture and rounded to
        /// Ayar.miktarOndalikBasamak places. A null argument throws on IndexOf.
        /// </summary>
        public static string stringMiktarFormatla(string girendeg)
        {
            string gidendeg = girendeg;
            String ondalikvirgulbasamak = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToString() + "000000000";

            if (gidendeg.IndexOf(ondalikvirgulbasamak) == -1)
            {
                try
                {
                    // Uses AwayFromZero rounding, so with 2 places "2,345" gives 2,35 rather than
                    // the banker's 2,34. Decimal rounding never adds digits, so "2,3" stays "2,3".
                    // Non-numeric text, or a place count outside 0 to 28, throws inside the try
                    // and the input is returned unchanged.
                    gidendeg = Math.Round(Convert.ToDecimal(gidendeg), Ayar.miktarOndalikBasamak, MidpointRounding.AwayFromZero).ToString();
                }
                catch { }
            }
            else
            {
                gidendeg=gidendeg.Replace(ondalikvirgulbasamak, "");
            }
            return gidendeg;
        }
        /// <summary>
        /// Builds a list of warehouse column names: "anadepo" first, then "depo" + id for each
        /// depolar row in order of name. Entries are joined by " , " and the list ends with a
        /// trailing " , ". Example: warehouses "B" (id 1) and "A" (id 4) give "anadepo , depo4 ,
        /// depo1 , ". With no rows the result is "", so "anadepo" is left out as well.
        /// </summary>
        public static string depoSorguTextHazirla()
        {
            string sonuc = "";
            // Attaches the company database file sirketdosyaadi from the data folder under the
            // application's start-up path to the LocalDB instance instanceName, using Windows
            // integrated security. urunListesiSutunAdlariIsleOlustur builds the identical string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt2 = new DataTable();
            SqlDataAdapter adtr = new SqlDataAdapter("select adi,id from depolar order by adi", baglanti);
            adtr.Fill(dt2);
            if (dt2.Rows.Count > 0)
            {
                sonuc = "anadepo";
                for (int k = 0; k < dt2.Rows.Count; k++)
                {
                    sonuc = sonuc + " , depo" + dt2.Rows[k]["id"].ToString();
                }
                sonuc = sonuc + " , ";
            }
            // The table, adapter and connection are released only on this path. An exception from
            // Open or Fill skips these lines and goes to the caller.
            dt2.Dispose();
            adtr.Dispose();
            baglanti.Close();
            return sonuc;
        }
        /// <summary>
        /// Writes header captions into row 0 of the grid for the main warehouse and for each
        /// warehouse, then returns the same names as a comma list with a leading comma and no
        /// spaces, for example ",anadepo,depo4,depo1". The grid must already have an "anadepo"
        /// column and a "depo" + id column for every depolar row. With no rows the grid is left
        /// alone and "" is returned.
        /// </summary>
        public static string urunListesiSutunAdlariIsleOlustur(C1FlexGrid gridadi)
        {
            string sonuc = "";
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt2 = new DataTable();
            SqlDataAdapter adtr = new SqlDataAdapter("select adi,id from depolar order by adi", baglanti);
            adtr.Fill(dt2);
            if (dt2.Rows.Count > 0)
            {
                gridadi[0, "anadepo"] = Zalsatia.dil.Get("Standart", "anadepo").ToUpper();
                sonuc += ",anadepo";
                for (int k = 0; k < dt2.Rows.Count; k++)
                {
                    // The header shows the warehouse's stored name in upper case.
                    // sutunAdiGetirRaporStokErkUyr instead gets its caption by id through
                    // depoAdiGetir.
                    gridadi[0, "depo" + dt2.Rows[k]["id"].ToString()] = dt2.Rows[k]["adi"].ToString().ToUpper();
                    sonuc = sonuc + ",depo" + dt2.Rows[k]["id"].ToString();
                }
            }
            // As in depoSorguTextHazirla, these cleanup calls are reached only when the query
            // succeeds.
            dt2.Dispose();
            adtr.Dispose();
            baglanti.Close();
            return sonuc;
        }
    }
    
}
