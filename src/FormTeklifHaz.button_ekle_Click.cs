/*
 * Runs a WinForms line-entry form in three stages. In the first stage the user checks a product,
 * quantity and price, converts the price to the document currency if needed, and adds it as a row
 * of c1FlexGrid1. An invoice-level discount panel sets faturaaltiskontoTutar. A closing panel then
 * copies the grand total, adds a rounding amount and shows the chosen account. The handlers share
 * form state: secilenurunid must be set before a line is added, secilencariid feeds the account
 * fields, and Zalsatia statics carry rate results and pre-edit cell values between calls. Most
 * changes end with listehesapla, and the closing panel relies on it having run before
 * label_toplam_geneltoplam_de is read.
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
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Closes the discount panel and leaves the discount as it was.
        /// </summary>
        private void button_altisktutcik_Click(object sender, EventArgs e)
        {
            // The box is rebuilt from the stored amount, so text typed in the panel but never
            // confirmed is thrown away. A zero discount shows as an empty box rather than a
            // formatted zero.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
            // The discount panel and the line-entry panel are swapped, and focus returns to the
            // product code box.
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
            // tutar stays 0 when the box is empty, so confirming an empty box clears any existing
            // discount.
            decimal tutar = 0;
            if (textBoxait.Text != "")
            {
                // The text must pass three checks in turn: numaraKontrol and the length check must
                // not return 2, and numaraSifirVeyaSifirdanBuyuk must return 1. Any failure shows
                // its message, puts focus back in the box and returns with faturaaltiskontoTutar
                // unchanged.
                if (Zalsatia.numaraKontrol(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxait.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                // Grouping separators are stripped before conversion, and the amount is rounded to
                // two places away from zero; for example 12.345 becomes 12.35.
                tutar = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxait.Text)), 2, MidpointRounding.AwayFromZero);
            }
            decimal toplam = 0;
            // Row 0 is the grid header, so the sum starts at row 1 and adds every line's
            // toplamfiyat. Example: lines of 100.00 and 50.00 give 150.00, so a discount of 150.00
            // is accepted and 150.01 is refused.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                toplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
            }
            // The comparison is strict, so a discount equal to the whole total is allowed.
            if (tutar > toplam)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxait.Focus();
                return;
            }
            // The new amount is stored before listehesapla runs, and the box is rewritten in its
            // rounded, formatted form.
            faturaaltiskontoTutar = tutar;
            if (tutar == 0) textBoxait.Text = ""; else textBoxait.Text = Zalsatia.paraformatliGosterim2(tutar);
            listehesapla();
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
            // carisecmemenu tells the shared account list which caller opened it.
            carisecmemenu = 2;
            // With Ayar.ara_carigel set, the list is queried at once. Otherwise the grid keeps its
            // earlier contents until a search is started from one of the textBoxcs boxes.
            if (Ayar.ara_carigel)
                sorgucs1();
            // The closing panel is hidden while the account list is shown in its place.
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
            // The message depends on whether the entry box is in code or barcode mode. Either way,
            // an empty code box together with an empty name box is refused.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            // A name alone is not enough, because secilenurunid must also be non-zero. The product
            // row is later re-read by this id, not by the typed code.
            if (textBoxua.Text == "" || secilenurunid == 0) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; }
            if (textBoxmi.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // The quantity uses numaraSifirdanBuyuk, while the price below uses
            // numaraSifirVeyaSifirdanBuyuk, so the two fields are held to different lower limits.
            if (Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // An empty price box is filled with "0" so the numeric checks below see a number
            // rather than empty text.
            if (textBoxbf.Text == "") textBoxbf.Text = "0";
            if (Zalsatia.numaraKontrol(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxbf.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            // iskontoDuzenle rewrites the discount text in the box before iskontoKontrol checks
            // it. The grid cell at the iskonto column therefore gets the rewritten form.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
            if (Zalsatia.iskontoKontrol(textBoxis.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxis.Focus(); return; }
            // ÖTV and ÖİV are optional and are only checked when filled in. An empty box is stored
            // in the grid as empty text.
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

            // The company database file under the data folder is attached to the LocalDB instance
            // named in Zalsatia. The connection is opened only for this single read and closed
            // right after the fill.
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_urun = new DataTable();
            // Code, barcode, unit, VAT rate, uretim and id come from the product row, but the line
            // name comes from textBoxua as typed.
            SqlDataAdapter da_urun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", baglan);
            da_urun.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
            da_urun.Fill(dt_urun);
            da_urun.Dispose();
            baglan.Close();
            // No row for the id means the chosen product is no longer found, and nothing is added
            // to the grid.
            if (dt_urun.Rows.Count == 0)
            {
                dt_urun.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }

            // Grouping separators are removed first, then miktarondalikbasamakAyarla is applied to
            // the text before it is converted to decimal.
            decimal miktar = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text)));
            // The price is rounded to Ayar.paraOndalikBasamak places away from zero; with two
            // places, 9.995 becomes 10.00.
            decimal fiyat = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxbf.Text)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            // The VAT rate is always taken from the product record; the entry fields offer no way
            // to override it.
            decimal kdv = Convert.ToDecimal(dt_urun.Rows[0]["kdv"]);
            // Inclusive pricing is detected by comparing the combo text with the localised label,
            // so it depends on the current language strings.
            bool kdvdahil = comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil");
            // Mode 2 backs the net amount out of a VAT-inclusive price and knows nothing of ÖTV,
            // ÖİV or an invoice discount, so such lines are turned into net prices first.
            if (kdvdahil && (textBoxotv.Text != "" || textBoxoiv.Text != "" || faturaaltiskontoTutar != 0))
            {
                // The price is divided by one plus the rate. Example: 118.00 with kdv 18 gives 118
                // / 1.18 = 100.00. A rate of 0 leaves the price unchanged.
                fiyat = Math.Round(fiyat / ((kdv / 100) + 1), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                kdvdahil = false;
            }

            // r is read before Rows.Add, so it is the index of the new row.
            int r = c1FlexGrid1.Rows.Count;
            c1FlexGrid1.Rows.Add();
            c1FlexGrid1[r, "depo"] = comboBoxdep.Text;
            // The warehouse id is looked up from the combo text and stored as a string next to the
            // name.
            c1FlexGrid1[r, "depoid"] = Zalsatia.depoIdGetir(comboBoxdep.Text).ToString();
            c1FlexGrid1[r, "kodno"] = dt_urun.Rows[0]["kodno"].ToString();
            c1FlexGrid1[r, "barkodno"] = dt_urun.Rows[0]["barkodno"].ToString();
            c1FlexGrid1[r, "adi"] = textBoxua.Text;
            // The description goes through textuzunlukAyarla with a limit of 255.
            c1FlexGrid1[r, "aciklama"] = Zalsatia.textuzunlukAyarla(comboBoxurac.Text, 255);
            c1FlexGrid1[r, "otv"] = textBoxotv.Text;
            c1FlexGrid1[r, "oiv"] = textBoxoiv.Text;
            c1FlexGrid1[r, "kdv"] = dt_urun.Rows[0]["kdv"].ToString();
            // An empty withholding combo is stored as the localised tevkifatyok text. The
            // visibility check further down compares against that same text.
            if (comboBoxtev.Text == "") c1FlexGrid1[r, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGrid1[r, "tevkifat"] = comboBoxtev.Text;
            c1FlexGrid1[r, "iskonto"] = textBoxis.Text;
            // Quantity is stored as a decimal value, unlike most other cells, which are set from
            // strings.
            c1FlexGrid1[r, "miktar"] = miktar;
            c1FlexGrid1[r, "olcu"] = dt_urun.Rows[0]["olcu"].ToString();
            // pt is the document currency from comboBoxtpt, which is the currency of birimfiyat
            // and toplamfiyat. comboBoxpt is only the currency the price was typed in.
            c1FlexGrid1[r, "pt"] = comboBoxtpt.Text;
            c1FlexGrid1[r, "uretim"] = dt_urun.Rows[0]["uretim"].ToString();
            c1FlexGrid1[r, "urunid"] = dt_urun.Rows[0]["id"].ToString();
            // sf records which saved sale price level the line was priced from.
            if (PushButton1.Checked) c1FlexGrid1[r, "sf"] = "1";
            // The checks run in order, so if more than one button is checked the later one wins.
            // If none is checked, sf is left unset.
            if (PushButton2.Checked) c1FlexGrid1[r, "sf"] = "2";
            if (PushButton3.Checked) c1FlexGrid1[r, "sf"] = "3";

            // A price in another currency than the document's is kept as kurfiyat/kurpt with the
            // rate used, and the line price is converted to the document currency.
            decimal birimfiyat = fiyat;
            // With an empty entry currency, or one that matches the document currency, no
            // conversion happens. kurfiyat, kurpt and kur then stay empty, and StartEdit blocks
            // edits of kurfiyat and kur on such lines.
            if (comboBoxpt.Text != "" && comboBoxpt.Text != comboBoxtpt.Text)
            {
                // The pair code is the entry currency followed by the document currency. Results
                // come back through the statics kurIsareti2 and kurDegeri2, so they must be read
                // right after this call. Example: with "*" and 30, a price of 10 becomes 300.00;
                // with "/" and 30, it becomes 0.33 at two places. Any other sign leaves birimfiyat
                // equal to fiyat.
                Zalsatia.kurDegeriAl2(comboBoxpt.Text + comboBoxtpt.Text, kurdt);
                if (Zalsatia.kurIsareti2 == "*") birimfiyat = Math.Round(fiyat * Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti2 == "/") birimfiyat = Math.Round(fiyat / Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // kurfiyat keeps the entry-currency price after the rounding at the top but before
                // conversion.
                c1FlexGrid1[r, "kurfiyat"] = fiyat;
                c1FlexGrid1[r, "kurpt"] = comboBoxpt.Text;
                c1FlexGrid1[r, "kur"] = Zalsatia.kurDegeri2;
                // The rate used for this pair is passed to kurdtHazirla along with both currency
                // codes.
                kurdtHazirla(Zalsatia.kurDegeri2, comboBoxpt.Text, comboBoxtpt.Text);
            }
            // birimfiyat and hambirimfiyat start out equal for a new line.
            c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
            c1FlexGrid1[r, "hambirimfiyat"] = birimfiyat;
            // The line total is rounded to two places, whatever Ayar.paraOndalikBasamak says.
            // Example: 3.333 × 3 = 9.999 becomes 10.00.
            c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
            // kdvdahil is read after the net-price step above, so a line with ÖTV, ÖİV or an
            // invoice discount always ends up as mode 1 with kd "h". A VAT-inclusive line gets
            // mode 2 with kd "d".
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
            // Every field needed from the product row has been copied by now.
            dt_urun.Dispose();

            // Optional columns are only ever made visible here; nothing in these handlers hides
            // them again after their lines are deleted.
            if (textBoxotv.Text != "") c1FlexGrid1.Cols["otv"].Visible = true;
            if (textBoxoiv.Text != "") c1FlexGrid1.Cols["oiv"].Visible = true;
            if (comboBoxurac.Text != "") c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (c1FlexGrid1[r, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok")) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Totals are recomputed only after the row is fully filled, and gr1butondurum then
            // updates the buttons that depend on the line count.
            listehesapla();
            gr1butondurum();

            // The entry fields are emptied for the next line; the quantity goes back to 1.
            secilenurunid = 0;
            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxbf.Text = "";
            textBoxmi.Text = "1";
            textBoxis.Text = "";
            textBoxotv.Text = "";
            textBoxoiv.Text = "";
            comboBoxurac.Text = "";
            // The labels go back to their default localised texts.
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            textBoxkb.Focus();
        }

        /// <summary>
        /// Opens the invoice-level discount panel with the current discount amount.
        /// </summary>
        private void button_fataltiskonto_Click(object sender, EventArgs e)
        {
            // The same formatting rule as the cancel handler: a zero discount shows as an empty
            // box.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
            // The currency label shows the document currency, because the discount is an amount in
            // that currency.
            label_altiskontotutarpt.Text = comboBoxtpt.Text;
            groupBox1.Visible = false;
            groupBoxaltisk.Visible = true;
            textBoxait.Focus();
        }

        /// <summary>
        /// Back from the closing panel to line entry.
        /// </summary>
        private void button_geri_Click(object sender, EventArgs e)
        {
            // Only the panels change; totals, account and rounding entries are kept for the next
            // visit.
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
            // A count below 2 means only the header row exists, so there are no lines to close.
            if (c1FlexGrid1.Rows.Count < 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }
            // listehesapla runs first so label_toplam_geneltoplam_de holds the current total
            // before it is copied into the editable box.
            listehesapla();
            label_geneltoplam_pt.Text = comboBoxtpt.Text;
            label_yuvarlama_pt.Text = comboBoxtpt.Text;
            label_songeneltoplam_pt.Text = comboBoxtpt.Text;
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;

            // The final total is computed from the copied grand total and whatever is already in
            // the rounding box.
            songeneltoplamHesapla();

            // For a chosen account, code and name are reloaded by id. If the lookup does not
            // return exactly one row, the fields keep their earlier text.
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

            groupBox1.Visible = false;
            groupBox3.Visible = true;
            // Focus goes to the account code box only when it is empty and can be typed in.
            // Otherwise it goes straight to the final button.
            if (textBox_caheko.Text == "" && textBox_caheko.Enabled && !textBox_caheko.ReadOnly) textBox_caheko.Focus(); else button_satisyapson.Focus();
        }

        /// <summary>
        /// Final total = grand total + rounding.
        /// </summary>
        private void songeneltoplamHesapla()
        {
            // Both boxes have their grouping removed and go through decimalZorla. Example: a grand
            // total of 1234.50 with a rounding of -0.50 shows 1234.00.
            decimal geto = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal yu = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text));
            textBox_sogeto.Text = Zalsatia.paraformatliGosterim2(geto + yu);
        }

        private void button_securunsil_Click(object sender, EventArgs e)
        {
            // No is the default button, so a stray Enter does not delete.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Nothing is removed unless the user answers Yes.
            if (result == DialogResult.Yes)
            {
                // Row 0 is the header and is never removed.
                try { if (c1FlexGrid1.Row > 0) { c1FlexGrid1.Rows.Remove(c1FlexGrid1.Row); } } catch { }
                // The empty catch above lets these calls run even if the removal failed. The order
                // is: remove the row, then kurdtOlmayanlariSil, then the totals and the button
                // states.
                kurdtOlmayanlariSil();
                listehesapla();
                gr1butondurum();
            }
            textBoxkb.Focus();
        }

        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            // The same confirmation as single-line deletion, with No as the default.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Keeps only the header row; gr1butondurum then resets the invoice discount.
                c1FlexGrid1.Rows.Count = 1;
                // Here gr1butondurum runs before listehesapla, the reverse of the single-line
                // delete.
                kurdtOlmayanlariSil();
                gr1butondurum();
                listehesapla();
            }
            textBoxkb.Focus();
        }

        /// <summary>
        /// Each KeyDown handler of this kind passes the form itself, so sonrakiKontrolKeyDown can
        /// work with this form's controls.
        /// </summary>
        private void comboBox_ac1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cahead_KeyDown(object sender, KeyEventArgs e)
        {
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
            // A read-only code box means the account is fixed, so neither the name nor
            // secilenurunid's account counterpart secilencariid is touched.
            if (textBox_caheko.ReadOnly) return;
            // The name is cleared before any lookup, so an empty or unmatched code leaves it
            // empty.
            textBox_cahead.Text = "";
            if (textBox_caheko.Text == "") return;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_cari = new DataTable();
            // Only accounts with aktif = 1 are matched. A match needs exactly one row, so a code
            // shared by several active accounts finds none.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi,id from cariler where kodno = @kodno and aktif = @aktif", baglan);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);
            if (dt_cari.Rows.Count == 1)
            {
                textBox_cahead.Text = dt_cari.Rows[0]["adi"].ToString();
                // secilencariid changes only on a match; when no account matches, it keeps its
                // previous value.
                secilencariid = Convert.ToInt32(dt_cari.Rows[0]["id"]);
            }
            dt_cari.Dispose();
            da_cari.Dispose();
            baglan.Close();
        }

        private void textBox_geto_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_geto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key goes to sadeceSayiOndalik first and then to sonrakiKontrolKeyPress.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// A grand total typed here rescales the line prices through geneltoplamdegistir. An
        /// invalid value is refused and the computed total is put back.
        /// </summary>
        private void textBox_geto_Leave(object sender, EventArgs e)
        {
            // Unlike the rounding box, an empty grand total counts as invalid. The computed total
            // is put back and the final total is recomputed from it.
            if (textBox_geto.Text == "" || Zalsatia.numaraKontrol(textBox_geto.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_geto.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_geto.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_geto.Text = label_toplam_geneltoplam_de.Text;
                songeneltoplamHesapla();
                return;
            }
            // Both values are compared after their grouping is removed. Example: a total of 200.00
            // retyped as 180.00 calls geneltoplamdegistir, while 200.00 retyped the same calls
            // nothing. A current total of 0 never triggers rescaling.
            decimal yeni = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal eski = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            if (yeni != eski && eski != 0)
            {
                geneltoplamdegistir();
            }
            // The box is always refilled from the label afterwards, so it shows the computed total
            // rather than the typed text.
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            songeneltoplamHesapla();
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
            // This box uses sadeceSayiEksi, not the sadeceSayiOndalik filter of the total boxes.
            Zalsatia.sadeceSayiEksi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Rounding may be negative. An invalid value is refused and cleared.
        /// </summary>
        private void textBox_yu_Leave(object sender, EventArgs e)
        {
            // An empty rounding box is accepted as it is. In every case the final total is
            // recomputed at the end.
            if (textBox_yu.Text != "")
            {
                if (Zalsatia.numaraKontrol(textBox_yu.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_yu.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_yu.Text = "";
                }
                else
                {
                    // Valid text is reformatted as money by textLeavePara.
                    Zalsatia.textLeavePara(sender);
                }
            }
            songeneltoplamHesapla();
        }

        private void textBox_yu_TextChanged(object sender, EventArgs e)
        {
            // The final total follows each keystroke, but only while the text is empty or
            // numaraKontrol returns 1, so unfinished input does not reach songeneltoplamHesapla.
            if (textBox_yu.Text == "" || Zalsatia.numaraKontrol(textBox_yu.Text) == 1) songeneltoplamHesapla();
        }

        private void textBoxait_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxait_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            // Enter applies the discount.
            if (e.KeyChar == (char)Keys.Return)
            {
                // The key is marked handled so it is not processed further, and the confirm
                // handler is called directly with the key event arguments.
                e.Handled = true;
                button_altisktuttamam_Click(sender, e);
            }
        }

        private void textBoxait_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        private void textBoxis_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxmi_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxmi_Leave(object sender, EventArgs e)
        {
            // Only numeric quantities are reformatted; invalid text is left as typed for the add
            // button to refuse.
            if (textBoxmi.Text != "" && Zalsatia.numaraKontrol(textBoxmi.Text) == 1) textBoxmi.Text = Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text));
        }

        private void textBoxoiv_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxoiv_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxotv_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan is set once the form is shown. While it is true, the open
            // instance is found by name and focused instead of a second one being created.
            if (FormOnOff.FormCariTan==false)
            {
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            // Only the panels change; the movement grids keep their contents.
            groupBoxhars1.Visible = false;
            groupBoxus1.Visible = true;
        }
        private void button_urun_hareket_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the end of the method, covering both lookups and
            // sorguhar.
            Cursor.Current = Cursors.WaitCursor;

            String kodno = "";
            String adi = "";

            //kendi veritabanımıza bağlanmamız lazım
            if (secilencariid != 0)
            {
                SqlConnection baglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan2.Open();
                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter();

                da2 = new SqlDataAdapter("select kodno,adi from cariler where id = @id", baglan2);
                da2.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                da2.Fill(dt2);
                if (dt2.Rows.Count == 1)
                {
                    kodno = dt2.Rows[0]["kodno"].ToString();
                    adi = dt2.Rows[0]["adi"].ToString();
                }

                da2.Dispose();
                dt2.Dispose();

                baglan2.Close();
            }
            // Both labels start with the code and name from the selected row of the product list
            // c1FlexGridus1, so a row there must be current.
            label_hare_bilgi1.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_alvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            if (secilencariid != 0)
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + kodno + " - " + adi;
            else
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            // sorguhar runs after both labels are set, and the panel is shown only after it
            // returns.
            sorguhar();

            groupBoxus1.Visible = false;
            groupBoxhars1.Visible = true;

            Cursor.Current = Cursors.Default;
        }
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // The same single-instance pattern as the account form, using FormOnOff.FormUrunTan.
            if (FormOnOff.FormUrunTan == false)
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
        /// Runs before a line-item cell enters edit mode and stores the cell's current value in
        /// Zalsatia, so later code can compare against it. Each column is checked on its own, and
        /// only the branch for the active column runs.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                try
                {
                    // If the cell cannot be converted, the stored value falls back to 1 rather
                    // than leaving the previous cell's value in place.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                try
                {
                    // Text columns store the raw cell text, and fall back to empty text if reading
                    // the cell fails.
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // For kurfiyat, an empty cell leaves gridcelldegerDecimal as it was from the
                // previous edit; only non-empty text updates it or falls back to 1.
                String metin = "";
                try
                {
                    metin = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
                }
                catch
                {

                }
                if (metin != "")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                    }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // kur follows the same rule as kurfiyat: an empty cell leaves the stored value
                // untouched.
                String metin = "";
                try
                {
                    metin = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
                }
                catch
                {

                }
                if (metin != "")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                    }
                }
            }
        }
        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Auto search is turned off for the editable numeric and discount columns, so typing
            // there is not used to jump to a matching row. The other columns search from the
            // cursor.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||  c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur" )
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur" )
            {
                // Only digits, control keys and the culture's currency decimal separator get
                // through. A minus sign or a grouping separator is refused while editing these
                // cells.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // The discount column also accepts whitespace on top of the numeric characters.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
        }
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // Lines without a kurpt have no foreign-currency price, so editing their kurfiyat
                // or kur is cancelled and any edit in progress is ended.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null || c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "")
                {
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }
            // Every other edit uses the shared c1FlexGrid1TextBox editor.
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column name saved by BeforeDragColumn in Zalsatia.dragColumnName is written with
            // its new index under "c_c_cari". The two handlers must run in that order.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // grcs1renk runs after every account sort, including the numeric one started from
            // BeforeSort.
            grcs1renk();
        }
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // When Ayar.sircarikod is "n", account codes are sorted numerically through the
            // sayisalsirala column, and AfterSort is called directly so colouring still runs.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the selected account only while the select button is enabled, so the
            // keyboard cannot pick when the button would not.
            if (button_cari_seciliyisec.Enabled == true)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    button_cari_seciliyisec_Click(sender, e);
                }
            }
        }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Both movement grids store their column widths under the same key, "c_c_urunhar".
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }
        private void c1FlexGridhars2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars2, "c_c_urunhar");
        }
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Product list column positions are stored under "c_c_urun", using the name captured
            // before the drag.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        /// <summary>
        /// When a warehouse filter is active, the quantity column name is built with a suffix from
        /// Zalsatia, so the formatting targets that column and not the plain "miktar" column.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            String dizgi = "";
            if (deposorgutext != "")
            {
                dizgi = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + dizgi);
            // Colouring runs after the quantity formatting, on the rows in their new order.
            grus1renk();
        }
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }
        /// <summary>
        /// When product codes are set to sort numerically, Zalsatia does the sort. AfterSort is
        /// then called directly, so formatting and colouring still run after this custom sort.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_urun_seciliyisec.Enabled == true)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    button_urun_seciliyisec_Click(sender, e);
                }
            }
        }
        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The second date is enabled only while checkBox1 is checked.
            if (checkBox1.Checked == true)
            {
                dateTimePicker2.Enabled = true;
            }
            else
            {
                dateTimePicker2.Enabled = false;
            }
        }
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // When Ayar.ara_yontem is "e", the product search runs only on Enter; with any other
            // value these handlers start no search.
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void comboBoxy_acik1_KeyDown(object sender, KeyEventArgs e)
        {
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
        private void comboBoxy_acik4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every optional field is disabled first. Each one is then enabled only if the chosen
            // layout holds an object for it, so a switch of layout never leaves old fields
            // enabled.
            labely_duz_tar.Enabled = false;
            labely_gecer_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            dateTimePickery_gecer_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;

            // Layouts are read from tt_base0.mdf. The document itself is read from the company
            // file named by Zalsatia.sirketdosyaadi.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();

            SqlDataAdapter da;
            // The layout is found by its name with tur 'b', and its id is used to load the
            // layout's objects.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='b' and adi=@adi", con);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            da.Fill(dt);

            SqlDataAdapter da2;
            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", con);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            da2.Fill(dt2);

            for (int sa = 0; sa < dt2.Rows.Count; sa++)
            {
                // Only the text before the first '/' is used as the field name; for example
                // "ust_aciklama1/..." gives "ust_aciklama1".
                string[] ay = dt2.Rows[sa]["obje"].ToString().Split('/');
                string alan = ay[0];

                #region TARIH

                if (alan == "ust_duzenlemetarih")
                {
                    labely_duz_tar.Enabled = true;
                    dateTimePickery_duz_tar.Enabled = true;
                }
                if (alan == "ust_gecerlitarih")
                {
                    labely_gecer_tar.Enabled = true;
                    dateTimePickery_gecer_tar.Enabled = true;
                }

                #endregion

                #region ACIKLAMA

                // Descriptions 1 and 2 are enabled by either a header or a footer object.
                // Descriptions 3 to 5 are enabled only by footer objects.
                if (alan == "ust_aciklama1" || alan == "alt_aciklama1")
                {
                    labely_acik1.Enabled = true;
                    comboBoxy_acik1.Enabled = true;
                }
                if (alan == "ust_aciklama2" || alan == "alt_aciklama2")
                {
                    labely_acik2.Enabled = true;
                    comboBoxy_acik2.Enabled = true;
                }
                if (alan == "alt_aciklama3")
                {
                    labely_acik3.Enabled = true;
                    comboBoxy_acik3.Enabled = true;
                }
                if (alan == "alt_aciklama4")
                {
                    labely_acik4.Enabled = true;
                    comboBoxy_acik4.Enabled = true;
                }
                if (alan == "alt_aciklama5")
                {
                    labely_acik5.Enabled = true;
                    comboBoxy_acik5.Enabled = true;
                }

                #endregion
            }

            dt.Dispose();
            dt2.Dispose();
            da.Dispose();
            da2.Dispose();

            // The layout database connection is closed only after both tables have been read and
            // the fields set.
            con.Close();

            Cursor.Current = Cursors.Default;
        }
        private void dateTimePickery_duz_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_gecer_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // The account search boxes follow the same rule as the product boxes: with
            // Ayar.ara_yontem "e", Enter runs sorgucs1.
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // The product search boxes share the same Enter-to-search rule and all call sorguus1.
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }    }
}
