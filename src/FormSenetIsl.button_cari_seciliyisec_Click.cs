/*
 * Runs the record picker panel and its picture preview. The filter boxes and the combo box rerun
 * sorgucs1 to refill grid c1FlexGridcs1, and a row change enables the pick button and refreshes
 * the thumbnails. Picking copies the current row's id, kodno, adi and pt into one of two
 * destinations, chosen by carisecmemenu (1 or 2). Double-clicking a thumbnail swaps the picker for
 * a large-image panel, and closing that panel reruns the query only when guncelle_cari no longer
 * matches Guncelle.cari. Leaving the code box looks up an active row by kodno directly in the
 * local database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        /// <summary>
        /// The filter boxes rerun the query on each keystroke only when Ayar.ara_yontem is "h";
        /// with any other value, typing here does nothing.
        /// </summary>
        private void textBoxcs2_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs3_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs4_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs5_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs6_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs7_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs8_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        private void textBoxcs9_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") sorgucs1(); }
        /// <summary>
        /// The combo box reruns the query whatever Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e) { sorgucs1(); }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                // The grid gives up 342 pixels when the picture group is shown and 200 when it is
                // hidden. For example, a form 1000 wide gives a grid of 658 or 800.
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }
            // Thumbnails are refreshed after each toggle, so they follow the current row and the
            // new visibility.
            grcs1resimgoster();
        }

        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu picks the target: 1 fills the textBox_carikod fields and 2 fills the
            // textBoxciralt fields. Any other value copies nothing, but the panel still closes.
            if (carisecmemenu == 1)
            {
                // The current row must hold non-null id, kodno, adi and pt cells. The id must also
                // parse as an int, or Convert.ToInt32 throws.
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
            // Closing reuses the exit button's handler, so picking and cancelling restore the same
            // panel.
            button_cari_menudencik_Click(sender, e);
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // The picker is hidden and the group that opened it is shown again, using the same
            // carisecmemenu value.
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox2.Visible = true;
            if (carisecmemenu == 2) groupBoxcir.Visible = true;
        }

        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                // Index 0 opens the large view on the first image. The five paths come from the
                // grid's current row, not from the picture box that was clicked.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                // The picker stays hidden until button_buyres_mencik_Click shows it again.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                // This is the same as the first thumbnail, but it opens at index 1; the third,
                // fourth and fifth open at 2, 3 and 4.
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
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // If Guncelle.cari changed while the large view was open, the grid is queried again.
            // Copying the value back means the next close skips the query until it changes once
            // more.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Row changes while another control has focus are skipped entirely, including the
            // thumbnail refresh.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;
            try
            {
                // Row 0 is the grid's header row, so only rows from 1 upward count as a selection.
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
                // Any exception while reading the row leaves picking disabled rather than enabled.
                button_cari_seciliyisec.Enabled = false;
            }

            grcs1resimgoster();
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // Picking needs both an enabled button and a double-click below the header. A
            // double-click on row 0 selects nothing, even when the button is enabled.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Each KeyDown handler below only passes the key and this form to
        /// Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_carikod_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBox_cariadi_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void dateTimePicker_duztarih_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void dateTimePicker_kestarih_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBox_cekno_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        /// <summary>
        /// The amount box runs each key through sadeceSayiOndalik and then sonrakiKontrolKeyPress,
        /// in that order, on the same event args.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e) { Zalsatia.sadeceSayiOndalik(sender, e); Zalsatia.sonrakiKontrolKeyPress(sender, e, this); }
        /// <summary>
        /// Entering and leaving the amount box hand it to the Zalsatia textEnter and textLeavekb2
        /// helpers.
        /// </summary>
        private void textBox_tutar_Enter(object sender, EventArgs e) { Zalsatia.textEnter(sender); }
        private void textBox_tutar_Leave(object sender, EventArgs e) { Zalsatia.textLeavekb2(sender); }
        private void textBox_tur_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBox_tahsilat_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }

        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            // Connects to the company database file in the data folder under the startup path,
            // attached to the LocalDB instance named by Zalsatia.instanceName.
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();

            DataTable myDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter();
            // Only rows with aktif = 1 match, and the typed code is passed as the @kodno parameter
            // rather than joined into the SQL text.
            sda = new System.Data.SqlClient.SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", connection);
            sda.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            sda.Fill(myDataTable);

            // The name is filled only for exactly one match. With zero or several matches the name
            // is cleared, but secilencariid and secilencaript keep whatever an earlier pick or
            // lookup left in them.
            if (myDataTable.Rows.Count == 1)
            {
                textBox_cariadi.Text = myDataTable.Rows[0]["adi"].ToString();
                secilencaript = myDataTable.Rows[0]["pt"].ToString();
                // The id goes through its string form before Convert.ToInt32, just as in the grid
                // pick.
                secilencariid = Convert.ToInt32(myDataTable.Rows[0]["id"].ToString());
            }
            else
            {
                textBox_cariadi.Text = "";
            }

            // The table and adapter are disposed and the connection closed on the normal path; an
            // exception thrown earlier skips these lines.
            myDataTable.Dispose();
            sda.Dispose();
            connection.Close();
        }
    }
}
