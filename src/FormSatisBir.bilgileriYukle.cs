/*
 * Loads one saved sales transaction, chosen by duzenlenecekId, into the editing form and sizes the
 * form's controls to its current size. bilgileriYukle reads the header row, its detail lines and
 * its customer over one LocalDB connection. Each detail line is merged into an equal grid row or
 * added as a new one. It then fills the totals and header fields, calls listehesapla, ekleformYapi
 * and gr1butondurum, and closes the connection. Header values are added to what the form already
 * holds, so loading several transactions one after another builds combined totals and text. The
 * this_*_var flags it sets also steer konumlandir, which places the totals block one row lower
 * when this_tevkifat_var is true.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        /// <summary>
        /// Returns early, with only part of the data loaded, when a detail line's product is
        /// missing. Otherwise it reaches the end and leaves the grid, totals, customer and header
        /// fields filled, with the connection closed.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Flags start from the global settings and are only ever switched on below, never off,
            // so a column enabled in settings stays visible after loading.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;

            // Attaches the company database file from the data folder under the startup path to
            // the named LocalDB instance; every query in this method runs on this one connection.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dthareket = new DataTable();
            // Only Rows[0] of this table is read later, so a header row matching duzenlenecekId
            // must exist for the method to get past the customer lookup.
            SqlDataAdapter adaptor_dthareket = new SqlDataAdapter("select tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama from hareket where id=" + duzenlenecekId, baglanti);
            adaptor_dthareket.Fill(dthareket);

            DataTable dthareketdetay = new DataTable();
            // Takes only lines with islem 2 or 3 for this transaction; ordering by id makes new
            // grid rows appear in the order the lines were stored.
            SqlDataAdapter adaptor_dthareketdetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyatkz,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + duzenlenecekId + " order by id", baglanti);
            adaptor_dthareketdetay.Fill(dthareketdetay);

            DataTable dtycari = new DataTable();
            // The customer is found through the header's yerid; its kodno, adi and sfg later fill
            // the customer label and pick one of the three push buttons.
            SqlDataAdapter adaptor_cari = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(dthareket.Rows[0]["yerid"].ToString()), baglanti);
            adaptor_cari.Fill(dtycari);

            // Each stored line either increases the quantity of an equal grid row or becomes a new
            // grid row.
            for (int rowsayisihareketdetay = 0; rowsayisihareketdetay < dthareketdetay.Rows.Count; rowsayisihareketdetay++)
            {
                DataTable dt = new DataTable();
                // One product query runs per line, giving the code, barcode, name, unit, uretim
                // and fiyat2pt shown in a new row.
                SqlDataAdapter adaptor_dt = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = " + Convert.ToInt32(dthareketdetay.Rows[rowsayisihareketdetay]["urunid"]), baglanti);
                adaptor_dt.Fill(dt);

                // With no product row, the method closes the connection, warns, focuses textBoxkb
                // and stops; rows added for earlier lines remain, but totals, customer and header
                // fields are not loaded.
                if (dt.Rows.Count == 0)
                {
                    dt.Dispose();
                    adaptor_dt.Dispose();
                    baglanti.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }

                Boolean varmi = false;
                String tevkifat = "";
                // A stored "n" is turned into the localized "tevkifatyok" text, because new rows
                // store that same text in the grid and the comparison below must match it.
                if (dthareketdetay.Rows[rowsayisihareketdetay]["tevkifat"].ToString() == "n") tevkifat = Zalsatia.dil.Get("Standart", "tevkifatyok"); else tevkifat = dthareketdetay.Rows[rowsayisihareketdetay]["tevkifat"].ToString();

                // Starts at row 1, skipping row 0, which is the grid's fixed header row.
                for (int i = 1; i < (c1FlexGrid1.Rows).Count; i++)
                {
                    // Every listed field must be equal for a merge. Prices are compared as
                    // decimals, so "10" and "10.00" count as equal. Quantity and aciklama are not
                    // compared, so a merged line's aciklama is dropped.
                    if (c1FlexGrid1[i, "urunid"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["urunid"].ToString() &&
                        c1FlexGrid1[i, "depoid"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["depoid"].ToString() &&
                        c1FlexGrid1[i, "otv"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["otv"].ToString() &&
                        c1FlexGrid1[i, "oiv"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["oiv"].ToString() &&
                        c1FlexGrid1[i, "kdv"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["kdv"].ToString() &&
                        c1FlexGrid1[i, "iskonto"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["iskonto"].ToString() &&
                        c1FlexGrid1[i, "tevkifat"].ToString() == tevkifat &&
                        Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"]) == Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["birimfiyat1"]) &&
                        c1FlexGrid1[i, "birimfiyatkz"].ToString() == dthareketdetay.Rows[rowsayisihareketdetay]["birimfiyatkz"].ToString() &&
                        Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"]) == Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["hambirimfiyat"]) &&
                        Convert.ToByte(c1FlexGrid1[i, "hesapyontem"]) == Convert.ToByte(dthareketdetay.Rows[rowsayisihareketdetay]["hesapyontem"]))
                    {
                        // Example: a grid row with miktar 2 and birimfiyat 12.345, plus a loaded
                        // line with miktar 3, gives miktar 5 and toplamfiyat 61.725, which rounds
                        // to 61.73.
                        c1FlexGrid1[i, "miktar"] = Convert.ToDecimal(c1FlexGrid1[i, "miktar"]) + Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["miktar"]);
                        c1FlexGrid1[i, "toplamfiyat"] = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat"].ToString()) * Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                        varmi = true;
                        // Only the first matching row takes the quantity.
                        break;
                    }
                }

                if (!varmi)
                {
                    String depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dthareketdetay.Rows[rowsayisihareketdetay]["depoid"]));

                    // The currency box is set from the header only when a line adds a new row; if
                    // every line merges, it keeps its previous text.
                    comboBoxtpt.Text = dthareket.Rows[0]["pt"].ToString();

                    // The new row is always last, so every cell write below addresses Rows.Count -
                    // 1.
                    c1FlexGrid1.Rows.Add();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "depo"] = depoadi;
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kodno"] = dt.Rows[0]["kodno"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "barkodno"] = dt.Rows[0]["barkodno"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "adi"] = dt.Rows[0]["adi"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "aciklama"] = dthareketdetay.Rows[rowsayisihareketdetay]["aciklama"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "otv"] = dthareketdetay.Rows[rowsayisihareketdetay]["otv"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "oiv"] = dthareketdetay.Rows[rowsayisihareketdetay]["oiv"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kdv"] = dthareketdetay.Rows[rowsayisihareketdetay]["kdv"].ToString();
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["tevkifat"].ToString() == "n") c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "tevkifat"] = dthareketdetay.Rows[rowsayisihareketdetay]["tevkifat"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "iskonto"] = dthareketdetay.Rows[rowsayisihareketdetay]["iskonto"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "miktar"] = dthareketdetay.Rows[rowsayisihareketdetay]["miktar"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "olcu"] = dt.Rows[0]["olcu"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "pt"] = dthareketdetay.Rows[rowsayisihareketdetay]["pt"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "uretim"] = dt.Rows[0]["uretim"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "urunid"] = dthareketdetay.Rows[rowsayisihareketdetay]["urunid"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "depoid"] = dthareketdetay.Rows[rowsayisihareketdetay]["depoid"].ToString();
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "fiyat2pt"] = dt.Rows[0]["fiyat2pt"].ToString();

                    // An empty kurpt means the line has no currency data, and the kurfiyat, kurpt
                    // and kur cells keep the new row's defaults.
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["kurpt"].ToString() != "")
                    {
                        c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kurfiyat"] = Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["kurfiyat"]);
                        c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kurpt"] = dthareketdetay.Rows[rowsayisihareketdetay]["kurpt"].ToString();
                        c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kur"] = Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["kur"]);
                    }

                    // birimfiyat1 becomes the grid's unit price; it is also the value compared
                    // against existing rows in the merge test.
                    decimal birim_fiyat = Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["birimfiyat1"]);
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "birimfiyat"] = birim_fiyat;

                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "birimfiyatkz"] = dthareketdetay.Rows[rowsayisihareketdetay]["birimfiyatkz"].ToString();
                    // Rounds to two places with midpoints away from zero: 0.5 × 2.01 = 1.005 gives
                    // 1.01, where banker's rounding would give 1.00.
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "toplamfiyat"] = Math.Round(birim_fiyat * Convert.ToDecimal(c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dthareketdetay.Rows[rowsayisihareketdetay]["hambirimfiyat"]);
                    c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "hesapyontem"] = Convert.ToByte(dthareketdetay.Rows[rowsayisihareketdetay]["hesapyontem"]);
                    // hesapyontem 1 sets kd to "h" and 2 sets it to "d"; any other value leaves kd
                    // unset.
                    if (Convert.ToByte(dthareketdetay.Rows[rowsayisihareketdetay]["hesapyontem"]) == 1) c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kd"] = "h";
                    if (Convert.ToByte(dthareketdetay.Rows[rowsayisihareketdetay]["hesapyontem"]) == 2) c1FlexGrid1[(c1FlexGrid1.Rows).Count - 1, "kd"] = "d";

                    // Only lines that add a row reach these checks, so a non-empty aciklama on a
                    // merged line does not turn on this_aciklama_var.
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["otv"].ToString() != "") this_otv_var = true;
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["oiv"].ToString() != "") this_oiv_var = true;
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["aciklama"].ToString() != "") this_aciklama_var = true;
                    if (dthareketdetay.Rows[rowsayisihareketdetay]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
                }
            }

            // faiskonto is added to the running faturaaltiskontoTutar rather than replacing it,
            // and the sum is shown in textBoxait.
            if (dthareket.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar += Convert.ToDecimal(dthareket.Rows[0]["faiskonto"]);
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }
            // duzYuvarlamaText is kept as text: when empty it takes the stored value, otherwise
            // the two are summed as decimals, e.g. "0.05" plus -0.02 gives "0.03".
            if (dthareket.Rows[0]["yuvarlama"].ToString() != "")
            {
                if (duzYuvarlamaText == "")
                {
                    duzYuvarlamaText = dthareket.Rows[0]["yuvarlama"].ToString();
                }
                else
                {
                    duzYuvarlamaText = (Convert.ToDecimal(duzYuvarlamaText) + Convert.ToDecimal(dthareket.Rows[0]["yuvarlama"])).ToString();
                }
            }

            // Runs after the grid is filled, so its calculation includes the loaded rows, and
            // before the columns and labels below are adjusted.
            listehesapla();

            ekleformYapi();

            // Columns are only made visible here, never hidden, matching the flags, which only
            // turn on.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;
            // The customer becomes fixed to the header's yerid: the pick button is hidden, and the
            // cancel button and selected-customer label are shown.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = Convert.ToInt32(dthareket.Rows[0]["yerid"].ToString());
            label_secilencari.Text = dtycari.Rows[0]["kodno"].ToString() + Environment.NewLine + dtycari.Rows[0]["adi"].ToString();
            // sfg "1", "2" or "3" checks exactly one push button; any other value leaves the
            // buttons' checked states as they were.
            if (dtycari.Rows[0]["sfg"].ToString() == "1")
            {
                PushButton1.Checked = true;
                PushButton2.Checked = false;
                PushButton3.Checked = false;
            }
            if (dtycari.Rows[0]["sfg"].ToString() == "2")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = true;
                PushButton3.Checked = false;
            }
            if (dtycari.Rows[0]["sfg"].ToString() == "3")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = false;
                PushButton3.Checked = true;
            }
            // Every unchecked button is disabled, so the user cannot switch away from the loaded
            // selection.
            if (PushButton1.Checked != true) PushButton1.Enabled = false;
            if (PushButton2.Checked != true) PushButton2.Enabled = false;
            if (PushButton3.Checked != true) PushButton3.Enabled = false;

            // Each known belge code selects its localized text; an unknown code leaves
            // comboBox_belge unchanged.
            if (dthareket.Rows[0]["belge"].ToString() == "i") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irsaliye");
            if (dthareket.Rows[0]["belge"].ToString() == "f") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fatura");
            if (dthareket.Rows[0]["belge"].ToString() == "if") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irs/fat");
            if (dthareket.Rows[0]["belge"].ToString() == "sf") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fiş");
            if (dthareket.Rows[0]["belge"].ToString() == "y") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");

            // Adds a " , " separator only when text is already present, so loading invoices "A12"
            // and then "A13" gives "A12 , A13".
            if (textBox_irno.Text != "") textBox_irno.Text += " , ";
            if (textBox_fano.Text != "") textBox_fano.Text += " , ";
            if (comboBox_ac1.Text != "") comboBox_ac1.Text += " , ";
            if (comboBox_ac12.Text != "") comboBox_ac12.Text += " , ";
            textBox_irno.Text += dthareket.Rows[0]["irsaliyeno"].ToString();
            textBox_fano.Text += dthareket.Rows[0]["faturano"].ToString();
            comboBox_ac1.Text += dthareket.Rows[0]["aciklama"].ToString();
            comboBox_ac12.Text += dthareket.Rows[0]["aciklama2"].ToString();
            // The combined fatura number is cut to 50 characters and both aciklama texts to 255;
            // textBox_irno is not shortened.
            if (textBox_fano.Text.Length > 50) textBox_fano.Text = textBox_fano.Text.Substring(0, 50);
            if (comboBox_ac1.Text.Length > 255) comboBox_ac1.Text = comboBox_ac1.Text.Substring(0, 255);
            if (comboBox_ac12.Text.Length > 255) comboBox_ac12.Text = comboBox_ac12.Text.Substring(0, 255);

            // Tables and adapters are disposed and the connection closed on this path; the early
            // return above closes only the connection.
            dthareket.Dispose();
            dthareketdetay.Dispose();
            dtycari.Dispose();
            adaptor_dthareket.Dispose();
            adaptor_dthareketdetay.Dispose();
            adaptor_cari.Dispose();
            baglanti.Close();

            // Runs after the connection is closed.
            gr1butondurum();

            // The label is rebuilt each time, e.g. with both flags on: "<kdv> + <otv> + <oiv> :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisBir_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisBir_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisBir_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";

            // Only called when a loaded line or the settings turned on aciklama; comboBoxurac is
            // passed with the hareketdetay table and its aciklama column.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Places and sizes controls from the form's Width and Height using fixed pixel offsets.
        /// Any exception ends positioning at that step and is ignored.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // Centers each box with small offsets: a 1000-wide form and a 400-wide box give
                // Left = 500 - 200 - 8 = 292.
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBoxaltisk.Left = this.Width / 2 - groupBoxaltisk.Width / 2 - 8;
                groupBoxaltisk.Top = this.Height / 2 - groupBoxaltisk.Height / 2 - 22;

                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = this.Height / 2 - groupBox3.Height / 2 - 22;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                // With check_urun_resgos checked, the product grid is 142 pixels narrower (Width -
                // 342 instead of Width - 200); the customer grid follows the same rule with
                // check_cari_resgos.
                if (check_urun_resgos.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                c1FlexGridus1.Height = this.Height - 205;
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;

                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 203;

                // Centers groupBox2 over the midpoint of c1FlexGrid1's left edge and its width,
                // shifted 8 pixels right.
                groupBox2.Left = ((c1FlexGrid1.Width + c1FlexGrid1.Left) / 2) - groupBox2.Width / 2 + 8;
                button_satisyap.Left = this.Width - 168;
                button_securunsil.Left = this.Width - 168;
                button_tumunusil.Left = this.Width - 168;
                button_fataltiskonto.Left = this.Width - 168;

                // The totals form three columns: captions at groupBox1.Width - 508, values at -
                // 292 and currency at - 196; a width of 961 gives 453, 669 and 765.
                label_toplam_tutar.Left = groupBox1.Width - 506 - 2;
                label_toplam_iskonto.Left = label_toplam_tutar.Left;
                label_toplam_aratoplam.Left = label_toplam_tutar.Left;
                label_toplam_kdv.Left = label_toplam_tutar.Left;
                label_toplam_tevkifat.Left = label_toplam_tutar.Left;
                label_toplam_geneltoplam.Left = label_toplam_tutar.Left;

                label_toplam_tutar_de.Left = groupBox1.Width - 290 - 2;
                label_toplam_iskonto_de.Left = label_toplam_tutar_de.Left;
                label_toplam_aratoplam_de.Left = label_toplam_tutar_de.Left;
                label_toplam_kdv_de.Left = label_toplam_tutar_de.Left;
                label_toplam_tevkifat_de.Left = label_toplam_tutar_de.Left;
                label_toplam_geneltoplam_de.Left = label_toplam_tutar_de.Left;
                comboBoxtpt.Left = groupBox1.Width - 194 - 2;

                label_toplam_iskonto_pt.Left = comboBoxtpt.Left;
                label_toplam_aratoplam_pt.Left = comboBoxtpt.Left;
                label_toplam_kdv_pt.Left = comboBoxtpt.Left;
                label_toplam_tevkifat_pt.Left = comboBoxtpt.Left;
                label_toplam_geneltoplam_pt.Left = comboBoxtpt.Left;

                // With this_tevkifat_var the totals stack has six rows spaced 23 pixels apart,
                // starting 146 above the bottom. Without it there are five rows starting at 123,
                // and label_toplam_tevkifat's Top is left unchanged.
                if (this_tevkifat_var)
                {
                    comboBoxtpt.Top = groupBox1.Height - 150;
                    label_toplam_tutar.Top = groupBox1.Height - 146;
                    label_toplam_iskonto.Top = groupBox1.Height - 123;
                    label_toplam_aratoplam.Top = groupBox1.Height - 100;
                    label_toplam_kdv.Top = groupBox1.Height - 77;
                    label_toplam_tevkifat.Top = groupBox1.Height - 54;
                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }
                else
                {
                    comboBoxtpt.Top = groupBox1.Height - 127;
                    label_toplam_tutar.Top = groupBox1.Height - 123;
                    label_toplam_iskonto.Top = groupBox1.Height - 100;
                    label_toplam_aratoplam.Top = groupBox1.Height - 77;
                    label_toplam_kdv.Top = groupBox1.Height - 54;
                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }

                // Value and currency labels copy their caption's Top so each totals row lines up;
                // comboBoxtpt takes the place of a currency label in the first row, 4 pixels
                // higher.
                label_toplam_tutar_de.Top = label_toplam_tutar.Top;
                label_toplam_iskonto_de.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;

                label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;

                // Example with groupBox1 height 500, no tevkifat row and a grid Top of 40: the
                // short grid is 377 - 40 - 15 = 322 high, and the long one (gridview1uzun) is 469
                // - 40 - 8 = 421.
                if (!gridview1uzun) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                // Both arrow buttons sit with their Top 23 pixels above the grid's bottom edge, so
                // they follow the grid height chosen just above.
                button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

                if (!gridview1uzun) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch { }
        }
    }
}
