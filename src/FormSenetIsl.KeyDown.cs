/*
 * Handles keyboard, column-drag and sort events for the form's search boxes and grids. In each
 * search text box, Enter runs one of four queries, but only while Ayar.ara_yontem is "e". In each
 * result grid, Enter acts as a click on that grid's "select" button, but only while that button is
 * enabled. For the c1FlexGridcs1 grid, BeforeDragColumn stores the column name in
 * Zalsatia.dragColumnName and AfterDragColumn reads it back, so the two must run in that order.
 * When Ayar says so, sorting goes through Zalsatia's numeric sort and the rows are then
 * recoloured.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Timers;
using System.IO.Compression;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Net.Http;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;

using C1.Win.C1Input;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// The cs7, cs8 and cs9 boxes share this pattern and all run sorgucs1. The query runs only
        /// when Ayar.ara_yontem is exactly "e". With any other value, this method ignores every
        /// key.
        /// </summary>
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                // Keys.Enter and Keys.Return are the same enum value, so this test matches one
                // key: the Enter key.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgucs1();
            }
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgucs1();
            }
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgucs1();

            }
        }

        /// <summary>
        /// The boxes kks1 to kks6 all run sorgukks1 on Enter, under the same "e" check on
        /// Ayar.ara_yontem.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgukks1();
            }
        }

        /// <summary>
        /// The boxes bs1 to bs6 all run sorgubs1 on Enter, under the same "e" check on
        /// Ayar.ara_yontem.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }

        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }

        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }

        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }
        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }

        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorgubs1();
            }
        }

        /// <summary>
        /// The boxes ks1 to ks4 all run sorguks1 on Enter, under the same "e" check on
        /// Ayar.ara_yontem.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorguks1();
            }
        }

        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorguks1();
            }
        }

        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorguks1();
            }
        }

        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) sorguks1();
            }
        }

        /// <summary>
        /// FormOnOff.FormCariTan records whether a FormCariTan instance is already open. The first
        /// click creates and shows one. Later clicks only focus the form that Application.OpenForms
        /// finds under the name "FormCariTan".
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (FormOnOff.FormCariTan == false)
            {


                FormCariTan f = new FormCariTan();

                // Application.OpenForms looks forms up by their Name. If no form named "MdiForm"
                // is open, MdiParent is set to null and the new form shows as a top-level window.
                f.MdiParent = Application.OpenForms["MdiForm"];
                f.Show();
                // The flag is set only after Show, so the next click takes the focus branch
                // instead of opening a second instance.
                FormOnOff.FormCariTan = true;
            }
            else Application.OpenForms["FormCariTan"].Focus();
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column name is kept in the shared Zalsatia.dragColumnName so AfterDragColumn can
            // find the column by name at its new position.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Saves the column's new position under the key "c_c_cari". The column is found by the
        /// name captured in BeforeDragColumn. Its Index is read after the move, so it is the
        /// destination index. For example, a column dragged from index 3 to index 1 is saved with
        /// 1.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            // The button's Enabled check also gates the keyboard path, so Enter does nothing
            // whenever the select button is disabled. The handler gets the grid as sender and the
            // KeyEventArgs as its EventArgs.
            if (button_kkar_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as the kks1 grid: Enter acts as a click on the bank select button while it
        /// is enabled.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern: Enter acts as a click on the kasa select button while it is enabled.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern: Enter acts as a click on the cari select button while it is enabled.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // With numeric code sorting ("n"), rows are sorted by "kodno" through Zalsatia, and
            // rows are recoloured at once by calling AfterSort.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// The two checks are independent. If both Ayar.sircarikod and Ayar.sirsenetno are "n", the
        /// "kodno" sort runs first and the "cs_no" sort second, and the grid is recoloured after
        /// each.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);
            }

            if (Ayar.sirsenetno == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "cs_no", "sayisalsirala2");
                c1FlexGrid1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // The row order has just changed, so grcs1renk reapplies the row colours to match the
            // new order.
            grcs1renk();
        }

        private void c1FlexGrid1_AfterSort(object sender, SortColEventArgs e)
        {
            // gr1renk reapplies c1FlexGrid1's row colours after its rows are reordered, whether by
            // the grid itself or by the numeric sort in BeforeSort.
            gr1renk();
        }
        /// <summary>
        /// Follows the designer pattern: the components container is released only on an explicit
        /// dispose (disposing true) and only when it was created, and base.Dispose always runs
        /// last.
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
