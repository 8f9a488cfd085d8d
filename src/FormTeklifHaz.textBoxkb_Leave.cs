/*
 * Looks up a product in the company's LocalDB database file, either by the id of a row picked from
 * the product list or by the code or barcode typed into textBoxkb, then fills the product name,
 * unit label and a unit price for the active price level. The price is converted between
 * VAT-inclusive and VAT-exclusive form to match comboBoxkd. A typed code that matches several
 * active products opens the product list, pre-filtered to that code. Form fields carry the state
 * between handlers: urunlistedensecildi and secilenurunid decide which lookup runs,
 * aynibarkodluurun marks a list opened for duplicates, and carisecmemenu and picturemenu record
 * which panel opened a list or image view. The remaining handlers toggle the three exclusive
 * price-level buttons, re-run the product and customer list searches as filters change, switch the
 * picture side panels and open an enlarged five-image viewer for the current grid row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Win32;
using System.Management;
using System.Media;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Sql;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormTeklifHaz : System.Windows.Forms.Form
    {

       

        /// <summary>
        /// Runs when the code/barcode box loses focus, and is also called directly by
        /// button_urun_seciliyisec_Click. The id path runs only when urunlistedensecildi is set.
        /// Otherwise the typed text is searched. Both paths fill the same fields from the first
        /// result row, and the flag is cleared at the end whichever path ran.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // Name, price and both labels are reset first, so a lookup that finds nothing leaves
            // the form blank with default labels instead of showing the previous product.
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            // Product picked from the list: secilenurunid was already set by the selection button,
            // so the row is fetched by id. No aktif filter is applied on this path.
            if (urunlistedensecildi == true)
            {
                // Each lookup opens its own connection to the database file under the
                // application's data folder, on the LocalDB instance named in
                // Zalsatia.instanceName, and closes it at the end of the branch.
                SqlConnection semail = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                semail.Open();

                DataTable temail = new DataTable();
                SqlDataAdapter aemail = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid + "", semail);

                aemail.Fill(temail);

                // No row for the id leaves every field cleared as set at the top, and the pubu_
                // cache keeps its old values.
                if (temail.Rows.Count > 0)
                {
                    // Only "0" and "1" change the name label. Any other uretim value keeps the
                    // generic label set at the start.
                    if (temail.Rows[0]["uretim"].ToString() == "0")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (temail.Rows[0]["uretim"].ToString() == "1")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");

                    textBoxua.Text = temail.Rows[0]["adi"].ToString();
                    // The unit text is lower-cased and then title-cased for the quantity label, so
                    // "ADET" becomes "Adet :".
                    label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(temail.Rows[0]["olcu"].ToString().ToLower()) + " :";


                    decimal paraint = 0;
                    string parastr = "";
                    // The stored VAT percentage becomes a multiplier: kdv 18 gives 18 / 100 + 1 =
                    // 1.18.
                    decimal kdvicindeg = Convert.ToDecimal(temail.Rows[0]["kdv"].ToString());
                    kdvicindeg = (kdvicindeg / 100) + 1;


                    // PushButton1 to PushButton3 read the fiyat2 to fiyat4 columns. fiyat1 is
                    // selected but not used here. With no button checked the price stays 0 and the
                    // flag stays empty, so neither conversion below applies. The click handlers
                    // keep at most one button checked.
                    if (PushButton1.Checked == true)
                    {
                        paraint = Convert.ToDecimal(temail.Rows[0]["fiyat2"].ToString());
                        comboBoxpt.Text = temail.Rows[0]["fiyat2pt"].ToString();
                        parastr = temail.Rows[0]["fiyat2kd"].ToString();
                    }

                    if (PushButton2.Checked == true)
                    {
                        paraint = Convert.ToDecimal(temail.Rows[0]["fiyat3"].ToString());
                        comboBoxpt.Text = temail.Rows[0]["fiyat3pt"].ToString();
                        parastr = temail.Rows[0]["fiyat3kd"].ToString();
                    }

                    if (PushButton3.Checked == true)
                    {
                        paraint = Convert.ToDecimal(temail.Rows[0]["fiyat4"].ToString());
                        comboBoxpt.Text = temail.Rows[0]["fiyat4pt"].ToString();
                        parastr = temail.Rows[0]["fiyat4kd"].ToString();
                    }

                    // The price's kd flag is compared with the VAT mode chosen in comboBoxkd. A
                    // "d" price shown in the kdvharic mode is divided by the multiplier: 118 with
                    // kdv 18 gives 118 / 1.18 = 100. The result is rounded to
                    // Ayar.paraOndalikBasamak decimals, with halves rounded away from zero.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (parastr == "d")
                        {
                            paraint = Math.Round(paraint / kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }

                    }

                    // The opposite case: an "h" price shown in the kdvdahil mode is multiplied up,
                    // so 100 with kdv 18 becomes 118.00 at two decimals. A price whose flag
                    // already matches the mode is shown unchanged.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (parastr == "h")
                        {
                            paraint = Math.Round(paraint * kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }

                    }

                    // The raw decimal text goes into the box first, and Zalsatia.textLeavePara
                    // then processes it in place.
                    textBoxbf.Text = paraint.ToString();
                    Zalsatia.textLeavePara(textBoxbf);

                    // The VAT multiplier and the amount, pt and kd values of all three price
                    // levels are kept on the form, not only the level in use, so they stay
                    // available after this handler returns.
                    pubu_kdvicindeg = kdvicindeg;
                    pubu_fiyat2 = Convert.ToDecimal(temail.Rows[0]["fiyat2"].ToString());
                    pubu_fiyat3 = Convert.ToDecimal(temail.Rows[0]["fiyat3"].ToString());
                    pubu_fiyat4 = Convert.ToDecimal(temail.Rows[0]["fiyat4"].ToString());
                    pubu_fiyat2pt = temail.Rows[0]["fiyat2pt"].ToString(); ;
                    pubu_fiyat3pt = temail.Rows[0]["fiyat3pt"].ToString(); ;
                    pubu_fiyat4pt = temail.Rows[0]["fiyat4pt"].ToString(); ;
                    pubu_fiyat2kd = temail.Rows[0]["fiyat2kd"].ToString(); ;
                    pubu_fiyat3kd = temail.Rows[0]["fiyat3kd"].ToString(); ;
                    pubu_fiyat4kd = temail.Rows[0]["fiyat4kd"].ToString(); ;


                }


                // Table and adapter are disposed and the connection closed only after every value
                // has been copied into controls and fields.
                temail.Dispose();
                aemail.Dispose();
                semail.Close();

            }
            else
            {
                //barkod secim sorgu  haz menüde tek tuk sorgulama aşağısı liste için yukarısı sql şeyleri için
                secilenurunid = 0;

                // Empty input runs no query and leaves the form cleared with secilenurunid at 0.
                if (textBoxkb.Text != "")
                {
                    SqlConnection semail = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    semail.Open();

                    DataTable temail = new DataTable();

                    // The WHERE clause depends on whether comboBoxKodBarkod shows the kodno or the
                    // barkodno option. If it shows neither, no extra filter is added and every
                    // active product is returned, ordered by name.
                    string barkodsorgu = "";
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        barkodsorgu = "and kodno = @kodno_barkodno"; ;
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        barkodsorgu = "and barkodno = @kodno_barkodno"; ;
                    }

                    SqlDataAdapter aemail = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + barkodsorgu + " order by adi", semail);
                    // The typed text is bound as a parameter, not spliced into the SQL. When the
                    // filter is empty the parameter is simply not referenced.
                    aemail.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);

                    aemail.Fill(temail);

                    // Only an exact single match fills the form. Zero matches leave it cleared,
                    // and two or more fall through to the list below.
                    if (temail.Rows.Count == 1)
                    {
                        if (temail.Rows[0]["uretim"].ToString() == "0")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (temail.Rows[0]["uretim"].ToString() == "1")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");

                        textBoxua.Text = temail.Rows[0]["adi"].ToString();
                        // The single match's id is recorded here, so later code sees the same
                        // selection as if it had been picked from the list.
                        secilenurunid = Convert.ToInt32(temail.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(temail.Rows[0]["olcu"].ToString().ToLower()) + " :";


                        decimal paraint = 0;
                        string parastr = "";
                        decimal kdvicindeg = Convert.ToDecimal(temail.Rows[0]["kdv"].ToString());
                        kdvicindeg = (kdvicindeg / 100) + 1;


                        // Same level selection and VAT conversion as the id path: the button picks
                        // the fiyat column, and comboBoxkd together with the price's kd flag
                        // decides whether to divide or multiply by the multiplier.
                        if (PushButton1.Checked == true)
                        {
                            paraint = Convert.ToDecimal(temail.Rows[0]["fiyat2"].ToString());
                            comboBoxpt.Text = temail.Rows[0]["fiyat2pt"].ToString();
                            parastr = temail.Rows[0]["fiyat2kd"].ToString();
                        }

                        if (PushButton2.Checked == true)
                        {
                            paraint = Convert.ToDecimal(temail.Rows[0]["fiyat3"].ToString());
                            comboBoxpt.Text = temail.Rows[0]["fiyat3pt"].ToString();
                            parastr = temail.Rows[0]["fiyat3kd"].ToString();
                        }

                        if (PushButton3.Checked == true)
                        {
                            paraint = Convert.ToDecimal(temail.Rows[0]["fiyat4"].ToString());
                            comboBoxpt.Text = temail.Rows[0]["fiyat4pt"].ToString();
                            parastr = temail.Rows[0]["fiyat4kd"].ToString();
                        }

                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (parastr == "d")
                            {
                                paraint = Math.Round(paraint / kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }

                        }

                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (parastr == "h")
                            {
                                paraint = Math.Round(paraint * kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }

                        }

                        // The displayed price and the pubu_ cache are filled exactly as on the id
                        // path.
                        textBoxbf.Text = paraint.ToString();
                        Zalsatia.textLeavePara(textBoxbf);

                        pubu_kdvicindeg = kdvicindeg;
                        pubu_fiyat2 = Convert.ToDecimal(temail.Rows[0]["fiyat2"].ToString());
                        pubu_fiyat3 = Convert.ToDecimal(temail.Rows[0]["fiyat3"].ToString());
                        pubu_fiyat4 = Convert.ToDecimal(temail.Rows[0]["fiyat4"].ToString());
                        pubu_fiyat2pt = temail.Rows[0]["fiyat2pt"].ToString(); ;
                        pubu_fiyat3pt = temail.Rows[0]["fiyat3pt"].ToString(); ;
                        pubu_fiyat4pt = temail.Rows[0]["fiyat4pt"].ToString(); ;
                        pubu_fiyat2kd = temail.Rows[0]["fiyat2kd"].ToString(); ;
                        pubu_fiyat3kd = temail.Rows[0]["fiyat3kd"].ToString(); ;
                        pubu_fiyat4kd = temail.Rows[0]["fiyat4kd"].ToString(); ;


                    }

                    // Several active products share the typed code, so the product list opens
                    // filtered to that code and the user picks one.
                    if (temail.Rows.Count > 1)
                    {

                        // The search inputs are disabled while the list shows only the duplicates.
                        // button_urun_menudencik_Click re-enables them when aynibarkodluurun is
                        // true.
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
                        // sorguyap is held false while the filter boxes are rewritten, and set
                        // back to true just before the single explicit sorguus1 call.
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
                        // The entered code goes into the third search box, and the seventh combo
                        // is set to the localized "tümü" option.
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
                        // Hides the main panel and shows the product list in its place.
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }

                    temail.Dispose();
                    aemail.Dispose();
                    semail.Close();

                }
            }
            // The flag is consumed by one Leave, so the next focus change falls back to the
            // typed-code lookup unless a list selection sets it again.
            urunlistedensecildi = false;
        }


        /// <summary>
        /// The three price buttons act as a radio group. The price is recalculated only when a
        /// product name is present, meaning a product is loaded.
        /// </summary>
        private void PushButton1_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = true;
            PushButton2.Checked = false;
            PushButton3.Checked = false;

            // pushbuttonfiyat receives the level number: 1, 2 or 3 for PushButton1, PushButton2 or
            // PushButton3.
            if (textBoxua.Text != "") pushbuttonfiyat(1);
        }

        private void PushButton2_ClickEvent(object sender, EventArgs e)
        {

            PushButton1.Checked = false;
            PushButton2.Checked = true;
            PushButton3.Checked = false;

            if (textBoxua.Text != "") pushbuttonfiyat(2);
        }

        private void PushButton3_ClickEvent(object sender, EventArgs e)
        {

            PushButton1.Checked = false;
            PushButton2.Checked = false;
            PushButton3.Checked = true;

            if (textBoxua.Text != "") pushbuttonfiyat(3);
        }

        /// <summary>
        /// Opens the customer list from the main panel. carisecmemenu = 1 makes
        /// button_cari_menudencik_Click return to groupBox1.
        /// </summary>
        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            carisecmemenu = 1;
            caribastansecildi = true;
            // Only when Ayar.ara_carigel is set is the list filled as soon as it opens. Otherwise
            // it starts as it was left.
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Clears the chosen customer: id back to 0, the select button shown again in place of the
        /// cancel button, the customer label hidden and all three price buttons enabled.
        /// </summary>
        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            secilencariid = 0;

            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
            PushButton1.Enabled = true;
            PushButton2.Enabled = true;
            PushButton3.Enabled = true;
        }

        ///// tüm urunler

        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            // Live search. The list is re-queried on every keystroke only when Ayar.ara_yontem is
            // "h". For other values these handlers do nothing. The other product filter boxes and
            // combos below follow the same rule.
            if(Ayar.ara_yontem=="h")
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
        /// Unlike the text filters, a change of value in this combo always re-runs the product
        /// query, whatever Ayar.ara_yontem holds.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }

        /// <summary>
        /// Takes the highlighted grid row as the chosen product. The order matters: the flag and id
        /// must be set before textBoxkb_Leave is called, or Leave would search by the typed text
        /// instead.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());

            // textBoxkb gets the code or the barcode of the row, whichever kind comboBoxKodBarkod
            // currently selects, so the box matches the search mode.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }

            // The list is closed first, which also restores the filter inputs if it had been
            // opened for duplicate codes.
            button_urun_menudencik_Click(sender, e);
            // Setting Text from code does not move focus, so Leave is called directly to run the
            // id lookup.
            textBoxkb_Leave(sender, e);

            // Focus moves to the price box, ready for editing once the product is loaded.
            textBoxbf.Focus();


        }

        /// <summary>
        /// Closes the product list. It is also called by the selection button before the lookup
        /// runs.
        /// </summary>
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            // When the list was opened for a duplicate code, the code copied into textBoxus3 is
            // cleared while sorguyap is false, every filter input is enabled again and the flag is
            // reset.
            if (aynibarkodluurun == true)
            {
                sorguyap = false;
                textBoxus3.Text = "";
                sorguyap = true;
                this.textBoxus1.Enabled = true;
                this.textBoxus2.Enabled = true;
                this.textBoxus3.Enabled = true;
                this.comboBoxus1.Enabled = true;
                this.comboBoxus2.Enabled = true;
                this.comboBoxus3.Enabled = true;
                this.comboBoxus4.Enabled = true;
                this.comboBoxus5.Enabled = true;
                this.comboBoxus6.Enabled = true;
                this.comboBoxus7.Enabled = true;
                aynibarkodluurun = false;
            }

            // Returns to the main panel in every case, including a duplicate-code list.
            groupBoxus1.Visible = false;

            groupBox1.Visible = true;

        }

        /// <summary>
        /// Shows or hides the picture side panel and resizes the grid to make room. With a form
        /// 1000 pixels wide, the grid is 658 wide with pictures and 800 without.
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

            // The thumbnails are refreshed after the resize whether the panel was shown or hidden.
            grus1resimgoster();

        }

        /// <summary>
        /// Double-clicking a thumbnail opens the enlarged viewer on that picture. It only acts when
        /// the thumbnail holds an image.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                // picturemenu = 1 records that the viewer was opened from the product list, and
                // the customer list uses 2.
                picturemenu = 1;

                // The second argument is the zero-based tab to open, 0 here for the first picture.
                // All five image columns of the current grid row are passed so the viewer can page
                // through them.
                Zalsatia.buyukResim(axTabControlBuyukResim
                        , 0
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                        );

                // The viewer replaces the product list on screen, and the tab control takes focus.
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        /// <summary>
        /// Same as the first thumbnail but opens tab 1, the second picture.
        /// </summary>
        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;

                Zalsatia.buyukResim(axTabControlBuyukResim, 1
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                    , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                    );

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        /// <summary>
        /// Opens the viewer on tab 2, the third picture of the current product row.
        /// </summary>
        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {
                picturemenu = 1;

                Zalsatia.buyukResim(axTabControlBuyukResim, 2
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                        );

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        /// <summary>
        /// Opens the viewer on tab 3, the fourth picture.
        /// </summary>
        private void pictureBoxus4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus4.Image != null)
            {
                picturemenu = 1;

                Zalsatia.buyukResim(axTabControlBuyukResim, 3
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                        );

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        /// <summary>
        /// Opens the viewer on tab 4, the fifth and last picture.
        /// </summary>
        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {
                picturemenu = 1;

                Zalsatia.buyukResim(axTabControlBuyukResim, 4
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString()
                        , c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString()
                        );

                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        ///// tüm cariler

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {

            // Closes the customer list and returns to whichever panel opened it, as recorded in
            // carisecmemenu. A value other than 1 or 2 shows neither panel.
            groupBoxcs1.Visible = false;

            if (carisecmemenu == 1) groupBox1.Visible = true;
            if (carisecmemenu == 2) groupBox3.Visible = true;
        }

        /// <summary>
        /// Customer-list counterpart of the product picture toggle, with the same 342 and 200 pixel
        /// margins, followed by a refresh of the customer thumbnails.
        /// </summary>
        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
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

            grcs1resimgoster();

        }

        /// <summary>
        /// Customer live search follows the same Ayar.ara_yontem "h" rule as the product filters,
        /// and the same applies to the other customer text boxes below.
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
        /// This combo re-runs the customer query on every value change, whatever Ayar.ara_yontem
        /// holds.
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



        /// <summary>
        /// Opens the enlarged viewer on the first picture of the current customer row. It only acts
        /// when the thumbnail holds an image.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                // picturemenu = 2 marks the customer list as the source of the viewer.
                picturemenu = 2;

                Zalsatia.buyukResim(axTabControlBuyukResim, 0
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                        );

                // The customer list is hidden behind the viewer, and the tab control takes focus.
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }

        }

        /// <summary>
        /// Opens the customer viewer on tab 1, the second picture.
        /// </summary>
        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 2;

                Zalsatia.buyukResim(axTabControlBuyukResim, 1
                    , pictureBoxBuyukResim1
                    , pictureBoxBuyukResim2
                    , pictureBoxBuyukResim3
                    , pictureBoxBuyukResim4
                    , pictureBoxBuyukResim5
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                    , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                    );

                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }

        /// <summary>
        /// Opens the customer viewer on tab 2, the third picture.
        /// </summary>
        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 2;

                Zalsatia.buyukResim(axTabControlBuyukResim, 2
                        , pictureBoxBuyukResim1
                        , pictureBoxBuyukResim2
                        , pictureBoxBuyukResim3
                        , pictureBoxBuyukResim4
                        , pictureBoxBuyukResim5
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString()
                        , c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString()
                        );

                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();

            }
        }


    }
}
