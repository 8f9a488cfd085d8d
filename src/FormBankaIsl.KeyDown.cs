/*
 * Event handlers for FormBankaIsl. They start searches from the keyboard, open the account
 * definition form, remember where grid columns were dragged, and keep grids working after a sort.
 * Each group of filter boxes leads to one query method: sorguhar, sorgu, sorgubs1, sorgukks1,
 * sorguks1, sorgups1 or sorgucs1. The handlers do this only when Ayar.ara_yontem is "e" and the
 * key is Enter. Pressing Enter on a grid fires that grid's select button, but only while the
 * button is enabled. Column dragging passes the dragged column's name from BeforeDragColumn to
 * AfterDragColumn through the static Zalsatia.dragColumnName.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen {
    public partial class FormBankaIsl : Form {

        /// <summary>
        /// Runs the sorguhar search when Enter is pressed and Ayar.ara_yontem is "e". With any
        /// other setting the key is ignored here. Keys.Enter and Keys.Return have the same value,
        /// so the two comparisons match the same key.
        /// </summary>
        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguhar();
        }

        /// <summary>
        /// Second filter box for the sorguhar search, with the same Enter rule as textBox_yeradi.
        /// </summary>
        private void textBox_acik_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguhar();
        }

        /// <summary>
        /// textBoxs1 through textBoxs6 all call the same sorgu method. Enter in any of these six
        /// boxes runs a single search over the whole group.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        private void textBoxs5_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        private void textBoxs6_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgu();
        }

        /// <summary>
        /// The bs1 to bs6 boxes form one group and each calls sorgubs1. Adding a box to this group
        /// needs a matching handler that calls the same method.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        /// <summary>
        /// The kks1 to kks6 boxes each call sorgukks1, under the same "e" setting and Enter rule.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        /// <summary>
        /// The ks group has four boxes, ks1 to ks4, and each calls sorguks1.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguks1();
        }

        private void textBoxks2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguks1();
        }

        private void textBoxks3_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguks1();
        }

        private void textBoxks4_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguks1();
        }

        /// <summary>
        /// The fp_ text boxes and combo boxes all call sorgups1. Enter in any of these fields runs
        /// one search over the group.
        /// </summary>
        private void textBoxfp_perskodu_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void textBoxfp_adsoyad_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        /// <summary>
        /// Combo boxes use the same KeyDown rule as the text boxes. Choosing an item without
        /// pressing Enter does not start sorgups1 from this handler.
        /// </summary>
        private void comboBoxfp_gorevi_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void textBoxfp_adres_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void textBoxfp_tel1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void textBoxfp_tel2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void comboBoxfp_bilgi1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        private void comboBoxfp_bilgi2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgups1();
        }

        /// <summary>
        /// The cs1 to cs9 boxes each call sorgucs1.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        /// <summary>
        /// textBox_kull is handled in two ways. Enter runs sorguhar when the setting is "e", and
        /// the TextChanged handler below covers the "h" setting.
        /// </summary>
        private void textBox_kull_KeyDown(object sender, KeyEventArgs e) {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguhar();
        }

        /// <summary>
        /// When Ayar.ara_yontem is "h", sorguhar runs on every text change, so each typed character
        /// triggers a new search. With "e" this handler does nothing and the search waits for
        /// Enter.
        /// </summary>
        private void textBox_kull_TextChanged(object sender, EventArgs e) {
            if (Ayar.ara_yontem == "h") sorguhar();
        }

        /// <summary>
        /// Changing the selected value reruns sorguhar whatever Ayar.ara_yontem is set to.
        /// </summary>
        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e) {
            sorguhar();
        }

        /// <summary>
        /// Opens FormCariTan once. The static FormOnOff.FormCariTan flag records that an instance
        /// is already open.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e) {
            if (!FormOnOff.FormCariTan) {
                FormCariTan FormD = new FormCariTan();
                // Makes the new form a child of the open form named "MdiForm", so it shows inside
                // that container.
                FormD.MdiParent = Application.OpenForms["MdiForm"];
                FormD.Show();
                // The flag is set after Show, so a later click takes the else branch instead of
                // creating a second instance.
                FormOnOff.FormCariTan = true;
            } else {
                // If an instance is already open, it is found by its form name and given focus
                // instead of creating another.
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// The column name is stored before the drag because the column's index changes after it
        /// moves. The name identifies the same column afterwards.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e) {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Reads the name saved in BeforeDragColumn and looks up that column's new Index. It passes
        /// the grid, the key "c_c_cari", the name and the index to Zalsatia.gridsutunyeryaz.
        /// dragColumnName is static, so this depends on BeforeDragColumn having run for the same
        /// drag.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e) {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// Enter on the grid acts like clicking button_cari_seciliyisec. The grid is passed as the
        /// sender, and the KeyEventArgs is passed where the click handler expects EventArgs.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e) {
            // The Enabled check means Enter does nothing while the select button is disabled, so
            // the keyboard cannot bypass the button's state.
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the bs1 grid: when enabled, Enter triggers
        /// button_bank_seciliyisec_Click.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e) {
            if (button_bank_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the kks1 grid and button_kkar_seciliyisec.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e) {
            if (button_kkar_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the ks1 grid and button_kasa_seciliyisec.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e) {
            if (button_kasa_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the ps1 grid and button_pers_seciliyisec.
        /// </summary>
        private void c1FlexGridps1_KeyDown(object sender, KeyEventArgs e) {
            if (button_pers_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) {
                button_pers_seciliyisec_Click(sender, e);
            }
        }



        /// <summary>
        /// When sircarikod is "n", Zalsatia sorts the "kodno" column numerically instead of as
        /// text. AfterSort is then called directly so that grcs1renk recolors the rows in their new
        /// order.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
            if (Ayar.sircarikod == "n") {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        /// <summary>
        /// When Ayar.sirperskod is "n", Zalsatia sorts the "kodno" column of c1FlexGridps1
        /// numerically. Unlike the cs1 handler, it makes no direct call to an AfterSort handler
        /// afterwards.
        /// </summary>
        private void c1FlexGridps1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
            if (Ayar.sirperskod == "n") {
                // Always passes c1FlexGridps1 itself rather than the sender, so this handler acts
                // on that grid even if attached to another.
                Zalsatia.sayisalsiralaIslem2(c1FlexGridps1, e, "kodno", "sayisalsirala");
            }
        }
        /// <summary>
        /// Recolors the cs1 rows with grcs1renk after their order changes. It also runs when
        /// BeforeSort calls it directly after a numeric sort.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
            grcs1renk();
        }

        /// <summary>
        /// Recolors the hars1 rows with grharrenk after a sort.
        /// </summary>
        private void c1FlexGridhars1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
            grharrenk();
        }

        /// <summary>
        /// Follows the standard dispose pattern. The components container is released only on an
        /// explicit dispose and only when it was created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            // base.Dispose runs in every case, including finalization, so the Form's own resources
            // are released even when components is null.
            base.Dispose(disposing);
        }

    }
}
