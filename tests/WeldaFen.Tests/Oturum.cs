using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen.Tests
{
    /// <summary>
    /// The program's start, once per test run, as a person does it on a new install: Form1 opens,
    /// a wrong password is tried, then Admin logs in. Keeps what each step showed.
    /// </summary>
    static class Oturum
    {
        public static MdiForm Ana;
        public static List<string> YanlisSifreMesajlari;
        public static int DenemeSayisi;
        public static string SayacDosyasi;

        public static MdiForm Ac()
        {
            if (Ana != null) return Ana;
            using (var ekran = new Ekran())
            {
                var giris = new Form1();
                giris.Show();
                Ekran.Alan<TextBox>(giris, "textBox1").Text = "Admin";
                Ekran.Alan<TextBox>(giris, "textBox2").Text = "yanlis";
                Ekran.Tikla(giris, "button_tamam");
                YanlisSifreMesajlari = ekran.Mesajlar.ToList();

                Ekran.Alan<TextBox>(giris, "textBox2").Text = "admin";
                Ekran.Tikla(giris, "button_tamam");
                DenemeSayisi = Zalsatia.denemeSayi1;
                SayacDosyasi = File.ReadAllLines(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft Pack", "synchost.ini"))[0];
                Ana = Application.OpenForms.OfType<MdiForm>().Single();
            }
            return Ana;
        }
    }
}
