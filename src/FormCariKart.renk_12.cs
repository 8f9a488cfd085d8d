/*
 * Colors and aligns the rows of c1FlexGrid1 on FormCariKart. renk_12 walks the data rows and picks
 * a whole-row style from the localized text in the "islem" column. When comboBox_urunlerigoster
 * shows the localized "evet" text, it also sets per-cell styles on chosen columns. Which columns
 * get those styles depends on whether comboBox_ekstur shows the localized "ekstre1" or "ekstre2"
 * text. Styles are only looked up by name in c1FlexGrid1.Styles, never created here.
 */
using System.Windows.Forms;
using XtremeSkinFramework;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using BARCODEWIZLib;
using AxBARCODEWIZLib;
using XtremeCommandBars;
using XtremeSuiteControls;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Starts at row 1, so row 0 is never styled. Every row must hold non-null "islem" and "id"
        /// values, because ToString is called on them directly. The method can be rerun after the
        /// grid is refilled, since it reassigns styles rather than building them.
        /// </summary>
        private void renk_12()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Each type check compares the cell text with the localized label from
                // Zalsatia.dil, so the grid must hold the translated text for the current
                // language. The checks are independent ifs, so when two labels match, the later
                // one wins.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alacakdekont"];


                // When the combo shows anything other than the localized "evet" text, only the row
                // styles chosen above apply and no cell is styled.
                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    // This check and the one below test the same cell for empty and non-empty
                    // text, so each row takes exactly one of the two branches.
                    if (c1FlexGrid1[i, "islem"].ToString() != "")
                    {
                        // Rows with "islem" text get "saghiza" on the six amount columns, set cell
                        // by cell on top of the row style chosen above.
                        c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "borc", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "alacak", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "bakiyeborc", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "bakiyealacak", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghiza"]);
                    }
                    if (c1FlexGrid1[i, "islem"].ToString() == "")
                    {
                        // A row with empty "islem" splits again on "id". With "id" also empty, the
                        // row gets "ürünbaşlık", and no red style is applied.
                        if (c1FlexGrid1[i, "id"].ToString() == "")
                        {


                            // The two layouts list different columns. ekstre1 styles "tutar" and
                            // "belge", while ekstre2 styles "borc" and "alacak" instead and skips
                            // "belge". If comboBox_ekstur matches neither text, the row gets no
                            // cell styles.
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                            {

                                c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyeborc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyealacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyept", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "belge", c1FlexGrid1.Styles["ürünbaşlık"]);
                            }
                            // Same "ürünbaşlık" style as the branch above, but over the ekstre2
                            // column set: tarih, borc, alacak, pt, the three balance columns, kur
                            // and yer2.
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                            {

                                c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "borc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "alacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyeborc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyealacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyept", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);
                            }

                        }
                        // Rows with an "id" but no "islem" get red styles. Each column takes
                        // either the "solhizakirmizi" or the "saghizakirmizi" variant, and the
                        // choice differs per layout.
                        if (c1FlexGrid1[i, "id"].ToString() != "")
                        {
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                            {

                                // In ekstre1, tarih, tutar, bakiyeborc and belge get
                                // "solhizakirmizi", and pt, bakiyealacak, bakiyept, kur and yer2
                                // get "saghizakirmizi".
                                c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyeborc", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyealacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyept", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "belge", c1FlexGrid1.Styles["solhizakirmizi"]);
                            }
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                            {

                                // In ekstre2, tarih, borc, pt and yer2 get "solhizakirmizi", and
                                // alacak, bakiyeborc, bakiyealacak, bakiyept and kur get
                                // "saghizakirmizi". So bakiyeborc switches from the "sol" style in
                                // ekstre1 to the "sag" style here.
                                c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "borc", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "alacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyeborc", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyealacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "bakiyept", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["solhizakirmizi"]);
                            }


                        }
                    }
                }

            }
        }
    }
}
