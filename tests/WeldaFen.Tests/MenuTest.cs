using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCommandBars;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class MenuTest
    {
        // Commands that open no screen: the window list. The help video (1701) opens the vendor's
        // page in a web browser, which this machine has not: not run. Closing the windows (1503)
        // is enabled only while one is open: run last.
        static readonly int[] EkranAcmayan = { 1502, 35000 };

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
                .Where(k => k != null && k.Id != 1701 && k.Id != 1503).ToList();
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
    }
}
