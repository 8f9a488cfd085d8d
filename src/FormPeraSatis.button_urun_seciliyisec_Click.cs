/*
 * Event handlers for a sales form's two picker panels, one for customers (c1FlexGridcs1) and one
 * for products (c1FlexGridus1), and for removing lines from the main sale grid c1FlexGrid1.
 * Double-clicking a picker thumbnail opens the large-image panel. Picking a row copies its id and
 * codes into form fields, then the picker's close handler hides it and shows the panel that opened
 * it, which for products is chosen by urunsecmenu. The SelChange handlers enable the select and
 * delete buttons only while their own grid has focus and a row above 0 is current.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        #region burayadokunmayinmm
        #region eventlar

        #region resim double tıklama

        /// <summary>
        /// The customer thumbnails pass tab index 3 for box 4 and 4 for box 5, so box n opens tab
        /// n-1. The current row's resim1 to resim5 cells are passed as strings.
        /// </summary>
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)//cari buyukresim
        {
            if (pictureBoxcs4.Image != null)
            {
                // Set to 2 here and to 1 by the product thumbnails, marking which picker the
                // large-image panel was opened from.
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)//cari buyukresim
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        #endregion

        #region urun cari secme
        /// <summary>
        /// The grid gives up 142 more pixels when the image side panel is shown. For example, a
        /// form width of 1000 gives a grid width of 658 with images and 800 without. The thumbnails
        /// are then refreshed for the current row.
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
        /// Closes the customer picker and returns to groupBox5.
        /// </summary>
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            groupBox5.Visible = true;
        }

        /// <summary>
        /// Convert.ToInt32 throws if the id cell is not numeric. The select handler then closes the
        /// picker through the same path as the close button.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
            secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            textBox_cari_hesapkodu.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cari_hesapadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            button_cari_menudencik_Click(sender, e);
        }
        #endregion

        #region urun secme

        //urun sorgulama
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            // In "h" mode every keystroke reruns the search. In any other mode these TextChanged
            // handlers do nothing.
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void textBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void textBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        /// <summary>
        /// Unlike the text fields, comboBoxus7 reruns the search on every selection change,
        /// whatever Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }

        /// <summary>
        /// The product thumbnails pass tab indexes 0 to 4 for boxes 1 to 5, with picturemenu 1.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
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
                Zalsatia.buyukResim(axTabControlBuyukResim, 2,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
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
                Zalsatia.buyukResim(axTabControlBuyukResim, 3,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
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
                Zalsatia.buyukResim(axTabControlBuyukResim, 4,
                    pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same layout rule as the customer picker: form width minus 342 with images, minus 200
        /// without.
        /// </summary>
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_urun_resgos.Checked)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            }
            grus1resimgoster();
        }

        #region urun secer
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            #region o an aktif menuyu ekrana getirdim
            // When aynibarkodluurun is set, textBoxus3 is cleared, every filter field is
            // re-enabled and the flag is reset, so the locked state lasts for only one visit to
            // the picker.
            if (aynibarkodluurun)
            {
                // sorguyap is false only while textBoxus3 is cleared, so the TextChanged call that
                // the clear triggers runs while it is false.
                sorguyap = false;
                textBoxus3.Text = "";
                sorguyap = true;
                textBoxus1.Enabled = true;
                textBoxus2.Enabled = true;
                textBoxus3.Enabled = true;
                comboBoxus1.Enabled = true;
                comboBoxus2.Enabled = true;
                comboBoxus3.Enabled = true;
                comboBoxus4.Enabled = true;
                comboBoxus5.Enabled = true;
                comboBoxus6.Enabled = true;
                comboBoxus7.Enabled = true;
                aynibarkodluurun = false;
            }
            groupBoxus1.Visible = false;
            // Any urunsecmenu value other than 1 or 2 hides the picker and shows no panel.
            if (urunsecmenu == 1)
            {
                groupBox1.Visible = true;
                textBox_barkodno.Focus();
            }
            if (urunsecmenu == 2)
            {
                groupBoxa2.Visible = true;
                // After a list pick, urunlistedensecildi_ay is already true, so focus is left for
                // the select handler to set.
                if (!urunlistedensecildi_ay)
                    textBoxay_kb.Focus();
            }
            #endregion
        }
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            // Mode 1 fills the barcode entry of the main sale panel. timer2 is stopped before the
            // code and name are shown in blue on label_bilgiyazi.
            if (urunsecmenu == 1)
            {
                urunlistedensecildi = true;
                secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());//id

                textBox_barkodno.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();//barkodno

                timer2.Enabled = false;
                label_bilgiyazi.ForeColor = Color.Blue;
                label_bilgiyazi.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString();
                label_bilgiyazi.Visible = true;
                // The order matters here. Closing the picker focuses textBox_barkodno, and focus
                // must then move on to button_ekle.
                button_urun_menudencik_Click(sender, e);
                button_ekle.Focus();

            }
            if (urunsecmenu == 2)
            {
                // The flag is set before the close handler runs, so that handler does not move
                // focus to textBoxay_kb.
                urunlistedensecildi_ay = true;
                secilenurunid_ay = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());//id

                #region birin aynısı
                // The value written depends on whether comboBoxKodBarkod shows the translated
                // kodno label or the translated barkodno label. If it shows neither, textBoxay_kb
                // keeps its old text.
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                {
                    textBoxay_kb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();//kodu yaz
                }
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                {
                    textBoxay_kb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();//barkodu yaz
                }
                #endregion
                button_urun_menudencik_Click(sender, e);
                // The box's leave handler is called directly on the new value, because focus never
                // entered the box.
                textBoxkb_Leave(sender, e);
                comboBoxay_resim.Focus();
            }
        }
        #endregion
        #endregion
        #region urun ve cari tablo
        /// <summary>
        /// Column widths are saved under the "c_c_urun" key after each resize.
        /// </summary>
        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts as select only when the select button is enabled and the mouse is
            // over a row above 0.
            if (button_urun_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            // Selection changes that happen while the grid lacks focus neither toggle the button
            // nor reload the thumbnails.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1")
                return;
            // Any exception while reading Row leaves the select button disabled.
            try
            {
                if (c1FlexGridus1.Row > 0)
                {
                    button_urun_seciliyisec.Enabled = true;
                }
                else
                {
                    button_urun_seciliyisec.Enabled = false;
                }
            }
            catch (Exception)
            {
                button_urun_seciliyisec.Enabled = false;
            }
            grus1resimgoster();
        }

        /// <summary>
        /// Customer grid column widths are saved under "c_c_cari".
        /// </summary>
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as the product grid: an enabled button and a mouse row above 0.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Same focus guard and button rule as the product grid, refreshing the customer
            // thumbnails instead.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1")
                return;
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
            catch (Exception)
            {
                button_cari_seciliyisec.Enabled = false;
            }
            grcs1resimgoster();
        }
        #endregion
        #endregion

        #region tumsil button
        private void button_tumsil_Click(object sender, EventArgs e)
        {

            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // clear the sale.
            DialogResult s = MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (s == DialogResult.No)
            {
                textBox_barkodno.Focus();
                return;
            }
            // Setting Rows.Count to 1 drops every line and keeps only row 0. Totals and button
            // states are then recomputed for the empty grid.
            c1FlexGrid1.Rows.Count = 1;
            listehesapla();
            gr1butondurum();
            textBox_barkodno.Focus();

            // The parca amount and grid are cleared as well, and their delete button is disabled.
            textBox_parca_tutar.Text = "";
            c1FlexGridParca.Rows.Count = 1;
            button_parca_sil.Enabled = false;
        }
        #endregion



        #region pt
        private void comboBox_pt_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing pt only sets both reload flags true; nothing in this handler reloads the
            // combo boxes.
            kasacomboBoxYukle = true;
            kkarticomboBoxYukle = true;
            textBox_barkodno.Focus();
        }
        #endregion


        /// <summary>
        /// button_secsil is enabled only for a row above 0 and only while c1FlexGrid1 has focus.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1")
                return;
            try
            {
                if (c1FlexGrid1.Row > 0)
                {
                    button_secsil.Enabled = true;
                }
                else
                {
                    button_secsil.Enabled = false;
                }
            }
            catch (Exception)
            {
                button_secsil.Enabled = false;
            }
        }

        private void button_secsil_Click(object sender, EventArgs e)
        {
            DialogResult s = MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // On Yes the current row is removed if it is above 0, and any exception from the
            // removal is swallowed. Button states and totals are recomputed either way.
            if (s == DialogResult.Yes)
            {
                try
                {
                    if (c1FlexGrid1.Row > 0)
                    {
                        c1FlexGrid1.Rows.Remove(c1FlexGrid1.Row);
                    }
                }
                catch (Exception)
                { }
                gr1butondurum();
                listehesapla();
            }

            textBox_barkodno.Focus();

            // This check runs after either answer: once only row 0 is left, the parca fields are
            // cleared the same way as in button_tumsil_Click.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                textBox_parca_tutar.Text = "";
                c1FlexGridParca.Rows.Count = 1;
                button_parca_sil.Enabled = false;
            }
        }
    }
        #endregion
}
//TheEnd
