/*
 * Handles events for a form whose grid c1FlexGrids1 lists rows typed by a localized "tur" value,
 * plus rows with an empty "tur" that are shown when the product option is on. The Enter key in the
 * filter boxes, the product option and the price option all rerun sorgu. The in-grid search scans
 * the grid into bulunanDegerList, and the back and forward buttons step through it with
 * urunaraGosterilenIndex and buldugunuBoya. The confirm button closes its panel and opens the
 * selected row in a new FormAlisYap or FormSatisYap, depending on its "tur".
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Data.SqlClient;
using System.Net.Http;
using Hugin.POS;

namespace WeldaFen
{
    public partial class FormSipTekIsl : System.Windows.Forms.Form
    {
        void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Enter runs the query only when Ayar.ara_yontem is "e"; in any other search mode the key
        /// is ignored. The next two handlers follow the same rule.
        /// </summary>
        void textBoxf_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
                    sorgu();
        }
        void textBoxf_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
                    sorgu();
        }
        void textBoxf_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
                    sorgu();
        }
        void buttonptd_menudencik_Click(object sender, EventArgs e)
        {
            // Hiding the panel and re-enabling groupBoxs1 undoes what showing the panel presumably
            // blocked; the confirm button reuses this handler first.
            groupBoxptdeg.Visible = false;
            groupBoxs1.Enabled = true;
        }
        void buttonptd_tamam_Click(object sender, EventArgs e)
        {
            buttonptd_menudencik_Click(sender, e);

            //satırdaki sipariş siparişe git
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "sipariş"))
            {
                // The combo's text is saved in the shared static Zalsatia.siparisAlPt before the
                // new form is created.
                Zalsatia.siparisAlPt = comboBoxptd_toptut.Text;

                FormAlisYap frm = (FormAlisYap)Application.OpenForms["FormAlisYap"];
                // An already open FormAlisYap is closed only when the FormOnOff flag says it is
                // open, so a single instance is kept.
                if (FormOnOff.FormAlisYap)
                    frm.kendiniKapat();

                FormAlisYap fm = new FormAlisYap();
                fm.MdiParent = Application.OpenForms["MdiForm"];
                fm.Show();
                FormOnOff.FormAlisYap = true;
                // The id is set after Show but before bilgileriYukle, so the load call sees the
                // selected row's id.
                fm.siptekId = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                fm.bilgileriYukle();
            }
            //satırdaki teklif teklife git
            if (c1FlexGrids1[c1FlexGrids1.Row, "tur"].ToString() == Zalsatia.dil.Get("Standart", "teklif"))
            {
                Zalsatia.teklifSatPt = comboBoxptd_toptut.Text;

                FormSatisYap frm = (FormSatisYap)Application.OpenForms["FormSatisYap"];
                if (FormOnOff.FormSatisYap)
                    frm.kendiniKapat();

                FormSatisYap fm = new FormSatisYap();
                fm.MdiParent = Application.OpenForms["MdiForm"];
                fm.Show();
                FormOnOff.FormSatisYap = true;
                fm.siptekId = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                fm.bilgileriYukle();
            }
        }

        private void c1FlexGrids1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting moves rows, so the row colouring is applied again afterwards.
            gr1renk();
        }

        private void comboBox_urunlerigoster_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                labelf_birimfiyatlar.Enabled = true;
                comboBox_birimfiyatlar.Enabled = true;
                button_urunara.Enabled = true;

                // When product rows are shown, grid sorting is turned off; when they are hidden,
                // single-column sorting is allowed again.
                c1FlexGrids1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            }
            else
            {
                labelf_birimfiyatlar.Enabled = false;
                comboBox_birimfiyatlar.Enabled = false;
                button_urunara.Enabled = false;

                c1FlexGrids1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }


            // An open search panel is closed before sorgu runs, because its stored row indexes
            // would not match the requeried grid.
            if (groupBox_urunara.Visible)
                urunaraKapat();

            sorgu();
        }

        private void comboBox_birimfiyatlar_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }
        private void button_urunara_kapat_Click(object sender, EventArgs e)
        {
            urunaraKapat();
        }
        private void comboBox_urunara_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the search field reruns the search with the current text.
            textBox_urunara_TextChanged(sender, e);
        }
        private void textBox_urunara_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clearing first means matches never pile up across searches; with empty text the list
            // stays empty and navigation is hidden.
            bulunanDegerList.Clear();
            if (textBox_urunara.Text != "")
            {
                // The scan starts at 1, past row 0.
                for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
                {
                    // Only rows with an empty "tur" and a non-empty "id" are searched.
                    if (c1FlexGrids1[i, "tur"].ToString() == "" && c1FlexGrids1[i, "id"].ToString() != "")
                    {
                        // The "kodno" option searches the "durum" column and "adi" searches
                        // "tarih". The combined option checks both, so one row can be added twice:
                        // "ab" matching "durum" "ABC" and "tarih" "xab" on row 5 gives two
                        // entries, both for row 5.
                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_kodno"))
                        {
                            // Upper-casing both sides makes this a case-insensitive substring
                            // match.
                            if (c1FlexGrids1[i, "durum"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = i;
                                bd.sutunAdi = "durum";
                                bulunanDegerList.Add(bd);
                            }
                        }
                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_adi"))
                        {
                            if (c1FlexGrids1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = i;
                                bd.sutunAdi = "tarih";
                                bulunanDegerList.Add(bd);
                            }
                        }
                        if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi"))
                        {
                            if (c1FlexGrids1[i, "durum"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = i;
                                bd.sutunAdi = "durum";
                                bulunanDegerList.Add(bd);
                            }
                            if (c1FlexGrids1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1)
                            {
                                bulunanDeger bd = new bulunanDeger();
                                bd.indexDeg = i;
                                bd.sutunAdi = "tarih";
                                bulunanDegerList.Add(bd);
                            }
                        }
                    }
                }
            }

            if (bulunanDegerList.Count != 0)
            {
                // The count includes duplicate rows from the combined option; the position label
                // starts at "1" for the first match.
                label_urunara_bulunan.Text = Zalsatia.dil.Get("FormCariKart", "urunara_bulunan") + " " + bulunanDegerList.Count;
                label_urunara_sayi.Text = "1";

                label_urunara_bulunan.Visible = true;
                label_urunara_sayi.Visible = true;
                button_urunara_geri.Visible = true;
                button_urunara_ileri.Visible = true;

                // The position is reset to 0 so the first match is highlighted.
                urunaraGosterilenIndex = 0;

                buldugunuBoya(urunaraGosterilenIndex);
            }
            else
            {
                label_urunara_bulunan.Visible = false;
                label_urunara_sayi.Visible = false;
                button_urunara_geri.Visible = false;
                button_urunara_ileri.Visible = false;

                // With no matches, renk restores the grid colouring.
                renk();
            }

            Cursor.Current = Cursors.Default;
        }
        private void button_urunara_geri_Click(object sender, EventArgs e)
        {
            // The position moves back by one, and the new value is passed straight to
            // buldugunuBoya.
            urunaraGosterilenIndex--;
            buldugunuBoya(urunaraGosterilenIndex);
        }

        private void button_urunara_ileri_Click(object sender, EventArgs e)
        {
            // The position moves forward by one, and the new value is passed straight to
            // buldugunuBoya.
            urunaraGosterilenIndex++;
            buldugunuBoya(urunaraGosterilenIndex);
        }

        private void button_urunara_Click(object sender, EventArgs e)
        {
            if (!groupBox_urunara.Visible)
            {
                // Clearing the text fires TextChanged when it was non-empty, which empties the
                // match list before the panel shows.
                textBox_urunara.Text = "";

                label_urunara_bulunan.Visible = false;
                button_urunara_geri.Visible = false;
                button_urunara_ileri.Visible = false;
                label_urunara_sayi.Visible = false;

                // BringToFront keeps the panel above the grid it overlays.
                groupBox_urunara.BringToFront();

                groupBox_urunara.Visible = true;
            }
            // Focus is given on every click, even when the panel is already open.
            textBox_urunara.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, then
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
