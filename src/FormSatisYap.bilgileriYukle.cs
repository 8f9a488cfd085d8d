/*
 * Turns a saved quote into an editable sale in the form and later empties the form once a saved
 * sale's print options are closed. bilgileriYukle reads the quote header and lines from the
 * company database through one shared connection, builds a grid row per line, and converts lines
 * held in another currency. It then fills the form's shared state (siptekYuvarlamaText,
 * faturaaltiskontoTutar, the this_*_var flags and the selected account) and calls listehesapla so
 * totals reflect the loaded rows. buttony_menudencik_Click clears that same state again so the
 * next sale starts empty.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        #region TEKLIFTEN SATIS
        /// <summary>
        /// Loads quote siptekId into the line grid so it can be booked as a sale. The document
        /// currency is the one chosen in the quote list (Zalsatia.teklifSatPt); lines in another
        /// currency are converted at today's rate and keep their quote price in kurfiyat. The
        /// save then marks the quote sold.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            // One LocalDB connection to the company file in the data folder under the startup path
            // serves every query below and is closed on each exit path.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtsiptek = new DataTable();
            SqlDataAdapter dasiptek = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=@id", baglanti);
            dasiptek.SelectCommand.Parameters.AddWithValue("@id", siptekId);
            dasiptek.Fill(dtsiptek);

            DataTable dtdetay = new DataTable();
            SqlDataAdapter dadetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf from siptekdetay where anaislemid=@id order by id", baglanti);
            dadetay.SelectCommand.Parameters.AddWithValue("@id", siptekId);
            dadetay.Fill(dtdetay);

            // A missing quote stops the load before anything in the form changes.
            if (dtsiptek.Rows.Count == 0)
            {
                dtsiptek.Dispose(); dtdetay.Dispose(); dasiptek.Dispose(); dadetay.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataTable dtcari = new DataTable();
            SqlDataAdapter dacari = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=@id", baglanti);
            dacari.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dtsiptek.Rows[0]["yerid"]));
            dacari.Fill(dtcari);

            // The currency picked in the quote list wins; only when it is null or empty does the
            // quote's own pt become the sale currency, so every line with that pt takes the
            // same-currency branch.
            string tpt = Zalsatia.teklifSatPt;
            if (tpt == null || tpt == "") tpt = dtsiptek.Rows[0]["pt"].ToString();
            comboBoxtpt.Text = tpt;

            for (int i = 0; i < dtdetay.Rows.Count; i++)
            {
                DataTable dturun = new DataTable();
                SqlDataAdapter daurun = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = @id", baglanti);
                daurun.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dtdetay.Rows[i]["urunid"]));
                daurun.Fill(dturun);

                // A line whose product id no longer matches a product ends the load with the same
                // message.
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
                int r = c1FlexGrid1.Rows.Count - 1;
                c1FlexGrid1[r, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(dtdetay.Rows[i]["depoid"]));
                c1FlexGrid1[r, "kodno"] = dturun.Rows[0]["kodno"].ToString();
                c1FlexGrid1[r, "barkodno"] = dturun.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[r, "adi"] = dturun.Rows[0]["adi"].ToString();
                c1FlexGrid1[r, "aciklama"] = dtdetay.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[r, "otv"] = dtdetay.Rows[i]["otv"].ToString();
                c1FlexGrid1[r, "oiv"] = dtdetay.Rows[i]["oiv"].ToString();
                c1FlexGrid1[r, "kdv"] = dtdetay.Rows[i]["kdv"].ToString();
                // "n" stands for no tevkifat; it is shown with localized text, and the same "n"
                // test decides the tevkifat flag further down.
                if (dtdetay.Rows[i]["tevkifat"].ToString() == "n") c1FlexGrid1[r, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGrid1[r, "tevkifat"] = dtdetay.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[r, "iskonto"] = dtdetay.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[r, "miktar"] = dtdetay.Rows[i]["miktar"].ToString();
                c1FlexGrid1[r, "olcu"] = dturun.Rows[0]["olcu"].ToString();
                c1FlexGrid1[r, "uretim"] = dturun.Rows[0]["uretim"].ToString();
                c1FlexGrid1[r, "urunid"] = dtdetay.Rows[i]["urunid"].ToString();
                c1FlexGrid1[r, "depoid"] = dtdetay.Rows[i]["depoid"].ToString();
                c1FlexGrid1[r, "fiyat2pt"] = dturun.Rows[0]["fiyat2pt"].ToString();
                c1FlexGrid1[r, "sf"] = dtdetay.Rows[i]["sf"].ToString();

                string satirpt = dtdetay.Rows[i]["pt"].ToString();
                decimal birimfiyat = Convert.ToDecimal(dtdetay.Rows[i]["birimfiyat1"]);
                decimal hambirimfiyat = Convert.ToDecimal(dtdetay.Rows[i]["hambirimfiyat"]);
                byte hesapyontem = Convert.ToByte(dtdetay.Rows[i]["hesapyontem"]);
                // The currencies are compared as plain strings, so only an exact match keeps the
                // line's own price unchanged.
                if (satirpt == tpt)
                {
                    // A non-empty kurpt means the quote line already carried a foreign price, so
                    // its kurfiyat, kurpt and kur are copied as stored.
                    if (dtdetay.Rows[i]["kurpt"].ToString() != "")
                    {
                        c1FlexGrid1[r, "kurfiyat"] = Convert.ToDecimal(dtdetay.Rows[i]["kurfiyat"]);
                        c1FlexGrid1[r, "kurpt"] = dtdetay.Rows[i]["kurpt"].ToString();
                        c1FlexGrid1[r, "kur"] = Convert.ToDecimal(dtdetay.Rows[i]["kur"]);
                    }
                }
                else
                {
                    // The quote line is in another currency than the sale: its net unit price
                    // becomes the foreign price and is converted at today's rate.
                    Zalsatia.kurDegeriAl2(satirpt + tpt, kurdt);
                    decimal yeni = 0;
                    // The sign says whether to multiply or divide; for example a price of 10 at a
                    // rate of 30 with "*" gives 300, rounded to Ayar.paraOndalikBasamak places
                    // with halves rounded away from zero.
                    if (Zalsatia.kurIsareti2 == "*") yeni = Math.Round(birimfiyat * Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti2 == "/") yeni = Math.Round(birimfiyat / Zalsatia.kurDegeri2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    // The quote's net price stays as the foreign price, and the converted value
                    // replaces both the net and the raw price.
                    c1FlexGrid1[r, "kurfiyat"] = birimfiyat;
                    c1FlexGrid1[r, "kurpt"] = satirpt;
                    c1FlexGrid1[r, "kur"] = Zalsatia.kurDegeri2;
                    birimfiyat = yeni;
                    hambirimfiyat = yeni;
                    // Forcing hesapyontem to 1 drops the line's earlier method, so these rows
                    // always get kd "h".
                    hesapyontem = 1;
                }
                c1FlexGrid1[r, "pt"] = tpt;
                c1FlexGrid1[r, "birimfiyat"] = birimfiyat;
                // The line total is always rounded to two places whatever Ayar.paraOndalikBasamak
                // is; for example 12.345 × 3 = 37.035 becomes 37.04.
                c1FlexGrid1[r, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(dtdetay.Rows[i]["miktar"]), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[r, "hambirimfiyat"] = hambirimfiyat;
                c1FlexGrid1[r, "hesapyontem"] = hesapyontem;
                // Only hesapyontem 2 marks a row "d"; every other value gives "h".
                c1FlexGrid1[r, "kd"] = hesapyontem == 2 ? "d" : "h";

                // These flags are only ever set to true here; they later decide which grid columns
                // and total labels are shown.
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
                // The discount goes both into the field used in the calculation and into its text
                // box.
                faturaaltiskontoTutar = Convert.ToDecimal(dtsiptek.Rows[0]["faiskonto"]);
                textBoxait.Text = dtsiptek.Rows[0]["faiskonto"].ToString();
            }
            // The quote's rounding text is kept only when the currency is unchanged, the same rule
            // as the discount.
            if (dtsiptek.Rows[0]["pt"].ToString() == tpt) siptekYuvarlamaText = dtsiptek.Rows[0]["yuvarlama"].ToString();

            // The totals are calculated only after every row, the discount and the rounding text
            // are in place.
            listehesapla();
            ekleformYapi();

            // Optional columns are shown only if at least one loaded line uses them.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            // The account id comes from the quote even when no account row is found; in that case
            // the label text and price-level buttons are left as they were.
            secilencariid = Convert.ToInt32(dtsiptek.Rows[0]["yerid"]);
            caribastansecildi = true;
            if (dtcari.Rows.Count > 0)
            {
                label_secilencari.Text = dtcari.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcari.Rows[0]["adi"].ToString();
                // The account's sale price level is checked and locked, as when it is chosen
                // from the account list.
                if (dtcari.Rows[0]["sfg"].ToString() == "1") { PushButton1.Checked = true; PushButton2.Checked = false; PushButton3.Checked = false; }
                if (dtcari.Rows[0]["sfg"].ToString() == "2") { PushButton1.Checked = false; PushButton2.Checked = true; PushButton3.Checked = false; }
                if (dtcari.Rows[0]["sfg"].ToString() == "3") { PushButton1.Checked = false; PushButton2.Checked = false; PushButton3.Checked = true; }
                // Only the checked level stays enabled; if sfg is none of 1 to 3, the buttons keep
                // their earlier checked state and every unchecked one is disabled.
                if (!PushButton1.Checked) PushButton1.Enabled = false;
                if (!PushButton2.Checked) PushButton2.Enabled = false;
                if (!PushButton3.Checked) PushButton3.Enabled = false;
            }
            comboBox_ac1.Text = dtsiptek.Rows[0]["aciklama"].ToString();
            comboBox_ac12.Text = dtsiptek.Rows[0]["aciklama2"].ToString();

            dtsiptek.Dispose();
            dtdetay.Dispose();
            dtcari.Dispose();
            dasiptek.Dispose();
            dadetay.Dispose();
            dacari.Dispose();
            baglanti.Close();

            // Called after the grid is filled so the button states match the loaded rows.
            gr1butondurum();
            // With every flag set, the label becomes the kdv text, " + " and the otv text, " + "
            // and the oiv text, then " :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";
            // Descriptions are loaded into comboBoxurac only when some line has one.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Closes the preview and goes back to the print options.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            // Hides the preview box and shows the print options box again.
            groupBox_priview.Visible = false;
            groupBoxy_yazdir.Visible = true;
        }

        /// <summary>
        /// Closes the print options of the saved sale. The sale is finished, so the form is
        /// emptied for the next one.
        /// </summary>
        private void buttony_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxy_yazdir.Visible = false;
            // Clearing these ids and rounding texts cuts the next sale loose from this sale's
            // quote and return.
            yazilacakid = 0;
            siptekId = 0;
            iadeId = 0;
            siptekYuvarlamaText = "";
            iadeYuvarlamaText = "";
            // Setting the count to 1 drops every row but row 0.
            c1FlexGrid1.Rows.Count = 1;
            // The button state and totals are refreshed after the rows are removed, so they match
            // an empty grid.
            gr1butondurum();
            listehesapla();
            // The account-cancel handler is reused to drop the selected account as if its button
            // were pressed.
            button_carihesabisec_iptalet_Click(sender, e);
            textBox_caheko.Text = "";
            textBox_cahead.Text = "";
            textBox_irno.Text = "";
            textBox_fano.Text = "";
            textBox_yu.Text = "";
            textBox_alode_tutar.Text = "";
            textBox_aoyerkod.Text = "";
            textBox_aoyeradi.Text = "";
            comboBox_ac1.Text = "";
            comboBox_ac12.Text = "";
            comboBox_ac2.Text = "";
            // The date goes back to now, and the entry box gets focus for the first line of the
            // next sale.
            dateTimePicker1.Value = DateTime.Now;
            groupBox1.Visible = true;
            textBoxkb.Focus();
        }
    }
}
