/*
 * Runs a filtered query over the hareket table, binds the rows to c1FlexGrid1, and fills the small
 * c1FlexGridt1 grid with totals grouped by transaction type and pt. sorgu builds the WHERE clause
 * from the checkbox, combo boxes and text boxes, adds the matching parameters and fills a
 * DataTable. It then calls gr1haz for headers and formats, then either urunlerigoster and
 * renkvebicim or the saved column sizes, and finally gr1thaz. The filters and the CASE labels in
 * the SELECT use the same Zalsatia.dil.Get texts, so gr1renk and gr1thaz can match rows by the
 * label that is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        private void sorgu()
        {
            // When sorguyap is false nothing runs, so both grids and the buttons keep their
            // previous contents and state.
            if (!sorguyap) return;

             Cursor.Current = Cursors.WaitCursor;
             // Attaches the file named by Zalsatia.sirketdosyaadi, found in the data folder beside
             // the executable, to the LocalDB instance named by Zalsatia.instanceName, using
             // Windows authentication.
             SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable c1FlexGrid1Veri = new DataTable();
            SqlDataAdapter c1FlexGrid1Doldur;


            string sk4 = "";
                // This base filter is always present, so every later clause can start with " and
                // ". Rows with islem 8 to 11 and rows with yer 't' or 'u' are always left out.
                sk4 += " where islem <> 8 and islem <> 9 and islem <> 10 and islem <> 11 and yer <> 't' and yer <> 'u'";

            // Style 104 reads tarih as a dd.mm.yyyy value, and both bounds are inclusive. The
            // @tarih1 and @tarih2 parameters are added only under the same checkbox test, so the
            // two tests must stay in step.
            if (checkBox1.Checked) sk4 += " and convert(datetime,tarih,104)>=@tarih1 and convert(datetime,tarih,104)<=@tarih2";
            // Each combo box is compared with the label texts in turn. If its text matches none of
            // them, for example an all-types entry, no clause is added for that field.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari")) sk4 += " and yer='m'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_perakende")) sk4 += " and yer='n'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) sk4 += " and yer='k'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) sk4 += " and yer='b'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) sk4 += " and yer='r'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cek")) sk4 += " and yer='c'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_senet")) sk4 += " and yer='s'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) sk4 += " and yer='p'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) sk4 += " and yer='d'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) sk4 += " and yer='e'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) sk4 += " and yer='i'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cektahsil")) sk4 += " and yer='t'";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_senettahsil")) sk4 += " and yer='u'";
            // Buyer and seller entries both keep yer 'm' and also need yerid to be a cariler id
            // whose ht is 'a' for buyers or 's' for sellers.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari_alici")) sk4 += " and yer='m' and hareket.yerid in (select id from cariler where cariler.ht = 'a')";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari_satici")) sk4 += " and yer='m' and hareket.yerid in (select id from cariler where cariler.ht = 's')";
            // The islem codes 2 to 7 used here are the same codes that the CASE in the SELECT
            // turns back into these labels.
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alışyapıldı")) sk4 += " and islem = 2";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "satışyapıldı")) sk4 += " and islem = 3";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) sk4 += " and islem = 4";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemealındı")) sk4 += " and islem = 5";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borcdekont")) sk4 += " and islem = 6";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacakdekont")) sk4 += " and islem = 7";
            // Belge codes can be two characters long ('if', 'sf'), so the comparison uses the
            // whole value.
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) sk4 += " and belge = 'i'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) sk4 += " and belge = 'f'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) sk4 += " and belge = 'if'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) sk4 += " and belge = 'sf'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) sk4 += " and belge = 'y'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_fatura")) sk4 += " and ebelge = 'f'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_arşiv")) sk4 += " and ebelge = 'a'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_ihracat")) sk4 += " and ebelge = 'h'";
            if (comboBox_ebelge.Text == Zalsatia.dil.Get("Standart", "ebelge_irsaliye")) sk4 += " and ebelge = 'i'";
            // Each LIKE placeholder needs a parameter of the same name, which is added further
            // down under the same empty-text test. SQL Server rejects a command that uses a
            // placeholder with no declared parameter.
            if (textBox_yerkod.Text != "") sk4 += " and yerkod like @yerkod";
            if (textBox_yeradi.Text != "") sk4 += " and yeradi like @yeradi";
            if (textBox_irsno.Text != "") sk4 += " and irsaliyeno like @irsaliyeno";
            if (textBox_fatno.Text != "") sk4 += " and faturano like @faturano";
            if (textBox_aciklama.Text != "") sk4 += " and aciklama like @aciklama";
            if (textBox_kullanici.Text != "") sk4 += " and kadi like @kadi";

            string ad = "";
            // When Ayar.kabakkkodgos is set, this fragment is placed after the kasa, banka and
            // kredi karti labels in the yer2 CASE. Those cells then show the label, two spaces and
            // yerkod2.
            if (Ayar.kabakkkodgos) ad = " + '  ' + yerkod2";

            // Each CASE turns a stored code into its display label, and a code that no branch
            // lists gives NULL. For yer2 'c' or 's', aciklama is prefixed with cs_no and cs_tarih
            // in dd.mm.yyyy form. The column aliases become grid column names that gr1haz, gr1renk
            // and gr1thaz look up by name, so renaming one breaks those lookups. The id column
            // breaks ties between rows with the same tarih and saat.
            c1FlexGrid1Doldur = new SqlDataAdapter("select (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "alışyapıldı") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "satışyapıldı") + "' WHEN 4 THEN '" + Zalsatia.dil.Get("Standart", "ödemeyapıldı") + "' WHEN 5 THEN '" + Zalsatia.dil.Get("Standart", "ödemealındı") + "' WHEN 6 THEN '" + Zalsatia.dil.Get("Standart", "borcdekont") + "' WHEN 7 THEN '" + Zalsatia.dil.Get("Standart", "alacakdekont") + "' END) AS islem, (CASE yer WHEN 'm' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cari") + "' WHEN 'n' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_perakende") + "' WHEN 'k' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kasa") + "' WHEN 'b' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_banka") + "' WHEN 'r' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kredikarti") + "' WHEN 'c' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cek") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_senet") + "' WHEN 'p' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_personel") + "' WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_diger") + "' WHEN 'e' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_gelir") + "' WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_gider") + "' WHEN 't' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cektahsil") + "' WHEN 'u' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_senettahsil") + "' END) AS yer, yerkod,yeradi,tarih,saat,tutar,pt,kur, (CASE yer2 WHEN 'k' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kasa") + "' " + ad + " WHEN 'b' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_banka") + "' " + ad + " WHEN 'r' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kredikarti") + "' " + ad + " WHEN 'c' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cek") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_senet") + "' END) AS yer2, (CASE belge WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "belge_irsaliye") + "' WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "belge_fatura") + "' WHEN 'if' THEN '" + Zalsatia.dil.Get("Standart", "belge_irs/fat") + "' WHEN 'sf' THEN '" + Zalsatia.dil.Get("Standart", "belge_fiş") + "' WHEN 'y' THEN '" + Zalsatia.dil.Get("Standart", "belge_yok") + "' END) AS belge, (CASE ebelge WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_fatura") + "' WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_arşiv") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_ihracat") + "' WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_irsaliye") + "' END) AS ebelge, irsaliyeno,faturano, (CASE WHEN yer2='c' or yer2='s' THEN cs_no + '  ' +  convert(varchar, cs_tarih, 104) + '   ' + aciklama ELSE aciklama END) as aciklama ,kadi,cs_devir,id from hareket " + sk4 + " order by tarih,saat,id", baglanti1);
            if (checkBox1.Checked)
            {
                // The .Date property drops the time of day, so both bounds are midnight of the
                // picked days.
                c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.Date);
                c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.Date);
            }
            // Wrapping the text in % turns the LIKE into a match on any part of the column value.
            if (textBox_yerkod.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBox_yerkod.Text + "%");
            if (textBox_yeradi.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBox_yeradi.Text + "%");
            if (textBox_irsno.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@irsaliyeno", "%" + textBox_irsno.Text + "%");
            if (textBox_fatno.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@faturano", "%" + textBox_fatno.Text + "%");
            if (textBox_aciklama.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_aciklama.Text + "%");
            if (textBox_kullanici.Text != "") c1FlexGrid1Doldur.SelectCommand.Parameters.AddWithValue("@kadi", "%" + textBox_kullanici.Text + "%");
            // The connection is already open, and Fill leaves it open until it is closed below.
            c1FlexGrid1Doldur.Fill(c1FlexGrid1Veri);

            // On a grid with no rows, sets up one fixed header row before the DataSource is
            // assigned.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }

            c1FlexGrid1.DataSource = c1FlexGrid1Veri;
            // gr1haz must run after binding, because it sets captions and formats on the columns
            // the binding creates.
            gr1haz();

            c1FlexGrid1Doldur.Dispose();
            baglanti1.Close();

            // Row 0 is the header, so a count above 1 means the query returned at least one row.
            if (c1FlexGrid1.Rows.Count > 1)
            {
                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) urunlerigoster();//urunleri gösterir

                renkvebicim();
            }
            else
            {
                // With no data rows, Zalsatia.gridsutunolcuoku is called with the key c_c_raphar
                // instead of the formatting calls.
                Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_raphar");
            }

            // Row -1 leaves no row selected, and the delete, edit and print-selected buttons are
            // disabled to match.
            c1FlexGrid1.Row = -1;
            button_sil.Enabled = false;
            button_duzenle.Enabled = false;
            button_secyazdir.Enabled = false;

            // gr1thaz runs even for an empty result, so the totals grid is reset to just its
            // header.
            gr1thaz();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills header row 0 with captions keyed by column name, then hides cs_devir and id. The
        /// kur format depends on a setting: with Ayar.kurOndalikBasamak set to 4 the format is
        /// "N4", which shows four decimals. The "t" format shows saat as a short time.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_islem");
            c1FlexGrid1[0, "yer"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tarih");
            c1FlexGrid1[0, "saat"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_saat");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar_pt");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kur");
            c1FlexGrid1[0, "yer2"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer2");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kulla");

            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["cs_devir"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["tutar"].Format = "N2";
            c1FlexGrid1.Cols["saat"].Format = "t";
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
        }

        /// <summary>
        /// Walks the data rows from 1 and gives each row the style named after the label its islem
        /// cell matches. A row that matches no label keeps the default style.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Clearing the style first stops a row from keeping the colour from an earlier
                // pass when its label no longer matches.
                c1FlexGrid1.Rows[i].Style = null;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alacakdekont"];
            }
        }

        /// <summary>
        /// Rebuilds the totals grid with fixed columns toplam, tutar and pt, adding up tutar for
        /// each pair of islem label and pt. For example, rows (A, x, 100), (A, x, 50) and (B, y,
        /// 20) give two total rows: A x 150 and B y 20. Each data row is compared with every
        /// existing total row, and a new total row is added when none has the same pair.
        /// </summary>
        private void gr1thaz()
        {
                // The columns are named here so the lookups by name further down work on a freshly
                // reset grid.
                c1FlexGridt1.Cols.Count = 3;
                c1FlexGridt1.Cols[0].Name = "toplam";
                c1FlexGridt1.Cols[1].Name = "tutar";
                c1FlexGridt1.Cols[2].Name = "pt";

                c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_toplam");
                c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_tutar");
                c1FlexGridt1[0, "pt"] = "";

                c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
                c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                // Caps the height of the totals rows at 15 pixels, which goes with the small
                // header font.
                c1FlexGridt1.Rows.MaxSize = 15;
                c1FlexGridt1.Cols["tutar"].Format = "N2";
                c1FlexGridt1.Cols["toplam"].Width = 50;
                c1FlexGridt1.Cols["tutar"].Width = 50;
                c1FlexGridt1.Cols["pt"].Width = 15;

                //thaz hesapla
                c1FlexGridt1.Rows.Count = 1;
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    if (c1FlexGrid1[i, "islem"].ToString() != "") //boş yazdırma bug'ını önlemek için
                    {
                        bool bul = false;
                        // The cell text goes through Zalsatia.gruplandirmayiKaldir before
                        // Convert.ToDecimal, which parses it with the current culture.
                        decimal yazk = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "tutar"].ToString()));
                        for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                        {
                            if (c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGrid1[i, "islem"].ToString() == c1FlexGridt1[j, "toplam"].ToString())
                            {
                                // The running total is read back as text and parsed the same way
                                // before the new amount is added, then stored as a decimal.
                                c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + yazk;
                                bul = true;
                                break;
                            }
                        }

                        if (!bul)
                        {
                            // The row that was just added is always the last one, at index
                            // Rows.Count - 1.
                            c1FlexGridt1.Rows.Add();
                            c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[i, "islem"].ToString();
                            c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = yazk;
                            c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                        }
                    }
                }

            if (c1FlexGridt1.Rows.Count > 1)
            {
                //tüm satırlara boya sür
                C1.Win.C1FlexGrid.CellRange r4 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                // The punto5 style goes on all total rows at once, and only when at least one
                // total exists.
                r4.Style = c1FlexGridt1.Styles["punto5"];
            }

                c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["toplam"].Index);
                // The pt sort runs second, so pt decides the final order of the totals.
                c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);
                // Row -1 leaves the totals grid with no selected row.
                c1FlexGridt1.Row = -1;
        }
    }
}
