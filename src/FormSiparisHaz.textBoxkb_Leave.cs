/*
 * Manages a currency-rate table and looks up products for a form whose inputs feed one grid of
 * lines. kurdt holds rate pairs in both directions; kurdtHazirla updates or adds them, and
 * kurdtOlmayanlariSil drops any pair that no row of c1FlexGrid1 still uses. When textBoxkb loses
 * focus, a product is read from a LocalDB file, either by the id chosen in the list grid or by the
 * typed code or barcode, and its name, unit and first price fill the entry fields. Several form
 * fields carry state between handlers: urunlistedensecildi and secilenurunid must be set before
 * textBoxkb_Leave runs, aynibarkodluurun marks a list opened for duplicate matches, and
 * picturemenu tells the big-picture view which list to return to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Runtime.Serialization.Formatters.Binary;
using C1.Win.C1Input;
using System.Globalization;
using System.Management;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        /// <summary>
        /// Stores rate kur for the pair (kurpt, pt). A row counts as a match in either direction,
        /// so both the forward row and its reverse row get the new deger. When no row matches, two
        /// rows are added. For example, kurpt "A", pt "B", kur 30 and kurIsareti "*" give (A, B,
        /// 30, "*") and (B, A, 30, "/").
        /// </summary>
        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            // Sets Zalsatia.kurDegeri and Zalsatia.kurIsareti for the key kurpt + pt. Both are
            // read below, so this call must come before the check and the inserts.
            Zalsatia.kurDegeriAl(kurpt + pt);

            bool bulundu = false;
            // There is no break, so the loop keeps scanning after the first match. That lets the
            // reverse row of the pair be updated too.
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString()) && (pt == kurdt.Rows[i]["kod2"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    bulundu = true;
                }
                else if ((kurpt == kurdt.Rows[i]["kod2"].ToString()) && (pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    bulundu = true;
                }
            }
            if (!bulundu)
            {
                // A new pair is added only when the rate the user entered differs from
                // Zalsatia.kurDegeri. A rate equal to that value adds no rows, so later lookups
                // for this pair find nothing in kurdt.
                if (kur != Zalsatia.kurDegeri)
                {
                    // The forward row takes the sign from Zalsatia.kurIsareti as it is.
                    DataRow yeni = kurdt.NewRow();
                    yeni["kod1"] = kurpt;
                    yeni["kod2"] = pt;
                    yeni["deger"] = kur;
                    yeni["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(yeni);
                    // The reverse row keeps the same deger but gets the opposite sign. That marks
                    // it as the inverse operation of the forward row.
                    yeni = kurdt.NewRow();
                    yeni["kod1"] = pt;
                    yeni["kod2"] = kurpt;
                    yeni["deger"] = kur;
                    if (Zalsatia.kurIsareti == "*") yeni["isaret"] = "/";
                    // If kurIsareti is neither "*" nor "/", the reverse row's isaret is left
                    // unset.
                    if (Zalsatia.kurIsareti == "/") yeni["isaret"] = "*";
                    kurdt.Rows.Add(yeni);
                }
            }
        }
        /// <summary>
        /// Deletes every kurdt row whose pair, in either direction, appears in no row of
        /// c1FlexGrid1. With an empty grid, every pair is removed.
        /// </summary>
        private void kurdtOlmayanlariSil()
        {
            // The loop walks backwards because Delete removes newly added rows from the collection
            // at once. Going from the end keeps the remaining indices valid.
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow silinecek = kurdt.Rows[i];
                bool bulundu = false;
                // The scan starts at row 1, so row 0 of the grid is never compared.
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    // A grid row whose kurpt cell is null can never keep a pair alive.
                    if (c1FlexGrid1[r, "kurpt"] != null)
                    {
                        if ((c1FlexGrid1[r, "kurpt"].ToString() == silinecek["kod1"].ToString()) && (c1FlexGrid1[r, "pt"].ToString() == silinecek["kod2"].ToString()))
                        {
                            bulundu = true;
                            break;
                        }
                        else if ((c1FlexGrid1[r, "kurpt"].ToString() == silinecek["kod2"].ToString()) && (c1FlexGrid1[r, "pt"].ToString() == silinecek["kod1"].ToString()))
                        {
                            bulundu = true;
                            break;
                        }
                    }
                }
                if (!bulundu) silinecek.Delete();
            }
            // AcceptChanges commits the deletions so the deleted rows leave kurdt.Rows. Without
            // it, kurdtHazirla's loop would read fields of deleted rows, and ADO.NET throws on
            // that.
            kurdt.AcceptChanges();
        }
        private void FormSiparisHaz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the form's flag in FormOnOff once the window has closed.
            FormOnOff.FormSiparisHaz = false;
        }
        private void FormSiparisHaz_Resize(object sender, EventArgs e)
        {
            // Layout is recomputed by konumlandir on every resize.
            konumlandir();
        }
        private void FormSiparisHaz_Load(object sender, EventArgs e)
        {
            // The wait cursor stays until the end of loading, where it is set back to Default.
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "siparishazirla");
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;
            // Each of the five tabs of the big-picture control hosts one panel, found by its
            // window handle. The picture double-click handlers pick a tab by its index 0 to 4.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            groupBox1.Visible = false;
            ekleformYapi();
            // timer1 shows the entry panel and focuses textBoxkb only after Load has returned. Its
            // Tick handler then turns the timer off, so this happens once.
            timer1.Enabled = true;
           
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormSiparisHaz_Obje");
            // kurdt is created here with its four columns. kurdtHazirla and kurdtOlmayanlariSil
            // both assume this table exists.
            kurdt = new DataTable();
            kurdt.Columns.Add("kod1", typeof(string));
            kurdt.Columns.Add("kod2", typeof(string));
            kurdt.Columns.Add("deger", typeof(decimal));
            kurdt.Columns.Add("isaret", typeof(string));   
            // sorguyap is false while comboBoxus7 and comboBoxcs1 get their first items and texts,
            // because their change handlers may run during these assignments.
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
            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "urunuretim_urun");
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            // Index 0 selects the code mode first. Ayar.urunsec_yontem "k" or "b" can then
            // override it; any other value keeps code mode.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // With only one depot in the list, the selector is locked.
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false; else comboBoxdep.Enabled = true;
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
            gr1haz();
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSiparisHaz_Obje", "label_toplam_kdv");
            // The tax label is built from the base text, then " + " and an extra part for each
            // enabled Ayar flag, then " :".
            if (Ayar.otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSiparisHaz_Obje", "label_toplam_otv");
            if (Ayar.oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSiparisHaz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";
            // The quantity box starts at 1.
            textBoxmi.Text = "1";
            if (Ayar.aciklama_var)Zalsatia.collectionYukle(comboBoxurac, "siptekdetay", "aciklama");
            checkBox1.Checked = false;
            Cursor.Current = Cursors.Default;
        }
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            // Switching between code and barcode mode clears the entered key, the name and the
            // selected id. This stops an id found in one mode from being reused in the other.
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }
        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            // A selected item is painted on a solid RGB(51,153,255) background; any other item is
            // painted on the system window colour.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51,153,255)), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            }

            // Index -1 (no item) draws only the background; item text is right-aligned.
            if (e.Index < 0) return;
            TextRenderer.DrawText(e.Graphics, cb.Items[e.Index].ToString(), e.Font, e.Bounds, cb.ForeColor, Color.Empty, TextFormatFlags.Right);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // This runs once. Load enabled the timer, and this handler turns it off.
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBoxkb.Focus();
        }
        private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
        {
            // The currency chosen for the totals is copied into all five total-currency labels.
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }
        private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The keystroke is filtered to numeric input by sadeceSayiOndalik, then passed to
            // sonrakiKontrolKeyPress with this form, which can move focus to the next control.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e,this);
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
            // The discount box uses the sadeceSayiOndalikBosluk filter instead of
            // sadeceSayiOndalik.
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxis_Leave(object sender, EventArgs e)
        {
            // On leaving, the discount text is rewritten into the form returned by
            // Zalsatia.iskontoDuzenle.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }
        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // When Ayar.ara_urungel is set, the product list is queried as it opens. Otherwise it
            // opens with its previous contents.
            if (Ayar.ara_urungel) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {

            groupBoxBuyukResim.Visible = false;
            // The big-picture view returns to the list that opened it: groupBoxus1 for picturemenu
            // 1 and groupBoxcs1 for 2.
            if (picturemenu == 1)
            {
                // The list is queried again only when the shared Guncelle values differ from this
                // form's copies. The copies are then brought up to date, so the next return skips
                // the query.
                if ((guncelle_urun != Guncelle.urun) || (guncelle_uretim != Guncelle.uretim))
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
        /// Resolves the product for the key in textBoxkb and fills the name, unit label, currency
        /// and unit price. The fields are cleared first, so a lookup that finds nothing leaves them
        /// empty.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            // The list path trusts secilenurunid, which button_urun_seciliyisec_Click sets before
            // calling this handler. The text in textBoxkb is then only for display.
            if (urunlistedensecildi)
            {
                // The connection attaches the company database file from the data folder next to
                // the executable to the named LocalDB instance.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt1 = new DataTable();
                // The query filters on the integer id alone, without the aktif=1 filter used by
                // the typed lookup.
                SqlDataAdapter dr1 = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid, baglanti);
                dr1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    // uretim "0" and "1" choose between two name labels. Any other value keeps the
                    // default label set above.
                    if (dt1.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (dt1.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dt1.Rows[0]["adi"].ToString();
                    // The unit is lowercased and then title-cased with the current culture, so
                    // "KG" becomes "Kg :".
                    label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt1.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal bf = 0;

                    string kd = "";
                    decimal kdvorani = Convert.ToDecimal(dt1.Rows[0]["kdv"].ToString());
                    // The rate from the kdv column becomes a multiplier, so 20 gives 20 / 100 + 1
                    // = 1.20.
                    kdvorani = (kdvorani / 100) + 1;
                    // Only fiyat1, with its currency fiyat1pt and flag fiyat1kd, feeds the entry
                    // fields.
                    bf = Convert.ToDecimal(dt1.Rows[0]["fiyat1"].ToString());
                    comboBoxpt.Text = dt1.Rows[0]["fiyat1pt"].ToString();
                    kd = dt1.Rows[0]["fiyat1kd"].ToString();
                    // In the "kdvharic" mode, a price flagged "d" is divided by the multiplier.
                    // For example, 120 / 1.20 = 100.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (kd == "d")
                        {
                            // The result is rounded to Ayar.paraOndalikBasamak places with
                            // midpoints away from zero. With 2 places, 10 / 1.2 = 8.333… becomes
                            // 8.33.
                            bf = Math.Round(bf / kdvorani, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    // In the "kdvdahil" mode, a price flagged "h" is multiplied instead, so 100 *
                    // 1.20 = 120. Any other mode and flag pair leaves fiyat1 unchanged.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (kd == "h")
                        {
                            bf = Math.Round(bf * kdvorani, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    textBoxbf.Text = bf.ToString();
                    // The raw decimal text is then passed through Zalsatia.textLeavePara, the same
                    // helper used for money fields.
                    Zalsatia.textLeavePara(textBoxbf);
                }
                dt1.Dispose();
                dr1.Dispose();
                baglanti.Close();
            }
            else
            {
                // The id is reset before the lookup, so a key that matches nothing leaves
                // secilenurunid at 0.
                secilenurunid = 0;
                // An empty key does no query and leaves the cleared fields as they are.
                if (textBoxkb.Text != "")
                {


                    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    DataTable dt1 = new DataTable();
                    string ssorgu = "";
                    // The mode text picks the column to match against. If it matches neither
                    // label, ssorgu stays empty, the query returns every active product, and the
                    // parameter goes unused.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        ssorgu = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        ssorgu = "and barkodno = @kodno_barkodno";
                    }
               
                    SqlDataAdapter dr1 = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + ssorgu + " order by adi", baglanti);
                    // The typed key is passed as a parameter instead of being concatenated into
                    // the SQL.
                    dr1.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    dr1.Fill(dt1);
                    // Only an exact single match fills the fields and sets secilenurunid.
                    if (dt1.Rows.Count == 1)
                    {
                        if (dt1.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dt1.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dt1.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(dt1.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt1.Rows[0]["olcu"].ToString().ToLower()) + " :";
                        decimal bf = 0;

                        string kd = "";
                        decimal kdvorani = Convert.ToDecimal(dt1.Rows[0]["kdv"].ToString());
                        kdvorani = (kdvorani / 100) + 1;
                        bf = Convert.ToDecimal(dt1.Rows[0]["fiyat1"].ToString());
                        comboBoxpt.Text= dt1.Rows[0]["fiyat1pt"].ToString();
                        kd = dt1.Rows[0]["fiyat1kd"].ToString();
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (kd == "d")
                            {
                                bf = Math.Round(bf / kdvorani, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (kd == "h")
                            {
                                bf = Math.Round(bf * kdvorani, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }

                        textBoxbf.Text = bf.ToString();
                        Zalsatia.textLeavePara(textBoxbf);
                    }
                    // When several active products share the key, the product list opens with only
                    // textBoxus3 set to that key, so the user can choose among them.
                    if (dt1.Rows.Count > 1)
                    {

                        // Every filter control is disabled while this duplicate list is shown.
                        // button_urun_menudencik_Click enables them again when aynibarkodluurun is
                        // true.
                        textBoxus1.Enabled = false; textBoxus2.Enabled = false; textBoxus3.Enabled = false; comboBoxus1.Enabled = false; comboBoxus2.Enabled = false; comboBoxus3.Enabled = false; comboBoxus4.Enabled = false; comboBoxus5.Enabled = false; comboBoxus6.Enabled = false; comboBoxus7.Enabled = false;
                        aynibarkodluurun = true;
                        // sorguyap is false while the filters are reset. sorguus1 is then called
                        // once explicitly after it becomes true again.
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
                        comboBoxus7.Text = Zalsatia.dil.Get("Standart", "urunuretim_urun");
                        sorguyap = true;
                        sorguus1();
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }
                    dt1.Dispose();
                    dr1.Dispose();
                    baglanti.Close();
                }
            }
            // The flag is cleared on every exit, so the next time focus leaves textBoxkb, the
            // typed key is looked up again.
            urunlistedensecildi = false;
        }
        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            // carisecmemenu 1 and caribastansecildi true record where the account list was opened
            // from before it is shown.
            carisecmemenu = 1;
            caribastansecildi = true;
            // When Ayar.ara_carigel is set, the account list is queried as it opens.
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }
        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            // Cancelling drops the chosen account id and shows the select button again in place of
            // the cancel button and label.
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
        }
        #region Urun Listesi Ara
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            // In search mode "h", every change to this filter queries the list again; in other
            // modes, typing does not query.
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
        /// The product-or-production filter queries the list on every change, whatever
        /// Ayar.ara_yontem is.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }
        #endregion
        /// <summary>
        /// The flag and id must be set before textBoxkb_Leave is called, because that handler reads
        /// them to choose the lookup by id.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;
            // The id comes from the current row of c1FlexGridus1.
            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            // The code or barcode shown in textBoxkb follows the current mode.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            // The list is closed first, which also undoes a duplicate-match list. Then the product
            // is loaded and focus moves to the price box.
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            // Only a list opened for duplicate matches needs undoing. For that list, textBoxus3 is
            // cleared with sorguyap off, and the filter controls are enabled again.
            if (aynibarkodluurun)
            {
                sorguyap = false;
                textBoxus3.Text = "";
                sorguyap = true;
                textBoxus1.Enabled = true; textBoxus2.Enabled = true; textBoxus3.Enabled = true; comboBoxus1.Enabled = true; comboBoxus2.Enabled = true; comboBoxus3.Enabled = true; comboBoxus4.Enabled = true; comboBoxus5.Enabled = true; comboBoxus6.Enabled = true; comboBoxus7.Enabled = true;
                aynibarkodluurun = false;
            }
            groupBoxus1.Visible = false;
            groupBox1.Visible = true;
        }
        #region Cari Liste
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the picture panel narrows the list grid to Width - 342; hiding it widens the
            // grid to Width - 200.
            if (check_urun_resgos.Checked)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = Width - 200;
            }
            // grus1resimgoster runs after either change.
            grus1resimgoster();
        }
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does nothing on an empty thumbnail.
            if (pictureBoxus1.Image != null)
            {
                // picturemenu 1 makes closing the big view return to the product list.
                picturemenu = 1;
                // Tab 0 opens first, and all five image paths of the current list row are passed.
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
                // Tab 1 opens first, with the same five image paths.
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
                // Tab 2 opens first, with the same five image paths.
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
                // Tab 3 opens first, with the same five image paths.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        #endregion
    }
}
