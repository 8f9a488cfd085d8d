/*
 * Holds process-wide settings and state, plus a set of small types that only carry values, with no
 * logic beyond empty constructors and property accessors. Ayar keeps every setting as a mutable
 * static field with a default, and Guncelle keeps static integer counters and one list, so all
 * code reads and writes the same values through the class names. The other classes group plain
 * values: three strings for printing, a currency code and symbol, an index with a column name or
 * value, rate-and-amount pairs, nested response models, and a currency record. No call order is
 * needed, because every static field gets its default before the class is first used.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Data.SqlClient;
using C1.Win.C1Input;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Xml.Serialization;

namespace WeldaFen
{
    /// <summary>
    /// Every member is static, so the public constructor gives an object with no state of its own.
    /// Settings are read and changed as Ayar.name, and any assignment is seen by every later reader
    /// for the rest of the process.
    /// </summary>
    class Ayar
    {
        public Ayar()
        {

        }

        /// <summary>
        /// Decimal-place counts are bytes, so they can only hold 0 to 255. The defaults give 2
        /// places for money and quantity and 4 for exchange rates.
        /// </summary>
        public static byte paraOndalikBasamak = 2;
        public static byte kurOndalikBasamak = 4;
        public static byte miktarOndalikBasamak = 2;
        public static bool otv_var = false;
        public static bool oiv_var = false;
        /// <summary>
        /// otv_mod and oiv_mod are plain bytes with defaults 2 and 1. Nothing here limits them to
        /// particular values, so the code that reads them decides which numbers mean anything.
        /// </summary>
        public static byte otv_mod = 2;
        public static byte oiv_mod = 1;
        public static bool tevkifat_var = false;
        public static bool aciklama_var = false;
        /// <summary>
        /// Several modes are stored as one-letter strings rather than enums, so the compiler
        /// accepts any text. Ordinary string equality is case-sensitive, so a new value only has an
        /// effect if it matches, letter for letter, the string it is compared with.
        /// </summary>
        public static string karzaruretyontem = "u";
        public static string urunsec_yontem = "k";
        public static string ara_yontem = "h";
        public static bool ara_carigel = true;
        public static bool ara_urungel = true;
        public static bool anaekran_ac = true;
        public static bool stokerkuyr_ac = true;
        public static bool hamfiyatkur = true;
        public static string dovizkuroto = "s";
        public static bool dovizkuroto_popupgos = true;
        public static bool ilkurunpt = false;
        public static bool ilkhaldonpt = false;
        public static bool satfiyguncelle = false;
        public static bool alfiyguncelle = false;
        public static bool urunstokyoksat = true;
        public static bool urunstokyokuret = true;
        public static bool kabakkkodgos = false;
        public static bool cariurungoster = false;
        public static bool sipeksilt = false;
        public static bool tekeksilt = false;
        /// <summary>
        /// Each of the six sir... code fields defaults to the same one-letter value, "n", and each
        /// can be changed on its own.
        /// </summary>
        public static string sirurunkod = "n";
        public static string siruretkod = "n";
        public static string sircarikod = "n";
        public static string sirperskod = "n";
        public static string sircekno = "n";
        public static string sirsenetno = "n";
        public static bool uru_kod_oto = false;
        public static bool uru_barkod_oto = false;
        public static bool urt_kod_oto = false;
        public static bool urt_barkod_oto = false;
        public static bool car_kod_oto = false;
        public static bool kas_kod_oto = false;
        public static bool ban_kod_oto = false;
        public static bool kka_kod_oto = false;
        public static bool per_kod_oto = false;
        /// <summary>
        /// The six para_ustu values default to empty strings and are kept as text, not numbers.
        /// </summary>
        public static string para_ustu1 = "";
        public static string para_ustu2 = "";
        public static string para_ustu3 = "";
        public static string para_ustu4 = "";
        public static string para_ustu5 = "";
        public static string para_ustu6 = "";
        public static bool persat_fisyaz = false;
        public static string persat_ayar = "";
        public static string persat_yazici = "";
        /// <summary>
        /// persat_kopya defaults to 1 and persat_iskoranbas to 4. Both are bytes, so neither can go
        /// above 255.
        /// </summary>
        public static byte persat_kopya = 1;
        public static byte persat_iskoranbas = 4;
        public static bool terazitani = false;
        /// <summary>
        /// lokalyed_hata starts at 0. The two interval fields that follow default to 30 and 60 and
        /// are ints, so they have no such small cap.
        /// </summary>
        public static int lokalyed_hata = 0;
        public static int lokalyed_yed_dak = 30;
        public static int lokalyed_sil_gun = 60;
        public static bool intyed_yap = false;
        public static string intyed_sun_adi = "";
        public static string intyed_sun_sif = "";
        public static string intyed_ver_sif = "";
        /// <summary>
        /// intyed_yed_dak has the same default, 30, as lokalyed_yed_dak, but the two are separate
        /// settings. The intyed_son_tar and intyed_son_saat values are kept as strings that stay
        /// empty until assigned, so no date or time parsing happens here.
        /// </summary>
        public static int intyed_yed_dak = 30;
        public static string intyed_son_tar = "";
        public static string intyed_son_saat = "";
        public static bool intyed_popupgos = true;
        public static string gor_geneltema = "gri2";
        public static string gor_menutema = "gri1";
        public static string gor_tabyeri = "t";
        public static string gor_menutip = "r";
        public static string gor_bartema = "1";
        public static string lisans_no = "";
        public static string lisans_sifre = "";
        public static string lg_son_tar = "";
        /// <summary>
        /// All sixteen koleksiyon fields are bytes that default to 1.
        /// </summary>
        public static byte koleksiyon_urunkod = 1;
        public static byte koleksiyon_urunadi = 1;
        public static byte koleksiyon_urunbarkod = 1;
        public static byte koleksiyon_urunoz1 = 1;
        public static byte koleksiyon_urunoz2 = 1;
        public static byte koleksiyon_urunoz3 = 1;
        public static byte koleksiyon_urunoz4 = 1;
        public static byte koleksiyon_urunoz5 = 1;
        public static byte koleksiyon_carikod = 1;
        public static byte koleksiyon_cariadi = 1;
        public static byte koleksiyon_urunsatacik = 1;
        public static byte koleksiyon_alisacik1 = 1;
        public static byte koleksiyon_alisacik2 = 1;
        public static byte koleksiyon_satisacik1 = 1;
        public static byte koleksiyon_satisacik2 = 1;
        public static byte koleksiyon_odemeacik = 1;
        //e-fatura ayarları
        public static string ef_hizsag = "";
        /// <summary>
        /// The ef_ settings are mostly strings that default to empty. The exceptions are
        /// ef_uruadyer ("r"), ef_alicikod and ef_saticikod ("h"), the byte ef_kurhas, and the
        /// bools, which all default to false.
        /// </summary>
        public static string ef_seradr = "";
        public static string ef_kuladi = "";
        public static string ef_sifre = "";
        public static string ef_unvan = "";
        public static string ef_adres = "";
        public static string ef_il = "";
        public static string ef_ilce = "";
        public static string ef_tcknvkn = "";
        public static string ef_verdai = "";
        public static string ef_ticsicno = "";
        public static string ef_merno = "";
        public static string ef_telefon = "";
        public static string ef_eposta = "";
        public static string ef_webadr = "";
        public static string ef_efaser = "";
        public static string ef_earser = "";
        public static string ef_eihser = "";
        public static string ef_eirser = "";
        public static string ef_urnmaigb = "";
        public static string ef_urnmaipk = "";
        public static string ef_urnmaigb_irs = "";
        public static string ef_urnmaipk_irs = "";
        public static string ef_senaryo = "";
        public static string ef_fattip = "";
        public static string ef_vermuakod = "";
        public static string ef_vermuaaci = "";
        public static string ef_tevkod = "";
        public static string ef_tevaci = "";
        public static bool ef_irsnotyaz = false;
        public static string ef_urukodekl = "";
        public static string ef_uruadyer = "r";
        public static bool ef_gentoptryyaz = false;
        /// <summary>
        /// ef_kurhas defaults to 2 and is separate from kurOndalikBasamak, which defaults to 4, so
        /// changing one does not change the other.
        /// </summary>
        public static byte ef_kurhas = 2;
        public static bool ef_mailgon = false;
        public static string ef_not1 = "";
        public static string ef_not2 = "";
        public static string ef_not3 = "";
        public static string ef_not4 = "";
        public static string ef_not5 = "";
        public static string ef_not6 = "";
        public static string ef_not7 = "";
        public static string ef_ob_odeyon = "";
        public static string ef_ob_parbir = "";
        public static string ef_ob_sonodetar = "";
        public static string ef_ob_aciklama = "";
        public static string ef_ob_banka = "";
        public static string ef_ob_sube = "";
        public static string ef_ob_iban = "";
        public static bool ef_sonbak = false;
        public static bool ef_kurbil = false;
        public static bool ef_kurbil2 = false;
        public static bool ef_ebelgeonay = false;
        public static string ef_alicikod = "h";
        public static string ef_saticikod = "h";
        public static string barkod_yazici = "";
        public static string barkod_ayar = "";
        /// <summary>
        /// dil defaults to "tr", and diloto is a separate flag that defaults to true.
        /// </summary>
        public static string dil = "tr";
        public static bool ebelge = true;
        public static bool otoguncelle = true;
        public static bool diloto = true;
        /// <summary>
        /// The okc_ values are all strings, including the port and baud-rate fields, so they hold
        /// text rather than integers until converted.
        /// </summary>
        public static bool okc_bagli = false;
        public static string okc_cihaz = "";
        public static string okc_id = "";
        public static string okc_baglanti = "";
        public static string okc_tcpip = "";
        public static string okc_tcpport = "";
        public static string okc_seriport = "";
        public static string okc_seribaudrate = "";

        /// <summary>
        /// Colour settings are stored as strings of signed integers and come in pairs: the field
        /// with the suffix 2 is the second of each pair, and most second fields share one value.
        /// The first values repeat across names too; for example, renk_paragirdi, renk_urungirdi
        /// and renk_personelodemealindi all hold "-2949166". Because they are text, each must be
        /// converted before it can be used as a number.
        /// </summary>
        public static string renk_carialici = "-3342388";
        public static string renk_carialici2 = "-16777216";
        public static string renk_carisatici = "-52";
        public static string renk_carisatici2 = "-16777216";
        public static string renk_cariisaret1 = "-16777216";
        public static string renk_cariisaret12 = "-1";
        public static string renk_cariisaret2 = "-16776985";
        public static string renk_cariisaret22 = "-1";
        public static string renk_pasif = "-274995";
        public static string renk_pasif2 = "-16777216";
        public static string renk_uretim = "-263219";
        public static string renk_uretim2 = "-16777216";
        public static string renk_alverbugun = "-1644801";
        public static string renk_alverbugun2 = "-16777216";
        public static string renk_alvergecmis = "-6426";
        public static string renk_alvergecmis2 = "-16777216";
        public static string renk_alisyapildi = "-106";
        public static string renk_alisyapildi2 = "-16777216";
        public static string renk_satisyapildi = "-4259906";
        public static string renk_satisyapildi2 = "-16777216";
        public static string renk_odemeyapildi = "-46";
        public static string renk_odemeyapildi2 = "-16777216";
        public static string renk_odemealindi = "-1638426";
        public static string renk_odemealindi2 = "-16777216";
        public static string renk_borcdekont = "-2171137";
        public static string renk_borcdekont2 = "-16777216";
        public static string renk_alacakdekont = "-6972";
        public static string renk_alacakdekont2 = "-16777216";
        public static string renk_islemdetayurunbas = "-986896";
        public static string renk_islemdetayurunbas2 = "-16777216";
        public static string renk_islemdetayurun = "-5141";
        public static string renk_islemdetayurun2 = "-16777216";
        public static string renk_paragirdi = "-2949166";
        public static string renk_paragirdi2 = "-16777216";
        public static string renk_paracikti = "-11566";
        public static string renk_paracikti2 = "-16777216";
        public static string renk_personelalacaklandirma = "-2960641";
        public static string renk_personelalacaklandirma2 = "-16777216";
        public static string renk_personelodemeyapildi = "-11566";
        public static string renk_personelodemeyapildi2 = "-16777216";
        public static string renk_personelodemealindi = "-2949166";
        public static string renk_personelodemealindi2 = "-16777216";
        public static string renk_csalinantahsilatyok = "-4915276";
        public static string renk_csalinantahsilatyok2 = "-16777216";
        public static string renk_csalinantahsilatvar = "-1310741";
        public static string renk_csalinantahsilatvar2 = "-16777216";
        public static string renk_csalinanciroedildi = "-76";
        public static string renk_csalinanciroedildi2 = "-16777216";
        public static string renk_csverilentahsilatyok = "-19276";
        public static string renk_csverilentahsilatyok2 = "-16777216";
        public static string renk_csverilentahsilatvar = "-5141";
        public static string renk_csverilentahsilatvar2 = "-16777216";
        public static string renk_csverilenciroedildi = "-76";
        public static string renk_csverilenciroedildi2 = "-16777216";
        public static string renk_urungirdi = "-2949166";
        public static string renk_urungirdi2 = "-16777216";
        public static string renk_uruncikti = "-11566";
        public static string renk_uruncikti2 = "-16777216";
        public static string renk_siparisalinmadi = "-46";
        public static string renk_siparisalinmadi2 = "-16777216";
        public static string renk_siparisalindi = "-106";
        public static string renk_siparisalindi2 = "-16777216";
        public static string renk_teklifsatilmadi = "-2949166";
        public static string renk_teklifsatilmadi2 = "-16777216";
        public static string renk_teklifsatildi = "-6881386";
        public static string renk_teklifsatildi2 = "-16777216";
        public static string renk_islenengelenebelge = "-4915276";
        public static string renk_islenengelenebelge2 = "-16777216";
        /// <summary>
        /// logkaydet defaults to false, like most of the flags above it.
        /// </summary>
        public static bool logkaydet = false;
    }

    /// <summary>
    /// Every counter is a static int that starts at 0. Nothing here increments or resets them, so
    /// what each value means depends entirely on the code that writes it.
    /// </summary>
    class Guncelle
    {
        public Guncelle()
        {

        }
        public static int depo = 0;
        public static int urun = 0;
        public static int urun_tanimduz = 0;
        public static int uretim = 0;
        public static int uretim_tanimduz = 0;
        public static int cari = 0;
        public static int kasa = 0;
        public static int banka = 0;
        public static int kkarti = 0;
        public static int kasa_tanim = 0;
        public static int banka_tanim = 0;
        public static int kkarti_tanim = 0;
        public static int personel = 0;
        public static int gelir = 0;
        public static int gider = 0;
        public static int diger = 0;
        public static int siparis = 0;
        public static int teklif = 0;
        public static int cek = 0;
        public static int senet = 0;
        public static int acikhesaptakvim = 0;
        public static int sirket = 0;
        public static int kur = 0;
        public static int hatirlat = 0;
        public static int alisislemi = 0;
        /// <summary>
        /// The empty collection initializer adds no elements, so this is one empty list shared by
        /// the whole process. The field is not readonly, so it can be replaced as well as changed.
        /// A reference taken before a replacement would still point at the old list.
        /// </summary>
        public static List<int> carikart = new List<int> { };
    }

    /// <summary>
    /// The three string properties only forward to private fields, so they act like auto-properties
    /// and each is null until set. AsilDeger and GorunenDeger are stored separately, so the shown
    /// value can differ from the underlying one.
    /// </summary>
    class yazdirObje
    {
        private string tur;
        private string asilDeger;
        private string gorunenDeger;
        public string Tur
        {
            get { return tur; }
            set { tur = value; }
        }
        public string AsilDeger
        {
            get { return asilDeger; }
            set { asilDeger = value; }
        }
        public string GorunenDeger
        {
            get { return gorunenDeger; }
            set { gorunenDeger = value; }
        }
    }

    /// <summary>
    /// The private fields are capitalized while the public properties are lower-case, which
    /// reverses the usual casing. Serializers that work from public members, such as
    /// Newtonsoft.Json or XmlSerializer, would therefore see kod and simge.
    /// </summary>
    class paraBirimleri
    {
        private string Kod;
        private string Simge;
        public string kod
        {
            get { return Kod; }
            set { Kod = value; }
        }
        public string simge
        {
            get { return Simge; }
            set { Simge = value; }
        }
    }

    /// <summary>
    /// indexDeg defaults to 0, which is also a valid first index. An instance that was never set
    /// cannot be told apart from a match at index 0, and sutunAdi is null until assigned.
    /// </summary>
    class bulunanDeger
    {
        private int IndexDeg;
        private string SutunAdi;
        public int indexDeg
        {
            get { return IndexDeg; }
            set { IndexDeg = value; }
        }
        public string sutunAdi
        {
            get { return SutunAdi; }
            set { SutunAdi = value; }
        }
    }

    /// <summary>
    /// Has the same shape as bulunanDeger but carries a string value. indexDeg starts at 0 and
    /// deger starts as null.
    /// </summary>
    class excelVeriAlRapor
    {
        private int IndexDeg;
        private string Deger;
        public int indexDeg
        {
            get { return IndexDeg; }
            set { IndexDeg = value; }
        }
        public string deger
        {
            get { return Deger; }
            set { Deger = value; }
        }
    }

    /// <summary>
    /// Uses decimal so that base-10 amounts stay exact; for example, 0.1m + 0.2m equals 0.3m
    /// exactly, which double does not guarantee. otvListesi and oivListesi have the same layout but
    /// are separate types, so a list of one cannot hold the others.
    /// </summary>
    class kdvListesi
    {
        private decimal KdvOran;
        private decimal Deger;
        public decimal kdvOran
        {
            get { return KdvOran; }
            set { KdvOran = value; }
        }
        public decimal deger
        {
            get { return Deger; }
            set { Deger = value; }
        }
    }

    class otvListesi
    {
        private decimal OtvOran;
        private decimal Deger;
        public decimal otvOran
        {
            get { return OtvOran; }
            set { OtvOran = value; }
        }
        public decimal deger
        {
            get { return Deger; }
            set { Deger = value; }
        }
    }

    class oivListesi
    {
        private decimal OivOran;
        private decimal Deger;
        public decimal oivOran
        {
            get { return OivOran; }
            set { OivOran = value; }
        }
        public decimal deger
        {
            get { return Deger; }
            set { Deger = value; }
        }
    }


    /// <summary>
    /// Auto-properties only. isok starts false, both ints start at 0, and mesajlar is null until
    /// assigned, so reading its Length before assignment throws.
    /// </summary>
    class kontorBilgisi
    {
        public bool isok { get; set; }
        public int kontor { get; set; }
        public int tahmini_gun { get; set; }
        public string[] mesajlar { get; set; }
    }

    /// <summary>
    /// This class is public and exposes an Attributes property, so Attributes must be public too or
    /// the compiler reports inconsistent accessibility. data is typed object, so when
    /// Newtonsoft.Json fills it, it receives a JObject, a JArray or a primitive value and must be
    /// cast or converted before use.
    /// </summary>
    public class YourResponseType
    {
        public bool isok { get; set; }
        public int statuscode { get; set; }
        public int? value { get; set; }      // Nullable olabilir, gelmeyebilir
        public object data { get; set; }
        public string[] lines { get; set; }
        public Attributes attributes { get; set; }
        public string[] messages { get; set; }
        public string start { get; set; }
        /// <summary>
        /// microtime and elapsed are doubles, while start is kept as a string, so no time parsing
        /// happens in this type.
        /// </summary>
        public double microtime { get; set; }
        public double elapsed { get; set; }
        public string apiMsgGuid { get; set; }
        public string called_url { get; set; }
    }

    /// <summary>
    /// Holds three parallel groups, one each for efatura, earsiv and eirsaliye. Each group has a
    /// string prefix, an int counter and a son_ string. tarih is text, while suffix_date is an int.
    /// </summary>
    public class Attributes
    {
        public string tarih { get; set; }
        public int suffix_date { get; set; }
        public string prefix_efatura { get; set; }
        public string prefix_earsiv { get; set; }
        public string prefix_eirsaliye { get; set; }
        public int sayac_efatura { get; set; }
        public int sayac_earsiv { get; set; }
        public int sayac_eirsaliye { get; set; }
        public string son_efatura { get; set; }
        public string son_earsiv { get; set; }
        public string son_eirsaliye { get; set; }
    }

    /// <summary>
    /// Uses public fields rather than properties. Newtonsoft.Json and XmlSerializer both handle
    /// public fields by default, and XmlSerializer needs the public parameterless constructor,
    /// which is declared here. ID starts at 0, Name at null, and Rate at 0 as a decimal.
    /// </summary>
    public class FCurrency
    {
        public int ID;
        public string Name;
        public decimal Rate;

        public FCurrency()
        {

        }
    }
}
