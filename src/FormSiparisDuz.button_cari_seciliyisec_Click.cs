/*
 * Event handlers for one part of FormSiparisDuz: they open an enlarged-image panel, drive the
 * search and selection panel built around c1FlexGridcs1, and move focus between entry controls.
 * The picture-box double-click handlers hide the panel they belong to and show groupBoxBuyukResim.
 * Before doing so, they set picturemenu to 1 for groupBoxus1 or 2 for groupBoxcs1, and pass the
 * current grid row's five resim columns to Zalsatia.buyukResim. The field carisecmemenu decides
 * which panel returns when the selection panel closes (1 gives groupBox1, 2 gives groupBox3) and
 * where a chosen row's kodno and adi are shown. The selected row's id is kept in secilencariid.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using AxXtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormSiparisDuz : System.Windows.Forms.Form
    {
        /// <summary>
        /// The second argument is the zero-based position of the clicked box among the five images,
        /// so pictureBoxus4 passes 3 and pictureBoxus5 passes 4. Nothing happens while the box has
        /// no image. All five resim cells of c1FlexGridus1's current row must be non-null, because
        /// ToString is called on each one.
        /// </summary>
        private void pictureBoxus4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()); groupBoxus1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as pictureBoxus4_DoubleClick, but it starts at position 4, the fifth image.
        /// </summary>
        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()); groupBoxus1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Closing the selection panel only hides groupBoxcs1. If carisecmemenu is neither 1 nor 2,
        /// no other panel is made visible again.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox1.Visible = true;
            if (carisecmemenu == 2) groupBox3.Visible = true;
        }
        /// <summary>
        /// When groupBoxcs2 is shown, the grid is 142 pixels narrower to make room for it. For
        /// example, on a 1000-pixel-wide form the grid is 658 wide instead of 800. grcs1resimgoster
        /// runs in both cases.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }
            grcs1resimgoster();
        }
        /// <summary>
        /// The text boxes re-run sorgucs1 on every keystroke only when Ayar.ara_yontem is "h". With
        /// any other setting, typing does not refresh the grid here.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs2_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs3_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        /// <summary>
        /// Unlike the text boxes, the combo box refreshes the grid on every selection change,
        /// whatever Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e) { sorgucs1(); }
        private void textBoxcs4_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs5_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs6_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs7_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs8_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs9_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }

        /// <summary>
        /// For c1FlexGridcs1 the position argument runs from 0 to 4 for pictureBoxcs1 to
        /// pictureBoxcs5. For example, double-clicking pictureBoxcs3 passes 2. picturemenu is set
        /// to 2 here, where the us grid handlers use 1, because this panel is groupBoxcs1.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()); groupBoxcs1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Starts the enlarged view at position 1, the second image of the current c1FlexGridcs1
        /// row.
        /// </summary>
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()); groupBoxcs1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Starts the enlarged view at position 2, the third image.
        /// </summary>
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()); groupBoxcs1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Starts the enlarged view at position 3, the fourth image.
        /// </summary>
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()); groupBoxcs1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Starts the enlarged view at position 4, the fifth image.
        /// </summary>
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()); groupBoxcs1.Visible = false; groupBoxBuyukResim.Visible = true; axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Takes the current row of c1FlexGridcs1 and then closes the panel through
        /// button_cari_menudencik_Click, so the same carisecmemenu value picks both where the
        /// result goes and which panel reappears. If carisecmemenu is neither 1 nor 2, nothing is
        /// stored, but the panel is still hidden.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // In mode 1 the select button is swapped for its cancel button. The chosen row is
            // shown in label_secilencari as kodno and adi on two lines.
            if (carisecmemenu == 1)
            {
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                // Convert.ToInt32 throws a FormatException if the id cell's text is not an
                // integer. In that case the panel stays open.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // In mode 2 the same id is stored, but kodno and adi go into textBox_caheko and
            // textBox_cahead instead of the label.
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Passing the original sender and e just reuses the close handler, and that handler
            // ignores both arguments.
            button_cari_menudencik_Click(sender, e);
        }


        /// <summary>
        /// SelectAll comes after Zalsatia.textEnter so that whatever textEnter does to the text on
        /// entry is what gets selected.
        /// </summary>
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            textBoxbf.SelectAll();
        }
        /// <summary>
        /// Leaving textBoxbf hands the control to Zalsatia.textLeavePara, which pairs with the
        /// textEnter call made on entry.
        /// </summary>
        private void textBoxbf_Leave(object sender, EventArgs e) { Zalsatia.textLeavePara(sender); }
        /// <summary>
        /// Each KeyDown handler below makes the same call, passing the key event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown. Adding another control to this behaviour only needs one
        /// more identical handler.
        /// </summary>
        private void comboBoxpt_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxdep_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxkb_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxua_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxtev_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxdig_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxurac_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
    }
}
