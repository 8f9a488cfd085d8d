/*
 * Handles a form's buttons for three jobs on the selected account (formCariKartCariId). The first
 * adds the row selected in c1FlexGrid1 to the FormSatisBir merge form, keeping the merge's
 * account, "pt" value and id list in static Zalsatia fields. The second renders c1FlexGridut1
 * either into a C1PrintDocument preview, laid out by settings read from the yazdirayar table, or
 * into an .xls workbook; both paths share the progressBar1/label_progbar overlay. The third
 * prepares the groupBoxtak panel for adding or editing a hareket row, or deletes one in a
 * transaction that may also remove its now-unused type name from the yer table.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
#endregion
namespace WeldaFen
{
    public partial class FormCariKart : Form
    {

        /// <summary>
        /// The first click opens the merge form and seeds the shared merge state from the selected
        /// row; later clicks, while the form is open, add further rows. The static Zalsatia fields
        /// and the id list are set before duzenlenecekId and bilgileriYukle, so the form is loaded
        /// only after the shared state holds the current row.
        /// </summary>
        private void button_birlesekle_Click(object sender, EventArgs e)
        {
            // This method sets the FormOnOff flag to true but never clears it, so the else branch
            // is taken for as long as the flag stays set.
            if (!FormOnOff.FormSatisBir)
            {
                // satis birles acilacak ve bilgiler yuklenecek
                FormSatisBir f = new FormSatisBir();
                f.MdiParent = Application.OpenForms["MdiForm"];
                f.Show();
                FormOnOff.FormSatisBir = true;
                Zalsatia.birlestirCariId = formCariKartCariId;
                Zalsatia.birlestirPt = c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString();
                // The id list is cleared so a new merge starts with only this row; ids left from
                // an earlier merge would otherwise still count in the duplicate check below.
                Zalsatia.birlestirIslemId.Clear();
                Zalsatia.birlestirIslemIdEkle(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]));
                f.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                f.bilgileriYukle();
            }
            else
            {
                // satis birlesde bilgiler yuklenecek ve hata kontrolu
                if (Zalsatia.birlestirCariId != formCariKartCariId)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisBir", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Zalsatia.birlestirPt != c1FlexGrid1[c1FlexGrid1.Row, "pt"].ToString())
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisBir", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Zalsatia.birlestirIslemIdBul(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"])))
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisBir", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // This finds the open form by the name FormSatisBir, so it relies on the merge
                    // form being registered under that name while the flag is set.
                    FormSatisBir f = (FormSatisBir)Application.OpenForms["FormSatisBir"];
                    f.birlestirHataFix();
                    Zalsatia.birlestirIslemIdEkle(Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]));
                    f.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    f.bilgileriYukle();
                    MessageBox.Show(Zalsatia.dil.Get("FormSatisBir", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void buttonut_goster_Click(object sender, EventArgs e)
        {
            sorguut();
        }
        /// <summary>
        /// Builds a print preview of c1FlexGridut1 in five parts: the header block from
        /// antetYazdir, a three-cell title row, the date-range and account lines, a table of the
        /// configured columns, and the switch to the preview panel. The progress bar has one step
        /// per configured column plus one final step. With 4 columns, Maximum is 5, the loop ends
        /// at "%80" and the last step shows "%100".
        /// </summary>
        private void buttonut_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The print settings come from tt_base0.mdf in the data folder under the startup path.
            // The calendar handlers below use the company file in Zalsatia.sirketdosyaadi instead.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable ds = new DataTable();
            String yazdir_adi = "carihesapurutop";
            // Only the first row where adi is carihesapurutop and varsayilan is 'e' is used. If no
            // row matches, ds.Rows[0] throws and nothing after it runs.
            SqlDataAdapter adapter = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdir_adi + "' and varsayilan='e'", conn);
            adapter.Fill(ds);
            // Each row of the returned array is read in the loop below as a column name at index
            // 0, a 1-based position at index 1 and a width in millimetres at index 2.
            string[,] yazdir_ayar = Zalsatia.yazdirAyarVeriDiziyeAt(ds.Rows[0]["sutunbilgi"].ToString());
            int yazdir_sayfagen = Convert.ToInt32(ds.Rows[0]["sayfagen"]);
            decimal yazdir_solkenarbos = Convert.ToDecimal(ds.Rows[0]["solkenarbos"]);
            decimal yazdir_sagkenarbos = Convert.ToDecimal(ds.Rows[0]["sagkenarbos"]);
            decimal yazdir_ustkenarbos = Convert.ToDecimal(ds.Rows[0]["ustkenarbos"]);
            decimal yazdir_altkenarbos = Convert.ToDecimal(ds.Rows[0]["altkenarbos"]);
            string yazdir_fontadi = ds.Rows[0]["fontadi"].ToString();
            int yazdir_fontboy = Convert.ToInt32(ds.Rows[0]["fontboy"]);
            string yazdir_antetyaz = ds.Rows[0]["antetyaz"].ToString();
            string yazdir_antetyazsayfa = ds.Rows[0]["antetyazsayfa"].ToString();
            string yazdir_sayfano = ds.Rows[0]["sayfano"].ToString();
            string yazdir_baslikyazsayfa = ds.Rows[0]["baslikyazsayfa"].ToString();
            string yazdir_toplamyaz = ds.Rows[0]["toplamyaz"].ToString();
            string yazdir_cizgi = ds.Rows[0]["cizgi"].ToString();
            // Every setting is copied into locals first, so the table, adapter and connection can
            // be released before any rendering starts.
            ds.Dispose();
            adapter.Dispose();
            conn.Close();
            // buttontoplam ilerleme cubugunun ayarlari yapiliyor
            progressBar1.Minimum = 0;
            progressBar1.Maximum = yazdir_ayar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // yazdirma islemlerine basliyoruz
            C1.C1Preview.C1PrintDocument pdoc = new C1.C1Preview.C1PrintDocument();
            // antetYazdir gets the document and the page, margin and header settings before any
            // body object is added here.
            Zalsatia.antetYazdir(pdoc, yazdir_sayfagen, yazdir_solkenarbos, yazdir_sagkenarbos, yazdir_ustkenarbos, yazdir_altkenarbos, yazdir_antetyaz, yazdir_antetyazsayfa, yazdir_sayfano);
            // rendertable olusturuldu ust bilgiler yaziliyor
            C1.C1Preview.RenderTable rttop = new C1.C1Preview.RenderTable();
            // A twip is 1/1440 inch, so 110tw is about 1.9 mm of space above the title row.
            rttop.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            C1.C1Preview.RenderText rttoptext = new C1.C1Preview.RenderText();
            rttoptext.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rttop.Cells[0, 0].RenderObject = rttoptext;
            rttop.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rttop.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rttop.Cols[0].Width = "30mm";
            rttoptext = new C1.C1Preview.RenderText();
            rttoptext.Text = Zalsatia.dil.Get("Yazdır", "carihesapurutop");
            rttop.Cells[0, 1].RenderObject = rttoptext;
            rttop.Cells[0, 1].Style.Font = new Font(yazdir_fontadi, 12, FontStyle.Bold);
            rttop.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rttoptext = new C1.C1Preview.RenderText();
            rttoptext.Text = "";
            rttop.Cells[0, 2].RenderObject = rttoptext;
            rttop.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rttop.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rttop.Cols[2].Width = "30mm";
            pdoc.Body.Children.Add(rttop);
            // rendertext olusturuldu aralık ve caribilgileri yaziliyor
            C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText();
            rt.Style.Font = new Font("Arial", 9);
            rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            string aralik = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // The range text comes from checkBox1 and dateTimePicker1/2, the same controls that
            // button_uruntoplam copies into the "ut" filter. It therefore matches the grid only
            // when the view was opened that way and the filter was not changed.
            if (checkBox1.Checked)
                aralik = aralik + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                aralik += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            rt.Text = aralik;
            pdoc.Body.Children.Add(rt);
            rt = new C1.C1Preview.RenderText();
            rt.Style.Font = new Font("Arial", 9);
            rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Style.Padding.Top = new C1.C1Preview.Unit("20tw");
            rt.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            rt.Text = Zalsatia.dil.Get("Standart", "carihesap") + " : " + textBox_kodnum.Text + " - " + textBox_caradi.Text;
            pdoc.Body.Children.Add(rt);
            // rendertable olusturuldu sutun ve kolon bilgileri yaziliyor
            C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();
            rt1.Style.Font = new Font(yazdir_fontadi, yazdir_fontboy);
            // Every cell gets 70tw of right padding. The column widths set in the loop pass the
            // same 70tw to twipCikar together with the converted width.
            rt1.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");
            C1.C1Preview.RenderText rt2 = new C1.C1Preview.RenderText();
            // The outer loop walks the configured columns, not the grid's own column order. Table
            // row 0 gets the header text, and grid rows from 1 onward go into the table row with
            // the same index, at column sutunSira - 1. Every sutunAdi must exist as a column name
            // in c1FlexGridut1.
            for (int i = 0; i < yazdir_ayar.GetLength(0); i++)
            {
                string sutunAdi = yazdir_ayar[i, 0];
                int sutunSira = Convert.ToInt32(yazdir_ayar[i, 1]);
                decimal sutunGen = Convert.ToDecimal(yazdir_ayar[i, 2]);
                rt2 = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirCariHesapUrunTop(sutunAdi));
                rt1.Cells[0, sutunSira - 1].RenderObject = rt2;
                // j starts at 1 because grid row 0 is the header row, whose text was already set
                // above from the column name.
                for (int j = 1; j < c1FlexGridut1.Rows.Count; j++)
                {
                    string yazdirilacak = c1FlexGridut1[j, sutunAdi].ToString();
                    // Only the "toplam" column goes through stringMiktarFormatla. Its empty cells
                    // stay empty instead of being formatted.
                    if (sutunAdi == "toplam")
                    {
                        if (yazdirilacak != "") yazdirilacak = Zalsatia.stringMiktarFormatla(yazdirilacak);
                    }
                    rt2 = new C1.C1Preview.RenderText(yazdirilacak);
                    // When cizgi is "e", each data cell gets its own bottom border; with any other
                    // value, the data rows have no lines.
                    if (yazdir_cizgi == "e") rt2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    rt1.Cells[j, sutunSira - 1].RenderObject = rt2;
                }
                // sutun genislik ayarlanıyor
                rt1.Cols[sutunSira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutunGen), "70tw");
                // The "toplam" column is right-aligned as a whole, so its header cell is
                // right-aligned too.
                if (sutunAdi == "toplam") rt1.Cols[sutunSira - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // ilerleme cubugu arttiriliyor
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated, not rounded. Value 2 of Maximum 3 gives 66.66,
                // shown as "%66".
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                // The label is re-centred after each text change, using its current width within
                // the group box.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // ilk satir tekrarlanacaksa ekleniyor
            if (yazdir_baslikyazsayfa == "t") rt1.RowGroups[0, 1].PageHeader = true;
            // baslik satiri ve ust alt cizgi ayarlamalari yapiliyor + ilk satira üstten bosluk ekleniyor
            rt1.Rows[0].Style.FontBold = true;
            rt1.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rt1.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rt1.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            rt1.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            // Only the first data row gets 70tw of top padding, which leaves a gap under the
            // bordered header row.
            rt1.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");
            // pdoco yaziliyor ve islemi bitiriyoruz
            pdoc.Body.Children.Add(rt1);
            // buttoncari ilerleme cubugu degerlerini guncelliyor
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            // sonuc onizlemeye aktariliyor
            c1PrintPreviewControl1.Document = pdoc;
            // buttoncari ilerleme cubugu gorunumunu kapatiyor
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // yazdir formu kapatilip onizleme aciliyor
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Exports every row of c1FlexGridut1, header row included, to an .xls file. Cancelling the
        /// save dialog returns before the cursor or any control is touched. The progress bar has
        /// one step per grid row, so it reaches Maximum exactly when the loop ends.
        /// </summary>
        private void buttonut_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel file (*.xls)|*.xls";
            dlg.OverwritePrompt = true;
            dlg.RestoreDirectory = true;
            DialogResult dr = dlg.ShowDialog();
            if (dr != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            // buttoncari ilerleme cubugunun ayarlari yapiliyor
            progressBar1.Minimum = 0;
            progressBar1.Maximum = c1FlexGridut1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // exsel islemleri
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
            C1.C1Excel.XLStyle titleStyle = new C1.C1Excel.XLStyle(C1XLBook1);
            titleStyle.Font = new Font(C1XLBook1.DefaultFont.Name, C1XLBook1.DefaultFont.Size, FontStyle.Bold);
            C1.C1Excel.XLStyle formatStyle = new C1.C1Excel.XLStyle(C1XLBook1);
            formatStyle.Format = "#,##0.00";
            C1.C1Excel.XLStyle centerStyle = new C1.C1Excel.XLStyle(C1XLBook1);
            centerStyle.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            centerStyle.Font = new Font(C1XLBook1.DefaultFont.Name, C1XLBook1.DefaultFont.Size, FontStyle.Bold);
            // The heading block sits in column 0 of rows 0, 1, 3, 5 and 6, leaving rows 2, 4 and 7
            // blank, and the grid starts at row 8.
            XLSheet1[0, 0].Value = Zalsatia.dil.Get("Yazdır", "carihesapurutop");
            XLSheet1[0, 0].Style = titleStyle;
            XLSheet1[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            XLSheet1[1, 0].Style = titleStyle;
            string aralik = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                aralik = aralik + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                aralik += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            XLSheet1[3, 0].Value = aralik;
            XLSheet1[3, 0].Style = titleStyle;
            XLSheet1[5, 0].Value = label_kodnum.Text + " " + textBox_kodnum.Text;
            XLSheet1[5, 0].Style = titleStyle;
            XLSheet1[6, 0].Value = label_caradi.Text + " " + textBox_caradi.Text;
            XLSheet1[6, 0].Style = titleStyle;
            // grid yazdiriliyor
            int r = 8;
            int c = 0;
            // Only visible columns are copied, and c advances only for them, so hidden columns
            // leave no gaps. If grid columns 0 and 2 are visible and column 1 is hidden, they land
            // in sheet columns 0 and 1.
            for (int i = 0; i < c1FlexGridut1.Rows.Count; i++)
            {
                c = 0;
                for (int j = 0; j < c1FlexGridut1.Cols.Count; j++)
                {
                    if (c1FlexGridut1.Cols[j].Visible)
                    {
                        // A null grid cell is skipped, so that sheet cell stays empty.
                        if (c1FlexGridut1[i, j] != null) XLSheet1[r, c].Value = c1FlexGridut1[i, j].ToString();
                        // In data rows, a non-empty "toplam" value is written again as a decimal
                        // so the sheet holds a number instead of text. Convert.ToDecimal parses it
                        // with the current culture.
                        if (c1FlexGridut1.Cols[j].Name == "toplam" && i != 0)
                        {
                            if (c1FlexGridut1[i, j].ToString() != "")
                            {
                                XLSheet1[r, c].Value = Convert.ToDecimal(c1FlexGridut1[i, j].ToString());
                            }
                        }
                        if (i == 0)
                        {
                            XLSheet1[r, c].Style = centerStyle;
                        }
                        c++;
                    }
                }
                r++;
                // DoEvents lets the window repaint during the loop. The wait cursor is set again
                // afterwards because processing messages can reset Cursor.Current.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                // buttoncari ilerleme cubugu degerlerini guncelliyor
                progressBar1.Value++;
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // The bar and label are refreshed explicitly only when the text reaches "%100";
                // between steps they are redrawn only through DoEvents.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            // buttoncari ilerleme cubugu gorunumunu kapatiyor
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // dosyaya kaydediliyor
            try { C1XLBook1.Save(dlg.FileName); }
            catch (Exception s)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine
                    + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine
                    + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + s.Message, Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reverses button_uruntoplam, hiding groupBox6 and showing groupBox4 again.
        /// </summary>
        private void buttonut_menudencik_Click(object sender, EventArgs e)
        {
            groupBox6.Visible = false;
            groupBox4.Visible = true;
        }

        /// <summary>
        /// Passes the grid and the key "c_c_carikartut" to gridsutunolcuyaz after every column
        /// resize.
        /// </summary>
        private void c1FlexGridut1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridut1, "c_c_carikartut");
        }
        /// <summary>
        /// Closes the product-search panel if it is open, then copies the main date range and
        /// checkbox into the "ut" controls before calling sorguut. This way the totals query uses
        /// the same range as the main view, before the panels are swapped.
        /// </summary>
        private void button_uruntoplam_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible)
                urunaraKapat();
            dateTimePickerut1.Value = dateTimePicker1.Value;
            dateTimePickerut2.Value = dateTimePicker2.Value;
            checkBoxut1.Checked = checkBox1.Checked;
            sorguut();
            groupBox4.Visible = false;
            groupBox6.Visible = true;
        }
        /// <summary>
        /// AÇIK HSESAP TAKVİM BİLGİ İŞLEMLERİ
        /// </summary>
        private void buttonta_ekle_Click(object sender, EventArgs e)
        {
            comboBoxtak_tur.Items.Clear();
            comboBoxtak_tur.Items.Add(Zalsatia.dil.Get("Standart", "açıkhesap"));
            SqlConnection conn_batakviti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn_batakviti.Open();
            DataTable ds_batakviti = new DataTable();
            SqlDataAdapter adapter_batakviti = new SqlDataAdapter("select distinct adi from yer where adi <> '' and tur='t' order by adi", conn_batakviti);
            adapter_batakviti.Fill(ds_batakviti);
            for (int i = 0; i < ds_batakviti.Rows.Count; i++)
            {
                comboBoxtak_tur.Items.Add(ds_batakviti.Rows[i]["adi"].ToString());
            }
            ds_batakviti.Dispose();
            adapter_batakviti.Dispose();
            conn_batakviti.Close();
            comboBoxtak_tur.Text = Zalsatia.dil.Get("Standart", "açıkhesap");
            // The description suggestions come from the aciklama column of hareket, limited to
            // rows whose islem is 10 or 11.
            Zalsatia.collectionYukleSartli(comboBoxtak_acik, "hareket", "aciklama", "(islem = 10 or islem = 11)");
            // The skin is removed from the panel's window and then applied again, so it is
            // reapplied each time the panel is prepared.
            MdiForm.skinFramework.RemoveWindow(groupBoxtak.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxtak.Handle.ToInt32());
            // If textBox_hestur matches neither localized label, comboBoxtak_islem keeps whatever
            // text it had before.
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı")) comboBoxtak_islem.Text = Zalsatia.dil.Get("Standart", "alınacak");
            if (textBox_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı")) comboBoxtak_islem.Text = Zalsatia.dil.Get("Standart", "verilecek");
            comboBoxtak_pt.Text = cariHesapPt;
            // The panel has two save buttons: buttontak_kaydet is shown for adding and
            // buttontak_kaydetcik for editing. This handler and buttonta_secduz_Click each show
            // one and hide the other.
            buttontak_kaydetcik.Visible = false;
            buttontak_kaydet.Visible = true;
            groupBox1.Enabled = false;
            groupBoxtak.BringToFront();
            groupBoxtak.Visible = true;
            comboBoxtak_islem.Focus();
        }
        /// <summary>
        /// Only rows whose yer2 is "t" can be deleted, and deletion needs a confirmation that
        /// defaults to No. The hareket row is deleted by id. If its type is not the localized
        /// default, the yer entry with tur 't' and that name is also deleted once no hareket row
        /// uses the type any more. Both deletes share one transaction, so an exception leaves the
        /// transaction uncommitted and it is rolled back when disposed.
        /// </summary>
        private void buttonta_secsil_Click(object sender, EventArgs e)
        {
            if (c1FlexGridta1[c1FlexGridta1.Row, "yer2"].ToString() != "t")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj62"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult sil = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sil == DialogResult.No) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan_avtakvimsil = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan_avtakvimsil.Open();
            SqlTransaction trns_avtakvimsil = baglan_avtakvimsil.BeginTransaction();
            SqlCommand komut_avtakvimsil = new SqlCommand();
            SqlCommand komut_avtakvimkontrolsil = new SqlCommand();
            try
            {
                komut_avtakvimsil.Connection = baglan_avtakvimsil;
                komut_avtakvimsil.CommandText = "delete from hareket where id = @id";
                komut_avtakvimsil.Parameters.AddWithValue("@id", c1FlexGridta1[c1FlexGridta1.Row, "id"].ToString());
                komut_avtakvimsil.Transaction = trns_avtakvimsil;
                komut_avtakvimsil.ExecuteNonQuery();
                // The check compares the row's type with the localized default label, so rows of
                // the default type never lead to a yer delete.
                if (c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString() != Zalsatia.dil.Get("Standart", "açıkhesap"))
                {
                    DataTable ds_avtakvimsil = new DataTable();
                    SqlDataAdapter adapter_avtakvimsil = new SqlDataAdapter();
                    // The new adapter replaces the one created on the line above.
                    adapter_avtakvimsil = new SqlDataAdapter("select id from hareket where avtakvimtur=@avtakvimtur", baglan_avtakvimsil);
                    adapter_avtakvimsil.SelectCommand.Parameters.AddWithValue("@avtakvimtur", c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString());
                    adapter_avtakvimsil.SelectCommand.Transaction = trns_avtakvimsil;
                    // This query runs inside the same transaction after the delete, so the row
                    // just removed is no longer counted.
                    adapter_avtakvimsil.Fill(ds_avtakvimsil);
                    if (ds_avtakvimsil.Rows.Count == 0)
                    {
                        komut_avtakvimkontrolsil.Connection = baglan_avtakvimsil;
                        komut_avtakvimkontrolsil.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        komut_avtakvimkontrolsil.Parameters.AddWithValue("@tur", "t");
                        komut_avtakvimkontrolsil.Parameters.AddWithValue("@adi", c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString());
                        komut_avtakvimkontrolsil.Transaction = trns_avtakvimsil;
                        komut_avtakvimkontrolsil.ExecuteNonQuery();
                    }
                    ds_avtakvimsil.Dispose();
                    adapter_avtakvimsil.Dispose();
                }
                trns_avtakvimsil.Commit();
                komut_avtakvimsil.Dispose();
                komut_avtakvimkontrolsil.Dispose();
                trns_avtakvimsil.Dispose();
                baglan_avtakvimsil.Close();
                // After the commit, the shared Guncelle.acikhesaptakvim counter is incremented and
                // its new value is copied into this form's guncelle_acikhesaptakvim.
                Guncelle.acikhesaptakvim++;
                guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;
            }
            catch (Exception s)
            {
                komut_avtakvimsil.Dispose();
                komut_avtakvimkontrolsil.Dispose();
                trns_avtakvimsil.Dispose();
                baglan_avtakvimsil.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + s.Message,
                    Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sorguta();
            Guncelle.acikhesaptakvim++;
            guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;
        }
        /// <summary>
        /// Uses the same yer2 check and the same list loading as buttonta_ekle_Click, then fills
        /// the panel from the selected row and shows only the edit save button. The type box is
        /// first set to the default label and then overwritten with the row's avtakvimtur.
        /// </summary>
        private void buttonta_secduz_Click(object sender, EventArgs e)
        {
            if (c1FlexGridta1[c1FlexGridta1.Row, "yer2"].ToString() != "t")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj62"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            comboBoxtak_tur.Items.Clear();
            comboBoxtak_tur.Items.Add(Zalsatia.dil.Get("Standart", "açıkhesap"));
            SqlConnection conn_batakviti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn_batakviti.Open();
            DataTable ds_batakviti = new DataTable();
            SqlDataAdapter adapter_batakviti = new SqlDataAdapter("select distinct adi from yer where adi <> '' and tur='t' order by adi", conn_batakviti);
            adapter_batakviti.Fill(ds_batakviti);
            for (int i = 0; i < ds_batakviti.Rows.Count; i++)
            {
                comboBoxtak_tur.Items.Add(ds_batakviti.Rows[i]["adi"].ToString());
            }
            ds_batakviti.Dispose();
            adapter_batakviti.Dispose();
            conn_batakviti.Close();
            comboBoxtak_tur.Text = Zalsatia.dil.Get("Standart", "açıkhesap");
            Zalsatia.collectionYukleSartli(comboBoxtak_acik, "hareket", "aciklama", "(islem = 10 or islem = 11)");
            MdiForm.skinFramework.RemoveWindow(groupBoxtak.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxtak.Handle.ToInt32());
            comboBoxtak_islem.Text = c1FlexGridta1[c1FlexGridta1.Row, "islemgor"].ToString();
            // cs_tarih is read back from its string form with Convert.ToDateTime, so it must parse
            // under the current culture.
            dateTimePickertak_tarih.Value = Convert.ToDateTime(c1FlexGridta1[c1FlexGridta1.Row, "cs_tarih"].ToString());
            textBoxtak_tutar.Text = c1FlexGridta1[c1FlexGridta1.Row, "tutar"].ToString();
            // The amount is passed through textLeavekb2 right after being set, the same call path
            // as leaving the box after typing.
            Zalsatia.textLeavekb2(textBoxtak_tutar);
            comboBoxtak_pt.Text = c1FlexGridta1[c1FlexGridta1.Row, "pt"].ToString();
            comboBoxtak_tur.Text = c1FlexGridta1[c1FlexGridta1.Row, "avtakvimtur"].ToString();
            comboBoxtak_acik.Text = c1FlexGridta1[c1FlexGridta1.Row, "aciklama"].ToString();
            buttontak_kaydet.Visible = false;
            buttontak_kaydetcik.Visible = true;
            groupBox1.Enabled = false;
            groupBoxtak.BringToFront();
            groupBoxtak.Visible = true;
            comboBoxtak_islem.Focus();
        }
    }
}
