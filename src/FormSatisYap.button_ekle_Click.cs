/*
 * Builds and totals the lines of a sale in c1FlexGrid1, then walks the user through the closing
 * panel, where the grand total, rounding, payment and account are settled. button_ekle_Click
 * checks the entry fields, reads the product again by secilenurunid, converts the price into the
 * document currency when needed and appends a row. listehesapla then recomputes the totals, and
 * gr1butondurum updates the buttons and the currency lock. Handlers share faturaaltiskontoTutar,
 * secilencariid, secilenurunid and carisecmemenu as form state. Several steps read the computed
 * total back from label_toplam_geneltoplam_de, so listehesapla must run before them. Panels are
 * switched by hiding one group box and showing another, and the remaining handlers run searches,
 * move focus, save grid layouts and fill the two movement history grids.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// Closes the discount panel and leaves the discount as it was.
        /// </summary>
        private void button_altisktutcik_Click(object sender, EventArgs e)
        {
            // The box is refilled from faturaaltiskontoTutar, so text typed but never applied is
            // thrown away. A zero discount is shown as an empty box instead of 0.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
            // Hides the discount panel and brings back line entry, with focus on the product code
            // box ready for the next line.
            groupBoxaltisk.Visible = false;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Applies the invoice discount amount typed in textBoxait. An empty box removes it. The
        /// amount may not exceed the lines' total before discount.
        /// </summary>
        private void button_altisktuttamam_Click(object sender, EventArgs e)
        {
            // tutar stays 0 when the box is empty, so applying an empty box clears the invoice
            // discount instead of raising an error.
            decimal tutar = 0;
            if (textBoxait.Text != "")
            {
                // Three checks run in turn: numeric form, length, then zero or more. Each failure
                // shows a message, returns focus to the box and leaves faturaaltiskontoTutar
                // unchanged.
                if (Zalsatia.numaraKontrol(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxait.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                // Group separators are removed before conversion, and the amount is rounded to two
                // places away from zero. For example, 12.345 becomes 12.35 and 12.344 becomes
                // 12.34.
                tutar = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxait.Text)), 2, MidpointRounding.AwayFromZero);
            }
            decimal toplam = 0;
            // Row 0 is the header, so the sum starts at row 1 and adds the toplamfiyat cell of
            // each line, again with separators removed before parsing.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                toplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
            }
            // A discount equal to the line total is allowed. With lines summing to 150.00, a
            // discount of 150.00 passes, while 150.01 shows mesaj13 and nothing is stored.
            if (tutar > toplam)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxait.Focus();
                return;
            }
            // The amount is stored before listehesapla runs, so the recalculation already uses the
            // new discount. The box is then rewritten in display format, or emptied for zero.
            faturaaltiskontoTutar = tutar;
            if (tutar == 0) textBoxait.Text = ""; else textBoxait.Text = Zalsatia.paraformatliGosterim2(tutar);
            listehesapla();
            // Same panel switch as the close button, so both ways out of the discount panel leave
            // the form in the same state.
            groupBoxaltisk.Visible = false;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Opens the account list from the closing panel; carisecmemenu 2 makes the choice fill
        /// the account code and name there.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            // carisecmemenu 2 tells the picker's select button to fill textBox_caheko and
            // textBox_cahead, and tells its exit button to show groupBox3 again.
            carisecmemenu = 2;
            // When Ayar.ara_carigel is false the list is not requeried on opening, so the picker
            // shows whatever the last search returned.
            if (Ayar.ara_carigel)
                sorgucs1();
            // The closing panel is hidden while the picker is open. Leaving the picker in mode 2
            // shows it again.
            groupBox3.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Adds the product shown in the entry fields as a new line. The price is taken in the
        /// currency chosen in comboBoxpt; when that differs from the document currency it is kept
        /// in kurfiyat and converted with the document's rate table. A VAT-inclusive price
        /// (comboBoxkd) makes a mode 2 line, unless ÖTV or ÖİV is given, which need mode 1.
        /// </summary>
        private void button_ekle_Click(object sender, EventArgs e)
        {
            // The product code box is required only when the product name box is empty too. The
            // combo text is compared with localized labels to choose between the code message and
            // the barcode message.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            // A typed name is not enough: secilenurunid must hold a resolved product, so 0 refuses
            // the line.
            if (textBoxua.Text == "" || secilenurunid == 0) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; }
            if (textBoxmi.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // The quantity must be strictly above zero, so 0 is refused here, while a price of 0
            // passes the zero-or-more check below.
            if (Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // An empty price is turned into "0" before validation, so a line can be added at zero
            // price.
            if (textBoxbf.Text == "") textBoxbf.Text = "0";
            if (Zalsatia.numaraKontrol(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxbf.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            // The discount text is normalized first. The normalized form is both what is validated
            // and what is stored in the line's iskonto cell.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
            if (Zalsatia.iskontoKontrol(textBoxis.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxis.Focus(); return; }
            // ÖTV and ÖİV are optional and are checked only when filled. A value must be numeric,
            // zero or more, and within the length limit.
            if (textBoxotv.Text != "")
            {
                if (Zalsatia.numaraKontrol(textBoxotv.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxotv.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxotv.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBoxotv.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxotv.Focus(); return; }
            }
            if (textBoxoiv.Text != "")
            {
                if (Zalsatia.numaraKontrol(textBoxoiv.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxoiv.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxoiv.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBoxoiv.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxoiv.Focus(); return; }
            }

            // Opens the company data file in the data folder under the startup path, attached to
            // the LocalDB instance named in Zalsatia.instanceName. The connection stays open only
            // for the single fill below.
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_urun = new DataTable();
            // The product is read again by id, so code, barcode, unit, VAT rate, production flag
            // and fiyat2pt come from the database. Only the line name is taken from textBoxua.
            SqlDataAdapter da_urun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", baglan);
            // Passing secilenurunid as a parameter keeps the id out of the query text.
            da_urun.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
            da_urun.Fill(dt_urun);
            da_urun.Dispose();
            baglan.Close();
            // No row means the product is gone from urunler since it was selected, so the line is
            // refused with the same message as an unselected product.
            if (dt_urun.Rows.Count == 0)
            {
                dt_urun.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }

            // The quantity goes through separator removal, then the quantity decimal places
            // helper, then conversion. The stored quantity therefore follows that helper's
            // rounding, not the raw text.
            decimal miktar = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text)));
            // The price is rounded to Ayar.paraOndalikBasamak places, away from zero. With 2
            // places, 9.995 becomes 10.00.
            decimal fiyat = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxbf.Text)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            decimal kdv = Convert.ToDecimal(dt_urun.Rows[0]["kdv"]);
            // The VAT-inclusive mode is chosen by comparing the combo text with the localized
            // kdvdahil label. Any other text means a net price.
            bool kdvdahil = comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil");
            // Mode 2 backs the net amount out of a VAT-inclusive price and knows nothing of ÖTV,
            // ÖİV or an invoice discount, so such lines are turned into net prices first.
            if (kdvdahil && (textBoxotv.Text != "" || textBoxoiv.Text != "" || faturaaltiskontoTutar != 0))
            {
                // Worked case: a gross price of 118 with kdv 18 gives 118 / 1.18 = 100.00 net, and
                // the line then continues as mode 1. With kdv 0 the divisor is 1 and the price is
                // unchanged.
                fiyat = Math.Round(fiyat / ((kdv / 100) + 1), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                kdvdahil = false;
            }

            // r is read before Rows.Add, so it is the index of the row being added.
            int r = c1FlexGrid1.Rows.Count;
            c1FlexGrid1.Rows.Add();
            c1FlexGrid1[r, "depo"] = comboBoxdep.Text;
            // The depot id is looked up from the depot name shown in comboBoxdep, so the line
            // carries both the display name and its id.
            c1FlexGrid1[r, "depoid"] = Zalsatia.depoIdGetir(comboBoxdep.Text).ToString();
            c1FlexGrid1[r, "kodno"] = dt_urun.Rows[0]["kodno"].ToString();
            c1FlexGrid1[r, "barkodno"] = dt_urun.Rows[0]["barkodno"].ToString();
            c1FlexGrid1[r, "adi"] = textBoxua.Text;
            // The description is cut to at most 255 characters before it is stored.
            c1FlexGrid1[r, "aciklama"] = Zalsatia.textuzunlukAyarla(comboBoxurac.Text, 255);
            c1FlexGrid1[r, "otv"] = textBoxotv.Text;
            c1FlexGrid1[r, "oiv"] = textBoxoiv.Text;
            c1FlexGrid1[r, "kdv"] = dt_urun.Rows[0]["kdv"].ToString();
            // An empty withholding choice is stored as the localized tevkifatyok label. The column
            // visibility check further down compares against the same label.
            if (comboBoxtev.Text == "") c1FlexGrid1[r, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGrid1[r, "tevkifat"] = comboBoxtev.Text;
            c1FlexGrid1[r, "iskonto"] = textBoxis.Text;
            c1FlexGrid1[r, "miktar"] = miktar;
            c1FlexGrid1[r, "olcu"] = dt_urun.Rows[0]["olcu"].ToString();
            // pt is the document currency from comboBoxtpt, because birimfiyat below is always
            // expressed in it. The entry currency is kept in kurpt only when it differs.
            c1FlexGrid1[r, "pt"] = comboBoxtpt.Text;
            c1FlexGrid1[r, "uretim"] = dt_urun.Rows[0]["uretim"].ToString();
            c1FlexGrid1[r, "urunid"] = dt_urun.Rows[0]["id"].ToString();
            c1FlexGrid1[r, "fiyat2pt"] = dt_urun.Rows[0]["fiyat2pt"].ToString();
            // sf records which saved sale price level the line was priced from.
            if (PushButton1.Checked) c1FlexGrid1[r, "sf"] = "1";
            // sf is written in button order, so if more than one price button were checked, the
            // highest number wins. If none is checked, sf is left unset.
            if (PushButton2.Checked) c1FlexGrid1[r, "sf"] = "2";
            if (PushButton3.Checked) c1FlexGrid1[r, "sf"] = "3";

            // A price in another currency than the document's is kept as kurfiyat/kurpt with the
            // rate used, and the line price is converted to the document currency.
            decimal birimfiyat = fiyat;
            // Conversion runs only when an entry currency is chosen and differs from the document
            // currency. An empty comboBoxpt means the price is already in the document currency.
            if (comboBoxpt.Text != "" && comboBoxpt.Text != comboBoxtpt.Text)
            {
                // The rate key is the two currency codes joined, entry currency first: codes A and
                // B give "AB". kurIsareti2 and kurDegeri2 are read right after the call.
                Zalsatia.kurDegeriAl2(comboBoxpt.Text + comboBoxtpt.Text, kurdt);
                // With sign "*" the price is multiplied, and with "/" it is divided. Rate 30 and
                // price 10 give 300.00 with "*" and 0.33 with "/" at two places. Any other sign
                // leaves birimfiyat equal to fiyat.
                if (Zalsatia.kurIsareti2 == "*") birimfiyat = Math.Round(fiyat * Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti2 == "/") birimfiyat = Math.Round(fiyat / Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // The original price, its currency and the rate used are kept on the line, so the
                // converted birimfiyat can be traced back to them.
                c1FlexGrid1[r, "kurfiyat"] = fiyat;
                c1FlexGrid1[r, "kurpt"] = comboBoxpt.Text;
                c1FlexGrid1[r, "kur"] = Zalsatia.kurDegeri2;
                // kurdtHazirla gets the rate actually applied and the currency pair. It runs after
                // the line's kur cell has been written.
                kurdtHazirla(Zalsatia.kurDegeri2, comboBoxpt.Text, comboBoxtpt.Text);
            }
            c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
            // hambirimfiyat starts equal to birimfiyat. geneltoplamdegistir rewrites only
            // birimfiyat, so hambirimfiyat keeps the price as entered and converted.
            c1FlexGrid1[r, "hambirimfiyat"] = birimfiyat;
            // The line total is rounded to two places whatever paraOndalikBasamak is. For example,
            // 3 × 0.335 = 1.005 gives 1.01.
            c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
            // hesapyontem and kd are set together: 2 with "d" for VAT-inclusive lines, 1 with "h"
            // for net lines. Code reading either one expects them to match.
            if (kdvdahil)
            {
                c1FlexGrid1[r, "hesapyontem"] = 2;
                c1FlexGrid1[r, "kd"] = "d";
            }
            else
            {
                c1FlexGrid1[r, "hesapyontem"] = 1;
                c1FlexGrid1[r, "kd"] = "h";
            }
            dt_urun.Dispose();

            // Optional columns are switched on as soon as any line uses them. Nothing here
            // switches them off, so they stay visible after such lines are deleted.
            if (textBoxotv.Text != "") c1FlexGrid1.Cols["otv"].Visible = true;
            if (textBoxoiv.Text != "") c1FlexGrid1.Cols["oiv"].Visible = true;
            if (comboBoxurac.Text != "") c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (c1FlexGrid1[r, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok")) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // listehesapla recomputes totals with the new line. gr1butondurum then clears the
            // selection and, because rows now exceed the header, locks comboBoxtpt and enables the
            // bulk buttons.
            listehesapla();
            gr1butondurum();

            // The entry fields are emptied for the next line; the quantity goes back to 1.
            secilenurunid = 0;
            // With secilenurunid reset to 0 above, the next add is refused until a product is
            // chosen again. The quantity defaults back to 1.
            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxbf.Text = "";
            textBoxmi.Text = "1";
            textBoxis.Text = "";
            textBoxotv.Text = "";
            textBoxoiv.Text = "";
            comboBoxurac.Text = "";
            // The product labels go back to their localized default captions, which were replaced
            // while a product was selected.
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            textBoxkb.Focus();
        }

        /// <summary>
        /// Opens the invoice-level discount panel with the current discount amount.
        /// </summary>
        private void button_fataltiskonto_Click(object sender, EventArgs e)
        {
            // The panel opens with the stored discount and the document currency label, since the
            // discount amount is in the document currency.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
            label_altiskontotutarpt.Text = comboBoxtpt.Text;
            groupBox1.Visible = false;
            // Line entry is hidden while the discount panel is shown. The panel's close and apply
            // buttons both restore groupBox1.
            groupBoxaltisk.Visible = true;
            textBoxait.Focus();
        }

        /// <summary>
        /// Back from the closing panel to line entry.
        /// </summary>
        private void button_geri_Click(object sender, EventArgs e)
        {
            // Returning leaves every closing-panel field as it is, so reopening with
            // button_satisyap_Click keeps rounding, payment and account values.
            groupBox3.Visible = false;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Goes from line entry to the closing panel groupBox3. The grand total is copied into
        /// textBox_geto, where it can be changed, and the chosen account is put into the account
        /// fields.
        /// </summary>
        private void button_satisyap_Click(object sender, EventArgs e)
        {
            // A count below 2 means only the header row exists, so there is nothing to sell.
            if (c1FlexGrid1.Rows.Count < 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }
            // listehesapla has to run before the label is copied, because textBox_geto takes its
            // starting value from label_toplam_geneltoplam_de.
            listehesapla();
            // The three currency labels on the closing panel all show the document currency from
            // comboBoxtpt.
            label_geneltoplam_pt.Text = comboBoxtpt.Text;
            label_yuvarlama_pt.Text = comboBoxtpt.Text;
            label_songeneltoplam_pt.Text = comboBoxtpt.Text;
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            // A sale made from a quote or a return takes over that document's rounding.
            if (textBox_yu.Text == "")
            {
                // Only an empty rounding box is filled, so a value typed earlier survives
                // reopening. If both siptekId and iadeId are set, the return's rounding is
                // assigned last and wins.
                if (siptekId != 0) textBox_yu.Text = siptekYuvarlamaText;
                if (iadeId != 0) textBox_yu.Text = iadeYuvarlamaText;
            }
            // Runs after textBox_geto and textBox_yu are set, so the final total and the remaining
            // amount reflect both.
            songeneltoplamHesapla();

            // The account fields are reloaded from cariler by id, overwriting their text. If the
            // id matches no row, the fields keep what they had.
            if (secilencariid != 0)
            {
                SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                DataTable dt_cari = new DataTable();
                SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi from cariler where id = @id", baglan);
                da_cari.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                da_cari.Fill(dt_cari);
                if (dt_cari.Rows.Count == 1)
                {
                    textBox_caheko.Text = dt_cari.Rows[0]["kodno"].ToString();
                    textBox_cahead.Text = dt_cari.Rows[0]["adi"].ToString();
                }
                dt_cari.Dispose();
                da_cari.Dispose();
                baglan.Close();
            }
            // The payment currency follows the document currency only while no payment amount has
            // been typed. After that the user's currency choice is kept.
            if (textBox_alode_tutar.Text == "") comboBoxaotpt.Text = comboBoxtpt.Text;

            groupBox1.Visible = false;
            groupBox3.Visible = true;
            // Focus goes to the account code only when it is empty and editable. Otherwise it goes
            // to the final sale button.
            if (textBox_caheko.Text == "" && textBox_caheko.Enabled && !textBox_caheko.ReadOnly) textBox_caheko.Focus(); else button_satisyapson.Focus();
        }

        /// <summary>
        /// Final total = grand total + rounding.
        /// </summary>
        private void songeneltoplamHesapla()
        {
            // decimalZorla is given the text with separators removed. Rounding may be negative: a
            // grand total of 1,250.00 with rounding -0.50 shows 1,249.50.
            decimal geto = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal yu = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text));
            textBox_sogeto.Text = Zalsatia.paraformatliGosterim2(geto + yu);
            // The remaining amount is shown only when the payment is in the document currency.
            decimal odenen = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_alode_tutar.Text));
            // The remaining amount is shown only when payment and document currencies match. With
            // 1,249.50 due and 1,000.00 paid in the same currency, textBox_katu shows 249.50.
            if (comboBoxaotpt.Text == comboBoxtpt.Text)
            {
                textBox_katu.Text = Zalsatia.paraformatliGosterim2(geto + yu - odenen);
                label_katu_pt.Text = comboBoxtpt.Text;
            }
            else
            {
                // Amounts in different currencies are not subtracted, so the remaining box and its
                // currency label are emptied.
                textBox_katu.Text = "";
                label_katu_pt.Text = "";
            }
        }

        private void button_securunsil_Click(object sender, EventArgs e)
        {
            // No is the default button, so a stray Enter does not delete.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Only a Yes answer removes the row. Focus returns to the product code box either way.
            if (result == DialogResult.Yes)
            {
                // Row 0 is the header and is never removed.
                try { if (c1FlexGrid1.Row > 0) { c1FlexGrid1.Rows.Remove(c1FlexGrid1.Row); } } catch { }
                // Runs after the row is removed, so it works on the remaining lines. Totals and
                // button states are refreshed after that.
                kurdtOlmayanlariSil();
                listehesapla();
                // gr1butondurum runs last, so when the deleted row was the only line, the discount
                // reset and currency unlock happen after the totals are recomputed.
                gr1butondurum();
            }
            textBoxkb.Focus();
        }

        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The same confirmation as single-row delete, with No as the default, guards clearing
            // every line.
            if (result == DialogResult.Yes)
            {
                // Keeps only the header row; gr1butondurum then resets the invoice discount.
                c1FlexGrid1.Rows.Count = 1;
                kurdtOlmayanlariSil();
                // Here gr1butondurum runs before listehesapla, so the discount has already been
                // set to 0 when the empty grid is recomputed.
                gr1butondurum();
                listehesapla();
            }
            textBoxkb.Focus();
        }

        private void comboBox_ac1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the closing panel's fields moves to the next control through the shared
            // helper, the same way as in line entry.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_aoyer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxaotpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// A new payment currency may not match the chosen cash/bank/card account, so its code is
        /// looked up again for that currency.
        /// </summary>
        private void comboBoxaotpt_SelectedValueChanged(object sender, EventArgs e)
        {
            // When sorguyap2 is false the handler does nothing, so changing the combo does not
            // start the lookup or recompute totals.
            if (sorguyap2 == false) return;
            // The account-location handler is called again for the new currency. The remaining
            // amount is then recomputed, since it depends on whether the payment currency matches
            // the document's.
            comboBox_aoyer_SelectedValueChanged(sender, e);
            songeneltoplamHesapla();
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_alode_tutar_Enter(object sender, EventArgs e)
        {
            // Applies the shared enter styling used by the other amount boxes.
            Zalsatia.textEnter(sender);
        }

        private void textBox_alode_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are first limited to digits and the decimal mark, and then the shared helper
            // handles moving on with Enter.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_alode_tutar_Leave(object sender, EventArgs e)
        {
            // The amount is formatted as money first, so the recompute parses the final display
            // text.
            Zalsatia.textLeavePara(sender);
            songeneltoplamHesapla();
        }

        private void textBox_alode_tutar_TextChanged(object sender, EventArgs e)
        {
            // The remaining amount is recomputed live only for empty or valid text. Partial input
            // that fails numaraKontrol leaves the last figure shown.
            if (textBox_alode_tutar.Text == "" || Zalsatia.numaraKontrol(textBox_alode_tutar.Text) == 1) songeneltoplamHesapla();
        }

        private void textBox_cahead_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control in the closing panel.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_caheko_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Looks up the typed account code among active accounts and fills in its name. An
        /// unknown code empties the name; the save then refuses it.
        /// </summary>
        private void textBox_caheko_Leave(object sender, EventArgs e)
        {
            // A read-only code box means the account is fixed, so no lookup runs and the shown
            // name is kept.
            if (textBox_caheko.ReadOnly) return;
            // The name is cleared before any lookup, so an empty code or an unknown code leaves it
            // empty.
            textBox_cahead.Text = "";
            if (textBox_caheko.Text == "") return;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_cari = new DataTable();
            // Only active accounts (aktif = 1) match. A code found zero times or more than once
            // leaves the name empty and secilencariid as it was.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi,id from cariler where kodno = @kodno and aktif = @aktif", baglan);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);
            if (dt_cari.Rows.Count == 1)
            {
                textBox_cahead.Text = dt_cari.Rows[0]["adi"].ToString();
                // secilencariid is updated from the typed code, so later steps that use it, such
                // as the reload in button_satisyap_Click and the filter in sorguhar, follow this
                // account.
                secilencariid = Convert.ToInt32(dt_cari.Rows[0]["id"]);
            }
            dt_cari.Dispose();
            da_cari.Dispose();
            baglan.Close();
        }

        private void textBox_fano_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_geto_Enter(object sender, EventArgs e)
        {
            // Same enter styling as the other amount boxes.
            Zalsatia.textEnter(sender);
        }

        private void textBox_geto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and the decimal mark get through, and Enter moves on through the shared
            // helper.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// A grand total typed here rescales the line prices through geneltoplamdegistir. An
        /// invalid value is refused and the computed total is put back.
        /// </summary>
        private void textBox_geto_Leave(object sender, EventArgs e)
        {
            // Empty, non-numeric, too long or negative text is refused. The computed total is put
            // back and the final total is refreshed.
            if (textBox_geto.Text == "" || Zalsatia.numaraKontrol(textBox_geto.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_geto.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_geto.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_geto.Text = label_toplam_geneltoplam_de.Text;
                songeneltoplamHesapla();
                return;
            }
            // Both values are parsed after separator removal, so "1,250.00" and "1250.00" compare
            // equal.
            decimal yeni = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal eski = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            // Rescaling runs only for a real change from a non-zero total. Going from 200 to 180
            // triggers it, while any value typed over a zero total is ignored.
            if (yeni != eski && eski != 0)
            {
                geneltoplamdegistir();
            }
            // After rescaling, listehesapla has refreshed the label, so the box shows the total
            // actually reached. This can differ by a few cents from what was typed.
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            songeneltoplamHesapla();
        }

        private void textBox_irno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_sogeto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_yu_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_yu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sadeceSayiEksi lets a minus sign through, which the rounding box needs for downward
            // rounding.
            Zalsatia.sadeceSayiEksi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Rounding may be negative. An invalid value is refused and cleared.
        /// </summary>
        private void textBox_yu_Leave(object sender, EventArgs e)
        {
            if (textBox_yu.Text != "")
            {
                // An invalid rounding is emptied after the warning, and the final total below is
                // computed with zero rounding.
                if (Zalsatia.numaraKontrol(textBox_yu.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_yu.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_yu.Text = "";
                }
                else
                {
                    // A valid rounding is formatted as money when focus leaves.
                    Zalsatia.textLeavePara(sender);
                }
            }
            // The final total is always recomputed, including when the box was emptied.
            songeneltoplamHesapla();
        }

        private void textBox_yu_TextChanged(object sender, EventArgs e)
        {
            // Like the payment box, the total updates while typing only for empty or valid numeric
            // text.
            if (textBox_yu.Text == "" || Zalsatia.numaraKontrol(textBox_yu.Text) == 1) songeneltoplamHesapla();
        }

        private void textBoxait_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxait_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and the decimal mark are accepted in the discount box.
            Zalsatia.sadeceSayiOndalik(sender, e);
            // Enter applies the discount.
            if (e.KeyChar == (char)Keys.Return)
            {
                // Handled stops the Enter key from reaching the box after the discount has been
                // applied.
                e.Handled = true;
                button_altisktuttamam_Click(sender, e);
            }
        }

        private void textBoxait_Leave(object sender, EventArgs e)
        {
            // Formats the discount as money on leave. Nothing is applied until the apply button or
            // Enter.
            Zalsatia.textLeavePara(sender);
        }

        private void textBoxis_Enter(object sender, EventArgs e)
        {
            // Same enter styling as the other entry boxes.
            Zalsatia.textEnter(sender);
        }

        private void textBoxmi_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxmi_Leave(object sender, EventArgs e)
        {
            // Only valid text is reformatted to the quantity decimal places. Invalid text is left
            // for button_ekle_Click to reject with a message.
            if (textBoxmi.Text != "" && Zalsatia.numaraKontrol(textBoxmi.Text) == 1) textBoxmi.Text = Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text));
        }

        private void textBoxoiv_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxoiv_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            // Keys are limited to digits and the decimal mark, and Enter moves focus on.
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxotv_Enter(object sender, EventArgs e)
        {
            // Same enter styling as the other entry boxes.
            Zalsatia.textEnter(sender);
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff flags allow one instance of each definition form. When the flag is set,
            // the open form is found by its name and focused.
            if (!FormOnOff.FormCariTan)
            {
                // The new form is made an MDI child of the open form named "MdiForm". The flag is
                // set after Show, so a second click only focuses it.
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                // The open instance is found by its form name, so the form's Name has to be
                // "FormCariTan" for this lookup to work.
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            // Returns from the history panel to the product list.
            groupBoxhars1.Visible = false;
            // Only the two panels are swapped. The history grids keep their data until the next
            // sorguhar call.
            groupBoxus1.Visible = true;
        }
        private void button_urun_hareket_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the account lookup and both history queries, and is reset at
            // the end.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            string carikod = "";
            string cariadi = "";

            if (secilencariid != 0)
            {
                // Looks up the selected customer's code and name by id. If anything other than
                // exactly one row comes back, both stay empty and the label shows " - " in their
                // place.
                System.Data.SqlClient.SqlConnection scon = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                scon.Open();
                System.Data.DataTable sdt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter();
                // The adapter built on the previous line is replaced here by one with the query,
                // and only this one is disposed.
                sda = new System.Data.SqlClient.SqlDataAdapter(@"select kodno,adi from cariler where id = @id", scon);
                sda.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                sda.Fill(sdt);
                if (sdt.Rows.Count == 1)
                {
                    carikod = sdt.Rows[0]["kodno"].ToString();
                    cariadi = sdt.Rows[0]["adi"].ToString();
                }
                sdt.Dispose();
                sda.Dispose();
                scon.Close();
            }

            // The first history label always covers all customers. The second is limited to the
            // selected customer when secilencariid is not 0. Both read the currently selected
            // product row.
            label_hare_bilgi1.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_alvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");
            // The second label names the chosen account's code and name when an account is
            // selected, matching the outgoing filter that sorguhar applies for secilencariid.
            if (secilencariid != 0)
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + carikod + " - " + cariadi;
            else
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            // History is queried before the panels swap, so the history panel appears already
            // filled.
            sorguhar();
            groupBoxus1.Visible = false;
            groupBoxhars1.Visible = true;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // Same one-instance pattern as button_cari_tanimla_Click, using the FormUrunTan flag
            // and form name.
            if (!FormOnOff.FormUrunTan)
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
        /// <summary>
        /// With AutoSearch on, typed keys move the cursor to a matching row. It is turned off in
        /// numeric columns so keys reach the cell, and on elsewhere, searching from the current
        /// row.
        /// </summary>
        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sayısal sütunlarda autoSearch devre dışı
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                // The mode is set again on every key press from the current column. Moving from a
                // numeric column to a text column switches search back on with the next key.
                c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // Hovering over a grid shows its row count through the shared helper. The other grids
            // below do the same.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // The new position is saved under the customer grid's key c_c_cari. The index is found
            // by the name stored in BeforeDragColumn.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The name goes into the shared Zalsatia.dragColumnName, so BeforeDragColumn must run
            // before its matching AfterDragColumn. All grids share this one slot.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter selects the highlighted customer only while the select button is enabled. This
            // follows the same rule as a click.
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Both history grids save their column widths under the same key, c_c_urunhar, so they
            // share one stored layout.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }
        private void c1FlexGridhars2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Uses the same c_c_urunhar key as the incoming grid, so resizing either one
            // overwrites the stored widths for both.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars2, "c_c_urunhar");
        }
        /// <summary>
        /// Enter acts as the select button only while that button is enabled, so the keyboard
        /// follows the same rule as a click. The bank and cash grids below work the same way.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            //eğer button açık ise 
            if (button_kkar_seciliyisec.Enabled == true)
            {
                //eğer enter tuşuna basıldı ise
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // The card-account select handler runs as if its button had been clicked.
                    button_kkar_seciliyisec_Click(sender, e);
                }
            }
        }
        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            // Shows the row count of the card-account grid.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            //eğer button açık ise 
            if (button_kasa_seciliyisec.Enabled == true)
            {
                //eğer enter tuşuna basıldı ise
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // The cash select handler runs as if its button had been clicked.
                    button_kasa_seciliyisec_Click(sender, e);
                }
            }
        }
        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            // Shows the row count of the cash grid.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // After the drop, the new index is looked up by the stored name and saved under the
            // grid's layout key.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        /// <summary>
        /// When a depot filter is active, the quantity column name carries a suffix built from the
        /// grid's columns. Formatting must target that suffixed name. Row colours are reapplied
        /// because sorting reorders the rows.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            string sutunek = "";
            if (deposorgutext != "")
            {
                // The suffix is built only when deposorgutext is not empty. Without a depot filter
                // the column is plain "miktar".
                sutunek = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunek);
            // grus1renk runs after formatting so that row colours follow the new row order.
            grus1renk();
        }
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The dragged column is remembered by name, because its index changes during the drag.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the row only while the select button is enabled, so keyboard and button
            // follow the same rule.
            if (button_urun_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                // Runs the product select handler as if its button had been clicked.
                button_urun_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            // Shows the product grid's row count.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // The product search combos run sorguus1 on Enter only in search mode "e". The other
            // five combos below follow the same rule.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void comboBoxy_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the print description combos moves focus to the next control.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Enter moves the focus to the next control instead of submitting.
        /// </summary>
        private void comboBoxy_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_yazdir_ayar_SelectedValueChanged(System.Object sender, System.EventArgs e)
        {
            // Every optional print-header field is first disabled and then switched on again only
            // if the chosen layout lists it. A layout without an object leaves that field
            // disabled.
            Cursor.Current = Cursors.WaitCursor;

            labely_irs_num.Enabled = false;
            labely_irs_tar.Enabled = false;
            labely_fii_sev_tar.Enabled = false;
            labely_fat_num.Enabled = false;
            labely_fat_tar.Enabled = false;
            labely_duz_tar.Enabled = false;
            labely_duz_saa.Enabled = false;
            labely_sip_num.Enabled = false;
            labely_son_ode_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            textBoxy_irs_num.Enabled = false;
            dateTimePickery_irs_tar.Enabled = false;
            dateTimePickery_fii_sev_tar.Enabled = false;
            textBoxy_fat_num.Enabled = false;
            dateTimePickery_fat_tar.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            textBoxy_duz_saa.Enabled = false;
            textBoxy_sip_num.Enabled = false;
            dateTimePickery_son_ode_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;


            // Print layouts are read from tt_base0.mdf in the data folder, not from the company
            // data file used elsewhere in this form.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter adapter;
            DataTable dt3 = new DataTable();

            // The layout is looked up by name with tur 'b'. The detail query below reads the id
            // from the first row returned.
            adapter = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='b' and adi=@adi", baglan);
            adapter.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            adapter.Fill(dt);


            SqlDataAdapter adapter3 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan);
            // Objects are matched by anaid, so only lines of the selected layout are read.
            adapter3.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            adapter3.Fill(dt3);

            int i = 0;
            for (i = 0; i <= dt3.Rows.Count - 1; i++)
            {
                // Each obje is split on '/' and only the part before the first slash is compared.
                // For example, "ust_faturano/a/b" enables the invoice number fields.
                string[] secilenyaz = dt3.Rows[i]["obje"].ToString().Split('/');
                string secilenyaz2 = secilenyaz[0];
                if (secilenyaz2 == "ust_irsaliyeno")
                {
                    labely_irs_num.Enabled = true;
                    textBoxy_irs_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_irsaliyetarih")
                {
                    labely_irs_tar.Enabled = true;
                    dateTimePickery_irs_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_fiilisevktarih")
                {
                    labely_fii_sev_tar.Enabled = true;
                    dateTimePickery_fii_sev_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_faturano")
                {
                    labely_fat_num.Enabled = true;
                    textBoxy_fat_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_faturatarih")
                {
                    labely_fat_tar.Enabled = true;
                    dateTimePickery_fat_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_duzenlemetarih")
                {
                    labely_duz_tar.Enabled = true;
                    dateTimePickery_duz_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_duzenlemesaat")
                {
                    labely_duz_saa.Enabled = true;
                    textBoxy_duz_saa.Enabled = true;
                }

                if (secilenyaz2 == "ust_siparisno")
                {
                    labely_sip_num.Enabled = true;
                    textBoxy_sip_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_sonodetarih")
                {
                    labely_son_ode_tar.Enabled = true;
                    dateTimePickery_son_ode_tar.Enabled = true;
                }

                // Descriptions 1 and 2 are enabled by either their ust_ or alt_ object.
                // Descriptions 3 to 5 respond only to their alt_ names.
                if (secilenyaz2 == "ust_aciklama1" || secilenyaz2 == "alt_aciklama1")
                {
                    labely_acik1.Enabled = true;
                    comboBoxy_acik1.Enabled = true;
                }

                if (secilenyaz2 == "ust_aciklama2" || secilenyaz2 == "alt_aciklama2")
                {
                    labely_acik2.Enabled = true;
                    comboBoxy_acik2.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama3")
                {
                    labely_acik3.Enabled = true;
                    comboBoxy_acik3.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama4")
                {
                    labely_acik4.Enabled = true;
                    comboBoxy_acik4.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama5")
                {
                    labely_acik5.Enabled = true;
                    comboBoxy_acik5.Enabled = true;
                }
            }
            // Tables and adapters are disposed and the connection closed before the cursor is
            // restored.
            dt.Dispose();
            dt3.Dispose();
            adapter.Dispose();
            adapter3.Dispose();
            baglan.Close();

            Cursor.Current = Cursors.Default;
        }
        private void dateTimePickery_duz_tar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the print date and number fields moves focus to the next control.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_fat_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_fii_sev_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_irs_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_son_ode_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Clears the selection and updates the buttons for the current row count.
        /// </summary>
        private void gr1butondurum()
        {
            // Row -1 leaves no selected line, so the delete-selected button stays disabled until a
            // row is chosen again.
            c1FlexGrid1.Row = -1;
            button_securunsil.Enabled = false;
            // When the grid holds only its header, the invoice discount is reset and the invoice
            // currency can be changed again. As soon as lines exist the currency is locked,
            // because line currency conversions depend on it.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                button_tumunusil.Enabled = false;
                button_fataltiskonto.Enabled = false;
                comboBoxtpt.Enabled = true;
                faturaaltiskontoTutar = 0;
                textBoxait.Text = "";
            }
            else
            {
                button_tumunusil.Enabled = true;
                button_fataltiskonto.Enabled = true;
                comboBoxtpt.Enabled = false;
            }
        }
        private void gridStilYukle()
    {
      // Colours come from Ayar settings converted to ARGB integers. The "sarı" style is added to
      // the product grid and the other four to the customer grid.
      CellStyle cellStyle1 = this.c1FlexGridus1.Styles.Add("sarı");
      cellStyle1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
      cellStyle1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
      CellStyle cellStyle2 = this.c1FlexGridcs1.Styles.Add("alıcı");
      cellStyle2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
      cellStyle2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
      CellStyle cellStyle3 = this.c1FlexGridcs1.Styles.Add("satıcı");
      cellStyle3.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
      cellStyle3.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
      CellStyle cellStyle4 = this.c1FlexGridcs1.Styles.Add("isaret1");
      cellStyle4.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
      cellStyle4.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
      CellStyle cellStyle5 = this.c1FlexGridcs1.Styles.Add("isaret2");
      cellStyle5.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
      cellStyle5.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
    }
        /// <summary>
        /// All six bs boxes share sorgubs1 in the same way.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            // In search mode "e", Enter in any bs box runs sorgubs1, which reads all six boxes
            // together.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search only when Ayar.ara_yontem is "e". Keys.Return and Keys.Enter
            // are the same value.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        /// <summary>
        /// All six kks boxes feed the same sorgukks1 search, so Enter in any of them reruns it with
        /// every box's current text.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the first kks box starts the card-account search.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        /// <summary>
        /// All four ks boxes share sorguks1.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the first ks box starts the cash search.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // The product search text boxes follow the same Enter rule as the comboBoxus combos
            // above.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }
        private void textBoxy_duz_saa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the print header text boxes moves focus to the next control.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_fat_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_irs_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_sip_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Rescales every unit price by new total / old total so the invoice grand total moves
        /// toward the figure typed in textBox_geto. For example, an old total of 200 and a target
        /// of 180 give a factor of 0.9, so a 50 unit price becomes 45. The result can miss the
        /// target by a few cents, because the prices, line amounts and taxes are rounded again
        /// afterwards.
        /// </summary>
        private void geneltoplamdegistir()
        {
            // Wait cursor for the loop over all lines, reset when listehesapla has finished.
            Cursor.Current = Cursors.WaitCursor;
            // The old total is read back from the formatted label, so listehesapla must have run
            // before this. Group separators are removed before parsing.
            decimal eskitoplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            // The target total is read from textBox_geto. textBox_geto_Leave has already checked
            // it as a number of zero or more.
            decimal yenitoplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // Every line is forced to mode 1, so the new unit price is treated as net and any
                // tax-inclusive pricing on the line is dropped.
                c1FlexGrid1[r, "hesapyontem"] = 1;
                // Separators are removed from birimfiyat before parsing, since the cell may hold
                // formatted text.
                decimal eskifiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "birimfiyat"].ToString()));
                decimal yenifiyat = 0;
                try
                {
                    // When the old total is zero the division throws, and the catch leaves the
                    // price at 0.
                    yenifiyat = Math.Round((eskifiyat * yenitoplam) / eskitoplam, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
                catch { }
                // The rescaled price replaces birimfiyat. hambirimfiyat is left alone and still
                // holds the price as entered.
                c1FlexGrid1[r, "birimfiyat"] = yenifiyat;
                // The quantity is converted straight from the cell text, without removing
                // separators.
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[r, "miktar"].ToString());
                // The line total is rounded to two places: a rescaled price of 45 × 3 gives
                // 135.00.
                decimal toplamtutar = Math.Round(yenifiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[r, "toplamfiyat"] = toplamtutar;
            }
            // The invoice-level discount is scaled by the same factor so that it stays in
            // proportion to the rescaled lines. listehesapla then spreads it across them again.
            if (faturaaltiskontoTutar != 0)
            {
                // A discount of 20 with the total going from 200 to 180 becomes 20 × 180 / 200 =
                // 18.00.
                faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * yenitoplam / eskitoplam, 2, MidpointRounding.AwayFromZero);
                // The box gets the plain decimal string, not the money display format used
                // elsewhere.
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }

            // Totals, taxes and the discount share are recomputed from the rescaled lines. Their
            // rounding is why the result can miss the target slightly.
            listehesapla();
            Cursor.Current = Cursors.Default;
        }        /// <summary>
    /// Fills the two movement grids for the product selected in c1FlexGridus1. Incoming movements
    /// (islem 2 and 6) go to hars1 and outgoing movements (islem 3 and 7) go to hars2. Both queries
    /// share one open connection.
    /// </summary>
    private void sorguhar()
    {
      Cursor.Current = Cursors.WaitCursor;
      // Opens the company data file. The same connection serves both fills and is closed after
      // both grids are bound.
      SqlConnection selectConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      selectConnection.Open();
      DataTable dataTable1 = new DataTable();
      // The id is passed as a parameter. If no product row is selected, the value read here
      // decides which product is queried.
      object urunid = this.c1FlexGridus1[this.c1FlexGridus1.Row, "id"];
      // Incoming movements are islem 2 and 6 for this product, ordered by date and then id.
      string girdiKosulu = " where urunid = @urunid and (islem=2 or islem=6)";
      // The CASE turns the islem codes into display text in the current language. Its labels are
      // supplied as parameters so the query text stays the same in every language.
      SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + girdiKosulu + " order by tarih,id", selectConnection);
      // Adds @urunid and the five CASE labels. The query fails if any parameter it names is not
      // added.
      this.hareketParametreleriEkle(sqlDataAdapter1.SelectCommand, urunid);
      sqlDataAdapter1.Fill(dataTable1);
      // The query always runs, but the incoming grid is bound only when permission 66 is granted.
      if (Zalsatia.kullaniciyetki[66])
      {
        // grharhaz must follow the binding, because binding rebuilds the columns it labels and
        // formats.
        this.c1FlexGridhars1.DataSource = dataTable1;
        this.grharhaz();
      }
      DataTable dataTable2 = new DataTable();
      // Outgoing movements are islem 3 and 7. The account filter below may narrow them further.
      string ciktiKosulu = " where urunid = @urunid and (islem=3 or islem=7)";
      // With a selected account, outgoing rows are limited to main movements with yer='m' for that
      // account. A secilencariid of 0 shows all of them.
      if (this.secilencariid != 0)
        ciktiKosulu = ciktiKosulu + " and anaislemid IN (SELECT id FROM hareket WHERE yer='m' and yerid=" + this.secilencariid + ")";
      SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + ciktiKosulu + " order by tarih,id", selectConnection);
      this.hareketParametreleriEkle(sqlDataAdapter2.SelectCommand, urunid);
      sqlDataAdapter2.Fill(dataTable2);
      // The outgoing grid is always bound and formatted, unlike the incoming one, which depends on
      // permission 66.
      this.c1FlexGridhars2.DataSource = dataTable2;
      this.grharhaz2();
      // Both adapters are disposed and the shared connection closed only after both fills are
      // done.
      sqlDataAdapter1.Dispose();
      sqlDataAdapter2.Dispose();
      selectConnection.Close();
      // Setting Row to -1 leaves both grids with no selected row after rebinding.
      this.c1FlexGridhars1.Row = -1;
      this.c1FlexGridhars2.Row = -1;
      Cursor.Current = Cursors.Default;
    }
        /// <summary>
    /// Both queries use the same parameter set, so every label named in the CASE must be added
    /// here.
    /// </summary>
    private void hareketParametreleriEkle(SqlCommand command, object urunid)
    {
      // urunid is passed as the raw cell object, so its SQL type is inferred from whatever the
      // grid holds.
      command.Parameters.AddWithValue("@urunid", urunid);
      command.Parameters.AddWithValue("@girdi", Zalsatia.dil.Get("Standart", "girdi"));
      command.Parameters.AddWithValue("@cikti", Zalsatia.dil.Get("Standart", "çıktı"));
      command.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
      command.Parameters.AddWithValue("@devirgirdi", Zalsatia.dil.Get("Standart", "devirgirdi"));
      command.Parameters.AddWithValue("@devircikti", Zalsatia.dil.Get("Standart", "devirçıktı"));
    }
        /// <summary>
    /// Sets localized headers and formats after binding. It must run after DataSource is set, since
    /// binding rebuilds the columns.
    /// </summary>
    private void grharhaz()
    {
      // Header texts are written into row 0 under the column names from the query, so those
      // aliases have to match the keys used here.
      this.c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
      this.c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
      this.c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
      this.c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
      this.c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
      this.c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
      this.c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
      // The pt column shows the currency code, so it gets no header text.
      this.c1FlexGridhars1[0, "pt"] = "";
      this.c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
      this.c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
      this.c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
      // The fixed header row gets a small font and centred text.
      this.c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridhars1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
      // id stays in the bound data but is hidden from view.
      this.c1FlexGridhars1.Cols["id"].Visible = false;
      // Both price columns are shown with two decimals and group separators.
      this.c1FlexGridhars1.Cols["birimfiyat1"].Format = "N2";
      this.c1FlexGridhars1.Cols["birimfiyat2"].Format = "N2";
      // Data rows start at 1. Each empty depo cell is replaced with the localized main-depot
      // label.
      for (int index = 1; index < this.c1FlexGridhars1.Rows.Count; ++index)
      {
        // A movement with no depot gets an empty depo from the subquery, which is shown as the
        // main depot.
        if (this.c1FlexGridhars1[index, "depo"].ToString() == "")
          this.c1FlexGridhars1[index, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
      }
      // Applies the saved column widths under the key c_c_urunhar. grharhaz2 uses the same key, so
      // both grids share one layout.
      Zalsatia.gridsutunolcuoku(this.c1FlexGridhars1, "c_c_urunhar");
    }
        private void grharhaz2()
    {
      // Mirrors grharhaz for the outgoing grid, using the same grhars1 header keys so both grids
      // show the same captions.
      this.c1FlexGridhars2[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
      this.c1FlexGridhars2[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
      this.c1FlexGridhars2[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
      this.c1FlexGridhars2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
      this.c1FlexGridhars2[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
      this.c1FlexGridhars2[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
      this.c1FlexGridhars2[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
      // Like the incoming grid, the currency column has no header text.
      this.c1FlexGridhars2[0, "pt"] = "";
      this.c1FlexGridhars2[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
      this.c1FlexGridhars2[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
      this.c1FlexGridhars2[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
      this.c1FlexGridhars2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridhars2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
      // id is hidden here as in the incoming grid.
      this.c1FlexGridhars2.Cols["id"].Visible = false;
      this.c1FlexGridhars2.Cols["birimfiyat1"].Format = "N2";
      this.c1FlexGridhars2.Cols["birimfiyat2"].Format = "N2";
      for (int index = 1; index < this.c1FlexGridhars2.Rows.Count; ++index)
      {
        // An empty depot name is shown as the localized main depot, the same as in the incoming
        // grid.
        if (this.c1FlexGridhars2[index, "depo"].ToString() == "")
          this.c1FlexGridhars2[index, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
      }
      // Reads the widths stored under c_c_urunhar, the key both grids write when resized, so they
      // share one layout.
      Zalsatia.gridsutunolcuoku(this.c1FlexGridhars2, "c_c_urunhar");
    }
    }
}
