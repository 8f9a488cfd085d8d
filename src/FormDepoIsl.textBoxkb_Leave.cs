/*
 * Runs a product entry panel (groupBox2): a code or barcode typed into textBoxkb is looked up in a
 * LocalDB database, and the product is then added with a quantity to the grid c1FlexGrid2. When
 * several active products share the typed value, or the user asks for the list, a search panel
 * (groupBoxus1) shows them, and its thumbnails open a large picture view. The form fields
 * secilenurunid, urunlistedensecildi, aynibarkodluurun and sorguyap carry the chosen product and
 * the panel mode between handlers. Order matters: a list pick sets urunlistedensecildi and
 * secilenurunid before textBoxkb_Leave runs, and button_ekle_Click adds only the product whose id
 * is in secilenurunid.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace WeldaFen
{
    public partial class FormDepoIsl : Form
    {
        /// <summary>
        /// Owner-draws each comboBoxKodBarkod item: a selected item gets a fixed blue fill and the
        /// rest get the window colour, with text drawn right-aligned. The e.Index &gt;= 0 check
        /// skips drawing text for calls made with index -1, when no item is drawn.
        /// </summary>
        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e) { ComboBox cbo = sender as ComboBox; if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) { e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds); } else { e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds); } if (e.Index >= 0) { TextRenderer.DrawText(e.Graphics, cbo.Items[e.Index].ToString(), e.Font, e.Bounds, cbo.ForeColor, Color.Empty, TextFormatFlags.Right); } }

        /// <summary>
        /// Resets the entry panel to an empty state and shows it in place of groupBox1. It clears
        /// the inputs, cuts the grid down to its header, reloads the comboBox_acik choices and
        /// disables both delete buttons because nothing is listed yet.
        /// </summary>
        private void button_sevkiyat_yap_Click(object sender, EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxmi.Text = "";
            comboBox1.SelectedIndex = -1;
            comboBox2.SelectedIndex = -1;
            comboBox_acik.Text = "";
            dateTimePicker1.Value = DateTime.Today;

            // Setting Rows.Count to 1 keeps only the header row. Product lines start at row 1,
            // which is where the loops in this class start counting.
            c1FlexGrid2.Rows.Count = 1;
            // Row -1 means no grid row is selected. This matches button_securunsil being disabled
            // below.
            c1FlexGrid2.Row = -1;


            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");

            Zalsatia.collectionYukle(comboBox_acik, "sevkiyat", "aciklama");

            button_securunsil.Enabled = false;
            button_tumunusil.Enabled = false;

            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            //2022/10/08 - Çıkardan silmiş olabilir işte yeni çıkar yapacak.
            cikarkensorguyap = false;

            // In this mode only button_kaydet is shown, and button_kaydet_cik stays hidden.
            button_kaydet.Visible = true;
            button_kaydet_cik.Visible = false;

            groupBox1.Visible = false;
            groupBox2.Visible = true;

            // Focus starts in textBoxkb, so leaving it fires textBoxkb_Leave to resolve what was
            // typed.
            textBoxkb.Focus();
        }
        //2019/09/28 -Eskiden textbox üzerinde leave de filan buluyordu şimdi öyle olmadı. ürün listesinden bulması lazım. Her sorduğunda flexgrid ten seçsin gel diye bulamıyor zaten.
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // The name and both captions are reset first, so a lookup that finds nothing leaves
            // the default captions and not the previous product's.
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");


            //2020-09-05 urun listesi üzerindeyken çift tıkla ekleyince seçtiği gelsin diye böyle bi değişken oluşturuyorum. 
            //urunlistedensecildi ise başka sorgulama yapmadan direk id den sorgulayacak.
            if (urunlistedensecildi == true)
            {
                // Id path: the product was picked in the search list, so it is read straight by
                // secilenurunid. The aktif filter used by the typed path below is not applied
                // here.
                SqlConnection baglan_al = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan_al.Open(); DataTable dt_al = new DataTable();
                SqlDataAdapter ad_al = new SqlDataAdapter("select kodno,barkodno,adi,olcu,uretim,id from urunler where id = " + secilenurunid, baglan_al);
                ad_al.Fill(dt_al);
                // If no row is found, textBoxua stays empty, and button_ekle_Click will then
                // refuse to add.
                if (dt_al.Rows.Count > 0)
                {

                    // The value in uretim decides the caption: "0" and "1" each choose their own
                    // text, and any other value keeps the default caption set above.
                    if (dt_al.Rows[0]["uretim"].ToString() == "0") { label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi"); }
                    if (dt_al.Rows[0]["uretim"].ToString() == "1") { label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi"); }
                    textBoxua.Text = dt_al.Rows[0]["adi"].ToString();
                    // The unit is lowercased and then title-cased in the current culture, followed
                    // by " :". For example, "KG" becomes "Kg :".
                    label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt_al.Rows[0]["olcu"].ToString().ToLower()) + " :";
                }
                dt_al.Dispose();
                ad_al.Dispose();
                baglan_al.Close();
            }
            else
            {
                // The id is cleared so that a typed value matching no product, or several, cannot
                // leave an earlier id for button_ekle_Click to use.
                secilenurunid = 0;

                // An empty textBoxkb runs no query, so the name stays blank.
                if (textBoxkb.Text != "")
                {
                    SqlConnection baglan_al = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglan_al.Open(); DataTable dt_al = new DataTable();
                    //2020-09-08 aynı barkoddan 2 adet varsa böyle giriyr
                    string where_ek = "";
                    // where_ek picks which column is compared, and the typed text is passed as
                    // @kodno_barkodno. If comboBoxKodBarkod matches neither caption, where_ek
                    // stays empty and every active product is returned, so the row count below
                    // then decides.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { where_ek = "and kodno = @kodno_barkodno"; }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { where_ek = "and barkodno = @kodno_barkodno"; }
                    SqlDataAdapter ad_al = new SqlDataAdapter("select kodno,barkodno,adi,olcu,uretim,id from urunler where aktif=1 " + where_ek + " order by adi", baglan_al);
                    ad_al.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    ad_al.Fill(dt_al);
                    // Exactly one match is accepted as the product. On the typed path, this is the
                    // only branch that sets secilenurunid.
                    if (dt_al.Rows.Count == 1)
                    {

                        if (dt_al.Rows[0]["uretim"].ToString() == "0") { label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi"); }
                        if (dt_al.Rows[0]["uretim"].ToString() == "1") { label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi"); }
                        textBoxua.Text = dt_al.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(dt_al.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt_al.Rows[0]["olcu"].ToString().ToLower()) + " :";

                    }
                    //2020-09-08 aynı barkoddan 2 adet varsa kes
                    else if (dt_al.Rows.Count > 1)
                    {

                        // Several matches: the filter controls are locked so the list stays
                        // limited to the typed value. They stay locked until
                        // button_menudencik_Click unlocks them.
                        textBoxs1.Enabled = false;
                        textBoxs2.Enabled = false;
                        textBoxs3.Enabled = false;
                        comboBoxs1.Enabled = false;
                        comboBoxs2.Enabled = false;
                        comboBoxs3.Enabled = false;
                        comboBoxs4.Enabled = false;
                        comboBoxs5.Enabled = false;
                        comboBoxs6.Enabled = false;
                        comboBoxs7.Enabled = false;

                        aynibarkodluurun = true;
                        // sorguyap is off while the filter fields are rewritten and is turned back
                        // on before the one explicit sorguus1 call.
                        sorguyap = false;
                        textBoxs1.Text = "";
                        textBoxs2.Text = "";
                        // textBoxs3 gets the typed value and the other filters are blanked.
                        // comboBoxs7 is set to the text stored under the "tümü" key.
                        textBoxs3.Text = textBoxkb.Text;
                        comboBoxs1.Text = "";
                        comboBoxs2.Text = "";
                        comboBoxs3.Text = "";
                        comboBoxs4.Text = "";
                        comboBoxs5.Text = "";
                        comboBoxs6.Text = "";
                        comboBoxs7.Text = Zalsatia.dil.Get("Standart", "tümü");
                        sorguyap = true;
                        this.sorguus1();
                        // The entry panel is swapped for the search panel so the user can pick one
                        // of the matching products.
                        groupBox2.Visible = false;
                        groupBoxus1.Visible = true;
                    }
                    dt_al.Dispose();
                    ad_al.Dispose();
                    baglan_al.Close();
                }
            }


            // An empty quantity defaults to 1. The text is selected, so typing replaces it.
            if (textBoxmi.Text == "") { textBoxmi.Text = "1"; }
            textBoxmi.SelectAll();
            // The flag is cleared on every exit, so the next Leave caused by typing goes through
            // the code search instead of the id path.
            urunlistedensecildi = false;

        }
        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // sorguus1 runs before the panel opens only when Ayar.ara_urungel is true. Otherwise
            // the list keeps the contents it had before.
            if (Ayar.ara_urungel == true) { this.sorguus1(); }
            groupBox2.Visible = false;
            groupBoxus1.Visible = true;

        }
        /// <summary>
        /// Returns from the search panel to the entry panel. If the panel was opened for duplicate
        /// codes, it also undoes what textBoxkb_Leave set up.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            if (aynibarkodluurun == true)
            {
                // textBoxs3 is cleared with sorguyap off, then the filter controls locked by
                // textBoxkb_Leave are enabled again and aynibarkodluurun is reset.
                sorguyap = false;
                textBoxs3.Text = "";
                sorguyap = true;

                textBoxs1.Enabled = true;
                textBoxs2.Enabled = true;
                textBoxs3.Enabled = true;
                comboBoxs1.Enabled = true;
                comboBoxs2.Enabled = true;
                comboBoxs3.Enabled = true;
                comboBoxs4.Enabled = true;
                comboBoxs5.Enabled = true;
                comboBoxs6.Enabled = true;
                comboBoxs7.Enabled = true;

                aynibarkodluurun = false;
            }
            groupBoxus1.Visible = false;
            groupBox2.Visible = true;


        }
        /// <summary>
        /// Shows or hides the picture panel groupBoxus2 and resizes the list to fit. The grid is
        /// 342 px narrower than the form when the panel shows, and 200 px narrower when it doesn't.
        /// grus1resimgoster then refreshes the pictures.
        /// </summary>
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_resgos.Checked == true)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width -342;

            }
            else {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width -200;
            }
            grus1resimgoster();
        }
        /// <summary>
        /// Opens the large picture view at tab index 0 with the resim1 to resim5 columns of the
        /// current c1FlexGridus1 row. It does nothing when the thumbnail has no image.
        /// </summary>
        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as pictureBoxs1_DoubleClick, but it opens at tab index 1.
        /// </summary>
        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as pictureBoxs1_DoubleClick, but it opens at tab index 2.
        /// </summary>
        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as pictureBoxs1_DoubleClick, but it opens at tab index 3.
        /// </summary>
        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as pictureBoxs1_DoubleClick, but it opens at tab index 4.
        /// </summary>
        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Closes the large picture view and shows the search panel again.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            groupBoxus1.Visible = true;

        }

        /// <summary>
        /// Each of these filter fields reruns sorguus1 on change only when Ayar.ara_yontem is "h".
        /// With any other setting, typing in a filter does not refresh the list.
        /// </summary>
        private void textBoxs1_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void textBoxs2_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void textBoxs3_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs1_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs2_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs3_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs4_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs5_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        private void comboBoxs6_TextChanged(object sender, EventArgs e) { if (Ayar.ara_yontem == "h") { this.sorguus1(); } }
        /// <summary>
        /// Unlike the text filters, comboBoxs7 reruns sorguus1 whatever Ayar.ara_yontem is.
        /// </summary>
        private void comboBoxs7_SelectedValueChanged(object sender, EventArgs e) { this.sorguus1(); }
        /// <summary>
        /// Takes the current row of c1FlexGridus1 as the chosen product and returns it to the entry
        /// panel.
        /// </summary>
        private void button_seciliyisec_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, and rows at or beyond the row count are not data rows, so
            // nothing is chosen without a real product row.
            if (c1FlexGridus1.Row < 1 || c1FlexGridus1.Row >= c1FlexGridus1.Rows.Count) { return; }
            // The flag and the id are set before textBoxkb_Leave is called, so it reads the
            // product by id. This matters when several products share the same code.
            urunlistedensecildi = true;

            //2020-10-21 urun id sini bul
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());

            // textBoxkb shows the column that matches the current comboBoxKodBarkod mode.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString(); }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString(); }
            // Closes the search panel and undoes any duplicate-code lock before the product is
            // resolved.
            button_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);


        }

        private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e) { Zalsatia.sadeceSayiOndalik(sender, e); Zalsatia.sonrakiKontrolKeyPress(sender, e, this); }
        /// <summary>
        /// Checks the inputs and then adds the product held in secilenurunid to c1FlexGrid2, or
        /// merges it into an existing row.
        /// </summary>
        private void button_ekle_Click(object sender, EventArgs e)
        {



            // In kodno mode an empty textBoxkb is rejected. In barkodno mode it is rejected only
            // when textBoxua is empty too.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { if (textBoxkb.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }

            // The else-if chain reports only the first failing check: missing name (no product
            // resolved), empty quantity, numaraKontrol returning 2, numaraKontrolUzunluk returning
            // 2, then numaraSifirdanBuyuk returning anything but 1.
            if (textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); }
            else
            if (textBoxmi.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); }
            else if (Zalsatia.numaraKontrol(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); }

            else
            {
                SqlConnection baglan_al = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan_al.Open(); DataTable dt_al = new DataTable(); SqlDataAdapter ad_al = new SqlDataAdapter();
                //2020-10-21 urun id sini bul


                ad_al = new SqlDataAdapter("select kodno,barkodno,adi,olcu,id from urunler where id = " + secilenurunid, baglan_al);

                ad_al.Fill(dt_al);
                // satirvar records whether an existing row took the quantity, so that no new row
                // is added.
                bool satirvar = false;

                // Row 0 is the header. Rows merge by product id, so adding a product already listed
                // raises its quantity instead of adding a row. For example, 2.5 plus 1.5 gives
                // 4.0.
                for (int s = 1; s < c1FlexGrid2.Rows.Count; s++)
                {
                    // Ids are compared as text, because the urunid column holds the id as a
                    // string.
                    if (c1FlexGrid2[s, "urunid"].ToString() == dt_al.Rows[0]["id"].ToString())
                    {
                        // Convert.ToDecimal parses with the current culture, so the stored miktar
                        // text and textBoxmi must use that culture's decimal separator.
                        c1FlexGrid2[s, "miktar"] = Convert.ToDecimal(c1FlexGrid2[s, "miktar"].ToString()) + Convert.ToDecimal(textBoxmi.Text);
                        satirvar = true;
                        break;
                    }
                }

                if (satirvar == false)
                {
                    //c1flexgrid2 ye aktar
                    c1FlexGrid2.Rows.Add();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "kodno"] = dt_al.Rows[0]["kodno"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "adi"] = dt_al.Rows[0]["adi"].ToString();
                    // A new row stores the quantity as the typed text. A merged row receives a
                    // decimal sum instead.
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "miktar"] = textBoxmi.Text;
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "olcu"] = dt_al.Rows[0]["olcu"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "urunid"] = dt_al.Rows[0]["id"].ToString();
                }

                // The id, code and name are cleared so the next entry must be resolved again.
                // textBoxmi keeps its value for the next product.
                secilenurunid = 0;
                textBoxkb.Text = "";
                textBoxua.Text = "";
                c1FlexGrid2.Row = -1;
                button_securunsil.Enabled = false;
                // The grid now has at least one product row, so delete-all is enabled.
                // Delete-selected stays off because no row is selected.
                button_tumunusil.Enabled = true;
                ad_al.Dispose(); dt_al.Dispose(); baglan_al.Close();
                textBoxkb.Focus();

            }

        }

        /// <summary>
        /// Switching between code and barcode clears the code, name and id, since a value typed for
        /// one column doesn't apply to the other.
        /// </summary>
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e) { textBoxkb.Text = ""; textBoxua.Text = ""; secilenurunid = 0; }

        private void button_securunsil_Click(object sender, EventArgs e)
        {
            
            // No is the default button, so pressing Enter keeps the row.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Only a data row (above the header) is removed, and any exception thrown while
                // removing it is caught and ignored.
                try { if (c1FlexGrid2.Row > 0) { c1FlexGrid2.Rows.Remove(c1FlexGrid2.Row); } } catch { }
                c1FlexGrid2.Row = -1;

                button_securunsil.Enabled = false;
                // A row count of 1 means only the header is left, so delete-all is turned off.
                if (c1FlexGrid2.Rows.Count == 1)
                {
                    button_tumunusil.Enabled = false;
                }
                else
                {
                    button_tumunusil.Enabled = true;
                }

              

            }
        }

        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            // No is the default button. On Yes, the grid is cut back to its header row and both
            // delete buttons are disabled.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                c1FlexGrid2.Rows.Count = 1;
                c1FlexGrid2.Row = -1;
                button_securunsil.Enabled = false;
                button_tumunusil.Enabled = false;
            }
        }
    }
}
