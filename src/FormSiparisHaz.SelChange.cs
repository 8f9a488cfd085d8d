/*
 * Keeps two buttons' enabled state in step with the current row of their grids, and passes column
 * widths on after a resize. Each selection handler acts only while its own grid has focus. It
 * enables its button for a row past header row 0, and disables it on row 0 or any exception.
 */
using System;
using System.Windows.Forms;
using C1;
using C1.Win;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            // Selection changes raised while another control has focus are ignored, so the button
            // and the image call are left untouched.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1") return;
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
            catch
            {
                button_urun_seciliyisec.Enabled = false;
            }
            // This still runs when the row check throws, because the catch only resets the button.
            grus1resimgoster();
        }



        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // This runs after every column resize, so each width change is passed on at once with
            // the grid and its fixed key string.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;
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
