/*
 * Event handlers for the sales form fall into four groups: image double-clicks, customer search,
 * customer selection and field navigation. Double-clicking a product or customer thumbnail passes
 * all five image paths of the current grid row to Zalsatia.buyukResim, hides the panel it came
 * from and shows the large-image panel. The field picturemenu records the source: 1 for products,
 * 2 for customers. Customer-search text boxes rerun sorgucs1 only when Ayar.ara_yontem is "h".
 * Choosing a customer copies its row into the area picked by carisecmemenu and then closes the
 * customer panel through button_cari_menudencik_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        #region Ürünler Resim Seç Olayları
        /// <summary>
        /// The second argument to buyukResim is the box number minus one, so pictureBoxus2 passes 1
        /// and pictureBoxus5 passes 4. The five resim paths are always those of the current row of
        /// c1FlexGridus1, whichever box was clicked.
        /// </summary>
        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            // An empty thumbnail does nothing, so the large view only opens when there is an image
            // to show.
            if (pictureBoxus2.Image != null)
            {
                // 1 marks the product panel as the origin. The customer handlers below set 2 for
                // the same field.
                picturemenu = 1;
                // Each resim cell is turned into text with ToString, so every one of the five
                // columns in the current row must hold a non-null value.
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());

                // The product panel is hidden before the large-image panel is shown, and focus
                // then moves to the tab control so keyboard input goes to the large view.
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {

                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {

                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        #endregion

        #region Cari Olayları
        /// <summary>
        /// Closes the customer panel and shows the panel chosen by carisecmemenu: 1 shows groupBox1
        /// and 2 shows groupBox3. Any other value leaves both hidden.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox1.Visible = true;
            if (carisecmemenu == 2) groupBox3.Visible = true;


        }

        /// <summary>
        /// When the image panel is shown the grid is 142 pixels narrower than when it is hidden.
        /// For example, with a form width of 1000 the grid is 658 with images and 800 without.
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
            // Runs in both branches, so the image area is refreshed after every toggle.
            grcs1resimgoster();
        }

        /// <summary>
        /// Text changes trigger a search only when ara_yontem is "h". Otherwise these text handlers
        /// do nothing, and searching depends on other triggers.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        /// <summary>
        /// Unlike the text boxes, a combo selection change always reruns the customer query,
        /// whatever ara_yontem holds.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();

        }

        /// <summary>
        /// The customer-side versions use indices 0 to 4 for pictureBoxcs1 to pictureBoxcs5. They
        /// read image paths from c1FlexGridcs1 and hide groupBoxcs1 instead of the product panel.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                // 2 marks the customer panel as the source of the large-image view.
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



        #endregion
        #region Cari Sız Seciliyisec
        /// <summary>
        /// Takes the customer on the current row of c1FlexGridcs1. With carisecmemenu 1 it becomes
        /// the sale's customer: the id is stored, code and name are shown, and the price-level
        /// buttons are locked to the customer's price group. With carisecmemenu 2 only the id, code
        /// and name are copied into the text boxes. In both cases the panel is then closed.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            if (carisecmemenu == 1)
            {
                // The select button is swapped for the cancel button, and the label showing the
                // chosen customer is made visible.
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                // The id cell must hold integer text, or Convert.ToInt32 throws. secilencariid
                // keeps the chosen customer for later use on this form.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                // The label shows the code on one line and the name on the next.
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
                // The sfg cell is compared with the localized text from Zalsatia.dil.Get, so it
                // must contain the string of the current language exactly. For example, if sfg
                // equals the text for satışfiyatı2, PushButton2 is checked and the other two are
                // cleared.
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
                // This runs after the three checks so that only the checked price button stays
                // enabled. If sfg matches none of the three texts, the buttons keep their earlier
                // checked states and every unchecked one is still disabled. Nothing here enables
                // them again.
                if (PushButton1.Checked == false) PushButton1.Enabled = false;
                if (PushButton2.Checked == false) PushButton2.Enabled = false;
                if (PushButton3.Checked == false) PushButton3.Enabled = false;
            }
            // In mode 2 the price-level buttons and the selected-customer label are left
            // untouched, and only the id, code and name are filled in.
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Reuses the close handler, so the customer panel is hidden and the panel for the
            // current carisecmemenu is shown again.
            button_cari_menudencik_Click(sender, e);

        }
        #endregion

        /// <summary>
        /// Zalsatia.textEnter runs first, then the whole text is selected so typing replaces the
        /// existing value.
        /// </summary>
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            textBoxbf.SelectAll();
        }

        /// <summary>
        /// On leaving, the box is handed to Zalsatia.textLeavePara, the money-specific leave
        /// helper, rather than a plain text one.
        /// </summary>
        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        /// <summary>
        /// Every KeyDown handler from here to the end passes its sender, the key arguments and this
        /// form to Zalsatia.sonrakiKontrolKeyDown. Key behaviour for all of these controls is
        /// therefore changed in that one helper.
        /// </summary>
        private void comboBoxpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Same shared key handling as above, for comboBoxkd.
        /// </summary>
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

        /// <summary>
        /// The text box uses the same helper as the combo boxes, so its keys behave the same way.
        /// </summary>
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

        /// <summary>
        /// This is the last control wired to the shared helper. A new field only needs a handler
        /// like this one to join the same key handling.
        /// </summary>
        private void comboBoxurac_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
