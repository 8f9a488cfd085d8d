using System;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
	{
        private void pictureBoxus2_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus3_DoubleClick(System.Object sender, System.EventArgs e)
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
        private void pictureBoxus4_DoubleClick(System.Object sender, System.EventArgs e)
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
        private void pictureBoxus5_DoubleClick(System.Object sender, System.EventArgs e)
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



        private void button_cari_menudencik_Click(System.Object sender, System.EventArgs e)
        {
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox1.Visible = true;
            if (carisecmemenu == 2) groupBox3.Visible = true;
        }
        private void check_cari_resgos_CheckedChanged(System.Object sender, System.EventArgs e)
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

        private void textBoxcs1_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs2_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs3_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();         }

        private void comboBoxcs1_SelectedValueChanged(System.Object sender, System.EventArgs e)
        {
            sorgucs1(); 
        }

        private void textBoxcs4_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs5_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs6_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs7_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs8_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void textBoxcs9_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1(); 
        }

        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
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
                picturemenu = 2; Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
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
                picturemenu = 2; Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2; Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            if (carisecmemenu == 1)
            {
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + System.Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            button_cari_menudencik_Click(sender, e);
        }
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender); textBoxbf.SelectAll();
        }
        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        private void comboBoxpt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxkd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxdep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxKodBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
