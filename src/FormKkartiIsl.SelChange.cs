/*
 * Three parallel sets of handlers serve three grids (ks1, bs1, kks1), each with its own search
 * text boxes and its own "seciliyisec" button. Typing in a search box re-runs that grid's query,
 * but only when Ayar.ara_yontem is "h". Moving the selection in a grid enables or disables its
 * button. Clicking the button, or double-clicking a data row, copies the current row's kodno, adi,
 * id and pt into the shared textBox_heko, textBox_head, secilenid and secilenpt, then calls that
 * grid's menudencik handler. Resizing a column hands the grid and a fixed key string to
 * Zalsatia.gridsutunolcuyaz.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// Reads the ks1 grid's current Row. The bs1 and kks1 versions below do the same with their
        /// own grid.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            // Convert.ToInt32 accepts the cell's boxed value directly, so a cell that already
            // holds an integer or a numeric string both convert.
            secilenid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            // The menudencik call comes after the four assignments, so by the time it runs,
            // secilenid, secilenpt and both text boxes already hold the chosen row.
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same sequence as the ks1 version, using the bs1 grid and the bank handlers.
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
        /// Same sequence as the ks1 version, using the kks1 grid and the kkar handlers.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }
        /// <summary>
        /// The ks1 boxes below all call sorguks1, so a change in any one of them re-runs that
        /// single query. With any ara_yontem other than "h", typing does not trigger a query here.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguks1();
        }
        /// <summary>
        /// All six bs boxes share sorgubs1, so each keystroke in any of them runs that query once
        /// while ara_yontem is "h".
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgubs1();
        }
        /// <summary>
        /// All six kks boxes share sorgukks1, under the same "h" condition.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgukks1();
        }

        /// <summary>
        /// Keeps button_bank_seciliyisec enabled only while the grid's Row is above 0.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            // A selection change raised while another control has focus returns early, so the
            // button keeps whatever state it had before.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridbs1")
                return;

            try
            {
                // Row 0 and negative rows disable the button. For example, Row 3 enables it and
                // Row 0 disables it.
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
                // If reading Row throws, the button is disabled rather than the error leaving the
                // handler.
                button_bank_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Same focus guard and Row &gt; 0 rule as the bs1 handler, applied to
        /// button_kkar_seciliyisec.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridkks1")
                return;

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

        /// <summary>
        /// Same focus guard and Row &gt; 0 rule, applied to button_kasa_seciliyisec.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridks1")
                return;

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

        /// <summary>
        /// Reuses the button's enabled state as the gate for double-click selection.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow is the row under the pointer, which can differ from the selected Row.
            // Requiring it to be above 0 stops a double-click on row 0, or where MouseRow is not
            // positive, from selecting the current row.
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


        /// <summary>
        /// Each grid passes its own key string, so the three grids' column sizes are handled
        /// separately by gridsutunolcuyaz.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }
    }
}
