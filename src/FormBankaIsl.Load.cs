/*
 * Drives a Windows Forms screen built on C1FlexGrid and Xtreme controls. On load it hides every
 * group box, registers named cell styles, fills the combo boxes, lays out the controls and runs
 * sorgu. gr1thaz and gr2thaz rebuild two small summary grids from c1FlexGrids1 and
 * c1FlexGridhars1, and they apply the "punto5" style that gridStilYukle registers. Selecting a
 * data row in c1FlexGrids1 enables the two entry buttons. Each button checks a permission flag,
 * sets menu_deg and islem_deg, copies the selected row into groupBox1 and shows that panel in
 * place of groupBoxs1, where comboBox_yer then decides which fields are shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic.Devices;
using AxXtremeSuiteControls;
using XtremeSuiteControls;
using C1.Win.C1Input;
using System.Web;
using System.Web.Script.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch as one total of "bakiye" per distinct "pt" value of
        /// c1FlexGrids1. Row 0 of both grids is the header, so both loops start at 1. Setting
        /// Rows.Count back to 1 drops earlier totals, so calling this again does not double them.
        /// Example: source rows (100, A), (50, B), (25, A) give the rows A = 125 and B = 50, in
        /// order of first appearance.
        /// </summary>
        private void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 2;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "pt"] = "";
            // Header cells use a 5 point font centred both ways, matching the "punto5" style later
            // put on the data rows.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Caps row height so the tiny summary rows stay compact.
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplam"].Format = "N2";

            c1FlexGridt1.Cols["toplam"].Width = 80;
            c1FlexGridt1.Cols["pt"].Width = 35;

            c1FlexGridt1.Rows.Count = 1;

            // For each source row, the inner loop is a linear search over the totals built so far.
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                bool bulundu = false;
                // Convert.ToDecimal parses the cell text with the current culture, so an empty or
                // non-numeric bakiye cell throws and stops the rebuild part way.
                decimal bakiye = Convert.ToDecimal(c1FlexGrids1[i, "bakiye"].ToString());

                for (int ii = 1; ii < c1FlexGridt1.Rows.Count; ii++)
                {
                    // Rows group on the exact, case-sensitive text of the pt cell.
                    if (c1FlexGrids1[i, "pt"].ToString() == c1FlexGridt1[ii, "pt"].ToString())
                    {
                        // The running total is read back from the cell text and added to, so the
                        // cell always holds the sum so far.
                        c1FlexGridt1[ii, "toplam"] = Convert.ToDecimal(c1FlexGridt1[ii, "toplam"].ToString()) + bakiye;
                        bulundu = true;
                        break;
                    }

                }

                // No existing row had this pt, so a new total row starts with this row's bakiye.
                if (bulundu == false)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = bakiye;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();
                }
            }

            // Styling is skipped when there are no data rows, because the range starts at row 1.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange Aralik5 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                Aralik5.Style = c1FlexGridt1.Styles["punto5"];
            }
            
            // Row -1 leaves no row selected, so nothing in the summary appears highlighted.
            c1FlexGridt1.Row = -1;
        }

        /// <summary>
        /// Rebuilds c1FlexGridt2 as one row per distinct pair of "islem" and "pt" from
        /// c1FlexGridhars1, summing "tutar". The islem text is stored in the column named "toplam".
        /// Example: rows (X, A, 10), (Y, A, 5), (X, A, 7) give X/A = 17 and Y/A = 5.
        /// </summary>
        private void gr2thaz()
        {
            c1FlexGridt2.Cols.Count = 3;

            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "tutar";
            c1FlexGridt2.Cols[2].Name = "pt";

            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "tutar"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr2t_tutar");
            c1FlexGridt2[0, "pt"] = "";
            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5F);
            c1FlexGridt2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Same row height cap as c1FlexGridt1.
            c1FlexGridt2.Rows.MaxSize = 15;

            c1FlexGridt2.Cols["tutar"].Format = "N2";
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["tutar"].Width = 50;
            c1FlexGridt2.Cols["pt"].Width = 15;

            // Resetting to the header row alone discards the previous grouping before it is
            // rebuilt.
            c1FlexGridt2.Rows.Count = 1;

            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                bool bulundu = false;
                // Zalsatia.gruplandirmayiKaldir is applied to the text before Convert.ToDecimal,
                // here and again when the running total is read back.
                decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridhars1[i, "tutar"].ToString()));

                for (int ii = 1; ii < c1FlexGridt2.Rows.Count; ii++)
                {
                    // A row is merged only when both pt and islem match; the same islem under a
                    // different pt starts its own row.
                    if (c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[ii, "pt"].ToString() && c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[ii, "toplam"].ToString())
                    {
                        c1FlexGridt2[ii, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[ii, "tutar"].ToString())) + tutar;
                        bulundu = true;
                        break;
                    }

                }

                // First occurrence of this pair: the new row takes the islem text, the amount and
                // the pt.
                if (bulundu == false)
                {
                    c1FlexGridt2.Rows.Add();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tutar"] = tutar;
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "pt"] = c1FlexGridhars1[i, "pt"].ToString();
                }
            }

            // Same guard as in gr1thaz: no styling when there are no data rows.
            if (c1FlexGridt2.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange Aralik5 = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                Aralik5.Style = c1FlexGridt2.Styles["punto5"];
            }

            // Two sorts run in a row: first on the islem text, then on pt. The later sort on pt
            // sets the final order shown.
            c1FlexGridt2.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
            c1FlexGridt2.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt2.Cols["pt"].Index);
            c1FlexGridt2.Row = -1;

        }

        /// <summary>
        /// Registers named styles on four grids: "punto5" and "punto9" font styles on both summary
        /// grids, and colour styles on c1FlexGridcs1 and c1FlexGridhars1. Styles are looked up by
        /// these exact strings, including the ı and ç characters, so any rename must match
        /// everywhere they are applied. Load calls this before anything that uses the styles.
        /// </summary>
        private void gridStilYukle()
        {

            C1.Win.C1FlexGrid.CellStyle stylec1Fgpc1 = c1FlexGridt1.Styles.Add("punto5");
            stylec1Fgpc1.Font = new Font("Microsoft Sans Serif", 5F);


            stylec1Fgpc1 = c1FlexGridt1.Styles.Add("punto9");
            stylec1Fgpc1.Font = new Font("Microsoft Sans Serif", 9F);

            stylec1Fgpc1 = c1FlexGridt2.Styles.Add("punto5");
            stylec1Fgpc1.Font = new Font("Microsoft Sans Serif", 5F);


            stylec1Fgpc1 = c1FlexGridt2.Styles.Add("punto9");
            stylec1Fgpc1.Font = new Font("Microsoft Sans Serif", 9F);

            C1.Win.C1FlexGrid.CellStyle stylec1Fgpc2 = c1FlexGridcs1.Styles.Add("alıcı");
            // Each Ayar colour value becomes an int and goes to Color.FromArgb(int), which reads
            // it as 0xAARRGGBB. A stored value whose top byte is 0 therefore gives a fully
            // transparent colour.
            stylec1Fgpc2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stylec1Fgpc2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            stylec1Fgpc2 = c1FlexGridcs1.Styles.Add("satıcı");
            stylec1Fgpc2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stylec1Fgpc2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            stylec1Fgpc2 = c1FlexGridcs1.Styles.Add("isaret1");
            stylec1Fgpc2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stylec1Fgpc2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            stylec1Fgpc2 = c1FlexGridcs1.Styles.Add("isaret2");
            stylec1Fgpc2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stylec1Fgpc2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            C1.Win.C1FlexGrid.CellStyle stylec1Fgpc3 = c1FlexGridhars1.Styles.Add("girdi");
            stylec1Fgpc3.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi));
            stylec1Fgpc3.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi2));

            stylec1Fgpc3 = c1FlexGridhars1.Styles.Add("çıktı");
            stylec1Fgpc3.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti));
            stylec1Fgpc3.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti2));
          
           
        }

        /// <summary>
        /// Clears the FormOnOff.FormBankaIsl flag once the form has closed.
        /// </summary>
        private void FormBankaIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormBankaIsl = false;
        }

        /// <summary>
        /// Order matters here: panels are hidden and styles registered before any grid work, and
        /// combos are filled while sorguyap is false. The layout is set before the timer starts,
        /// and sorgu runs last, after the form objects are loaded.
        /// </summary>
        private void FormBankaIsl_Load(object sender, EventArgs e)
        {
            // The wait cursor is set back to default only at the end of this handler.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "bankaislemleri");

            // Every panel starts hidden; groupBoxs1 is hidden at 234 and shown by timer1 on its
            // first tick.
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

            // Each tab of axTabControlBuyukResim is bound to its panel by the panel's window
            // handle, passed as an int.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);


            // sorguyap stays false while the combo boxes below are filled and is set true only
            // after all of them are loaded.
            sorguyap = false;


            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            // The "tümü" entry is preselected, so the filter starts with no restriction.
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            Zalsatia.comboboxYukle(comboBoxfp_gorevi, "personel", "gorevi");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi1, "personel", "bilgi1");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi2, "personel", "bilgi2");
                     

            Zalsatia.yercomboboxYukle(comboBoxfhar_yer);
            Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "banka");

            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
            // Same default for the islem filter: the "tümü" entry is selected.
            comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            //Sorgu rutinlerini etkinleştir
            sorguyap = true;

            // groupBoxs1 is hidden here and positioned by konumlandir; timer1_Tick then shows it,
            // so it appears only after the first tick following load.
            groupBoxs1.Visible = false;
            konumlandir();

            timer1.Enabled = true;

            // The form objects are loaded and the first sorgu runs only once every combo holds its
            // default.
            Zalsatia.dil.loadFormObjects(this, "FormBankaIsl_Obje");
            sorgu();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// One-shot: the tick shows groupBoxs1 and disables the timer, so it never fires again
        /// unless re-enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormBankaIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// The search boxes query on every keystroke only when Ayar.ara_yontem is "h"; with any
        /// other value, typing runs no query from these handlers.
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

        /// <summary>
        /// Column widths of c1FlexGrids1 are written under the key "c_c_banka" after every column
        /// resize.
        /// </summary>
        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_banka");
        }

        /// <summary>
        /// Enables both entry buttons only for a real data row. Header row 0 and no selection (-1)
        /// disable them, and so does any exception. Changes made while another control has focus
        /// are ignored, so the buttons keep their state.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGrids1") return;
            try
            {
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
                button_paragir.Enabled = false;
                button_paracik.Enabled = false;
            }

        }

        /// <summary>
        /// Permission slot 77 guards money in; without it a warning is shown and nothing changes.
        /// The click handlers read c1FlexGrids1.Row directly and depend on SelChange having enabled
        /// the button only for a row above 0.
        /// </summary>
        private void button_paragir_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[77] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // islem_deg "gir" marks this as the incoming direction; button_paracik_Click sets
            // "çık" with the same menu_deg.
            menu_deg = 1;
            islem_deg = "gir";
            cikarkensorguyap = false;
            
            // The list is rebuilt on each click. It differs from button_paracik_Click only in
            // offering yerturu_gelir where that handler offers yerturu_gider.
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
            textBox_kasakod.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            textBox_kasaadi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
            // The balance is parsed from the grid cell and shown through
            // Zalsatia.paraformatliGosterim2. Both pt labels take the selected row's pt.
            textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "bakiye"].ToString()));
            label_bakiye_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
            label_tutar_pt.Text = c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString();
            // Description suggestions come from "hareket.aciklama" filtered by the condition
            // string "(islem = 4 or islem = 5)".
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

           
            // Removing and then reapplying the skin on groupBox1's handle makes the skin framework
            // pick up the panel again.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
          
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            // The amount is cleared and the date set to now, so no earlier entry carries over.
            textBox_tutar.Text = "";
            dateTimePicker_tarih.Value = DateTime.Now;

            // Only button_kaydet is shown; button_kaydetcik stays hidden on this path.
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;

            // Hiding groupBoxs1 before showing groupBox1 swaps the search panel for the entry
            // panel.
            groupBoxs1.Visible = false; 
            groupBox1.Visible = true;
        }

        private void button_paracik_Click(object sender, EventArgs e)
        {
            // Permission slot 78 guards money out; otherwise the steps mirror
            // button_paragir_Click.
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
            // The label uses "yer_verdiginiz" here, where the incoming path uses "yer_aldiginiz".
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
            dateTimePicker_tarih.Value = DateTime.Now;

            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;

            groupBoxs1.Visible = false; 
            groupBox1.Visible = true;
        }

        /// <summary>
        /// All KeyDown handlers below pass the key to Zalsatia.sonrakiKontrolKeyDown together with
        /// this form.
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

        /// <summary>
        /// Zalsatia.sadeceSayiOndalik runs first, then Zalsatia.sonrakiKontrolKeyPress.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Enter and Leave on the amount box go through Zalsatia.textEnter and
        /// Zalsatia.textLeavekb2.
        /// </summary>
        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        /// <summary>
        /// Switches groupBox1 between two layouts by comparing the text with the dil strings. The
        /// two if blocks are independent; a text matching neither keeps the layout but still clears
        /// the fields at the end.
        /// </summary>
        private void comboBox_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            // Account-type targets show the code and name fields and hide comboBox_yer2. Amount,
            // description and date move down one row: tutar at 277, description 306, date 335,
            // height 335 + 64 = 399.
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
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 306;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 335;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;
            }

            // Other targets hide the account fields and show comboBox_yer2, moving everything up
            // 29 pixels: tutar at 248, date 306, height 306 + 64 = 370. Each label sits 3 pixels
            // below its control.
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


                // comboBox_yer2 is refilled from "yer.adi" with a tur filter of 'e', 'i' or 'd',
                // chosen by the selected text.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'e'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'i'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'd'");

                
                // The skin is reapplied only on this path, after controls were shown or hidden.
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            }


            // Runs on every change: code, name, yer2 text and secilenid are reset, so an earlier
            // pick never carries into the new target type.
            textBox_heko.Text = "";
            textBox_head.Text = "";
            comboBox_yer2.Text = "";
            secilenid = 0;
        }
    }
}
