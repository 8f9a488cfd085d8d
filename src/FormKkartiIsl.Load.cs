/*
 * Builds the credit card operations form at load time, fills per-value summary grids, and opens
 * the money-in and money-out entry panel. On load, every panel group box is hidden and the grid
 * styles are registered. The combo boxes are then filled while sorguyap is false, the layout is
 * positioned, and sorgu runs once. gr1thaz and gr2thaz rebuild c1FlexGridt1 and c1FlexGridt2 from
 * c1FlexGrids1 and c1FlexGridhars1, and they need the "punto5" style that gridStilYukle adds. The
 * entry and exit buttons share groupBox1 and differ only in permission index, islem_deg and one
 * destination type.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Excel;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormKkartiIsl : System.Windows.Forms.Form
    {

        #region Değişkenler

        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch, with one row per distinct "pt" text in c1FlexGrids1
        /// holding the sum of its "bakiye" cells. Rows appear in the order their pt first occurs.
        /// Example: source rows (A, 10), (B, 5), (A, 2.5) give the rows A 12.5 and B 5.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 2;

            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "pt";

            // Row 0 is the fixed header; only the total column gets a localized caption, and the
            // pt header is left blank.
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "pt"] = "";

            // The header uses a 5 point centered font, and Rows.MaxSize caps row height at 15 so
            // the small summary stays compact.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Format = "N2";

            c1FlexGridt1.Cols["toplam"].Width = 80;
            c1FlexGridt1.Cols["pt"].Width = 35;

            // Cutting back to the header row throws away the previous summary, so repeated calls
            // don't add totals on top of old ones.
            c1FlexGridt1.Rows.Count = 1;

            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {

                bool arad = false;
                // The cell is converted through its text, so a null cell throws
                // NullReferenceException and non-numeric text throws FormatException; parsing
                // follows the current culture.
                decimal satir_toplam = Convert.ToDecimal(c1FlexGrids1[i, "bakiye"].ToString());

                // The search starts at 1 to skip the header, and pt values match only on exact
                // string equality, so differently spelled values make separate rows.
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (c1FlexGrids1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        // The running total is read back from the grid as text and reparsed before
                        // the current row's balance is added.
                        c1FlexGridt1[j, "toplam"] = Convert.ToDecimal(c1FlexGridt1[j, "toplam"].ToString()) + satir_toplam;
                        arad = true;

                        break;
                    }
                }

                // No existing row carried this pt, so a new row is appended with this balance as
                // its starting total.
                if (!arad)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = satir_toplam;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();
                }
            }

            // The small font is applied only when at least one data row exists, so the range
            // starts at row 1 and never covers the header alone.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }

            // Setting Row to -1 leaves the summary grid with no selected row.
            c1FlexGridt1.Row = -1;

        }

        /// <summary>
        /// Rebuilds c1FlexGridt2 by grouping c1FlexGridhars1 rows on the pair (pt, islem) and
        /// summing "tutar". Here the "toplam" column holds the islem text, not a number. Example:
        /// rows (A, x, 10), (A, y, 3), (A, x, 4) give x 14 and y 3, both under A.
        /// </summary>
        void gr2thaz()
        {
            c1FlexGridt2.Cols.Count = 3;

            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "tutar";
            c1FlexGridt2.Cols[2].Name = "pt";

            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "tutar"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr2t_tutar");
            c1FlexGridt2[0, "pt"] = "";

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt2.Rows.MaxSize = 15;

            c1FlexGridt2.Cols["tutar"].Format = "N2";
            
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["tutar"].Width = 50;
            c1FlexGridt2.Cols["pt"].Width = 15;

            c1FlexGridt2.Rows.Count = 1;

            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {

                bool arad = false;
                // The amount text goes through Zalsatia.gruplandirmayiKaldir before decimal
                // conversion; the accumulated value is read the same way below.
                decimal satir_toplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridhars1[i, "tutar"].ToString()));

                for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                {
                    // A row matches only when both pt and islem are equal, so the same islem under
                    // two pt values stays in separate rows.
                    if (c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[j, "pt"].ToString() && c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString())
                    {
                        c1FlexGridt2[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "tutar"].ToString())) + satir_toplam;
                        arad = true;

                        break;
                    }
                }

                if (!arad)
                {
                    c1FlexGridt2.Rows.Add();
                    // The islem text is stored in the "toplam" column, which is also the key
                    // compared in the search above.
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tutar"] = satir_toplam;
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "pt"] = c1FlexGridhars1[i, "pt"].ToString();
                }
            }

            // The small font is applied only when data rows exist, as in gr1thaz.
            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange cr = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                cr.Style = c1FlexGridt2.Styles["punto5"];
            }

            // The grid is sorted twice, first on the islem column and then on pt; the later sort
            // on pt sets the main order of the rows.
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["pt"].Index);
            c1FlexGridt2.Row = -1;

        }

        /// <summary>
        /// Registers the named cell styles the grids use. It must run before gr1thaz and gr2thaz,
        /// and Load calls it once. Colors come from the Ayar settings as text converted to ARGB
        /// integers, so a non-numeric setting throws FormatException.
        /// </summary>
        void gridStilYukle()
        {
            // Each summary grid gets its own punto5 and punto9 styles, because styles belong to
            // one grid and can't be shared between grids by name.
            CellStyle stil = c1FlexGridt1.Styles.Add("punto5");
            stil.Font = new Font("Microsoft Sans Serif", 5);

            stil = c1FlexGridt1.Styles.Add("punto9");
            stil.Font = new Font("Microsoft Sans Serif", 9);

            stil = c1FlexGridt2.Styles.Add("punto5");
            stil.Font = new Font("Microsoft Sans Serif", 5);

            stil = c1FlexGridt2.Styles.Add("punto9");
            stil.Font = new Font("Microsoft Sans Serif", 9);

            // These styles give c1FlexGridcs1 background and foreground pairs for alıcı, satıcı
            // and two marker states, each pair read from its own Ayar values.
            CellStyle stils = c1FlexGridcs1.Styles.Add("alıcı");
            stils.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stils.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            stils = c1FlexGridcs1.Styles.Add("satıcı");
            stils.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stils.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            stils = c1FlexGridcs1.Styles.Add("isaret1");
            stils.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stils.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            stils = c1FlexGridcs1.Styles.Add("isaret2");
            stils.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stils.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            // c1FlexGridhars1 gets one color pair for girdi rows and one for çıktı rows.
            CellStyle stilhf = c1FlexGridhars1.Styles.Add("girdi");
            stilhf.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi));
            stilhf.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi2));

            stilhf = c1FlexGridhars1.Styles.Add("çıktı");
            stilhf.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti));
            stilhf.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti2));
        }

        #endregion

        #region Temel Kontroller

        private void FormKkartiIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The FormOnOff.FormKkartiIsl flag is reset to false when this form closes.
            FormOnOff.FormKkartiIsl = false;
        }

        private void FormKkartiIsl_Load(object sender, EventArgs e)
        {

            // The wait cursor stays until the end of Load, covering the combo loading and the
            // first sorgu.
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "kkartiislemleri");
            // Every entry, detail, preview, print and progress panel starts hidden, so only the
            // main list area is in use after load.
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

            // Styles are registered before anything fills the grids that look them up by name.
            gridStilYukle();

            // Each of the five tabs is bound to its panel through the panel's window handle,
            // passed as a 32-bit integer.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // sorguyap is held false while the filter combos are filled and set back to true
            // afterwards; the one query for load is the explicit sorgu call at the end.
            sorguyap = false;

            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");


            Zalsatia.comboboxYukle(comboBoxfp_gorevi, "personel", "gorevi");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi1, "personel", "bilgi1");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi2, "personel", "bilgi2");

            // The transaction filter combos are filled from yer and kkart account data, plus three
            // fixed localized choices for all, girdi and çıktı.
            Zalsatia.yercomboboxYukle(comboBoxfhar_yer);
            Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kkart");
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));

            comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            sorguyap = true;

            // groupBoxs1 is hidden here, and timer1 makes it visible on its first tick after load.
            groupBoxs1.Visible = false;

            konumlandir();

            // The tick shows groupBoxs1 and then disables the timer, so it fires only once.
            timer1.Enabled = true;

            // Localized texts for the form's controls load after the layout is set and before the
            // first query.
            Zalsatia.dil.loadFormObjects(this, "FormKkartiIsl_Obje");

            // sorgu fills the main grid once the filters have their default values.
            sorgu();


            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Runs once: it reveals the search group, then stops its own timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// The layout is recomputed on every resize through the same konumlandir used at load.
        /// </summary>
        private void FormKkartiIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        #endregion
        #region Sorgu Metotları
        /// <summary>
        /// A change in any of the four search boxes runs sorgu right away only when Ayar.ara_yontem
        /// is "h"; with any other value, typing triggers no query.
        /// </summary>
        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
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

        #endregion

        #region Üst Grid

        /// <summary>
        /// After a column resize, the column widths are saved under the key "c_c_kkart".
        /// </summary>
        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_kkart");
        }

        /// <summary>
        /// Enables the money-in and money-out buttons only while a data row is selected. SelChange
        /// can fire when the grid doesn't have focus, so the handler returns early unless
        /// c1FlexGrids1 is the active control.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;

            if (this.ActiveControl.Name != "c1FlexGrids1") return;

            try
            {
                // Row 0 is the header and -1 means no selection, so only a row above 0 enables the
                // buttons.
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
                // If anything throws while the selection is checked, both buttons are disabled
                // rather than left in their previous state.
                button_paragir.Enabled = false;
                button_paracik.Enabled = false;
            }
        }

        #endregion

        #region Para Giriş Çıkış İşlemleri
        /// <summary>
        /// Opens groupBox1 for a money entry if the user has permission 77; without it, a warning
        /// is shown and nothing changes. It assumes a data row is selected, which the SelChange
        /// handler enforces by enabling the button only when Row is above 0.
        /// </summary>
        private void button_paragir_Click(object sender, EventArgs e)
        {
            // para girme islemi olan groupbox

            if (!Zalsatia.kullaniciyetki[77])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // menu_deg and islem_deg record the panel mode for the save code, and "gir" marks
                // an entry rather than an exit.
                menu_deg = 1;
                islem_deg = "gir";

                cikarkensorguyap = false;

                // yer comboboxunu dolduruyorum
                comboBox_yer.Items.Clear();
                // The entry list offers gelir as a destination type, while the exit handler offers
                // gider in that place.
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gelir"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
                comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
                label_yer.Text = Zalsatia.dil.Get("Standart", "yer_aldiginiz");

                // The code, name, balance and pt of the selected c1FlexGrids1 row are copied into
                // the panel; the balance is reparsed and shown through paraformatliGosterim2.
                textBox_kasakod.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
                textBox_kasaadi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
                textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "bakiye"].ToString()));
                label_bakiye_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
                label_tutar_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();

                // The description combo is filled with aciklama values from hareket records whose
                // islem is 4 or 5.
                Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

                // The skin is removed and then applied to groupBox1 again, so it is skinned afresh
                // after its combo items change.
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

                comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
                // The amount is cleared and the date set to now, so values from a previous
                // operation never carry over.
                textBox_tutar.Text = "";
                dateTimePicker_tarih.Value = DateTime.Now;
                // Only button_kaydet is shown; button_kaydetcik is hidden in this mode.
                button_kaydet.Visible = true;
                button_kaydetcik.Visible = false;

                groupBoxs1.Visible = false;

                // para girme işlemi için olan groupboxu gösteriyorum
                // ve kalan diğer kısımı hidden ediyorum
                groupBox1.Visible = true;
            }
        }

        /// <summary>
        /// Money exit counterpart of the entry handler: it uses permission 78 and islem_deg "çık",
        /// lists gider instead of gelir, and labels the place as the one given to.
        /// </summary>
        private void button_paracik_Click(object sender, EventArgs e)
        {

            // Without permission 78, only the warning is shown and the panel stays closed.
            if (!Zalsatia.kullaniciyetki[78])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                menu_deg = 1;
                islem_deg = "çık";

                cikarkensorguyap = false;

                // yer comboboxunu dolduruyorum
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

                // The fields are filled from the selected row in the same way as for an entry.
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
                dateTimePicker_tarih.Value = DateTime.Now;
                button_kaydet.Visible = true;
                button_kaydetcik.Visible = false;

                groupBoxs1.Visible = false;

                // para çıkış işlemi için olan groupboxu gösteriyorum
                // ve kalan diğer kısımı hidden ediyorum
                groupBox1.Visible = true;
            }
        }

        #endregion

        #region Groupboz Tuş Kayıt

        /// <summary>
        /// These key handlers pass the key to Zalsatia.sonrakiKontrolKeyDown along with the form,
        /// which moves between the panel's fields.
        /// </summary>
        private void comboBox_yer_KeyDown(object sender, KeyEventArgs e)
        {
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
            //sadece sayılar ondalık
            Zalsatia.sadeceSayiOndalik(sender, e);
            // The digit and decimal filter runs before the next-control handling, so a rejected
            // key is filtered before navigation is checked.
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Enter and Leave on the amount box hand the field to Zalsatia.textEnter and textLeavekb2.
        /// </summary>
        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);

        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        #endregion

        #region Groupboz Tuş Buttonları

        /// <summary>
        /// Switches groupBox1 between two layouts depending on the chosen place type. The
        /// account-based types show code, name and find fields, while gelir, gider and diger hide
        /// them and show a second combo. If neither branch matches, as with empty text, the layout
        /// is unchanged, but the fields below are still cleared.
        /// </summary>
        private void comboBox_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            //comboboxtan seçilen veriye göre
            //ilgili kutunun gözükmesini gizlenmesini sağlıyorum

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                label_hesap_kodu.Visible = true;
                textBox_heko.Visible = true;
                button_bul.Visible = true;
                label_hesap_adi.Visible = true;
                textBox_head.Visible = true;
                label_yer2.Visible = false;
                comboBox_yer2.Visible = false;

                // Fields move down by 29 pixels to leave room for the account rows. The box height
                // is the date top plus 64: 335 + 64 = 399 in this layout and 306 + 64 = 370 in the
                // other.
                textBox_tutar.Top = 277;
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 306;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 335;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;
            }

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

                // Each of the three types fills comboBox_yer2 with yer names under its own tur
                // filter, and only one of these conditions can match the current text.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'e'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'i'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'd'");

                // The skin is applied again because visibility and sizes in groupBox1 changed.
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            }

            // Any change of type clears the chosen account and resets secilenid to 0, so an
            // earlier selection can't be saved under a different type.
            textBox_heko.Text = "";
            textBox_head.Text = "";
            comboBox_yer2.Text = "";
            secilenid = 0;
            
        }

        #endregion
    }
}
