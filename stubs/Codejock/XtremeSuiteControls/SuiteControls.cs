// Stand-in for the Codejock Xtreme SuiteControls ActiveX type library (XtremeSuiteControls):
// tab items, popup items and the enumerations the program names.
using System.Collections.Generic;
using System.Drawing;

namespace XtremeSuiteControls
{
    /// <summary>Text placement of a popup item; the flags can be combined.</summary>
    public enum XTPItemAlignment
    {
        xtpAlignLeft = 0,
        xtpAlignCenter = 1,
        xtpAlignWordBreak = 16
    }

    /// <summary>How the popup window appears.</summary>
    public enum XTPPopupAnimation
    {
        xtpPopupAnimationSlide = 2
    }

    /// <summary>One tab of an AxTabControl.</summary>
    public class TabControlItem
    {
        private readonly System.Windows.Forms.TabControl tabs;
        internal readonly System.Windows.Forms.TabPage page;

        internal TabControlItem(System.Windows.Forms.TabControl tabs, System.Windows.Forms.TabPage page)
        {
            this.tabs = tabs;
            this.page = page;
        }

        public string Caption
        {
            get { return page.Text; }
            set { page.Text = value; }
        }

        /// <summary>True for the shown tab; setting it shows this tab.</summary>
        public bool Selected
        {
            get { return tabs.SelectedTab == page; }
            set { if (value) tabs.SelectedTab = page; }
        }
    }

    /// <summary>
    /// One rectangle of an AxPopupControl: text, or (when made with colours) a filled box.
    /// A HyperLink item raises ItemClick when clicked.
    /// </summary>
    public class PopupControlItem
    {
        private readonly stdole.StdFont font = new stdole.StdFont();

        internal PopupControlItem(Rectangle bounds, string caption)
        {
            Bounds = bounds;
            Caption = caption;
            TextColor = 0;
        }

        internal Rectangle Bounds { get; private set; }

        internal Color? BackColor { get; set; }

        internal Color? BorderColor { get; set; }

        internal string Caption { get; set; }

        public int Id { get; set; }

        public bool HyperLink { get; set; }

        public bool Bold { get; set; }

        /// <summary>Text colour as 0xAARRGGBB; the alpha byte is ignored.</summary>
        public uint TextColor { get; set; }

        public XTPItemAlignment TextAlignment { get; set; }

        public stdole.StdFont Font
        {
            get { return font; }
        }
    }

    /// <summary>Icons of a popup; this stand-in's popups draw none.</summary>
    public class PopupControlIcons
    {
        internal readonly List<Image> images = new List<Image>();

        public void RemoveAll()
        {
            images.Clear();
        }
    }
}
