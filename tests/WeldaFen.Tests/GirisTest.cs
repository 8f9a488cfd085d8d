using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldaFen.Tests
{
    public class GirisTest
    {
        // A new install: Form1 builds tt_base0 from base0.txt, upgrades it, creates the sample
        // company; a wrong password is refused with the code's message, Admin then gets in, the
        // main window opens and the trial counts one use in both of its stores.
        [Fact]
        public void YeniKurulumdaAdminGirer()
        {
            using (var ekran = new Ekran())
            {
                var giris = new Form1();
                giris.Show();
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "data", "tt_base0.mdf")));
                Assert.NotEmpty(Ekran.Alan<ComboBox>(giris, "comboBox1").Text);

                Ekran.Alan<TextBox>(giris, "textBox1").Text = "Admin";
                Ekran.Alan<TextBox>(giris, "textBox2").Text = "yanlis";
                Ekran.Tikla(giris, "button_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("Form1", "mesaj5") }, ekran.Mesajlar);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MdiForm);

                Ekran.Alan<TextBox>(giris, "textBox2").Text = "admin";
                Ekran.Tikla(giris, "button_tamam");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is MdiForm);
                Assert.Equal("Admin", Zalsatia.kullanici);
                Assert.Equal(1, Zalsatia.denemeSayi1);
                string sayac = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft Pack", "synchost.ini");
                Assert.Equal("1", File.ReadAllLines(sayac)[0]);
            }
        }
    }
}
