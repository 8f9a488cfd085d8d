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
            // The main window updates the exchange rates from the feed ten seconds after the
            // login (then every 45 minutes); that update is waited for, so that it changes no
            // rate a test has set.
            var kurGuncelleyici = Ekran.Alan<System.ComponentModel.BackgroundWorker>(Ana, "backgroundWorkerDovizKurGuncelle");
            Ekran.Bekle(() => Zalsatia.dovizKurGuncelleTimerSayac > 0 && !kurGuncelleyici.IsBusy);
            return Ana;
        }

        // One value from one of the program's databases (its file name under data\), once logged
        // in, through the program's own SqlConnection and SqlCommand, opened as the program opens
        // them: they are compiled into it beside System.Data's, so they are reached by their type.
        public static object Deger(string dosya, string sql, params object[] degerler)
        {
            Ac();
            Type baglantiTuru = typeof(Zalsatia).Assembly.GetType("System.Data.SqlClient.SqlConnection");
            Type komutTuru = typeof(Zalsatia).Assembly.GetType("System.Data.SqlClient.SqlCommand");
            var baglanti = (IDisposable)Activator.CreateInstance(baglantiTuru, "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + dosya + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            using (baglanti)
            {
                baglantiTuru.GetMethod("Open").Invoke(baglanti, null);
                object komut = Activator.CreateInstance(komutTuru, sql, baglanti);
                object parametreler = komutTuru.GetProperty("Parameters").GetValue(komut);
                for (int i = 0; i < degerler.Length; i++)
                    parametreler.GetType().GetMethod("AddWithValue").Invoke(parametreler, new[] { "@p" + i, degerler[i] });
                return komutTuru.GetMethod("ExecuteScalar").Invoke(komut, null);
            }
        }
    }
}
