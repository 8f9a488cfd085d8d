namespace WeldaFen
{
    /// <summary>
    /// Menu command ids. Each group uses a block of 100, and its items follow the group id (for
    /// example, 500 is the customer group and 501 to 503 are its items), so new ids must not
    /// collide within a block.
    /// </summary>
    class ID
    {
        //--YAN MENULER
        public const int ID_TAB_HOME = 129;
        public const int ID_GROUP_URUN = 200; //main menu urun grubunun id
        public const int ID_URUN_TAN = 201;  //urun tanimla
        public const int ID_URUN_DUZ = 202;  //urun duzenle
        public const int ID_URUN_ISL = 203;  //stok islemleri
        public const int ID_GROUP_URETIM = 300; //main menu uretim grubunun id
        public const int ID_URETIM_TAN = 301;  //urun tanimla
        public const int ID_URETIM_DUZ = 302;  //urun duzenle
        public const int ID_URETIM_ISL = 303;  //stok islemleri
        public const int ID_URETIM_HARE= 304;  //urun hareketleri
        public const int ID_GROUP_DEPO = 400;  //main menu uretim depo id
        public const int ID_DEPO_TAN = 401;  //depo tanimla
        public const int ID_DEPO_ISL = 402;  //depo transferi

        public const int ID_GROUP_CARI = 500; //main menu cari grubunun id
        public const int ID_CARI_TAN = 501;  //cari tanimla
        public const int ID_CARI_DUZ = 502;  //cari duzenle
        public const int ID_CARI_ISL = 503;  //cari islemleri

        /// <summary>
        /// Sales, orders and e-documents share the 600 block at 600, 610 and 620, so each of these
        /// subgroups has only nine item ids free.
        /// </summary>
        public const int ID_GROUP_ALSATISL = 600; //main menu alis-satis grubunun id
        public const int ID_ALIS_ISL = 601;  //alis yap
        public const int ID_SATIS_ISL = 602; //satis yap
        public const int ID_PERA_SATIS = 603; //perakende satis
        
        public const int ID_GROUP_SIPTEKISL = 610; //main menu siparis-teklif grubunun id
        public const int ID_SIPARIS_HAZ = 611;  //siparis hazirla
        public const int ID_TEKLIF_HAZ = 612;  //teklif hazirla
        public const int ID_SIPTEK_ISL = 613;  //butun siparis teklif islemleri

        public const int ID_GROUP_EBELGE = 620; //main menu e-belge grubunun id
        public const int ID_EBELGE_GID = 621;  //giden e-belge
        public const int ID_EBELGE_GEL = 622;  //gelen e-belge

        public const int ID_GROUP_KASA = 700; //main menu para grubunun id
        public const int ID_KASA_TAN = 701;  //kasa tanimla
        public const int ID_KASA_DUZ = 702;  //kasa duzenle
        public const int ID_KASA_ISL = 703;  //kasa islemleri

        public const int ID_GROUP_BANKA = 800; //main menu banka grubu
        public const int ID_BANKA_TAN = 801;  //banka tanimla
        public const int ID_BANKA_DUZ = 802;  //banka duzenle
        public const int ID_BANKA_ISL = 803;  //banka islemleri

        public const int ID_GROUP_KKARTI = 900; //main menu kkarti grubu
        public const int ID_KKARTI_TAN = 901;  //kkarti tanimla
        public const int ID_KKARTI_DUZ = 902;  //kkarti duzenle
        public const int ID_KKARTI_ISL = 903;  //kkarti islemleri

        public const int ID_GROUP_CEK = 1200; //main menu çek grubu
        public const int ID_CEK_AL = 1201;  //çek al
        public const int ID_CEK_VER = 1202;  //çek ver
        public const int ID_CEK_ISL = 1203;  //çek islemleri

        public const int ID_GROUP_SENET = 1300; //main menu senet grubu
        public const int ID_SENET_AL = 1301;  //senet al
        public const int ID_SENET_VER = 1302;  //senet ver
        public const int ID_SENET_ISL = 1303;  //senet islemleri

        public const int ID_GROUP_PERSONEL = 1400; //main menu pers grubudur
        public const int ID_PERSONEL_TAN = 1401;  //persone tanimlar
        public const int ID_PERSONEL_DUZ = 1402;  //personel düzenleme
        public const int ID_PERSONEL_ISL = 1403;  //personel işlemleri

        public const int ID_GROUP_RAPORLAR = 1600; //main menu raporlar grup
        public const int ID_RAPOR_HAR = 1601;  //hareket raporu
        public const int ID_RAPOR_ALIMSATIM = 1602;  //alım satım raporu
        public const int ID_RAPOR_URUHAR = 1603;  //urun hareketleri
        public const int ID_RAPOR_URUSEVHAR = 1604;  //urun satis hrakteti
        public const int ID_RAPOR_KARZAR = 1605;  //kar zarar
        public const int ID_RAPOR_BAKIYE = 1606;  //bakiye
        public const int ID_RAPOR_BABS = 1607;  //babs
        public const int ID_RAPOR_ALVER = 1608;  //alinan verilen
        public const int ID_RAPOR_DEPO = 1609;  //depo
        public const int ID_RAPOR_DEPOSEV = 1610;  //depo sevkiyat
        public const int ID_RAPOR_KDV = 1611;  //kdv
        public const int ID_RAPOR_SONISL = 1612;  //son işlemler
        public const int ID_RAPOR_STOKERKUYR = 1613;  //stok erken uyarı
        public const int ID_RAPOR_STOKTANDEG = 1614;  //stok tanımlı değerler

        public const int ID_GROUP_AYAR = 1000; //main menu ayar grup
        public const int ID_AYAR_KUL = 1001;  //kullanici ayarları
        public const int ID_AYAR_SIR = 1002;  //sirket ayarları
        public const int ID_AYAR_DOV = 1003;  //doviz ayarlari
        public const int ID_AYAR_GEN = 1004;  //genel ayarlar

        public const int ID_GROUP_YAYAR = 1100; //main menu yazici grup
        public const int ID_AYAR_BEL = 1101;  //A4 belge
        public const int ID_AYAR_MAK = 1102;  //makbuz
        public const int ID_AYAR_LIS = 1103;  //liste
        public const int ID_AYAR_BAR = 1104;  //barkod ayar

        public const int ID_GROUP_ARAC = 1800; //main menu arac grup
        public const int ID_ARAC_BARYAZ = 1801;  //toplu barkod yaz
        public const int ID_ARAC_HATIR = 1802;  //hatirlat
        public const int ID_ARAC_VERIAL = 1803;  //önceki program verilerini al
        public const int ID_ARAC_LOGKAY = 1804;  //logları oku

        public const int ID_GROUP_PENCERE = 1500; //main menu pencere grup
        public const int ID_PENCERE_ANA = 1501;  //ana ekrana geç
        public const int ID_PENCERE_LISTE = 1502;  //liste
        public const int ID_PENCERE_KAPAT = 1503;  //programı kapat

        public const int ID_GROUP_YARDIM = 1700; //main menu yardim grup
        public const int ID_YARDIM_VID = 1701;  //anlatım videoları
        public const int ID_YARDIM_LIS = 1702;  //lisans durumu
        public const int ID_YARDIM_HAK = 1703;  //program hakkında
    }
}
