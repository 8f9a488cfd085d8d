/*
 * Handles the product code/barcode box on leaving it, the product search panel (groupBoxus1) and
 * the cari search panel (groupBoxcs1), and the enlarged-picture panel opened from either grid. On
 * leave, textBoxkb_Leave loads one row from urunler, either by secilenurunid when a grid pick set
 * urunlistedensecildi, or by the typed kodno or barkodno otherwise. It fills the name, unit label,
 * price type and a price shown as kdv-inclusive or kdv-exclusive, depending on comboBoxkd. A code
 * matching several active products opens the search panel instead, with its filters locked to that
 * code. Shared flags (urunlistedensecildi, aynibarkodluurun, sorguyap, carisecmemenu, picturemenu)
 * carry state between these handlers, so their set and reset order matters.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{ 
    public partial class FormAlisYap : Form
    {       
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // The outputs are cleared and the labels set back to their defaults first, so a lookup
            // that finds nothing leaves no values from the previous product behind.
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            // True only when button_urun_seciliyisec_Click has just picked a grid row. The row is
            // then fetched by its id and the text in textBoxkb is not used for the query.
            if (urunlistedensecildi)
            {
                // Attaches the company database file from the data folder under the startup path
                // to the LocalDB instance named in Zalsatia.instanceName.
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = @id", conn);
                // The id goes in as a parameter. With no matching row, the fields cleared above
                // stay empty.
                da.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The uretim value picks the name label: "0" gives urun_adi and "1" gives
                    // uretim_adi. Any other value keeps the "adi" label set at the top.
                    if (dt.Rows[0]["uretim"].ToString() == "0")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (dt.Rows[0]["uretim"].ToString() == "1")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dt.Rows[0]["adi"].ToString();
                    // The unit is lowercased first because ToTitleCase leaves words in all
                    // capitals unchanged. For example, "KG" becomes "Kg :" rather than staying "KG
                    // :".
                    label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal fiyat = 0;
                    string hd = "";
                    // The kdv column is a percentage that is turned into a multiplier. For
                    // example, 18 becomes 18 / 100 + 1 = 1.18. Convert.ToDecimal of the string
                    // parses it with the current culture.
                    Decimal kdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                    kdv = kdv / 100 + 1;
                    // Only the first price level (fiyat1, fiyat1pt, fiyat1kd) is read here. The
                    // fiyat2 to fiyat4 columns are selected but not used in this method.
                    fiyat = Convert.ToDecimal(dt.Rows[0]["fiyat1"].ToString());
                    comboBoxpt.Text = dt.Rows[0]["fiyat1pt"].ToString();
                    hd = dt.Rows[0]["fiyat1kd"].ToString();
                    // The stored price is converted only when its marker in fiyat1kd disagrees
                    // with comboBoxkd. With comboBoxkd set to kdvharic and the marker "d", 118
                    // with kdv 18 becomes 118 / 1.18 = 100, rounded to Ayar.paraOndalikBasamak
                    // places, with midpoints rounded away from zero.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (hd == "d")
                        {
                            fiyat = Math.Round(fiyat / kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    // The reverse case uses the same rounding. With comboBoxkd set to kdvdahil and
                    // the marker "h", 100 with kdv 18 becomes 118. When the marker already
                    // matches, or comboBoxkd holds neither text, the stored price is shown
                    // unchanged.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (hd == "h")
                        {
                            fiyat = Math.Round(fiyat * kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    // fiyat.ToString() uses the current culture. Zalsatia.textLeavePara then applies
                    // the form's money formatting to the box.
                    textBoxbf.Text = fiyat.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                }
                // The table, adapter and connection are released only when the code reaches this
                // point.
                dt.Dispose();
                da.Dispose();
                conn.Close();
            }
            else
            {
                // The id is reset before the text lookup, so it stays 0 unless exactly one product
                // matches.
                secilenurunid = 0;
                // An empty box skips the query, leaving the fields cleared and the id at 0.
                if (textBoxkb.Text != "")
                {
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    conn.Open();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // comboBoxKodBarkod decides which column is compared with the typed text. If
                    // it holds neither text, durum stays empty and the query returns every row
                    // with aktif=1.
                    string durum = "";
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        durum = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        durum = "and barkodno = @kodno_barkodno";
                    }
                    // Only the fixed durum fragment is joined into the SQL text. The typed value
                    // goes in through the @kodno_barkodno parameter.
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + durum + " order by adi", conn);
                    da.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    da.Fill(dt);



                    // Only an exact single match fills the form. Zero matches leave the cleared
                    // fields, and the id stays 0.
                    if (dt.Rows.Count == 1)
                    {
                        if (dt.Rows[0]["uretim"].ToString() == "0")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dt.Rows[0]["uretim"].ToString() == "1")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dt.Rows[0]["adi"].ToString();
                        // The matched row's id is stored in secilenurunid, the same field a grid
                        // pick fills.
                        secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                        // This price conversion repeats the one in the id branch above, using
                        // ucret in place of fiyat.
                        decimal ucret = 0;
                        string hd = "";
                        Decimal kdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                        kdv = kdv / 100 + 1;
                        ucret = Convert.ToDecimal(dt.Rows[0]["fiyat1"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat1pt"].ToString();
                        hd = dt.Rows[0]["fiyat1kd"].ToString();
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (hd == "d")
                            {
                                ucret = Math.Round(ucret / kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (hd == "h")
                            {
                                ucret = Math.Round(ucret * kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }
                        textBoxbf.Text = ucret.ToString();
                        Zalsatia.textLeavePara(textBoxbf);
                    }
                    // Several active products share the typed code, so the search panel opens for
                    // the user to choose one.
                    if (dt.Rows.Count > 1)
                    {
                        // The filter controls are locked so the list stays restricted to the typed
                        // code. button_urun_menudencik_Click unlocks them because aynibarkodluurun
                        // is set here.
                        textBoxus1.Enabled = false;
                        textBoxus2.Enabled = false;
                        textBoxus3.Enabled = false;
                        comboBoxus1.Enabled = false;
                        comboBoxus2.Enabled = false;
                        comboBoxus3.Enabled = false;
                        comboBoxus4.Enabled = false;
                        comboBoxus5.Enabled = false;
                        comboBoxus6.Enabled = false;
                        comboBoxus7.Enabled = false;
                        aynibarkodluurun = true;
                        // sorguyap is held false while the filter boxes are rewritten, then set
                        // back to true before the one explicit sorguus1 call below.
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
                        // The typed code is copied into textBoxus3, and comboBoxus7 is set to the
                        // urunuretim_urun entry before the list is queried.
                        textBoxus3.Text = textBoxkb.Text;
                        comboBoxus1.Text = "";
                        comboBoxus2.Text = "";
                        comboBoxus3.Text = "";
                        comboBoxus4.Text = "";
                        comboBoxus5.Text = "";
                        comboBoxus6.Text = "";
                        comboBoxus7.Text = Zalsatia.dil.Get("Standart", "urunuretim_urun");
                        sorguyap = true;
                        sorguus1();
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }

                    dt.Dispose();
                    da.Dispose();
                    conn.Close();
                }
            }
            // The flag is cleared on both paths, so the next leave does a normal text lookup
            // unless a grid pick sets it again.
            urunlistedensecildi = false;

        }

        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu = 1 tells button_cari_menudencik_Click to return to groupBox1 when the
            // cari panel closes.
            carisecmemenu = 1;
            caribastansecildi = true;
            // The cari list is loaded as the panel opens only when Ayar.ara_carigel is set.
            // Otherwise it fills through the filter handlers.
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            // Clears the chosen cari and restores the pick button in place of the cancel button
            // and the label.
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
        }

        /// <summary>
        /// The filter text handlers re-query on every change only when Ayar.ara_yontem is "h". With
        /// any other setting, typing does not trigger sorguus1 from these handlers.
        /// </summary>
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
        /// A change of selection in comboBoxus7 always re-queries, whatever Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }

        /// <summary>
        /// The order is required. The flag and id are set first, the code is written into
        /// textBoxkb, and the panel is closed. textBoxkb_Leave is then called directly so it takes
        /// the id branch, and focus moves to the price box.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;
            // Reads the id from the grid's current row, c1FlexGridus1.Row.
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            // The code column copied back matches the kodno or barkodno mode in comboBoxKodBarkod.
            // In neither mode, textBoxkb keeps its text.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            // Closing the panel first also undoes the locked state from a duplicate-code lookup,
            // before textBoxkb_Leave resets urunlistedensecildi.
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }

        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            // Only a panel opened by a duplicate-code lookup needs unlocking. textBoxus3 is
            // cleared while sorguyap is false, then all ten filter controls are enabled again.
            if (aynibarkodluurun)
            {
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
            // On every close, the search panel is hidden and the main panel is shown.
            groupBoxus1.Visible = false;
            groupBox1.Visible = true;
        }

        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // The picture panel and the grid width are toggled together. The grid is narrower by
            // the panel's share when pictures are shown. grus1resimgoster then refreshes the
            // pictures for the current row.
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

        /// <summary>
        /// The index passed to Zalsatia.buyukResim selects which of the five pictures is shown first.
        /// picturemenu = 1 records that the enlarged view was opened from the item panel.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            // A double click on an empty picture box does nothing. All five picture paths from the
            // current grid row are handed over, so the enlarged view can page between them. The
            // search panel is hidden while the enlarged view is open.
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBoxus1_DoubleClick, with start index 1, so the enlarged view opens on
            // the second picture.
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            // Start index 2 opens the third picture. picturemenu = 1 marks that the view was
            // opened from the product search panel.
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
            // Start index 3 opens the fourth of the five pictures from the current c1FlexGridus1
            // row.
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
            // Start index 4 opens the fifth picture. The product search panel stays hidden until
            // the enlarged view is closed.
            if (pictureBoxus5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // The panel to return to comes from carisecmemenu: 1 shows groupBox1 and 2 shows
            // groupBox3. Any other value hides the cari panel without showing another.
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1)
                groupBox1.Visible = true;
            if (carisecmemenu == 2)
                groupBox3.Visible = true;
        }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors check_urun_resgos_CheckedChanged for the cari grid. The picture panel is
            // shown or hidden, the grid is resized to match, and the pictures are refreshed
            // through grcs1resimgoster.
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
        /// As with the product filters, each cari filter box re-queries on change only when
        /// Ayar.ara_yontem is "h".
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
        /// A change of selection in comboBoxcs1 always runs sorgucs1, whatever the search setting.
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

        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // picturemenu = 2 marks that the enlarged view came from the cari panel. The picture
            // paths are read from c1FlexGridcs1's current row, and the view opens on the first
            // picture.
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
            // Same as pictureBoxcs1_DoubleClick, with start index 1, for the second cari picture.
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
            // Start index 2 opens the third cari picture. An empty picture box does nothing.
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
            // Start index 3 opens the fourth cari picture, and groupBoxcs1 is hidden while the
            // view is open.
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
            // Start index 4 opens the fifth cari picture, and focus moves to the enlarged view's
            // tab control.
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
