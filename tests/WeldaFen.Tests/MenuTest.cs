using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class MenuTest
    {
        // Commands that open no screen: the window list. The help video (1701) opens the vendor's
        // page in a web browser, which this machine has not: not run. Closing the windows (1503)
        // is enabled only while one is open: run last.
        static readonly int[] EkranAcmayan = { ID.ID_PENCERE_LISTE, 35000 };

        static void Calistir(MdiForm ana, AxCommandBars cubuk, CommandBarControl komut)
        {
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(komut));
            Application.DoEvents();
        }

        // Admin runs every command of the main window's menu (the ids of ID.cs), as a click on it
        // does: each enabled command opens its screen, inside the main window or as a dialog,
        // without an error, and the screen is closed again.
        [Fact]
        public void HerKomutEkraniniAcar()
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            var komutlar = typeof(ID).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => cubuk.FindControl(XTPControlType.xtpControlButton, (int)f.GetValue(null), false, true))
                .Where(k => k != null && k.Id != ID.ID_YARDIM_VID && k.Id != ID.ID_PENCERE_KAPAT).ToList();
            Assert.True(komutlar.Count >= 66, komutlar.Count + " komut");
            foreach (Form f in ana.MdiChildren) f.Close();
            var hatalar = new List<string>();
            foreach (CommandBarControl komut in komutlar)
            {
                if (!komut.Enabled) { hatalar.Add(komut.Id + " kapalı"); continue; }
                var once = ana.MdiChildren.ToList();
                using (var ekran = new Ekran())
                {
                    try
                    {
                        Calistir(ana, cubuk, komut);
                    }
                    catch (TargetInvocationException e)
                    {
                        hatalar.Add(komut.Id + " " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                        continue;
                    }
                    var acilan = ana.MdiChildren.Except(once).ToList();
                    if (acilan.Count == 0 && ekran.Pencereler.Count == 0 && !EkranAcmayan.Contains(komut.Id))
                        hatalar.Add(komut.Id + " ekran açmadı " + string.Join(" | ", ekran.Mesajlar));
                    foreach (Form f in acilan) f.Close();
                }
            }
            Assert.Empty(hatalar);

            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Calistir(ana, cubuk, cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, true));
                Assert.NotEmpty(ana.MdiChildren);
                Calistir(ana, cubuk, cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true));
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj31") }, ekran.Mesajlar);
                Assert.Empty(ana.MdiChildren);
            }
        }

        // A screen the user comes back to by its tab in the main window's tab strip refreshes
        // its lists, as its Activated handler does when Windows activates it: after a sale (its
        // screen still open), a click on the home screen's tab shows the account's new balance.
        [Fact]
        public void SekmesineDonulenEkranYenilenir()
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Oturum.Deger(Zalsatia.sirketdosyaadi, "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,aktif,tel1,tel2,fatunvan,fatadres,fatilce,fatsehir,bilgi1,bilgi2,bilgi3) values (@p0,@p0,0,'a','TRY','1',1,'','','','','','','','','')", "M2-C1");
            Oturum.Deger(Zalsatia.sirketdosyaadi, "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,uretim,aktif,anadepo) values (@p0,@p0,10,'ADET',20,@p0,100,100,100,100,'TRY','TRY','TRY','TRY','h','h','h','h',0,1,10)", "M2-U1");
            Calistir(ana, cubuk, cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, true));
            FormAnaEkran anaEkran = ana.MdiChildren.OfType<FormAnaEkran>().Single();
            // A newly opened home screen shows its lists (and refreshes them on activation) once
            // its timer1 has shown them, 300 ms after its Load.
            Ekran.Bekle(() => Ekran.Alan<Control>(anaEkran, "groupBox1").Visible);
            Calistir(ana, cubuk, cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, true));
            FormSatisYap satis = ana.MdiChildren.OfType<FormSatisYap>().Single();
            using (new Ekran())
            {
                Ekran.Alan<TextBox>(satis, "textBoxkb").Text = "M2-U1";
                Ekran.Cagir(satis, "textBoxkb_Leave", satis, EventArgs.Empty);
                Ekran.Alan<TextBox>(satis, "textBoxmi").Text = "1";
                Ekran.Tikla(satis, "button_ekle");
                Ekran.Tikla(satis, "button_satisyap");
                Ekran.Alan<TextBox>(satis, "textBox_caheko").Text = "M2-C1";
                Ekran.Cagir(satis, "textBox_caheko_Leave", satis, EventArgs.Empty);
                Ekran.Tikla(satis, "button_satisyapson");
            }

            ToolStrip sekmeler = Ekran.Alan<ToolStrip>(cubuk.TabWorkspace, "strip");
            sekmeler.Items.Cast<ToolStripItem>().Single(s => s.Text == anaEkran.Text).PerformClick();
            Application.DoEvents();
            C1FlexGrid cariler = Ekran.Alan<C1FlexGrid>(anaEkran, "c1FlexGrid1");
            Assert.Equal(new[] { 120m }, Enumerable.Range(1, cariler.Rows.Count - 1)
                .Where(i => Convert.ToString(cariler[i, "kodno"]) == "M2-C1").Select(i => Convert.ToDecimal(cariler[i, "bakiyeborc"])));
            satis.Close();
        }

        // A screen already open that is chosen again from the menu comes to the front and
        // refreshes, as Windows activates the screen the menu command gives the focus to: the
        // account list, chosen again after an account was saved on the account definition
        // screen, is the active screen and shows that account.
        [Fact]
        public void MenudenYenidenSecilenEkranOneGelir()
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            CommandBarControl listeKomutu = cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, true);
            Calistir(ana, cubuk, listeKomutu);
            FormCariLis liste = ana.MdiChildren.OfType<FormCariLis>().Single();
            Ekran.Bekle(() => Ekran.Alan<Control>(liste, "groupBoxs1").Visible);
            Calistir(ana, cubuk, cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, true));
            FormCariTan tanim = ana.MdiChildren.OfType<FormCariTan>().Single();
            using (var ekran = new Ekran())
            {
                Ekran.Alan<TextBox>(tanim, "textBox1").Text = "M3-C1";
                Ekran.Alan<TextBox>(tanim, "textBox2").Text = "M3-C1";
                Ekran.Alan<TextBox>(tanim, "textBox17").Text = "0";
                Ekran.Alan<TextBox>(tanim, "textBox_bakiyesi").Text = "0";
                Ekran.Tikla(tanim, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
            }

            Calistir(ana, cubuk, listeKomutu);
            Assert.Same(liste, ana.ActiveMdiChild);
            C1FlexGrid cariler = Ekran.Alan<C1FlexGrid>(liste, "c1FlexGrids1");
            Assert.Contains("M3-C1", Enumerable.Range(1, cariler.Rows.Count - 1).Select(i => Convert.ToString(cariler[i, "kodno"])));
            tanim.Close();
            liste.Close();
        }

        // With no screen open in the main window, the exchange-rate update that its timer starts
        // every 45 minutes ends as it should: the helper timer that waits for the update stops
        // once the update has succeeded, so its popup is shown once, not on every tick after.
        [Fact]
        public void KurGuncellemesiEkranAcikDegilkenBiter()
        {
            MdiForm ana = Oturum.Ac();
            foreach (Form f in ana.MdiChildren) f.Close();
            Application.DoEvents();
            Assert.Null(ana.ActiveMdiChild);
            Timer yardimci = Ekran.Alan<Timer>(ana, "timerDovizKurGuncelleYardimci");
            var guncelleyici = Ekran.Alan<System.ComponentModel.BackgroundWorker>(ana, "backgroundWorkerDovizKurGuncelle");
            int guncellemeler = Guncelle.kur;
            Zalsatia.dovizKurGuncelleTimerSayac = 269;
            Ekran.Cagir(ana, "timerDovizKurGuncelle_Tick", Ekran.Alan<Timer>(ana, "timerDovizKurGuncelle"), EventArgs.Empty);
            Ekran.Bekle(() => !guncelleyici.IsBusy && !yardimci.Enabled);
            Assert.Equal(guncellemeler + 1, Guncelle.kur);
            Assert.False(yardimci.Enabled);
        }
    }
}
