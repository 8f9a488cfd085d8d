/*
 * A button that enables standard click and double-click styles, so it can raise DoubleClick
 * events.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public class DoubleClickButton : C1.Win.C1Input.C1Button
    {
        public DoubleClickButton()
        {
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }
    }
}
