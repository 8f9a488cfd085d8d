using System.Windows.Forms;
using Hugin.Common;
using System.Net.Http;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class MdiForm : System.Windows.Forms.Form
    {
        private void CreateRibbonBar()
        {
            XtremeCommandBars.RibbonBar Ribbon;
            XtremeCommandBars.CommandBarPopup cmdOcak;
            XtremeCommandBars.RibbonGroup oUrunler, oSiparisTeklif, oDepo, oEbelgeislemler;
            XtremeCommandBars.RibbonGroup oCariHesap, oUretim, oSatinAlma, oEraporlar, oAyarlar, oYazaraclari, oYardimlar;
            XtremeCommandBars.RibbonGroup oIslemler, oKasa, oBanka, oKKarti, oCek, oSenet, oPersonel, oAraclar, oPencereler;
            XtremeCommandBars.RibbonTab oTab;

            Ribbon = CommandBars.AddRibbonBar("The Ribbon");
            Ribbon.EnableDocking(XtremeCommandBars.XTPToolBarFlags.xtpFlagStretched);

            // TAB 1
            oTab = Ribbon.InsertTab(0, "&" + Zalsatia.dil.Get("Menu", "tab_urunlerdepo"));
            oTab.Id = 129;


            oUrunler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_urunler"), ID.ID_GROUP_URUN);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, "&" + Zalsatia.dil.Get("Menu", "uruntanımla"), false, false);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, "&" + Zalsatia.dil.Get("Menu", "urunduzenle"), false, false);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, "&" + Zalsatia.dil.Get("Menu", "urunislemleri"), false, false);

            oUretim = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_uretimler"), ID.ID_GROUP_URETIM);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, "&" + Zalsatia.dil.Get("Menu", "uretimtanımla"), false, false);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, "&" + Zalsatia.dil.Get("Menu", "uretimduzenle"), false, false);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, "&" + Zalsatia.dil.Get("Menu", "uretimislemleri"), false, false);

            oDepo = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_depo"), ID.ID_GROUP_DEPO);
            oDepo.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, "&" + Zalsatia.dil.Get("Menu", "depotanımla"), false, false);
            oDepo.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, "&" + Zalsatia.dil.Get("Menu", "depoislemleri"), false, false);

            // TAB 2
            oTab = Ribbon.InsertTab(1, "&" + Zalsatia.dil.Get("Menu", "tab_carihesaplar"));
            oTab.Id = 129;

            oCariHesap = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_carihesaplar"), ID.ID_GROUP_CARI);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, "&" + Zalsatia.dil.Get("Menu", "caritanımla"), false, false);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, "&" + Zalsatia.dil.Get("Menu", "cariduzenle"), false, false);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, "&" + Zalsatia.dil.Get("Menu", "carilistesi"), false, false);

            // TAB 3
            oTab = Ribbon.InsertTab(2, "&" + Zalsatia.dil.Get("Menu", "tab_alimsatimislemleri"));
            oTab.Id = 129;

            oSatinAlma = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_alimsatimislemleri"), ID.ID_GROUP_ALSATISL);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, "&" + Zalsatia.dil.Get("Menu", "alisyap"), false, false);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, "&" + Zalsatia.dil.Get("Menu", "satisyap"), false, false);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, "&" + Zalsatia.dil.Get("Menu", "perakendesatisyap"), false, false);

            oSiparisTeklif = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_siparisteklifislemleri"), ID.ID_GROUP_SIPTEKISL);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, "&" + Zalsatia.dil.Get("Menu", "siparishazirla"), false, false);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, "&" + Zalsatia.dil.Get("Menu", "teklifhazirla"), false, false);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, "&" + Zalsatia.dil.Get("Menu", "siparisteklifislemleri"), false, false);

            oEbelgeislemler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_ebelgeislemler"), ID.ID_GROUP_EBELGE);
            oEbelgeislemler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, "&" + Zalsatia.dil.Get("Menu", "ebelgegelen"), false, false);
            oEbelgeislemler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, "&" + Zalsatia.dil.Get("Menu", "ebelgegiden"), false, false);

            //TAB 4
            oTab = Ribbon.InsertTab(3, "&" + Zalsatia.dil.Get("Menu", "tab_kasabanka"));
            oTab.Id = 129;

            oKasa = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_kasa"), ID.ID_GROUP_KASA);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, "&" + Zalsatia.dil.Get("Menu", "kasatanımla"), false, false);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, "&" + Zalsatia.dil.Get("Menu", "kasaduzenle"), false, false);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, "&" + Zalsatia.dil.Get("Menu", "kasaislemleri"), false, false);

            oBanka = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_banka"), ID.ID_GROUP_BANKA);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, "&" + Zalsatia.dil.Get("Menu", "bankatanımla"), false, false);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, "&" + Zalsatia.dil.Get("Menu", "bankaduzenle"), false, false);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, "&" + Zalsatia.dil.Get("Menu", "bankaislemleri"), false, false);

            oKKarti = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_kkarti"), ID.ID_GROUP_KKARTI);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, "&" + Zalsatia.dil.Get("Menu", "kkartitanımla"), false, false);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, "&" + Zalsatia.dil.Get("Menu", "kkartiduzenle"), false, false);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, "&" + Zalsatia.dil.Get("Menu", "kkartiislemleri"), false, false);

            // TAB 5
            oTab = Ribbon.InsertTab(4, "&" + Zalsatia.dil.Get("Menu", "tab_ceksenet"));
            oTab.Id = 129;

            oCek = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_cek"), ID.ID_GROUP_CEK);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, "&" + Zalsatia.dil.Get("Menu", "cekal"), false, false);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, "&" + Zalsatia.dil.Get("Menu", "cekver"), false, false);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, "&" + Zalsatia.dil.Get("Menu", "cekislemleri"), false, false);

            oSenet = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_senet"), ID.ID_GROUP_SENET);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, "&" + Zalsatia.dil.Get("Menu", "senetal"), false, false);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, "&" + Zalsatia.dil.Get("Menu", "senetver"), false, false);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, "&" + Zalsatia.dil.Get("Menu", "senetislemleri"), false, false);

            // TAB 6
            oTab = Ribbon.InsertTab(5, "&" + Zalsatia.dil.Get("Menu", "tab_personel"));
            oTab.Id = 129;

            oPersonel = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_personel"), ID.ID_GROUP_PERSONEL);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, "&" + Zalsatia.dil.Get("Menu", "personeltan"), false, false);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, "&" + Zalsatia.dil.Get("Menu", "personelduz"), false, false);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, "&" + Zalsatia.dil.Get("Menu", "personelisl"), false, false);

            // TAB 7
            oTab = Ribbon.InsertTab(6, "&" + Zalsatia.dil.Get("Menu", "tab_raporlar"));
            oTab.Id = 129;

            oEraporlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_raporlar"), ID.ID_GROUP_RAPORLAR);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, "&" + Zalsatia.dil.Get("Menu", "raporhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, "&" + Zalsatia.dil.Get("Menu", "raporalimsatim"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, "&" + Zalsatia.dil.Get("Menu", "raporurunhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, "&" + Zalsatia.dil.Get("Menu", "raporurunsevhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, "&" + Zalsatia.dil.Get("Menu", "raporkarzar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, "&" + Zalsatia.dil.Get("Menu", "raporbakiye"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, "&" + Zalsatia.dil.Get("Menu", "raporbabs"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, "&" + Zalsatia.dil.Get("Menu", "raporalver"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, "&" + Zalsatia.dil.Get("Menu", "raporkdv"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, "&" + Zalsatia.dil.Get("Menu", "raporsonisl"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, "&" + Zalsatia.dil.Get("Menu", "rapordepo"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, "&" + Zalsatia.dil.Get("Menu", "rapordeposev"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, "&" + Zalsatia.dil.Get("Menu", "stokerkenuyari"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, "&" + Zalsatia.dil.Get("Menu", "raporstoktandeg"), false, false);

            // TAB 8
            oTab = Ribbon.InsertTab(7, "&" + Zalsatia.dil.Get("Menu", "tab_ayarlar"));
            oTab.Id = 129;

            oAyarlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_ayarlar"), ID.ID_GROUP_AYAR);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, "&" + Zalsatia.dil.Get("Menu", "kullaniciayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, "&" + Zalsatia.dil.Get("Menu", "sirketayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, "&" + Zalsatia.dil.Get("Menu", "dovizayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, "&" + Zalsatia.dil.Get("Menu", "genelayarlar"), false, false);

            oYazaraclari = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_yazayarlar"), ID.ID_GROUP_YAYAR);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, "&" + Zalsatia.dil.Get("Menu", "belgeyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, "&" + Zalsatia.dil.Get("Menu", "makbuzyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, "&" + Zalsatia.dil.Get("Menu", "barkodyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, "&" + Zalsatia.dil.Get("Menu", "listeyazayar"), false, false);

            // TAB 9
            oTab = Ribbon.InsertTab(8, "&" + Zalsatia.dil.Get("Menu", "tab_araclar"));
            oTab.Id = 129;

            oAraclar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_araclar"), ID.ID_GROUP_ARAC);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, "&" + Zalsatia.dil.Get("Menu", "barkodyazdir"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, "&" + Zalsatia.dil.Get("Menu", "hatirlatici"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, "&" + Zalsatia.dil.Get("Menu", "verial"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, "&" + Zalsatia.dil.Get("Menu", "logkayit"), false, false);

            // TAB 10
            oTab = Ribbon.InsertTab(9, "&" + Zalsatia.dil.Get("Menu", "tab_pencere"));
            oTab.Id = 129;

            oPencereler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_pencere"), ID.ID_GROUP_PENCERE);
            oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, "&" + Zalsatia.dil.Get("Menu", "anaekran"), false, false);

            cmdOcak = (XtremeCommandBars.CommandBarPopup)oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, ID.ID_PENCERE_LISTE, "&" + Zalsatia.dil.Get("Menu", "açıkpencereler"), false, false);
            cmdOcak.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 35000, "", false, false);

            oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, "&" + Zalsatia.dil.Get("Menu", "pencerekapat"), false, false);

            // TAB 11
            oTab = Ribbon.InsertTab(10, "&" + Zalsatia.dil.Get("Menu", "tab_yardim"));
            oTab.Id = 129;

            oYardimlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_yardim"), ID.ID_GROUP_YARDIM);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_YARDIM_VID, "&" + Zalsatia.dil.Get("Menu", "yardimvideo"), false, false);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_YARDIM_LIS, "&" + Zalsatia.dil.Get("Menu", "yardimlisans"), false, false);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_YARDIM_HAK, "&" + Zalsatia.dil.Get("Menu", "yardimhakkinda"), false, false);

            Ribbon.Minimized = !Ribbon.Minimized;

            tumMenulerAktif();
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false).Enabled = false;
        }
    }
}
