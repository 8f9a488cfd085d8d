using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldaFen.Tests
{
    public class GirisTest
    {
        // A new install: Form1 builds tt_base0 from base0.txt, upgrades it and creates the sample
        // company; a wrong password is refused with the code's message, Admin then gets in, the
        // main window opens and the trial counts one use in both of its stores.
        [Fact]
        public void YeniKurulumdaAdminGirer()
        {
            MdiForm ana = Oturum.Ac();
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "data", "tt_base0.mdf")));
            Assert.Equal(new[] { Zalsatia.dil.Get("Form1", "mesaj5") }, Oturum.YanlisSifreMesajlari);
            Assert.True(ana.Visible);
            Assert.Equal("Admin", Zalsatia.kullanici);
            Assert.Equal(1, Oturum.DenemeSayisi);
            Assert.Equal("1", Oturum.SayacDosyasi);
        }

        // The program started on its own (the README's start) reads its settings from
        // WeldaFen.exe.config: the build writes the program's App.config there, so that every remote
        // service points at the stand-in servers as in these tests.
        [Fact]
        public void ProgramAyarlariSunucularaYonelir()
        {
            var program = ConfigurationManager.OpenExeConfiguration(typeof(MdiForm).Assembly.Location).AppSettings.Settings;
            Assert.NotEmpty(ConfigurationManager.AppSettings.AllKeys);
            foreach (string anahtar in ConfigurationManager.AppSettings.AllKeys)
                Assert.Equal(ConfigurationManager.AppSettings[anahtar], program[anahtar]?.Value);
        }
    }
}
