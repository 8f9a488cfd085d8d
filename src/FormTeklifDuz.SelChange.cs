/*
 * Enables or disables the grids' action buttons as their selection changes, and hands column
 * widths to Zalsatia after a resize. Selection handlers act only while their own grid has focus.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            // Selection changes raised while another control has focus return early, so the
            // buttons and grus1resimgoster keep their previous state.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1") return;
            try
            {
                // Row 0 is the grid's header row and -1 means no selection, so only a data row
                // enables the buttons.
                if (c1FlexGridus1.Row > 0)
                {
                    button_urun_seciliyisec.Enabled = true;
                    button_urun_hareket.Enabled = true;
                }
                else
                {
                    button_urun_seciliyisec.Enabled = false;
                    button_urun_hareket.Enabled = false;
                }
            }
            catch
            {
                // On any exception, both buttons fall back to disabled.
                button_urun_seciliyisec.Enabled = false;
                button_urun_hareket.Enabled = false;
            }
            grus1resimgoster();
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Same focus guard as the first grid, but here only the delete button is toggled.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;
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
            catch
            {
                button_securunsil.Enabled = false;
            }
        }
    }
}
