/*
 * Event handlers for a sales form: picking an entry in comboBox_aoyer looks up a code through
 * Zalsatia and, if one comes back, runs the code box's Leave handler. Two buttons switch
 * c1FlexGrid1 between a short layout and a tall one that hides comboBoxtpt, recording the choice
 * in gridview1uzun. For each of the three grids, a column resize passes the grid and its own fixed
 * key to Zalsatia.gridsutunolcuyaz. A selection change enables that grid's action buttons only
 * while a data row is selected, and a double-click reuses the select button's handler.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        #region Custom Code
        private void comboBox_aoyer_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing first means a failed lookup leaves the fields empty rather than showing the
            // previous place's values.
            textBox_aoyerkod.Text = "";
            textBox_aoyeradi.Text = "";
            secilenyerid = 0;
            textBox_aoyerkod.Text = Zalsatia.hesapKoduGetir(comboBox_aoyer.Text, comboBoxaotpt.Text);
            // The Leave handler runs only when a code was found, so an empty result does not
            // trigger it.
            if (textBox_aoyerkod.Text != "") textBox_aoyerkod_Leave(sender, e);
        }

        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;

            button_yukari.Visible = false;
            button_asagi.Visible = true;

            // The grid ends 15 pixels above the totals label; with the label at 500 and the grid
            // top at 100, the height is 385 and the down button sits at 100 + 385 - 23 = 462, just
            // inside the grid's bottom edge.
            c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
            button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

            label_kalemsatir.Top = label_toplam_tutar.Top;
        }

        private void button_asagi_Click(object sender, EventArgs e)
        {
            gridview1uzun = true;
            comboBoxtpt.Visible = false;
            button_asagi.Visible = false;

            button_yukari.Visible = true;

            // Stretches the grid down to the grand-total label with an 8-pixel gap, the taller of
            // the two layouts.
            c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
            button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

            label_kalemsatir.Top = label_toplam_geneltoplam.Top;
        }

        private void comboBox_belge_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow is 0 on the header row and -1 outside any row, so only a double-click on a
            // data row with the button enabled acts as a selection.
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // SelChange also fires when the grid changes without user focus; this guard leaves the
            // buttons alone unless this grid is the active control.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
                // With one fixed header row, Row 0 is the header and -1 means no selection, so
                // only a value of 1 or more is a real row.
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_cari_seciliyisec.Enabled = false;
            }

            grcs1resimgoster();
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            if (button_urun_seciliyisec.Enabled == true && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1") return;

            try
            {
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
            // The same focus guard as the other grids keeps the delete button's state from
            // changing while another control is active.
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
        #endregion
    }
}
