// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// the ribbon (tabs holding groups of large buttons), drawn with WinForms tool strips.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    /// <summary>
    /// The ribbon: a row of tab headers and, below it, the groups of the selected tab, scrolled
    /// sideways when they are wider than the bar. When Minimized, only the headers show; clicking
    /// a header opens its groups until a command runs or the header is clicked again.
    /// Double-clicking a header toggles Minimized.
    /// </summary>
    public class RibbonBar : CommandBar
    {
        internal const int ContentHeight = 84;

        internal readonly Panel view;
        internal readonly ToolStrip header;
        private readonly Panel content;
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();
        private RibbonTab selected;
        private bool minimized;
        private bool expanded;

        internal RibbonBar(AxXtremeCommandBars.AxCommandBars owner, string title)
            : this(owner, NewHeader(), title)
        {
        }

        private RibbonBar(AxXtremeCommandBars.AxCommandBars owner, ToolStrip header, string title)
            : base(owner, header.Items, false)
        {
            this.header = header;
            header.Dock = DockStyle.Top;
            content = new Panel();
            content.Dock = DockStyle.Top;
            content.Height = ContentHeight;
            view = new Panel();
            view.Name = title;
            view.Dock = DockStyle.Top;
            view.Controls.Add(content);
            view.Controls.Add(header);
            header.SizeChanged += delegate { UpdateHeight(); };
            UpdateHeight();
        }

        private static ToolStrip NewHeader()
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.CanOverflow = true;
            return strip;
        }

        /// <summary>Adds a tab at the given index (clamped to the tabs there are).</summary>
        public RibbonTab InsertTab(int Index, string Caption)
        {
            if (Index < 0 || Index > tabs.Count) Index = tabs.Count;
            RibbonTab tab = new RibbonTab(this, Caption);
            int headerIndex = Index < tabs.Count ? header.Items.IndexOf(tabs[Index].headerButton) : header.Items.Count;
            header.Items.Insert(headerIndex, tab.headerButton);
            tabs.Insert(Index, tab);
            if (selected == null) Select(tab);
            return tab;
        }

        /// <summary>True when only the tab headers are shown.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set
            {
                minimized = value;
                expanded = false;
                UpdateHeight();
            }
        }

        /// <summary>Whether the quick access bar is shown; this stand-in has none to show.</summary>
        public bool ShowQuickAccess { get; set; }

        /// <summary>Frame theming draws nothing here: the window keeps its system frame.</summary>
        public void EnableFrameTheme()
        {
        }

        internal void TabClicked(RibbonTab tab)
        {
            if (minimized) expanded = !(expanded && tab == selected);
            Select(tab);
        }

        internal void CommandRan()
        {
            if (minimized && expanded)
            {
                expanded = false;
                UpdateHeight();
            }
        }

        private void Select(RibbonTab tab)
        {
            selected = tab;
            foreach (RibbonTab each in tabs) each.headerButton.Checked = each == tab;
            content.Controls.Clear();
            content.Controls.Add(tab.page);
            tab.Relayout();
            UpdateHeight();
        }

        internal void UpdateHeight()
        {
            bool showContent = !minimized || expanded;
            content.Visible = showContent;
            // Mono does not lay the page out again when the bar was widened while it was hidden.
            if (showContent) content.PerformLayout();
            // A tab whose groups are wider than the bar scrolls sideways; the bar grows by the
            // scroll bar, so that the groups keep their height.
            bool scrolls = selected != null && selected.page.PreferredSize.Width > content.Width;
            content.Height = ContentHeight + (scrolls ? SystemInformation.HorizontalScrollBarHeight : 0);
            view.Height = header.Height + (showContent ? content.Height : 0);
        }

        internal override CommandBarControl Find(XTPControlType type, int id)
        {
            CommandBarControl found = base.Find(type, id);
            if (found != null) return found;
            foreach (RibbonTab tab in tabs)
            {
                found = tab.Groups.Find(type, id);
                if (found != null) return found;
            }
            return null;
        }

        internal override void CollectById(int id, List<CommandBarControl> into)
        {
            base.CollectById(id, into);
            foreach (RibbonTab tab in tabs) tab.Groups.CollectById(id, into);
        }
    }

    /// <summary>One tab of the ribbon.</summary>
    public class RibbonTab
    {
        internal readonly ToolStripButton headerButton;
        internal readonly FlowLayoutPanel page;
        private readonly RibbonGroups groups;

        internal RibbonTab(RibbonBar ribbon, string caption)
        {
            headerButton = new ToolStripButton(caption);
            headerButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            headerButton.Click += delegate { ribbon.TabClicked(this); };
            headerButton.DoubleClick += delegate { ribbon.Minimized = !ribbon.Minimized; };
            headerButton.DoubleClickEnabled = true;
            page = new FlowLayoutPanel();
            page.Dock = DockStyle.Fill;
            page.WrapContents = false;
            page.AutoScroll = true;
            page.FlowDirection = FlowDirection.LeftToRight;
            page.Layout += delegate { ribbon.UpdateHeight(); };
            groups = new RibbonGroups(ribbon.owner, page);
        }

        public int Id { get; set; }

        public string Caption
        {
            get { return headerButton.Text; }
            set { headerButton.Text = value; }
        }

        public RibbonGroups Groups
        {
            get { return groups; }
        }

        internal void Relayout()
        {
            foreach (RibbonGroup group in groups.list) group.Relayout();
        }
    }

    /// <summary>The groups of a ribbon tab.</summary>
    public class RibbonGroups
    {
        private readonly AxXtremeCommandBars.AxCommandBars owner;
        private readonly FlowLayoutPanel page;
        internal readonly List<RibbonGroup> list = new List<RibbonGroup>();

        internal RibbonGroups(AxXtremeCommandBars.AxCommandBars owner, FlowLayoutPanel page)
        {
            this.owner = owner;
            this.page = page;
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>Adds a group with the given caption and id at the end of the tab.</summary>
        public RibbonGroup AddGroup(string Caption, int Id)
        {
            RibbonGroup group = new RibbonGroup(owner, Caption, Id);
            list.Add(group);
            page.Controls.Add(group.panel);
            return group;
        }

        internal CommandBarControl Find(XTPControlType type, int id)
        {
            foreach (RibbonGroup group in list)
            {
                CommandBarControl found = group.controls.Find(type, id);
                if (found != null) return found;
            }
            return null;
        }

        internal void CollectById(int id, List<CommandBarControl> into)
        {
            foreach (RibbonGroup group in list) group.controls.CollectById(id, into);
        }
    }

    /// <summary>A group of large buttons on a ribbon tab, with its caption below them.</summary>
    public class RibbonGroup
    {
        private const int ButtonHeight = 56;

        internal readonly Panel panel;
        private readonly ToolStrip strip;
        private readonly Label label;
        internal readonly CommandBarControls controls;

        internal RibbonGroup(AxXtremeCommandBars.AxCommandBars owner, string caption, int id)
        {
            Id = id;
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.None;
            strip.AutoSize = false;
            strip.CanOverflow = false;
            strip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            strip.Location = new Point(0, 0);
            label = new Label();
            label.Text = caption;
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.ForeColor = SystemColors.GrayText;
            panel = new Panel();
            panel.Margin = new Padding(0, 0, 4, 0);
            panel.Height = RibbonBar.ContentHeight - 2;
            panel.Controls.Add(strip);
            panel.Controls.Add(label);
            panel.Paint += delegate(object sender, PaintEventArgs e)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, panel.Width - 1, 4, panel.Width - 1, panel.Height - 4);
            };
            controls = new CommandBarControls(owner, strip.Items, true);
        }

        public int Id { get; set; }

        public string Caption
        {
            get { return label.Text; }
            set { label.Text = value; Relayout(); }
        }

        /// <summary>Adds a large button or popup to the group (see CommandBarControls.Add).</summary>
        public CommandBarControl Add(XTPControlType Type, int Id, string Caption, object Before = null, object Temporary = null)
        {
            CommandBarControl control = controls.Add(Type, Id, Caption, Before, Temporary);
            Relayout();
            return control;
        }

        internal void Relayout()
        {
            int stripWidth = strip.Padding.Horizontal + 2;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!item.Available) continue;
                int textWidth = TextRenderer.MeasureText(item.Text.Replace("&", ""), item.Font).Width;
                item.Size = new Size(System.Math.Max(textWidth + 12, ButtonHeight - 16), ButtonHeight);
                stripWidth += item.Width + item.Margin.Horizontal;
                // A drop-down button is drawn wider than its size, by its arrow.
                if (item is ToolStripDropDownItem) stripWidth += 16;
            }
            strip.Size = new Size(stripWidth, ButtonHeight + strip.Padding.Vertical + 2);
            Size stripSize = strip.Size;
            int labelHeight = label.PreferredHeight + 2;
            int width = System.Math.Max(stripSize.Width, label.PreferredWidth + 8) + 2;
            panel.Width = width;
            strip.Location = new Point((width - stripSize.Width) / 2, 0);
            label.SetBounds(0, panel.Height - labelHeight, width - 2, labelHeight);
            strip.PerformLayout();
        }
    }
}
