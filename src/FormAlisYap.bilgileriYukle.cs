/*
 * Opens the purchase form and fills its pickers, combos and grid styles, and can load a stored
 * order into the line grid so it can be booked as a purchase. FormAlisYap_Load runs first: it
 * builds the empty rate table kurdt, copies the tax and note flags from Ayar and enables timer1,
 * which shows the line panel once. bilgileriYukle reads the order header and lines from the
 * database and writes one grid row per line. An order line in another currency gets a converted
 * price in that step. kurdtHazirla and kurdtOlmayanlariSil keep kurdt in step with the kurpt/pt
 * pairs the grid lines use. The remaining handlers switch panels, filter keystrokes and move focus
 * through Zalsatia helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAlisYap
    {
        #region FORM
        /// <summary>
        /// Clears FormOnOff.FormAlisYap when this form closes, so the shared flag no longer reports
        /// it as open.
        /// </summary>
        private void FormAlisYap_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAlisYap = false;
        }

        /// <summary>
        /// Re-runs konumlandir on every resize, so the control layout follows the new form size.
        /// </summary>
        private void FormAlisYap_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Fills the pickers and combos, builds the line grid and the rate table kurdt. The line
        /// panel is shown by timer1 once the form has painted.
        /// </summary>
        private void FormAlisYap_Load(object sender, EventArgs e)
        {
            // The wait cursor stays up for the whole load and is reset only at the end of this
            // method; an exception on the way leaves it set.
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "alisyap");
            // All the pop-up panels start hidden, so only the entry area and the menus opened
            // later by their buttons become visible.
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;

            // Each panel's window handle is passed as an int, so the five big-picture tabs host
            // panelbr1 to panelbr5 in that order.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // groupBox1 stays hidden until timer1 fires its first tick after the form has painted.
            groupBox1.Visible = false;
            ekleformYapi();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormAlisYap_Obje");

            // kurdt is rebuilt empty on every load; its pairs are added only by kurdtHazirla, and
            // a matching reverse row is added with each one.
            kurdt = new DataTable();
            kurdt.Columns.Add("kod1", typeof(string));
            kurdt.Columns.Add("kod2", typeof(string));
            kurdt.Columns.Add("deger", typeof(decimal));
            kurdt.Columns.Add("isaret", typeof(string));

            // The flags are copied from Ayar so that bilgileriYukle can switch them on for one
            // order without changing the stored settings.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;

            // The six filter combos and comboBoxus7 are filled while sorguyap is false; it is set
            // back to true only after their default texts are in place.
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
            // Index 0 is the fallback; a urunsec_yontem of "k" or "b" then selects by text, and
            // any other value keeps the first item.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");

            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // With a single warehouse there is nothing to choose, so the combo is locked on it.
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false;
            else comboBoxdep.Enabled = true;

            sorguyap2 = false;
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxaotpt);
            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
            // Each guard avoids setting SelectedIndex on an empty list, which would throw when no
            // currency is loaded.
            if (comboBoxtpt.Items.Count > 0) comboBoxtpt.SelectedIndex = 0;
            if (comboBoxpt.Items.Count > 0) comboBoxpt.SelectedIndex = 0;
            if (comboBoxaotpt.Items.Count > 0) comboBoxaotpt.SelectedIndex = 0;

            // Payment place of the same save: cash, bank or credit card.
            comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            // Three items were just added, so index 0 always exists here.
            comboBox_aoyer.SelectedIndex = 0;

            // gr1haz runs after the currency combos are filled; the default quantity of "1" is set
            // next.
            gr1haz();
            textBoxmi.Text = "1";
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            sorguyap2 = true;

            // The caption is rebuilt from the bare key and then extended, for example "KDV + ÖTV
            // :" when only this_otv_var is set.
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";
            // The line note combo gets its entries only when line notes are enabled.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            listehesapla();
            gr1butondurum();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once: it disables itself, shows the line panel and puts the cursor in the code or
        /// barcode box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBoxkb.Focus();
        }
        #endregion

        #region KURLAR
        /// <summary>
        /// Colours come from Ayar as numeric strings turned into ARGB ints; a value that is not an
        /// integer makes Convert.ToInt32 throw during Load.
        /// </summary>
        private void gridStilYukle()
        {
            //urun grid styles
            C1.Win.C1FlexGrid.CellStyle gridusstil1sarimavi = this.c1FlexGridus1.Styles.Add("sarı");
            gridusstil1sarimavi.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim));
            gridusstil1sarimavi.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim2));
            //cari grid styles
            C1.Win.C1FlexGrid.CellStyle gridcsstil1 = this.c1FlexGridcs1.Styles.Add("alıcı");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici2));
            // The same variable is reused for each named style, and each Styles.Add call creates a
            // separate style on the account grid.
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("satıcı");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici2));
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("isaret1");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret1));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret12));
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("isaret2");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret2));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Records a rate typed into the grid for the pair kurpt/pt (both directions). A rate equal
        /// to the stored one is not recorded.
        /// </summary>
        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            // Sets Zalsatia.kurDegeri and Zalsatia.kurIsareti for the pair, which the checks below
            // compare against.
            Zalsatia.kurDegeriAl(kurpt + pt);
            bool ekle = false;
            // Matches in either direction, so a pair stored as A/B is also updated by a call for
            // B/A. Both of its rows get the new value, while isaret keeps its old value.
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString()) || (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    ekle = true;
                }
            }
            // Only a pair not already in the table can be added, and only when its rate differs
            // from the stored one. Example: stored A/B is 34 with "*", and a call with 35 for A/B
            // adds (A,B,35,"*") and (B,A,35,"/").
            if (!ekle)
            {
                //eger kur degismemisse eklenmeyecek
                if (kur != Zalsatia.kurDegeri)
                {
                    DataRow satirkurdt = kurdt.NewRow();
                    satirkurdt["kod1"] = kurpt;
                    satirkurdt["kod2"] = pt;
                    satirkurdt["deger"] = kur;
                    satirkurdt["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(satirkurdt);

                    satirkurdt = kurdt.NewRow();
                    satirkurdt["kod1"] = pt;
                    satirkurdt["kod2"] = kurpt;
                    satirkurdt["deger"] = kur;
                    // The reverse row takes the opposite operator; a sign other than "*" or "/"
                    // leaves its isaret empty.
                    if (Zalsatia.kurIsareti == "*") { satirkurdt["isaret"] = "/"; }
                    if (Zalsatia.kurIsareti == "/") { satirkurdt["isaret"] = "*"; }
                    kurdt.Rows.Add(satirkurdt);
                }
            }
        }

        /// <summary>
        /// Drops the recorded rates no grid line uses any more.
        /// </summary>
        private void kurdtOlmayanlariSil()
        {
            // The loop walks backwards because Delete on a row added since the last AcceptChanges
            // removes it at once, which shifts the later indexes.
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow rowkurdt = kurdt.Rows[i];
                bool siliolanlarisil = false;
                // Grid rows start at 1, and lines with no kurpt are ignored. One line using the
                // pair in either direction is enough to keep it.
                for (int ii = 1; ii < c1FlexGrid1.Rows.Count; ii++)
                {
                    if (c1FlexGrid1[ii, "kurpt"] != null)
                    {
                        if ((c1FlexGrid1[ii, "kurpt"].ToString() == rowkurdt["kod1"].ToString() && c1FlexGrid1[ii, "pt"].ToString() == rowkurdt["kod2"].ToString()) || (c1FlexGrid1[ii, "kurpt"].ToString() == rowkurdt["kod2"].ToString() && c1FlexGrid1[ii, "pt"].ToString() == rowkurdt["kod1"].ToString()))
                        {
                            siliolanlarisil = true;
                            break;
                        }
                    }
                }
                if (!siliolanlarisil)
                {
                    rowkurdt.Delete();
                }
            }
            // Commits the deletions, so rows marked deleted leave the table and the next scan sees
            // only live pairs.
            kurdt.AcceptChanges();
        }
        #endregion

        #region SIPARISTEN ALIS
        /// <summary>
        /// Loads order siptekId into the line grid so it can be booked as a purchase. The
        /// document currency is the one chosen in the order list (Zalsatia.siparisAlPt); lines in
        /// another currency are converted at today's rate and keep their order price in kurfiyat.
        /// The save then marks the order received.
        /// </summary>
        public void bilgileriYukle()
        {
            // The cursor is reset on every return path below.
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the database file named by Zalsatia.sirketdosyaadi from the data folder
            // under the startup path to the LocalDB instance Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtsiptek = new DataTable();
            SqlDataAdapter dasiptek = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=@id", baglanti);
            dasiptek.SelectCommand.Parameters.AddWithValue("@id", siptekId);
            dasiptek.Fill(dtsiptek);

            DataTable dtdetay = new DataTable();
            // The lines are read in id order, so grid rows follow the order's line order.
            SqlDataAdapter dadetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from siptekdetay where anaislemid=@id order by id", baglanti);
            dadetay.SelectCommand.Parameters.AddWithValue("@id", siptekId);
            dadetay.Fill(dtdetay);

            // Both queries have already run; a missing header stops here before the grid or any
            // flag is touched.
            if (dtsiptek.Rows.Count == 0)
            {
                dtsiptek.Dispose(); dtdetay.Dispose(); dasiptek.Dispose(); dadetay.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataTable dtcari = new DataTable();
            SqlDataAdapter dacari = new SqlDataAdapter("select kodno,adi from cariler where id=@id", baglanti);
            // The account is read by the header's yerid. If no row comes back, the label keeps its
            // earlier text further down, but secilencariid is still set.
            dacari.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dtsiptek.Rows[0]["yerid"]));
            dacari.Fill(dtcari);

            // An empty or null siparisAlPt falls back to the order's own currency, so the purchase
            // then matches the order.
            string tpt = Zalsatia.siparisAlPt;
            if (tpt == null || tpt == "") tpt = dtsiptek.Rows[0]["pt"].ToString();
            comboBoxtpt.Text = tpt;

            for (int i = 0; i < dtdetay.Rows.Count; i++)
            {
                DataTable dturun = new DataTable();
                SqlDataAdapter daurun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", baglanti);
                daurun.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dtdetay.Rows[i]["urunid"]));
                daurun.Fill(dturun);

                // A line whose product no longer exists stops the load. Lines added for earlier
                // order lines stay in the grid, and the labels, flags and account below are not
                // set.
                if (dturun.Rows.Count == 0)
                {
                    dturun.Dispose();
                    daurun.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxkb.Focus();
                    return;
                }

                c1FlexGrid1.Rows.Add();
                // The new row is always the last one, so r indexes the line being filled.
                int r = c1FlexGrid1.Rows.Count - 1;
                c1FlexGrid1[r, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(dtdetay.Rows[i]["depoid"]));
                c1FlexGrid1[r, "kodno"] = dturun.Rows[0]["kodno"].ToString();
                c1FlexGrid1[r, "barkodno"] = dturun.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[r, "adi"] = dturun.Rows[0]["adi"].ToString();
                c1FlexGrid1[r, "aciklama"] = dtdetay.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[r, "otv"] = dtdetay.Rows[i]["otv"].ToString();
                c1FlexGrid1[r, "oiv"] = dtdetay.Rows[i]["oiv"].ToString();
                c1FlexGrid1[r, "kdv"] = dtdetay.Rows[i]["kdv"].ToString();
                // "n" in tevkifat is shown as the translated "no withholding" text; any other
                // value is shown as stored.
                if (dtdetay.Rows[i]["tevkifat"].ToString() == "n") c1FlexGrid1[r, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGrid1[r, "tevkifat"] = dtdetay.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[r, "iskonto"] = dtdetay.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[r, "miktar"] = dtdetay.Rows[i]["miktar"].ToString();
                c1FlexGrid1[r, "olcu"] = dturun.Rows[0]["olcu"].ToString();
                c1FlexGrid1[r, "uretim"] = dturun.Rows[0]["uretim"].ToString();
                c1FlexGrid1[r, "urunid"] = dtdetay.Rows[i]["urunid"].ToString();
                c1FlexGrid1[r, "depoid"] = dtdetay.Rows[i]["depoid"].ToString();
                c1FlexGrid1[r, "fiyat2pt"] = dturun.Rows[0]["fiyat2pt"].ToString();

                string satirpt = dtdetay.Rows[i]["pt"].ToString();
                decimal birimfiyat = Convert.ToDecimal(dtdetay.Rows[i]["birimfiyat1"]);
                decimal hambirimfiyat = Convert.ToDecimal(dtdetay.Rows[i]["hambirimfiyat"]);
                byte hesapyontem = Convert.ToByte(dtdetay.Rows[i]["hesapyontem"]);
                // A line already in the purchase currency keeps its price, and its stored foreign
                // price data is copied only when the order had a kurpt.
                if (satirpt == tpt)
                {
                    if (dtdetay.Rows[i]["kurpt"].ToString() != "")
                    {
                        c1FlexGrid1[r, "kurfiyat"] = Convert.ToDecimal(dtdetay.Rows[i]["kurfiyat"]);
                        c1FlexGrid1[r, "kurpt"] = dtdetay.Rows[i]["kurpt"].ToString();
                        c1FlexGrid1[r, "kur"] = Convert.ToDecimal(dtdetay.Rows[i]["kur"]);
                    }
                }
                else
                {
                    // The order line is in another currency than the purchase: its net unit price
                    // becomes the foreign price and is converted at today's rate.
                    Zalsatia.kurDegeriAl2(satirpt + tpt, kurdt);
                    // yeni stays 0 when the operator is neither "*" nor "/". Example: birimfiyat1
                    // 10, "*", rate 35 and two decimals give 350.00, while "/" with rate 35 on 350
                    // gives 10.00.
                    decimal yeni = 0;
                    if (Zalsatia.kurIsareti2 == "*") yeni = Math.Round(birimfiyat * Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti2 == "/") yeni = Math.Round(birimfiyat / Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // The order price, its currency and the rate used are kept on the line, and
                    // the converted value becomes both the net and raw unit price.
                    c1FlexGrid1[r, "kurfiyat"] = birimfiyat;
                    c1FlexGrid1[r, "kurpt"] = satirpt;
                    c1FlexGrid1[r, "kur"] = Zalsatia.kurDegeri2;
                    birimfiyat = yeni;
                    hambirimfiyat = yeni;
                    // Mode 1 marks the converted price as exclusive, so kd becomes "h" below.
                    hesapyontem = 1;
                }
                c1FlexGrid1[r, "pt"] = tpt;
                c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
                // The line total is always rounded to two places, whatever Ayar.paraOndalikBasamak
                // is; with a unit price of 350.00 and quantity 3 it is 1050.00.
                c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(dtdetay.Rows[i]["miktar"]), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[r, "hambirimfiyat"] = hambirimfiyat;
                c1FlexGrid1[r, "hesapyontem"] = hesapyontem;
                // Only mode 2 maps to "d"; every other mode maps to "h".
                c1FlexGrid1[r, "kd"] = hesapyontem == 2 ? "d" : "h";

                // These flags are only ever switched on here, so one line with ÖTV, ÖİV, a note or
                // withholding makes its column visible for the whole document.
                if (dtdetay.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (dtdetay.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (dtdetay.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (dtdetay.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;

                dturun.Dispose();
                daurun.Dispose();
            }

            // The invoice discount is taken over only when the currency stays the same.
            if (dtsiptek.Rows[0]["faiskonto"].ToString() != "" && dtsiptek.Rows[0]["pt"].ToString() == tpt)
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dtsiptek.Rows[0]["faiskonto"]);
                textBoxait.Text = dtsiptek.Rows[0]["faiskonto"].ToString();
            }
            if (dtsiptek.Rows[0]["pt"].ToString() == tpt) iadeYuvarlamaText = dtsiptek.Rows[0]["yuvarlama"].ToString();

            // Runs once, after all lines and the discount are in the grid, followed by
            // ekleformYapi.
            listehesapla();
            ekleformYapi();

            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Locks in the order's account the same way picking one from the account list does,
            // and exposes the cancel button instead of the picker.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = Convert.ToInt32(dtsiptek.Rows[0]["yerid"]);
            caribastansecildi = true;
            if (dtcari.Rows.Count > 0) label_secilencari.Text = dtcari.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcari.Rows[0]["adi"].ToString();
            comboBox_ac1.Text = dtsiptek.Rows[0]["aciklama"].ToString();
            comboBox_ac12.Text = dtsiptek.Rows[0]["aciklama2"].ToString();

            dtsiptek.Dispose();
            dtdetay.Dispose();
            dtcari.Dispose();
            dasiptek.Dispose();
            dadetay.Dispose();
            dacari.Dispose();
            baglanti.Close();

            // The tax caption is rebuilt from the bare key, so the flags set by this order are
            // shown without the Load text being appended twice.
            gr1butondurum();
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region DEVAMI
        /// <summary>
        /// carisecmemenu picks the target. With 1 the chosen account is shown in the header label.
        /// With 2 it fills the code and name boxes. Any other value only closes the menu.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            if (carisecmemenu == 1)
            {
                button_carihesabisec.Visible = false;
                button_carihesabisec_iptalet.Visible = true;
                label_secilencari.Visible = true;
                // Both branches read the grid's current row, so a row must be selected when this
                // runs.
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                label_secilencari.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString() + Environment.NewLine + c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            if (carisecmemenu == 2)
            {
                secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
                textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
                textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            }
            // The account menu is closed in every case by reusing the close button's handler.
            button_cari_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Changing between code and barcode entry clears the typed key, the name and
        /// secilenurunid, so a product found under the other mode is not kept.
        /// </summary>
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }

        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            //comboboxu sagdan yazdirmak icin
            ComboBox cmb = sender as ComboBox;
            // An index below zero comes when there is no item to draw, so nothing is painted.
            if (e.Index < 0) return;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(51, 153, 255)), e.Bounds);
            else
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.SystemColors.Window), e.Bounds);
            // The combo is owner-drawn so its text can be right-aligned; selected items get a
            // fixed blue background, and the rest get the window colour.
            TextRenderer.DrawText(e.Graphics, cmb.Items[e.Index].ToString(), e.Font, e.Bounds, cmb.ForeColor, System.Drawing.Color.Empty, TextFormatFlags.Right);
        }

        /// <summary>
        /// The currency label beside each total always shows the current purchase currency text.
        /// </summary>
        private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
        {
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }

        private void textBoxbf_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBoxbf_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        /// <summary>
        /// Keystrokes are limited to numbers and a decimal mark, and sonrakiKontrolKeyPress passes
        /// focus on through the form.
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

        private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The discount box uses the Bosluk variant of the filter, and the text is normalised
            // by iskontoDuzenle when focus leaves.
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxis_Leave(object sender, EventArgs e)
        {
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }

        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // With Ayar.ara_urungel on, the product list is queried before the panel is shown, so
            // it opens already filled.
            if (Ayar.ara_urungel) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            // The big-picture panel returns to the list it was opened from. A list is queried
            // again only when the shared Guncelle counters differ from the copies saved at its
            // last load, and those copies are then refreshed.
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
        /// Every entry control in the line area hands its key handling to the same helper, which
        /// moves focus to the next control.
        /// </summary>
        private void comboBoxpt_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxdep_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxkb_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBoxua_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxtev_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxurac_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        #endregion
    }
}
