/*
 * Event handlers on the sales form do three jobs: they open a large-image viewer from the
 * thumbnails of two grids, they drive the account-selection panel, and they handle focus and
 * key-down events for entry fields. Double-clicking a thumbnail passes the current row's five
 * image paths and the thumbnail's index to Zalsatia.buyukResim. It then hides the grid's panel,
 * shows groupBoxBuyukResim and records in picturemenu which panel was hidden. In the account
 * panel, typing reruns sorgucs1 only when Ayar.ara_yontem is "h". Confirming a row copies its id,
 * code and name into either the header or the text boxes, depending on carisecmemenu, and then
 * closes the panel through the same handler as its exit button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {

        /// <summary>
        /// Opens the large-image viewer on the second image of c1FlexGridus1's current row. The
        /// viewer receives all five paths of that row plus the zero-based index 1, so the row's
        /// other images can be reached in it. Nothing happens when the thumbnail has no image.
        /// </summary>
        private void pictureBoxus2_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                // The value 1 records that groupBoxus1 was the panel hidden for the viewer; the
                // account grid's handlers further down set 2 instead.
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 1
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                // The grid panel is hidden and the viewer panel shown together, so only one of
                // them is visible at a time. Focus then moves to the viewer's tab control so
                // keyboard input goes there.
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Works like the handler above, for the third thumbnail and index 2.
        /// </summary>
        private void pictureBoxus3_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 2
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Handles the fourth thumbnail with index 3; in each thumbnail handler here the index
        /// passed is one less than the number in the control's name.
        /// </summary>
        private void pictureBoxus4_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxus4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 3
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Handles the fifth thumbnail with index 4, which points at the last of the five image
        /// columns.
        /// </summary>
        private void pictureBoxus5_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 4
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Closes the account panel and shows the panel it was opened from: groupBox1 when
        /// carisecmemenu is 1, groupBox3 when it is 2. For any other value nothing is made visible
        /// again. The selection button also ends by calling this handler, so both ways out restore
        /// the same panel.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, System.EventArgs e)
        {
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox1.Visible = true;            
            if (carisecmemenu == 2) groupBox3.Visible = true;
        }

        /// <summary>
        /// Shows or hides the image side panel next to the account grid and sizes the grid to the
        /// space that is left. For example, with a form 1000 pixels wide the grid is 658 pixels
        /// with images shown and 800 without, leaving a 142-pixel strip for groupBoxcs2.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, System.EventArgs e)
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

            // Runs on both branches, after the width change, so the image panel is refreshed for
            // the current row whichever way the box was toggled.
            grcs1resimgoster();
        }

        /// <summary>
        /// Reruns the account query on each keystroke only in the "h" search mode. In any other
        /// mode, typing changes the filter text without querying, so the search has to be started
        /// some other way.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// Unlike the text boxes, a change of selection here queries at once, whatever
        /// Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, System.EventArgs e)
        {
            sorgucs1();
        }

        /// <summary>
        /// The remaining filter boxes follow the same rule as textBoxcs1.
        /// </summary>
        private void textBoxcs4_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// Thumbnail handlers for the account grid work like those for c1FlexGridus1. They read
        /// c1FlexGridcs1's current row, hide groupBoxcs1 and pass indices 0 to 4 for pictureBoxcs1
        /// to pictureBoxcs5.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                // The value 2 marks groupBoxcs1 as the panel hidden behind the viewer.
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 0
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 1
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 2
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 3
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim
                    , 4
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Applies the highlighted account row to the form in one of two ways, chosen by
        /// carisecmemenu, then closes the panel. Mode 1 fills the header and locks the sales price
        /// choice; mode 2 only fills the code and name text boxes. Any other value changes nothing
        /// but still closes the panel.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, System.EventArgs e)
        {
            if (carisecmemenu == 1)
            {


                // Swaps the select button for its cancel counterpart, so a chosen account can be
                // dropped again.
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;


                label_secilencari.Visible = true;


                // The id cell is parsed with Convert.ToInt32, so its text must be a whole number
                // within Int32 range. Otherwise a FormatException or OverflowException is thrown
                // and the remaining steps do not run.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());


                // The label shows the account code on one line and its name on the next.
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();


                // The row's "sfg" text is compared with the localized names of sales prices 1 to
                // 3, so it has to match exactly the text Zalsatia.dil returns for the current
                // language. If it matches none of the three, the buttons keep their earlier
                // checked state.
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı1"))
                {
                    PushButton1.Checked = true;
                    PushButton2.Checked = false;
                    PushButton3.Checked = false;
                }
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı2"))
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = true;
                    PushButton3.Checked = false;
                }
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı3"))
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = false;
                    PushButton3.Checked = true;
                }
                // Leaves only the checked price button enabled, which locks the price level to the
                // one stored for the account. When no button is checked at this point, all three
                // end up disabled. Nothing in this handler sets Enabled back to true.
                if (!PushButton1.Checked) PushButton1.Enabled = false;
                if (!PushButton2.Checked) PushButton2.Enabled = false;
                if (!PushButton3.Checked) PushButton3.Enabled = false;
            }

            if (carisecmemenu == 2)
            {
                // Mode 2 parses the id the same way but leaves the price buttons and the header
                // label untouched.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Reuses the exit button's handler, so in both modes the panel closes and the panel it
            // was opened from reappears.
            button_cari_menudencik_Click(sender, e);
        }

        /// <summary>
        /// textEnter runs first and SelectAll after it, so the whole field is selected with
        /// whatever text textEnter leaves, and typing replaces the amount.
        /// </summary>
        private void textBoxbf_Enter(object sender, System.EventArgs e)
        {
            Zalsatia.textEnter(sender);
            textBoxbf.SelectAll();
        }

        private void textBoxbf_Leave(object sender, System.EventArgs e)
        {
            // Hands the field to Zalsatia.textLeavePara when focus leaves; this is the counterpart
            // to the textEnter call on entry.
            Zalsatia.textLeavePara(sender);
        }

        /// <summary>
        /// Each key-down handler below passes the key event and this form to the same
        /// Zalsatia.sonrakiKontrolKeyDown, so key handling for these entry controls is defined in
        /// one place. A new entry control needs only the same one-line handler.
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

    }
}
