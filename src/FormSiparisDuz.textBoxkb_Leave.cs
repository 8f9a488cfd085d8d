/*
 * Keeps a sales-order form's currency rates, product lookup and search panels in step with its
 * line grid c1FlexGrid1. kurdt is a per-form table of currency pairs, each with a rate and a sign
 * ("*" or "/"). It is created in the load handler, filled by kurdtHazirla and pruned by
 * kurdtOlmayanlariSil against the grid's kurpt/pt columns, while kurlariDegistir rewrites line
 * prices from the current rates. Leaving textBoxkb looks a product up in the company's LocalDB
 * file and fills the name, unit, currency and unit price fields. The same handler opens the search
 * panel when several active products share the entered code. The flags urunlistedensecildi,
 * aynibarkodluurun and sorguyap link that lookup, the search panel and its filter controls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using C1.Win.C1FlexGrid;
using System.Globalization;
using System.Linq;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        #region KUR KISMINI DÜZENLİYORUZ
        /// <summary>
        /// Records rate kur for the pair kurpt/pt in kurdt. Rows for the pair in either order are
        /// all updated with the new rate. If there are none, two rows are added only when kur
        /// differs from the looked-up rate. Example: kurpt A, pt B, kur 30, looked-up rate 29 with
        /// sign "*" adds (A, B, 30, "*") and (B, A, 30, "/").
        /// </summary>
        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            // The lookup is made before the table is scanned, so Zalsatia.kurDegeri and
            // Zalsatia.kurIsareti read further down come from this pair, in the order currency
            // then line currency.
            Zalsatia.kurDegeriAl(kurpt + pt);
            bool kurdtkodvar = false;
            // The scan does not stop at the first hit, because the pair normally exists twice,
            // once per direction, and both rows must get the new rate.
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                // A row matches when its codes equal the pair in either order, so (A, B) and (B,
                // A) are treated as the same pair.
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString())
                    || (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    // Only the rate is overwritten here; the existing isaret of each row is kept.
                    kurdt.Rows[i]["deger"] = kur;
                    kurdtkodvar = true;
                }
            }
            if (kurdtkodvar == false)
            {
                // When the entered rate equals the looked-up one, no rows are added, so kurdt only
                // gains pairs whose rate differs from that lookup.
                if (kur != Zalsatia.kurDegeri)
                {
                    DataRow yrkur = kurdt.NewRow();
                    yrkur["kod1"] = kurpt;
                    yrkur["kod2"] = pt;
                    yrkur["deger"] = kur;
                    yrkur["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(yrkur);
                    // The second row is the reverse direction: codes swapped, same rate, and the
                    // opposite sign.
                    yrkur = kurdt.NewRow();
                    yrkur["kod1"] = pt;
                    yrkur["kod2"] = kurpt;
                    yrkur["deger"] = kur;
                    // If kurIsareti is neither "*" nor "/", neither assignment runs and the
                    // reverse row's isaret is left unset.
                    if (Zalsatia.kurIsareti == "*") { yrkur["isaret"] = "/"; }
                    if (Zalsatia.kurIsareti == "/") { yrkur["isaret"] = "*"; }
                    kurdt.Rows.Add(yrkur);
                }
            }
        }
        /// <summary>
        /// Removes every kurdt row whose currency pair, in either order, no longer appears on any
        /// grid line, then commits the deletions.
        /// </summary>
        private void kurdtOlmayanlariSil()
        {
            // The loop runs backwards because Delete on a row that was added and never accepted
            // removes it from Rows at once; a forward loop would skip the row that moves into slot
            // i.
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = kurdt.Rows[i];
                bool ysilkurvar = false;
                // Row 0 of the grid is the header, so line data starts at row 1.
                for (int k = 1; k < c1FlexGrid1.Rows.Count; k++)
                {
                    // Lines with no kurpt value cannot use any pair and are passed over.
                    if (c1FlexGrid1[k, "kurpt"] != null)
                    {
                        if ((c1FlexGrid1[k, "kurpt"].ToString() == dr["kod1"].ToString() && c1FlexGrid1[k, "pt"].ToString() == dr["kod2"].ToString())
                            || (c1FlexGrid1[k, "kurpt"].ToString() == dr["kod2"].ToString() && c1FlexGrid1[k, "pt"].ToString() == dr["kod1"].ToString()))
                        {
                            ysilkurvar = true;
                            break;
                        }
                    }
                }
                if (ysilkurvar == false)
                { dr.Delete(); }
            }
            // AcceptChanges makes any deleted rows that were already committed drop out of the
            // table, so kurdt holds only live pairs afterwards.
            kurdt.AcceptChanges();
        }
        /// <summary>
        /// Reprices every grid line whose stored rate differs from the current rate for its
        /// kurpt+pt pair. The unit price is rebuilt from kurfiyat with the rate's sign and rounded
        /// to Ayar.paraOndalikBasamak places. The total is rounded to 2 places. Example with sign
        /// "*": kurfiyat 10 at rate 30.5 gives 305; with miktar 3 the total is 915.00. listehesapla
        /// runs once after all lines.
        /// </summary>
        private void kurlariDegistir()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                String ykurpara = "";
                // A null kurpt cell makes ToString throw; the empty catch leaves ykurpara as "" so
                // that line is skipped.
                try { ykurpara = c1FlexGrid1[i, "kurpt"].ToString(); } catch { }
                if (ykurpara != "")
                {
                    Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());
                    // Lines whose rate already matches are left untouched, including their
                    // birimfiyat and toplamfiyat.
                    if (Convert.ToDecimal(c1FlexGrid1[i, "kur"]) != Zalsatia.kurDegeri)
                    {
                        decimal guncelBirimFiyat = 0, miktar = 0, toplamfiyat = 0;
                        // The new rate is written to the cell first, because the price formulas
                        // below read it back from the "kur" cell.
                        c1FlexGrid1[i, "kur"] = Zalsatia.kurDegeri;
                        // With any sign other than "*" or "/", guncelBirimFiyat stays 0 and the
                        // line's unit price and total become 0.
                        if (Zalsatia.kurIsareti == "*")
                        { guncelBirimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        if (Zalsatia.kurIsareti == "/")
                        { guncelBirimFiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        c1FlexGrid1[i, "birimfiyat"] = guncelBirimFiyat;
                        miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                        toplamfiyat = Math.Round(guncelBirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
                        c1FlexGrid1[i, "toplamfiyat"] = toplamfiyat;
                        // The recalculated line is marked with hesapyontem 1 and kd "h".
                        // hambirimfiyat is set to the same converted unit price.
                        c1FlexGrid1[i, "hesapyontem"] = 1;
                        c1FlexGrid1[i, "kd"] = "h";
                        c1FlexGrid1[i, "hambirimfiyat"] = guncelBirimFiyat;
                    }
                }
            }
            listehesapla();
        }
        #endregion
        #region FORM KODLARI
        /// <summary>
        /// Clears the FormOnOff flag for this form once it is closed.
        /// </summary>
        private void FormSiparisDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormSiparisDuz = false;
        }

        private void FormSiparisDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Sets up the form: hides the secondary panels, attaches the picture-viewer tabs and
        /// creates an empty kurdt. It fills the search, currency, VAT, withholding and warehouse
        /// combo boxes. Finally it starts timer1, which makes the main panel visible on its first
        /// tick.
        /// </summary>
        private void FormSiparisDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "siparisduzenle");
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;
            // Each tab of the picture viewer is bound to one panel by its window handle. The tab
            // indices 0–4 match the index passed to Zalsatia.buyukResim.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            groupBox1.Visible = false;
            ekleformYapi();
            // timer1 runs its handler once and then disables itself there, so the main panel and
            // the rate question come after loading finishes.
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormSiparisDuz_Obje");
            // kurdt gets its four columns here; kurdtHazirla and kurdtOlmayanlariSil rely on the
            // names kod1, kod2, deger and isaret.
            kurdt = new DataTable();
            kurdt.Columns.Add("kod1", typeof(System.String));
            kurdt.Columns.Add("kod2", typeof(System.String));
            kurdt.Columns.Add("deger", typeof(System.Decimal));
            kurdt.Columns.Add("isaret", typeof(System.String));
            // sorguyap is held false while the search filters are filled and set back to true
            // afterwards. The same bracket is used below whenever these filters are changed from
            // code.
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
            // Index 0 (code number) is the default; the Ayar.urunsec_yontem values "k" and "b"
            // override it, and any other value keeps code number.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // With a single warehouse there is nothing to choose, so the combo is locked.
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false;
            else comboBoxdep.Enabled = true;
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
            gr1haz();
            // The quantity box starts at 1.
            textBoxmi.Text = "1";
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Changing between code and barcode mode clears the entered value, the product name and
        /// secilenurunid. This stops a product chosen under the old mode from staying selected.
        /// </summary>
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }
        /// <summary>
        /// Owner-draws the code/barcode combo: a highlight colour for the selected item, the window
        /// colour otherwise, and right-aligned item text.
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
            // The background is painted before this check, so an item with no index still gets a
            // cleared rectangle but no text.
            if (e.Index < 0) return;
            // Color.Empty as the back colour leaves the background filled above as it is.
            TextRenderer.DrawText(e.Graphics, combo.Items[e.Index].ToString(), e.Font, e.Bounds, combo.ForeColor, Color.Empty, TextFormatFlags.Right);
        }
        #endregion
        #region TIMER
        /// <summary>
        /// Runs once after loading. It shows the main panel, then asks whether line prices should
        /// be updated to the current rates, but only when kurDuzenleFiyatVar is true. Button2 (No)
        /// is the default answer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            if (kurDuzenleFiyatVar == true)
            {
                DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj75"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes) kurlariDegistir();
            }
            textBoxkb.Focus();
        }
        #endregion
        #region PARA BİRİMİ COMBOBOX BUTON
        /// <summary>
        /// Copies the chosen totals currency into the five total labels so each figure shows its
        /// currency.
        /// </summary>
        private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
        {
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }
        #endregion
        #region TEXTBOX KISITLAMA ÖZEL KEYPRESS VE LEAVE
        /// <summary>
        /// Unit price, special tax and quantity fields all accept only numeric and decimal input,
        /// and their key handling also goes through sonrakiKontrolKeyPress.
        /// </summary>
        private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// <summary>
        /// The discount field uses the Bosluk variant of the numeric filter, unlike the other
        /// numeric fields; its text is rewritten by iskontoDuzenle on leave.
        /// </summary>
        private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        /// <summary>
        /// On leaving the field, the discount text is normalised by Zalsatia.iskontoDuzenle.
        /// </summary>
        private void textBoxis_Leave(object sender, EventArgs e)
        {
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }
        #endregion
        #region GR BUTONLAR
        /// <summary>
        /// Opens the product search panel in place of the main panel. The list is queried at once
        /// only when Ayar.ara_urungel is set.
        /// </summary>
        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            if (Ayar.ara_urungel == true) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }
        /// <summary>
        /// Closes the large-picture viewer and returns to the panel given by picturemenu: 1 for
        /// product search, 2 for account search.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                // The list is re-queried only if the Guncelle counters changed since it was last
                // loaded. The stored copies are then updated, so a second return with no change
                // does not query again.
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
        /// Resolves the code or barcode in textBoxkb to a product and pre-fills name, unit label,
        /// price currency and unit price from its first price (fiyat1). On a list choice,
        /// urunlistedensecildi is set and the product is read by secilenurunid. Otherwise active
        /// products are matched on the typed text: one match fills the fields; several open the
        /// search panel. With no match the fields stay cleared.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // The fields are cleared first, so a failed or empty lookup leaves no data from a
            // previous product.
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";
            if (urunlistedensecildi)
            {
                // The database is the file named by Zalsatia.sirketdosyaadi in the data folder
                // under the application's start path, attached to the LocalDB instance
                // Zalsatia.instanceName.
                SqlConnection sqlgr_xx = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlgr_xx.Open();
                DataTable dt = new DataTable();
                // This path reads by id with no aktif filter, so a product picked from the list
                // loads even if the typed-code path would not find it.
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid, sqlgr_xx);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The name label reads product or production name depending on uretim being
                    // "0" or "1"; other values keep the generic label set above.
                    if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dt.Rows[0]["adi"].ToString();
                    // The unit is shown in title case of the current culture followed by " :",
                    // e.g. "adet" becomes "Adet :".
                    label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal yfiyat;
                    yfiyat = 0;
                    String yfiyatkd = "";
                    decimal yfiyatkdsy = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                    // The VAT percentage becomes a multiplier: kdv 18 gives 1.18.
                    yfiyatkdsy = yfiyatkdsy / 100 + 1;
                    yfiyat = Convert.ToDecimal(dt.Rows[0]["fiyat1"].ToString());
                    comboBoxpt.Text = dt.Rows[0]["fiyat1pt"].ToString();
                    yfiyatkd = dt.Rows[0]["fiyat1kd"].ToString();
                    // The stored price is converted only when its own VAT mode differs from the
                    // form's. With the form set to VAT-excluded and the price stored with "d", 118
                    // / 1.18 gives 100.00. With the form set to VAT-included and the price stored
                    // with "h", 100 * 1.18 gives 118.00. Matching modes leave the price as stored.
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (yfiyatkd == "d") { yfiyat = Math.Round(yfiyat / yfiyatkdsy, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                    }
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (yfiyatkd == "h") { yfiyat = Math.Round(yfiyat * yfiyatkdsy, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                    }
                    textBoxbf.Text = yfiyat.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                }
                dt.Dispose();
                da.Dispose();
                sqlgr_xx.Close();
            }
            else
            {
                // secilenurunid is reset first, so it stays 0 unless exactly one product matches.
                secilenurunid = 0;
                if (textBoxkb.Text != "")
                {
                    SqlConnection sqlgr1bul = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    sqlgr1bul.Open();
                    DataTable dt = new DataTable();
                    String ysqlgr1buls = "";
                    // The WHERE clause depends on the mode. If the combo text matches neither
                    // label, no code filter is added and every active product is returned.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        ysqlgr1buls = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        ysqlgr1buls = "and barkodno = @kodno_barkodno";
                    }
                    SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + ysqlgr1buls + " order by adi", sqlgr1bul);
                    // The typed text is passed as a parameter, not joined into the SQL.
                    da.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    da.Fill(dt);
                    // Only an unambiguous single match is taken directly; this branch repeats the
                    // price logic of the list path and also records the product id.
                    if (dt.Rows.Count == 1)
                    {
                        if (dt.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dt.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dt.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                        decimal yfiyat;
                        yfiyat = 0;
                        String yfiyatkd = "";
                        decimal yfiyatkdsy = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                        yfiyatkdsy = yfiyatkdsy / 100 + 1;
                        yfiyat = Convert.ToDecimal(dt.Rows[0]["fiyat1"].ToString());
                        comboBoxpt.Text = dt.Rows[0]["fiyat1pt"].ToString();
                        yfiyatkd = dt.Rows[0]["fiyat1kd"].ToString();
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (yfiyatkd == "d") { yfiyat = Math.Round(yfiyat / yfiyatkdsy, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        }
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (yfiyatkd == "h") { yfiyat = Math.Round(yfiyat * yfiyatkdsy, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        }
                        textBoxbf.Text = yfiyat.ToString();
                        Zalsatia.textLeavePara(textBoxbf);
                    }
                    // Several products share the entered value. The search panel opens filtered to
                    // it through textBoxus3, with every other filter cleared and locked.
                    // aynibarkodluurun is set so closing the panel unlocks them again.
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
                        // sorguyap is held false while the filters are rewritten, then sorguus1 is
                        // called once explicitly.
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
                    dt.Dispose();
                    da.Dispose();
                    sqlgr1bul.Close();
                }
            }
            // The flag is always reset here, so the next leave of textBoxkb does a fresh code
            // lookup unless a list choice sets it again.
            urunlistedensecildi = false;
        }
        /// <summary>
        /// Opens account search with carisecmemenu 1 and caribastansecildi set; the list is queried
        /// at once only when Ayar.ara_carigel is set.
        /// </summary>
        private void button_carihesabisec_Click(object sender, EventArgs e)
        {
            carisecmemenu = 1;
            caribastansecildi = true;
            if (Ayar.ara_carigel == true) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }
        /// <summary>
        /// Clears the chosen account (secilencariid 0) and swaps the cancel button and account
        /// label back to the choose button.
        /// </summary>
        private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
        {
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
        }
        #endregion
        #region US BUTONLAR
        /// <summary>
        /// With Ayar.ara_yontem "h", each filter change re-runs the product search at once; with
        /// other values these handlers do nothing.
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
        /// Unlike the other filters, the product/production selector re-runs the search regardless
        /// of Ayar.ara_yontem.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }
        /// <summary>
        /// Takes the highlighted row of the search list as the product. Order matters: the flag and
        /// id are set before textBoxkb_Leave is called directly, so it loads that exact product by
        /// id and resets the flag.
        /// </summary>
        private void button_urun_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;
            {
                secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
                // textBoxkb receives the code or the barcode of the row to match the current mode;
                // with neither label selected it keeps its old text.
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                {
                    textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
                }
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                {
                    textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
                }
            }
            // The panel is closed through its exit handler so the filter lock from a
            // duplicate-code search is also undone.
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }
        /// <summary>
        /// Returns from product search to the main panel. If the panel was opened for a duplicate
        /// code, the forced textBoxus3 value is cleared and every filter is unlocked.
        /// </summary>
        private void button_urun_menudencik_Click(object sender, EventArgs e)
        {
            if (aynibarkodluurun)
            {
                // textBoxus3 is cleared with sorguyap false so the change is not taken as a new
                // search.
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
        /// <summary>
        /// Shows or hides the picture panel beside the search list. The list is 342 or 200 pixels
        /// narrower than the form, so it gives the panel 142 pixels. The pictures are refreshed in
        /// both cases.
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
        /// <summary>
        /// Opens the viewer for the current search row on picture 1, but only when that box shows
        /// an image. picturemenu 1 makes closing the viewer return to the product list.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                // All five picture paths of the row are passed every time; the second argument
                // picks the starting tab, 0 to 4.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same as the first picture box, but starts the viewer on tab 1.
        /// </summary>
        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        /// <summary>
        /// Same again, starting on tab 2; the search panel is hidden while the viewer is shown.
        /// </summary>
        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        #endregion
    }
}
