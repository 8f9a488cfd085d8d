/*
 * Builds a printable personnel transaction list from the c1FlexGridhars1 grid and shows it in a
 * preview pane, and also handles the form's refresh, search-key, grid hover, sort and disposal
 * events. The print handler first reads one saved layout row from the yazdirayar table, then adds
 * a title bar, a date-range line, the main table (filled column by column from that layout) and an
 * optional totals table from c1FlexGridt2, in that order, to a C1PrintDocument. The preview,
 * activation and Enter-key handlers share the guncelle_* fields, which are compared with the
 * matching Guncelle values to decide which lists must be re-queried. Visibility of groupBoxhars1,
 * groupBox_priview and the other group boxes decides which list a refresh applies to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPersIsl : Form
    {
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            // yazdirmenu is only assigned here; no code in this file reads it.
            yazdirmenu = 2;

            Cursor.Current = Cursors.WaitCursor;
            // Opens a LocalDB connection to the instance named by Zalsatia.instanceName, attaching
            // tt_base0.mdf from the data folder beside the executable; it is used only to read the
            // print layout and is closed before any rendering starts.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dtt_yzyr;
            SqlDataAdapter adaptert_yzyr;
            String adi = "personelharliste";
            // Selects the layout named personelharliste whose varsayilan flag is 'e'. Only Rows[0]
            // is read below, so at least one such row must exist, and if several match, the first
            // one returned is used.
            adaptert_yzyr = new SqlDataAdapter("select " + "sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy" +
            ",antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi" +
            ",sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", conn);
            dtt_yzyr = new DataTable();
            adaptert_yzyr.Fill(dtt_yzyr);
            // Each row of tyaz describes one printed column: index 0 is the grid column name,
            // index 1 its one-based position in the printed table, and index 2 its width, which is
            // later passed to Zalsatia.cevir_mmtotwip.
            String[,] tyaz = Zalsatia.yazdirAyarVeriDiziyeAt(dtt_yzyr.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dtt_yzyr.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dtt_yzyr.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dtt_yzyr.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dtt_yzyr.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dtt_yzyr.Rows[0]["altkenarbos"]);
            String fontadi = dtt_yzyr.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dtt_yzyr.Rows[0]["fontboy"]);
            String antetyaz = dtt_yzyr.Rows[0]["antetyaz"].ToString();
            String antetyazsayfa = dtt_yzyr.Rows[0]["antetyazsayfa"].ToString();
            String sayfano = dtt_yzyr.Rows[0]["sayfano"].ToString();
            String baslikyazsayfa = dtt_yzyr.Rows[0]["baslikyazsayfa"].ToString();
            String toplamyaz = dtt_yzyr.Rows[0]["toplamyaz"].ToString();
            String cizgi = dtt_yzyr.Rows[0]["cizgi"].ToString();
            // Every setting has been copied into locals by this point, so the table, adapter and
            // connection can be released before the slow rendering work.
            dtt_yzyr.Dispose();
            adaptert_yzyr.Dispose();
            conn.Close();

            progressBar1.Minimum = 0;
            // One progress step per configured column plus one final step after the table is
            // added; with 5 columns Maximum is 6, and the last step brings Value to 6, which is
            // 100%.
            progressBar1.Maximum = tyaz.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // Content is appended to yazdirici.Body in the order it prints, so the order of the
            // Children.Add calls below sets the page layout.
            C1.C1Preview.C1PrintDocument yazdirici = new C1.C1Preview.C1PrintDocument();

            // The page-size code, the four margins and the header and page-number flags go to
            // Zalsatia.antetYazdir before any body object is added.
            Zalsatia.antetYazdir(yazdirici, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            // tablo3 is a one-row, three-cell title bar: the print date and time on the left, the
            // localized title in the middle, and an empty cell on the right. Both side columns are
            // 30mm wide, so the title sits centred on the page.
            C1.C1Preview.RenderTable tablo3 = new C1.C1Preview.RenderTable();
            tablo3.Style.Padding.Top = "110tw";
            tablo3.Style.Padding.Bottom = "80tw";

            C1.C1Preview.RenderText hospit = new C1.C1Preview.RenderText();
            hospit.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            tablo3.Cells[0, 0].RenderObject = hospit;
            tablo3.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9F);
            tablo3.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tablo3.Cols[0].Width = "30mm";

            hospit = new C1.C1Preview.RenderText();
            hospit.Text = Zalsatia.dil.Get("Yazdır", "personelharlistesi");
            tablo3.Cells[0, 1].RenderObject = hospit;
            tablo3.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12F, System.Drawing.FontStyle.Bold);
            tablo3.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            hospit = new C1.C1Preview.RenderText();
            hospit.Text = "";
            tablo3.Cells[0, 2].RenderObject = hospit;
            tablo3.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9F);
            tablo3.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tablo3.Cols[2].Width = "30mm";
            yazdirici.Body.Children.Add(tablo3);

            hospit = new C1.C1Preview.RenderText();
            hospit.Style.Font = new System.Drawing.Font("Arial", 9F);
            hospit.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // The negative top padding pulls the date-range line up into the 80tw bottom padding
            // of the title table above.
            hospit.Style.Padding.Top = "-80tw";
            hospit.Style.Padding.Bottom = "110tw";
            String tarih_aralik_soz = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // With checkBox1 checked, the line shows both pickers' dates, for example "01.03.2024
            // - 31.03.2024"; otherwise it shows the localized text for all dates.
            if (checkBox1.Checked) tarih_aralik_soz = tarih_aralik_soz + dateTimePickerfhar1.Value.ToShortDateString() + " - " + dateTimePickerfhar2.Value.ToShortDateString();
            else tarih_aralik_soz += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            hospit.Text = tarih_aralik_soz;
            yazdirici.Body.Children.Add(hospit);

            C1.C1Preview.RenderTable tablo1 = new C1.C1Preview.RenderTable();
            tablo1.Style.Font = new System.Drawing.Font(fontadi, fontboy);
            // Every cell gets a 70tw right padding; each column width below is built from the
            // configured width together with "70tw" through Zalsatia.twipCikar.
            tablo1.CellStyle.Padding.Right = "70tw";

            C1.C1Preview.RenderText hospit2 = new C1.C1Preview.RenderText();

            //Tutar ve Tarih sütunlu ayrı start
            int vi; String tutaryazhos; int tutaryazhos2; decimal tutaryazhosgen; int grvi; String grtutarstr;
            // The loop walks the configured columns, not the grid's columns, so only columns
            // listed in sutunbilgi are printed, in the positions the layout gives them. Row 0 of
            // tablo1 holds the header, and grid row i (starting at 1) is written to table row i.
            for (vi = 0; vi < tyaz.GetLength(0); vi++)
            {
                tutaryazhos = tyaz[vi, 0];
                tutaryazhos2 = Convert.ToInt32(tyaz[vi, 1]);
                tutaryazhosgen = Convert.ToDecimal(tyaz[vi, 2]);
                hospit2 = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirPersonelhar(tutaryazhos));
                // The position is one-based, so 1 maps to table column 0. Two entries with the
                // same position write into the same table column, and the later one replaces the
                // earlier cells.
                tablo1.Cells[0, tutaryazhos2 - 1].RenderObject = hospit2;
                for (grvi = 1; grvi < c1FlexGridhars1.Rows.Count; grvi++)
                {
                    // ToString is called on the raw cell value. Empty strings skip the money and
                    // date formatting below, because Convert.ToDecimal and Convert.ToDateTime
                    // cannot parse "".
                    grtutarstr = c1FlexGridhars1[grvi, tutaryazhos].ToString();
                    if (tutaryazhos == "tutar")
                    {
                        // tutar cells are printed through Zalsatia.paraformatliGosterim2 instead
                        // of the grid's own text.
                        if (grtutarstr != "") grtutarstr = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(grtutarstr));
                    }
                    if (tutaryazhos == "tarih")
                    {
                        // tarih cells keep only the short date; any time part in the grid value is
                        // dropped.
                        if (grtutarstr != "") grtutarstr = Convert.ToDateTime(grtutarstr).ToShortDateString();
                    }
                    hospit2 = new C1.C1Preview.RenderText(grtutarstr);
                    // With cizgi set to "e", every data cell gets a bottom line; the header row
                    // gets its own borders after the loop.
                    if (cizgi == "e") hospit2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    tablo1.Cells[grvi, tutaryazhos2 - 1].RenderObject = hospit2;
                }
                tablo1.Cols[tutaryazhos2 - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(tutaryazhosgen), "70tw");
                // Only the tutar column is right-aligned; every other column keeps the default
                // alignment.
                if (tutaryazhos == "tutar") tablo1.Cols[tutaryazhos2 - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value++;
                progressBar1.Refresh();
                // The casts to double are needed, because integer division would show 0 until the
                // last step. For example, Value 3 of Maximum 6 gives 0.5, which becomes "%50".
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // The label is centred again after every update, because its width changes with
                // the text.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // With baslikyazsayfa set to "t", the one-row group starting at row 0 is marked as a
            // page header, so the column titles repeat on every printed page.
            if (baslikyazsayfa == "t") tablo1.RowGroups[0, 1].PageHeader = true;
            tablo1.Rows[0].Style.FontBold = true;
            tablo1.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            tablo1.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            tablo1.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            tablo1.Rows[0].CellStyle.Padding.Top = "15tw";
            //Tutar ve Tarih sütunlu ayrı end
            tablo1.Rows[1].CellStyle.Padding.Top = "70tw";
            yazdirici.Body.Children.Add(tablo1);
            //progress begin
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            //progress end

            if (toplamyaz == "e")
            {
                // The totals section prints only when toplamyaz is "e": a bold, right-aligned
                // heading with a bottom rule and 10mm of space above it.
                C1.C1Preview.RenderText hos1 = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                hos1.Style.Font = new System.Drawing.Font(fontadi, fontboy, System.Drawing.FontStyle.Bold);
                hos1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                hos1.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                hos1.Style.Padding.Top = "10mm";
                yazdirici.Body.Children.Add(hos1);

                C1.C1Preview.RenderTable tablo2 = new C1.C1Preview.RenderTable();
                tablo2.Style.Font = new System.Drawing.Font(fontadi, fontboy);
                tablo2.CellStyle.Padding.Right = "70tw";
                C1.C1Preview.RenderText hospit3 = new C1.C1Preview.RenderText();
                int greni;

                // The totals grid has no header row in the printout, so grid row greni goes to
                // table row greni - 1. Each row prints four cells: an empty cell, toplam, tutar as
                // money, and pt.
                for (greni = 1; greni < c1FlexGridt2.Rows.Count; greni++)
                {
                    hospit3 = new C1.C1Preview.RenderText("");
                    tablo2.Cells[greni - 1, 0].RenderObject = hospit3;
                    tablo2.Cells[greni - 1, 0].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablo2.Cells[greni - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    // toplam and pt are printed as the grid's text, without formatting.
                    hospit3 = new C1.C1Preview.RenderText(c1FlexGridt2[greni, "toplam"].ToString());
                    tablo2.Cells[greni - 1, 1].RenderObject = hospit3;
                    tablo2.Cells[greni - 1, 1].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablo2.Cells[greni - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    // Unlike the main table, there is no empty-string check here, so every tutar
                    // cell in c1FlexGridt2 must convert to a decimal.
                    hospit3 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt2[greni, "tutar"].ToString())));
                    tablo2.Cells[greni - 1, 2].RenderObject = hospit3;
                    tablo2.Cells[greni - 1, 2].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablo2.Cells[greni - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    hospit3 = new C1.C1Preview.RenderText(c1FlexGridt2[greni, "pt"].ToString());
                    tablo2.Cells[greni - 1, 3].RenderObject = hospit3;
                    tablo2.Cells[greni - 1, 3].Style.Font = new System.Drawing.Font(fontadi, fontboy);
                    tablo2.Cells[greni - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                // Only the first totals row gets extra top padding, which separates it from the
                // heading's rule.
                tablo2.Rows[0].CellStyle.Padding.Top = "70tw";

                // Columns 1 to 3 get fixed widths; column 0 is the only one left without a set
                // width.
                tablo2.Cols[1].Width = "30mm";
                tablo2.Cols[2].Width = "35mm";
                tablo2.Cols[3].Width = "13mm";
                yazdirici.Body.Children.Add(tablo2);
            }

            // Setting the document hands it to the preview control. The progress box and the
            // transaction list are then hidden and the preview box is shown, which
            // button_priview_Click undoes.
            c1PrintPreviewControl1.Document = yazdirici;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxhars1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Closes the preview and shows the transaction list again. If any of the four guncelle_*
        /// fields differs from its Guncelle value, it re-runs sorguhar and sets cikarkensorguyap.
        /// It leaves the guncelle_* fields unchanged, so the next FormPersIsl_Activated still sees
        /// the difference.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            if (guncelle_personel != Guncelle.personel || guncelle_kasa != Guncelle.kasa || guncelle_banka != Guncelle.banka || guncelle_kkarti != Guncelle.kkarti)
            {
                sorguhar();
                cikarkensorguyap = true;
            }
            groupBoxhars1.Visible = true;
        }

        /// <summary>
        /// Runs in two passes. First, each list whose group box is visible and whose guncelle_*
        /// field differs from its Guncelle value is re-queried, and its field is synced. For kasa,
        /// banka and kkarti, sorguyapharozel is also set when menudeg is 2. Second, if the
        /// transaction list is visible and any field still differs, sorguhar runs once and all four
        /// fields are synced.
        /// </summary>
        private void FormPersIsl_Activated(object sender, EventArgs e)
        {
            if (guncelle_personel != Guncelle.personel && groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_personel = Guncelle.personel;
            }

            // Kasa güncelle
            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
                if (menudeg == 2) sorguyapharozel = true;
            }

            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                this.ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
                if (menudeg == 2) sorguyapharozel = true;
            }

            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)
            {
                this.ActiveControl = null;
                sorgukks1();
                guncelle_kkarti = Guncelle.kkarti;
                if (menudeg == 2) sorguyapharozel = true;
            }

            // Because the first pass already synced the fields for the lists it refreshed, a
            // change handled there does not also trigger the transaction query below.
            bool harSorgula = false;
            if (guncelle_personel != Guncelle.personel && groupBoxhars1.Visible)
            {
                harSorgula = true;
                // Only a personnel change sets cikarkensorguyap; kasa, banka and kkarti changes
                // trigger the query without it.
                cikarkensorguyap = true;
            }
            if (guncelle_kasa != Guncelle.kasa && groupBoxhars1.Visible)
            {
                harSorgula = true;
            }
            if (guncelle_banka != Guncelle.banka && groupBoxhars1.Visible)
            {
                harSorgula = true;
            }
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxhars1.Visible)
            {
                harSorgula = true;
            }
            if (harSorgula)
            {
                this.ActiveControl = null;
                sorguhar();
                guncelle_kasa = Guncelle.kasa;
                guncelle_banka = Guncelle.banka;
                guncelle_kkarti = Guncelle.kkarti;
                guncelle_personel = Guncelle.personel;
            }
        }

        /// <summary>
        /// Each MouseHover handler casts sender to C1FlexGrid, so it must only be attached to a
        /// grid of that type; the grid is then passed to Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridps1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// The Enter-to-search handlers act only when Ayar.ara_yontem is "e". In WinForms,
        /// Keys.Enter and Keys.Return have the same value, so either test matches the same key. The
        /// fhar boxes re-run sorguhar, the transaction query.
        /// </summary>
        private void textBoxfhar_perkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguhar();
        }

        private void textBoxfhar_peradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguhar();
        }

        private void textBoxfhar_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguhar();
        }

        private void textBoxfhar_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguhar();
        }

        /// <summary>
        /// The f_ filter controls re-run sorgu, the personnel list query, under the same
        /// Ayar.ara_yontem rule.
        /// </summary>
        private void textBoxf_perskodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_adsoyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void comboBoxf_gorevi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_adres_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxf_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void comboBoxf_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void comboBoxf_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        /// <summary>
        /// The ks boxes re-run sorguks1, the kasa list query.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }

        /// <summary>
        /// The kks boxes re-run sorgukks1, the kkarti list query.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        /// <summary>
        /// The bs boxes re-run sorgubs1, the banka list query.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        /// <summary>
        /// Enter on a selection grid calls the matching select button's Click handler directly,
        /// passing the key event args, but only while that button is enabled; this keeps the
        /// keyboard from selecting when the button could not be clicked.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// When Ayar.sirperskod is "n", the sort is handed to Zalsatia.sayisalsiralaIslem2 with the
        /// grid, the event args and the column names "kodno" and "sayisalsirala"; otherwise the
        /// grid sorts normally.
        /// </summary>
        private void c1FlexGridps1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirperskod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridps1, e, "kodno", "sayisalsirala");
            }
        }

        private void c1FlexGridhars1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirperskod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridhars1, e, "kodno", "sayisalsirala");
            }
        }

        /// <summary>
        /// grharrenk runs after every sort of the transaction grid.
        /// </summary>
        private void c1FlexGridhars1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grharrenk();
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
