/*
 * Handles sales-form events that act on the current row of the account grid c1FlexGridcs1 and on
 * the entry controls. Double-clicking a thumbnail sets picturemenu to 2, passes the row's five
 * image columns to Zalsatia.buyukResim, then swaps groupBoxcs1 for groupBoxBuyukResim. The
 * account-select button copies the row's id, kodno and adi into secilencariid and into either the
 * label and price-tier buttons (carisecmemenu 1) or two text boxes (carisecmemenu 2), then runs
 * button_cari_menudencik_Click. The text box and combo box handlers pass their sender to shared
 * Zalsatia helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

using AxXtremeCommandBars;
using XtremeCommandBars;

using AxXtremeSuiteControls;
using XtremeSuiteControls;
using AxXtremeSkinFramework;
using XtremeSkinFramework;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using System.Net.Http.Formatting;

using System.IO.Ports;
using System.Timers;

using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;



using Microsoft.VisualBasic;
using C1.Win.C1Input;
using C1.C1Excel;


namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            // Only a box that already shows an image opens the large view; an empty box ignores
            // the double-click.
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 2;
                // All five image columns of the current row are passed every time and only the
                // number changes, 3 here and 4 for pictureBoxcs5, so one helper serves each
                // thumbnail. A null cell in any of those columns would throw on ToString.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                // The grid group is hidden before the large-image group is shown, so the two
                // panels replace each other rather than overlap, and focus then moves to the tab
                // control.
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

        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu decides where the chosen account goes; a value other than 1 or 2
            // stores nothing and only reaches the final call.
            if (carisecmemenu==1)
            {
                // Swapping the select button for its cancel button and showing the label marks an
                // account as chosen.
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible=true;
                
                // Convert.ToInt32 throws FormatException if the id cell text is not an integer,
                // which happens after the buttons above have already been swapped but before the
                // label text and tier buttons are set.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                // The label shows code above name, so kodno "C001" and adi "Demir" appear on two
                // lines.
                label_secilencari.Text= c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString()+Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();

                // The stored tier text is compared with the localized labels from Zalsatia.dil, so
                // it only matches when the account was saved under the same language strings. If
                // none of the three match, the buttons keep their earlier checked state.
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
                // Once the tier is set, every unchecked tier button is disabled so the tier cannot
                // be switched for this account, and nothing here re-enables them. If no tier
                // matched, any button left unchecked from earlier is disabled as well.
                if (!PushButton1.Checked) PushButton1.Enabled = false;
                if (!PushButton2.Checked) PushButton2.Enabled = false;
                if (!PushButton3.Checked) PushButton3.Enabled = false;
            }
            if (carisecmemenu == 2)
            {
                // Mode 2 fills the code and name text boxes instead of the label and leaves the
                // price-tier buttons untouched.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }

            // This runs after both modes and for any other carisecmemenu value, so the menu
            // handler's work follows every click of this button.
            button_cari_menudencik_Click(sender, e);
        }
        
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            // SelectAll comes after the shared enter helper, so typing replaces the whole content.
            textBoxbf.SelectAll();
        }
        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        /// <summary>
        /// Every KeyDown handler from here on passes the form itself to sonrakiKontrolKeyDown, so
        /// key handling for all these controls is decided in one shared helper, and a change there
        /// affects each of them.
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
