/*
 * Event handlers for a form with a customer-search panel (groupBoxcs1), a second panel
 * (groupBoxus1) and a shared large-image viewer (groupBoxBuyukResim). Double-clicking a loaded
 * thumbnail passes the five resim paths from the current grid row to Zalsatia.buyukResim, hides
 * the panel it came from and records that panel in picturemenu. The search fields rerun sorgucs1
 * on each edit only when Ayar.ara_yontem is "h". Choosing a customer stores its id in
 * secilencariid and fills different controls depending on carisecmemenu. The panel then closes
 * through the exit handler, which uses the same carisecmemenu value to decide which group box
 * reappears.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        /// <summary>
        /// Acts only when this thumbnail holds an image, so double-clicking an empty box does
        /// nothing.
        /// </summary>
        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {
                // Value 1 marks groupBoxus1 as the panel hidden just below, and 2 marks the
                // customer panel. This lets other code on the form tell which panel the viewer
                // replaced.
                picturemenu = 1;
                // All five resim columns of the current c1FlexGridus1 row are passed whichever
                // thumbnail was clicked. Only the number differs between handlers: pictureBoxcs1
                // through pictureBoxcs5 pass 0 through 4, and this one passes 4.
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Closes the customer panel and brings back the group box that carisecmemenu names: 1
        /// shows groupBox1 and 2 shows groupBox3. With any other value the panel is still hidden,
        /// but neither group box is shown.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1)
                groupBox1.Visible = true;
            if (carisecmemenu == 2)
                groupBox3.Visible = true;
        }

        /// <summary>
        /// Showing the image side panel narrows the grid to the form width minus 342, while hiding
        /// it leaves the form width minus 200. For a 1200-pixel form that gives 858 or 1000. The
        /// 142-pixel difference is the room given to groupBoxcs2.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = Width - 200;
            }
            // Called in both branches, after the width change, so the image panel is refreshed
            // whichever state the checkbox is in.
            grcs1resimgoster();
        }

        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // Live search: each keystroke requeries only in mode "h". In any other mode, typing
            // alone does not refresh the grid.
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();

        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        /// <summary>
        /// Unlike the text boxes, a combo selection always reruns sorgucs1, whatever
        /// Ayar.ara_yontem is set to.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        /// <summary>
        /// Same pattern as the other thumbnails, with picturemenu 2 marking the customer panel as
        /// the one the viewer replaced. The row data comes from c1FlexGridcs1.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                // Set before groupBoxcs1 is hidden, so picturemenu names the panel hidden below.
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }

        }

        /// <summary>
        /// Takes the current row of c1FlexGridcs1 as the chosen customer. What changes next depends
        /// on carisecmemenu, which also decides which group box reappears when the panel closes.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            if (carisecmemenu == 1)
            {
                // Mode 1 swaps the select button for its cancel counterpart and shows the label
                // that names the choice.
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                // The id cell is turned into text and then parsed, so a non-numeric value makes
                // Convert.ToInt32 throw before the label is filled.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                // Code number and name go on two lines of the label, for example "120" and "Demir
                // Ltd" stacked.
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Mode 2 writes the code and name into two text boxes instead and leaves the buttons
            // and label as they are.
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Reuses the exit handler so both modes close the panel the same way and restore the
            // matching group box. If carisecmemenu is neither 1 nor 2, nothing is stored but the
            // panel still closes.
            button_cari_menudencik_Click(sender, e);
        }
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            // Zalsatia.textEnter runs first, then SelectAll, so the whole amount is selected and
            // typing replaces it.
            Zalsatia.textEnter(sender);
            textBoxbf.SelectAll();
        }

        /// <summary>
        /// On leaving, the entry is passed to Zalsatia.textLeavePara, the counterpart of the
        /// textEnter call made when the box gains focus.
        /// </summary>
        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        #region ENTER İLE GEÇİŞ
        /// <summary>
        /// Every handler in this region hands the key event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown, so Enter-key movement between controls lives in that one
        /// helper. Adding a control to the chain only needs another handler of this form.
        /// </summary>
        private void comboBoxpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxkd_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxdep_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxkb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxua_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxtev_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxdig_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxurac_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        #endregion
    }
}
