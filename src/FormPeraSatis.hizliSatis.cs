using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// Steps of a sale on the fiscal register, as kept in Zalsatia.okcSatisDurum (a byte): 0 no
    /// sale open, 1 receipt opened, 2 items sent, 3 payment taken, 4 receipt closed, 5 done. The
    /// values are byte constants, so they compare and assign with the byte directly.
    /// </summary>
    internal static class enumOkcSatisDurum
    {
        public const byte kapali = 0;
        public const byte fisAcildi = 1;
        public const byte urunlerGonderildi = 2;
        public const byte odemeAlindi = 3;
        public const byte fisKapatildi = 4;
        public const byte tamamlandi = 5;
    }

    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// The quick-sale row being edited in groupBoxa2; 0 while a new row is entered.
        /// </summary>
        private int duzenlenecekHizliSatisId = 0;

        /// <summary>
        /// The receipt total the discount panel started from.
        /// </summary>
        private decimal iskontoOncesiToplam = 0;

        /// <summary>
        /// Set while one discount box is filled from the other, so their TextChanged handlers do
        /// not call each other back.
        /// </summary>
        private bool iskontoHesaplaniyor = false;

        #region PARA USTU

        /// <summary>
        /// Change due: the cash received in textBox_pausba7 minus the grand total, rounded to 2
        /// places. A zero or negative result shows nothing. Each note amount set in Genel Ayarlar
        /// (Ayar.para_ustu1 to 6) shows in label_pausba1 to 6 with its change below, while it
        /// covers the total. All are shown while the sale has lines; an empty sale also clears
        /// the cash received.
        /// </summary>
        private void paraUstu()
        {
            bool satirVar = c1FlexGrid1.Rows.Count > 1;
            string[] notlar = { Ayar.para_ustu1, Ayar.para_ustu2, Ayar.para_ustu3, Ayar.para_ustu4, Ayar.para_ustu5, Ayar.para_ustu6 };
            Label[] notEtiketleri = { label_pausba1, label_pausba2, label_pausba3, label_pausba4, label_pausba5, label_pausba6 };
            Label[] ustEtiketleri = { label_paus1, label_paus2, label_paus3, label_paus4, label_paus5, label_paus6 };
            for (int i = 0; i < notlar.Length; i++)
            {
                decimal ust = Math.Round(Zalsatia.decimalZorla(notlar[i]) - geneltoplam_public, 2, MidpointRounding.AwayFromZero);
                notEtiketleri[i].Text = notlar[i];
                ustEtiketleri[i].Text = Zalsatia.paraformatliGosterim2(ust);
                notEtiketleri[i].Visible = satirVar && notlar[i] != "" && ust > 0m;
                ustEtiketleri[i].Visible = notEtiketleri[i].Visible;
            }
            if (!satirVar) textBox_pausba7.Text = "";
            textBox_pausba7.Visible = satirVar;
            label_paus7.Visible = satirVar;
            decimal d = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_pausba7.Text)) - geneltoplam_public;
            d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
            if (d > 0m)
                label_paus7.Text = Zalsatia.paraformatliGosterim2(d);
            else
                label_paus7.Text = "";
        }

        #endregion

        #region FIS ISKONTO

        /// <summary>
        /// Opens the receipt discount panel (F9) with the current receipt total.
        /// </summary>
        private void button_iskonto_Click(object sender, EventArgs e)
        {
            if (c1FlexGrid1.Rows.Count < 2) return;
            listehesapla();
            iskontoOncesiToplam = geneltoplam_public;
            label_isk_toplam_deg.Text = Zalsatia.paraformatliGosterim2(iskontoOncesiToplam);
            label_isk_geneltoplam_deg.Text = Zalsatia.paraformatliGosterim2(iskontoOncesiToplam);
            label_isk_toplam_pt.Text = comboBox_pt.Text;
            label_isk_geneltoplam_pt.Text = comboBox_pt.Text;
            label_isk_tutar_pt.Text = comboBox_pt.Text;
            iskontoHesaplaniyor = true;
            textBox_isk_tutar.Text = "";
            textBox_isk_oran.Text = "";
            iskontoHesaplaniyor = false;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            groupBox2.BringToFront();
            textBox_isk_tutar.Focus();
        }

        /// <summary>
        /// The amount was changed: the rate and the total after discount follow it. An amount
        /// above the total is cut back to the total.
        /// </summary>
        private void textbox_iskonto_tutar_change()
        {
            if (iskontoHesaplaniyor) return;
            iskontoHesaplaniyor = true;
            decimal tutar = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_isk_tutar.Text));
            if (tutar < 0) tutar = 0;
            if (tutar > iskontoOncesiToplam)
            {
                tutar = iskontoOncesiToplam;
                textBox_isk_tutar.Text = tutar.ToString();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
            }
            if (textBox_isk_tutar.Text == "" || iskontoOncesiToplam == 0)
                textBox_isk_oran.Text = "";
            else
                textBox_isk_oran.Text = Math.Round(tutar * 100 / iskontoOncesiToplam, 2, MidpointRounding.AwayFromZero).ToString();
            label_isk_geneltoplam_deg.Text = Zalsatia.paraformatliGosterim2(iskontoOncesiToplam - tutar);
            iskontoHesaplaniyor = false;
        }

        /// <summary>
        /// The rate was changed: the amount and the total after discount follow it. A rate above
        /// 100 is cut back to 100.
        /// </summary>
        private void textbox_iskonto_oran_change()
        {
            if (iskontoHesaplaniyor) return;
            iskontoHesaplaniyor = true;
            decimal oran = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_isk_oran.Text));
            if (oran < 0) oran = 0;
            if (oran > 100)
            {
                oran = 100;
                textBox_isk_oran.Text = "100";
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
            }
            decimal tutar = Math.Round(iskontoOncesiToplam * oran / 100, 2, MidpointRounding.AwayFromZero);
            if (textBox_isk_oran.Text == "")
                textBox_isk_tutar.Text = "";
            else
                textBox_isk_tutar.Text = tutar.ToString();
            label_isk_geneltoplam_deg.Text = Zalsatia.paraformatliGosterim2(iskontoOncesiToplam - tutar);
            iskontoHesaplaniyor = false;
        }

        private void textBox_isk_tutar_TextChanged(object sender, EventArgs e)
        {
            textbox_iskonto_tutar_change();
        }

        private void textBox_isk_oran_TextChanged(object sender, EventArgs e)
        {
            textbox_iskonto_oran_change();
        }

        private void textBox_isk_tutar_Enter(object sender, EventArgs e)
        {
            keypad_yeri = "textBox_isk_tutar";
            Zalsatia.textEnter(sender);
        }

        private void textBox_isk_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        private void textBox_isk_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_isk_oran_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Applies the receipt discount. The lines keep their VAT-inclusive prices; the discount
        /// is added to every line as one more percentage after its own discounts, so the receipt
        /// total drops by the discount (to within rounding of the cents).
        /// </summary>
        private void button_isk_tamam_Click(object sender, EventArgs e)
        {
            if (textBox_isk_tutar.Text != "")
            {
                if (Zalsatia.numaraKontrol(textBox_isk_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_isk_tutar.Focus(); return; }
                if (Zalsatia.numaraKontrolUzunluk(textBox_isk_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_isk_tutar.Focus(); return; }
            }
            decimal tutar = Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(textBox_isk_tutar.Text));
            if (tutar > 0 && iskontoOncesiToplam > 0)
            {
                // The remaining share: with 100 discounted by 10 every line keeps 90 %, that is
                // one more discount of 10 %.
                decimal oran = Math.Round(tutar * 100 / iskontoOncesiToplam, 4, MidpointRounding.AwayFromZero);
                string oranText = oran.ToString(CultureInfo.CurrentCulture);
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    string iskonto = c1FlexGrid1[r, "iskonto"] == null ? "" : c1FlexGrid1[r, "iskonto"].ToString();
                    iskonto = Zalsatia.iskontoDuzenle((iskonto + " " + oranText).Trim());
                    c1FlexGrid1[r, "iskonto"] = Zalsatia.textuzunlukAyarla(iskonto, 255);
                }
                listehesapla();
            }
            button_isk_menudencik_Click(sender, e);
        }

        private void button_isk_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
            keypad_yeri = "";
            textBox_barkodno.Focus();
        }

        #endregion

        #region KEYPAD - GRID

        /// <summary>
        /// Opens the on-screen keypad (F12). With a quantity, price or discount cell selected the
        /// keypad opens wide with textBox_keypad_edit, whose value button_keypad_tamam writes into
        /// that cell; otherwise it types into the barcode box.
        /// </summary>
        private void button_keypad_Click(object sender, EventArgs e)
        {
            groupBox_keypad.Visible = true;
            groupBox_keypad.BringToFront();
            string sutun = "";
            if (c1FlexGrid1.Row > 0 && c1FlexGrid1.Col >= 0) sutun = c1FlexGrid1.Cols[c1FlexGrid1.Col].Name;
            if (sutun == "miktar" || sutun == "birimfiyat_kd" || sutun == "iskonto")
            {
                groupBox1.Enabled = false;
                groupBox_keypad.Width = 400;
                label_keypadcizgi.Width = 400;
                button_keypad_kapat.Left = 369;
                textBox_keypad_edit.Enabled = true;
                button_keypad_tamam.Enabled = true;
                // The keys append to the box, so it starts empty; the cell keeps its value as the
                // fallback that button_keypad_tamam_Click puts back when nothing valid is typed.
                string deger = c1FlexGrid1[c1FlexGrid1.Row, sutun] == null ? "" : c1FlexGrid1[c1FlexGrid1.Row, sutun].ToString();
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(deger); } catch { Zalsatia.gridcelldegerDecimal = 1; }
                Zalsatia.gridcelldegerString = deger;
                textBox_keypad_edit.Text = "";
                textBox_keypad_edit.Focus();
                keypad_yeri = "textBox_keypad_edit";
            }
            else
            {
                groupBox_keypad.Width = 225;
                label_keypadcizgi.Width = 225;
                button_keypad_kapat.Left = 194;
                textBox_keypad_edit.Enabled = false;
                button_keypad_tamam.Enabled = false;
                textBox_barkodno.Focus();
                keypad_yeri = "textBox_barkodno";
            }
        }

        /// <summary>
        /// Keeps the value a cell had before editing, so AfterEdit can put back an invalid entry.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            int row = c1FlexGrid1.Row;
            if (row < 1) return;
            string sutun = c1FlexGrid1.Cols[c1FlexGrid1.Col].Name;
            if (sutun == "miktar" || sutun == "birimfiyat_kd")
            {
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, sutun].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }
            if (sutun == "iskonto")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[row, "iskonto"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }
        }

        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        /// <summary>
        /// Only digits and the decimal mark in the quantity and price cells; the discount cell
        /// also takes spaces between several rates.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            char ayirac = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            string sutun = c1FlexGrid1.Cols[c1FlexGrid1.Col].Name;
            if (sutun == "miktar" || sutun == "birimfiyat_kd")
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == ayirac);
            if (sutun == "iskonto")
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && !(e.KeyChar == ayirac);
        }

        /// <summary>
        /// Checks an edited cell the same way button_keypad_tamam_Click does and recalculates the
        /// line and the totals. An invalid value is put back to what the cell held before.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            int row = c1FlexGrid1.Row;
            if (row < 1) return;
            string sutun = c1FlexGrid1.Cols[c1FlexGrid1.Col].Name;
            if (sutun == "miktar")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[row, "miktar"].ToString()) != 1) c1FlexGrid1[row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[row, "miktar"].ToString()) != 1) c1FlexGrid1[row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[row, "miktar"].ToString()) != 1) c1FlexGrid1[row, "miktar"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGrid1[row, "miktar"].ToString());
                decimal fiyat = Convert.ToDecimal(c1FlexGrid1[row, "birimfiyat_kd"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[row, "miktar"].ToString());
                c1FlexGrid1[row, "toplamfiyat_kd"] = Math.Round(fiyat * miktar, 2, MidpointRounding.AwayFromZero);
            }
            if (sutun == "birimfiyat_kd")
            {
                if (Zalsatia.numaraKontrol(c1FlexGrid1[row, "birimfiyat_kd"].ToString()) != 1) c1FlexGrid1[row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[row, "birimfiyat_kd"].ToString()) != 1) c1FlexGrid1[row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
                if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(c1FlexGrid1[row, "birimfiyat_kd"].ToString()) != 1) c1FlexGrid1[row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
                c1FlexGrid1[row, "birimfiyat_kd"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[row, "birimfiyat_kd"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                decimal fiyat = Convert.ToDecimal(c1FlexGrid1[row, "birimfiyat_kd"].ToString());
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[row, "miktar"].ToString());
                c1FlexGrid1[row, "toplamfiyat_kd"] = Math.Round(fiyat * miktar, 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[row, "hambirimfiyat"] = fiyat;
            }
            if (sutun == "iskonto")
            {
                c1FlexGrid1[row, "iskonto"] = Zalsatia.textuzunlukAyarla(Convert.ToString(c1FlexGrid1[row, "iskonto"]), 255);
                c1FlexGrid1[row, "iskonto"] = Zalsatia.iskontoDuzenle(c1FlexGrid1[row, "iskonto"].ToString());
                if (Zalsatia.iskontoKontrol(c1FlexGrid1[row, "iskonto"].ToString()) == 2) c1FlexGrid1[row, "iskonto"] = Zalsatia.gridcelldegerString;
                if (c1FlexGrid1[row, "iskonto"] == null) c1FlexGrid1[row, "iskonto"] = "";
            }
            listehesapla();
        }

        #endregion

        #region HIZLI SATIS

        /// <summary>
        /// Shows or hides the quick-sale buttons beside the sale grid (F11).
        /// </summary>
        private void button_hizlisatis_Click(object sender, EventArgs e)
        {
            if (groupBox_hizlisatis.Visible)
            {
                button_hizlisatis_kapat_Click(sender, e);
                return;
            }
            hizliSatisHazirla();
            hizliSatisButonlariHazirla();
            groupBox_hizlisatis.Visible = true;
            groupBox_hizlisatis.BringToFront();
            konumlandir();
            textBox_barkodno.Focus();
        }

        private void button_hizlisatis_kapat_Click(object sender, EventArgs e)
        {
            groupBox_hizlisatis.Visible = false;
            konumlandir();
            textBox_barkodno.Focus();
        }

        /// <summary>
        /// Opens the list of quick-sale products for maintenance.
        /// </summary>
        private void button_hizlisatis_ayarlar_Click(object sender, EventArgs e)
        {
            hsayarcikarkensorguyap = false;
            sorguay1();
            groupBox1.Visible = false;
            // The quick-sale panel sits in front of the list and would cover its buttons.
            groupBox_hizlisatis.Visible = false;
            groupBoxa1.Visible = true;
        }

        /// <summary>
        /// Closes the quick-sale list. When the list was changed the buttons are built again.
        /// </summary>
        private void button_ayar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxa1.Visible = false;
            groupBox1.Visible = true;
            groupBox_hizlisatis.Visible = true;
            konumlandir();
            if (hsayarcikarkensorguyap)
            {
                hizliSatisHazirla();
                hizliSatisButonlariHazirla();
                hsayarcikarkensorguyap = false;
            }
            textBox_barkodno.Focus();
        }

        private void c1FlexGrida1_SelChange(object sender, EventArgs e)
        {
            bool secili = c1FlexGrida1.Row > 0;
            buttona_sil.Enabled = secili;
            buttona_duzenle.Enabled = secili;
            buttona_yukari.Enabled = secili && c1FlexGrida1.Row > 1;
            buttona_asagi.Enabled = secili && c1FlexGrida1.Row < c1FlexGrida1.Rows.Count - 1;
        }

        private void c1FlexGrida1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrida1, "c_c_hizlisatisayar");
        }

        /// <summary>
        /// Opens the entry panel for a new quick-sale product.
        /// </summary>
        private void buttona_yeniekle_Click(object sender, EventArgs e)
        {
            duzenlenecekHizliSatisId = 0;
            hizliSatisGirisTemizle();
            groupBoxa1.Visible = false;
            groupBoxa2.Visible = true;
            textBoxay_kb.Focus();
        }

        /// <summary>
        /// Opens the entry panel with the selected quick-sale product.
        /// </summary>
        private void buttona_duzenle_Click(object sender, EventArgs e)
        {
            if (c1FlexGrida1.Row < 1) return;
            hizliSatisGirisTemizle();
            duzenlenecekHizliSatisId = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "id"]);
            secilenurunid_ay = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "urunid"]);
            string resim = c1FlexGrida1[c1FlexGrida1.Row, "resim"].ToString();
            urunlistedensecildi_ay = true;
            textBoxkb_Leave(sender, e);
            comboBoxay_resim.Text = resim;
            groupBoxa1.Visible = false;
            groupBoxa2.Visible = true;
            comboBoxay_resim.Focus();
        }

        /// <summary>
        /// Removes the selected product from the quick-sale list after a confirmation.
        /// </summary>
        private void buttona_sil_Click(object sender, EventArgs e)
        {
            if (c1FlexGrida1.Row < 1) return;
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlCommand komut = new SqlCommand("delete from hizlisatis where id=@id", baglanti);
            try
            {
                komut.Parameters.AddWithValue("@id", Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "id"]));
                komut.ExecuteNonQuery();
                komut.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                komut.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            hsayarcikarkensorguyap = true;
            sorguay1();
        }

        /// <summary>
        /// Empties the entry panel of the quick-sale list.
        /// </summary>
        private void hizliSatisGirisTemizle()
        {
            secilenurunid_ay = 0;
            urunlistedensecildi_ay = false;
            textBoxay_kb.Text = "";
            textBoxay_ua.Text = "";
            hsayar_resim1 = "";
            hsayar_resim2 = "";
            hsayar_resim3 = "";
            hsayar_resim4 = "";
            hsayar_resim5 = "";
            comboBoxay_resim.Text = Zalsatia.dil.Get("Standart", "resim_yok");
            pictureBoxay1.Image = null;
        }

        /// <summary>
        /// Looks up the product of the quick-sale entry panel: by id when it was picked from the
        /// product list, else by the code or barcode typed in textBoxay_kb. Its name and its five
        /// picture paths are kept for the picture choice. Several matches open the product list
        /// filtered by the typed value.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            textBoxay_ua.Text = "";
            hsayar_resim1 = "";
            hsayar_resim2 = "";
            hsayar_resim3 = "";
            hsayar_resim4 = "";
            hsayar_resim5 = "";
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            if (urunlistedensecildi_ay)
            {
                da = new SqlDataAdapter("select kodno,barkodno,adi,resim1,resim2,resim3,resim4,resim5,id from urunler where id = @id", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@id", secilenurunid_ay);
            }
            else
            {
                secilenurunid_ay = 0;
                if (textBoxay_kb.Text == "")
                {
                    pictureBoxay1.Image = null;
                    return;
                }
                string filtre = "";
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) filtre = " and kodno = @kodno_barkodno";
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) filtre = " and barkodno = @kodno_barkodno";
                da = new SqlDataAdapter("select kodno,barkodno,adi,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1" + filtre + " order by adi", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxay_kb.Text);
            }
            baglanti.Open();
            da.Fill(dt);
            da.Dispose();
            baglanti.Close();
            if (dt.Rows.Count == 1)
            {
                secilenurunid_ay = Convert.ToInt32(dt.Rows[0]["id"]);
                if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) textBoxay_kb.Text = dt.Rows[0]["barkodno"].ToString();
                else textBoxay_kb.Text = dt.Rows[0]["kodno"].ToString();
                textBoxay_ua.Text = dt.Rows[0]["adi"].ToString();
                hsayar_resim1 = dt.Rows[0]["resim1"].ToString();
                hsayar_resim2 = dt.Rows[0]["resim2"].ToString();
                hsayar_resim3 = dt.Rows[0]["resim3"].ToString();
                hsayar_resim4 = dt.Rows[0]["resim4"].ToString();
                hsayar_resim5 = dt.Rows[0]["resim5"].ToString();
            }
            if (dt.Rows.Count > 1)
            {
                // Several products share the typed value: the product list opens filtered by it.
                sorguyap = false;
                textBoxus1.Text = "";
                textBoxus2.Text = "";
                textBoxus3.Text = textBoxay_kb.Text;
                sorguyap = true;
                urunsecmenu = 2;
                sorguus1();
                groupBoxa2.Visible = false;
                groupBoxus1.Visible = true;
            }
            dt.Dispose();
            urunlistedensecildi_ay = false;
            comboBoxay_resim_SelectedValueChanged(sender, e);
        }

        private void textBoxkb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxay_kb.Text = "";
            textBoxay_ua.Text = "";
            secilenurunid_ay = 0;
        }

        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds);
            else
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            if (e.Index < 0) return;
            TextRenderer.DrawText(e.Graphics, cbo.Items[e.Index].ToString(), e.Font, e.Bounds, cbo.ForeColor, Color.Empty, TextFormatFlags.Right);
        }

        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxay_resim_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Shows the chosen picture of the product. A missing or unreadable file shows nothing.
        /// </summary>
        private void comboBoxay_resim_SelectedValueChanged(object sender, EventArgs e)
        {
            string yol = "";
            int secim = comboBoxay_resim.SelectedIndex;
            if (secim == 1) yol = hsayar_resim1;
            if (secim == 2) yol = hsayar_resim2;
            if (secim == 3) yol = hsayar_resim3;
            if (secim == 4) yol = hsayar_resim4;
            if (secim == 5) yol = hsayar_resim5;
            pictureBoxay1.Image = null;
            if (yol == "") return;
            try { pictureBoxay1.Image = Image.FromFile(yol); }
            catch { pictureBoxay1.Image = null; }
        }

        /// <summary>
        /// Opens the product list; the choice comes back into the entry panel (urunsecmenu 2).
        /// </summary>
        private void buttonay_bul_Click(object sender, EventArgs e)
        {
            urunsecmenu = 2;
            if (Ayar.ara_urungel) sorguus1();
            groupBoxa2.Visible = false;
            groupBoxus1.Visible = true;
        }

        /// <summary>
        /// Saves the entry panel: a new product goes to the end of the list, an edited one keeps
        /// its place. The panel stays open, emptied, for the next product.
        /// </summary>
        private void buttonay_kaydet_Click(object sender, EventArgs e)
        {
            if (hizliSatisKaydet()) buttona_yeniekle_Click(sender, e);
        }

        /// <summary>
        /// Saves the entry panel and goes back to the list.
        /// </summary>
        private void buttonay_kaydetcik_Click(object sender, EventArgs e)
        {
            if (hizliSatisKaydet()) buttonay_menudencik_Click(sender, e);
        }

        private void buttonay_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxa2.Visible = false;
            groupBoxa1.Visible = true;
            sorguay1();
        }

        /// <summary>
        /// Writes the quick-sale row of the entry panel. A product must be chosen.
        /// </summary>
        private bool hizliSatisKaydet()
        {
            if (secilenurunid_ay == 0 || textBoxay_ua.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxay_kb.Focus();
                return false;
            }
            int resim = comboBoxay_resim.SelectedIndex;
            if (resim < 0) resim = 0;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlCommand komut = new SqlCommand();
            komut.Connection = baglanti;
            try
            {
                if (duzenlenecekHizliSatisId == 0)
                {
                    SqlCommand komut_sira = new SqlCommand("select max(sira) from hizlisatis", baglanti);
                    object enbuyuk = komut_sira.ExecuteScalar();
                    komut_sira.Dispose();
                    int sira = (enbuyuk == null || enbuyuk == DBNull.Value) ? 1 : Convert.ToInt32(enbuyuk) + 1;
                    komut.CommandText = "insert into hizlisatis (urunid,resim,sira) values (@urunid,@resim,@sira)";
                    komut.Parameters.AddWithValue("@urunid", secilenurunid_ay);
                    komut.Parameters.AddWithValue("@resim", resim);
                    komut.Parameters.AddWithValue("@sira", sira);
                }
                else
                {
                    komut.CommandText = "update hizlisatis set urunid=@urunid, resim=@resim where id=@id";
                    komut.Parameters.AddWithValue("@urunid", secilenurunid_ay);
                    komut.Parameters.AddWithValue("@resim", resim);
                    komut.Parameters.AddWithValue("@id", duzenlenecekHizliSatisId);
                }
                komut.ExecuteNonQuery();
                komut.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                komut.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            hsayarcikarkensorguyap = true;
            return true;
        }

        #endregion
    }
}
