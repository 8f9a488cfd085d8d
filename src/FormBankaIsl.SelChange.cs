/*
 * Event handlers for three lookup grids (ks1, bs1, kks1) share one pattern. Typing in a grid's
 * filter text boxes re-runs that grid's query. A selection change in the focused grid enables its
 * pick button only when a data row is current. Clicking that button, or double-clicking a data
 * row, copies the current row's kodno, adi, id and pt into textBox_heko, textBox_head, secilenid
 * and secilenpt, then calls the grid's menudencik handler. All three grids write to these same
 * four targets, so the most recent pick overwrites any earlier one.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        #region temel_alanlar
        /// <summary>
        /// Reads the grid's current Row, not the row under the mouse. A null kodno, adi or pt cell
        /// throws NullReferenceException from ToString. A null id becomes 0 through
        /// Convert.ToInt32, and a non-numeric id throws.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            // The four assignments finish before button_kasa_menudencik_Click runs, so that
            // handler is only reached after every value has been copied.
            button_kasa_menudencik_Click(sender, e);
        }
        /// <summary>
        /// Same copy-then-close sequence as the ks1 handler, applied to the bs1 grid and its
        /// menudencik handler.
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
        /// Same sequence for the kks1 grid. A bad cell makes it throw before
        /// button_kkar_menudencik_Click is reached.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }

        #endregion

        #region  kasa
        /// <summary>
        /// Each ks text box change re-runs sorguks1 only when Ayar.ara_yontem equals "h" exactly
        /// (case-sensitive). With any other value these handlers do nothing.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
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
        #endregion
       
        #region  banka
        /// <summary>
        /// The six bs text boxes all feed sorgubs1 under the same "h" check, so any one of them
        /// changing refreshes the whole bs1 query.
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
        #endregion
       
        #region KKART
        /// <summary>
        /// The six kks text boxes all trigger sorgukks1 under the same "h" check.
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

        #endregion
       
        #region alanlar

        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            // Returns early unless this grid holds focus. Selection changes made while focus is
            // elsewhere, such as after a reload, leave the button state unchanged.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridbs1")return;

            try
            {
                // Row > 0 excludes row 0, the fixed header row, and -1, which means no current
                // row. Both of those disable the button.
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
            // Same focus guard and Row > 0 rule, driving button_kkar_seciliyisec.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridkks1")return;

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
            // Same focus guard and Row > 0 rule, driving button_kasa_seciliyisec.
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
            // MouseRow is the row under the pointer, so double-clicking the header (0) or empty
            // space (-1) is ignored. The Enabled check also ties double-click to the state
            // SelChange last set.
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
        #endregion
       
        /// <summary>
        /// After each column resize, the grid and its own key are passed to
        /// Zalsatia.gridsutunolcuyaz. The three keys differ, so each grid is handled separately.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }
        
        /// <summary>
        /// Same resize handling for kks1 under its own key.
        /// </summary>
        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        /// <summary>
        /// Same resize handling for bs1 under its own key.
        /// </summary>
        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }
    }
}
