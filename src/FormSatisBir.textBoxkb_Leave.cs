/*
 * Drives a line-entry form that looks up products and fills in their prices. On load it prepares
 * grid styles, combo boxes and an exchange rate table. When the code box loses focus, it finds the
 * product by code or barcode and fills in its name, unit and price for the chosen price group and
 * tax mode. A product picked from the search list sets urunlistedensecildi and secilenurunid, then
 * calls textBoxkb_Leave directly; that path loads by id and clears the flag. Panels are swapped by
 * toggling Visible, and picturemenu records which list the large picture view returns to. kurdt
 * holds rate overrides as paired rows per currency pair and is trimmed against the rows of
 * c1FlexGrid1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        /// <summary>
        /// Registers named cell styles: one on the product search grid and four on the account
        /// search grid. Each color comes from an Ayar setting holding a packed ARGB integer, which
        /// Convert.ToInt32 and Color.FromArgb unpack. A setting that is not numeric makes Convert
        /// throw. Adding a style name that already exists on a grid would collide, so this runs
        /// once, from the Load handler.
        /// </summary>
        private void gridStilYukle()
        {
            var st = c1FlexGridus1.Styles.Add("sarı");
            st.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            st.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
            st = c1FlexGridcs1.Styles.Add("alıcı");
            st.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            st.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            st = c1FlexGridcs1.Styles.Add("satıcı");
            st.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            st.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            st = c1FlexGridcs1.Styles.Add("isaret1");
            st.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            st.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            st = c1FlexGridcs1.Styles.Add("isaret2");
            st.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            st.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
        /// <summary>
        /// Records a rate for the currency pair (kurpt, pt) in kurdt. Every row for the pair, in
        /// either order, gets the new value. If no such row exists, two mirrored rows are added,
        /// but only when kur differs from the rate kurDegeriAl reports. A rate equal to that one is
        /// therefore never stored as an override.
        /// </summary>
        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            // This sets Zalsatia.kurDegeri and Zalsatia.kurIsareti, which the steps below compare
            // against and copy. It must run before the new-row branch reads them.
            Zalsatia.kurDegeriAl(kurpt + pt);
            bool eklendi = false;
            // The loop does not stop at the first match. The pair is stored as two mirrored rows,
            // and both must receive the new value.
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString()) ||
                    (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    eklendi = true;
                }
            }
            if (!eklendi)
            {
                // Example: for codes A and B with kur 5 and kurIsareti "*", this adds (A, B, 5,
                // "*") and (B, A, 5, "/"). If kurIsareti is neither "*" nor "/", the mirrored
                // row's isaret stays DBNull.
                if (kur != Zalsatia.kurDegeri)
                {
                    DataRow dtrow = kurdt.NewRow();
                    dtrow["kod1"] = kurpt;
                    dtrow["kod2"] = pt;
                    dtrow["deger"] = kur;
                    dtrow["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(dtrow);
                    dtrow = kurdt.NewRow();
                    dtrow["kod1"] = pt;
                    dtrow["kod2"] = kurpt;
                    dtrow["deger"] = kur;
                    if (Zalsatia.kurIsareti == "*") dtrow["isaret"] = "/";
                    if (Zalsatia.kurIsareti == "/") dtrow["isaret"] = "*";
                    kurdt.Rows.Add(dtrow);
                }
            }
        }
        /// <summary>
        /// Deletes every kurdt row whose currency pair, in either order, is not used by any line of
        /// c1FlexGrid1. Lines with a null kurpt never count as a use.
        /// </summary>
        private void kurdtOlmayanlariSil()
        {
            // Walks backwards because Delete on a row that was only added, and never accepted,
            // removes it from Rows at once. Walking backwards keeps the indices of the rows still
            // to be checked valid.
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = kurdt.Rows[i];
                bool dtolanvar = false;
                // Starts at row 1 to skip the grid's header row.
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    if (c1FlexGrid1[j, "kurpt"] != null)
                        if ((c1FlexGrid1[j, "kurpt"].ToString() == dr["kod1"].ToString() && c1FlexGrid1[j, "pt"].ToString() == dr["kod2"].ToString()) ||
                            (c1FlexGrid1[j, "kurpt"].ToString() == dr["kod2"].ToString() && c1FlexGrid1[j, "pt"].ToString() == dr["kod1"].ToString()))
                        {
                            dtolanvar = true;
                            break;
                        }
                }
                if (dtolanvar == false) dr.Delete();
            }
            // Commits the deletions, so rows that were already accepted and are marked Deleted
            // also leave the table. Later index loops such as kurdtHazirla's never meet them.
            kurdt.AcceptChanges();
        }
        /// <summary>
        /// Public hook that closes the groupBox3 panel through its back button handler when that
        /// panel is open. A dummy sender and empty EventArgs stand in for a real click.
        /// </summary>
        public void birlestirHataFix()
        {
            if (groupBox3.Visible)
                button_geri_Click(new object(), new EventArgs());
        }
        private void FormSatisBir_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared flag in FormOnOff for this form when it closes.
            FormOnOff.FormSatisBir = false;
        }
        private void FormSatisBir_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Prepares the form in a set order. Panels are hidden and the five big-picture tabs are
        /// bound to their panel handles. Next come styles, translated texts, the kurdt schema, the
        /// combo contents and the permission locks. groupBox1 is shown later by timer1.
        /// </summary>
        private void FormSatisBir_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "satisbir");
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            groupBox1.Visible = false;

            ekleformYapi();

            // One-shot timer: its Tick shows the entry panel and moves focus to the code box after
            // loading finishes.
            timer1.Enabled = true;
            gridStilYukle();

            Zalsatia.dil.loadFormObjects(this, "FormSatisBir_Obje");
            // The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
            PushButton1.Text = Zalsatia.dil.Get("FormSatisBir_Obje", "PushButton1");
            PushButton2.Text = Zalsatia.dil.Get("FormSatisBir_Obje", "PushButton2");
            PushButton3.Text = Zalsatia.dil.Get("FormSatisBir_Obje", "PushButton3");
            // Defines the columns that kurdtHazirla writes and kurdtOlmayanlariSil matches: two
            // currency codes, a decimal rate and a sign string.
            kurdt = new DataTable();
            kurdt.Columns.Add("kod1", typeof(System.String));
            kurdt.Columns.Add("kod2", typeof(System.String));
            kurdt.Columns.Add("deger", typeof(System.Decimal));
            kurdt.Columns.Add("isaret", typeof(System.String));
            // sorguyap is lowered while the search combos get their items and default texts, then
            // raised again. The same pattern is used wherever the shown code changes search
            // filters by program.
            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            // Index 0 is the default. The Ayar setting then overrides it only when it is exactly
            // "k" or "b", so any other value leaves the code mode in place.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // A single warehouse leaves nothing to choose, so the combo is locked.
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false; else comboBoxdep.Enabled = true;
            // Like sorguyap, sorguyap2 stays lowered while the tax mode, currency, withholding and
            // document combos are filled.
            sorguyap2 = false;
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
            gr1haz();
            textBoxmi.Text = "1";
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            sorguyap2 = true;
            // Permission slots 45 and 46 of kullaniciyetki lock the price-related boxes and the
            // discount box for users without them.
            if (!Zalsatia.kullaniciyetki[45])
            {
                textBoxbf.Enabled = false;
                textBox_geto.Enabled = false;
                textBox_yu.Enabled = false;
            }
            if (!Zalsatia.kullaniciyetki[46])
            {
                textBoxis.Enabled = false;
            }
            Cursor.Current = Cursors.Default;
        }
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            // Switching between code and barcode mode clears the typed value and the selected
            // product. A value typed for one mode is therefore never looked up in the other
            // column.
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }
        /// <summary>
        /// Draws the items right-aligned, with a fixed blue fill for the selected item. An index of
        /// -1 (no item) draws only the background.
        /// </summary>
        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
                    }
            if (e.Index < 0) return;
            // Color.Empty as the background keeps the fill painted above; TextFormatFlags.Right
            // aligns the text to the right edge.
            TextRenderer.DrawText(e.Graphics, combo.Items[e.Index].ToString(), e.Font, e.Bounds, combo.ForeColor, Color.Empty, TextFormatFlags.Right);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBoxkb.Focus();
        }
        private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the chosen totals currency into all five currency labels of the totals area,
            // so they always show the same unit.
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }
        private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The price, quantity and second tax boxes share the decimal-only key filter, and
            // Enter-style navigation comes from sonrakiKontrolKeyPress.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxotv_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The discount box uses a different filter from the other numeric boxes:
            // sadeceSayiOndalikBosluk instead of sadeceSayiOndalik.
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxis_Leave(object sender, EventArgs e)
        {
            // Normalises the discount text with iskontoDuzenle whenever the box loses focus.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }
        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // With Ayar.ara_urungel set, the product list is filled before it is shown; otherwise
            // the list keeps whatever the last query left.
            if (Ayar.ara_urungel) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }
        /// <summary>
        /// Closes the large picture view and returns to the list it was opened from, as recorded in
        /// picturemenu. A list is queried again only when the global Guncelle counters moved since
        /// this form's snapshot. Any picturemenu value other than 1 or 2 just hides the picture
        /// view.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
                {
                    sorguus1();
                    guncelle_urun = Guncelle.urun;
                    guncelle_uretim = Guncelle.uretim;
                }
                groupBoxus1.Visible = true;
            }
            if (picturemenu == 2)
            {
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
                groupBoxcs1.Visible = true;
            }
        }
        /// <summary>
        /// Resolves the product for the code box and fills the name label and name, the unit label,
        /// the price box and the pubu_ cache. The fields are cleared first, so an unmatched code
        /// leaves them blank. When urunlistedensecildi is set, the product is loaded by
        /// secilenurunid without checking aktif. Otherwise the typed text is matched against kodno
        /// or barkodno among active products. The flag is always reset at the end.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            if (urunlistedensecildi)
            {
                // Opens the company database file in the data folder of the application directory
                // on the configured LocalDB instance. The connection is closed at the end of this
                // branch.
                SqlConnection sql = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sql.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = @id", sql);
                da.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // uretim "0" and "1" pick different name labels; any other value keeps the
                    // generic label set above.
                    if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dt.Rows[0]["adi"].ToString();
                    // The unit is lowercased and then title-cased with the current culture, for
                    // example "ADET" becomes "Adet :".
                    label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal fyt = 0;
                    string kds = "";
                    decimal kvd = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                    // Turns the tax percentage into a multiplier: kdv 18 gives 1.18.
                    kvd = (kvd / 100) + 1;
                    // Price group buttons 1, 2 and 3 map to the fiyat2, fiyat3 and fiyat4 columns,
                    // with their currency and tax flag. If no button is checked, the price stays 0
                    // and the flag stays empty, so no conversion applies.
                    if (PushButton1.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat2pt"].ToString();
                        kds = dt.Rows[0]["fiyat2kd"].ToString();
                    }
                    if (PushButton2.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat3pt"].ToString();
                        kds = dt.Rows[0]["fiyat3kd"].ToString();
                    }
                    if (PushButton3.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat4pt"].ToString();
                        kds = dt.Rows[0]["fiyat4kd"].ToString();
                    }
                    // Converts only when the stored flag disagrees with the form's tax mode. A
                    // tax-inclusive ("d") price of 118 with factor 1.18 becomes 100 in exclusive
                    // mode. Rounding uses Ayar.paraOndalikBasamak digits, with midpoints rounded
                    // away from zero.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (kds == "d")
                        {
                            fyt = Math.Round(fyt / kvd, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    // In inclusive mode, a tax-exclusive ("h") price of 100 with factor 1.18
                    // becomes 118.00. Matching flags leave the price unchanged.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (kds == "h")
                        {
                            fyt = Math.Round(fyt * kvd, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                        }

                    }
                    textBoxbf.Text = fyt.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                    // Caches the factor and all three price groups for the loaded product. The
                    // price group buttons call pushbuttonfiyat only once textBoxua is filled,
                    // which happens in the same block.
                    pubu_kdvicindeg = kvd;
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
                dt.Dispose();
                da.Dispose();
                sql.Close();
            }
            else
            {
                // A typed code starts with no selected product; only a single match sets
                // secilenurunid again.
                secilenurunid = 0;
            if (textBoxkb.Text != "")
            {
                    SqlConnection sql = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    sql.Open();
                    DataTable dt = new DataTable();
                    string where = "";
                    // If the combo text matches neither mode, where stays empty and the query
                    // returns every active product. That usually leads to the multiple-match
                    // branch.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { where = "and kodno = @kodno_barkodno"; }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { where = "and barkodno = @kodno_barkodno"; }
                    SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + where + " order by adi", sql);
                    da.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    da.Fill(dt);
                    // Exactly one match fills the fields just as the by-id branch does and also
                    // records the product id. Zero matches leave the cleared fields and
                    // secilenurunid at 0.
                    if (dt.Rows.Count == 1)
                    {
                        if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dt.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal fyt = 0;
                    string kds = "";
                    decimal kvd = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                    kvd = (kvd / 100) + 1;
                    if (PushButton1.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat2pt"].ToString();
                        kds = dt.Rows[0]["fiyat2kd"].ToString();
                    }
                    if (PushButton2.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat3pt"].ToString();
                        kds = dt.Rows[0]["fiyat3kd"].ToString();
                    }
                    if (PushButton3.Checked)
                    {
                        fyt = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat4pt"].ToString();
                        kds = dt.Rows[0]["fiyat4kd"].ToString();
                    }
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (kds == "d")
                        {
                            fyt = Math.Round(fyt / kvd, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (kds == "h")
                        {
                            fyt = Math.Round(fyt * kvd, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                        }

                    }
                    textBoxbf.Text = fyt.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                    pubu_kdvicindeg = kvd;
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
                    // Several active products share the typed value. The search list opens with
                    // the value in textBoxus3 and the other filters cleared and locked.
                    // aynibarkodluurun tells button_urun_menudencik_Click to undo this when the
                    // list closes.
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
                        // sorguyap is lowered while the filters are reset, and sorguus1 is then
                        // run once explicitly.
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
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
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }
                    dt.Dispose();
                    da.Dispose();
                    sql.Close();
            }
            }
            urunlistedensecildi = false;
        }
        /// <summary>
        /// The three price group buttons act as one exclusive group. The price is recalculated only
        /// if a product is currently shown.
        /// </summary>
        private void PushButton1_ClickEvent(object sender, EventArgs e)
        {
            PushButton1.Checked = true;
            PushButton2.Checked = false;
            PushButton3.Checked = false;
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
        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            // Opens the account list for a selection made at the start of the form, marked by
            // carisecmemenu 1 and caribastansecildi. The list is preloaded only when
            // Ayar.ara_carigel is set.
            carisecmemenu = 1;
            caribastansecildi = true;
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }
        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {

            // Drops the chosen account, restores the select button and re-enables the three price
            // group buttons.
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
            PushButton1.Enabled = true;
            PushButton2.Enabled = true;
            PushButton3.Enabled = true;
        }
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            // Search as you type: each filter change queries at once only when Ayar.ara_yontem is
            // "h". With any other value these handlers do nothing.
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
            // The product-or-production filter queries on every selection change, whatever the
            // search mode.
            sorguus1();
        }
        /// <summary>
        /// Takes the highlighted product from the search grid. The flag and id must be set before
        /// textBoxkb_Leave is called, so that it loads by id. The code box receives kodno or
        /// barkodno to match the current mode. textBoxkb_Leave is called directly because focus
        /// never passed through the code box while the list was open.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {

            // Undoes the lock applied for a duplicate barcode. textBoxus3 is cleared with sorguyap
            // lowered, and every filter is enabled again.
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
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the picture panel narrows the grid to form width minus 342 instead of minus
            // 200, making room for it. The pictures are then refreshed for the current row.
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
            // Opens the large view only when a thumbnail is loaded. The five image paths of the
            // current grid row go to buyukResim, starting at tab 0. picturemenu 1 makes the close
            // button return to the product list.
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
