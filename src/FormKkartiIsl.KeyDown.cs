/*
 * Connects keyboard, selection, column-drag, sort and dispose events of the partial form
 * FormKkartiIsl to search routines and selection buttons defined elsewhere in the class. The text
 * boxes fall into families, and each family calls one search method (sorguhar, sorgu, sorgubs1,
 * sorgukks1, sorguks1, sorgups1 or sorgucs1) when Enter is pressed, but only while Ayar.ara_yontem
 * is "e". When it is "h", textBox_kull searches on every text change instead. Enter on a grid
 * forwards to the matching select button's Click handler only while that button is enabled.
 * Column-drag handlers pass the column name from the before event to the after event through
 * Zalsatia.dragColumnName, and the sort handlers apply numeric ordering when configured and
 * recolor rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using System.Net.Http;
using WeldaFen;
using System.Management;
using Newtonsoft.Json.Linq;
using XtremeSuiteControls;

namespace WeldaFen

{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// textBox_yeradi, textBox_acik and textBox_kull all call sorguhar, so Enter in any of the
        /// three starts the same search.
        /// </summary>
        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            // For any other value of Ayar.ara_yontem, including "h", this handler does nothing.
            if (Ayar.ara_yontem == "e")
            {
                // Keys.Return is the Enter key. e.Handled is not set, so the key still reaches the
                // text box after the search has run.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguhar();
                }
            }
        }
        private void textBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguhar();
                }
            }
        }
        /// <summary>
        /// textBoxs1 through textBoxs6 repeat this pattern and all call sorgu, so Enter in any of
        /// the six boxes starts the same search.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        private void textBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        private void textBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgu();
                }
            }
        }
        /// <summary>
        /// textBoxbs1 through textBoxbs6 form one family that calls sorgubs1 on Enter when
        /// Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgubs1();
                }
            }
        }
        /// <summary>
        /// textBoxkks1 through textBoxkks6 form one family that calls sorgukks1 on Enter when
        /// Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgukks1();
                }
            }
        }
        /// <summary>
        /// The four boxes textBoxks1 through textBoxks4 form one family that calls sorguks1 on
        /// Enter when Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguks1();
                }
            }
        }
        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguks1();
                }
            }
        }
        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguks1();
                }
            }
        }
        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguks1();
                }
            }
        }
        /// <summary>
        /// Eight controls form this family: perskodu, adsoyad, adres, tel1 and tel2 text boxes plus
        /// the gorevi, bilgi1 and bilgi2 combo boxes. Each calls sorgups1 on Enter when
        /// Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxfp_perskodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void textBoxfp_adsoyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        /// <summary>
        /// For this combo box, only the Enter key in "e" mode calls sorgups1 from this handler;
        /// choosing an item with the mouse raises no KeyDown.
        /// </summary>
        private void comboBoxfp_gorevi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void textBoxfp_adres_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void textBoxfp_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void textBoxfp_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void comboBoxfp_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        private void comboBoxfp_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgups1();
                }
            }
        }
        /// <summary>
        /// textBoxcs1 through textBoxcs9 form a nine-box family that calls sorgucs1 on Enter when
        /// Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }
        /// <summary>
        /// textBox_kull is the only box here with two triggers: Enter in "e" mode, and text changes
        /// in "h" mode through textBox_kull_TextChanged.
        /// </summary>
        private void textBox_kull_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    sorguhar();
                }
            }
        }

        /// <summary>
        /// In "h" mode each change to the text reruns sorguhar, so typing five characters runs five
        /// searches. Assigning Text from code also raises TextChanged and runs a search. In "e"
        /// mode this handler does nothing and Enter triggers the search instead.
        /// </summary>
        private void textBox_kull_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorguhar();
            }
        }

        /// <summary>
        /// Runs sorguhar on every selection change whatever the value of Ayar.ara_yontem. Filling
        /// or binding the combo box can also raise SelectedValueChanged, which starts a search at
        /// that moment.
        /// </summary>
        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        /// <summary>
        /// Opens the cari definition form at most once at a time. FormOnOff.FormCariTan records
        /// whether it is open, and a second click focuses the open instance instead of creating
        /// another.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (FormOnOff.FormCariTan == false)
            {
                FormCariTan fr_ics = new FormCariTan();
                // Requires the main MDI form to be open under the name "MdiForm".
                // Application.OpenForms looks forms up by their Name.
                fr_ics.MdiParent = Application.OpenForms["MdiForm"];
                fr_ics.Show();
                // The flag is set only after Show succeeds, so an exception in construction or
                // Show leaves it false and the next click tries again.
                FormOnOff.FormCariTan = true;
            }
            else
            {
                // Relies on FormOnOff.FormCariTan being true only while a form named "FormCariTan"
                // is open. Application.OpenForms returns null for a name it does not find.
                Application.OpenForms["FormCariTan"].Focus();
            }

        }

        /// <summary>
        /// Records the dragged column's Name before the move, because the column's index changes
        /// during the drag while its name stays fixed.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            var flxgrd = (C1FlexGrid)sender;
            // Zalsatia.dragColumnName is shared state read by c1FlexGridcs1_AfterDragColumn, so
            // the before and after events must pair up for each drag.
            Zalsatia.dragColumnName = flxgrd.Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Looks up the moved column by the stored name to get its new Index. Example: if
            // "kodno" is dragged from index 2 to index 5, BeforeDragColumn stores "kodno",
            // Cols["kodno"].Index is now 5, and gridsutunyeryaz receives the grid, "c_c_cari",
            // "kodno" and 5.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((RowCol)((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName]).Index);
        }

        /// <summary>
        /// Enter on the customer grid acts like clicking its select button. Calling the Click
        /// handler directly skips the button's own Enabled check, so the Enabled test here keeps
        /// Enter from working while the button is disabled.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    // The grid, not the button, is passed as sender, and the KeyEventArgs is
                    // passed as the EventArgs.
                    button_cari_seciliyisec_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Bank grid: Enter calls button_bank_seciliyisec_Click, but only while that button is
        /// enabled.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_bank_seciliyisec_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Grid c1FlexGridkks1: Enter calls button_kkar_seciliyisec_Click, but only while that
        /// button is enabled.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_kkar_seciliyisec_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Cash grid: Enter calls button_kasa_seciliyisec_Click, but only while that button is
        /// enabled.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_kasa_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Personnel grid: Enter calls button_pers_seciliyisec_Click, but only while that button is
        /// enabled.
        /// </summary>
        private void c1FlexGridps1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_pers_seciliyisec.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_pers_seciliyisec_Click(sender, e);
                }
            }
        }
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // When Ayar.sircarikod is "n", sorting goes through Zalsatia.sayisalsiralaIslem2 with
            // the "kodno" column and the "sayisalsirala" argument. For any other value, the grid's
            // own sort runs unchanged.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                // Calls the AfterSort handler directly so that grcs1renk recolors the rows after
                // this ordering path has run.
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        private void c1FlexGridps1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Same numeric-ordering path for the personnel grid when Ayar.sirperskod is "n", but
            // without a recoloring call.
            if (Ayar.sirperskod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridps1, e, "kodno", "sayisalsirala");
            }
        }

        // Gridsirala sonrası renk

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // Sorting moves rows, so grcs1renk reapplies the customer grid colors. This handler is
            // also reached directly from c1FlexGridcs1_BeforeSort in numeric mode.
            grcs1renk();
        }

        private void c1FlexGridhars1_AfterSort(object sender, SortColEventArgs e)
        {
            // Reapplies the colors of grid c1FlexGridhars1 through grharrenk after its rows are
            // reordered.
            grharrenk();
        }


        /// <summary>
        /// Standard form disposal. components holds the non-control components created for the form
        /// and is released only when disposing is true, meaning disposal was called explicitly
        /// rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the form has no such components, so the null test guards
            // against that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths so that Form releases its child controls and window
            // handle.
            base.Dispose(disposing);
        }
    }
}
