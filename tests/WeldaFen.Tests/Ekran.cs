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

        // Calls a method; a handler named after a control and one of its events (button_x_Click,
        // textBox_y_Leave) only once that event of the control is seen to be wired to it, as a
        // handler that nothing wires does nothing for a user.
        public static object Cagir(object nesne, string ad, params object[] degerler)
        {
            int ayrac = ad.LastIndexOf('_');
            FieldInfo olay = ayrac > 0 ? typeof(Control).GetField(ad.Substring(ayrac + 1) + "Event", BindingFlags.NonPublic | BindingFlags.Static) : null;
            FieldInfo alan = ayrac > 0 ? nesne.GetType().GetField(ad.Substring(0, ayrac), BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) : null;
            if (olay != null && alan != null && alan.GetValue(nesne) is Control kontrol)
            {
                var olaylar = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kontrol);
                Delegate bagli = olaylar[olay.GetValue(null)];
                if (bagli == null || !bagli.GetInvocationList().Any(d => d.Method.Name == ad))
                    throw new InvalidOperationException(nesne.GetType().Name + "." + alan.Name + " is not wired to " + ad);
            }
            return nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(nesne, degerler);
        }

        // Lets the window thread run (timers, background workers' completions) until the condition
        // holds, for at most 30 seconds.
        public static void Bekle(Func<bool> kosul)
        {
            DateTime son = DateTime.Now.AddSeconds(30);
            while (!kosul() && DateTime.Now < son)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static void Tikla(Form form, string dugme)
        {
            Cagir(form, dugme + "_Click", Alan<Control>(form, dugme), EventArgs.Empty);
        }

        // Presses a button through the click it is wired to, with the given file typed into the
        // save dialog it opens; no message is shown, and the cells of the Excel file written are
        // returned.
        public static List<string> ExceleAktar(Form form, string dugme, string ad)
        {
            string dosya = System.IO.Path.Combine(System.IO.Path.GetTempPath(), ad + ".xls");
            System.IO.File.Delete(dosya);
            using (var ekran = new Ekran { Dosya = dosya })
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Alan<Control>(form, dugme), new object[] { EventArgs.Empty });
                Application.DoEvents();
                Xunit.Assert.Empty(ekran.Mesajlar);
            }
            return ExcelMetinleri(dosya);
        }

        // The texts of all cells of an Excel file's first sheet.
        public static List<string> ExcelMetinleri(string dosya)
        {
            using (var akis = System.IO.File.OpenRead(dosya))
            {
                NPOI.SS.UserModel.IWorkbook kitap = NPOI.SS.UserModel.WorkbookFactory.Create(akis);
                var metinler = new List<string>();
                System.Collections.IEnumerator satirlar = kitap.GetSheetAt(0).GetRowEnumerator();
                while (satirlar.MoveNext())
                    foreach (NPOI.SS.UserModel.ICell hucre in ((NPOI.SS.UserModel.IRow)satirlar.Current).Cells) metinler.Add(hucre.ToString());
                return metinler;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
