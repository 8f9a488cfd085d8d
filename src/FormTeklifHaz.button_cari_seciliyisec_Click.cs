/*
 * Partial form code that reacts to user actions on the quote screen. Double-clicking a small
 * picture opens the large-image view for the current grid row. The selection button copies the
 * chosen row's id, code and name into fields that depend on the carisecmemenu mode, then always
 * calls the menu-exit handler. The remaining handlers pass focus, leave and key events to the
 * shared Zalsatia helpers, and each KeyDown handler receives this form.
 */
using AxXtremeCommandBars;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.ServiceModel.Channels;
using System.Timers;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Xml.Serialization;



namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Works only when the small picture holds an image. The five image paths come from the
        /// resim1 to resim5 columns of the current c1FlexGridcs1 row.
        /// </summary>
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                // picturemenu is set to 2 before the large view opens, so code that reads
                // picturemenu later sees this value.
                picturemenu = 2;
                // The second argument is one less than the picture box's suffix: pictureBoxcs4
                // passes 3 and pictureBoxcs5 passes 4.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                // Hides the list group and shows the large-image group in its place, then moves
                // focus to the tab control.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Does the same as the pictureBoxcs4 handler, but passes index 4.
        /// </summary>
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }


        /// <summary>
        /// Reads the current c1FlexGridcs1 row. If carisecmemenu is neither 1 nor 2, only the
        /// menu-exit call at the end runs.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
        
            if (carisecmemenu == 1)
            {
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                // Convert.ToInt32 throws FormatException if the id cell text is not an integer.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + System.Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
                // The sfg text is compared with localized strings from Zalsatia.dil, and a match
                // checks exactly one of the three PushButtons. If nothing matches, the buttons
                // keep their earlier checked state.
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
                // Each unchecked price button is then disabled, so after a match only the matching
                // button stays usable.
                if (PushButton1.Checked == false) PushButton1.Enabled = false;
                if (PushButton2.Checked == false) PushButton2.Enabled = false;
                if (PushButton3.Checked == false) PushButton3.Enabled = false;
            }
            // Mode 2 puts the code and name into the two text boxes and does not change the label
            // or the price buttons.
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // This runs in both modes and reuses the same sender and event args.
            button_cari_menudencik_Click(sender, e);
        }
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            // The text is selected after textEnter runs, so the selection covers whatever text
            // textEnter leaves in the box.
            textBoxbf.SelectAll();
        }

        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        /// <summary>
        /// Every KeyDown handler below sends its event and this form to the same helper.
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
