/*
 * Event handlers for the form. Picking an entry in comboBox_aoyer clears the old code, name and
 * secilenyerid, then fills the code from Zalsatia.hesapKoduGetir. Two buttons switch c1FlexGrid1
 * between a short and a tall layout, and gridview1uzun records which one is shown. In
 * c1FlexGridcs1, c1FlexGridus1 and c1FlexGrid1, a selection change enables or disables the
 * matching button, and a double-click reuses that button's Click handler. A column resize is
 * passed to Zalsatia.gridsutunolcuyaz with a key for each grid.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Hugin.POS.CompactPrinter.FP300;
using Hugin.Common;
using System.Net.Http.Formatting;
using AxXtremeSuiteControls;
using static WeldaFen.FormAlisYap;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        private void comboBox_aoyer_SelectedValueChanged(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = "";
            textBox_aoyeradi.Text = "";
            // Clearing first means an empty lookup result leaves nothing from the earlier choice.
            secilenyerid = 0;

            textBox_aoyerkod.Text = Zalsatia.hesapKoduGetir(comboBox_aoyer.Text, comboBoxaotpt.Text);
            // The Leave handler runs only when a code came back, so an empty result keeps the name
            // and id cleared.
            if (textBox_aoyerkod.Text != "") textBox_aoyerkod_Leave(sender, e);
        }

        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;
            // The short layout ends the grid 15 pixels above label_toplam_tutar. With the label at
            // 500 and the grid top at 100, the height is 385. The toggle button sits 23 pixels
            // above the grid's bottom edge.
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
            // The tall layout stretches the grid to 8 pixels above label_toplam_geneltoplam.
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
            // MouseRow above 0 means a data row, so double-clicks on row 0, the fixed header row
            // by default, or on empty space do nothing. The Enabled check keeps double-click in
            // step with the button.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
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
            // The handler acts only while this grid has focus, so selection changes made from code
            // while another control is active leave the button and image unchanged.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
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
                // If reading the row throws, the button is left disabled.
                button_cari_seciliyisec.Enabled = false;
            }

            // The image refresh runs on every focused selection change, header row included.
            grcs1resimgoster();
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            if (button_urun_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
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
            // This uses the same focus rule as the account grid.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1") return;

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

            grus1resimgoster();
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // This grid has no image step, and only the delete button follows its selection.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;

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
