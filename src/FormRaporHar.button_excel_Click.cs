/*
 * Adjusts a report form built on C1FlexGrid. The small totals grid c1FlexGridt1 grows into a
 * readable panel on mouse enter and shrinks back on mouse leave, and selection changes in the main
 * grid c1FlexGrid1 enable or disable the delete, edit and print buttons. The Excel export writes a
 * heading block, then the rows of c1FlexGridt1, then every row of c1FlexGrid1's visible columns
 * into a C1XLBook sheet, turning formatted numbers back into typed cells while a progress box
 * counts rows. The print-settings combo reads a named layout from a LocalDB database and enables
 * only the input fields that layout lists; the KeyDown handlers all pass focus handling to
 * Zalsatia.sonrakiKontrolKeyDown.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Expands the totals grid while the mouse is over it. The position keeps the same
        /// bottom-right corner as the compact layout in MouseLeave: right edge 270 + (Width - 319)
        /// = Width - 49 and bottom edge 210 + (Height - 282) = Height - 72, the same values
        /// MouseLeave produces, so the grid grows up and to the left.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, System.EventArgs e)
        {
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 319;
            c1FlexGridt1.Top = this.Height - 282;
            // MouseLeave sets this back to 15 when the grid shrinks.
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15; ;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Row 0 is the fixed header, so the data range exists only when there is at least one
            // row below it; the range then covers every data row and every column. The named style
            // must already exist in the grid's Styles collection.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange CurrentRange = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                CurrentRange.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Runs after the fixed widths above, so any column widths it applies are set last. It
            // is called only on enter, not on leave.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_raphar");
        }
        /// <summary>
        /// Restores the compact layout: right edge 128 + (Width - 177) = Width - 49 and bottom edge
        /// 115 + (Height - 187) = Height - 72, matching the expanded layout's corner.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, System.EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 177;
            c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange CurrentRange = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                CurrentRange.Style = c1FlexGridt1.Styles["punto5"];
            }
        }

        /// <summary>
        /// Reacts only when c1FlexGrid1 itself has focus, so selection changes made while another
        /// control is active leave the buttons as they are.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl != null && this.ActiveControl.Name == "c1FlexGrid1")
            {
                try
                {
                    // Row 0 is the header; a selected row index of 0 or below leaves every row
                    // button disabled.
                    if (c1FlexGrid1.Row > 0)
                    {
                        // An empty islem cell marks the rows the export treats as group or total
                        // rows; those cannot be deleted, edited or printed.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() != "") 
                        {
                            button_sil.Enabled = true;

                            button_duzenle.Enabled = true;

                            // Print is enabled only for the listed islem and yer combinations. All
                            // comparisons use localized text from Zalsatia.dil, so grid values
                            // must hold the same translated strings.
                            if ((c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")
                            || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")
                            || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")
                            || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) &&
                            ((c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cari")
                            || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende")
                            || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_personel")
                            || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_diger")
                            || c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gelir")) ||
                            c1FlexGrid1[c1FlexGrid1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_gider")))
                            {
                                button_secyazdir.Enabled = true;
                            }
                            else
                            {
                                button_secyazdir.Enabled = false;
                            }
                        }
                        else
                        {
                            button_sil.Enabled = false;
                            button_duzenle.Enabled = false;
                            button_secyazdir.Enabled = false;
                        }
                    }
                    else
                    {
                        button_sil.Enabled = false;
                        button_duzenle.Enabled = false;
                        button_secyazdir.Enabled = false;
                    }
                }
                catch
                {
                    button_sil.Enabled = false;
                    button_duzenle.Enabled = false;
                    button_secyazdir.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Exports the report to an .xls file; cancelling the save dialog returns before any UI
        /// state changes.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialogSQL = new SaveFileDialog();
            saveFileDialogSQL.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialogSQL.OverwritePrompt = true;
            saveFileDialogSQL.RestoreDirectory = true;
            DialogResult result = saveFileDialogSQL.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The maximum equals the full row count including the header, and the main loop below
            // visits rows 0 through Count - 1, so Value reaches Maximum exactly on the last row.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();

            label_progbar.Text = "%";
            label_progbar.Refresh();

            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            // A new C1XLBook starts with one sheet, which receives all content.
            C1.C1Excel.C1XLBook x = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet xls = x.Sheets[0];

            C1.C1Excel.XLStyle xlsbaslik = new C1.C1Excel.XLStyle(x);
            xlsbaslik.Font = new Font(x.DefaultFont.Name, x.DefaultFont.Size, FontStyle.Bold);

            // Amount cells use a fixed two decimals, while exchange rates and money totals take
            // their decimal counts from Ayar. For example, if karakterOlustur(4, "0") yields
            // "0000", the rate format becomes "#,##0.0000".
            C1.C1Excel.XLStyle xlsyil = new C1.C1Excel.XLStyle(x);
            xlsyil.Format = "#,##0.00";

            C1.C1Excel.XLStyle xlskur = new C1.C1Excel.XLStyle(x);
            xlskur.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.kurOndalikBasamak, "0");

            C1.C1Excel.XLStyle xlstut = new C1.C1Excel.XLStyle(x);
            xlstut.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.paraOndalikBasamak, "0");

            C1.C1Excel.XLStyle xlssolgrup = new C1.C1Excel.XLStyle(x);
            xlssolgrup.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            xlssolgrup.Font = new Font(x.DefaultFont.Name, x.DefaultFont.Size, FontStyle.Bold);

            C1.C1Excel.XLStyle xlsortagrup = new C1.C1Excel.XLStyle(x);
            xlsortagrup.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Right;

            // Heading block: title in row 0, export time in row 1, date range in row 3 and the
            // totals caption in row 5; rows 2 and 4 stay empty as spacers.
            xls[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporhareket");
            xls[0, 0].Style = xlsbaslik;
            xls[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            xls[1, 0].Style = xlsbaslik;

            // With checkBox1 checked the text shows the two picker dates; otherwise it shows the
            // localized "all dates" text.
            String tarih_string = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                tarih_string = tarih_string + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else
                tarih_string = tarih_string + Zalsatia.dil.Get("Yazdır", "tarihhepsi");

            xls[3, 0].Value = tarih_string;
            xls[3, 0].Style = xlsbaslik;
            xls[5, 0].Value = Zalsatia.dil.Get("Yazdır", "islemtoplam");
            xls[5, 0].Style = xlsbaslik;
            
            // Totals start at sheet row 6, one row per data row of c1FlexGridt1 (m starts at 1 to
            // skip its header): label in column 0, amount in column 1, currency symbol in column
            // 2.
            int j = 6;

            for (int m = 1; m < c1FlexGridt1.Rows.Count; m++)
            {
                xls[j, 0].Value = c1FlexGridt1[m, "toplam"].ToString();
                // gruplandirmayiKaldir is applied before parsing so the text no longer carries
                // grouping; Convert.ToDecimal then parses with the current culture, so the
                // remainder must be a valid number there.
                xls[j, 1].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[m, "tutar"].ToString()));
                xls[j, 1].Style = xlsyil;
                xls[j, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[m, "pt"].ToString());
                j++;
            }

            // Leaves one blank row before the main grid. With three totals rows, they fill rows 6
            // to 8, j becomes 9 after the loop and 10 here, so the main grid's header lands in row
            // 10.
            j++;

            // Starts at row 0 so the grid's header captions are exported as the first row of the
            // table.
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                // k counts only visible columns, so hidden columns leave no gaps. With columns 0,
                // 2 and 3 visible, they land in sheet columns 0, 1 and 2.
                int k = 0;
                for (int c = 0; c < c1FlexGrid1.Cols.Count; c++)
                {
                    if (c1FlexGrid1.Cols[c].Visible == true)
                    {
                        // The raw cell text is written first; the checks below overwrite it with
                        // typed values or styles for specific columns.
                        if (c1FlexGrid1[i, c] != null)
                            xls[j, k].Value = c1FlexGrid1[i, c].ToString();


                        // Regular rows with a non-empty islem. The header row also passes here
                        // when its islem caption is non-empty; the i != 0 checks keep its captions
                        // as text, and it only gets the bold centered style.
                        if (c1FlexGrid1[i, "islem"].ToString() != "")
                        {
                            // Amounts become decimals with the two-decimal style; empty cells keep
                            // their raw text.
                            if (c1FlexGrid1.Cols[c].Name == "tutar" && i != 0)
                            {
                                if (c1FlexGrid1[i, c].ToString() != "")
                                {
                                    xls[j, k].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, c].ToString()));
                                    xls[j, k].Style = xlsyil;
                                }
                            }

                            // Rates become decimals using the rate-specific decimal format.
                            if (c1FlexGrid1.Cols[c].Name == "kur" && i != 0)
                            {
                                if (c1FlexGrid1[i, c].ToString() != "")
                                {
                                    xls[j, k].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, c].ToString()));
                                    xls[j, k].Style = xlskur;
                                }
                            }

                            // Date and time cells are reparsed and written back as short date or
                            // short time text, not as Excel date values.
                            if (c1FlexGrid1.Cols[c].Name == "tarih" && i != 0)
                            {
                                if (c1FlexGrid1[i, c].ToString() != "")
                                {
                                    xls[j, k].Value = Convert.ToDateTime(c1FlexGrid1[i, c].ToString()).ToShortDateString();
                                }
                            }
                            if (c1FlexGrid1.Cols[c].Name == "saat" && i != 0)
                            {
                                if (c1FlexGrid1[i, c].ToString() != "")
                                {
                                    xls[j, k].Value = Convert.ToDateTime(c1FlexGrid1[i, c].ToString()).ToShortTimeString();
                                }
                            }
                            // Currency codes are replaced by their symbol as text.
                            if (c1FlexGrid1.Cols[c].Name == "pt" && i != 0)
                            {
                                if (c1FlexGrid1[i, c].ToString() != "")
                                {
                                    xls[j, k].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, c].ToString());
                                }
                            }

                            if (i == 0)
                            {
                                xls[j, k].Style = xlssolgrup;
                            }
                        }

                        // Group rows with an empty islem come in two kinds. A row whose yeradi
                        // equals the localized group-heading text is styled bold and centered with
                        // its raw text left as is. Every other group row is treated as a totals
                        // row.
                        if (c1FlexGrid1[i, "islem"].ToString() == "")
                        {
                            bool grupbaslik = false;

                            if (c1FlexGrid1[i, "yeradi"].ToString() == Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar"))
                                grupbaslik = true;

                            if (grupbaslik)
                                xls[j, k].Style = xlssolgrup;

                            // In totals rows, yeradi, saat and tutar are parsed without an
                            // emptiness check, so they must hold numbers. saat gets the
                            // money-decimal format and tutar the two-decimal format, while pt and
                            // kur are right-aligned.
                            if (!grupbaslik)
                            {
                                if (c1FlexGrid1.Cols[c].Name == "yeradi")
                                {
                                    xls[j, k].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, c].ToString()));
                                }
                                if (c1FlexGrid1.Cols[c].Name == "saat")
                                {
                                    xls[j, k].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, c].ToString()));
                                    xls[j, k].Style = xlstut;
                                }
                                if (c1FlexGrid1.Cols[c].Name == "tutar")
                                {
                                    xls[j, k].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, c].ToString()));
                                    xls[j, k].Style = xlsyil;
                                }
                                if (c1FlexGrid1.Cols[c].Name == "pt")
                                {
                                    xls[j, k].Style = xlsortagrup;
                                }
                                if (c1FlexGrid1.Cols[c].Name == "kur")
                                {
                                    xls[j, k].Value = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(c1FlexGrid1[i, c].ToString());
                                    xls[j, k].Style = xlsortagrup;
                                }
                            }
                        }
                        // k advances only inside the Visible branch, which keeps sheet columns
                        // packed.
                        k++;
                    }
                }
                j++;
                // DoEvents lets the form repaint during a long export. The wait cursor is set
                // again right after so it stays shown.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // Percentage is truncated to an integer: Value 25 of Maximum 200 gives 12.5, shown
                // as "%12". The label is then re-centred because its width changes with the text.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;

                // An explicit repaint happens only at 100%, so the finished state is drawn before
                // the box is hidden.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }


            // The progress box is hidden before saving, so it is gone both after a successful save
            // and when the error message appears.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // Save failures are caught and shown with the exception message after the cursor is
            // reset. A successful save shows no message.
            try
            {
                x.Save(saveFileDialogSQL.FileName);
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine
                + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Closes the product search box first if it is open. The two checks are independent, so a
        /// combo text matching neither localized value prints nothing.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible == true) urunaraKapat();


            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "hayır")) yazdirRapor();
            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) yazdirRaporu();
        }

        /// <summary>
        /// Hides the preview group and shows groupBoxs1 in its place.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        #region -- Yazdir Ayarlar --
        /// <summary>
        /// Passes the key event and this form to Zalsatia.sonrakiKontrolKeyDown, like every KeyDown
        /// handler below.
        /// </summary>
        private void comboBoxy_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Disables every print-header field, then re-enables only the ones the selected layout
        /// lists, so fields from a previously chosen layout do not stay enabled.
        /// </summary>
        private void comboBoxy_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            labely_irs_num.Enabled = false;
            labely_irs_tar.Enabled = false;
            labely_fii_sev_tar.Enabled = false;
            labely_fat_num.Enabled = false;
            labely_fat_tar.Enabled = false;
            labely_duz_tar.Enabled = false;
            labely_duz_saa.Enabled = false;
            labely_sip_num.Enabled = false;
            labely_son_ode_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            textBoxy_irs_num.Enabled = false;
            dateTimePickery_irs_tar.Enabled = false;
            dateTimePickery_fii_sev_tar.Enabled = false;
            textBoxy_fat_num.Enabled = false;
            dateTimePickery_fat_tar.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            textBoxy_duz_saa.Enabled = false;
            textBoxy_sip_num.Enabled = false;
            dateTimePickery_son_ode_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;

            // Opens a LocalDB instance named by Zalsatia.instanceName and attaches tt_base0.mdf
            // from the data folder under the application's startup path.
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable doldur = new DataTable();
            // Looks up the layout of type 'b' whose name matches the combo text, using a parameter
            // rather than string concatenation.
            SqlDataAdapter adaptor = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='b' and adi=@adi", baglan);
            adaptor.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            adaptor.Fill(doldur);

            DataTable doldur1 = new DataTable();
            SqlDataAdapter adaptor1 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan);
            // Requires a matching layout: with no row in doldur, Rows[0] throws and the details
            // query never runs.
            adaptor1.SelectCommand.Parameters.AddWithValue("@anaid", doldur.Rows[0]["id"]);
            adaptor1.Fill(doldur1);


            for (int i = 0; i < doldur1.Rows.Count; i++)
            {
                // Only the part before the first '/' is compared with the names below; text
                // without a '/' is compared whole.
                String[] ab = doldur1.Rows[i]["obje"].ToString().Split('/');

                String isim = ab[0];

                if (isim == "ust_irsaliyeno")
                {
                    labely_irs_num.Enabled = true;
                    textBoxy_irs_num.Enabled = true;
                }

                if (isim == "ust_irsaliyetarih")
                {
                    labely_irs_tar.Enabled = true;
                    dateTimePickery_irs_tar.Enabled = true;
                }

                if (isim == "ust_fiilisevktarih")
                {
                    labely_fii_sev_tar.Enabled = true;
                    dateTimePickery_fii_sev_tar.Enabled = true;
                }

                if (isim == "ust_faturano")
                {
                    labely_fat_num.Enabled = true;
                    textBoxy_fat_num.Enabled = true;
                }

                if (isim == "ust_faturatarih")
                {
                    labely_fat_tar.Enabled = true;
                    dateTimePickery_fat_tar.Enabled = true;
                }

                if (isim == "ust_duzenlemetarih")
                {
                    labely_duz_tar.Enabled = true;
                    dateTimePickery_duz_tar.Enabled = true;
                }

                if (isim == "ust_duzenlemesaat")
                {
                    labely_duz_saa.Enabled = true;
                    textBoxy_duz_saa.Enabled = true;
                }

                if (isim == "ust_siparisno")
                {
                    labely_sip_num.Enabled = true;
                    textBoxy_sip_num.Enabled = true;
                }

                if (isim == "ust_sonodetarih")
                {
                    labely_son_ode_tar.Enabled = true;
                    dateTimePickery_son_ode_tar.Enabled = true;
                }


                // Description fields 1 and 2 are enabled by either their ust_ or alt_ name, while
                // fields 3 to 5 respond only to alt_ names.
                if (isim == "ust_aciklama1" || isim == "alt_aciklama1")
                {
                    labely_acik1.Enabled = true;
                    comboBoxy_acik1.Enabled = true;
                }
                if (isim == "ust_aciklama2" || isim == "alt_aciklama2")
                {
                    labely_acik2.Enabled = true;
                    comboBoxy_acik2.Enabled = true;
                }
                if (isim == "alt_aciklama3")
                {
                    labely_acik3.Enabled = true;
                    comboBoxy_acik3.Enabled = true;
                }
                if (isim == "alt_aciklama4")
                {
                    labely_acik4.Enabled = true;
                    comboBoxy_acik4.Enabled = true;
                }
                if (isim == "alt_aciklama5")
                {
                    labely_acik5.Enabled = true;
                    comboBoxy_acik5.Enabled = true;
                }

            }

            // Releases the tables and adapters and closes the connection once the fields are set.
            doldur.Dispose();
            doldur1.Dispose();
            adaptor.Dispose();
            adaptor1.Dispose();
            baglan.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Like the other KeyDown handlers below, forwards to the shared routine so Enter and arrow
        /// handling matches across the print-header fields.
        /// </summary>
        private void textBoxy_irs_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_irs_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_fii_sev_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_fat_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_fat_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_duz_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_duz_saa_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxy_sip_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickery_son_ode_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// The five description combos use the same shared key handling as the number and date
        /// fields above.
        /// </summary>
        private void comboBoxy_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion
    }
}
