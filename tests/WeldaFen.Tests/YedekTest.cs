using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WeldaFen.Tests
{
    /// <summary>
    /// The scheduled internet backup, through the main window's own backup code, the uploader that
    /// it starts (ttyedekle.exe beside the program) and the servers' backup account list.
    /// </summary>
    public class YedekTest
    {
        [Fact]
        public void InternetYedegiSunucudaSaklanir()
        {
            MdiForm ana = Oturum.Ac();
            string sunucu = Path.Combine(Application.StartupPath, "servers", "backup");
            Directory.CreateDirectory(sunucu);
            File.WriteAllText(Path.Combine(sunucu, "list.txt"), Convert.ToBase64String(Encoding.UTF8.GetBytes("T26YEDEK001|t26sifre\uFFF4t26\r\n")));
            Ayar.intyed_sun_adi = "T26YEDEK001";
            Ayar.intyed_sun_sif = "t26sifre";

            Ekran.Cagir(ana, "interneteYedekAl");
            var yardimci = Ekran.Alan<Timer>(ana, "timerInternetYedeklemeYardimci");
            Assert.True(yardimci.Enabled);
            Ekran.Bekle(() => !yardimci.Enabled);

            using (ZipArchive zip = new ZipArchive(File.OpenRead(Directory.GetFiles(Path.Combine(sunucu, "t26"), "*.zip").Single())))
                Assert.Contains("data/tt_base0.mdf", zip.Entries.Select(e => e.FullName));
            Assert.Equal(DateTime.Now.ToShortDateString(), Oturum.Deger("tt_base0.mdf", "select degstr from ayarlar where ayar = 'intyed_son_tar'"));
        }
    }
}
