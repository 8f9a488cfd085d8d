/*
 * Handles choosing a record for the code box textBox_heko and name box textBox_head, either by
 * typing a code and leaving the box or by picking a row in one of the search grids for personnel,
 * cash (kasa), bank and credit card. Both routes write the same shared fields: secilenid,
 * secilenpt and the two text boxes. Filter boxes rerun their panel's query on every edit when
 * Ayar.ara_yontem is "h". A grid's selection change enables its select button, and a double-click
 * on a data row presses that button. Double-clicking a picture box records the panel it came from
 * in picturemenu and swaps to the large-image panel. The close button on that panel reads
 * picturemenu to decide which search panel to show again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormOdeYapDuz : Form
    {
        #region Picture buyuk resim
        /// <summary>
        /// Opens the large-image panel from the fifth cari picture box, passing the five image
        /// columns of c1FlexGridcs1's current row. Nothing happens when the box holds no image.
        /// </summary>
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                // Must be set before the panels swap, because button_buyres_mencik_Click reads it
                // to restore groupBoxcs1 rather than the personnel panel.
                picturemenu = 1;
                // The index 4 matches this being the fifth box; the personnel boxes pass 0 through
                // 4 in the same way.
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Hides the large-image panel and shows again the search panel that opened it: picturemenu
        /// 1 means the cari panel and 2 the personnel panel. Any other value leaves every search
        /// panel hidden.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                // Reruns the cari query only when the shared Guncelle.cari value differs from the
                // form's copy. The copy is then synced, so later returns skip the query until
                // Guncelle.cari changes again.
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
                groupBoxcs1.Visible = true;
            }
            // This is a separate if rather than an else, but picturemenu holds a single value, so
            // at most one branch runs.
            if (picturemenu == 2)
            {
                if (guncelle_personel != Guncelle.personel)
                {
                    sorgups1();
                    guncelle_personel = Guncelle.personel;
                }
                groupBoxps1.Visible = true;
            }
        }
        #endregion Picture buyuk resim

        /// <summary>
        /// Looks up an active record whose kodno equals the typed code. The table is chosen by
        /// comparing comboBox_yer's text with the labels returned by Zalsatia.dil. Exactly one
        /// match fills textBox_head with adi and secilenid with id, and pt goes into secilenpt for
        /// every table except cari. Zero or several matches clear the name and set secilenid to 0.
        /// If the combo text equals none of the labels, no query runs and nothing changes.
        /// </summary>
        private void textBox_heko_Leave(object sender, EventArgs e)
        {
            // The connection attaches the company database file named by Zalsatia.sirketdosyaadi
            // from the data folder under the startup path, on the LocalDB instance named by
            // Zalsatia.instanceName. It is opened once, used by whichever branch matches, and
            // closed at the end.
            SqlConnection vt = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            vt.Open();
            DataTable dt = new DataTable();
            // This empty adapter is replaced inside the matching branch. When no branch matches,
            // only this one is disposed at the end.
            SqlDataAdapter da = new SqlDataAdapter();
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                // The typed code is sent as the @kodno parameter instead of being concatenated
                // into the SQL text, so quotes in it cannot change the query.
                da = new SqlDataAdapter(@"select adi,id from cariler where aktif = 1 and kodno = @kodno", vt);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da.Fill(dt);
                // Requiring exactly one row means that duplicate codes among active rows are
                // treated the same as a missing code.
                if (dt.Rows.Count == 1)
                {
                    textBox_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    // secilenpt is not reset on a failed lookup, so it keeps whatever an earlier
                    // selection stored.
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                // Unlike the cari query, the personnel, cash, bank and credit-card queries also
                // read pt, which each success branch copies into secilenpt.
                da = new SqlDataAdapter(@"select adi,pt,id from personel where aktif = 1 and kodno = @kodno", vt);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenpt = dt.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                da = new SqlDataAdapter(@"select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", vt);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenpt = dt.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // The banka table holds both kinds of account: tur 'b' rows are matched here and
                // tur 'r' rows in the credit-card branch, so the same kodno can resolve
                // differently depending on the combo.
                da = new SqlDataAdapter(@"select adi,pt,id from banka where aktif = 1 and tur='b' and kodno = @kodno", vt);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenpt = dt.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                da = new SqlDataAdapter(@"select adi,pt,id from banka where aktif = 1 and tur='r' and kodno = @kodno", vt);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_head.Text = dt.Rows[0]["adi"].ToString();
                    secilenpt = dt.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            // Both objects are disposed and the connection closed only after the selected branch
            // has finished reading from them.
            dt.Dispose();
            da.Dispose();
            vt.Close();
        }

        /// <summary>
        /// Each personnel filter box and combo reruns sorgups1 on every edit only when
        /// Ayar.ara_yontem is "h"; with any other value these edits run no query here.
        /// </summary>
        private void textBoxfp_perskodu_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void comboBoxfp_gorevi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void textBoxfp_tel1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void comboBoxfp_bilgi1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void textBoxfp_adsoyad_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void textBoxfp_adres_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void textBoxfp_tel2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        private void comboBoxfp_bilgi2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        /// <summary>
        /// Returns from the personnel search panel to groupBox1. button_pers_seciliyisec_Click also
        /// calls it to finish a selection.
        /// </summary>
        private void button_pers_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxps1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Showing groupBoxps2 makes the grid Width - 342, and hiding it makes the grid Width -
        /// 200, so the grid gives up 142 pixels for the image panel. For a form width of 1200, the
        /// grid is 858 wide with images shown and 1000 without. The current row's images are then
        /// refreshed.
        /// </summary>
        private void check_pers_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_pers_resgos.Checked)
            {
                groupBoxps2.Visible = true;
                c1FlexGridps1.Width = Width - 342;
            }
            else
            {
                groupBoxps2.Visible = false;
                c1FlexGridps1.Width = Width - 200;
            }
            grps1resimgoster();
        }

        /// <summary>
        /// After each column resize, passes the personnel grid to Zalsatia.gridsutunolcuyaz under
        /// the key c_c_personel. The cash, credit-card and bank grids use their own keys at the end
        /// of the file.
        /// </summary>
        private void c1FlexGridps1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridps1, @"c_c_personel");
        }

        /// <summary>
        /// Keeps the select button enabled only while a data row above row 0 is current. Any
        /// exception while reading the row disables the button.
        /// </summary>
        private void c1FlexGridps1_SelChange(object sender, EventArgs e)
        {
            // SelChange also fires when the grid changes without the user. If ActiveControl is
            // null, the ?. gives null and ?? true makes the handler return, just as when another
            // control has focus.
            if (!this.ActiveControl?.Name.Equals("c1FlexGridps1") ?? true) return;
            try
            {
                if (c1FlexGridps1.Row > 0)
                {
                    button_pers_seciliyisec.Enabled = true;
                }
                else
                {
                    button_pers_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_pers_seciliyisec.Enabled = false;
            }
            // The image refresh runs even when the button has just been disabled.
            grps1resimgoster();
        }

        /// <summary>
        /// Same as the cari picture handler, but it sets picturemenu to 2 and opens tab 0 with the
        /// personnel grid's current row. The next four handlers differ only in the box and the
        /// index, 1 to 4.
        /// </summary>
        private void pictureBoxps1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps1.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());

                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxps2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());

                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxps3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());

                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxps4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());

                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxps5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());

                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Copies kodno, adi, id and pt of the current personnel row into the fields that
        /// textBox_heko_Leave also writes, then closes the panel. Setting textBox_heko.Text here
        /// does not raise Leave, so no database lookup follows.
        /// </summary>
        private void button_pers_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);
            secilenpt = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
            button_pers_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Acts only when the button is enabled and the mouse was over a data row: MouseRow is
        /// above 0. Double-clicks on the header or on the empty area below the rows therefore
        /// select nothing.
        /// </summary>
        private void c1FlexGridps1_DoubleClick(object sender, EventArgs e)
        {
            if (button_pers_seciliyisec.Enabled && c1FlexGridps1.MouseRow > 0)
            {
                button_pers_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Each of these three close handlers hides its own search panel and shows groupBox1. The
        /// matching select handler calls it as its last step.
        /// </summary>
        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox1.Visible = true;
        }

        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox1.Visible = true;
        }

        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Mirrors the personnel select handler for the cash grid. Convert.ToInt32 turns the id
        /// cell into the integer kept in secilenid.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same as the cash handler, for the bank grid c1FlexGridbs1.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Same as the cash handler, for the credit-card grid c1FlexGridkks1.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }

        /// <summary>
        /// The cash filter boxes rerun sorguks1 on each edit under the same Ayar.ara_yontem check
        /// as the personnel filters.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        /// <summary>
        /// The six bank filter boxes rerun sorgubs1 on each edit, with the same condition.
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        /// <summary>
        /// The six credit-card filter boxes rerun sorgukks1 on each edit, with the same condition.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        /// <summary>
        /// Uses the same focus guard and Row &gt; 0 rule as the personnel grid but refreshes no
        /// images, since these panels show no picture boxes.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            if (!this.ActiveControl?.Name.Equals("c1FlexGridbs1") ?? true) return;
            try
            {
                if (c1FlexGridbs1.Row > 0)
                {
                    button_bank_seciliyisec.Enabled = true;
                }
                else
                {
                    button_bank_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_bank_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Credit-card counterpart of the bank handler above, enabling button_kkar_seciliyisec.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            if (!this.ActiveControl?.Name.Equals("c1FlexGridkks1") ?? true) return;
            try
            {
                if (c1FlexGridkks1.Row > 0)
                {
                    button_kkar_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kkar_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Cash counterpart, enabling button_kasa_seciliyisec.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            if (!this.ActiveControl?.Name.Equals("c1FlexGridks1") ?? true) return;
            try
            {
                if (c1FlexGridks1.Row > 0)
                {
                    button_kasa_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kasa_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// As with the personnel grid, a double-click selects only when the button is enabled and
        /// the pointer is on a data row.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Passes each of the remaining grids to Zalsatia.gridsutunolcuyaz after a column resize,
        /// with a separate key per grid: c_c_kasa, c_c_kkart and c_c_banka.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, @"c_c_kasa");
        }

        private void c1FlexGridkks1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, @"c_c_kkart");
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, @"c_c_banka");
        }
    }
}
