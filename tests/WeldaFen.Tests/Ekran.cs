using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WeldaFen.Tests
{
    /// <summary>
    /// Drives the program's forms as a person would: reaches their private controls and handlers,
    /// and answers the message boxes they show (keeping each text) and closes the dialogs they open
    /// (keeping each name), so that no test waits on one.
    /// </summary>
    sealed class Ekran : IDisposable
    {
        public readonly List<string> Mesajlar = new List<string>();
        public readonly List<string> Pencereler = new List<string>();
        public DialogResult Cevap = DialogResult.OK;
        // When set, the next file dialog (Mono's own open/save form) is answered with this path
        // as if typed into its file name box and confirmed; otherwise it is cancelled as well.
        public string Dosya;
        readonly Timer timer = new Timer { Interval = 50 };

        public Ekran()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Cevap;
                    }
                    else if (f.Modal)
                    {
                        Pencereler.Add(f.Name);
                        FileDialog dosyaPenceresi = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                        if (dosyaPenceresi != null && Dosya != null)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dosyaPenceresi)).Text = Dosya;
                            Dosya = null;
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dosyaPenceresi, new object[] { null, EventArgs.Empty });
                        }
                        else f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(nesne);
        }

        public static object Cagir(object nesne, string ad, params object[] degerler)
        {
            return nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(nesne, degerler);
        }

        public static void Tikla(Form form, string dugme)
        {
            Cagir(form, dugme + "_Click", Alan<Control>(form, dugme), EventArgs.Empty);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
