// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// the MDI tab workspace, a strip with one tab per open MDI child window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    /// <summary>
    /// Tabs for the MDI child windows of the form whose MDI client was given to SetMDIClient.
    /// Clicking a tab activates its window; with xtpWorkspaceShowCloseTab each tab has a close
    /// button. Tabs keep the order the windows were opened in, unless moved.
    /// </summary>
    public class TabWorkspace
    {
        private readonly TabPaintManager paintManager;
        private readonly List<Form> order = new List<Form>();
        private readonly HashSet<Form> watched = new HashSet<Form>();
        internal readonly ToolStrip strip;
        private MdiClient client;
        private Form form;
        private Control bars;
        private bool shown;
        private Form activated;

        internal TabWorkspace()
        {
            paintManager = new TabPaintManager(this);
            strip = new Strip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            strip.Visible = false;
            strip.OverflowButton.DropDown.LayoutStyle = ToolStripLayoutStyle.Table;
        }

        /// <summary>
        /// The tab strip. Mono moves its items into the overflow list one by one from the end, so
        /// a tab could stay on the strip while its close button went alone into the list, beside
        /// the next screen's name; such a tab goes into the list with its close button, before
        /// the items go to the strip and the list.
        /// </summary>
        private class Strip : ToolStrip
        {
            protected override void OnLayout(LayoutEventArgs e)
            {
                foreach (ToolStripItem item in Items)
                    if (item.Overflow == ToolStripItemOverflow.Always) item.Overflow = ToolStripItemOverflow.AsNeeded;
                base.OnLayout(e);
            }

            protected override void SetDisplayedItems()
            {
                for (int i = 1; i < Items.Count; i++)
                    if (Items[i].Tag == Items[i - 1] && Items[i].Placement == ToolStripItemPlacement.Overflow && Items[i - 1].Placement == ToolStripItemPlacement.Main)
                    {
                        Items[i - 1].Overflow = Items[i].Overflow = ToolStripItemOverflow.Always;
                        LayoutEngine.Layout(this, new LayoutEventArgs(this, "Overflow"));
                    }
                base.SetDisplayedItems();
            }
        }

        public TabPaintManager PaintManager
        {
            get { return paintManager; }
        }

        public XTPWorkspaceButtons Flags
        {
            get { return flags; }
            set { flags = value; Rebuild(); }
        }

        private XTPWorkspaceButtons flags;

        /// <summary>Number of tabs (open MDI child windows).</summary>
        public int ItemCount
        {
            get
            {
                Sync();
                return order.Count;
            }
        }

        /// <summary>The tab at the given index.</summary>
        public TabControlItem get_Item(int Index)
        {
            Sync();
            return new TabControlItem(this, order[Index]);
        }

        internal void Attach(MdiClient mdiClient, Control commandBars)
        {
            if (client == mdiClient || mdiClient == null) return;
            client = mdiClient;
            bars = commandBars;
            form = mdiClient.Parent as Form;
            if (form == null) return;
            form.MdiChildActivate += delegate { Rebuild(); };
            client.ControlAdded += delegate { Rebuild(); };
            client.ControlRemoved += delegate { Rebuild(); };
            Place();
            Rebuild();
        }

        internal void Show(bool show)
        {
            shown = show;
            Place();
            Rebuild();
        }

        /// <summary>
        /// Puts the strip on the form between the command bars and the MDI client, so it docks
        /// inside the bars and the client fills what is left.
        /// </summary>
        internal void Place()
        {
            if (form == null) return;
            if (strip.Parent != form) form.Controls.Add(strip);
            if (bars != null && bars.Parent == form && form.Controls.GetChildIndex(strip) > form.Controls.GetChildIndex(bars))
                form.Controls.SetChildIndex(strip, form.Controls.GetChildIndex(bars));
            if (form.Controls.GetChildIndex(client) > form.Controls.GetChildIndex(strip))
                form.Controls.SetChildIndex(client, form.Controls.GetChildIndex(strip));
            strip.Visible = shown;
        }

        internal void Layout()
        {
            switch (paintManager.Position)
            {
                case XTPTabPosition.xtpTabPositionBottom: strip.Dock = DockStyle.Bottom; break;
                case XTPTabPosition.xtpTabPositionLeft: strip.Dock = DockStyle.Left; break;
                case XTPTabPosition.xtpTabPositionRight: strip.Dock = DockStyle.Right; break;
                default: strip.Dock = DockStyle.Top; break;
            }
            bool side = strip.Dock == DockStyle.Left || strip.Dock == DockStyle.Right;
            strip.LayoutStyle = side ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            strip.TextDirection = side && paintManager.Layout == XTPTabLayoutStyle.xtpTabLayoutRotated
                ? ToolStripTextDirection.Vertical90 : ToolStripTextDirection.Horizontal;
            Rebuild();
        }

        private void Sync()
        {
            if (form == null) return;
            Form[] children = form.MdiChildren;
            order.RemoveAll(delegate(Form f) { return f.IsDisposed || Array.IndexOf(children, f) < 0; });
            foreach (Form child in children)
            {
                if (!order.Contains(child)) order.Add(child);
                if (watched.Add(child))
                {
                    child.TextChanged += delegate { Rebuild(); };
                    child.WindowTarget = new FocusTarget(this, child);
                    if (child.WindowState == FormWindowState.Maximized) KeepNormalBounds(child);
                    child.Activated += delegate(object sender, EventArgs e) { activated = (Form)sender; };
                    child.FormClosed += delegate(object sender, FormClosedEventArgs e)
                    {
                        watched.Remove((Form)sender);
                        order.Remove((Form)sender);
                        Rebuild();
                        if (form.ActiveMdiChild != null) ActivateChild(form.ActiveMdiChild);
                    };
                }
            }
        }

        /// <summary>
        /// Mono, as Windows, restores a maximized child to its normal bounds when another child
        /// becomes the active one, and maximizes it again when it comes back. A child maximized
        /// before it was shown has no normal bounds there and shrank to a bare caption (110x22):
        /// its lists shrank to nothing, and some stayed undrawn when it was maximized again. Its
        /// size before it is shown is its normal one, as on Windows.
        /// </summary>
        private static void KeepNormalBounds(Form child)
        {
            const System.Reflection.BindingFlags member = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            object manager = typeof(Form).GetField("window_manager", member).GetValue(child);
            manager.GetType().GetProperty("NormalBounds", member).SetValue(manager, child.Bounds, null);
        }

        /// <summary>
        /// Makes the child the active MDI window and raises its Activated unless it was the last
        /// child to get it, as Windows does for a child that becomes active, also the one shown
        /// after the active child closed. Mono raises it only if the MDI parent's active control
        /// is not the child yet; a maximized child that kept a focused control already is by
        /// then, as focusing that control makes the child the parent's active control.
        /// </summary>
        internal void ActivateChild(Form child)
        {
            child.Activate();
            if (activated != child)
                typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(child, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Sees the focus coming to an MDI child's own window (Focus() on an open screen), which
        /// makes the child the active one on Windows. Mono only hands the focus on to the child's
        /// focused control, or keeps it when that control cannot take it, and raises no event.
        /// The child is active before ActivateChild focuses it again, which then does no more.
        /// </summary>
        private class FocusTarget : IWindowTarget
        {
            private readonly TabWorkspace workspace;
            private readonly Form child;
            private readonly IWindowTarget target;

            internal FocusTarget(TabWorkspace workspace, Form child)
            {
                this.workspace = workspace;
                this.child = child;
                target = child.WindowTarget;
            }

            public void OnHandleChange(IntPtr newHandle)
            {
                target.OnHandleChange(newHandle);
            }

            public void OnMessage(ref Message m)
            {
                target.OnMessage(ref m);
                const int WM_SETFOCUS = 0x0007;
                if (m.Msg == WM_SETFOCUS && workspace.form.ActiveMdiChild != child) workspace.ActivateChild(child);
            }
        }

        internal void Move(Form child, int index)
        {
            Sync();
            if (!order.Remove(child)) return;
            if (index < 0) index = 0;
            if (index > order.Count) index = order.Count;
            order.Insert(index, child);
            Rebuild();
        }

        internal void Rebuild()
        {
            if (form == null || form.IsDisposed) return;
            Sync();
            strip.SuspendLayout();
            foreach (ToolStripItem old in new System.Collections.ArrayList(strip.Items))
            {
                strip.Items.Remove(old);
                old.Dispose();
            }
            Form active = form.ActiveMdiChild;
            // The overflow list has a row per tab, its close button beside it.
            ((TableLayoutSettings)strip.OverflowButton.DropDown.LayoutSettings).ColumnCount = (flags & XTPWorkspaceButtons.xtpWorkspaceShowCloseTab) != 0 ? 2 : 1;
            foreach (Form child in order)
            {
                if (!child.Visible) continue;
                Form target = child;
                ToolStripButton tab = new ToolStripButton(child.Text);
                tab.Checked = child == active;
                // The active window's tab stays on the strip, as the workspace scrolls to it on Windows.
                if (tab.Checked) tab.Overflow = ToolStripItemOverflow.Never;
                tab.DisplayStyle = paintManager.ShowIcons && child.Icon != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
                if (tab.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText) tab.Image = child.Icon.ToBitmap();
                tab.Click += delegate { strip.OverflowButton.HideDropDown(); ActivateChild(target); };
                strip.Items.Add(tab);
                if ((flags & XTPWorkspaceButtons.xtpWorkspaceShowCloseTab) != 0)
                {
                    ToolStripButton close = new ToolStripButton("\u00D7");
                    close.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    close.Margin = new Padding(0, 1, 6, 2);
                    close.ToolTipText = child.Text;
                    close.Tag = tab;
                    close.Overflow = tab.Overflow;
                    close.Click += delegate { strip.OverflowButton.HideDropDown(); target.Close(); };
                    strip.Items.Add(close);
                }
            }
            strip.ResumeLayout();
        }
    }

    /// <summary>Look of the workspace tabs.</summary>
    public class TabPaintManager
    {
        private readonly TabWorkspace workspace;
        private XTPTabPosition position;
        private XTPTabLayoutStyle layout;
        private bool showIcons = true;

        internal TabPaintManager(TabWorkspace workspace)
        {
            this.workspace = workspace;
        }

        public XTPTabPosition Position
        {
            get { return position; }
            set { position = value; workspace.Layout(); }
        }

        public XTPTabLayoutStyle Layout
        {
            get { return layout; }
            set { layout = value; workspace.Layout(); }
        }

        public bool ShowIcons
        {
            get { return showIcons; }
            set { showIcons = value; workspace.Rebuild(); }
        }
    }

    /// <summary>One tab of the workspace, standing for one MDI child window.</summary>
    public class TabControlItem
    {
        private readonly TabWorkspace workspace;
        private readonly Form child;

        internal TabControlItem(TabWorkspace workspace, Form child)
        {
            this.workspace = workspace;
            this.child = child;
        }

        /// <summary>The window's title.</summary>
        public string Caption
        {
            get { return child.Text; }
        }

        /// <summary>Moves the tab to the given index.</summary>
        public void Move(int Index)
        {
            workspace.Move(child, Index);
        }
    }
}
