/*
 * Event handlers for a form that builds a list of document lines in c1FlexGrid1 and then moves
 * through a closing step to save. On the line-entry panel groupBox1, a product must first be
 * chosen, which sets secilenurunid. Its row is then read again from the local database, checked
 * against the entry fields, and appended as a grid line, with optional currency conversion and
 * VAT-inclusive handling. Two other panels take over groupBox1's place: groupBoxaltisk sets the
 * invoice discount faturaaltiskontoTutar, and groupBox3 shows the grand total, rounding, final
 * total and account fields. The account list groupBoxcs1 is opened from two places, and
 * carisecmemenu decides where the chosen secilencariid and its code and name go. After each change
 * to the lines or the discount, listehesapla is called again so that the totals labels, which the
 * closing panel copies from, stay current.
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
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// Closes the discount panel and leaves the discount as it was.
        /// </summary>
        private void button_altisktutcik_Click(object sender, EventArgs e)
        {
            // Cancel path: the box is refilled from the stored faturaaltiskontoTutar, so anything
            // typed but not applied is thrown away, and a zero discount shows as an empty box
            // rather than a formatted 0.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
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
            // tutar stays 0 when the box is empty, and a zero amount is how the discount gets
            // removed.
            decimal tutar = 0;
            if (textBoxait.Text != "")
            {
                // A result of 2 from numaraKontrol or numaraKontrolUzunluk is treated as a
                // refusal, and numaraSifirVeyaSifirdanBuyuk must return 1. Each failure shows a
                // warning, returns focus to the box and leaves the stored discount unchanged.
                if (Zalsatia.numaraKontrol(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBoxait.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxait.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxait.Focus(); return; }
                // Rounded to two places away from zero to match the two-place line totals; for
                // example, 12.345 becomes 12.35.
                tutar = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxait.Text)), 2, MidpointRounding.AwayFromZero);
            }
            decimal toplam = 0;
            // Row 0 is the header, so the sum starts at row 1 and adds the toplamfiyat of each
            // line, which is the line total before any invoice discount.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // The cell value is turned into text and ungrouped before conversion, the same
                // path that text typed into the fields takes.
                toplam += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "toplamfiyat"].ToString()));
            }
            // An amount equal to the total is allowed. With lines totalling 100.00, a discount of
            // 100.00 is accepted and 100.01 is refused.
            if (tutar > toplam)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxait.Focus();
                return;
            }
            // Stored only after every check has passed, so a refused value leaves the previous
            // discount in force.
            faturaaltiskontoTutar = tutar;
            if (tutar == 0) textBoxait.Text = ""; else textBoxait.Text = Zalsatia.paraformatliGosterim2(tutar);
            // listehesapla is called after faturaaltiskontoTutar has been updated, so the
            // recalculation sees the new amount.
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
            // Mode 2 belongs to the closing panel. button_cari_seciliyisec_Click reads this value
            // to decide whether the choice fills textBox_caheko and textBox_cahead, or the
            // top-level account label and price buttons.
            carisecmemenu = 2;
            // The list is queried right away only when Ayar.ara_carigel is set; otherwise the
            // panel opens with whatever rows it already holds.
            if (Ayar.ara_carigel)
                sorgucs1();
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
            // These two checks differ only in their message, which depends on the lookup mode in
            // comboBoxKodBarkod. Each passes as long as either the code/barcode box or the name
            // box has text.
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { if (textBoxkb.Text == "" && textBoxua.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; } }
            // secilenurunid is reset to 0 after each successful add, so a product has to be chosen
            // again for every line even if the name box still shows text.
            if (textBoxua.Text == "" || secilenurunid == 0) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxkb.Focus(); return; }
            if (textBoxmi.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // The quantity must be strictly above zero, while the price checked below may be zero.
            if (Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxmi.Focus(); return; }
            // An empty price is written back as "0", so a line can be added at no charge and the
            // later conversion never sees an empty string.
            if (textBoxbf.Text == "") textBoxbf.Text = "0";
            if (Zalsatia.numaraKontrol(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBoxbf.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxbf.Text) != 1) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxbf.Focus(); return; }
            // The discount text is rewritten by iskontoDuzenle before iskontoKontrol checks it,
            // and the rewritten text is what goes into the grid's iskonto cell.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
            if (Zalsatia.iskontoKontrol(textBoxis.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBoxis.Focus(); return; }
            // ÖTV and ÖİV are optional and are checked only when something has been typed; their
            // text goes into the grid unchanged.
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

            // A fresh LocalDB connection is built for each add, from the instance name and the
            // company file in the application's data folder.
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_urun = new DataTable();
            // The product is read again by id, so code, barcode, unit, VAT rate and the uretim
            // value come from the database; the line's name, however, is taken from textBoxua.
            SqlDataAdapter da_urun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", baglan);
            da_urun.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
            da_urun.Fill(dt_urun);
            da_urun.Dispose();
            baglan.Close();
            // If no row comes back for the chosen id, nothing is added and the same message as an
            // unchosen product is shown.
            if (dt_urun.Rows.Count == 0)
            {
                dt_urun.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }

            // The quantity is not rounded with Math.Round here; it goes through
            // miktarondalikbasamakAyarla on its text form instead.
            decimal miktar = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text)));
            // The price keeps Ayar.paraOndalikBasamak decimal places, while the line total further
            // down is always rounded to two.
            decimal fiyat = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxbf.Text)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            // The VAT rate always comes from the product row, never from anything typed on the
            // form.
            decimal kdv = Convert.ToDecimal(dt_urun.Rows[0]["kdv"]);
            bool kdvdahil = comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil");
            // Mode 2 backs the net amount out of a VAT-inclusive price and knows nothing of ÖTV,
            // ÖİV or an invoice discount, so such lines are turned into net prices first.
            if (kdvdahil && (textBoxotv.Text != "" || textBoxoiv.Text != "" || faturaaltiskontoTutar != 0))
            {
                // For example, with paraOndalikBasamak at 2, an inclusive price of 118 at 18 % VAT
                // gives 118 / 1.18 = 100.00, and 100 at 20 % gives 83.333…, stored as 83.33.
                fiyat = Math.Round(fiyat / ((kdv / 100) + 1), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // From here on the line is stored as a net-price line, with mode 1 and kd "h".
                kdvdahil = false;
            }

            // Rows.Count before Add is the index the new row will get, so r points at the appended
            // line.
            int r = c1FlexGrid1.Rows.Count;
            c1FlexGrid1.Rows.Add();
            c1FlexGrid1[r, "depo"] = comboBoxdep.Text;
            c1FlexGrid1[r, "depoid"] = Zalsatia.depoIdGetir(comboBoxdep.Text).ToString();
            c1FlexGrid1[r, "kodno"] = dt_urun.Rows[0]["kodno"].ToString();
            c1FlexGrid1[r, "barkodno"] = dt_urun.Rows[0]["barkodno"].ToString();
            c1FlexGrid1[r, "adi"] = textBoxua.Text;
            c1FlexGrid1[r, "aciklama"] = Zalsatia.textuzunlukAyarla(comboBoxurac.Text, 255);
            c1FlexGrid1[r, "otv"] = textBoxotv.Text;
            c1FlexGrid1[r, "oiv"] = textBoxoiv.Text;
            c1FlexGrid1[r, "kdv"] = dt_urun.Rows[0]["kdv"].ToString();
            // An empty withholding box stores the localized "tevkifatyok" text, and that text is
            // compared further down to decide whether the tevkifat column is shown.
            if (comboBoxtev.Text == "") c1FlexGrid1[r, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGrid1[r, "tevkifat"] = comboBoxtev.Text;
            c1FlexGrid1[r, "iskonto"] = textBoxis.Text;
            c1FlexGrid1[r, "miktar"] = miktar;
            c1FlexGrid1[r, "olcu"] = dt_urun.Rows[0]["olcu"].ToString();
            // pt records the document currency, which is also the currency birimfiyat ends up in.
            c1FlexGrid1[r, "pt"] = comboBoxtpt.Text;
            c1FlexGrid1[r, "uretim"] = dt_urun.Rows[0]["uretim"].ToString();
            c1FlexGrid1[r, "urunid"] = dt_urun.Rows[0]["id"].ToString();
            // sf records which saved sale price level the line was priced from.
            if (PushButton1.Checked) c1FlexGrid1[r, "sf"] = "1";
            // The checks run one after another, so if more than one button were checked the later
            // one would win; with none checked, sf is left unset.
            if (PushButton2.Checked) c1FlexGrid1[r, "sf"] = "2";
            if (PushButton3.Checked) c1FlexGrid1[r, "sf"] = "3";

            // A price in another currency than the document's is kept as kurfiyat/kurpt with the
            // rate used, and the line price is converted to the document currency.
            decimal birimfiyat = fiyat;
            // No conversion happens when no price currency is chosen or when it equals the
            // document currency. For example, a price of 10.00 at rate 30 gives 300.00 with sign
            // "*" and 0.33 with sign "/", at two places.
            if (comboBoxpt.Text != "" && comboBoxpt.Text != comboBoxtpt.Text)
            {
                // The two currency codes are joined into one key. The results come back in the
                // static Zalsatia.kurIsareti2 and kurDegeri2, so they are read immediately after
                // this call. If the sign is neither "*" nor "/", birimfiyat stays equal to fiyat.
                Zalsatia.kurDegeriAl2(comboBoxpt.Text + comboBoxtpt.Text, kurdt);
                if (Zalsatia.kurIsareti2 == "*") birimfiyat = Math.Round(fiyat * Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti2 == "/") birimfiyat = Math.Round(fiyat / Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                // kurfiyat keeps the price as it was typed, before conversion, and kur keeps the
                // rate that was applied to it.
                c1FlexGrid1[r, "kurfiyat"] = fiyat;
                c1FlexGrid1[r, "kurpt"] = comboBoxpt.Text;
                c1FlexGrid1[r, "kur"] = Zalsatia.kurDegeri2;
                // kurdtHazirla is given the same rate and currency pair that produced this line's
                // converted price.
                kurdtHazirla(Zalsatia.kurDegeri2, comboBoxpt.Text, comboBoxtpt.Text);
            }
            c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
            // hambirimfiyat starts out equal to birimfiyat for every new line.
            c1FlexGrid1[r, "hambirimfiyat"] = birimfiyat;
            // Always two places, whatever paraOndalikBasamak is. For example, with three places,
            // 3.333 × 3 = 9.999, stored as 10.00. This is the pre-discount total that the discount
            // check adds up.
            c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
            // Mode 2 with kd "d" marks a line whose price includes VAT; mode 1 with kd "h" marks a
            // net price.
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

            // Columns are only ever switched on here, so once shown they stay visible for later
            // lines that leave these fields empty.
            if (textBoxotv.Text != "") c1FlexGrid1.Cols["otv"].Visible = true;
            if (textBoxoiv.Text != "") c1FlexGrid1.Cols["oiv"].Visible = true;
            if (comboBoxurac.Text != "") c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (c1FlexGrid1[r, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok")) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Totals and button states are refreshed only after every cell of the new row has been
            // filled.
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
            // Both labels go back to their default localized captions, since they may have been
            // changed while a product was chosen.
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            textBoxkb.Focus();
        }

        /// <summary>
        /// Opens the invoice-level discount panel with the current discount amount.
        /// </summary>
        private void button_fataltiskonto_Click(object sender, EventArgs e)
        {
            // The panel opens with the stored discount, formatted, or an empty box when there is
            // none.
            if (faturaaltiskontoTutar != 0) textBoxait.Text = Zalsatia.paraformatliGosterim2(faturaaltiskontoTutar); else textBoxait.Text = "";
            // The discount is an amount in the document currency, so that currency is shown beside
            // the box.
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
            // Only the panels switch; totals, rounding and the chosen account are kept as they
            // are.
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
            // Fewer than two rows means only the header is left, so there is nothing to close.
            if (c1FlexGrid1.Rows.Count < 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }
            // listehesapla runs first so that label_toplam_geneltoplam_de is current before it is
            // copied into textBox_geto.
            listehesapla();
            label_geneltoplam_pt.Text = comboBoxtpt.Text;
            label_yuvarlama_pt.Text = comboBoxtpt.Text;
            label_songeneltoplam_pt.Text = comboBoxtpt.Text;
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            // The default rounding is filled in only when the box is empty, so a value typed
            // earlier survives going back and forth between panels.
            if (textBox_yu.Text == "") textBox_yu.Text = duzYuvarlamaText;
            // The final total is worked out only after both the grand total and the rounding boxes
            // have been set.
            songeneltoplamHesapla();

            // An id of 0 means no account has been chosen, and the account fields are then left as
            // they are.
            if (secilencariid != 0)
            {
                SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                DataTable dt_cari = new DataTable();
                SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi from cariler where id = @id", baglan);
                da_cari.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                da_cari.Fill(dt_cari);
                // The fields are filled only on exactly one match; otherwise they keep their
                // earlier text.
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
            // Focus goes to the account code only when it is empty and can be typed into;
            // otherwise it goes straight to the final save button.
            if (textBox_caheko.Text == "" && textBox_caheko.Enabled && !textBox_caheko.ReadOnly) textBox_caheko.Focus(); else button_satisyapson.Focus();
        }

        /// <summary>
        /// Final total = grand total + rounding.
        /// </summary>
        private void songeneltoplamHesapla()
        {
            // Both values go through decimalZorla instead of Convert.ToDecimal, since this also
            // runs from the rounding box's TextChanged. For example, 1,250.40 plus a rounding of
            // -0.40 shows 1,250.00.
            decimal geto = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal yu = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text));
            textBox_sogeto.Text = Zalsatia.paraformatliGosterim2(geto + yu);
        }

        /// <summary>
        /// Asks for confirmation, then removes the grid's current line and refreshes the totals and
        /// buttons.
        /// </summary>
        private void button_securunsil_Click(object sender, EventArgs e)
        {
            // No is the default button, so a stray Enter does not delete.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Row 0 is the header and is never removed.
                try { if (c1FlexGrid1.Row > 0) { c1FlexGrid1.Rows.Remove(c1FlexGrid1.Row); } } catch { }
                // Any error from Remove is ignored, and these follow-up steps run whether or not a
                // row was actually removed.
                kurdtOlmayanlariSil();
                listehesapla();
                gr1butondurum();
            }
            textBoxkb.Focus();
        }

        /// <summary>
        /// Asks for confirmation, then drops every line at once.
        /// </summary>
        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Keeps only the header row; gr1butondurum then resets the invoice discount.
                c1FlexGrid1.Rows.Count = 1;
                // Here gr1butondurum runs before listehesapla, the reverse of the order used when
                // a single line is deleted.
                kurdtOlmayanlariSil();
                gr1butondurum();
                listehesapla();
            }
            textBoxkb.Focus();
        }

        private void comboBox_ac1_KeyDown(object sender, KeyEventArgs e)
        {
            // The same shared key helper is used by every KeyDown handler in this form, each
            // passing the form itself.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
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
            // A read-only code box means the account is fixed, so no lookup is done and the shown
            // name is kept.
            if (textBox_caheko.ReadOnly) return;
            // The name is cleared first, so an empty or unknown code always leaves it empty.
            textBox_cahead.Text = "";
            if (textBox_caheko.Text == "") return;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt_cari = new DataTable();
            // Only active accounts (aktif = 1) with exactly this code can match.
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi,id from cariler where kodno = @kodno and aktif = @aktif", baglan);
            da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da_cari.Fill(dt_cari);
            // secilencariid changes only on a single match, so an unknown code empties the name
            // but keeps the previously chosen id.
            if (dt_cari.Rows.Count == 1)
            {
                textBox_cahead.Text = dt_cari.Rows[0]["adi"].ToString();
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
            // Characters are filtered first for a decimal number, then the key is passed on to the
            // helper that moves between fields.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// A grand total typed here rescales the line prices through geneltoplamdegistir. An
        /// invalid value is refused and the computed total is put back.
        /// </summary>
        private void textBox_geto_Leave(object sender, EventArgs e)
        {
            // Empty, malformed, too long or negative input is refused, and the computed total is
            // restored from the totals label.
            if (textBox_geto.Text == "" || Zalsatia.numaraKontrol(textBox_geto.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_geto.Text) == 2 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_geto.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_geto.Text = label_toplam_geneltoplam_de.Text;
                songeneltoplamHesapla();
                return;
            }
            decimal yeni = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal eski = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
            // geneltoplamdegistir runs only when the value really changed and there is a non-zero
            // total to rescale from; for example, 200.00 changed to 180.00 triggers it, while any
            // value typed against a total of 0 is dropped.
            if (yeni != eski && eski != 0)
            {
                geneltoplamdegistir();
            }
            // The box is always reloaded from the label, so it shows the total as recalculated
            // rather than the raw text that was typed.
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
            // This box uses the sadeceSayiEksi filter instead of the decimal one used for the
            // grand total.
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
                // Unlike the grand total, there is no sign check here. An invalid value is
                // cleared, and the final total is then recalculated from the empty box.
                if (Zalsatia.numaraKontrol(textBox_yu.Text) == 2 || Zalsatia.numaraKontrolUzunluk(textBox_yu.Text) == 2)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_yu.Text = "";
                }
                else
                {
                    Zalsatia.textLeavePara(sender);
                }
            }
            songeneltoplamHesapla();
        }

        private void textBox_yu_TextChanged(object sender, EventArgs e)
        {
            // The final total follows the typing live, but only while the box is empty or
            // numaraKontrol returns 1, so half-typed input does not change it.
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
            // The quantity is reformatted to the configured decimal places only when it is valid;
            // anything else is left for button_ekle_Click to refuse.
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

        /// <summary>
        /// Stretches the lines grid down to the grand total label and records this in
        /// gridview1uzun. For example, with the label at 400 and the grid top at 100, the height
        /// becomes 292, and button_yukari is placed 23 pixels above the grid's bottom edge.
        /// </summary>
        private void button_asagi_Click(object sender, System.EventArgs e)
		{
			gridview1uzun = true;
			comboBoxtpt.Visible = false;
			button_asagi.Visible = false;
			button_yukari.Visible = true;
			this.c1FlexGrid1.Height = this.label_toplam_geneltoplam.Top - this.c1FlexGrid1.Top - 8;
			this.button_yukari.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
			this.label_kalemsatir.Top = this.label_toplam_geneltoplam.Top;
		}
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
        
            // Mode 1 sets the account for the whole document from the account list opened
            // elsewhere; mode 2 fills the closing panel's account fields.
            if (carisecmemenu == 1)
            {
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + System.Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
                // sfg is compared with the localized captions. The matching price-level button is
                // checked, and the three lines below then disable every unchecked one, so the
                // price level is locked to that account. If no caption matches, the checks stay as
                // they were, but unchecked buttons are still disabled.
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı1"))
                {
                    PushButton1.Checked = true;
                    PushButton2.Checked = false;
                    PushButton3.Checked = false;
                }
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı2"))
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = true;
                    PushButton3.Checked = false;
                }
                if (c1FlexGridcs1[c1FlexGridcs1.Row, "sfg"].ToString() == Zalsatia.dil.Get("Standart", "satışfiyatı3"))
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = false;
                    PushButton3.Checked = true;
                }
                if (PushButton1.Checked == false) PushButton1.Enabled = false;
                if (PushButton2.Checked == false) PushButton2.Enabled = false;
                if (PushButton3.Checked == false) PushButton3.Enabled = false;
            }
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // Both modes close the list through the same handler once the choice has been made.
            button_cari_menudencik_Click(sender, e);
        }
        /// <summary>
        /// Shrinks the enlarged lines grid back above the totals; the reverse of button_asagi_Click.
        /// </summary>
        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;
            // The gap to the totals label is 15 pixels here, against 8 when the grid is enlarged.
            this.c1FlexGrid1.Height = this.label_toplam_tutar.Top - this.c1FlexGrid1.Top - 15;
            this.button_asagi.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
            this.label_kalemsatir.Top = this.label_toplam_tutar.Top;
        }
        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			// Column widths are saved under the key "c_c_cari" after every resize.
			Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
		}
        private void c1FlexGridcs1_DoubleClick(object sender, System.EventArgs e)
		{
			// MouseRow must be above 0, so a double-click on the header row selects nothing.
			if (button_cari_seciliyisec.Enabled && this.c1FlexGridcs1.MouseRow > 0)
			{
				this.button_cari_seciliyisec_Click(sender, e);
			}
		}
        private void c1FlexGridcs1_SelChange(object sender, System.EventArgs e)
		{
			// The handler reacts only while the account grid itself has focus, so selection
			// changes made while it is being filled do not toggle the button or reload pictures.
			if (this.ActiveControl == null) return;
			if (this.ActiveControl.Name != "c1FlexGridcs1") return;
			
			try
			{
				if (this.c1FlexGridcs1.Row > 0)
				{
					button_cari_seciliyisec.Enabled = true;
				}
				else
				{
					button_cari_seciliyisec.Enabled = false;
				}
			}
			catch (Exception)
			{
				button_cari_seciliyisec.Enabled = false;
			}
			// The pictures are refreshed after the button state, including when reading the
			// current row threw an error.
			grcs1resimgoster();
		}
        private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
		}
        private void c1FlexGridus1_DoubleClick(object sender, System.EventArgs e)
		{
			if (button_urun_seciliyisec.Enabled && this.c1FlexGridus1.MouseRow > 0)
			{
				this.button_urun_seciliyisec_Click(sender, e);
			}
		}
        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxdep_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxkd_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxtev_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxurac_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                // picturemenu 2 records that the large picture view was opened from the account
                // list, which is hidden while it shows. The number passed to buyukResim is 3 here
                // and 4 for pictureBoxcs5, and all five picture paths of the current account row
                // are passed along.
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1,
                    pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                    c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            // The whole price is selected after textEnter, so typing replaces it instead of adding
            // to it.
            textBoxbf.SelectAll();
        }
        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            // On leaving, the price is formatted as money; button_ekle_Click removes the grouping
            // again before it converts the value.
            Zalsatia.textLeavePara(sender);
        }
        private void textBoxkb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxua_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }    }
}
