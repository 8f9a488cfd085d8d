/*
 * Lets the user pick a record of one of five kinds chosen in comboBox_yer, either by typing its
 * code or by choosing it from a search panel. The find button shows that kind's search panel and
 * runs its query routine. Picking a grid row, or leaving textBox_heko after typing a code, writes
 * the code, name and id into textBox_heko, textBox_head and secilenid, and for most kinds also
 * secilenpt. Picture boxes open the shared large-picture panel, and picturemenu records which
 * panel to return to when it closes. While the field Ayar.ara_yontem is "h", the filter handlers
 * re-run the query on every keystroke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        /// <summary>
        /// Each branch compares the combo text with a localized label from Zalsatia.dil, runs that
        /// kind's query routine, then swaps groupBox1 for the kind's search panel. The checks are
        /// separate ifs rather than else-if, so text matching no label does nothing, and two labels
        /// with the same text would both run.
        /// </summary>
        private void button_bul_Click(object sender, EventArgs e)
        {
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                sorgucs1();
                groupBox1.Visible = false;
                groupBoxcs1.Visible = true;
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                sorgups1();
                groupBox1.Visible = false;
                groupBoxps1.Visible = true;
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                sorguks1();
                groupBox1.Visible = false;
                groupBoxks1.Visible = true;
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                sorgubs1();
                groupBox1.Visible = false;
                groupBoxbs1.Visible = true;
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBox1.Visible = false;
                groupBoxkks1.Visible = true;
            }
        }

        /// <summary>
        /// Hides the cari search panel and shows groupBox1 again; the pick handler also calls it
        /// after copying the chosen row.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// The query runs on each keystroke only while Ayar.ara_yontem is "h"; with any other
        /// value, typing in this box does not trigger sorgucs1.
        /// </summary>
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        /// <summary>
        /// Unlike the text filters, a change of selection here always re-runs sorgucs1, whatever
        /// Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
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
        /// The grid's width tracks the picture panel's visibility. With a form width of 1000, the
        /// grid gets 658 pixels while groupBoxcs2 shows and 800 while it is hidden.
        /// grcs1resimgoster runs in both cases.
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
        /// Runs after the user drags a column edge and passes the grid to Zalsatia.gridsutunolcuyaz
        /// under the key "c_c_cari". The personel grid uses its own key, "c_c_personel".
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        /// <summary>
        /// A double click picks only when the select button is enabled and the mouse is below row
        /// 0. That is the same row limit the selection handler uses to enable the button.
        /// </summary>
        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the grid's current row, not the row under the mouse. Setting textBox_heko.Text in
        /// code does not raise Leave, so the database lookup in textBox_heko_Leave does not run
        /// here. Only the personel pick also writes secilenpt, so a cari pick leaves secilenpt
        /// holding whatever value it had before.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"]);
            button_cari_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Selection changes raised while no control, or some other control, has focus are ignored.
        /// The button and the picture preview therefore react only to changes made while the grid
        /// is the active control.
        /// </summary>
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null)
                return;
            if (this.ActiveControl.Name != "c1FlexGridcs1")
                return;
            // Row above 0 enables picking, and row 0 or -1 disables it. Any exception while
            // reading Row also leaves the button disabled.
            try
            {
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
            // Refreshes the preview pictures for the new row after the button state is set.
            grcs1resimgoster();
        }

        /// <summary>
        /// Works only when this picture box holds an image. picturemenu = 1 sends
        /// button_buyres_mencik_Click back to the cari panel. Each of the five resim cells of the
        /// current row must hold a value, because ToString on a null cell would throw.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                picturemenu = 1;
                // The second argument is the tab to open: 0 for the first picture box through 4
                // for the fifth. All five paths are passed every time.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                // Swaps the search panel for the large-picture panel and gives the tab control
                // focus.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps as the first picture box, but opens tab 1.
        /// </summary>
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps again, opening tab 2.
        /// </summary>
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps, opening tab 3.
        /// </summary>
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps, opening tab 4, the last of the five.
        /// </summary>
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                     c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }


        /// <summary>
        /// Closes the large-picture panel and returns to the panel named by picturemenu. With any
        /// value other than 1 or 2, only the big panel is hidden and nothing else is shown.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                // The list is queried again only if Guncelle.cari differs from the copy kept in
                // guncelle_cari. Copying the value after the query means the next return skips it
                // until Guncelle.cari changes again. When menu_deg is 2, sorguyapharozel is also
                // set true.
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                    if (menu_deg == 2) sorguyapharozel = true;
                }
                groupBoxcs1.Visible = true;
            }
            // Same refresh rule for the personel panel, using guncelle_personel and
            // Guncelle.personel.
            if (picturemenu == 2)
            {
                if (guncelle_personel != Guncelle.personel)
                {
                    sorgups1();
                    guncelle_personel = Guncelle.personel;
                    if (menu_deg == 2) sorguyapharozel = true;
                }
                groupBoxps1.Visible = true;
            }
        }

        /// <summary>
        /// Looks the typed code up in the database when focus leaves the box. It connects to the
        /// LocalDB instance named by Zalsatia.instanceName, attaching the file
        /// Zalsatia.sirketdosyaadi from the data folder under the program's startup path, with
        /// Windows authentication.
        /// </summary>
        private void textBox_heko_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable tablo = new DataTable();
            // The adapter starts as an empty instance, so the Dispose call at the end has an
            // object even when the combo text matches no branch. In that case nothing is queried
            // and textBox_head and secilenid stay as they were.
            SqlDataAdapter komut = new SqlDataAdapter();
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                // Matches only active rows with exactly this kodno. The code goes in as a
                // parameter, so its text is never spliced into the SQL.
                komut = new SqlDataAdapter("select adi,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                komut.Fill(tablo);
                // Only exactly one row counts as a match. If two active cariler share the code
                // 100, Rows.Count is 2 and the outcome is the same as finding none: the name is
                // cleared and secilenid becomes 0.
                if (tablo.Rows.Count == 1)
                {
                    textBox_head.Text = tablo.Rows[0]["adi"].ToString();
                    secilenid = Convert.ToInt32(tablo.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                // Personel, kasa, banka and kredikarti lookups also return pt and copy it into
                // secilenpt on a single match. On no match, secilenpt keeps its previous value
                // while secilenid is reset to 0.
                komut = new SqlDataAdapter("select adi,pt,id from personel where aktif = 1 and kodno = @kodno", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                komut.Fill(tablo);
                if (tablo.Rows.Count == 1)
                {
                    textBox_head.Text = tablo.Rows[0]["adi"].ToString();
                    secilenpt = tablo.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // Same single-match rule, against the kasa table.
                komut = new SqlDataAdapter("select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                komut.Fill(tablo);
                if (tablo.Rows.Count == 1)
                {
                    textBox_head.Text = tablo.Rows[0]["adi"].ToString();
                    secilenpt = tablo.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Banka and kredikarti both read the banka table and differ only in the tur value,
                // 'b' here and 'r' in the next branch. A code that exists only under the other tur
                // is therefore not found.
                komut = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='b' and kodno = @kodno", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                komut.Fill(tablo);
                if (tablo.Rows.Count == 1)
                {
                    textBox_head.Text = tablo.Rows[0]["adi"].ToString();
                    secilenpt = tablo.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // Kredikarti rows come from the same banka table, filtered by tur='r'.
                komut = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='r' and kodno = @kodno", baglanti);
                komut.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                komut.Fill(tablo);
                if (tablo.Rows.Count == 1)
                {
                    textBox_head.Text = tablo.Rows[0]["adi"].ToString();
                    secilenpt = tablo.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(tablo.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }

            // Releases the table and the adapter, then closes the connection that was opened at
            // the start of the method.
            tablo.Dispose();
            komut.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// The personel search filters follow the same rule as the cari ones: sorgups1 runs on each
        /// change only while Ayar.ara_yontem is "h".
        /// </summary>
        private void textBoxfp_perskodu_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgups1();
        }

        /// <summary>
        /// This is TextChanged on a combo box, so both typing and picking an item count as a
        /// change.
        /// </summary>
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
        /// Hides the personel search panel and shows groupBox1; button_pers_seciliyisec_Click also
        /// calls it after a pick.
        /// </summary>
        private void button_pers_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxps1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Same width rule as the cari grid: 342 pixels less than the form while groupBoxps2 shows,
        /// 200 less while it is hidden.
        /// </summary>
        private void check_pers_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_pers_resgos.Checked)
            {
                groupBoxps2.Visible = true;
                c1FlexGridps1.Width = this.Width - 342;
            }
            else
            {
                groupBoxps2.Visible = false;
                c1FlexGridps1.Width = this.Width - 200;
            }
            grps1resimgoster();
        }

        /// <summary>
        /// Stores this grid's column widths under its own key, separate from the cari grid's.
        /// </summary>
        private void c1FlexGridps1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridps1, "c_c_personel");
        }

        /// <summary>
        /// As with the cari grid, changes made while this grid is not the active control are
        /// ignored, and only rows above 0 enable the pick button.
        /// </summary>
        private void c1FlexGridps1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null)
                return;
            if (this.ActiveControl.Name != "c1FlexGridps1")
                return;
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
            grps1resimgoster();
        }

        /// <summary>
        /// picturemenu = 2 makes the close handler return to groupBoxps1 and check
        /// Guncelle.personel. Tab 0 opens for the first picture box.
        /// </summary>
        private void pictureBoxps1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps1.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps for the second personel picture, opening tab 1.
        /// </summary>
        private void pictureBoxps2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps, opening tab 2.
        /// </summary>
        private void pictureBoxps3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps, opening tab 3.
        /// </summary>
        private void pictureBoxps4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same steps, opening tab 4.
        /// </summary>
        private void pictureBoxps5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                     c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
                     c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Copies the same three values as the cari pick and also pt into secilenpt, so a personel
        /// choice made from the grid matches what textBox_heko_Leave sets on a typed code.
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
        /// Same guard as the cari grid: the button must be enabled and the mouse must be below row
        /// 0.
        /// </summary>
        private void c1FlexGridps1_DoubleClick(object sender, EventArgs e)
        {
            if (button_pers_seciliyisec.Enabled == true && c1FlexGridps1.MouseRow > 0)
            {
                button_pers_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Hides the banka search panel and shows groupBox1.
        /// </summary>
        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Hides the kredikarti search panel and shows groupBox1.
        /// </summary>
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Hides the kasa search panel and shows groupBox1.
        /// </summary>
        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox1.Visible = true;
        }

    }
}
