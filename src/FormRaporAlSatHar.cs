/*
 * Builds a filtered report of hareket rows whose islem is 2 or 3, works out kdv, otv and oiv
 * amounts for each row from its hareketdetay lines, and shows the result in c1FlexGrid1. gr1thaz
 * then folds that grid into c1FlexGridt1, with one total row per caption and pt value, and
 * printing and Excel export both read the two grids. The three rate lists are filled by sorgu and
 * read later by gr1haz, gr1thaz and button_yazdir_Click, so a report must be run before printing
 * or exporting gives useful output. groupBoxs1 and groupBox_priview share the same area, and only
 * one is visible at a time. groupBox_progbar is shown during long loops.
 */
using C1.C1Excel;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporAlSatHar : Form
    {
        /// <summary>
        /// Gate checked at the top of sorgu. While it is false, sorgu returns at once. Load holds
        /// it false while it fills and preselects the three filter combo boxes, then sets it back
        /// to true.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Holds one entry per distinct kdv rate found in the whole hareketdetay table, in
        /// ascending order. Entry k corresponds to the DataTable and grid column named "kdv"+k. Its
        /// deger field is reused as the running sum for the header row currently being processed.
        /// The otv and oiv lists below follow the same pattern.
        /// </summary>
        List<kdvListesi> kdvListesiList = new List<kdvListesi>();
        List<otvListesi> otvListesiList = new List<otvListesi>();
        List<oivListesi> oivListesiList = new List<oivListesi>();

        /// <summary>
        /// The constructor only builds the designer controls. Grid setup happens in Load, and data
        /// is loaded only when the report button is clicked.
        /// </summary>
        public FormRaporAlSatHar()
        {
            InitializeComponent();
        }

        // ön tanımlı özellikler
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first so that Visible already holds the new state when it is
            // tested below.
            base.OnVisibleChanged(e);
            // The skin is applied and the background colour is taken from the skin colour manager
            // only when the form becomes visible, not when it is hidden.
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }

        /// <summary>
        /// Places and sizes the controls from the form's outer Width and Height. It runs on Load
        /// and on every Resize. For example, with Width 1024 and Height 768, groupBoxs1 becomes
        /// 985x713 and the main grid becomes 824x589. If any assignment throws, the remaining
        /// placements are skipped and the exception is ignored.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;

                c1FlexGrid1.Height = Height - 179;
                c1FlexGrid1.Width = Width - 200;
                // The filter panel has AutoScroll set, so it shows a horizontal scrollbar when its
                // fixed-position fields are wider than the grid. The scrollbar test below depends
                // on this width being set first.
                panel_filtre.Width = c1FlexGrid1.Width;
                // When the scrollbar takes space, the two rows of filter fields are pushed to the
                // top of the 70 px panel (tops 1/4 and 26/29). Otherwise they are spaced lower
                // (9/12 and 39/42). In every case each label sits 3 px below its input so their
                // text lines up.
                if (panel_filtre.HorizontalScroll.Visible) // küçük form
                {
                    labelf_tarih.Top = 4;
                    dateTimePicker1.Top = 1;
                    dateTimePicker2.Top = 1;
                    checkBox1.Top = 4;

                    labelf_belge.Top = 4;
                    comboBox_belge.Top = 1;
                    labelf_yerkod.Top = 4;
                    textBox_yerkod.Top = 1;
                    labelf_irsno.Top = 4;
                    textBox_irsno.Top = 1;
                    labelf_aciklama.Top = 4;
                    textBox_aciklama.Top = 1;

                    labelf_islem.Top = 29;
                    comboBox_islem.Top = 26;
                    labelf_ebelge.Top = 29;
                    comboBox_ebelge.Top = 26;
                    labelf_yeradi.Top = 29;
                    textBox_yeradi.Top = 26;
                    labelf_fatno.Top = 29;
                    textBox_fatno.Top = 26;
                    labelf_kullanici.Top = 29;
                    textBox_kullanici.Top = 26;
                }
                else // büyük form
                {
                    labelf_tarih.Top = 12;
                    dateTimePicker1.Top = 9;
                    dateTimePicker2.Top = 9;
                    checkBox1.Top = 12;

                    labelf_belge.Top = 12;
                    comboBox_belge.Top = 9;
                    labelf_yerkod.Top = 12;
                    textBox_yerkod.Top = 9;
                    labelf_irsno.Top = 12;
                    textBox_irsno.Top = 9;
                    labelf_aciklama.Top = 12;
                    textBox_aciklama.Top = 9;

                    labelf_islem.Top = 42;
                    comboBox_islem.Top = 39;
                    labelf_ebelge.Top = 42;
                    comboBox_ebelge.Top = 39;
                    labelf_yeradi.Top = 42;
                    textBox_yeradi.Top = 39;
                    labelf_fatno.Top = 42;
                    textBox_fatno.Top = 39;
                    labelf_kullanici.Top = 42;
                    textBox_kullanici.Top = 39;
                }
                // The three buttons stay right-aligned at the same horizontal offset from the
                // form's right edge.
                button_rap_goster.Left = Width - 167;
                button_yazdir.Left = Width - 167;
                button_excel.Left = Width - 167;

                // This is the collapsed position of the totals grid. c1FlexGridt1_MouseLeave uses
                // the same offsets, so the grid returns here after hover.
                c1FlexGridt1.Left = Width - 177;
                c1FlexGridt1.Top = Height - 187;

                // Centres the progress box. With Width 1024 and a box width of 300: 512 - 150 - 8
                // = 354. With Height 768 and a box height of 95 (integer half 47): 384 - 47 - 22 =
                // 315.
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;

                // The preview box is sized like groupBoxs1 because the two overlap, and the code
                // toggles which one is visible.
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;

                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;

                button_priview.Left = Width - 70;

                label_priview.Width = Width - 35;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the report. It builds the WHERE clause from the filters, fills a DataTable, inserts
        /// computed columns, and queries each row's detail lines to split taxes by rate. It then
        /// binds the table and formats the grid, and finally rebuilds the totals grid. One
        /// connection is opened here and used by every query until it is closed near the end.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap)
                return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti;
            // Connects to LocalDB using the instance name in Zalsatia.instanceName and attaches
            // the company data file from the data folder beside the executable. No try block
            // surrounds Open or any Fill, so exceptions propagate to the button handler.
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string wsql = "";
            // The base condition limits rows to islem 2 or 3. Each later filter is appended with
            // "and". The combo boxes are compared against the same dil.Get strings Load put in
            // them, so the "tümü" item matches no branch and adds nothing.
            wsql += " where (islem = 2 or islem = 3)";
            // The date filter applies only when the checkbox is ticked. Both the stored tarih and
            // the parameters are converted with SQL Server style 104 (dd.mm.yyyy), so both bounds
            // are inclusive and compared as dates, not as text.
            if (checkBox1.Checked)
                wsql += " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                wsql += " and islem = 2";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                wsql += " and islem = 3";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye"))
                wsql += " and belge = 'i'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura"))
                wsql += " and belge = 'f'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat"))
                wsql += " and belge = 'if'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş"))
                wsql += " and belge = 'sf'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok"))
                wsql += " and belge = 'y'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_fatura"))
                wsql += " and ebelge = 'f'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_arşiv"))
                wsql += " and ebelge = 'a'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_ihracat"))
                wsql += " and ebelge = 'h'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_irsaliye"))
                wsql += " and ebelge = 'i'";
            // Each non-empty text box adds a LIKE clause. The matching parameter is added further
            // down under the identical condition. The two blocks must stay in step, because a
            // clause without its parameter makes Fill fail.
            if (textBox_yerkod.Text != "")
                wsql += " and yerkod like @yerkod";
            if (textBox_yeradi.Text != "")
                wsql += " and yeradi like @yeradi";
            if (textBox_irsno.Text != "")
                wsql += " and irsaliyeno like @irsaliyeno";
            if (textBox_fatno.Text != "")
                wsql += " and faturano like @faturano";
            if (textBox_aciklama.Text != "")
                wsql += " and aciklama like @aciklama";
            if (textBox_kullanici.Text != "")
                wsql += " and kadi like @kadi";
            // CASE expressions turn the stored islem, yer, belge and ebelge codes into the same
            // translated labels used by the filters. A code with no WHEN branch yields NULL. fatvn
            // comes from cariler through yerid. tutar is exposed as geneltoplam. id is selected so
            // the detail query can use it, and gr1haz hides it later. Rows are ordered by tarih,
            // saat, then id.
            da = new SqlDataAdapter("select tarih, (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "alışyapıldı") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "satışyapıldı") + "' END) AS islem, (CASE yer WHEN 'm' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cari") + "' WHEN 'n' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_perakende") + "' END) AS yer, yerkod,yeradi, (select fatvn from cariler where cariler.id=hareket.yerid) as fatvn,tutar as geneltoplam,pt,kur, (CASE belge WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "belge_irsaliye") + "' WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "belge_fatura") + "' WHEN 'if' THEN '" + Zalsatia.dil.Get("Standart", "belge_irs/fat") + "' WHEN 'sf' THEN '" + Zalsatia.dil.Get("Standart", "belge_fiş") + "' WHEN 'y' THEN '" + Zalsatia.dil.Get("Standart", "belge_yok") + "' END) AS belge, (CASE ebelge WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_fatura") + "' WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_arşiv") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_ihracat") + "' WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_irsaliye") + "' END) AS ebelge, irsaliyeno,faturano,aciklama,kadi,id from hareket " + wsql + " order by tarih,saat,id", baglanti);
            if (checkBox1.Checked)
            {
                // The dates are formatted as dd.MM.yyyy with the invariant culture, matching the
                // style 104 conversion on the SQL side whatever the machine's locale.
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            if (textBox_yerkod.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBox_yerkod.Text + "%");
            if (textBox_yeradi.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBox_yeradi.Text + "%");
            if (textBox_irsno.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@irsaliyeno", "%" + textBox_irsno.Text + "%");
            if (textBox_fatno.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@faturano", "%" + textBox_fatno.Text + "%");
            if (textBox_aciklama.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_aciklama.Text + "%");
            if (textBox_kullanici.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@kadi", "%" + textBox_kullanici.Text + "%");
            da.Fill(dt);
            // Inserting toplam at ordinal 6 pushes geneltoplam to 7. Inserting vergi at 7 then
            // pushes geneltoplam to 8. The order becomes ... fatvn, toplam, vergi, geneltoplam.
            // The tax columns added later are placed between toplam and vergi.
            dt.Columns.Add("toplam", typeof(decimal)).SetOrdinal(6);
            dt.Columns.Add("vergi", typeof(decimal)).SetOrdinal(7);

            // progress bar
            progressBar1.Minimum = 0;
            // The bar counts one step per header row. With zero rows the maximum is 0, and the
            // loop below never runs.
            progressBar1.Maximum = dt.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // kdv listesi
            DataTable dtkdv = new DataTable();
            // Rates are read from every hareketdetay row, not only the filtered ones. Some rate
            // columns can therefore be zero for all report rows.
            SqlDataAdapter dakdv = new SqlDataAdapter("select distinct kdv from hareketdetay where kdv is not null order by kdv", baglanti);
            dakdv.Fill(dtkdv);
            kdvListesiList.Clear();
            for (int k = 0; k < dtkdv.Rows.Count; k++)
            {
                kdvListesi kdvsatir = new kdvListesi();
                kdvsatir.kdvOran = Convert.ToDecimal(dtkdv.Rows[k]["kdv"]);
                kdvsatir.deger = 0.0m;
                kdvListesiList.Add(kdvsatir);
                // Ordinal 7+k places each kdv column just after toplam and before vergi. For
                // example, with two kdv rates and one otv rate the order is: toplam 6, kdv0 7,
                // kdv1 8, otv0 9, vergi 10, geneltoplam 11.
                dt.Columns.Add("kdv" + k.ToString(), typeof(decimal)).SetOrdinal(7 + k);
            }
            dtkdv.Dispose();
            dakdv.Dispose();

            // otv listesi
            DataTable dtotv = new DataTable();
            SqlDataAdapter daotv = new SqlDataAdapter("select distinct otv from hareketdetay where otv is not null order by otv", baglanti);
            daotv.Fill(dtotv);
            otvListesiList.Clear();
            for (int k = 0; k < dtotv.Rows.Count; k++)
            {
                otvListesi otvsatir = new otvListesi();
                otvsatir.otvOran = Convert.ToDecimal(dtotv.Rows[k]["otv"]);
                otvsatir.deger = 0.0m;
                otvListesiList.Add(otvsatir);
                // otv columns follow the last kdv column, and oiv columns below follow the last
                // otv column. That is why the counts of the earlier lists are added into the
                // ordinal.
                dt.Columns.Add("otv" + k.ToString(), typeof(decimal)).SetOrdinal(7 + kdvListesiList.Count + k);
            }
            dtotv.Dispose();
            daotv.Dispose();

            // oiv listesi
            DataTable dtoiv = new DataTable();
            SqlDataAdapter daoiv = new SqlDataAdapter("select distinct oiv from hareketdetay where oiv is not null order by oiv", baglanti);
            daoiv.Fill(dtoiv);
            oivListesiList.Clear();
            for (int k = 0; k < dtoiv.Rows.Count; k++)
            {
                oivListesi oivsatir = new oivListesi();
                oivsatir.oivOran = Convert.ToDecimal(dtoiv.Rows[k]["oiv"]);
                oivsatir.deger = 0.0m;
                oivListesiList.Add(oivsatir);
                dt.Columns.Add("oiv" + k.ToString(), typeof(decimal)).SetOrdinal(7 + kdvListesiList.Count + otvListesiList.Count + k);
            }
            dtoiv.Dispose();
            daoiv.Dispose();

            // For each header row, its detail lines are fetched separately by anaislemid, so a
            // report with N rows runs N extra queries on the same open connection.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataTable dtdetay = new DataTable();
                SqlDataAdapter dadetay = new SqlDataAdapter("select miktar,otv,oiv,kdv,birimfiyat3,tevkifat from hareketdetay where (islem=2 or islem=3) and anaislemid=@anaislemid", baglanti);
                dadetay.SelectCommand.Parameters.AddWithValue("@anaislemid", dt.Rows[i]["id"]);
                dadetay.Fill(dtdetay);

                // The accumulators are zeroed before each header row, because deger holds only the
                // current row's sums and is copied into the row after the detail loop.
                for (int k = 0; k < kdvListesiList.Count; k++)
                {
                    kdvListesiList[k].deger = 0.0m;
                }
                for (int k = 0; k < otvListesiList.Count; k++)
                {
                    otvListesiList[k].deger = 0.0m;
                }
                for (int k = 0; k < oivListesiList.Count; k++)
                {
                    oivListesiList[k].deger = 0.0m;
                }

                decimal toplam_otv, toplam_oiv, toplam_kdv;
                toplam_otv = 0.0m;
                toplam_oiv = 0.0m;
                toplam_kdv = 0.0m;

                for (int k = 0; k < dtdetay.Rows.Count; k++)
                {
                    // The line amount is miktar times birimfiyat3. otv and oiv are computed on
                    // this amount. When the matching Ayar mode is 2, they are also added to the
                    // base used for kdv.
                    decimal tutar = Convert.ToDecimal(dtdetay.Rows[k]["miktar"]) * Convert.ToDecimal(dtdetay.Rows[k]["birimfiyat3"]);
                    decimal matrah = tutar;
                    decimal otv, oiv, kdv;
                    otv = 0.0m;
                    oiv = 0.0m;
                    kdv = 0.0m;

                    // An empty string here covers DBNull, because DBNull.ToString() returns "".
                    // Lines without an otv rate add nothing.
                    if (dtdetay.Rows[k]["otv"].ToString() != "")
                    {
                        // Rounded to 2 decimals, with midpoints away from zero. For example, with
                        // miktar 2 and birimfiyat3 50, tutar is 100. An otv rate of 10 gives
                        // 10.00. With otv_mod 2 the kdv base becomes 110, and a kdv rate of 20
                        // then gives 22.00 instead of 20.00.
                        otv = Math.Round(tutar * Convert.ToDecimal(dtdetay.Rows[k]["otv"]) / 100, 2, MidpointRounding.AwayFromZero);
                        toplam_otv += otv;
                        if (Ayar.otv_mod == 2)
                            matrah += otv;
                    }

                    if (dtdetay.Rows[k]["oiv"].ToString() != "")
                    {
                        oiv = Math.Round(tutar * Convert.ToDecimal(dtdetay.Rows[k]["oiv"]) / 100, 2, MidpointRounding.AwayFromZero);
                        toplam_oiv += oiv;
                        if (Ayar.oiv_mod == 2)
                            matrah += oiv;
                    }

                    if (dtdetay.Rows[k]["kdv"].ToString() != "")
                        kdv = Math.Round(matrah * Convert.ToDecimal(dtdetay.Rows[k]["kdv"]) / 100, 2, MidpointRounding.AwayFromZero);
                    // A tevkifat value other than empty or "n" reduces the line's kdv by the
                    // amount Zalsatia.tevkifatHesapla returns for it. The reduced value is what
                    // goes into the totals and the rate columns.
                    if (dtdetay.Rows[k]["tevkifat"].ToString() != "" && dtdetay.Rows[k]["tevkifat"].ToString() != "n")
                        kdv -= Zalsatia.tevkifatHesapla(kdv, dtdetay.Rows[k]["tevkifat"].ToString());
                    toplam_kdv += kdv;

                    // The line's amount is added to the list entry whose rate equals the line's
                    // rate. The lists hold distinct rates, so at most one entry matches, and the
                    // loop stops there.
                    for (int l = 0; l < kdvListesiList.Count; l++)
                    {
                        if (dtdetay.Rows[k]["kdv"].ToString() != "")
                        {
                            if (kdvListesiList[l].kdvOran == Convert.ToDecimal(dtdetay.Rows[k]["kdv"]))
                            {
                                kdvListesiList[l].deger += kdv;
                                break;
                            }
                        }
                    }

                    for (int l = 0; l < otvListesiList.Count; l++)
                    {
                        if (dtdetay.Rows[k]["otv"].ToString() != "")
                        {
                            if (otvListesiList[l].otvOran == Convert.ToDecimal(dtdetay.Rows[k]["otv"]))
                            {
                                otvListesiList[l].deger += otv;
                                break;
                            }
                        }
                    }

                    for (int l = 0; l < oivListesiList.Count; l++)
                    {
                        if (dtdetay.Rows[k]["oiv"].ToString() != "")
                        {
                            if (oivListesiList[l].oivOran == Convert.ToDecimal(dtdetay.Rows[k]["oiv"]))
                            {
                                oivListesiList[l].deger += oiv;
                                break;
                            }
                        }
                    }
                }

                // The per-rate sums for this header row are copied into its "kdv"+k, "otv"+k and
                // "oiv"+k columns.
                for (int k = 0; k < kdvListesiList.Count; k++)
                {
                    dt.Rows[i]["kdv" + k.ToString()] = kdvListesiList[k].deger;
                }

                for (int k = 0; k < otvListesiList.Count; k++)
                {
                    dt.Rows[i]["otv" + k.ToString()] = otvListesiList[k].deger;
                }

                for (int k = 0; k < oivListesiList.Count; k++)
                {
                    dt.Rows[i]["oiv" + k.ToString()] = oivListesiList[k].deger;
                }

                dtdetay.Dispose();
                dadetay.Dispose();

                // vergi is the sum of all kdv, otv and oiv on the row's lines.
                dt.Rows[i]["vergi"] = toplam_kdv + toplam_otv + toplam_oiv;

                // toplam is derived, not summed from the lines: it is the stored total minus
                // vergi. For example, a geneltoplam of 132 with vergi 32 gives toplam 100.
                dt.Rows[i]["toplam"] = Convert.ToDecimal(dt.Rows[i]["geneltoplam"]) - Convert.ToDecimal(dt.Rows[i]["vergi"]);

                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated; 3 of 8 shows %37. The label is AutoSize, so it is
                // re-centred after each text change.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // Load empties the grid to zero rows. A single fixed row is restored here so the grid
            // keeps a header row after binding.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // Binding names the grid columns after the DataTable columns. gr1haz, gr1thaz,
            // printing and export all look columns up by these names.
            c1FlexGrid1.DataSource = dt;
            
            gr1haz();

            da.Dispose();
            baglanti.Close();

            // Clears the selection. The totals grid is rebuilt only after binding and gr1haz,
            // because it reads both the bound values and the header captions.
            c1FlexGrid1.Row = -1;
            gr1thaz();

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets header captions, number formats, row colours and column visibility on the bound
        /// grid, then applies the widths read by Zalsatia.gridsutunolcuoku. The tax column captions
        /// set here are more than display text: gr1thaz groups on them and button_yazdir_Click
        /// prints them as column headings.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_tarih");
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_islem");
            c1FlexGrid1[0, "yer"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yer");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "fatvn"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_fatvn");
            c1FlexGrid1[0, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_toplam");
            c1FlexGrid1[0, "vergi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_vergi");
            c1FlexGrid1[0, "geneltoplam"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_geneltoplam");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_kur");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_kulla");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGrid1.Cols["id"].Visible = false;
            for (int k = 0; k < kdvListesiList.Count; k++)
            {
                // The caption is the uppercased dil label followed by " %" and the rate as
                // decimal.ToString renders it. With rate 18, it ends in " %18".
                c1FlexGrid1[0, "kdv" + k.ToString()] = Zalsatia.dil.Get("Standart", "kdv").ToUpper() + " %" + kdvListesiList[k].kdvOran.ToString();
                c1FlexGrid1.Cols["kdv" + k.ToString()].Format = "N2";
            }
            for (int k = 0; k < otvListesiList.Count; k++)
            {
                c1FlexGrid1[0, "otv" + k.ToString()] = Zalsatia.dil.Get("Standart", "otv").ToUpper() + " %" + otvListesiList[k].otvOran.ToString();
                c1FlexGrid1.Cols["otv" + k.ToString()].Format = "N2";
            }
            for (int k = 0; k < oivListesiList.Count; k++)
            {
                c1FlexGrid1[0, "oiv" + k.ToString()] = Zalsatia.dil.Get("Standart", "oiv").ToUpper() + " %" + oivListesiList[k].oivOran.ToString();
                c1FlexGrid1.Cols["oiv" + k.ToString()].Format = "N2";
            }

            c1FlexGrid1.Cols["toplam"].Format = "N2";
            c1FlexGrid1.Cols["vergi"].Format = "N2";
            c1FlexGrid1.Cols["geneltoplam"].Format = "N2";
            // The decimal places for kur come from Ayar.kurOndalikBasamak. A setting of 4 gives
            // the format "N4".
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();

            // Rows are coloured by comparing the translated islem text. The two named styles must
            // already exist, which gridStilYukle guarantees when called from Load.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
            }

            c1FlexGrid1.Cols["pt"].Width = 36;

            // Reads widths stored under the same key that c1FlexGrid1_AfterResizeColumn writes
            // with Zalsatia.gridsutunolcuyaz.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapalsathar");
        }

        /// <summary>
        /// Rebuilds the totals grid from the main grid. Each total row is keyed by its caption in
        /// the toplam column together with the pt value of the source row, and is found by a linear
        /// search. Sections are added in order: matrah, each kdv, otv and oiv column, vergi, and
        /// finally geneltoplam. A new row is appended the first time a caption/pt pair is seen.
        /// </summary>
        private void gr1thaz()
        {
            // Repeats the column setup done in Load, so the grid has named columns even if this is
            // the first build.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            // Drops every data row and keeps only the header before re-accumulating.
            c1FlexGridt1.Rows.Count = 1;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulduMatrah = false;
                // Every main grid row contributes. For example, three rows with pt values A, A, B
                // and toplam 100, 50, 30 produce a matrah row for A with 150 and one for B with
                // 30.
                decimal matrah = Convert.ToDecimal(c1FlexGrid1[i, "toplam"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // matrah doldurma
                {
                    if (Zalsatia.dil.Get("FormRaporAlSatHar", "matrah") == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        // The stored amount is passed through Zalsatia.gruplandirmayiKaldir before
                        // it is parsed back to decimal, and the new amount is then added to it.
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + matrah;
                        bulduMatrah = true;
                        break;
                    }
                }

                if (!bulduMatrah)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar", "matrah");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = matrah;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }

            // kdv, otv, oiv
            for (int k = 0; k < kdvListesiList.Count; k++)
            {
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    bool bulduKdv = false;
                    // Each tax column is walked for every main row. A tax row is therefore created
                    // for every pt value seen, even when its sum is zero.
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[i, "kdv" + k.ToString()].ToString());

                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // kdv doldurma
                    {
                        // Tax rows are keyed by the main grid's header caption for that column, so
                        // gr1haz must have set those captions before this method runs.
                        if (c1FlexGrid1[0, "kdv" + k.ToString()].ToString() == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + kdv;
                            bulduKdv = true;
                            break;
                        }
                    }

                    if (!bulduKdv)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[0, "kdv" + k.ToString()].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = kdv;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                    }
                }
            }

            // otv
            for (int k = 0; k < otvListesiList.Count; k++)
            {
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    bool bulduOtv = false;
                    decimal otv = Convert.ToDecimal(c1FlexGrid1[i, "otv" + k.ToString()].ToString());

                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // otv doldurma
                    {
                        if (c1FlexGrid1[0, "otv" + k.ToString()].ToString() == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + otv;
                            bulduOtv = true;
                            break;
                        }
                    }

                    if (!bulduOtv)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[0, "otv" + k.ToString()].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = otv;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                    }
                }
            }

            // oiv
            for (int k = 0; k < oivListesiList.Count; k++)
            {
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    bool bulduOiv = false;
                    decimal oiv = Convert.ToDecimal(c1FlexGrid1[i, "oiv" + k.ToString()].ToString());

                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // oiv doldurma
                    {
                        if (c1FlexGrid1[0, "oiv" + k.ToString()].ToString() == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + oiv;
                            bulduOiv = true;
                            break;
                        }
                    }

                    if (!bulduOiv)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[0, "oiv" + k.ToString()].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = oiv;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                    }
                }
            }

            // vergi
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulduVergi = false;
                // vergi rows use a fixed dil caption rather than a grid header, giving one vergi
                // total per pt value.
                decimal vergi = Convert.ToDecimal(c1FlexGrid1[i, "vergi"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // vergi doldurma
                {
                    if (Zalsatia.dil.Get("FormRaporAlSatHar", "vergi") == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + vergi;
                        bulduVergi = true;
                        break;
                    }
                }

                if (!bulduVergi)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar", "vergi");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = vergi;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }

            // geneltoplam
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulduGeneltoplam = false;
                // geneltoplam is accumulated last, so its rows appear at the bottom of the totals
                // grid.
                decimal geneltoplam = Convert.ToDecimal(c1FlexGrid1[i, "geneltoplam"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++) // geneltoplam doldurma
                {
                    if (Zalsatia.dil.Get("FormRaporAlSatHar", "geneltoplam") == c1FlexGridt1[j, "toplam"].ToString() && c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + geneltoplam;
                        bulduGeneltoplam = true;
                        break;
                    }
                }

                if (!bulduGeneltoplam)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar", "geneltoplam");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = geneltoplam;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }
            
            // alt toplamlardaki para stilleri uygulama
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // Data rows get the small punto5 font to match the collapsed size. MouseEnter
                // swaps in punto9, and MouseLeave restores punto5.
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }

            c1FlexGridt1.Row = -1;
        }

        /// <summary>
        /// Creates the named styles that gr1haz and the totals code look up by name. It has to run
        /// before any report is built, and Load calls it before the first query can happen.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle s = c1FlexGrid1.Styles.Add("alışyapıldı");
            s.BackColor = Color.FromArgb(255, 255, 150);
            s = c1FlexGrid1.Styles.Add("satışyapıldı");
            s.BackColor = Color.FromArgb(190, 255, 190);

            CellStyle st = c1FlexGridt1.Styles.Add("punto5");
            st.Font = new Font("Microsoft Sans Serif", 5);
            st = c1FlexGridt1.Styles.Add("punto9");
            st.Font = new Font("Microsoft Sans Serif", 9);
        }

        /// <summary>
        /// Closes the print preview and shows the report area again.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void FormRaporAlSatHar_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void FormRaporAlSatHar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the flag in FormOnOff that is named after this form.
            FormOnOff.FormRaporAlSatHar = false;
        }

        /// <summary>
        /// Prepares the form without loading any data. All three group boxes are hidden. Layout is
        /// applied. timer1 shows the report area on its first tick. Styles and translated control
        /// texts are loaded, and the filter combos are filled with sorguyap held false. Both grids
        /// are left empty, with the totals grid given its named columns.
        /// </summary>
        private void FormRaporAlSatHar_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "raporalimsatim");
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormRaporAlSatHar_Obje");

            sorguyap = false;

            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "satışyapıldı"));
            // Because the combo is DropDownList, setting Text selects the matching item. This
            // works only because that item was just added.
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            comboBox_belge.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_fatura"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_arşiv"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_ihracat"));
            comboBox_ebelge.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_irsaliye"));
            comboBox_ebelge.Text = Zalsatia.dil.Get("Standart", "tümü");

            sorguyap = true;

            // The main grid is left with no rows until sorgu binds data and restores the fixed
            // row.
            c1FlexGrid1.Rows.Count = 0; // gridi temizle
            c1FlexGrid1.Row = -1;

            // toplamlar
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridt1.Rows.MaxSize = 15;

            // The N2 format for tutar is set only here. gr1thaz does not set it again when it
            // rebuilds the grid.
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Rows.Count = 1; // gridi temizle

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: it shows the report area once, then disables itself. The area appears
        /// one interval after Load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the main grid's column widths under the key gr1haz reads them from.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapalsathar");
        }

        /// <summary>
        /// Builds a printable document from both grids and shows it in the preview control. Page
        /// and column settings come from the yazdirayar row named raporalsathareket with varsayilan
        /// 'e', in tt_base0.mdf. Dates and rate lists must reflect the last sorgu run, since tax
        /// columns are matched against the current lists.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string table = "raporalsathareket";
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + table + "' and varsayilan='e'", baglanti);
            da.Fill(dt);
            // Going by the code below, each row of this array holds: column 0, a grid column name;
            // column 1, its 1-based print position; column 2, its width in mm. Reading dt.Rows[0]
            // assumes the settings row exists.
            string[,] sutunveri = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            // progress bar
            progressBar1.Minimum = 0;
            // One step per configured column, plus one step after the table is added to the
            // document.
            progressBar1.Maximum = sutunveri.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1PrintDocument pd = new C1PrintDocument();
            // The new document and the page settings read above are passed to Zalsatia.antetYazdir
            // before any body content is added.
            Zalsatia.antetYazdir(pd, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            // A one-row title table: date and time on the left, the translated title centred, and
            // an empty right cell. Fixing the widths of the two outer columns at 30 mm keeps the
            // title centred.
            RenderTable rt_bas = new RenderTable();
            rt_bas.Style.Padding.Top = new Unit("110tw");

            RenderText rtx = new RenderText();
            rtx.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rt_bas.Cells[0, 0].RenderObject = rtx;
            rt_bas.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rt_bas.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            rt_bas.Cols[0].Width = "30mm";
            rtx = new RenderText();
            rtx.Text = Zalsatia.dil.Get("Yazdır", "raporalsathareket");
            rt_bas.Cells[0, 1].RenderObject = rtx;
            rt_bas.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            rt_bas.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtx = new RenderText();
            rtx.Text = "";
            rt_bas.Cells[0, 2].RenderObject = rtx;
            rt_bas.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rt_bas.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            rt_bas.Cols[2].Width = "30mm";
            pd.Body.Children.Add(rt_bas);

            rtx = new RenderText();
            rtx.Style.Font = new Font("Arial", 9);
            rtx.Style.TextAlignHorz = AlignHorzEnum.Left;
            rtx.Style.Padding.Top = "20tw";
            rtx.Style.Padding.Bottom = "110tw";
            // The second line states the date range, or the "all dates" text when the date filter
            // is off.
            string r_aciklama = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                r_aciklama += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                r_aciklama += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            rtx.Text = r_aciklama;
            pd.Body.Children.Add(rtx);

            RenderTable rt = new RenderTable();
            rt.Style.Font = new Font(fontadi, fontboy);
            rt.CellStyle.Padding.Right = "70tw";

            RenderText rtx2 = new RenderText();
            for (int i = 0; i < sutunveri.GetLength(0); i++)
            {
                bool cizdir = true;
                // A configured tax column such as "kdv2" is printed only if index 2 exists in the
                // current rate list. With two kdv rates, kdv0 and kdv1 are printed and kdv2 is
                // skipped, because the grid has no such column. Skipped entries still advance the
                // progress bar.
                if (sutunveri[i, 0].IndexOf("kdv") != -1 || sutunveri[i, 0].IndexOf("otv") != -1 || sutunveri[i, 0].IndexOf("oiv") != -1)
                {
                    cizdir = true;
                    if (sutunveri[i, 0].IndexOf("kdv") != -1)
                    {
                        if (Convert.ToInt16(sutunveri[i, 0].Substring(3)) < kdvListesiList.Count)
                            cizdir = true;
                        else
                            cizdir = false;
                    }
                    if (sutunveri[i, 0].IndexOf("otv") != -1)
                    {
                        if (Convert.ToInt16(sutunveri[i, 0].Substring(3)) < otvListesiList.Count)
                            cizdir = true;
                        else
                            cizdir = false;
                    }
                    if (sutunveri[i, 0].IndexOf("oiv") != -1)
                    {
                        if (Convert.ToInt16(sutunveri[i, 0].Substring(3)) < oivListesiList.Count)
                            cizdir = true;
                        else
                            cizdir = false;
                    }
                }
                if (cizdir)
                {
                    string tablo_col = sutunveri[i, 0];
                    int tablo_colno = Convert.ToInt32(sutunveri[i, 1]);
                    decimal tablo_colgen = Convert.ToDecimal(sutunveri[i, 2]);
                    // Tax headings come from the grid header, so they carry the rate. Other
                    // headings come from Zalsatia.sutunAdiGetirRaporAlSatHareket.
                    if (tablo_col.IndexOf("kdv") != -1 || tablo_col.IndexOf("otv") != -1 || tablo_col.IndexOf("oiv") != -1)
                        rtx2 = new RenderText(c1FlexGrid1[0, tablo_col].ToString());
                    else
                        rtx2 = new RenderText(Zalsatia.sutunAdiGetirRaporAlSatHareket(tablo_col));
                    rt.Cells[0, tablo_colno - 1].RenderObject = rtx2;
                    // Grid row j maps to table row j, which leaves table row 0 for the heading.
                    for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                    {
                        string deger = c1FlexGrid1[j, tablo_col].ToString();
                        if (tablo_col == "tarih")
                        {
                            if (deger != "")
                                deger = Convert.ToDateTime(deger).ToShortDateString();
                        }
                        if (tablo_col == "toplam" || tablo_col == "vergi" || tablo_col == "geneltoplam" || tablo_col.IndexOf("kdv") != -1 || tablo_col.IndexOf("otv") != -1 || tablo_col.IndexOf("oiv") != -1)
                        {
                            if (deger != "")
                                deger = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(deger));
                        }
                        if (tablo_col == "kur")
                        {
                            if (deger != "")
                                deger = Zalsatia.kurformatliGosterim(Convert.ToDecimal(deger));
                        }
                        if (tablo_col == "pt")
                            deger = Zalsatia.paraBirimiSimgesi(deger);
                        rtx2 = new RenderText(deger);
                        if (cizgi == "e")
                            rtx2.Style.Borders.Bottom = LineDef.Default;
                        rt.Cells[j, tablo_colno - 1].RenderObject = rtx2;
                    }
                    // The configured mm width is converted to twips, and 70tw is taken off, the
                    // same amount used as right cell padding on the table.
                    rt.Cols[tablo_colno - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(tablo_colgen), "70tw");
                    if (tablo_col == "toplam" || tablo_col == "vergi" || tablo_col == "geneltoplam" || tablo_col.IndexOf("kdv") != -1 || tablo_col.IndexOf("otv") != -1 || tablo_col.IndexOf("oiv") != -1)
                        rt.Cols[tablo_colno - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                }

                // progress bar
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // When baslikyazsayfa is "t", the heading row is marked as a page header, so it
            // repeats on each printed page.
            if (baslikyazsayfa == "t")
                rt.RowGroups[0, 1].PageHeader = true;

            rt.Rows[0].Style.FontBold = true;
            rt.Rows[0].Style.Borders.Top = LineDef.Default;
            rt.Rows[0].Style.Borders.Bottom = LineDef.Default;
            rt.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            rt.Rows[0].CellStyle.Padding.Top = "15tw";
            rt.Rows[1].CellStyle.Padding.Top = "70tw";

            pd.Body.Children.Add(rt);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            // The totals section has four columns: an empty spacer, the caption, the formatted
            // amount, and the result of Zalsatia.paraBirimiSimgesi for pt. Totals grid row i
            // becomes table row i-1.
            if (toplamyaz == "e")
            {
                RenderText rttoplam_bas = new RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                rttoplam_bas.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                rttoplam_bas.Style.TextAlignHorz = AlignHorzEnum.Right;
                rttoplam_bas.Style.Borders.Bottom = LineDef.Default;
                rttoplam_bas.Style.Padding.Top = "10mm";
                pd.Body.Children.Add(rttoplam_bas);

                RenderTable rt_toplam = new RenderTable();
                rt_toplam.Style.Font = new Font(fontadi, fontboy);
                rt_toplam.CellStyle.Padding.Right = "70tw";

                RenderText rt_toplam_rtx = new RenderText();

                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    rt_toplam_rtx = new RenderText("");
                    rt_toplam.Cells[i - 1, 0].RenderObject = rt_toplam_rtx;
                    rt_toplam.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    rt_toplam.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    rt_toplam_rtx = new RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    rt_toplam.Cells[i - 1, 1].RenderObject = rt_toplam_rtx;
                    rt_toplam.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    rt_toplam.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    rt_toplam_rtx = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    rt_toplam.Cells[i - 1, 2].RenderObject = rt_toplam_rtx;
                    rt_toplam.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    rt_toplam.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    rt_toplam_rtx = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    rt_toplam.Cells[i - 1, 3].RenderObject = rt_toplam_rtx;
                    rt_toplam.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    rt_toplam.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }

                // Row 0 padding separates the totals from their underlined heading. Only the last
                // three columns get fixed widths.
                rt_toplam.Rows[0].CellStyle.Padding.Top = "70tw";
                rt_toplam.Cols[1].Width = "30mm";
                rt_toplam.Cols[2].Width = "35mm";
                rt_toplam.Cols[3].Width = "13mm";

                pd.Body.Children.Add(rt_toplam);
            }

            // The finished document is handed to the preview, and the preview box replaces the
            // report area on screen.
            c1PrintPreviewControl1.Document = pd;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the totals and the main grid to an .xls file chosen by the user. Row 0 holds the
        /// title, row 1 the timestamp, row 3 the date range, and row 5 the totals heading. Totals
        /// start at row 6, followed by a blank row, then the main grid with its header row. Only
        /// visible columns are written. For example, three total rows fill rows 6 to 8, and the
        /// header lands on row 10.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            // Select Export File
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.Filter = "Excel file (*.xls)|*.xls";
            fdlg.OverwritePrompt = true;
            fdlg.RestoreDirectory = true;
            DialogResult result = fdlg.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // progress bar
            progressBar1.Minimum = 0;
            // The progress maximum counts the header row too, because the export loop starts at
            // row 0.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Excel.C1XLBook book = new C1.C1Excel.C1XLBook();
            XLSheet sheet = book.Sheets[0];

            XLStyle st_baslik = new XLStyle(book);
            st_baslik.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);

            XLStyle st_tutar = new XLStyle(book);
            st_tutar.Format = "#,##0.00";

            XLStyle st_kur = new XLStyle(book);
            st_kur.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.kurOndalikBasamak,"0");

            XLStyle style1 = new XLStyle(book);
            style1.AlignHorz = XLAlignHorzEnum.Center;
            style1.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, FontStyle.Bold);

            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporalsathareket");
            sheet[0, 0].Style = st_baslik;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = st_baslik;

            string r_aciklama = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                r_aciklama += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                r_aciklama += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[3, 0].Value = r_aciklama;
            sheet[3, 0].Style = st_baslik;

            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
            sheet[5, 0].Style = st_baslik;
            int ip = 6;
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                sheet[ip, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                sheet[ip, 1].Value = Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString());
                sheet[ip, 1].Style = st_tutar;
                sheet[ip, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                ip++;
            }

            ip++;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int j = 0;
                for (int ii = 0; ii < c1FlexGrid1.Cols.Count; ii++)
                {
                    if (c1FlexGrid1.Cols[ii].Visible)
                    {
                        // The cell's text is written first. The branches below overwrite it with
                        // typed values or symbols for data rows only.
                        if (c1FlexGrid1[i, ii] != null)
                            sheet[ip, j].Value = c1FlexGrid1[i, ii].ToString();

                        if ((c1FlexGrid1.Cols[ii].Name == "toplam" || c1FlexGrid1.Cols[ii].Name == "vergi" || c1FlexGrid1.Cols[ii].Name == "geneltoplam" || c1FlexGrid1.Cols[ii].Name.IndexOf("kdv") != -1 || c1FlexGrid1.Cols[ii].Name.IndexOf("otv") != -1 || c1FlexGrid1.Cols[ii].Name.IndexOf("oiv") != -1) && i != 0)
                        {
                            if (c1FlexGrid1[i, ii].ToString() != "")
                            {
                                sheet[ip, j].Value = Convert.ToDecimal(c1FlexGrid1[i, ii].ToString());
                                sheet[ip, j].Style = st_tutar;
                            }
                        }

                        if (c1FlexGrid1.Cols[ii].Name == "kur" && i != 0)
                        {
                            if (c1FlexGrid1[i, ii].ToString() != "")
                            {
                                // kur is passed through Zalsatia.gruplandirmayiKaldir before
                                // parsing, and it gets the style whose decimal places follow
                                // Ayar.kurOndalikBasamak.
                                sheet[ip, j].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, ii].ToString()));
                                sheet[ip, j].Style = st_kur;
                            }
                        }

                        if (c1FlexGrid1.Cols[ii].Name == "pt" && i != 0)
                        {
                            if (c1FlexGrid1[i, ii].ToString() != "")
                            {
                                sheet[ip, j].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, ii].ToString());
                            }
                        }

                        if (c1FlexGrid1.Cols[ii].Name == "tarih" && i != 0)
                        {
                            if (c1FlexGrid1[i, ii].ToString() != "")
                            {
                                sheet[ip, j].Value = Convert.ToDateTime(c1FlexGrid1[i, ii].ToString()).ToShortDateString();
                            }
                        }
                        
                        // The header row is bold and centred. It keeps its caption text because
                        // every typed branch above requires i != 0.
                        if (i == 0)
                        {
                            sheet[ip, j].Style = style1;
                        }

                        j++;
                    }
                }
                ip++;

                // DoEvents lets the window process messages during a long export. The wait cursor
                // is set again right after, because message processing can change the current
                // cursor.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                // progress bar
                progressBar1.Value++;
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // The bar and label are repainted explicitly only when the label reaches %100.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            // Done progress
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // Save file and return
            try
            {
                // A save failure shows the exception message along with translated text, then
                // returns with the normal cursor restored.
                book.Save(fdlg.FileName);
            }
            catch (Exception saveex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + saveex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the totals grid's widths under its own key, which MouseEnter reads back.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapalsathar");
        }

        /// <summary>
        /// Hover enlarges the totals grid while keeping its right and bottom edges fixed.
        /// Collapsed, it spans Width-177+128 = Width-49 and Height-187+115 = Height-72. Expanded,
        /// it spans Width-319+270 = Width-49 and Height-282+210 = Height-72. The row size cap is
        /// also replaced with 0, and larger fonts are applied.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();

            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = Width - 319;
            c1FlexGridt1.Top = Height - 282;

            c1FlexGridt1.Rows.MaxSize = 0;

            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }

            // Saved widths are read after the default expanded widths are set, so any stored sizes
            // take their place.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapalsathar");
        }

        /// <summary>
        /// Restores the collapsed size, position, row cap, column widths and small fonts that
        /// konumlandir and gr1thaz use.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = Width - 177;
            c1FlexGridt1.Top = Height - 187;

            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
    }
}
