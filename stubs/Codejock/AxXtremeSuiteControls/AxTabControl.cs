// Stand-in for the Codejock Xtreme SuiteControls ActiveX control wrapper (AxXtremeSuiteControls):
// the tab control, as a plain WinForms control holding a TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
    /// <summary>Arguments of SelectedChanged: the tab now shown.</summary>
    public class _DTabControlEvents_SelectedChangedEvent
    {
        public TabControlItem item;

        public _DTabControlEvents_SelectedChangedEvent(TabControlItem item)
        {
            this.item = item;
        }
    }

    public delegate void _DTabControlEvents_SelectedChangedEventHandler(object sender, _DTabControlEvents_SelectedChangedEvent e);

    /// <summary>
    /// Tabs that show existing controls: InsertItem puts the control with the given window handle
    /// on a new tab, filling it.
    /// </summary>
    public class AxTabControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl();

        public AxTabControl()
        {
            tabs.Dock = DockStyle.Fill;
            tabs.SelectedIndexChanged += delegate
            {
                _DTabControlEvents_SelectedChangedEventHandler handler = SelectedChanged;
                if (handler != null && tabs.SelectedTab != null)
                    handler(this, new _DTabControlEvents_SelectedChangedEvent(new TabControlItem(tabs, tabs.SelectedTab)));
            };
            Controls.Add(tabs);
        }

        public event _DTabControlEvents_SelectedChangedEventHandler SelectedChanged;

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Adds a tab at Index (clamped) with the given caption, and moves the control whose window
        /// handle is hWnd onto it. The image index is accepted; the tabs show no images.
        /// </summary>
        public TabControlItem InsertItem(int Index, string Caption, int hWnd, int Image)
        {
            TabPage page = new TabPage(Caption);
            page.UseVisualStyleBackColor = true;
            if (Index < 0 || Index > tabs.TabPages.Count) Index = tabs.TabPages.Count;
            tabs.TabPages.Insert(Index, page);
            Control child = FromHandle(new IntPtr(hWnd));
            if (child != null)
            {
                page.Controls.Add(child);
                child.Dock = DockStyle.Fill;
                child.Visible = true;
            }
            return new TabControlItem(tabs, page);
        }

        /// <summary>Index of the shown tab, or -1 when there is none.</summary>
        public int SelectedItem
        {
            get { return tabs.SelectedIndex; }
            set { tabs.SelectedIndex = value; }
        }

        /// <summary>The tab at the given index.</summary>
        public TabControlItem Item(int Index)
        {
            return new TabControlItem(tabs, tabs.TabPages[Index]);
        }
    }
}
