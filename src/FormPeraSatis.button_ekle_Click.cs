/*
 * Adds products to the sale grid and handles the barcode box, form activation, and the cs1 search
 * panel with its picture viewer. An Enter in the barcode box, or the add button, runs
 * button_ekle_Click. It commits the keypad quantity and finds the product in the company's local
 * database, either by the id picked from a list (urunlistedensecildi, secilenurunid) or by
 * barcode. It then prices the product by the selected tier, VAT flag and currency, and either adds
 * to a matching row of c1FlexGrid1 or appends a new one. Status messages share label_bilgiyazi and
 * the one-shot timer2. Activation compares cached counters with Guncelle to refresh panels whose
 * data changed elsewhere.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Clicking the label flips the checkbox, so the caption toggles the option just as the box
        /// does.
        /// </summary>
        private void label_fisyazdir_Click(object sender, EventArgs e)
        {
            if (this.checkBox_fisyazdir.Checked) this.checkBox_fisyazdir.Checked = false; else this.checkBox_fisyazdir.Checked = true;
            
        }

        /// <summary>
        /// Runs once per message: it hides the status label and stops itself, so each message stays
        /// up for one timer interval.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label_bilgiyazi.Visible = false; timer2.Enabled = false;
        }

        /// <summary>
        /// Adds the scanned or picked product to the sale, or adds its quantity to a matching row.
        /// On an empty barcode, a missing product or a duplicate barcode it shows a message or
        /// opens a panel and returns without touching the grid.
        /// </summary>
        private void button_ekle_Click(object sender, EventArgs e)
        {
            //eminim ki miktarLeave çalışsın
            miktarLeave();

            //eğer barkod boş ise miktar ataması yapıldıktan sonra ekranda uygun bir uyarı gösterelim ve bu eylemi iptal edelim.
            if (textBox_barkodno.Text == "" && ! urunlistedensecildi)
            {
                // The timer is stopped before the label is set and started after, which restarts
                // its countdown so a new message gets a full interval even while an older one was
                // showing.
                timer2.Enabled = false; label_bilgiyazi.ForeColor = Color.Red; label_bilgiyazi.Text = Zalsatia.dil.Get("Standart", "mesaj7"); label_bilgiyazi.Visible = true; timer2.Enabled = true;
                textBox_barkodno.Focus();
                return;
            }

            //işlem uzun sürebilirmiş kabul edersek, bekleme imlecine sokalım.
            Cursor.Current = Cursors.WaitCursor;

            //Barkoddan girilen ürünün bilgilerini aktaralım
            decimal s = 0, x = Convert.ToDecimal(textBox_miktar.Text);
            // s becomes the tier price and x the quantity; by, bdo, bdt, bgb, bid, bie and bif are
            // the product fields copied into the grid. adt2str is the currency and ad the VAT flag
            // of the chosen tier.
            string ad = "", adt2str = "", by = "", bdo="", bdt="", bgb="", bid="", bie="", bif="";
            decimal zm, ns;
            

            //aynı ürün varsa miktar arttırmayalım bool değişkeniyle soralım
            bool arti;

            //eğer urun listeden seçildiyse bunu tespit et ve 
            if (urunlistedensecildi)
            {
                // Each lookup opens its own connection to the company database file in the data
                // folder on the LocalDB instance, and closes it before leaving its block.
                SqlConnection scnbt = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi +
                           "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); scnbt.Open();
                DataTable dt = new DataTable();

                // Selecting by id finds exactly the product picked from the list, even when others
                // share its barcode; unlike the barcode query this one has no aktif filter.
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid, scnbt);
                da.Fill(dt);
                // A product deleted since it was picked is reported as not found, as an unknown
                // barcode is, and nothing is added.
                if (dt.Rows.Count == 0)
                {
                    dt.Dispose(); da.Dispose(); scnbt.Close();
                    timer2.Enabled = false; label_bilgiyazi.ForeColor = Color.Red; label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj1"); label_bilgiyazi.Visible = true; timer2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    textBox_barkodno.Focus();
                    return;
                }
                if (dt.Rows.Count > 0)
                {
                    by = dt.Rows[0]["kodno"].ToString();
                    bdo = dt.Rows[0]["barkodno"].ToString();
                    bdt = dt.Rows[0]["adi"].ToString();
                    bgb = dt.Rows[0]["kdv"].ToString();
                    bid = dt.Rows[0]["olcu"].ToString();
                    bie = dt.Rows[0]["uretim"].ToString();
                    // bif takes the fiyat2 currency whatever tier is chosen; it goes to the grid's
                    // fiyat2pt column.
                    bif = dt.Rows[0]["fiyat2pt"].ToString();
                    // PushButton1, 2 and 3 select fiyat2, fiyat3 and fiyat4 together with that
                    // tier's currency (pt) and VAT flag (kd). If several are checked the later
                    // line wins; if none is, s stays 0 and the currency and flag stay empty.
                    if (PushButton1.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString()); adt2str = dt.Rows[0]["fiyat2pt"].ToString(); ad = dt.Rows[0]["fiyat2kd"].ToString(); }
                    if (PushButton2.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString()); adt2str = dt.Rows[0]["fiyat3pt"].ToString(); ad = dt.Rows[0]["fiyat3kd"].ToString(); }
                    if (PushButton3.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString()); adt2str = dt.Rows[0]["fiyat4pt"].ToString(); ad = dt.Rows[0]["fiyat4kd"].ToString(); }
                    // Rounded to the configured money decimals with halves away from zero, e.g.
                    // with 2 decimals 12.345 becomes 12.35.
                    s = Math.Round(s, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
                dt.Dispose(); da.Dispose(); scnbt.Close();
            }




            //eğer ürün listeden seçilmediyse barkod uzerinden bilgiyi getir
            if (urunlistedensecildi == false)
            {
                // Cleared so an id from an earlier pick is not carried into this row; it is set
                // again only when exactly one product matches.
                secilenurunid = 0;
                SqlConnection scn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi +
                           "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); scn.Open();
                DataTable dt = new DataTable();

                // Only active products match; the barcode goes in as a parameter and the rows come
                // back ordered by name.
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 and barkodno = @barkodno order by adi", scn);
                da.SelectCommand.Parameters.AddWithValue("@barkodno", textBox_barkodno.Text);
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // The sound plays synchronously and blocks until it ends; any failure to play,
                    // such as a missing file, is swallowed so the message below still shows.
                    try { System.Media.SoundPlayer player = new System.Media.SoundPlayer(Application.StartupPath + "\\sound\\error.wav"); player.PlaySync(); }
                    catch { };
                    dt.Dispose(); da.Dispose(); scn.Close();
                    timer2.Enabled = false; label_bilgiyazi.ForeColor = Color.Red; label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj1"); label_bilgiyazi.Visible = true; timer2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    textBox_barkodno.Focus();
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                    by = dt.Rows[0]["kodno"].ToString();
                    bdo = dt.Rows[0]["barkodno"].ToString();
                    bdt = dt.Rows[0]["adi"].ToString();
                    bgb = dt.Rows[0]["kdv"].ToString();
                    bid = dt.Rows[0]["olcu"].ToString();
                    bie = dt.Rows[0]["uretim"].ToString();
                    bif = dt.Rows[0]["fiyat2pt"].ToString();
                    if (PushButton1.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat2"].ToString()); adt2str = dt.Rows[0]["fiyat2pt"].ToString(); ad = dt.Rows[0]["fiyat2kd"].ToString(); }
                    if (PushButton2.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat3"].ToString()); adt2str = dt.Rows[0]["fiyat3pt"].ToString(); ad = dt.Rows[0]["fiyat3kd"].ToString(); }
                    if (PushButton3.Checked) { s = Convert.ToDecimal(dt.Rows[0]["fiyat4"].ToString()); adt2str = dt.Rows[0]["fiyat4pt"].ToString(); ad = dt.Rows[0]["fiyat4kd"].ToString(); }
                    s = Math.Round(s, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
                // Several active products share this barcode, so nothing is added. The product
                // search panel opens filtered by this barcode, with the other filter fields
                // cleared and disabled, and the method returns.
                if (dt.Rows.Count > 1)
                {
                    try { System.Media.SoundPlayer player = new System.Media.SoundPlayer(Application.StartupPath + "\\sound\\error.wav"); player.PlaySync(); }
                    catch { };

                    //burası özel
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
                    // aynibarkodluurun marks that the panel was opened for a shared barcode.
                    // sorguyap is held false while the filter fields are filled and set back to
                    // true just before the single explicit sorguus1 call.
                    aynibarkodluurun = true;
                    sorguyap = false;
                    textBoxus1.Text = "";
                    textBoxus2.Text = "";
                    textBoxus3.Text = textBox_barkodno.Text;
                    comboBoxus1.Text = "";
                    comboBoxus2.Text = "";
                    comboBoxus3.Text = "";
                    comboBoxus4.Text = "";
                    comboBoxus5.Text = "";
                    comboBoxus6.Text = "";
                    // comboBoxus7 gets the localized entry for all, so the barcode in textBoxus3
                    // is left as the filter.
                    comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
                    sorguyap = true; urunsecmenu = 1;
                    sorguus1();
                    // The entry area is swapped for the search panel.
                    groupBox1.Visible = false;
                    groupBoxus1.Visible = true;
                    //burası bitti.


                    dt.Dispose(); da.Dispose(); scn.Close();
                    Cursor.Current = Cursors.Default;
                    return;
                }
                dt.Dispose(); da.Dispose(); scn.Close();
            }





            // Set to true only when the loop below finds a row to add to.
            arti = false;
            // zm = 1 + VAT rate / 100, e.g. kdv "18" gives 1.18.
            zm = Convert.ToDecimal(bgb); zm = (zm / 100) + 1;
            // ns is the VAT-inclusive unit price in the screen currency. It is built the same way
            // as birimfiyat_kd of a new row, so it can be compared with rows already in the grid.
            ns = Math.Round(s, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            //eğer satış fiyatı toptan seçeneği ise
            if (ad == "h")
            {
                // With flag "h" the stored price excludes VAT and is grossed up, e.g. 100 with kdv
                // 18 becomes 118.00; with "d" it is used as is.
                ns = Math.Round(ns * zm, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            }

            //eğer ürünün durduğu fiyatın para birimi ile ekranda seçilmiş olan para birimi eşit değilse
            if (adt2str != comboBox_pt.Text)
            {
                //kur değeri alalım, parite değerini toplam değerle çarpalım veya bölelim
                Zalsatia.kurDegeriAl(adt2str + comboBox_pt.Text);
                // kurDegeriAl gets the price currency and the screen currency joined and sets
                // kurIsareti and kurDegeri. "*" multiplies and "/" divides by the rate, e.g. rate
                // 30 with "*" turns 10.00 into 300.00; any other sign leaves the price
                // unconverted.
                if (Zalsatia.kurIsareti == "*") ns = Math.Round(ns * Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") ns = Math.Round(ns / Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            }


            // Starts at 1, past the fixed first row. The first row with the same code, the same
            // VAT-inclusive unit price and no discount takes the extra quantity, and the loop
            // stops so only that row changes.
            for (int k = 1; k < c1FlexGrid1.Rows.Count; k++)
            {
                //eğer aynı kodlu, aynı fiyatlı ve iskontosuz ürün zaten eklenmiş ise
                if (c1FlexGrid1[k, "kodno"].ToString() == by && Convert.ToDecimal(c1FlexGrid1[k, "birimfiyat_kd"]) == ns && c1FlexGrid1[k, "iskonto"].ToString() == "")
                {
                    //miktarı arttır
                    c1FlexGrid1[k, "miktar"] = Convert.ToDecimal(c1FlexGrid1[k, "miktar"]) + x;
                    //toplam fiyatı render edelim. (miktar değiştiğinden dolayı)
                    decimal c = Convert.ToDecimal(c1FlexGrid1[k, "birimfiyat_kd"].ToString());
                    decimal d = Convert.ToDecimal(c1FlexGrid1[k, "miktar"].ToString());
                    // zm is reused for the line total, rounded to 2 decimals whatever the
                    // money-decimals setting, e.g. 118.00 × 3 = 354.00.
                    zm = Math.Round(c * d, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[k, "toplamfiyat_kd"] = zm;
                    arti = true;
                    break;
                }

            }




            //eğer artırma durumu yoksa her şey yolundadır yeniden hesaplayıp ekranda ekleme yapalım.
            if (!arti)
            {
                // The row goes at the end, so Rows.Count - 1 addresses the new row in every
                // assignment below.
                c1FlexGrid1.Rows.Add();

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = by;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = bdo;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = bdt;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = bgb;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                // kd is written as "d" for every new row, whatever the product's own flag is.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = x;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = bid;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = "";
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = comboBox_pt.Text;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = bie;
                // Holds the id found by either lookup.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = secilenurunid;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = bif;


                //1) satış fiyatı
                decimal kr = Convert.ToDecimal(bgb); kr = (kr / 100) + 1;
                // oif is the VAT-exclusive unit price. With flag "d" the stored VAT-inclusive
                // price is divided by 1 + rate, e.g. 118 with kdv 18 gives 100.00; with "h" it is
                // already net.
                decimal oif = s;
                if (ad == "d")
                {
                    oif = Math.Round(oif / kr, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }

                //eğer satış fiyatının para birimi ekranda seçilen para biriminden farklıysa kur dönüşümü yapalım.
                if (adt2str != comboBox_pt.Text)
                {
                    Zalsatia.kurDegeriAl(adt2str + comboBox_pt.Text);
                    if (Zalsatia.kurIsareti == "*") oif = Math.Round(oif * Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") oif = Math.Round(oif / Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = oif;
                // Net line total is unit price × quantity, rounded to 2 decimals, e.g. 100.00 × 3
                // = 300.00.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(oif * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);

                //2)yerel para birimi fiyatı
                decimal hamif = s;
                // hamif mirrors ns: "h" prices are grossed up by 1 + rate and "d" prices are kept,
                // then converted the same way.
                if (ad == "h")
                {
                    hamif = Math.Round(hamif * kr, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }

                //eğer satış fiyatının para birimi ekranda seçilen para biriminden farklıysa kur dönüşümü yapalım.
                if (adt2str != comboBox_pt.Text)
                {
                    // Each conversion block calls kurDegeriAl again before reading the rate and
                    // sign it sets.
                    Zalsatia.kurDegeriAl(adt2str + comboBox_pt.Text);
                    if (Zalsatia.kurIsareti == "*") hamif = Math.Round(hamif * Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") hamif = Math.Round(hamif / Zalsatia.kurDegeri, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = hamif;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = 2;
                // A later scan of the same product compares its ns with this value, so keeping the
                // two computed alike lets repeated scans add to this row.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat_kd"] = Math.Round(hamif, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat_kd"] = Math.Round(hamif * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
            }



            // Runs after either the merge or the add, then the view scrolls to the last row.
            listehesapla();
            c1FlexGrid1.TopRow = c1FlexGrid1.Rows.Count - 1;
            // Readies the form for the next scan: quantity back to 1, barcode and selected id
            // cleared, list-pick flag off, and a blue confirmation shown.
            textBox_miktar.Text = "1";
            textBox_barkodno.Text = "";
            secilenurunid = 0;
            timer2.Enabled = false; label_bilgiyazi.ForeColor = Color.Blue; label_bilgiyazi.Text = Zalsatia.dil.Get("FormPeraSatis", "mesaj2"); label_bilgiyazi.Visible = true; timer2.Enabled = true;
            urunlistedensecildi = false;
            gr1butondurum();
            textBox_barkodno.Focus();
            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Each column resize saves the grid's column widths through gridsutunolcuyaz under
            // this form's key.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_perasatis");
        }

        /// <summary>
        /// When the keypad is open, entering the barcode box first commits whatever was keyed into
        /// the quantity field.
        /// </summary>
        private void textBox_barkodno_Enter(object sender, EventArgs e)
        {
            //miktar alanından başka bir textboxa geçiş olursa ekrana miktar alanından değer aktaralım.
            if (groupBox_keypad.Visible) miktarLeave();

            // keypad_yeri points the on-screen keypad at this box; the caret moves to the end so
            // keyed digits append.
            keypad_yeri = "textBox_barkodno";
            textBox_barkodno.BackColor = Color.Aquamarine; this.textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
        }

        private void textBox_barkodno_Leave(object sender, EventArgs e)
        {
            textBox_barkodno.BackColor = Color.White;

            //eğer teraziden barkod gelmişse
            if (Ayar.terazitani)
            {
                // When scale labels are enabled, the text is parsed as one. If it is recognized,
                // the product barcode and the quantity from the label replace the typed text.
                Zalsatia.teraziBarkodCoz(textBox_barkodno.Text);
                //eğer terazibarkod ise
                if (Zalsatia.terazibarkod == true)
                {
                    textBox_barkodno.Text = Zalsatia.terazibarkod_barkod;
                    textBox_miktar.Text = Zalsatia.terazibarkod_miktar.ToString();
                }
            }
        }

        /// <summary>
        /// Each activation compares the form's cached change counters with the global Guncelle
        /// values and refreshes only what changed, then puts focus back in the barcode box.
        /// </summary>
        private void FormPeraSatis_Activated(object sender, EventArgs e)
        {
            //eğer kasa veya kredi kartı bilgisi değiştiyse comboboxların yeniden yüklenmesini işaretleyelim
            if (guncelle_kasa_tanim != Guncelle.kasa_tanim) { kasacomboBoxYukle = true; guncelle_kasa_tanim = Guncelle.kasa_tanim; }
            // Cash-register and card changes only set reload flags here; the combo boxes are
            // reloaded wherever those flags are read.
            if (guncelle_kkarti_tanim != Guncelle.kkarti_tanim) { kkarticomboBoxYukle = true; guncelle_kkarti_tanim = Guncelle.kkarti_tanim; }

            //eğer ürün urune eklendiyse güncle
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible == true)
            {
                // The product counters are updated only inside a branch whose panel is visible.
                // With no such panel shown, a change waits for a later activation; after one panel
                // refreshes, the later product branches see no change.
                this.ActiveControl = null; sorguus1(); guncelle_urun = Guncelle.urun; guncelle_uretim = Guncelle.uretim;
            }

            //eğer ürün urune eklendiyse güncle
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxa1.Visible == true)
            {
                this.ActiveControl = null; sorguay1(); guncelle_urun = Guncelle.urun; guncelle_uretim = Guncelle.uretim;
            }

            //eğer ürün urune eklendiyse güncle hızlı satış ise 
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBox_hizlisatis.Visible == true)
            {
                this.ActiveControl = null; hizliSatisHazirla(); hizliSatisButonlariHazirla(); guncelle_urun = Guncelle.urun; guncelle_uretim = Guncelle.uretim;
            }

            //eğer cari kaydı değiştiyse sorgula.
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible == true)
            {
                this.ActiveControl = null; sorgucs1(); guncelle_cari = Guncelle.cari;
            }

            //eğer depo kaydı değiştiyse comboboxı yenile
            if (guncelle_depo != Guncelle.depo)
            {
                // The depot list is reloaded and the previous selection put back by its text; if
                // the text comes out empty, the localized main depot name is used.
                string sonsecilen = comboBox_depo.Text; comboBox_depo.Items.Clear(); Zalsatia.depocomboboxYukle(comboBox_depo); comboBox_depo.Text = sonsecilen;
                if (comboBox_depo.Text == "") comboBox_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");
                guncelle_depo = Guncelle.depo;
            }


            // Focus is left in the barcode box so the next scan lands there.
            this.ActiveControl = textBox_barkodno; textBox_barkodno.Focus();
        }

        private void textBox_barkodno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter, which ends a typed or scanned barcode. A scale label is parsed as
            // in the Leave handler, then the item is added as the add button would.
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                //sonda barkod varsa parseleme yapalım
                if (Ayar.terazitani)
                {
                    Zalsatia.teraziBarkodCoz(textBox_barkodno.Text);
                    //eğer terazibarkod ise
                    if (Zalsatia.terazibarkod == true)
                    {
                        textBox_barkodno.Text = Zalsatia.terazibarkod_barkod;
                        textBox_miktar.Text = Zalsatia.terazibarkod_miktar.ToString();
                    }
                }

                // The key event's sender and args are passed through; button_ekle_Click does not
                // use them.
                button_ekle_Click(sender, e);
            }
        }

        /// <summary>
        /// Closes the large picture view and returns to the panel that opened it, chosen by
        /// picturemenu: 1 for the us1 product panel, 2 for the cs1 panel.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
                {
                    // A refresh due while the picture was open runs before the panel reappears,
                    // and hsayarcikarkensorguyap is set.
                    sorguus1(); hsayarcikarkensorguyap = true; guncelle_urun = Guncelle.urun; guncelle_uretim = Guncelle.uretim;
                }
                groupBoxus1.Visible = true;
            }
            if (picturemenu == 2)
            {
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1(); guncelle_cari = Guncelle.cari;
                }
                groupBoxcs1.Visible = true;
            }
        }










        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // With ara_yontem "h", each keystroke in a cs1 filter box reruns sorgucs1; otherwise
            // typing alone does not query.
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // A selection change in this combo queries whatever the search mode is.
            sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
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
            if (pictureBoxcs1.Image != null)
            {
                // picturemenu 2 makes closing the viewer return to the cs1 panel. buyukResim opens
                // at tab 0 for this first picture and gets all five image paths from the current
                // cs1 row.
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, 
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), 
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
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
                // Same as the first picture box, but the viewer opens at tab 1.
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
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
                // Same again, opening at tab 2.
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                                c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
