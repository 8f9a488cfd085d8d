/*
 * Styles and summarizes this form's two FlexGrid controls: gridStilYukle registers named cell
 * styles, renkvebicim and gr1renk color rows of c1FlexGrids1 by the localized text in its durum
 * column, and gr1thaz totals that grid's amounts into c1FlexGridt1. Every style is looked up by
 * name, so gridStilYukle has to run before the other three. renkvebicim can replace numeric tutar
 * cells with formatted display text, which is why gr1thaz strips grouping before parsing them. Row
 * 0 of each grid is the header, so every loop starts at row 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;


namespace WeldaFen
{
    public partial class FormSipTekIsl : Form
    {
        /// <summary>
        /// Colors each data row by status and, when the product combo is set, reformats and styles
        /// rows. Rows are told apart by two columns: a non-empty tur marks a record row, an empty
        /// tur with an empty id marks a product heading, and an empty tur with an id marks a
        /// product line. Unlike gr1renk it does not clear the row style first, so a row whose
        /// status matches none of the four values keeps its earlier style.
        /// </summary>
        void renkvebicim()
        {
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                // Each status check is a separate if, so if two localized strings were equal the
                // later style would win.
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "alınmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalinmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "alındı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalindi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satılmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatilmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satıldı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatildi"];

                // Formatting below runs only when the combo text equals the localized yes value;
                // otherwise rows get status colors only.
                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    if (c1FlexGrids1[i, "tur"].ToString() != "")
                    {
                        // Parses the stored date text and writes it back as a short date, dropping
                        // any time part; text that cannot be parsed as a date throws here.
                        DateTime tarih = Convert.ToDateTime(c1FlexGrids1[i, "tarih"].ToString());
                        c1FlexGrids1[i, "tarih"] = tarih.ToShortDateString();
                        // Amount and rate are replaced by formatted display strings; empty cells
                        // are skipped because Convert.ToDecimal cannot parse an empty string.
                        if (c1FlexGrids1[i, "tutar"].ToString() != "") c1FlexGrids1[i, "tutar"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[i, "tutar"].ToString()));
                        if (c1FlexGrids1[i, "kur"].ToString() != "") c1FlexGrids1[i, "kur"] = Zalsatia.kurformatliGosterim(Convert.ToDecimal(c1FlexGrids1[i, "kur"].ToString()));
                        c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["saghiza"]);
                        c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["saghiza"]);
                    }
                    if (c1FlexGrids1[i, "tur"].ToString() == "")
                    {
                        // Product heading row: the centered heading style is applied across all
                        // nine shown columns.
                        if (c1FlexGrids1[i, "id"].ToString() == "")
                        {
                            c1FlexGrids1.SetCellStyle(i, "durum", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "tarih", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "yerkod", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "yeradi", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "pt", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "aciklama", c1FlexGrids1.Styles["ürünbaşlık"]);
                            c1FlexGrids1.SetCellStyle(i, "aciklama2", c1FlexGrids1.Styles["ürünbaşlık"]);
                        }
                        // Product line row: the detail colors are applied, with yerkod and the
                        // numeric columns right-aligned.
                        if (c1FlexGrids1[i, "id"].ToString() != "")
                        {
                            c1FlexGrids1.SetCellStyle(i, "durum", c1FlexGrids1.Styles["solhizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "tarih", c1FlexGrids1.Styles["solhizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "yerkod", c1FlexGrids1.Styles["saghizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "yeradi", c1FlexGrids1.Styles["solhizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "tutar", c1FlexGrids1.Styles["saghizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "pt", c1FlexGrids1.Styles["saghizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "kur", c1FlexGrids1.Styles["saghizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "aciklama", c1FlexGrids1.Styles["saghizakirmizi"]);
                            c1FlexGrids1.SetCellStyle(i, "aciklama2", c1FlexGrids1.Styles["solhizakirmizi"]);
                            // On these rows tutar uses the default money format, while pt uses the
                            // formatter that record rows use for tutar.
                            if (c1FlexGrids1[i, "tutar"].ToString() != "") c1FlexGrids1[i, "tutar"] = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(c1FlexGrids1[i, "tutar"].ToString()));
                            if (c1FlexGrids1[i, "pt"].ToString() != "") c1FlexGrids1[i, "pt"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrids1[i, "pt"].ToString()));
                        }
                    }
                }
            }
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_siptek");
        }
        /// <summary>
        /// Recolors rows by status without touching any formats. Clearing each row's style first
        /// means a row whose status no longer matches any of the four values falls back to the grid
        /// default instead of keeping a stale color.
        /// </summary>
        void gr1renk()
        {
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                c1FlexGrids1.Rows[i].Style = null;
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "alınmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalinmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "alındı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["siparisalindi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satılmadı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatilmadi"];
                if (c1FlexGrids1[i, "durum"].ToString() == Zalsatia.dil.Get("Standart", "satıldı")) c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["teklifsatildi"];
            }
        }
        /// <summary>
        /// Rebuilds c1FlexGridt1 from c1FlexGrids1 with one row per distinct pt, tur and durum
        /// combination, holding the summed tutar. Column count, names and header texts are set on
        /// every call, so repeated calls start from the same layout. Rows with an empty tur,
        /// meaning product heading and product line rows, are left out of the totals.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 4;
            c1FlexGridt1.Cols[0].Name = "tur";
            c1FlexGridt1.Cols[1].Name = "durum";
            c1FlexGridt1.Cols[2].Name = "tutar";
            c1FlexGridt1.Cols[3].Name = "pt";

            c1FlexGridt1[0, "tur"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1t_tur");
            c1FlexGridt1[0, "durum"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1t_durum");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";

            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Caps row height at 15 to match the 5-point fonts used in this grid.
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["tur"].Width = 30;
            c1FlexGridt1.Cols["durum"].Width = 35;
            c1FlexGridt1.Cols["tutar"].Width = 35;
            c1FlexGridt1.Cols["pt"].Width = 15;
            // Removes all previous summary rows but keeps header row 0, so totals are not added on
            // top of an earlier run.
            c1FlexGridt1.Rows.Count = 1;
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                if (c1FlexGrids1[i, "tur"].ToString() != "")
                {
                    bool bulundu = false;
                    // Amounts in the main grid may already hold grouped display text from
                    // renkvebicim, so grouping is stripped before parsing. An empty amount counts
                    // as zero.
                    Decimal miktar = c1FlexGrids1[i, "tutar"].ToString() == "" ? 0m : Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[i, "tutar"].ToString()));
                    // Linear search of the existing summary rows for the same pt, tur and durum;
                    // the first match takes the amount. Example: two record rows sharing tur,
                    // durum and pt with tutar 1000 and 500 end as one summary row of 1500, while a
                    // third row differing only in durum adds a second summary row.
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrids1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGrids1[i, "tur"].ToString() == c1FlexGridt1[j, "tur"].ToString() && c1FlexGrids1[i, "durum"].ToString() == c1FlexGridt1[j, "durum"].ToString())
                        {
                            // The summary cell holds a decimal written earlier, so its text is
                            // parsed back and this row's amount is added to it.
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + miktar;
                            bulundu = true;
                            break;
                        }
                    }
                    // No row with this key yet: a new row is appended with the key columns, and
                    // this row's amount is its starting total.
                    if (bulundu != true)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tur"] = c1FlexGrids1[i, "tur"].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "durum"] = c1FlexGrids1[i, "durum"].ToString();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = miktar;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();
                    }
                }
            }
            // The range starts at row 1, so it is only built when at least one summary row exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange rngFontPW = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                rngFontPW.Style = c1FlexGridt1.Styles["punto5"];
            }
            // Three sorts in turn. The last one, by pt, sets the main order; the earlier sorts by
            // durum and tur only affect rows with equal pt if the sort keeps equal rows in their
            // current order.
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["durum"].Index);
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["tur"].Index);
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);
            // Leaves the rebuilt summary grid with no current row.
            c1FlexGridt1.Row = -1;
        }
        /// <summary>
        /// Registers every named style that the other methods look up, so it must run before them;
        /// the two font styles go on c1FlexGridt1 and the rest on c1FlexGrids1. Colors come from
        /// Ayar settings, are converted to 32-bit integers and passed to Color.FromArgb as packed
        /// ARGB values, so each setting must hold text that Convert.ToInt32 accepts.
        /// </summary>
        void gridStilYukle()
        {
            CellStyle style = c1FlexGridt1.Styles.Add("punto5"); style.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            style = c1FlexGridt1.Styles.Add("punto9"); style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);
            CellStyle stil;
            stil = c1FlexGrids1.Styles.Add("siparisalinmadi"); stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalinmadi)); stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalinmadi2));
            stil = c1FlexGrids1.Styles.Add("siparisalindi"); stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalindi)); stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalindi2));
            stil = c1FlexGrids1.Styles.Add("teklifsatilmadi"); stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatilmadi)); stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatilmadi2));
            stil = c1FlexGrids1.Styles.Add("teklifsatildi"); stil.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatildi)); stil.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatildi2));
            // Product heading style: centered 8-point text in the heading color pair.
            style = c1FlexGrids1.Styles.Add("ürünbaşlık"); style.TextAlign = TextAlignEnum.CenterCenter;
            style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8); style.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas));
            style.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas2));
            // The two product line styles share one color pair and differ only in alignment.
            style = c1FlexGrids1.Styles.Add("solhizakirmizi");  style.TextAlign = TextAlignEnum.LeftCenter; style.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun)); style.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            style = c1FlexGrids1.Styles.Add("saghizakirmizi");  style.TextAlign = TextAlignEnum.RightCenter;  style.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun)); style.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            style = c1FlexGrids1.Styles.Add("saghiza");  style.TextAlign = TextAlignEnum.RightCenter; 
            // Fixed yellow and light red backgrounds not taken from Ayar, in left-aligned,
            // right-aligned and unaligned variants.
            style = c1FlexGrids1.Styles.Add("bulsarısolhiza"); style.TextAlign = TextAlignEnum.LeftCenter; style.BackColor = Color.FromArgb(255, 255, 0);
            style = c1FlexGrids1.Styles.Add("bulsarısaghiza"); style.TextAlign = TextAlignEnum.RightCenter; style.BackColor = Color.FromArgb(255, 255, 0);
            style = c1FlexGrids1.Styles.Add("bulkırmızısolhiza"); style.TextAlign = TextAlignEnum.LeftCenter; style.BackColor = Color.FromArgb(255, 100, 100);
            style = c1FlexGrids1.Styles.Add("bulkırmızısaghiza"); style.TextAlign = TextAlignEnum.RightCenter; style.BackColor = Color.FromArgb(255, 100, 100);
            style = c1FlexGrids1.Styles.Add("bulkırmızı"); style.BackColor = Color.FromArgb(255, 100, 100);
        }
    }
}
