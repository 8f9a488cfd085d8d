/*
 * Looks up the product typed into textBoxkb, or picked from the product search grid, in a LocalDB
 * database attached from the application's data folder. It fills in the product name, the unit
 * caption and a unit price for the chosen price level and VAT mode. The lookup goes by id when
 * urunlistedensecildi is set and by code or barcode otherwise. A code that matches several
 * products opens the product search panel, locked to that code. The other handlers here switch the
 * price level, open and close the product and account search panels, rerun searches as filters
 * change, toggle the picture galleries and open the large picture viewer; form fields such as
 * secilenurunid, aynibarkodluurun, sorguyap, carisecmemenu and picturemenu carry state between
 * them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        //*******************************************************************
        //Barkod Kodunu Tanyan
        //*******************************************************************
        private void textBoxkb_Leave(object Sender, EventArgs e)
        {
            //********************************
            textBoxua.Text = "";
            // The captions are reset to their generic texts and the name and price boxes are
            // cleared before any lookup. A lookup that finds nothing, or finds several rows,
            // therefore leaves the defaults rather than the previous product's data.
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            //********************************
            if (urunlistedensecildi == true)
            {
                // The connection attaches the company database file named by
                // Zalsatia.sirketdosyaadi, from the data folder under the startup path, to the
                // LocalDB instance in Zalsatia.instanceName, using Windows authentication. The
                // file name is placed inside single quotes in the connection string.
                var conn = new System.Data.SqlClient.SqlConnection(
                "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();
                var dt = new DataTable();
                var da = new System.Data.SqlClient.SqlDataAdapter(
                    "select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = @id", conn);
                // In this branch the row is found by the id that button_urun_seciliyisec_Click
                // read from the grid, not by the text in textBoxkb.
                da.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    //********************************
                    if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    // The two uretim checks choose between the "urun_adi" and "uretim_adi"
                    // captions. Any other uretim value keeps the generic "adi" caption set at the
                    // top.
                    if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dt.Rows[0]["adi"].ToString();
                    // The unit text is lowercased and then title-cased in the current culture
                    // before " :" is appended; for example "KG" becomes "Kg :".
                    label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    //********************************
                    decimal uf = 0;
                    String tg = "";
                    // The stored kdv percentage becomes a multiplier. For example, 18 gives 18 /
                    // 100 + 1 = 1.18. The string is parsed with the current culture, so it must
                    // use that culture's decimal separator.
                    decimal dtkdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString()); dtkdv = dtkdv / 100 + 1;
                    // PushButton1, 2 and 3 map to the fiyat2, fiyat3 and fiyat4 columns, together
                    // with their pt and kd columns. If no button is checked, uf stays 0, tg stays
                    // empty and comboBoxpt keeps its text, so the price box shows 0.
                    if (PushButton1.Checked == true)
                    {
                        uf = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat2pt"].ToString();
                        tg = dt.Rows[0]["fiyat2kd"].ToString();
                    }
                    if (PushButton2.Checked == true)
                    {
                        uf = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat3pt"].ToString();
                        tg = dt.Rows[0]["fiyat3kd"].ToString();
                    }
                    if (PushButton3.Checked == true)
                    {
                        uf = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat4pt"].ToString();
                        tg = dt.Rows[0]["fiyat4kd"].ToString();
                    }

                    // The stored price is converted only when its kd flag differs from the mode in
                    // comboBoxkd. In VAT-excluded mode a price flagged "d" is divided by the
                    // multiplier, so 118 / 1.18 gives 100. Any other flag is left as stored.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (tg == "d")
                        {
                            uf = Math.Round(uf / dtkdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }

                    // In VAT-included mode a price flagged "h" is multiplied, so 100 × 1.18 gives
                    // 118. The result is rounded to Ayar.paraOndalikBasamak places with midpoints
                    // away from zero; at 2 places, 1.005 becomes 1.01.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (tg == "h")
                        {
                            uf = Math.Round(uf * dtkdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }

                    //********************************
                    textBoxbf.Text = uf.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                    //********************************
                    pubu_kdvicindeg = dtkdv;
                    // All three price levels, with their pt and kd values and the VAT multiplier,
                    // are kept in form fields. The values of every level therefore stay available
                    // after this method returns, not only the level shown now.
                    pubu_fiyat2 = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                    pubu_fiyat3 = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                    pubu_fiyat4 = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                    pubu_fiyat2pt = dt.Rows[0]["fiyat2pt"].ToString();
                    pubu_fiyat3pt = dt.Rows[0]["fiyat3pt"].ToString();
                    pubu_fiyat4pt = dt.Rows[0]["fiyat4pt"].ToString();
                    pubu_fiyat2kd = dt.Rows[0]["fiyat2kd"].ToString();
                    pubu_fiyat3kd = dt.Rows[0]["fiyat3kd"].ToString();
                    pubu_fiyat4kd = dt.Rows[0]["fiyat4kd"].ToString();
                }
                // The table and adapter are disposed and the connection closed only on this normal
                // path. An exception thrown by the query or by a Convert call skips these lines.
                dt.Dispose();
                da.Dispose();
                conn.Close();
            }
            else
            {
                // The selected id is cleared first, so a code with no match or with several
                // matches leaves no product selected.
                secilenurunid = 0;
                // An empty code box skips the database entirely; only the resets done at the top
                // remain.
                if (textBoxkb.Text != "")
                {
                    var conn = new System.Data.SqlClient.SqlConnection(
                    "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    conn.Open();
                    var dt = new DataTable();
                    String wh = "";
                    // The search column follows comboBoxKodBarkod. If its text matches neither
                    // localized key, wh stays empty and the query returns every active product,
                    // which usually gives the more-than-one branch.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        wh = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        wh = "and barkodno = @kodno_barkodno";
                    }
                    // Only rows with aktif=1 are searched, ordered by adi. The wh fragment comes
                    // from fixed strings, and the typed text reaches the query only as the
                    // @kodno_barkodno parameter.
                    var da = new System.Data.SqlClient.SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + wh + " order by adi", conn);
                    da.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    da.Fill(dt);
                    // The product is taken directly only when exactly one active row matches. The
                    // filling steps below repeat the by-id branch, plus recording the row's id.
                    if (dt.Rows.Count == 1)
                    {
                        //********************************
                        if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dt.Rows[0]["adi"].ToString();
                        // This is where the typed-code path records the product id; the by-id path
                        // already had it set.
                        secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                        //********************************
                        decimal uf = 0;
                        String tg = "";
                        decimal dtkdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString()); dtkdv = dtkdv / 100 + 1;
                        if (PushButton1.Checked == true)
                        {
                            uf = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                            comboBoxpt.Text = dt.Rows[0]["fiyat2pt"].ToString();
                            tg = dt.Rows[0]["fiyat2kd"].ToString();
                        }
                        if (PushButton2.Checked == true)
                        {
                            uf = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                            comboBoxpt.Text = dt.Rows[0]["fiyat3pt"].ToString();
                            tg = dt.Rows[0]["fiyat3kd"].ToString();
                        }
                        if (PushButton3.Checked == true)
                        {
                            uf = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                            comboBoxpt.Text = dt.Rows[0]["fiyat4pt"].ToString();
                            tg = dt.Rows[0]["fiyat4kd"].ToString();
                        }

                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (tg == "d")
                            {
                                uf = Math.Round(uf / dtkdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }

                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (tg == "h")
                            {
                                uf = Math.Round(uf * dtkdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }

                        //********************************
                        textBoxbf.Text = uf.ToString();
                        Zalsatia.textLeavePara(textBoxbf);
                        //********************************
                        pubu_kdvicindeg = dtkdv;
                        pubu_fiyat2 = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                        pubu_fiyat3 = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                        pubu_fiyat4 = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                        pubu_fiyat2pt = dt.Rows[0]["fiyat2pt"].ToString();
                        pubu_fiyat3pt = dt.Rows[0]["fiyat3pt"].ToString();
                        pubu_fiyat4pt = dt.Rows[0]["fiyat4pt"].ToString();
                        pubu_fiyat2kd = dt.Rows[0]["fiyat2kd"].ToString();
                        pubu_fiyat3kd = dt.Rows[0]["fiyat3kd"].ToString();
                        pubu_fiyat4kd = dt.Rows[0]["fiyat4kd"].ToString();
                    }

                    // When several active products share the code, none is chosen here. The
                    // product search panel is opened with the filter boxes disabled, and
                    // aynibarkodluurun is set so button_urun_menudencik_Click re-enables them.
                    if (dt.Rows.Count > 1)
                    {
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
                        // sorguyap is false while the filters are cleared and true again before
                        // the single explicit sorguus1 call. Any check of that flag while the
                        // boxes are being reset therefore sees it off.
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
                        // Only textBoxus3 is given a value, the typed code. comboBoxus7 is set to
                        // the localized "tümü" text, and every other filter is blank.
                        textBoxus3.Text = textBoxkb.Text;
                        comboBoxus1.Text = "";
                        comboBoxus2.Text = "";
                        comboBoxus3.Text = "";
                        comboBoxus4.Text = "";
                        comboBoxus5.Text = "";
                        comboBoxus6.Text = "";
                        comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
                        sorguyap = true;
                        sorguus1();
                        // The main group is hidden and the product search group shown in its
                        // place. button_urun_menudencik_Click reverses this swap.
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }

                    dt.Dispose();
                    da.Dispose();
                    conn.Close();
                }
            }
            // The flag is cleared on every path, so the next leave of textBoxkb looks up by the
            // typed code unless a grid pick sets the flag again.
            urunlistedensecildi = false;
        }
        //*******************************************************************
        //Fiyat türü buttonları
        //*******************************************************************
        private void PushButton1_ClickEvent(object sender, EventArgs e)
        {
            // The three price buttons are kept mutually exclusive by hand. This is what lets the
            // checks in textBoxkb_Leave treat at most one of them as checked.
            PushButton1.Checked = true; PushButton2.Checked = false; PushButton3.Checked = false;
            // The price is recomputed through pushbuttonfiyat with the level number 1, 2 or 3, but
            // only when a product name is shown. textBoxua is filled only after a successful
            // lookup.
            if (textBoxua.Text != "") pushbuttonfiyat(1);
        }

        private void PushButton2_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = false; PushButton2.Checked = true; PushButton3.Checked = false;
            if (textBoxua.Text != "") pushbuttonfiyat(2);
        }

        private void PushButton3_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = false; PushButton2.Checked = false; PushButton3.Checked = true;
            if (textBoxua.Text != "") pushbuttonfiyat(3);
        }
        //*******************************************************************
        //Cari hesabı seçmek için buton
        //*******************************************************************
        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu = 1 tells button_cari_menudencik_Click to return to groupBox1 when the
            // account panel is closed.
            carisecmemenu = 1;
            caribastansecildi = true;
            // The account list is queried when the panel opens only if Ayar.ara_carigel is set.
            // Otherwise the list keeps its current contents until a filter changes.
            if (Ayar.ara_carigel == true) sorgucs1();
            groupBox1.Visible = false; groupBoxcs1.Visible = true;
        }
        //*******************************************************************
        //Cari hesabı seçmek için butonun iptal edilmesi
        //*******************************************************************
        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            // Cancelling clears the selected account id and flag, shows the select button again
            // and hides the cancel button and account label. It also re-enables all three price
            // buttons.
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true; button_carihesabisec_iptalet.Visible = false; label_secilencari.Visible = false;
            PushButton1.Enabled = true;
            PushButton2.Enabled = true;
            PushButton3.Enabled = true;
        }
        //*******************************************************************
        //Ürt Key Ara
        //*******************************************************************
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            // Each product filter box reruns sorguus1 on every keystroke only when Ayar.ara_yontem
            // is "h". With any other setting these handlers do nothing.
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
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            // Unlike the text filters, a change of selection in comboBoxus7 always reruns the
            // product query, whatever Ayar.ara_yontem holds.
            sorguus1();
        }

        //224******************************************************************
        //Seçili listeye gir
        //*******************************************************************
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            // The flag must be set before textBoxkb_Leave is called below, so that the lookup uses
            // the id read from the grid's current row. A missing or non-numeric id in that row
            // makes Convert.ToInt32 throw.
            urunlistedensecildi = true;
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());

            // textBoxkb is refilled from the grid with the kodno or barkodno column, matching
            // comboBoxKodBarkod, so the box shows the chosen product's code. If the combo matches
            // neither key, the box keeps its text.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            // The panel is closed first, which also restores the filters locked for a shared code.
            // textBoxkb_Leave is then called directly to fill the name and price, and focus moves
            // to the price box.
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }
        //224******************************************************************
        //Menüden çık
        //*******************************************************************
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            // The restore runs only when the panel was opened for a shared code. textBoxus3 is
            // cleared with sorguyap off, the filters are enabled again and the flag is reset; the
            // other filters are left blank.
            if (aynibarkodluurun == true)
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
        //224******************************************************************
        //Galeri iptal et/etkinleştir
        //*******************************************************************
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // With the gallery shown, the grid is the form width minus 342 pixels, otherwise minus
            // 200, so 142 pixels are kept for groupBoxus2. On a form 1000 pixels wide that gives
            // 658 or 800.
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
            // grus1resimgoster is called after either branch, so it runs with the new visibility
            // already set.
            grus1resimgoster();
        }
        //224******************************************************************
        //Up1
        //*******************************************************************
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty thumbnail does nothing. picturemenu = 1 records that the
            // viewer was opened from the product panel.
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                // The second argument is the index of the clicked thumbnail: 0 for the first, up
                // to 4 for the fifth. All five resim paths come from the product grid's current
                // row.
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    0,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                        );
                // The product panel is hidden while the viewer is shown, and focus moves to the
                // viewer's tab control.
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up2
        //*******************************************************************
        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, except that index 1 is passed so the viewer starts on
            // the second picture.
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    1,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                    );
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up3
        //*******************************************************************
        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, except that index 2 is passed so the viewer starts on
            // the third picture.
            if (pictureBoxus3.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    2,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                    );
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up4
        //*******************************************************************
        private void pictureBoxus4_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, except that index 3 is passed so the viewer starts on
            // the fourth picture.
            if (pictureBoxus4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    3,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                    );
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up5
        //*******************************************************************
        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first thumbnail, except that index 4 is passed so the viewer starts on
            // the fifth picture.
            if (pictureBoxus5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    4,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                    );
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //*******************************************************************
        // <Cari Listeyi Gizle/Cıkar>
        //*******************************************************************
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // The account panel is always hidden. carisecmemenu 1 shows groupBox1 again and 2
            // shows groupBox3; any other value leaves both hidden.
            groupBoxcs1.Visible = false;
            if (carisecmemenu == 1) groupBox1.Visible = true;
            if (carisecmemenu == 2) groupBox3.Visible = true;
        }
        //*******************************************************************
        // <Cari Galeri iptal/etkinleştir>
        //*******************************************************************
        private void check_cari_resgos_CheckedChanged(object sender, System.EventArgs e)
        {
            // This uses the same 342 and 200 pixel sizing as the product gallery, applied to the
            // account grid and groupBoxcs2.
            if (check_cari_resgos.Checked == true)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }
            // grcs1resimgoster runs after either branch, so it runs with the new visibility
            // already set.
            grcs1resimgoster();
        }
        //224******************************************************************
        //Cari Ara
        //*******************************************************************
        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // The account filter boxes rerun sorgucs1 on each change only when Ayar.ara_yontem is
            // "h".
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
        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // A change of selection in comboBoxcs1 always reruns the account query, whatever the
            // search mode.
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
        //224******************************************************************
        //Up1
        //*******************************************************************
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // picturemenu = 2 records that the viewer was opened from the account panel, and the
            // five resim paths come from the account grid's current row. Index 0 opens the first
            // picture.
            if (pictureBoxcs1.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    0,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                        );
                // The account panel is hidden while the viewer is shown, and focus moves to the
                // viewer's tab control.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up2
        //*******************************************************************
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first account thumbnail, except that index 1 is passed so the viewer
            // starts on the second picture.
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    1,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                    );
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        //224******************************************************************
        //Up3
        //*******************************************************************
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            // Same as the first account thumbnail, except that index 2 is passed so the viewer
            // starts on the third picture.
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(
                    axTabControlBuyukResim,
                    2,
                    pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3,
                    pictureBoxBuyukResim4,
                    pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                    );
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
