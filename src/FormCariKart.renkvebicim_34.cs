/*
 * Prepares the customer-card grid c1FlexGrid1 for display and defines the named cell styles it and
 * three other grids use. gridStilYukle registers the styles, and it has to run before
 * renkvebicim_34 or renk_34, because both of them look those styles up by name. renkvebicim_34
 * does the full pass. It sets header captions, picks the amount columns from comboBox_ekstur,
 * colours each row by its "islem" text, rewrites dates and money cells as formatted text, and
 * finally passes the grid to Zalsatia.gridsutunolcuoku. renk_34 only resets and reapplies the row
 * colours and right alignment, and leaves cell values untouched.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Full pass over c1FlexGrid1. It is meant to run after the rows are filled, because it
        /// reads and rewrites every data row's values as well as styling them.
        /// </summary>
        private void renkvebicim_34()
        {
            // Row 0 is the header row. Each caption is the text Zalsatia.dil.Get returns for the
            // "FormCariKart_Grid" section and the given key, written into the column that has the
            // matching name.
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
            c1FlexGrid1[0, "birimfiyat"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
            c1FlexGrid1[0, "iskonto"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
            c1FlexGrid1[0, "hamfiyat"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
            c1FlexGrid1[0, "satiraciklama"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            c1FlexGrid1[0, "borc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc");
            c1FlexGrid1[0, "alacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak");
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            c1FlexGrid1[0, "bakiyept"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            c1FlexGrid1[0, "yer2"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
            // The "Fixed" style covers the header cells, so every caption is drawn in an 8-point
            // regular font, centred both ways.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Picks the amount layout by comparing the combo box's current text with two looked-up
            // texts. With "ekstre3", one "tutar" column is shown. With "ekstre4", separate "borc"
            // and "alacak" columns are shown instead. If the text matches neither, the visibility
            // these columns already had is kept.
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3"))
            {
                c1FlexGrid1.Cols["tutar"].Visible = true;
                c1FlexGrid1.Cols["borc"].Visible = false;
                c1FlexGrid1.Cols["alacak"].Visible = false;
            }

            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4"))
            {
                c1FlexGrid1.Cols["tutar"].Visible = false;
                c1FlexGrid1.Cols["borc"].Visible = true;
                c1FlexGrid1.Cols["alacak"].Visible = true;
            }

            // "id" and "kurislem" stay in the grid so that their values can still be read, but
            // they are always hidden from view.
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["kurislem"].Visible = false;

            // Starts at 1 to skip the header row. Each cell is read through ToString(), so the
            // loop relies on every cell in these columns holding a value rather than null.
            for (int s = 1; s < c1FlexGrid1.Rows.Count; s++)
            {
                // The six tests are independent, so a row whose text matches none of them keeps
                // its current row style. The style names must match the names gridStilYukle
                // registers exactly, including the Turkish characters.
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[s, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[s].Style = c1FlexGrid1.Styles["alacakdekont"];

                // Convert.ToDateTime parses the cell text under the current culture. Writing back
                // ToShortDateString drops the time part, so a value at 14:30 on some day is shown
                // as that day's date alone.
                DateTime tarih = Convert.ToDateTime(c1FlexGrid1[s, "tarih"].ToString());
                c1FlexGrid1[s, "tarih"] = tarih.ToShortDateString();

                // Only the alignment of these numeric cells changes here. "saghiza" sets
                // right-centre alignment and nothing else. "miktar", "iskonto" and "hamfiyat" are
                // aligned here but are not reformatted below.
                c1FlexGrid1.SetCellStyle(s, "miktar", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "birimfiyat", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "iskonto", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "hamfiyat", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "tutar", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "borc", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "alacak", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "bakiyeborc", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "bakiyealacak", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(s, "kur", c1FlexGrid1.Styles["saghiza"]);

                // Empty cells are skipped, so rows without a price stay blank. A non-empty cell is
                // parsed with Convert.ToDecimal and replaced by formatted text, which means the
                // cell holds a display string after this pass rather than a number. The unit price
                // uses paraformatliGosterimDefault, the totals and balances use
                // paraformatliGosterim2, and the rate uses kurformatliGosterim.
                if (c1FlexGrid1[s, "birimfiyat"].ToString() != "") c1FlexGrid1[s, "birimfiyat"] = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(c1FlexGrid1[s, "birimfiyat"].ToString()));
                if (c1FlexGrid1[s, "tutar"].ToString() != "") c1FlexGrid1[s, "tutar"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[s, "tutar"].ToString()));
                if (c1FlexGrid1[s, "borc"].ToString() != "") c1FlexGrid1[s, "borc"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[s, "borc"].ToString()));
                if (c1FlexGrid1[s, "alacak"].ToString() != "") c1FlexGrid1[s, "alacak"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[s, "alacak"].ToString()));
                if (c1FlexGrid1[s, "bakiyeborc"].ToString() != "") c1FlexGrid1[s, "bakiyeborc"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[s, "bakiyeborc"].ToString()));
                if (c1FlexGrid1[s, "bakiyealacak"].ToString() != "") c1FlexGrid1[s, "bakiyealacak"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[s, "bakiyealacak"].ToString()));
                if (c1FlexGrid1[s, "kur"].ToString() != "") c1FlexGrid1[s, "kur"] = Zalsatia.kurformatliGosterim(Convert.ToDecimal(c1FlexGrid1[s, "kur"].ToString()));
            }

            // Runs after all the value and style changes. It passes the grid together with the key
            // "c_c_carikart", which this form always uses for this grid.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_carikart");
        }
        /// <summary>
        /// Lighter pass that leaves cell values as they are. It only rebuilds the row colours and
        /// the right alignment, so it can run on rows that renkvebicim_34 has already formatted.
        /// </summary>
        private void renk_34()
        {
            try
            {
                // Covers every data row and every column, from row 1 and column 0 to the last
                // cell. It assigns Styles[null] across that range before the loop reapplies
                // styles. Any exception from building or styling the range is swallowed, and the
                // loop still runs.
                CellRange cr = c1FlexGrid1.GetCellRange(1, 0, c1FlexGrid1.Rows.Count - 1, c1FlexGrid1.Cols.Count - 1);
                cr.Style = c1FlexGrid1.Styles[null];
            }
            catch (Exception)
            {
            }

            // Same classification as in renkvebicim_34, with the same six names. A row that
            // matches none of them keeps only what the reset above left.
            for (int c = 1; c < c1FlexGrid1.Rows.Count; c++)
            {
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[c, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[c].Style = c1FlexGrid1.Styles["alacakdekont"];

                // Alignment is reapplied per cell because the range reset above replaced the cell
                // styles in these columns as well.
                c1FlexGrid1.SetCellStyle(c, "miktar", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "birimfiyat", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "iskonto", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "hamfiyat", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "tutar", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "borc", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "alacak", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "bakiyeborc", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "bakiyealacak", c1FlexGrid1.Styles["saghiza"]);
                c1FlexGrid1.SetCellStyle(c, "kur", c1FlexGrid1.Styles["saghiza"]);
            }
        }

        /// <summary>
        /// Registers named styles on the grids. Styles.Add returns the new style, and its colours
        /// and fonts are then set on that style.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle cs;

            // The six transaction styles take both colours from Ayar settings. Each setting is
            // converted with Convert.ToInt32 and passed to Color.FromArgb(int), so it must hold a
            // whole number that is read as a packed 32-bit ARGB value; text that is not numeric
            // makes Convert throw. The "2" settings supply the foreground colour.
            cs = c1FlexGrid1.Styles.Add("alışyapıldı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi2));
            cs = c1FlexGrid1.Styles.Add("satışyapıldı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi2));
            cs = c1FlexGrid1.Styles.Add("ödemeyapıldı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi2));
            cs = c1FlexGrid1.Styles.Add("ödemealındı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi2));
            cs = c1FlexGrid1.Styles.Add("borcdekont");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont2));
            cs = c1FlexGrid1.Styles.Add("alacakdekont");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont2));


            // Header and detail styles for product rows. "solhizakirmizi" and "saghizakirmizi"
            // share one pair of colours and differ only in alignment.
            cs = c1FlexGrid1.Styles.Add("ürünbaşlık");
            cs.TextAlign = TextAlignEnum.CenterCenter;
            cs.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas2));
            cs = c1FlexGrid1.Styles.Add("solhizakirmizi");
            cs.TextAlign = TextAlignEnum.LeftCenter;
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            cs = c1FlexGrid1.Styles.Add("saghizakirmizi");
            cs.TextAlign = TextAlignEnum.RightCenter;
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            // Plain right alignment with no colours, used for the numeric cells in both passes
            // above.
            cs = c1FlexGrid1.Styles.Add("saghiza");
            cs.TextAlign = TextAlignEnum.RightCenter;
            // Fixed highlight colours that do not come from Ayar. (255,255,0) is yellow and
            // (255,100,100) is light red, each in a left-aligned and a right-aligned variant.
            // "bulkırmızı" leaves the alignment unset.
            cs = c1FlexGrid1.Styles.Add("bulsarısolhiza");
            cs.TextAlign = TextAlignEnum.LeftCenter;
            cs.BackColor = Color.FromArgb(255, 255, 0);
            cs = c1FlexGrid1.Styles.Add("bulsarısaghiza");
            cs.TextAlign = TextAlignEnum.RightCenter;
            cs.BackColor = Color.FromArgb(255, 255, 0);
            cs = c1FlexGrid1.Styles.Add("bulkırmızısolhiza");
            cs.TextAlign = TextAlignEnum.LeftCenter;
            cs.BackColor = Color.FromArgb(255, 100, 100);
            cs = c1FlexGrid1.Styles.Add("bulkırmızısaghiza");
            cs.TextAlign = TextAlignEnum.RightCenter;
            cs.BackColor = Color.FromArgb(255, 100, 100);
            cs = c1FlexGrid1.Styles.Add("bulkırmızı");
            cs.BackColor = Color.FromArgb(255, 100, 100);


            // c1FlexGridt1 and c1FlexGridtat1 each get a 5-point and a 9-point font style under
            // the same two names, so code can look up either grid with the same style name.
            cs = c1FlexGridt1.Styles.Add("punto5");
            cs.Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            cs = c1FlexGridt1.Styles.Add("punto9");
            cs.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            cs = c1FlexGridtat1.Styles.Add("punto5");
            cs.Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            cs = c1FlexGridtat1.Styles.Add("punto9");
            cs.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            // c1FlexGridta1 gets two styles whose background and foreground colours come from the
            // Ayar "alverbugun" and "alvergecmis" settings. As with the other Ayar-based styles,
            // each value must convert to a packed ARGB integer.
            cs = c1FlexGridta1.Styles.Add("kırmızı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis2));
            cs = c1FlexGridta1.Styles.Add("mavi");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun2));
        }
    }
}
