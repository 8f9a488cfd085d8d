/*
 * Event handlers for the incoming e-document form, whose main grid c1FlexGrida1 holds invoice
 * lines that must each be linked to a catalogue product through the prgkod, prgadi and prgid
 * columns. A line is linked either by hand, by opening the product panel groupBoxus1 and copying
 * the chosen c1FlexGridus1 row back, or in bulk by button_otosectamam_Click, which matches every
 * line against products read from the company database. buttona_faturaisle_Click refuses to
 * continue while any line has an empty prgkod, then goes on to faturaIsleAsama3, either directly
 * or through the depot panel. Panels are switched by toggling Visible and Enabled on group boxes.
 * The fields guncelle_urun and guncelle_alisislemi are compared with Guncelle.urun and
 * Guncelle.alisislemi to decide when a list must be reloaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        /// <summary>
        /// Enter or Return acts like the select button, but only while that button is enabled, so
        /// the SelChange rule for this grid also governs the keyboard.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless this grid has focus, so rows moved by code
            // while focus is elsewhere do not toggle the button; the Activated handler clears
            // ActiveControl before reloading for this reason.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;
            try
            {
                // Row 0 is treated as not selectable and -1 means no selection, so only Row 1 and
                // above enable the button; any exception while reading Row also leaves it
                // disabled.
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
        }

        private void c1FlexGrida1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The invoice line grid passes its column layout under the key "c_c_ebelgegelurun",
            // while the product grid uses "c_c_urun", so the two grids keep separate settings.
            Zalsatia.gridsutunolcuyaz(c1FlexGrida1, "c_c_ebelgegelurun");
        }




        /// <summary>
        /// Returns from the large image view to the product panel, reloading the product list only
        /// when guncelle_urun no longer equals Guncelle.urun, and then recording the value that was
        /// loaded.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;

            if (guncelle_urun != Guncelle.urun)
            {
                sorguus1();
                guncelle_urun = Guncelle.urun;
            }

            groupBoxus1.Visible = true;
        }

        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // With Ayar.ara_yontem set to "e", the product search runs only when Enter or Return
            // is pressed in any of the nine filter boxes; with "h" the TextChanged handlers below
            // run it on every edit instead.
            if(Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }        
        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguus1();
        }


        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void textBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void textBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        private void comboBoxus6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }
        /// <summary>
        /// Unlike the other filters, comboBoxus7 runs the search on every value change, whatever
        /// Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }




        /// <summary>
        /// Showing the image panel narrows the product grid to the form width minus 342 instead of
        /// minus 200, leaving 142 more pixels for groupBoxus2; with a form 1000 wide the grid
        /// becomes 658 rather than 800.
        /// </summary>
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_urun_resgos.Checked == true)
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

        /// <summary>
        /// Opens the product panel for the selected invoice line; the list is queried again first
        /// only when Ayar.ara_urungel is true, otherwise the previous results stay.
        /// </summary>
        private void buttona_urunsec_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_urungel == true) sorguus1();
            groupBoxa1.Visible = false;
            groupBoxus1.Visible = true;
        }

        private void c1FlexGrida1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrida1") return;
            try
            {
                if (c1FlexGrida1.Row> 0)
                {
                    buttona_urunsec.Enabled = true;
                }
                else
                {
                    buttona_urunsec.Enabled = false;
                }
            }
            catch
            {
                buttona_urunsec.Enabled = false;
            }
        }

        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1") return;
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
            catch
            {
                button_urun_seciliyisec.Enabled = false;
            }

            // The images are refreshed on every selection change that passes the focus check, even
            // if the button state did not change.
            grus1resimgoster();
        }

        /// <summary>
        /// The second argument of buyukResim is the zero-based index of the picture box that was
        /// double-clicked (0 here, up to 4 for pictureBoxus5), and all five resim paths of the
        /// current product row are passed each time; nothing happens while that box holds no image.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {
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
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormUrunTan decides whether to create the product definition window as an
            // MDI child or to focus the one already open, so the flag has to agree with the forms
            // actually listed in Application.OpenForms.
            if (FormOnOff.FormUrunTan == false)
            {
                FormUrunTan frm = new FormUrunTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxus1.Visible = false;
            groupBoxa1.Visible = true;
        }


        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Reads the column name stored by c1FlexGridus1_BeforeDragColumn in the shared
            // Zalsatia.dragColumnName and looks up its new index, so BeforeDragColumn must run
            // first for the same drag.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // The column name given to gridMiktarFormatla2 is plain "miktar" when deposorgutext is
            // empty; otherwise the suffix from urunListesiSutunAdlariIsleOlustur is appended to
            // it.
            string strIsle = "";
            if (deposorgutext != "")
            {
                strIsle = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + strIsle);

            grus1renk();
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When Ayar.sirurunkod is "n", sorting goes through sayisalsiralaIslem2 on the kodno
            // column with the helper column name "sayisalsirala", and the AfterSort formatting and
            // grus1renk are then run directly from here.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow > 0 makes a double-click on the header row or on empty space below the rows
            // do nothing, even when the select button is enabled.
            if (button_urun_seciliyisec.Enabled == true && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_urun_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Copies kodno, adi and id of the chosen product into the current invoice line;
        /// c1FlexGrida1.Row must still point at that line, which holds when the panel was reached
        /// through buttona_urunsec, enabled only for Row above 0.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            c1FlexGrida1[c1FlexGrida1.Row, "prgkod"] = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            c1FlexGrida1[c1FlexGrida1.Row, "prgadi"] = c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString();
            c1FlexGrida1[c1FlexGrida1.Row, "prgid"] = c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString();

            // After the copy the product panel closes and the invoice line panel is shown again.
            button_urun_menudencik_Click(sender, e);
        }

        /// <summary>
        /// groupBoxa1 is disabled so the invoice lines cannot be changed while the auto-match panel
        /// is open, and BringToFront puts the panel above the overlapping controls.
        /// </summary>
        private void buttona_otomatiksec_Click(object sender, EventArgs e)
        {
            groupBoxa1.Enabled = false;
            groupBoxotosec.Visible = true;
            groupBoxotosec.BringToFront();
        }

        private void button_otoseccik_Click(object sender, EventArgs e)
        {
            groupBoxa1.Enabled = true;
            groupBoxotosec.Visible = false;
        }

        /// <summary>
        /// Matches every invoice line against active catalogue products whose uretim flag is 0,
        /// using the method picked in comboBox_otosecmeyontem. The method is found by comparing the
        /// combo's displayed text with the localized labels from Zalsatia.dil, so those label keys
        /// and their translations decide which branch runs.
        /// </summary>
        private void button_otosectamam_Click(object sender, EventArgs e)
        {
            // Every active product with uretim = 0 is read once into dt, and matching then happens
            // in memory against that table.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"))
            {
                conn.Open();

                using (SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,id from urunler where aktif=1 and uretim=0", conn))
                {
                    da.Fill(dt);
                }
            }

            // id counts matched invoice lines, not product ids; the break after a match stops the
            // product loop, so each line adds at most 1 and the first matching row in dt wins when
            // several products share a code or name.
            int id = 0;
            // The loop starts at 1 so row 0 is never matched, consistent with the SelChange
            // handlers.
            for (int i = 1; i < c1FlexGrida1.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Comparisons use exact string equality, so values differing only in case or
                    // surrounding spaces do not match. If the combo text equals none of the four
                    // labels no branch runs, id stays 0 and the warning message is shown.
                    if (comboBox_otosecmeyontem.Text == Zalsatia.dil.Get("FormEbelgeGel", "osy_alicikod"))
                    {
                        if (c1FlexGrida1[i, "alicikod"].ToString() == dt.Rows[j]["kodno"].ToString())
                        {
                            // A match overwrites any link the line already had; lines with no
                            // match keep their earlier prgkod, prgadi and prgid.
                            c1FlexGrida1[i, "prgkod"] = dt.Rows[j]["kodno"].ToString();
                            c1FlexGrida1[i, "prgadi"] = dt.Rows[j]["adi"].ToString();
                            c1FlexGrida1[i, "prgid"] = dt.Rows[j]["id"].ToString();
                            id++;
                            break;
                        }
                    }
                    if (comboBox_otosecmeyontem.Text == Zalsatia.dil.Get("FormEbelgeGel", "osy_saticikod"))
                    {
                        if (c1FlexGrida1[i, "saticikod"].ToString() == dt.Rows[j]["kodno"].ToString())
                        {
                            c1FlexGrida1[i, "prgkod"] = dt.Rows[j]["kodno"].ToString();
                            c1FlexGrida1[i, "prgadi"] = dt.Rows[j]["adi"].ToString();
                            c1FlexGrida1[i, "prgid"] = dt.Rows[j]["id"].ToString();
                            id++;
                            break;
                        }
                    }
                    // Both name-based modes compare with the product adi: this one with the line's
                    // adi column, the next one with the line's aciklama column.
                    if (comboBox_otosecmeyontem.Text == Zalsatia.dil.Get("FormEbelgeGel", "osy_adi"))
                    {
                        if (c1FlexGrida1[i, "adi"].ToString() == dt.Rows[j]["adi"].ToString())
                        {
                            c1FlexGrida1[i, "prgkod"] = dt.Rows[j]["kodno"].ToString();
                            c1FlexGrida1[i, "prgadi"] = dt.Rows[j]["adi"].ToString();
                            c1FlexGrida1[i, "prgid"] = dt.Rows[j]["id"].ToString();
                            id++;
                            break;
                        }
                    }
                    if (comboBox_otosecmeyontem.Text == Zalsatia.dil.Get("FormEbelgeGel", "osy_aciklama"))
                    {
                        if (c1FlexGrida1[i, "aciklama"].ToString() == dt.Rows[j]["adi"].ToString())
                        {
                            c1FlexGrida1[i, "prgkod"] = dt.Rows[j]["kodno"].ToString();
                            c1FlexGrida1[i, "prgadi"] = dt.Rows[j]["adi"].ToString();
                            c1FlexGrida1[i, "prgid"] = dt.Rows[j]["id"].ToString();
                            id++;
                            break;
                        }
                    }
                }
            }

            // Clearing the selection and disabling buttona_urunsec means no line is targeted after
            // the bulk update until the user selects one again.
            c1FlexGrida1.Row = -1;
            buttona_urunsec.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            button_otoseccik_Click(sender, e);
            // With 5 of 8 lines matched, the information message reads "5 " followed by the mesaj5
            // text; with none matched, the mesaj4 warning is shown instead.
            if (id == 0) System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else System.Windows.Forms.MessageBox.Show(id.ToString() + " " + Zalsatia.dil.Get("FormEbelgeGel", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttona_faturaisle_Click(object sender, EventArgs e)
        {
            // Stops at the first line with an empty prgkod, selects it and enables buttona_urunsec
            // so the user can link that line right away; processing cannot go further until every
            // line has a product.
            for (int i = 1; i < c1FlexGrida1.Rows.Count; i++)
            {
                if (c1FlexGrida1[i, "prgkod"].ToString() == "")
                {
                    c1FlexGrida1.Row = i;
                    buttona_urunsec.Enabled = true;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The depot list is rebuilt on each run, and its text is set to the label stored under
            // the "Standart" key "anadepo".
            comboBoxdep.Items.Clear();
            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");

            // With exactly one depot in the list there is nothing to choose, so processing goes
            // straight to faturaIsleAsama3 without opening the depot panel.
            if (comboBoxdep.Items.Count == 1)
            {
                faturaIsleAsama3();
            }
            else
            {
                groupBoxa1.Enabled = false;
                groupBoxdepo.Visible = true;
                groupBoxdepo.BringToFront();
            }
        }

        private void comboBoxdep_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the depot combo is handed to Zalsatia.sonrakiKontrolKeyDown
            // together with the form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void button_depocik_Click(object sender, EventArgs e)
        {
            groupBoxa1.Enabled = true;
            groupBoxdepo.Visible = false;
        }

        /// <summary>
        /// faturaIsleAsama3 runs while the depot panel is still open and comboBoxdep still holds
        /// the choice; only afterwards is the panel closed and groupBoxa1 enabled again.
        /// </summary>
        private void button_depotamam_Click(object sender, EventArgs e)
        {
            faturaIsleAsama3();
            button_depocik_Click(sender, e);
        }

        private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr1renk();
        }

        private void FormEbelgeGel_Activated(object sender, EventArgs e)
        {
            // The product list reloads on activation only when its version changed and the panel
            // is visible; clearing ActiveControl first makes the SelChange handlers ignore row
            // changes caused by the reload.
            if (guncelle_urun != Guncelle.urun && groupBoxus1.Visible)
            {
                ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
            }
            // Reloads the processed invoices list when Guncelle.alisislemi has changed, then
            // clears the selection and disables button_pdfal and button_faturaisle, because
            // neither has a selected row to act on.
            if (guncelle_alisislemi != Guncelle.alisislemi && groupBoxs1.Visible)
            {
                ActiveControl = null;
                Cursor.Current = Cursors.WaitCursor;
                islenenFaturalar();
                c1FlexGrid1.Row = -1;
                button_pdfal.Enabled = false;
                button_faturaisle.Enabled = false;
                Cursor.Current = Cursors.Default;
                guncelle_alisislemi = Guncelle.alisislemi;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when called from Dispose rather than
            // from a finalizer, then lets the base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
