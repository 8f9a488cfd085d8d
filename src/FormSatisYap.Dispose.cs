/*
 * Grid event handlers and disposal for the sales form. Return in c1FlexGridbs1 runs the bank
 * selection button's click handler while that button is enabled. When their settings equal "n",
 * the two before-sort handlers pass their grid and the "kodno" and "sayisalsirala" columns to a
 * shared helper, then call the matching after-sort handler themselves.
 */
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;


using WeldaFen;


namespace WeldaFen
{
    public partial class FormSatisYap : System.Windows.Forms.Form
    {
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    // Reuses the button's click logic so the key and the button act the same.
                    button_bank_seciliyisec_Click(sender, e);
                }
        }

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                // Called directly so that grcs1renk runs once the helper has finished.
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both values of disposing, so base cleanup happens on every path.
            base.Dispose( disposing );
        }
    }
}
