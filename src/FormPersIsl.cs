/*
 * A personnel screen that lists staff in c1FlexGridps1 and lets the user open a credit-entry panel
 * for the selected person, view that person's images enlarged, and total a movements grid
 * (c1FlexGridhars1) into a summary grid (c1FlexGridt2). Views are switched only by toggling group
 * box visibility. menudeg records which view (1 for the list, 2 for the movements) the entry panel
 * returns to. The fields guncelle_personel, guncelle_kasa, guncelle_banka and guncelle_kkarti are
 * snapshots of the Guncelle counters, and a mismatch between a snapshot and its counter triggers a
 * requery when the user returns. gridStilYukle must run before any grid is filled, because gr2thaz
 * applies the "punto5" style that it creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;

namespace WeldaFen
{
    public partial class FormPersIsl : Form
    {
        /// <summary>
        /// Rebuilds c1FlexGridt2 from scratch. It keeps one row per distinct pair of "islem" and
        /// "pt" values in c1FlexGridhars1, and that row holds the summed "tutar" for the pair. For
        /// example, source rows (A, X, 10), (B, X, 5) and (A, X, 2.5) give two rows: A/X with 12.5
        /// and B/X with 5. Each source row is matched by a linear scan over the rows built so far,
        /// so the cost grows with the product of source rows and distinct pairs.
        /// </summary>
        private void gr2thaz()
        {
            //Hesaplama
            c1FlexGridt2.Cols.Count = 3;
            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "tutar";
            c1FlexGridt2.Cols[2].Name = "pt";
            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "tutar"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr2t_tutar");
            c1FlexGridt2[0, "pt"] = "";
            // Header cells use a 5-point font, and row height is capped at 15 pixels so that the
            // compact rows stay small.
            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt2.Rows.MaxSize = 15;
            c1FlexGridt2.Cols["tutar"].Format = "N2";
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["tutar"].Width = 50;
            c1FlexGridt2.Cols["pt"].Width = 15;
            //SET
            c1FlexGridt2.Rows.Count = 1;
            // Row 0 of both grids is the header, so data starts at row 1.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                bool yavarla = false;
                // The text amount is passed through gruplandirmayiKaldir before Convert.ToDecimal,
                // so a formatted cell is parsed from its string form.
                decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridhars1[i, "tutar"].ToString()));
                for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                {
                    if (c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[j, "pt"].ToString() && c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString())
                    {
                        // The running total is read back through its string form, so it goes
                        // through the same stripping and parsing as the source amount before the
                        // new amount is added.
                        c1FlexGridt2[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "tutar"].ToString())) + tutar;
                        yavarla = true;
                        break;
                    }
                }
                // No existing row has this islem/pt pair, so a new row is started with this amount
                // as its first value.
                if (!yavarla)
                {
                    c1FlexGridt2.Rows.Add();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tutar"] = tutar;
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "pt"] = c1FlexGridhars1[i, "pt"].ToString();
                }
            }
            // The style is applied only when data rows exist, because with the header alone the
            // range starting at row 1 would end at row 0.
            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange oRange1 = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                oRange1.Style = c1FlexGridt2.Styles["punto5"];
            }
            // The grid is sorted by "toplam" and then by "pt". The "pt" sort is applied last, so
            // it sets the primary order.
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["pt"].Index);
            // A Row of -1 leaves the summary grid with no current row.
            c1FlexGridt2.Row = -1;
        }

        /// <summary>
        /// Registers named cell styles. Both summary grids get "punto5" and "punto9" (5- and
        /// 9-point fonts), and the movements grid gets three colour styles. It runs once from
        /// FormPersIsl_Load, before any query.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle oCellStyle1;
            oCellStyle1 = c1FlexGridt1.Styles.Add("punto5");
            oCellStyle1.Font = new Font("Microsoft Sans Serif", 5);
            oCellStyle1 = c1FlexGridt1.Styles.Add("punto9");
            oCellStyle1.Font = new Font("Microsoft Sans Serif", 9);
            oCellStyle1 = c1FlexGridt2.Styles.Add("punto5");
            oCellStyle1.Font = new Font("Microsoft Sans Serif", 5);
            oCellStyle1 = c1FlexGridt2.Styles.Add("punto9");
            oCellStyle1.Font = new Font("Microsoft Sans Serif", 9);
            //grhar1 stil
            CellStyle oCellStyle2;
            oCellStyle2 = c1FlexGridhars1.Styles.Add("alacaklandirma");
            // Each Ayar colour setting is converted with Convert.ToInt32 and passed to
            // Color.FromArgb(int). The setting must therefore hold a whole ARGB number: the high
            // byte is alpha, so a value with a zero high byte draws fully transparent, and
            // non-numeric text throws.
            oCellStyle2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelalacaklandirma));
            oCellStyle2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelalacaklandirma2));
            oCellStyle2 = c1FlexGridhars1.Styles.Add("odemeyapildi");
            oCellStyle2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemeyapildi));
            oCellStyle2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemeyapildi2));
            oCellStyle2 = c1FlexGridhars1.Styles.Add("odemealindi");
            oCellStyle2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemealindi));
            oCellStyle2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemealindi2));
        }

        private void FormPersIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormPersIsl = false;
        }

        /// <summary>
        /// Load order matters here. The panels are hidden first, the styles are registered before
        /// sorgu fills the grid, and layout runs before the first query. The main list panel is
        /// hidden here and revealed later by timer1.
        /// </summary>
        private void FormPersIsl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "personelisl");
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxhars1.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            gridStilYukle();
            // Each tab hosts one enlarged-image panel, which is attached through its window
            // handle.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            // The combo gets three entries, and the first one added is selected by default.
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            groupBoxs1.Visible = false;
            konumlandir();
            sorgu();
            // timer1 shows the list panel on its first tick, after loading has finished.
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormPersIsl_Obje");
            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxf_gorevi, "personel", "gorevi");
            Zalsatia.comboboxYukle(comboBoxf_bilgi1, "personel", "bilgi1");
            Zalsatia.comboboxYukle(comboBoxf_bilgi2, "personel", "bilgi2");
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemeyapıldı"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "perislalacaklandırma"));
            comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguyap = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once: it shows the list and then disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormPersIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Search-as-you-type applies only when Ayar.ara_yontem is "h". With any other value,
        /// editing this filter does not requery from here. The same rule holds for the other filter
        /// handlers below.
        /// </summary>
        private void textBoxf_perskodu_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_adsoyad_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_adres_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_tel1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_tel2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxf_gorevi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxf_bilgi1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxf_bilgi2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Showing the image side panel narrows the list grid to the form width minus 342 pixels.
        /// Hiding the panel widens it to the form width minus 200. Either way the images for the
        /// current row are then refreshed.
        /// </summary>
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_resgos.Checked)
            {
                groupBoxs2.Visible = true;
                c1FlexGridps1.Width = this.Width - 342;
            }
            else
            {
                groupBoxs2.Visible = false;
                c1FlexGridps1.Width = this.Width - 200;
            }
            gr1resimgoster();
        }

        /// <summary>
        /// Works only when a picture is shown. The second argument (0 here, 1 to 4 in the sibling
        /// handlers) picks which tab opens first. All five image paths of the current list row are
        /// passed, so every tab is filled whichever picture was double-clicked.
        /// </summary>
        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Leaves the enlarged-image view. The list is requeried only if the personnel counter
        /// changed while the view was open, and the snapshot is then brought up to date so the same
        /// change does not trigger a second requery.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            if (guncelle_personel != Guncelle.personel)
            {
                sorgu();
                guncelle_personel = Guncelle.personel;
            }
            groupBoxBuyukResim.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Saves the list's column widths under the key "c_c_personel" each time a column is
        /// resized.
        /// </summary>
        private void c1FlexGridps1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridps1, "c_c_personel");
        }

        /// <summary>
        /// Selection changes are ignored unless the list grid has focus, so that selection changes
        /// made while the grid is unfocused do not alter the buttons. A Row of 0 (the header) or
        /// below leaves both action buttons disabled. Any exception also disables them.
        /// </summary>
        private void c1FlexGridps1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridps1") return;

            try
            {
                if (c1FlexGridps1.Row > 0)
                {
                    button_alacaklandir.Enabled = true;
                    button_odemeyap.Enabled = true;
                }
                else
                {
                    button_alacaklandir.Enabled = false;
                    button_odemeyap.Enabled = false;
                }
            }
            catch
            {
                button_alacaklandir.Enabled = false;
                button_odemeyap.Enabled = false;
            }
            gr1resimgoster();
        }

        /// <summary>
        /// Opens the credit-entry panel for the selected list row. menudeg = 1 makes the exit
        /// handler return to the list, and cikarkensorguyap is cleared so that only a later change
        /// asks for a requery.
        /// </summary>
        private void button_alacaklandir_Click(object sender, EventArgs e)
        {
            menudeg = 1;
            cikarkensorguyap = false;
            textBoxa_perskod.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
            textBoxa_persadi.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();
            labela_bakiye_pt.Text = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
            // The balance's sign picks the label. A positive balance uses "bakiyeborc". A negative
            // one uses "bakiyealacak" and shows the absolute value: -150 displays as 150. Zero
            // also uses "bakiyealacak" and shows 0. The comparisons go through decimalZorla, but
            // the displayed value is parsed with Convert.ToDecimal.
            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) > 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()));
            }
            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) < 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(Math.Abs(Convert.ToDecimal(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString())));
            }
            if (Zalsatia.decimalZorla(c1FlexGridps1[c1FlexGridps1.Row, "bakiye"].ToString()) == 0)
            {
                labela_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxa_bakiye.Text = Zalsatia.paraformatliGosterim2(0);
            };
            labela_tutar_pt.Text = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
            // The description suggestions come from the aciklama values of hareket rows where
            // islem = 8.
            Zalsatia.collectionYukleSartli(comboBoxa_acik, "hareket", "aciklama", "islem = 8");
            // The skin is removed and then reapplied to groupBox1 before the panel is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            textBoxa_tutar.Text = "";
            comboBoxa_acik.Text = "";
            dateTimePickera_tarih.Value = DateTime.Now;
            // This panel offers only the plain save button; the save-and-close button is hidden.
            buttona_kaydet.Visible = true;
            buttona_kaydetcik.Visible = false;
            groupBoxs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Closes the entry panel and refreshes the view it returns to. _guncelleme becomes true if
        /// any of the four counters moved or sorguyapharozel was set. Only a return to the
        /// movements view (menudeg 2) reruns sorguhar and updates all four snapshots. A return to
        /// the list (menudeg 1) reruns sorgu only when cikarkensorguyap is set.
        /// </summary>
        private void buttona_menudencik_Click(object sender, EventArgs e)
        {
            bool _guncelleme = false;
            // The personnel snapshot is updated here whatever menudeg is, so a personnel change is
            // carried to the list only through cikarkensorguyap. By contrast, a kasa change while
            // menudeg is 1 triggers no requery and keeps its old snapshot, so it stays pending
            // until a later exit with menudeg 2.
            if (guncelle_personel != Guncelle.personel)
            {
                _guncelleme = true;
                cikarkensorguyap = true;
                guncelle_personel = Guncelle.personel;
            }
            if (guncelle_kasa != Guncelle.kasa)
            {
                _guncelleme = true;
            }
            if (guncelle_banka != Guncelle.banka)
            {
                _guncelleme = true;
            }
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                _guncelleme = true;
            }
            // The flag is consumed here, so it forces at most one refresh.
            if (sorguyapharozel)
            {
                _guncelleme = true;
                sorguyapharozel = false;
            }
            if (_guncelleme && menudeg==2)
            {
                sorguhar();
                guncelle_kasa = Guncelle.kasa;
                guncelle_banka = Guncelle.banka;
                guncelle_kkarti = Guncelle.kkarti;
                guncelle_personel = Guncelle.personel;
            }
            if (cikarkensorguyap && menudeg==1) sorgu();
            groupBox1.Visible = false;
            if (menudeg == 1) groupBoxs1.Visible = true;
            if (menudeg == 2) groupBoxhars1.Visible = true;
        }

        /// <summary>
        /// Key handling goes to sonrakiKontrolKeyDown, which is given the form. The same call is
        /// made for the other entry fields below.
        /// </summary>
        private void textBoxa_perskod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxa_persadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxa_bakiye_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxa_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickera_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxa_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// Each key press first goes through sadeceSayiOndalik and then through
        /// sonrakiKontrolKeyPress, both given the same event arguments.
        /// </summary>
        private void textBoxa_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// On leaving, the amount text is handed to textLeavekb2, the counterpart of textEnter on
        /// entry.
        /// </summary>
        private void textBoxa_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }
    }
}
