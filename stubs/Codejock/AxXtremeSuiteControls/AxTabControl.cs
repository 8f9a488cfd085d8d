// Stand-in for the Codejock Xtreme SuiteControls ActiveX control wrapper (AxXtremeSuiteControls):
// the tab control, as a plain WinForms control holding a TabControl whose pages stay empty. As with
// the ActiveX control, a window attached to a tab keeps its own parent: the selected tab's window
// is laid over the page area and the other tabs' windows are hidden.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
    /// Tabs that show existing controls: InsertItem binds the control with the given window handle
    /// to a new tab. That control stays in its own parent; while its tab is selected it is shown
    /// over the tab's page area and in front of its siblings, otherwise it is hidden.
    /// </summary>
    public class AxTabControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl();
        // The control bound to each tab (tabs given no window handle have none).
        private readonly Dictionary<TabPage, Control> bagli = new Dictionary<TabPage, Control>();
        private bool yerlesiyor;

        public AxTabControl()
        {
            tabs.Dock = DockStyle.Fill;
            tabs.SizeChanged += delegate { Yerlestir(); };
            tabs.SelectedIndexChanged += delegate
            {
                Yerlestir();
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

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Yerlestir();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            Yerlestir();
        }

        /// <summary>
        /// Shows the selected tab's control over the page area (in its own parent's coordinates),
        /// in front of its siblings, and hides the other tabs' controls.
        /// </summary>
        private void Yerlestir()
        {
            if (yerlesiyor) return;
            yerlesiyor = true;
            try
            {
                foreach (KeyValuePair<TabPage, Control> b in bagli)
                {
                    Control child = b.Value;
                    if (b.Key != tabs.SelectedTab || child.IsDisposed || child.Parent == null)
                    {
                        child.Visible = false;
                        continue;
                    }
                    Rectangle alan = tabs.DisplayRectangle;
                    alan.Offset(tabs.Location);
                    if (child.Parent == Parent)
                        alan.Offset(Location);
                    else
                        alan = child.Parent.RectangleToClient(RectangleToScreen(alan));
                    child.Bounds = alan;
                    child.BringToFront();
                    child.Visible = true;
                }
            }
            finally
            {
                yerlesiyor = false;
            }
        }

        /// <summary>
        /// Adds a tab at Index (clamped) with the given caption, and binds to it the control whose
        /// window handle is hWnd, which stays in its own parent. The image index is accepted; the
        /// tabs show no images.
        /// </summary>
        public TabControlItem InsertItem(int Index, string Caption, int hWnd, int Image)
        {
            TabPage page = new TabPage(Caption);
            page.UseVisualStyleBackColor = true;
            if (Index < 0 || Index > tabs.TabPages.Count) Index = tabs.TabPages.Count;
            tabs.TabPages.Insert(Index, page);
            Control child = FromHandle(new IntPtr(hWnd));
            if (child != null) bagli[page] = child;
            Yerlestir();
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
