/*
 * Sets up and drives the cash-operations form: on load it hides the editing panels, registers
 * named cell styles, fills the filter combo boxes, lays out the controls and runs the first query.
 * gr1thaz and gr2thaz rebuild the two small summary grids. The first groups c1FlexGrids1 rows by
 * "pt" and sums "bakiye". The second groups c1FlexGridhars1 rows by "pt" plus "islem" and sums
 * "tutar". Both apply the "punto5" style that gridStilYukle adds. The entry and exit buttons
 * prefill groupBox1 from the selected c1FlexGrids1 row, and comboBox_yer_SelectedValueChanged
 * reshapes that panel for the chosen place type.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch with one row per distinct "pt" value of c1FlexGrids1,
        /// in order of first appearance, by a linear search over the rows built so far. For
        /// example, source rows (A, 10), (B, 5), (A, 2.5) give total rows A = 12.5 and B = 5.
        /// </summary>
        private void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 2;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "pt";

            // Only the "toplam" header gets localized text; the "pt" header is left blank.
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "pt"] = "";

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Rows.MaxSize caps the row height at 15 pixels, matching the 5-point fonts used for
            // the header and the data rows.
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Format = "N2";

            c1FlexGridt1.Cols["toplam"].Width = 80;
            c1FlexGridt1.Cols["pt"].Width = 35;

            // Dropping back to the header row alone matters: otherwise the loop would match old
            // rows with the same "pt" and add this pass's amounts on top of earlier totals, double
            // counting.
            c1FlexGridt1.Rows.Count = 1;

            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                bool bulduMu = false;

                // The cell is parsed through its string form with the current culture; a null cell
                // throws NullReferenceException on ToString and non-numeric text throws
                // FormatException. Unlike gr2thaz, no grouping removal is applied here.
                Decimal bakiye = Convert.ToDecimal(c1FlexGrids1[i, "bakiye"].ToString());

                // j starts at 1 to skip the header row; on the first source row the loop body
                // never runs, so the first row always lands in the add branch.
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    // Keys are compared as exact, case-sensitive strings.
                    if (c1FlexGrids1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        // The stored total is a decimal, so it is turned back into a decimal
                        // through its string form before the new amount is added.
                        c1FlexGridt1[j, "toplam"] = Convert.ToDecimal(c1FlexGridt1[j, "toplam"].ToString()) + bakiye;
                        bulduMu = true;
                        break;
                    }
                }
                if (bulduMu == false)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = bakiye;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();
                }
            }

            // With only the header left, the range would run from row 1 back to row 0, so the
            // style is applied only when at least one total row exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }

            // Setting Row to -1 leaves no row selected in the summary grid.
            c1FlexGridt1.Row = -1;
        }

        /// <summary>
        /// Rebuilds c1FlexGridt2 with one row per distinct ("pt", "islem") pair of c1FlexGridhars1,
        /// summing "tutar". The "toplam" column here holds the "islem" text, not a number. For
        /// example, rows (X, A, 100), (Y, A, 40), (X, A, 60) give (X, A, 160) and (Y, A, 40).
        /// </summary>
        private void gr2thaz()
        {
            c1FlexGridt2.Cols.Count = 3;
            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "tutar";
            c1FlexGridt2.Cols[2].Name = "pt";

            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "tutar"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr2t_tutar");
            c1FlexGridt2[0, "pt"] = "";

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt2.Rows.MaxSize = 15;

            // Only "tutar" is numeric in this grid, so only it gets the "N2" two-decimal format.
            c1FlexGridt2.Cols["tutar"].Format = "N2";

            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["tutar"].Width = 50;
            c1FlexGridt2.Cols["pt"].Width = 15;

            c1FlexGridt2.Rows.Count = 1;

            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                bool bulduMu = false;

                // The cell text is passed through Zalsatia.gruplandirmayiKaldir before
                // Convert.ToDecimal. The running total read back at the match is passed through
                // the same function.
                Decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridhars1[i, "tutar"].ToString()));

                for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                {
                    // A match needs both the "pt" value and the "islem" text; the "islem" text is
                    // compared against the "toplam" column, where it is stored.
                    if (c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[j, "pt"].ToString() && c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString())
                    {
                        c1FlexGridt2[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "tutar"].ToString())) + tutar;
                        bulduMu = true;
                        break;
                    }
                }
                if (bulduMu == false)
                {
                    c1FlexGridt2.Rows.Add();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tutar"] = tutar;
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "pt"] = c1FlexGridhars1[i, "pt"].ToString();
                }
            }

            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                cr.Style = c1FlexGridt2.Styles["punto5"];
            }

            // Two sorts run in turn: first on the "islem" text in "toplam", then on "pt". The last
            // sort, on "pt", sets the primary order of the rows.
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["pt"].Index);

            c1FlexGridt2.Row = -1;
        }

        /// <summary>
        /// Registers named styles on four grids. "punto5" and "punto9" on both summary grids only
        /// set the font size. The colour styles on c1FlexGridcs1 and c1FlexGridhars1 take their
        /// colours from Ayar settings. It is called once from FormKasaIsl_Load, before any summary
        /// grid is built.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle cs = c1FlexGridt1.Styles.Add("punto5");
            cs.Font = new Font("Microsoft Sans Serif", 5);

            cs = c1FlexGridt1.Styles.Add("punto9");
            cs.Font = new Font("Microsoft Sans Serif", 9);

            CellStyle cs2 = c1FlexGridt2.Styles.Add("punto5");
            cs2.Font = new Font("Microsoft Sans Serif", 5);

            cs2 = c1FlexGridt2.Styles.Add("punto9");
            cs2.Font = new Font("Microsoft Sans Serif", 9);

            CellStyle cs3 = c1FlexGridcs1.Styles.Add("alıcı");
            // Color.FromArgb(int) reads the number as a packed 32-bit ARGB value, so the alpha
            // byte counts too. -16777216 (0xFF000000) gives opaque black, while a value whose top
            // byte is zero gives a fully transparent colour. A setting that is not a whole number
            // makes Convert.ToInt32 throw.
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            cs3 = c1FlexGridcs1.Styles.Add("satıcı");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            cs3 = c1FlexGridcs1.Styles.Add("isaret1");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            cs3 = c1FlexGridcs1.Styles.Add("isaret2");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            CellStyle cs4 = c1FlexGridhars1.Styles.Add("girdi");
            cs4.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi));
            cs4.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi2));

            cs4 = c1FlexGridhars1.Styles.Add("çıktı");
            cs4.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti));
            cs4.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti2));
        }

        private void FormKasaIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared FormOnOff.FormKasaIsl flag to false when the form closes.
            FormOnOff.FormKasaIsl = false;
        }

        /// <summary>
        /// The wait cursor covers the whole load and is set back to the default only after the
        /// first sorgu call returns. Every editing and printing panel starts hidden, and the styles
        /// are registered before any grid is filled.
        /// </summary>
        private void FormKasaIsl_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "kasaislemleri");

            groupBox1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxps1.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxhars1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxm_yazdir.Visible = false;

            gridStilYukle();

            // Each of the five tabs is inserted with the window handle of one of the panels
            // panelbr1 to panelbr5, converted to an int.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // sorguyap is held false while the filter combo boxes are filled and their Text is
            // set, and is turned back to true once all of them are loaded.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            // The three personnel filter boxes are loaded from the "personel" source, each from a
            // different field.
            Zalsatia.comboboxYukle(comboBoxfp_gorevi, "personel", "gorevi");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi1, "personel", "bilgi1");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi2, "personel", "bilgi2");

            Zalsatia.yercomboboxYukle(comboBoxfhar_yer);
            Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kasa");
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
            comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            sorguyap = true;
            // groupBoxs1 stays hidden here; timer1 is enabled below and its first tick makes the
            // panel visible.
            groupBoxs1.Visible = false;

            konumlandir();
            timer1.Enabled = true;
            // Localized texts for the form's controls are applied after konumlandir has laid them
            // out, and before the first query runs.
            Zalsatia.dil.loadFormObjects(this, "FormKasaIsl_Obje");
            sorgu();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: the first tick shows groupBoxs1 and disables the timer, so later ticks
        /// never happen.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormKasaIsl_Resize(object sender, EventArgs e)
        {
            // Every resize re-runs the same layout routine used during load.
            konumlandir();
        }

        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns sorgu only when Ayar.ara_yontem is "h"; with any other value,
            // typing in the search box runs no query. The three handlers that follow work the same
            // way.
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // After each column resize, the grid and the key "c_c_kasa" are passed to
            // Zalsatia.gridsutunolcuyaz.
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_kasa");
        }

        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            // Selection changes made while focus is elsewhere, such as during a reload, are
            // ignored, so the button states only follow the user's own navigation in this grid.
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGrids1") return;

            try
            {
                // Row 0 is the header and -1 means no selection, so entry and exit are allowed
                // only on a data row. The click handlers read the selected row directly.
                if (c1FlexGrids1.Row > 0)
                {
                    button_paragir.Enabled = true;
                    button_paracik.Enabled = true;
                }
                else
                {
                    button_paragir.Enabled = false;
                    button_paracik.Enabled = false;
                }
            }
            catch
            {
                // Any exception while checking the selection leaves both buttons disabled.
                button_paragir.Enabled = false;
                button_paracik.Enabled = false;
            }
        }

        /// <summary>
        /// Opens groupBox1 to record money coming in for the selected row. It stops with a warning
        /// when user permission 77 is off, then sets menu_deg to 1 and islem_deg to "gir". The
        /// place-type list offers "gelir" among its seven entries.
        /// </summary>
        private void button_paragir_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[77] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            menu_deg = 1;

            islem_deg = "gir";
            cikarkensorguyap = false;
            comboBox_yer.Items.Clear();
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gelir"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            label_yer.Text = Zalsatia.dil.Get("Standart", "yer_aldiginiz");

            // The code, name and "bakiye" come from the currently selected c1FlexGrids1 row. Both
            // "pt" labels show that row's "pt" value.
            textBox_kasakod.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            textBox_kasaadi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
            textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "bakiye"].ToString()));
            label_bakiye_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
            label_tutar_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();

            // comboBox_acik is loaded from the "aciklama" field of "hareket", using the condition
            // "(islem = 4 or islem = 5)".
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // The skin is removed from groupBox1's handle and then applied again, after its
            // contents have been refilled.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            // After the list has been rebuilt, comboBox_yer is set back to the first place type,
            // the amount is cleared and the date is set to now.
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            textBox_tutar.Text = "";
            dateTimePicker_tarih.Value = System.DateTime.Now;
            // Only button_kaydet is shown. The search panel is hidden and the entry panel is shown
            // in its place.
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            groupBoxs1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Mirrors button_paragir_Click for money going out. It checks permission 78, sets
        /// islem_deg to "çık" and offers "gider" instead of "gelir". The label text becomes
        /// "yer_verdiginiz"; everything else runs the same way.
        /// </summary>
        private void button_paracik_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[78] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            menu_deg = 1;

            islem_deg = "çık";
            cikarkensorguyap = false;
            comboBox_yer.Items.Clear();
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gider"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            label_yer.Text = Zalsatia.dil.Get("Standart", "yer_verdiginiz");

            textBox_kasakod.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            textBox_kasaadi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
            textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "bakiye"].ToString()));
            label_bakiye_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
            label_tutar_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();

            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            textBox_tutar.Text = "";
            dateTimePicker_tarih.Value = System.DateTime.Now;
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            groupBoxs1.Visible = false;
            groupBox1.Visible = true;
        }

        private void comboBox_yer_KeyDown(object sender, KeyEventArgs e)
        {
            // This and the following KeyDown handlers all pass the event to
            // Zalsatia.sonrakiKontrolKeyDown with this form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_heko_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bakiye_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_head_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_yer2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The digit-and-decimal filter runs before the next-control handling on the same
            // keystroke.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        /// <summary>
        /// Switches groupBox1 between two layouts by comparing the combo text with localized
        /// strings. The match holds only while Zalsatia.dil.Get returns the same text that was used
        /// to fill the list. Text matching neither group leaves the layout as it was, but the
        /// account fields are still cleared.
        /// </summary>
        private void comboBox_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            // For the five account-style place types, the code and name fields are shown and
            // comboBox_yer2 is hidden. The amount, description and date rows then sit at 277, 306
            // and 335, and the panel height becomes 335 + 64 = 399.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                label_hesap_kodu.Visible = true;
                textBox_heko.Visible = true;
                button_bul.Visible = true;
                label_hesap_adi.Visible = true;
                textBox_head.Visible = true;
                label_yer2.Visible = false;
                comboBox_yer2.Visible = false;

                textBox_tutar.Top = 277;
                // Labels sit 3 pixels below their control's top.
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 306;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 335;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;
            }

            // For "gider", "gelir" and "diger", comboBox_yer2 replaces the account fields. Each
            // row moves up 29 pixels (248, 277, 306), so the panel height becomes 306 + 64 = 370.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
                label_hesap_kodu.Visible = false;
                textBox_heko.Visible = false;
                button_bul.Visible = false;
                label_hesap_adi.Visible = false;
                textBox_head.Visible = false;
                label_yer2.Visible = true;
                comboBox_yer2.Visible = true;

                textBox_tutar.Top = 248;
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 277;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 306;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;

                // comboBox_yer2 is loaded from the "adi" field of "yer", filtered by tur 'e', 'i'
                // or 'd' according to the selected place type.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'e'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'i'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'd'");

                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            }

            // Clearing these on every change, with secilenid reset to 0, keeps a previously chosen
            // account or place from carrying over to a different place type.
            textBox_heko.Text = "";
            textBox_head.Text = "";
            comboBox_yer2.Text = "";
            secilenid = 0;
        }
    }
}
