/*
 * Runs the account-picker panel on a cheque form: it opens a search grid, re-queries it as filters
 * change, shows images for the highlighted row, and copies the chosen row into one of two field
 * sets. The field carisecmemenu decides where a pick goes and which panel comes back when the grid
 * closes: 1 is the main panel's code and name boxes, 2 is the ciralt boxes. Picking and closing
 * both end in button_cari_menudencik_Click. Leaving the code box instead looks up an active
 * account by code in the LocalDB company file and fills the name, pt and id directly.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {



        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            // Setting 1 here sends a later pick to textBox_carikod/textBox_cariadi and reopens
            // groupBox2 on close. The grid is queried at once only when Ayar.ara_carigel is true;
            // otherwise it keeps its last contents until a filter triggers sorgucs1.
            carisecmemenu = 1;
            if (Ayar.ara_carigel)
                sorgucs1();
            groupBox2.Visible = false;
            groupBoxcs1.Visible = true;

        }




        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // All nine filter boxes share this rule: typing re-runs the query only when
            // Ayar.ara_yontem is exactly "h", so with any other setting an edit alone does not
            // refresh the grid.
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


        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Unlike the text boxes, a combo selection re-queries whatever the Ayar.ara_yontem
            // setting is.
            sorgucs1();
        }



        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // The grid width is taken from the form width each time. For a form 1000 wide it is
            // 658 with the image panel shown and 800 without. The images are then refreshed for
            // the current row.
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



        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {

            // Values are read from the grid's current row. The id cell goes through ToString and
            // Convert.ToInt32, so an empty or non-numeric id throws. A carisecmemenu other than 1
            // or 2 copies nothing, but the panel still closes below.
            if (carisecmemenu == 1)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_carikod.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cariadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
                secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            }
            if (carisecmemenu == 2)
            {
                secilencirid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBoxciralt_hesapkodu.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBoxciralt_hesapadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
                secilencirpt = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            }
            // Closing goes through the same handler as the exit button, so which panel reappears
            // is decided in one place.
            button_cari_menudencik_Click(sender, e);
        }


        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // Only the panel matching carisecmemenu is shown again. With any other value, neither
            // groupBox2 nor groupBoxcir is made visible.
            groupBoxcs1.Visible = false;

            if (carisecmemenu == 1)
                groupBox2.Visible = true;


            if (carisecmemenu == 2)
                groupBoxcir.Visible = true;
        }







        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens for an empty thumbnail. All five resim paths of the current row are
            // passed each time. The second argument is 0 here and 1 to 4 in the next four
            // handlers, matching the thumbnail's position.
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                // The search panel is hidden while the large view is open.
                // button_buyres_mencik_Click brings it back.
                this.groupBoxcs1.Visible = false;
                this.groupBoxBuyukResim.Visible = true;
                this.axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                this.groupBoxcs1.Visible = false;
                this.groupBoxBuyukResim.Visible = true;
                this.axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                this.groupBoxcs1.Visible = false;
                this.groupBoxBuyukResim.Visible = true;
                this.axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                this.groupBoxcs1.Visible = false;
                this.groupBoxBuyukResim.Visible = true;
                this.axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                this.groupBoxcs1.Visible = false;
                this.groupBoxBuyukResim.Visible = true;
                this.axTabControlBuyukResim.Focus();
            }
        }


        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // On return from the large view, the grid is re-queried only when guncelle_cari
            // differs from Guncelle.cari. The two are then made equal, so later returns skip the
            // query until Guncelle.cari changes again.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            this.groupBoxBuyukResim.Visible = false;
            this.groupBoxcs1.Visible = true;
        }




        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {

            // Selection changes raised while the grid lacks focus are ignored entirely, including
            // the image refresh. So only user-driven moves in the grid update the button and
            // pictures.
            if (ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1")
                return;

            try
            {
                // Row 0 is treated as the header, so the select button is enabled only on a data
                // row. Any exception while reading Row disables it.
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

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking picks a row only when the select button is enabled and the pointer
            // is over a data row (MouseRow > 0). A double-click on the header does nothing.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }



        private void textBox_carikod_KeyDown(object sender, KeyEventArgs e)
        {
            // Each entry field below hands its key handling to Zalsatia.sonrakiKontrolKeyDown with
            // the form, so any change to that behaviour belongs in the helper, not here.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cariadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_duztarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_kestarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cekno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_banka_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every keypress in the amount box passes through the numeric/decimal filter first and
            // then through the shared navigation helper, in that order.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            // The amount box's entering and leaving are also handled by shared helpers.
            Zalsatia.textEnter(sender);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void textBox_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tahsilat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            // The connection targets the LocalDB instance named by Zalsatia.instanceName and
            // attaches the company file Zalsatia.sirketdosyaadi from the data folder beside the
            // executable.
            SqlConnection baglanti_acik = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti_acik.Open();
            DataTable tablo = new DataTable();
            SqlDataAdapter adtAc = new SqlDataAdapter();
            adtAc = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti_acik);
            // The typed code is sent as a parameter, not concatenated into the SQL, and only rows
            // with aktif = 1 can match.
            adtAc.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            adtAc.Fill(tablo);
            // Fields are filled only when exactly one active account has this code. With zero or
            // several matches the name is cleared, but secilencariid and secilencaript keep their
            // earlier values.
            if (tablo.Rows.Count == 1)
            {
                textBox_cariadi.Text = tablo.Rows[0]["adi"].ToString();
                secilencaript = tablo.Rows[0]["pt"].ToString();
                // The id goes through a string conversion, the same way as in the grid pick, so
                // both paths store it alike.
                secilencariid = Convert.ToInt32(tablo.Rows[0]["id"].ToString());
            }
            else
            {
                textBox_cariadi.Text = "";
            }
            // The table, adapter and connection are released by hand once the fields are set.
            tablo.Dispose();
            adtAc.Dispose();
            baglanti_acik.Close();
        }
    }

}
