// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// a command bar control (a menu item or a ribbon button), shown as a WinForms ToolStripItem.
using System.Drawing;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    /// <summary>
    /// One command of a menu or ribbon. Clicking it raises the owning AxCommandBars' Execute event
    /// with this control. Enabled, Visible and Checked act on the item shown.
    /// </summary>
    public class CommandBarControl
    {
        internal readonly AxXtremeCommandBars.AxCommandBars owner;
        internal readonly CommandBarControls parent;
        internal readonly ToolStripItem item;
        private ToolStripSeparator separator;
        private int id;

        internal CommandBarControl(AxXtremeCommandBars.AxCommandBars owner, CommandBarControls parent, XTPControlType type, int id, string caption, ToolStripItem item)
        {
            this.owner = owner;
            this.parent = parent;
            this.Type = type;
            this.id = id;
            this.item = item;
            item.Text = caption;
            item.Tag = this;
            if (type == XTPControlType.xtpControlButton)
                item.Click += delegate { owner.OnExecute(this); };
            Image image = owner.IconFor(id);
            if (image != null) SetImage(image);
        }

        /// <summary>Kind of the control, as given to Add.</summary>
        public XTPControlType Type { get; private set; }

        /// <summary>Command id that Execute reports.</summary>
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                Image image = owner.IconFor(id);
                if (image != null) SetImage(image);
            }
        }

        public string Caption
        {
            get { return item.Text; }
            set { item.Text = value; }
        }

        public bool Enabled
        {
            get { return item.Enabled; }
            set { item.Enabled = value; }
        }

        public bool Visible
        {
            get { return item.Available; }
            set
            {
                item.Available = value;
                if (separator != null) separator.Available = value;
            }
        }

        public bool Checked
        {
            get
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null) return menuItem.Checked;
                ToolStripButton button = item as ToolStripButton;
                return button != null && button.Checked;
            }
            set
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null) menuItem.Checked = value;
                ToolStripButton button = item as ToolStripButton;
                if (button != null) button.Checked = value;
            }
        }

        /// <summary>Puts a separator line before the control.</summary>
        public bool BeginGroup
        {
            get { return separator != null; }
            set
            {
                if (value == (separator != null)) return;
                if (value)
                {
                    separator = new ToolStripSeparator();
                    separator.Available = item.Available;
                    parent.target.Insert(parent.target.IndexOf(item), separator);
                }
                else
                {
                    parent.target.Remove(separator);
                    separator.Dispose();
                    separator = null;
                }
            }
        }

        internal void SetImage(Image image)
        {
            int size = parent.large ? 32 : 16;
            item.Image = new Bitmap(image, new Size(size, size));
            if (parent.large) item.ImageScaling = ToolStripItemImageScaling.None;
        }
    }

    /// <summary>
    /// A control that opens a sub-menu; its CommandBar holds the sub-menu's controls.
    /// </summary>
    public class CommandBarPopup : CommandBarControl
    {
        /// <summary>Id of the entry that stands for the list of open MDI windows.</summary>
        internal const int WindowListId = 35000;

        private readonly CommandBar commandBar;
        private readonly System.Collections.Generic.List<ToolStripItem> windowItems = new System.Collections.Generic.List<ToolStripItem>();

        internal CommandBarPopup(AxXtremeCommandBars.AxCommandBars owner, CommandBarControls parent, int id, string caption, ToolStripDropDownItem item)
            : base(owner, parent, XTPControlType.xtpControlPopup, id, caption, item)
        {
            commandBar = new CommandBar(owner, item.DropDownItems, false);
            item.DropDownOpening += delegate { FillWindowList(item); };
        }

        public CommandBar CommandBar
        {
            get { return commandBar; }
        }

        /// <summary>
        /// Shows the open MDI child windows in place of a control with the window-list id.
        /// </summary>
        private void FillWindowList(ToolStripDropDownItem dropDown)
        {
            foreach (ToolStripItem old in windowItems)
            {
                dropDown.DropDownItems.Remove(old);
                old.Dispose();
            }
            windowItems.Clear();

            foreach (CommandBarControl control in commandBar.Controls.list)
            {
                if (control.Id != WindowListId) continue;
                control.item.Available = false;
                Form form = owner.FindForm();
                if (form == null) continue;
                int index = dropDown.DropDownItems.IndexOf(control.item) + 1;
                foreach (Form child in form.MdiChildren)
                {
                    Form target = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
                    entry.Checked = child == form.ActiveMdiChild;
                    entry.Click += delegate { owner.TabWorkspace.ActivateChild(target); owner.CommandRan(); };
                    dropDown.DropDownItems.Insert(index++, entry);
                    windowItems.Add(entry);
                }
            }
        }
    }
}
