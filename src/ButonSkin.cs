/*
 * Applies one FlatStyle to the buttons on a form. degistir scans the form's direct children,
 * boxKontrol recurses into GroupBox and Panel children at any depth, and ayarla sets the style on
 * each Button it reaches.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    class ButonSkin
    {
        static void ayarla(Button buton, FlatStyle stil)
        {
            buton.FlatStyle = stil;
        }

        static void boxKontrol(Control kontrol, FlatStyle stil)
        {
            foreach (Control k in kontrol.Controls)
            {
                // The check is an exact type match, not 'is'. Subclasses such as FlowLayoutPanel,
                // and other containers such as TabControl, are skipped along with every button
                // inside them.
                if (k.GetType() == typeof(GroupBox))
                {
                    boxKontrol((GroupBox)k, stil);
                    continue;
                }
                else if (k.GetType() == typeof(Panel))
                {
                    boxKontrol((Panel)k, stil);
                    continue;
                }
                else if (k.GetType() == typeof(Button))
                {
                    ayarla((Button)k, stil);
                    continue;
                }
            }
        }

        public static void degistir(Form form, FlatStyle stil)
        {
            foreach (Control k in form.Controls)
            {
                // This uses the same dispatch as boxKontrol, applied to the form itself. degistir
                // is the only public entry point.
                if (k.GetType() == typeof(GroupBox))
                {
                    boxKontrol((GroupBox)k, stil);
                    continue;
                }
                else if (k.GetType() == typeof(Panel))
                {
                    boxKontrol((Panel)k, stil);
                    continue;
                }
                else if (k.GetType() == typeof(Button))
                {
                    ayarla((Button)k, stil);
                    continue;
                }
            }
        }
    }
}
