/*
 * Handles keyboard, button, grid-drag and sort events for a report form. Nine text boxes each run
 * the same query, sorgucs1, on Enter. Grid column moves are saved through Zalsatia using a shared
 * dragColumnName: BeforeDragColumn sets it and AfterDragColumn reads it, so the two events must
 * pair up. Settings in Ayar decide whether sorting goes through Zalsatia's numeric sort.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the search only when Ayar.ara_yontem is "e". Under any other setting
            // these handlers do nothing. The eight handlers below repeat this check.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();

        }
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan must match whether a form named "FormCariTan" is open. The
            // else branch looks that form up by name and focuses it, so the flag and the form have
            // to agree.
            if (FormOnOff.FormCariTan == false)
            {
                FormCariTan FC = new WeldaFen.FormCariTan();
                // This makes the new form a child of the open form named "MdiForm".
                FC.MdiParent = Application.OpenForms["MdiForm"];
                FC.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The name is stored rather than the index, because the index changes once the drag
            // completes.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;

        }
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // After the move, the column's new index is looked up by the saved name. That index is
            // passed with the key "c_c_cari" to gridsutunyeryaz.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid acts like clicking the select button, but only while that button
            // is enabled.
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            // The numeric sort is used only when Ayar.sirurunkod is "n". Otherwise the grid's own
            // sort runs.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                // The recolouring in AfterSort is called directly after the numeric sort, so rows
                // are repainted in their new order.
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }
        /// <summary>
        /// When disposing is true, releases the designer-created components before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
