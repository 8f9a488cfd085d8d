// Stand-in for the Codejock Xtreme SuiteControls ActiveX control wrapper (AxXtremeSuiteControls):
// the push button, as a plain WinForms toggle button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// A button that shows pressed while Checked. Clicking raises ClickEvent; the program itself
    /// decides which button is Checked.
    /// </summary>
    public class AxPushButton : CheckBox, ISupportInitialize
    {
        public AxPushButton()
        {
            Appearance = Appearance.Button;
            AutoCheck = false;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public event EventHandler ClickEvent;

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            EventHandler handler = ClickEvent;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
