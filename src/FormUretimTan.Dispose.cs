/*
 * Handles grid events for a form: saving column order after a drag, running the select button's
 * handler on Enter, and applying a numeric sort when a setting asks for it, plus releasing form
 * components on dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUretimTan : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passes the moved column's name and new index under the "c_c_urun1" key.
        /// </summary>
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e) => Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun1", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Selection runs only on Enter while the select button is enabled.
            if (!this.button_seciliyisec.Enabled || (e.KeyCode != Keys.Return || e.KeyCode != Keys.Return))
                return;
            this.button_seciliyisec_Click(sender, e);
        }

        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Only the setting value "n" takes this numeric path, which sorts on "kodno" and then
            // runs the after-sort handler.
            if (!(Ayar.sirurunkod == "n"))
                return;
            Zalsatia.sayisalsiralaIslem2(this.c1FlexGridus1, e, "kodno", "sayisalsirala");
            this.c1FlexGridus1_AfterSort(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

    }
}
