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


            oUrunler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_urunler"), 200);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 201, "&" + Zalsatia.dil.Get("Menu", "uruntanımla"), false, false);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 202, "&" + Zalsatia.dil.Get("Menu", "urunduzenle"), false, false);
            oUrunler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 203, "&" + Zalsatia.dil.Get("Menu", "urunislemleri"), false, false);

            oUretim = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_uretimler"), 300);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 301, "&" + Zalsatia.dil.Get("Menu", "uretimtanımla"), false, false);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 302, "&" + Zalsatia.dil.Get("Menu", "uretimduzenle"), false, false);
            oUretim.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 303, "&" + Zalsatia.dil.Get("Menu", "uretimislemleri"), false, false);

            oDepo = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_depo"), 400);
            oDepo.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 401, "&" + Zalsatia.dil.Get("Menu", "depotanımla"), false, false);
            oDepo.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 402, "&" + Zalsatia.dil.Get("Menu", "depoislemleri"), false, false);

            // TAB 2
            oTab = Ribbon.InsertTab(1, "&" + Zalsatia.dil.Get("Menu", "tab_carihesaplar"));
            oTab.Id = 129;

            oCariHesap = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_carihesaplar"), 500);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 501, "&" + Zalsatia.dil.Get("Menu", "caritanımla"), false, false);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 502, "&" + Zalsatia.dil.Get("Menu", "cariduzenle"), false, false);
            oCariHesap.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 503, "&" + Zalsatia.dil.Get("Menu", "carilistesi"), false, false);

            // TAB 3
            oTab = Ribbon.InsertTab(2, "&" + Zalsatia.dil.Get("Menu", "tab_alimsatimislemleri"));
            oTab.Id = 129;

            oSatinAlma = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_alimsatimislemleri"), 600);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 601, "&" + Zalsatia.dil.Get("Menu", "alisyap"), false, false);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 602, "&" + Zalsatia.dil.Get("Menu", "satisyap"), false, false);
            oSatinAlma.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 603, "&" + Zalsatia.dil.Get("Menu", "perakendesatisyap"), false, false);

            oSiparisTeklif = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_siparisteklifislemleri"), 610);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 611, "&" + Zalsatia.dil.Get("Menu", "siparishazirla"), false, false);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 612, "&" + Zalsatia.dil.Get("Menu", "teklifhazirla"), false, false);
            oSiparisTeklif.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 613, "&" + Zalsatia.dil.Get("Menu", "siparisteklifislemleri"), false, false);

            oEbelgeislemler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_ebelgeislemler"), 620);
            oEbelgeislemler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 622, "&" + Zalsatia.dil.Get("Menu", "ebelgegelen"), false, false);
            oEbelgeislemler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 621, "&" + Zalsatia.dil.Get("Menu", "ebelgegiden"), false, false);

            //TAB 4
            oTab = Ribbon.InsertTab(3, "&" + Zalsatia.dil.Get("Menu", "tab_kasabanka"));
            oTab.Id = 129;

            oKasa = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_kasa"), 700);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 701, "&" + Zalsatia.dil.Get("Menu", "kasatanımla"), false, false);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 702, "&" + Zalsatia.dil.Get("Menu", "kasaduzenle"), false, false);
            oKasa.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 703, "&" + Zalsatia.dil.Get("Menu", "kasaislemleri"), false, false);

            oBanka = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_banka"), 800);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 801, "&" + Zalsatia.dil.Get("Menu", "bankatanımla"), false, false);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 802, "&" + Zalsatia.dil.Get("Menu", "bankaduzenle"), false, false);
            oBanka.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 803, "&" + Zalsatia.dil.Get("Menu", "bankaislemleri"), false, false);

            oKKarti = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_kkarti"), 900);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 901, "&" + Zalsatia.dil.Get("Menu", "kkartitanımla"), false, false);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 902, "&" + Zalsatia.dil.Get("Menu", "kkartiduzenle"), false, false);
            oKKarti.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 903, "&" + Zalsatia.dil.Get("Menu", "kkartiislemleri"), false, false);

            // TAB 5
            oTab = Ribbon.InsertTab(4, "&" + Zalsatia.dil.Get("Menu", "tab_ceksenet"));
            oTab.Id = 129;

            oCek = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_cek"), 1200);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1201, "&" + Zalsatia.dil.Get("Menu", "cekal"), false, false);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1202, "&" + Zalsatia.dil.Get("Menu", "cekver"), false, false);
            oCek.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1203, "&" + Zalsatia.dil.Get("Menu", "cekislemleri"), false, false);

            oSenet = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_senet"), 1300);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1301, "&" + Zalsatia.dil.Get("Menu", "senetal"), false, false);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1302, "&" + Zalsatia.dil.Get("Menu", "senetver"), false, false);
            oSenet.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1303, "&" + Zalsatia.dil.Get("Menu", "senetislemleri"), false, false);

            // TAB 6
            oTab = Ribbon.InsertTab(5, "&" + Zalsatia.dil.Get("Menu", "tab_personel"));
            oTab.Id = 129;

            oPersonel = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_personel"), 1400);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1401, "&" + Zalsatia.dil.Get("Menu", "personeltan"), false, false);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1402, "&" + Zalsatia.dil.Get("Menu", "personelduz"), false, false);
            oPersonel.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1403, "&" + Zalsatia.dil.Get("Menu", "personelisl"), false, false);

            // TAB 7
            oTab = Ribbon.InsertTab(6, "&" + Zalsatia.dil.Get("Menu", "tab_raporlar"));
            oTab.Id = 129;

            oEraporlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_raporlar"), 1600);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1601, "&" + Zalsatia.dil.Get("Menu", "raporhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1602, "&" + Zalsatia.dil.Get("Menu", "raporalimsatim"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1603, "&" + Zalsatia.dil.Get("Menu", "raporurunhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1604, "&" + Zalsatia.dil.Get("Menu", "raporurunsevhar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1605, "&" + Zalsatia.dil.Get("Menu", "raporkarzar"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1606, "&" + Zalsatia.dil.Get("Menu", "raporbakiye"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1607, "&" + Zalsatia.dil.Get("Menu", "raporbabs"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1608, "&" + Zalsatia.dil.Get("Menu", "raporalver"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1611, "&" + Zalsatia.dil.Get("Menu", "raporkdv"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1612, "&" + Zalsatia.dil.Get("Menu", "raporsonisl"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1609, "&" + Zalsatia.dil.Get("Menu", "rapordepo"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1610, "&" + Zalsatia.dil.Get("Menu", "rapordeposev"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1613, "&" + Zalsatia.dil.Get("Menu", "stokerkenuyari"), false, false);
            oEraporlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1614, "&" + Zalsatia.dil.Get("Menu", "raporstoktandeg"), false, false);

            // TAB 8
            oTab = Ribbon.InsertTab(7, "&" + Zalsatia.dil.Get("Menu", "tab_ayarlar"));
            oTab.Id = 129;

            oAyarlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_ayarlar"), 1000);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1001, "&" + Zalsatia.dil.Get("Menu", "kullaniciayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1002, "&" + Zalsatia.dil.Get("Menu", "sirketayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1003, "&" + Zalsatia.dil.Get("Menu", "dovizayarlar"), false, false);
            oAyarlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1004, "&" + Zalsatia.dil.Get("Menu", "genelayarlar"), false, false);

            oYazaraclari = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_yazayarlar"), 1100);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1101, "&" + Zalsatia.dil.Get("Menu", "belgeyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1102, "&" + Zalsatia.dil.Get("Menu", "makbuzyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1104, "&" + Zalsatia.dil.Get("Menu", "barkodyazayar"), false, false);
            oYazaraclari.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1103, "&" + Zalsatia.dil.Get("Menu", "listeyazayar"), false, false);

            // TAB 9
            oTab = Ribbon.InsertTab(8, "&" + Zalsatia.dil.Get("Menu", "tab_araclar"));
            oTab.Id = 129;

            oAraclar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_araclar"), 1800);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1801, "&" + Zalsatia.dil.Get("Menu", "barkodyazdir"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1802, "&" + Zalsatia.dil.Get("Menu", "hatirlatici"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1803, "&" + Zalsatia.dil.Get("Menu", "verial"), false, false);
            oAraclar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1804, "&" + Zalsatia.dil.Get("Menu", "logkayit"), false, false);

            // TAB 10
            oTab = Ribbon.InsertTab(9, "&" + Zalsatia.dil.Get("Menu", "tab_pencere"));
            oTab.Id = 129;

            oPencereler = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_pencere"), 1500);
            oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1501, "&" + Zalsatia.dil.Get("Menu", "anaekran"), false, false);

            cmdOcak = (XtremeCommandBars.CommandBarPopup)oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 1502, "&" + Zalsatia.dil.Get("Menu", "açıkpencereler"), false, false);
            cmdOcak.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 35000, "", false, false);

            oPencereler.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1503, "&" + Zalsatia.dil.Get("Menu", "pencerekapat"), false, false);

            // TAB 11
            oTab = Ribbon.InsertTab(10, "&" + Zalsatia.dil.Get("Menu", "tab_yardim"));
            oTab.Id = 129;

            oYardimlar = oTab.Groups.AddGroup(Zalsatia.dil.Get("Menu", "grup_yardim"), 1700);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1701, "&" + Zalsatia.dil.Get("Menu", "yardimvideo"), false, false);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1702, "&" + Zalsatia.dil.Get("Menu", "yardimlisans"), false, false);
            oYardimlar.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 1703, "&" + Zalsatia.dil.Get("Menu", "yardimhakkinda"), false, false);

            Ribbon.Minimized = !Ribbon.Minimized;

            tumMenulerAktif();
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1503, false, false).Enabled = false;
        }
    }
}
