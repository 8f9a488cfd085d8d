/*
 * Builds a VAT report screen from the movement detail table, then offers the result as an
 * on-screen grid, an Excel workbook and a print preview. FormRaporKdv_Load fills the filter
 * combos, prepares an empty four-column summary grid and starts timer1, whose first tick reveals
 * the main group box. The show button runs sorgu, which queries and filters rows, computes tax
 * amounts, binds them to c1FlexGrid1, and then calls grhaz for headers and gr1thaz to total the
 * taxes into c1FlexGridt1. The Excel and print handlers read both grids as they stand, so they
 * only reflect the last sorgu run. groupBox_progbar and its label are shared by all three long
 * operations.
 */
using C1.C1Excel;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporKdv : Form
    {
        public FormRaporKdv()
        {
            // Creates every control and wires its events. Labels, combo items and grid columns are
            // filled later in FormRaporKdv_Load.
            InitializeComponent();
        }
        //Metotlar                 
        private void konumlandir()
        {
            // Lays out the controls from the form's outer size, on load and on every resize. Any
            // exception raised while doing so is caught and ignored, so a resize never throws from
            // here.
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 178;
                panel_filtre.Width = c1FlexGrid1.Width;
                // When the filter panel is too narrow for its controls and shows a horizontal
                // scrollbar, the controls are packed near the top (rows at 1–4 and 26–29).
                // Otherwise they move down to 9–12 and 39–42 to spread across the 70-pixel panel.
                if (panel_filtre.HorizontalScroll.Visible)
                {
                    labelfrap_tarih.Top = 4; dateTimePicker1.Top = 1; dateTimePicker2.Top = 1; checkBox1.Top = 4;
                    labelfrap_belge.Top = 4; comboBoxs1.Top = 1;
                    labelfrap_ebelge.Top = 4; comboBoxs2.Top = 1;
                    labelfhar_islem.Top = 29; comboBoxfhar_islem.Top = 26;
                }
                else
                {
                    labelfrap_tarih.Top = 12; dateTimePicker1.Top = 9; dateTimePicker2.Top = 9; checkBox1.Top = 12;
                    labelfrap_belge.Top = 12; comboBoxs1.Top = 9;
                    labelfrap_ebelge.Top = 12; comboBoxs2.Top = 9;
                    labelfhar_islem.Top = 42; comboBoxfhar_islem.Top = 39;
                }
                // The three buttons share one left edge 167 pixels in from the form's right side.
                // The collapsed summary grid sits 10 pixels further left at Width-177, the same
                // spot that c1FlexGridt1_MouseLeave restores.
                button_rap_goster.Left = this.Width - 167;
                button_rap_yazdir.Left = this.Width - 167;
                button_rap_excel.Left = this.Width - 167;
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                // Centres the progress box. With a 1008-pixel form and the 300-pixel box: 504 -
                // 150 - 8 = 346.
                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch { }
        }
        /// <summary>
        /// Runs the report. It loads matching movement-detail rows with their product, header and
        /// account fields looked up by subqueries, turns the stored codes into display text, and
        /// drops rows that fail the document filters. It then computes the tax amounts, binds the
        /// table to c1FlexGrid1, and rebuilds the header row and the summary grid.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Opens the company database file named by Zalsatia.sirketdosyaadi under the data
            // folder. The print handler opens a different, fixed file.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adapter1;

            //sorgu datatable1    
            string filtre1str = "";
            // Each islem code gets its own where clause. The "all" entry limits the query to codes
            // 2, 3, 6 and 7, the only codes the CASE expression below turns into text. If the
            // combo text matches none of these entries, no where clause is added.
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "tümü")) filtre1str += " where (islem = 2 or islem = 3 or islem = 6 or islem = 7)";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "alışyapıldı")) filtre1str += " where islem = 2";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "satışyapıldı")) filtre1str += " where islem = 3";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirgirdi")) filtre1str += " where islem = 6";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirçıktı")) filtre1str += " where islem = 7";
            // The date condition is appended with "and", so it depends on one of the where clauses
            // above having matched. Dates are sent as dd.MM.yyyy strings and both sides go through
            // style 104 conversion.
            if (checkBox1.Checked) filtre1str += " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            // The CASE maps islem codes to localized text through @islem2..@islem7, so the islem
            // column already holds display text. gr1thaz depends on this when it compares cells
            // against the same dil.Get strings. Ordering by tarih then id fixes the row order
            // before any client-side sort.
            adapter1 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @islem2 WHEN 3 THEN @islem3 WHEN 6 THEN @islem6 WHEN 7 THEN @islem7 END) AS islem, tarih, (select kodno from urunler where urunler.id=hareketdetay.urunid) as kodno, (select adi from urunler where urunler.id=hareketdetay.urunid) as adi, miktar, (select olcu from urunler where urunler.id=hareketdetay.urunid) as olcu, kdv,otv,oiv,tevkifat,iskonto,birimfiyat1,birimfiyat3,toplamtutar as geneltoplam,pt, (select yer from hareket where hareket.id=hareketdetay.anaislemid) as yer, (select yerkod from hareket where hareket.id=hareketdetay.anaislemid) as yerkod, (select yeradi from hareket where hareket.id=hareketdetay.anaislemid) as yeradi, (select fatvn from cariler where cariler.id=(select yerid from hareket where hareket.id=hareketdetay.anaislemid)) as fatvn, (select faturano from hareket where hareket.id=hareketdetay.anaislemid) as faturano, (select belge from hareket where hareket.id=hareketdetay.anaislemid) as belge, (select ebelge from hareket where hareket.id=hareketdetay.anaislemid) as ebelge from hareketdetay " + filtre1str + " order by tarih,id", baglanti);
            // A null from dil.Get would leave the parameter without a value, and the command would
            // fail because the parameter was not supplied. So each label falls back to an empty
            // string.
            adapter1.SelectCommand.Parameters.AddWithValue("@islem2", Zalsatia.dil.Get("Standart", "alışyapıldı") ?? "");
            adapter1.SelectCommand.Parameters.AddWithValue("@islem3", Zalsatia.dil.Get("Standart", "satışyapıldı") ?? "");
            adapter1.SelectCommand.Parameters.AddWithValue("@islem6", Zalsatia.dil.Get("Standart", "devirgirdi") ?? "");
            adapter1.SelectCommand.Parameters.AddWithValue("@islem7", Zalsatia.dil.Get("Standart", "devirçıktı") ?? "");
            // The date parameters are only added when the checkbox is on, which is also the only
            // time filtre1str refers to them.
            if (checkBox1.Checked)
            {
                adapter1.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                adapter1.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            adapter1.Fill(dt);
            // Inserting at ordinals 13–16 places the computed columns just before geneltoplam. The
            // order becomes birimfiyat3(12), toplam(13), kdvtutar(14), otvtutar(15), oivtutar(16),
            // geneltoplam(17), then pt and the rest. sil is appended last and only flags rows to
            // delete.
            dt.Columns.Add("toplam", typeof(Decimal)).SetOrdinal(13);
            dt.Columns.Add("kdvtutar", typeof(Decimal)).SetOrdinal(14);
            dt.Columns.Add("otvtutar", typeof(Decimal)).SetOrdinal(15);
            dt.Columns.Add("oivtutar", typeof(Decimal)).SetOrdinal(16);
            dt.Columns.Add("sil", typeof(string));
            // The bar advances once per fetched row, so Maximum is the row count before any
            // filtering.
            progressBar1.Minimum = 0;
            progressBar1.Maximum = dt.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Codes are swapped for localized text before the filter checks below. This order
                // matters, because comboBoxs1 and comboBoxs2 hold the translated texts and are
                // compared against these cells.
                if (dt.Rows[i]["yer"].ToString() == "m") dt.Rows[i]["yer"] = Zalsatia.dil.Get("Standart", "yerturu_cari");
                if (dt.Rows[i]["yer"].ToString() == "n") dt.Rows[i]["yer"] = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                if (dt.Rows[i]["belge"].ToString() == "i") dt.Rows[i]["belge"] = Zalsatia.dil.Get("Standart", "belge_irsaliye");
                if (dt.Rows[i]["belge"].ToString() == "f") dt.Rows[i]["belge"] = Zalsatia.dil.Get("Standart", "belge_fatura");
                if (dt.Rows[i]["belge"].ToString() == "if") dt.Rows[i]["belge"] = Zalsatia.dil.Get("Standart", "belge_irs/fat");
                if (dt.Rows[i]["belge"].ToString() == "sf") dt.Rows[i]["belge"] = Zalsatia.dil.Get("Standart", "belge_fiş");
                if (dt.Rows[i]["belge"].ToString() == "y") dt.Rows[i]["belge"] = Zalsatia.dil.Get("Standart", "belge_yok");
                if (dt.Rows[i]["ebelge"].ToString() == "f") dt.Rows[i]["ebelge"] = Zalsatia.dil.Get("Standart", "ebelge_fatura");
                if (dt.Rows[i]["ebelge"].ToString() == "a") dt.Rows[i]["ebelge"] = Zalsatia.dil.Get("Standart", "ebelge_arşiv");
                if (dt.Rows[i]["ebelge"].ToString() == "h") dt.Rows[i]["ebelge"] = Zalsatia.dil.Get("Standart", "ebelge_ihracat");
                if (dt.Rows[i]["ebelge"].ToString() == "i") dt.Rows[i]["ebelge"] = Zalsatia.dil.Get("Standart", "ebelge_irsaliye");
                // A tevkifat of "n" is blanked here, so the tevkifat test further down sees an
                // empty string and skips the withholding step.
                if (dt.Rows[i]["tevkifat"].ToString() == "n") dt.Rows[i]["tevkifat"] = "";
                // The belge and ebelge filters are applied in memory. Either mismatch marks the
                // row with sil = "e".
                if (comboBoxs1.Text != Zalsatia.dil.Get("Standart", "tümü")) { if (dt.Rows[i]["belge"].ToString() != comboBoxs1.Text) dt.Rows[i]["sil"] = "e"; }
                if (comboBoxs2.Text != Zalsatia.dil.Get("Standart", "tümü")) { if (dt.Rows[i]["ebelge"].ToString() != comboBoxs2.Text) dt.Rows[i]["sil"] = "e"; }
                // Delete only marks a row as Deleted. It stays in dt.Rows until AcceptChanges
                // below, so index i still points at the same row and the loop count does not
                // shrink mid-loop.
                if (dt.Rows[i]["sil"].ToString() == "e")
                {
                    DataRow dr = dt.Rows[i];
                    dr.Delete();
                }
                else
                {
                    // Example: miktar 10 × birimfiyat3 5 gives vergi 50. With otv 20, otvtutar =
                    // 10.00, and when Ayar.otv_mod is 2 the KDV base tutar becomes 60. With kdv
                    // 18, kdvtutar = 10.80. If geneltoplam is 70.80, toplam = 70.80 - (10.00 + 0 +
                    // 10.80) = 50.00.
                    decimal vergi, tutar; decimal geneltoplam = 0, otvtutar = 0, oivtutar = 0, kdvtutar = 0;
                    vergi = Convert.ToDecimal(dt.Rows[i]["miktar"]) * Convert.ToDecimal(dt.Rows[i]["birimfiyat3"]);
                    tutar = vergi;
                    // An empty otv or oiv leaves the matching amount at 0 in the formula and its
                    // column empty. gr1thaz later skips rows whose otvtutar or oivtutar cell text
                    // is empty.
                    if (dt.Rows[i]["otv"].ToString() != "")
                    {
                        otvtutar = Math.Round((vergi * Convert.ToDecimal(dt.Rows[i]["otv"])) / 100, 2, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["otvtutar"] = otvtutar;
                        if (Ayar.otv_mod == 2) tutar += otvtutar;
                    }
                    if (dt.Rows[i]["oiv"].ToString() != "")
                    {
                        oivtutar = Math.Round((vergi * Convert.ToDecimal(dt.Rows[i]["oiv"])) / 100, 2, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["oivtutar"] = oivtutar;
                        if (Ayar.oiv_mod == 2) tutar += oivtutar;
                    }
                    // Each amount is rounded to two places with midpoint away from zero. The
                    // result is rounded before the tevkifat amount is subtracted.
                    kdvtutar = Math.Round((tutar * Convert.ToDecimal(dt.Rows[i]["kdv"])) / 100, 2, MidpointRounding.AwayFromZero);
                    if (dt.Rows[i]["tevkifat"].ToString() != "" && dt.Rows[i]["tevkifat"].ToString() != "n") kdvtutar -= Zalsatia.tevkifatHesapla(kdvtutar, dt.Rows[i]["tevkifat"].ToString());
                    dt.Rows[i]["kdvtutar"] = kdvtutar;
                    // toplam is derived by taking every tax back out of the stored line total, not
                    // from vergi.
                    dt.Rows[i]["toplam"] = Convert.ToDecimal(dt.Rows[i]["geneltoplam"]) - (otvtutar + oivtutar + kdvtutar);
                }
                progressBar1.Value++;
                progressBar1.Refresh();
                // Percent text, e.g. Value 3 of Maximum 4 gives 0.75 × 100, shown as "%75". The
                // label is re-centred because its AutoSize width changes with the text.
                label_progbar.Text = "%" + (Int32)((((double)progressBar1.Value) / ((double)progressBar1.Maximum)) * 100); label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2); label_progbar.Refresh();
            }
            // AcceptChanges physically removes the rows marked Deleted, so the grid is bound only
            // to the rows that were kept.
            dt.AcceptChanges();
            // FormRaporKdv_Load sets the row count to 0. Before the first bind, one fixed row is
            // restored so grhaz has a header row 0 to write into.
            if (c1FlexGrid1.Rows.Count == 0) { c1FlexGrid1.Rows.Count = 1; c1FlexGrid1.Rows.Fixed = 1; }
            // When Ayar.sirurunkod is "n", the helper column sayisalsirala is prepared on kodno
            // before binding. grhaz hides it and c1FlexGrid1_BeforeSort uses it.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            c1FlexGrid1.DataSource = dt;
            grhaz();
            adapter1.Dispose();
            baglanti.Close();
            // Row -1 leaves the grid with no current row.
            c1FlexGrid1.Row = -1;
            // gr1thaz reads the bound grid, so it must run after DataSource and grhaz have set the
            // named columns and header.
            gr1thaz();
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes localized captions into header row 0, addressed by the column names that come
        /// from the bound DataTable. It hides helper columns, sets number formats and finally
        /// restores column widths saved under "c_c_rapkdv". It must be called after binding, since
        /// the named columns only exist then.
        /// </summary>
        private void grhaz()
        {
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_islem");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tarih");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_adi");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_olcu");
            c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdv");
            c1FlexGrid1[0, "otv"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otv");
            c1FlexGrid1[0, "oiv"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oiv");
            c1FlexGrid1[0, "tevkifat"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tevkifat");
            c1FlexGrid1[0, "iskonto"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_iskonto");
            c1FlexGrid1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_birimfiyat1");
            c1FlexGrid1[0, "toplam"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_toplam");
            c1FlexGrid1[0, "kdvtutar"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdvtutar");
            c1FlexGrid1[0, "otvtutar"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otvtutar");
            c1FlexGrid1[0, "oivtutar"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oivtutar");
            c1FlexGrid1[0, "geneltoplam"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_geneltoplam");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1[0, "yer"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yer");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "fatvn"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_fatvn");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_faturano");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_ebelge");
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["birimfiyat3"].Visible = false; c1FlexGrid1.Cols["sil"].Visible = false; if (Ayar.sirurunkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;
            // birimfiyat1 uses the configured money decimals, e.g. "N3" when
            // Ayar.paraOndalikBasamak is 3. The computed amounts are always shown with two
            // decimals.
            c1FlexGrid1.Cols["birimfiyat1"].Format = "N" + Ayar.paraOndalikBasamak; c1FlexGrid1.Cols["toplam"].Format = "N2"; c1FlexGrid1.Cols["kdvtutar"].Format = "N2"; c1FlexGrid1.Cols["otvtutar"].Format = "N2"; c1FlexGrid1.Cols["oivtutar"].Format = "N2"; c1FlexGrid1.Cols["geneltoplam"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapkdv");
        }
        private void gr1thaz()
        {
            //baslik hazırla
            c1FlexGridt1.Cols.Count = 4;
            // Rebuilds the summary grid's four named columns and resets it to just the header row.
            // This runs each time, so totals from an earlier run never carry over.
            c1FlexGridt1.Cols[0].Name = "toplam"; c1FlexGridt1.Cols[1].Name = "oran"; c1FlexGridt1.Cols[2].Name = "tutar";c1FlexGridt1.Cols[3].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "oran"] = ""; c1FlexGridt1[0, "tutar"] = ""; c1FlexGridt1[0, "pt"] = "";            
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            //grid ayarları
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 43; c1FlexGridt1.Cols["oran"].Width = 14; c1FlexGridt1.Cols["tutar"].Width = 43; c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;
            //grid doldurma
            string label01 = "", label02 = "", label03 = "", label04 = "";
            // Each data row of c1FlexGrid1 can add to up to three summary lines, one each for KDV,
            // OTV and OIV. A line is keyed by its label text, its rate text and its pt value, and
            // matching keys have their tutar summed.
            bool var = false;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // label01 is set from the row's islem text. Purchases and incoming transfers share
                // one label, and sales and outgoing transfers share the other. label02–label04
                // append the tax name to it.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")  || c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi") ) label01 = Zalsatia.dil.Get("Standart", "girdi");
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı") || c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı")) label01 = Zalsatia.dil.Get("Standart", "çıktı");
                label02 = label01 + " " + Zalsatia.dil.Get("Standart", "kdv"); label03 = label01 + " " + Zalsatia.dil.Get("Standart", "otv"); label04 = label01 + " " + Zalsatia.dil.Get("Standart", "oiv");
                //kdv
                if (Convert.ToDecimal(c1FlexGrid1[i, "kdvtutar"]) > 0)
                {
                    // KDV is only counted when its amount is positive. Example: two sales rows at
                    // rate 18 with the same pt and kdvtutar 10.80 and 5.40 give one line with
                    // tutar 16.20. A row at rate 8 opens a second line.
                    var = false;
                    for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                    {
                        // Linear search over the lines built so far. The first line whose label,
                        // rate and pt all match receives the amount.
                        if (label02 == c1FlexGridt1[ii, "toplam"].ToString() && c1FlexGrid1[i, "kdv"].ToString() == c1FlexGridt1[ii, "oran"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[ii, "pt"].ToString())
                        {
                            c1FlexGridt1[ii, "tutar"] = Convert.ToDecimal(c1FlexGridt1[ii, "tutar"]) + Convert.ToDecimal(c1FlexGrid1[i, "kdvtutar"]);
                            var = true; break;
                        }
                    }
                    // No match was found, so a new line is appended and seeded with this row's
                    // values.
                    if (var == false) { c1FlexGridt1.Rows.Add(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = label02; c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "oran"] = c1FlexGrid1[i, "kdv"].ToString(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = Convert.ToDecimal(c1FlexGrid1[i, "kdvtutar"]); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();}
                }
                //otv
                if (c1FlexGrid1[i, "otvtutar"].ToString() != "")
                {
                    // OTV and OIV use a non-empty test instead of > 0. So a row whose otvtutar was
                    // set to 0.00 still adds a line with a rate and a zero amount.
                    var = false;
                    for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                    {
                        if (label03 == c1FlexGridt1[ii, "toplam"].ToString() && c1FlexGrid1[i, "otv"].ToString() == c1FlexGridt1[ii, "oran"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[ii, "pt"].ToString())
                        {
                            c1FlexGridt1[ii, "tutar"] = Convert.ToDecimal(c1FlexGridt1[ii, "tutar"]) + Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"]);
                            var = true; break;
                        }
                    }
                    if (var == false) { c1FlexGridt1.Rows.Add(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = label03; c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "oran"] = c1FlexGrid1[i, "otv"].ToString(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"]); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString(); }
                }
                //oiv
                if (c1FlexGrid1[i, "oivtutar"].ToString() != "")
                {
                    var = false;
                    for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                    {
                        if (label04 == c1FlexGridt1[ii, "toplam"].ToString() && c1FlexGrid1[i, "oiv"].ToString() == c1FlexGridt1[ii, "oran"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[ii, "pt"].ToString())
                        {
                            c1FlexGridt1[ii, "tutar"] = Convert.ToDecimal(c1FlexGridt1[ii, "tutar"]) + Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"]);
                            var = true; break;
                        }
                    }
                    if (var == false) { c1FlexGridt1.Rows.Add(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = label04; c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "oran"] = c1FlexGrid1[i, "oiv"].ToString(); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"]); c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString(); }
                }
            }
            // The small "punto5" font is applied only when there are data rows, because
            // GetCellRange from row 1 needs at least one. The style must already exist from
            // gridStilYukle.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
            c1FlexGridt1.Row = -1;
        }
        private void gridStilYukle()
        {
            CellStyle cs = c1FlexGridt1.Styles.Add("punto5");
            cs.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            cs = c1FlexGridt1.Styles.Add("punto9");
            cs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        }
        //FormLoad      
        private void FormRaporKdv_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the FormOnOff.FormRaporKdv flag when this form closes.
            FormOnOff.FormRaporKdv = false;
        }
        private void FormRaporKdv_Load(object sender, EventArgs e)
        {
            // Hides all three group boxes while labels, combos and grids are set up. timer1 (300
            // ms) reveals the main group afterwards.
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "raporkdv");
            groupBox_progbar.Visible = false;groupBox_priview.Visible = false;groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            // Each filter combo gets the "all" entry first and starts on it, which is the value
            // sorgu tests for when deciding whether to filter.
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "alışyapıldı"));comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "satışyapıldı"));comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirgirdi"));comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirçıktı"));comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));comboBoxs1.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBoxs2.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));comboBoxs2.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_fatura"));comboBoxs2.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_arşiv"));comboBoxs2.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_ihracat"));comboBoxs2.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_irsaliye"));comboBoxs2.Text = Zalsatia.dil.Get("Standart", "tümü");          
            // Loads localized text for the form's controls by the "FormRaporKdv_Obje" key.
            Zalsatia.dil.loadFormObjects(this, "FormRaporKdv_Obje");
            // Starting with zero rows is what sorgu's Rows.Count == 0 check detects before the
            // first bind.
            c1FlexGrid1.Rows.Count = 0;
            // Builds the empty summary grid before any report is run, with the same columns and
            // sizes that gr1thaz and c1FlexGridt1_MouseLeave use, so the collapsed look is the
            // same before and after a run.
            c1FlexGridt1.Cols.Count = 4;
            c1FlexGridt1.Cols[0].Name = "toplam"; c1FlexGridt1.Cols[1].Name = "oran"; c1FlexGridt1.Cols[2].Name = "tutar"; c1FlexGridt1.Cols[3].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = ""; c1FlexGridt1[0, "pt"] = "";  
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 43; c1FlexGridt1.Cols["oran"].Width = 14; c1FlexGridt1.Cols["tutar"].Width = 43; c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;
            Cursor.Current = Cursors.Default;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once: the timer disables itself on its first tick, so the main group appears
            // about 300 ms after load.
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void FormRaporKdv_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        //Grid       
        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the summary grid's column widths under "c_c_t_rapbak". c1FlexGridt1_MouseEnter
            // reads them back under the same key.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapbak");
        }
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            // While the mouse is over it, the summary grid grows from 128×115 to 270×210. It also
            // moves up and left so it stays near the bottom-right corner, with left going from
            // Width-177 to Width-319.
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270; c1FlexGridt1.Height = 210; c1FlexGridt1.Left = this.Width - 319;c1FlexGridt1.Top = this.Height - 282;
            // A MaxSize of 0 lifts the 15-pixel row height cap used in the collapsed view.
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 95; c1FlexGridt1.Cols["oran"].Width = 25;c1FlexGridt1.Cols["tutar"].Width = 90;c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Saved widths are applied after the default widths, so any width the user dragged
            // while the grid was expanded wins.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapbak");
        }
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the collapsed size, position, row cap, column widths and 5-point fonts.
            // These values match what konumlandir, gr1thaz and FormRaporKdv_Load set.
            c1FlexGridt1.Width = 128; c1FlexGridt1.Height = 115; c1FlexGridt1.Left = this.Width - 177; c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 43; c1FlexGridt1.Cols["oran"].Width = 14; c1FlexGridt1.Cols["tutar"].Width = 43; c1FlexGridt1.Cols["pt"].Width = 15;
            
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
        //Butonlar       
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            // Exports to an .xls workbook. Row 0 holds the title, row 1 the current date and time,
            // row 3 the date range and row 5 the totals caption. From row 6 come the summary
            // lines, then one blank row, then every grid row including the header.
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = @"Excel file (*.xls)|*.xls";
            f.OverwritePrompt = true;
            f.RestoreDirectory = true;
            DialogResult dr = f.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // One step per grid row, the header included, so the bar reaches Maximum when the last
            // row is written.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //sayfa hazırlama
            C1XLBook book = new C1XLBook();
            XLSheet sheet = book.Sheets[0];
            XLStyle bstil = new XLStyle(book);
            bstil.Font = new System.Drawing.Font(book.DefaultFont.Name, book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            XLStyle mstil = new XLStyle(book);
            mstil.Format = "#,##0.00";
            XLStyle ortstil = new XLStyle(book);
            ortstil.AlignHorz = XLAlignHorzEnum.Center;
            ortstil.Font = new System.Drawing.Font(book.DefaultFont.Name, book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            // bstil is bold text, mstil a two-decimal thousands format for money cells, and
            // ortstil bold centred text for the grid header row.
            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporkdv"); sheet[0, 0].Style = bstil;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(); sheet[1, 0].Style = bstil;
            string tarihaliklabel = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : "; if (checkBox1.Checked) tarihaliklabel += dateTimePicker1.Value.ToShortDateString() + @" - " + dateTimePicker2.Value.ToShortDateString(); else tarihaliklabel += Zalsatia.dil.Get("Yazdır", "tarihhepsi"); sheet[3, 0].Value = tarihaliklabel; sheet[3, 0].Style = bstil;
            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam"); sheet[5, 0].Style = bstil;
            int x = 6;
            // Each summary line becomes label plus rate in column 0, the tutar amount in column 1
            // and the converted pt value in column 2.
            for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
            {
                sheet[x, 0].Value = c1FlexGridt1[ii, "toplam"].ToString() + " " + c1FlexGridt1[ii, "oran"].ToString();
                sheet[x, 1].Value = Convert.ToDecimal(c1FlexGridt1[ii, "tutar"].ToString()); sheet[x, 1].Style = mstil;
                sheet[x, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[ii, "pt"].ToString());
                x++;
            }
            x++;
            //baslik
            for (int a = 0; a < c1FlexGrid1.Rows.Count; a++)
            {
                // yy counts only visible columns, so hidden columns such as birimfiyat3, sil and
                // sayisalsirala leave no gap in the sheet.
                int yy = 0;
                for (int aa = 0; aa < c1FlexGrid1.Cols.Count; aa++)
                {
                    if (c1FlexGrid1.Cols[aa].Visible)
                    {
                        // Every visible cell is first written as text. The checks below overwrite
                        // data rows (a != 0) with typed values: a short date for tarih, decimals
                        // for miktar and the money columns, and the converted pt value.
                        if (c1FlexGrid1[a, aa] != null) sheet[x, yy].Value = c1FlexGrid1[a, aa].ToString();
                        if (c1FlexGrid1.Cols[aa].Name == "tarih" && a != 0) { if ((c1FlexGrid1[a, aa].ToString()) != "") { sheet[x, yy].Value = Convert.ToDateTime(c1FlexGrid1[a, aa].ToString()).ToShortDateString(); } }
                        if (c1FlexGrid1.Cols[aa].Name == "miktar" && a != 0) { if ((c1FlexGrid1[a, aa].ToString()) != "") { sheet[x, yy].Value = Convert.ToDecimal(c1FlexGrid1[a, aa].ToString()); } }
                        if ((c1FlexGrid1.Cols[aa].Name == "toplam" || c1FlexGrid1.Cols[aa].Name == "birimfiyat1" || c1FlexGrid1.Cols[aa].Name == "kdvtutar" || c1FlexGrid1.Cols[aa].Name == "otvtutar" || c1FlexGrid1.Cols[aa].Name == "oivtutar" || c1FlexGrid1.Cols[aa].Name == "geneltoplam") && a != 0) { if ((c1FlexGrid1[a, aa].ToString()) != "") { sheet[x, yy].Value = Convert.ToDecimal(c1FlexGrid1[a, aa].ToString()); sheet[x, yy].Style = mstil; } }
                        if (c1FlexGrid1.Cols[aa].Name == "pt" && a != 0) { if ((c1FlexGrid1[a, aa].ToString()) != "") { sheet[x, yy].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[a, aa].ToString()); } }
                        if (a == 0) { sheet[x, yy].Style = ortstil; }
                        yy++;
                    }
                }
                x++;
                // DoEvents lets the window repaint during a long export. The wait cursor is set
                // again afterwards because message processing can reset it.
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // The label text changes every row, but the bar and label are only repainted once
                // the text reads "%100".
                label_progbar.Text = "%" + (Int32)((((double)progressBar1.Value) / ((double)progressBar1.Maximum)) * 100); label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2); if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            try
            {
                // If saving fails, a warning with the exception message is shown and the method
                // returns. The workbook is not written, and the progress box has already been
                // hidden.
                book.Save(f.FileName);
            }
            catch (Exception exp)
            {
                Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exp.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the main grid's column widths under "c_c_rapkdv", which grhaz reads back after
            // each report run.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapkdv");
        }
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Print settings come from a fixed database file, tt_base0.mdf, not from the company
            // file that sorgu queries.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adapter1;
            string filtre1str = "raporkdv";
            // Reads the default print layout stored under the name "raporkdv". The code then reads
            // dt.Rows[0], so at least one row with varsayilan = 'e' must exist for that name.
            adapter1 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", baglanti);
            adapter1.SelectCommand.Parameters.AddWithValue("@adi", filtre1str);
            adapter1.Fill(dt);
            // sutunlar is a two-dimensional string array built from sutunbilgi. Each row holds a
            // column name in [0], a 1-based printed position in [1] and a size in [2], which is
            // later passed through cevir_mmtotwip.
            string[,] sutunlar = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string yfontadi = dt.Rows[0]["fontadi"].ToString();
            int yfontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose(); adapter1.Dispose(); baglanti.Close();
            progressBar1.Minimum = 0;
            // One step per printed column plus one final step after the table is added, so the bar
            // ends exactly at Maximum.
            progressBar1.Maximum = sutunlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //belge
            C1PrintDocument dok = new C1PrintDocument();
            // The page setup, margins and letterhead options are applied to the new document
            // before any content is added.
            Zalsatia.antetYazdir(dok, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);
            //antet        
            RenderTable trenderantet = new RenderTable();
            // A three-cell title row: the current date and time on the left in a 30 mm column, the
            // report title in bold 12 pt in the middle, and an empty 30 mm cell on the right.
            trenderantet.Style.Padding.Top = new Unit("110tw");
            RenderText trt = new RenderText();
            trt.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(); trenderantet.Cells[0, 0].RenderObject = trt;
            trenderantet.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9); trenderantet.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom; trenderantet.Cols[0].Width = "30mm";
            trt = new RenderText();
            trt.Text = Zalsatia.dil.Get("Yazdır", "raporkdv"); trenderantet.Cells[0, 1].RenderObject = trt;
            trenderantet.Cells[0, 1].Style.Font = new System.Drawing.Font(yfontadi, 12, System.Drawing.FontStyle.Bold); trenderantet.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            trt = new RenderText();
            trt.Text = "";  trenderantet.Cells[0, 2].RenderObject = trt;
            trenderantet.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9); trenderantet.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom; trenderantet.Cols[2].Width = "30mm";
            dok.Body.Children.Add(trenderantet);
            //tarih
            trt = new RenderText();
            // The date-range line is built the same way as in the Excel export.
            trt.Style.Font = new System.Drawing.Font("Arial", 9); trt.Style.TextAlignHorz = AlignHorzEnum.Left; trt.Style.Padding.Top = new Unit("20tw"); trt.Style.Padding.Bottom = new Unit("110tw");
            string tarihaliklabel = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : "; if (checkBox1.Checked) tarihaliklabel += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString(); else tarihaliklabel += Zalsatia.dil.Get("Yazdır", "tarihhepsi"); trt.Text = tarihaliklabel;
            dok.Body.Children.Add(trt);
            //baslık
            RenderTable trenderbaslik = new RenderTable();
            // Row 0 of this table holds the captions and rows 1.. hold one line per grid data row.
            // Columns are placed by colNo - 1, so the printed order follows sutunlar and not the
            // grid's column order.
            trenderbaslik.Style.Font = new System.Drawing.Font(yfontadi, yfontboy);
            trenderbaslik.CellStyle.Padding.Right = "70tw";
            RenderText trbaslikrow = new RenderText();
            for (int b0 = 0; b0 < sutunlar.GetLength(0); b0++)
            {
                string colName = sutunlar[b0, 0]; int colNo = Convert.ToInt32(sutunlar[b0, 1]); decimal colSize = Convert.ToDecimal(sutunlar[b0, 2]);
                trbaslikrow = new RenderText(Zalsatia.sutunAdiGetirRaporKdv(colName));
                trenderbaslik.Cells[0, colNo - 1].RenderObject = trbaslikrow;
                //degerler
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Values are read by column name. Every name in sutunlar must therefore exist
                    // in c1FlexGrid1, which means a report must have been run first.
                    string sadeceSutun = c1FlexGrid1[i, colName].ToString();
                    if (colName == "tarih") { if (sadeceSutun != "") sadeceSutun = Convert.ToDateTime(sadeceSutun).ToShortDateString(); }
                    if (colName == "miktar") { if (sadeceSutun != "") sadeceSutun = Zalsatia.stringMiktarFormatla(sadeceSutun); }
                    if (colName == "toplam" || colName == "birimfiyat1" || colName == "kdvtutar" || colName == "otvtutar" || colName == "oivtutar" || colName == "geneltoplam") { if (sadeceSutun != "") sadeceSutun = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sadeceSutun)); }
                    if (colName == "pt") sadeceSutun = Zalsatia.paraBirimiSimgesi(sadeceSutun);
                    trbaslikrow = new RenderText(sadeceSutun);
                    // With cizgi "e", every data cell gets a bottom rule. The header row gets its
                    // own top and bottom rules further down.
                    if (cizgi == "e") trbaslikrow.Style.Borders.Bottom = LineDef.Default;
                    trenderbaslik.Cells[i, colNo - 1].RenderObject = trbaslikrow;
                }
                // The stored size is converted to twips and 70tw is taken off, matching the 70tw
                // right padding set on every cell, so each column's total width stays at the
                // stored size.
                trenderbaslik.Cols[colNo - 1].Width = Convert.ToString(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(colSize), "70tw"));
                if (colName == "miktar" || colName == "birimfiyat1" || colName == "kdvtutar" || colName == "otvtutar" || colName == "oivtutar") trenderbaslik.Cols[colNo - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (Int32)((((double)progressBar1.Value) / ((double)progressBar1.Maximum)) * 100); label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2); label_progbar.Refresh();
            }
            // With "t", the caption row is marked as a page header and repeats at the top of each
            // printed page.
            if (baslikyazsayfa == "t") trenderbaslik.RowGroups[0, 1].PageHeader = true;
            trenderbaslik.Rows[0].Style.FontBold = true; trenderbaslik.Rows[0].Style.Borders.Top = LineDef.Default; trenderbaslik.Rows[0].Style.Borders.Bottom = LineDef.Default; trenderbaslik.Rows[0].Style.TextAlignVert = AlignVertEnum.Center; trenderbaslik.Rows[0].CellStyle.Padding.Top = "15tw";
            trenderbaslik.Rows[1].CellStyle.Padding.Top = "70tw";
            dok.Body.Children.Add(trenderbaslik);
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (Int32)((((double)progressBar1.Value) / ((double)progressBar1.Maximum)) * 100); label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2); label_progbar.Refresh();
            // With "e", the summary lines from c1FlexGridt1 are printed under a right-aligned
            // totals caption. Each line has five cells: an empty leading cell, then label, rate,
            // formatted amount and the converted pt value.
            if (toplamyaz == "e")
            {
                RenderText trtoplamlabel = new RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                trtoplamlabel.Style.Font = new System.Drawing.Font(yfontadi, yfontboy, System.Drawing.FontStyle.Bold); trtoplamlabel.Style.TextAlignHorz = AlignHorzEnum.Right; trtoplamlabel.Style.Borders.Bottom = LineDef.Default; trtoplamlabel.Style.Padding.Top = "10mm";
                dok.Body.Children.Add(trtoplamlabel);
                RenderTable trenderalt = new RenderTable();
                trenderalt.Style.Font = new System.Drawing.Font(yfontadi, yfontboy);
                trenderalt.CellStyle.Padding.Right = "70tw";
                RenderText trbaslikrow2;
                for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                {
                    trbaslikrow2 = new RenderText("");
                    trenderalt.Cells[ii - 1, 0].RenderObject = trbaslikrow2; trenderalt.Cells[ii - 1, 0].Style.Font = new System.Drawing.Font(yfontadi, yfontboy); trenderalt.Cells[ii - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                    trbaslikrow2 = new RenderText(c1FlexGridt1[ii, "toplam"].ToString());
                    trenderalt.Cells[ii - 1, 1].RenderObject = trbaslikrow2; trenderalt.Cells[ii - 1, 1].Style.Font = new System.Drawing.Font(yfontadi, yfontboy); trenderalt.Cells[ii - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                    trbaslikrow2 = new RenderText(c1FlexGridt1[ii, "oran"].ToString());
                    trenderalt.Cells[ii - 1, 2].RenderObject = trbaslikrow2; trenderalt.Cells[ii - 1, 2].Style.Font = new System.Drawing.Font(yfontadi, yfontboy); trenderalt.Cells[ii - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
                    trbaslikrow2 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[ii, "tutar"].ToString())));
                    trenderalt.Cells[ii - 1, 3].RenderObject = trbaslikrow2; trenderalt.Cells[ii - 1, 3].Style.Font = new System.Drawing.Font(yfontadi, yfontboy); trenderalt.Cells[ii - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
                    trbaslikrow2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[ii, "pt"].ToString()));
                    trenderalt.Cells[ii - 1, 4].RenderObject = trbaslikrow2; trenderalt.Cells[ii - 1, 4].Style.Font = new System.Drawing.Font(yfontadi, yfontboy); trenderalt.Cells[ii - 1, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                trenderalt.Rows[0].CellStyle.Padding.Top = "70tw"; trenderalt.Cols[1].Width = "30mm"; trenderalt.Cols[2].Width = "10mm"; trenderalt.Cols[3].Width = "35mm"; trenderalt.Cols[4].Width = "13mm";
                dok.Body.Children.Add(trenderalt);
            }
            //yaz
            c1PrintPreviewControl1.Document = dok;
            // The finished document is shown in the preview group, which takes the place of the
            // report group until button_priview_Click swaps them back.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        private void button_priview_Click(object sender, EventArgs e)
        {
            // Closes the preview by swapping visibility back to the report group. The document
            // stays assigned to the preview control.
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // Passes the grid that raised the event to Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            // The only path that runs the report query. Filters take effect only when this is
            // pressed, not when a combo or date changes.
            sorgu();
        }
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Under the same setting that made sorgu add the sayisalsirala column, sorting is
            // handed to Zalsatia.sayisalsiralaIslem2 with kodno and that helper column.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }
    }
}
