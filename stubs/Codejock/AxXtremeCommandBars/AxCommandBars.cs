// Stand-in for the Codejock Xtreme CommandBars ActiveX control wrapper (AxXtremeCommandBars):
// a plain WinForms control that shows the menu bar or ribbon built by code at the top of its form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XtremeCommandBars;

namespace AxXtremeCommandBars
{
    /// <summary>Arguments of the Execute event: the control that was clicked.</summary>
    public class _DCommandBarsEvents_ExecuteEvent
    {
        public CommandBarControl control;

        public _DCommandBarsEvents_ExecuteEvent(CommandBarControl control)
        {
            this.control = control;
        }
    }

    public delegate void _DCommandBarsEvents_ExecuteEventHandler(object sender, _DCommandBarsEvents_ExecuteEvent e);

    /// <summary>
    /// The command bars of a form. Placed on a form it docks to the top and shows the active menu
    /// bar (a MenuStrip) or the ribbon made by AddRibbonBar. Clicking a command raises Execute.
    /// With SetMDIClient and ShowTabWorkspace, the form's MDI child windows get a tab strip.
    /// </summary>
    public class AxCommandBars : Control, ISupportInitialize
    {
        private readonly ImageManagerIcons icons;
        private readonly CommandBarsOptions options = new CommandBarsOptions();
        private readonly XtremeCommandBars.PaintManager paintManager;
        private readonly TabWorkspace tabWorkspace = new TabWorkspace();
        private CommandBar menuBar;
        private MenuStrip menuStrip;
        private RibbonBar ribbon;

        public AxCommandBars()
        {
            icons = new ImageManagerIcons(this);
            paintManager = new XtremeCommandBars.PaintManager(this);
        }

        public event _DCommandBarsEvents_ExecuteEventHandler Execute;

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The menu bar: the ribbon once AddRibbonBar ran, otherwise a menu strip.</summary>
        public CommandBar ActiveMenuBar
        {
            get
            {
                if (ribbon != null) return ribbon;
                if (menuBar == null)
                {
                    menuStrip = new MenuStrip();
                    menuStrip.Dock = DockStyle.Top;
                    menuBar = new CommandBar(this, menuStrip.Items, false);
                    AddView(menuStrip);
                }
                return menuBar;
            }
        }

        /// <summary>Creates the ribbon, which becomes the active menu bar.</summary>
        public RibbonBar AddRibbonBar(string Title)
        {
            if (ribbon != null) return ribbon;
            ribbon = new RibbonBar(this, Title);
            AddView(ribbon.view);
            return ribbon;
        }

        public ImageManagerIcons Icons
        {
            get { return icons; }
        }

        public CommandBarsOptions Options
        {
            get { return options; }
        }

        public XtremeCommandBars.PaintManager PaintManager
        {
            get { return paintManager; }
        }

        /// <summary>The theme asked for; the bars keep the system look.</summary>
        public XTPVisualTheme VisualTheme { get; set; }

        /// <summary>Whether the user may rearrange the bars; they never can here.</summary>
        public void EnableCustomization(bool EnableCustomization)
        {
            customization = EnableCustomization;
        }

        private bool customization;

        public TabWorkspace TabWorkspace
        {
            get { return tabWorkspace; }
        }

        /// <summary>Shows or hides the tabs of the MDI child windows.</summary>
        public TabWorkspace ShowTabWorkspace(bool Show)
        {
            tabWorkspace.Show(Show);
            return tabWorkspace;
        }

        /// <summary>Gives the MDI client (by window handle) whose child windows get tabs.</summary>
        public void SetMDIClient(int hWnd)
        {
            tabWorkspace.Attach(FromHandle(new IntPtr(hWnd)) as MdiClient, this);
        }

        /// <summary>Lays the bars out again.</summary>
        public void RecalcLayout()
        {
            UpdateHeight();
            PerformLayout();
            tabWorkspace.Place();
        }

        /// <summary>
        /// The first control of the given type with the given id on any bar, sub-menu or ribbon
        /// group, or null. Every level is searched; Visible and Recursive do not narrow it.
        /// </summary>
        public CommandBarControl FindControl(XTPControlType Type, int Id, bool Visible, bool Recursive)
        {
            CommandBarControl found = null;
            if (menuBar != null) found = menuBar.Controls.Find(Type, Id);
            if (found == null && ribbon != null) found = ribbon.Find(Type, Id);
            return found;
        }

        internal void OnExecute(CommandBarControl control)
        {
            _DCommandBarsEvents_ExecuteEventHandler handler = Execute;
            if (handler != null) handler(this, new _DCommandBarsEvents_ExecuteEvent(control));
            CommandRan();
        }

        /// <summary>
        /// Closes an opened minimized ribbon after a command ran (or a window was chosen from the
        /// window list). Closed first, it resized the active window just before the command's new
        /// window took its place.
        /// </summary>
        internal void CommandRan()
        {
            if (ribbon != null) ribbon.CommandRan();
        }

        internal Image IconFor(int id)
        {
            Image image;
            return icons.images.TryGetValue(id, out image) ? image : null;
        }

        internal void ApplyIcon(int id, Image image)
        {
            List<CommandBarControl> controls = new List<CommandBarControl>();
            if (menuBar != null) menuBar.CollectById(id, controls);
            if (ribbon != null) ribbon.CollectById(id, controls);
            foreach (CommandBarControl control in controls) control.SetImage(image);
        }

        private void AddView(Control view)
        {
            Controls.Add(view);
            view.BringToFront();
            view.SizeChanged += delegate { UpdateHeight(); };
            UpdateHeight();
        }

        private int ContentHeight()
        {
            int height = 0;
            foreach (Control view in Controls) height += view.Height;
            return height;
        }

        private void UpdateHeight()
        {
            if (Height != ContentHeight()) Height = ContentHeight();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is Form) Dock = DockStyle.Top;
            UpdateHeight();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, ContentHeight(), specified);
        }
    }
}
