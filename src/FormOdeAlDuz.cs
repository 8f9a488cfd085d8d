/*
 * Lets the user pick a cari, personnel, kasa, bank or credit-card record and fills textBox_head,
 * secilenid and secilenpt from it, either by typing a code into textBox_heko or by picking a row
 * in one of the search grids. Double-clicking a thumbnail copies the five "resim" cells of the
 * current grid row into a large-image panel, and picturemenu records which list panel (1 = cari, 2
 * = personnel) the return button must restore. On returning, the cari or personnel grid is queried
 * again only when its guncelle_* field differs from the matching Guncelle value. Search fields
 * call the sorgu* methods on every keystroke only when Ayar.ara_yontem is "h", and column resizes
 * save each grid's widths under a fixed key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormOdeAlDuz : Form
    {
        //pictureCS4 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            // An empty thumbnail does nothing, so buyukResim only runs when there is an image to
            // enlarge.
            if (pictureBoxcs4.Image != null)
            {
                // Marks the cari list (groupBoxcs1) as the panel to return to, which
                // button_buyres_mencik_Click reads.
                picturemenu = 1;
                // The second argument is the zero-based index of the clicked thumbnail: cs4 passes
                // 3 and cs5 passes 4, as ps1 to ps5 pass 0 to 4. All five image cells of the
                // current row go along, so the panel can show every image of the record and not
                // just the clicked one.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                // The list panel is hidden and the large-image panel shown in its place, then
                // focus moves to the tab control.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        //pictureCS5 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            // Same as the cs4 handler but opens at tab index 4, the fifth image.
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());

                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }


        /// <summary>
        /// Closes the large-image panel and restores the list it was opened from, as recorded in
        /// picturemenu.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            // Value 1 means the image panel was opened from the cari grid.
            if (picturemenu == 1)
            {
                // sorgucs1 runs again only when Guncelle.cari has moved away from the value stored
                // after the last refresh. Storing it afterwards means a second return with no
                // change in between skips the query.
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
                groupBoxcs1.Visible = true;
            }
            // Value 2 means the image panel was opened from the personnel grid. With any other
            // value no panel is made visible again.
            if (picturemenu == 2)
            {
                // Works like the cari branch, keyed on Guncelle.personel and refreshing with
                // sorgups1.
                if (guncelle_personel != Guncelle.personel)
                {
                    sorgups1();
                    guncelle_personel = Guncelle.personel;
                }
                groupBoxps1.Visible = true;
            }
        }

        /// <summary>
        /// When the user leaves the code box, looks up the typed kodno in the table that matches
        /// the record type chosen in comboBox_yer and fills in the name and the selection fields.
        /// </summary>
        private void textBox_heko_Leave(object sender, EventArgs e)
        {
            // Opens a LocalDB instance that attaches the company database file from the data
            // folder under the application's start-up path, so each lookup uses its own
            // short-lived connection.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // One table and one adapter are shared by the branches. The adapter made here is
            // replaced by whichever branch matches, and it is only disposed at the end.
            DataTable dtable = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            // The combo text is matched against localized labels from Zalsatia.dil, so the branch
            // chosen depends on the exact translated text. If no label matches, nothing is queried
            // and the fields keep their old values.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                // The code is passed as a parameter, and only active rows (aktif = 1) are looked
                // up.
                adapter = new SqlDataAdapter("select adi,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                adapter.Fill(dtable);
                // Only a unique match is accepted. Zero rows, or several active rows with the same
                // kodno, clear the name and set secilenid to 0.
                if (dtable.Rows.Count == 1)
                {
                    textBox_head.Text = dtable.Rows[0]["adi"].ToString();
                    // The cari query selects no pt column, so secilenpt keeps whatever value it
                    // had before.
                    secilenid = Convert.ToInt32(dtable.Rows[0]["id"]);

                }
                else
                {
                    // On a miss the name is blanked and secilenid becomes 0, while secilenpt is
                    // not changed here.
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                // Personnel rows also return pt, which is copied into secilenpt on a unique match.
                adapter = new SqlDataAdapter("select adi,pt,id from personel where aktif = 1 and kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                adapter.Fill(dtable);
                if (dtable.Rows.Count == 1)
                {
                    textBox_head.Text = dtable.Rows[0]["adi"].ToString();
                    secilenpt = dtable.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dtable.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // Kasa lookup, with the same unique-match rule and the same fields as personnel.
                adapter = new SqlDataAdapter("select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                adapter.Fill(dtable);
                if (dtable.Rows.Count == 1)
                {
                    textBox_head.Text = dtable.Rows[0]["adi"].ToString();
                    secilenpt = dtable.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dtable.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Bank and credit card share the banka table. tur = 'b' limits this branch to bank
                // rows.
                adapter = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='b' and kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                adapter.Fill(dtable);
                if (dtable.Rows.Count == 1)
                {
                    textBox_head.Text = dtable.Rows[0]["adi"].ToString();
                    secilenpt = dtable.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dtable.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // The same banka table filtered with tur = 'r' for the credit-card record type.
                adapter = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='r' and kodno = @kodno", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                adapter.Fill(dtable);
                if (dtable.Rows.Count == 1)
                {
                    textBox_head.Text = dtable.Rows[0]["adi"].ToString();
                    secilenpt = dtable.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dtable.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = "";
                    secilenid = 0;
                }
            }
            // Releases the table and adapter and closes the connection once the matched branch, if
            // any, has finished.
            dtable.Dispose();
            adapter.Dispose();
            baglanti.Close();
        }


        /// <summary>
        /// Search-as-you-type: with ara_yontem "h" each edit in a personnel filter field runs
        /// sorgups1 again. Any other value leaves the grid alone while typing. The handlers below
        /// follow the same pattern.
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
        /// Leaves the personnel search panel without picking anything and shows groupBox1 again.
        /// </summary>
        private void button_pers_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxps1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Shows or hides the personnel image side panel and makes the grid narrower or wider to
        /// suit. With a 1000-pixel-wide form the grid is 658 pixels with images and 800 without.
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
            // Images are reloaded in both cases, so the side panel matches the current row as soon
            // as it appears.
            grps1resimgoster();
        }

        /// <summary>
        /// Saves the personnel grid's column widths under the key "c_c_personel" after each resize.
        /// </summary>
        private void c1FlexGridps1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridps1, "c_c_personel");
        }

        private void c1FlexGridps1_SelChange(object sender, EventArgs e)
        {
            // Only selection changes made while this grid has focus are handled. Changes that
            // happen while another control is active leave the button and images as they are.
            if ((ActiveControl == null) || (ActiveControl.Name != "c1FlexGridps1")) return;
            try
            {
                // Row 0 is the header row, so the select button is enabled only when a data row is
                // current.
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
            // The images follow the new current row, using the same focus rule as the button.
            grps1resimgoster();
        }

        //pictureBoxps1 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxps1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps1.Image != null)
            {
                // Marks the personnel list (groupBoxps1) as the panel the return button restores.
                picturemenu = 2;
                // Opens at tab 0 for the first personnel thumbnail and passes all five image cells
                // of the current personnel row.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
               c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString()
               , c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                // Hides the personnel list while the large-image panel is shown.
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //pictureBoxps2 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxps2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps2.Image != null)
            {
                picturemenu = 2;
                // Second thumbnail, so tab index 1.
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString()
                , c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //pictureBoxps3 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxps3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps3.Image != null)
            {
                picturemenu = 2;
                // Third thumbnail, so tab index 2.
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString()
                , c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //pictureBoxps4 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxps4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps4.Image != null)
            {
                picturemenu = 2;
                // Fourth thumbnail, so tab index 3.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString()
                , c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //pictureBoxps5 e çift tıklama BÜYÜK RESİM Hangi gridden gelirse tıklanan picturebox0 ( gidilicek sekme, tıklanan resim ilk gelen atanacak. ornegin 4.ten ilk gelen bir resimse1,
        //ikinci gelen resim2... , PictureBox1,PictureBox2,PictureBox3,PictureBox4,PictureBox5, c1FlexGrid1.Row = 0, c1FlexGrid1.Cols[resim1].Caption,c1FlexGrid1.Cols[resim2].Caption,
        //c1FlexGrid1.Cols[resim3].Caption,c1FlexGrid1.Cols[resim4].Caption,c1FlexGrid1.Cols[resim5].Caption);
        private void pictureBoxps5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxps5.Image != null)
            {
                picturemenu = 2;
                // Fifth thumbnail, so tab index 4.
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString()
                , c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxps1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Copies kodno, name, id and pt of the current personnel row into the shared selection
        /// fields, then closes the panel through the same handler as the return button.
        /// </summary>
        private void button_pers_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_heko.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();
            // The id cell must convert to an int, because Convert.ToInt32 throws on text that is
            // not a number.
            secilenid = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);
            secilenpt = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
            button_pers_menudencik_Click(sender, e);
        }

        /// <summary>
        /// The double-click counts only when the pointer is on a data row (MouseRow &gt; 0) and the
        /// select button is enabled, so a click on the header does not select.
        /// </summary>
        private void c1FlexGridps1_DoubleClick(object sender, EventArgs e)
        {
            if (button_pers_seciliyisec.Enabled && c1FlexGridps1.MouseRow > 0)
            {
                button_pers_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Closes the bank search panel without picking anything.
        /// </summary>
        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Closes the credit-card search panel without picking anything.
        /// </summary>
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Closes the kasa search panel without picking anything.
        /// </summary>
        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Kasa version of the row pick: fills code, name, id and pt from c1FlexGridks1, then
        /// returns to groupBox1.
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
        /// Bank version of the row pick, reading the same four columns from c1FlexGridbs1.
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
        /// Credit-card version of the row pick, reading from c1FlexGridkks1.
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
        /// Each kasa filter field runs sorguks1 on every keystroke when ara_yontem is "h".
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
        /// Each bank filter field runs sorgubs1 on every keystroke when ara_yontem is "h".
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
        /// Each credit-card filter field runs sorgukks1 on every keystroke when ara_yontem is "h".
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
        /// Enables the bank select button only for a data row while this grid has focus. Unlike the
        /// personnel grid, no images are refreshed here.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            if ((ActiveControl == null) || (ActiveControl.Name != "c1FlexGridbs1")) return;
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
        /// Credit-card counterpart of the bank selection handler.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            if ((ActiveControl == null) || (ActiveControl.Name != "c1FlexGridkks1")) return;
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
        /// Kasa counterpart of the bank selection handler.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            if ((ActiveControl == null) || (ActiveControl.Name != "c1FlexGridks1")) return;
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
        /// Double-click picks the bank row, but only on a data row and while the select button is
        /// enabled.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-click picks the credit-card row under the same conditions.
        /// </summary>
        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-click picks the kasa row under the same conditions.
        /// </summary>
        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Each grid saves its widths under its own key ("c_c_kasa", "c_c_kkart", "c_c_banka"), so
        /// one grid's layout never overwrites another's.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }
    }
}
