/*
 * Event handlers for FormUretimIsl that load a record for editing, refresh lists when the form is
 * activated, export the main grid, build a print preview and run searches from the keyboard.
 * button_duzenle_Click reads the selected c1FlexGrid1 row and its detail lines from a LocalDB
 * database into groupBox2, then hides groupBox1. FormUretimIsl_Activated compares the form's
 * guncelle_depo and guncelle_uretim with Guncelle.depo and Guncelle.uretim, and works in whichever
 * panel is visible. button_excel_Click writes c1FlexGrid1 to an .xls file. button_yazdir_Click
 * turns it into a C1PrintDocument shown in groupBox_priview, and button_priview_Click swaps that
 * panel back to groupBox1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using System.Net.Http;
using System.Net.Http.Headers;
namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        /// <summary>
        /// Requires c1FlexGrid1.Row to be a data row with id, miktar, girisdepo, tarih and aciklama
        /// cells. It reads uretimid from uretimisl by that id, then kodno, adi and olcu from
        /// urunler, then the detail lines from uretimisldetay. It fills groupBox2 from these and
        /// the grid row, and finally swaps the visible controls into edit mode.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            // When the entry at index 44 of Zalsatia.kullaniciyetki is false, only the warning is
            // shown, and no control or database is touched.
            if (!Zalsatia.kullaniciyetki[44])
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            Zalsatia.collectionYukle(comboBox_acik, ("uretimisl"), "aciklama");
            // The skin is removed from groupBox2 and then applied again, both by the panel's
            // window handle, before the panel is filled and shown.
            MdiForm.skinFramework.RemoveWindow(this.groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(this.groupBox2.Handle.ToInt32());

            // Each edit field is reset first, so a value that the later loads do not set is left
            // blank or at its default and never carries over from the previous record.
            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxmi.Text = "";
            comboBox2.Text = Zalsatia.dil.Get("Standart", "anadepo");
            comboBox_acik.Text = "";
            dateTimePicker1.Value = System.DateTime.Today;

            // Setting Rows.Count to 1 keeps only the header row, and setting Row to -1 leaves no
            // row selected.
            c1FlexGridku1.Rows.Count = 1;
            c1FlexGridku1.Row = -1;
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "uretilen_miktar");

            // The database file is Zalsatia.sirketdosyaadi, found under the data folder next to
            // the executable and attached to the LocalDB instance named by Zalsatia.instanceName.
            // The connection stays open until conn.Close() at the end of the method.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();

            DataTable secilendt = new DataTable();
            SqlDataAdapter secilenda = new SqlDataAdapter();
            secilenda = new SqlDataAdapter("select uretimid from uretimisl where id = @id", conn);
            secilenda.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            secilenda.Fill(secilendt);
            // Rows[0] is read without a count check, so the selected id must exist in uretimisl;
            // an empty result throws here. The value is kept in the form field secilenurunid after
            // this method returns.
            secilenurunid = Convert.ToInt32(secilendt.Rows[0]["uretimid"]);

            DataTable urunlerdt = new DataTable();
            SqlDataAdapter urunlerda = new SqlDataAdapter("select kodno,adi,olcu from urunler where id = " + secilenurunid + "", conn);
            urunlerda.Fill(urunlerdt);

            textBoxkb.Text = urunlerdt.Rows[0]["kodno"].ToString();
            textBoxua.Text = urunlerdt.Rows[0]["adi"].ToString();
            // The unit text is lower-cased and then title-cased with the current culture, so an
            // olcu of "KG" becomes the label "Kg :".
            label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(urunlerdt.Rows[0]["olcu"].ToString().ToLower()) + " :";
            textBoxmi.Text = c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString();
            comboBox2.Text = c1FlexGrid1[c1FlexGrid1.Row, "girisdepo"].ToString();
            // The tarih cell text is parsed back with the current culture, so the grid must hold
            // it in a form this culture can read.
            dateTimePicker1.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString());
            comboBox_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();

            DataTable epdt = new DataTable();
            // Correlated subqueries on kulurunid and cikisdepoid give each detail line its product
            // code, name and unit and the name of its outgoing warehouse, ordered by the detail
            // id. A cikisdepoid with no row in depolar yields a null cikisdepo.
            SqlDataAdapter epda = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = uretimisldetay.kulurunid) as kodno, (select urunler.adi from urunler where urunler.id = uretimisldetay.kulurunid) as adi, uretimisldetay.miktar, (select urunler.olcu from urunler where urunler.id = uretimisldetay.kulurunid) as olcu, (select depolar.adi from depolar where depolar.id = uretimisldetay.cikisdepoid) as cikisdepo, uretimisldetay.kulurunid from uretimisldetay where uretimislemid = @uretimislemid order by id", conn);
            epda.SelectCommand.Parameters.AddWithValue("@uretimislemid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            epda.Fill(epdt);
            c1FlexGridku1.Rows.Count = 1;
            for (int i = 0; i < epdt.Rows.Count; i++)
            {
                // The row just added is always the last one, so Rows.Count - 1 addresses it in
                // every assignment below.
                c1FlexGridku1.Rows.Add();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kodno"] = epdt.Rows[i]["kodno"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "adi"] = epdt.Rows[i]["adi"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "miktar"] = epdt.Rows[i]["miktar"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "olcu"] = epdt.Rows[i]["olcu"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "depo"] = epdt.Rows[i]["cikisdepo"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kulurunid"] = epdt.Rows[i]["kulurunid"].ToString();
                // A null cikisdepo becomes "" through ToString, and such a line is shown with the
                // localized "anadepo" name instead.
                if (c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "depo"].ToString() == "")
                    c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }
            secilendt.Dispose();
            urunlerdt.Dispose();
            epdt.Dispose();
            secilenda.Dispose();
            urunlerda.Dispose();
            epda.Dispose();
            conn.Close();
            
            // Edit mode makes the code box read-only, hides the barcode combo, the product search
            // and the plain save button, and shows only button_kaydet_cik. FormUretimIsl_Activated
            // tests the groupBox1/groupBox2 visibility set here.
            comboBoxKodBarkod.Visible = false;
            label_kodno.Visible = true;
            textBoxkb.ReadOnly = true;
            button_urun_bul.Visible = false;
            button_kaydet.Visible = false;
            button_kaydet_cik.Visible = true;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each block runs only when the form's counter differs from the shared one in Guncelle,
        /// and it then copies the shared value back, so the work is done once per change. Which
        /// block runs depends on whether groupBox2 (edit), groupBox1 (list) or groupBoxus1 is
        /// visible.
        /// </summary>
        private void FormUretimIsl_Activated(object sender, EventArgs e)
        {
            // Edit mode: the warehouse list of the grid's combo editor is rebuilt. Any detail line
            // whose depo is no longer in it is reset to the "anadepo" name, so a line on a
            // warehouse that was removed elsewhere falls back to that name.
            if(guncelle_depo != Guncelle.depo && groupBox2.Visible)
            {
                c1FlexGridku1comboBox.Items.Clear();
                Zalsatia.depocomboboxYukle(c1FlexGridku1comboBox);

                // Starts at 1 to skip the header row.
                for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                {
                    bool depovarmi = false;
                    for (int index = 0; index < c1FlexGridku1comboBox.Items.Count; index++)
                    {
                        if (c1FlexGridku1[i, "depo"].ToString() == c1FlexGridku1comboBox.Items[index].ToString())
                        {
                            depovarmi = true;
                            break;
                        }
                    }
                    if (depovarmi == false)
                    {
                        c1FlexGridku1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                    }
                }

                // The current comboBox2 text is saved before Items.Clear() and written back after
                // the reload. If it ends up empty, the "anadepo" name is used.
                string ws = comboBox2.Text;
                comboBox2.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBox2);
                comboBox2.Text = ws;
                if (comboBox2.Text == "") comboBox2.Text = Zalsatia.dil.Get("Standart", "anadepo");

                // Once guncelle_depo matches, the list-mode depo check below is false in this same
                // call, so at most one of the two depo blocks runs per activation.
                guncelle_depo = Guncelle.depo;
                cikarkensorguyapdepo = true;
            }

            if (guncelle_depo != Guncelle.depo && groupBox1.Visible)
            {
                // List mode: the filter combo gets the localized "tümü" entry first and then the
                // warehouses, and the previous text is put back or falls back to "tümü". sorguyap
                // is held false while the items are rebuilt and is set true only just before the
                // single explicit sorgu() call.
                string txt = comboBoxfa_gir_yap_depo.Text;

                sorguyap = false;
                comboBoxfa_gir_yap_depo.Items.Clear();
                comboBoxfa_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                Zalsatia.depocomboboxYukle(comboBoxfa_gir_yap_depo);
                comboBoxfa_gir_yap_depo.Text = txt;
                if (comboBoxfa_gir_yap_depo.Text == "") comboBoxfa_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                sorguyap = true;
                sorgu();

                guncelle_depo = Guncelle.depo;

                string ws = comboBox2.Text;
                comboBox2.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBox2);
                comboBox2.Text = ws;
                if (comboBox2.Text == "") comboBox2.Text = Zalsatia.dil.Get("Standart", "anadepo");
            }

            // Production counter: groupBoxus1 is refreshed with sorguus1(), and groupBox1 with
            // sorgu(), after focus is cleared. Because guncelle_uretim is updated inside the first
            // block, the second block is skipped whenever the first one runs.
            if (guncelle_uretim != Guncelle.uretim && groupBoxus1.Visible)
            {
                ActiveControl = null;
                sorguus1();
                guncelle_uretim = Guncelle.uretim;
            }

            if (guncelle_uretim != Guncelle.uretim && groupBox1.Visible)
            {
                ActiveControl = null;
                sorgu();
                guncelle_uretim = Guncelle.uretim;
            }
        }


        /// <summary>
        /// Writes the title, the current date and time and the date-range line into sheet rows 0, 1
        /// and 3, then copies every grid row, header included, into the sheet. Nothing happens
        /// unless the save dialog returns OK.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;

            DialogResult dialogResult = saveFileDialog1.ShowDialog();
            if (dialogResult != System.Windows.Forms.DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // One progress step per grid row, header included, so the bar reaches its maximum
            // exactly when the loop ends.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Excel.C1XLBook excel = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet sheet = excel.Sheets[0];

            C1.C1Excel.XLStyle baslikstyle = new C1.C1Excel.XLStyle(excel);
            baslikstyle.Font = new System.Drawing.Font(excel.DefaultFont.Name, excel.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            C1.C1Excel.XLStyle sutunbasligistyle = new C1.C1Excel.XLStyle(excel);
            sutunbasligistyle.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            sutunbasligistyle.Font = new System.Drawing.Font(excel.DefaultFont.Name, excel.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "uretimislemlistesi");
            sheet[0, 0].Style = baslikstyle;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = baslikstyle;
            // When checkBox1 is checked, the line shows the range from dateTimePicker2 to
            // dateTimePicker3; otherwise it shows the localized "tarihhepsi" text.
            string tariharaligi = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if(checkBox1.Checked)
                tariharaligi += dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else
                tariharaligi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[3, 0].Value = tariharaligi;
            sheet[3, 0].Style = baslikstyle;

            // r is raised to 5 before the loop, so sheet row 4 stays blank. Grid row 0 (the
            // headers) lands on sheet row 5, and grid row i on row i + 5.
            int r = 4;
            r++;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                // c advances only for visible columns, so hidden columns leave no gaps: if only
                // columns 1, 3 and 4 are visible, they fill sheet columns 0, 1 and 2.
                int c = 0;
                for (int j = 0; j < c1FlexGrid1.Cols.Count; j++)
                {
                    if (c1FlexGrid1.Cols[j].Visible)
                    {
                        if (c1FlexGrid1[i, j] != null)
                            sheet[r, c].Value = c1FlexGrid1[i, j].ToString();

                        // Data cells of miktar have their grouping removed by
                        // Zalsatia.gruplandirmayiKaldir and are stored as decimals, so the sheet
                        // holds numbers rather than text. The header row (i == 0) keeps its plain
                        // text.
                        if (c1FlexGrid1.Cols[j].Name == "miktar" && i != 0)
                        {
                            if (c1FlexGrid1[i, j].ToString() != "")
                            {
                                sheet[r, c].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, j].ToString()));
                            }
                        }

                        // Dates are written as short-date strings in the current culture, not as
                        // date values.
                        if (c1FlexGrid1.Cols[j].Name == "tarih" && i != 0)
                        {
                            if (c1FlexGrid1[i, j].ToString() != "")
                            {
                                sheet[r, c].Value = Convert.ToDateTime(c1FlexGrid1[i, j].ToString()).ToShortDateString();
                            }
                        }
                        
                        if(i == 0)
                        {
                            sheet[r, c].Style = sutunbasligistyle;
                        }

                        c++;
                    }
                }
                r++;
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value += 1;
                // Percent of rows done, truncated: after 20 of 50 rows, 20 / 50 * 100 gives "%40".
                // The label is centred again each time because its width changes with the text.
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum)*100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;

                // At "%100" the bar and label are repainted at once, since no later step in the
                // loop would redraw them.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // The file is saved only after the whole sheet is built. On failure, the localized
            // messages and the exception text are shown, the cursor is reset and the method
            // returns.
            try
            {
                excel.Save(saveFileDialog1.FileName);
            }
            catch (Exception cacth_ex)
            {
                Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine +cacth_ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Undoes the last panel swap of button_yazdir_Click by hiding the preview and showing the
        /// list again.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBox1.Visible = true;
        }
        
        /// <summary>
        /// Reads the default print settings for "uretimislemliste" from yazdirayar in tt_base0.mdf
        /// and builds a C1PrintDocument. The document holds the letterhead from
        /// Zalsatia.antetYazdir, a title table, the date-range line and one data table from
        /// c1FlexGrid1. It is then shown in c1PrintPreviewControl1 in place of groupBox1.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string adi = "uretimislemliste";
            // Only the row with varsayilan='e' is used, and Rows[0] is read unchecked, so such a
            // row must exist or the method throws before any UI changes.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", conn);
            da.Fill(dt);

            // Each row of diz is read below as a grid column name, a 1-based table column position
            // and a width that is passed to Zalsatia.cevir_mmtotwip.
            string[,] diz = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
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
            conn.Close();

            progressBar1.Minimum = 0;
            // One step per column entry plus one final step after the table is added. With 4
            // entries, Maximum is 5, the loop ends at "%80" and the final step gives "%100".
            progressBar1.Maximum = diz.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument document = new C1.C1Preview.C1PrintDocument();

            Zalsatia.antetYazdir(document, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            // A three-cell title row holds the print time on the left, the localized title in bold
            // 12-point fontadi in the centre and an empty cell on the right. The two outer columns
            // are both 30mm wide.
            C1.C1Preview.RenderTable tabloustbaslik = new C1.C1Preview.RenderTable();
            tabloustbaslik.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            tabloustbaslik.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");
            C1.C1Preview.RenderText textustsag = new C1.C1Preview.RenderText();
            textustsag.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tabloustbaslik.Cells[0, 0].RenderObject = textustsag;
            tabloustbaslik.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloustbaslik.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tabloustbaslik.Cols[0].Width = (C1.C1Preview.Unit)"30mm"; ;
            textustsag = new C1.C1Preview.RenderText();
            textustsag.Text = Zalsatia.dil.Get("Yazdır", "uretimislemlistesi");
            tabloustbaslik.Cells[0, 1].RenderObject = textustsag;
            tabloustbaslik.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12, FontStyle.Bold);
            tabloustbaslik.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            textustsag = new C1.C1Preview.RenderText();
            textustsag.Text = "";
            tabloustbaslik.Cells[0, 2].RenderObject = textustsag;
            tabloustbaslik.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloustbaslik.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tabloustbaslik.Cols[2].Width = (C1.C1Preview.Unit)"30mm"; ;
            document.Body.Children.Add(tabloustbaslik);

            textustsag = new C1.C1Preview.RenderText();
            textustsag.Style.Font = new System.Drawing.Font("Arial", 9);
            textustsag.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // The -80tw top padding offsets the 80tw bottom padding of the title table, pulling
            // the date-range line up beneath it.
            textustsag.Style.Padding.Top = new C1.C1Preview.Unit("-80tw");
            textustsag.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");
            string tariharaligi = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                tariharaligi += dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else
                tariharaligi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            textustsag.Text = tariharaligi;
            document.Body.Children.Add(textustsag);

            C1.C1Preview.RenderTable tabloust = new C1.C1Preview.RenderTable();
            tabloust.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            // Every data cell gets 70tw of right padding, and the same 70tw is subtracted from
            // each column width further down.
            tabloust.CellStyle.Padding.Right = (C1.C1Preview.Unit)"70tw";

            C1.C1Preview.RenderText text = new C1.C1Preview.RenderText();
            for (int i = 0; i < diz.GetLength(0); i++)
            {
                string bilgi = diz[i, 0];
                // sec is 1-based, so sec - 1 gives the table column. Entries are placed by
                // position rather than by their order in diz, and an entry with the same sec as an
                // earlier one overwrites its cells.
                int sec = Convert.ToInt32(diz[i, 1]);
                decimal twip = Convert.ToDecimal(diz[i, 2]);

                text = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirUretimIslem(bilgi));
                tabloust.Cells[0, sec - 1].RenderObject = text;
                // Grid row n goes into table row n, so table row 0 holds only the header text from
                // Zalsatia.sutunAdiGetirUretimIslem.
                for (int grid = 1; grid < c1FlexGrid1.Rows.Count; grid++)
                {
                    string txt = c1FlexGrid1[grid, bilgi].ToString();
                    // miktar text goes through Zalsatia.stringMiktarFormatla and tarih through a
                    // short-date conversion. Empty cells stay empty in both cases.
                    if (bilgi == "miktar")
                    {
                        if (txt != "")
                            txt = Zalsatia.stringMiktarFormatla(txt);
                    }
                    
                    if (bilgi == "tarih")
                    {
                        if (txt != "")
                            txt = Convert.ToDateTime(txt).ToShortDateString();
                    }

                    text = new C1.C1Preview.RenderText(txt);
                    // With cizgi set to "e", each data cell gets a bottom border line.
                    if (cizgi == "e") text.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    tabloust.Cells[grid, sec - 1].RenderObject = text;
                }
                
                // The width from diz is converted by Zalsatia.cevir_mmtotwip, and then the 70tw
                // cell padding is taken off by Zalsatia.twipCikar. miktar columns are
                // right-aligned.
                tabloust.Cols[sec - 1].Width = (C1.C1Preview.Unit)Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(twip), "70tw");
                if(bilgi == "miktar")
                    tabloust.Cols[sec - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            
            // With baslikyazsayfa set to "t", the row group made of row 0 alone is marked as a
            // page header, so the column titles repeat at the top of each printed page.
            if (baslikyazsayfa == "t") tabloust.RowGroups[0, 1].PageHeader = true;
            tabloust.Rows[0].Style.FontBold = true;
            tabloust.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            tabloust.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            tabloust.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            // The header row gets 15tw of top padding, and the first data row gets 70tw to
            // separate it from the header's bottom border.
            tabloust.Rows[0].CellStyle.Padding.Top = (C1.C1Preview.Unit)"15tw";
            tabloust.Rows[1].CellStyle.Padding.Top = (C1.C1Preview.Unit)"70tw";

            document.Body.Children.Add(tabloust);
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            // The finished document goes to the preview control, and only then are the progress
            // panel and the list hidden and the preview shown.
            c1PrintPreviewControl1.Document = document;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBox1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// All three grid hover handlers pass the sender to Zalsatia.gridSatirSayisiGoster. The
        /// cast requires each handler to be attached to a C1FlexGrid.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridku1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// These three search boxes rerun sorgu() on Return, but only when Ayar.ara_yontem is "e".
        /// Both sides of the || test Keys.Return, so no other key triggers a search.
        /// </summary>
        private void textBoxfa_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
        }

        private void textBoxfa_kodnum_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
        }

        private void textBoxfa_uretadi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorgu();
        }

        /// <summary>
        /// The textBoxs1–3 and comboBoxs1–5 handlers follow the same rule but run sorguus1(), the
        /// search that refreshes groupBoxus1.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }

        private void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }

        private void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }

        private void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }
        private void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }
        private void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    sorguus1();
        }
    }
}
