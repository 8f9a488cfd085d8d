/*
 * Wires the form's keyboard and grid events to its query and selection routines. Each group of
 * filter boxes reruns the query method for its own grid (sorgu, sorgubs1, sorgukks1, sorguks1,
 * sorgups1, sorgucs1, sorguhar) when Return is pressed, but only while Ayar.ara_yontem is "e".
 * When that setting is "h", one box instead reruns sorguhar on every text change. Pressing Return
 * on a result grid acts as a click on that grid's select button, but only while the button is
 * enabled. The remaining handlers do four jobs: they record column drags through Zalsatia, sort
 * the code column numerically and recolour the rows, open at most one FormCariTan guarded by the
 * FormOnOff flag, and release the designer's components.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;
using System.Runtime;
using C1.Win.C1Input;
using System.Net.NetworkInformation;

using System.Resources;


namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {

        /// <summary>
        /// The filter boxes textBoxs2 to textBoxs4 share one pattern: with the "e" search setting,
        /// Return reruns sorgu over all filters at once. Any other key, or any other setting,
        /// leaves the results unchanged.
        /// </summary>
        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            // The setting is read on every key press, so a change to Ayar.ara_yontem takes effect
            // without re-wiring the handlers.
            if (Ayar.ara_yontem == "e")
            {
                // KeyDown fires for every key, so this test keeps typing in the box from running a
                // query on each keystroke.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
            }
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
            }
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
            }
        }

        /// <summary>
        /// All six bs boxes feed the same sorgubs1 query, so Return in any one of them refreshes
        /// the whole bs result set from every bs filter.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgubs1();
            }
        }

        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgubs1();
            }
        }

        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgubs1();
            }
        }

        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgubs1();
            }
        }

        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgubs1();
            }
        }

        /// <summary>
        /// This handler does the same as the other bs handlers; the braces around the call change
        /// nothing.
        /// </summary>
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
        /// The kks boxes 1 to 6 follow the same rule as the bs group, but they call sorgukks1, so
        /// only the kks result grid is requeried.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgukks1();
            }
        }

        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgukks1();
            }
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgukks1();
            }

        }

        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgukks1();
            }

        }

        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgukks1();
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
        /// The ks boxes 1 to 4 trigger sorguks1 under the same "e"-only, Return-only condition.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorguks1();
            }
        }

        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorguks1();
            }
        }

        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorguks1();
            }
        }

        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguks1();
            }
        }

        /// <summary>
        /// The fp group mixes text boxes and combo boxes (code, name, duty, address, both phones,
        /// both info fields). All of them run sorgups1, so Return in a combo box also requeries.
        /// </summary>
        private void textBoxfp_perskodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void textBoxfp_adsoyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        /// <summary>
        /// A combo box gets KeyDown only while it has focus. Choosing an item with the mouse does
        /// not pass through here, so it starts no query.
        /// </summary>
        private void comboBoxfp_gorevi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void textBoxfp_adres_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void textBoxfp_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void textBoxfp_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void comboBoxfp_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }
        }

        private void comboBoxfp_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgups1();
            }

        }

        /// <summary>
        /// Each of the nine cs boxes runs sorgucs1. A new cs filter box needs its own KeyDown
        /// handler like these before Return in it will requery.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgucs1();
            }
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgucs1();
            }
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgucs1();
            }
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)

                    sorgucs1();
            }

        }

        /// <summary>
        /// The four boxes yerkod, yeradi, acik and kull all rerun sorguhar on Return in "e" mode.
        /// </summary>
        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguhar();
            }
        }

        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguhar();
            }

        }

        private void textBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguhar();
            }

        }

        private void textBox_kull_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguhar();
            }
        }

        /// <summary>
        /// In "h" mode sorguhar runs on every change to textBox_kull, so each typed or deleted
        /// character triggers a query. A text change made from code also fires this event.
        /// </summary>
        private void textBox_kull_TextChanged(object sender, EventArgs e)
        {
            // With "e" this handler does nothing and the KeyDown handler above takes over; with
            // any other value besides "h", neither handler queries.
            if (Ayar.ara_yontem == "h")

                sorguhar();
        }

        /// <summary>
        /// This handler has no Ayar.ara_yontem check, so every change of the selected operation
        /// reruns sorguhar in both modes. That includes changes made from code or by data binding,
        /// because SelectedValueChanged fires for those too.
        /// </summary>
        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e)
                {
                    sorguhar();
                }

        /// <summary>
        /// FormOnOff.FormCariTan is a shared flag that lets only one instance of this form be
        /// opened from here. When the flag is set, the open instance is found by name and focused
        /// instead of a second one being created.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan s = new FormCariTan();
                // If no open form is named "MdiForm", the indexer returns null and the new form is
                // shown as a top-level window instead of an MDI child.
                s.MdiParent = Application.OpenForms["MdiForm"];
                s.Show();
                // The flag is set only after Show succeeds. If the constructor or Show throws, the
                // flag stays false and the next click tries again.
                FormOnOff.FormCariTan = true;
            }
            else
            {
                // This lookup depends on the form's Name being "FormCariTan"; with a different
                // Name the indexer returns null.
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        /// <summary>
        /// The column's name is stored here, before the drag, because its index changes once the
        /// drag ends. AfterDragColumn finds the column again by this name. Zalsatia.dragColumnName
        /// is one shared static field, so a drag on any grid overwrites the name kept from the
        /// previous one.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// After the drop, the column is found again by the name saved before the drag, and its new
        /// position is read from it. That name, the grid and the key "c_c_cari" are then passed to
        /// Zalsatia.gridsutunyeryaz. Example: a column named kodno dragged from index 2 to index 5
        /// is passed as ("kodno", 5).
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Indexing Cols by name gives a Column. The cast to RowCol reaches its Index, which
            // reflects the position after the drag.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((RowCol)((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName]).Index);
        }

        /// <summary>
        /// Return on the bank grid works as a shortcut for the select button. The Enabled check
        /// means the shortcut can never do what the button itself cannot do at that moment.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                // The grid and the key arguments are passed on as sender and EventArgs, so the
                // click handler runs as if the button had been pressed.
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// The kks, ks, ps and cs grid handlers below follow the same rule, each tied to its own
        /// select button.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {

            if (button_kkar_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridps1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_pers_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_pers_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// With Ayar.sircarikod set to "n", the cari grid sort is handed to
        /// Zalsatia.sayisalsiralaIslem2, which uses the kodno column and the "sayisalsirala"
        /// setting. With any other value the grid sorts in its usual way.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala"); //"kodno" sırayı belirlemek için eşittir.

                // Rows are recoloured through grcs1renk straight after the numeric sort, by
                // calling the same handler the AfterSort event uses.
                c1FlexGridcs1_AfterSort(sender, e);
            }

        }

        /// <summary>
        /// The personnel grid gets the same numeric sort when Ayar.sirperskod is "n". No
        /// recolouring step follows here.
        /// </summary>
        private void c1FlexGridps1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirperskod == "n")

                Zalsatia.sayisalsiralaIslem2(c1FlexGridps1, e, "kodno", "sayisalsirala"); //"kodno" sırayı belirlemek için eşittir.
        }

        /// <summary>
        /// Row colours are reapplied after sorting because rows change position during a sort.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }

        /// <summary>
        /// The movement-history grid is recoloured through grharrenk after each sort.
        /// </summary>
        private void c1FlexGridhars1_AfterSort(object sender, SortColEventArgs e)
        {
            grharrenk();
        }

        /// <summary>
        /// This follows the usual Form disposal order: first the designer's components container,
        /// if one was created and disposing is true, then the base Form, which releases the window
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer path, so managed objects
            // such as components are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
