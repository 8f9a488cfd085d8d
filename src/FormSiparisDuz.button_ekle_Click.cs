/*
 * Handles the line-entry, invoice-discount and totals panels of the order form. A product chosen
 * in the entry row is checked and read again from urunler. Its price is converted into the
 * document currency when its price type differs, and it is appended to c1FlexGrid1. Every change
 * to the lines then runs listehesapla and gr1butondurum, so totals and buttons follow the grid.
 * The rate table kurdt, the invoice discount faturaaltiskontoTutar and a retyped grand total all
 * feed back into the lines, and the panels groupBox1, groupBoxaltisk and groupBox3 are switched by
 * toggling Visible.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSiparisDuz
    {
        #region SATIR GIRISI
        /// <summary>
        /// Adds the product chosen in the entry row (textBoxkb / the product list) as a new grid
        /// line. Quantity, price, discount and the optional taxes are checked first; a line priced
        /// in another currency than the document is converted with the rates in kurdt (or the
        /// stored rates) and keeps its foreign price in kurfiyat/kurpt/kur.
        /// </summary>
        private void button_ekle_Click(object sender, EventArgs e)
        {
            // 0 means no product is chosen; the field is reset to 0 after every successful add.
            if (secilenurunid == 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }
            // Quantity must be a number above zero; the length check comes second, so text that is
            // not a number gets the generic message first.
            if (Zalsatia.numaraKontrol(textBoxmi.Text) != 1 || Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxmi.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxmi.Focus();
                return;
            }
            // Unlike the quantity, a unit price of zero is accepted.
            if (Zalsatia.numaraKontrol(textBoxbf.Text) != 1 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxbf.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxbf.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBoxbf.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxbf.Focus();
                return;
            }
            // The discount text is normalised by iskontoDuzenle and written back before the check,
            // so the box and the new line both carry the normalised form.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
            if (Zalsatia.iskontoKontrol(textBoxis.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxis.Focus();
                return;
            }
            // The special taxes are optional: an empty box passes, and a filled one must be a
            // number of zero or more.
            if (textBoxotv.Text != "" && (Zalsatia.numaraKontrol(textBoxotv.Text) != 1 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxotv.Text) != 1))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxotv.Focus();
                return;
            }
            if (textBoxoiv.Text != "" && (Zalsatia.numaraKontrol(textBoxoiv.Text) != 1 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxoiv.Text) != 1))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxoiv.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            // The product is read again by id, so code, name, unit, VAT and production flag come
            // from the current record; if the product is no longer there, the add stops.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", con);
            da.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
            da.Fill(dt);
            da.Dispose();
            con.Close();
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }

            // A negative id from depoIdGetir falls back to warehouse 0 and resets the combo to the
            // main warehouse text, so this method never writes a negative depoid.
            int depoid = Zalsatia.depoIdGetir(comboBoxdep.Text);
            if (depoid < 0) { depoid = 0; comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo"); }

            // Grouping separators are stripped and the quantity decimals adjusted before
            // conversion.
            decimal miktar = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text)));
            // The price is rounded away from zero to Ayar.paraOndalikBasamak decimals: with 2,
            // 12.345 becomes 12.35.
            decimal fiyat = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxbf.Text)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            // The price box holds either a tax-exclusive (method 1) or a tax-inclusive (method 2)
            // price, as chosen in comboBoxkd; listehesapla takes it from there.
            byte hesapyontem = 1;
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) hesapyontem = 2;

            decimal birimfiyat = fiyat;
            // A line is foreign-priced only when a price type is chosen and it differs from the
            // document's type in comboBoxtpt; an empty price type counts as the document's.
            bool dovizli = comboBoxpt.Text != "" && comboBoxpt.Text != comboBoxtpt.Text;
            decimal kur = 0;
            if (dovizli)
            {
                // A rate typed into the grid earlier (kurdt) wins over the stored rate.
                Zalsatia.kurDegeriAl2(comboBoxpt.Text + comboBoxtpt.Text, kurdt);
                // kurDegeriAl2 leaves its answer in the shared Zalsatia.kurDegeri2 and
                // kurIsareti2, which are read straight after the call. The key is the line's price
                // type followed by the document's.
                kur = Zalsatia.kurDegeri2;
                // The sign says whether the rate multiplies or divides: a price of 10 at rate 30
                // gives 300.00 with '*' and 0.33 with '/' at two decimals. Any other sign leaves
                // the foreign price as the unit price.
                if (Zalsatia.kurIsareti2 == "*") birimfiyat = Math.Round(fiyat * kur, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti2 == "/") birimfiyat = Math.Round(fiyat / kur, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            }

            // The new line is always the last row, since row 0 is the header.
            c1FlexGrid1.Rows.Add();
            int r = c1FlexGrid1.Rows.Count - 1;
            c1FlexGrid1[r, "depo"] = comboBoxdep.Text;
            c1FlexGrid1[r, "depoid"] = depoid.ToString();
            c1FlexGrid1[r, "kodno"] = dt.Rows[0]["kodno"].ToString();
            c1FlexGrid1[r, "barkodno"] = dt.Rows[0]["barkodno"].ToString();
            c1FlexGrid1[r, "adi"] = dt.Rows[0]["adi"].ToString();
            c1FlexGrid1[r, "aciklama"] = Zalsatia.textuzunlukAyarla(comboBoxurac.Text, 255);
            c1FlexGrid1[r, "otv"] = textBoxotv.Text;
            c1FlexGrid1[r, "oiv"] = textBoxoiv.Text;
            c1FlexGrid1[r, "kdv"] = dt.Rows[0]["kdv"].ToString();
            // An empty withholding choice is stored as the 'none' text, so this cell is never
            // empty.
            c1FlexGrid1[r, "tevkifat"] = comboBoxtev.Text == "" ? Zalsatia.dil.Get("Standart", "tevkifatyok") : comboBoxtev.Text;
            c1FlexGrid1[r, "iskonto"] = textBoxis.Text;
            c1FlexGrid1[r, "miktar"] = miktar.ToString();
            c1FlexGrid1[r, "olcu"] = dt.Rows[0]["olcu"].ToString();
            // pt takes the document's price type because birimfiyat is already in that currency.
            c1FlexGrid1[r, "pt"] = comboBoxtpt.Text;
            c1FlexGrid1[r, "uretim"] = dt.Rows[0]["uretim"].ToString();
            c1FlexGrid1[r, "urunid"] = dt.Rows[0]["id"].ToString();
            // The foreign price, its type and the rate used are written only on foreign-priced
            // lines; other lines leave these cells unset.
            if (dovizli)
            {
                c1FlexGrid1[r, "kurfiyat"] = fiyat;
                c1FlexGrid1[r, "kurpt"] = comboBoxpt.Text;
                c1FlexGrid1[r, "kur"] = kur;
            }
            c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
            // The line total is rounded to 2 decimals whatever paraOndalikBasamak is: a unit price
            // of 1.255 times 2 gives 2.51.
            c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
            c1FlexGrid1[r, "hambirimfiyat"] = birimfiyat;
            c1FlexGrid1[r, "hesapyontem"] = hesapyontem;
            // kd mirrors hesapyontem as a letter: 'd' for the tax-inclusive method 2 and 'h' for
            // method 1.
            c1FlexGrid1[r, "kd"] = hesapyontem == 2 ? "d" : "h";
            dt.Dispose();

            // Optional columns appear as soon as a line uses them.
            if (textBoxotv.Text != "") c1FlexGrid1.Cols["otv"].Visible = true;
            if (textBoxoiv.Text != "") c1FlexGrid1.Cols["oiv"].Visible = true;
            if (comboBoxurac.Text != "") c1FlexGrid1.Cols["aciklama"].Visible = true;
            // Withholding shows its column only for a real choice, not for the 'none' text. This
            // method only ever makes columns visible and never hides them.
            if (comboBoxtev.Text != "" && comboBoxtev.Text != Zalsatia.dil.Get("Standart", "tevkifatyok")) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Totals and button states are refreshed only once the line is complete in the grid.
            listehesapla();
            gr1butondurum();

            // The entry row is emptied for the next product; the warehouse, price type and tax
            // method stay as chosen.
            secilenurunid = 0;
            urunlistedensecildi = false;
            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxbf.Text = "";
            // Quantity is reset to 1 rather than emptied.
            textBoxmi.Text = "1";
            textBoxis.Text = "";
            textBoxotv.Text = "";
            textBoxoiv.Text = "";
            comboBoxurac.Text = "";
            comboBoxtev.Text = Zalsatia.dil.Get("Standart", "tevkifatyok");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            Cursor.Current = Cursors.Default;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Removes the selected grid line. Rates no line uses any more leave kurdt.
        /// </summary>
        private void button_securunsil_Click(object sender, EventArgs e)
        {
            // Row > 0 skips both the header row and the no-selection value -1. Any error during
            // removal is swallowed, and the rate cleanup and the recalculation still run.
            try { if (c1FlexGrid1.Row > 0) c1FlexGrid1.Rows.Remove(c1FlexGrid1.Row); } catch { }
            kurdtOlmayanlariSil();
            listehesapla();
            gr1butondurum();
        }

        /// <summary>
        /// Removes every line; only the header row stays.
        /// </summary>
        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            // Setting the count to 1 drops every line at once; kurdt is emptied in full because no
            // line is left to use a rate.
            c1FlexGrid1.Rows.Count = 1;
            kurdt.Rows.Clear();
            listehesapla();
            gr1butondurum();
        }

        private void textBoxmi_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxmi_Leave(object sender, EventArgs e)
        {
            // Only a valid number is reformatted; invalid text stays for button_ekle_Click to
            // reject.
            if (Zalsatia.numaraKontrol(textBoxmi.Text) == 1) textBoxmi.Text = Zalsatia.miktarondalikbasamakAyarla(Zalsatia.gruplandirmayiKaldir(textBoxmi.Text));
        }

        private void textBoxis_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxotv_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxoiv_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxoiv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters are filtered first, then the key goes to sonrakiKontrolKeyPress with this
            // form.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        #endregion

        #region FATURA ALTI ISKONTO
        /// <summary>
        /// Opens the invoice-discount panel over the line panel.
        /// </summary>
        private void button_fataltiskonto_Click(object sender, EventArgs e)
        {
            // A zero discount shows as an empty box; any other amount is formatted as money by
            // textLeavePara.
            textBoxait.Text = faturaaltiskontoTutar == 0 ? "" : faturaaltiskontoTutar.ToString();
            Zalsatia.textLeavePara(textBoxait);
            groupBox1.Visible = false;
            groupBoxaltisk.Visible = true;
            textBoxait.Focus();
        }

        /// <summary>
        /// Takes the typed invoice discount, spreads it over the lines (listehesapla) and goes
        /// back. An empty box removes the discount; a discount above the lines' total is refused.
        /// </summary>
        private void button_altisktuttamam_Click(object sender, EventArgs e)
        {
            // tutar stays 0 for an empty box, which removes the discount.
            decimal tutar = 0;
            if (textBoxait.Text != "")
            {
                if (Zalsatia.numaraKontrol(textBoxait.Text) != 1 || Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxait.Text) != 1)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxait.Focus();
                    return;
                }
                if (Zalsatia.numaraKontrolUzunluk(textBoxait.Text) != 1)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxait.Focus();
                    return;
                }
                // Rounded to 2 decimals away from zero: 10.005 becomes 10.01.
                tutar = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxait.Text)), 2, MidpointRounding.AwayFromZero);
            }
            // The limit is the sum of toplamfiyat over all lines, skipping header row 0. With
            // lines of 60 and 40 the limit is 100, so 120 is refused and 100 accepted.
            decimal satirlar = 0;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                satirlar = satirlar + Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
            if (tutar > satirlar)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxait.Focus();
                return;
            }
            // Stored before listehesapla runs, so the recalculation sees the new amount.
            faturaaltiskontoTutar = tutar;
            listehesapla();
            // Closing reuses the leave handler, which switches the panels back and puts the focus
            // on the product box.
            button_altisktutcik_Click(sender, e);
        }

        /// <summary>
        /// Leaves the invoice-discount panel without change.
        /// </summary>
        private void button_altisktutcik_Click(object sender, EventArgs e)
        {
            groupBoxaltisk.Visible = false;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        private void textBoxait_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxait_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            // Return confirms the discount as if the confirm button were pressed.
            if (e.KeyChar == (char)Keys.Return) button_altisktuttamam_Click(sender, e);
        }

        private void textBoxait_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        #endregion

        #region SATIS EKRANI
        /// <summary>
        /// Goes from the line panel to the totals panel groupBox3. The grand total, rounding and
        /// the account chosen at the start are carried over.
        /// </summary>
        private void button_satisyap_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the header row is left, so there is nothing to sell.
            if (c1FlexGrid1.Rows.Count == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxkb.Focus();
                return;
            }
            // 2 is the same value button_cari_bul_Click sets for this panel.
            carisecmemenu = 2;
            // An account chosen earlier fills in the code and name; if its id is not found, both
            // boxes keep what they held.
            if (secilencariid != 0)
            {
                SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                con.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kodno,adi from cariler where id=@id", con);
                da.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    textBox_caheko.Text = dt.Rows[0]["kodno"].ToString();
                    textBox_cahead.Text = dt.Rows[0]["adi"].ToString();
                }
                dt.Dispose();
                da.Dispose();
                con.Close();
            }
            textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            // The shown total is remembered so textBox_geto_Leave can tell whether it was changed.
            geneltoplam_textbox_ilkdeger = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            // The default rounding is filled in only when the box is empty, so a value typed
            // before going back is kept.
            if (textBox_yu.Text == "") textBox_yu.Text = duzYuvarlamaText;
            sonGenelToplamHesapla();
            groupBox1.Visible = false;
            groupBox3.Visible = true;
            if (textBox_caheko.Text == "") textBox_caheko.Focus();
            else textBox_geto.Focus();
        }

        /// <summary>
        /// Back from the totals panel to the line panel.
        /// </summary>
        private void button_geri_Click(object sender, EventArgs e)
        {
            groupBox3.Visible = false;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }

        /// <summary>
        /// Final total = grand total + rounding, shown in textBox_sogeto.
        /// </summary>
        private void sonGenelToplamHesapla()
        {
            // decimalZorla turns both texts into numbers: a total of 100.40 with rounding -0.40
            // gives 100.00.
            decimal geto = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
            decimal yu = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_yu.Text));
            textBox_sogeto.Text = Zalsatia.paraformatliGosterim2(geto + yu);
        }

        private void textBox_geto_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
            // The value is taken again on every entry, so the check on leave compares against the
            // total as it was on entry.
            geneltoplam_textbox_ilkdeger = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
        }

        private void textBox_geto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// A changed grand total rescales the lines (geneltoplamdegistir). An invalid or
        /// non-positive value puts the computed total back.
        /// </summary>
        private void textBox_geto_Leave(object sender, EventArgs e)
        {
            // An invalid, too long, zero or negative total is replaced by the computed total from
            // label_toplam_geneltoplam_de.
            if (Zalsatia.numaraKontrol(textBox_geto.Text) != 1 || Zalsatia.numaraSifirdanBuyuk(textBox_geto.Text) != 1 || Zalsatia.numaraKontrolUzunluk(textBox_geto.Text) != 1)
            {
                textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            }
            else if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text)) != geneltoplam_textbox_ilkdeger)
            {
                // geneltoplamdegistir reworks the lines to the new total; the box then shows the
                // label's total, read after that call.
                geneltoplamdegistir();
                textBox_geto.Text = label_toplam_geneltoplam_de.Text;
            }
            else
            {
                // An unchanged total is only reformatted.
                Zalsatia.textLeavekb2(sender);
            }
            // Runs on every path, so the final total always matches the box.
            sonGenelToplamHesapla();
        }

        private void textBox_yu_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_yu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sadeceSayiEksi is used here because rounding may be negative.
            Zalsatia.sadeceSayiEksi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_yu_TextChanged(object sender, EventArgs e)
        {
            // Recomputed on every change, so the final total follows each keystroke.
            sonGenelToplamHesapla();
        }

        /// <summary>
        /// Rounding may be negative; anything that is not a number is emptied.
        /// </summary>
        private void textBox_yu_Leave(object sender, EventArgs e)
        {
            if (textBox_yu.Text != "" && (Zalsatia.numaraKontrol(textBox_yu.Text) != 1 || Zalsatia.numaraKontrolUzunluk(textBox_yu.Text) != 1)) textBox_yu.Text = "";
            Zalsatia.textLeavekb2(sender);
            sonGenelToplamHesapla();
        }

        /// <summary>
        /// Opens the account list for the totals panel; the choice comes back to textBox_caheko.
        /// </summary>
        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            carisecmemenu = 2;
            // The account list is searched before opening only when Ayar.ara_carigel is set.
            if (Ayar.ara_carigel) sorgucs1();
            groupBox3.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Looks the typed account code up; a code not found leaves the name empty (the save
        /// refuses it with its own message).
        /// </summary>
        private void textBox_caheko_Leave(object sender, EventArgs e)
        {
            // The name is cleared first, so an old name never stays beside a new code.
            textBox_cahead.Text = "";
            if (textBox_caheko.Text == "") return;
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            // Exact code match; if several accounts share the code, the first row is used.
            SqlDataAdapter da = new SqlDataAdapter("select id,kodno,adi from cariler where kodno=@kodno", con);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_caheko.Text);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Only a match changes secilencariid; an unknown code keeps the id chosen before.
                secilencariid = Convert.ToInt32(dt.Rows[0]["id"]);
                textBox_cahead.Text = dt.Rows[0]["adi"].ToString();
            }
            dt.Dispose();
            da.Dispose();
            con.Close();
        }

        private void textBox_caheko_KeyDown(object sender, KeyEventArgs e)
        {
            // The KeyDown handlers of the totals panel fields all pass the key to
            // sonrakiKontrolKeyDown with this form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cahead_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_ac1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_sogeto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        #endregion
    }
}
