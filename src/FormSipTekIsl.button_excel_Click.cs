/*
 * Event handlers for a form that lists records in two grids. They export both grids to an .xls
 * workbook, pick one of two print routines, re-run sorgu when the shared Guncelle counters move
 * past the values last seen, and prepare a print panel for the selected grid row.
 * button_secyazdir_Click loads the row into the groupBoxy_yazdir panel and hides the list panel
 * groupBoxs1; buttony_menudencik_Click swaps them back. comboBoxy_yazdir_ayar_SelectedValueChanged
 * enables only the optional fields that the chosen layout names. The guncelle_siparis,
 * guncelle_teklif and guncelle_cari fields are shared by the two refresh handlers and record the
 * Guncelle values at the last query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using WeldaFen;

namespace WeldaFen
{
    public partial class FormSipTekIsl : Form
    {
        /// <summary>
        /// The sheet is laid out as a header block in rows 0 to 5 and a totals table from
        /// c1FlexGridt1 starting at row 6. One blank row follows, then every row of c1FlexGrids1
        /// including row 0, with only the visible columns copied. Only the c1FlexGrids1 loop
        /// advances the progress bar.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFD = new SaveFileDialog();

            sFD.Filter = "Excel file (*.xls)|*.xls";
            sFD.OverwritePrompt = true;
            sFD.RestoreDirectory = true;

            DialogResult resuld = sFD.ShowDialog();
            // Cancelling returns before the cursor or the progress panel change, so there is
            // nothing to restore.
            if (resuld != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The maximum equals the c1FlexGrids1 row count, and the second loop adds one per row,
            // so it ends exactly at Maximum.
            progressBar1.Maximum = c1FlexGrids1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // Everything is written to the first sheet of the new book.
            C1XLBook excel = new C1XLBook();
            XLSheet sheet = excel.Sheets[0];

            XLStyle baslikstil = new XLStyle(excel);
            baslikstil.Font = new Font(excel.DefaultFont.Name, excel.DefaultFont.Size, FontStyle.Bold);

            // The tutarstil3 style always shows two decimals. tutarstil and tutarstilp build their
            // decimal part from Zalsatia.karakterOlustur with Ayar.kurOndalikBasamak and
            // Ayar.paraOndalikBasamak, for the kur and tutar columns respectively.
            XLStyle tutarstil3 = new XLStyle(excel);
            tutarstil3.Format = "#,##0.00";

            XLStyle tutarstil = new XLStyle(excel);
            tutarstil.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.kurOndalikBasamak, "0");

            XLStyle tutarstilp = new XLStyle(excel);
            tutarstilp.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.paraOndalikBasamak, "0");

            XLStyle baslikhorz = new XLStyle(excel);
            baslikhorz.AlignHorz = XLAlignHorzEnum.Center;
            baslikhorz.Font = new Font(excel.DefaultFont.Name, excel.DefaultFont.Size, FontStyle.Bold);

            XLStyle rightHorz = new XLStyle(excel);
            rightHorz.AlignHorz = XLAlignHorzEnum.Right;

            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "sipteklistesi");
            sheet[0, 0].Style = baslikstil;

            // Row 1 holds the export time; rows 2 and 4 stay empty as spacers.
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = baslikstil;

            string tarihaciklama = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // When checkBox1 is checked the range comes from the two date pickers; otherwise a
            // localized text stands in for the range.
            if (checkBox1.Checked) tarihaciklama += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else tarihaciklama += Zalsatia.dil.Get("Yazdır", "tarihhepsi");

            sheet[3, 0].Value = tarihaciklama;
            sheet[3, 0].Style = baslikstil;

            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
            sheet[5, 0].Style = baslikstil;

            // The totals table starts directly under the label written in row 5.
            int satirno = 6;
            // Row 0 of c1FlexGridt1 is not copied; each later row fills four sheet columns.
            for (int sa = 1; sa < c1FlexGridt1.Rows.Count; sa++)
            {
                sheet[satirno, 0].Value = c1FlexGridt1[sa, "tur"].ToString();
                sheet[satirno, 1].Value = c1FlexGridt1[sa, "durum"].ToString();
                // Group separators are stripped by gruplandirmayiKaldir so that Convert.ToDecimal
                // can store a real number; text it cannot parse throws, and nothing here catches
                // that.
                sheet[satirno, 2].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[sa, "tutar"].ToString()));
                sheet[satirno, 2].Style = tutarstil3;
                sheet[satirno, 3].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[sa, "pt"].ToString());
                satirno++;
            }

            // Leaves one empty row between the totals table and the main table.
            satirno++;

            for (int sa = 0; sa < c1FlexGrids1.Rows.Count; sa++)
            {
                // pt is the sheet column and moves only for visible grid columns, so hidden
                // columns leave no gaps. For example, if grid column 2 is hidden, grid column 3
                // lands in sheet column 2.
                int pt = 0;
                for (int sa2 = 0; sa2 < c1FlexGrids1.Cols.Count; sa2++)
                {
                    if (c1FlexGrids1.Cols[sa2].Visible)
                    {
                        // The plain text of the cell is written first; the branches below may
                        // overwrite it with a number, a date string or a style.
                        if (c1FlexGrids1[sa, sa2] != null) sheet[satirno, pt].Value = c1FlexGrids1[sa, sa2].ToString();

                        // Rows with text in "tur" get typed values per column. The sa != 0 guards
                        // keep row 0 as text, and row 0 instead gets the bold centred style.
                        if (c1FlexGrids1[sa, "tur"].ToString() != "")
                        {
                            if (c1FlexGrids1.Cols[sa2].Name == "tutar" && sa != 0)
                            {
                                if (c1FlexGrids1[sa, sa2].ToString() != "")
                                {
                                    sheet[satirno, pt].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[sa, sa2].ToString()));
                                    sheet[satirno, pt].Style = tutarstil3;
                                }
                            }
                            if (c1FlexGrids1.Cols[sa2].Name == "kur" && sa != 0)
                            {
                                if (c1FlexGrids1[sa, sa2].ToString() != "")
                                {
                                    sheet[satirno, pt].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[sa, sa2].ToString()));
                                    sheet[satirno, pt].Style = tutarstil;
                                }
                            }
                            if ((c1FlexGrids1.Cols[sa2].Name == "tarih" || c1FlexGrids1.Cols[sa2].Name == "gectarih") && sa != 0)
                            {
                                if (c1FlexGrids1[sa, sa2].ToString() != "")
                                {
                                    // Dates are written back as short date strings, so these cells
                                    // hold text, not Excel dates.
                                    sheet[satirno, pt].Value = Convert.ToDateTime(c1FlexGrids1[sa, sa2].ToString()).ToShortDateString();
                                }
                            }
                            if (c1FlexGrids1.Cols[sa2].Name == "pt" && sa != 0) sheet[satirno, pt].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrids1[sa, sa2].ToString());
                            if (sa == 0)
                            {
                                sheet[satirno, pt].Style = baslikhorz;
                            }
                        }
                        // Rows with empty "tur" are either a total row, recognised by yerkod
                        // matching a localized text and styled bold and centred throughout, or a
                        // row whose yerkod, tutar and pt columns must parse as decimals.
                        if (c1FlexGrids1[sa, "tur"].ToString() == "")
                        {
                            bool toplamsatiri = false;
                            if (c1FlexGrids1[sa, "yerkod"].ToString() == Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_alt_miktar")) toplamsatiri = true;
                            if (toplamsatiri) sheet[satirno, pt].Style = baslikhorz;
                            if (!toplamsatiri)
                            {
                                if (c1FlexGrids1.Cols[sa2].Name == "yerkod")
                                {
                                    sheet[satirno, pt].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[sa, sa2].ToString()));
                                }
                                if (c1FlexGrids1.Cols[sa2].Name == "tutar")
                                {
                                    sheet[satirno, pt].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[sa, sa2].ToString()));
                                    // In these rows tutar uses the paraOndalikBasamak format,
                                    // while pt gets the fixed two-decimal style.
                                    sheet[satirno, pt].Style = tutarstilp;
                                }
                                if (c1FlexGrids1.Cols[sa2].Name == "pt")
                                {
                                    sheet[satirno, pt].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[sa, sa2].ToString()));
                                    sheet[satirno, pt].Style = tutarstil3;
                                }
                                if (c1FlexGrids1.Cols[sa2].Name == "kur")
                                {
                                    sheet[satirno, pt].Style = rightHorz;
                                }
                                // The aciklama text is passed through
                                // hamFiyatparaBirimiSimgesiDuzenle and right-aligned.
                                if (c1FlexGrids1.Cols[sa2].Name == "aciklama")
                                {
                                    sheet[satirno, pt].Value = Zalsatia.hamFiyatparaBirimiSimgesiDuzenle(c1FlexGrids1[sa, sa2].ToString());
                                    sheet[satirno, pt].Style = rightHorz;
                                }
                            }
                        }
                        // Advances only inside the visibility check, which keeps sheet columns
                        // contiguous.
                        pt++;
                    }
                }
                satirno++;
                // DoEvents lets the progress bar repaint during the loop. The wait cursor is set
                // again because processing messages can restore the default one.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // For example, Value 50 with Maximum 200 gives 0.25 * 100 = 25 and the text "%25".
                // The label is re-centred because its width changes with the text.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // A forced repaint at 100 percent makes the finished state visible before the
                // panel is hidden.
                if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
            }

            // The panel is hidden before saving, so a save error message appears without it.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                // Save writes to the chosen path. On any exception the cursor is reset, a
                // localized warning including ex.Message is shown and the method returns.
                excel.Save(sFD.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Any open product-search panel is closed first. The routine is chosen by comparing the
        /// combobox text with the localized yes and no words; if neither matches, nothing prints.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();

            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "hayır")) yazdirSipTekListe();
            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) yazdirSipTekListeu();
        }

        private void button_priview_Click(object sender, EventArgs e)
        {
            // A mismatch with any Guncelle counter means data changed since the last sorgu. After
            // re-querying, the counters are copied so the next check passes until they change
            // again.
            if (guncelle_siparis != Guncelle.siparis || guncelle_teklif != Guncelle.teklif || guncelle_cari != Guncelle.cari)
            {
                sorgu();
                guncelle_siparis = Guncelle.siparis;
                guncelle_teklif = Guncelle.teklif;
                guncelle_cari = Guncelle.cari;
            }

            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void FormSipTekIsl_Activated(object sender, EventArgs e)
        {
            // Refreshes on activation only while the list panel is visible. Focus is cleared
            // before sorgu runs.
            if ((guncelle_siparis != Guncelle.siparis || guncelle_teklif != Guncelle.teklif || guncelle_cari != Guncelle.cari) && groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_siparis = Guncelle.siparis;
                guncelle_teklif = Guncelle.teklif;
                guncelle_cari = Guncelle.cari;
            }
        }

        /// <summary>
        /// Fills the print panel from the current row of c1FlexGrids1 and reads that row's aciklama
        /// fields from the company database.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();

            Cursor.Current = Cursors.WaitCursor;

            // The record id is kept in yazilacakid for the later print.
            yazilacakid = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);

            // All optional fields start disabled; the layout handler enables those that the chosen
            // layout uses.
            labely_duz_tar.Enabled = false;
            labely_gecer_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            dateTimePickery_gecer_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;

            // Resetting the pickers to today means an empty gectarih leaves today's date rather
            // than one from a previously chosen row.
            dateTimePickery_duz_tar.Value = DateTime.Now.Date;
            dateTimePickery_gecer_tar.Value = DateTime.Now.Date;

            // tarih is converted without a check, so this row must hold a parseable date.
            dateTimePickery_duz_tar.Value = Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "tarih"].ToString());
            if (c1FlexGrids1[c1FlexGrids1.Row, "gectarih"].ToString() != "") dateTimePickery_gecer_tar.Value = Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "gectarih"].ToString());

            Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxy_yazdir_ayar);

            Zalsatia.collectionYukleSartli(comboBoxy_acik1, "aciklama", "adi", "tur = 'b1'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik2, "aciklama", "adi", "tur = 'b2'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik3, "aciklama", "adi", "tur = 'b3'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik4, "aciklama", "adi", "tur = 'b4'");
            Zalsatia.collectionYukleSartli(comboBoxy_acik5, "aciklama", "adi", "tur = 'b5'");

            // The skin is removed and then applied again on the panel's window handle.
            MdiForm.skinFramework.RemoveWindow(groupBoxy_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxy_yazdir.Handle.ToInt32());

            // Attaches the company file in the data folder under the startup path to the LocalDB
            // instance named by Zalsatia.instanceName.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            DataTable dt = new DataTable();

            SqlDataAdapter da;
            da = new SqlDataAdapter("select aciklama,aciklama2 from siptek where id=@id", con);
            // The id is passed as a parameter, not concatenated into the SQL.
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            da.Fill(dt);

            // Rows[0] requires a siptek row for this id; if none is found, indexing throws. Only
            // acik1 and acik2 get stored texts here.
            comboBoxy_acik1.Text = dt.Rows[0]["aciklama"].ToString();
            comboBoxy_acik2.Text = dt.Rows[0]["aciklama2"].ToString();

            dt.Dispose();
            da.Dispose();

            con.Close();

            // Swaps the list panel for the print panel.
            groupBoxs1.Visible = false;
            groupBoxy_yazdir.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        private void buttony_menudencik_Click(object sender, EventArgs e)
        {
            // Returns to the list without re-querying; the Activated handler covers data changes.
            groupBoxy_yazdir.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void comboBoxy_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            // Each KeyDown handler delegates to Zalsatia.sonrakiKontrolKeyDown with the form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_duz_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_gecer_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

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

        private void comboBoxy_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every change of layout first disables all optional fields and then re-enables only
            // those the layout lists, so fields from an earlier layout never stay enabled.
            Cursor.Current = Cursors.WaitCursor;

            labely_duz_tar.Enabled = false;
            labely_gecer_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            dateTimePickery_gecer_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;

            // Layouts are read from tt_base0.mdf. The document itself is read from the company
            // file named by Zalsatia.sirketdosyaadi.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();

            SqlDataAdapter da;
            // Looks up the layout header by the selected name, restricted to tur 'b'.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='b' and adi=@adi", con);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            da.Fill(dt);

            SqlDataAdapter da2;
            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", con);
            // Rows[0] requires a header matching the combobox text; its id selects the detail
            // rows.
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            da2.Fill(dt2);

            for (int sa = 0; sa < dt2.Rows.Count; sa++)
            {
                // Only the part of obje before the first '/' is used to name the field. For
                // example, "alt_aciklama3/..." yields "alt_aciklama3" and enables labely_acik3 and
                // comboBoxy_acik3.
                string[] ay = dt2.Rows[sa]["obje"].ToString().Split('/');
                string alan = ay[0];

                #region TARIH

                if (alan == "ust_duzenlemetarih")
                {
                    labely_duz_tar.Enabled = true;
                    dateTimePickery_duz_tar.Enabled = true;
                }
                if (alan == "ust_gecerlitarih")
                {
                    labely_gecer_tar.Enabled = true;
                    dateTimePickery_gecer_tar.Enabled = true;
                }

                #endregion

                #region ACIKLAMA

                // Fields 1 and 2 respond to both the ust_ and alt_ names, while fields 3 to 5
                // respond only to alt_ names. Names that match nothing are ignored.
                if (alan == "ust_aciklama1" || alan == "alt_aciklama1")
                {
                    labely_acik1.Enabled = true;
                    comboBoxy_acik1.Enabled = true;
                }
                if (alan == "ust_aciklama2" || alan == "alt_aciklama2")
                {
                    labely_acik2.Enabled = true;
                    comboBoxy_acik2.Enabled = true;
                }
                if (alan == "alt_aciklama3")
                {
                    labely_acik3.Enabled = true;
                    comboBoxy_acik3.Enabled = true;
                }
                if (alan == "alt_aciklama4")
                {
                    labely_acik4.Enabled = true;
                    comboBoxy_acik4.Enabled = true;
                }
                if (alan == "alt_aciklama5")
                {
                    labely_acik5.Enabled = true;
                    comboBoxy_acik5.Enabled = true;
                }

                #endregion
            }

            // The tables and adapters are disposed before the connection is closed.
            dt.Dispose();
            dt2.Dispose();
            da.Dispose();
            da2.Dispose();

            con.Close();

            Cursor.Current = Cursors.Default;
        }
    }
}
