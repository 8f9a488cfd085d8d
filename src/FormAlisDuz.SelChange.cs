/*
 * Event handlers for three C1FlexGrid controls on the form. On a selection change, each grid's
 * handler enables its action button only when the grid is the active control and its current row
 * is above 0. Two of the grids then refresh an image display. Resizing a column passes the grid
 * and a per-grid key string to Zalsatia.gridsutunolcuyaz. Double-clicking c1FlexGridus1 reuses the
 * button's enabled state and click handler.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace WeldaFen
{
    public partial class FormAlisDuz : System.Windows.Forms.Form
    {
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Changes raised while another control has focus return early, leaving both the button
            // state and the image untouched.
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != c1FlexGridcs1.Name) return;
            try
            {
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch { button_cari_seciliyisec.Enabled = false; }
            // This runs after the button update, even when the try block threw.
            grcs1resimgoster();
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // Requiring MouseRow > 0 ignores double-clicks on row 0 or outside any row (MouseRow
            // -1).
            if (button_urun_seciliyisec.Enabled == true && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Each grid passes its own key string, keeping its widths apart from the other grid's.
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != c1FlexGridus1.Name) return;
            try
            {
                if (c1FlexGridus1.Row > 0)
                {
                    button_urun_seciliyisec.Enabled = true;
                }
                else
                {
                    button_urun_seciliyisec.Enabled = false;
                }
            }
            catch { button_urun_seciliyisec.Enabled = false; }
            grus1resimgoster();
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != c1FlexGrid1.Name) return;
            try
            {
                if (c1FlexGrid1.Row > 0)
                {
                    button_securunsil.Enabled = true;
                }
                else
                {
                    button_securunsil.Enabled = false;
                }
            }
            catch { button_securunsil.Enabled = false; }
        }
    }
}
