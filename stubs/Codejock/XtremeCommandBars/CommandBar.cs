// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// command bars and their control collections, shown as WinForms ToolStrip items.
using System.Collections.Generic;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    /// <summary>
    /// The controls of a command bar, a sub-menu or a ribbon group, in the order they are shown.
    /// </summary>
    public class CommandBarControls
    {
        internal readonly AxXtremeCommandBars.AxCommandBars owner;
        internal readonly ToolStripItemCollection target;
        internal readonly bool large;
        internal readonly List<CommandBarControl> list = new List<CommandBarControl>();

        internal CommandBarControls(AxXtremeCommandBars.AxCommandBars owner, ToolStripItemCollection target, bool large)
        {
            this.owner = owner;
            this.target = target;
            this.large = large;
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Adds a control. Before is the 1-based position to insert at; any other value (such as
        /// -1 or false) adds the control at the end. Temporary is accepted and has no effect.
        /// </summary>
        public CommandBarControl Add(XTPControlType Type, int Id, string Caption, object Before = null, object Temporary = null)
        {
            CommandBarControl control;
            if (Type == XTPControlType.xtpControlPopup)
            {
                ToolStripDropDownItem item;
                if (large) item = new ToolStripDropDownButton();
                else item = new ToolStripMenuItem();
                StyleItem(item);
                control = new CommandBarPopup(owner, this, Id, Caption, item);
            }
            else
            {
                ToolStripItem item;
                if (large) item = new ToolStripButton();
                else item = new ToolStripMenuItem();
                StyleItem(item);
                control = new CommandBarControl(owner, this, Type, Id, Caption, item);
            }

            int position = list.Count;
            if (Before is int && (int)Before >= 1 && (int)Before <= list.Count) position = (int)Before - 1;
            if (position < list.Count)
            {
                target.Insert(target.IndexOf(list[position].item), control.item);
                list.Insert(position, control);
            }
            else
            {
                target.Add(control.item);
                list.Add(control);
            }
            return control;
        }

        private void StyleItem(ToolStripItem item)
        {
            if (!large) return;
            item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            item.TextImageRelation = TextImageRelation.ImageAboveText;
            item.AutoSize = false;
        }

        internal CommandBarControl Find(XTPControlType type, int id)
        {
            foreach (CommandBarControl control in list)
            {
                if (control.Id == id && control.Type == type) return control;
            }
            foreach (CommandBarControl control in list)
            {
                CommandBarPopup popup = control as CommandBarPopup;
                if (popup == null) continue;
                CommandBarControl found = popup.CommandBar.Controls.Find(type, id);
                if (found != null) return found;
            }
            return null;
        }

        internal void CollectById(int id, List<CommandBarControl> into)
        {
            foreach (CommandBarControl control in list)
            {
                if (control.Id == id) into.Add(control);
                CommandBarPopup popup = control as CommandBarPopup;
                if (popup != null) popup.CommandBar.Controls.CollectById(id, into);
            }
        }
    }

    /// <summary>
    /// A command bar: the main menu bar, a sub-menu, or (as RibbonBar) the ribbon.
    /// </summary>
    public class CommandBar
    {
        internal readonly AxXtremeCommandBars.AxCommandBars owner;
        private readonly CommandBarControls controls;

        internal CommandBar(AxXtremeCommandBars.AxCommandBars owner, ToolStripItemCollection target, bool large)
        {
            this.owner = owner;
            controls = new CommandBarControls(owner, target, large);
        }

        public CommandBarControls Controls
        {
            get { return controls; }
        }

        /// <summary>
        /// The bar always spans the width of its window, which is what xtpFlagStretched asks for.
        /// </summary>
        public void EnableDocking(XTPToolBarFlags Flags)
        {
            DockingFlags = Flags;
        }

        internal XTPToolBarFlags DockingFlags { get; private set; }

        internal virtual CommandBarControl Find(XTPControlType type, int id)
        {
            return controls.Find(type, id);
        }

        internal virtual void CollectById(int id, List<CommandBarControl> into)
        {
            controls.CollectById(id, into);
        }
    }
}
