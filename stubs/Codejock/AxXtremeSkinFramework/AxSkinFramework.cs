// Stand-in for the Codejock Xtreme SkinFramework ActiveX control wrapper (AxXtremeSkinFramework):
// no skin is drawn; windows keep the system look and GetColor answers the system colours.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XtremeSkinFramework;

namespace AxXtremeSkinFramework
{
    /// <summary>
    /// Skins windows in the original; here every window keeps the system look. The control itself
    /// takes no room on its form.
    /// </summary>
    public class AxSkinFramework : Control, ISupportInitialize
    {
        public AxSkinFramework()
        {
            Visible = false;
            Size = Size.Empty;
        }

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public SkinFrameworkApplyOptions ApplyOptions { get; set; }

        /// <summary>Skin file last asked for (no skin is drawn).</summary>
        public string SkinFile { get; private set; }

        public void LoadSkin(string SkinPath, string IniFileName)
        {
            SkinFile = SkinPath;
        }

        /// <summary>Would skin the window with this handle; it keeps the system look.</summary>
        public void ApplyWindow(int hWnd)
        {
        }

        /// <summary>Would stop skinning the window with this handle; nothing to undo.</summary>
        public void RemoveWindow(int hWnd)
        {
        }

        /// <summary>The system colour with the given Windows colour index.</summary>
        public Color GetColor(XTPColorManagerColor nIndex)
        {
            switch ((int)nIndex)
            {
                case 0: return SystemColors.ScrollBar;
                case 1: return SystemColors.Desktop;
                case 2: return SystemColors.ActiveCaption;
                case 3: return SystemColors.InactiveCaption;
                case 4: return SystemColors.Menu;
                case 5: return SystemColors.Window;
                case 6: return SystemColors.WindowFrame;
                case 7: return SystemColors.MenuText;
                case 8: return SystemColors.WindowText;
                case 9: return SystemColors.ActiveCaptionText;
                case 10: return SystemColors.ActiveBorder;
                case 11: return SystemColors.InactiveBorder;
                case 12: return SystemColors.AppWorkspace;
                case 13: return SystemColors.Highlight;
                case 14: return SystemColors.HighlightText;
                case 15: return SystemColors.Control;
                case 16: return SystemColors.ControlDark;
                case 17: return SystemColors.GrayText;
                case 18: return SystemColors.ControlText;
                case 19: return SystemColors.InactiveCaptionText;
                case 20: return SystemColors.ControlLightLight;
                case 21: return SystemColors.ControlDarkDark;
                case 22: return SystemColors.ControlLight;
                case 23: return SystemColors.InfoText;
                case 24: return SystemColors.Info;
                case 26: return SystemColors.HotTrack;
                case 27: return SystemColors.GradientActiveCaption;
                case 28: return SystemColors.GradientInactiveCaption;
                case 29: return SystemColors.MenuHighlight;
                case 30: return SystemColors.MenuBar;
                default: return SystemColors.Control;
            }
        }
    }
}
