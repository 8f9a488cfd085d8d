/*
 * When the code or barcode box loses focus, the product it names is looked up in the company's
 * LocalDB database and the sale line is filled from that row: the name, the unit label, and the
 * price of the tier that is checked, adjusted by the row's kdv rate. If the product came from the
 * search list, it is found by its id. If it was typed in, it is matched by kodno or barkodno. When
 * several active products share the typed value, the product search panel opens, locked to that
 * value. The other handlers switch price tiers, open and cancel the cari selection panel, rerun
 * the product (sorguus1) and cari (sorgucs1) searches, and open the large image viewer. Three
 * flags carry state between these handlers: urunlistedensecildi, aynibarkodluurun and picturemenu.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // The name, unit label and price are reset first, so that a failed or empty lookup
            // leaves the line blank rather than showing the previous product.
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");

            textBoxbf.Text = "";
            // This flag is set only by button_urun_seciliyisec_Click just before it calls this
            // method. In that case secilenurunid already holds the chosen row's id, so the lookup
            // is by id and ignores the kodno/barkodno mode.
            if (urunlistedensecildi)
            {
                SqlConnection b = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                b.Open();
                DataTable urun = new DataTable();
                // Inactive products are not filtered out here, unlike the typed lookup below,
                // because the id comes from a row the user has already picked from the list.
                SqlDataAdapter ub = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid, b);
                ub.Fill(urun);
                if (urun.Rows.Count > 0)
                {
                    // Only the values "0" and "1" change the label. Any other uretim value leaves
                    // the generic "adi" text set at the top.
                    if (urun.Rows[0]["uretim"].ToString() == "0")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (urun.Rows[0]["uretim"].ToString() == "1")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");

                    textBoxua.Text = urun.Rows[0]["adi"].ToString();
                    // The unit is lower-cased and then title-cased in the current culture before
                    // the colon is added, so a stored "ADET" or "adet" both display as "Adet :".
                    label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(urun.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal fiyat = 0;
                    string kd = "";
                    decimal kdv = Convert.ToDecimal(urun.Rows[0]["kdv"].ToString());
                    // The kdv percentage becomes a multiplier. For example, 18 becomes 18/100 + 1
                    // = 1.18, and 0 becomes 1, which makes the conversions below leave the price
                    // unchanged.
                    kdv = ((kdv / 100) + 1);

                    // PushButton1, 2 and 3 read the fiyat2, fiyat3 and fiyat4 columns; fiyat1 is
                    // fetched but not used for this. If no button is checked, fiyat stays 0, kd
                    // stays empty and comboBoxpt keeps its old text. If several were checked, the
                    // last branch would win, but the click handlers below keep exactly one
                    // checked.
                    if (PushButton1.Checked == true)
                    {
                        fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat2"].ToString());
                        comboBoxpt.Text = urun.Rows[0]["fiyat2pt"].ToString();
                        kd = urun.Rows[0]["fiyat2kd"].ToString();
                    }
                    if (PushButton2.Checked == true)
                    {
                        fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat3"].ToString());
                        comboBoxpt.Text = urun.Rows[0]["fiyat3pt"].ToString();
                        kd = urun.Rows[0]["fiyat3kd"].ToString();
                    }
                    if (PushButton3.Checked == true)
                    {
                        fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat4"].ToString());
                        comboBoxpt.Text = urun.Rows[0]["fiyat4pt"].ToString();
                        kd = urun.Rows[0]["fiyat4kd"].ToString();
                    }

                    // The stored price is converted only when its kd flag differs from the mode
                    // shown in comboBoxkd. Worked example with kdv 1.18 in kdvharic mode: a stored
                    // 118 flagged "d" becomes 118 / 1.18 = 100. A price flagged "h" stays as
                    // stored. If comboBoxkd matches neither text, no conversion is done.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (kd == "d")
                        {
                            // Rounding uses the configured number of money decimals and rounds
                            // midpoints away from zero. With 2 decimals, 10.005 becomes 10.01 and
                            // not the banker's 10.00.
                            fiyat = Math.Round(fiyat / kdv, Convert.ToInt32(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                        }
                    }
                    // This is the reverse case. In kdvdahil mode, a stored 100 flagged "h" becomes
                    // 100 * 1.18 = 118.00, and a price flagged "d" is left as stored.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (kd == "h")
                        {
                            fiyat = Math.Round(fiyat * kdv, Convert.ToInt32(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                        }
                    }
                    textBoxbf.Text = fiyat.ToString();
                    // Zalsatia.textLeavePara is called only after Text holds the new raw decimal
                    // string, so it works on the freshly set price.
                    Zalsatia.textLeavePara(textBoxbf);

                    // The multiplier and all three tiers' price, pt and kd values are kept in form
                    // fields, not only the tier that is checked now. The stored, unconverted
                    // prices are kept, not the converted fiyat.
                    pubu_kdvicindeg = kdv;
                    pubu_fiyat2 = Convert.ToDecimal(urun.Rows[0]["fiyat2"].ToString());
                    pubu_fiyat3 = Convert.ToDecimal(urun.Rows[0]["fiyat3"].ToString());
                    pubu_fiyat4 = Convert.ToDecimal(urun.Rows[0]["fiyat4"].ToString());
                    pubu_fiyat2pt = urun.Rows[0]["fiyat2pt"].ToString();
                    pubu_fiyat3pt = urun.Rows[0]["fiyat3pt"].ToString();
                    pubu_fiyat4pt = urun.Rows[0]["fiyat4pt"].ToString();
                    pubu_fiyat2kd = urun.Rows[0]["fiyat2kd"].ToString();
                    pubu_fiyat3kd = urun.Rows[0]["fiyat3kd"].ToString();
                    pubu_fiyat4kd = urun.Rows[0]["fiyat4kd"].ToString();
                }
                urun.Dispose();
                ub.Dispose();
                b.Close();
            }
            else
            {
                // The id is cleared before a typed lookup, so it stays 0 unless exactly one row
                // matches below.
                secilenurunid = 0;
                // An empty box runs no query, and the line stays blank as reset above.
                if (textBoxkb.Text != "")
                {
                    SqlConnection b = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    b.Open();
                    DataTable urun = new DataTable();

                    // If comboBoxKodBarkod shows neither the kodno nor the barkodno text, filtre
                    // stays empty. The query then returns every active product, and more than one
                    // row opens the search list.
                    string filtre = "";
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        filtre = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        filtre = "and barkodno = @kodno_barkodno";
                    }

                    // Only rows with aktif=1 are searched. They are ordered by adi, so the list
                    // opened for duplicates is alphabetical.
                    SqlDataAdapter ub = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + filtre + " order by adi", b);
                    // The typed text is passed as a parameter and compared as entered, with no
                    // trimming.
                    ub.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    ub.Fill(urun);

                    // Exactly one match fills the line the same way as the id path above. In
                    // addition, it records the row's id in secilenurunid.
                    if (urun.Rows.Count == 1)
                    {
                        if (urun.Rows[0]["uretim"].ToString() == "0")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (urun.Rows[0]["uretim"].ToString() == "1")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");

                        textBoxua.Text = urun.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(urun.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(urun.Rows[0]["olcu"].ToString().ToLower()) + " :";
                        decimal fiyat = 0;
                        string kd = "";
                        decimal kdv = Convert.ToDecimal(urun.Rows[0]["kdv"].ToString());
                        kdv = ((kdv / 100) + 1);

                        if (PushButton1.Checked == true)
                        {
                            fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat2"].ToString());
                            comboBoxpt.Text = urun.Rows[0]["fiyat2pt"].ToString();
                            kd = urun.Rows[0]["fiyat2kd"].ToString();
                        }
                        if (PushButton2.Checked == true)
                        {
                            fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat3"].ToString());
                            comboBoxpt.Text = urun.Rows[0]["fiyat3pt"].ToString();
                            kd = urun.Rows[0]["fiyat3kd"].ToString();
                        }
                        if (PushButton3.Checked == true)
                        {
                            fiyat = Convert.ToDecimal(urun.Rows[0]["fiyat4"].ToString());
                            comboBoxpt.Text = urun.Rows[0]["fiyat4pt"].ToString();
                            kd = urun.Rows[0]["fiyat4kd"].ToString();
                        }

                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (kd == "d")
                            {
                                fiyat = Math.Round(fiyat / kdv, Convert.ToInt32(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                            }
                        }
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (kd == "h")
                            {
                                fiyat = Math.Round(fiyat * kdv, Convert.ToInt32(Ayar.paraOndalikBasamak), MidpointRounding.AwayFromZero);
                            }
                        }

                        textBoxbf.Text = fiyat.ToString();
                        Zalsatia.textLeavePara(textBoxbf);

                        pubu_kdvicindeg = kdv;
                        pubu_fiyat2 = Convert.ToDecimal(urun.Rows[0]["fiyat2"].ToString());
                        pubu_fiyat3 = Convert.ToDecimal(urun.Rows[0]["fiyat3"].ToString());
                        pubu_fiyat4 = Convert.ToDecimal(urun.Rows[0]["fiyat4"].ToString());
                        pubu_fiyat2pt = urun.Rows[0]["fiyat2pt"].ToString();
                        pubu_fiyat3pt = urun.Rows[0]["fiyat3pt"].ToString();
                        pubu_fiyat4pt = urun.Rows[0]["fiyat4pt"].ToString();
                        pubu_fiyat2kd = urun.Rows[0]["fiyat2kd"].ToString();
                        pubu_fiyat3kd = urun.Rows[0]["fiyat3kd"].ToString();
                        pubu_fiyat4kd = urun.Rows[0]["fiyat4kd"].ToString();
                    }

                    // With zero rows nothing is filled, and secilenurunid stays 0. With more than
                    // one row, the user must pick from the search panel.
                    if (urun.Rows.Count > 1)
                    {
                        #region ÜRÜN LİSTE-ARA

                        // All search filters are disabled so the list stays limited to products
                        // with this code. aynibarkodluurun tells button_urun_menudencik_Click to
                        // unlock them and clear textBoxus3 when the panel closes.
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

                        // sorguyap is cleared while the ten filter fields are reset and set again
                        // before the single explicit sorguus1 call. The TextChanged handlers below
                        // each call sorguus1 when ara_yontem is "h".
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
                        // The typed code goes into textBoxus3, the one filter left with a value,
                        // so the list is searched by it.
                        textBoxus3.Text = textBoxkb.Text;
                        comboBoxus1.Text = "";
                        comboBoxus2.Text = "";
                        comboBoxus3.Text = "";
                        comboBoxus4.Text = "";
                        comboBoxus5.Text = "";
                        comboBoxus6.Text = "";
                        // comboBoxus7 is set to the "tümü" text rather than left empty.
                        comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
                        sorguyap = true;
                        sorguus1();

                        // The sale panel is hidden and the search panel shown in its place. The
                        // two are swapped back by button_urun_menudencik_Click.
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;

                        #endregion ÜRÜN LİSTE-ARA
                    }
                    urun.Dispose();
                    ub.Dispose();
                    b.Close();
                }
            }
            // The flag is cleared on every path, so the next Leave caused by typing uses the typed
            // lookup unless a list pick sets it again.
            urunlistedensecildi = false;
        }

        /// <summary>
        /// The three tier buttons act as one radio group: each click checks one button and unchecks
        /// the other two. Tier numbers 1, 2 and 3 sent to pushbuttonfiyat match the fiyat2, fiyat3
        /// and fiyat4 columns used in the lookup.
        /// </summary>
        private void PushButton1_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = true;
            PushButton2.Checked = false;
            PushButton3.Checked = false;

            // A price is recalculated only when a product name is shown. With an empty line, only
            // the checked state changes, and the next lookup uses it.
            if (textBoxua.Text != "")
                pushbuttonfiyat(1);
        }

        private void PushButton2_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = false;
            PushButton2.Checked = true;
            PushButton3.Checked = false;

            if (textBoxua.Text != "")
                pushbuttonfiyat(2);
        }

        private void PushButton3_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = false;
            PushButton2.Checked = false;
            PushButton3.Checked = true;

            if (textBoxua.Text != "")
                pushbuttonfiyat(3);
        }

        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu 1 records that the cari panel was opened from the sale panel, so
            // button_cari_menudencik_Click returns to groupBox1.
            carisecmemenu = 1;

            caribastansecildi = true;
            // When Ayar.ara_carigel is set, the cari list is queried as soon as the panel opens.
            // Otherwise the list is left as it was until a filter changes.
            if (Ayar.ara_carigel)
                sorgucs1();

            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            // Cancelling clears the chosen cari and turns the buttons and label back to the
            // no-cari state. It also re-enables all three tier buttons.
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
            PushButton1.Enabled = true;
            PushButton2.Enabled = true;
            PushButton3.Enabled = true;

            // In perakendeDuzenlemeMod, the cari code box is made editable again and both cari
            // boxes are emptied. The mode flag is also cleared, so this reset happens once.
            if (perakendeDuzenlemeMod)
            {
                button_cari_bul.Visible = true;
                perakendeDuzenlemeMod = false;
                textBox_caheko.ReadOnly = false;
                textBox_caheko.Text = "";
                textBox_cahead.Text = "";
            }
        }

        /// <summary>
        /// When ara_yontem is "h", each keystroke in a filter field reruns the product search. With
        /// any other value, text changes alone run no query.
        /// </summary>
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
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
        /// Unlike the text filters, a change to comboBoxus7 always reruns the search, whatever
        /// ara_yontem is.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }

        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            // The flag must be set before textBoxkb_Leave is called, so that Leave looks up
            // secilenurunid instead of the typed text. The id is read from the grid's current row.
            urunlistedensecildi = true;
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            // textBoxkb is refilled from the kodno or barkodno column to match the current lookup
            // mode. If the combo shows neither, the box keeps its old text.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            // The panel is closed first, which also unlocks the filters after a duplicate-code
            // search. The line is then filled by the id lookup, and focus moves to the price box.
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }

        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            // The filters are unlocked and textBoxus3 is cleared only when the panel was opened
            // for duplicate codes. sorguyap is cleared around that reset, in the same pattern as
            // in textBoxkb_Leave.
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
            groupBoxus1.Visible = false;
            groupBox1.Visible = true;
        }

        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // The image column is shown or hidden, and the grid is resized to leave room for it:
            // 342 pixels are subtracted from the form width with images and 200 without. The
            // images are then refreshed for the current row.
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

        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            // The viewer opens only when this thumbnail has an image. picturemenu 1 records that
            // the product panel was hidden to show it.
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                // Tab index 0 selects the first of the five images. All five resim paths of the
                // grid's current row are passed, so the viewer can switch between them.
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
                picturemenu = 1;
                // This is the same as the first thumbnail, but it opens the viewer on tab 1, the
                // second image.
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
                picturemenu = 1;
                // This opens the viewer on tab 2, the third image of the current product row.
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
                // This opens the viewer on tab 3, the fourth image of the current product row.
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
                // This opens the viewer on tab 4, the fifth image of the current product row.
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxcs1.Visible = false;
            // The panel the cari list was opened from is restored: 1 gives the sale panel and 2
            // gives groupBox3. Any other value hides the list and shows nothing in its place.
            if (carisecmemenu == 1)
                groupBox1.Visible = true;
            if (carisecmemenu == 2)
                groupBox3.Visible = true;
        }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the product list's image toggle, using the same 342 and 200 pixel
            // offsets from the form width, and then refreshes the cari row's images.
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

        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // As with the product filters, each cari filter change queries only when ara_yontem is
            // "h".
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

        /// <summary>
        /// A selection change in comboBoxcs1 always reruns the cari search, regardless of
        /// ara_yontem.
        /// </summary>
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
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

        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // picturemenu 2 records that the cari panel, not the product panel, was hidden to show
            // the viewer. The viewer opens on the first image.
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
                picturemenu = 2;
                // This opens the viewer on tab 1, the second image of the current cari row.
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
                // This opens the viewer on tab 2, the third image of the current cari row.
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
