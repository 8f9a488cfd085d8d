/*
 * Event handlers for three grids, c1FlexGridks1, c1FlexGridbs1 and c1FlexGridkks1, each with its
 * own pick button, search text boxes and column-width key. Picking a row copies its kodno and adi
 * cells into textBox_heko and textBox_head, stores its id and pt in the shared fields secilenid
 * and secilenpt, and then calls that grid's menudencik handler. Each grid's pick button is enabled
 * by its SelChange handler only while the grid has focus and a data row is current, and a
 * double-click reuses the pick handler. Search boxes rerun their grid's query on every edit only
 * when Ayar.ara_yontem is "h".
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO.Ports;
using System.Management;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Reads the current row of c1FlexGridks1 and depends on c1FlexGridks1_SelChange having
        /// enabled the button only for a data row: a header row or an empty or non-numeric id cell
        /// would make ToString or Convert.ToInt32 throw.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            // The menudencik handler runs last, so secilenid, secilenpt and both text boxes
            // already hold the picked row's values when it starts.
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same steps as the kasa pick, but the cells come from c1FlexGridbs1 and the handler
        /// called at the end is button_bank_menudencik_Click.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same steps again for c1FlexGridkks1, ending in button_kkar_menudencik_Click.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }

        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            // All four ks boxes share sorguks1, so an edit in any of them reruns the same query.
            // With any other ara_yontem value these handlers do nothing.
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        /// <summary>
        /// The six bs boxes all feed the single sorgubs1 query.
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        /// <summary>
        /// The six kks boxes all feed the single sorgukks1 query.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            // Selection changes made while another control has focus return early, so the pick
            // button keeps its earlier state.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridbs1") return;
            try
            {
                // Only rows above 0 enable the pick button; row 0, or no current row, leaves it
                // disabled.
                if (c1FlexGridbs1.Row > 0)
                {
                    button_bank_seciliyisec.Enabled = true;
                }
                else
                {
                    button_bank_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_bank_seciliyisec.Enabled = false;
            }
        }

        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            // Same focus guard and row rule as the bank grid, applied to c1FlexGridkks1 and its
            // button.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridkks1") return;
            try
            {
                if (c1FlexGridkks1.Row > 0)
                {
                    button_kkar_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kkar_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }
        }

        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            // Same focus guard and row rule, applied to c1FlexGridks1 and button_kasa_seciliyisec.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridks1") return;
            try
            {
                if (c1FlexGridks1.Row > 0)
                {
                    button_kasa_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kasa_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }
        }

        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow is the row under the pointer, not the current row. Double-clicking row 0
            // therefore does nothing, even while the button is still enabled from an earlier
            // selection.
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each grid passes its own key, c_c_kasa, c_c_kkart or c_c_banka, so the three grids'
            // column widths are handed over under separate names.
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        private void c1FlexGridkks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }
    }
}
